using Taldaza.Drive.Shared.Telemetry;

namespace SelviDex.Sync.Agent.Diagnostics.Telemetry.MappingSetup;

/// <summary>
/// Reports how synced folder mappings are set up, built fresh from the statistics each time a
/// periodic report is requested.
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
        return MappingSetupReportFactory.CreateReport(_mappingStatistics.GetMappingDetails());
    }
}
