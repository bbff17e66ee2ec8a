/*
 * Exercises both report providers and their statistics: counts per root or key, the trailing file
 * integrity status event, a read-only report that keeps the counts of its moment, and recording
 * from several threads.
 */
using SelviDex.Sync.Agent.Diagnostics.Telemetry.FileIntegrity;
using SelviDex.Sync.Agent.Diagnostics.Telemetry.MappingSetup;
using Taldaza.Drive.Shared.Telemetry;

namespace Tests;

public class TelemetryReportProviderTests
{
    [Fact]
    public void FileIntegrityReportHasOneEventPerRootThenTheStatusEventAndCannotBeChanged()
    {
        var statistics = new FileIntegrityStatistics();
        statistics.RecordCheck("Documents", passed: true);
        statistics.RecordCheck("Documents", passed: true);
        statistics.RecordCheck("Photos", passed: false);

        var report = new FileIntegrityReportProvider(statistics).GetPeriodicReport().ToList();

        // Two roots give two FileIntegrity events plus the one status event, 3 in all.
        Assert.Equal(3, report.Count);
        // Events are found by name and root, so the order of the per-root events is not assumed,
        // only that the status event comes last.
        var documents = Assert.Single(report, e => e.Name == "FileIntegrity" && (string)e.Values["root"] == "Documents");
        Assert.Equal(2L, documents.Values["checkedCount"]);
        Assert.Equal(0L, documents.Values["failedCount"]);
        var photos = Assert.Single(report, e => e.Name == "FileIntegrity" && (string)e.Values["root"] == "Photos");
        Assert.Equal(1L, photos.Values["checkedCount"]);
        Assert.Equal(1L, photos.Values["failedCount"]);
        Assert.Equal("FileIntegrityStatus", report[^1].Name);
        Assert.Equal(false, report[^1].Values["passed"]);

        // A fresh report is cast to ICollection so Add can be tried; the NotSupportedException
        // shows the provider returns a read-only collection.
        var returned = (ICollection<TelemetryEvent>)new FileIntegrityReportProvider(statistics).GetPeriodicReport();
        Assert.Throws<NotSupportedException>(() => returned.Add(report[0]));
    }

    [Fact]
    public void FileIntegrityStatusPassesWhileNoCheckFailed()
    {
        var statistics = new FileIntegrityStatistics();
        statistics.RecordCheck("Documents", passed: true);

        // Last() is the status event; with no failed check it reports passed as true.
        var status = new FileIntegrityReportProvider(statistics).GetPeriodicReport().Last();

        Assert.Equal(true, status.Values["passed"]);
    }

    [Fact]
    public void MappingReportHasOneEventPerKeyWithItsCountsAndKeepsTheCountsOfItsMoment()
    {
        var statistics = new MappingSetupStatistics();
        statistics.RecordMappingSetup("HostDevice", downloaded: false, succeeded: true);
        // downloaded: false counts as uploaded, so these two HostDevice calls give 1 downloaded, 1
        // uploaded and 1 successful.
        statistics.RecordMappingSetup("HostDevice", downloaded: true, succeeded: false);
        statistics.RecordMappingSetup("SharedWithMe", downloaded: true, succeeded: true);
        var provider = new MappingSetupReportProvider(statistics);

        var report = provider.GetPeriodicReport();
        // Recorded after the report was taken, yet the assertions below still expect the earlier
        // counts, so the report is a snapshot. A new report at the end sees
        // downloadedMappingsCount 2.
        statistics.RecordMappingSetup("HostDevice", downloaded: true, succeeded: true);

        // Sorting by key keeps the check independent of the order in which the report lists its
        // events.
        Assert.Collection(
            report.OrderBy(e => (string)e.Values["key"]),
            hostDevice => AssertMappingEvent(hostDevice, "HostDevice", 1, 1, 1),
            sharedWithMe => AssertMappingEvent(sharedWithMe, "SharedWithMe", 1, 0, 1));
        Assert.Contains(provider.GetPeriodicReport(), e => (string)e.Values["key"] == "HostDevice" && (long)e.Values["downloadedMappingsCount"] == 2);
    }

    [Fact]
    public void StatisticsRecordedFromSeveralThreadsLoseNoCount()
    {
        var fileIntegrityStatistics = new FileIntegrityStatistics();
        var mappingSetupStatistics = new MappingSetupStatistics();

        // Four threads each record 250,000 times into the same statistics objects. Totals of
        // exactly 1,000,000 show that no increment was lost to concurrent updates.
        var threads = Enumerable.Range(0, 4).Select(_ => new Thread(() =>
        {
            for (var i = 0; i < 250_000; i++)
            {
                fileIntegrityStatistics.RecordCheck("Documents", passed: true);
                mappingSetupStatistics.RecordMappingSetup("HostDevice", downloaded: true, succeeded: true);
            }
        })).ToList();
        threads.ForEach(thread => thread.Start());
        // Join waits for every thread to finish before the totals are read.
        threads.ForEach(thread => thread.Join());

        Assert.Equal(1_000_000L, fileIntegrityStatistics.GetDetails()["Documents"].checkedCount);
        Assert.Equal(1_000_000L, mappingSetupStatistics.GetMappingDetails()["HostDevice"].downloadedMappingsCount);
    }

    /// <summary>
    /// Checks one MappingSetup event's name, key and three counts. The counts are long, because the
    /// report stores them as boxed long values.
    /// </summary>
    private static void AssertMappingEvent(TelemetryEvent mappingEvent, string key, long downloaded, long uploaded, long successful)
    {
        Assert.Equal("MappingSetup", mappingEvent.Name);
        Assert.Equal(key, mappingEvent.Values["key"]);
        Assert.Equal(downloaded, mappingEvent.Values["downloadedMappingsCount"]);
        Assert.Equal(uploaded, mappingEvent.Values["uploadedMappingsCount"]);
        Assert.Equal(successful, mappingEvent.Values["successfulCount"]);
    }
}
