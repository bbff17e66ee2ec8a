using Taldaza.Drive.Shared.Telemetry;

namespace SelviDex.Sync.Agent.Diagnostics.Telemetry.MappingSetup;

/// <summary>
/// Turns the mapping statistics into periodic telemetry. Each call reads the statistics again, so
/// every report reflects the counts at that moment.
/// </summary>
internal sealed class MappingSetupReportProvider : IPeriodicTelemetryReportProvider
{
    private readonly MappingSetupStatistics _mappingStatistics;

    public MappingSetupReportProvider(MappingSetupStatistics mappingStatistics)
    {
        _mappingStatistics = mappingStatistics;
    }

    public IEnumerable<TelemetryEvent> GetPeriodicReport()
    {
        // Keyed by string, each value holds downloaded, uploaded and successful mapping counts as
        // longs.
        Dictionary<string, (long downloadedMappingsCount, long uploadedMappingsCount, long successfulCount)> status =
            _mappingStatistics.GetMappingDetails();

        return MappingSetupReportFactory.CreateReport(status);
    }
}
