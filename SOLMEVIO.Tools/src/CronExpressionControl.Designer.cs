using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace SOLMEVIO.Tools
{
    public partial class CronExpressionControl : UserControl
    {
        /// <summary>
        /// BeginInit/EndInit pairs defer numeric range checks until Minimum, Maximum and Value are
        /// set.
        /// </summary>
        private void InitializeComponent()
        {
            this.mainTabControl = new TabControl();
            this.secondsTab = new TabPage();
            this.secondsEveryRadio = new RadioButton();
            this.secondsIntervalRadio = new RadioButton();
            this.secondsIntervalNumeric = new NumericUpDown();
            this.secondsIntervalLabel = new Label();
            this.secondsIntervalStartNumeric = new NumericUpDown();
            this.secondsSpecificRadio = new RadioButton();
            this.secondsSpecificList = new CheckedListBox();
            this.secondsRangeRadio = new RadioButton();
            this.secondsRangeStartNumeric = new NumericUpDown();
            this.secondsRangeLabel = new Label();
            this.secondsRangeEndNumeric = new NumericUpDown();
            this.minutesTab = new TabPage();
            this.minutesEveryRadio = new RadioButton();
            this.minutesIntervalRadio = new RadioButton();
            this.minutesIntervalNumeric = new NumericUpDown();
            this.minutesIntervalLabel = new Label();
            this.minutesIntervalStartNumeric = new NumericUpDown();
            this.minutesSpecificRadio = new RadioButton();
            this.minutesSpecificList = new CheckedListBox();
            this.minutesRangeRadio = new RadioButton();
            this.minutesRangeStartNumeric = new NumericUpDown();
            this.minutesRangeLabel = new Label();
            this.minutesRangeEndNumeric = new NumericUpDown();
            this.hoursTab = new TabPage();
            this.hoursEveryRadio = new RadioButton();
            this.hoursIntervalRadio = new RadioButton();
            this.hoursIntervalNumeric = new NumericUpDown();
            this.hoursIntervalLabel = new Label();
            this.hoursIntervalStartNumeric = new NumericUpDown();
            this.hoursIntervalStart12HourLabel = new Label();
            this.hoursSpecificRadio = new RadioButton();
            this.hoursSpecificList = new CheckedListBox();
            this.hoursRangeRadio = new RadioButton();
            this.hoursRangeStartNumeric = new NumericUpDown();
            this.hoursRangeStart12HourLabel = new Label();
            this.hoursRangeLabel = new Label();
            this.hoursRangeEndNumeric = new NumericUpDown();
            this.hoursRangeEnd12HourLabel = new Label();
            this.dayTab = new TabPage();
            this.dayEveryDayRadio = new RadioButton();
            this.dayIntervalDayOfWeekRadio = new RadioButton();
            this.dayIntervalDayOfWeekNumeric = new NumericUpDown();
            this.dayIntervalDayOfWeekLabel = new Label();
            this.dayIntervalDayOfWeekCombo = new ComboBox();
            this.dayIntervalDayOfMonthRadio = new RadioButton();
            this.dayIntervalDayOfMonthNumeric = new NumericUpDown();
            this.dayIntervalDayOfMonthLabel = new Label();
            this.dayIntervalDayOfMonthCombo = new ComboBox();
            this.dayIntervalDayOfMonthEndLabel = new Label();
            this.daySpecificDayOfWeekRadio = new RadioButton();
            this.dayOfWeekList = new CheckedListBox();
            this.daySpecificDayOfMonthRadio = new RadioButton();
            this.dayOfMonthList = new CheckedListBox();
            this.dayLastDayRadio = new RadioButton();
            this.dayLastWeekdayRadio = new RadioButton();
            this.dayLastDayOfWeekRadio = new RadioButton();
            this.dayLastDayOfWeekCombo = new ComboBox();
            this.dayLastDayOfWeekLabel = new Label();
            this.dayBeforeEndMonthRadio = new RadioButton();
            this.dayBeforeEndMonthNumeric = new NumericUpDown();
            this.dayBeforeEndMonthLabel = new Label();
            this.dayNearestWeekdayRadio = new RadioButton();
            this.dayNearestWeekdayNumeric = new NumericUpDown();
            this.dayNearestWeekdayOrdinalLabel = new Label();
            this.dayNearestWeekdayLabel = new Label();
            this.dayNthDayOfMonthRadio = new RadioButton();
            this.dayNthDayOfMonthOccurrenceCombo = new ComboBox();
            this.dayNthDayOfMonthDayCombo = new ComboBox();
            this.dayNthDayOfMonthLabel = new Label();
            this.monthTab = new TabPage();
            this.monthEveryRadio = new RadioButton();
            this.monthIntervalRadio = new RadioButton();
            this.monthIntervalNumeric = new NumericUpDown();
            this.monthIntervalLabel = new Label();
            this.monthIntervalCombo = new ComboBox();
            this.monthSpecificRadio = new RadioButton();
            this.monthSpecificList = new CheckedListBox();
            this.monthRangeRadio = new RadioButton();
            this.monthRangeStartCombo = new ComboBox();
            this.monthRangeLabel = new Label();
            this.monthRangeEndCombo = new ComboBox();
            this.yearTab = new TabPage();
            this.yearAnyRadio = new RadioButton();
            this.yearIntervalRadio = new RadioButton();
            this.yearIntervalNumeric = new NumericUpDown();
            this.yearIntervalLabel = new Label();
            this.yearIntervalStartNumeric = new NumericUpDown();
            this.yearSpecificRadio = new RadioButton();
            this.yearSpecificList = new CheckedListBox();
            this.yearRangeRadio = new RadioButton();
            this.yearRangeStartNumeric = new NumericUpDown();
            this.yearRangeLabel = new Label();
            this.yearRangeEndNumeric = new NumericUpDown();
            this.expressionTextBox = new TextBox();
            this.descriptionTextBox = new TextBox();
            this.expressionLabel = new Label();
            this.descriptionLabel = new Label();
            this.optionsPanel = new Panel();
            this.formatComboBox = new ComboBox();
            this.formatLabel = new Label();
            this.translatorComboBox = new ComboBox();
            this.translatorLabel = new Label();
            this.parseButton = new Button();

            this.mainTabControl.SuspendLayout();
            this.secondsTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.secondsIntervalNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.secondsIntervalStartNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.secondsRangeStartNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.secondsRangeEndNumeric)).BeginInit();
            this.minutesTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.minutesIntervalNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.minutesIntervalStartNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.minutesRangeStartNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.minutesRangeEndNumeric)).BeginInit();
            this.hoursTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hoursIntervalNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hoursIntervalStartNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hoursRangeStartNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hoursRangeEndNumeric)).BeginInit();
            this.dayTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dayIntervalDayOfWeekNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dayIntervalDayOfMonthNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dayBeforeEndMonthNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dayNearestWeekdayNumeric)).BeginInit();
            this.monthTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.monthIntervalNumeric)).BeginInit();
            this.yearTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.yearIntervalNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.yearIntervalStartNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.yearRangeStartNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.yearRangeEndNumeric)).BeginInit();
            this.optionsPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.mainTabControl.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
                        | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.mainTabControl.Controls.Add(this.secondsTab);
            this.mainTabControl.Controls.Add(this.minutesTab);
            this.mainTabControl.Controls.Add(this.hoursTab);
            this.mainTabControl.Controls.Add(this.dayTab);
            this.mainTabControl.Controls.Add(this.monthTab);
            this.mainTabControl.Controls.Add(this.yearTab);
            this.mainTabControl.Location = new System.Drawing.Point(0, 35);
            this.mainTabControl.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.mainTabControl.Name = "tabControl";
            this.mainTabControl.SelectedIndex = 0;
            this.mainTabControl.Size = new System.Drawing.Size(758, 380);
            this.mainTabControl.TabIndex = 0;
            // 
            // tabSeconds
            // 
            this.secondsTab.AutoScroll = true;
            this.secondsTab.Controls.Add(this.secondsEveryRadio);
            this.secondsTab.Controls.Add(this.secondsIntervalRadio);
            this.secondsTab.Controls.Add(this.secondsIntervalNumeric);
            this.secondsTab.Controls.Add(this.secondsIntervalLabel);
            this.secondsTab.Controls.Add(this.secondsIntervalStartNumeric);
            this.secondsTab.Controls.Add(this.secondsSpecificRadio);
            this.secondsTab.Controls.Add(this.secondsSpecificList);
            this.secondsTab.Controls.Add(this.secondsRangeRadio);
            this.secondsTab.Controls.Add(this.secondsRangeStartNumeric);
            this.secondsTab.Controls.Add(this.secondsRangeLabel);
            this.secondsTab.Controls.Add(this.secondsRangeEndNumeric);
            this.secondsTab.Location = new System.Drawing.Point(4, 24);
            this.secondsTab.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.secondsTab.Name = "tabSeconds";
            this.secondsTab.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.secondsTab.Size = new System.Drawing.Size(750, 352);
            this.secondsTab.TabIndex = 0;
            this.secondsTab.Text = "Seconds";
            this.secondsTab.UseVisualStyleBackColor = true;
            // 
            // rbSecondEvery
            // 
            this.secondsEveryRadio.Checked = true;
            this.secondsEveryRadio.Location = new System.Drawing.Point(15, 5);
            this.secondsEveryRadio.Name = "rbSecondEvery";
            this.secondsEveryRadio.Size = new System.Drawing.Size(400, 18);
            this.secondsEveryRadio.TabIndex = 0;
            this.secondsEveryRadio.TabStop = true;
            this.secondsEveryRadio.Text = "Every second";
            this.secondsEveryRadio.UseVisualStyleBackColor = true;
            // 
            // rbSecondInterval
            // 
            this.secondsIntervalRadio.Location = new System.Drawing.Point(15, 27);
            this.secondsIntervalRadio.Name = "rbSecondInterval";
            this.secondsIntervalRadio.Size = new System.Drawing.Size(55, 18);
            this.secondsIntervalRadio.TabIndex = 1;
            this.secondsIntervalRadio.Text = "Every";
            this.secondsIntervalRadio.UseVisualStyleBackColor = true;
            // 
            // numSecondInterval
            // 
            this.secondsIntervalNumeric.Location = new System.Drawing.Point(70, 25);
            this.secondsIntervalNumeric.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.secondsIntervalNumeric.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.secondsIntervalNumeric.Name = "numSecondInterval";
            this.secondsIntervalNumeric.Size = new System.Drawing.Size(40, 23);
            this.secondsIntervalNumeric.TabIndex = 2;
            this.secondsIntervalNumeric.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblSecondInterval
            // 
            this.secondsIntervalLabel.Location = new System.Drawing.Point(110, 27);
            this.secondsIntervalLabel.Name = "lblSecondInterval";
            this.secondsIntervalLabel.Size = new System.Drawing.Size(155, 18);
            this.secondsIntervalLabel.TabIndex = 3;
            this.secondsIntervalLabel.Text = "second(s) starting at second";
            // 
            // numSecondIntervalStart
            // 
            this.secondsIntervalStartNumeric.Location = new System.Drawing.Point(265, 25);
            this.secondsIntervalStartNumeric.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.secondsIntervalStartNumeric.Name = "numSecondIntervalStart";
            this.secondsIntervalStartNumeric.Size = new System.Drawing.Size(40, 23);
            this.secondsIntervalStartNumeric.TabIndex = 4;
            // 
            // rbSecondSpecific
            // 
            this.secondsSpecificRadio.Location = new System.Drawing.Point(15, 49);
            this.secondsSpecificRadio.Name = "rbSecondSpecific";
            this.secondsSpecificRadio.Size = new System.Drawing.Size(400, 18);
            this.secondsSpecificRadio.TabIndex = 5;
            this.secondsSpecificRadio.Text = "Specific second (choose one or many)";
            this.secondsSpecificRadio.UseVisualStyleBackColor = true;
            // 
            // clbSeconds
            // 
            this.secondsSpecificList.CheckOnClick = true;
            this.secondsSpecificList.ColumnWidth = 65;
            this.secondsSpecificList.FormattingEnabled = true;
            this.secondsSpecificList.Location = new System.Drawing.Point(30, 69);
            this.secondsSpecificList.MultiColumn = true;
            this.secondsSpecificList.Name = "clbSeconds";
            this.secondsSpecificList.Size = new System.Drawing.Size(595, 130);
            this.secondsSpecificList.TabIndex = 6;
            // 
            // rbSecondRange
            // 
            this.secondsRangeRadio.Location = new System.Drawing.Point(15, 209);
            this.secondsRangeRadio.Name = "rbSecondRange";
            this.secondsRangeRadio.Size = new System.Drawing.Size(183, 18);
            this.secondsRangeRadio.TabIndex = 7;
            this.secondsRangeRadio.Text = "Every second between second";
            this.secondsRangeRadio.UseVisualStyleBackColor = true;
            // 
            // numSecondRangeStart
            // 
            this.secondsRangeStartNumeric.Location = new System.Drawing.Point(198, 207);
            this.secondsRangeStartNumeric.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.secondsRangeStartNumeric.Name = "numSecondRangeStart";
            this.secondsRangeStartNumeric.Size = new System.Drawing.Size(40, 23);
            this.secondsRangeStartNumeric.TabIndex = 8;
            // 
            // lblSecondRangeAnd
            // 
            this.secondsRangeLabel.Location = new System.Drawing.Point(240, 209);
            this.secondsRangeLabel.Name = "lblSecondRangeAnd";
            this.secondsRangeLabel.Size = new System.Drawing.Size(68, 18);
            this.secondsRangeLabel.TabIndex = 9;
            this.secondsRangeLabel.Text = "and second";
            // 
            // numSecondRangeEnd
            // 
            this.secondsRangeEndNumeric.Location = new System.Drawing.Point(310, 207);
            this.secondsRangeEndNumeric.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.secondsRangeEndNumeric.Name = "numSecondRangeEnd";
            this.secondsRangeEndNumeric.Size = new System.Drawing.Size(40, 23);
            this.secondsRangeEndNumeric.TabIndex = 10;
            this.secondsRangeEndNumeric.Value = new decimal(new int[] {
            59,
            0,
            0,
            0});
            // 
            // tabMinutes
            // 
            this.minutesTab.AutoScroll = true;
            this.minutesTab.Controls.Add(this.minutesEveryRadio);
            this.minutesTab.Controls.Add(this.minutesIntervalRadio);
            this.minutesTab.Controls.Add(this.minutesIntervalNumeric);
            this.minutesTab.Controls.Add(this.minutesIntervalLabel);
            this.minutesTab.Controls.Add(this.minutesIntervalStartNumeric);
            this.minutesTab.Controls.Add(this.minutesSpecificRadio);
            this.minutesTab.Controls.Add(this.minutesSpecificList);
            this.minutesTab.Controls.Add(this.minutesRangeRadio);
            this.minutesTab.Controls.Add(this.minutesRangeStartNumeric);
            this.minutesTab.Controls.Add(this.minutesRangeLabel);
            this.minutesTab.Controls.Add(this.minutesRangeEndNumeric);
            this.minutesTab.Location = new System.Drawing.Point(4, 24);
            this.minutesTab.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.minutesTab.Name = "tabMinutes";
            this.minutesTab.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.minutesTab.Size = new System.Drawing.Size(750, 352);
            this.minutesTab.TabIndex = 1;
            this.minutesTab.Text = "Minutes";
            this.minutesTab.UseVisualStyleBackColor = true;
            // 
            // rbMinuteEvery
            // 
            this.minutesEveryRadio.Checked = true;
            this.minutesEveryRadio.Location = new System.Drawing.Point(15, 5);
            this.minutesEveryRadio.Name = "rbMinuteEvery";
            this.minutesEveryRadio.Size = new System.Drawing.Size(400, 18);
            this.minutesEveryRadio.TabIndex = 0;
            this.minutesEveryRadio.TabStop = true;
            this.minutesEveryRadio.Text = "Every minute";
            this.minutesEveryRadio.UseVisualStyleBackColor = true;
            // 
            // rbMinuteInterval
            // 
            this.minutesIntervalRadio.Location = new System.Drawing.Point(15, 27);
            this.minutesIntervalRadio.Name = "rbMinuteInterval";
            this.minutesIntervalRadio.Size = new System.Drawing.Size(55, 18);
            this.minutesIntervalRadio.TabIndex = 1;
            this.minutesIntervalRadio.Text = "Every";
            this.minutesIntervalRadio.UseVisualStyleBackColor = true;
            // 
            // numMinuteInterval
            // 
            this.minutesIntervalNumeric.Location = new System.Drawing.Point(70, 25);
            this.minutesIntervalNumeric.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.minutesIntervalNumeric.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.minutesIntervalNumeric.Name = "numMinuteInterval";
            this.minutesIntervalNumeric.Size = new System.Drawing.Size(40, 23);
            this.minutesIntervalNumeric.TabIndex = 2;
            this.minutesIntervalNumeric.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblMinuteInterval
            // 
            this.minutesIntervalLabel.Location = new System.Drawing.Point(110, 27);
            this.minutesIntervalLabel.Name = "lblMinuteInterval";
            this.minutesIntervalLabel.Size = new System.Drawing.Size(155, 18);
            this.minutesIntervalLabel.TabIndex = 3;
            this.minutesIntervalLabel.Text = "minute(s) starting at minute";
            // 
            // numMinuteIntervalStart
            // 
            this.minutesIntervalStartNumeric.Location = new System.Drawing.Point(265, 25);
            this.minutesIntervalStartNumeric.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.minutesIntervalStartNumeric.Name = "numMinuteIntervalStart";
            this.minutesIntervalStartNumeric.Size = new System.Drawing.Size(40, 23);
            this.minutesIntervalStartNumeric.TabIndex = 4;
            // 
            // rbMinuteSpecific
            // 
            this.minutesSpecificRadio.Location = new System.Drawing.Point(15, 49);
            this.minutesSpecificRadio.Name = "rbMinuteSpecific";
            this.minutesSpecificRadio.Size = new System.Drawing.Size(400, 18);
            this.minutesSpecificRadio.TabIndex = 5;
            this.minutesSpecificRadio.Text = "Specific minute (choose one or many)";
            this.minutesSpecificRadio.UseVisualStyleBackColor = true;
            // 
            // clbMinutes
            // 
            this.minutesSpecificList.CheckOnClick = true;
            this.minutesSpecificList.ColumnWidth = 65;
            this.minutesSpecificList.FormattingEnabled = true;
            this.minutesSpecificList.Location = new System.Drawing.Point(30, 69);
            this.minutesSpecificList.MultiColumn = true;
            this.minutesSpecificList.Name = "clbMinutes";
            this.minutesSpecificList.Size = new System.Drawing.Size(595, 130);
            this.minutesSpecificList.TabIndex = 6;
            // 
            // rbMinuteRange
            // 
            this.minutesRangeRadio.Location = new System.Drawing.Point(15, 209);
            this.minutesRangeRadio.Name = "rbMinuteRange";
            this.minutesRangeRadio.Size = new System.Drawing.Size(183, 18);
            this.minutesRangeRadio.TabIndex = 7;
            this.minutesRangeRadio.Text = "Every minute between minute";
            this.minutesRangeRadio.UseVisualStyleBackColor = true;
            // 
            // numMinuteRangeStart
            // 
            this.minutesRangeStartNumeric.Location = new System.Drawing.Point(198, 207);
            this.minutesRangeStartNumeric.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.minutesRangeStartNumeric.Name = "numMinuteRangeStart";
            this.minutesRangeStartNumeric.Size = new System.Drawing.Size(40, 23);
            this.minutesRangeStartNumeric.TabIndex = 8;
            // 
            // lblMinuteRangeAnd
            // 
            this.minutesRangeLabel.Location = new System.Drawing.Point(240, 209);
            this.minutesRangeLabel.Name = "lblMinuteRangeAnd";
            this.minutesRangeLabel.Size = new System.Drawing.Size(68, 18);
            this.minutesRangeLabel.TabIndex = 9;
            this.minutesRangeLabel.Text = "and minute";
            // 
            // numMinuteRangeEnd
            // 
            this.minutesRangeEndNumeric.Location = new System.Drawing.Point(310, 207);
            this.minutesRangeEndNumeric.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.minutesRangeEndNumeric.Name = "numMinuteRangeEnd";
            this.minutesRangeEndNumeric.Size = new System.Drawing.Size(40, 23);
            this.minutesRangeEndNumeric.TabIndex = 10;
            this.minutesRangeEndNumeric.Value = new decimal(new int[] {
            59,
            0,
            0,
            0});
            // 
            // tabHours
            // 
            this.hoursTab.AutoScroll = true;
            this.hoursTab.Controls.Add(this.hoursEveryRadio);
            this.hoursTab.Controls.Add(this.hoursIntervalRadio);
            this.hoursTab.Controls.Add(this.hoursIntervalNumeric);
            this.hoursTab.Controls.Add(this.hoursIntervalLabel);
            this.hoursTab.Controls.Add(this.hoursIntervalStartNumeric);
            this.hoursTab.Controls.Add(this.hoursIntervalStart12HourLabel);
            this.hoursTab.Controls.Add(this.hoursSpecificRadio);
            this.hoursTab.Controls.Add(this.hoursSpecificList);
            this.hoursTab.Controls.Add(this.hoursRangeRadio);
            this.hoursTab.Controls.Add(this.hoursRangeStartNumeric);
            this.hoursTab.Controls.Add(this.hoursRangeStart12HourLabel);
            this.hoursTab.Controls.Add(this.hoursRangeLabel);
            this.hoursTab.Controls.Add(this.hoursRangeEndNumeric);
            this.hoursTab.Controls.Add(this.hoursRangeEnd12HourLabel);
            this.hoursTab.Location = new System.Drawing.Point(4, 24);
            this.hoursTab.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.hoursTab.Name = "tabHours";
            this.hoursTab.Size = new System.Drawing.Size(750, 352);
            this.hoursTab.TabIndex = 2;
            this.hoursTab.Text = "Hours";
            this.hoursTab.UseVisualStyleBackColor = true;
            // 
            // rbHourEvery
            // 
            this.hoursEveryRadio.Checked = true;
            this.hoursEveryRadio.Location = new System.Drawing.Point(15, 5);
            this.hoursEveryRadio.Name = "rbHourEvery";
            this.hoursEveryRadio.Size = new System.Drawing.Size(400, 18);
            this.hoursEveryRadio.TabIndex = 0;
            this.hoursEveryRadio.TabStop = true;
            this.hoursEveryRadio.Text = "Every hour";
            this.hoursEveryRadio.UseVisualStyleBackColor = true;
            // 
            // rbHourInterval
            // 
            this.hoursIntervalRadio.Location = new System.Drawing.Point(15, 27);
            this.hoursIntervalRadio.Name = "rbHourInterval";
            this.hoursIntervalRadio.Size = new System.Drawing.Size(55, 18);
            this.hoursIntervalRadio.TabIndex = 1;
            this.hoursIntervalRadio.Text = "Every";
            this.hoursIntervalRadio.UseVisualStyleBackColor = true;
            // 
            // numHourInterval
            // 
            this.hoursIntervalNumeric.Location = new System.Drawing.Point(70, 25);
            this.hoursIntervalNumeric.Maximum = new decimal(new int[] {
            24,
            0,
            0,
            0});
            this.hoursIntervalNumeric.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.hoursIntervalNumeric.Name = "numHourInterval";
            this.hoursIntervalNumeric.Size = new System.Drawing.Size(40, 23);
            this.hoursIntervalNumeric.TabIndex = 2;
            this.hoursIntervalNumeric.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblHourInterval
            // 
            this.hoursIntervalLabel.Location = new System.Drawing.Point(110, 27);
            this.hoursIntervalLabel.Name = "lblHourInterval";
            this.hoursIntervalLabel.Size = new System.Drawing.Size(130, 18);
            this.hoursIntervalLabel.TabIndex = 3;
            this.hoursIntervalLabel.Text = "hour(s) starting at hour";
            // 
            // numHourIntervalStart
            // 
            this.hoursIntervalStartNumeric.Location = new System.Drawing.Point(240, 25);
            this.hoursIntervalStartNumeric.Maximum = new decimal(new int[] {
            23,
            0,
            0,
            0});
            this.hoursIntervalStartNumeric.Name = "numHourIntervalStart";
            this.hoursIntervalStartNumeric.Size = new System.Drawing.Size(40, 23);
            this.hoursIntervalStartNumeric.TabIndex = 4;
            // 
            // lblHourIntervalStart12Hour
            // 
            this.hoursIntervalStart12HourLabel.Location = new System.Drawing.Point(285, 27);
            this.hoursIntervalStart12HourLabel.Name = "lblHourIntervalStart12Hour";
            this.hoursIntervalStart12HourLabel.Size = new System.Drawing.Size(55, 18);
            this.hoursIntervalStart12HourLabel.TabIndex = 5;
            this.hoursIntervalStart12HourLabel.Text = "(12 AM)";
            // 
            // rbHourSpecific
            // 
            this.hoursSpecificRadio.Location = new System.Drawing.Point(15, 49);
            this.hoursSpecificRadio.Name = "rbHourSpecific";
            this.hoursSpecificRadio.Size = new System.Drawing.Size(400, 18);
            this.hoursSpecificRadio.TabIndex = 6;
            this.hoursSpecificRadio.Text = "Specific hour (choose one or many)";
            this.hoursSpecificRadio.UseVisualStyleBackColor = true;
            // 
            // clbHours
            // 
            this.hoursSpecificList.CheckOnClick = true;
            this.hoursSpecificList.ColumnWidth = 65;
            this.hoursSpecificList.FormattingEnabled = true;
            this.hoursSpecificList.Location = new System.Drawing.Point(30, 69);
            this.hoursSpecificList.MultiColumn = true;
            this.hoursSpecificList.Name = "clbHours";
            this.hoursSpecificList.Size = new System.Drawing.Size(525, 58);
            this.hoursSpecificList.TabIndex = 7;
            // 
            // rbHourRange
            // 
            this.hoursRangeRadio.Location = new System.Drawing.Point(15, 147);
            this.hoursRangeRadio.Name = "rbHourRange";
            this.hoursRangeRadio.Size = new System.Drawing.Size(157, 18);
            this.hoursRangeRadio.TabIndex = 8;
            this.hoursRangeRadio.Text = "Every hour between hour";
            this.hoursRangeRadio.UseVisualStyleBackColor = true;
            // 
            // numHourRangeStart
            // 
            this.hoursRangeStartNumeric.Location = new System.Drawing.Point(173, 145);
            this.hoursRangeStartNumeric.Maximum = new decimal(new int[] {
            23,
            0,
            0,
            0});
            this.hoursRangeStartNumeric.Name = "numHourRangeStart";
            this.hoursRangeStartNumeric.Size = new System.Drawing.Size(40, 23);
            this.hoursRangeStartNumeric.TabIndex = 9;
            // 
            // lblHourRangeStart12Hour
            // 
            this.hoursRangeStart12HourLabel.Location = new System.Drawing.Point(218, 147);
            this.hoursRangeStart12HourLabel.Name = "lblHourRangeStart12Hour";
            this.hoursRangeStart12HourLabel.Size = new System.Drawing.Size(55, 18);
            this.hoursRangeStart12HourLabel.TabIndex = 10;
            this.hoursRangeStart12HourLabel.Text = "(12 AM)";
            // 
            // lblHourRangeAnd
            // 
            this.hoursRangeLabel.Location = new System.Drawing.Point(247, 147);
            this.hoursRangeLabel.Name = "lblHourRangeAnd";
            this.hoursRangeLabel.Size = new System.Drawing.Size(57, 18);
            this.hoursRangeLabel.TabIndex = 11;
            this.hoursRangeLabel.Text = "and hour";
            // 
            // numHourRangeEnd
            // 
            this.hoursRangeEndNumeric.Location = new System.Drawing.Point(305, 145);
            this.hoursRangeEndNumeric.Maximum = new decimal(new int[] {
            23,
            0,
            0,
            0});
            this.hoursRangeEndNumeric.Name = "numHourRangeEnd";
            this.hoursRangeEndNumeric.Size = new System.Drawing.Size(40, 23);
            this.hoursRangeEndNumeric.TabIndex = 12;
            this.hoursRangeEndNumeric.Value = new decimal(new int[] {
            23,
            0,
            0,
            0});
            // 
            // lblHourRangeEnd12Hour
            // 
            this.hoursRangeEnd12HourLabel.Location = new System.Drawing.Point(350, 147);
            this.hoursRangeEnd12HourLabel.Name = "lblHourRangeEnd12Hour";
            this.hoursRangeEnd12HourLabel.Size = new System.Drawing.Size(55, 18);
            this.hoursRangeEnd12HourLabel.TabIndex = 13;
            this.hoursRangeEnd12HourLabel.Text = "(11 PM)";
            // 
            // tabDay
            // 
            this.dayTab.AutoScroll = true;
            this.dayTab.Controls.Add(this.dayEveryDayRadio);
            this.dayTab.Controls.Add(this.dayIntervalDayOfWeekRadio);
            this.dayTab.Controls.Add(this.dayIntervalDayOfWeekNumeric);
            this.dayTab.Controls.Add(this.dayIntervalDayOfWeekLabel);
            this.dayTab.Controls.Add(this.dayIntervalDayOfWeekCombo);
            this.dayTab.Controls.Add(this.dayIntervalDayOfMonthRadio);
            this.dayTab.Controls.Add(this.dayIntervalDayOfMonthNumeric);
            this.dayTab.Controls.Add(this.dayIntervalDayOfMonthLabel);
            this.dayTab.Controls.Add(this.dayIntervalDayOfMonthCombo);
            this.dayTab.Controls.Add(this.dayIntervalDayOfMonthEndLabel);
            this.dayTab.Controls.Add(this.daySpecificDayOfWeekRadio);
            this.dayTab.Controls.Add(this.dayOfWeekList);
            this.dayTab.Controls.Add(this.daySpecificDayOfMonthRadio);
            this.dayTab.Controls.Add(this.dayOfMonthList);
            this.dayTab.Controls.Add(this.dayLastDayRadio);
            this.dayTab.Controls.Add(this.dayLastWeekdayRadio);
            this.dayTab.Controls.Add(this.dayLastDayOfWeekRadio);
            this.dayTab.Controls.Add(this.dayLastDayOfWeekCombo);
            this.dayTab.Controls.Add(this.dayLastDayOfWeekLabel);
            this.dayTab.Controls.Add(this.dayBeforeEndMonthRadio);
            this.dayTab.Controls.Add(this.dayBeforeEndMonthNumeric);
            this.dayTab.Controls.Add(this.dayBeforeEndMonthLabel);
            this.dayTab.Controls.Add(this.dayNearestWeekdayRadio);
            this.dayTab.Controls.Add(this.dayNearestWeekdayNumeric);
            this.dayTab.Controls.Add(this.dayNearestWeekdayOrdinalLabel);
            this.dayTab.Controls.Add(this.dayNearestWeekdayLabel);
            this.dayTab.Controls.Add(this.dayNthDayOfMonthRadio);
            this.dayTab.Controls.Add(this.dayNthDayOfMonthOccurrenceCombo);
            this.dayTab.Controls.Add(this.dayNthDayOfMonthDayCombo);
            this.dayTab.Controls.Add(this.dayNthDayOfMonthLabel);
            this.dayTab.Location = new System.Drawing.Point(4, 24);
            this.dayTab.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.dayTab.Name = "tabDay";
            this.dayTab.Size = new System.Drawing.Size(750, 352);
            this.dayTab.TabIndex = 3;
            this.dayTab.Text = "Day";
            this.dayTab.UseVisualStyleBackColor = true;
            // 
            // rbDayEveryDay
            // 
            this.dayEveryDayRadio.Checked = true;
            this.dayEveryDayRadio.Location = new System.Drawing.Point(15, 2);
            this.dayEveryDayRadio.Name = "rbDayEveryDay";
            this.dayEveryDayRadio.Size = new System.Drawing.Size(400, 18);
            this.dayEveryDayRadio.TabIndex = 0;
            this.dayEveryDayRadio.TabStop = true;
            this.dayEveryDayRadio.Text = "Every day";
            this.dayEveryDayRadio.UseVisualStyleBackColor = true;
            // 
            // rbDayIntervalDayOfWeek
            // 
            this.dayIntervalDayOfWeekRadio.Location = new System.Drawing.Point(15, 22);
            this.dayIntervalDayOfWeekRadio.Name = "rbDayIntervalDayOfWeek";
            this.dayIntervalDayOfWeekRadio.Size = new System.Drawing.Size(55, 18);
            this.dayIntervalDayOfWeekRadio.TabIndex = 1;
            this.dayIntervalDayOfWeekRadio.Text = "Every";
            this.dayIntervalDayOfWeekRadio.UseVisualStyleBackColor = true;
            // 
            // numDayInterval
            // 
            this.dayIntervalDayOfWeekNumeric.Location = new System.Drawing.Point(70, 20);
            this.dayIntervalDayOfWeekNumeric.Maximum = new decimal(new int[] {
            7,
            0,
            0,
            0});
            this.dayIntervalDayOfWeekNumeric.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.dayIntervalDayOfWeekNumeric.Name = "numDayInterval";
            this.dayIntervalDayOfWeekNumeric.Size = new System.Drawing.Size(40, 23);
            this.dayIntervalDayOfWeekNumeric.TabIndex = 2;
            this.dayIntervalDayOfWeekNumeric.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblDayInterval
            // 
            this.dayIntervalDayOfWeekLabel.Location = new System.Drawing.Point(110, 22);
            this.dayIntervalDayOfWeekLabel.Name = "lblDayInterval";
            this.dayIntervalDayOfWeekLabel.Size = new System.Drawing.Size(100, 18);
            this.dayIntervalDayOfWeekLabel.TabIndex = 3;
            this.dayIntervalDayOfWeekLabel.Text = "day(s) starting on";
            // 
            // cbDayIntervalStart
            // 
            this.dayIntervalDayOfWeekCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.dayIntervalDayOfWeekCombo.FormattingEnabled = true;
            this.dayIntervalDayOfWeekCombo.Items.AddRange(new object[] {
            "Sunday",
            "Monday",
            "Tuesday",
            "Wednesday",
            "Thursday",
            "Friday",
            "Saturday"});
            this.dayIntervalDayOfWeekCombo.Location = new System.Drawing.Point(210, 20);
            this.dayIntervalDayOfWeekCombo.Name = "cbDayIntervalStart";
            this.dayIntervalDayOfWeekCombo.Size = new System.Drawing.Size(100, 23);
            this.dayIntervalDayOfWeekCombo.TabIndex = 4;
            // 
            // rbDayIntervalDom
            // 
            this.dayIntervalDayOfMonthRadio.Location = new System.Drawing.Point(15, 45);
            this.dayIntervalDayOfMonthRadio.Name = "rbDayIntervalDom";
            this.dayIntervalDayOfMonthRadio.Size = new System.Drawing.Size(55, 18);
            this.dayIntervalDayOfMonthRadio.TabIndex = 5;
            this.dayIntervalDayOfMonthRadio.Text = "Every";
            this.dayIntervalDayOfMonthRadio.UseVisualStyleBackColor = true;
            // 
            // numDayIntervalDom
            // 
            this.dayIntervalDayOfMonthNumeric.Location = new System.Drawing.Point(70, 44);
            this.dayIntervalDayOfMonthNumeric.Maximum = new decimal(new int[] {
            31,
            0,
            0,
            0});
            this.dayIntervalDayOfMonthNumeric.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.dayIntervalDayOfMonthNumeric.Name = "numDayIntervalDom";
            this.dayIntervalDayOfMonthNumeric.Size = new System.Drawing.Size(40, 23);
            this.dayIntervalDayOfMonthNumeric.TabIndex = 6;
            this.dayIntervalDayOfMonthNumeric.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblDayIntervalDom
            // 
            this.dayIntervalDayOfMonthLabel.Location = new System.Drawing.Point(110, 45);
            this.dayIntervalDayOfMonthLabel.Name = "lblDayIntervalDom";
            this.dayIntervalDayOfMonthLabel.Size = new System.Drawing.Size(100, 18);
            this.dayIntervalDayOfMonthLabel.TabIndex = 7;
            this.dayIntervalDayOfMonthLabel.Text = "day(s) starting on the";
            // 
            // cbDayIntervalDom
            // 
            this.dayIntervalDayOfMonthCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.dayIntervalDayOfMonthCombo.FormattingEnabled = true;
            this.dayIntervalDayOfMonthCombo.Location = new System.Drawing.Point(210, 44);
            this.dayIntervalDayOfMonthCombo.Name = "cbDayIntervalDom";
            this.dayIntervalDayOfMonthCombo.Size = new System.Drawing.Size(60, 23);
            this.dayIntervalDayOfMonthCombo.TabIndex = 8;
            // 
            // lblDayIntervalDomEnd
            // 
            this.dayIntervalDayOfMonthEndLabel.Location = new System.Drawing.Point(275, 45);
            this.dayIntervalDayOfMonthEndLabel.Name = "lblDayIntervalDomEnd";
            this.dayIntervalDayOfMonthEndLabel.Size = new System.Drawing.Size(84, 18);
            this.dayIntervalDayOfMonthEndLabel.TabIndex = 9;
            this.dayIntervalDayOfMonthEndLabel.Text = "of the month";
            // 
            // rbDaySpecificWeekday
            // 
            this.daySpecificDayOfWeekRadio.Location = new System.Drawing.Point(15, 66);
            this.daySpecificDayOfWeekRadio.Name = "rbDaySpecificWeekday";
            this.daySpecificDayOfWeekRadio.Size = new System.Drawing.Size(400, 18);
            this.daySpecificDayOfWeekRadio.TabIndex = 10;
            this.daySpecificDayOfWeekRadio.Text = "Specific day of the week (choose one or many)";
            this.daySpecificDayOfWeekRadio.UseVisualStyleBackColor = true;
            // 
            // clbDayOfWeek
            // 
            this.dayOfWeekList.CheckOnClick = true;
            this.dayOfWeekList.ColumnWidth = 100;
            this.dayOfWeekList.FormattingEnabled = true;
            this.dayOfWeekList.Items.AddRange(new object[] {
            "Sunday",
            "Monday",
            "Tuesday",
            "Wednesday",
            "Thursday",
            "Friday",
            "Saturday"});
            this.dayOfWeekList.Location = new System.Drawing.Point(29, 85);
            this.dayOfWeekList.MultiColumn = true;
            this.dayOfWeekList.Name = "clbDayOfWeek";
            this.dayOfWeekList.Size = new System.Drawing.Size(717, 22);
            this.dayOfWeekList.TabIndex = 11;
            // 
            // rbDaySpecificDom
            // 
            this.daySpecificDayOfMonthRadio.Location = new System.Drawing.Point(15, 113);
            this.daySpecificDayOfMonthRadio.Name = "rbDaySpecificDom";
            this.daySpecificDayOfMonthRadio.Size = new System.Drawing.Size(400, 18);
            this.daySpecificDayOfMonthRadio.TabIndex = 12;
            this.daySpecificDayOfMonthRadio.Text = "Specific day of month (choose one or many)";
            this.daySpecificDayOfMonthRadio.UseVisualStyleBackColor = true;
            // 
            // clbDayOfMonth
            // 
            this.dayOfMonthList.CheckOnClick = true;
            this.dayOfMonthList.ColumnWidth = 35;
            this.dayOfMonthList.FormattingEnabled = true;
            this.dayOfMonthList.Location = new System.Drawing.Point(30, 131);
            this.dayOfMonthList.MultiColumn = true;
            this.dayOfMonthList.Name = "clbDayOfMonth";
            this.dayOfMonthList.Size = new System.Drawing.Size(340, 76);
            this.dayOfMonthList.TabIndex = 13;
            // 
            // rbDayLastDay
            // 
            this.dayLastDayRadio.Location = new System.Drawing.Point(15, 212);
            this.dayLastDayRadio.Name = "rbDayLastDay";
            this.dayLastDayRadio.Size = new System.Drawing.Size(400, 18);
            this.dayLastDayRadio.TabIndex = 14;
            this.dayLastDayRadio.Text = "On the last day of the month";
            this.dayLastDayRadio.UseVisualStyleBackColor = true;
            // 
            // rbDayLastWeekday
            // 
            this.dayLastWeekdayRadio.Location = new System.Drawing.Point(15, 231);
            this.dayLastWeekdayRadio.Name = "rbDayLastWeekday";
            this.dayLastWeekdayRadio.Size = new System.Drawing.Size(400, 18);
            this.dayLastWeekdayRadio.TabIndex = 15;
            this.dayLastWeekdayRadio.Text = "On the last weekday of the month";
            this.dayLastWeekdayRadio.UseVisualStyleBackColor = true;
            // 
            // rbDayLastDow
            // 
            this.dayLastDayOfWeekRadio.Location = new System.Drawing.Point(15, 252);
            this.dayLastDayOfWeekRadio.Name = "rbDayLastDow";
            this.dayLastDayOfWeekRadio.Size = new System.Drawing.Size(82, 18);
            this.dayLastDayOfWeekRadio.TabIndex = 16;
            this.dayLastDayOfWeekRadio.Text = "On the last";
            this.dayLastDayOfWeekRadio.UseVisualStyleBackColor = true;
            // 
            // cbDayLastDow
            // 
            this.dayLastDayOfWeekCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.dayLastDayOfWeekCombo.FormattingEnabled = true;
            this.dayLastDayOfWeekCombo.Items.AddRange(new object[] {
            "Sunday",
            "Monday",
            "Tuesday",
            "Wednesday",
            "Thursday",
            "Friday",
            "Saturday"});
            this.dayLastDayOfWeekCombo.Location = new System.Drawing.Point(97, 250);
            this.dayLastDayOfWeekCombo.Name = "cbDayLastDow";
            this.dayLastDayOfWeekCombo.Size = new System.Drawing.Size(100, 23);
            this.dayLastDayOfWeekCombo.TabIndex = 17;
            // 
            // lblDayLastDow
            // 
            this.dayLastDayOfWeekLabel.Location = new System.Drawing.Point(202, 252);
            this.dayLastDayOfWeekLabel.Name = "lblDayLastDow";
            this.dayLastDayOfWeekLabel.Size = new System.Drawing.Size(75, 18);
            this.dayLastDayOfWeekLabel.TabIndex = 18;
            this.dayLastDayOfWeekLabel.Text = "of the month";
            // 
            // rbDayBeforeEndMonth
            // 
            this.dayBeforeEndMonthRadio.Location = new System.Drawing.Point(15, 277);
            this.dayBeforeEndMonthRadio.Name = "rbDayBeforeEndMonth";
            this.dayBeforeEndMonthRadio.Size = new System.Drawing.Size(85, 18);
            this.dayBeforeEndMonthRadio.TabIndex = 19;
            this.dayBeforeEndMonthRadio.Text = "On the last";
            this.dayBeforeEndMonthRadio.UseVisualStyleBackColor = true;
            // 
            // numDayBeforeEnd
            // 
            this.dayBeforeEndMonthNumeric.Location = new System.Drawing.Point(100, 276);
            this.dayBeforeEndMonthNumeric.Maximum = new decimal(new int[] {
            31,
            0,
            0,
            0});
            this.dayBeforeEndMonthNumeric.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.dayBeforeEndMonthNumeric.Name = "numDayBeforeEnd";
            this.dayBeforeEndMonthNumeric.Size = new System.Drawing.Size(40, 23);
            this.dayBeforeEndMonthNumeric.TabIndex = 20;
            this.dayBeforeEndMonthNumeric.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblDayBeforeEnd
            // 
            this.dayBeforeEndMonthLabel.Location = new System.Drawing.Point(145, 277);
            this.dayBeforeEndMonthLabel.Name = "lblDayBeforeEnd";
            this.dayBeforeEndMonthLabel.Size = new System.Drawing.Size(200, 18);
            this.dayBeforeEndMonthLabel.TabIndex = 21;
            this.dayBeforeEndMonthLabel.Text = "day(s) before the end of the month";
            // 
            // rbDayNearestWeekday
            // 
            this.dayNearestWeekdayRadio.Location = new System.Drawing.Point(15, 299);
            this.dayNearestWeekdayRadio.Name = "rbDayNearestWeekday";
            this.dayNearestWeekdayRadio.Size = new System.Drawing.Size(183, 18);
            this.dayNearestWeekdayRadio.TabIndex = 22;
            this.dayNearestWeekdayRadio.Text = "Nearest weekday (Mon-Fri) to the";
            this.dayNearestWeekdayRadio.UseVisualStyleBackColor = true;
            // 
            // numDayNearestWeekday
            // 
            this.dayNearestWeekdayNumeric.Location = new System.Drawing.Point(198, 297);
            this.dayNearestWeekdayNumeric.Maximum = new decimal(new int[] {
            31,
            0,
            0,
            0});
            this.dayNearestWeekdayNumeric.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.dayNearestWeekdayNumeric.Name = "numDayNearestWeekday";
            this.dayNearestWeekdayNumeric.Size = new System.Drawing.Size(40, 23);
            this.dayNearestWeekdayNumeric.TabIndex = 23;
            this.dayNearestWeekdayNumeric.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblDayNearestWeekdayOrdinal
            // 
            this.dayNearestWeekdayOrdinalLabel.Location = new System.Drawing.Point(243, 299);
            this.dayNearestWeekdayOrdinalLabel.Name = "lblDayNearestWeekdayOrdinal";
            this.dayNearestWeekdayOrdinalLabel.Size = new System.Drawing.Size(25, 18);
            this.dayNearestWeekdayOrdinalLabel.TabIndex = 24;
            this.dayNearestWeekdayOrdinalLabel.Text = "st";
            // 
            // lblDayNearestWeekday
            // 
            this.dayNearestWeekdayLabel.Location = new System.Drawing.Point(268, 299);
            this.dayNearestWeekdayLabel.Name = "lblDayNearestWeekday";
            this.dayNearestWeekdayLabel.Size = new System.Drawing.Size(82, 18);
            this.dayNearestWeekdayLabel.TabIndex = 25;
            this.dayNearestWeekdayLabel.Text = "of the month";
            // 
            // rbDayNthWeekday
            // 
            this.dayNthDayOfMonthRadio.Location = new System.Drawing.Point(15, 324);
            this.dayNthDayOfMonthRadio.Name = "rbDayNthWeekday";
            this.dayNthDayOfMonthRadio.Size = new System.Drawing.Size(62, 18);
            this.dayNthDayOfMonthRadio.TabIndex = 26;
            this.dayNthDayOfMonthRadio.Text = "On the";
            this.dayNthDayOfMonthRadio.UseVisualStyleBackColor = true;
            // 
            // cbDayNthWeekdayOccurrence
            // 
            this.dayNthDayOfMonthOccurrenceCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.dayNthDayOfMonthOccurrenceCombo.FormattingEnabled = true;
            this.dayNthDayOfMonthOccurrenceCombo.Items.AddRange(new object[] {
            "1st",
            "2nd",
            "3rd",
            "4th",
            "5th"});
            this.dayNthDayOfMonthOccurrenceCombo.Location = new System.Drawing.Point(77, 322);
            this.dayNthDayOfMonthOccurrenceCombo.Name = "cbDayNthWeekdayOccurrence";
            this.dayNthDayOfMonthOccurrenceCombo.Size = new System.Drawing.Size(55, 23);
            this.dayNthDayOfMonthOccurrenceCombo.TabIndex = 27;
            // 
            // cbDayNthWeekdayDay
            // 
            this.dayNthDayOfMonthDayCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.dayNthDayOfMonthDayCombo.FormattingEnabled = true;
            this.dayNthDayOfMonthDayCombo.Items.AddRange(new object[] {
            "Sunday",
            "Monday",
            "Tuesday",
            "Wednesday",
            "Thursday",
            "Friday",
            "Saturday"});
            this.dayNthDayOfMonthDayCombo.Location = new System.Drawing.Point(137, 322);
            this.dayNthDayOfMonthDayCombo.Name = "cbDayNthWeekdayDay";
            this.dayNthDayOfMonthDayCombo.Size = new System.Drawing.Size(100, 23);
            this.dayNthDayOfMonthDayCombo.TabIndex = 28;
            // 
            // lblDayNthWeekday
            // 
            this.dayNthDayOfMonthLabel.Location = new System.Drawing.Point(242, 324);
            this.dayNthDayOfMonthLabel.Name = "lblDayNthWeekday";
            this.dayNthDayOfMonthLabel.Size = new System.Drawing.Size(83, 18);
            this.dayNthDayOfMonthLabel.TabIndex = 29;
            this.dayNthDayOfMonthLabel.Text = "of the month";
            // 
            // tabMonth
            // 
            this.monthTab.AutoScroll = true;
            this.monthTab.Controls.Add(this.monthEveryRadio);
            this.monthTab.Controls.Add(this.monthIntervalRadio);
            this.monthTab.Controls.Add(this.monthIntervalNumeric);
            this.monthTab.Controls.Add(this.monthIntervalLabel);
            this.monthTab.Controls.Add(this.monthIntervalCombo);
            this.monthTab.Controls.Add(this.monthSpecificRadio);
            this.monthTab.Controls.Add(this.monthSpecificList);
            this.monthTab.Controls.Add(this.monthRangeRadio);
            this.monthTab.Controls.Add(this.monthRangeStartCombo);
            this.monthTab.Controls.Add(this.monthRangeLabel);
            this.monthTab.Controls.Add(this.monthRangeEndCombo);
            this.monthTab.Location = new System.Drawing.Point(4, 24);
            this.monthTab.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.monthTab.Name = "tabMonth";
            this.monthTab.Size = new System.Drawing.Size(750, 352);
            this.monthTab.TabIndex = 4;
            this.monthTab.Text = "Month";
            this.monthTab.UseVisualStyleBackColor = true;
            // 
            // rbMonthEvery
            // 
            this.monthEveryRadio.Checked = true;
            this.monthEveryRadio.Location = new System.Drawing.Point(15, 5);
            this.monthEveryRadio.Name = "rbMonthEvery";
            this.monthEveryRadio.Size = new System.Drawing.Size(400, 18);
            this.monthEveryRadio.TabIndex = 0;
            this.monthEveryRadio.TabStop = true;
            this.monthEveryRadio.Text = "Every month";
            this.monthEveryRadio.UseVisualStyleBackColor = true;
            // 
            // rbMonthInterval
            // 
            this.monthIntervalRadio.Location = new System.Drawing.Point(15, 27);
            this.monthIntervalRadio.Name = "rbMonthInterval";
            this.monthIntervalRadio.Size = new System.Drawing.Size(55, 18);
            this.monthIntervalRadio.TabIndex = 1;
            this.monthIntervalRadio.Text = "Every";
            this.monthIntervalRadio.UseVisualStyleBackColor = true;
            // 
            // numMonthInterval
            // 
            this.monthIntervalNumeric.Location = new System.Drawing.Point(70, 25);
            this.monthIntervalNumeric.Maximum = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.monthIntervalNumeric.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.monthIntervalNumeric.Name = "numMonthInterval";
            this.monthIntervalNumeric.Size = new System.Drawing.Size(40, 23);
            this.monthIntervalNumeric.TabIndex = 2;
            this.monthIntervalNumeric.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblMonthInterval
            // 
            this.monthIntervalLabel.Location = new System.Drawing.Point(110, 27);
            this.monthIntervalLabel.Name = "lblMonthInterval";
            this.monthIntervalLabel.Size = new System.Drawing.Size(100, 18);
            this.monthIntervalLabel.TabIndex = 3;
            this.monthIntervalLabel.Text = "month(s) starting in";
            // 
            // cbMonthIntervalStart
            // 
            this.monthIntervalCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.monthIntervalCombo.FormattingEnabled = true;
            this.monthIntervalCombo.Items.AddRange(new object[] {
            "January",
            "February",
            "March",
            "April",
            "May",
            "June",
            "July",
            "August",
            "September",
            "October",
            "November",
            "December"});
            this.monthIntervalCombo.Location = new System.Drawing.Point(210, 25);
            this.monthIntervalCombo.Name = "cbMonthIntervalStart";
            this.monthIntervalCombo.Size = new System.Drawing.Size(85, 23);
            this.monthIntervalCombo.TabIndex = 4;
            // 
            // rbMonthSpecific
            // 
            this.monthSpecificRadio.Location = new System.Drawing.Point(15, 49);
            this.monthSpecificRadio.Name = "rbMonthSpecific";
            this.monthSpecificRadio.Size = new System.Drawing.Size(400, 18);
            this.monthSpecificRadio.TabIndex = 5;
            this.monthSpecificRadio.Text = "Specific month (choose one or many)";
            this.monthSpecificRadio.UseVisualStyleBackColor = true;
            // 
            // clbMonths
            // 
            this.monthSpecificList.CheckOnClick = true;
            this.monthSpecificList.ColumnWidth = 95;
            this.monthSpecificList.FormattingEnabled = true;
            this.monthSpecificList.Items.AddRange(new object[] {
            "January",
            "February",
            "March",
            "April",
            "May",
            "June",
            "July",
            "August",
            "September",
            "October",
            "November",
            "December"});
            this.monthSpecificList.Location = new System.Drawing.Point(30, 69);
            this.monthSpecificList.MultiColumn = true;
            this.monthSpecificList.Name = "clbMonths";
            this.monthSpecificList.Size = new System.Drawing.Size(395, 58);
            this.monthSpecificList.TabIndex = 6;
            // 
            // rbMonthRange
            // 
            this.monthRangeRadio.Location = new System.Drawing.Point(15, 141);
            this.monthRangeRadio.Name = "rbMonthRange";
            this.monthRangeRadio.Size = new System.Drawing.Size(140, 18);
            this.monthRangeRadio.TabIndex = 7;
            this.monthRangeRadio.Text = "Every month between";
            this.monthRangeRadio.UseVisualStyleBackColor = true;
            // 
            // cbMonthRangeStart
            // 
            this.monthRangeStartCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.monthRangeStartCombo.FormattingEnabled = true;
            this.monthRangeStartCombo.Items.AddRange(new object[] {
            "January",
            "February",
            "March",
            "April",
            "May",
            "June",
            "July",
            "August",
            "September",
            "October",
            "November",
            "December"});
            this.monthRangeStartCombo.Location = new System.Drawing.Point(156, 139);
            this.monthRangeStartCombo.Name = "cbMonthRangeStart";
            this.monthRangeStartCombo.Size = new System.Drawing.Size(85, 23);
            this.monthRangeStartCombo.TabIndex = 8;
            // 
            // lblMonthRangeAnd
            // 
            this.monthRangeLabel.Location = new System.Drawing.Point(242, 141);
            this.monthRangeLabel.Name = "lblMonthRangeAnd";
            this.monthRangeLabel.Size = new System.Drawing.Size(30, 18);
            this.monthRangeLabel.TabIndex = 9;
            this.monthRangeLabel.Text = "and";
            // 
            // cbMonthRangeEnd
            // 
            this.monthRangeEndCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.monthRangeEndCombo.FormattingEnabled = true;
            this.monthRangeEndCombo.Items.AddRange(new object[] {
            "January",
            "February",
            "March",
            "April",
            "May",
            "June",
            "July",
            "August",
            "September",
            "October",
            "November",
            "December"});
            this.monthRangeEndCombo.Location = new System.Drawing.Point(272, 139);
            this.monthRangeEndCombo.Name = "cbMonthRangeEnd";
            this.monthRangeEndCombo.Size = new System.Drawing.Size(85, 23);
            this.monthRangeEndCombo.TabIndex = 10;
            // 
            // tabYear
            // 
            this.yearTab.AutoScroll = true;
            this.yearTab.Controls.Add(this.yearAnyRadio);
            this.yearTab.Controls.Add(this.yearIntervalRadio);
            this.yearTab.Controls.Add(this.yearIntervalNumeric);
            this.yearTab.Controls.Add(this.yearIntervalLabel);
            this.yearTab.Controls.Add(this.yearIntervalStartNumeric);
            this.yearTab.Controls.Add(this.yearSpecificRadio);
            this.yearTab.Controls.Add(this.yearSpecificList);
            this.yearTab.Controls.Add(this.yearRangeRadio);
            this.yearTab.Controls.Add(this.yearRangeStartNumeric);
            this.yearTab.Controls.Add(this.yearRangeLabel);
            this.yearTab.Controls.Add(this.yearRangeEndNumeric);
            this.yearTab.Location = new System.Drawing.Point(4, 24);
            this.yearTab.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.yearTab.Name = "tabYear";
            this.yearTab.Size = new System.Drawing.Size(750, 352);
            this.yearTab.TabIndex = 5;
            this.yearTab.Text = "Year";
            this.yearTab.UseVisualStyleBackColor = true;
            // 
            // rbYearAny
            // 
            this.yearAnyRadio.Checked = true;
            this.yearAnyRadio.Location = new System.Drawing.Point(15, 5);
            this.yearAnyRadio.Name = "rbYearAny";
            this.yearAnyRadio.Size = new System.Drawing.Size(400, 18);
            this.yearAnyRadio.TabIndex = 0;
            this.yearAnyRadio.TabStop = true;
            this.yearAnyRadio.Text = "Any year";
            this.yearAnyRadio.UseVisualStyleBackColor = true;
            // 
            // rbYearInterval
            // 
            this.yearIntervalRadio.Location = new System.Drawing.Point(15, 27);
            this.yearIntervalRadio.Name = "rbYearInterval";
            this.yearIntervalRadio.Size = new System.Drawing.Size(55, 18);
            this.yearIntervalRadio.TabIndex = 1;
            this.yearIntervalRadio.Text = "Every";
            this.yearIntervalRadio.UseVisualStyleBackColor = true;
            // 
            // numYearInterval
            // 
            this.yearIntervalNumeric.Location = new System.Drawing.Point(70, 25);
            this.yearIntervalNumeric.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.yearIntervalNumeric.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.yearIntervalNumeric.Name = "numYearInterval";
            this.yearIntervalNumeric.Size = new System.Drawing.Size(40, 23);
            this.yearIntervalNumeric.TabIndex = 2;
            this.yearIntervalNumeric.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblYearInterval
            // 
            this.yearIntervalLabel.Location = new System.Drawing.Point(110, 27);
            this.yearIntervalLabel.Name = "lblYearInterval";
            this.yearIntervalLabel.Size = new System.Drawing.Size(100, 18);
            this.yearIntervalLabel.TabIndex = 3;
            this.yearIntervalLabel.Text = "year(s) starting in";
            // 
            // numYearIntervalStart
            // 
            this.yearIntervalStartNumeric.Location = new System.Drawing.Point(210, 25);
            this.yearIntervalStartNumeric.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.yearIntervalStartNumeric.Minimum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.yearIntervalStartNumeric.Name = "numYearIntervalStart";
            this.yearIntervalStartNumeric.Size = new System.Drawing.Size(50, 23);
            this.yearIntervalStartNumeric.TabIndex = 4;
            this.yearIntervalStartNumeric.Value = new decimal(new int[] {
            2024,
            0,
            0,
            0});
            // 
            // rbYearSpecific
            // 
            this.yearSpecificRadio.Location = new System.Drawing.Point(15, 49);
            this.yearSpecificRadio.Name = "rbYearSpecific";
            this.yearSpecificRadio.Size = new System.Drawing.Size(400, 18);
            this.yearSpecificRadio.TabIndex = 5;
            this.yearSpecificRadio.Text = "Specific year (choose one or many)";
            this.yearSpecificRadio.UseVisualStyleBackColor = true;
            // 
            // clbYears
            // 
            this.yearSpecificList.CheckOnClick = true;
            this.yearSpecificList.ColumnWidth = 65;
            this.yearSpecificList.FormattingEnabled = true;
            this.yearSpecificList.Location = new System.Drawing.Point(30, 69);
            this.yearSpecificList.MultiColumn = true;
            this.yearSpecificList.Name = "clbYears";
            this.yearSpecificList.Size = new System.Drawing.Size(595, 238);
            this.yearSpecificList.TabIndex = 6;
            // 
            // rbYearRange
            // 
            this.yearRangeRadio.Location = new System.Drawing.Point(15, 315);
            this.yearRangeRadio.Name = "rbYearRange";
            this.yearRangeRadio.Size = new System.Drawing.Size(126, 18);
            this.yearRangeRadio.TabIndex = 7;
            this.yearRangeRadio.Text = "Every year between";
            this.yearRangeRadio.UseVisualStyleBackColor = true;
            // 
            // numYearRangeStart
            // 
            this.yearRangeStartNumeric.Location = new System.Drawing.Point(141, 313);
            this.yearRangeStartNumeric.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.yearRangeStartNumeric.Minimum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.yearRangeStartNumeric.Name = "numYearRangeStart";
            this.yearRangeStartNumeric.Size = new System.Drawing.Size(50, 23);
            this.yearRangeStartNumeric.TabIndex = 8;
            this.yearRangeStartNumeric.Value = new decimal(new int[] {
            2024,
            0,
            0,
            0});
            // 
            // lblYearRangeAnd
            // 
            this.yearRangeLabel.Location = new System.Drawing.Point(190, 315);
            this.yearRangeLabel.Name = "lblYearRangeAnd";
            this.yearRangeLabel.Size = new System.Drawing.Size(27, 18);
            this.yearRangeLabel.TabIndex = 9;
            this.yearRangeLabel.Text = "and";
            // 
            // numYearRangeEnd
            // 
            this.yearRangeEndNumeric.Location = new System.Drawing.Point(217, 313);
            this.yearRangeEndNumeric.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.yearRangeEndNumeric.Minimum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.yearRangeEndNumeric.Name = "numYearRangeEnd";
            this.yearRangeEndNumeric.Size = new System.Drawing.Size(50, 23);
            this.yearRangeEndNumeric.TabIndex = 10;
            this.yearRangeEndNumeric.Value = new decimal(new int[] {
            2034,
            0,
            0,
            0});
            // 
            // txtExpression
            // 
            this.expressionTextBox.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.expressionTextBox.Font = new System.Drawing.Font("Consolas", 12F, System.Drawing.FontStyle.Bold);
            this.expressionTextBox.Location = new System.Drawing.Point(106, 414);
            this.expressionTextBox.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.expressionTextBox.Name = "txtExpression";
            this.expressionTextBox.Size = new System.Drawing.Size(554, 26);
            this.expressionTextBox.TabIndex = 1;
            // 
            // txtDescription
            // 
            this.descriptionTextBox.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.descriptionTextBox.Location = new System.Drawing.Point(106, 447);
            this.descriptionTextBox.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.descriptionTextBox.Multiline = true;
            this.descriptionTextBox.Name = "txtDescription";
            this.descriptionTextBox.ReadOnly = true;
            this.descriptionTextBox.Size = new System.Drawing.Size(645, 57);
            this.descriptionTextBox.TabIndex = 2;
            // 
            // lblExpression
            // 
            this.expressionLabel.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.expressionLabel.Location = new System.Drawing.Point(7, 418);
            this.expressionLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.expressionLabel.Name = "lblExpression";
            this.expressionLabel.Size = new System.Drawing.Size(94, 15);
            this.expressionLabel.TabIndex = 3;
            this.expressionLabel.Text = "Cron Expression:";
            // 
            // lblDescription
            // 
            this.descriptionLabel.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.descriptionLabel.Location = new System.Drawing.Point(30, 447);
            this.descriptionLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.descriptionLabel.Name = "lblDescription";
            this.descriptionLabel.Size = new System.Drawing.Size(70, 15);
            this.descriptionLabel.TabIndex = 4;
            this.descriptionLabel.Text = "Description:";
            // 
            // panelFormat
            // 
            this.optionsPanel.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.optionsPanel.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.optionsPanel.Controls.Add(this.translatorComboBox);
            this.optionsPanel.Controls.Add(this.translatorLabel);
            this.optionsPanel.Controls.Add(this.formatComboBox);
            this.optionsPanel.Controls.Add(this.formatLabel);
            this.optionsPanel.Location = new System.Drawing.Point(0, 0);
            this.optionsPanel.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.optionsPanel.Name = "panelFormat";
            this.optionsPanel.Size = new System.Drawing.Size(758, 32);
            this.optionsPanel.TabIndex = 5;
            // 
            // cbFormat
            // 
            this.formatComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.formatComboBox.FormattingEnabled = true;
            this.formatComboBox.Location = new System.Drawing.Point(58, 3);
            this.formatComboBox.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.formatComboBox.Name = "cbFormat";
            this.formatComboBox.Size = new System.Drawing.Size(380, 23);
            this.formatComboBox.TabIndex = 1;
            // 
            // lblFormat
            // 
            this.formatLabel.Location = new System.Drawing.Point(0, 8);
            this.formatLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.formatLabel.Name = "lblFormat";
            this.formatLabel.Size = new System.Drawing.Size(48, 15);
            this.formatLabel.TabIndex = 0;
            this.formatLabel.Text = "Format:";
            // 
            // lblTranslator
            // 
            this.translatorLabel.Location = new System.Drawing.Point(450, 8);
            this.translatorLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.translatorLabel.Name = "lblTranslator";
            this.translatorLabel.Size = new System.Drawing.Size(38, 15);
            this.translatorLabel.TabIndex = 2;
            this.translatorLabel.Text = "Style:";
            // 
            // cbTranslator
            // 
            this.translatorComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.translatorComboBox.FormattingEnabled = true;
            this.translatorComboBox.Location = new System.Drawing.Point(492, 3);
            this.translatorComboBox.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.translatorComboBox.Name = "cbTranslator";
            this.translatorComboBox.Size = new System.Drawing.Size(260, 23);
            this.translatorComboBox.TabIndex = 3;
            // 
            // btnParse
            // 
            this.parseButton.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.parseButton.Location = new System.Drawing.Point(663, 411);
            this.parseButton.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.parseButton.Name = "btnParse";
            this.parseButton.Size = new System.Drawing.Size(88, 29);
            this.parseButton.TabIndex = 6;
            this.parseButton.Text = "Parse";
            this.parseButton.UseVisualStyleBackColor = true;
            // 
            // CronExpressionControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.optionsPanel);
            this.Controls.Add(this.descriptionLabel);
            this.Controls.Add(this.expressionLabel);
            this.Controls.Add(this.descriptionTextBox);
            this.Controls.Add(this.expressionTextBox);
            this.Controls.Add(this.parseButton);
            this.Controls.Add(this.mainTabControl);
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "CronExpressionControl";
            this.Size = new System.Drawing.Size(758, 534);
            this.mainTabControl.ResumeLayout(false);
            this.secondsTab.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.secondsIntervalNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.secondsIntervalStartNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.secondsRangeStartNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.secondsRangeEndNumeric)).EndInit();
            this.minutesTab.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.minutesIntervalNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.minutesIntervalStartNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.minutesRangeStartNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.minutesRangeEndNumeric)).EndInit();
            this.hoursTab.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.hoursIntervalNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hoursIntervalStartNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hoursRangeStartNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hoursRangeEndNumeric)).EndInit();
            this.dayTab.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dayIntervalDayOfWeekNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dayIntervalDayOfMonthNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dayBeforeEndMonthNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dayNearestWeekdayNumeric)).EndInit();
            this.monthTab.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.monthIntervalNumeric)).EndInit();
            this.yearTab.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.yearIntervalNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.yearIntervalStartNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.yearRangeStartNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.yearRangeEndNumeric)).EndInit();
            this.optionsPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #region Controls created by InitializeComponent

        private TabControl mainTabControl;
        private TabPage secondsTab;
        private RadioButton secondsEveryRadio;
        private RadioButton secondsIntervalRadio;
        private NumericUpDown secondsIntervalNumeric;
        private Label secondsIntervalLabel;
        private NumericUpDown secondsIntervalStartNumeric;
        private RadioButton secondsSpecificRadio;
        private CheckedListBox secondsSpecificList;
        private RadioButton secondsRangeRadio;
        private NumericUpDown secondsRangeStartNumeric;
        private Label secondsRangeLabel;
        private NumericUpDown secondsRangeEndNumeric;
        private TabPage minutesTab;
        private RadioButton minutesEveryRadio;
        private RadioButton minutesIntervalRadio;
        private NumericUpDown minutesIntervalNumeric;
        private Label minutesIntervalLabel;
        private NumericUpDown minutesIntervalStartNumeric;
        private RadioButton minutesSpecificRadio;
        private CheckedListBox minutesSpecificList;
        private RadioButton minutesRangeRadio;
        private NumericUpDown minutesRangeStartNumeric;
        private Label minutesRangeLabel;
        private NumericUpDown minutesRangeEndNumeric;
        private TabPage hoursTab;
        private RadioButton hoursEveryRadio;
        private RadioButton hoursIntervalRadio;
        private NumericUpDown hoursIntervalNumeric;
        private Label hoursIntervalLabel;
        private NumericUpDown hoursIntervalStartNumeric;
        private Label hoursIntervalStart12HourLabel;
        private RadioButton hoursSpecificRadio;
        private CheckedListBox hoursSpecificList;
        private RadioButton hoursRangeRadio;
        private NumericUpDown hoursRangeStartNumeric;
        private Label hoursRangeStart12HourLabel;
        private Label hoursRangeLabel;
        private NumericUpDown hoursRangeEndNumeric;
        private Label hoursRangeEnd12HourLabel;
        private TabPage dayTab;
        private RadioButton dayEveryDayRadio;
        private RadioButton dayIntervalDayOfWeekRadio;
        private NumericUpDown dayIntervalDayOfWeekNumeric;
        private Label dayIntervalDayOfWeekLabel;
        private ComboBox dayIntervalDayOfWeekCombo;
        private RadioButton dayIntervalDayOfMonthRadio;
        private NumericUpDown dayIntervalDayOfMonthNumeric;
        private Label dayIntervalDayOfMonthLabel;
        private ComboBox dayIntervalDayOfMonthCombo;
        private Label dayIntervalDayOfMonthEndLabel;
        private RadioButton daySpecificDayOfWeekRadio;
        private CheckedListBox dayOfWeekList;
        private RadioButton daySpecificDayOfMonthRadio;
        private CheckedListBox dayOfMonthList;
        private RadioButton dayLastDayRadio;
        private RadioButton dayLastWeekdayRadio;
        private RadioButton dayLastDayOfWeekRadio;
        private ComboBox dayLastDayOfWeekCombo;
        private Label dayLastDayOfWeekLabel;
        private RadioButton dayBeforeEndMonthRadio;
        private NumericUpDown dayBeforeEndMonthNumeric;
        private Label dayBeforeEndMonthLabel;
        private RadioButton dayNearestWeekdayRadio;
        private NumericUpDown dayNearestWeekdayNumeric;
        private Label dayNearestWeekdayOrdinalLabel;
        private Label dayNearestWeekdayLabel;
        private RadioButton dayNthDayOfMonthRadio;
        private ComboBox dayNthDayOfMonthOccurrenceCombo;
        private ComboBox dayNthDayOfMonthDayCombo;
        private Label dayNthDayOfMonthLabel;
        private TabPage monthTab;
        private RadioButton monthEveryRadio;
        private RadioButton monthIntervalRadio;
        private NumericUpDown monthIntervalNumeric;
        private Label monthIntervalLabel;
        private ComboBox monthIntervalCombo;
        private RadioButton monthSpecificRadio;
        private CheckedListBox monthSpecificList;
        private RadioButton monthRangeRadio;
        private ComboBox monthRangeStartCombo;
        private Label monthRangeLabel;
        private ComboBox monthRangeEndCombo;
        private TabPage yearTab;
        private RadioButton yearAnyRadio;
        private RadioButton yearIntervalRadio;
        private NumericUpDown yearIntervalNumeric;
        private Label yearIntervalLabel;
        private NumericUpDown yearIntervalStartNumeric;
        private RadioButton yearSpecificRadio;
        private CheckedListBox yearSpecificList;
        private RadioButton yearRangeRadio;
        private NumericUpDown yearRangeStartNumeric;
        private Label yearRangeLabel;
        private NumericUpDown yearRangeEndNumeric;
        private TextBox expressionTextBox;
        private TextBox descriptionTextBox;
        private Label expressionLabel;
        private Label descriptionLabel;
        private Panel optionsPanel;
        private ComboBox formatComboBox;
        private Label formatLabel;
        private ComboBox translatorComboBox;
        private Label translatorLabel;
        private Button parseButton;

        #endregion
    }
}
