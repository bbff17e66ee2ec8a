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

    public IEnumerable<TelemetryEvent> GetPeriodicReport()
    {
        var status = _fileIntegrityStatistics.GetDetails();
        var integrityReport = FileIntegrityReportFactory.CreateReport(status);

        var detectionComplete = _fileIntegrityStatistics.GetOverallStatus();
        var statusReport = FileIntegrityReportFactory.CreateStatusReport(detectionComplete);

        // Integrity events come first and the status events follow, so readers can rely on that
        // order.
        var combinedReports = new List<TelemetryEvent>();
        combinedReports.AddRange(integrityReport);
        combinedReports.AddRange(statusReport);

        // The read-only wrapper stops callers from adding or removing events in the returned list.
        return combinedReports.AsReadOnly();
    }
}
