namespace SelviDex.Sync.Agent.Diagnostics.Telemetry.FileIntegrity;

/// <summary>
/// Counts, per root, the files checked and those that failed the integrity check. The overall
/// status is read plainly as a clean detection: true while no checked file has failed in any root.
/// Checks may be recorded from several threads while a periodic report reads the counts.
/// </summary>
internal sealed class FileIntegrityStatistics
{
    private readonly Dictionary<string, (long checkedCount, long failedCount)> _rootDetails = new();

    public void RecordCheck(string root, bool passed)
    {
        lock (_rootDetails)
        {
            var (checkedCount, failedCount) = _rootDetails.GetValueOrDefault(root);
            _rootDetails[root] = (checkedCount + 1, passed ? failedCount : failedCount + 1);
        }
    }

    public Dictionary<string, (long checkedCount, long failedCount)> GetDetails()
    {
        lock (_rootDetails)
        {
            return new Dictionary<string, (long checkedCount, long failedCount)>(_rootDetails);
        }
    }

    public bool GetOverallStatus()
    {
        lock (_rootDetails)
        {
            return _rootDetails.Values.All(details => details.failedCount == 0);
        }
    }
}
