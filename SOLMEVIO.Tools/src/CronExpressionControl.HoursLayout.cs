using System.ComponentModel;
using System.Windows.Forms;

namespace SOLMEVIO.Tools
{
    public partial class CronExpressionControl : UserControl
    {
        /// <summary>
        /// Gets or sets the X position of the interval start 12-hour format label on the Hours tab.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("X position of the interval start 12-hour format label on the Hours tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int HoursIntervalStart12HourLabelX
        {
            // The getter reads the stored setting, not the label's live Left. It reports the last
            // value assigned here even if the label was moved some other way.
            get => LayoutSettings.HoursIntervalStart12HourLabelX;
            set
            {
                // The setting is stored before the label is touched, so LayoutSettings holds the
                // value whatever happens to the control. The Hidden serialization attribute keeps
                // the designer from writing this property into generated code.
                LayoutSettings.HoursIntervalStart12HourLabelX = value;
                SetLeft(hoursIntervalStart12HourLabel, value);
            }
        }

        /// <summary>
        /// Gets or sets the width of the interval start 12-hour format label on the Hours tab.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Width of the interval start 12-hour format label on the Hours tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int HoursIntervalStart12HourLabelWidth
        {
            get => LayoutSettings.HoursIntervalStart12HourLabelWidth;
            set
            {
                LayoutSettings.HoursIntervalStart12HourLabelWidth = value;
                // Width and X of this label are separate settings applied by separate helpers, so
                // setting one leaves the other as it was.
                SetWidth(hoursIntervalStart12HourLabel, value);
            }
        }

        /// <summary>
        /// Gets or sets the width of the range start 12-hour format label on the Hours tab.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Width of the range start 12-hour format label on the Hours tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int HoursRangeStart12HourLabelWidth
        {
            get => LayoutSettings.HoursRangeStart12HourLabelWidth;
            set
            {
                LayoutSettings.HoursRangeStart12HourLabelWidth = value;
                SetWidth(hoursRangeStart12HourLabel, value);
            }
        }

        /// <summary>
        /// Gets or sets the width of the range end 12-hour format label on the Hours tab.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Width of the range end 12-hour format label on the Hours tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int HoursRangeEnd12HourLabelWidth
        {
            get => LayoutSettings.HoursRangeEnd12HourLabelWidth;
            set
            {
                LayoutSettings.HoursRangeEnd12HourLabelWidth = value;
                SetWidth(hoursRangeEnd12HourLabel, value);
            }
        }

        /// <summary>
        /// Gets or sets the X position of the CheckedListBox on the Hours tab.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("X position of the CheckedListBox on the Hours tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int HoursSpecificListX
        {
            get => LayoutSettings.HoursSpecificListX;
            set
            {
                LayoutSettings.HoursSpecificListX = value;
                // The setting is saved even when the list is null, for example before the child
                // controls exist. Only the on-screen move is skipped, and the getter still returns
                // the new value.
                if (hoursSpecificList != null)
                {
                    // Point is a struct and Location returns a copy, so Location.X cannot be
                    // assigned in place. A new Point is built that keeps the current Y and
                    // replaces only X.
                    hoursSpecificList.Location = new System.Drawing.Point(value, hoursSpecificList.Location.Y);
                }
            }
        }

        /// <summary>
        /// Gets or sets the width of the CheckedListBox on the Hours tab.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Width of the CheckedListBox on the Hours tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int HoursSpecificListWidth
        {
            get => LayoutSettings.HoursSpecificListWidth;
            set
            {
                LayoutSettings.HoursSpecificListWidth = value;
                // The width goes through SetWidth rather than a new Size. The height of the list
                // is set separately by HoursSpecificListHeight.
                SetWidth(hoursSpecificList, value);
            }
        }

        /// <summary>
        /// Gets or sets the height of the CheckedListBox on the Hours tab.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Height of the CheckedListBox on the Hours tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int HoursSpecificListHeight
        {
            get => LayoutSettings.HoursSpecificListHeight;
            set
            {
                LayoutSettings.HoursSpecificListHeight = value;
                // The height is applied on its own, so width and height changes do not overwrite
                // each other.
                SetHeight(hoursSpecificList, value);
            }
        }

        /// <summary>
        /// Gets or sets the column width for items in the CheckedListBox on the Hours tab.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Column width for items in the CheckedListBox on the Hours tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int HoursColumnWidth
        {
            get => LayoutSettings.HoursColumnWidth;
            // This is only stored. Unlike the other setters it applies nothing to
            // hoursSpecificList, so changing it moves or resizes nothing on screen by itself.
            set => LayoutSettings.HoursColumnWidth = value;
        }

        /// <summary>
        /// Gets or sets the column height for items in the CheckedListBox on the Hours tab.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Column height for items in the CheckedListBox on the Hours tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int HoursColumnHeight
        {
            get => LayoutSettings.HoursColumnHeight;
            // This is only stored, like HoursColumnWidth. No control is updated from this setter.
            set => LayoutSettings.HoursColumnHeight = value;
        }

        /// <summary>
        /// Gets or sets the X position of the range start NumericUpDown control on the Hours tab.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("X position of the range start NumericUpDown control on the Hours tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int HoursRangeStartNumericX
        {
            get => LayoutSettings.HoursRangeStartNumericX;
            set
            {
                LayoutSettings.HoursRangeStartNumericX = value;
                if (hoursRangeStartNumeric != null)
                {
                    // The current Y is kept, so assigning HoursRangeStartNumericX and
                    // HoursRangeStartNumericY in either order ends at the same point.
                    hoursRangeStartNumeric.Location = new System.Drawing.Point(value, hoursRangeStartNumeric.Location.Y);
                }
            }
        }

        /// <summary>
        /// Gets or sets the X position of the range 'and' label on the Hours tab.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("X position of the range 'and' label on the Hours tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int HoursRangeAndLabelX
        {
            get => LayoutSettings.HoursRangeAndLabelX;
            set
            {
                LayoutSettings.HoursRangeAndLabelX = value;
                // Every call in this file uses the argument order label name, X, Y, width, height.
                // The label is addressed by its name string rather than through a field, and only
                // X is supplied here.
                PositionHoursTabLabel("lblHourRangeAnd", value, null, null, null);
            }
        }

        /// <summary>
        /// Gets or sets the X position of the range label on the Hours tab.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("X position of the range label on the Hours tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int HoursRangeLabelX
        {
            get => LayoutSettings.HoursRangeLabelX;
            set
            {
                LayoutSettings.HoursRangeLabelX = value;
                PositionHoursTabLabel("lblHourRangeAnd", value, null, null, null);
            }
        }

        /// <summary>
        /// Gets or sets the width of the range label on the Hours tab.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Width of the range label on the Hours tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int HoursRangeLabelWidth
        {
            get => LayoutSettings.HoursRangeLabelWidth;
            set
            {
                LayoutSettings.HoursRangeLabelWidth = value;
                // The width goes in the fourth slot, and X, Y and height are passed as null.
                PositionHoursTabLabel("lblHourRangeAnd", null, null, value, null);
            }
        }

        /// <summary>
        /// Gets or sets the width of the range 'and' label on the Hours tab.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Width of the range 'and' label on the Hours tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int HoursRangeAndLabelWidth
        {
            get => LayoutSettings.HoursRangeAndLabelWidth;
            set
            {
                LayoutSettings.HoursRangeAndLabelWidth = value;
                PositionHoursTabLabel("lblHourRangeAnd", null, null, value, null);
            }
        }

        /// <summary>
        /// Gets or sets the height of the range 'and' label on the Hours tab.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Height of the range 'and' label on the Hours tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int HoursRangeAndLabelHeight
        {
            get => LayoutSettings.HoursRangeAndLabelHeight;
            set
            {
                LayoutSettings.HoursRangeAndLabelHeight = value;
                // The height goes in the last slot. The other three slots are null.
                PositionHoursTabLabel("lblHourRangeAnd", null, null, null, value);
            }
        }

        /// <summary>
        /// Gets or sets the X position of the range end NumericUpDown control on the Hours tab.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("X position of the range end NumericUpDown control on the Hours tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int HoursRangeEndNumericX
        {
            get => LayoutSettings.HoursRangeEndNumericX;
            set
            {
                LayoutSettings.HoursRangeEndNumericX = value;
                if (hoursRangeEndNumeric != null)
                {
                    // As with the range start control, only X is replaced. A null field skips the
                    // move but keeps the stored setting.
                    hoursRangeEndNumeric.Location = new System.Drawing.Point(value, hoursRangeEndNumeric.Location.Y);
                }
            }
        }

        /// <summary>
        /// Gets or sets the X position of the range start 12-hour format label on the Hours tab.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("X position of the range start 12-hour format label on the Hours tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int HoursRangeStart12HourLabelX
        {
            get => LayoutSettings.HoursRangeStart12HourLabelX;
            set
            {
                LayoutSettings.HoursRangeStart12HourLabelX = value;
                SetLeft(hoursRangeStart12HourLabel, value);
            }
        }

        /// <summary>
        /// Gets or sets the X position of the range end 12-hour format label on the Hours tab.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("X position of the range end 12-hour format label on the Hours tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int HoursRangeEnd12HourLabelX
        {
            get => LayoutSettings.HoursRangeEnd12HourLabelX;
            set
            {
                LayoutSettings.HoursRangeEnd12HourLabelX = value;
                SetLeft(hoursRangeEnd12HourLabel, value);
            }
        }

        /// <summary>
        /// Gets or sets the Y position of the 'Every hour' radio button on the Hours tab.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Y position of the 'Every hour' radio button on the Hours tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int HoursEveryRadioY
        {
            get => LayoutSettings.HoursEveryRadioY;
            set
            {
                LayoutSettings.HoursEveryRadioY = value;
                if (hoursEveryRadio != null)
                {
                    // Only Y changes and X is carried over from the current location. A value set
                    // earlier through HoursEveryRadioX survives this assignment.
                    hoursEveryRadio.Location = new System.Drawing.Point(hoursEveryRadio.Location.X, value);
                }
            }
        }

        /// <summary>
        /// Gets or sets the Y position of the 'Interval' radio button on the Hours tab.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Y position of the 'Interval' radio button on the Hours tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int HoursIntervalRadioY
        {
            get => LayoutSettings.HoursIntervalRadioY;
            set
            {
                LayoutSettings.HoursIntervalRadioY = value;
                if (hoursIntervalRadio != null)
                {
                    hoursIntervalRadio.Location = new System.Drawing.Point(hoursIntervalRadio.Location.X, value);
                }
            }
        }

        /// <summary>
        /// Gets or sets the Y position of the interval NumericUpDown control on the Hours tab.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Y position of the interval NumericUpDown control on the Hours tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int HoursIntervalNumericY
        {
            get => LayoutSettings.HoursIntervalNumericY;
            set
            {
                LayoutSettings.HoursIntervalNumericY = value;
                if (hoursIntervalNumeric != null)
                {
                    hoursIntervalNumeric.Location = new System.Drawing.Point(hoursIntervalNumeric.Location.X, value);
                }
            }
        }

        /// <summary>
        /// Gets or sets the Y position of the interval label on the Hours tab.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Y position of the interval label on the Hours tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int HoursIntervalLabelY
        {
            get => LayoutSettings.HoursIntervalLabelY;
            set
            {
                LayoutSettings.HoursIntervalLabelY = value;
                // The Y goes in the third slot. This is the only call in this file aimed at
                // lblHourInterval rather than lblHourRangeAnd.
                PositionHoursTabLabel("lblHourInterval", null, value, null, null);
            }
        }

        /// <summary>
        /// Gets or sets the Y position of the interval start NumericUpDown control on the Hours tab.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Y position of the interval start NumericUpDown control on the Hours tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int HoursIntervalStartNumericY
        {
            get => LayoutSettings.HoursIntervalStartNumericY;
            set
            {
                LayoutSettings.HoursIntervalStartNumericY = value;
                if (hoursIntervalStartNumeric != null)
                {
                    // Only Y is replaced. The X from the designer layout or an earlier assignment
                    // stays.
                    hoursIntervalStartNumeric.Location = new System.Drawing.Point(hoursIntervalStartNumeric.Location.X, value);
                }
            }
        }

        /// <summary>
        /// Gets or sets the Y position of the interval start 12-hour format label on the Hours tab.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Y position of the interval start 12-hour format label on the Hours tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int HoursIntervalStart12HourLabelY
        {
            get => LayoutSettings.HoursIntervalStart12HourLabelY;
            set
            {
                LayoutSettings.HoursIntervalStart12HourLabelY = value;
                // Only the top edge is set here. The left edge comes from
                // HoursIntervalStart12HourLabelX.
                SetTop(hoursIntervalStart12HourLabel, value);
            }
        }

        /// <summary>
        /// Gets or sets the Y position of the 'Specific hour' radio button on the Hours tab.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Y position of the 'Specific hour' radio button on the Hours tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int HoursSpecificRadioY
        {
            get => LayoutSettings.HoursSpecificRadioY;
            set
            {
                LayoutSettings.HoursSpecificRadioY = value;
                if (hoursSpecificRadio != null)
                {
                    hoursSpecificRadio.Location = new System.Drawing.Point(hoursSpecificRadio.Location.X, value);
                }
            }
        }

        /// <summary>
        /// Gets or sets the Y position of the CheckedListBox on the Hours tab.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Y position of the CheckedListBox on the Hours tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int HoursSpecificListY
        {
            get => LayoutSettings.HoursSpecificListY;
            set
            {
                LayoutSettings.HoursSpecificListY = value;
                if (hoursSpecificList != null)
                {
                    // The current X is kept, so this and HoursSpecificListX can be applied in
                    // either order. For example, X = 20 followed by Y = 40 gives (20, 40), and so
                    // does the reverse.
                    hoursSpecificList.Location = new System.Drawing.Point(hoursSpecificList.Location.X, value);
                }
            }
        }

        /// <summary>
        /// Gets or sets the Y position of the 'Range' radio button on the Hours tab.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Y position of the 'Range' radio button on the Hours tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int HoursRangeRadioY
        {
            get => LayoutSettings.HoursRangeRadioY;
            set
            {
                LayoutSettings.HoursRangeRadioY = value;
                if (hoursRangeRadio != null)
                {
                    hoursRangeRadio.Location = new System.Drawing.Point(hoursRangeRadio.Location.X, value);
                }
            }
        }

        /// <summary>
        /// Gets or sets the Y position of the range start NumericUpDown control on the Hours tab.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Y position of the range start NumericUpDown control on the Hours tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int HoursRangeStartNumericY
        {
            get => LayoutSettings.HoursRangeStartNumericY;
            set
            {
                LayoutSettings.HoursRangeStartNumericY = value;
                if (hoursRangeStartNumeric != null)
                {
                    hoursRangeStartNumeric.Location = new System.Drawing.Point(hoursRangeStartNumeric.Location.X, value);
                }
            }
        }

        /// <summary>
        /// Gets or sets the Y position of the range 'and' label on the Hours tab.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Y position of the range 'and' label on the Hours tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int HoursRangeAndLabelY
        {
            get => LayoutSettings.HoursRangeAndLabelY;
            set
            {
                LayoutSettings.HoursRangeAndLabelY = value;
                // The Y goes in the third slot. The X, width and height of the label stay as they
                // are.
                PositionHoursTabLabel("lblHourRangeAnd", null, value, null, null);
            }
        }

        /// <summary>
        /// Gets or sets the Y position of the range label on the Hours tab.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Y position of the range label on the Hours tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int HoursRangeLabelY
        {
            get => LayoutSettings.HoursRangeLabelY;
            set
            {
                LayoutSettings.HoursRangeLabelY = value;
                PositionHoursTabLabel("lblHourRangeAnd", null, value, null, null);
            }
        }

        /// <summary>
        /// Gets or sets the Y position of the range end NumericUpDown control on the Hours tab.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Y position of the range end NumericUpDown control on the Hours tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int HoursRangeEndNumericY
        {
            get => LayoutSettings.HoursRangeEndNumericY;
            set
            {
                LayoutSettings.HoursRangeEndNumericY = value;
                if (hoursRangeEndNumeric != null)
                {
                    hoursRangeEndNumeric.Location = new System.Drawing.Point(hoursRangeEndNumeric.Location.X, value);
                }
            }
        }

        /// <summary>
        /// Gets or sets the Y position of the range start 12-hour format label on the Hours tab.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Y position of the range start 12-hour format label on the Hours tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int HoursRangeStart12HourLabelY
        {
            get => LayoutSettings.HoursRangeStart12HourLabelY;
            set
            {
                LayoutSettings.HoursRangeStart12HourLabelY = value;
                // Only the top edge is set here. The left edge comes from
                // HoursRangeStart12HourLabelX.
                SetTop(hoursRangeStart12HourLabel, value);
            }
        }

        /// <summary>
        /// Gets or sets the Y position of the range end 12-hour format label on the Hours tab.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Y position of the range end 12-hour format label on the Hours tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int HoursRangeEnd12HourLabelY
        {
            get => LayoutSettings.HoursRangeEnd12HourLabelY;
            set
            {
                LayoutSettings.HoursRangeEnd12HourLabelY = value;
                // Only the top edge is set here. The left edge comes from
                // HoursRangeEnd12HourLabelX.
                SetTop(hoursRangeEnd12HourLabel, value);
            }
        }

        /// <summary>
        /// Gets or sets the width of the 'Every hour' radio button on the Hours tab.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Width of the 'Every hour' radio button on the Hours tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int HoursEveryRadioWidth
        {
            get => LayoutSettings.HoursEveryRadioWidth;
            set
            {
                LayoutSettings.HoursEveryRadioWidth = value;
                SetWidth(hoursEveryRadio, value);
            }
        }

        /// <summary>
        /// Gets or sets the width of the 'Interval' radio button on the Hours tab.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Width of the 'Interval' radio button on the Hours tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int HoursIntervalRadioWidth
        {
            get => LayoutSettings.HoursIntervalRadioWidth;
            set
            {
                LayoutSettings.HoursIntervalRadioWidth = value;
                SetWidth(hoursIntervalRadio, value);
            }
        }

        /// <summary>
        /// Gets or sets the width of the 'Specific hour' radio button on the Hours tab.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Width of the 'Specific hour' radio button on the Hours tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int HoursSpecificRadioWidth
        {
            get => LayoutSettings.HoursSpecificRadioWidth;
            set
            {
                LayoutSettings.HoursSpecificRadioWidth = value;
                SetWidth(hoursSpecificRadio, value);
            }
        }

        /// <summary>
        /// Gets or sets the width of the 'Range' radio button on the Hours tab.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Width of the 'Range' radio button on the Hours tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int HoursRangeRadioWidth
        {
            get => LayoutSettings.HoursRangeRadioButtonWidth;
            set
            {
                // The backing setting is named HoursRangeRadioButtonWidth, not
                // HoursRangeRadioWidth like this property, so search for that name when tracing
                // where it is read.
                LayoutSettings.HoursRangeRadioButtonWidth = value;
                SetWidth(hoursRangeRadio, value);
            }
        }

        /// <summary>
        /// Gets or sets the X position of the 'Every hour' radio button on the Hours tab.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("X position of the 'Every hour' radio button on the Hours tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int HoursEveryRadioX
        {
            get => LayoutSettings.HoursEveryRadioX;
            set
            {
                LayoutSettings.HoursEveryRadioX = value;
                if (hoursEveryRadio != null)
                {
                    hoursEveryRadio.Location = new System.Drawing.Point(value, hoursEveryRadio.Location.Y);
                }
            }
        }

        /// <summary>
        /// Gets or sets the X position of the 'Interval' radio button on the Hours tab.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("X position of the 'Interval' radio button on the Hours tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int HoursIntervalRadioX
        {
            get => LayoutSettings.HoursIntervalRadioX;
            set
            {
                LayoutSettings.HoursIntervalRadioX = value;
                if (hoursIntervalRadio != null)
                {
                    hoursIntervalRadio.Location = new System.Drawing.Point(value, hoursIntervalRadio.Location.Y);
                }
            }
        }

        /// <summary>
        /// Gets or sets the X position of the 'Specific hour' radio button on the Hours tab.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("X position of the 'Specific hour' radio button on the Hours tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int HoursSpecificRadioX
        {
            get => LayoutSettings.HoursSpecificRadioX;
            set
            {
                LayoutSettings.HoursSpecificRadioX = value;
                if (hoursSpecificRadio != null)
                {
                    hoursSpecificRadio.Location = new System.Drawing.Point(value, hoursSpecificRadio.Location.Y);
                }
            }
        }

        /// <summary>
        /// Gets or sets the X position of the 'Range' radio button on the Hours tab.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("X position of the 'Range' radio button on the Hours tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int HoursRangeRadioX
        {
            get => LayoutSettings.HoursRangeRadioX;
            set
            {
                LayoutSettings.HoursRangeRadioX = value;
                if (hoursRangeRadio != null)
                {
                    hoursRangeRadio.Location = new System.Drawing.Point(value, hoursRangeRadio.Location.Y);
                }
            }
        }

        /// <summary>
        /// Gets or sets the width of the interval NumericUpDown control on the Hours tab.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Width of the interval NumericUpDown control on the Hours tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int HoursIntervalNumericWidth
        {
            get => LayoutSettings.HoursIntervalNumericWidth;
            set
            {
                LayoutSettings.HoursIntervalNumericWidth = value;
                // The width of the interval picker is independent of HoursIntervalNumericY.
                // Setting one never changes the other.
                SetWidth(hoursIntervalNumeric, value);
            }
        }

        /// <summary>
        /// Gets or sets the width of the interval start NumericUpDown control on the Hours tab.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Width of the interval start NumericUpDown control on the Hours tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int HoursIntervalStartNumericWidth
        {
            get => LayoutSettings.HoursIntervalStartNumericWidth;
            set
            {
                LayoutSettings.HoursIntervalStartNumericWidth = value;
                SetWidth(hoursIntervalStartNumeric, value);
            }
        }

        /// <summary>
        /// Gets or sets the width of the range start NumericUpDown control on the Hours tab.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Width of the range start NumericUpDown control on the Hours tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int HoursRangeStartNumericWidth
        {
            get => LayoutSettings.HoursRangeStartNumericWidth;
            set
            {
                LayoutSettings.HoursRangeStartNumericWidth = value;
                SetWidth(hoursRangeStartNumeric, value);
            }
        }

        /// <summary>
        /// Gets or sets the width of the range end NumericUpDown control on the Hours tab.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Width of the range end NumericUpDown control on the Hours tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int HoursRangeEndNumericWidth
        {
            get => LayoutSettings.HoursRangeEndNumericWidth;
            set
            {
                LayoutSettings.HoursRangeEndNumericWidth = value;
                SetWidth(hoursRangeEndNumeric, value);
            }
        }
    }
}
