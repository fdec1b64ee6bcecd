/*
 * Starts the tray process. Main creates the data folders, sets Flurl defaults, sends Error-level
 * logs to Humio, and loads the optional JSON settings, applying them again on each reload. It then
 * starts a loopback-only web API with health and launch endpoints and an in-memory Hangfire
 * server, schedules the watchdog, and runs the tray UI on this STA thread until the user exits.
 * The same CancellationTokenSource goes to both the API and the tray, so Exit in the tray stops
 * the API.
 */
namespace SvcSentinel_UI;

using Flurl.Http;
using Flurl.Http.Newtonsoft;

using Hangfire;
using Hangfire.MemoryStorage;

using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Primitives;

using Serilog;
using Serilog.Sinks.Humio;

using TelteFen.Tools;

using SvcSentinel;
using SvcSentinel.Shared;

using System.Diagnostics;

internal static class Program
{
    private const int ApiPort = 56004;

    [STAThread]
    private static void Main(string[] args)
    {
        // Handed to TrayApplicationContext, whose Exit cancels it and so ends the RunAsync call
        // below.
        var cts = new CancellationTokenSource();
        // CreateDirectory does nothing when a folder exists, so this is safe on every start; the
        // configs folder must exist before it is used as the configuration base path.
        Directory.CreateDirectory(Settings.ProgramDataPath);
        Directory.CreateDirectory(Settings.ConfigsPath);
        Directory.CreateDirectory(Settings.LogPath);
        // Redirects may not go from https to http or carry the Authorization header along, and
        // non-success status codes do not throw, so callers must check the status themselves.
        FlurlHttp.Clients.UseNewtonsoft().WithDefaults(settings =>
        {
            settings.Settings.Redirects.AllowSecureToInsecure = false;
            settings.Settings.Redirects.ForwardAuthorizationHeader = false;
            settings.AllowAnyHttpStatus();
        });

        // Only Error and above are sent, in batches of up to 50 events flushed every 5 seconds.
        Log.Logger = new LoggerConfiguration()
           .WriteTo.HumioSink(c =>
           {
               c.IngestToken = "YOUR_HUMIO_INGEST_TOKEN";
               c.BatchSizeLimit = 50;
               c.Period = TimeSpan.FromSeconds(5);
               c.Url = "https://cloud.community.humio.com";
               c.Tags = [
                   new("application", "SvcSentinel_UI"),
                   new("version", Util.GetAppVersionNumber(VersionType.Full)),
                   new("machine", Environment.MachineName),
               ];
           })
           .MinimumLevel.Error()
           .CreateLogger();

        // A missing file gives an empty configuration instead of an exception, and reloadOnChange
        // is what fires the OnChange callback below.
        var configuration = new ConfigurationBuilder()
            .SetBasePath(Settings.ConfigsPath)
            .AddJsonFile("SvcSentinel.json", optional: true, reloadOnChange: true)
            .Build();

        var section = configuration.GetSection("SvcSentinel_Settings");
        // Blocks until the settings are applied, because Main is not async; the API and jobs start
        // only after this.
        Helpers.AssignSettings(section).GetAwaiter().GetResult();

        // Subscribe once to the initial token — no nesting
        ChangeToken.OnChange(() => configuration.GetReloadToken(), () =>
        {
            var updated = configuration.GetSection("SvcSentinel_Settings");
            // Reapplied on a thread-pool thread; the change callback does not wait for it to
            // finish.
            Task.Run(() => Helpers.AssignSettings(updated));
        });

        var builder = WebApplication.CreateBuilder(args);
        builder.WebHost.UseUrls($"http://127.0.0.1:{ApiPort}");
        builder.Logging.SetMinimumLevel(LogLevel.Warning);
        // In-memory storage keeps no recurring jobs across restarts, so SetSchedule registers them
        // again on every start.
        builder.Services.AddHangfire(x => x.UseMemoryStorage());
        builder.Services.AddHangfireServer(options =>
        {
            options.WorkerCount = 2;
            options.SchedulePollingInterval = TimeSpan.FromSeconds(5);
        });

        var app = builder.Build();
        app.MapGet("/api/health", () => Environment.MachineName);
        app.MapPost("/api/launch", (LaunchRequest req) =>
        {
            // A missing, empty or whitespace-only path gets a 400 before the allow-list check.
            if (string.IsNullOrWhiteSpace(req.Path))
            {
                return Results.BadRequest("Path is required.");
            }

            // Only the paths of the monitored applications are started, the ones the service sends.
            if (!Settings.MonitoredApplications.Any(a => string.Equals(a.Path, req.Path, StringComparison.OrdinalIgnoreCase)))
            {
                return Results.BadRequest("Path is not a monitored application.");
            }

            try
            {
                // With shell execute the path is opened as if double-clicked; a failure here, such
                // as a missing file, becomes a problem response carrying the exception message.
                Process.Start(new ProcessStartInfo(req.Path) { UseShellExecute = true });
                return Results.Ok();
            }
            catch (Exception ex)
            {
                Log.Error(ex, "Failed to launch application {Path}", req.Path);
                return Results.Problem(ex.Message);
            }
        });
        // Not awaited: the API runs in the background until cts is cancelled.
        _ = app.RunAsync(cts.Token);
        // Run off the UI thread so registering and triggering the job does not delay the tray from
        // appearing.
        _ = Task.Run(() => JobSetUp.SetSchedule());

        // The flag is matched case-insensitively, e.g. "--Configure" also opens the editor.
        bool openConfig = args.Contains("--configure", StringComparer.OrdinalIgnoreCase);

        ApplicationConfiguration.Initialize();
        // Blocks until Application.Exit ends the message loop.
        Application.Run(new TrayApplicationContext(cts, openConfig));
        // Exit cancelled the API, whose host is then stopped and disposed. Hangfire's shutdown check
        // runs until the process ends and must not log through that host's disposed logger factory.
        Hangfire.Logging.LogProvider.SetCurrentLogProvider(null);
    }
}
/// <summary>
/// Bound from the JSON body of POST /api/launch.
/// </summary>
record LaunchRequest(string Path);
