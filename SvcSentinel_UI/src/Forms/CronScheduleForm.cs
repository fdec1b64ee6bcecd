/*
 * Modal dialog for editing a restart schedule as a seven-field Quartz cron expression. The
 * constructor loads the current expression into the control. OK copies the control's expression
 * into SelectedExpression, Clear returns OK with an empty string, and Cancel closes without
 * setting it.
 */
using SOLMEVIO.Tools;

namespace SvcSentinel_UI.Forms;

internal class CronScheduleForm : Form
{
    private System.ComponentModel.IContainer components = null;

    private CronExpressionControl cronControl;
    private Panel panelButtons;
    private Button buttonClear;
    private Button buttonCancel;
    private Button buttonOk;

    public string SelectedExpression { get; private set; } = string.Empty;

    public CronScheduleForm(string currentExpression)
    {
        ScreenFit.Init(this, scrollContent: true);
        InitializeComponent();
        // Set before SetExpression below, so the control is already in this format when the
        // current expression is loaded.
        cronControl.Format = CronExpressionFormat.Quartz7;
        // The control defers its list updates with BeginInvoke, which needs its window handle.
        _ = cronControl.Handle;
        // Blank or whitespace input leaves the control at its own defaults.
        if (!string.IsNullOrWhiteSpace(currentExpression))
        {
            cronControl.SetExpression(currentExpression);
        }
    }

    private void OnOkClick(object sender, EventArgs e)
    {
        SelectedExpression = cronControl.GetExpression();
        // Setting DialogResult on a modal form closes it.
        this.DialogResult = DialogResult.OK;
    }

    private void OnClearClick(object sender, EventArgs e)
    {
        // An OK result with an empty string lets the caller tell "remove the schedule" apart from
        // Cancel.
        SelectedExpression = string.Empty;
        this.DialogResult = DialogResult.OK;
    }

    private void OnCancelClick(object sender, EventArgs e) => this.Close();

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
        cronControl = new CronExpressionControl();
        panelButtons = new Panel();
        buttonClear = new Button();
        buttonCancel = new Button();
        buttonOk = new Button();
        panelButtons.SuspendLayout();
        SuspendLayout();
        //
        // cronControl
        //
        cronControl.Dock = DockStyle.Fill;
        cronControl.Name = "cronControl";
        cronControl.TabIndex = 0;
        //
        // panelButtons
        //
        panelButtons.Controls.Add(buttonClear);
        panelButtons.Controls.Add(buttonCancel);
        panelButtons.Controls.Add(buttonOk);
        panelButtons.Dock = DockStyle.Bottom;
        panelButtons.Size = new Size(780, 46);
        panelButtons.Name = "panelButtons";
        panelButtons.TabIndex = 1;
        //
        // buttonClear
        //
        buttonClear.Location = new Point(8, 9);
        buttonClear.Name = "buttonClear";
        buttonClear.Size = new Size(75, 28);
        buttonClear.TabIndex = 0;
        buttonClear.Text = "Clear";
        buttonClear.Click += OnClearClick;
        //
        // buttonCancel
        //
        buttonCancel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        buttonCancel.Location = new Point(614, 9);
        buttonCancel.Name = "buttonCancel";
        buttonCancel.Size = new Size(75, 28);
        buttonCancel.TabIndex = 1;
        buttonCancel.Text = "Cancel";
        buttonCancel.Click += OnCancelClick;
        //
        // buttonOk
        //
        buttonOk.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        buttonOk.Location = new Point(697, 9);
        buttonOk.Name = "buttonOk";
        buttonOk.Size = new Size(75, 28);
        buttonOk.TabIndex = 2;
        buttonOk.Text = "OK";
        buttonOk.Click += OnOkClick;
        //
        // CronScheduleForm
        //
        AcceptButton = buttonOk;
        CancelButton = buttonCancel;
        ClientSize = new Size(780, 590);
        Controls.Add(cronControl);
        Controls.Add(panelButtons);
        FormBorderStyle = FormBorderStyle.FixedDialog;
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "CronScheduleForm";
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.Manual;
        Text = "Restart Schedule";
        panelButtons.ResumeLayout(false);
        ResumeLayout(false);
    }
}
