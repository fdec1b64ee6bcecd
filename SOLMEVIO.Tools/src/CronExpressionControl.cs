using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace SOLMEVIO.Tools
{
    public partial class CronExpressionControl : UserControl
    {
        #region [ Properties ]

        #region [ UI Layout Properties ]

        // -----------------------------------------------------------------------
        // Day tab control height designer properties
        // These allow programmatic adjustment of control heights at design time.
        // -----------------------------------------------------------------------

        /// <summary>
        /// Height for the Day tab interval day-of-month combo.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Height for the Day tab interval day-of-month combo.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int DayIntervalDayOfMonthComboHeight
        {
            // This returns the stored setting, not the combo's current Height. The two can differ
            // if the control resizes itself after SetHeight, and this getter would not show that.
            get => LayoutSettings.DayIntervalDayOfMonthComboHeight;
            // This setter also runs from the Properties window at design time. Because the
            // property is marked Hidden for designer serialization, the value is not written into
            // the generated designer code, so LayoutSettings is the only place it is kept.
            set
            {
                // The setting is stored before the control is touched, so it holds the new value
                // even if applying it throws. No range check is made: zero or negative heights
                // reach both the setting and the control unchanged.
                LayoutSettings.DayIntervalDayOfMonthComboHeight = value;
                // Only the height is applied here. The combo's width and location stay as they
                // were.
                SetHeight(dayIntervalDayOfMonthCombo, value);
            }
        }

        /// <summary>
        /// Height for the Day tab interval end label.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Height for the Day tab interval end label.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int DayIntervalDayOfMonthEndLabelHeight
        {
            // The property name says DayOfMonthEnd while the label string says DomEnd. Both refer
            // to the same label, so search for both spellings when renaming.
            get => LayoutSettings.DayIntervalDayOfMonthEndLabelHeight;
            set
            {
                LayoutSettings.DayIntervalDayOfMonthEndLabelHeight = value;
                // Day tab labels go through PositionDayTabLabel and are found by the name
                // "lblDayIntervalDomEnd". The compiler does not check this string against the
                // label, so it has to be changed by hand if the label is renamed. Only the last
                // argument carries a value; the three before it are left null.
                PositionDayTabLabel("lblDayIntervalDomEnd", null, null, null, value);
            }
        }

        /// <summary>
        /// Height for the Day tab 'Specific weekday' radio.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Height for the Day tab 'Specific weekday' radio.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int DaySpecificDayOfWeekRadioHeight
        {
            get => LayoutSettings.DaySpecificDayOfWeekRadioHeight;
            set
            {
                LayoutSettings.DaySpecificDayOfWeekRadioHeight = value;
                SetHeight(daySpecificDayOfWeekRadio, value);
            }
        }

        /// <summary>
        /// Height for the Day tab 'Specific day of month' radio.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Height for the Day tab 'Specific day of month' radio.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int DaySpecificDayOfMonthRadioHeight
        {
            get => LayoutSettings.DaySpecificDayOfMonthRadioHeight;
            set
            {
                LayoutSettings.DaySpecificDayOfMonthRadioHeight = value;
                SetHeight(daySpecificDayOfMonthRadio, value);
            }
        }

        /// <summary>
        /// Height for the Day tab 'Last day' radio.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Height for the Day tab 'Last day' radio.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int DayLastDayRadioHeight
        {
            get => LayoutSettings.DayLastDayRadioHeight;
            set
            {
                LayoutSettings.DayLastDayRadioHeight = value;
                SetHeight(dayLastDayRadio, value);
            }
        }

        /// <summary>
        /// Height for the Day tab 'Last weekday' radio.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Height for the Day tab 'Last weekday' radio.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int DayLastWeekdayRadioHeight
        {
            get => LayoutSettings.DayLastWeekdayRadioHeight;
            set
            {
                LayoutSettings.DayLastWeekdayRadioHeight = value;
                // This targets dayLastWeekdayRadio, which is separate from dayLastDayOfWeekRadio
                // below. Each has its own setting, so changing one does not resize the other.
                SetHeight(dayLastWeekdayRadio, value);
            }
        }

        /// <summary>
        /// Height for the Day tab 'Last specific weekday' radio.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Height for the Day tab 'Last specific weekday' radio.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int DayLastDayOfWeekRadioHeight
        {
            get => LayoutSettings.DayLastDayOfWeekRadioHeight;
            set
            {
                LayoutSettings.DayLastDayOfWeekRadioHeight = value;
                // This is the "Last specific weekday" option. Its combo and label are sized by the
                // next two properties, not by this one.
                SetHeight(dayLastDayOfWeekRadio, value);
            }
        }

        /// <summary>
        /// Height for the Day tab last weekday combo.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Height for the Day tab last weekday combo.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int DayLastDayOfWeekComboHeight
        {
            get => LayoutSettings.DayLastDayOfWeekComboHeight;
            set
            {
                LayoutSettings.DayLastDayOfWeekComboHeight = value;
                // Only the combo is resized. The label next to it has its own setting,
                // DayLastDayOfWeekLabelHeight, so the two can drift apart.
                SetHeight(dayLastDayOfWeekCombo, value);
            }
        }

        /// <summary>
        /// Height for the Day tab last weekday label.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Height for the Day tab last weekday label.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int DayLastDayOfWeekLabelHeight
        {
            get => LayoutSettings.DayLastDayOfWeekLabelHeight;
            set
            {
                LayoutSettings.DayLastDayOfWeekLabelHeight = value;
                // The label is found by the name "lblDayLastDow", which must match the label's
                // Name exactly for the lookup to reach it.
                PositionDayTabLabel("lblDayLastDow", null, null, null, value);
            }
        }

        /// <summary>
        /// Height for the Day tab 'Before end' radio.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Height for the Day tab 'Before end' radio.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int DayBeforeEndMonthRadioHeight
        {
            get => LayoutSettings.DayBeforeEndMonthRadioHeight;
            set
            {
                LayoutSettings.DayBeforeEndMonthRadioHeight = value;
                // Resizes the "Before end" radio only. Its numeric box and label are set
                // separately below.
                SetHeight(dayBeforeEndMonthRadio, value);
            }
        }

        /// <summary>
        /// Height for the Day tab 'Before end' numeric control.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Height for the Day tab 'Before end' numeric control.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int DayBeforeEndMonthNumericHeight
        {
            get => LayoutSettings.DayBeforeEndMonthNumericHeight;
            set
            {
                LayoutSettings.DayBeforeEndMonthNumericHeight = value;
                // Only the height is applied here. Unlike on the Seconds tab, this numeric box has
                // no matching width property.
                SetHeight(dayBeforeEndMonthNumeric, value);
            }
        }

        /// <summary>
        /// Height for the Day tab 'Before end' label.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Height for the Day tab 'Before end' label.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int DayBeforeEndMonthLabelHeight
        {
            get => LayoutSettings.DayBeforeEndMonthLabelHeight;
            set
            {
                LayoutSettings.DayBeforeEndMonthLabelHeight = value;
                // Looked up by the name "lblDayBeforeEnd" through the Day tab helper, with only
                // the height supplied.
                PositionDayTabLabel("lblDayBeforeEnd", null, null, null, value);
            }
        }

        /// <summary>
        /// Height for the Day tab 'Nearest weekday' radio.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Height for the Day tab 'Nearest weekday' radio.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int DayNearestWeekdayRadioHeight
        {
            get => LayoutSettings.DayNearestWeekdayRadioHeight;
            set
            {
                LayoutSettings.DayNearestWeekdayRadioHeight = value;
                // Resizes the "Nearest weekday" radio only. Its numeric box and two labels each
                // have their own setting.
                SetHeight(dayNearestWeekdayRadio, value);
            }
        }

        /// <summary>
        /// Height for the Day tab 'Nearest weekday' numeric control.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Height for the Day tab 'Nearest weekday' numeric control.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int DayNearestWeekdayNumericHeight
        {
            get => LayoutSettings.DayNearestWeekdayNumericHeight;
            set
            {
                LayoutSettings.DayNearestWeekdayNumericHeight = value;
                // This numeric box sits between two labels, the ordinal label and the nearest
                // weekday label. Only its own height changes here.
                SetHeight(dayNearestWeekdayNumeric, value);
            }
        }

        /// <summary>
        /// Height for the Day tab nearest weekday ordinal label.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Height for the Day tab nearest weekday ordinal label.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int DayNearestWeekdayOrdinalLabelHeight
        {
            get => LayoutSettings.DayNearestWeekdayOrdinalLabelHeight;
            set
            {
                LayoutSettings.DayNearestWeekdayOrdinalLabelHeight = value;
                // This is the first of two labels on this row, found by
                // "lblDayNearestWeekdayOrdinal". The other uses "lblDayNearestWeekday", so a name
                // lookup has to match the whole string, not a prefix, to keep them apart.
                PositionDayTabLabel("lblDayNearestWeekdayOrdinal", null, null, null, value);
            }
        }

        /// <summary>
        /// Height for the Day tab nearest weekday label.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Height for the Day tab nearest weekday label.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int DayNearestWeekdayLabelHeight
        {
            get => LayoutSettings.DayNearestWeekdayLabelHeight;
            set
            {
                LayoutSettings.DayNearestWeekdayLabelHeight = value;
                // This is the second label on the nearest weekday row, found by
                // "lblDayNearestWeekday".
                PositionDayTabLabel("lblDayNearestWeekday", null, null, null, value);
            }
        }

        /// <summary>
        /// Height for the Day tab 'Nth weekday' radio.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Height for the Day tab 'Nth weekday' radio.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int DayNthDayOfMonthRadioHeight
        {
            get => LayoutSettings.DayNthDayOfMonthRadioHeight;
            set
            {
                LayoutSettings.DayNthDayOfMonthRadioHeight = value;
                // The "Nth weekday" row uses two combos, one for the occurrence and one for the
                // day. Each is sized by its own property below.
                SetHeight(dayNthDayOfMonthRadio, value);
            }
        }

        /// <summary>
        /// Height for the Day tab Nth occurrence combo.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Height for the Day tab Nth occurrence combo.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int DayNthDayOfMonthOccurrenceComboHeight
        {
            get => LayoutSettings.DayNthDayOfMonthOccurrenceComboHeight;
            set
            {
                LayoutSettings.DayNthDayOfMonthOccurrenceComboHeight = value;
                SetHeight(dayNthDayOfMonthOccurrenceCombo, value);
            }
        }

        /// <summary>
        /// Height for the Day tab Nth weekday combo.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Height for the Day tab Nth weekday combo.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int DayNthDayOfMonthDayComboHeight
        {
            get => LayoutSettings.DayNthDayOfMonthDayComboHeight;
            set
            {
                LayoutSettings.DayNthDayOfMonthDayComboHeight = value;
                // This is the day combo of the Nth row. It is separate from
                // dayNthDayOfMonthOccurrenceCombo, which the previous property sizes.
                SetHeight(dayNthDayOfMonthDayCombo, value);
            }
        }

        /// <summary>
        /// Height for the Day tab Nth weekday label.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Height for the Day tab Nth weekday label.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int DayNthDayOfMonthLabelHeight
        {
            get => LayoutSettings.DayNthDayOfMonthLabelHeight;
            set
            {
                LayoutSettings.DayNthDayOfMonthLabelHeight = value;
                // The label string is "lblDayNthWeekday", while the property is named
                // DayNthDayOfMonth. Both refer to this one label.
                PositionDayTabLabel("lblDayNthWeekday", null, null, null, value);
            }
        }

        // -----------------------------------------------------------------------
        // Month tab control height designer properties
        // -----------------------------------------------------------------------

        /// <summary>
        /// Height for the Month tab 'Every' radio.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Height for the Month tab 'Every' radio.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int MonthEveryRadioHeight
        {
            get => LayoutSettings.MonthEveryRadioHeight;
            set
            {
                LayoutSettings.MonthEveryRadioHeight = value;
                SetHeight(monthEveryRadio, value);
            }
        }

        /// <summary>
        /// Height for the Month tab 'Interval' radio.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Height for the Month tab 'Interval' radio.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int MonthIntervalRadioHeight
        {
            get => LayoutSettings.MonthIntervalRadioHeight;
            set
            {
                LayoutSettings.MonthIntervalRadioHeight = value;
                SetHeight(monthIntervalRadio, value);
            }
        }

        /// <summary>
        /// Height for the Month tab interval numeric control.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Height for the Month tab interval numeric control.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int MonthIntervalNumericHeight
        {
            get => LayoutSettings.MonthIntervalNumericHeight;
            set
            {
                LayoutSettings.MonthIntervalNumericHeight = value;
                SetHeight(monthIntervalNumeric, value);
            }
        }

        /// <summary>
        /// Height for the Month tab interval label.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Height for the Month tab interval label.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int MonthIntervalLabelHeight
        {
            get => LayoutSettings.MonthIntervalLabelHeight;
            set
            {
                LayoutSettings.MonthIntervalLabelHeight = value;
                // Month tab labels go through PositionMonthTabLabel, not the Day tab helper. A
                // label moved to another page needs its helper call changed as well as its name.
                PositionMonthTabLabel("lblMonthInterval", null, null, null, value);
            }
        }

        /// <summary>
        /// Height for the Month tab interval combo.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Height for the Month tab interval combo.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int MonthIntervalComboHeight
        {
            get => LayoutSettings.MonthIntervalComboHeight;
            set
            {
                LayoutSettings.MonthIntervalComboHeight = value;
                // Besides the numeric box, the Month interval row has this combo and a label, each
                // with its own height setting.
                SetHeight(monthIntervalCombo, value);
            }
        }

        /// <summary>
        /// Height for the Month tab 'Specific' radio.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Height for the Month tab 'Specific' radio.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int MonthSpecificRadioHeight
        {
            get => LayoutSettings.MonthSpecificRadioHeight;
            set
            {
                LayoutSettings.MonthSpecificRadioHeight = value;
                SetHeight(monthSpecificRadio, value);
            }
        }

        /// <summary>
        /// Height for the Month tab 'Range' radio.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Height for the Month tab 'Range' radio.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int MonthRangeRadioHeight
        {
            get => LayoutSettings.MonthRangeRadioHeight;
            set
            {
                LayoutSettings.MonthRangeRadioHeight = value;
                SetHeight(monthRangeRadio, value);
            }
        }

        /// <summary>
        /// Height for the Month tab range start combo.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Height for the Month tab range start combo.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int MonthRangeStartComboHeight
        {
            get => LayoutSettings.MonthRangeStartComboHeight;
            set
            {
                LayoutSettings.MonthRangeStartComboHeight = value;
                // This is the range start combo. The end combo and the "and" label between them
                // are sized by their own properties.
                SetHeight(monthRangeStartCombo, value);
            }
        }

        /// <summary>
        /// Height for the Month tab range label.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Height for the Month tab range label.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int MonthRangeAndLabelHeight
        {
            get => LayoutSettings.MonthRangeAndLabelHeight;
            set
            {
                LayoutSettings.MonthRangeAndLabelHeight = value;
                // Found by the name "lblMonthRangeAnd" through the Month tab helper, with only the
                // height supplied.
                PositionMonthTabLabel("lblMonthRangeAnd", null, null, null, value);
            }
        }

        /// <summary>
        /// Height for the Month tab range end combo.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Height for the Month tab range end combo.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int MonthRangeEndComboHeight
        {
            get => LayoutSettings.MonthRangeEndComboHeight;
            set
            {
                LayoutSettings.MonthRangeEndComboHeight = value;
                SetHeight(monthRangeEndCombo, value);
            }
        }

        // -----------------------------------------------------------------------
        // Year tab control height designer properties
        // -----------------------------------------------------------------------

        /// <summary>
        /// Height for the Year tab 'Any' radio.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Height for the Year tab 'Any' radio.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int YearAnyRadioHeight
        {
            get => LayoutSettings.YearAnyRadioHeight;
            set
            {
                LayoutSettings.YearAnyRadioHeight = value;
                SetHeight(yearAnyRadio, value);
            }
        }

        /// <summary>
        /// Height for the Year tab 'Interval' radio.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Height for the Year tab 'Interval' radio.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int YearIntervalRadioHeight
        {
            get => LayoutSettings.YearIntervalRadioHeight;
            set
            {
                LayoutSettings.YearIntervalRadioHeight = value;
                SetHeight(yearIntervalRadio, value);
            }
        }

        /// <summary>
        /// Height for the Year tab interval numeric control.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Height for the Year tab interval numeric control.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int YearIntervalNumericHeight
        {
            get => LayoutSettings.YearIntervalNumericHeight;
            set
            {
                LayoutSettings.YearIntervalNumericHeight = value;
                SetHeight(yearIntervalNumeric, value);
            }
        }

        /// <summary>
        /// Height for the Year tab interval label.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Height for the Year tab interval label.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int YearIntervalLabelHeight
        {
            get => LayoutSettings.YearIntervalLabelHeight;
            set
            {
                LayoutSettings.YearIntervalLabelHeight = value;
                // Year tab labels go through PlaceYearTabLabel, a third helper separate from the
                // Day and Month ones. The name must match "lblYearInterval".
                PlaceYearTabLabel("lblYearInterval", null, null, null, value);
            }
        }

        /// <summary>
        /// Height for the Year tab interval start numeric control.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Height for the Year tab interval start numeric control.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int YearIntervalStartNumericHeight
        {
            get => LayoutSettings.YearIntervalStartNumericHeight;
            set
            {
                LayoutSettings.YearIntervalStartNumericHeight = value;
                // The interval start box has its own height setting, separate from
                // yearIntervalNumeric above.
                SetHeight(yearIntervalStartNumeric, value);
            }
        }

        /// <summary>
        /// Height for the Year tab 'Specific' radio.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Height for the Year tab 'Specific' radio.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int YearSpecificRadioHeight
        {
            get => LayoutSettings.YearSpecificRadioHeight;
            set
            {
                LayoutSettings.YearSpecificRadioHeight = value;
                SetHeight(yearSpecificRadio, value);
            }
        }

        /// <summary>
        /// Height for the Year tab 'Range' radio.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Height for the Year tab 'Range' radio.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int YearRangeRadioHeight
        {
            get => LayoutSettings.YearRangeRadioHeight;
            set
            {
                LayoutSettings.YearRangeRadioHeight = value;
                SetHeight(yearRangeRadio, value);
            }
        }

        /// <summary>
        /// Height for the Year tab range start numeric control.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Height for the Year tab range start numeric control.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int YearRangeStartNumericHeight
        {
            get => LayoutSettings.YearRangeStartNumericHeight;
            set
            {
                LayoutSettings.YearRangeStartNumericHeight = value;
                SetHeight(yearRangeStartNumeric, value);
            }
        }

        /// <summary>
        /// Height for the Year tab range label.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Height for the Year tab range label.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int YearRangeAndLabelHeight
        {
            get => LayoutSettings.YearRangeAndLabelHeight;
            set
            {
                LayoutSettings.YearRangeAndLabelHeight = value;
                // Found by the name "lblYearRangeAnd" through the Year tab helper, with only the
                // height supplied.
                PlaceYearTabLabel("lblYearRangeAnd", null, null, null, value);
            }
        }

        /// <summary>
        /// Height for the Year tab range end numeric control.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Height for the Year tab range end numeric control.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int YearRangeEndNumericHeight
        {
            get => LayoutSettings.YearRangeEndNumericHeight;
            set
            {
                LayoutSettings.YearRangeEndNumericHeight = value;
                // The range end box is sized independently of yearRangeStartNumeric. Giving both
                // the same value is up to the caller.
                SetHeight(yearRangeEndNumeric, value);
            }
        }

        /// <summary>
        /// Width of the interval NumericUpDown control on the Seconds tab.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Width of the interval NumericUpDown control on the Seconds tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int SecondsIntervalNumericWidth
        {
            // The Seconds tab controls have separate width and height settings. This one changes
            // only the width of secondsIntervalNumeric.
            get => LayoutSettings.SecondsIntervalNumericWidth;
            set
            {
                LayoutSettings.SecondsIntervalNumericWidth = value;
                // SetWidth leaves the height alone, so a width change here does not undo a height
                // set through SecondsIntervalNumericHeight.
                SetWidth(secondsIntervalNumeric, value);
            }
        }

        /// <summary>
        /// Numeric input height for Seconds tab interval control.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Numeric input height for Seconds tab interval control.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int SecondsIntervalNumericHeight
        {
            get => LayoutSettings.SecondsIntervalNumericHeight;
            set
            {
                LayoutSettings.SecondsIntervalNumericHeight = value;
                // This is the height half of the pair for secondsIntervalNumeric. Width is kept in
                // SecondsIntervalNumericWidth.
                SetHeight(secondsIntervalNumeric, value);
            }
        }

        /// <summary>
        /// Numeric input width for Seconds tab interval start control.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Numeric input width for Seconds tab interval start control.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int SecondsIntervalStartNumericWidth
        {
            get => LayoutSettings.SecondsIntervalStartNumericWidth;
            set
            {
                LayoutSettings.SecondsIntervalStartNumericWidth = value;
                // This is the width of the interval start box, stored apart from the interval
                // box's width. The two can be given different values.
                SetWidth(secondsIntervalStartNumeric, value);
            }
        }

        /// <summary>
        /// Numeric input height for Seconds tab interval start control.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Numeric input height for Seconds tab interval start control.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int SecondsIntervalStartNumericHeight
        {
            get => LayoutSettings.SecondsIntervalStartNumericHeight;
            set
            {
                LayoutSettings.SecondsIntervalStartNumericHeight = value;
                // This is the height half of the pair for secondsIntervalStartNumeric.
                SetHeight(secondsIntervalStartNumeric, value);
            }
        }

        /// <summary>
        /// Numeric input width for Seconds tab range start control.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Numeric input width for Seconds tab range start control.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int SecondsRangeStartNumericWidth
        {
            get => LayoutSettings.SecondsRangeStartNumericWidth;
            set
            {
                LayoutSettings.SecondsRangeStartNumericWidth = value;
                // This is the width of the range start box. No range end width is set by any
                // property here.
                SetWidth(secondsRangeStartNumeric, value);
            }
        }

        /// <summary>
        /// Numeric input height for Seconds tab range start control.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Numeric input height for Seconds tab range start control.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int SecondsRangeStartNumericHeight
        {
            get => LayoutSettings.SecondsRangeStartNumericHeight;
            set
            {
                LayoutSettings.SecondsRangeStartNumericHeight = value;
                // This is the height half of the pair for secondsRangeStartNumeric. Like the
                // others, it is stored first and then applied without any range check.
                SetHeight(secondsRangeStartNumeric, value);
            }
        }

        #endregion [ UI Layout Properties ]

        #endregion [ Properties ]
    }
}
