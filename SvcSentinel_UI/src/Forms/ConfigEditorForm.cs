/*
 * Loads a JSON settings file into a tabbed Windows Forms editor and writes it back on Save. The
 * user can change infrastructure addresses, license details, monitored services and applications,
 * and SMTP notification settings. On load, data flows from the file into _json and from there into
 * PopulateForm and the Fill*Grid methods. On save, it flows from the fields and grids through the
 * *ToJArray builders into _json and then to the file. Any edit after loading sets _isDirty through
 * the handlers hooked in WireChangeEvents, which shows Save and makes closing ask first. Pausing
 * and license actions do not wait for Save: pause state goes straight to PauseManager, and license
 * calls go over HTTP to the service address currently typed on the Infrastructure tab.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SOLMEVIO.Tools;
using SvcSentinel.Shared;

namespace SvcSentinel_UI.Forms
{
    internal class ConfigEditorForm : Form
    {
        /// <summary>
        /// Shared by every instance of the form for license status and license POST calls. A
        /// request that runs longer than 60 seconds fails and lands in the callers' catch blocks.
        /// </summary>
        private static readonly HttpClient _licenseHttp = new HttpClient { Timeout = TimeSpan.FromSeconds(60) };

        /// <summary>
        /// Root object of the whole parsed file, or null when the file was missing or failed to
        /// parse. Save replaces only its "SvcSentinel_Settings" key, so other top-level keys read
        /// from disk are written back unchanged.
        /// </summary>
        private JObject _json;
        /// <summary>
        /// Set by any user edit after loading and cleared only by a successful save. OnFormClosing
        /// reads it to decide whether to prompt.
        /// </summary>
        private bool _isDirty;
        /// <summary>
        /// Purchase link from the last license status reply. It is empty until a reply arrives, or
        /// when the reply carries none.
        /// </summary>
        private string _purchaseUrl = string.Empty;

        private IContainer components;
        private Panel panelBottom;
        private Label labelStatus;
        private Label labelVersion;
        private Button buttonSave;
        private Button buttonClose;
        private TabControl tabControl;
        private TabPage tabPageInfrastructure;
        private Label labelSvcTitle;
        private Label labelSvcIp;
        private TextBox textBoxSvcIp;
        private Label labelSvcPort;
        private NumericUpDown numericSvcPort;
        private Label labelIfaceTitle;
        private Label labelIfaceIp;
        private TextBox textBoxIfaceIp;
        private Label labelIfacePort;
        private NumericUpDown numericIfacePort;
        private Label labelLicenseTitle;
        private Label labelLicenseKey;
        private TextBox textBoxLicenseKey;
        private Label labelLicenseEmail;
        private TextBox textBoxLicenseEmail;
        private Label labelLicenseStatus;
        private Button buttonActivateLicense;
        private Button buttonStartTrial;
        private Button buttonImportLicense;
        private Button buttonBuyLicense;
        private TabPage tabPageServices;
        private Button buttonAddService;
        private DataGridView gridServices;
        private DataGridViewTextBoxColumn colSvcDisplayName;
        private DataGridViewTextBoxColumn colSvcName;
        private DataGridViewCheckBoxColumn colSvcActive;
        private DataGridViewTextBoxColumn colSvcInterval;
        private DataGridViewCheckBoxColumn colSvcAutoRestart;
        private DataGridViewTextBoxColumn colSvcRestartTime;
        private DataGridViewTextBoxColumn colSvcLastRestart;
        private DataGridViewButtonColumn colSvcBrowse;
        private DataGridViewButtonColumn colSvcPause;
        private DataGridViewButtonColumn colSvcDelete;
        private TabPage tabPageApplications;
        private Button buttonAddApp;
        private DataGridView gridApps;
        private DataGridViewTextBoxColumn colAppName;
        private DataGridViewCheckBoxColumn colAppActive;
        private DataGridViewTextBoxColumn colAppInterval;
        private DataGridViewTextBoxColumn colAppPath;
        private DataGridViewButtonColumn colAppBrowse;
        private DataGridViewButtonColumn colAppPause;
        private DataGridViewButtonColumn colAppDelete;
        private DataGridViewCheckBoxColumn colSvcNotify;
        private DataGridViewCheckBoxColumn colAppNotify;
        private TabPage tabPageEmail;
        private CheckBox checkBoxEmailEnabled;
        private Label labelSmtpServer;
        private TextBox textBoxSmtpServer;
        private Label labelSmtpPort;
        private NumericUpDown numericSmtpPort;
        private CheckBox checkBoxUseSsl;
        private Label labelSmtpUser;
        private TextBox textBoxSmtpUser;
        private Label labelSmtpPassword;
        private TextBox textBoxSmtpPassword;
        private Label labelFromAddress;
        private TextBox textBoxFromAddress;
        private Label labelFromName;
        private TextBox textBoxFromName;
        private Button buttonTestEmail;
        private Label labelRecipientsTitle;
        private Button buttonAddRecipient;
        private DataGridView gridRecipients;
        private DataGridViewTextBoxColumn colEmailAddress;
        private DataGridViewButtonColumn colEmailDelete;

        public ConfigEditorForm()
        {
            ScreenFit.Init(this, false);
            InitializeComponent();
            labelVersion.Text = "Svc " + GetExeVersion("SvcSentinel.exe") + " · UI " + GetExeVersion("SvcSentinel_UI.exe");
            // Config is loaded before the change handlers are attached, so filling the controls
            // from the file does not mark the form dirty. Swapping these two calls would show Save
            // and trigger the unsaved-changes prompt right after opening.
            LoadConfig();
            WireChangeEvents();
        }

        private string ServiceBaseUrl => $"http://{textBoxSvcIp.Text.Trim()}:{(int)numericSvcPort.Value}";

        /// <summary>
        /// Save is shown only once something has changed; OnSaveClick hides it again on success.
        /// </summary>
        private void MarkDirty()
        {
            _isDirty = true;
            buttonSave.Visible = true;
        }

        private void WireChangeEvents()
        {
            textBoxLicenseKey.TextChanged += (_, _) => MarkDirty();
            textBoxLicenseEmail.TextChanged += (_, _) => MarkDirty();
            textBoxSvcIp.TextChanged += (_, _) => MarkDirty();
            numericSvcPort.ValueChanged += (_, _) => MarkDirty();
            textBoxIfaceIp.TextChanged += (_, _) => MarkDirty();
            numericIfacePort.ValueChanged += (_, _) => MarkDirty();
            // The Pause buttons' text follows PauseManager, which is not part of Save.
            gridServices.CellValueChanged += (_, e) => { if (e.ColumnIndex != colSvcPause.Index) MarkDirty(); };
            gridApps.CellValueChanged += (_, e) => { if (e.ColumnIndex != colAppPause.Index) MarkDirty(); };
            checkBoxEmailEnabled.CheckedChanged += (_, _) => MarkDirty();
            textBoxSmtpServer.TextChanged += (_, _) => MarkDirty();
            numericSmtpPort.ValueChanged += (_, _) => MarkDirty();
            checkBoxUseSsl.CheckedChanged += (_, _) => MarkDirty();
            textBoxSmtpUser.TextChanged += (_, _) => MarkDirty();
            textBoxSmtpPassword.TextChanged += (_, _) => MarkDirty();
            textBoxFromAddress.TextChanged += (_, _) => MarkDirty();
            textBoxFromName.TextChanged += (_, _) => MarkDirty();
            // Adding or removing rows is marked dirty separately, by the Add and Remove handlers.
            gridRecipients.CellValueChanged += (_, _) => MarkDirty();
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Yes saves and then closes only if the save cleared the flag. No closes and drops the
            // edits. Cancel keeps the form open.
            if (_isDirty)
            {
                DialogResult answer = MessageBox.Show("You have unsaved changes. Save before closing?", "Unsaved Changes", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);
                if (answer == DialogResult.Cancel)
                {
                    e.Cancel = true;
                }
                else if (answer == DialogResult.Yes)
                {
                    OnSaveClick(this, EventArgs.Empty);
                    // A failed save leaves _isDirty set, because OnSaveClick's catch does not
                    // clear it. The close is therefore cancelled and the user stays on the form
                    // with the error shown.
                    if (_isDirty)
                        e.Cancel = true;
                }
            }
            base.OnFormClosing(e);
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // The status request is started without awaiting, so the form is already visible and
            // usable while it runs. RefreshLicenseStatusAsync catches its own failures, so the
            // discarded task carries no exception.
            _ = RefreshLicenseStatusAsync();
        }

        private void LoadConfig()
        {
            // A missing file is not an error: the controls get the defaults from
            // PopulateForm(null), and _json stays null until Save creates it.
            if (!File.Exists(SvcSentinel.Settings.ConfigFilePath))
            {
                SetStatus("Config not found — a new file will be created on Save:  " + SvcSentinel.Settings.ConfigFilePath, false);
                PopulateForm(null);
                return;
            }
            try
            {
                // JObject.Parse fails on invalid JSON or on a root that isn't an object. Either
                // way _json stays null, PopulateForm is skipped and the controls keep the values
                // set in InitializeComponent.
                _json = JObject.Parse(File.ReadAllText(SvcSentinel.Settings.ConfigFilePath));
                // A missing or non-object "SvcSentinel_Settings" section yields null here, which
                // PopulateForm treats the same as a missing file.
                PopulateForm(_json["SvcSentinel_Settings"] as JObject);
                SetStatus(SvcSentinel.Settings.ConfigFilePath, false);
            }
            catch (Exception ex)
            {
                // Also reached when PopulateForm throws part-way. Examples are a port or interval
                // that is not a number, or a port outside the 1–65535 range of its NumericUpDown.
                // Fields set before the failing one keep their loaded values.
                SetStatus("Parse error: " + ex.Message, true);
            }
        }

        private void PopulateForm(JObject cfg)
        {
            textBoxLicenseKey.Text = cfg?["LicenseKey"]?.ToString() ?? string.Empty;
            textBoxLicenseEmail.Text = cfg?["LicenseEmail"]?.ToString() ?? string.Empty;

            JObject infra = cfg?["Infrastructure"] as JObject;
            textBoxSvcIp.Text = infra?["SvcSentinel_IP"]?.ToString() ?? "127.0.0.1";
            numericSvcPort.Value = infra?["SvcSentinel_Port"]?.ToObject<int>() ?? 56003;
            textBoxIfaceIp.Text = infra?["SvsSentinelInterface_IP"]?.ToString() ?? "127.0.0.1";
            numericIfacePort.Value = infra?["SvsSentinelInterface_Port"]?.ToObject<int>() ?? 56004;

            FillServicesGrid(cfg?["MonitoredServices"] as JArray);
            FillAppsGrid(cfg?["MonitoredApplications"] as JArray);

            JObject smtp = cfg?["SmtpSettings"] as JObject;
            checkBoxEmailEnabled.Checked = smtp?["Enabled"]?.ToObject<bool>() ?? false;
            textBoxSmtpServer.Text = smtp?["SmtpServer"]?.ToString() ?? string.Empty;
            numericSmtpPort.Value = smtp?["SmtpPort"]?.ToObject<int>() ?? 587;
            checkBoxUseSsl.Checked = smtp?["UseSsl"]?.ToObject<bool>() ?? true;
            textBoxSmtpUser.Text = smtp?["Username"]?.ToString() ?? string.Empty;
            textBoxSmtpPassword.Text = smtp?["Password"]?.ToString() ?? string.Empty;
            textBoxFromAddress.Text = smtp?["FromAddress"]?.ToString() ?? string.Empty;
            textBoxFromName.Text = smtp?["FromDisplayName"]?.ToString() ?? string.Empty;
            FillRecipientsGrid(smtp?["ToAddresses"] as JArray);
        }

        /// <summary>
        /// Clears first so that repeated loads never duplicate rows; a null array leaves the grid
        /// empty.
        /// </summary>
        private void FillServicesGrid(JArray items)
        {
            gridServices.Rows.Clear();
            if (items == null) return;

            foreach (JToken item in items)
            {
                JToken lastRestartToken = item["LastAutoRestart"];
                string lastRestart = "Never";
                // A missing, JSON-null or unparsable timestamp shows "Never". A parsable one is
                // shown to the minute as yyyy-MM-dd HH:mm.
                if (lastRestartToken != null && lastRestartToken.Type != JTokenType.Null && DateTime.TryParse(lastRestartToken.ToString(), out DateTime lastRestartTime))
                    lastRestart = lastRestartTime.ToString("yyyy-MM-dd HH:mm");

                // A stored value may be a plain time of day; converting it here means the Tag
                // holds only cron text or an empty string. For example, "02:30" becomes "30 2 * *
                // *".
                string cron = LegacyTimeToCron(item["RestartTime"]?.ToString() ?? string.Empty);
                string name = item["Name"]?.ToString() ?? string.Empty;

                // Values are positional and must follow the column order given to gridServices in
                // InitializeComponent. The leading empty string fills the browse button column and
                // the last value is the Pause button's label. The Remove column needs no value
                // because it shows its column text.
                int rowIndex = gridServices.Rows.Add(
                    string.Empty,
                    item["DisplayName"]?.ToString() ?? string.Empty,
                    name,
                    item["MonitoringActive"]?.ToObject<bool>() ?? true,
                    item["NotifyOnRestart"]?.ToObject<bool>() ?? false,
                    item["CheckInterval_sec"]?.ToObject<int>() ?? 30,
                    item["AutoRestart"]?.ToObject<bool>() ?? false,
                    ToCronDisplay(cron),
                    lastRestart,
                    PauseManager.IsServicePaused(name) ? "Resume" : "Pause");
                // The cell shows the translated description while its Tag keeps the cron
                // expression itself. ServicesToJArray saves the Tag, so the description text never
                // reaches the file.
                gridServices.Rows[rowIndex].Cells["colSvcRestartTime"].Tag = cron;
            }
        }

        private void FillRecipientsGrid(JArray items)
        {
            gridRecipients.Rows.Clear();
            if (items == null) return;

            foreach (JToken item in items)
            {
                // Blank or whitespace entries are dropped on load, and RecipientsToJArray drops
                // them again on save.
                string address = item.ToString();
                if (!string.IsNullOrWhiteSpace(address))
                    gridRecipients.Rows.Add(address);
            }
        }

        private void FillAppsGrid(JArray items)
        {
            gridApps.Rows.Clear();
            if (items == null) return;

            foreach (JToken item in items)
            {
                string name = item["Name"]?.ToString() ?? string.Empty;
                // Positional like the services grid: the empty string fills the browse column. The
                // Pause label reflects PauseManager's current state for this name.
                gridApps.Rows.Add(
                    name,
                    item["MonitoringActive"]?.ToObject<bool>() ?? true,
                    item["NotifyOnStop"]?.ToObject<bool>() ?? false,
                    item["CheckInterval_sec"]?.ToObject<int>() ?? 30,
                    item["Path"]?.ToString() ?? string.Empty,
                    string.Empty,
                    PauseManager.IsApplicationPaused(name) ? "Resume" : "Pause");
            }
        }

        private void OnSaveClick(object sender, EventArgs e)
        {
            // Moving focus and calling EndEdit commits a cell that is still being edited. Without
            // this, a value typed without leaving the cell would be left out of the save.
            buttonSave.Focus();
            gridServices.EndEdit();
            gridApps.EndEdit();
            gridRecipients.EndEdit();

            try
            {
                // Both arrays are built before "SvcSentinel_Settings" is replaced below, because
                // ServicesToJArray reads LastAutoRestart values from the old section in _json.
                // Building them afterwards would lose every recorded restart time.
                JArray services = ServicesToJArray();
                JArray apps = AppsToJArray();

                if (_json == null)
                    _json = new JObject();

                // The settings section is rebuilt from the controls, so keys inside it that the
                // form does not show are not carried over. Other top-level keys of _json are left
                // as read. The SMTP password is stored as typed, without trimming.
                _json["SvcSentinel_Settings"] = new JObject
                {
                    ["LicenseKey"] = textBoxLicenseKey.Text.Trim(),
                    ["LicenseEmail"] = textBoxLicenseEmail.Text.Trim(),
                    ["Infrastructure"] = new JObject
                    {
                        ["SvcSentinel_IP"] = textBoxSvcIp.Text.Trim(),
                        ["SvcSentinel_Port"] = (int)numericSvcPort.Value,
                        ["SvsSentinelInterface_IP"] = textBoxIfaceIp.Text.Trim(),
                        ["SvsSentinelInterface_Port"] = (int)numericIfacePort.Value
                    },
                    ["SmtpSettings"] = new JObject
                    {
                        ["Enabled"] = checkBoxEmailEnabled.Checked,
                        ["SmtpServer"] = textBoxSmtpServer.Text.Trim(),
                        ["SmtpPort"] = (int)numericSmtpPort.Value,
                        ["UseSsl"] = checkBoxUseSsl.Checked,
                        ["Username"] = textBoxSmtpUser.Text.Trim(),
                        ["Password"] = textBoxSmtpPassword.Text,
                        ["FromAddress"] = textBoxFromAddress.Text.Trim(),
                        ["FromDisplayName"] = textBoxFromName.Text.Trim(),
                        ["ToAddresses"] = RecipientsToJArray()
                    },
                    ["MonitoredServices"] = services,
                    ["MonitoredApplications"] = apps
                };

                // Creates the configs folder when it is missing (no effect if it exists), so the
                // first save can write the file.
                Directory.CreateDirectory(SvcSentinel.Settings.ConfigsPath);
                File.WriteAllText(SvcSentinel.Settings.ConfigFilePath, _json.ToString(Formatting.Indented));

                // Reached only when the write succeeded. On any exception the flag stays set, and
                // OnFormClosing uses it to keep the form open.
                _isDirty = false;
                buttonSave.Visible = false;
                SetStatus($"Saved — {services.Count} service(s), {apps.Count} application(s)", false);
            }
            catch (Exception ex)
            {
                SetStatus("Save failed: " + ex.Message, true);
                MessageBox.Show("Save failed:\n" + ex.Message, "Save Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Turns each row with a non-blank service name into a config object; rows with a blank
        /// name are skipped silently. LastAutoRestart cannot be edited here. It is copied from the
        /// first entry with the same name in the loaded file, or written as JSON null for new
        /// services.
        /// </summary>
        private JArray ServicesToJArray()
        {
            JArray existing = _json?["SvcSentinel_Settings"]?["MonitoredServices"] as JArray;
            JArray result = new JArray();

            foreach (DataGridViewRow row in gridServices.Rows)
            {
                string name = row.Cells["colSvcName"].Value?.ToString()?.Trim() ?? string.Empty;
                if (string.IsNullOrWhiteSpace(name))
                    continue;

                JToken previous = existing?.FirstOrDefault(s => s["Name"]?.ToString() == name);
                JToken lastAutoRestart = previous?["LastAutoRestart"] ?? JValue.CreateNull();

                // Checkbox cells hold a bool or null, and null or any non-bool falls back to the
                // load defaults. An interval that isn't an integer, e.g. "abc", is saved as 30.
                // RestartTime comes from the cell's Tag. Rows without a Tag, such as those added
                // with the button and never scheduled, convert the shown text instead, which is
                // empty for them.
                result.Add(new JObject
                {
                    ["Name"] = name,
                    ["DisplayName"] = row.Cells["colSvcDisplayName"].Value?.ToString()?.Trim() ?? string.Empty,
                    ["MonitoringActive"] = (row.Cells["colSvcActive"].Value as bool?) ?? true,
                    ["NotifyOnRestart"] = (row.Cells["colSvcNotify"].Value as bool?) ?? false,
                    ["CheckInterval_sec"] = int.TryParse(row.Cells["colSvcInterval"].Value?.ToString(), out int interval) ? interval : 30,
                    ["AutoRestart"] = (row.Cells["colSvcAutoRestart"].Value as bool?) ?? false,
                    ["RestartTime"] = row.Cells["colSvcRestartTime"].Tag?.ToString()
                                      ?? LegacyTimeToCron(row.Cells["colSvcRestartTime"].Value?.ToString() ?? string.Empty),
                    ["LastAutoRestart"] = lastAutoRestart
                });
            }
            return result;
        }

        /// <summary>
        /// A row is kept when either its name or its path is filled. A blank name is taken from the
        /// file name without extension; for example, path "C:\Tools\agent.exe" gives "agent".
        /// </summary>
        private JArray AppsToJArray()
        {
            JArray result = new JArray();

            foreach (DataGridViewRow row in gridApps.Rows)
            {
                string name = row.Cells["colAppName"].Value?.ToString()?.Trim() ?? string.Empty;
                string path = row.Cells["colAppPath"].Value?.ToString()?.Trim() ?? string.Empty;
                if (string.IsNullOrWhiteSpace(name) && string.IsNullOrWhiteSpace(path))
                    continue;

                if (string.IsNullOrWhiteSpace(name))
                    name = Path.GetFileNameWithoutExtension(path);

                result.Add(new JObject
                {
                    ["Name"] = name,
                    ["MonitoringActive"] = (row.Cells["colAppActive"].Value as bool?) ?? true,
                    ["NotifyOnStop"] = (row.Cells["colAppNotify"].Value as bool?) ?? false,
                    ["CheckInterval_sec"] = int.TryParse(row.Cells["colAppInterval"].Value?.ToString(), out int interval) ? interval : 30,
                    ["Path"] = path
                });
            }
            return result;
        }

        /// <summary>
        /// Applies the same filter as RecipientsFromGrid but produces the JArray written to the
        /// file. RecipientsFromGrid instead builds the List used for the test email.
        /// </summary>
        private JArray RecipientsToJArray()
        {
            JArray result = new JArray();
            foreach (DataGridViewRow row in gridRecipients.Rows)
            {
                string address = row.Cells["colEmailAddress"].Value?.ToString()?.Trim() ?? string.Empty;
                if (!string.IsNullOrWhiteSpace(address))
                    result.Add(address);
            }
            return result;
        }

        private List<string> RecipientsFromGrid()
        {
            List<string> result = new List<string>();
            foreach (DataGridViewRow row in gridRecipients.Rows)
            {
                string address = row.Cells["colEmailAddress"].Value?.ToString()?.Trim() ?? string.Empty;
                if (!string.IsNullOrWhiteSpace(address))
                    result.Add(address);
            }
            return result;
        }

        /// <summary>
        /// Values follow the service column order. The new row has no Tag in its schedule cell, and
        /// it stays out of the saved file until a service is picked, since ServicesToJArray skips
        /// blank names.
        /// </summary>
        private void OnAddServiceClick(object sender, EventArgs e)
        {
            gridServices.Rows.Add(string.Empty, string.Empty, string.Empty, true, false, 30, false, string.Empty, "Never", "Pause");
            MarkDirty();
        }

        private void OnAddAppClick(object sender, EventArgs e)
        {
            // The blank row stays out of the saved file until a name or path is entered, since
            // AppsToJArray skips rows with neither.
            gridApps.Rows.Add(string.Empty, true, false, 30, string.Empty, string.Empty, "Pause");
            MarkDirty();
        }

        private void OnAddRecipientClick(object sender, EventArgs e)
        {
            gridRecipients.Rows.Add(string.Empty);
            MarkDirty();
        }

        /// <summary>
        /// Display and service names can only be set through PickService, which fills both
        /// together; any attempt to type into them is cancelled.
        /// </summary>
        private void OnServicesGridCellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            string columnName = gridServices.Columns[e.ColumnIndex].Name;
            if (columnName == "colSvcDisplayName" || columnName == "colSvcName")
                e.Cancel = true;
        }

        private void OnServicesGridCellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the header row arrive with RowIndex -1 and are ignored.
            if (e.RowIndex < 0) return;

            // The ?. makes the comparison false if no column has that name. After RemoveAt the
            // index no longer points at the clicked row, so the handler returns at once.
            if (e.ColumnIndex == gridServices.Columns["colSvcDelete"]?.Index)
            {
                gridServices.Rows.RemoveAt(e.RowIndex);
                MarkDirty();
                return;
            }
            if (e.ColumnIndex == gridServices.Columns["colSvcBrowse"]?.Index)
                PickService(e.RowIndex);
            // The schedule column is read-only, so clicking it opens the cron picker instead of
            // editing text.
            if (e.ColumnIndex == gridServices.Columns["colSvcRestartTime"]?.Index)
                PickRestartTime(e.RowIndex, e.ColumnIndex);
            if (e.ColumnIndex == gridServices.Columns["colSvcPause"]?.Index)
                ToggleServicePause(e.RowIndex);
        }

        private void OnRecipientsGridCellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;

            if (e.ColumnIndex == gridRecipients.Columns["colEmailDelete"]?.Index)
            {
                gridRecipients.Rows.RemoveAt(e.RowIndex);
                MarkDirty();
            }
        }

        private void OnAppsGridCellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;

            // As in the services grid, the handler returns right after removal because the row
            // index is no longer valid.
            if (e.ColumnIndex == gridApps.Columns["colAppDelete"]?.Index)
            {
                gridApps.Rows.RemoveAt(e.RowIndex);
                MarkDirty();
                return;
            }
            if (e.ColumnIndex == gridApps.Columns["colAppBrowse"]?.Index)
                BrowseForApp(e.RowIndex);
            if (e.ColumnIndex == gridApps.Columns["colAppPause"]?.Index)
                ToggleAppPause(e.RowIndex);
        }

        /// <summary>
        /// Builds settings from the current, unsaved controls, so a test can run before saving.
        /// Checks run in order: email enabled, then server and From address present, then at least
        /// one recipient. The first failing check shows a warning and nothing is sent.
        /// </summary>
        private async void OnTestEmailClick(object sender, EventArgs e)
        {
            SvcSentinel.SmtpSettings settings = new SvcSentinel.SmtpSettings
            {
                Enabled = checkBoxEmailEnabled.Checked,
                SmtpServer = textBoxSmtpServer.Text.Trim(),
                SmtpPort = (int)numericSmtpPort.Value,
                UseSsl = checkBoxUseSsl.Checked,
                Username = textBoxSmtpUser.Text.Trim(),
                Password = textBoxSmtpPassword.Text,
                FromAddress = textBoxFromAddress.Text.Trim(),
                FromDisplayName = textBoxFromName.Text.Trim(),
                ToAddresses = RecipientsFromGrid()
            };

            if (!settings.Enabled)
            {
                MessageBox.Show("Email notifications are disabled. Enable them first.", "Test Email", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (string.IsNullOrWhiteSpace(settings.SmtpServer) || string.IsNullOrWhiteSpace(settings.FromAddress))
            {
                MessageBox.Show("SMTP Server and From Address are required.", "Test Email", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (settings.ToAddresses.Count == 0)
            {
                MessageBox.Show("Add at least one recipient before testing.", "Test Email", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The button is disabled during the send so a second click can't start another one.
            // The finally block restores it whether the send returns true, returns false or
            // throws.
            buttonTestEmail.Enabled = false;
            buttonTestEmail.Text = "Sending…";
            try
            {
                bool sent = await EmailHelper.SendEmailAsync(
                    "SvcSentinel — Test Email",
                    $"This is a test message from SvcSentinel sent at {DateTime.Now:yyyy-MM-dd HH:mm:ss}.\n\nIf you received this, your SMTP configuration is working correctly.",
                    settings,
                    null);

                // A false result means the helper did not send; the message points the user to the
                // log.
                if (sent)
                {
                    MessageBox.Show("Test email sent successfully.", "Test Email", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                MessageBox.Show("Send failed. Check SMTP settings and the application log.", "Test Email", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                buttonTestEmail.Enabled = true;
                buttonTestEmail.Text = "Send Test Email";
            }
        }

        private void PickService(int rowIndex)
        {
            string current = gridServices.Rows[rowIndex].Cells["colSvcName"].Value?.ToString();
            using (ServicePickerForm picker = new ServicePickerForm(current))
            {
                // Cancelling the picker leaves the row unchanged.
                if (picker.ShowDialog(this) != DialogResult.OK) return;

                gridServices.Rows[rowIndex].Cells["colSvcDisplayName"].Value = picker.SelectedDisplayName;
                gridServices.Rows[rowIndex].Cells["colSvcName"].Value = picker.SelectedServiceName;
                MarkDirty();
            }
        }

        /// <summary>
        /// Starts the dialog in the folder of the current path when that folder exists, and
        /// preselects the file when the file exists too. After a pick, the name cell is filled from
        /// the file name only if it was blank, so a name the user typed is kept.
        /// </summary>
        private void BrowseForApp(int rowIndex)
        {
            using (OpenFileDialog dialog = new OpenFileDialog
            {
                Title = "Select Application Executable",
                Filter = "Executables (*.exe)|*.exe|All files (*.*)|*.*",
                FilterIndex = 1
            })
            {
                string current = gridApps.Rows[rowIndex].Cells["colAppPath"].Value?.ToString() ?? string.Empty;
                if (!string.IsNullOrWhiteSpace(current))
                {
                    string dir = Path.GetDirectoryName(current);
                    if (Directory.Exists(dir))
                        dialog.InitialDirectory = dir;
                    if (File.Exists(current))
                        dialog.FileName = Path.GetFileName(current);
                }

                if (dialog.ShowDialog(this) != DialogResult.OK) return;

                gridApps.Rows[rowIndex].Cells["colAppPath"].Value = dialog.FileName;
                DataGridViewCell nameCell = gridApps.Rows[rowIndex].Cells["colAppName"];
                if (string.IsNullOrWhiteSpace(nameCell.Value?.ToString()))
                    nameCell.Value = Path.GetFileNameWithoutExtension(dialog.FileName);
                MarkDirty();
            }
        }

        /// <summary>
        /// Pause state changes in PauseManager at once rather than on Save. The button text is then
        /// set to the action the next click performs, so it reads "Resume" while paused. A row
        /// without a service name does nothing.
        /// </summary>
        private void ToggleServicePause(int rowIndex)
        {
            string name = gridServices.Rows[rowIndex].Cells["colSvcName"].Value?.ToString();
            if (string.IsNullOrWhiteSpace(name)) return;

            DataGridViewCell cell = gridServices.Rows[rowIndex].Cells["colSvcPause"];
            if (PauseManager.IsServicePaused(name))
            {
                PauseManager.ResumeService(name);
                cell.Value = "Pause";
                return;
            }
            PauseManager.PauseService(name);
            cell.Value = "Resume";
        }

        /// <summary>
        /// Same as ToggleServicePause but for applications, keyed by the Name cell's current text.
        /// </summary>
        private void ToggleAppPause(int rowIndex)
        {
            string name = gridApps.Rows[rowIndex].Cells["colAppName"].Value?.ToString();
            if (string.IsNullOrWhiteSpace(name)) return;

            DataGridViewCell cell = gridApps.Rows[rowIndex].Cells["colAppPause"];
            if (PauseManager.IsApplicationPaused(name))
            {
                PauseManager.ResumeApplication(name);
                cell.Value = "Pause";
                return;
            }
            PauseManager.PauseApplication(name);
            cell.Value = "Resume";
        }

        /// <summary>
        /// Opens the cron picker seeded with the expression stored in the cell's Tag, which is
        /// empty for rows that never had a schedule.
        /// </summary>
        private void PickRestartTime(int rowIndex, int colIndex)
        {
            DataGridViewCell cell = gridServices.Rows[rowIndex].Cells[colIndex];
            string current = cell.Tag?.ToString() ?? string.Empty;

            Rectangle cellRect = gridServices.GetCellDisplayRectangle(colIndex, rowIndex, true);
            Point screenPoint = gridServices.PointToScreen(new Point(cellRect.Left, cellRect.Bottom));
            Rectangle workingArea = Screen.FromControl(this).WorkingArea;
            // The picker is placed at the cell's bottom-left corner on screen. Each coordinate is
            // the smaller of that corner and the working area's right or bottom edge minus a fixed
            // offset, so a cell near those edges moves the picker back inward.
            Point location = new Point(Math.Min(screenPoint.X, workingArea.Right - 796), Math.Min(screenPoint.Y, workingArea.Bottom - 629));

            using (CronScheduleForm picker = new CronScheduleForm(current) { Location = location })
            {
                if (picker.ShowDialog(this) != DialogResult.OK) return;

                // Tag takes the expression to save and Value its readable form. AutoRestart is
                // checked exactly when the chosen expression is non-empty, so clearing the
                // schedule also turns auto restart off.
                cell.Tag = picker.SelectedExpression;
                cell.Value = ToCronDisplay(picker.SelectedExpression);
                gridServices.Rows[rowIndex].Cells["colSvcAutoRestart"].Value = !string.IsNullOrEmpty(picker.SelectedExpression);
                MarkDirty();
            }
        }

        /// <summary>
        /// Normalises a stored restart value. Empty or blank gives empty, and anything containing a
        /// space is taken as cron already and returned unchanged. A time of day such as "02:30"
        /// becomes "30 2 * * *" (minute, then hour, every day). Anything else becomes empty.
        /// </summary>
        private static string LegacyTimeToCron(string restartTime)
        {
            if (string.IsNullOrWhiteSpace(restartTime))
                return string.Empty;
            if (restartTime.Contains(' '))
                return restartTime;
            if (TimeSpan.TryParse(restartTime, out TimeSpan time))
                return $"{time.Minutes} {time.Hours} * * *";
            return string.Empty;
        }

        /// <summary>
        /// Picks the cron format from the field count: 5 fields use Hangfire5, 6 use Quartz6, and
        /// any other count uses Quartz7. If translation throws, the raw expression is shown, so a
        /// non-empty schedule never leaves the cell blank.
        /// </summary>
        private static string ToCronDisplay(string cronExpr)
        {
            if (string.IsNullOrWhiteSpace(cronExpr))
                return string.Empty;
            try
            {
                string[] parts = cronExpr.Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries);
                CronExpressionFormat format = parts.Length switch
                {
                    5 => CronExpressionFormat.Hangfire5,
                    6 => CronExpressionFormat.Quartz6,
                    _ => CronExpressionFormat.Quartz7
                };
                return new CronTranslator().Translate(cronExpr, format);
            }
            catch
            {
                return cronExpr;
            }
        }

        /// <summary>
        /// Every failure ends in the same gray "could not reach" text: a refused connection, the
        /// 60-second timeout, a non-success status (GetStringAsync throws on those) or an
        /// unparsable body.
        /// </summary>
        private async Task RefreshLicenseStatusAsync()
        {
            try
            {
                string json = await _licenseHttp.GetStringAsync(ServiceBaseUrl + "/api/license/status");
                ShowLicenseStatus(JObject.Parse(json));
            }
            catch
            {
                labelLicenseStatus.Text = "Status: could not reach the SvcSentinel service";
                labelLicenseStatus.ForeColor = SystemColors.GrayText;
            }
        }

        private void ShowLicenseStatus(JObject status)
        {
            // A missing or null "allowed" field counts as invalid.
            bool isValid = status.Value<bool?>("allowed") ?? false;
            labelLicenseStatus.Text = "Status: " + (status.Value<string>("message") ?? "unknown");
            labelLicenseStatus.ForeColor = isValid ? Color.DarkGreen : Color.DarkRed;
            _purchaseUrl = status.Value<string>("purchaseUrl") ?? string.Empty;
            buttonBuyLicense.Visible = _purchaseUrl.StartsWith("https://", StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Shared by the activate, trial and import buttons, which are disabled while a request
        /// runs; Buy is left alone. A success reply is parsed as a license status. A failure reply
        /// shows its "error" field, or the raw body when that field can't be read. Connection
        /// errors and an unparsable success body land in the outer catch. The finally block
        /// re-enables the buttons and fetches status again, so the label ends on the service's
        /// current view even after a failed call.
        /// </summary>
        private async Task PostLicenseAsync(string path, object body, string failureTitle)
        {
            buttonActivateLicense.Enabled = buttonStartTrial.Enabled = buttonImportLicense.Enabled = false;
            try
            {
                try
                {
                    // The anonymous object is serialised with Newtonsoft, so its property names
                    // become the JSON keys; e.g. new { licenseKey, email } gives
                    // {"licenseKey":…,"email":…}.
                    using (StringContent content = new StringContent(JsonConvert.SerializeObject(body), Encoding.UTF8, "application/json"))
                    {
                        HttpResponseMessage response = await _licenseHttp.PostAsync(ServiceBaseUrl + path, content);
                        string responseText = await response.Content.ReadAsStringAsync();
                        if (response.IsSuccessStatusCode)
                        {
                            ShowLicenseStatus(JObject.Parse(responseText));
                            return;
                        }

                        string error = null;
                        try
                        {
                            // When the body is not JSON, or lacks the field, error stays null and
                            // the raw text is shown below.
                            error = JObject.Parse(responseText).Value<string>("error");
                        }
                        catch
                        {
                        }
                        MessageBox.Show(this, error ?? responseText, failureTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(this, "Could not reach the SvcSentinel service:\n" + ex.Message, failureTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            finally
            {
                buttonActivateLicense.Enabled = buttonStartTrial.Enabled = buttonImportLicense.Enabled = true;
                await RefreshLicenseStatusAsync();
            }
        }

        /// <summary>
        /// Sends the key and email as typed. This call writes nothing to the config file; storing
        /// them still needs Save.
        /// </summary>
        private async void OnActivateLicenseClick(object sender, EventArgs e)
        {
            string licenseKey = textBoxLicenseKey.Text.Trim();
            if (licenseKey.Length == 0)
            {
                MessageBox.Show(this, "Enter a license key first.", "Activate License", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            await PostLicenseAsync("/api/license/activate", new { licenseKey, email = textBoxLicenseEmail.Text.Trim() }, "Activation failed");
        }

        private async void OnStartTrialClick(object sender, EventArgs e)
        {
            // Sends only the email, which may be empty.
            await PostLicenseAsync("/api/license/trial", new { email = textBoxLicenseEmail.Text.Trim() }, "Could not start trial");
        }

        /// <summary>
        /// The chosen file is read here and its text posted in a "content" field. A read error is
        /// shown and stops the import before any request is made.
        /// </summary>
        private async void OnImportLicenseClick(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog
            {
                Title = "Import license file",
                Filter = "License files (*.lic)|*.lic|All files (*.*)|*.*"
            })
            {
                if (dialog.ShowDialog(this) != DialogResult.OK) return;

                string content;
                try
                {
                    content = await File.ReadAllTextAsync(dialog.FileName);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(this, "Could not read the file:\n" + ex.Message, "Import failed", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                await PostLicenseAsync("/api/license/import", new { content }, "Import failed");
            }
        }

        private void OnBuyLicenseClick(object sender, EventArgs e)
        {
            // Repeats the prefix test from ShowLicenseStatus. UseShellExecute makes the shell open
            // the link with its default handler.
            if (_purchaseUrl.StartsWith("https://", StringComparison.OrdinalIgnoreCase))
                Process.Start(new ProcessStartInfo(_purchaseUrl) { UseShellExecute = true });
        }

        private void OnCloseClick(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Looks for the file in the running application's base directory. It returns "not found"
        /// when the file is absent, and "unknown" when it has no file version or reading it throws.
        /// </summary>
        private static string GetExeVersion(string exeFileName)
        {
            try
            {
                string path = Path.Combine(AppContext.BaseDirectory, exeFileName);
                if (!File.Exists(path))
                    return "not found";
                return FileVersionInfo.GetVersionInfo(path).FileVersion ?? "unknown";
            }
            catch
            {
                return "unknown";
            }
        }

        /// <summary>
        /// Error messages are shown in dark red, others in gray.
        /// </summary>
        private void SetStatus(string msg, bool error)
        {
            labelStatus.ForeColor = error ? Color.DarkRed : SystemColors.GrayText;
            labelStatus.Text = msg;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out all controls and hooks the button and grid handlers. The column
        /// order passed to each grid's Columns.AddRange fixes the positional values that
        /// FillServicesGrid, FillAppsGrid and the Add handlers pass to Rows.Add. Reordering columns
        /// here means updating those calls too.
        /// </summary>
        private void InitializeComponent()
        {
            colSvcDisplayName = new DataGridViewTextBoxColumn();
            colSvcName = new DataGridViewTextBoxColumn();
            colSvcActive = new DataGridViewCheckBoxColumn();
            colSvcInterval = new DataGridViewTextBoxColumn();
            colSvcAutoRestart = new DataGridViewCheckBoxColumn();
            colSvcRestartTime = new DataGridViewTextBoxColumn();
            colSvcLastRestart = new DataGridViewTextBoxColumn();
            colSvcBrowse = new DataGridViewButtonColumn();
            colSvcPause = new DataGridViewButtonColumn();
            colSvcDelete = new DataGridViewButtonColumn();
            colAppName = new DataGridViewTextBoxColumn();
            colAppActive = new DataGridViewCheckBoxColumn();
            colAppInterval = new DataGridViewTextBoxColumn();
            colAppPath = new DataGridViewTextBoxColumn();
            colAppBrowse = new DataGridViewButtonColumn();
            colAppPause = new DataGridViewButtonColumn();
            colAppDelete = new DataGridViewButtonColumn();
            colSvcNotify = new DataGridViewCheckBoxColumn();
            colAppNotify = new DataGridViewCheckBoxColumn();
            colEmailAddress = new DataGridViewTextBoxColumn();
            colEmailDelete = new DataGridViewButtonColumn();
            buttonTestEmail = new Button();
            tabPageEmail = new TabPage();
            checkBoxEmailEnabled = new CheckBox();
            labelSmtpServer = new Label();
            textBoxSmtpServer = new TextBox();
            labelSmtpPort = new Label();
            numericSmtpPort = new NumericUpDown();
            checkBoxUseSsl = new CheckBox();
            labelSmtpUser = new Label();
            textBoxSmtpUser = new TextBox();
            labelSmtpPassword = new Label();
            textBoxSmtpPassword = new TextBox();
            labelFromAddress = new Label();
            textBoxFromAddress = new TextBox();
            labelFromName = new Label();
            textBoxFromName = new TextBox();
            labelRecipientsTitle = new Label();
            buttonAddRecipient = new Button();
            gridRecipients = new DataGridView();
            panelBottom = new Panel();
            labelStatus = new Label();
            labelVersion = new Label();
            buttonSave = new Button();
            buttonClose = new Button();
            tabControl = new TabControl();
            tabPageInfrastructure = new TabPage();
            labelSvcTitle = new Label();
            labelSvcIp = new Label();
            textBoxSvcIp = new TextBox();
            labelSvcPort = new Label();
            numericSvcPort = new NumericUpDown();
            labelIfaceTitle = new Label();
            labelIfaceIp = new Label();
            textBoxIfaceIp = new TextBox();
            labelIfacePort = new Label();
            numericIfacePort = new NumericUpDown();
            labelLicenseTitle = new Label();
            labelLicenseKey = new Label();
            textBoxLicenseKey = new TextBox();
            labelLicenseEmail = new Label();
            textBoxLicenseEmail = new TextBox();
            labelLicenseStatus = new Label();
            buttonActivateLicense = new Button();
            buttonStartTrial = new Button();
            buttonBuyLicense = new Button();
            buttonImportLicense = new Button();
            tabPageServices = new TabPage();
            buttonAddService = new Button();
            gridServices = new DataGridView();
            tabPageApplications = new TabPage();
            buttonAddApp = new Button();
            gridApps = new DataGridView();
            panelBottom.SuspendLayout();
            tabControl.SuspendLayout();
            tabPageInfrastructure.SuspendLayout();
            ((ISupportInitialize)numericSvcPort).BeginInit();
            ((ISupportInitialize)numericIfacePort).BeginInit();
            tabPageServices.SuspendLayout();
            ((ISupportInitialize)gridServices).BeginInit();
            tabPageApplications.SuspendLayout();
            ((ISupportInitialize)gridApps).BeginInit();
            tabPageEmail.SuspendLayout();
            ((ISupportInitialize)numericSmtpPort).BeginInit();
            ((ISupportInitialize)gridRecipients).BeginInit();
            SuspendLayout();
            // 
            // colSvcDisplayName
            // 
            colSvcDisplayName.HeaderText = "Display Name";
            colSvcDisplayName.Name = "colSvcDisplayName";
            colSvcDisplayName.Width = 140;
            // 
            // colSvcName
            // 
            colSvcName.HeaderText = "Service Name";
            colSvcName.Name = "colSvcName";
            colSvcName.Width = 140;
            // 
            // colSvcActive
            // 
            colSvcActive.HeaderText = "Active";
            colSvcActive.Name = "colSvcActive";
            colSvcActive.Width = 70;
            // 
            // colSvcInterval
            // 
            colSvcInterval.HeaderText = "Interval (sec)";
            colSvcInterval.Name = "colSvcInterval";
            colSvcInterval.Width = 90;
            // 
            // colSvcAutoRestart
            // 
            colSvcAutoRestart.HeaderText = "Auto Restart";
            colSvcAutoRestart.Name = "colSvcAutoRestart";
            colSvcAutoRestart.Width = 85;
            // 
            // colSvcRestartTime
            // 
            colSvcRestartTime.HeaderText = "Restart Schedule";
            colSvcRestartTime.Name = "colSvcRestartTime";
            colSvcRestartTime.ReadOnly = true;
            colSvcRestartTime.Width = 140;
            // 
            // colSvcLastRestart
            // 
            colSvcLastRestart.HeaderText = "Last Restarted";
            colSvcLastRestart.Name = "colSvcLastRestart";
            colSvcLastRestart.ReadOnly = true;
            colSvcLastRestart.Width = 140;
            // 
            // colSvcBrowse
            // 
            colSvcBrowse.HeaderText = "";
            colSvcBrowse.Name = "colSvcBrowse";
            colSvcBrowse.Text = "...";
            colSvcBrowse.UseColumnTextForButtonValue = true;
            colSvcBrowse.Width = 36;
            // 
            // colSvcPause
            // 
            colSvcPause.HeaderText = "";
            colSvcPause.Name = "colSvcPause";
            colSvcPause.UseColumnTextForButtonValue = false;
            colSvcPause.Width = 70;
            // 
            // colSvcDelete
            // 
            colSvcDelete.HeaderText = "";
            colSvcDelete.Name = "colSvcDelete";
            colSvcDelete.Text = "Remove";
            colSvcDelete.UseColumnTextForButtonValue = true;
            colSvcDelete.Width = 70;
            // 
            // colSvcNotify
            // 
            colSvcNotify.HeaderText = "Notify";
            colSvcNotify.Name = "colSvcNotify";
            colSvcNotify.Width = 60;
            // 
            // colAppName
            // 
            colAppName.HeaderText = "Name";
            colAppName.Name = "colAppName";
            colAppName.Width = 160;
            // 
            // colAppActive
            // 
            colAppActive.HeaderText = "Active";
            colAppActive.Name = "colAppActive";
            colAppActive.Width = 65;
            // 
            // colAppInterval
            // 
            colAppInterval.HeaderText = "Interval (sec)";
            colAppInterval.Name = "colAppInterval";
            colAppInterval.Width = 90;
            // 
            // colAppPath
            // 
            colAppPath.HeaderText = "Path";
            colAppPath.Name = "colAppPath";
            colAppPath.Width = 380;
            // 
            // colAppBrowse
            // 
            colAppBrowse.HeaderText = "";
            colAppBrowse.Name = "colAppBrowse";
            colAppBrowse.Text = "...";
            colAppBrowse.UseColumnTextForButtonValue = true;
            colAppBrowse.Width = 36;
            // 
            // colAppPause
            // 
            colAppPause.HeaderText = "";
            colAppPause.Name = "colAppPause";
            colAppPause.UseColumnTextForButtonValue = false;
            colAppPause.Width = 70;
            // 
            // colAppDelete
            // 
            colAppDelete.HeaderText = "";
            colAppDelete.Name = "colAppDelete";
            colAppDelete.Text = "Remove";
            colAppDelete.UseColumnTextForButtonValue = true;
            colAppDelete.Width = 70;
            // 
            // colAppNotify
            // 
            colAppNotify.HeaderText = "Notify";
            colAppNotify.Name = "colAppNotify";
            colAppNotify.Width = 60;
            // 
            // colEmailAddress
            // 
            colEmailAddress.HeaderText = "Email Address";
            colEmailAddress.Name = "colEmailAddress";
            colEmailAddress.Width = 380;
            // 
            // colEmailDelete
            // 
            colEmailDelete.HeaderText = "";
            colEmailDelete.Name = "colEmailDelete";
            colEmailDelete.Text = "Remove";
            colEmailDelete.UseColumnTextForButtonValue = true;
            colEmailDelete.Width = 70;
            // 
            // checkBoxEmailEnabled
            // 
            checkBoxEmailEnabled.AutoSize = true;
            checkBoxEmailEnabled.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
            checkBoxEmailEnabled.Location = new Point(16, 16);
            checkBoxEmailEnabled.Name = "checkBoxEmailEnabled";
            checkBoxEmailEnabled.Size = new Size(180, 19);
            checkBoxEmailEnabled.TabIndex = 0;
            checkBoxEmailEnabled.Text = "Enable Email Notifications";
            // 
            // labelSmtpServer
            // 
            labelSmtpServer.Location = new Point(16, 52);
            labelSmtpServer.Name = "labelSmtpServer";
            labelSmtpServer.Size = new Size(170, 23);
            labelSmtpServer.TabIndex = 1;
            labelSmtpServer.Text = "SMTP Server:";
            labelSmtpServer.TextAlign = ContentAlignment.MiddleRight;
            // 
            // textBoxSmtpServer
            // 
            textBoxSmtpServer.Location = new Point(192, 52);
            textBoxSmtpServer.Name = "textBoxSmtpServer";
            textBoxSmtpServer.Size = new Size(220, 23);
            textBoxSmtpServer.TabIndex = 2;
            // 
            // labelSmtpPort
            // 
            labelSmtpPort.Location = new Point(420, 52);
            labelSmtpPort.Name = "labelSmtpPort";
            labelSmtpPort.Size = new Size(50, 23);
            labelSmtpPort.TabIndex = 3;
            labelSmtpPort.Text = "Port:";
            labelSmtpPort.TextAlign = ContentAlignment.MiddleRight;
            // 
            // numericSmtpPort
            // 
            numericSmtpPort.Location = new Point(476, 52);
            numericSmtpPort.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            numericSmtpPort.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            numericSmtpPort.Name = "numericSmtpPort";
            numericSmtpPort.Size = new Size(80, 23);
            numericSmtpPort.TabIndex = 4;
            numericSmtpPort.Value = new decimal(new int[] { 587, 0, 0, 0 });
            // 
            // checkBoxUseSsl
            // 
            checkBoxUseSsl.AutoSize = true;
            checkBoxUseSsl.Checked = true;
            checkBoxUseSsl.CheckState = CheckState.Checked;
            checkBoxUseSsl.Location = new Point(572, 54);
            checkBoxUseSsl.Name = "checkBoxUseSsl";
            checkBoxUseSsl.Size = new Size(70, 19);
            checkBoxUseSsl.TabIndex = 5;
            checkBoxUseSsl.Text = "Use SSL";
            // 
            // labelSmtpUser
            // 
            labelSmtpUser.Location = new Point(16, 84);
            labelSmtpUser.Name = "labelSmtpUser";
            labelSmtpUser.Size = new Size(170, 23);
            labelSmtpUser.TabIndex = 6;
            labelSmtpUser.Text = "Username:";
            labelSmtpUser.TextAlign = ContentAlignment.MiddleRight;
            // 
            // textBoxSmtpUser
            // 
            textBoxSmtpUser.Location = new Point(192, 84);
            textBoxSmtpUser.Name = "textBoxSmtpUser";
            textBoxSmtpUser.Size = new Size(280, 23);
            textBoxSmtpUser.TabIndex = 7;
            // 
            // labelSmtpPassword
            // 
            labelSmtpPassword.Location = new Point(16, 116);
            labelSmtpPassword.Name = "labelSmtpPassword";
            labelSmtpPassword.Size = new Size(170, 23);
            labelSmtpPassword.TabIndex = 8;
            labelSmtpPassword.Text = "Password:";
            labelSmtpPassword.TextAlign = ContentAlignment.MiddleRight;
            // 
            // textBoxSmtpPassword
            // 
            textBoxSmtpPassword.Location = new Point(192, 116);
            textBoxSmtpPassword.Name = "textBoxSmtpPassword";
            textBoxSmtpPassword.PasswordChar = '●';
            textBoxSmtpPassword.Size = new Size(280, 23);
            textBoxSmtpPassword.TabIndex = 9;
            // 
            // labelFromAddress
            // 
            labelFromAddress.Location = new Point(16, 148);
            labelFromAddress.Name = "labelFromAddress";
            labelFromAddress.Size = new Size(170, 23);
            labelFromAddress.TabIndex = 10;
            labelFromAddress.Text = "From Address:";
            labelFromAddress.TextAlign = ContentAlignment.MiddleRight;
            // 
            // textBoxFromAddress
            // 
            textBoxFromAddress.Location = new Point(192, 148);
            textBoxFromAddress.Name = "textBoxFromAddress";
            textBoxFromAddress.Size = new Size(280, 23);
            textBoxFromAddress.TabIndex = 11;
            // 
            // labelFromName
            // 
            labelFromName.Location = new Point(16, 180);
            labelFromName.Name = "labelFromName";
            labelFromName.Size = new Size(170, 23);
            labelFromName.TabIndex = 12;
            labelFromName.Text = "From Display Name:";
            labelFromName.TextAlign = ContentAlignment.MiddleRight;
            // 
            // textBoxFromName
            // 
            textBoxFromName.Location = new Point(192, 180);
            textBoxFromName.Name = "textBoxFromName";
            textBoxFromName.Size = new Size(280, 23);
            textBoxFromName.TabIndex = 13;
            // 
            // buttonTestEmail
            // 
            buttonTestEmail.Location = new Point(192, 212);
            buttonTestEmail.Name = "buttonTestEmail";
            buttonTestEmail.Size = new Size(140, 26);
            buttonTestEmail.TabIndex = 14;
            buttonTestEmail.Text = "Send Test Email";
            buttonTestEmail.Click += OnTestEmailClick;
            // 
            // labelRecipientsTitle
            // 
            labelRecipientsTitle.AutoSize = true;
            labelRecipientsTitle.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
            labelRecipientsTitle.Location = new Point(16, 252);
            labelRecipientsTitle.Name = "labelRecipientsTitle";
            labelRecipientsTitle.Size = new Size(70, 15);
            labelRecipientsTitle.TabIndex = 15;
            labelRecipientsTitle.Text = "Recipients:";
            // 
            // buttonAddRecipient
            // 
            buttonAddRecipient.Location = new Point(16, 276);
            buttonAddRecipient.Name = "buttonAddRecipient";
            buttonAddRecipient.Size = new Size(124, 26);
            buttonAddRecipient.TabIndex = 16;
            buttonAddRecipient.Text = "+ Add Recipient";
            buttonAddRecipient.Click += OnAddRecipientClick;
            // 
            // gridRecipients
            // 
            gridRecipients.AllowUserToAddRows = false;
            gridRecipients.AllowUserToDeleteRows = false;
            gridRecipients.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            gridRecipients.BackgroundColor = SystemColors.Window;
            gridRecipients.BorderStyle = BorderStyle.Fixed3D;
            gridRecipients.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            gridRecipients.Columns.AddRange(new DataGridViewColumn[] { colEmailAddress, colEmailDelete });
            gridRecipients.Location = new Point(16, 310);
            gridRecipients.Name = "gridRecipients";
            gridRecipients.RowHeadersVisible = false;
            gridRecipients.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            gridRecipients.Size = new Size(960, 180);
            gridRecipients.TabIndex = 17;
            gridRecipients.CellClick += OnRecipientsGridCellClick;
            // 
            // tabPageEmail
            // 
            tabPageEmail.Controls.Add(checkBoxEmailEnabled);
            tabPageEmail.Controls.Add(labelSmtpServer);
            tabPageEmail.Controls.Add(textBoxSmtpServer);
            tabPageEmail.Controls.Add(labelSmtpPort);
            tabPageEmail.Controls.Add(numericSmtpPort);
            tabPageEmail.Controls.Add(checkBoxUseSsl);
            tabPageEmail.Controls.Add(labelSmtpUser);
            tabPageEmail.Controls.Add(textBoxSmtpUser);
            tabPageEmail.Controls.Add(labelSmtpPassword);
            tabPageEmail.Controls.Add(textBoxSmtpPassword);
            tabPageEmail.Controls.Add(labelFromAddress);
            tabPageEmail.Controls.Add(textBoxFromAddress);
            tabPageEmail.Controls.Add(labelFromName);
            tabPageEmail.Controls.Add(textBoxFromName);
            tabPageEmail.Controls.Add(buttonTestEmail);
            tabPageEmail.Controls.Add(labelRecipientsTitle);
            tabPageEmail.Controls.Add(buttonAddRecipient);
            tabPageEmail.Controls.Add(gridRecipients);
            tabPageEmail.Location = new Point(4, 24);
            tabPageEmail.Name = "tabPageEmail";
            tabPageEmail.Size = new Size(992, 508);
            tabPageEmail.TabIndex = 3;
            tabPageEmail.Text = "Email Notifications";
            tabPageEmail.UseVisualStyleBackColor = true;
            // 
            // panelBottom
            // 
            panelBottom.Controls.Add(labelStatus);
            panelBottom.Controls.Add(labelVersion);
            panelBottom.Controls.Add(buttonSave);
            panelBottom.Controls.Add(buttonClose);
            panelBottom.Dock = DockStyle.Bottom;
            panelBottom.Location = new Point(0, 536);
            panelBottom.Name = "panelBottom";
            panelBottom.Size = new Size(1100, 44);
            panelBottom.TabIndex = 0;
            // 
            // labelStatus
            // 
            labelStatus.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            labelStatus.ForeColor = SystemColors.GrayText;
            labelStatus.Location = new Point(8, 12);
            labelStatus.Name = "labelStatus";
            labelStatus.Size = new Size(823, 20);
            labelStatus.TabIndex = 0;
            labelStatus.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // labelVersion
            // 
            labelVersion.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            labelVersion.ForeColor = SystemColors.GrayText;
            labelVersion.Location = new Point(637, 12);
            labelVersion.Name = "labelVersion";
            labelVersion.Size = new Size(200, 20);
            labelVersion.TabIndex = 3;
            labelVersion.TextAlign = ContentAlignment.MiddleRight;
            // 
            // buttonSave
            // 
            buttonSave.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            buttonSave.Location = new Point(843, 8);
            buttonSave.Name = "buttonSave";
            buttonSave.Size = new Size(90, 28);
            buttonSave.TabIndex = 1;
            buttonSave.Text = "Save";
            buttonSave.Visible = false;
            buttonSave.Click += OnSaveClick;
            // 
            // buttonClose
            // 
            buttonClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            buttonClose.Location = new Point(939, 8);
            buttonClose.Name = "buttonClose";
            buttonClose.Size = new Size(90, 28);
            buttonClose.TabIndex = 2;
            buttonClose.Text = "Close";
            buttonClose.Click += OnCloseClick;
            // 
            // tabControl
            // 
            tabControl.Controls.Add(tabPageInfrastructure);
            tabControl.Controls.Add(tabPageServices);
            tabControl.Controls.Add(tabPageApplications);
            tabControl.Controls.Add(tabPageEmail);
            tabControl.Dock = DockStyle.Fill;
            tabControl.Location = new Point(0, 0);
            tabControl.Name = "tabControl";
            tabControl.SelectedIndex = 0;
            tabControl.Size = new Size(1035, 536);
            tabControl.TabIndex = 1;
            // 
            // tabPageInfrastructure
            // 
            tabPageInfrastructure.Controls.Add(labelSvcTitle);
            tabPageInfrastructure.Controls.Add(labelSvcIp);
            tabPageInfrastructure.Controls.Add(textBoxSvcIp);
            tabPageInfrastructure.Controls.Add(labelSvcPort);
            tabPageInfrastructure.Controls.Add(numericSvcPort);
            tabPageInfrastructure.Controls.Add(labelIfaceTitle);
            tabPageInfrastructure.Controls.Add(labelIfaceIp);
            tabPageInfrastructure.Controls.Add(textBoxIfaceIp);
            tabPageInfrastructure.Controls.Add(labelIfacePort);
            tabPageInfrastructure.Controls.Add(numericIfacePort);
            tabPageInfrastructure.Controls.Add(labelLicenseTitle);
            tabPageInfrastructure.Controls.Add(labelLicenseKey);
            tabPageInfrastructure.Controls.Add(textBoxLicenseKey);
            tabPageInfrastructure.Controls.Add(labelLicenseEmail);
            tabPageInfrastructure.Controls.Add(textBoxLicenseEmail);
            tabPageInfrastructure.Controls.Add(labelLicenseStatus);
            tabPageInfrastructure.Controls.Add(buttonActivateLicense);
            tabPageInfrastructure.Controls.Add(buttonStartTrial);
            tabPageInfrastructure.Controls.Add(buttonBuyLicense);
            tabPageInfrastructure.Controls.Add(buttonImportLicense);
            tabPageInfrastructure.Location = new Point(4, 24);
            tabPageInfrastructure.Name = "tabPageInfrastructure";
            tabPageInfrastructure.Size = new Size(992, 508);
            tabPageInfrastructure.TabIndex = 0;
            tabPageInfrastructure.Text = "Infrastructure";
            tabPageInfrastructure.UseVisualStyleBackColor = true;
            // 
            // labelSvcTitle
            // 
            labelSvcTitle.AutoSize = true;
            labelSvcTitle.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
            labelSvcTitle.Location = new Point(16, 16);
            labelSvcTitle.Name = "labelSvcTitle";
            labelSvcTitle.Size = new Size(118, 15);
            labelSvcTitle.TabIndex = 0;
            labelSvcTitle.Text = "SvcSentinel Service";
            // 
            // labelSvcIp
            // 
            labelSvcIp.Location = new Point(16, 48);
            labelSvcIp.Name = "labelSvcIp";
            labelSvcIp.Size = new Size(170, 23);
            labelSvcIp.TabIndex = 1;
            labelSvcIp.Text = "IP Address:";
            labelSvcIp.TextAlign = ContentAlignment.MiddleRight;
            // 
            // textBoxSvcIp
            // 
            textBoxSvcIp.Location = new Point(192, 48);
            textBoxSvcIp.Name = "textBoxSvcIp";
            textBoxSvcIp.Size = new Size(200, 23);
            textBoxSvcIp.TabIndex = 2;
            // 
            // labelSvcPort
            // 
            labelSvcPort.Location = new Point(16, 80);
            labelSvcPort.Name = "labelSvcPort";
            labelSvcPort.Size = new Size(170, 23);
            labelSvcPort.TabIndex = 3;
            labelSvcPort.Text = "Port:";
            labelSvcPort.TextAlign = ContentAlignment.MiddleRight;
            // 
            // numericSvcPort
            // 
            numericSvcPort.Location = new Point(192, 80);
            numericSvcPort.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            numericSvcPort.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            numericSvcPort.Name = "numericSvcPort";
            numericSvcPort.Size = new Size(90, 23);
            numericSvcPort.TabIndex = 4;
            numericSvcPort.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // labelIfaceTitle
            // 
            labelIfaceTitle.AutoSize = true;
            labelIfaceTitle.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
            labelIfaceTitle.Location = new Point(16, 124);
            labelIfaceTitle.Name = "labelIfaceTitle";
            labelIfaceTitle.Size = new Size(128, 15);
            labelIfaceTitle.TabIndex = 5;
            labelIfaceTitle.Text = "SvcSentinel Interface";
            // 
            // labelIfaceIp
            // 
            labelIfaceIp.Location = new Point(16, 156);
            labelIfaceIp.Name = "labelIfaceIp";
            labelIfaceIp.Size = new Size(170, 23);
            labelIfaceIp.TabIndex = 6;
            labelIfaceIp.Text = "IP Address:";
            labelIfaceIp.TextAlign = ContentAlignment.MiddleRight;
            // 
            // textBoxIfaceIp
            // 
            textBoxIfaceIp.Location = new Point(192, 156);
            textBoxIfaceIp.Name = "textBoxIfaceIp";
            textBoxIfaceIp.Size = new Size(200, 23);
            textBoxIfaceIp.TabIndex = 7;
            // 
            // labelIfacePort
            // 
            labelIfacePort.Location = new Point(16, 188);
            labelIfacePort.Name = "labelIfacePort";
            labelIfacePort.Size = new Size(170, 23);
            labelIfacePort.TabIndex = 8;
            labelIfacePort.Text = "Port:";
            labelIfacePort.TextAlign = ContentAlignment.MiddleRight;
            // 
            // numericIfacePort
            // 
            numericIfacePort.Location = new Point(192, 188);
            numericIfacePort.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            numericIfacePort.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            numericIfacePort.Name = "numericIfacePort";
            numericIfacePort.Size = new Size(90, 23);
            numericIfacePort.TabIndex = 9;
            numericIfacePort.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // labelLicenseTitle
            // 
            labelLicenseTitle.AutoSize = true;
            labelLicenseTitle.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
            labelLicenseTitle.Location = new Point(16, 232);
            labelLicenseTitle.Name = "labelLicenseTitle";
            labelLicenseTitle.TabIndex = 10;
            labelLicenseTitle.Text = "License";
            // 
            // labelLicenseKey
            // 
            labelLicenseKey.Location = new Point(16, 264);
            labelLicenseKey.Name = "labelLicenseKey";
            labelLicenseKey.Size = new Size(170, 23);
            labelLicenseKey.TabIndex = 11;
            labelLicenseKey.Text = "License Key:";
            labelLicenseKey.TextAlign = ContentAlignment.MiddleRight;
            // 
            // textBoxLicenseKey
            // 
            textBoxLicenseKey.Location = new Point(192, 264);
            textBoxLicenseKey.Name = "textBoxLicenseKey";
            textBoxLicenseKey.Size = new Size(700, 23);
            textBoxLicenseKey.TabIndex = 12;
            // 
            // labelLicenseEmail
            // 
            labelLicenseEmail.Location = new Point(16, 296);
            labelLicenseEmail.Name = "labelLicenseEmail";
            labelLicenseEmail.Size = new Size(170, 23);
            labelLicenseEmail.TabIndex = 13;
            labelLicenseEmail.Text = "Email (optional for trial):";
            labelLicenseEmail.TextAlign = ContentAlignment.MiddleRight;
            // 
            // textBoxLicenseEmail
            // 
            textBoxLicenseEmail.Location = new Point(192, 296);
            textBoxLicenseEmail.Name = "textBoxLicenseEmail";
            textBoxLicenseEmail.Size = new Size(300, 23);
            textBoxLicenseEmail.TabIndex = 14;
            // 
            // buttonActivateLicense
            // 
            buttonActivateLicense.Location = new Point(192, 332);
            buttonActivateLicense.Name = "buttonActivateLicense";
            buttonActivateLicense.Size = new Size(120, 28);
            buttonActivateLicense.TabIndex = 15;
            buttonActivateLicense.Text = "Activate License";
            buttonActivateLicense.Click += OnActivateLicenseClick;
            // 
            // buttonStartTrial
            // 
            buttonStartTrial.Location = new Point(320, 332);
            buttonStartTrial.Name = "buttonStartTrial";
            buttonStartTrial.Size = new Size(120, 28);
            buttonStartTrial.TabIndex = 16;
            buttonStartTrial.Text = "Start Free Trial";
            buttonStartTrial.Click += OnStartTrialClick;
            // 
            // buttonBuyLicense
            // 
            buttonBuyLicense.Location = new Point(448, 332);
            buttonBuyLicense.Name = "buttonBuyLicense";
            buttonBuyLicense.Size = new Size(120, 28);
            buttonBuyLicense.TabIndex = 17;
            buttonBuyLicense.Text = "Buy a License...";
            buttonBuyLicense.Visible = false;
            buttonBuyLicense.Click += OnBuyLicenseClick;
            // 
            // buttonImportLicense
            // 
            buttonImportLicense.Location = new Point(576, 332);
            buttonImportLicense.Name = "buttonImportLicense";
            buttonImportLicense.Size = new Size(150, 28);
            buttonImportLicense.TabIndex = 18;
            buttonImportLicense.Text = "Import License File...";
            buttonImportLicense.Click += OnImportLicenseClick;
            // 
            // labelLicenseStatus
            // 
            labelLicenseStatus.ForeColor = SystemColors.GrayText;
            labelLicenseStatus.Location = new Point(192, 372);
            labelLicenseStatus.Name = "labelLicenseStatus";
            labelLicenseStatus.Size = new Size(700, 23);
            labelLicenseStatus.TabIndex = 18;
            labelLicenseStatus.Text = "Status: checking...";
            labelLicenseStatus.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // tabPageServices
            // 
            tabPageServices.Controls.Add(buttonAddService);
            tabPageServices.Controls.Add(gridServices);
            tabPageServices.Location = new Point(4, 24);
            tabPageServices.Name = "tabPageServices";
            tabPageServices.Size = new Size(1027, 508);
            tabPageServices.TabIndex = 1;
            tabPageServices.Text = "Monitored Services";
            tabPageServices.UseVisualStyleBackColor = true;
            // 
            // buttonAddService
            // 
            buttonAddService.Location = new Point(8, 8);
            buttonAddService.Name = "buttonAddService";
            buttonAddService.Size = new Size(110, 26);
            buttonAddService.TabIndex = 0;
            buttonAddService.Text = "+ Add Service";
            buttonAddService.Click += OnAddServiceClick;
            // 
            // gridServices
            // 
            gridServices.AllowUserToAddRows = false;
            gridServices.AllowUserToDeleteRows = false;
            gridServices.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            gridServices.BackgroundColor = SystemColors.Window;
            gridServices.BorderStyle = BorderStyle.Fixed3D;
            gridServices.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            gridServices.Columns.AddRange(new DataGridViewColumn[] { colSvcBrowse, colSvcDisplayName, colSvcName, colSvcActive, colSvcNotify, colSvcInterval, colSvcAutoRestart, colSvcRestartTime, colSvcLastRestart, colSvcPause, colSvcDelete });
            gridServices.Location = new Point(8, 44);
            gridServices.Name = "gridServices";
            gridServices.RowHeadersVisible = false;
            gridServices.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            gridServices.ScrollBars = ScrollBars.Both;
            gridServices.Size = new Size(1011, 420);
            gridServices.TabIndex = 1;
            gridServices.CellClick += OnServicesGridCellClick;
            gridServices.CellBeginEdit += OnServicesGridCellBeginEdit;
            // 
            // tabPageApplications
            // 
            tabPageApplications.Controls.Add(buttonAddApp);
            tabPageApplications.Controls.Add(gridApps);
            tabPageApplications.Location = new Point(4, 24);
            tabPageApplications.Name = "tabPageApplications";
            tabPageApplications.Size = new Size(992, 508);
            tabPageApplications.TabIndex = 2;
            tabPageApplications.Text = "Monitored Applications";
            tabPageApplications.UseVisualStyleBackColor = true;
            // 
            // buttonAddApp
            // 
            buttonAddApp.Location = new Point(8, 8);
            buttonAddApp.Name = "buttonAddApp";
            buttonAddApp.Size = new Size(124, 26);
            buttonAddApp.TabIndex = 0;
            buttonAddApp.Text = "+ Add Application";
            buttonAddApp.Click += OnAddAppClick;
            // 
            // gridApps
            // 
            gridApps.AllowUserToAddRows = false;
            gridApps.AllowUserToDeleteRows = false;
            gridApps.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            gridApps.BackgroundColor = SystemColors.Window;
            gridApps.BorderStyle = BorderStyle.Fixed3D;
            gridApps.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            gridApps.Columns.AddRange(new DataGridViewColumn[] { colAppName, colAppActive, colAppNotify, colAppInterval, colAppPath, colAppBrowse, colAppPause, colAppDelete });
            gridApps.Location = new Point(8, 44);
            gridApps.Name = "gridApps";
            gridApps.RowHeadersVisible = false;
            gridApps.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            gridApps.Size = new Size(976, 456);
            gridApps.TabIndex = 1;
            gridApps.CellClick += OnAppsGridCellClick;
            // 
            // ConfigEditorForm
            // 
            ClientSize = new Size(1100, 580);
            Controls.Add(tabControl);
            Controls.Add(panelBottom);
            MinimumSize = new Size(840, 480);
            Name = "ConfigEditorForm";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "SvcSentinel — Configuration Editor";
            panelBottom.ResumeLayout(false);
            tabControl.ResumeLayout(false);
            tabPageInfrastructure.ResumeLayout(false);
            tabPageInfrastructure.PerformLayout();
            ((ISupportInitialize)numericSvcPort).EndInit();
            ((ISupportInitialize)numericIfacePort).EndInit();
            tabPageServices.ResumeLayout(false);
            ((ISupportInitialize)gridServices).EndInit();
            tabPageApplications.ResumeLayout(false);
            ((ISupportInitialize)gridApps).EndInit();
            tabPageEmail.ResumeLayout(false);
            tabPageEmail.PerformLayout();
            ((ISupportInitialize)numericSmtpPort).EndInit();
            ((ISupportInitialize)gridRecipients).EndInit();
            ResumeLayout(false);
        }
    }
}
