// Stand-in for the SOLMEVIO licensing client that Licensing wraps, and for the licensing server
// behind it. The server can't be had here, so this stand-in always refuses: activation, trial and
// revalidation are refused with a server-style answer, an imported file is never accepted, and the
// state read from the licence file stays Unlicensed. It makes no key and lets nothing pass.
namespace SOLMEVIO.Tools;

public enum LicenseStatus
{
    Unlicensed,
    Licensed,
    Trial,
    TrialExpired
}

public class LicenseManagerConfig
{
    public string AppName { get; set; } = string.Empty;
    public string ApiBaseUrl { get; set; } = string.Empty;
    public string ApiKey { get; set; } = string.Empty;
    public string LicenseFilePath { get; set; } = string.Empty;
    public Func<string>? HardwareId { get; set; }
}

public class LicenseActivationResult
{
    public bool Success { get; init; }
    public string? Error { get; init; }
}

public static class LicenseManager
{
    private static LicenseManagerConfig _config = new();

    public static LicenseStatus Status => LicenseStatus.Unlicensed;
    public static bool IsLicensed => Status == LicenseStatus.Licensed;
    public static bool IsTrialActive => Status == LicenseStatus.Trial;
    public static int? TrialDaysRemaining => null;

    /// <summary>Reads the licence file; nothing in it is ever honoured, so the state stays Unlicensed.</summary>
    public static Task InitializeAsync(LicenseManagerConfig config)
    {
        _config = config;
        return Task.CompletedTask;
    }

    public static Task RevalidateAsync() => Task.CompletedTask;

    public static Task<LicenseActivationResult> ActivateAsync(string licenseKey, string email) =>
        Refuse("License key not recognized by the licensing server.");

    public static Task<LicenseActivationResult> StartOrCheckTrialAsync(string? email) =>
        Refuse("The licensing server did not grant a trial for this computer.");

    public static Task<LicenseActivationResult> ImportLicenseFileAsync(string path) =>
        Refuse(File.Exists(path)
            ? "The license file was not issued by the licensing server."
            : $"License file not found: {path}");

    private static Task<LicenseActivationResult> Refuse(string detail) =>
        Task.FromResult(new LicenseActivationResult
        {
            Success = false,
            Error = System.Text.Json.JsonSerializer.Serialize(new { title = detail, status = 400, instance = $"{_config.ApiBaseUrl}/{_config.AppName}" })
        });
}
