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
            public static int DaySpecificDayOfWeekRadioY { get => LayoutValue244; set => LayoutValue244 = value; }
            /// <summary>
            /// Each property reads and writes its own static LayoutValue member, so a value set
            /// through one control instance is seen by every instance in the process. Nothing is
            /// checked, so zero or negative sizes are stored as given. The link is the number in
            /// the backing name, not the declaration order: moving a line keeps its value, but
            /// swapping two backing names swaps their values.
            /// </summary>
            public static int DaySpecificDayOfWeekListY { get => LayoutValue245; set => LayoutValue245 = value; }
            public static int DaySpecificDayOfMonthRadioY { get => LayoutValue246; set => LayoutValue246 = value; }
            public static int DaySpecificDayOfMonthListY { get => LayoutValue247; set => LayoutValue247 = value; }
            
            // Day Last Day tab Y coordinates
            public static int DayLastDayRadioY { get => LayoutValue248; set => LayoutValue248 = value; }
            /// <summary>
            /// The Last Day tab gets only Y values here. The X positions and widths of its combos,
            /// numerics and labels are in the later consolidated groups (Last Day of Week, Days
            /// Before End of Month, Nearest Weekday, Nth Day of Month).
            /// </summary>
            public static int DayLastWeekdayRadioY { get => LayoutValue249; set => LayoutValue249 = value; }
            public static int DayLastDayOfWeekRadioY { get => LayoutValue250; set => LayoutValue250 = value; }
            public static int DayLastDayOfWeekComboY { get => LayoutValue251; set => LayoutValue251 = value; }
            public static int DayLastDayOfWeekLabelY { get => LayoutValue252; set => LayoutValue252 = value; }
            public static int DayBeforeEndMonthRadioY { get => LayoutValue253; set => LayoutValue253 = value; }
            public static int DayBeforeEndMonthNumericY { get => LayoutValue254; set => LayoutValue254 = value; }
            public static int DayBeforeEndMonthLabelY { get => LayoutValue255; set => LayoutValue255 = value; }
            public static int DayNearestWeekdayRadioY { get => LayoutValue256; set => LayoutValue256 = value; }
            public static int DayNearestWeekdayNumericY { get => LayoutValue257; set => LayoutValue257 = value; }
            public static int DayNearestWeekdayOrdinalLabelY { get => LayoutValue258; set => LayoutValue258 = value; }
            public static int DayNearestWeekdayLabelY { get => LayoutValue259; set => LayoutValue259 = value; }
            public static int DayNthDayOfMonthRadioY { get => LayoutValue260; set => LayoutValue260 = value; }
            public static int DayNthDayOfMonthOccurrenceComboY { get => LayoutValue261; set => LayoutValue261 = value; }
            public static int DayNthDayOfMonthDayComboY { get => LayoutValue262; set => LayoutValue262 = value; }
            public static int DayNthDayOfMonthLabelY { get => LayoutValue263; set => LayoutValue263 = value; }
            
            // Day Interval controls positions
            public static int DayIntervalDayOfWeekNumericX { get => LayoutValue264; set => LayoutValue264 = value; }
            /// <summary>
            /// Day Interval settings are split three ways: numeric X and label widths here, label
            /// and combo X with combo widths in the consolidated group, and the end label width
            /// after the Nth Day group. Check all three when moving that row.
            /// </summary>
            public static int DayIntervalDayOfMonthNumericX { get => LayoutValue265; set => LayoutValue265 = value; }
            public static int DayIntervalDayOfWeekLabelWidth { get => LayoutValue266; set => LayoutValue266 = value; }
            public static int DayIntervalDayOfMonthLabelWidth { get => LayoutValue267; set => LayoutValue267 = value; }
            
            // Day Specific list positions
            public static int DaySpecificDayOfWeekListX { get => LayoutValue268; set => LayoutValue268 = value; }
            /// <summary>
            /// Only the list X is here. Width and height are under the consolidated Day Specific
            /// list properties.
            /// </summary>
            public static int DaySpecificDayOfMonthListX { get => LayoutValue269; set => LayoutValue269 = value; }
            
            // Consolidated Day Interval properties
            public static int DayIntervalDayOfWeekLabelX { get => LayoutValue270; set => LayoutValue270 = value; }
            public static int DayIntervalDayOfWeekComboX { get => LayoutValue271; set => LayoutValue271 = value; }
            public static int DayIntervalDayOfWeekComboWidth { get => LayoutValue272; set => LayoutValue272 = value; }
            public static int DayIntervalDayOfMonthLabelX { get => LayoutValue273; set => LayoutValue273 = value; }
            public static int DayIntervalDayOfMonthComboX { get => LayoutValue274; set => LayoutValue274 = value; }
            public static int DayIntervalDayOfMonthComboWidth { get => LayoutValue275; set => LayoutValue275 = value; }
            public static int DayIntervalDayOfMonthEndLabelX { get => LayoutValue276; set => LayoutValue276 = value; }
            
            // Consolidated Day Specific list properties
            public static int DaySpecificDayOfWeekListWidth { get => LayoutValue277; set => LayoutValue277 = value; }
            public static int DaySpecificDayOfWeekListHeight { get => LayoutValue278; set => LayoutValue278 = value; }
            public static int DaySpecificDayOfMonthListWidth { get => LayoutValue279; set => LayoutValue279 = value; }
            public static int DaySpecificDayOfMonthListHeight { get => LayoutValue280; set => LayoutValue280 = value; }
            
            // Column width variables
            public static int DayColumnWidth_Wide { get => LayoutValue281; set => LayoutValue281 = value; }
            /// <summary>
            /// The Day tab has both a wide and a narrow column width, Month has only
            /// MonthColumnWidth_Wide, and Year has a single YearColumnWidth. The names do not
            /// follow one pattern across tabs.
            /// </summary>
            public static int DayColumnWidth_Narrow { get => LayoutValue282; set => LayoutValue282 = value; }
            
            // Last Day of Week consolidated properties
            public static int DayLastDayOfWeekComboX { get => LayoutValue283; set => LayoutValue283 = value; }
            public static int DayLastDayOfWeekComboWidth { get => LayoutValue284; set => LayoutValue284 = value; }
            public static int DayLastDayOfWeekLabelX { get => LayoutValue285; set => LayoutValue285 = value; }
            public static int DayLastDayOfWeekLabelWidth { get => LayoutValue286; set => LayoutValue286 = value; }
            
            // Days Before End of Month consolidated properties
            public static int DayBeforeEndMonthNumericX { get => LayoutValue287; set => LayoutValue287 = value; }
            public static int DayBeforeEndMonthLabelX { get => LayoutValue288; set => LayoutValue288 = value; }
            public static int DayBeforeEndMonthLabelWidth { get => LayoutValue289; set => LayoutValue289 = value; }
            
            // Nearest Weekday consolidated properties
            public static int DayNearestWeekdayNumericX { get => LayoutValue290; set => LayoutValue290 = value; }
            public static int DayNearestWeekdayOrdinalX { get => LayoutValue291; set => LayoutValue291 = value; }
            public static int DayNearestWeekdayOrdinalWidth { get => LayoutValue292; set => LayoutValue292 = value; }
            public static int DayNearestWeekdayLabelX { get => LayoutValue293; set => LayoutValue293 = value; }
            public static int DayNearestWeekdayLabelWidth { get => LayoutValue294; set => LayoutValue294 = value; }
            
            // Nth Day of Month consolidated properties
            public static int DayNthDayOfMonthOccurrenceComboX { get => LayoutValue295; set => LayoutValue295 = value; }
            public static int DayNthDayOfMonthOccurrenceComboWidth { get => LayoutValue296; set => LayoutValue296 = value; }
            public static int DayNthDayOfMonthDayComboX { get => LayoutValue297; set => LayoutValue297 = value; }
            public static int DayNthDayOfMonthDayComboWidth { get => LayoutValue298; set => LayoutValue298 = value; }
            public static int DayNthDayOfMonthLabelX { get => LayoutValue299; set => LayoutValue299 = value; }
            public static int DayNthDayOfMonthLabelWidth { get => LayoutValue300; set => LayoutValue300 = value; }
            /// <summary>
            /// This width pairs with DayIntervalDayOfMonthEndLabelX in the consolidated Day
            /// Interval group, even though it sits under the Nth Day heading. Its backing number
            /// follows the Nth Day ones, which is why it is last.
            /// </summary>
            public static int DayIntervalDayOfMonthEndLabelWidth { get => LayoutValue301; set => LayoutValue301 = value; }

            // ===== MONTH TAB POSITIONS =====
            public static int MonthEveryRadioWidth { get => LayoutValue302; set => LayoutValue302 = value; }
            public static int MonthIntervalRadioWidth { get => LayoutValue303; set => LayoutValue303 = value; }
            public static int MonthSpecificRadioWidth { get => LayoutValue304; set => LayoutValue304 = value; }
            /// <summary>
            /// This name ends in "RadioButtonWidth" while the other three use "RadioWidth".
            /// YearRangeRadioButtonWidth does the same, so search by the exact name.
            /// </summary>
            public static int MonthRangeRadioButtonWidth { get => LayoutValue305; set => LayoutValue305 = value; }
            
            public static int MonthEveryRadioX { get => LayoutValue306; set => LayoutValue306 = value; }      // X position for "*" radio button
            public static int MonthIntervalRadioX { get => LayoutValue307; set => LayoutValue307 = value; }   // X position for "*/" interval radio
            public static int MonthSpecificRadioX { get => LayoutValue308; set => LayoutValue308 = value; }   // X position for specific months radio button
            public static int MonthRangeRadioX { get => LayoutValue309; set => LayoutValue309 = value; }      // X position for "Range" radio button
            public static int MonthEveryRadioY { get => LayoutValue310; set => LayoutValue310 = value; }
            public static int MonthIntervalRadioY { get => LayoutValue311; set => LayoutValue311 = value; }
            /// <summary>
            /// The interval row has a numeric, a label and a combo, each with its own Y so they can
            /// be lined up separately within the row. Their X positions and widths are in the
            /// column width group below.
            /// </summary>
            public static int MonthIntervalNumericY { get => LayoutValue312; set => LayoutValue312 = value; } // Numeric input
            public static int MonthIntervalLabelY { get => LayoutValue313; set => LayoutValue313 = value; }   // Label text
            public static int MonthIntervalComboY { get => LayoutValue314; set => LayoutValue314 = value; }    // Combo box
            public static int MonthSpecificRadioY { get => LayoutValue315; set => LayoutValue315 = value; }
            public static int MonthSpecificListY { get => LayoutValue316; set => LayoutValue316 = value; }    // List box Y position
            public static int MonthRangeRadioY { get => LayoutValue317; set => LayoutValue317 = value; }
            /// <summary>
            /// The range row is start combo, "and" label, end combo. Their X values and the combo
            /// widths are set separately in the column width group.
            /// </summary>
            public static int MonthRangeStartComboY { get => LayoutValue318; set => LayoutValue318 = value; } // Start combo box
            public static int MonthRangeAndLabelY { get => LayoutValue319; set => LayoutValue319 = value; }  // "and" label
            public static int MonthRangeEndComboY { get => LayoutValue320; set => LayoutValue320 = value; }  // End combo box
            
            // MONTH tab column width settings
            public static int MonthIntervalComboWidth { get => LayoutValue321; set => LayoutValue321 = value; }
            public static int MonthRangeStartComboWidth { get => LayoutValue322; set => LayoutValue322 = value; }
            public static int MonthRangeEndComboWidth { get => LayoutValue323; set => LayoutValue323 = value; }
            public static int MonthIntervalNumericX { get => LayoutValue324; set => LayoutValue324 = value; }
            public static int MonthIntervalLabelX { get => LayoutValue325; set => LayoutValue325 = value; }
            public static int MonthIntervalLabelWidth { get => LayoutValue326; set => LayoutValue326 = value; }
            public static int MonthIntervalComboX { get => LayoutValue327; set => LayoutValue327 = value; }
            public static int MonthSpecificListX { get => LayoutValue328; set => LayoutValue328 = value; }
            public static int MonthSpecificListWidth { get => LayoutValue329; set => LayoutValue329 = value; } // List box width
            public static int MonthSpecificListHeight { get => LayoutValue330; set => LayoutValue330 = value; }
            public static int MonthColumnWidth_Wide { get => LayoutValue331; set => LayoutValue331 = value; }
            public static int MonthRangeStartComboX { get => LayoutValue332; set => LayoutValue332 = value; }
            public static int MonthRangeAndLabelX { get => LayoutValue333; set => LayoutValue333 = value; }
            public static int MonthRangeAndLabelWidth { get => LayoutValue334; set => LayoutValue334 = value; }
            public static int MonthRangeEndComboX { get => LayoutValue335; set => LayoutValue335 = value; }
            
            // ===== YEAR TAB POSITIONS =====
            public static int YearAnyRadioWidth { get => LayoutValue336; set => LayoutValue336 = value; }
            public static int YearIntervalRadioWidth { get => LayoutValue337; set => LayoutValue337 = value; }
            public static int YearSpecificRadioWidth { get => LayoutValue338; set => LayoutValue338 = value; }
            public static int YearRangeRadioButtonWidth { get => LayoutValue339; set => LayoutValue339 = value; }
            
            public static int YearAnyRadioX { get => LayoutValue340; set => LayoutValue340 = value; }      // X position for "*" radio button
            public static int YearIntervalRadioX { get => LayoutValue341; set => LayoutValue341 = value; }  // X position for "*/" interval radio
            public static int YearSpecificRadioX { get => LayoutValue342; set => LayoutValue342 = value; }  // X position for specific years radio button
            public static int YearRangeRadioX { get => LayoutValue343; set => LayoutValue343 = value; }     // X position for "Range" radio button
            
            public static int YearAnyRadioY { get => LayoutValue344; set => LayoutValue344 = value; }
            public static int YearIntervalRadioY { get => LayoutValue345; set => LayoutValue345 = value; }
            public static int YearIntervalNumericY { get => LayoutValue346; set => LayoutValue346 = value; }  // Numeric input for interval
            public static int YearIntervalLabelY { get => LayoutValue347; set => LayoutValue347 = value; }    // Label text
            /// <summary>
            /// Where the Month tab has a combo, the Year interval row has a second numeric for the
            /// start year. Its X is YearIntervalStartNumericX.
            /// </summary>
            public static int YearIntervalStartNumericY { get => LayoutValue348; set => LayoutValue348 = value; } // Start year numeric input
            public static int YearSpecificRadioY { get => LayoutValue349; set => LayoutValue349 = value; }
            public static int YearSpecificListY { get => LayoutValue350; set => LayoutValue350 = value; }     // List box Y position
            public static int YearRangeRadioY { get => LayoutValue351; set => LayoutValue351 = value; }
            /// <summary>
            /// The Year range uses numerics instead of combos and has only X and Y for them. Unlike
            /// MonthRangeStartComboWidth and MonthRangeEndComboWidth, no width is declared for
            /// these.
            /// </summary>
            public static int YearRangeStartNumericY { get => LayoutValue352; set => LayoutValue352 = value; }  // Start year numeric input
            public static int YearRangeAndLabelY { get => LayoutValue353; set => LayoutValue353 = value; }      // "and" label
            public static int YearRangeEndNumericY { get => LayoutValue354; set => LayoutValue354 = value; }    // End year numeric input
            
            // YEAR tab column width settings
            public static int YearIntervalNumericX { get => LayoutValue355; set => LayoutValue355 = value; }
            public static int YearIntervalLabelX { get => LayoutValue356; set => LayoutValue356 = value; }
            public static int YearIntervalLabelWidth { get => LayoutValue357; set => LayoutValue357 = value; }
            public static int YearIntervalStartNumericX { get => LayoutValue358; set => LayoutValue358 = value; }
            public static int YearSpecificListX { get => LayoutValue359; set => LayoutValue359 = value; }
            public static int YearSpecificListWidth { get => LayoutValue360; set => LayoutValue360 = value; } // List box width
            public static int YearSpecificListHeight { get => LayoutValue361; set => LayoutValue361 = value; }
            public static int YearColumnWidth { get => LayoutValue362; set => LayoutValue362 = value; }
            public static int YearRangeStartNumericX { get => LayoutValue363; set => LayoutValue363 = value; }
            public static int YearRangeAndLabelX { get => LayoutValue364; set => LayoutValue364 = value; }
            public static int YearRangeAndLabelWidth { get => LayoutValue365; set => LayoutValue365 = value; }
            public static int YearRangeEndNumericX { get => LayoutValue366; set => LayoutValue366 = value; }
            
            // ===== GENERIC POSITIONS =====
            // FORMAT label position
            public static int FormatLabelX { get => LayoutValue367; set => LayoutValue367 = value; }
            /// <summary>
            /// The format label has a position only. No width or height property for it is declared
            /// here.
            /// </summary>
            public static int FormatLabelY { get => LayoutValue368; set => LayoutValue368 = value; }
        }
    }
}
