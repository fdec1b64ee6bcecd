/*
 * Schedules the service watchdog as a recurring Hangfire job every 30 seconds in local time.
 */
namespace SvcSentinel_UI;

using Hangfire;

using SvcSentinel_UI.Jobs;

internal static class JobSetUp
{
    private const string Every30Seconds = "*/30 * * * * *";

    internal static void SetSchedule()
    {
        RecurringJob.AddOrUpdate(
            "SvcSentinel-Watchdog",
            () => ServiceWatchdog.CheckAndEnsureRunning(),
            Every30Seconds,
            new RecurringJobOptions { TimeZone = TimeZoneInfo.Local });

        // Runs the watchdog once right away instead of waiting for the first scheduled tick.
        RecurringJob.TriggerJob("SvcSentinel-Watchdog");
    }
}
