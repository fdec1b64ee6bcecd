using System.Collections.Concurrent;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Extensions.Configuration;
using Newtonsoft.Json;
using SvcSentinel.Shared;
using Xunit;

// Settings, PauseManager, the licence state and Windows Forms are process-wide, so the tests run
// one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SvcSentinel.Tests;

/// <summary>
/// Points Settings' paths and the service-manager stand-in at a fresh temporary folder and puts
/// the settings back to their defaults.
/// </summary>
internal sealed class TempSettings : IDisposable
{
    /// <summary>
    /// A new GUID for each instance gives every test its own folder, so leftovers from one run
    /// never collide with another.
    /// </summary>
    public string Root { get; } = Path.Combine(Path.GetTempPath(), "svcsentinel-tests", Guid.NewGuid().ToString("N"));
    public string ServicesFolder => Path.Combine(Root, "Services");

    public TempSettings()
    {
        // Because this runs in the constructor, creating a TempSettings as a test-class field
        // resets the process-wide Settings before every test.
        Settings.ProgramDataPath = Root;
        Settings.ConfigsPath = Path.Combine(Root, "Configs");
        Settings.LogPath = Path.Combine(Root, "Log");
        Settings.JobScheduleFile = Path.Combine(Root, "JobSchedule.json");
        Settings.ConfigFilePath = Path.Combine(Settings.ConfigsPath, "SvcSentinel.json");
        Settings.PausedPath = Path.Combine(Root, "Paused");
        // Opens the licence gate, so monitoring passes act unless a test or the service replaces
        // it.
        Settings.MonitoringAllowed = () => true;
        Settings.Infrastructure = new Infrastructure();
        Settings.SmtpConfig = new SmtpSettings();
        Settings.MonitoredServices = [];
        Settings.MonitoredApplications = [];
        Directory.CreateDirectory(Settings.ConfigsPath);
        Directory.CreateDirectory(ServicesFolder);
        Environment.SetEnvironmentVariable("SVCSENTINEL_SERVICES", ServicesFolder);
    }

    /// <summary>Makes a service in the service-manager stand-in.</summary>
    public void AddService(string name, string status) =>
        File.WriteAllLines(Path.Combine(ServicesFolder, name + ".service"), [name + " display", status]);

    /// <summary>
    /// A .service file holds the display name on its first line and the status on its second; this
    /// returns the second line.
    /// </summary>
    public string StatusOf(string name) => File.ReadAllLines(Path.Combine(ServicesFolder, name + ".service"))[1];

    /// <summary>
    /// Wraps the section under SvcSentinel_Settings, the key the programs read.
    /// </summary>
    public void WriteConfig(object settingsSection) =>
        File.WriteAllText(Settings.ConfigFilePath, JsonConvert.SerializeObject(new { SvcSentinel_Settings = settingsSection }));

    /// <summary>Writes SvcSentinel.json, when given a section, and loads it the way the programs do at start.</summary>
    public async Task LoadAsync(object settingsSection = null)
    {
        // Passing null reloads the file already on disk.
        if (settingsSection != null)
            WriteConfig(settingsSection);
        var configuration = new ConfigurationBuilder()
            .SetBasePath(Settings.ConfigsPath)
            .AddJsonFile("SvcSentinel.json", optional: true)
            .Build();
        await Helpers.AssignSettings(configuration.GetSection("SvcSentinel_Settings"));
    }

    public void Dispose()
    {
        // Deletion failures are ignored, so a file still in use does not fail the test during
        // disposal.
        try { Directory.Delete(Root, true); } catch { }
    }

    public static int FreePort()
    {
        // Port 0 lets the system choose an unused loopback port; the port is read and then
        // released for the caller to bind.
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        var port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        return port;
    }

    /// <summary>
    /// The condition is checked first and then every 100 ms. False is returned only after a failed
    /// check past the deadline, so the default ten seconds allows about 100 checks.
    /// </summary>
    public static async Task<bool> WaitForAsync(Func<bool> condition, int seconds = 10)
    {
        var deadline = DateTime.UtcNow.AddSeconds(seconds);
        while (!condition())
        {
            if (DateTime.UtcNow > deadline) return false;
            await Task.Delay(100);
        }
        return true;
    }
}

/// <summary>A small SMTP listener on 127.0.0.1 that keeps every message it is sent.</summary>
internal sealed class SmtpSink : IDisposable
{
    /// <summary>
    /// Port 0 makes the system choose the port; Port is read from the listener once it has started.
    /// </summary>
    private readonly TcpListener _listener = new(IPAddress.Loopback, 0);
    public ConcurrentQueue<string> Messages { get; } = new();
    public int Port => ((IPEndPoint)_listener.LocalEndpoint).Port;

    public SmtpSink()
    {
        _listener.Start();
        _ = Task.Run(AcceptAsync);
    }

    /// <summary>
    /// The recipients become ToAddresses as given, so Config() with no arguments yields an empty
    /// list.
    /// </summary>
    public SmtpSettings Config(params string[] to) => new()
    {
        Enabled = true,
        SmtpServer = "127.0.0.1",
        SmtpPort = Port,
        UseSsl = false,
        FromAddress = "sentinel@example.test",
        ToAddresses = to.ToList()
    };

    /// <summary>Whether a message came whose subject, with its encoded words (B or Q) decoded, contains the text.</summary>
    public bool Has(string subjectPart) => Messages.Any(m => Subject(m).Contains(subjectPart));

    /// <summary>
    /// Folded header lines, a line break followed by spaces or tabs, are first joined, and then the
    /// first Subject line is taken. When it holds UTF-8 encoded words, the bytes of all of them are
    /// joined before one UTF-8 decode, so a character split across two words survives. Text outside
    /// the encoded words is dropped. For example, "=?utf-8?Q?a_b?=" gives "a b".
    /// </summary>
    private static string Subject(string message)
    {
        var unfolded = Regex.Replace(message, @"\r?\n[ \t]+", " ");
        var subject = Regex.Match(unfolded, @"^Subject: (.*)$", RegexOptions.Multiline).Groups[1].Value;
        var words = Regex.Matches(subject, @"=\?utf-8\?([BQ])\?([^?]*)\?=", RegexOptions.IgnoreCase).Cast<Match>().ToList();
        return words.Count == 0
            ? subject
            : Encoding.UTF8.GetString(words.SelectMany(w => w.Groups[1].Value.ToUpperInvariant() == "B"
                ? Convert.FromBase64String(w.Groups[2].Value)
                : QuotedPrintable(w.Groups[2].Value)).ToArray());
    }

    /// <summary>The bytes of a Q-encoded word, which .NET Framework under Mono writes.</summary>
    private static byte[] QuotedPrintable(string word) =>
        Regex.Matches(word.Replace('_', ' '), "=([0-9A-F]{2})|.", RegexOptions.IgnoreCase).Cast<Match>()
            .Select(m => m.Groups[1].Success ? Convert.ToByte(m.Groups[1].Value, 16) : (byte)m.Value[0]).ToArray();

    /// <summary>
    /// Each client is served on its own task. The loop ends when Dispose stops the listener and the
    /// pending accept throws.
    /// </summary>
    private async Task AcceptAsync()
    {
        while (true)
        {
            TcpClient client;
            try { client = await _listener.AcceptTcpClientAsync(); }
            catch { return; }
            _ = Task.Run(() => Serve(client));
        }
    }

    /// <summary>
    /// After the 220 greeting, every command other than DATA and QUIT gets 250. DATA collects
    /// lines, headers included, up to a lone "." and queues them as one message; a line beginning
    /// with ".." is kept as it is.
    /// </summary>
    private void Serve(TcpClient client)
    {
        using var _ = client;
        using var stream = client.GetStream();
        using var reader = new StreamReader(stream, Encoding.ASCII);
        using var writer = new StreamWriter(stream, Encoding.ASCII) { AutoFlush = true, NewLine = "\r\n" };
        writer.WriteLine("220 localhost SMTP");
        string line;
        while ((line = reader.ReadLine()) != null)
        {
            var verb = line.Split(' ')[0].ToUpperInvariant();
            if (verb == "DATA")
            {
                writer.WriteLine("354 End data with <CR><LF>.<CR><LF>");
                var message = new StringBuilder();
                while ((line = reader.ReadLine()) != null && line != ".")
                    message.AppendLine(line);
                Messages.Enqueue(message.ToString());
                writer.WriteLine("250 OK");
            }
            else if (verb == "QUIT")
            {
                writer.WriteLine("221 Bye");
                return;
            }
            else
            {
                writer.WriteLine("250 OK");
            }
        }
    }

    /// <summary>
    /// Stopping ends the accept loop; connections already open are served to their end.
    /// </summary>
    public void Dispose() => _listener.Stop();
}
