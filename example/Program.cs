/*
 * Records a few file integrity checks and mapping setups, wraps each statistics object in its
 * report provider, and prints every event as its name followed by key=value pairs. The two PGP
 * environment defaults are printed last.
 */
using SelviDex.Sync.Agent.Diagnostics.Telemetry.FileIntegrity;
using SelviDex.Sync.Agent.Diagnostics.Telemetry.MappingSetup;
using Taldaza.Cryptography.Pgp;
using Taldaza.Drive.Shared.Telemetry;

var fileIntegrityStatistics = new FileIntegrityStatistics();
fileIntegrityStatistics.RecordCheck("Documents", passed: true);
fileIntegrityStatistics.RecordCheck("Documents", passed: true);
fileIntegrityStatistics.RecordCheck("Photos", passed: true);
// The one failed Photos check makes the trailing FileIntegrityStatus event report passed=False.
fileIntegrityStatistics.RecordCheck("Photos", passed: false);

var mappingSetupStatistics = new MappingSetupStatistics();
// downloaded: false counts toward uploadedMappingsCount, so HostDevice ends with 0 downloaded, 2
// uploaded and 1 successful.
mappingSetupStatistics.RecordMappingSetup("HostDevice", downloaded: false, succeeded: true);
mappingSetupStatistics.RecordMappingSetup("HostDevice", downloaded: false, succeeded: false);
mappingSetupStatistics.RecordMappingSetup("SharedWithMe", downloaded: true, succeeded: true);

IPeriodicTelemetryReportProvider[] providers =
[
    new FileIntegrityReportProvider(fileIntegrityStatistics),
    new MappingSetupReportProvider(mappingSetupStatistics),
];

foreach (var provider in providers)
{
    foreach (var telemetryEvent in provider.GetPeriodicReport())
    {
        Console.WriteLine($"{telemetryEvent.Name}: {string.Join(", ", telemetryEvent.Values.Select(value => $"{value.Key}={value.Value}"))}");
    }
}

Console.WriteLine($"PgpEnvironment.DefaultTimeProviderOverride: {PgpEnvironment.DefaultTimeProviderOverride}");
Console.WriteLine($"PgpEnvironment.DefaultAeadStreamingChunkLength: {PgpEnvironment.DefaultAeadStreamingChunkLength}");
