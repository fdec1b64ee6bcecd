/*
 * Runs the tray program's Main once per test class through the RunningUi fixture. The fixture
 * gives Main temporary settings with two monitored services, one application and a stopped
 * SvcSentinel service, and waits until the local API answers and the config editor is open. The
 * TrayProgramTests run in written order through WrittenOrder and share the fixture, the static
 * Settings, the pause files and the open forms, so later tests build on earlier ones and the Exit
 * test must stay last. ServiceWatchdogTests calls the watchdog directly against its own temporary
 * settings and clears its start-attempt throttle through reflection, as the fixture also does.
 */
using System.Collections;
using System.Net;
using System.Net.Http;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Hangfire;
using Hangfire.Storage;
using Newtonsoft.Json.Linq;
using SvcSentinel.Shared;
using SvcSentinel.Tests;
using SvcSentinel_UI;
using SvcSentinel_UI.Forms;
using SvcSentinel_UI.Jobs;
using Xunit;

namespace SvcSentinel.UI.Tests;

/// <summary>
/// The tray program's own Program.Main, run on the tests' UI thread (Ui) with --configure and
/// its paths in a temporary folder; its local API answers on 127.0.0.1:56004.
/// </summary>
public sealed class RunningUi : IDisposable
{
    /// <summary>
    /// One shared client serves all tests. The 10-second timeout bounds each Answers poll.
    /// </summary>
    internal static readonly HttpClient Http = new() { BaseAddress = new Uri("http://127.0.0.1:56004"), Timeout = TimeSpan.FromSeconds(10) };
    internal TempSettings Paths { get; } = new();
    /// <summary>
    /// Set when Main returns or throws. Ended and Dispose wait on it.
    /// </summary>
    private readonly ManualResetEventSlim _ended = new();
    /// <summary>
    /// Recorded on the UI thread so that Menu can look up this thread's ApplicationContext by its
    /// managed thread id.
    /// </summary>
    private Thread _thread;
    private Exception _error;

    public RunningUi()
    {
        // As in a new process, the watchdog has made no start attempt yet.
        ServiceWatchdogTests.Throttle.Clear();
        // The service starts out Stopped so that the watchdog test can see the scheduled job start
        // it.
        Paths.AddService("SvcSentinel", "Stopped");
        Paths.WriteConfig(new
        {
            MonitoredServices = new[] { new { Name = "Spooler" }, new { Name = "W3SVC" } },
            MonitoredApplications = new[] { new { Name = "agent", Path = "/opt/agent/agent" } }
        });
        // Main is non-public and static, so it is found by reflection through the assembly that
        // holds ApplicationConfiguration.
        var main = typeof(ApplicationConfiguration).Assembly.GetType("SvcSentinel_UI.Program")!.GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static)!;
        // Start queues Main without waiting, because Main runs its message loop until Exit. The
        // constructor polls for readiness instead.
        Ui.Start(() =>
        {
            _thread = Thread.CurrentThread;
            // As in a new process, Main starts with no synchronization context, until it creates a control.
            SynchronizationContext.SetSynchronizationContext(null);
            // A failure in Main arrives wrapped by reflection and is kept for the check below;
            // _ended is set either way.
            try { main.Invoke(null, [new[] { "--configure" }]); }
            catch (Exception ex) { _error = ex; }
            finally { _ended.Set(); }
        });
        // `&&` binds before `||`: this waits up to 60 seconds until the API answers and the editor
        // is open, or until Main has already ended. The next line then reports any error Main
        // threw.
        Assert.True(TempSettings.WaitForAsync(() => Answers() && Application.OpenForms.OfType<ConfigEditorForm>().Any() || _ended.IsSet, 60).Result);
        Assert.Null(_error);
    }

    /// <summary>
    /// Returns whether Main ended within 30 seconds.
    /// </summary>
    public bool Ended => _ended.Wait(TimeSpan.FromSeconds(30));

    internal static bool Answers()
    {
        // Any exception, such as a refused connection or a timeout, counts as "not answering".
        // Startup and the Exit test both rely on this.
        try { return Http.GetAsync("/api/health").Result.IsSuccessStatusCode; }
        catch { return false; }
    }

    /// <summary>The tray's context menu, as the program's message loop holds it.</summary>
    internal ToolStripItemCollection Menu
    {
        get
        {
            // Mono keeps each UI thread's ApplicationContext in Application.MWFThread, by thread id.
            var threads = (Hashtable)typeof(Application).GetNestedType("MWFThread", BindingFlags.NonPublic)!
                .GetField("threads", BindingFlags.NonPublic | BindingFlags.Static)!.GetValue(null);
            var thread = threads[_thread.ManagedThreadId];
            var tray = (TrayApplicationContext)thread.GetType().GetProperty("Context")!.GetValue(thread);
            // The tray icon is a private field of TrayApplicationContext. Its context menu holds
            // the items that the tests click.
            var icon = (NotifyIcon)typeof(TrayApplicationContext).GetField("_trayIcon", BindingFlags.NonPublic | BindingFlags.Instance)!.GetValue(tray);
            return icon.ContextMenuStrip.Items;
        }
    }

    /// <summary>Clicks a tray menu item on the program's UI thread.</summary>
    internal void Click(string item)
    {
        var menu = Menu;
        // The item is found on the calling thread and clicked on the UI thread. Single throws if
        // no item, or more than one, has this text.
        Ui.Invoke(() => menu.Cast<ToolStripItem>().Single(i => i.Text == item).PerformClick());
    }

    public void Dispose()
    {
        // Exit is clicked only if the program is still running, because the last test may already
        // have ended it.
        if (!_ended.IsSet)
            Click("Exit");
        _ended.Wait(TimeSpan.FromSeconds(30));
        Paths.Dispose();
    }
}

/// <summary>
/// Tests run in order of declaration, because the later tests depend on the state left by the
/// earlier ones.
/// </summary>
[TestCaseOrderer("SvcSentinel.UI.Tests.WrittenOrder", "SvcSentinel.UI.Tests")]
public class TrayProgramTests : IClassFixture<RunningUi>
{
    private readonly RunningUi _ui;

    public TrayProgramTests(RunningUi ui) => _ui = ui;

    [Fact]
    public void Start_ShowsTheTrayMenuAndWithConfigureTheEditor()
    {
        // Separators have no text and show up as "".
        Assert.Equal(
            new[] { "Edit Configurations", "", "Pause Monitoring For All Services", "Resume Monitoring For All Services", "Pause Monitoring For All Apps", "Resume Monitoring For All Apps", "", "Exit" },
            _ui.Menu.Cast<ToolStripItem>().Select(i => i.Text ?? ""));
        Assert.Single(Application.OpenForms.OfType<ConfigEditorForm>());
        // The program loaded the services from the config file that the fixture wrote.
        Assert.Equal(new[] { "Spooler", "W3SVC" }, Settings.MonitoredServices.Select(s => s.Name));
    }

    [Fact]
    public async Task Api_AnswersHealthAndLaunches()
    {
        // The health endpoint's body is the machine name.
        Assert.Equal(Environment.MachineName, await RunningUi.Http.GetStringAsync("/api/health"));

        var marker = Path.Combine(_ui.Paths.Root, "launched");
        var script = Path.Combine(_ui.Paths.Root, "launch-me.sh");
        // The script only touches a marker file, so a successful launch shows up as the marker
        // existing.
        File.WriteAllText(script, $"#!/bin/sh\ntouch '{marker}'\n");
        System.Diagnostics.Process.Start("chmod", $"+x \"{script}\"")!.WaitForExit();

        // A path that is no monitored application's is refused and not started.
        var refused = await Launch(script);
        Assert.Equal(HttpStatusCode.BadRequest, refused.StatusCode);
        Assert.Equal("Path is not a monitored application.", JToken.Parse(await refused.Content.ReadAsStringAsync()).ToString());
        // Waits 2 seconds and expects the marker never to appear.
        Assert.False(await TempSettings.WaitForAsync(() => File.Exists(marker), 2));

        var missingPath = Path.Combine(_ui.Paths.Root, "no-such-program");
        // These are added to the live Settings list, and the API accepts the script afterwards.
        // The missing path is monitored but does not exist, so it fails later with status 500.
        Settings.MonitoredApplications.Add(new MonitoredApplication { Name = "launch-me", Path = script });
        Settings.MonitoredApplications.Add(new MonitoredApplication { Name = "no-such-program", Path = missingPath });
        Assert.Equal(HttpStatusCode.OK, (await Launch(script)).StatusCode);
        Assert.True(await TempSettings.WaitForAsync(() => File.Exists(marker)));

        // A whitespace-only path counts as missing.
        var empty = await Launch(" ");
        Assert.Equal(HttpStatusCode.BadRequest, empty.StatusCode);
        Assert.Equal("Path is required.", JToken.Parse(await empty.Content.ReadAsStringAsync()).ToString());

        var missing = await Launch(missingPath);
        Assert.Equal(HttpStatusCode.InternalServerError, missing.StatusCode);
        // The 500 answer is a JSON object whose "detail" holds some non-empty text.
        Assert.False(string.IsNullOrEmpty(JObject.Parse(await missing.Content.ReadAsStringAsync()).Value<string>("detail")));
    }

    private static Task<HttpResponseMessage> Launch(string path) =>
        RunningUi.Http.PostAsync("/api/launch", new StringContent($"{{\"path\": {Newtonsoft.Json.JsonConvert.ToString(path)}}}", Encoding.UTF8, "application/json"));

    [Fact]
    public async Task Watchdog_IsScheduledEvery30Seconds_AndStartedTheStoppedService()
    {
        using (var connection = JobStorage.Current.GetConnection())
            Assert.Equal("*/30 * * * * *", connection.GetRecurringJobs().Single(j => j.Id == "SvcSentinel-Watchdog").Cron);
        // The fixture wrote SvcSentinel as Stopped, and within 30 seconds the scheduled watchdog
        // shows it as Running.
        Assert.True(await TempSettings.WaitForAsync(() => _ui.Paths.StatusOf("SvcSentinel") == "Running", 30));
    }

    [Fact]
    public void TrayMenu_PausesAndResumesTheLoadedServicesAndApps()
    {
        // Pause markers are files under PausedPath/Services or PausedPath/Apps, named after the
        // service or application with ".pause".
        string Paused(string kind, string name) => Path.Combine(Settings.PausedPath, kind, name + ".pause");

        _ui.Click("Pause Monitoring For All Services");
        Assert.True(File.Exists(Paused("Services", "Spooler")) && File.Exists(Paused("Services", "W3SVC")));
        // Pausing services leaves applications unpaused.
        Assert.False(File.Exists(Paused("Apps", "agent")));
        _ui.Click("Pause Monitoring For All Apps");
        // PauseManager agrees with the marker files on disk.
        Assert.True(PauseManager.IsApplicationPaused("agent"));

        _ui.Click("Resume Monitoring For All Services");
        Assert.False(File.Exists(Paused("Services", "Spooler")) || File.Exists(Paused("Services", "W3SVC")));
        _ui.Click("Resume Monitoring For All Apps");
        Assert.False(PauseManager.IsApplicationPaused("agent"));
    }

    [Fact]
    public void EditConfigurations_OpensTheEditorOnceAtATime()
    {
        // This is the editor that --configure opened at startup.
        var editor = Application.OpenForms.OfType<ConfigEditorForm>().Single();
        // The editor is closed on the UI thread, as its owner requires.
        Ui.Invoke(editor.Close);
        Assert.Empty(Application.OpenForms.OfType<ConfigEditorForm>());

        _ui.Click("Edit Configurations");
        _ui.Click("Edit Configurations");
        // Two clicks leave exactly one editor open, and it is a new form rather than the one just
        // closed.
        Assert.NotSame(editor, Assert.Single(Application.OpenForms.OfType<ConfigEditorForm>()));
    }

    [Fact]
    public async Task TheServicesCheck_RelaunchesAStoppedApplicationThroughTheApi()
    {
        var marker = Path.Combine(_ui.Paths.Root, "relaunched");
        var script = Path.Combine(_ui.Paths.Root, "svcsentinel-test-app");
        File.WriteAllText(script, $"#!/bin/sh\ntouch '{marker}'\n");
        System.Diagnostics.Process.Start("chmod", $"+x \"{script}\"")!.WaitForExit();
        // Both lists are replaced, so the check sees only the test application.
        Settings.MonitoredServices = [];
        Settings.MonitoredApplications = [new MonitoredApplication { Name = "svcsentinel-test-app", Path = script }];

        await Helpers.CheckServices();

        // The marker shows that the check started the script.
        Assert.True(await TempSettings.WaitForAsync(() => File.Exists(marker)));
    }

    // Written last: the tests run in the order they are written, and this one ends the program.
    [Fact]
    public void Exit_StopsTheApiAndEndsTheProgram()
    {
        _ui.Click("Exit");

        // Main returns, its editor is gone and the API stops answering.
        Assert.True(_ui.Ended);
        Assert.Empty(Application.OpenForms.OfType<ConfigEditorForm>());
        Assert.False(RunningUi.Answers());
    }
}

public class ServiceWatchdogTests : IDisposable
{
    private readonly TempSettings _paths = new();

    public void Dispose() => _paths.Dispose();

    /// <summary>
    /// The watchdog's private static dictionary of last start attempts. Clearing it lets a test
    /// start without a recent attempt recorded.
    /// </summary>
    internal static IDictionary Throttle =>
        (IDictionary)typeof(ServiceWatchdog).GetField("_lastStartAttemptUtc", BindingFlags.NonPublic | BindingFlags.Static)!.GetValue(null);

    [Fact]
    public void StartsAStoppedServiceAtMostOnceAMinute_AndGoesOnWhenItIsNotInstalled()
    {
        Throttle.Clear();

        // No SvcSentinel service is registered yet, and the check must go on without throwing.
        ServiceWatchdog.CheckAndEnsureRunning();

        _paths.AddService("SvcSentinel", "Stopped");
        // The first check finds the service stopped and starts it.
        ServiceWatchdog.CheckAndEnsureRunning();
        Assert.Equal("Running", _paths.StatusOf("SvcSentinel"));

        _paths.AddService("SvcSentinel", "Stopped");
        // A second check within the minute makes no new attempt, so the service stays Stopped.
        ServiceWatchdog.CheckAndEnsureRunning();
        Assert.Equal("Stopped", _paths.StatusOf("SvcSentinel"));
    }
}
