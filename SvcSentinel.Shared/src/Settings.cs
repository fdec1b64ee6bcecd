/*
 * Holds the process-wide configuration as static state: file locations under the machine-wide
 * application data folder, the log level and its Serilog switch, network endpoints, SMTP settings,
 * and the lists of services and applications to watch. Helpers.AssignSettings overwrites these
 * statics from configuration. The monitoring pass, the email sender and the pause files read them
 * back. ServiceLog keeps a bounded in-memory queue of service actions.
 */
using Serilog.Core;
using Serilog.Events;
using System.Collections.Generic;

namespace SvcSentinel
{
    public class Settings
    {
        public static string LicenseKey { get; set; } =  string.Empty;
        public static string LicenseEmail { get; set; } = string.Empty;

        /// <summary>
        /// Checked at the start of each CheckServices pass, and returning false skips that whole
        /// pass for services and applications alike.
        /// </summary>
        public static Func<bool> MonitoringAllowed { get; set; } = () => true;

        /// <summary>
        /// Static initializers run in textual order, so each path must be declared after the ones
        /// it combines; ConfigFilePath relies on ConfigsPath above it.
        /// </summary>
        public static string ProgramDataPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "SvcSentinel");
        public static string ConfigsPath = Path.Combine(ProgramDataPath, "Configs");
        public static string LogPath = Path.Combine(ProgramDataPath, "Log");
        public static string JobScheduleFile = Path.Combine(ProgramDataPath, "JobSchedule.json");
        public static string ConfigFilePath = Path.Combine(ConfigsPath, "SvcSentinel.json");
        public static string PausedPath = Path.Combine(ProgramDataPath, "Paused");
        public static string LogLevel = "Error";
        /// <summary>
        /// Re-parsed on every read, so an unrecognised name falls back to Error instead of
        /// throwing.
        /// </summary>
        public static LogEventLevel ParsedLogLevel =>
            Enum.TryParse(LogLevel, ignoreCase: true, out LogEventLevel level)
                ? level
                : LogEventLevel.Error;
        /// <summary>
        /// Built once from ParsedLogLevel when the type initialises, so assigning LogLevel later
        /// does not move it; AssignSettings sets both together.
        /// </summary>
        public static LoggingLevelSwitch LogLevelSwitch = new LoggingLevelSwitch(ParsedLogLevel);

        public static Infrastructure Infrastructure { get; set; } = new Infrastructure();

        public static SmtpSettings SmtpConfig { get; set; } = new SmtpSettings();

        public static List<MonitoredService> MonitoredServices { get; set; } = [];

        public static List<MonitoredApplication> MonitoredApplications { get; set; } = [];
    }
    public class Infrastructure
    {
        public string SvcSentinel_IP { get; set; } = "127.0.0.1";
        public int SvcSentinel_Port { get; set; } = 56003;

        /// <summary>
        /// CheckApplications builds its launch endpoint from this host and port, posting to
        /// /api/launch over plain HTTP.
        /// </summary>
        public string SvsSentinelInterface_IP { get; set; } = "127.0.0.1";
        public int SvsSentinelInterface_Port { get; set; } = 56004;
    }
    public class SmtpSettings
    {
        public bool Enabled { get; set; } = false;
        public string SmtpServer { get; set; } = string.Empty;
        public int SmtpPort { get; set; } = 587;
        public bool UseSsl { get; set; } = true;
        public string Username { get; set; } = string.Empty;
        public string Password { get; set; } = string.Empty;
        public string FromAddress { get; set; } = string.Empty;
        public string FromDisplayName { get; set; } = string.Empty;
        public List<string> ToAddresses { get; set; } = new();
    }
    public class MonitoredService
    {
        public string Name { get; set; } = string.Empty;
        public string DisplayName { get; set; } = string.Empty;
        public bool MonitoringActive { get; set; } = true;
        public int CheckInterval_sec { get; set; } = 30;
        public bool NotifyOnRestart { get; set; } = false;
        public bool AutoRestart { get; set; } = false;
        /// <summary>
        /// Either a time of day that TimeSpan.TryParse accepts, such as 03:30, or a cron expression
        /// of five to seven fields. Empty disables scheduled restarts.
        /// </summary>
        public string RestartTime { get; set; } = string.Empty;
        /// <summary>
        /// Set after each completed scheduled restart and also written to the config file, so the
        /// same day's slot is not restarted twice.
        /// </summary>
        public DateTime? LastAutoRestart { get; set; } = null;
    }
    public class MonitoredApplication
    {
        public string Name { get; set; } = string.Empty;
        public bool MonitoringActive { get; set; } = true;
        public int CheckInterval_sec { get; set; } = 30;
        public string Path { get; set; } = string.Empty;
        public bool NotifyOnStop { get; set; } = false;
    }
    public static class ServiceLog
    {
        /// <summary>
        /// Drops the oldest entries first until at most sizeLimit remain: with 105 entries and the
        /// default 100, the five earliest go, and a smaller queue is left untouched.
        /// </summary>
        public static void SetSize(int sizeLimit = 100)
        {
            while (Log.Count > sizeLimit)
                Log.Dequeue();
        }
        public static Queue<ServiceLogEntry> Log { get; set; } = new();
    }
    public class ServiceLogEntry
    {
        public ServiceLogEntry(string name, string action, DateTime actionTime)
        {
            ServiceName = name;
            Action = action;
            ActionTime = actionTime;
        }

        public string ServiceName { get; set; }
        public string Action { get; set; }
        public DateTime ActionTime { get; set; }

    }
}
