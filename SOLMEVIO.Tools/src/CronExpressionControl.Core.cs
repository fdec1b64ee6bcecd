/*
 * Hosts a cron expression editor in a Windows Forms user control: one tab per cron field, an
 * expression text box with a Parse button, a description box and optional format and translator
 * selectors. State flows two ways through the shared cronExpression model.
 * SyncExpressionFromControls builds it from the tabs, then writes its text and translated
 * description. SetExpression, the Parse button and HandleLoad load it into the controls through
 * UpdateTabs and RefreshDisplay. The isLoading flag separates the two directions, so that a
 * control changed during loading does not rebuild the expression it is being loaded from.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace SOLMEVIO.Tools
{
    public partial class CronExpressionControl : UserControl
    {
        #region Private Fields

        /// <summary>
        /// Initial value for the expression editor's visibility; UpdateEditorVisibility applies it
        /// to the text box, its label and the Parse button together.
        /// </summary>
        private bool showExpression = true;

        /// <summary>
        /// Designer container for components that need disposal.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The shared model that every sync and refresh reads or writes. The constructor creates it
        /// before the design-time check, so GetExpression and UpdateTabs have a value even in the
        /// designer.
        /// </summary>
        private CronExpression cronExpression;
        /// <summary>
        /// Stays null in the designer, because it is assigned after the design-time return.
        /// RefreshDisplay creates a CronTranslator if it is still null.
        /// </summary>
        private ICronTranslator translator;

        /// <summary>
        /// Set while the controls are being loaded from the expression, so their change handlers do
        /// not rebuild it.
        /// </summary>
        private bool isLoading;

        /// <summary>
        /// Backs ShowFormatSelector.
        /// </summary>
        private bool showFormatSelector;

        /// <summary>
        /// Backs ShowTranslatorSelector.
        /// </summary>
        private bool showTranslatorSelector;

        #endregion Private Fields

        #region Events

        /// <summary>
        /// Raised when the expression changes, from the tabs, a parse or the format selector.
        /// </summary>
        public event EventHandler ExpressionChanged;

        #endregion Events

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the CronExpressionControl.
        /// </summary>
        public CronExpressionControl()
        {

            // Creates the child controls; every later step relies on the designer fields it fills.
            InitializeComponent();

            // New controls start in the 7-position format. DetectFormat and HandleFormatChanged
            // also fall back to this format.
            cronExpression = new CronExpression(CronExpressionFormat.Quartz7);

            // The designer stops here, before isLoading is touched, so no handlers are wired and
            // no sync runs at design time.
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
                return; // Designtime: do not perform heavy ctor-based initialization

            // Loading stays on while the combo boxes, radios and tabs are set up, so handlers
            // raised by those initial values return early instead of rebuilding the expression
            // piece by piece.
            isLoading = true;
            try
            {
                // The constructor starts with the built-in translator, which matches translator
                // combo index 0.
                translator = new CronTranslator();

                // The translator combo box is checked separately inside
                // PopulateComboBoxes.
                if (formatComboBox != null && formatLabel != null)
                {
                    // Item lists are filled before the field controls and tabs, so UpdateTabs can
                    // set formatComboBox.SelectedIndex to match the model.
                    PopulateComboBoxes();
                }

                // Runs under isLoading, so default selections on each tab do not trigger
                // SyncExpressionFromControls.
                InitializeFieldControls();         // Initialize UI mode radios
                UpdateTabs();          // Update panel visibility
                // The Parse button may be absent, so its Click handler is wired only when the
                // button exists.
                if (parseButton != null)
                    parseButton.Click += new EventHandler(this.HandleParseClick);
                // Both selector flags start false, so the options panel and selectors begin
                // hidden.
                UpdatePanelVisibility();          // Update panel contents

                if (descriptionTextBox != null && descriptionLabel != null)
                {
                    // The description is shown by default.
                    descriptionTextBox.Visible = true;
                    descriptionLabel.Visible = true;
                }

                // Tabs and fields are refreshed again once the control is loaded, through
                // HandleLoad.
                Load += new System.EventHandler(this.HandleLoad);
            }
            finally
            {
                // The flag is cleared before the sync; otherwise SyncExpressionFromControls would
                // return at its own isLoading check. The sync then builds the first expression
                // from the initialised controls and raises ExpressionChanged once.
                isLoading = false;
                SyncExpressionFromControls();
            }
        }

        /// <summary>
        /// Once the control loads, this re-applies the model to the tab pages and field controls.
        /// Nothing happens if the window handle does not exist yet.
        /// </summary>
        private void HandleLoad(object? sender, EventArgs ag)
        {
            if (cronExpression != null && IsHandleCreated) 
                {
                UpdateTabs();
                RefreshDisplay();
            }
        }

        #endregion Constructor

        #region Public Methods

        /// <summary>
        /// Gets the current cron expression as a string.
        /// </summary>
        /// <returns>The cron expression string.</returns>
        public string GetExpression()
        {
            // The text comes from the model, not from expressionTextBox, so unparsed edits in the
            // box are not returned.
            return cronExpression.ToString();
        }

        /// <summary>
        /// Sets the cron expression displayed in the control.
        /// </summary>
        /// <param name="expression">The cron expression to display.</param>
        public void SetExpression(string expression)
        {
            try
            {
                // The format is detected from the text, as the Parse button does. If parsing fails,
                // the previous expression is kept and only a message box is shown.
                cronExpression = CronExpression.Parse(expression, DetectFormat(expression));
                // Tabs are fixed for the new format before RefreshDisplay loads the field
                // controls, so the seconds and year editors that matter are present.
                UpdateTabs();
                RefreshDisplay();
            }
            catch (Exception ex)
            {
                MessageBox.Show($"Invalid cron expression: {ex.Message}", "Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion Public Methods

        #region Private Methods

        /// <summary>
        /// Pushes the model into every control. It writes the expression text, then the translated
        /// description, then the mode of each field tab through the Parse* methods. It returns
        /// early when there is no model or when the text boxes do not exist.
        /// </summary>
        private void RefreshDisplay()
        {
            if (cronExpression == null)
                return;

            if (expressionTextBox == null || descriptionTextBox == null)
                return;

            // Without this flag, each text or radio change below could call
            // SyncExpressionFromControls and overwrite the model with half-loaded controls.
            isLoading = true;
            try
            {
                // Update the expression text box
                expressionTextBox.Text = cronExpression.ToString();

                // Update the description
                try
                {
                    // The translator is created lazily here, because RefreshDisplay can run from
                    // the designer path where the constructor never assigned one.
                    if (translator == null)
                        translator = new CronTranslator();

                    descriptionTextBox.Text = translator.Translate(cronExpression);
                }
                catch
                {
                    // A failing translator only replaces the description text; the field tabs
                    // below are still loaded.
                    descriptionTextBox.Text = "Description not available";
                }

                // Update UI based on current mode
                if (secondsEveryRadio != null)
                    ParseSecond();

                // Each tab is loaded only if its radio exists, so a missing tab page skips just
                // that field.
                if (minutesEveryRadio != null)
                    ParseMinute();

                if (hoursEveryRadio != null)
                    ParseHour();

                if (dayEveryDayRadio != null)
                    ParseDay();

                if (monthEveryRadio != null)
                    ParseMonth();

                if (yearAnyRadio != null)
                    ParseYear();
            }
            finally
            {
                // The flag is always reset to false, even if a Parse* method throws.
                isLoading = false;
            }
        }

        /// <summary>
        /// Parses whatever the user typed, with the format inferred from the number of fields, then
        /// reloads tabs and controls from the new model. On failure the old model is kept and the
        /// error text is shown.
        /// </summary>
        private void HandleParseClick(object? sender, EventArgs ag)
        {
            // Blank or whitespace-only input is refused before parsing.
            if (string.IsNullOrWhiteSpace(expressionTextBox.Text))
            {
                MessageBox.Show("Please enter a cron expression to parse.", "Parse Expression",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            try
            {
                // Determine format from the text
                CronExpressionFormat format = DetectFormat(expressionTextBox.Text);
                // If parsing throws, the previous model stays in place, because cronExpression is
                // assigned only on success.
                cronExpression = CronExpression.Parse(expressionTextBox.Text, format);
                UpdateTabs();
                RefreshDisplay();
                MessageBox.Show("Expression parsed successfully!", "Parse Expression",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show($"Failed to parse expression:\n\n{ex.Message}", "Parse Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private CronExpressionFormat DetectFormat(string text)
        {
            if (string.IsNullOrWhiteSpace(text))
                return CronExpressionFormat.Quartz7;

            // Only the space character separates fields, and repeated spaces do not create empty
            // fields. A tab character therefore does not split fields.
            string[] parts = text.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);

            // Any other count, such as 4 or 8, falls back to Quartz7 and is left for Parse to
            // accept or reject.
            return parts.Length switch
            {
                5 => CronExpressionFormat.Hangfire5,
                6 => CronExpressionFormat.Quartz6,
                7 => CronExpressionFormat.Quartz7,
                _ => CronExpressionFormat.Quartz7
            };
        }

        /// <summary>
        /// The item order here is the index contract that HandleFormatChanged, UpdateTabs and
        /// HandleTranslatorChanged all rely on.
        /// </summary>
        private void PopulateComboBoxes()
        {
            if (formatComboBox == null)
                return;

            formatComboBox.Items.Clear();
            formatComboBox.Items.Add("Quartz 7-position (Second Minutes Hour Day Month DayOfWeek Year)");
            formatComboBox.Items.Add("Quartz 6-position (Second Minute Hour Day Month DayOfWeek)");
            formatComboBox.Items.Add("Hangfire 5-position (Minute Hour Day Month DayOfWeek)");
            // The first index is chosen before the handler is attached, so this initial selection
            // does not call HandleFormatChanged.
            formatComboBox.SelectedIndex = 0;
            formatComboBox.SelectedIndexChanged += new EventHandler(this.HandleFormatChanged);

            // Without a translator combo box, only the format list is set up.
            if (translatorComboBox == null)
                return;

            translatorComboBox.Items.Clear();
            translatorComboBox.Items.Add("Built-in Translator");
            translatorComboBox.Items.Add("CronExpressionDescriptor (Default)");
            translatorComboBox.Items.Add("CronExpressionDescriptor (Verbose)");
            translatorComboBox.Items.Add("CronExpressionDescriptor (24-hour)");
            translatorComboBox.SelectedIndex = 0;
            translatorComboBox.SelectedIndexChanged += new EventHandler(this.HandleTranslatorChanged);
        }

        private void HandleTranslatorChanged(object? sender, EventArgs ag)
        {
            // An index of 0 or -1 (no selection) maps to the factory default. Indexes 1 to 3
            // follow the item order added in PopulateComboBoxes.
            translator = translatorComboBox.SelectedIndex switch
            {
                1 => CronTranslatorFactory.CreateDescriptor(),
                2 => CronTranslatorFactory.CreateVerboseDescriptor(),
                3 => CronTranslatorFactory.CreateDescriptorWith24HourFormat(),
                _ => CronTranslatorFactory.CreateDefault()
            };
            // The sync rewrites the description with the new translator; during loading it returns
            // without doing anything.
            SyncExpressionFromControls();
        }

        private void HandleFormatChanged(object? sender, EventArgs ag)
        {
            // Index -1 or any unexpected value maps to Quartz7.
            CronExpressionFormat newFormat = formatComboBox.SelectedIndex switch
            {
                0 => CronExpressionFormat.Quartz7,
                1 => CronExpressionFormat.Quartz6,
                2 => CronExpressionFormat.Hangfire5,
                _ => CronExpressionFormat.Quartz7
            };

            // UpdateTabs sets SelectedIndex from the model's own format, which raises this handler
            // again. That call maps back to the same format and stops here, so the two methods do
            // not call each other endlessly.
            if (cronExpression.Format != newFormat)
            {
                cronExpression.Format = newFormat;
                UpdateTabs();
                SyncExpressionFromControls();
                // ExpressionChanged is raised here as well as inside the sync, so a format change
                // notifies listeners twice when the sync runs fully.
                ExpressionChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Makes the tab pages and the format selector match the model's format. Hangfire5 drops
        /// the seconds tab; only Quartz7 keeps the year tab. For example, switching from Quartz7 to
        /// Hangfire5 removes both tabs.
        /// </summary>
        private void UpdateTabs()
        {
            // The method returns without changes if the tab control or either optional tab page is
            // missing.
            if (mainTabControl == null || secondsTab == null || yearTab == null)
                return;

            // Hide seconds tab for 5-position (Hangfire) format
            if (cronExpression.Format == CronExpressionFormat.Hangfire5)
            {
                if (mainTabControl.TabPages.Contains(secondsTab))
                {
                    mainTabControl.TabPages.Remove(secondsTab);
                }
            }
            else
            {
                if (!mainTabControl.TabPages.Contains(secondsTab))
                {
                    // Re-inserting at index 0 keeps seconds as the first tab.
                    mainTabControl.TabPages.Insert(0, secondsTab);
                }
            }

            // Show year tab only for 7-position (Quartz) format
            if (cronExpression.Format == CronExpressionFormat.Quartz7)
            {
                if (!mainTabControl.TabPages.Contains(yearTab))
                {
                    // The year tab is appended, so it is always the last tab.
                    mainTabControl.TabPages.Add(yearTab);
                }
            }
            else
            {
                if (mainTabControl.TabPages.Contains(yearTab))
                {
                    mainTabControl.TabPages.Remove(yearTab);
                }
            }

            // Update format combo box
            if (formatComboBox != null)
            {
                // The caller's flag is saved and restored rather than reset to false, so
                // UpdateTabs called during loading does not end that loading early.
                bool oldIsLoading = isLoading;
                isLoading = true;
                try
                {
                    formatComboBox.SelectedIndex = cronExpression.Format switch
                    {
                        CronExpressionFormat.Quartz7 => 0,
                        CronExpressionFormat.Quartz6 => 1,
                        CronExpressionFormat.Hangfire5 => 2,
                        _ => 0
                    };
                }
                finally
                {
                    isLoading = oldIsLoading;
                }
            }
        }

        /// <summary>
        /// The options panel is visible when either selector is enabled. Each selector and its
        /// label are shown or hidden together.
        /// </summary>
        private void UpdatePanelVisibility()
        {
            if (optionsPanel != null)
            {
                optionsPanel.Visible = showFormatSelector || showTranslatorSelector;
            }

            if (formatComboBox != null && formatLabel != null)
            {
                formatComboBox.Visible = showFormatSelector;
                formatLabel.Visible = showFormatSelector;
            }

            if (translatorComboBox != null && translatorLabel != null)
            {
                translatorComboBox.Visible = showTranslatorSelector;
                translatorLabel.Visible = showTranslatorSelector;
            }
        }

        /// <summary>
        /// Shows or hides the text box, label and button as one group. If any of the three is
        /// missing, none of them is changed.
        /// </summary>
        private void UpdateEditorVisibility()
        {
            if (expressionTextBox != null && expressionLabel != null && parseButton != null)
            {
                expressionTextBox.Visible = showExpression;
                expressionLabel.Visible = showExpression;
                parseButton.Visible = showExpression;
            }
        }

        /// <summary>
        /// Uses a fixed control height: 678 when the description is visible and 600 when it is
        /// hidden, a difference of 78 pixels.
        /// </summary>
        private void AdjustHeight()
        {
            if (descriptionTextBox == null || expressionTextBox == null)
                return;

            // Adjust control height based on description visibility
            SuspendLayout();

            if (descriptionTextBox.Visible)
            {
                Height = 678;
            }
            else
            {
                Height = 600;
            }

            // Layout is suspended and resumed without an immediate pass, then run once explicitly,
            // so the height change causes a single layout.
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// Sets up each field tab, from seconds through years, in the order the fields appear in a
        /// Quartz7 expression.
        /// </summary>
        private void InitializeFieldControls()
        {
            // Initialize each tab's UI
            InitializeSeconds();
            InitializeMinutes();
            InitializeHours();
            InitializeDays();
            InitializeMonths();
            InitializeYears();
        }

        /// <summary>
        /// Rebuilds the model from the tab controls, writes its text and description, and raises
        /// ExpressionChanged. It returns at once while loading or while already syncing, because
        /// the flag is set during the work.
        /// </summary>
        private void SyncExpressionFromControls()
        {
            if (isLoading)
                return;

            if (expressionTextBox == null || descriptionTextBox == null)
                return;

            try
            {
                // Setting the flag stops control changes made below, such as the text box update,
                // from re-entering this method.
                isLoading = true;

                // Set second field for 7-position and 6-position formats
                if (cronExpression.Format != CronExpressionFormat.Hangfire5)
                {
                    cronExpression.Second = BuildSecondExpression(); // Update second from UI
                }
                else
                {
                    // The second field is cleared for Hangfire5, so no value left over from a 6-
                    // or 7-position format stays in the model.
                    cronExpression.Second = null;
                }

                cronExpression.Minute = BuildMinuteExpression(); // Update minute from UI
                cronExpression.Hour = BuildHourExpression(); // Update hour from UI
                // Unlike its neighbours, no model field is assigned from this call here.
                BuildDayExpression();
                cronExpression.Month = BuildMonthExpression(); // Update month from UI

                // Set year field only for 7-position format
                if (cronExpression.Format == CronExpressionFormat.Quartz7)
                {
                    cronExpression.Year = BuildYearExpression(); // Update year from UI
                }
                else
                {
                    // The year field is cleared for every format except Quartz7.
                    cronExpression.Year = null;
                }

                // Update the expression text box
                expressionTextBox.Text = cronExpression.ToString();

                // Update the description using Translator property
                try
                {
                    // This uses the Translator property rather than the translator field directly.
                    descriptionTextBox.Text = Translator.Translate(cronExpression);
                }
                catch
                {
                    // A translation failure only affects the description; the event below is still
                    // raised.
                    descriptionTextBox.Text = "Description not available";
                }

                // Raise the ExpressionChanged event
                ExpressionChanged?.Invoke(this, EventArgs.Empty);
            }
            finally
            {
                // Resetting to false is correct here, because the guard at the top means the flag
                // was false on entry.
                isLoading = false;
            }
        }

        #endregion Private Methods

        #region Layout Helper Methods

        /// <summary>
        /// Sets the position and size of a label on the year tab by its name.
        /// </summary>
        /// <param name="controlName">The name of the label to position.</param>
        /// <param name="x">The X coordinate (null to keep current value).</param>
        /// <param name="y">The Y coordinate (null to keep current value).</param>
        /// <param name="width">The width (null to keep current value).</param>
        /// <param name="height">The height (null to keep current value).</param>
        private void PlaceYearTabLabel(string controlName, int? x = null, int? y = null, int? width = null, int? height = null)
        {
            // Only direct children of the year tab are searched. If no control has that name, or
            // it is not a Label, the call does nothing.
            var control = yearTab?.Controls.Find(controlName, false).FirstOrDefault() as Label;
            if (control != null)
            {
                // Each null argument keeps the current value. For example, PlaceYearTabLabel(name,
                // y: 40) moves the label vertically only.
                int newX = x ?? control.Location.X;
                int newY = y ?? control.Location.Y;
                int newWidth = width ?? control.Size.Width;
                int newHeight = height ?? control.Size.Height;

                control.Location = new Point(newX, newY);
                control.Size = new Size(newWidth, newHeight);
            }
        }

        /// <summary>
        /// Sets the position and size of a label on the seconds tab by its name.
        /// </summary>
        /// <param name="controlName">The name of the label to position.</param>
        /// <param name="x">The X coordinate (null to keep current value).</param>
        /// <param name="y">The Y coordinate (null to keep current value).</param>
        /// <param name="width">The width (null to keep current value).</param>
        /// <param name="height">The height (null to keep current value).</param>
        private void PlaceSecondsTabLabel(string controlName, int? x = null, int? y = null, int? width = null, int? height = null)
        {
            // Only direct children of the seconds tab are searched; a missing name or a non-Label
            // control is ignored.
            var control = secondsTab?.Controls.Find(controlName, false).FirstOrDefault() as Label;
            if (control != null)
            {
                int newX = x ?? control.Location.X;
                int newY = y ?? control.Location.Y;
                int newWidth = width ?? control.Size.Width;
                int newHeight = height ?? control.Size.Height;

                control.Location = new Point(newX, newY);
                control.Size = new Size(newWidth, newHeight);
            }
        }

        /// <summary>
        /// Applies the current layout settings to all controls.
        /// </summary>
        private void ApplyLayoutSettings()
        {
            // Set anchor to None before resizing
            if (expressionLabel != null)
            {
                // Each anchor is cleared before the control is placed, so the fixed LayoutSettings
                // coordinates are not combined with edge anchoring. Any missing control is
                // skipped.
                expressionLabel.Anchor = AnchorStyles.None;
                CronDescriptionAdapters.ControlLayout.PlaceControl(expressionLabel, LayoutSettings.ExpressionLabelX, LayoutSettings.ExpressionLabelY, LayoutSettings.ExpressionLabelWidth, LayoutSettings.ExpressionLabelHeight);
            }

            if (expressionTextBox != null)
            {
                expressionTextBox.Anchor = AnchorStyles.None;
                CronDescriptionAdapters.ControlLayout.PlaceControl(expressionTextBox, LayoutSettings.ExpressionTextBoxX, LayoutSettings.ExpressionTextBoxY, LayoutSettings.ExpressionTextBoxWidth, LayoutSettings.ExpressionTextBoxHeight);
            }

            if (parseButton != null)
            {
                parseButton.Anchor = AnchorStyles.None;
                CronDescriptionAdapters.ControlLayout.PlaceControl(parseButton, LayoutSettings.ParseButtonX, LayoutSettings.ParseButtonY, LayoutSettings.ParseButtonWidth, LayoutSettings.ParseButtonHeight);
            }

            if (descriptionLabel != null)
            {
                descriptionLabel.Anchor = AnchorStyles.None;
                CronDescriptionAdapters.ControlLayout.PlaceControl(descriptionLabel, LayoutSettings.DescriptionLabelX, LayoutSettings.DescriptionLabelY, LayoutSettings.DescriptionLabelWidth, LayoutSettings.DescriptionLabelHeight);
            }

            if (descriptionTextBox != null)
            {
                descriptionTextBox.Anchor = AnchorStyles.None;
                CronDescriptionAdapters.ControlLayout.PlaceControl(descriptionTextBox, LayoutSettings.DescriptionTextBoxX, LayoutSettings.DescriptionTextBoxY, LayoutSettings.DescriptionTextBoxWidth, LayoutSettings.DescriptionTextBoxHeight);
            }
        }

        #endregion Layout Helper Methods

        /// <summary>
        /// Each helper changes one coordinate or dimension and keeps the rest; a null control is
        /// ignored.
        /// </summary>
        private void SetLeft(Control? ctrl, int x) { if (ctrl != null) ctrl.Location = new Point(x, ctrl.Location.Y); }
        private void SetTop(Control? ctrl, int y) { if (ctrl != null) ctrl.Location = new Point(ctrl.Location.X, y); }
        private void SetWidth(Control? ctrl, int w) { if (ctrl != null) ctrl.Width = w; }
        private void SetHeight(Control? ctrl, int h) { if (ctrl != null) ctrl.Height = h; }
    }
}
