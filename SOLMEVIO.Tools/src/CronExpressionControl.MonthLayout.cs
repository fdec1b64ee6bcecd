/*
 * Exposes the Day-tab and Month-tab layout of the cron control as integer properties that the
 * Visual Studio properties panel lists under Layout. Every getter reads the matching member of
 * LayoutSettings, and every setter writes that member first and then applies the value to the live
 * control. Position setters replace one coordinate of the control's Location and keep the other.
 * Width and height setters call SetWidth or SetHeight. Labels, which have no field here, are
 * reached by name through PositionDayTabLabel or PositionMonthTabLabel.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SOLMEVIO.Tools
{
    public partial class CronExpressionControl : UserControl
    {
        #region Public layout properties for Visual Studio properties panel

        /// <summary>
        /// Browsable and Category place this property in the panel's Layout group. Hidden
        /// serialization stops the designer from writing an assignment for it into generated code,
        /// so an edit made in the panel isn't saved there. The same four attributes are repeated on
        /// every property below.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("X position of the 'Last specific weekday' radio button on the Day tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int DayLastDayOfWeekRadioX
        {
            // The getter reads LayoutSettings, not the control. If other code moves the radio
            // button directly, this property still reports the stored number rather than the
            // control's actual position.
            get => LayoutSettings.DayLastDayOfWeekRadioX;
            set
            {
                // The setting is stored before the control is checked. The number is kept even
                // while dayLastDayOfWeekRadio is still null, but nothing in this setter applies it
                // again once the control exists.
                LayoutSettings.DayLastDayOfWeekRadioX = value;
                // Only X changes, because the current Y is read back into the new Point. A radio
                // button at (20, 96) set to 140 moves to (140, 96). A new Point is built because
                // Location is a struct value and can't be changed in place.
                if (dayLastDayOfWeekRadio != null)
                    dayLastDayOfWeekRadio.Location = new Point(value, dayLastDayOfWeekRadio.Location.Y);
            }
        }

        [Browsable(true)]
        [Category("Layout")]
        [Description("X position of the 'Days before end of month' radio button on the Day tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int DayBeforeEndMonthRadioX
        {
            get => LayoutSettings.DayBeforeEndMonthRadioX;
            set
            {
                // This follows the same store-then-apply order as the other X setters. The null
                // check skips the move until dayBeforeEndMonthRadio exists, and LayoutSettings
                // still keeps the number.
                LayoutSettings.DayBeforeEndMonthRadioX = value;
                // The vertical position is kept. Only the left edge takes the new value, so the
                // radio button stays on its row.
                if (dayBeforeEndMonthRadio != null)
                    dayBeforeEndMonthRadio.Location = new Point(value, dayBeforeEndMonthRadio.Location.Y);
            }
        }

        [Browsable(true)]
        [Category("Layout")]
        [Description("X position of the 'Nearest weekday' radio button on the Day tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int DayNearestWeekdayRadioX
        {
            get => LayoutSettings.DayNearestWeekdayRadioX;
            set
            {
                // The value goes into LayoutSettings first, so the getter returns it even when
                // dayNearestWeekdayRadio is null and no move happens.
                LayoutSettings.DayNearestWeekdayRadioX = value;
                if (dayNearestWeekdayRadio != null)
                    dayNearestWeekdayRadio.Location = new Point(value, dayNearestWeekdayRadio.Location.Y);
            }
        }

        [Browsable(true)]
        [Category("Layout")]
        [Description("X position of the 'Nth weekday of month' radio button on the Day tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int DayNthDayOfMonthRadioX
        {
            get => LayoutSettings.DayNthDayOfMonthRadioX;
            set
            {
                // This repeats the X pattern for the Nth-weekday radio button: store, then move
                // horizontally if the control exists, keeping its Y.
                LayoutSettings.DayNthDayOfMonthRadioX = value;
                if (dayNthDayOfMonthRadio != null)
                    dayNthDayOfMonthRadio.Location = new Point(value, dayNthDayOfMonthRadio.Location.Y);
            }
        }

        [Browsable(true)]
        [Category("Layout")]
        [Description("Width of the day-of-week interval NumericUpDown control on the Day tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int DayIntervalDayOfWeekNumericWidth
        {
            get => LayoutSettings.DayIntervalDayOfWeekNumericWidth;
            set
            {
                // Width setters store the value the same way as the position setters.
                LayoutSettings.DayIntervalDayOfWeekNumericWidth = value;
                // Unlike the position setters, there is no null check before this call. The field
                // goes to SetWidth as it is, so SetWidth alone decides what happens when
                // dayIntervalDayOfWeekNumeric doesn't exist yet.
                SetWidth(dayIntervalDayOfWeekNumeric, value);
            }
        }

        [Browsable(true)]
        [Category("Layout")]
        [Description("Width of the interval day-of-month NumericUpDown control on the Day tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int DayIntervalDayOfMonthNumericWidth
        {
            get => LayoutSettings.DayIntervalDayOfMonthNumericWidth;
            set
            {
                LayoutSettings.DayIntervalDayOfMonthNumericWidth = value;
                // The width is stored and then handed to SetWidth along with the day-of-month
                // interval NumericUpDown. This property and DayIntervalDayOfMonthNumericX each
                // change one dimension of the same control.
                SetWidth(dayIntervalDayOfMonthNumeric, value);
            }
        }

        [Browsable(true)]
        [Category("Layout")]
        [Description("Width of the 'Before end' NumericUpDown control on the Day tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int DayBeforeEndMonthNumericWidth
        {
            get => LayoutSettings.DayBeforeEndMonthNumericWidth;
            set
            {
                LayoutSettings.DayBeforeEndMonthNumericWidth = value;
                // SetWidth receives dayBeforeEndMonthNumeric directly, with no null guard in this
                // setter.
                SetWidth(dayBeforeEndMonthNumeric, value);
            }
        }

        [Browsable(true)]
        [Category("Layout")]
        [Description("Width of the 'Nearest weekday' NumericUpDown control on the Day tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int DayNearestWeekdayNumericWidth
        {
            get => LayoutSettings.DayNearestWeekdayNumericWidth;
            set
            {
                LayoutSettings.DayNearestWeekdayNumericWidth = value;
                // This follows the same pattern for the nearest-weekday NumericUpDown: store the
                // value, then call SetWidth, with no null check here.
                SetWidth(dayNearestWeekdayNumeric, value);
            }
        }

        [Browsable(true)]
        [Category("Layout")]
        [Description("X position of the day-of-week interval NumericUpDown control on the Day tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int DayIntervalDayOfWeekNumericX
        {
            get => LayoutSettings.DayIntervalDayOfWeekNumericX;
            set
            {
                LayoutSettings.DayIntervalDayOfWeekNumericX = value;
                // The X setter for this NumericUpDown keeps its Y, while
                // DayIntervalDayOfWeekNumericWidth sets its width. Setting both moves and resizes
                // the same control independently.
                if (dayIntervalDayOfWeekNumeric != null)
                    dayIntervalDayOfWeekNumeric.Location = new Point(value, dayIntervalDayOfWeekNumeric.Location.Y);
            }
        }

        [Browsable(true)]
        [Category("Layout")]
        [Description("X position of the day-of-month interval NumericUpDown control on the Day tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int DayIntervalDayOfMonthNumericX
        {
            get => LayoutSettings.DayIntervalDayOfMonthNumericX;
            set
            {
                LayoutSettings.DayIntervalDayOfMonthNumericX = value;
                // The guarded move leaves the control's Y as it is. A control at (60, 30) set to
                // 75 ends up at (75, 30).
                if (dayIntervalDayOfMonthNumeric != null)
                    dayIntervalDayOfMonthNumeric.Location = new Point(value, dayIntervalDayOfMonthNumeric.Location.Y);
            }
        }

        [Browsable(true)]
        [Category("Layout")]
        [Description("Width of the day-of-week interval label on the Day tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int DayIntervalDayOfWeekLabelWidth
        {
            get => LayoutSettings.DayIntervalDayOfWeekLabelWidth;
            // The label is found by the name lblDayInterval rather than through a field. The width
            // goes in the third of the four arguments that follow the name, and the other three
            // are null in this call.
            set { LayoutSettings.DayIntervalDayOfWeekLabelWidth = value; PositionDayTabLabel("lblDayInterval", null, null, value, null); }
        }

        [Browsable(true)]
        [Category("Layout")]
        [Description("Width of the day-of-month interval label on the Day tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int DayIntervalDayOfMonthLabelWidth
        {
            // Reads the stored width. The setter on the next line targets lblDayIntervalDom, not
            // lblDayInterval, and puts the width in the same third slot.
            get => LayoutSettings.DayIntervalDayOfMonthLabelWidth;
            // This is a different label from lblDayInterval. Day tab labels go through
            // PositionDayTabLabel, and Month tab labels go through PositionMonthTabLabel.
            set { LayoutSettings.DayIntervalDayOfMonthLabelWidth = value; PositionDayTabLabel("lblDayIntervalDom", null, null, value, null); }
        }

        [Browsable(true)]
        [Category("Layout")]
        [Description("X position of the day-of-week CheckedListBox on the Day tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int DaySpecificDayOfWeekListX
        {
            get => LayoutSettings.DaySpecificDayOfWeekListX;
            set
            {
                LayoutSettings.DaySpecificDayOfWeekListX = value;
                // The day-of-week CheckedListBox moves horizontally only, and its Y is preserved.
                // The move is skipped while the field is null, but the stored number is still
                // kept.
                if (dayOfWeekList != null)
                    dayOfWeekList.Location = new Point(value, dayOfWeekList.Location.Y);
            }
        }

        [Browsable(true)]
        [Category("Layout")]
        [Description("X position of the day-of-month CheckedListBox on the Day tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int DaySpecificDayOfMonthListX
        {
            get => LayoutSettings.DaySpecificDayOfMonthListX;
            set
            {
                LayoutSettings.DaySpecificDayOfMonthListX = value;
                // The day-of-month CheckedListBox gets the same horizontal-only move, guarded
                // against null.
                if (dayOfMonthList != null)
                    dayOfMonthList.Location = new Point(value, dayOfMonthList.Location.Y);
            }
        }

        [Browsable(true)]
        [Category("Layout")]
        [Description("X position of the interval NumericUpDown control on the Month tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int MonthIntervalNumericX
        {
            get => LayoutSettings.MonthIntervalNumericX;
            set
            {
                // The Month-tab setters store in LayoutSettings and then apply to the control, in
                // the same order as the Day-tab ones.
                LayoutSettings.MonthIntervalNumericX = value;
                // Only X changes. MonthIntervalNumericY further down changes only Y for the same
                // control, so each of the two properties leaves the other's coordinate as it is.
                if (monthIntervalNumeric != null)
                    monthIntervalNumeric.Location = new Point(value, monthIntervalNumeric.Location.Y);
            }
        }

        [Browsable(true)]
        [Category("Layout")]
        [Description("X position of the interval label on the Month tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int MonthIntervalLabelX
        {
            get => LayoutSettings.MonthIntervalLabelX;
            // X goes in the first argument after the label name. MonthIntervalLabelY uses the
            // second and MonthIntervalLabelWidth the third, so each of the three properties fills
            // one slot for lblMonthInterval and passes null in the rest.
            set { LayoutSettings.MonthIntervalLabelX = value; PositionMonthTabLabel("lblMonthInterval", value, null, null, null); }
        }

        [Browsable(true)]
        [Category("Layout")]
        [Description("Width of the interval label on the Month tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int MonthIntervalLabelWidth
        {
            get => LayoutSettings.MonthIntervalLabelWidth;
            // The width goes in the third argument, matching the Day-tab label width setters, and
            // the X and Y slots are null.
            set { LayoutSettings.MonthIntervalLabelWidth = value; PositionMonthTabLabel("lblMonthInterval", null, null, value, null); }
        }

        [Browsable(true)]
        [Category("Layout")]
        [Description("X position of the interval ComboBox control on the Month tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int MonthIntervalComboX
        {
            get => LayoutSettings.MonthIntervalComboX;
            set
            {
                LayoutSettings.MonthIntervalComboX = value;
                // The ComboBox keeps its current Y, and the null guard skips the move until
                // monthIntervalCombo exists.
                if (monthIntervalCombo != null)
                    monthIntervalCombo.Location = new Point(value, monthIntervalCombo.Location.Y);
            }
        }

        [Browsable(true)]
        [Category("Layout")]
        [Description("X position of the CheckedListBox on the Month tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int MonthSpecificListX
        {
            get => LayoutSettings.MonthSpecificListX;
            set
            {
                LayoutSettings.MonthSpecificListX = value;
                // Moves monthSpecificList horizontally. Its width and height are set separately by
                // MonthSpecificListWidth and MonthSpecificListHeight.
                if (monthSpecificList != null)
                    monthSpecificList.Location = new Point(value, monthSpecificList.Location.Y);
            }
        }

        [Browsable(true)]
        [Category("Layout")]
        [Description("Width of the CheckedListBox on the Month tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int MonthSpecificListWidth
        {
            get => LayoutSettings.MonthSpecificListWidth;
            // SetWidth is called on monthSpecificList with no null check in this setter.
            set { LayoutSettings.MonthSpecificListWidth = value; SetWidth(monthSpecificList, value); }
        }

        [Browsable(true)]
        [Category("Layout")]
        [Description("Height of the CheckedListBox on the Month tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int MonthSpecificListHeight
        {
            get => LayoutSettings.MonthSpecificListHeight;
            // The only height setter in this file. It goes through SetHeight, which receives
            // monthSpecificList as it is.
            set { LayoutSettings.MonthSpecificListHeight = value; SetHeight(monthSpecificList, value); }
        }

        [Browsable(true)]
        [Category("Layout")]
        [Description("Wide column width for CheckedListBox items on the Month tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int MonthColumnWidth_Wide
        {
            get => LayoutSettings.MonthColumnWidth_Wide;
            // Only LayoutSettings is written here, and no control is resized. The value matters
            // only where other code reads LayoutSettings.MonthColumnWidth_Wide.
            set { LayoutSettings.MonthColumnWidth_Wide = value; }
        }

        [Browsable(true)]
        [Category("Layout")]
        [Description("X position of the range start ComboBox control on the Month tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int MonthRangeStartComboX
        {
            get => LayoutSettings.MonthRangeStartComboX;
            set
            {
                LayoutSettings.MonthRangeStartComboX = value;
                // The range start ComboBox moves horizontally only, and its Y is preserved.
                if (monthRangeStartCombo != null)
                    monthRangeStartCombo.Location = new Point(value, monthRangeStartCombo.Location.Y);
            }
        }

        [Browsable(true)]
        [Category("Layout")]
        [Description("X position of the range 'and' label on the Month tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int MonthRangeAndLabelX
        {
            get => LayoutSettings.MonthRangeAndLabelX;
            // X goes in the first slot for lblMonthRangeAnd, as with lblMonthInterval. The Y and
            // width setters for this label fill the second and third slots.
            set { LayoutSettings.MonthRangeAndLabelX = value; PositionMonthTabLabel("lblMonthRangeAnd", value, null, null, null); }
        }

        [Browsable(true)]
        [Category("Layout")]
        [Description("Width of the range 'and' label on the Month tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int MonthRangeAndLabelWidth
        {
            get => LayoutSettings.MonthRangeAndLabelWidth;
            // The width goes in the third slot for lblMonthRangeAnd, with the other arguments
            // null.
            set { LayoutSettings.MonthRangeAndLabelWidth = value; PositionMonthTabLabel("lblMonthRangeAnd", null, null, value, null); }
        }

        [Browsable(true)]
        [Category("Layout")]
        [Description("X position of the range end ComboBox control on the Month tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int MonthRangeEndComboX
        {
            get => LayoutSettings.MonthRangeEndComboX;
            set
            {
                LayoutSettings.MonthRangeEndComboX = value;
                // The range end ComboBox moves horizontally, guarded against null, with its Y
                // kept.
                if (monthRangeEndCombo != null)
                    monthRangeEndCombo.Location = new Point(value, monthRangeEndCombo.Location.Y);
            }
        }

        [Browsable(true)]
        [Category("Layout")]
        [Description("Y position of the 'Every month' radio button on the Month tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int MonthEveryRadioY
        {
            get => LayoutSettings.MonthEveryRadioY;
            set
            {
                LayoutSettings.MonthEveryRadioY = value;
                // The Y setters mirror the X setters. The current X is read back and only the
                // vertical position changes, so a radio button at (12, 20) set to 44 moves to (12,
                // 44).
                if (monthEveryRadio != null)
                    monthEveryRadio.Location = new Point(monthEveryRadio.Location.X, value);
            }
        }

        [Browsable(true)]
        [Category("Layout")]
        [Description("Y position of the 'Interval' radio button on the Month tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int MonthIntervalRadioY
        {
            get => LayoutSettings.MonthIntervalRadioY;
            set
            {
                LayoutSettings.MonthIntervalRadioY = value;
                // The vertical move of monthIntervalRadio is skipped while the field is null, but
                // LayoutSettings still records the value.
                if (monthIntervalRadio != null)
                    monthIntervalRadio.Location = new Point(monthIntervalRadio.Location.X, value);
            }
        }

        [Browsable(true)]
        [Category("Layout")]
        [Description("Y position of the interval NumericUpDown control on the Month tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int MonthIntervalNumericY
        {
            get => LayoutSettings.MonthIntervalNumericY;
            set
            {
                LayoutSettings.MonthIntervalNumericY = value;
                // Together with MonthIntervalNumericX, this lets the NumericUpDown be placed on
                // either axis without disturbing the other.
                if (monthIntervalNumeric != null)
                    monthIntervalNumeric.Location = new Point(monthIntervalNumeric.Location.X, value);
            }
        }

        [Browsable(true)]
        [Category("Layout")]
        [Description("Y position of the interval label on the Month tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int MonthIntervalLabelY
        {
            get => LayoutSettings.MonthIntervalLabelY;
            // Y goes in the second argument after the label name, and the X, width and fourth
            // slots are null.
            set { LayoutSettings.MonthIntervalLabelY = value; PositionMonthTabLabel("lblMonthInterval", null, value, null, null); }
        }

        [Browsable(true)]
        [Category("Layout")]
        [Description("Y position of the interval ComboBox control on the Month tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int MonthIntervalComboY
        {
            get => LayoutSettings.MonthIntervalComboY;
            set
            {
                LayoutSettings.MonthIntervalComboY = value;
                // The interval ComboBox keeps its X, and only the row changes.
                if (monthIntervalCombo != null)
                    monthIntervalCombo.Location = new Point(monthIntervalCombo.Location.X, value);
            }
        }

        [Browsable(true)]
        [Category("Layout")]
        [Description("Y position of the 'Specific month' radio button on the Month tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int MonthSpecificRadioY
        {
            get => LayoutSettings.MonthSpecificRadioY;
            set
            {
                LayoutSettings.MonthSpecificRadioY = value;
                // The stored value is applied only if monthSpecificRadio exists, moving it
                // vertically.
                if (monthSpecificRadio != null)
                    monthSpecificRadio.Location = new Point(monthSpecificRadio.Location.X, value);
            }
        }

        [Browsable(true)]
        [Category("Layout")]
        [Description("Y position of the CheckedListBox on the Month tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int MonthSpecificListY
        {
            get => LayoutSettings.MonthSpecificListY;
            set
            {
                LayoutSettings.MonthSpecificListY = value;
                // The vertical move of the CheckedListBox leaves its X, width and height as they
                // are.
                if (monthSpecificList != null)
                    monthSpecificList.Location = new Point(monthSpecificList.Location.X, value);
            }
        }

        [Browsable(true)]
        [Category("Layout")]
        [Description("Y position of the 'Range' radio button on the Month tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int MonthRangeRadioY
        {
            get => LayoutSettings.MonthRangeRadioY;
            set
            {
                LayoutSettings.MonthRangeRadioY = value;
                // The Range radio button changes Y only, with its X read back from Location.
                if (monthRangeRadio != null)
                    monthRangeRadio.Location = new Point(monthRangeRadio.Location.X, value);
            }
        }

        [Browsable(true)]
        [Category("Layout")]
        [Description("Y position of the range start ComboBox control on the Month tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int MonthRangeStartComboY
        {
            get => LayoutSettings.MonthRangeStartComboY;
            set
            {
                LayoutSettings.MonthRangeStartComboY = value;
                // The range start ComboBox keeps its X and takes the new Y.
                if (monthRangeStartCombo != null)
                    monthRangeStartCombo.Location = new Point(monthRangeStartCombo.Location.X, value);
            }
        }

        [Browsable(true)]
        [Category("Layout")]
        [Description("Y position of the range 'and' label on the Month tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int MonthRangeAndLabelY
        {
            get => LayoutSettings.MonthRangeAndLabelY;
            // The second slot carries Y for lblMonthRangeAnd, as MonthIntervalLabelY does for
            // lblMonthInterval.
            set { LayoutSettings.MonthRangeAndLabelY = value; PositionMonthTabLabel("lblMonthRangeAnd", null, value, null, null); }
        }

        [Browsable(true)]
        [Category("Layout")]
        [Description("Y position of the range end ComboBox control on the Month tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int MonthRangeEndComboY
        {
            get => LayoutSettings.MonthRangeEndComboY;
            set
            {
                LayoutSettings.MonthRangeEndComboY = value;
                // The range end ComboBox moves vertically if it exists, and its X is kept.
                if (monthRangeEndCombo != null)
                    monthRangeEndCombo.Location = new Point(monthRangeEndCombo.Location.X, value);
            }
        }

        [Browsable(true)]
        [Category("Layout")]
        [Description("Width of the 'Every month' radio button on the Month tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int MonthEveryRadioWidth
        {
            get => LayoutSettings.MonthEveryRadioWidth;
            // The radio button widths go through SetWidth without a null check here, like the
            // other width setters.
            set { LayoutSettings.MonthEveryRadioWidth = value; SetWidth(monthEveryRadio, value); }
        }

        [Browsable(true)]
        [Category("Layout")]
        [Description("Width of the 'Interval' radio button on the Month tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int MonthIntervalRadioWidth
        {
            get => LayoutSettings.MonthIntervalRadioWidth;
            // The width of monthIntervalRadio is stored, then passed to SetWidth.
            set { LayoutSettings.MonthIntervalRadioWidth = value; SetWidth(monthIntervalRadio, value); }
        }

        [Browsable(true)]
        [Category("Layout")]
        [Description("Width of the 'Specific month' radio button on the Month tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int MonthSpecificRadioWidth
        {
            get => LayoutSettings.MonthSpecificRadioWidth;
            // The width of monthSpecificRadio is stored, then passed to SetWidth.
            set { LayoutSettings.MonthSpecificRadioWidth = value; SetWidth(monthSpecificRadio, value); }
        }

        [Browsable(true)]
        [Category("Layout")]
        [Description("Width of the 'Range' radio button on the Month tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int MonthRangeRadioWidth
        {
            // The backing member is LayoutSettings.MonthRangeRadioButtonWidth, whose name differs
            // from this property's. Code that reads the setting directly must use that name.
            get => LayoutSettings.MonthRangeRadioButtonWidth;
            set { LayoutSettings.MonthRangeRadioButtonWidth = value; SetWidth(monthRangeRadio, value); }
        }

        [Browsable(true)]
        [Category("Layout")]
        [Description("X position of the 'Every month' radio button on the Month tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int MonthEveryRadioX
        {
            get => LayoutSettings.MonthEveryRadioX;
            set
            {
                LayoutSettings.MonthEveryRadioX = value;
                // Horizontal placement for the Every-month radio button, paired with
                // MonthEveryRadioY for the vertical one. Each setter keeps the other coordinate.
                if (monthEveryRadio != null)
                    monthEveryRadio.Location = new Point(value, monthEveryRadio.Location.Y);
            }
        }

        [Browsable(true)]
        [Category("Layout")]
        [Description("X position of the 'Interval' radio button on the Month tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int MonthIntervalRadioX
        {
            get => LayoutSettings.MonthIntervalRadioX;
            set
            {
                LayoutSettings.MonthIntervalRadioX = value;
                // The last X setter follows the same pattern: store in LayoutSettings, then move
                // monthIntervalRadio sideways only when the field is not null.
                if (monthIntervalRadio != null)
                    monthIntervalRadio.Location = new Point(value, monthIntervalRadio.Location.Y);
            }
        }

        #endregion
    }
}
