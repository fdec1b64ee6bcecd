using System.Diagnostics;
using System.Net;
using Newtonsoft.Json.Linq;
using Serilog.Events;
using SvcSentinel.Shared;
using Xunit;

namespace SvcSentinel.Tests;

/// <summary>The CheckServices job, as Hangfire runs it, with the licence gate at its default.</summary>
public sealed class MonitoringTests : IDisposable
{
    private readonly TempSettings _paths = new();
    private readonly SmtpSink _smtp = new();

    public void Dispose()
    {
        _smtp.Dispose();
        _paths.Dispose();
    }

    /// <summary>
    /// Property names match the JSON keys of a monitored service. NotifyOnRestart is always true,
    /// so any restart sends a notice.
    /// </summary>
    private object Service(string name, bool active = true, bool autoRestart = false, string restartTime = "") => new
    {
        Name = name,
        DisplayName = name + " display",
        MonitoringActive = active,
        NotifyOnRestart = true,
        AutoRestart = autoRestart,
        RestartTime = restartTime
    };

    [Fact]
    public async Task StoppedService_IsStartedWithANotice()
    {
        _paths.AddService("Spooler", "Stopped");
        await _paths.LoadAsync(new { SmtpSettings = _smtp.Config("ops@example.test"), MonitoredServices = new[] { Service("Spooler") } });

        await Helpers.CheckServices();

        Assert.Equal("Running", _paths.StatusOf("Spooler"));
        // Polled for up to ten seconds, since the notice may reach the sink after CheckServices
        // returns.
        Assert.True(await TempSettings.WaitForAsync(() => _smtp.Has("Service 'Spooler display' restarted")));
    }

    [Fact]
    public async Task PausedUnmonitoredAndUnknownServices_AreLeftAloneWithoutStoppingTheRest()
    {
        foreach (var name in new[] { "Paused", "Off", "Expired", "Spooler" })
            _paths.AddService(name, "Stopped");
        PauseManager.PauseService("Paused");
        // A one-millisecond pause followed by a 20 ms wait makes sure the "Expired" pause has run
        // out before the pass.
        PauseManager.PauseService("Expired", TimeSpan.FromMilliseconds(1));
        await Task.Delay(20);
        // "Ghost" comes first and has no .service file, so the test also shows that one unknown
        // service does not end the pass.
        await _paths.LoadAsync(new
        {
            MonitoredServices = new[] { Service("Ghost"), Service("Paused"), Service("Off", active: false), Service("Expired"), Service("Spooler") }
        });

        await Helpers.CheckServices();

        Assert.Equal("Stopped", _paths.StatusOf("Paused"));
        Assert.Equal("Stopped", _paths.StatusOf("Off"));
        // An expired pause no longer holds the service back, and its file is cleaned up.
        Assert.Equal("Running", _paths.StatusOf("Expired"));
        Assert.False(File.Exists(Path.Combine(Settings.PausedPath, "Services", "Expired.pause")));
        // "Ghost" is not installed: it is logged and the others are still checked.
        Assert.Equal("Running", _paths.StatusOf("Spooler"));
    }

    /// <summary>
    /// Midnight is given as a clock time and as cron expressions with five, six and seven fields.
    /// Each form is expected to be due on the first pass.
    /// </summary>
    [Theory]
    [InlineData("00:00")]
    [InlineData("0 0 * * *")]
    [InlineData("0 0 0 * * *")]
    [InlineData("0 0 0 ? * * *")]
    public async Task ScheduledRestart_RunsOncePerOccurrenceAndIsWrittenBack(string restartTime)
    {
        _paths.AddService("W3SVC", "Running");
        await _paths.LoadAsync(new { MonitoredServices = new[] { Service("W3SVC", autoRestart: true, restartTime: restartTime) } });

        await Helpers.CheckServices();

        var restarted = Settings.MonitoredServices[0].LastAutoRestart;
        Assert.NotNull(restarted);
        Assert.Equal("Running", _paths.StatusOf("W3SVC"));
        // Reads the first monitored service back from SvcSentinel.json, proving LastAutoRestart
        // was saved and RestartTime kept as written.
        var saved = JObject.Parse(File.ReadAllText(Settings.ConfigFilePath))["SvcSentinel_Settings"]!["MonitoredServices"]![0]!;
        Assert.Equal(restarted, saved.Value<DateTime>("LastAutoRestart"));
        Assert.Equal(restartTime, saved.Value<string>("RestartTime"));

        // A second pass within the same occurrence leaves LastAutoRestart unchanged, so the
        // service is restarted only once.
        await Helpers.CheckServices();
        Assert.Equal(restarted, Settings.MonitoredServices[0].LastAutoRestart);
    }

    [Theory]
    [InlineData("23:59")]
    [InlineData("not a cron")]
    public async Task ScheduledRestart_NotYetDueOrUnparsable_DoesNothing(string restartTime)
    {
        _paths.AddService("W3SVC", "Running");
        await _paths.LoadAsync(new { MonitoredServices = new[] { Service("W3SVC", autoRestart: true, restartTime: restartTime) } });

        await Helpers.CheckServices();

        Assert.Null(Settings.MonitoredServices[0].LastAutoRestart);
        // LastAutoRestart was never written to the file, so it reads back as null unless the pass
        // saved one.
        Assert.Null(JObject.Parse(File.ReadAllText(Settings.ConfigFilePath))["SvcSentinel_Settings"]!["MonitoredServices"]![0]!.Value<DateTime?>("LastAutoRestart"));
    }

    [Fact]
    public async Task StoppedApplication_IsSentToTheUisLaunchApiWithANotice()
    {
        var port = TempSettings.FreePort();
        // A bare HttpListener stands in for the UI and records each request as its method, path
        // and body.
        using var ui = new HttpListener();
        ui.Prefixes.Add($"http://127.0.0.1:{port}/");
        ui.Start();
        var launched = new List<string>();
        _ = Task.Run(async () =>
        {
            while (ui.IsListening)
            {
                var context = await ui.GetContextAsync();
                var body = await new StreamReader(context.Request.InputStream).ReadToEndAsync();
                lock (launched) launched.Add($"{context.Request.HttpMethod} {context.Request.Url!.AbsolutePath} {body}");
                context.Response.Close();
            }
        });
        // Only "agent" is expected to be posted. "running" names this test's own process, "paused"
        // is paused, and "nopath" has an empty path.
        var running = "/usr/bin/" + Process.GetCurrentProcess().ProcessName;
        PauseManager.PauseApplication("paused");
        await _paths.LoadAsync(new
        {
            Infrastructure = new { SvsSentinelInterface_IP = "127.0.0.1", SvsSentinelInterface_Port = port },
            SmtpSettings = _smtp.Config("ops@example.test"),
            MonitoredApplications = new object[]
            {
                new { Name = "running", Path = running, NotifyOnStop = true },
                new { Name = "paused", Path = "/opt/paused/paused-app", NotifyOnStop = true },
                new { Name = "nopath", Path = "", NotifyOnStop = true },
                new { Name = "agent", Path = "/opt/agent/svcsentinel-test-agent", NotifyOnStop = true }
            }
        });

        await Helpers.CheckServices();

        // The launch request is a POST to /api/launch with a camel-cased JSON body holding the
        // path.
        Assert.Equal("POST /api/launch {\"path\":\"/opt/agent/svcsentinel-test-agent\"}", Assert.Single(launched));
        Assert.True(await TempSettings.WaitForAsync(() => _smtp.Has("Application 'agent' relaunched")));
        // Exactly one message is expected: the relaunch notice, with no notices for the skipped
        // applications.
        Assert.Single(_smtp.Messages);
    }

    [Fact]
    public async Task UnreachableLaunchApi_IsLoggedWithoutANotice()
    {
        await _paths.LoadAsync(new
        {
            Infrastructure = new { SvsSentinelInterface_IP = "127.0.0.1", SvsSentinelInterface_Port = TempSettings.FreePort() },
            SmtpSettings = _smtp.Config("ops@example.test"),
            MonitoredApplications = new[] { new { Name = "agent", Path = "/opt/agent/svcsentinel-test-agent", NotifyOnStop = true } }
        });

        await Helpers.CheckServices();

        // An absence cannot be polled for, so the test waits a fixed 500 ms before checking that
        // the failed launch sent no notice.
        await Task.Delay(500);
        Assert.Empty(_smtp.Messages);
    }

    [Fact]
    public async Task AssignSettings_UnparsableLogLevelFallsBackToError_AndAnEmptyOneKeepsTheLevel()
    {
        await _paths.LoadAsync(new { LogLevel = "Debug" });
        Assert.Equal(LogEventLevel.Debug, Settings.LogLevelSwitch.MinimumLevel);

        // An empty LogLevel keeps the level loaded before it, here "Debug".
        await _paths.LoadAsync(new { LogLevel = "" });
        Assert.Equal("Debug", Settings.LogLevel);

        // An unparsable value falls back to "Error", and the logging switch follows it.
        await _paths.LoadAsync(new { LogLevel = "Loud" });
        Assert.Equal("Error", Settings.LogLevel);
        Assert.Equal(LogEventLevel.Error, Settings.LogLevelSwitch.MinimumLevel);
    }
}
