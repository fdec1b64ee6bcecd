using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;

namespace SOLMEVIO.Tools
{
    public partial class CronExpressionControl : UserControl
    {
        /// <summary>
        /// Gets or sets the X position of the interval NumericUpDown control on the Minutes tab.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("X position of the interval NumericUpDown control on the Minutes tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int MinutesIntervalNumericX { get => LayoutSettings.MinutesIntervalNumericX; set { LayoutSettings.MinutesIntervalNumericX = value; if (minutesIntervalNumeric != null) minutesIntervalNumeric.Location = new Point(value, minutesIntervalNumeric.Location.Y); } }

        /// <summary>
        /// Gets or sets the X position of the interval label on the Minutes tab.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("X position of the interval label on the Minutes tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int MinutesIntervalLabelX { get => LayoutSettings.MinutesIntervalLabelX; set { LayoutSettings.MinutesIntervalLabelX = value; PositionMinutesTabLabel("lblMinuteInterval", value, null, null, null); } }

        /// <summary>
        /// Gets or sets the width of the interval label on the Minutes tab.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Width of the interval label on the Minutes tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int MinutesIntervalLabelWidth { get => LayoutSettings.MinutesIntervalLabelWidth; set { LayoutSettings.MinutesIntervalLabelWidth = value; PositionMinutesTabLabel("lblMinuteInterval", null, null, value, null); } }

        /// <summary>
        /// Gets or sets the X position of the interval start NumericUpDown control on the Minutes tab.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("X position of the interval start NumericUpDown control on the Minutes tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int MinutesIntervalStartNumericX { get => LayoutSettings.MinutesIntervalStartNumericX; set { LayoutSettings.MinutesIntervalStartNumericX = value; if (minutesIntervalStartNumeric != null) minutesIntervalStartNumeric.Location = new Point(value, minutesIntervalStartNumeric.Location.Y); } }

        /// <summary>
        /// Gets or sets the X position of the CheckedListBox on the Minutes tab.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("X position of the CheckedListBox on the Minutes tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int MinutesSpecificListX { get => LayoutSettings.MinutesSpecificListX; set { LayoutSettings.MinutesSpecificListX = value; if (minutesSpecificList != null) minutesSpecificList.Location = new Point(value, minutesSpecificList.Location.Y); } }

        /// <summary>
        /// Gets or sets the width of the CheckedListBox on the Minutes tab.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Width of the CheckedListBox on the Minutes tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int MinutesSpecificListWidth { get => LayoutSettings.MinutesSpecificListWidth; set { LayoutSettings.MinutesSpecificListWidth = value; SetWidth(minutesSpecificList, value); } }

        /// <summary>
        /// Gets or sets the height of the CheckedListBox on the Minutes tab.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Height of the CheckedListBox on the Minutes tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int MinutesSpecificListHeight { get => LayoutSettings.MinutesSpecificListHeight; set { LayoutSettings.MinutesSpecificListHeight = value; SetHeight(minutesSpecificList, value); } }

        /// <summary>
        /// Gets or sets the column width for items in the CheckedListBox on the Minutes tab.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Column width for items in the CheckedListBox on the Minutes tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int MinutesColumnWidth { get => LayoutSettings.MinutesColumnWidth; set { LayoutSettings.MinutesColumnWidth = value; } }

        /// <summary>
        /// Gets or sets the X position of the range start NumericUpDown control on the Minutes tab.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("X position of the range start NumericUpDown control on the Minutes tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int MinutesRangeStartNumericX { get => LayoutSettings.MinutesRangeStartNumericX; set { LayoutSettings.MinutesRangeStartNumericX = value; if (minutesRangeStartNumeric != null) minutesRangeStartNumeric.Location = new Point(value, minutesRangeStartNumeric.Location.Y); } }

        /// <summary>
        /// Gets or sets the X position of the range 'and' label on the Minutes tab.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("X position of the range 'and' label on the Minutes tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int MinutesRangeAndLabelX { get => LayoutSettings.MinutesRangeAndLabelX; set { LayoutSettings.MinutesRangeAndLabelX = value; PositionMinutesTabLabel("lblMinuteRangeAnd", value, null, null, null); } }

        /// <summary>
        /// Gets or sets the X position of the range label on the Minutes tab.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("X position of the range label on the Minutes tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int MinutesRangeLabelX { get => LayoutSettings.MinutesRangeLabelX; set { LayoutSettings.MinutesRangeLabelX = value; PositionMinutesTabLabel("lblMinuteRangeAnd", value, null, null, null); } }

        /// <summary>
        /// Gets or sets the width of the range label on the Minutes tab.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Width of the range label on the Minutes tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int MinutesRangeLabelWidth { get => LayoutSettings.MinutesRangeLabelWidth; set { LayoutSettings.MinutesRangeLabelWidth = value; PositionMinutesTabLabel("lblMinuteRangeAnd", null, null, value, null); } }

        /// <summary>
        /// Gets or sets the width of the range 'and' label on the Minutes tab.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Width of the range 'and' label on the Minutes tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int MinutesRangeAndLabelWidth { get => LayoutSettings.MinutesRangeAndLabelWidth; set { LayoutSettings.MinutesRangeAndLabelWidth = value; PositionMinutesTabLabel("lblMinuteRangeAnd", null, null, value, null); } }

        /// <summary>
        /// Gets or sets the height of the range 'and' label on the Minutes tab.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Height of the range 'and' label on the Minutes tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int MinutesRangeAndLabelHeight { get => LayoutSettings.MinutesRangeAndLabelHeight; set { LayoutSettings.MinutesRangeAndLabelHeight = value; PositionMinutesTabLabel("lblMinuteRangeAnd", null, null, null, value); } }

        /// <summary>
        /// Gets or sets the X position of the range end NumericUpDown control on the Minutes tab.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("X position of the range end NumericUpDown control on the Minutes tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int MinutesRangeEndNumericX { get => LayoutSettings.MinutesRangeEndNumericX; set { LayoutSettings.MinutesRangeEndNumericX = value; if (minutesRangeEndNumeric != null) minutesRangeEndNumeric.Location = new Point(value, minutesRangeEndNumeric.Location.Y); } }

        /// <summary>
        /// Gets or sets the Y position of the 'Every minute' radio button on the Minutes tab.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Y position of the 'Every minute' radio button on the Minutes tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int MinutesEveryRadioY { get => LayoutSettings.MinutesEveryRadioY; set { LayoutSettings.MinutesEveryRadioY = value; if (minutesEveryRadio != null) minutesEveryRadio.Location = new Point(minutesEveryRadio.Location.X, value); } }

        /// <summary>
        /// Gets or sets the Y position of the 'Interval' radio button on the Minutes tab.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Y position of the 'Interval' radio button on the Minutes tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int MinutesIntervalRadioY { get => LayoutSettings.MinutesIntervalRadioY; set { LayoutSettings.MinutesIntervalRadioY = value; if (minutesIntervalRadio != null) minutesIntervalRadio.Location = new Point(minutesIntervalRadio.Location.X, value); } }

        /// <summary>
        /// Gets or sets the Y position of the interval NumericUpDown control on the Minutes tab.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Y position of the interval NumericUpDown control on the Minutes tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int MinutesIntervalNumericY { get => LayoutSettings.MinutesIntervalNumericY; set { LayoutSettings.MinutesIntervalNumericY = value; if (minutesIntervalNumeric != null) minutesIntervalNumeric.Location = new Point(minutesIntervalNumeric.Location.X, value); } }

        /// <summary>
        /// Gets or sets the Y position of the interval label on the Minutes tab.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Y position of the interval label on the Minutes tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int MinutesIntervalLabelY { get => LayoutSettings.MinutesIntervalLabelY; set { LayoutSettings.MinutesIntervalLabelY = value; PositionMinutesTabLabel("lblMinuteInterval", null, value, null, null); } }

        /// <summary>
        /// Gets or sets the Y position of the interval start NumericUpDown control on the Minutes tab.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Y position of the interval start NumericUpDown control on the Minutes tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int MinutesIntervalStartNumericY { get => LayoutSettings.MinutesIntervalStartNumericY; set { LayoutSettings.MinutesIntervalStartNumericY = value; if (minutesIntervalStartNumeric != null) minutesIntervalStartNumeric.Location = new Point(minutesIntervalStartNumeric.Location.X, value); } }

        /// <summary>
        /// Gets or sets the Y position of the 'Specific minute' radio button on the Minutes tab.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Y position of the 'Specific minute' radio button on the Minutes tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int MinutesSpecificRadioY { get => LayoutSettings.MinutesSpecificRadioY; set { LayoutSettings.MinutesSpecificRadioY = value; if (minutesSpecificRadio != null) minutesSpecificRadio.Location = new Point(minutesSpecificRadio.Location.X, value); } }

        /// <summary>
        /// Gets or sets the Y position of the CheckedListBox on the Minutes tab.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Y position of the CheckedListBox on the Minutes tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int MinutesSpecificListY { get => LayoutSettings.MinutesSpecificListY; set { LayoutSettings.MinutesSpecificListY = value; if (minutesSpecificList != null) minutesSpecificList.Location = new Point(minutesSpecificList.Location.X, value); } }

        /// <summary>
        /// Gets or sets the Y position of the 'Range' radio button on the Minutes tab.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Y position of the 'Range' radio button on the Minutes tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int MinutesRangeRadioY { get => LayoutSettings.MinutesRangeRadioY; set { LayoutSettings.MinutesRangeRadioY = value; if (minutesRangeRadio != null) minutesRangeRadio.Location = new Point(minutesRangeRadio.Location.X, value); } }

        /// <summary>
        /// Gets or sets the Y position of the range start NumericUpDown control on the Minutes tab.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Y position of the range start NumericUpDown control on the Minutes tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int MinutesRangeStartNumericY { get => LayoutSettings.MinutesRangeStartNumericY; set { LayoutSettings.MinutesRangeStartNumericY = value; if (minutesRangeStartNumeric != null) minutesRangeStartNumeric.Location = new Point(minutesRangeStartNumeric.Location.X, value); } }

        /// <summary>
        /// Gets or sets the Y position of the range 'and' label on the Minutes tab.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Y position of the range 'and' label on the Minutes tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int MinutesRangeAndLabelY { get => LayoutSettings.MinutesRangeAndLabelY; set { LayoutSettings.MinutesRangeAndLabelY = value; PositionMinutesTabLabel("lblMinuteRangeAnd", null, value, null, null); } }

        /// <summary>
        /// Gets or sets the Y position of the range label on the Minutes tab.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Y position of the range label on the Minutes tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int MinutesRangeLabelY { get => LayoutSettings.MinutesRangeLabelY; set { LayoutSettings.MinutesRangeLabelY = value; PositionMinutesTabLabel("lblMinuteRangeAnd", null, value, null, null); } }

        /// <summary>
        /// Gets or sets the Y position of the range end NumericUpDown control on the Minutes tab.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Y position of the range end NumericUpDown control on the Minutes tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int MinutesRangeEndNumericY { get => LayoutSettings.MinutesRangeEndNumericY; set { LayoutSettings.MinutesRangeEndNumericY = value; if (minutesRangeEndNumeric != null) minutesRangeEndNumeric.Location = new Point(minutesRangeEndNumeric.Location.X, value); } }

        /// <summary>
        /// Gets or sets the width of the 'Every minute' radio button on the Minutes tab.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Width of the 'Every minute' radio button on the Minutes tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int MinutesEveryRadioWidth { get => LayoutSettings.MinutesEveryRadioWidth; set { LayoutSettings.MinutesEveryRadioWidth = value; SetWidth(minutesEveryRadio, value); } }

        /// <summary>
        /// Gets or sets the width of the 'Interval' radio button on the Minutes tab.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Width of the 'Interval' radio button on the Minutes tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int MinutesIntervalRadioWidth { get => LayoutSettings.MinutesIntervalRadioWidth; set { LayoutSettings.MinutesIntervalRadioWidth = value; SetWidth(minutesIntervalRadio, value); } }

        /// <summary>
        /// Gets or sets the width of the 'Specific minute' radio button on the Minutes tab.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Width of the 'Specific minute' radio button on the Minutes tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int MinutesSpecificRadioWidth { get => LayoutSettings.MinutesSpecificRadioWidth; set { LayoutSettings.MinutesSpecificRadioWidth = value; SetWidth(minutesSpecificRadio, value); } }

        /// <summary>
        /// Gets or sets the width of the 'Range' radio button on the Minutes tab.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Width of the 'Range' radio button on the Minutes tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int MinutesRangeRadioWidth { get => LayoutSettings.MinutesRangeRadioButtonWidth; set { LayoutSettings.MinutesRangeRadioButtonWidth = value; SetWidth(minutesRangeRadio, value); } }

        /// <summary>
        /// Gets or sets the X position of the 'Every minute' radio button on the Minutes tab.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("X position of the 'Every minute' radio button on the Minutes tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int MinutesEveryRadioX { get => LayoutSettings.MinutesEveryRadioX; set { LayoutSettings.MinutesEveryRadioX = value; if (minutesEveryRadio != null) minutesEveryRadio.Location = new Point(value, minutesEveryRadio.Location.Y); } }

        /// <summary>
        /// Gets or sets the X position of the 'Interval' radio button on the Minutes tab.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("X position of the 'Interval' radio button on the Minutes tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int MinutesIntervalRadioX { get => LayoutSettings.MinutesIntervalRadioX; set { LayoutSettings.MinutesIntervalRadioX = value; if (minutesIntervalRadio != null) minutesIntervalRadio.Location = new Point(value, minutesIntervalRadio.Location.Y); } }

        /// <summary>
        /// Gets or sets the X position of the 'Specific minute' radio button on the Minutes tab.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("X position of the 'Specific minute' radio button on the Minutes tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int MinutesSpecificRadioX { get => LayoutSettings.MinutesSpecificRadioX; set { LayoutSettings.MinutesSpecificRadioX = value; if (minutesSpecificRadio != null) minutesSpecificRadio.Location = new Point(value, minutesSpecificRadio.Location.Y); } }

        /// <summary>
        /// Gets or sets the X position of the 'Range' radio button on the Minutes tab.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("X position of the 'Range' radio button on the Minutes tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int MinutesRangeRadioX { get => LayoutSettings.MinutesRangeRadioX; set { LayoutSettings.MinutesRangeRadioX = value; if (minutesRangeRadio != null) minutesRangeRadio.Location = new Point(value, minutesRangeRadio.Location.Y); } }

        /// <summary>
        /// Gets or sets the width of the interval NumericUpDown control on the Minutes tab.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Width of the interval NumericUpDown control on the Minutes tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int MinutesIntervalNumericWidth { get => LayoutSettings.MinutesIntervalNumericWidth; set { LayoutSettings.MinutesIntervalNumericWidth = value; SetWidth(minutesIntervalNumeric, value); } }

        /// <summary>
        /// Gets or sets the width of the interval start NumericUpDown control on the Minutes tab.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Width of the interval start NumericUpDown control on the Minutes tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int MinutesIntervalStartNumericWidth { get => LayoutSettings.MinutesIntervalStartNumericWidth; set { LayoutSettings.MinutesIntervalStartNumericWidth = value; SetWidth(minutesIntervalStartNumeric, value); } }

        /// <summary>
        /// Gets or sets the width of the range start NumericUpDown control on the Minutes tab.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Width of the range start NumericUpDown control on the Minutes tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int MinutesRangeStartNumericWidth { get => LayoutSettings.MinutesRangeStartNumericWidth; set { LayoutSettings.MinutesRangeStartNumericWidth = value; SetWidth(minutesRangeStartNumeric, value); } }

        /// <summary>
        /// Gets or sets the width of the range end NumericUpDown control on the Minutes tab.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Width of the range end NumericUpDown control on the Minutes tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int MinutesRangeEndNumericWidth { get => LayoutSettings.MinutesRangeEndNumericWidth; set { LayoutSettings.MinutesRangeEndNumericWidth = value; SetWidth(minutesRangeEndNumeric, value); } }

        /// <summary>
        /// Gets or sets the X position of the interval NumericUpDown control on the Hours tab.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("X position of the interval NumericUpDown control on the Hours tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int HoursIntervalNumericX { get => LayoutSettings.HoursIntervalNumericX; set { LayoutSettings.HoursIntervalNumericX = value; if (hoursIntervalNumeric != null) hoursIntervalNumeric.Location = new Point(value, hoursIntervalNumeric.Location.Y); } }

        /// <summary>
        /// Gets or sets the X position of the interval label on the Hours tab.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("X position of the interval label on the Hours tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int HoursIntervalLabelX { get => LayoutSettings.HoursIntervalLabelX; set { LayoutSettings.HoursIntervalLabelX = value; PositionHoursTabLabel("lblHourInterval", value, null, null, null); } }

        /// <summary>
        /// Gets or sets the width of the interval label on the Hours tab.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Width of the interval label on the Hours tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int HoursIntervalLabelWidth { get => LayoutSettings.HoursIntervalLabelWidth; set { LayoutSettings.HoursIntervalLabelWidth = value; PositionHoursTabLabel("lblHourInterval", null, null, value, null); } }

        /// <summary>
        /// Gets or sets the X position of the interval start NumericUpDown control on the Hours tab.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("X position of the interval start NumericUpDown control on the Hours tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int HoursIntervalStartNumericX { get => LayoutSettings.HoursIntervalStartNumericX; set { LayoutSettings.HoursIntervalStartNumericX = value; if (hoursIntervalStartNumeric != null) hoursIntervalStartNumeric.Location = new Point(value, hoursIntervalStartNumeric.Location.Y); } }
    }
}
