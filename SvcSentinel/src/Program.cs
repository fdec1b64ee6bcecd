/*
 * Runs the service as a Windows service. Settings are loaded first because the listen address and
 * log properties come from them. The licence is validated once before serving. An invalid licence
 * is logged and emailed, but startup continues. Licence endpoints call Licensing and reply with
 * its snapshot, jobs are registered once the host starts, and edits to the JSON file re-apply
 * settings in the background.
 */
using Flurl.Http;
using Flurl.Http.Configuration;
using Hangfire;
using Hangfire.Heartbeat;
using Hangfire.MemoryStorage;
using Microsoft.Extensions.Primitives;
using Serilog;
using Serilog.Sinks.Humio;
using SOLMEVIO.Tools;
using TelteFen.Tools;
using SvcSentinel;
using SvcSentinel.Shared;

public class Program
{

    static async Task Main(string[] args)
    {

        // The settings the config editor writes; a missing file leaves the defaults.
        Directory.CreateDirectory(Settings.ConfigsPath);
        var configuration = new ConfigurationBuilder()
        .SetBasePath(Settings.ConfigsPath)
        .AddJsonFile("SvcSentinel.json", optional: true, reloadOnChange: true)
        .Build();
        // Awaited before the builder is created, since the listen URL and the Serilog enrichment
        // below read the values it assigns.
        await Helpers.AssignSettings(configuration.GetSection("SvcSentinel_Settings"));

        var builder = WebApplication.CreateBuilder(args);
        builder.WebHost.UseUrls($"http://{Settings.Infrastructure.SvcSentinel_IP}:{Settings.Infrastructure.SvcSentinel_Port}");

        builder.Services.AddWindowsService();

        // The minimum level follows the shared switch, so it can change at runtime without
        // rebuilding the logger.
        builder.Services.AddSerilog((services, lc) => lc
            .ReadFrom.Configuration(builder.Configuration)
                .ReadFrom.Services(services)
                .MinimumLevel.ControlledBy(Settings.LogLevelSwitch)
.Enrich.WithProperty("ApplicationName", Helpers.SvcSettings.ApplicationName)
.Enrich.WithProperty("Environment", Helpers.SvcSettings.Environment)
.WriteTo.Humio(null, null, "*, instance-id=HumioSerilogTest")
);


        // Job storage is in memory, so queued jobs and recurring definitions are lost when the
        // process stops; that is why the schedule is registered again on every start.
        builder.Services.AddHangfire(x => x
                    .UseMemoryStorage()
                    .UseHeartbeatPage(TimeSpan.FromSeconds(10)));
        builder.Services.AddHangfireServer(options =>
        {
            options.WorkerCount = 10;
            options.SchedulePollingInterval = TimeSpan.FromSeconds(10);
        });
        builder.Services.AddControllers();
        builder.Services.AddEndpointsApiExplorer();
        builder.Services.AddSwaggerGen();

        // Redirects never downgrade HTTPS to HTTP or carry the Authorization header along, and
        // error statuses do not throw, so callers must check the status code themselves.
        builder.Services.AddFlurlClient(builder =>
                {
                    builder.Settings.Redirects.AllowSecureToInsecure = false;
                    builder.Settings.Redirects.ForwardAuthorizationHeader = false;
                    builder.AllowAnyHttpStatus();
                });


        var app = builder.Build();

        app.UseHttpsRedirection();
        // The dashboard is not read-only, so its users can trigger or delete jobs.
        app.UseHangfireDashboard(options: new DashboardOptions { IsReadOnlyFunc = context => false });
        app.UseSwagger();
        app.UseSwaggerUI();

        // Identifies this machine.
        Licensing.Initialize(hardwareId: () => Environment.MachineName);
        Settings.MonitoringAllowed = Licensing.MonitoringAllowed;
        var licensed = await Licensing.EnsureLicensedAsync();
        Log.Information("License: {Status} (by {By}).", Licensing.StatusText(), Licensing.LastValidatedBy);


        // Startup is not aborted here; the host still runs and the periodic check keeps
        // re-evaluating the licence.
        if (!licensed)
        {
            var msg = "SvcSentinel is not licensed — monitoring is suspended. " + Licensing.StatusText();
            Log.Fatal(msg);
            await EmailHelper.SendEmailAsync("SvcSentinel — License Invalid", msg);
        }

        // Activate a license key or import a license file.
        app.MapPost("/api/license/activate",
                async (LicenseActivateRequest req) =>
                {
                    if (string.IsNullOrWhiteSpace(req.LicenseKey))
                        return Results.BadRequest(new { error = "LicenseKey is required." });
                    // Whitespace-only keys are rejected above; the key is trimmed before
                    // activation, and the email may be null.
                    var (ok, err) = await Licensing.ActivateAsync(req.LicenseKey.Trim(), req.Email);
                    return ok ? Results.Ok(Licensing.Snapshot()) : Results.BadRequest(new { error = err });
                })
            .WithTags("License");

        app.MapPost("/api/license/import",
                async (LicenseImportRequest req) =>
                {
                    if (string.IsNullOrWhiteSpace(req.Content))
                        return Results.BadRequest(new { error = "The license file is empty." });
                    var (ok, err) = await Licensing.ImportLicenseAsync(req.Content);
                    return ok ? Results.Ok(Licensing.Snapshot()) : Results.BadRequest(new { error = err });
                })
            .WithTags("License");

        app.MapPost("/api/license/trial",
                async (LicenseTrialRequest req) =>
                {
                    // The null-conditional lets a missing body start a trial with no email.
                    var (ok, err) = await Licensing.StartTrialAsync(req?.Email);
                    return ok ? Results.Ok(Licensing.Snapshot()) : Results.BadRequest(new { error = err });
                })
            .WithTags("License");

        app.MapGet("/api/license/status", () => Results.Ok(Licensing.Snapshot()))
            .WithTags("License");


        app.Lifetime.ApplicationStarted.Register(() => JobSetUp.SetBaseSchedule());

        // OnChange takes a fresh reload token after each firing, so every change re-reads the
        // section; settings are applied on an unawaited background task.
        ChangeToken.OnChange(() => configuration.GetReloadToken(), () =>
        {

            var updatedSection = configuration.GetSection("SvcSentinel_Settings");
            _ = Task.Run(() => Helpers.AssignSettings(updatedSection));
        });


        app.Run();


    }



}

namespace SvcSentinel
{
    // Background job re-evaluating the license; on failure it only logs and sends an email.
    internal sealed class LicenseCheckJob
    {
        /// <summary>
        /// Hangfire creates this class for the job registered in JobSetUp. The method returns
        /// normally even when unlicensed, so the run is recorded as succeeded and not retried.
        /// </summary>
        public async Task RunAsync()
        {
            var ok = await Licensing.EnsureLicensedAsync();
            if (!ok)
            {
                var msg = "SvcSentinel is not licensed — monitoring is suspended. " + Licensing.StatusText();
                Log.Fatal(msg);
                await EmailHelper.SendEmailAsync("SvcSentinel — License Invalid", msg);
            }
            else
            {
                Log.Information("License checked — {Status}.", Licensing.StatusText());
            }
        }
    }
}



/// <summary>
/// Bodies for the licence endpoints; Email defaults to null when omitted.
/// </summary>
internal record LicenseActivateRequest(string LicenseKey, string Email = null);
internal record LicenseTrialRequest(string Email = null);
internal record LicenseImportRequest(string Content);
