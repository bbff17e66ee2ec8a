namespace Taldaza.Drive.Shared.Telemetry;

/// <summary>
/// Supplies the telemetry events to send with each periodic report.
/// </summary>
public interface IPeriodicTelemetryReportProvider
{
    IEnumerable<TelemetryEvent> GetPeriodicReport();
}
