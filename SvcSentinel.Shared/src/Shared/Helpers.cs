/*
 * AssignSettings copies a configuration section into the static Settings, and CheckServices runs
 * one monitoring pass. Services are checked in parallel: any that are down are started, and due
 * scheduled restarts are performed. CheckApplications then asks the interface endpoint to launch
 * each watched application that has no running process. Items paused through PauseManager are
 * skipped. ShouldScheduledRestart decides when a restart is due, and SaveLastRestartAsync records
 * its time in the config file.
 */
using Microsoft.Extensions.Configuration;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using NCrontab;
using Serilog;
using System.Diagnostics;
using System.Net.Http;
using System.ServiceProcess;

namespace SvcSentinel.Shared
{
    internal static class Helpers
    {
        /// <summary>
        /// Serialises SaveLastRestartAsync's read-modify-write of the config file, since the
        /// parallel service loop can finish several restarts at once and one writer would drop
        /// another's change.
        /// </summary>
        private static readonly SemaphoreSlim _configLock = new(1, 1);
        /// <summary>
        /// One client shared by every launch request; its 5-second timeout surfaces as an exception
        /// that the application loop logs.
        /// </summary>
        private static readonly HttpClient _launchClient = new() { Timeout = TimeSpan.FromSeconds(5) };

        /// <summary>
        /// Names the service's log events are enriched with, read from the running process: the
        /// entry assembly's name, and the hosting environment as .NET reads it (Production when
        /// neither variable is set).
        /// </summary>
        internal static class SvcSettings
        {
            public static string ApplicationName { get; } =
                System.Reflection.Assembly.GetEntryAssembly()?.GetName().Name ?? AppDomain.CurrentDomain.FriendlyName;

            public static string Environment { get; } =
                System.Environment.GetEnvironmentVariable("ASPNETCORE_ENVIRONMENT")
                ?? System.Environment.GetEnvironmentVariable("DOTNET_ENVIRONMENT")
                ?? "Production";
        }

        /// <summary>
        /// A value is applied only when present: a missing LogLevel, license field, Infrastructure
        /// or SmtpSettings keeps what Settings already holds. The two monitored lists are always
        /// replaced and become empty when their section is absent, so removing a section stops
        /// monitoring those items.
        /// </summary>
        public static async Task AssignSettings(IConfigurationSection s)
        {
            await Task.Delay(500);

            // LogLevel
            var logLevelStr = s["LogLevel"];
            if (!string.IsNullOrWhiteSpace(logLevelStr))
            {
                // An unparseable level resets both the stored name and the live switch to Error;
                // the switch is what changes logging immediately.
                if (Enum.TryParse<Serilog.Events.LogEventLevel>(logLevelStr, ignoreCase: true, out var level))
                {
                    Settings.LogLevel = logLevelStr;
                    Settings.LogLevelSwitch.MinimumLevel = level;
                }
                else
                {
                    Settings.LogLevel = "Error";
                    Settings.LogLevelSwitch.MinimumLevel = Serilog.Events.LogEventLevel.Error;
                }
            }

            // License
            var licenseKey = s["LicenseKey"];
            if (!string.IsNullOrWhiteSpace(licenseKey))
                Settings.LicenseKey = licenseKey;

            var licenseEmail = s["LicenseEmail"];
            if (!string.IsNullOrWhiteSpace(licenseEmail))
                Settings.LicenseEmail = licenseEmail;

            // Infrastructure
            var infraConfig = s.GetSection("Infrastructure").Get<Infrastructure>();
            // Get returns null when the section is absent, leaving the previous object in place; a
            // present section replaces it whole, with class defaults for keys it omits.
            if (infraConfig != null)
                Settings.Infrastructure = infraConfig;

            // SmtpSettings
            var smtpConfig = s.GetSection("SmtpSettings").Get<SmtpSettings>();
            if (smtpConfig != null)
                Settings.SmtpConfig = smtpConfig;

            // MonitoredServices
            Settings.MonitoredServices = s.GetSection("MonitoredServices").Get<List<MonitoredService>>() ?? new();

            // MonitoredApplications
            Settings.MonitoredApplications = s.GetSection("MonitoredApplications").Get<List<MonitoredApplication>>() ?? new();
        }

        public static async Task CheckServices()
        {
            if (!Settings.MonitoringAllowed())
                return;

            // Monitor services — parallelised so one slow/unresponsive service
            // does not block the rest.  Parallelism is capped at double the
            // logical core count to avoid saturating the thread pool.
            var degreeOfParallelism = Math.Clamp(Environment.ProcessorCount * 2, 2, 10);
            // Math.Clamp bounds the worker count to 2 through 10: one core gives 2, four give 8,
            // and eight would give 16 but are held to 10.
            var options = new ParallelOptions { MaxDegreeOfParallelism = degreeOfParallelism };

            await Parallel.ForEachAsync(Settings.MonitoredServices, options, async (service, ct) =>
            {
                // Skip if neither monitoring nor auto-restart is active
                if (!service.MonitoringActive && !service.AutoRestart)
                    return;

                if (PauseManager.IsServicePaused(service.Name))
                    return;

                try
                {
                    // An unknown or inaccessible service name throws inside this block and is
                    // logged by the general catch, leaving the other services unaffected.
                    using var sc = new ServiceController(service.Name);
                    sc.Refresh();
                    var status = sc.Status;

                    // Monitor: restart if stopped
                    if (service.MonitoringActive &&
                        status != ServiceControllerStatus.Running &&
                        status != ServiceControllerStatus.StartPending)
                    {
                        // Any state other than Running or StartPending counts as down, including
                        // Paused and StopPending; if Start is refused, the exception is logged and
                        // the next pass checks again.
                        sc.Start();
                        // WaitForStatus blocks a thread, so it runs through Task.Run. After 30
                        // seconds without Running it throws, which is logged and skips the
                        // notification.
                        await Task.Run(() =>
                            sc.WaitForStatus(ServiceControllerStatus.Running, TimeSpan.FromSeconds(30)),
                            ct);

                        if (service.NotifyOnRestart)
                            EmailHelper.SendEmailAsync(
                                $"SvcSentinel: Service '{service.DisplayName}' restarted",
                                $"The Windows service '{service.DisplayName}' ({service.Name}) was found stopped " +
                                $"and was automatically restarted at {DateTime.Now:yyyy-MM-dd HH:mm:ss}.");
                    }
                    // Auto-restart: check scheduled restart
                    else if (service.AutoRestart &&
                             status == ServiceControllerStatus.Running &&
                             ShouldScheduledRestart(service))
                    {
                        // Reached only when the monitor branch did not fire, so a scheduled
                        // restart needs the service Running; a stopped service with AutoRestart
                        // but without MonitoringActive stays stopped.
                        sc.Stop();
                        await Task.Run(() =>
                            sc.WaitForStatus(ServiceControllerStatus.Stopped, TimeSpan.FromSeconds(30)),
                            ct);

                        sc.Start();
                        await Task.Run(() =>
                            sc.WaitForStatus(ServiceControllerStatus.Running, TimeSpan.FromSeconds(30)),
                            ct);

                        // Recorded only after both waits succeed. If either times out,
                        // LastAutoRestart keeps its old value and the next pass may attempt the
                        // restart again.
                        service.LastAutoRestart = DateTime.Now;
                        await SaveLastRestartAsync(service);

                        if (service.NotifyOnRestart)
                            EmailHelper.SendEmailAsync(
                                $"SvcSentinel: Service '{service.DisplayName}' scheduled restart",
                                $"The Windows service '{service.DisplayName}' ({service.Name}) was automatically restarted " +
                                $"on schedule at {service.LastAutoRestart:yyyy-MM-dd HH:mm:ss}.");
                    }
                }
                catch (OperationCanceledException) { }
                catch (Exception ex)
                {
                    Log.Error(ex, "An error occurred while checking service status for {ServiceName}", service.Name);
                }
            });

            // Monitor applications — launched via the interface API so that
            // user apps are always started within the correct user desktop session.
            await CheckApplications();
        }

        // ── Application monitoring ──────────────────────────────────────────

        private static async Task CheckApplications()
        {
            if (Settings.MonitoredApplications.Count == 0)
                return;

            var ip = Settings.Infrastructure.SvsSentinelInterface_IP;
            var port = Settings.Infrastructure.SvsSentinelInterface_Port;
            var url = $"http://{ip}:{port}/api/launch";

            var degreeOfParallelism = Math.Clamp(Environment.ProcessorCount * 2, 2, 10);
            var options = new ParallelOptions { MaxDegreeOfParallelism = degreeOfParallelism };

            await Parallel.ForEachAsync(Settings.MonitoredApplications, options, async (app, ct) =>
            {
                // Applications have no auto-restart mode, so MonitoringActive alone decides; an
                // empty Path leaves nothing to look up or launch.
                if (!app.MonitoringActive || string.IsNullOrWhiteSpace(app.Path))
                    return;

                if (PauseManager.IsApplicationPaused(app.Name))
                    return;

                // Matches by file name only: a Path ending in app.exe looks for any process named
                // app, whatever folder it runs from.
                var processName = System.IO.Path.GetFileNameWithoutExtension(app.Path);
                if (Process.GetProcessesByName(processName).Length > 0)
                    return;  // Already running — nothing to do

                try
                {
                    var content = new StringContent(
                        JsonConvert.SerializeObject(new { path = app.Path }),
                        System.Text.Encoding.UTF8, "application/json");

                    // Cancellation or the 5-second client timeout throws here and is logged below,
                    // skipping the notification.
                    await _launchClient.PostAsync(url, content, ct);

                    if (app.NotifyOnStop)
                        EmailHelper.SendEmailAsync(
                            $"SvcSentinel: Application '{app.Name}' relaunched",
                            $"The application '{app.Name}' was found stopped and was automatically relaunched at " +
                            $"{DateTime.Now:yyyy-MM-dd HH:mm:ss}.\nPath: {app.Path}");
                }
                catch (Exception ex)
                {
                    Log.Error(ex, "Failed to request launch of {AppName} ({Path})", app.Name, app.Path);
                }
            });
        }

        // ── Restart-time helpers ────────────────────────────────────────────

        private static bool ShouldScheduledRestart(MonitoredService svc)
        {
            if (string.IsNullOrWhiteSpace(svc.RestartTime))
                return false;

            // Simple HH:mm format — restart if that time has passed today and
            // last restart was before the scheduled time.
            if (TimeSpan.TryParse(svc.RestartTime, out var restartTime))
            {
                var now = DateTime.Now;
                // For RestartTime 03:30 at 04:10, scheduled is 03:30 today. With LastAutoRestart
                // at 03:31 yesterday the checks return true; after a restart at 04:10 they return
                // false until tomorrow's 03:30.
                var scheduled = now.Date + restartTime;
                if (now < scheduled)
                    return false;

                if (svc.LastAutoRestart.HasValue &&
                    svc.LastAutoRestart.Value >= scheduled)
                    return false; // already restarted after the scheduled time today

                return true;
            }

            // Cron expression (5 fields: min hour dom month dow)
            try
            {
                // Cron text contains spaces and fails TimeSpan.TryParse, so it arrives here; any
                // parse or scheduling error returns false from the catch.
                var now = DateTime.Now;
                // Quartz-style text is reduced to what NCrontab reads: ? becomes *, and a seventh
                // field is dropped, so "0 30 3 ? * * *" becomes "0 30 3 * * *".
                var expr = svc.RestartTime.Trim().Replace("?", "*");
                var fields = expr.Split(' ', StringSplitOptions.RemoveEmptyEntries);
                if (fields.Length == 7)
                    expr = string.Join(" ", fields.Take(6));

                // Six fields are read with a leading seconds field, and five in the standard
                // minute-first form; other counts make Parse throw.
                var includingSeconds = expr.Split(' ', StringSplitOptions.RemoveEmptyEntries).Length == 6;
                var schedule = CrontabSchedule.Parse(expr, new CrontabSchedule.ParseOptions
                {
                    IncludingSeconds = includingSeconds
                });
                var next = schedule.GetNextOccurrence(now.Date.AddSeconds(-1));

                // A schedule with no firing today, such as a weekday-only expression on a Sunday,
                // yields a later date and no restart.
                if (next.Date != now.Date)
                    return false;

                if (now < next)
                    return false;

                if (svc.LastAutoRestart.HasValue &&
                    svc.LastAutoRestart.Value >= next)
                    return false;

                return true;
            }
            catch
            {
                return false;
            }
        }

        private static async Task SaveLastRestartAsync(MonitoredService svc)
        {
            await _configLock.WaitAsync();
            try
            {
                var json = await File.ReadAllTextAsync(Settings.ConfigFilePath);
                var root = JObject.Parse(json);
                // If this path is not an array, the file is left unwritten, and the return still
                // passes through finally to release the lock.
                var arr = root["SvcSentinel_Settings"]?["MonitoredServices"] as JArray;
                if (arr == null) return;

                foreach (var item in arr)
                {
                    // Names are compared case-sensitively, and only the first matching entry is
                    // updated.
                    if (item is JObject obj && obj["Name"]?.ToString() == svc.Name)
                    {
                        // The round-trip "o" format keeps full precision and the local offset.
                        obj["LastAutoRestart"] = svc.LastAutoRestart?.ToString("o");
                        break;
                    }
                }

                await File.WriteAllTextAsync(Settings.ConfigFilePath, root.ToString(Formatting.Indented));
            }
            catch (Exception ex)
            {
                // Errors are logged rather than thrown, so a failed save does not interrupt the
                // pass; the in-memory LastAutoRestart still holds the new time.
                Log.Error(ex, "Failed to record the last restart of {ServiceName} in {ConfigFile}", svc.Name, Settings.ConfigFilePath);
            }
            finally { _configLock.Release(); }
        }
    }
}
