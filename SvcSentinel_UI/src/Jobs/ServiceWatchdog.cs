namespace SvcSentinel_UI.Jobs;

using Serilog;

using System.Collections.Concurrent;
using System.ComponentModel;
using System.ServiceProcess;

internal static class ServiceWatchdog
{
    internal const string ServiceName = "SvcSentinel";

    // Track last start attempt per service to avoid repeated restarts when the service
    // immediately crashes or repeatedly exits. 1 minute throttle by default.
    private static readonly ConcurrentDictionary<string, DateTime> _lastStartAttemptUtc = new();
    private static readonly TimeSpan DefaultRestartThrottle = TimeSpan.FromMinutes(1);
    private static readonly TimeSpan StartTimeout = TimeSpan.FromSeconds(30);

    /// <summary>
    /// Checks the monitored Windows service and attempts to start it if it is not already running or starting.
    /// </summary>
    /// <remarks>Start attempts are throttled to one per minute. The method
    /// waits up to 30 seconds for the service to transition to the "Running" state. If the service is already running
    /// or starting, or if it is not present on the system, no action is taken. This method is typically used in
    /// automated maintenance or monitoring scenarios to ensure critical services remain available.</remarks>
    public static void CheckAndEnsureRunning()
    {
        try
        {
            using var sc = new ServiceController(ServiceName);
            sc.Refresh();

            if (sc.Status == ServiceControllerStatus.Running || sc.Status == ServiceControllerStatus.StartPending)
            {
                return;
            }

            // Throttle attempts to the configured restart throttle
            var now = DateTime.UtcNow;
            var last = _lastStartAttemptUtc.GetOrAdd(ServiceName, DateTime.MinValue);
            if (now - last < DefaultRestartThrottle)
            {
                Log.Warning("Skipping start for service {Service} because last attempt was at {LastAttempt} UTC.", ServiceName, last);
                return;
            }

            _lastStartAttemptUtc[ServiceName] = now;

            Log.Information("Attempting to start service {Service}", ServiceName);
            sc.Start();

            try
            {
                sc.WaitForStatus(ServiceControllerStatus.Running, StartTimeout);
                Log.Information("Service {Service} reached Running", ServiceName);
            }
            catch (TimeoutException tex)
            {
                Log.Warning(tex, "Timed out waiting for service {Service} to reach Running within {Timeout}", ServiceName, StartTimeout);
            }
        }
        catch (InvalidOperationException ioex) when (ioex.InnerException is Win32Exception { NativeErrorCode: 1060 })
        {
            // Service not installed on this machine (ERROR_SERVICE_DOES_NOT_EXIST) — expected on many hosts; log as information
            // to avoid error level. A start that fails for another reason is logged as an error below.
            Log.Information("Service {Service} is not installed on this machine.", ServiceName);
        }
        catch (UnauthorizedAccessException uaex)
        {
            Log.Error(uaex, "Insufficient privileges to control service {Service}", ServiceName);
        }
        catch (Win32Exception win32Ex)
        {
            Log.Error(win32Ex, "Win32 error while controlling service {Service}", ServiceName);
        }
        catch (Exception ex)
        {
            Log.Error(ex, "Unexpected error while ensuring service {Service} is running", ServiceName);
        }
    }
}
