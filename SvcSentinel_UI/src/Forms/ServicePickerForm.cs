/*
 * Dialog that lists the machine's Windows services and returns the one the user chooses.
 * LoadServices reads every service once into _all. ApplyFilter then rebuilds the list from that
 * snapshot on each filter or sort change, marks the sorted column's header and reselects the
 * remembered service. Commit copies the selected row into the two result properties, which stay
 * null if the dialog is cancelled.
 */
using System.ServiceProcess;

namespace SvcSentinel_UI.Forms;

internal class ServicePickerForm : Form
{
    /// <summary>
    /// Indexed by column position, so it needs an entry for each of the list's columns.
    /// </summary>
    private static readonly string[] _colHeaders = ["Display Name", "Service Name", "Status"];

    /// <summary>
    /// Status holds the enum name as text, so sorting by status is alphabetical, not by enum value.
    /// </summary>
    private record ServiceEntry(string DisplayName, string ServiceName, string Status);

    private List<ServiceEntry> _all = [];
    /// <summary>
    /// 1 sorts by service name, 2 by status, and any other value by display name. It starts at 0,
    /// the first column.
    /// </summary>
    private int _sortColumn;
    private bool _sortAscending = true;
    /// <summary>
    /// Starts as the caller's service name and is replaced by the user's selection whenever the
    /// list is rebuilt.
    /// </summary>
    private string? _initialServiceName;

    private System.ComponentModel.IContainer components = null;

    private Panel panelTop;
    private Label labelFilter;
    private TextBox textBoxFilter;
    private ListView listViewServices;
    private ColumnHeader colDisplayName;
    private ColumnHeader colServiceName;
    private ColumnHeader colStatus;
    private Panel panelBottom;
    private Button buttonSelect;
    private Button buttonCancel;

    public string? SelectedServiceName { get; private set; }
    public string? SelectedDisplayName { get; private set; }

    public ServicePickerForm(string? currentServiceName = null)
    {
        ScreenFit.Init(this, scrollContent: false);
        InitializeComponent();
        // Must be set before LoadServices, whose first ApplyFilter uses it to preselect.
        _initialServiceName = currentServiceName;
        LoadServices();
    }

    private void LoadServices()
    {
        try
        {
            // Each controller is disposed once its values are copied, so the snapshot holds only
            // strings.
            _all = ServiceController.GetServices()
                .Select(s => { using (s) return new ServiceEntry(s.DisplayName, s.ServiceName, s.Status.ToString()); })
                .ToList();
        }
        catch (Exception ex)
        {
            // After a failure _all keeps its previous contents, empty on first load, and the list
            // is still rebuilt.
            MessageBox.Show("Could not enumerate services:\n" + ex.Message,
                "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
        ApplyFilter();
    }

    private void ApplyFilter()
    {
        string filter = textBoxFilter.Text.Trim();
        // Case-insensitive substring match on either name; for example "spool" matches a service
        // named "Spooler".
        IEnumerable<ServiceEntry> q = string.IsNullOrEmpty(filter)
            ? _all
            : _all.Where(s =>
                s.DisplayName.Contains(filter, StringComparison.OrdinalIgnoreCase) ||
                s.ServiceName.Contains(filter, StringComparison.OrdinalIgnoreCase));

        q = _sortColumn switch
        {
            1 => _sortAscending ? q.OrderBy(s => s.ServiceName) : q.OrderByDescending(s => s.ServiceName),
            2 => _sortAscending ? q.OrderBy(s => s.Status) : q.OrderByDescending(s => s.Status),
            _ => _sortAscending ? q.OrderBy(s => s.DisplayName) : q.OrderByDescending(s => s.DisplayName),
        };

        for (int i = 0; i < listViewServices.Columns.Count; i++)
        {
            // For example, column 1 sorted descending gets the header "Service Name ▼".
            listViewServices.Columns[i].Text = _colHeaders[i]
                + (i == _sortColumn ? (_sortAscending ? " ▲" : " ▼") : string.Empty);
        }

        // A service the user has picked replaces the form's input, so a rebuild keeps that choice.
        if (listViewServices.SelectedItems.Count > 0)
            _initialServiceName = listViewServices.SelectedItems[0].Tag as string;

        listViewServices.BeginUpdate();
        listViewServices.Items.Clear();
        foreach (var e in q)
        {
            // Tag carries the service name used for preselection and by Commit.
            var item = new ListViewItem(e.DisplayName) { Tag = e.ServiceName };
            item.SubItems.Add(e.ServiceName);
            item.SubItems.Add(e.Status);
            listViewServices.Items.Add(item);
        }
        listViewServices.EndUpdate();

        // Pre-select the item whose service name matches the user's last choice, else the form's input.
        if (!string.IsNullOrWhiteSpace(_initialServiceName))
        {
            var match = listViewServices.Items.Cast<ListViewItem>()
                .FirstOrDefault(i => string.Equals(i.Tag as string, _initialServiceName, StringComparison.OrdinalIgnoreCase));
            if (match is not null)
            {
                match.Selected = true;
                match.Focused = true;
                listViewServices.EnsureVisible(match.Index);
            }
        }
    }

    private void OnFilterChanged(object sender, EventArgs e) => ApplyFilter();

    private void OnColumnClick(object sender, ColumnClickEventArgs e)
    {
        // Clicking the sorted column again flips its direction, and a new column always starts
        // ascending.
        if (e.Column == _sortColumn)
        {
            _sortAscending = !_sortAscending;
        }
        else
        {
            _sortColumn = e.Column;
            _sortAscending = true;
        }
        ApplyFilter();
    }

    private void OnListDoubleClick(object sender, EventArgs e) => Commit();
    private void OnSelectClick(object sender, EventArgs e) => Commit();

    private void OnCancelClick(object sender, EventArgs e)
    {
        DialogResult = DialogResult.Cancel;
        Close();
    }

    private void Commit()
    {
        // With nothing selected, for example when the filter hides every row, the dialog stays
        // open.
        if (listViewServices.SelectedItems.Count == 0) return;
        SelectedDisplayName = listViewServices.SelectedItems[0].Text;
        SelectedServiceName = listViewServices.SelectedItems[0].Tag as string;
        DialogResult = DialogResult.OK;
        Close();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        panelTop = new Panel();
        labelFilter = new Label();
        textBoxFilter = new TextBox();
        listViewServices = new ListView();
        colDisplayName = new ColumnHeader();
        colServiceName = new ColumnHeader();
        colStatus = new ColumnHeader();
        panelBottom = new Panel();
        buttonSelect = new Button();
        buttonCancel = new Button();
        panelTop.SuspendLayout();
        panelBottom.SuspendLayout();
        SuspendLayout();
        //
        // panelTop
        //
        panelTop.Controls.Add(labelFilter);
        panelTop.Controls.Add(textBoxFilter);
        panelTop.Dock = DockStyle.Top;
        panelTop.Size = new Size(680, 44);
        panelTop.Name = "panelTop";
        panelTop.TabIndex = 0;
        //
        // labelFilter
        //
        labelFilter.AutoSize = true;
        labelFilter.Location = new Point(8, 13);
        labelFilter.Name = "labelFilter";
        labelFilter.Size = new Size(39, 15);
        labelFilter.TabIndex = 0;
        labelFilter.Text = "Filter:";
        //
        // textBoxFilter
        //
        textBoxFilter.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        textBoxFilter.Location = new Point(54, 10);
        textBoxFilter.Name = "textBoxFilter";
        textBoxFilter.Size = new Size(598, 23);
        textBoxFilter.TabIndex = 1;
        textBoxFilter.TextChanged += OnFilterChanged;
        //
        // listViewServices
        //
        listViewServices.Columns.AddRange(new ColumnHeader[] { colDisplayName, colServiceName, colStatus });
        listViewServices.Dock = DockStyle.Fill;
        listViewServices.FullRowSelect = true;
        listViewServices.GridLines = true;
        listViewServices.MultiSelect = false;
        listViewServices.Name = "listViewServices";
        listViewServices.TabIndex = 0;
        listViewServices.View = View.Details;
        listViewServices.ColumnClick += OnColumnClick;
        listViewServices.DoubleClick += OnListDoubleClick;
        //
        // colDisplayName
        //
        colDisplayName.Text = "Display Name";
        colDisplayName.Width = 280;
        //
        // colServiceName
        //
        colServiceName.Text = "Service Name";
        colServiceName.Width = 220;
        //
        // colStatus
        //
        colStatus.Text = "Status";
        colStatus.Width = 120;
        //
        // panelBottom
        //
        panelBottom.Controls.Add(buttonSelect);
        panelBottom.Controls.Add(buttonCancel);
        panelBottom.Dock = DockStyle.Bottom;
        panelBottom.Size = new Size(680, 44);
        panelBottom.Name = "panelBottom";
        panelBottom.TabIndex = 2;
        //
        // buttonSelect
        //
        buttonSelect.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        buttonSelect.Location = new Point(474, 8);
        buttonSelect.Name = "buttonSelect";
        buttonSelect.Size = new Size(90, 28);
        buttonSelect.TabIndex = 0;
        buttonSelect.Text = "Select";
        buttonSelect.Click += OnSelectClick;
        //
        // buttonCancel
        //
        buttonCancel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        buttonCancel.Location = new Point(570, 8);
        buttonCancel.Name = "buttonCancel";
        buttonCancel.Size = new Size(90, 28);
        buttonCancel.TabIndex = 1;
        buttonCancel.Text = "Cancel";
        buttonCancel.Click += OnCancelClick;
        //
        // ServicePickerForm
        //
        AcceptButton = buttonSelect;
        CancelButton = buttonCancel;
        ClientSize = new Size(680, 480);
        Controls.Add(listViewServices);
        Controls.Add(panelTop);
        Controls.Add(panelBottom);
        MinimumSize = new Size(480, 360);
        Name = "ServicePickerForm";
        StartPosition = FormStartPosition.CenterParent;
        Text = "Select Windows Service";
        panelTop.ResumeLayout(false);
        panelTop.PerformLayout();
        panelBottom.ResumeLayout(false);
        ResumeLayout(false);
    }
}
