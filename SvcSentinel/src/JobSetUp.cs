/*
 * Registers Hangfire recurring jobs in two stages. A bootstrap job runs every 20 minutes and
 * re-adds the service check and the licence check. The service check uses a six-field cron and
 * fires every 30 seconds. Re-adding them restores their definitions if storage loses them.
 */
using Hangfire;

namespace SvcSentinel
{
    internal static class JobSetUp
    {
        public static void SetBaseSchedule()
        {
            RecurringJob.AddOrUpdate("SetBaseSchedule", () =>
                        ResetSchedule(),
                        "*/20 * * * *",
                        new RecurringJobOptions { TimeZone = TimeZoneInfo.Local });


            // Runs the bootstrap once right away, so the first registration does not wait up to 20
            // minutes.
            RecurringJob.TriggerJob("SetBaseSchedule");

        }


        // The licence status re-check runs twice daily (every 12h), in addition
        // to the startup validation in Program.Main.
        public static Task ResetSchedule()
        {


            RecurringJob.AddOrUpdate("CheckServices", () =>
                Shared.Helpers.CheckServices(),
                "*/30 * * * * *",
                new RecurringJobOptions { TimeZone = TimeZoneInfo.Local });

            RecurringJob.AddOrUpdate<LicenseCheckJob>("LicenseCheck",
                x => x.RunAsync(),
                Cron.HourInterval(12),
                new RecurringJobOptions { TimeZone = TimeZoneInfo.Local });

            return Task.CompletedTask;

        }
    }
}
