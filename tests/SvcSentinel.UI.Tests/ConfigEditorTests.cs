/*
 * Drives the config editor form end to end on the UI thread. Each test writes a settings file (or
 * leaves it absent) through the temporary-settings fixture, opens the form with Open, and reaches
 * the form's private controls by reflection through Editor. It then asserts on control values, the
 * status label and the JSON written to disk. Dialogs the form raises are caught with
 * Ui.WithDialogs or answered with Ui.Answering, so the modal loops return. The licence test points
 * the form at a local HttpListener that records POST bodies and refuses them, so the licence
 * buttons' requests and the status label can be checked. Control names are plain strings, so
 * renaming a control in the form breaks these tests at run time, not at compile time.
 */
using System.Net;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using SOLMEVIO.Tools;
using SvcSentinel.Shared;
using SvcSentinel.Tests;
using SvcSentinel_UI.Forms;
using Xunit;

namespace SvcSentinel.UI.Tests;

/// <summary>The config editor and its dialogs, driven through their own controls and handlers.</summary>
public sealed class ConfigEditorTests : IDisposable
{
    /// <summary>
    /// One fixture per test: xUnit builds a fresh class instance for every fact, so each test gets
    /// its own paths and fake services, and Dispose releases them. WriteConfig, AddService, Root
    /// and LoadAsync all go through this instance.
    /// </summary>
    private readonly TempSettings _paths = new();

    public void Dispose() => _paths.Dispose();

    private sealed class Editor
    {
        /// <summary>
        /// Set by Open before the test body runs; every helper below reads through it.
        /// </summary>
        public ConfigEditorForm Form;

        /// <summary>
        /// Reads a private instance field of the form by its exact name. A misspelt or renamed
        /// field makes GetField return null, so the null-forgiving call throws. A field of another
        /// type fails the cast.
        /// </summary>
        public T Get<T>(string field) =>
            (T)typeof(ConfigEditorForm).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance)!.GetValue(Form);

        /// <summary>
        /// The form reports its load and save outcome in this label: a "Config not found" prefix,
        /// the config path, a "Parse error: " prefix, or a "Saved" summary.
        /// </summary>
        public string Status => Get<Label>("labelStatus").Text;

        public DataGridViewRow Row(string grid, int row) => Get<DataGridView>(grid).Rows[row];

        /// <summary>Clicks a grid cell the way the grid raises it, through its CellClick event.</summary>
        public void Click(string grid, string column, int row)
        {
            var view = Get<DataGridView>(grid);
            // Invoking the protected OnCellClick raises CellClick exactly as the grid itself
            // would, so the form's cell-click handler runs. The column name is turned into its
            // index first, because the event args carry indexes only.
            typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance)!
                .Invoke(view, [new DataGridViewCellEventArgs(view.Columns[column].Index, row)]);
        }

        /// <summary>
        /// PerformClick does nothing for a button that cannot be selected, which is why tests bring
        /// a button's tab to the front with Tab before pressing it.
        /// </summary>
        public void Press(string button) => Get<Button>(button).PerformClick();

        /// <summary>Brings a tab to the front, so that its buttons can be pressed.</summary>
        public void Tab(string page)
        {
            Get<TabControl>("tabControl").SelectedTab = Get<TabPage>(page);
            // Pumping lets the tab switch's layout and visibility messages run before a button on
            // the page is pressed.
            Ui.Pump();
        }

        /// <summary>
        /// Reads the file back from disk and returns only the SvcSentinel_Settings section, so
        /// assertions see what Save wrote rather than what the controls hold.
        /// </summary>
        public JObject Saved() => (JObject)JObject.Parse(File.ReadAllText(Settings.ConfigFilePath))["SvcSentinel_Settings"];
    }

    /// <summary>
    /// Whatever the config file holds when the form is created is what it shows, so tests write the
    /// file before calling Open. Show plus Pump let the form's load-time work finish before the
    /// test body runs. The finally disposes the form even when an assertion throws, so a failing
    /// test leaves no window open.
    /// </summary>
    private static void Open(Action<Editor> test) => Ui.Run(() =>
    {
        var form = new ConfigEditorForm();
        try
        {
            form.Show();
            Ui.Pump();
            test(new Editor { Form = form });
        }
        finally { form.Dispose(); }
    });

    /// <summary>Types a path into Mono's open-file dialog and opens it.</summary>
    private static void ChooseFile(Form dialog, string path)
    {
        // Picks the first editable (DropDown style) combo box in the dialog as the path box;
        // setting its text and pressing Open commits that path.
        Ui.Descendants(dialog).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
        Ui.ButtonOf(dialog, "Open").PerformClick();
    }

    /// <summary>
    /// Writes a root with an unrelated "Other" key beside the settings section, and tests rely on
    /// several of its quirks. The first service has a legacy time-of-day restart time and a
    /// last-restart timestamp. The second has a 7-field cron and no other flags. The recipient list
    /// has one blank entry. The password carries leading and trailing spaces.
    /// </summary>
    private void WriteFullConfig() => File.WriteAllText(Settings.ConfigFilePath, new JObject
    {
        ["Other"] = new JObject { ["Keep"] = true },
        ["SvcSentinel_Settings"] = JObject.FromObject(new
        {
            LicenseKey = "KEY-1",
            LicenseEmail = "me@example.test",
            Infrastructure = new { SvcSentinel_IP = "127.0.0.2", SvcSentinel_Port = 50001, SvsSentinelInterface_IP = "127.0.0.3", SvsSentinelInterface_Port = 50002 },
            SmtpSettings = new { Enabled = true, SmtpServer = "mail.example.test", SmtpPort = 25, UseSsl = false, Username = "u", Password = " p ", FromAddress = "from@example.test", FromDisplayName = "Sentinel", ToAddresses = new[] { "a@example.test", " " } },
            MonitoredServices = new object[]
            {
                new { Name = "Spooler", DisplayName = "Print Spooler", MonitoringActive = false, NotifyOnRestart = true, CheckInterval_sec = 60, AutoRestart = true, RestartTime = "03:30", LastAutoRestart = "2026-12-01T03:30:05" },
                new { Name = "W3SVC", DisplayName = "Web", RestartTime = "0 0 4 ? * 2-6 *" }
            },
            MonitoredApplications = new[] { new { Name = "agent", Path = "/opt/agent/agent", NotifyOnStop = true, CheckInterval_sec = 45 } }
        })
    }.ToString());

    [Fact]
    public void Open_ShowsDefaultsWithoutAFile_FillsEveryTabFromOne_AndReportsAParseError()
    {
        Open(e =>
        {
            // With no file, the form shows its built-in defaults; the values below are what a
            // maintainer changing the defaults must update.
            Assert.StartsWith("Config not found", e.Status);
            Assert.Equal("127.0.0.1", e.Get<TextBox>("textBoxSvcIp").Text);
            Assert.Equal(56003, e.Get<NumericUpDown>("numericSvcPort").Value);
            Assert.Equal(56004, e.Get<NumericUpDown>("numericIfacePort").Value);
            Assert.Equal(587, e.Get<NumericUpDown>("numericSmtpPort").Value);
            Assert.True(e.Get<CheckBox>("checkBoxUseSsl").Checked);
            Assert.Equal(0, e.Get<DataGridView>("gridServices").Rows.Count);
        });

        // Each Open builds a new form, so this second open reads the file just written.
        WriteFullConfig();
        Open(e =>
        {
            Assert.Equal(Settings.ConfigFilePath, e.Status);
            Assert.Equal("KEY-1", e.Get<TextBox>("textBoxLicenseKey").Text);
            Assert.Equal("127.0.0.3", e.Get<TextBox>("textBoxIfaceIp").Text);
            Assert.Equal(50001, e.Get<NumericUpDown>("numericSvcPort").Value);
            Assert.Equal("mail.example.test", e.Get<TextBox>("textBoxSmtpServer").Text);
            Assert.False(e.Get<CheckBox>("checkBoxUseSsl").Checked);
            // One row: the blank second address in the file is not loaded as a recipient.
            Assert.Equal(1, e.Get<DataGridView>("gridRecipients").Rows.Count);

            var spooler = e.Row("gridServices", 0);
            // The stored last-restart timestamp is shown to the minute, with seconds dropped.
            Assert.Equal(new object[] { "Print Spooler", "Spooler", false, true, 60, true, "2026-12-01 03:30" },
                new[] { "colSvcDisplayName", "colSvcName", "colSvcActive", "colSvcNotify", "colSvcInterval", "colSvcAutoRestart", "colSvcLastRestart" }.Select(c => spooler.Cells[c].Value));
            // A legacy time of day loads as a daily cron, shown through the built-in translator.
            Assert.Equal("30 3 * * *", spooler.Cells["colSvcRestartTime"].Tag);
            // Tag keeps the raw cron and Value shows its translation. The format is chosen by
            // field count: the 5-field cron is translated as Hangfire5, and the second row's
            // 7-field cron as Quartz7.
            Assert.Equal(new CronTranslator().Translate("30 3 * * *", CronExpressionFormat.Hangfire5), spooler.Cells["colSvcRestartTime"].Value);
            Assert.Equal(new CronTranslator().Translate("0 0 4 ? * 2-6 *", CronExpressionFormat.Quartz7), e.Row("gridServices", 1).Cells["colSvcRestartTime"].Value);
            // The application has no MonitoringActive key in the file yet shows as active, so a
            // missing flag loads as true.
            Assert.Equal(new object[] { "agent", true, true, 45, "/opt/agent/agent" },
                new[] { "colAppName", "colAppActive", "colAppNotify", "colAppInterval", "colAppPath" }.Select(c => e.Row("gridApps", 0).Cells[c].Value));
            // Save stays hidden after loading: filling the controls from the file does not count
            // as a change.
            Assert.False(e.Get<Button>("buttonSave").Visible);
        });

        File.WriteAllText(Settings.ConfigFilePath, "{ not json");
        // Unparsable JSON still opens the form, with the error reported in the status label.
        Open(e => Assert.StartsWith("Parse error: ", e.Status));
    }

    [Fact]
    public async Task Save_WritesTheSectionKeepingOtherKeysAndLastAutoRestart_AndTheServicePicksItUp()
    {
        WriteFullConfig();
        Open(e =>
        {
            // The padded address is saved trimmed, as asserted after the form closes.
            e.Get<TextBox>("textBoxSvcIp").Text = " 10.0.0.5 ";
            e.Get<TextBox>("textBoxLicenseKey").Text = "KEY-2";
            // Any edit marks the form dirty and reveals Save.
            Assert.True(e.Get<Button>("buttonSave").Visible);
            e.Tab("tabPageApplications");
            e.Press("buttonAddApp");
            // Only the path of the new application is filled in; its name is derived from the file
            // name without its extension, which yields "collector".
            e.Row("gridApps", 1).Cells["colAppPath"].Value = "/usr/local/bin/collector";
            e.Tab("tabPageEmail");
            // Adds an empty recipient row, which Save drops; only the one non-blank address from
            // the file is written.
            e.Press("buttonAddRecipient");

            e.Press("buttonSave");

            // Two services come from the file; the two applications are the loaded one plus the
            // added one.
            Assert.Equal("Saved — 2 service(s), 2 application(s)", e.Status);
            Assert.False(e.Get<Button>("buttonSave").Visible);
        });

        var root = JObject.Parse(File.ReadAllText(Settings.ConfigFilePath));
        Assert.True(root["Other"]!.Value<bool>("Keep"));
        var saved = (JObject)root["SvcSentinel_Settings"];
        Assert.Equal("10.0.0.5", saved["Infrastructure"]!.Value<string>("SvcSentinel_IP"));
        // Unlike the address, the password is written back with its spaces intact.
        Assert.Equal(" p ", saved["SmtpSettings"]!.Value<string>("Password"));
        Assert.Equal(new[] { "a@example.test" }, saved["SmtpSettings"]!["ToAddresses"]!.Values<string>());
        // The legacy time of day from the file is saved in its converted 5-field cron form.
        Assert.Equal("30 3 * * *", saved["MonitoredServices"]![0]!.Value<string>("RestartTime"));
        // The last-restart timestamp is not editable in the grid but survives the save. A service
        // that had none in the file gets an explicit null.
        Assert.Equal(new DateTime(2026, 12, 1, 3, 30, 5), saved["MonitoredServices"]![0]!.Value<DateTime>("LastAutoRestart"));
        Assert.Equal(JTokenType.Null, saved["MonitoredServices"]![1]!["LastAutoRestart"]!.Type);
        Assert.Equal("collector", saved["MonitoredApplications"]![1]!.Value<string>("Name"));

        // The service loads the section from the same file.
        await _paths.LoadAsync();
        Assert.Equal("KEY-2", Settings.LicenseKey);
        Assert.Equal("10.0.0.5", Settings.Infrastructure.SvcSentinel_IP);
        Assert.Equal(new[] { "agent", "collector" }, Settings.MonitoredApplications.Select(a => a.Name));
    }

    [Fact]
    public void ServicesGrid_AddBrowseThePickerPauseAndDelete_NamesOnlyFromThePicker()
    {
        // Registers fake services with a status; these are what the service picker lists.
        _paths.AddService("Spooler", "Stopped");
        _paths.AddService("W3SVC", "Running");
        Open(e =>
        {
            e.Tab("tabPageServices");
            e.Press("buttonAddService");
            var grid = e.Get<DataGridView>("gridServices");
            // The name cell refuses editing while the interval cell accepts it, so a service name
            // can only come from the picker.
            grid.CurrentCell = e.Row("gridServices", 0).Cells["colSvcName"];
            Assert.False(grid.BeginEdit(false));
            grid.CurrentCell = e.Row("gridServices", 0).Cells["colSvcInterval"];
            Assert.True(grid.BeginEdit(false));
            // Closes the interval editor before the browse click, so no edit is pending while the
            // picker is open.
            grid.EndEdit();

            // Cancelling the picker leaves the name as an empty string, not null.
            Ui.WithDialogs(dialog => dialog.DialogResult = DialogResult.Cancel, () => e.Click("gridServices", "colSvcBrowse", 0));
            Assert.Equal("", e.Row("gridServices", 0).Cells["colSvcName"].Value);

            Ui.WithDialogs(dialog =>
            {
                var picker = Assert.IsType<ServicePickerForm>(dialog);
                // The filter text "spool" narrows the list to a single item. SubItems[1] is the
                // service-name column.
                Ui.Descendants(picker).OfType<TextBox>().Single().Text = "spool";
                var list = Ui.Descendants(picker).OfType<ListView>().Single();
                Assert.Equal("Spooler", Assert.Single(list.Items.Cast<ListViewItem>()).SubItems[1].Text);
                list.Items[0].Selected = true;
                Ui.ButtonOf(picker, "Select").PerformClick();
            }, () => e.Click("gridServices", "colSvcBrowse", 0));
            // The display name is copied from the picker's selection along with the service name.
            Assert.Equal("Spooler display", e.Row("gridServices", 0).Cells["colSvcDisplayName"].Value);
            Assert.Equal("Spooler", e.Row("gridServices", 0).Cells["colSvcName"].Value);

            // Pausing takes effect at once, without a save.
            e.Click("gridServices", "colSvcPause", 0);
            Assert.True(PauseManager.IsServicePaused("Spooler"));
            // The button text flips to "Resume" while paused, and back on the second click.
            Assert.Equal("Resume", e.Row("gridServices", 0).Cells["colSvcPause"].Value);
            e.Click("gridServices", "colSvcPause", 0);
            Assert.False(PauseManager.IsServicePaused("Spooler"));

            // Deleting removes the row directly; no confirmation dialog is involved.
            e.Click("gridServices", "colSvcDelete", 0);
            Assert.Equal(0, grid.Rows.Count);
        });
    }

    [Fact]
    public void ServicePicker_FiltersSortsWithAnArrowAndCommitsOnDoubleClick()
    {
        foreach (var (name, status) in new[] { ("Alpha", "Running"), ("Beta", "Stopped"), ("Gamma", "Running") })
            _paths.AddService(name, status);
        Ui.Run(() =>
        {
            // The constructor argument preselects that service, as the Tag of the selected item
            // shows below.
            using var picker = new ServicePickerForm("Beta");
            picker.Show();
            var list = Ui.Descendants(picker).OfType<ListView>().Single();
            // Names come from the second column; each item's Tag holds its service name.
            string[] Names() => list.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text).ToArray();
            // Invoking the protected OnColumnClick raises ColumnClick just as a header click
            // would.
            void SortBy(int column) => typeof(ListView).GetMethod("OnColumnClick", BindingFlags.NonPublic | BindingFlags.Instance)!
                .Invoke(list, [new ColumnClickEventArgs(column)]);

            // The list opens sorted by display name ascending, marked by ▲ on that header.
            Assert.Equal(new[] { "Alpha", "Beta", "Gamma" }, Names());
            Assert.Equal("Beta", list.SelectedItems[0].Tag);
            Assert.Equal("Display Name ▲", list.Columns[0].Text);
            // Alpha is selected before the re-sort. After the order flips it is last, yet it is
            // still the single selected item, so the selection follows the item rather than its
            // index.
            list.Items[0].Selected = true;
            SortBy(0);
            Assert.Equal(new[] { "Gamma", "Beta", "Alpha" }, Names());
            Assert.Equal("Alpha", Assert.Single(list.SelectedItems.Cast<ListViewItem>()).Tag);
            Assert.Equal("Display Name ▼", list.Columns[0].Text);
            // Clicking another column clears the arrow from the old header and starts ascending on
            // the new one. Sorting by status puts the only "Stopped" service, Beta, after the
            // "Running" ones.
            SortBy(2);
            Assert.Equal(new[] { "Display Name", "Service Name", "Status ▲" }, list.Columns.Cast<ColumnHeader>().Select(c => c.Text));
            Assert.Equal("Beta", Names().Last());

            // A whitespace-only filter shows every service.
            Ui.Descendants(picker).OfType<TextBox>().Single().Text = "  ";
            Assert.Equal(3, Names().Length);
            // Upper-case "GAM" still matches Gamma, so the filter ignores case.
            Ui.Descendants(picker).OfType<TextBox>().Single().Text = "GAM";
            Assert.Equal(new[] { "Gamma" }, Names());

            // Select with no item selected leaves DialogResult at None, so the dialog stays open.
            Ui.ButtonOf(picker, "Select").PerformClick();
            Assert.Equal(DialogResult.None, picker.DialogResult);
            list.Items[0].Selected = true;
            // Raising DoubleClick on the list commits the selected item just as Select does.
            typeof(Control).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)!.Invoke(list, [EventArgs.Empty]);
            Assert.Equal(DialogResult.OK, picker.DialogResult);
            Assert.Equal("Gamma", picker.SelectedServiceName);
            Assert.Equal("Gamma display", picker.SelectedDisplayName);
        });
    }

    [Fact]
    public void RestartTime_OpensTheScheduleDialog_OkStoresClearEmptiesCancelLeaves()
    {
        WriteFullConfig();
        Open(e =>
        {
            e.Tab("tabPageServices");
            var cell = e.Row("gridServices", 1).Cells["colSvcRestartTime"];
            var autoRestart = e.Row("gridServices", 1).Cells["colSvcAutoRestart"];
            // Clicks the restart-time cell of the given row (row 1, the 7-field cron, by default)
            // and hands the dialog, checked to be the schedule form, to the action.
            void Schedule(Action<CronScheduleForm> act, int row = 1) => Ui.WithDialogs(d => act(Assert.IsType<CronScheduleForm>(d)), () => e.Click("gridServices", "colSvcRestartTime", row));

            // The legacy "03:30" row opens on its 5-field cron, with no error box first; the
            // control's day tab writes "every day" as "?".
            Schedule(dialog =>
            {
                Assert.Equal("30 3 ? * *", Ui.Descendants(dialog).OfType<CronExpressionControl>().Single().GetExpression());
                Ui.ButtonOf(dialog, "Cancel").PerformClick();
            }, 0);

            Schedule(dialog =>
            {
                var cron = Ui.Descendants(dialog).OfType<CronExpressionControl>().Single();
                Assert.Equal("0 0 4 ? * 2-6 *", cron.GetExpression());
                // Sets a last-day-of-month Quartz expression in the dialog's control, then commits
                // it with OK.
                cron.SetExpression("0 15 2 L * ? *");
                Ui.ButtonOf(dialog, "OK").PerformClick();
            });
            // OK stores the raw expression in Tag and its Quartz7 translation in Value.
            Assert.Equal("0 15 2 L * ? *", cell.Tag);
            Assert.Equal(new CronTranslator().Translate("0 15 2 L * ? *", CronExpressionFormat.Quartz7), cell.Value);
            // Storing a schedule leaves AutoRestart on.
            Assert.Equal(true, autoRestart.Value);

            // Cancel keeps the previous expression.
            Schedule(dialog => Ui.ButtonOf(dialog, "Cancel").PerformClick());
            Assert.Equal("0 15 2 L * ? *", cell.Tag);

            // Clear empties both Tag and Value and also switches AutoRestart off.
            Schedule(dialog => Ui.ButtonOf(dialog, "Clear").PerformClick());
            Assert.Equal("", cell.Tag);
            Assert.Equal("", cell.Value);
            Assert.Equal(false, autoRestart.Value);
        });
    }

    [Fact]
    public void AppsGrid_AddBrowsePauseAndDelete()
    {
        var program = Path.Combine(_paths.Root, "collector.exe");
        File.WriteAllText(program, "");
        Open(e =>
        {
            e.Tab("tabPageApplications");
            e.Press("buttonAddApp");
            // Choosing the file fills Path with the full path and Name with the file name minus
            // its extension.
            Ui.WithDialogs(dialog => ChooseFile(dialog, program), () => e.Click("gridApps", "colAppBrowse", 0));
            Assert.Equal(program, e.Row("gridApps", 0).Cells["colAppPath"].Value);
            Assert.Equal("collector", e.Row("gridApps", 0).Cells["colAppName"].Value);

            // Pausing is keyed by the application name and takes effect at once.
            e.Click("gridApps", "colAppPause", 0);
            Assert.True(PauseManager.IsApplicationPaused("collector"));
            e.Click("gridApps", "colAppPause", 0);
            Assert.False(PauseManager.IsApplicationPaused("collector"));

            e.Click("gridApps", "colAppDelete", 0);
            Assert.Equal(0, e.Get<DataGridView>("gridApps").Rows.Count);
        });
    }

    [Fact]
    public void TestEmail_RefusesThreeWays_AndSendsToTheServer()
    {
        // A local SMTP sink on its own port receives the test message, so Has can check the
        // subject after the send.
        using var smtp = new SmtpSink();
        Open(e =>
        {
            e.Tab("tabPageEmail");
            // Presses Test Email, answers each message box with OK, and returns the boxes as
            // "caption: text" strings; expected is how many boxes to wait for.
            List<string> Send(int expected = 1) => Ui.Answering(DialogResult.OK, () => e.Press("buttonTestEmail"), expected);

            // The checks run in order: notifications disabled, then missing server or sender, then
            // no recipients. Each case is fixed in turn to reach the next.
            Assert.Equal(new[] { "Test Email: Email notifications are disabled. Enable them first." }, Send());
            e.Get<CheckBox>("checkBoxEmailEnabled").Checked = true;
            Assert.Equal(new[] { "Test Email: SMTP Server and From Address are required." }, Send());
            e.Get<TextBox>("textBoxSmtpServer").Text = "127.0.0.1";
            e.Get<NumericUpDown>("numericSmtpPort").Value = smtp.Port;
            e.Get<CheckBox>("checkBoxUseSsl").Checked = false;
            e.Get<TextBox>("textBoxFromAddress").Text = "from@example.test";
            e.Press("buttonAddRecipient");
            // A blank recipient row counts as no recipient.
            Assert.Equal(new[] { "Test Email: Add at least one recipient before testing." }, Send());

            e.Row("gridRecipients", 0).Cells["colEmailAddress"].Value = "ops@example.test";
            Assert.Equal(new[] { "Test Email: Test email sent successfully." }, Send());
            Assert.True(smtp.Has("SvcSentinel — Test Email"));

            e.Click("gridRecipients", "colEmailDelete", 0);
            Assert.Equal(0, e.Get<DataGridView>("gridRecipients").Rows.Count);
        });
    }

    [Fact]
    public void Licence_ShowsTheServicesStatePostsItsActionsAndShowsTheRefusals()
    {
        var licence = Path.Combine(_paths.Root, "site.lic");
        // The licence file is itself JSON. The import POST carries it as a JSON string, hence the
        // escaped quotes in the expected body below.
        File.WriteAllText(licence, "{\"token\":\"a.b.c\"}");
        using var service = new LicenceServiceListener();
        // Nothing answers on the saved address at first.
        _paths.WriteConfig(new { Infrastructure = new { SvcSentinel_IP = "127.0.0.1", SvcSentinel_Port = TempSettings.FreePort() } });
        Open(e =>
        {
            var status = e.Get<Label>("labelLicenseStatus");
            // The status is fetched without blocking the form, so the test pumps messages until
            // the label changes.
            Assert.True(Ui.PumpUntil(() => status.Text == "Status: could not reach the SvcSentinel service"));
            Assert.False(e.Get<Button>("buttonBuyLicense").Visible);

            // An empty key is refused in the form itself, and nothing reaches the listener.
            Assert.Equal(new[] { "Activate License: Enter a license key first." }, Ui.Answering(DialogResult.OK, () => e.Press("buttonActivateLicense"), 1));
            Assert.Empty(service.Posts);

            // Changing the port in the form redirects the next requests, so the licence buttons
            // use the current control values, not the saved file.
            e.Get<NumericUpDown>("numericSvcPort").Value = service.Port;
            e.Get<TextBox>("textBoxLicenseKey").Text = "KEY-9";
            e.Get<TextBox>("textBoxLicenseEmail").Text = "me@example.test";
            // The listener's 400 reply with an "error" field shows up in the message box as
            // "refused" plus the request path.
            Assert.Equal(new[] { "Activation failed: refused /api/license/activate" }, Ui.Answering(DialogResult.OK, () => e.Press("buttonActivateLicense"), 1));
            Assert.Equal(new[] { "Could not start trial: refused /api/license/trial" }, Ui.Answering(DialogResult.OK, () => e.Press("buttonStartTrial"), 1));
            var said = new List<string>();
            // Import first opens a file dialog and then a message box. The handler tells them
            // apart by whether the dialog contains a combo box.
            Ui.WithDialogs(dialog =>
            {
                if (!Ui.Descendants(dialog).OfType<ComboBox>().Any())
                {
                    said.Add(dialog.Text);
                    dialog.DialogResult = DialogResult.OK;
                    return;
                }
                ChooseFile(dialog, licence);
            }, () =>
            {
                e.Press("buttonImportLicense");
                // The import result arrives after the press returns, so the test pumps until its
                // message box has appeared.
                Ui.PumpUntil(() => said.Count == 1);
            });
            // A dialog's Text is its caption only, so just "Import failed" is recorded.
            Assert.Equal(new[] { "Import failed" }, said);

            // The bodies are recorded in press order and use camelCase keys.
            Assert.Equal(new[]
            {
                "/api/license/activate {\"licenseKey\":\"KEY-9\",\"email\":\"me@example.test\"}",
                "/api/license/trial {\"email\":\"me@example.test\"}",
                "/api/license/import {\"content\":\"{\\\"token\\\":\\\"a.b.c\\\"}\"}"
            }, service.Posts);
            // Once the port points at the listener, the status refreshes from its GET answer. That
            // answer carries a purchase link, and the Buy button appears.
            Assert.True(Ui.PumpUntil(() => status.Text == "Status: Not licensed - start a trial"));
            Assert.True(e.Get<Button>("buttonBuyLicense").Visible);
        });
    }

    [Fact]
    public void Closing_WithUnsavedChanges_AsksThenCancelKeepsNoDiscardsYesSaves()
    {
        WriteFullConfig();
        Open(e =>
        {
            e.Get<TextBox>("textBoxSvcIp").Text = "10.9.9.9";
            // Cancel on the prompt aborts the close and leaves the form shown.
            Assert.Equal(new[] { "Unsaved Changes: You have unsaved changes. Save before closing?" }, Ui.Answering(DialogResult.Cancel, e.Form.Close, 1));
            Assert.True(e.Form.Visible);

            // No closes without saving, so the file still holds the address written by
            // WriteFullConfig.
            Ui.Answering(DialogResult.No, e.Form.Close, 1);
            Assert.False(e.Form.Visible);
            Assert.Equal("127.0.0.2", e.Saved()["Infrastructure"]!.Value<string>("SvcSentinel_IP"));
        });
        Open(e =>
        {
            e.Get<TextBox>("textBoxSvcIp").Text = "10.9.9.9";
            // Yes saves before closing, so the edited address reaches the file.
            Ui.Answering(DialogResult.Yes, e.Form.Close, 1);
            Assert.False(e.Form.Visible);
            Assert.Equal("10.9.9.9", e.Saved()["Infrastructure"]!.Value<string>("SvcSentinel_IP"));
        });
    }

    /// <summary>
    /// Answers on 127.0.0.1 as the service's licence API does with the refusing licensing
    /// stand-in, and keeps each POST it is sent.
    /// </summary>
    private sealed class LicenceServiceListener : IDisposable
    {
        private readonly HttpListener _listener = new();
        /// <summary>
        /// A port free when the listener is built; the form is pointed at it by setting the
        /// service-port control.
        /// </summary>
        public int Port { get; } = TempSettings.FreePort();
        /// <summary>
        /// Filled from the background loop and read by the test thread, so additions are made under
        /// a lock on the list.
        /// </summary>
        public List<string> Posts { get; } = [];

        public LicenceServiceListener()
        {
            _listener.Prefixes.Add($"http://127.0.0.1:{Port}/");
            _listener.Start();
            // The accept loop runs on a pool task. Once Dispose closes the listener,
            // GetContextAsync throws and the catch ends the loop.
            _ = Task.Run(async () =>
            {
                while (_listener.IsListening)
                {
                    HttpListenerContext context;
                    try { context = await _listener.GetContextAsync(); }
                    catch { return; }
                    var path = context.Request.Url!.AbsolutePath;
                    string answer;
                    // Every POST is recorded as path plus body and refused with status 400 and an
                    // error naming the path. Any other method gets a not-allowed licence status.
                    if (context.Request.HttpMethod == "POST")
                    {
                        using (var reader = new StreamReader(context.Request.InputStream))
                            lock (Posts) Posts.Add(path + " " + reader.ReadToEnd());
                        context.Response.StatusCode = 400;
                        answer = new JObject { ["error"] = "refused " + path }.ToString();
                    }
                    else
                        answer = new JObject { ["allowed"] = false, ["message"] = "Not licensed - start a trial", ["purchaseUrl"] = "https://vendor.example/buy" }.ToString();
                    var bytes = Encoding.UTF8.GetBytes(answer);
                    context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                    // Closing the response sends it; without this the form's request would not
                    // complete.
                    context.Response.Close();
                }
            });
        }

        public void Dispose() => _listener.Close();
    }
}
