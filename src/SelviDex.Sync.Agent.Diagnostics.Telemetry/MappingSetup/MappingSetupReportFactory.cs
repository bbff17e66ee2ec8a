/*
 * Maps each mapping key's downloaded, uploaded and successful counts to one MappingSetup telemetry
 * event, lazily through Select. An empty dictionary yields no events, and their order follows the
 * dictionary's enumeration.
 */
using Taldaza.Drive.Shared.Telemetry;

namespace SelviDex.Sync.Agent.Diagnostics.Telemetry.MappingSetup;

internal static class MappingSetupReportFactory
{
    public static IEnumerable<TelemetryEvent> CreateReport(
        Dictionary<string, (long downloadedMappingsCount, long uploadedMappingsCount, long successfulCount)> details)
    {
        return details.Select(mapping => new TelemetryEvent("MappingSetup", new Dictionary<string, object>
        {
            ["key"] = mapping.Key,
            ["downloadedMappingsCount"] = mapping.Value.downloadedMappingsCount,
            ["uploadedMappingsCount"] = mapping.Value.uploadedMappingsCount,
            ["successfulCount"] = mapping.Value.successfulCount,
        }));
    }
}
