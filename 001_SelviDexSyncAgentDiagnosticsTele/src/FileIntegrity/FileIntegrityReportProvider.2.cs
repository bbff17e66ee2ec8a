using Taldaza.Drive.Shared.Telemetry;

namespace SelviDex.Sync.Agent.Diagnostics.Telemetry.FileIntegrity;

internal sealed class FileIntegrityReportProvider : IPeriodicTelemetryReportProvider
{
    private readonly FileIntegrityStatistics _fileIntegrityStatistics;

    public FileIntegrityReportProvider(FileIntegrityStatistics fileIntegrityStatistics)
    {
        _fileIntegrityStatistics = fileIntegrityStatistics;
    }

    /// <summary>
    /// Returns per-file integrity events followed by one overall status event. Both reports are
    /// built before either is added, then wrapped read-only, so callers cannot add or remove
    /// events.
    /// </summary>
    public IEnumerable<TelemetryEvent> GetPeriodicReport()
    {
        var fileIntegrityDetails = _fileIntegrityStatistics.GetDetails();
        var fileIntegrityReport = FileIntegrityReportFactory.CreateReport(fileIntegrityDetails);
        var overallStatusReport = FileIntegrityReportFactory.CreateStatusReport(_fileIntegrityStatistics.GetOverallStatus());

        // Detail events come first and the status events last; consumers reading in order see that
        // sequence.
        var report = new List<TelemetryEvent>();
        report.AddRange(fileIntegrityReport);
        report.AddRange(overallStatusReport);

        return report.AsReadOnly();
    }
}
