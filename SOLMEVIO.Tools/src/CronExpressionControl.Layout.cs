/*
 * Holds the layout numbers for the Day, Month and Year tabs and a format label as static get/set
 * properties, each one a plain pass-through to its own static backing field. No property computes
 * anything or reads another property. Related values, such as a control's X and its width, or the
 * Y of a combo and of the label beside it, are stored apart, so keeping them in step is up to
 * whoever sets them. The setters can run in any order. A set changes only what later reads return.
 */
using System;
using System.Windows.Forms;

namespace SOLMEVIO.Tools
{
    public partial class CronExpressionControl
    {
        public static partial class LayoutSettings
        {
            // ===== DAY TAB POSITIONS =====
            // Day Specific tab Y coordinates
            public static int DaySpecificDayOfWeekRadioY { get => daySpecificDayOfWeekRadioY; set => daySpecificDayOfWeekRadioY = value; }
            /// <summary>
            /// Each property reads and writes its own static backing field, so a value set
            /// through one control instance is seen by every instance in the process. Nothing is
            /// checked, so zero or negative sizes are stored as given.
            /// </summary>
            public static int DaySpecificDayOfWeekListY { get => daySpecificDayOfWeekListY; set => daySpecificDayOfWeekListY = value; }
            /// <summary>
            /// The day-of-month radio Y is a separate value from the day-of-week radio Y. Setting
            /// one never moves the other, so the gap between the two groups is just the difference
            /// of the stored values: 20 and 60 leave 40 between them.
            /// </summary>
            public static int DaySpecificDayOfMonthRadioY { get => daySpecificDayOfMonthRadioY; set => daySpecificDayOfMonthRadioY = value; }
            /// <summary>
            /// The list Y is not worked out from its radio's Y. Moving DaySpecificDayOfMonthRadioY
            /// down by 25 leaves this value where it was, unless it is also raised by 25.
            /// </summary>
            public static int DaySpecificDayOfMonthListY { get => daySpecificDayOfMonthListY; set => daySpecificDayOfMonthListY = value; }
            
            // Day Last Day tab Y coordinates
            public static int DayLastDayRadioY { get => dayLastDayRadioY; set => dayLastDayRadioY = value; }
            /// <summary>
            /// Every radio in the Last Day group has its own Y and nothing spaces them. Adding a
            /// row means shifting every later Y by hand, for example adding 25 to each value from
            /// DayLastDayOfWeekRadioY down to DayNthDayOfMonthLabelY.
            /// </summary>
            public static int DayLastWeekdayRadioY { get => dayLastWeekdayRadioY; set => dayLastWeekdayRadioY = value; }
            public static int DayLastDayOfWeekRadioY { get => dayLastDayOfWeekRadioY; set => dayLastDayOfWeekRadioY = value; }
            /// <summary>
            /// The combo and the label on the same row each keep their own Y. Changing
            /// DayLastDayOfWeekComboY from 50 to 60 leaves DayLastDayOfWeekLabelY at 50 until it is
            /// set as well.
            /// </summary>
            public static int DayLastDayOfWeekComboY { get => dayLastDayOfWeekComboY; set => dayLastDayOfWeekComboY = value; }
            public static int DayLastDayOfWeekLabelY { get => dayLastDayOfWeekLabelY; set => dayLastDayOfWeekLabelY = value; }
            public static int DayBeforeEndMonthRadioY { get => dayBeforeEndMonthRadioY; set => dayBeforeEndMonthRadioY = value; }
            /// <summary>
            /// A setter here only stores the value and returns. It raises no event and touches no
            /// control, so a control already placed stays where it is until some code reads the
            /// property again.
            /// </summary>
            public static int DayBeforeEndMonthNumericY { get => dayBeforeEndMonthNumericY; set => dayBeforeEndMonthNumericY = value; }
            public static int DayBeforeEndMonthLabelY { get => dayBeforeEndMonthLabelY; set => dayBeforeEndMonthLabelY = value; }
            public static int DayNearestWeekdayRadioY { get => dayNearestWeekdayRadioY; set => dayNearestWeekdayRadioY = value; }
            public static int DayNearestWeekdayNumericY { get => dayNearestWeekdayNumericY; set => dayNearestWeekdayNumericY = value; }
            /// <summary>
            /// The Nearest Weekday row has two labels, an ordinal one and a trailing one, each with
            /// its own Y. Moving the row as one takes three writes: the numeric, the ordinal label
            /// and the trailing label.
            /// </summary>
            public static int DayNearestWeekdayOrdinalLabelY { get => dayNearestWeekdayOrdinalLabelY; set => dayNearestWeekdayOrdinalLabelY = value; }
            public static int DayNearestWeekdayLabelY { get => dayNearestWeekdayLabelY; set => dayNearestWeekdayLabelY = value; }
            public static int DayNthDayOfMonthRadioY { get => dayNthDayOfMonthRadioY; set => dayNthDayOfMonthRadioY = value; }
            /// <summary>
            /// The Nth Day of Month row keeps separate Y values for the occurrence combo, the day
            /// combo and the label, so all three must be written to move the row as one.
            /// </summary>
            public static int DayNthDayOfMonthOccurrenceComboY { get => dayNthDayOfMonthOccurrenceComboY; set => dayNthDayOfMonthOccurrenceComboY = value; }
            public static int DayNthDayOfMonthDayComboY { get => dayNthDayOfMonthDayComboY; set => dayNthDayOfMonthDayComboY = value; }
            public static int DayNthDayOfMonthLabelY { get => dayNthDayOfMonthLabelY; set => dayNthDayOfMonthLabelY = value; }
            
            // Day Interval controls positions
            public static int DayIntervalDayOfWeekNumericX { get => dayIntervalDayOfWeekNumericX; set => dayIntervalDayOfWeekNumericX = value; }
            /// <summary>
            /// The interval numeric X values are independent of the label widths that follow.
            /// Widening DayIntervalDayOfMonthLabelWidth by 30 leaves DayIntervalDayOfMonthNumericX
            /// unchanged, so any spacing between them needs a second write.
            /// </summary>
            public static int DayIntervalDayOfMonthNumericX { get => dayIntervalDayOfMonthNumericX; set => dayIntervalDayOfMonthNumericX = value; }
            public static int DayIntervalDayOfWeekLabelWidth { get => dayIntervalDayOfWeekLabelWidth; set => dayIntervalDayOfWeekLabelWidth = value; }
            public static int DayIntervalDayOfMonthLabelWidth { get => dayIntervalDayOfMonthLabelWidth; set => dayIntervalDayOfMonthLabelWidth = value; }
            
            // Day Specific list positions
            public static int DaySpecificDayOfWeekListX { get => daySpecificDayOfWeekListX; set => daySpecificDayOfWeekListX = value; }
            /// <summary>
            /// A list's box is described by four separate values: the X here, the Y near the top,
            /// and the width and height further down. None of them reads another, so they can be
            /// set in any order.
            /// </summary>
            public static int DaySpecificDayOfMonthListX { get => daySpecificDayOfMonthListX; set => daySpecificDayOfMonthListX = value; }
            
            // Consolidated Day Interval properties
            public static int DayIntervalDayOfWeekLabelX { get => dayIntervalDayOfWeekLabelX; set => dayIntervalDayOfWeekLabelX = value; }
            /// <summary>
            /// Despite the heading, each property here is still one field for one value. The word
            /// "consolidated" does not make any property stand for several controls.
            /// </summary>
            public static int DayIntervalDayOfWeekComboX { get => dayIntervalDayOfWeekComboX; set => dayIntervalDayOfWeekComboX = value; }
            public static int DayIntervalDayOfWeekComboWidth { get => dayIntervalDayOfWeekComboWidth; set => dayIntervalDayOfWeekComboWidth = value; }
            public static int DayIntervalDayOfMonthLabelX { get => dayIntervalDayOfMonthLabelX; set => dayIntervalDayOfMonthLabelX = value; }
            public static int DayIntervalDayOfMonthComboX { get => dayIntervalDayOfMonthComboX; set => dayIntervalDayOfMonthComboX = value; }
            public static int DayIntervalDayOfMonthComboWidth { get => dayIntervalDayOfMonthComboWidth; set => dayIntervalDayOfMonthComboWidth = value; }
            /// <summary>
            /// The end label's X is declared here, while its width,
            /// DayIntervalDayOfMonthEndLabelWidth, is declared with the Nth Day properties. The two
            /// are still read and written independently.
            /// </summary>
            public static int DayIntervalDayOfMonthEndLabelX { get => dayIntervalDayOfMonthEndLabelX; set => dayIntervalDayOfMonthEndLabelX = value; }
            
            // Consolidated Day Specific list properties
            public static int DaySpecificDayOfWeekListWidth { get => daySpecificDayOfWeekListWidth; set => daySpecificDayOfWeekListWidth = value; }
            /// <summary>
            /// Width and height are stored apart from the list's X. For a list at X 10 with width
            /// 120, its right edge by these numbers is 130, a figure that no property here computes
            /// or checks.
            /// </summary>
            public static int DaySpecificDayOfWeekListHeight { get => daySpecificDayOfWeekListHeight; set => daySpecificDayOfWeekListHeight = value; }
            public static int DaySpecificDayOfMonthListWidth { get => daySpecificDayOfMonthListWidth; set => daySpecificDayOfMonthListWidth = value; }
            public static int DaySpecificDayOfMonthListHeight { get => daySpecificDayOfMonthListHeight; set => daySpecificDayOfMonthListHeight = value; }
            
            // Column width variables
            public static int DayColumnWidth_Wide { get => dayColumnWidth_Wide; set => dayColumnWidth_Wide = value; }
            /// <summary>
            /// The two day column widths are plain stored numbers. No other value in this class is
            /// derived from them, so changing either one alters nothing else here.
            /// </summary>
            public static int DayColumnWidth_Narrow { get => dayColumnWidth_Narrow; set => dayColumnWidth_Narrow = value; }
            
            // Last Day of Week consolidated properties
            public static int DayLastDayOfWeekComboX { get => dayLastDayOfWeekComboX; set => dayLastDayOfWeekComboX = value; }
            /// <summary>
            /// Combo X and width, and label X and width, are four separate values. Raising
            /// DayLastDayOfWeekComboWidth from 80 to 100 leaves DayLastDayOfWeekLabelX unchanged,
            /// so any gap between them has to be kept by setting both.
            /// </summary>
            public static int DayLastDayOfWeekComboWidth { get => dayLastDayOfWeekComboWidth; set => dayLastDayOfWeekComboWidth = value; }
            public static int DayLastDayOfWeekLabelX { get => dayLastDayOfWeekLabelX; set => dayLastDayOfWeekLabelX = value; }
            public static int DayLastDayOfWeekLabelWidth { get => dayLastDayOfWeekLabelWidth; set => dayLastDayOfWeekLabelWidth = value; }
            
            // Days Before End of Month consolidated properties
            public static int DayBeforeEndMonthNumericX { get => dayBeforeEndMonthNumericX; set => dayBeforeEndMonthNumericX = value; }
            /// <summary>
            /// The label X does not follow DayBeforeEndMonthNumericX. Moving the numeric by 15
            /// means adding 15 to this value as well if the two should stay the same distance
            /// apart.
            /// </summary>
            public static int DayBeforeEndMonthLabelX { get => dayBeforeEndMonthLabelX; set => dayBeforeEndMonthLabelX = value; }
            public static int DayBeforeEndMonthLabelWidth { get => dayBeforeEndMonthLabelWidth; set => dayBeforeEndMonthLabelWidth = value; }
            
            // Nearest Weekday consolidated properties
            public static int DayNearestWeekdayNumericX { get => dayNearestWeekdayNumericX; set => dayNearestWeekdayNumericX = value; }
            /// <summary>
            /// The ordinal label sits between the numeric and the trailing label by name only. The
            /// three X values are stored apart, and none of them limits the others.
            /// </summary>
            public static int DayNearestWeekdayOrdinalX { get => dayNearestWeekdayOrdinalX; set => dayNearestWeekdayOrdinalX = value; }
            public static int DayNearestWeekdayOrdinalWidth { get => dayNearestWeekdayOrdinalWidth; set => dayNearestWeekdayOrdinalWidth = value; }
            public static int DayNearestWeekdayLabelX { get => dayNearestWeekdayLabelX; set => dayNearestWeekdayLabelX = value; }
            public static int DayNearestWeekdayLabelWidth { get => dayNearestWeekdayLabelWidth; set => dayNearestWeekdayLabelWidth = value; }
            
            // Nth Day of Month consolidated properties
            public static int DayNthDayOfMonthOccurrenceComboX { get => dayNthDayOfMonthOccurrenceComboX; set => dayNthDayOfMonthOccurrenceComboX = value; }
            /// <summary>
            /// Each Nth Day control has its own X and width, with no check that one ends before the
            /// next begins. Occurrence X 100 with width 70 reaches 170 whatever
            /// DayNthDayOfMonthDayComboX holds.
            /// </summary>
            public static int DayNthDayOfMonthOccurrenceComboWidth { get => dayNthDayOfMonthOccurrenceComboWidth; set => dayNthDayOfMonthOccurrenceComboWidth = value; }
            public static int DayNthDayOfMonthDayComboX { get => dayNthDayOfMonthDayComboX; set => dayNthDayOfMonthDayComboX = value; }
            public static int DayNthDayOfMonthDayComboWidth { get => dayNthDayOfMonthDayComboWidth; set => dayNthDayOfMonthDayComboWidth = value; }
            public static int DayNthDayOfMonthLabelX { get => dayNthDayOfMonthLabelX; set => dayNthDayOfMonthLabelX = value; }
            public static int DayNthDayOfMonthLabelWidth { get => dayNthDayOfMonthLabelWidth; set => dayNthDayOfMonthLabelWidth = value; }
            /// <summary>
            /// This end-label width belongs to the Day Interval group above, even though it is
            /// declared among the Nth Day properties. It is still only a pass-through to its own
            /// field.
            /// </summary>
            public static int DayIntervalDayOfMonthEndLabelWidth { get => dayIntervalDayOfMonthEndLabelWidth; set => dayIntervalDayOfMonthEndLabelWidth = value; }

            // ===== MONTH TAB POSITIONS =====
            public static int MonthEveryRadioWidth { get => monthEveryRadioWidth; set => monthEveryRadioWidth = value; }
            /// <summary>
            /// The Month tab has a width for each radio, which the Day tab properties do not have.
            /// Each width is stored apart from its radio's X and Y.
            /// </summary>
            public static int MonthIntervalRadioWidth { get => monthIntervalRadioWidth; set => monthIntervalRadioWidth = value; }
            public static int MonthSpecificRadioWidth { get => monthSpecificRadioWidth; set => monthSpecificRadioWidth = value; }
            public static int MonthRangeRadioButtonWidth { get => monthRangeRadioButtonWidth; set => monthRangeRadioButtonWidth = value; }
            
            /// <summary>
            /// The four month radios each have an X and a Y with no link between them. Equal X
            /// values with different Y values, or the other way round, are both stored without
            /// complaint.
            /// </summary>
            public static int MonthEveryRadioX { get => monthEveryRadioX; set => monthEveryRadioX = value; }      // X position for "*" radio button
            public static int MonthIntervalRadioX { get => monthIntervalRadioX; set => monthIntervalRadioX = value; }   // X position for "*/" interval radio
            public static int MonthSpecificRadioX { get => monthSpecificRadioX; set => monthSpecificRadioX = value; }   // X position for specific months radio button
            public static int MonthRangeRadioX { get => monthRangeRadioX; set => monthRangeRadioX = value; }      // X position for "Range" radio button
            public static int MonthEveryRadioY { get => monthEveryRadioY; set => monthEveryRadioY = value; }
            public static int MonthIntervalRadioY { get => monthIntervalRadioY; set => monthIntervalRadioY = value; }
            /// <summary>
            /// The interval row's numeric, label and combo each keep their own Y. Lifting the row
            /// by 10 takes three writes, one for each of these properties.
            /// </summary>
            public static int MonthIntervalNumericY { get => monthIntervalNumericY; set => monthIntervalNumericY = value; } // Numeric input
            public static int MonthIntervalLabelY { get => monthIntervalLabelY; set => monthIntervalLabelY = value; }   // Label text
            public static int MonthIntervalComboY { get => monthIntervalComboY; set => monthIntervalComboY = value; }    // Combo box
            public static int MonthSpecificRadioY { get => monthSpecificRadioY; set => monthSpecificRadioY = value; }
            public static int MonthSpecificListY { get => monthSpecificListY; set => monthSpecificListY = value; }    // List box Y position
            public static int MonthRangeRadioY { get => monthRangeRadioY; set => monthRangeRadioY = value; }
            /// <summary>
            /// The range row's start combo, "and" label and end combo are moved one property at a
            /// time. No shared row Y exists for them.
            /// </summary>
            public static int MonthRangeStartComboY { get => monthRangeStartComboY; set => monthRangeStartComboY = value; } // Start combo box
            public static int MonthRangeAndLabelY { get => monthRangeAndLabelY; set => monthRangeAndLabelY = value; }  // "and" label
            public static int MonthRangeEndComboY { get => monthRangeEndComboY; set => monthRangeEndComboY = value; }  // End combo box
            
            // MONTH tab column width settings
            public static int MonthIntervalComboWidth { get => monthIntervalComboWidth; set => monthIntervalComboWidth = value; }
            /// <summary>
            /// The range combo widths sit apart from their X values. With MonthRangeStartComboX at
            /// 100 and a width of 60 the start combo ends at 160, but MonthRangeAndLabelX is not
            /// derived from that.
            /// </summary>
            public static int MonthRangeStartComboWidth { get => monthRangeStartComboWidth; set => monthRangeStartComboWidth = value; }
            public static int MonthRangeEndComboWidth { get => monthRangeEndComboWidth; set => monthRangeEndComboWidth = value; }
            public static int MonthIntervalNumericX { get => monthIntervalNumericX; set => monthIntervalNumericX = value; }
            public static int MonthIntervalLabelX { get => monthIntervalLabelX; set => monthIntervalLabelX = value; }
            public static int MonthIntervalLabelWidth { get => monthIntervalLabelWidth; set => monthIntervalLabelWidth = value; }
            public static int MonthIntervalComboX { get => monthIntervalComboX; set => monthIntervalComboX = value; }
            /// <summary>
            /// The specific-months list has its X here, its Y above and its width and height on the
            /// following lines, all separate.
            /// </summary>
            public static int MonthSpecificListX { get => monthSpecificListX; set => monthSpecificListX = value; }
            public static int MonthSpecificListWidth { get => monthSpecificListWidth; set => monthSpecificListWidth = value; } // List box width
            public static int MonthSpecificListHeight { get => monthSpecificListHeight; set => monthSpecificListHeight = value; }
            /// <summary>
            /// The Month tab has a single wide column width and no narrow one. This field is
            /// separate from DayColumnWidth_Wide, so changing one leaves the other untouched.
            /// </summary>
            public static int MonthColumnWidth_Wide { get => monthColumnWidth_Wide; set => monthColumnWidth_Wide = value; }
            public static int MonthRangeStartComboX { get => monthRangeStartComboX; set => monthRangeStartComboX = value; }
            public static int MonthRangeAndLabelX { get => monthRangeAndLabelX; set => monthRangeAndLabelX = value; }
            public static int MonthRangeAndLabelWidth { get => monthRangeAndLabelWidth; set => monthRangeAndLabelWidth = value; }
            public static int MonthRangeEndComboX { get => monthRangeEndComboX; set => monthRangeEndComboX = value; }
            
            // ===== YEAR TAB POSITIONS =====
            public static int YearAnyRadioWidth { get => yearAnyRadioWidth; set => yearAnyRadioWidth = value; }
            /// <summary>
            /// The Year properties follow the Month shape, but each has its own backing field.
            /// Setting a Year value never changes the matching Month value.
            /// </summary>
            public static int YearIntervalRadioWidth { get => yearIntervalRadioWidth; set => yearIntervalRadioWidth = value; }
            public static int YearSpecificRadioWidth { get => yearSpecificRadioWidth; set => yearSpecificRadioWidth = value; }
            public static int YearRangeRadioButtonWidth { get => yearRangeRadioButtonWidth; set => yearRangeRadioButtonWidth = value; }
            
            public static int YearAnyRadioX { get => yearAnyRadioX; set => yearAnyRadioX = value; }      // X position for "*" radio button
            public static int YearIntervalRadioX { get => yearIntervalRadioX; set => yearIntervalRadioX = value; }  // X position for "*/" interval radio
            public static int YearSpecificRadioX { get => yearSpecificRadioX; set => yearSpecificRadioX = value; }  // X position for specific years radio button
            public static int YearRangeRadioX { get => yearRangeRadioX; set => yearRangeRadioX = value; }     // X position for "Range" radio button
            
            /// <summary>
            /// The Y values for the year radios are independent, like those on the other tabs, so
            /// inserting a row means shifting every later Y by hand.
            /// </summary>
            public static int YearAnyRadioY { get => yearAnyRadioY; set => yearAnyRadioY = value; }
            public static int YearIntervalRadioY { get => yearIntervalRadioY; set => yearIntervalRadioY = value; }
            public static int YearIntervalNumericY { get => yearIntervalNumericY; set => yearIntervalNumericY = value; }  // Numeric input for interval
            public static int YearIntervalLabelY { get => yearIntervalLabelY; set => yearIntervalLabelY = value; }    // Label text
            /// <summary>
            /// The interval row on the Year tab has a third control, a start-year numeric, whose Y
            /// is stored apart from the interval numeric and label.
            /// </summary>
            public static int YearIntervalStartNumericY { get => yearIntervalStartNumericY; set => yearIntervalStartNumericY = value; } // Start year numeric input
            public static int YearSpecificRadioY { get => yearSpecificRadioY; set => yearSpecificRadioY = value; }
            public static int YearSpecificListY { get => yearSpecificListY; set => yearSpecificListY = value; }     // List box Y position
            public static int YearRangeRadioY { get => yearRangeRadioY; set => yearRangeRadioY = value; }
            /// <summary>
            /// The range row uses numerics rather than combos. Its start, "and" and end Y values
            /// are still written one by one to keep the row level.
            /// </summary>
            public static int YearRangeStartNumericY { get => yearRangeStartNumericY; set => yearRangeStartNumericY = value; }  // Start year numeric input
            public static int YearRangeAndLabelY { get => yearRangeAndLabelY; set => yearRangeAndLabelY = value; }      // "and" label
            public static int YearRangeEndNumericY { get => yearRangeEndNumericY; set => yearRangeEndNumericY = value; }    // End year numeric input
            
            // YEAR tab column width settings
            public static int YearIntervalNumericX { get => yearIntervalNumericX; set => yearIntervalNumericX = value; }
            public static int YearIntervalLabelX { get => yearIntervalLabelX; set => yearIntervalLabelX = value; }
            public static int YearIntervalLabelWidth { get => yearIntervalLabelWidth; set => yearIntervalLabelWidth = value; }
            public static int YearIntervalStartNumericX { get => yearIntervalStartNumericX; set => yearIntervalStartNumericX = value; }
            /// <summary>
            /// The specific-years list takes its X, width and height from three separate fields,
            /// and its Y from YearSpecificListY above.
            /// </summary>
            public static int YearSpecificListX { get => yearSpecificListX; set => yearSpecificListX = value; }
            public static int YearSpecificListWidth { get => yearSpecificListWidth; set => yearSpecificListWidth = value; } // List box width
            public static int YearSpecificListHeight { get => yearSpecificListHeight; set => yearSpecificListHeight = value; }
            /// <summary>
            /// The Year tab has one column width with no wide or narrow pair. It is a plain stored
            /// number, and no other property here is computed from it.
            /// </summary>
            public static int YearColumnWidth { get => yearColumnWidth; set => yearColumnWidth = value; }
            public static int YearRangeStartNumericX { get => yearRangeStartNumericX; set => yearRangeStartNumericX = value; }
            /// <summary>
            /// The "and" label's X does not follow YearRangeStartNumericX. Start X 100 plus a
            /// numeric width of 60 gives 160 only as arithmetic for whoever sets this value.
            /// </summary>
            public static int YearRangeAndLabelX { get => yearRangeAndLabelX; set => yearRangeAndLabelX = value; }
            public static int YearRangeAndLabelWidth { get => yearRangeAndLabelWidth; set => yearRangeAndLabelWidth = value; }
            public static int YearRangeEndNumericX { get => yearRangeEndNumericX; set => yearRangeEndNumericX = value; }
            
            // ===== GENERIC POSITIONS =====
            // FORMAT label position
            public static int FormatLabelX { get => formatLabelX; set => formatLabelX = value; }
            /// <summary>
            /// The format label's X and Y belong to no tab group. Like the rest, they are plain
            /// stored values with no link to any other property.
            /// </summary>
            public static int FormatLabelY { get => formatLabelY; set => formatLabelY = value; }
        }
    }
}
