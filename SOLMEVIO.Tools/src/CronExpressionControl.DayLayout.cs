using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace SOLMEVIO.Tools
{
    public partial class CronExpressionControl
    {
        #region Day form design properties

        /// <summary>Gets or sets the X position of the day-of-week interval label on the Day tab.</summary>
        [Category("Layout")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(true)]
        [Description("X position of the day-of-week interval label on the Day tab.")]
        public int DayIntervalDayOfWeekLabelX
        {
            // The getter returns the stored setting, not the label's live Location, so the two can
            // differ once anchoring or other code moves the label. The property is hidden from
            // designer serialization, so its value is not written into the designer file and
            // LayoutSettings is what holds it.
            get => LayoutSettings.DayIntervalDayOfWeekLabelX;
            // The setting is stored before the label is touched, so the value is kept even if the
            // positioning call finds nothing or fails. The string must match the label's Name
            // exactly, or a renamed label stops receiving this position.
            set { LayoutSettings.DayIntervalDayOfWeekLabelX = value; PositionDayTabLabel("lblDayInterval", value, null, null, null); }
        }

        /// <summary>Gets or sets the X position of the day-of-week interval ComboBox control on the Day tab.</summary>
        [Category("Layout")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(true)]
        [Description("X position of the day-of-week interval ComboBox control on the Day tab.")]
        public int DayIntervalDayOfWeekComboX
        {
            get => LayoutSettings.DayIntervalDayOfWeekComboX;
            // The X, width and Y of the day-of-week interval combo all act on
            // dayIntervalDayOfWeekCombo. Pointing one of these setters at another field means changing
            // all three together, or the combo's settings end up split across controls.
            set { LayoutSettings.DayIntervalDayOfWeekComboX = value; SetLeft(dayIntervalDayOfWeekCombo, value); }
        }

        /// <summary>Gets or sets the width of the day-of-week interval ComboBox control on the Day tab.</summary>
        [Category("Layout")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(true)]
        [Description("Width of the day-of-week interval ComboBox control on the Day tab.")]
        public int DayIntervalDayOfWeekComboWidth
        {
            get => LayoutSettings.DayIntervalDayOfWeekComboWidth;
            // No range check is made, so zero or negative widths are stored and passed to SetWidth
            // unchanged.
            set { LayoutSettings.DayIntervalDayOfWeekComboWidth = value; SetWidth(dayIntervalDayOfWeekCombo, value); }
        }

        /// <summary>Gets or sets the Y position of the day-of-week interval ComboBox on the Day tab.</summary>
        [Category("Layout")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(true)]
        [Description("Y position of the day-of-week interval ComboBox on the Day tab.")]
        public int DayIntervalDayOfWeekComboY
        {
            get => LayoutSettings.DayIntervalDayOfWeekComboY;
            // Point is a struct, so Location has to be replaced as a whole. The current X is
            // copied in so that only Y changes. If dayIntervalDayOfWeekCombo is not a ComboBox, for
            // example null before the tab is built, the pattern fails and only the setting is
            // saved.
            set { LayoutSettings.DayIntervalDayOfWeekComboY = value; if (dayIntervalDayOfWeekCombo is ComboBox c) c.Location = new Point(c.Location.X, value); }
        }

        /// <summary>Gets or sets the X position of the interval day-of-month label on the Day tab.</summary>
        [Category("Layout")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(true)]
        [Description("X position of the interval day-of-month label on the Day tab.")]
        public int DayIntervalDayOfMonthLabelX
        {
            get => LayoutSettings.DayIntervalDayOfMonthLabelX;
            // This label is also targeted by DayIntervalDayOfMonthLabelY, which passes its value
            // in the Y slot instead of the X slot.
            set { LayoutSettings.DayIntervalDayOfMonthLabelX = value; PositionDayTabLabel("lblDayIntervalDom", value, null, null, null); }
        }

        /// <summary>Gets or sets the X position of the interval day-of-month ComboBox control on the Day tab.</summary>
        [Category("Layout")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(true)]
        [Description("X position of the interval day-of-month ComboBox control on the Day tab.")]
        public int DayIntervalDayOfMonthComboX
        {
            get => LayoutSettings.DayIntervalDayOfMonthComboX;
            // The combo is moved through SetLeft on dayIntervalDayOfMonthCombo, while its
            // day-of-week counterpart uses dayIntervalDayOfWeekCombo. Each property writes to its own
            // field.
            set { LayoutSettings.DayIntervalDayOfMonthComboX = value; SetLeft(dayIntervalDayOfMonthCombo, value); }
        }

        /// <summary>Gets or sets the width of the interval day-of-month ComboBox control on the Day tab.</summary>
        [Category("Layout")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(true)]
        [Description("Width of the interval day-of-month ComboBox control on the Day tab.")]
        public int DayIntervalDayOfMonthComboWidth
        {
            get => LayoutSettings.DayIntervalDayOfMonthComboWidth;
            set { LayoutSettings.DayIntervalDayOfMonthComboWidth = value; SetWidth(dayIntervalDayOfMonthCombo, value); }
        }

        /// <summary>Gets or sets the X position of the interval end label on the Day tab.</summary>
        [Category("Layout")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(true)]
        [Description("X position of the interval end label on the Day tab.")]
        public int DayIntervalDayOfMonthEndLabelX
        {
            get => LayoutSettings.DayIntervalDayOfMonthEndLabelX;
            // "lblDayIntervalDomEnd" is shared with DayIntervalDayOfMonthEndLabelWidth further
            // down, which writes the width slot of the same label.
            set { LayoutSettings.DayIntervalDayOfMonthEndLabelX = value; PositionDayTabLabel("lblDayIntervalDomEnd", value, null, null, null); }
        }

        /// <summary>Gets or sets the width of the day-of-week CheckedListBox on the Day tab.</summary>
        [Category("Layout")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(true)]
        [Description("Width of the day-of-week CheckedListBox on the Day tab.")]
        public int DaySpecificDayOfWeekListWidth
        {
            get => LayoutSettings.DaySpecificDayOfWeekListWidth;
            // The width is set directly on the list here, while the height setter uses SetHeight.
            // A null or non-CheckedListBox field skips the resize but still keeps the setting.
            set { LayoutSettings.DaySpecificDayOfWeekListWidth = value; if (dayOfWeekList is CheckedListBox c) c.Width = value; }
        }

        /// <summary>Gets or sets the height of the day-of-week CheckedListBox on the Day tab.</summary>
        [Category("Layout")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(true)]
        [Description("Height of the day-of-week CheckedListBox on the Day tab.")]
        public int DaySpecificDayOfWeekListHeight
        {
            get => LayoutSettings.DaySpecificDayOfWeekListHeight;
            // SetHeight is handed the raw value. With IntegralHeight on, a CheckedListBox may
            // round its shown height to whole item rows, so the stored height and the visible one
            // can differ.
            set { LayoutSettings.DaySpecificDayOfWeekListHeight = value; SetHeight(dayOfWeekList, value); }
        }

        /// <summary>Gets or sets the width of the day-of-month CheckedListBox on the Day tab.</summary>
        [Category("Layout")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(true)]
        [Description("Width of the day-of-month CheckedListBox on the Day tab.")]
        public int DaySpecificDayOfMonthListWidth
        {
            get => LayoutSettings.DaySpecificDayOfMonthListWidth;
            // Same direct width assignment as the day-of-week list. The day-of-month list's height
            // goes through SetHeight in the next property.
            set { LayoutSettings.DaySpecificDayOfMonthListWidth = value; if (dayOfMonthList is CheckedListBox c) c.Width = value; }
        }

        /// <summary>Gets or sets the height of the day-of-month CheckedListBox on the Day tab.</summary>
        [Category("Layout")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(true)]
        [Description("Height of the day-of-month CheckedListBox on the Day tab.")]
        public int DaySpecificDayOfMonthListHeight
        {
            get => LayoutSettings.DaySpecificDayOfMonthListHeight;
            // The same row rounding can apply here, so the getter may report a height the
            // day-of-month list does not actually show.
            set { LayoutSettings.DaySpecificDayOfMonthListHeight = value; SetHeight(dayOfMonthList, value); }
        }

        /// <summary>Gets or sets the wide column width for CheckedListBox items on the Day tab.</summary>
        [Category("Layout")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(true)]
        [Description("Wide column width for CheckedListBox items on the Day tab.")]
        public int DayColumnWidth_Wide
        {
            get => LayoutSettings.DayColumnWidth_Wide;
            // This setter only stores the width and resizes no control, so a new value takes
            // effect only where other code reads DayColumnWidth_Wide from LayoutSettings.
            set => LayoutSettings.DayColumnWidth_Wide = value;
        }

        /// <summary>Gets or sets the narrow column width for CheckedListBox items on the Day tab.</summary>
        [Category("Layout")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(true)]
        [Description("Narrow column width for CheckedListBox items on the Day tab.")]
        public int DayColumnWidth_Narrow
        {
            get => LayoutSettings.DayColumnWidth_Narrow;
            // As with the wide width, the value is only stored and nothing on the tab is updated
            // here.
            set => LayoutSettings.DayColumnWidth_Narrow = value;
        }

        /// <summary>Gets or sets the X position of the last day-of-week ComboBox control on the Day tab.</summary>
        [Category("Layout")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(true)]
        [Description("X position of the last day-of-week ComboBox control on the Day tab.")]
        public int DayLastDayOfWeekComboX
        {
            get => LayoutSettings.DayLastDayOfWeekComboX;
            set { LayoutSettings.DayLastDayOfWeekComboX = value; SetLeft(dayLastDayOfWeekCombo, value); }
        }

        /// <summary>Gets or sets the width of the last day-of-week ComboBox control on the Day tab.</summary>
        [Category("Layout")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(true)]
        [Description("Width of the last day-of-week ComboBox control on the Day tab.")]
        public int DayLastDayOfWeekComboWidth
        {
            get => LayoutSettings.DayLastDayOfWeekComboWidth;
            set { LayoutSettings.DayLastDayOfWeekComboWidth = value; SetWidth(dayLastDayOfWeekCombo, value); }
        }

        /// <summary>Gets or sets the X position of the last day-of-week label on the Day tab.</summary>
        [Category("Layout")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(true)]
        [Description("X position of the last day-of-week label on the Day tab.")]
        public int DayLastDayOfWeekLabelX
        {
            get => LayoutSettings.DayLastDayOfWeekLabelX;
            set { LayoutSettings.DayLastDayOfWeekLabelX = value; PositionDayTabLabel("lblDayLastDow", value, null, null, null); }
        }

        /// <summary>Gets or sets the width of the last day-of-week label on the Day tab.</summary>
        [Category("Layout")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(true)]
        [Description("Width of the last day-of-week label on the Day tab.")]
        public int DayLastDayOfWeekLabelWidth
        {
            get => LayoutSettings.DayLastDayOfWeekLabelWidth;
            // The width goes in the fourth argument, and the X, Y and last slots stay null.
            // DayLastDayOfWeekLabelX uses the second slot on the same "lblDayLastDow" label, so
            // the two properties reach one label through different slots.
            set { LayoutSettings.DayLastDayOfWeekLabelWidth = value; PositionDayTabLabel("lblDayLastDow", null, null, value, null); }
        }

        /// <summary>Gets or sets the X position of the 'Before end' NumericUpDown control on the Day tab.</summary>
        [Category("Layout")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(true)]
        [Description("X position of the 'Before end' NumericUpDown control on the Day tab.")]
        public int DayBeforeEndMonthNumericX
        {
            get => LayoutSettings.DayBeforeEndMonthNumericX;
            set { LayoutSettings.DayBeforeEndMonthNumericX = value; SetLeft(dayBeforeEndMonthNumeric, value); }
        }

        /// <summary>Gets or sets the X position of the 'Before end' label on the Day tab.</summary>
        [Category("Layout")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(true)]
        [Description("X position of the 'Before end' label on the Day tab.")]
        public int DayBeforeEndMonthLabelX
        {
            get => LayoutSettings.DayBeforeEndMonthLabelX;
            // "lblDayBeforeEnd" is also set by DayBeforeEndMonthLabelWidth, through the fourth
            // argument.
            set { LayoutSettings.DayBeforeEndMonthLabelX = value; PositionDayTabLabel("lblDayBeforeEnd", value, null, null, null); }
        }

        /// <summary>Gets or sets the width of the 'Before end' label on the Day tab.</summary>
        [Category("Layout")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(true)]
        [Description("Width of the 'Before end' label on the Day tab.")]
        public int DayBeforeEndMonthLabelWidth
        {
            get => LayoutSettings.DayBeforeEndMonthLabelWidth;
            set { LayoutSettings.DayBeforeEndMonthLabelWidth = value; PositionDayTabLabel("lblDayBeforeEnd", null, null, value, null); }
        }

        /// <summary>Gets or sets the X position of the 'Nearest weekday' NumericUpDown control on the Day tab.</summary>
        [Category("Layout")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(true)]
        [Description("X position of the 'Nearest weekday' NumericUpDown control on the Day tab.")]
        public int DayNearestWeekdayNumericX
        {
            get => LayoutSettings.DayNearestWeekdayNumericX;
            // The NumericUpDown is found by its Name among dayTab's direct children only, because
            // searchAllChildren is false. If dayTab is null, no child has that name, or the
            // control sits inside a nested container, nothing is moved and only the stored setting
            // changes.
            set { LayoutSettings.DayNearestWeekdayNumericX = value; if (dayTab?.Controls.Find("numDayNearestWeekday", false).FirstOrDefault() is NumericUpDown n) n.Location = new Point(value, n.Location.Y); }
        }

        /// <summary>Gets or sets the X position of the nearest weekday ordinal suffix label on the Day tab.</summary>
        [Category("Layout")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(true)]
        [Description("X position of the nearest weekday ordinal suffix label on the Day tab.")]
        public int DayNearestWeekdayOrdinalX
        {
            get => LayoutSettings.DayNearestWeekdayOrdinalX;
            // The ordinal suffix label and "lblDayNearestWeekday" are separate labels, so moving
            // one leaves the other in place.
            set { LayoutSettings.DayNearestWeekdayOrdinalX = value; PositionDayTabLabel("lblDayNearestWeekdayOrdinal", value, null, null, null); }
        }

        /// <summary>Gets or sets the width of the nearest weekday ordinal suffix label on the Day tab.</summary>
        [Category("Layout")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(true)]
        [Description("Width of the nearest weekday ordinal suffix label on the Day tab.")]
        public int DayNearestWeekdayOrdinalWidth
        {
            get => LayoutSettings.DayNearestWeekdayOrdinalWidth;
            set { LayoutSettings.DayNearestWeekdayOrdinalWidth = value; PositionDayTabLabel("lblDayNearestWeekdayOrdinal", null, null, value, null); }
        }

        /// <summary>Gets or sets the X position of the nearest weekday label on the Day tab.</summary>
        [Category("Layout")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(true)]
        [Description("X position of the nearest weekday label on the Day tab.")]
        public int DayNearestWeekdayLabelX
        {
            get => LayoutSettings.DayNearestWeekdayLabelX;
            set { LayoutSettings.DayNearestWeekdayLabelX = value; PositionDayTabLabel("lblDayNearestWeekday", value, null, null, null); }
        }

        /// <summary>Gets or sets the width of the nearest weekday label on the Day tab.</summary>
        [Category("Layout")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(true)]
        [Description("Width of the nearest weekday label on the Day tab.")]
        public int DayNearestWeekdayLabelWidth
        {
            get => LayoutSettings.DayNearestWeekdayLabelWidth;
            set { LayoutSettings.DayNearestWeekdayLabelWidth = value; PositionDayTabLabel("lblDayNearestWeekday", null, null, value, null); }
        }

        /// <summary>Gets or sets the X position of the Nth occurrence ComboBox control on the Day tab.</summary>
        [Category("Layout")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(true)]
        [Description("X position of the Nth occurrence ComboBox control on the Day tab.")]
        public int DayNthDayOfMonthOccurrenceComboX
        {
            get => LayoutSettings.DayNthDayOfMonthOccurrenceComboX;
            set { LayoutSettings.DayNthDayOfMonthOccurrenceComboX = value; SetLeft(dayNthDayOfMonthOccurrenceCombo, value); }
        }

        /// <summary>Gets or sets the width of the Nth occurrence ComboBox control on the Day tab.</summary>
        [Category("Layout")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(true)]
        [Description("Width of the Nth occurrence ComboBox control on the Day tab.")]
        public int DayNthDayOfMonthOccurrenceComboWidth
        {
            get => LayoutSettings.DayNthDayOfMonthOccurrenceComboWidth;
            set { LayoutSettings.DayNthDayOfMonthOccurrenceComboWidth = value; SetWidth(dayNthDayOfMonthOccurrenceCombo, value); }
        }

        /// <summary>Gets or sets the X position of the Nth weekday ComboBox control on the Day tab.</summary>
        [Category("Layout")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(true)]
        [Description("X position of the Nth weekday ComboBox control on the Day tab.")]
        public int DayNthDayOfMonthDayComboX
        {
            get => LayoutSettings.DayNthDayOfMonthDayComboX;
            set { LayoutSettings.DayNthDayOfMonthDayComboX = value; SetLeft(dayNthDayOfMonthDayCombo, value); }
        }

        /// <summary>Gets or sets the width of the Nth weekday ComboBox control on the Day tab.</summary>
        [Category("Layout")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(true)]
        [Description("Width of the Nth weekday ComboBox control on the Day tab.")]
        public int DayNthDayOfMonthDayComboWidth
        {
            get => LayoutSettings.DayNthDayOfMonthDayComboWidth;
            set { LayoutSettings.DayNthDayOfMonthDayComboWidth = value; SetWidth(dayNthDayOfMonthDayCombo, value); }
        }

        /// <summary>Gets or sets the X position of the Nth weekday label on the Day tab.</summary>
        [Category("Layout")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(true)]
        [Description("X position of the Nth weekday label on the Day tab.")]
        public int DayNthDayOfMonthLabelX
        {
            get => LayoutSettings.DayNthDayOfMonthLabelX;
            // The Nth weekday label's X and width setters both target "lblDayNthWeekday" and
            // differ only in which argument carries the value.
            set { LayoutSettings.DayNthDayOfMonthLabelX = value; PositionDayTabLabel("lblDayNthWeekday", value, null, null, null); }
        }

        /// <summary>Gets or sets the width of the Nth weekday label on the Day tab.</summary>
        [Category("Layout")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(true)]
        [Description("Width of the Nth weekday label on the Day tab.")]
        public int DayNthDayOfMonthLabelWidth
        {
            get => LayoutSettings.DayNthDayOfMonthLabelWidth;
            set { LayoutSettings.DayNthDayOfMonthLabelWidth = value; PositionDayTabLabel("lblDayNthWeekday", null, null, value, null); }
        }

        /// <summary>Gets or sets the width of the interval end label on the Day tab.</summary>
        [Category("Layout")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(true)]
        [Description("Width of the interval end label on the Day tab.")]
        public int DayIntervalDayOfMonthEndLabelWidth
        {
            get => LayoutSettings.DayIntervalDayOfMonthEndLabelWidth;
            set { LayoutSettings.DayIntervalDayOfMonthEndLabelWidth = value; PositionDayTabLabel("lblDayIntervalDomEnd", null, null, value, null); }
        }

        /// <summary>Gets or sets the Y position of the 'Every day' radio button on the Day tab.</summary>
        [Category("Layout")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(true)]
        [Description("Y position of the 'Every day' radio button on the Day tab.")]
        public int DayEveryDayRadioY
        {
            get => LayoutSettings.DayEveryDayRadioY;
            // Only the radio button's Y changes, and its X is carried over from the current
            // Location. No other control on the row moves with it.
            set { LayoutSettings.DayEveryDayRadioY = value; if (dayEveryDayRadio is RadioButton r) r.Location = new Point(r.Location.X, value); }
        }

        /// <summary>Gets or sets the Y position of the 'Every day of week' interval radio button on the Day tab.</summary>
        [Category("Layout")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(true)]
        [Description("Y position of the 'Every day of week' interval radio button on the Day tab.")]
        public int DayIntervalDayOfWeekRadioY
        {
            get => LayoutSettings.DayIntervalDayOfWeekRadioY;
            set { LayoutSettings.DayIntervalDayOfWeekRadioY = value; if (dayIntervalDayOfWeekRadio is RadioButton r) r.Location = new Point(r.Location.X, value); }
        }

        /// <summary>Gets or sets the Y position of the day-of-week interval NumericUpDown control on the Day tab.</summary>
        [Category("Layout")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(true)]
        [Description("Y position of the day-of-week interval NumericUpDown control on the Day tab.")]
        public int DayIntervalDayOfWeekNumericY
        {
            get => LayoutSettings.DayIntervalDayOfWeekNumericY;
            // This moves only the NumericUpDown vertically. The label beside it has its own Y
            // setting, so moving one without the other can misalign the row.
            set { LayoutSettings.DayIntervalDayOfWeekNumericY = value; if (dayIntervalDayOfWeekNumeric is NumericUpDown n) n.Location = new Point(n.Location.X, value); }
        }

        /// <summary>Gets or sets the Y position of the day-of-week interval label on the Day tab.</summary>
        [Category("Layout")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(true)]
        [Description("Y position of the day-of-week interval label on the Day tab.")]
        public int DayIntervalDayOfWeekLabelY
        {
            get => LayoutSettings.DayIntervalDayOfWeekLabelY;
            // Y goes in the third argument of PositionDayTabLabel, the slot every X setter
            // leaves null.
            set { LayoutSettings.DayIntervalDayOfWeekLabelY = value; PositionDayTabLabel("lblDayInterval", null, value, null, null); }
        }

        /// <summary>Gets or sets the Y position of the 'Every N days of month' radio button on the Day tab.</summary>
        [Category("Layout")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(true)]
        [Description("Y position of the 'Every N days of month' radio button on the Day tab.")]
        public int DayIntervalDayOfMonthRadioY
        {
            get => LayoutSettings.DayIntervalDayOfMonthRadioY;
            // Only Y is replaced here. The radio's X keeps whatever value the control already has.
            set { LayoutSettings.DayIntervalDayOfMonthRadioY = value; if (dayIntervalDayOfMonthRadio is RadioButton r) r.Location = new Point(r.Location.X, value); }
        }

        /// <summary>Gets or sets the Y position of the day-of-month interval NumericUpDown control on the Day tab.</summary>
        [Category("Layout")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(true)]
        [Description("Y position of the day-of-month interval NumericUpDown control on the Day tab.")]
        public int DayIntervalDayOfMonthNumericY
        {
            get => LayoutSettings.DayIntervalDayOfMonthNumericY;
            // Same Y-only move as the day-of-week NumericUpDown. Its label follows only when
            // DayIntervalDayOfMonthLabelY is set to match.
            set { LayoutSettings.DayIntervalDayOfMonthNumericY = value; if (dayIntervalDayOfMonthNumeric is NumericUpDown n) n.Location = new Point(n.Location.X, value); }
        }

        /// <summary>Gets or sets the Y position of the day-of-month interval label on the Day tab.</summary>
        [Category("Layout")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(true)]
        [Description("Y position of the day-of-month interval label on the Day tab.")]
        public int DayIntervalDayOfMonthLabelY
        {
            get => LayoutSettings.DayIntervalDayOfMonthLabelY;
            set { LayoutSettings.DayIntervalDayOfMonthLabelY = value; PositionDayTabLabel("lblDayIntervalDom", null, value, null, null); }
        }

        #endregion
    }
}
