namespace SelviDex.Sync.Agent.Diagnostics.Telemetry.MappingSetup;

/// <summary>
/// Counts, per mapping key, the mappings set up as downloaded or uploaded and those that succeeded.
/// Setups may be recorded from several threads while a periodic report reads the counts.
/// </summary>
internal sealed class MappingSetupStatistics
{
    private readonly Dictionary<string, (long downloadedMappingsCount, long uploadedMappingsCount, long successfulCount)> _mappingDetails = new();

    public void RecordMappingSetup(string key, bool downloaded, bool succeeded)
    {
        lock (_mappingDetails)
        {
            var (downloadedMappingsCount, uploadedMappingsCount, successfulCount) = _mappingDetails.GetValueOrDefault(key);
            _mappingDetails[key] = (
                downloaded ? downloadedMappingsCount + 1 : downloadedMappingsCount,
                downloaded ? uploadedMappingsCount : uploadedMappingsCount + 1,
                succeeded ? successfulCount + 1 : successfulCount);
        }
    }

    /// <summary>
    /// Returns a new dictionary on each call, so a report keeps the counts of the moment it was taken.
    /// </summary>
    public Dictionary<string, (long downloadedMappingsCount, long uploadedMappingsCount, long successfulCount)> GetMappingDetails()
    {
        lock (_mappingDetails)
        {
            return new Dictionary<string, (long downloadedMappingsCount, long uploadedMappingsCount, long successfulCount)>(_mappingDetails);
        }
    }
}
