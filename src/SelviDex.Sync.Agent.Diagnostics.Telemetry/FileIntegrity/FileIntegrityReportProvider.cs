using Taldaza.Drive.Shared.Telemetry;

namespace SelviDex.Sync.Agent.Diagnostics.Telemetry.FileIntegrity;

/// <summary>
/// Reports integrity results and overall detection status together in one read-only list.
/// </summary>
internal sealed class FileIntegrityReportProvider : IPeriodicTelemetryReportProvider
{
    private readonly FileIntegrityStatistics _fileIntegrityStatistics;

    public FileIntegrityReportProvider(FileIntegrityStatistics fileIntegrityStatistics)
    {
        _fileIntegrityStatistics = fileIntegrityStatistics;
    }

    /// <summary>
    /// Returns per-root integrity events followed by one overall status event. Both reports are
    /// built before either is added, then wrapped read-only, so callers cannot add or remove
    /// events.
    /// </summary>
    public IEnumerable<TelemetryEvent> GetPeriodicReport()
    {
        // Per-root detail events come first, then the overall status events; a consumer reading
        // them in order sees that sequence.
        var rootReports = FileIntegrityReportFactory.CreateReport(_fileIntegrityStatistics.GetDetails());
        var statusReport = FileIntegrityReportFactory.CreateStatusReport(_fileIntegrityStatistics.GetOverallStatus());

        var reports = new List<TelemetryEvent>();
        reports.AddRange(rootReports);
        reports.AddRange(statusReport);
        // Returns a read-only view so callers cannot add or remove events from the combined list.
        return reports.AsReadOnly();
    }
}
