/*
 * Runs the tray icon that is the program's UI. On construction it loads the icon, registers a
 * logon task for the current executable, and builds a menu whose items open the config editor or
 * tell PauseManager to pause or resume services and apps. Exit hides the icon, cancels the token
 * shared with the local API and ends the message loop; Dispose frees the tray icon and the app
 * icon. With openConfig the editor opens on the first idle tick after the loop starts.
 */
namespace SvcSentinel_UI;

using SvcSentinel.Shared;

using SvcSentinel_UI.Forms;

using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;

internal class TrayApplicationContext : ApplicationContext
{
    /// <summary>
    /// Frees the native handle that GetHicon creates.
    /// </summary>
    [DllImport("user32.dll", EntryPoint = "DestroyIcon", SetLastError = true)]
    private static extern bool DestroyIcon(IntPtr hIcon);

    private const string StartupTaskName = "SvcSentinel UI";
    private readonly NotifyIcon _trayIcon;
    private readonly CancellationTokenSource _apiCts;
    private readonly Icon _appIcon;

    public TrayApplicationContext(CancellationTokenSource apiCts, bool openConfig = false)
    {
        _apiCts = apiCts;
        _appIcon = LoadAppIcon();
        EnsureStartupTask();

        var contextMenu = new ContextMenuStrip();
        contextMenu.Items.Add("Edit Configurations", null, OnEditConfigurations);
        contextMenu.Items.Add(new ToolStripSeparator());
        contextMenu.Items.Add("Pause Monitoring For All Services", null, OnPauseAllServices);
        contextMenu.Items.Add("Resume Monitoring For All Services", null, OnResumeAllServices);
        contextMenu.Items.Add("Pause Monitoring For All Apps", null, OnPauseAllApps);
        contextMenu.Items.Add("Resume Monitoring For All Apps", null, OnResumeAllApps);
        contextMenu.Items.Add(new ToolStripSeparator());
        contextMenu.Items.Add("Exit", null, OnExit);

        _trayIcon = new NotifyIcon
        {
            Icon = _appIcon,
            ContextMenuStrip = contextMenu,
            Visible = true,
            Text = "SvcSentinel"
        };

        // Double-clicking the icon does the same as the Edit Configurations item.
        _trayIcon.DoubleClick += OnEditConfigurations;

        if (openConfig)
        {
            // Declared before it is assigned so the lambda can unsubscribe itself; the editor
            // therefore opens once, after Application.Run has started the loop.
            EventHandler? handler = null;
            handler = (_, _) =>
            {
                Application.Idle -= handler!;
                OnEditConfigurations(this, EventArgs.Empty);
            };
            Application.Idle += handler;
        }
    }

    private void OnEditConfigurations(object? sender, EventArgs e)
    {
        // Bring existing instance to front
        var existing = Application.OpenForms.OfType<ConfigEditorForm>().FirstOrDefault();
        // Only one editor is kept open; a second request brings the open one to the front.
        if (existing is not null)
        {
            existing.BringToFront();
            return;
        }

        new ConfigEditorForm().Show();
    }

    private void OnPauseAllServices(object? sender, EventArgs e)
    {
        PauseManager.PauseAllServices();
    }

    private void OnResumeAllServices(object? sender, EventArgs e)
    {
        PauseManager.ResumeAllServices();
    }

    private void OnPauseAllApps(object? sender, EventArgs e)
    {
        PauseManager.PauseAllApplications();
    }

    private void OnResumeAllApps(object? sender, EventArgs e)
    {
        PauseManager.ResumeAllApplications();
    }

    private void OnExit(object? sender, EventArgs e)
    {
        // Hidden first so the icon is removed from the notification area before the loop ends.
        _trayIcon.Visible = false;
        // Stops the web API that Program started with this token.
        _apiCts.Cancel();
        Application.Exit();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            _trayIcon.Dispose();
            _appIcon.Dispose();
        }

        base.Dispose(disposing);
    }
    private static void EnsureStartupTask()
    {
        try
        {
            // If the executable path cannot be read, no task is registered.
            string executablePath = Process.GetCurrentProcess().MainModule?.FileName ?? string.Empty;
            if (string.IsNullOrWhiteSpace(executablePath))
            {
                return;
            }

            // The task runs at every logon with highest privileges, and /f replaces any task with
            // the same name, so each start rewrites it; the escaped inner quotes keep a path with
            // spaces as one /tr argument.
            ProcessStartInfo psi = new()
            {
                FileName = "schtasks.exe",
                Arguments = $"/create /tn \"{StartupTaskName}\" /tr \"\\\"{executablePath}\\\"\" /sc onlogon /rl highest /f",
                UseShellExecute = false,
                CreateNoWindow = true,
            };

            using var process = Process.Start(psi);
            // Waits for schtasks to finish; its exit code is not checked.
            process?.WaitForExit();
        }
        catch
        {
            // Best-effort startup registration: application should continue even if registration fails.
        }
    }
    private static Icon LoadAppIcon()
    {
        try
        {
            var asm = Assembly.GetExecutingAssembly();
            // If the embedded image is not found, the stock application icon is used.
            using var stream = asm.GetManifestResourceStream("SvcSentinel_UI.SvcSentinel.png");
            if (stream is null)
            {
                return SystemIcons.Application;
            }

            using var png = new Bitmap(stream);
            // The image is scaled to 32 by 32 before it becomes an icon.
            using var resized = new Bitmap(png, new Size(32, 32));
            var hIcon = resized.GetHicon();
            // The clone is what is returned, so hIcon can be destroyed on the next line.
            var icon = (Icon)Icon.FromHandle(hIcon).Clone();
            DestroyIcon(hIcon);
            return icon;
        }
        catch
        {
            // Any failure while loading or converting falls back to the stock application icon.
            return SystemIcons.Application;
        }
    }
}
