namespace Taldaza.Drive.Shared.Telemetry;

/// <summary>
/// One telemetry event: its name and its named values.
/// </summary>
public sealed record TelemetryEvent(string Name, IReadOnlyDictionary<string, object> Values);
