/*
 * Supplies periodic mapping setup telemetry by passing the shared statistics' mapping details to
 * the report factory whenever a report is requested.
 */
using Taldaza.Drive.Shared.Telemetry;

namespace SelviDex.Sync.Agent.Diagnostics.Telemetry.MappingSetup;

internal sealed class MappingSetupReportProvider : IPeriodicTelemetryReportProvider
{
    private readonly MappingSetupStatistics _mappingStatistics;

    public MappingSetupReportProvider(MappingSetupStatistics mappingStatistics)
    {
        _mappingStatistics = mappingStatistics;
    }

    public IEnumerable<TelemetryEvent> GetPeriodicReport()
    {
        // The details are queried on every call, and the factory's result is returned unwrapped.
        return MappingSetupReportFactory.CreateReport(_mappingStatistics.GetMappingDetails());
    }
}
