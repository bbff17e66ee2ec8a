/*
 * Turns per-root file integrity counts into telemetry events: one FileIntegrity event per
 * dictionary entry, and separately a single FileIntegrityStatus event carrying the overall pass
 * flag.
 */
using Taldaza.Drive.Shared.Telemetry;

namespace SelviDex.Sync.Agent.Diagnostics.Telemetry.FileIntegrity;

internal static class FileIntegrityReportFactory
{
    public static IEnumerable<TelemetryEvent> CreateReport(Dictionary<string, (long checkedCount, long failedCount)> details)
    {
        // Select is deferred, so events are built only as the result is enumerated, and an empty
        // dictionary yields none.
        return details.Select(root => new TelemetryEvent("FileIntegrity", new Dictionary<string, object>
        {
            ["root"] = root.Key,
            ["checkedCount"] = root.Value.checkedCount,
            ["failedCount"] = root.Value.failedCount,
        }));
    }

    public static IEnumerable<TelemetryEvent> CreateStatusReport(bool passed)
    {
        return [new TelemetryEvent("FileIntegrityStatus", new Dictionary<string, object> { ["passed"] = passed })];
    }
}
