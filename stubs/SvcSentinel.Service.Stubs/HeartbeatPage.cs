// Stand-in for the Hangfire.Heartbeat package, which NuGet does not serve here: UseHeartbeatPage
// adds a "Heartbeat" page to the Hangfire dashboard that shows this server's memory and CPU use,
// sampled at the given interval.
using System.Diagnostics;
using System.Net;
using Hangfire.Dashboard;
using Hangfire.Dashboard.Pages;

namespace Hangfire.Heartbeat;

public static class HeartbeatConfigurationExtensions
{
    public static IGlobalConfiguration UseHeartbeatPage(this IGlobalConfiguration configuration, TimeSpan checkInterval)
    {
        // In this stub, UseHeartbeatPage starts sampling at once, on a static timer that measures
        // only the current process; with the Hangfire.Heartbeat package, sampling runs in a
        // ProcessMonitor that is passed to the background job server as an extra process.
        HeartbeatSampler.Start(checkInterval);
        DashboardRoutes.Routes.AddRazorPage("/heartbeat", _ => new HeartbeatPage());
        NavigationMenu.Items.Add(page => new MenuItem("Heartbeat", page.Url.To("/heartbeat"))
        {
            Active = page.RequestPath.StartsWith("/heartbeat", StringComparison.OrdinalIgnoreCase)
        });
        return configuration;
    }
}

internal sealed record HeartbeatSample(DateTime SampledUtc, long WorkingSetBytes, long ManagedBytes, double CpuPercent);

internal static class HeartbeatSampler
{
    private static Timer? _timer;
    private static TimeSpan _lastCpu;
    private static DateTime _lastUtc;

    public static HeartbeatSample? Latest { get; private set; }
    public static TimeSpan Interval { get; private set; }

    public static void Start(TimeSpan interval)
    {
        Interval = interval;
        _timer?.Dispose();
        using (var process = Process.GetCurrentProcess())
        {
            _lastCpu = process.TotalProcessorTime;
            _lastUtc = DateTime.UtcNow;
        }
        _timer = new Timer(_ => Sample(), null, TimeSpan.Zero, interval);
    }

    private static void Sample()
    {
        using var process = Process.GetCurrentProcess();
        var now = DateTime.UtcNow;
        var cpu = process.TotalProcessorTime;
        var wall = (now - _lastUtc).TotalMilliseconds * Environment.ProcessorCount;
        var percent = wall > 0 ? (cpu - _lastCpu).TotalMilliseconds * 100 / wall : 0;
        _lastCpu = cpu;
        _lastUtc = now;
        Latest = new HeartbeatSample(now, process.WorkingSet64, GC.GetTotalMemory(false), Math.Round(percent, 1));
    }
}

internal sealed class HeartbeatPage : RazorPage
{
    public override void Execute()
    {
        Layout = new LayoutPage("Heartbeat");
        var sample = HeartbeatSampler.Latest;
        WriteLiteral("<h1 class=\"page-header\">Heartbeat</h1>");
        WriteLiteral($"<p>Server <strong>{WebUtility.HtmlEncode(Environment.MachineName)}</strong>, process {Environment.ProcessId}, sampled every {HeartbeatSampler.Interval.TotalSeconds:0.#} s.</p>");
        if (sample is null)
        {
            WriteLiteral("<p>No sample yet.</p>");
            return;
        }
        WriteLiteral("<table class=\"table\"><tbody>");
        WriteLiteral($"<tr><th>CPU</th><td>{sample.CpuPercent:0.0} %</td></tr>");
        WriteLiteral($"<tr><th>Memory (working set)</th><td>{sample.WorkingSetBytes / 1048576.0:0.0} MB</td></tr>");
        WriteLiteral($"<tr><th>Managed heap</th><td>{sample.ManagedBytes / 1048576.0:0.0} MB</td></tr>");
        WriteLiteral($"<tr><th>Sampled</th><td>{sample.SampledUtc:yyyy-MM-dd HH:mm:ss} UTC</td></tr>");
        WriteLiteral("</tbody></table>");
    }
}
