/*
 * RunningService starts the real service by invoking its non-public Program.Main on a background
 * task, after writing SvcSentinel.json with a free port. It then waits until /api/license/status
 * answers. The IHost is caught through the "HostBuilt" event of the "Microsoft.Extensions.Hosting"
 * DiagnosticListener, which lets tests resolve services and stop the host afterwards.
 * ServiceStartTests share that one instance via IClassFixture and check Flurl redirect handling,
 * the licence gate with the recurring Hangfire jobs, the licence API's answers, the dashboard and
 * Swagger pages, and reloading of the edited JSON. Because the service and the tests share the
 * static Settings, a change made in one test is visible to the next.
 */
using System.Diagnostics;
using System.Net;
using System.Net.Http.Json;
using System.Reflection;
using Flurl.Http;
using Flurl.Http.Configuration;
using Hangfire;
using Hangfire.Storage;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Newtonsoft.Json.Linq;
using Xunit;

namespace SvcSentinel.Tests;

/// <summary>
/// Runs the service's own Program.Main on the settings' address, with its paths in a temporary
/// folder, and stops it when the tests that share it are done.
/// </summary>
public sealed class RunningService : IAsyncLifetime, IObserver<DiagnosticListener>, IObserver<KeyValuePair<string, object>>
{
    internal TempSettings Paths { get; } = new();
    internal SmtpSink Smtp { get; } = new();
    internal HttpClient Http { get; private set; }
    internal string LoadedAtStart { get; private set; }
    internal Task<IHost> Host => _host.Task;
    /// <summary>
    /// The result is set from inside the DiagnosticListener callback while the host is being built.
    /// RunContinuationsAsynchronously keeps awaiters of Host from running on that thread.
    /// </summary>
    private readonly TaskCompletionSource<IHost> _host = new(TaskCreationOptions.RunContinuationsAsynchronously);
    private IDisposable _subscription;
    private Task _main;

    public async Task InitializeAsync()
    {
        var port = TempSettings.FreePort();
        Paths.AddService("Spooler", "Stopped");
        Paths.WriteConfig(new
        {
            LogLevel = "Information",
            Infrastructure = new { SvcSentinel_IP = "127.0.0.1", SvcSentinel_Port = port },
            SmtpSettings = Smtp.Config("ops@example.test"),
            MonitoredServices = new[] { new { Name = "Spooler", DisplayName = "Print Spooler" } }
        });
        Http = new HttpClient { BaseAddress = new Uri($"http://127.0.0.1:{port}") };

        // Subscribing before Main starts ensures the HostBuilt event is not missed. AllListeners
        // also reports listeners that already exist.
        _subscription = DiagnosticListener.AllListeners.Subscribe(this);
        var main = typeof(Program).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static)!;
        // Task.Run keeps Main's synchronous start-up from blocking InitializeAsync.
        _main = Task.Run(() => (Task)main.Invoke(null, [Array.Empty<string>()])!);

        // Polls for up to 60 seconds. If Main has faulted, its exception is rethrown at once
        // instead of waiting out the deadline.
        Assert.True(await TempSettings.WaitForAsync(() =>
        {
            try { return Http.GetAsync("/api/license/status").Result.IsSuccessStatusCode; }
            catch { return _main.IsFaulted ? throw _main.Exception! : false; }
        }, 60), "the service did not answer on its settings' address");
        // Snapshot taken right after start, before any test changes Settings;
        // Start_LoadsSettingsGatesOnTheLicenceAndSchedulesJobs checks it later.
        LoadedAtStart = $"{Settings.LogLevel}: {string.Join(", ", Settings.MonitoredServices.Select(s => s.DisplayName))}";
    }

    public async Task DisposeAsync()
    {
        (await _host.Task).Services.GetRequiredService<IHostApplicationLifetime>().StopApplication();
        // Waits up to 30 seconds for Main to return after the stop request. Only then are the
        // subscription, the SMTP sink and the folder removed.
        await _main.WaitAsync(TimeSpan.FromSeconds(30));
        _subscription.Dispose();
        Smtp.Dispose();
        Paths.Dispose();
    }

    void IObserver<DiagnosticListener>.OnNext(DiagnosticListener listener)
    {
        // Only the hosting library's listener is of interest; subscribing to it routes its events
        // to the KeyValuePair OnNext below.
        if (listener.Name == "Microsoft.Extensions.Hosting")
            listener.Subscribe(this);
    }

    void IObserver<KeyValuePair<string, object>>.OnNext(KeyValuePair<string, object> e)
    {
        // TrySetResult keeps the first host if the event fires more than once.
        if (e.Key == "HostBuilt" && e.Value is IHost host)
            _host.TrySetResult(host);
    }

    void IObserver<DiagnosticListener>.OnCompleted() { }
    void IObserver<DiagnosticListener>.OnError(Exception error) { }
    void IObserver<KeyValuePair<string, object>>.OnCompleted() { }
    void IObserver<KeyValuePair<string, object>>.OnError(Exception error) { }
}

public class ServiceStartTests : IClassFixture<RunningService>
{
    private readonly RunningService _service;

    public ServiceStartTests(RunningService service) => _service = service;

    [Fact]
    public async Task FlurlClients_DoNotForwardTheAuthorizationHeaderOnARedirect()
    {
        // One listener serves both ports. The first request is redirected to the second port,
        // where the header should be missing, giving "Bearer token" followed by null.
        var (start, target) = (TempSettings.FreePort(), TempSettings.FreePort());
        using var listener = new HttpListener();
        listener.Prefixes.Add($"http://127.0.0.1:{start}/");
        listener.Prefixes.Add($"http://127.0.0.1:{target}/");
        listener.Start();
        var received = new List<string>();
        var served = Task.Run(async () =>
        {
            for (var i = 0; i < 2; i++)
            {
                var context = await listener.GetContextAsync();
                received.Add(context.Request.Headers["Authorization"]);
                if (i == 0)
                    context.Response.Redirect($"http://127.0.0.1:{target}/moved");
                context.Response.Close();
            }
        });

        // The cache comes from the service's own container, so the client carries the service's
        // Flurl configuration.
        var cache = (await _service.Host).Services.GetRequiredService<IFlurlClientCache>();
        await cache.GetOrAdd("redirect", $"http://127.0.0.1:{start}").Request("start").WithOAuthBearerToken("token").GetAsync();
        await served.WaitAsync(TimeSpan.FromSeconds(10));

        Assert.Equal(new[] { "Bearer token", null }, received);
    }

    [Fact]
    public async Task Start_LoadsSettingsGatesOnTheLicenceAndSchedulesJobs()
    {
        Assert.Equal("Information: Print Spooler", _service.LoadedAtStart);

        // The refusing licensing stand-in leaves monitoring suspended, and the notice goes out.
        Assert.False(Settings.MonitoringAllowed());
        // The subject contains a non-ASCII dash, which SmtpSink.Has decodes from encoded words
        // before matching.
        Assert.True(await TempSettings.WaitForAsync(() => _service.Smtp.Has("SvcSentinel — License Invalid")));

        List<RecurringJobDto> jobs = [];
        // Hangfire registers the jobs asynchronously, so storage is polled for up to 30 seconds
        // until it holds three recurring jobs.
        Assert.True(await TempSettings.WaitForAsync(() =>
        {
            using var connection = JobStorage.Current.GetConnection();
            jobs = connection.GetRecurringJobs();
            return jobs.Count == 3;
        }, 30));
        Assert.Equal("*/30 * * * * *", jobs.Single(j => j.Id == "CheckServices").Cron);
        Assert.Equal(Cron.HourInterval(12), jobs.Single(j => j.Id == "LicenseCheck").Cron);
        Assert.Contains(jobs, j => j.Id == "SetBaseSchedule");

        // Monitoring waits for the licence: the stopped service stays stopped.
        Settings.MonitoredServices = [new MonitoredService { Name = "Spooler" }];
        await Shared.Helpers.CheckServices();
        Assert.Equal("Stopped", _service.Paths.StatusOf("Spooler"));
    }

    [Fact]
    public async Task LicenceApi_AnswersTheSnapshotAndTheStandInsRefusals()
    {
        var status = JObject.Parse(await _service.Http.GetStringAsync("/api/license/status"));
        Assert.False(status.Value<bool>("allowed"));
        Assert.Equal("Unlicensed", status.Value<string>("status"));
        Assert.Equal(Licensing.StatusText(), status.Value<string>("message"));

        // Each refusal must be a 400 whose JSON body carries the message under "error".
        async Task<string> Refused(string path, object body)
        {
            var response = await _service.Http.PostAsJsonAsync(path, body);
            Assert.Equal(HttpStatusCode.BadRequest, response.StatusCode);
            return JObject.Parse(await response.Content.ReadAsStringAsync()).Value<string>("error");
        }

        Assert.Equal("LicenseKey is required.", await Refused("/api/license/activate", new { licenseKey = " " }));
        Assert.Equal("The license file is empty.", await Refused("/api/license/import", new { content = "" }));
        // The stand-in answers as a server does (ProblemDetails); Licensing hands on only its message.
        Assert.Equal("License key not recognized by the licensing server.",
            await Refused("/api/license/activate", new { licenseKey = "AAAA-BBBB", email = "a@example.test" }));
        Assert.Equal("The licensing server did not grant a trial for this computer.",
            await Refused("/api/license/trial", new { email = "a@example.test" }));
        Assert.Equal("The license file was not issued by the licensing server.",
            await Refused("/api/license/import", new { content = "{\"token\":\"x.y.z\"}" }));
        Assert.False(Licensing.IsAllowed);
    }

    [Fact]
    public async Task DashboardHeartbeatAndSwagger_ServeTheirPages()
    {
        Assert.Contains("Heartbeat", await _service.Http.GetStringAsync("/hangfire"));
        Assert.Contains("Memory", await _service.Http.GetStringAsync("/hangfire/heartbeat"));
        Assert.Contains("swagger-ui", await _service.Http.GetStringAsync("/swagger/index.html"));
        Assert.Contains("/api/license/status", await _service.Http.GetStringAsync("/swagger/v1/swagger.json"));
    }

    [Fact]
    public async Task EditingSvcSentinelJson_ChangesWhatTheNextPassMonitors()
    {
        // Infrastructure is written again so the service keeps the address the fixture's client
        // uses.
        _service.Paths.WriteConfig(new
        {
            Infrastructure = Settings.Infrastructure,
            MonitoredServices = new[] { new { Name = "W3SVC" } },
            MonitoredApplications = new[] { new { Name = "agent", Path = "/opt/agent/agent" } }
        });

        // The service reloads the file on its own, so the test polls until the new service
        // appears.
        Assert.True(await TempSettings.WaitForAsync(() => Settings.MonitoredServices.Any(s => s.Name == "W3SVC")));
        Assert.Equal("agent", Assert.Single(Settings.MonitoredApplications).Name);
    }
}
