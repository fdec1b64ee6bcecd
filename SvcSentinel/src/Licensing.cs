using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Security.Cryptography;
using Microsoft.Win32;
using System.Text.Json;
using SOLMEVIO.Tools;
using Serilog;

namespace SvcSentinel;

/// <summary>
/// License + 30-day trial wrapper around SOLMEVIO.Tools.LicenseManager (product key SvcSentinel).
/// While licensed or trial-active, IsAllowed is true. Otherwise (Unlicensed/Expired), monitoring of
/// protected services stops.
/// </summary>
internal static class Licensing
{
    public const string ProductKey = "SvcSentinel";
    public const string PurchaseUrl = "https://www.vendor.example/products_services";

    private const string PrimaryUrl = "https://licensing-primary.example";
    private const string FallbackUrl = "https://licensing-fallback.example";
    private static string _baseUrl = PrimaryUrl; // switched to the fallback host while the primary is unreachable

    private static readonly object _gate = new();

    /// <summary>Wall-clock skew is normal (server stamps issued-at UTC): retry a few times.</summary>
    private const int ClockRetries = 8;
    private static readonly TimeSpan ClockRetryDelay = TimeSpan.FromSeconds(1.5);

    // Fast local refresh while the header timer keeps polling; the SOLMEVIO revalidate (network)
    // only happens at launch / Refresh / manual activate.
    private static readonly TimeSpan LocalRefreshInterval = TimeSpan.FromMinutes(5);
    private static DateTime _lastRefreshUtc = DateTime.MinValue;
    /// <summary>
    /// Starting true means an unlicensed first poll logs the suspension once, while a licensed
    /// start logs nothing.
    /// </summary>
    private static bool _lastAllowed = true; // assume allowed until a refresh says otherwise (avoids a startup log flip)

    /// <summary>Public-key pin, mirrored from the license server. The app refuses to honor processing
    /// whose signing key (kid + SPKI PEM) isn’t in this list — blocks swapped/forged-key token files.
    /// New key = ship a new build with the new entry added.</summary>
    private static readonly Dictionary<string, string> PinnedKeys = new(System.StringComparer.OrdinalIgnoreCase)
    {
        ["c1a5f2205c032a1b"] = "-----BEGIN PUBLIC KEY-----\nMFkwEwYHKoZIzj0CAQYIKoZIzj0DAQcDQgAEXzt8m0AMJPUajePKKXo2jYp6bDNTgxkPZxh0lDHY\nemD8LhaKdJg18Ev1DR7C+mJ49LFq2KczVt45gu9kyFZHRA==\n-----END PUBLIC KEY-----",
    };
    private static bool _pinRejected;
    private static DateTimeOffset? _expiresUtc;
    private static Func<string>? _hardwareId;

    /// <summary>
    /// Where the current licence state was last confirmed: the licensing server's address after
    /// an online call succeeded, otherwise the local licence file.
    /// </summary>
    public static string LastValidatedBy { get; private set; } = "nothing yet";

    /// <summary>Keeps the machine-identity function the licence client is configured with.</summary>
    public static void Initialize(Func<string> hardwareId) => _hardwareId = hardwareId;

    public static string LicenseFilePath => Path.Combine(Settings.ProgramDataPath, "license.dat");

    public static bool IsAllowed
    {
        get
        {
            if (_pinRejected) return false;
            // The expiry read from the token is checked on top of the manager's own state. A null
            // expiry (unreadable or absent) never blocks on its own.
            return (LicenseManager.IsLicensed || LicenseManager.IsTrialActive) && (_expiresUtc is not { } e || e > DateTimeOffset.UtcNow);
        }
    }

    /// <summary>
    /// Cheap, non-blocking check for the monitoring loop: re-reads the local license file at most every
    /// LocalRefreshInterval and reports whether monitoring is currently allowed.
    /// </summary>
    public static bool MonitoringAllowed()
    {
        // This can block the caller: Refresh takes the lock and waits synchronously on
        // InitializeAsync.
        if (DateTime.UtcNow - _lastRefreshUtc > LocalRefreshInterval) Refresh();
        bool allowed = IsAllowed; // short-circuit: a licensed host never re-enters EnsureLicensed below
        // Self-heal: a host that booted before its clock was corrected (or while the license server was
        // unreachable) sits unlicensed forever otherwise. Retry online activation at most every
        // EnsureRetryInterval.
        if (!allowed && DateTime.UtcNow - _lastEnsureUtc > EnsureRetryInterval
            && System.Threading.Interlocked.CompareExchange(ref _ensureRunning, 1, 0) == 0)
        {
            // Stamped before the task starts, so calls arriving while the retry is in flight don't
            // queue another one.
            _lastEnsureUtc = DateTime.UtcNow;
            _ = System.Threading.Tasks.Task.Run(async () =>
            {
                try { await EnsureLicensedAsync(); }
                catch (Exception ex) { Log.Error(ex, "Licensing: background license retry failed"); }
                finally { System.Threading.Interlocked.Exchange(ref _ensureRunning, 0); }
            });
        }
        // Logs only on transitions, so a steady state doesn't repeat the message on every poll.
        if (allowed != _lastAllowed)
        {
            _lastAllowed = allowed;
            if (allowed) Log.Information("SvcSentinel license is valid again ({Status}) — monitoring resumed.", LicenseManager.Status);
            else Log.Error("SvcSentinel is not licensed ({Status}) — monitoring is suspended until a license or trial is active.", LicenseManager.Status);
        }
        return allowed;
    }

    /// <summary>
    /// Seeded with the start time rather than MinValue, so the first background retry comes at
    /// least 15 minutes after startup. Startup runs EnsureLicensedAsync itself.
    /// </summary>
    private static DateTime _lastEnsureUtc = DateTime.UtcNow;
    private static readonly TimeSpan EnsureRetryInterval = TimeSpan.FromMinutes(15);
    private static int _ensureRunning;

    /// <summary>Initialize the manager from the token file (idempotent).</summary>
    public static void Refresh()
    {
        lock (_gate)
        {
            try
            {
                Directory.CreateDirectory(Settings.ProgramDataPath);
                // Blocks on the async initializer because Refresh is synchronous and runs under a
                // lock, where await is not allowed.
                LicenseManager.InitializeAsync(BuildConfig()).GetAwaiter().GetResult();
                LastValidatedBy = LicenseFilePath;
            }
            catch (Exception ex)
            {
                // Log instead of swallowing silently — otherwise a broken/missing license file just
                // shows up downstream as an opaque "Unlicensed" status.
                Log.Error(ex, "Licensing: could not load the license file");
            }

            // Must run after InitializeAsync, because it reads the Status the manager has just
            // loaded.
            CheckPinnedKey();

            _expiresUtc = ReadExpiresUtc();
            _lastRefreshUtc = DateTime.UtcNow;
        }
    }

    /// <summary>
    /// Called at startup and before monitoring. If a license.key is configured and we are not already
    /// licensed, activates it once; otherwise, if there is no stored license at all, starts the
    /// 30-day trial. Returns whether the app may monitor.
    /// </summary>
    public static async Task<bool> EnsureLicensedAsync()
    {
        Refresh();

        // Re-validate an already-held license/trial: it protects against drift if the file changed
        // outside this process. Network failures just keep the cached state.
        if (LicenseManager.IsLicensed || LicenseManager.IsTrialActive)
        {
            try { await LicenseManager.RevalidateAsync(); Refresh(); LastValidatedBy = _baseUrl; }
            catch (Exception ex) { Log.Error(ex, "Licensing: RevalidateAsync failed"); }
        }

        // Check allowed BEFORE trying to activate: otherwise every refresh cycle re-activates the key
        // and logs a repeat.
        if (LicenseManager.IsLicensed && IsAllowed) return true;

        if (!string.IsNullOrWhiteSpace(Settings.LicenseKey))
        {
            // The null-forgiving operator is covered by the IsNullOrWhiteSpace check just above.
            var (ok, err) = await ActivateAsync(Settings.LicenseKey!, Settings.LicenseEmail);
            if (!ok) Log.Error("SvcSentinel license activation failed: {Error}", err);
        }
        else if (LicenseManager.Status == LicenseStatus.Unlicensed && !HasLicenseRecord())
        {
            // No stored license/trial at all → start the 30-day trial. If a license record exists but
            // isn't valid right now, respect it: the service self-heals once the fix happens
            // (clock / network / key) — see MonitoringAllowed.
            var (ok, err) = await StartTrialAsync(Settings.LicenseEmail);
            if (ok) Log.Information("SvcSentinel trial started — {Days} day(s) remaining.", LicenseManager.TrialDaysRemaining);
            else Log.Error("SvcSentinel could not start its trial: {Error}", err);
        }

        return IsAllowed;
    }

    /// <summary>
    /// Online activation with transient-network fallback:
    ///  1) primary host unreachable → switch the base URL to the fallback host and retry once;
    ///  2) the server's brand-new license is "not yet valid" because this box's clock is a few
    ///     minutes slow → retry with a delay while the clock catches up, then say what to fix.
    /// </summary>
    public static Task<(bool Ok, string? Error)> ActivateAsync(string licenseKey, string email) =>
        WithFallbackAsync(() => LicenseManager.ActivateAsync(licenseKey, email?.Trim() ?? string.Empty));

    /// <summary>
    /// Import a pasted/imported license file (written to a temp file and handed to the manager).
    /// The content is the .lic JSON (inline token + raw publicKeyPem) exactly as issued by the portal.
    /// </summary>
    public static async Task<(bool Ok, string? Error)> ImportLicenseAsync(string content)
    {
        // A GUID in the name keeps concurrent imports from colliding on the same temp file.
        string temp = Path.Combine(Path.GetTempPath(), $"svcsentinel-import-{Guid.NewGuid():N}.lic");
        string? previous = null;
        try
        {
            if (File.Exists(LicenseFilePath))
            {
                // Kept so a file signed by an unpinned key can be rolled back to the previous
                // license. A read failure leaves it null, which means delete on rollback.
                try { previous = File.ReadAllText(LicenseFilePath); } catch { }
            }

            // Loads the current state before importing, so the manager works from the file as it
            // is now.
            Refresh();
            await File.WriteAllTextAsync(temp, content ?? string.Empty);
            var result = await LicenseManager.ImportLicenseFileAsync(temp);
            if (!result.Success) return (false, CleanError(result.Error));

            Refresh();
            // Re-check the imported file's embedded key and roll back/refuse a file signed by an
            // unpinned key.
            if (_pinRejected)
            {
                try
                {
                    // With no earlier file, the rejected import is deleted, which leaves the host
                    // unlicensed.
                    if (previous != null) File.WriteAllText(LicenseFilePath, previous);
                    else File.Delete(LicenseFilePath);
                }
                catch { }
                // Reloads the manager from the restored (or removed) file so in-memory state
                // matches the disk.
                Refresh();
                return (false, "The license file could not be verified (unrecognized signing key). Please contact support.");
            }
            return (true, null);
        }
        catch (Exception ex)
        {
            return (false, ex.Message);
        }
        finally
        {
            // Runs on every path, including early returns and exceptions. A failed delete is
            // ignored.
            try { File.Delete(temp); } catch { }
        }
    }

    /// <summary>Starts the server-side 30-day trial, or checks the remaining days if started.</summary>
    public static Task<(bool Ok, string? Error)> StartTrialAsync(string? email)
    {
        // Order matters: this box needs a stable id in the license file before the trial call.
        EnsureInstallId();
        // A blank or whitespace-only email is sent as null, not as an empty string.
        string? myEmail = string.IsNullOrWhiteSpace(email) ? null : email.Trim();
        return WithFallbackAsync(() => LicenseManager.StartOrCheckTrialAsync(myEmail));
    }

    // "Stable machine" identity: HKLM\...\Cryptography MachineGuid, hashed with a per-product salt
    // so host stamps are not portable across products — with a random fallback for broken hives.
    private static string MachineInstallId()
    {
        string? guid = null;
        try { guid = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Cryptography")?.GetValue("MachineGuid") as string; } catch { }
        // Without a readable MachineGuid, every call returns a fresh random id, so the id is not
        // stable across seedings.
        if (string.IsNullOrWhiteSpace(guid)) return Guid.NewGuid().ToString("N");
        var hash = SHA256.HashData(Encoding.UTF8.GetBytes("SvcSentinel|" + guid.Trim().ToLowerInvariant()));
        // Keeps the first 16 of the 32 hash bytes, giving 32 lowercase hex characters.
        return Convert.ToHexString(hash, 0, 16).ToLowerInvariant();
    }

    /// <summary>Seeds the stable computer id (salted MachineGuid hash) into the license file before
    /// the first trial call. Never overwrites a file that already holds a license token.</summary>
    private static void EnsureInstallId()
    {
        try
        {
            // HasLicenseRecord ignores empty tokens, so an earlier installId-only seed is
            // rewritten with a fresh installId.
            if (HasLicenseRecord()) return; // a real license/trial record exists
            Directory.CreateDirectory(Settings.ProgramDataPath);
            // The empty token, kid and PEM mark this file as a seed. HasLicenseRecord and
            // ReadExpiresUtc treat it as having no license.
            File.WriteAllText(LicenseFilePath, JsonSerializer.Serialize(new Dictionary<string, object?>
            {
                ["appName"] = ProductKey,
                ["installId"] = MachineInstallId(),
                ["licenseType"] = "Trial",
                ["token"] = "", ["kid"] = "", ["publicKeyPem"] = "",
                ["cachedAt"] = DateTimeOffset.UtcNow,
            }));
        }
        catch { }
    }

    // Runs a licensing call: falls back to the alternate host once when the primary is unreachable,
    // and retries while the new license is not yet valid on this box's clock.
    private static async Task<(bool Ok, string? Error)> WithFallbackAsync(Func<Task<LicenseActivationResult>> call)
    {
        try
        {
            Refresh();
            var result = await call();

            if (!result.Success && IsUnreachable(result.Error) && _baseUrl == PrimaryUrl)
            {
                _baseUrl = FallbackUrl;
                // Rebuilds the manager config so the retried call actually goes to the fallback
                // host.
                Refresh();
                result = await call();
                // If the fallback is unreachable too, this goes back to the primary so the next
                // attempt starts there. A fallback that answered stays in use.
                if (!result.Success && IsUnreachable(result.Error)) _baseUrl = PrimaryUrl;
            }

            if (!result.Success && IsNotYetValid(result.Error))
            {
                // At most 8 extra attempts, 1.5 s apart: roughly 12 s of waiting plus the call
                // time before the clock message is returned.
                for (int attempt = 0; !result.Success && IsNotYetValid(result.Error) && attempt < ClockRetries; attempt++)
                {
                    await Task.Delay(ClockRetryDelay);
                    result = await call();
                }
            }

            if (!result.Success && IsNotYetValid(result.Error))
                return (false, "This computer's clock is behind the licensing server's, so the new license isn't valid yet. Turn on automatic time in Windows, then try again.");
            if (!result.Success)
                return (false, CleanError(result.Error));

            // Same lock as Refresh, so the pin flag and expiry aren't updated halfway through a
            // concurrent Refresh.
            lock (_gate)
            {
                CheckPinnedKey(); // a relayed (re-signed) portal response must not survive the next file re-read
                _expiresUtc = ReadExpiresUtc();
                _lastRefreshUtc = DateTime.UtcNow;
                LastValidatedBy = _baseUrl;
            }
            return _pinRejected
                ? (false, "The license could not be verified (unrecognized signing key). Please contact support.")
                : (true, (string?)null);
        }
        catch (Exception ex)
        {
            return (false, ex.Message);
        }
    }

    /// <summary>Compare the embedded key against the pinned key for its kid. A missing or unknown kid
    /// is rejected — never trusting the key embedded in the file, which would defeat the pin.</summary>
    private static void CheckPinnedKey()
    {
        _pinRejected = false;
        // With no license loaded there is nothing to verify, so the pin flag stays false.
        // IsAllowed is already false in that case anyway.
        if (LicenseManager.Status == LicenseStatus.Unlicensed) return;
        try
        {
            using var doc = JsonDocument.Parse(File.ReadAllText(LicenseFilePath));
            string kid = doc.RootElement.GetProperty("kid").GetString() ?? "";
            string pem = doc.RootElement.GetProperty("publicKeyPem").GetString() ?? "";
            // Whitespace is stripped before comparing, so line-break differences (\n vs \r\n,
            // wrapped lines) in an otherwise identical PEM still match. A kid that isn't pinned
            // fails regardless of its PEM.
            _pinRejected = !(PinnedKeys.TryGetValue(kid, out var pinned) && Strip(pinned) == Strip(pem));
        }
        catch { _pinRejected = true; }
        if (_pinRejected) Log.Error("SvcSentinel license is signed by an unrecognized key — it will not be honored.");
    }

    private static string Strip(string pem) => new string(pem.Where(c => !char.IsWhiteSpace(c)).ToArray());

    private static bool HasLicenseRecord()
    {
        try
        {
            if (!File.Exists(LicenseFilePath)) return false;
            using var doc = JsonDocument.Parse(File.ReadAllText(LicenseFilePath));
            // A missing "token" property throws and is caught as false, the same as an empty one.
            return !string.IsNullOrEmpty(doc.RootElement.GetProperty("token").GetString()); // installId-only seeds don't count
        }
        catch { return false; }
    }

    /// <summary>
    /// A substring match, so this also catches the phrase when it is wrapped inside a
    /// ProblemDetails body.
    /// </summary>
    private static bool IsNotYetValid(string? error) =>
        error != null && error.Contains("not yet valid", StringComparison.OrdinalIgnoreCase);

    /// <summary>
    /// Ordinal prefix match on the manager's error text. Any other wording is treated as a server
    /// answer, not an outage.
    /// </summary>
    private static bool IsUnreachable(string? error) =>
        error != null && error.StartsWith("Unable to reach the licensing server", StringComparison.Ordinal);

    /// <summary>Reads the expiry (expUtc) from the claims segment of the stored license token.</summary>
    private static DateTimeOffset? ReadExpiresUtc()
    {
        try
        {
            if (!File.Exists(LicenseFilePath)) return null;
            using var doc = JsonDocument.Parse(File.ReadAllText(LicenseFilePath));
            string? token = doc.RootElement.GetProperty("token").GetString();
            // A token with no '.' makes [1] throw, and the catch below turns that into null. An
            // empty token reaches the same null through the IsNullOrEmpty check.
            string? claims = token?.Split('.')[1];
            if (string.IsNullOrEmpty(claims)) return null;
            string b64 = claims.Replace('-', '+').Replace('_', '/');
            // Pads the base64url segment back to a multiple of four. For example, a 22-character
            // segment gets (4 - 22 % 4) % 4 = 2 '=' characters, making 24. A length already
            // divisible by four gets none.
            b64 = b64.PadRight(b64.Length + (4 - b64.Length % 4) % 4, '=');
            using var c = JsonDocument.Parse(Encoding.UTF8.GetString(Convert.FromBase64String(b64)));
            return DateTimeOffset.FromUnixTimeSeconds(c.RootElement.GetProperty("expUtc").GetInt64());
        }
        catch { return null; }
    }

    /// <summary>Extracts the human message from a server response. Activation/trial failures come
    /// back as RFC 7807 ProblemDetails JSON, which otherwise leaks verbatim to the console/GUI.</summary>
    private static string CleanError(string? error)
    {
        // Null, empty or whitespace errors become a generic message instead of blank text.
        if (string.IsNullOrWhiteSpace(error)) return "Activation failed.";
        try
        {
            using var doc = JsonDocument.Parse(error);
            if (doc.RootElement.ValueKind == JsonValueKind.Object)
            {
                // The first string-valued property in this order wins, so "error" takes precedence
                // over "detail".
                foreach (var key in new[] { "error", "message", "title", "detail" })
                {
                    if (doc.RootElement.TryGetProperty(key, out var v) && v.ValueKind == JsonValueKind.String)
                        return v.GetString()!;
                }
            }
            else if (doc.RootElement.ValueKind == JsonValueKind.String)
            {
                return doc.RootElement.GetString()!;
            }
        }
        catch (JsonException) { }
        // Input that isn't JSON falls through to here. Surrounding whitespace and quote characters
        // are trimmed off.
        return error.Trim().Trim('"');
    }

    /// <summary>Snapshot for the portal /api/license endpoint (the running status the header polls).</summary>
    public static object Snapshot()
    {
        // Uses the same 5-minute throttle as MonitoringAllowed, so polling this endpoint doesn't
        // re-read the file on every call.
        if (DateTime.UtcNow - _lastRefreshUtc > LocalRefreshInterval) Refresh();
        return new
        {
            allowed = IsAllowed,
            status = LicenseManager.Status.ToString(),
            trialActive = LicenseManager.IsTrialActive,
            trialDaysRemaining = LicenseManager.TrialDaysRemaining,
            expiresUtc = _expiresUtc,
            message = StatusText(),
            purchaseUrl = PurchaseUrl,
        };
    }

    /// <summary>Portal/tray-friendly status line.</summary>
    public static string StatusText()
    {
        // The pin failure overrides every status, matching IsAllowed, which returns false first in
        // that case.
        if (_pinRejected) return "License could not be verified (unrecognized signing key) - contact support";
        return (LicenseManager.Status, _expiresUtc) switch
        {
            (LicenseStatus.Licensed, { } e) => $"Licensed - expires {e.ToLocalTime():d} ({Math.Max(0, (int)Math.Ceiling((e - DateTimeOffset.UtcNow).TotalDays))} days left)",
            (LicenseStatus.Licensed, _) => "Licensed",
            (LicenseStatus.Trial, _) => $"Trial - {LicenseManager.TrialDaysRemaining ?? 0} day{((LicenseManager.TrialDaysRemaining == 1) ? "" : "s")} remaining",
            (LicenseStatus.TrialExpired, _) => "Trial expired - monitoring is suspended; purchase a license to continue",
            (_, { } x) when x < DateTimeOffset.UtcNow => $"License expired {x.ToLocalTime():d} - monitoring is suspended; renew to continue",
            _ => "Not licensed - monitoring is suspended; start a free trial or activate a license",
        };
    }

    /// <summary>
    /// The base URL is captured when the config is built. A change to _baseUrl only takes effect
    /// after the next Refresh re-initializes the manager.
    /// </summary>
    private static LicenseManagerConfig BuildConfig() => new()
    {
        AppName = ProductKey,
        ApiBaseUrl = _baseUrl,
        ApiKey = string.Empty,
        LicenseFilePath = LicenseFilePath,
        HardwareId = _hardwareId,
    };
}
