/*
 * Exposes the control's layout, format, visibility, expression and description settings as
 * properties, and adds helpers that move labels on the tab pages. Each layout property is backed
 * by LayoutSettings: the getter reads the stored value and the setter stores it first, then
 * applies it to the matching child control if that control exists. Format and ExpressionString
 * replace or modify the shared cronExpression and then call UpdateTabs and refresh helpers so the
 * tabs and text boxes follow the new expression. The visibility flags change a field and then call
 * UpdatePanelVisibility, UpdateEditorVisibility or AdjustHeight, but only when the value actually
 * changes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace SOLMEVIO.Tools
{
    /// <summary>
    /// Visual control for building and editing CRON expressions
    /// </summary>
    public partial class CronExpressionControl : UserControl
    {
        #region Properties

        #region Layout

        /// <summary>
        /// Every layout property in this region follows the same pattern: the getter returns the
        /// LayoutSettings value, not the live control position, so it reports what was last set
        /// here even if the control was moved some other way. The setter updates LayoutSettings
        /// before touching the control, so a value set before formatComboBox is created is still
        /// kept. DesignerSerializationVisibility.Hidden stops the designer from writing this value
        /// into generated initialization code.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("X position of the Format ComboBox.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] // hide designer tooltip
        public int FormatComboX
        {
            get
            {
                return LayoutSettings.FormatComboX;
            }
            set
            {
                LayoutSettings.FormatComboX = value;
                // The null check lets the setter run before the child controls are created; only
                // the stored setting changes in that case.
                if (formatComboBox != null)
                    formatComboBox.Location = new Point(value, formatComboBox.Location.Y);
            }
        }

        [Browsable(true)]
        [Category("Layout")]
        [Description("Y position of the Format ComboBox.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] // hide designer tooltip
        public int FormatComboY
        {
            get
            {
                return LayoutSettings.FormatComboY;
            }
            set
            {
                LayoutSettings.FormatComboY = value;
                if (formatComboBox != null)
                    formatComboBox.Location = new Point(formatComboBox.Location.X, value);
            }
        }

        [Browsable(true)]
        [Category("Layout")]
        [Description("Width of the Format ComboBox.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] // hide designer tooltip
        public int FormatComboWidth
        {
            get
            {
                return LayoutSettings.FormatComboWidth;
            }
            set
            {
                LayoutSettings.FormatComboWidth = value;
                if (formatComboBox != null)
                    formatComboBox.Size = new Size(value, formatComboBox.Size.Height);
            }
        }

        [Browsable(true)]
        [Category("Layout")]
        [Description("Height of the Format ComboBox.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] // hide designer tooltip
        public int FormatComboHeight
        {
            get
            {
                return LayoutSettings.FormatComboHeight;
            }
            set
            {
                LayoutSettings.FormatComboHeight = value;
                if (formatComboBox != null)
                    formatComboBox.Size = new Size(formatComboBox.Size.Width, value);
            }
        }

        [Browsable(true)]
        [Category("Layout")]
        [Description("X position of the 'Cron Expression' label.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] // hide designer tooltip
        public int ExpressionLabelX
        {
            get
            {
                return LayoutSettings.ExpressionLabelX;
            }
            set
            {
                LayoutSettings.ExpressionLabelX = value;
                if (expressionLabel != null)
                    expressionLabel.SetBounds(value, expressionLabel.Top, expressionLabel.Width, expressionLabel.Height, BoundsSpecified.X);
            }
        }

        [Browsable(true)]
        [Category("Layout")]
        [Description("Y position of the 'Cron Expression' label.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] // hide designer tooltip
        public int ExpressionLabelY
        {
            get
            {
                return LayoutSettings.ExpressionLabelY;
            }
            set
            {
                LayoutSettings.ExpressionLabelY = value;
                if (expressionLabel != null)
                    expressionLabel.SetBounds(expressionLabel.Left, value, expressionLabel.Width, expressionLabel.Height, BoundsSpecified.Y);
            }
        }

        [Browsable(true)]
        [Category("Layout")]
        [Description("Width of the 'Cron Expression' label.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] // hide designer tooltip
        public int ExpressionLabelWidth
        {
            get
            {
                return LayoutSettings.ExpressionLabelWidth;
            }
            set
            {
                LayoutSettings.ExpressionLabelWidth = value;
                if (expressionLabel != null)
                    expressionLabel.Size = new Size(value, expressionLabel.Size.Height);
            }
        }

        [Browsable(true)]
        [Category("Layout")]
        [Description("Height of the 'Cron Expression' label.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] // hide designer tooltip
        public int ExpressionLabelHeight
        {
            get
            {
                return LayoutSettings.ExpressionLabelHeight;
            }
            set
            {
                LayoutSettings.ExpressionLabelHeight = value;
                if (expressionLabel != null)
                    expressionLabel.Size = new Size(expressionLabel.Size.Width, value);
            }
        }

        [Browsable(true)]
        [Category("Layout")]
        [Description("X position of the Expression TextBox.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] // hide designer tooltip
        public int ExpressionTextBoxX
        {
            get
            {
                return LayoutSettings.ExpressionTextBoxX;
            }
            set
            {
                LayoutSettings.ExpressionTextBoxX = value;
                if (expressionTextBox != null)
                    expressionTextBox.SetBounds(value, expressionTextBox.Top, expressionTextBox.Width, expressionTextBox.Height, BoundsSpecified.X);
            }
        }

        [Browsable(true)]
        [Category("Layout")]
        [Description("Y position of the Expression TextBox.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] // hide designer tooltip
        public int ExpressionTextBoxY
        {
            get
            {
                return LayoutSettings.ExpressionTextBoxY;
            }
            set
            {
                LayoutSettings.ExpressionTextBoxY = value;
                if (expressionTextBox != null)
                    expressionTextBox.SetBounds(expressionTextBox.Left, value, expressionTextBox.Width, expressionTextBox.Height, BoundsSpecified.Y);
            }
        }

        [Browsable(true)]
        [Category("Layout")]
        [Description("Width of the Expression TextBox.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] // hide designer tooltip
        public int ExpressionTextBoxWidth
        {
            get
            {
                return LayoutSettings.ExpressionTextBoxWidth;
            }
            set
            {
                LayoutSettings.ExpressionTextBoxWidth = value;
                if (expressionTextBox != null)
                    expressionTextBox.SetBounds(expressionTextBox.Left, expressionTextBox.Top, value, expressionTextBox.Height, BoundsSpecified.Width);
            }
        }

        [Browsable(true)]
        [Category("Layout")]
        [Description("Height of the Expression TextBox.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] // hide designer tooltip
        public int ExpressionTextBoxHeight
        {
            get
            {
                return LayoutSettings.ExpressionTextBoxHeight;
            }
            set
            {
                LayoutSettings.ExpressionTextBoxHeight = value;
                if (expressionTextBox != null)
                    expressionTextBox.SetBounds(expressionTextBox.Left, expressionTextBox.Top, expressionTextBox.Width, value, BoundsSpecified.Height);
            }
        }

        [Browsable(true)]
        [Category("Layout")]
        [Description("X position of the Parse Button.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] // hide designer tooltip
        public int ParseButtonX
        {
            get
            {
                return LayoutSettings.ParseButtonX;
            }
            set
            {
                LayoutSettings.ParseButtonX = value;
                if (parseButton != null)
                {
                    // Layout is suspended so the anchor swap and the move happen as one change.
                    // The try/finally makes sure the suspension always ends, even if one of the
                    // assignments throws.
                    this.SuspendLayout();
                    try
                    {
                        // The button's own anchor is saved so that it can be put back after the
                        // move.
                        var originalAnchor = parseButton.Anchor;
                        // While Left is assigned, the button is anchored only to Bottom and Left.
                        // The Y and Height setters use SetBounds and skip this swap.
                        parseButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
                        parseButton.Left = value;
                        // The original anchor is reassigned after the move, so the button is
                        // anchored again starting from its new position.
                        parseButton.Anchor = originalAnchor;
                    }
                    finally
                    {
                        // ResumeLayout(false) ends the suspension without forcing an immediate
                        // layout pass, so the new position is not laid out again right away.
                        this.ResumeLayout(false);
                    }
                }
            }
        }

        [Browsable(true)]
        [Category("Layout")]
        [Description("Y position of the Parse Button.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] // hide designer tooltip
        public int ParseButtonY
        {
            get
            {
                return LayoutSettings.ParseButtonY;
            }
            set
            {
                LayoutSettings.ParseButtonY = value;
                if (parseButton != null)
                    parseButton.SetBounds(parseButton.Left, value, parseButton.Width, parseButton.Height, BoundsSpecified.Y);
            }
        }

        [Browsable(true)]
        [Category("Layout")]
        [Description("Width of the Parse Button.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] // hide designer tooltip
        public int ParseButtonWidth
        {
            get
            {
                return LayoutSettings.ParseButtonWidth;
            }
            set
            {
                LayoutSettings.ParseButtonWidth = value;
                if (parseButton != null)
                {
                    // Follows the same suspend, swap and restore sequence as ParseButtonX, this
                    // time around a width change.
                    this.SuspendLayout();
                    try
                    {
                        var originalAnchor = parseButton.Anchor;
                        // With a Bottom|Left anchor, assigning Width moves only the right edge
                        // while the left edge stays fixed.
                        parseButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
                        parseButton.Width = value;
                        parseButton.Anchor = originalAnchor;
                    }
                    finally
                    {
                        this.ResumeLayout(false);
                    }
                }
            }
        }

        [Browsable(true)]
        [Category("Layout")]
        [Description("Height of the Parse Button.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] // hide designer tooltip
        public int ParseButtonHeight
        {
            get
            {
                return LayoutSettings.ParseButtonHeight;
            }
            set
            {
                LayoutSettings.ParseButtonHeight = value;
                if (parseButton != null)
                    parseButton.SetBounds(parseButton.Left, parseButton.Top, parseButton.Width, value, BoundsSpecified.Height);
            }
        }

        [Browsable(true)]
        [Category("Layout")]
        [Description("X position of the 'Description' label.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] // hide designer tooltip
        public int DescriptionLabelX
        {
            get
            {
                return LayoutSettings.DescriptionLabelX;
            }
            set
            {
                LayoutSettings.DescriptionLabelX = value;
                if (descriptionLabel != null)
                    descriptionLabel.SetBounds(value, descriptionLabel.Top, descriptionLabel.Width, descriptionLabel.Height, BoundsSpecified.X);
            }
        }

        [Browsable(true)]
        [Category("Layout")]
        [Description("Y position of the 'Description' label.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] // hide designer tooltip
        public int DescriptionLabelY
        {
            get
            {
                return LayoutSettings.DescriptionLabelY;
            }
            set
            {
                LayoutSettings.DescriptionLabelY = value;
                if (descriptionLabel != null)
                    descriptionLabel.SetBounds(descriptionLabel.Left, value, descriptionLabel.Width, descriptionLabel.Height, BoundsSpecified.Y);
            }
        }

        [Browsable(true)]
        [Category("Layout")]
        [Description("Width of the 'Description' label.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] // hide designer tooltip
        public int DescriptionLabelWidth
        {
            get
            {
                return LayoutSettings.DescriptionLabelWidth;
            }
            set
            {
                LayoutSettings.DescriptionLabelWidth = value;
                if (descriptionLabel != null)
                    descriptionLabel.Size = new Size(value, descriptionLabel.Size.Height);
            }
        }

        [Browsable(true)]
        [Category("Layout")]
        [Description("Height of the 'Description' label.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] // hide designer tooltip
        public int DescriptionLabelHeight
        {
            get
            {
                return LayoutSettings.DescriptionLabelHeight;
            }
            set
            {
                LayoutSettings.DescriptionLabelHeight = value;
                if (descriptionLabel != null)
                    descriptionLabel.Size = new Size(descriptionLabel.Size.Width, value);
            }
        }

        [Browsable(true)]
        [Category("Layout")]
        [Description("X position of the Description TextBox.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] // hide designer tooltip
        public int DescriptionTextBoxX
        {
            get
            {
                return LayoutSettings.DescriptionTextBoxX;
            }
            set
            {
                LayoutSettings.DescriptionTextBoxX = value;
                if (descriptionTextBox != null)
                    descriptionTextBox.SetBounds(value, descriptionTextBox.Top, descriptionTextBox.Width, descriptionTextBox.Height, BoundsSpecified.X);
            }
        }

        [Browsable(true)]
        [Category("Layout")]
        [Description("Y position of the Description TextBox.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] // hide designer tooltip
        public int DescriptionTextBoxY
        {
            get
            {
                return LayoutSettings.DescriptionTextBoxY;
            }
            set
            {
                LayoutSettings.DescriptionTextBoxY = value;
                if (descriptionTextBox != null)
                    descriptionTextBox.SetBounds(descriptionTextBox.Left, value, descriptionTextBox.Width, descriptionTextBox.Height, BoundsSpecified.Y);
            }
        }

        [Browsable(true)]
        [Category("Layout")]
        [Description("Width of the Description TextBox.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] // hide designer tooltip
        public int DescriptionTextBoxWidth
        {
            get
            {
                return LayoutSettings.DescriptionTextBoxWidth;
            }
            set
            {
                LayoutSettings.DescriptionTextBoxWidth = value;
                if (descriptionTextBox != null)
                    descriptionTextBox.SetBounds(descriptionTextBox.Left, descriptionTextBox.Top, value, descriptionTextBox.Height, BoundsSpecified.Width);
            }
        }

        [Browsable(true)]
        [Category("Layout")]
        [Description("Height of the Description TextBox.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] // hide designer tooltip
        public int DescriptionTextBoxHeight
        {
            get
            {
                return LayoutSettings.DescriptionTextBoxHeight;
            }
            set
            {
                LayoutSettings.DescriptionTextBoxHeight = value;
                if (descriptionTextBox != null)
                    descriptionTextBox.SetBounds(descriptionTextBox.Left, descriptionTextBox.Top, descriptionTextBox.Width, value, BoundsSpecified.Height);
            }
        }

        #endregion

        /// <summary>
        /// Gets or sets the CRON expression format
        /// </summary>
        [Browsable(true)]
        [Category("CRON Expression")]
        [Description("Gets or sets the CRON expression format (Quartz 7/6 or Hangfire 5).")]
        [DefaultValue(CronExpressionFormat.Quartz7)]
        public CronExpressionFormat Format
        {
            // The format is not stored in a separate field; it is read straight from the current
            // cronExpression.
            get => cronExpression.Format;
            set
            {
                // Assigning the format the expression already has does nothing, and no event is
                // raised.
                if (cronExpression.Format != value)
                {
                    cronExpression.Format = value;
                    // The tabs are rebuilt for the new format before SyncExpressionFromControls
                    // reads the control values back into the expression. ExpressionChanged is
                    // raised last, so handlers see the expression that has already been
                    // synchronized.
                    UpdateTabs();
                    SyncExpressionFromControls();
                    ExpressionChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Gets or sets the translator for converting CRON expressions to natural language
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ICronTranslator Translator 
        { 
            // The getter creates a CronTranslator the first time it is read. If the setter assigns
            // null, the next read creates a fresh default translator, so this getter never returns
            // null.
            get 
            {
                // Null check for Translator
                if (translator == null)
                {
                    translator = new CronTranslator();
                }
                return translator;
            }
            set => translator = value;
        }

        /// <summary>
        /// Gets or sets whether the Format selector ComboBox is visible
        /// </summary>
        [Browsable(true)]
        [Category("Appearance")]
        [Description("Gets or sets whether the Format selector dropdown is visible.")]
        [DefaultValue(false)]
        public bool ShowFormatSelector
        {
            // Backed by a field. The setter calls UpdatePanelVisibility only when the value
            // actually changes.
            get => showFormatSelector;
            set
            {
                // If the value is the same as before, nothing happens, so repeated assignments do
                // no layout work.
                if (showFormatSelector != value)
                {
                    showFormatSelector = value;
                    UpdatePanelVisibility();
                }
            }
        }

        /// <summary>
        /// Gets or sets whether the translation style ComboBox is visible
        /// </summary>
        [Browsable(true)]
        [Category("Appearance")]
        [Description("Gets or sets whether the translation style selector dropdown is visible.")]
        [DefaultValue(false)]
        public bool ShowTranslatorSelector
        {
            // Works like ShowFormatSelector, with its own field; both flags are passed to the same
            // UpdatePanelVisibility call.
            get => showTranslatorSelector;
            set
            {
                if (showTranslatorSelector != value)
                {
                    showTranslatorSelector = value;
                    UpdatePanelVisibility();
                }
            }
        }

        /// <summary>
        /// Gets or sets whether the expression input controls (label, textbox, and parse button) are visible
        /// </summary>
        [Browsable(true)]
        [Category("Appearance")]
        [Description("Gets or sets whether the cron expression input (label, textbox, and parse button) are visible.")]
        [DefaultValue(true)]
        public bool ShowExpression
        {
            // Backed by showExpression. A change is applied through UpdateEditorVisibility, not
            // through the panel logic the two selector flags use.
            get => showExpression;
            set
            {
                if (showExpression != value)
                {
                    showExpression = value;
                    UpdateEditorVisibility();
                }
            }
        }

        /// <summary>
        /// Gets or sets whether the description is visible
        /// </summary>
        [Browsable(true)]
        [Category("Appearance")]
        [Description("Gets or sets whether the human-readable description is visible.")]
        [DefaultValue(true)]
        public bool ShowDescription
        {
            // Read from the text box's Visible property rather than from a field, and reports true
            // while the text box does not exist. In WinForms, Visible reads false while a parent
            // is hidden, so this can return false even after true was assigned.
            get => descriptionTextBox?.Visible ?? true;
            set
            {
                // Null checks for controls
                if (descriptionTextBox != null && descriptionLabel != null)
                {
                    descriptionTextBox.Visible = value;
                    descriptionLabel.Visible = value;
                    // The height is adjusted after both controls change visibility, so it accounts
                    // for the description area being shown or hidden.
                    AdjustHeight();
                }

            }
        }

        /// <summary>
        /// Gets or sets the CRON expression as a string
        /// </summary>
        [Browsable(true)]
        [Category("CRON Expression")]
        [Description("Gets or sets the CRON expression as a string. Supports parsing and automatic format detection.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string ExpressionString
        {
            // Returns an empty string instead of null when no expression is set.
            get => cronExpression?.ToString() ?? string.Empty;
            set
            {
                // Null, empty or whitespace input is ignored: the current expression stays and no
                // exception is thrown.
                if (string.IsNullOrWhiteSpace(value)) return;

                try
                {
                    // The format is detected from the text itself, so assigning a string can
                    // change Format without going through the Format setter or raising
                    // ExpressionChanged from there.
                    var format = DetectFormat(value);
                    var parsedExpression = CronExpression.Parse(value, format);
        
                    // If Parse returns null, the current expression is kept.
                    if (parsedExpression != null)
                    {
                        cronExpression = parsedExpression;
                        // The new expression is always stored, but the tabs and display are
                        // refreshed only when the window handle exists. Before that, the UI is
                        // left as it was.
                        if (IsHandleCreated)
                        {
                            UpdateTabs();
                            RefreshDisplay();
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any failure in detection, parsing, UpdateTabs or RefreshDisplay is wrapped
                    // in an ArgumentException for "value" with the original as its inner
                    // exception. If the refresh step throws, cronExpression has already been
                    // replaced by then.
                    throw new ArgumentException($"Invalid cron expression: {ex.Message}", nameof(value), ex);
                }
            }
        }

        /// <summary>
        /// Gets the human-readable description of the current CRON expression
        /// </summary>
        [Browsable(true)]
        [Category("CRON Expression")]
        [Description("Gets the human-readable description of the current CRON expression.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string Description
        {
            get
            {
                try
                {
                    // The description is computed again on every read, through the Translator
                    // getter, so a translator is created if none was assigned.
                    return Translator.Translate(cronExpression);
                }
                catch
                {
                    // Any exception from the translator is swallowed and replaced with this fixed
                    // text, so reading Description does not throw.
                    return "Description not available";
                }
            }
        }

        /// <summary>
        /// DescriptionTextBox
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string DescriptionText
        {
            // Passes straight through to the text box without a null check, so this property needs
            // descriptionTextBox to exist already.
            get { return descriptionTextBox.Text; }
            // Null is stored as an empty string.
            set { descriptionTextBox.Text = value ?? string.Empty; }
        }

        #endregion

        #region Update Layout

        /// <summary>
        /// Finds a Label by name among the direct children of monthTab only (searchAllChildren is
        /// false) and applies whichever bounds arguments are given. Arguments left null keep the
        /// label's current values, so PositionMonthTabLabel("name", y: 40) moves the label to Y 40
        /// and keeps its X, width and height. If monthTab is null, no child has that name, or the
        /// first match is not a Label, the method does nothing.
        /// </summary>
        private void PositionMonthTabLabel(string controlName,
            int? x = null,
            int? y = null,
            int? width = null,
            int? height = null)
        {
            // Get the tab page first
            if (monthTab is { } tabPage &&
                tabPage.Controls.Find(controlName, false).FirstOrDefault() is Label label)
            {
                // Location and Size are assigned separately, so a call with only width or height
                // still writes back an unchanged Location.
                label.Location = new Point(
                    x ?? label.Location.X,
                    y ?? label.Location.Y);

                label.Size = new Size(
                    width ?? label.Size.Width,
                    height ?? label.Size.Height);
            }
        }

        /// <summary>
        /// Works like PositionMonthTabLabel, but acts on direct children of hoursTab.
        /// </summary>
        private void PositionHoursTabLabel(string controlName,
            int? x = null,
            int? y = null,
            int? width = null,
            int? height = null)
        {
            // Get the tab page first
            if (hoursTab is { } tabPage &&
                tabPage.Controls.Find(controlName, false).FirstOrDefault() is Label label)
            {
                // Uses the same null-coalescing pattern as the month version; only the values that
                // were passed in replace the current position.
                label.Location = new Point(
                    x ?? label.Location.X,
                    y ?? label.Location.Y);

                // Width and height default to the label's current size when they are not given.
                label.Size = new Size(
                    width ?? label.Size.Width,
                    height ?? label.Size.Height);
            }
        }

        /// <summary>
        /// Works like PositionMonthTabLabel, but acts on direct children of minutesTab.
        /// </summary>
        private void PositionMinutesTabLabel(string controlName,
            int? x = null,
            int? y = null,
            int? width = null,
            int? height = null)
        {
            // Get the tab page first
            if (minutesTab is { } tabPage &&
                tabPage.Controls.Find(controlName, false).FirstOrDefault() is Label label)
            {
                // Only labels placed directly on minutesTab are found; a label nested inside a
                // panel on that tab is not matched.
                label.Location = new Point(
                    x ?? label.Location.X,
                    y ?? label.Location.Y);

                // A null width or height keeps that dimension as it is.
                label.Size = new Size(
                    width ?? label.Size.Width,
                    height ?? label.Size.Height);
            }
        }

        /// <summary>
        /// Works like PositionMonthTabLabel, but acts on direct children of dayTab.
        /// </summary>
        private void PositionDayTabLabel(string controlName,
            int? x = null,
            int? y = null,
            int? width = null,
            int? height = null)
        {
            // Get the tab page first
            if (dayTab is { } tabPage &&
                tabPage.Controls.Find(controlName, false).FirstOrDefault() is Label label)
            {
                // When several direct children of dayTab share the name, only the first one
                // returned by Find is moved.
                label.Location = new Point(
                    x ?? label.Location.X,
                    y ?? label.Location.Y);

                // The size is applied after the location, in the same order as the other three
                // helpers.
                label.Size = new Size(
                    width ?? label.Size.Width,
                    height ?? label.Size.Height);
            }
        }

        #endregion
    }
}
