/*
 * Sets fixed layout numbers for every tab of the control, then wires and fills the Days tab and
 * turns its state into the day fields of the shared cronExpression object. ApplyLayoutMetrics
 * writes X, Y, width and height values, column widths and three Show flags, and holds no other
 * logic. InitializeDays attaches the Days handlers, selects the first entry of each Days combo,
 * and rebuilds the day-of-month combo and checklist. BuildDayExpression reads which Days radio is
 * checked and writes cronExpression.DayOfMonth and cronExpression.DayOfWeek. It relies on the
 * entries InitializeDays adds: the combo index is one less than its day, and the list text parses
 * as an integer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace SOLMEVIO.Tools

{
    /// <summary>
    ///     A universal control for generating and editing CRON expressions.
    ///     This control is supporting formats used by "Hangfire" and "Quartz".
    /// </summary>
    public partial class CronExpressionControl : UserControl
    {
        /// <summary>
        /// Only assigns numbers, so the visual result depends on how the properties are applied to
        /// the child controls. Many positions are chained: a control's X is usually the X plus
        /// width of the control to its left, and a numeric's Y sits two above the Y of the radio
        /// and label on its row. Changing one width can therefore need the X values to its right
        /// moved by the same amount.
        /// </summary>
        private void ApplyLayoutMetrics()
        {
            //Main Window Settings
            TabControlWidth = 650;
            // The tab control's size is fixed here and is not derived from the rows that follow.
            TabControlHeight = 382;


            // Label and combo are offset vertically, label Y 8 against combo Y 3, so their text
            // lines up. The combo X of 58 is the label width of 48 plus a 10 gap.
            FormatLabelX = 0;
            FormatLabelY = 8;
            FormatLabelWidth = 48;
            FormatLabelHeight = 15;
            FormatComboX = 58;
            FormatComboY = 3;
            FormatComboWidth = 466;
            FormatComboHeight = 23;
            // Assigned together with the metrics, so each call sets this flag and the other two
            // Show flags back to true, whatever they held before.
            ShowFormatSelector = true;

            ExpressionLabelX = 7;
            ExpressionLabelY = 490;
            ExpressionLabelWidth = 94;
            ExpressionLabelHeight = 15;

            // The text box right edge is 106 + 554 = 660, leaving a 3 gap before the parse button
            // at X 663.
            ExpressionTextBoxX = 106;
            ExpressionTextBoxY = 486;
            ExpressionTextBoxWidth = 554;
            ExpressionTextBoxHeight = 26;

            // The button's right edge is 663 + 88 = 751, the same as the description text box, 106
            // + 645 = 751, so the two right edges line up.
            ParseButtonX = 663;
            ParseButtonY = 483;
            ParseButtonWidth = 88;
            ParseButtonHeight = 29;
            ShowExpression = true;

            DescriptionLabelX = 30;
            DescriptionLabelY = 519;
            DescriptionLabelWidth = 70;
            DescriptionLabelHeight = 15;

            // Same X as the expression text box, 106, so both boxes start in one column. Its Y
            // matches the description label's Y of 519.
            DescriptionTextBoxX = 106;
            DescriptionTextBoxY = 519;
            DescriptionTextBoxWidth = 645;
            DescriptionTextBoxHeight = 57;

            ShowDescription = true;

            //--- Seconds page ---

            //A. Every second
            SecondsEveryRadioX = 15;
            // Each page lays out its options as rows stepping by 22 in Y (5, 27, 49), with the
            // specific-value list starting two below the row it belongs to.
            SecondsEveryRadioY = 5;
            SecondsEveryRadioWidth = 400;
            SecondsEveryRadioHeight = 18;

            //B. Seconds Interval
            SecondsIntervalRadioX = 15;
            // The radio is only 55 wide, so the numeric that follows at X 70 = 15 + 55 reads as
            // part of the same sentence.
            SecondsIntervalRadioY = 27;
            SecondsIntervalRadioWidth = 55;
            SecondsIntervalRadioHeight = 18;

            SecondsIntervalNumericX = 70;
            SecondsIntervalNumericY = 25;
            SecondsIntervalNumericWidth = 40;
            SecondsIntervalNumericHeight = 18;
            // The label starts at 70 + 40 = 110, right after the step numeric.
            SecondsIntervalLabelX = 110;
            SecondsIntervalLabelY = 27;
            SecondsIntervalLabelWidth = 155;
            SecondsIntervalLabelHeight = 18;
            // The start numeric follows the label at 110 + 155 = 265; widening the label means
            // moving this X too.
            SecondsIntervalStartNumericX = 265;
            SecondsIntervalStartNumericY = 25;
            SecondsIntervalStartNumericWidth = 40;
            SecondsIntervalStartNumericHeight = 18;

            //C. Specific seconds
            SecondsColumnWidth = 65;
            SecondsSpecificRadioX = 15;
            SecondsSpecificRadioY = 49;
            SecondsSpecificRadioWidth = 400;
            SecondsSpecificRadioHeight = 18;
            SecondsSpecificListX = 30;
            SecondsSpecificListY = 69;
            SecondsSpecificListWidth = 595;
            // The list spans Y 69 to 69 + 135 = 204, and the range row below starts at 209.
            SecondsSpecificListHeight = 135;

            //D. Seconds range
            SecondsRangeRadioX = 15;
            // The range row chains radio, start numeric, "and" label and end numeric: 15 + 183 =
            // 198 for the start numeric, then 198 + 40 = 238 with the "and" label at 240, then the
            // end numeric at 310.
            SecondsRangeRadioY = 209;
            SecondsRangeRadioWidth = 183;
            SecondsRangeRadioHeight = 18;
            SecondsRangeLabelX = 280;
            SecondsRangeLabelY = 209;
            SecondsRangeLabelWidth = 68;
            SecondsRangeLabelHeight = 18;
            SecondsRangeStartNumericX = 198;
            SecondsRangeStartNumericY = 207;
            SecondsRangeStartNumericWidth = 40;
            SecondsRangeStartNumericHeight = 18;
            SecondsRangeAndLabelX = 240;
            SecondsRangeAndLabelY = 209;
            SecondsRangeAndLabelWidth = 68;
            SecondsRangeAndLabelHeight = 18;
            SecondsRangeEndNumericX = 310;
            SecondsRangeEndNumericY = 207;
            SecondsRangeEndNumericWidth = 40;
            SecondsRangeEndNumericHeight = 18;

            //Minutes page

            //A. Every Minute
            MinutesEveryRadioX = 15;
            // The Minutes page repeats every Seconds value exactly, so the two tabs look alike
            // only while both blocks are changed together.
            MinutesEveryRadioY = 5;
            MinutesEveryRadioWidth = 400;
            MinutesEveryRadioHeight = 18;

            // B. Interval
            MinutesIntervalRadioX = 15;
            MinutesIntervalRadioY = 27;
            MinutesIntervalRadioWidth = 55;
            MinutesIntervalRadioHeight = 18;
            MinutesIntervalNumericX = 70;
            MinutesIntervalNumericY = 25;
            MinutesIntervalNumericWidth = 40;
            MinutesIntervalNumericHeight = 18;
            MinutesIntervalLabelX = 110;
            MinutesIntervalLabelY = 27;
            MinutesIntervalLabelWidth = 155;
            MinutesIntervalLabelHeight = 18;
            MinutesIntervalStartNumericX = 265;
            MinutesIntervalStartNumericY = 25;
            MinutesIntervalStartNumericWidth = 40;
            MinutesIntervalStartNumericHeight = 18;

            //C. Specific Minutes
            MinutesColumnWidth = 65;
            MinutesSpecificRadioX = 15;
            MinutesSpecificRadioY = 49;
            MinutesSpecificRadioWidth = 400;
            MinutesSpecificRadioHeight = 18;
            MinutesSpecificListX = 30;
            MinutesSpecificListY = 69;
            MinutesSpecificListWidth = 595;
            MinutesSpecificListHeight = 135;

            //D. Minutes range
            MinutesRangeRadioX = 15;
            MinutesRangeRadioY = 209;
            MinutesRangeRadioWidth = 183;
            MinutesRangeRadioHeight = 18;
            MinutesRangeLabelX = 280;
            MinutesRangeLabelY = 209;
            MinutesRangeLabelWidth = 68;
            MinutesRangeLabelHeight = 18;
            MinutesRangeStartNumericX = 198;
            MinutesRangeStartNumericY = 207;
            MinutesRangeStartNumericWidth = 40;
            MinutesRangeStartNumericHeight = 18;
            MinutesRangeAndLabelX = 240;
            MinutesRangeAndLabelY = 209;
            MinutesRangeAndLabelWidth = 68;
            MinutesRangeAndLabelHeight = 18;
            MinutesRangeEndNumericX = 310;
            MinutesRangeEndNumericY = 207;
            MinutesRangeEndNumericWidth = 40;
            MinutesRangeEndNumericHeight = 18;

            //Hours page

            //A. Every Hour
            HoursEveryRadioX = 15;
            HoursEveryRadioY = 5;
            HoursEveryRadioWidth = 400;
            HoursEveryRadioHeight = 18;

            //B. Hour Interval
            HoursIntervalRadioX = 15;
            // Rows A and B match the Seconds page, except for the narrower label and the extra
            // 12-hour label below.
            HoursIntervalRadioY = 27;
            HoursIntervalRadioWidth = 55;
            HoursIntervalRadioHeight = 18;
            HoursIntervalNumericX = 70;
            HoursIntervalNumericY = 25;
            HoursIntervalNumericWidth = 40;
            HoursIntervalNumericHeight = 18;
            HoursIntervalLabelX = 110;
            HoursIntervalLabelY = 27;
            // The label is 130 wide here, not 155, so the start numeric moves to 110 + 130 = 240.
            HoursIntervalLabelWidth = 130;
            HoursIntervalLabelHeight = 18;
            HoursIntervalStartNumericHeight = 18;
            HoursIntervalStartNumericWidth = 40;
            HoursIntervalStartNumericX = 240;
            HoursIntervalStartNumericY = 25;
            // The 12-hour label sits 5 past the start numeric's right edge: 240 + 40 + 5 = 285.
            HoursIntervalStart12HourLabelX = 285;
            HoursIntervalStart12HourLabelY = 27;
            HoursIntervalStart12HourLabelWidth = 55;
            HoursIntervalStart12HourLabelHeight = 18;

            // C. Specific Hours
            HoursColumnWidth = 65;
            // Only the Hours page sets a column height next to its column width.
            HoursColumnHeight = 25;
            HoursSpecificRadioX = 15;
            HoursSpecificRadioY = 49;
            HoursSpecificRadioWidth = 400;

            HoursSpecificRadioHeight = 18;
            HoursSpecificListX = 30;
            HoursSpecificListY = 69;
            HoursSpecificListWidth = 525;

            // The hour list is shorter than the seconds list (75 against 135), so the range row
            // moves up to Y 147, just below 69 + 75 = 144.
            HoursSpecificListHeight = 75;

            //D. Specific Time Range
            HoursRangeRadioX = 15;
            // Radio 15 + 157 = 172, so the start numeric at 173 follows it with a gap of one.
            HoursRangeRadioY = 147;
            HoursRangeRadioWidth = 157;
            HoursRangeRadioHeight = 18;
            HoursRangeLabelX = 350;
            HoursRangeLabelY = 147;
            HoursRangeLabelWidth = 30;
            HoursRangeLabelHeight = 18;
            HoursRangeStartNumericX = 173;
            HoursRangeStartNumericY = 145;
            HoursRangeStartNumericWidth = 40;
            HoursRangeStartNumericHeight = 18;
            HoursRangeAndLabelX = 247;
            HoursRangeAndLabelY = 147;
            HoursRangeAndLabelWidth = 57;
            HoursRangeAndLabelHeight = 18;
            HoursRangeEndNumericX = 305;
            HoursRangeEndNumericY = 145;
            HoursRangeEndNumericWidth = 40;
            HoursRangeEndNumericHeight = 18;
            // Each 12-hour label is placed 5 past its numeric: 173 + 40 + 5 = 218 for the start
            // and 305 + 40 + 5 = 350 for the end.
            HoursRangeStart12HourLabelX = 218;
            HoursRangeStart12HourLabelY = 147;
            HoursRangeStart12HourLabelWidth = 55;
            HoursRangeStart12HourLabelHeight = 18;
            // Shares X 350 and Y 147 with HoursRangeLabel, so those two labels are drawn on the
            // same spot.
            HoursRangeEnd12HourLabelX = 350;
            HoursRangeEnd12HourLabelY = 147;
            HoursRangeEnd12HourLabelWidth = 55;

            HoursRangeEnd12HourLabelHeight = 18;

            //Days page

            //A. Every Day
            DayEveryDayRadioX = 15;
            // The Days page rows are packed tighter than the 22 step used elsewhere (2, 22, 45,
            // 66, ...), so that eleven option rows fit on one tab.
            DayEveryDayRadioY = 2;
            DayEveryDayRadioWidth = 400;
            DayEveryDayRadioHeight = 18;

            //B. Interval - by Day of Week
            DayIntervalDayOfWeekRadioX = 15;
            DayIntervalDayOfWeekRadioY = 22;
            DayIntervalDayOfWeekRadioWidth = 55;
            DayIntervalDayOfWeekRadioHeight = 18;
            DayIntervalDayOfWeekNumericX = 70;
            DayIntervalDayOfWeekNumericY = 20;
            DayIntervalDayOfWeekNumericWidth = 40;
            DayIntervalDayOfWeekNumericHeight = 18;
            DayIntervalDayOfWeekLabelX = 110;
            DayIntervalDayOfWeekLabelY = 22;
            DayIntervalDayOfWeekLabelWidth = 100;
            DayIntervalDayOfWeekLabelHeight = 18;
            // The combo starts right after the 100-wide label: 110 + 100 = 210.
            DayIntervalDayOfWeekComboX = 210;
            DayIntervalDayOfWeekComboY = 20;
            DayIntervalDayOfWeekComboWidth = 85;
            DayIntervalDayOfWeekComboHeight = 18;

            // - interval - by day in month
            DayIntervalDayOfMonthRadioX = 15;
            DayIntervalDayOfMonthRadioY = 45;
            DayIntervalDayOfMonthRadioWidth = 55;
            DayIntervalDayOfMonthRadioHeight = 18;
            DayIntervalDayOfMonthNumericX = 70;
            DayIntervalDayOfMonthNumericY = 44;
            DayIntervalDayOfMonthNumericWidth = 40;
            DayIntervalDayOfMonthNumericHeight = 18;
            DayIntervalDayOfMonthLabelX = 110;
            DayIntervalDayOfMonthLabelY = 45;
            DayIntervalDayOfMonthLabelWidth = 100;
            DayIntervalDayOfMonthLabelHeight = 18;
            DayIntervalDayOfMonthComboX = 210;
            DayIntervalDayOfMonthComboY = 44;

            // This combo is only 50 wide because it holds short ordinal entries like "31st". The
            // end label at 260 = 210 + 50 follows it directly.
            DayIntervalDayOfMonthComboWidth = 50;
            DayIntervalDayOfMonthComboHeight = 18;

            DayIntervalDayOfMonthEndLabelX = 260;
            DayIntervalDayOfMonthEndLabelY = 45;
            DayIntervalDayOfMonthEndLabelWidth = 100;
            DayIntervalDayOfMonthEndLabelHeight = 18;

            //C. Specific days
            //1. Days of week
            DaySpecificDayOfWeekRadioX = 15;
            DaySpecificDayOfWeekRadioY = 66;
            DaySpecificDayOfWeekRadioWidth = 400;
            DaySpecificDayOfWeekRadioHeight = 18;
            DaySpecificDayOfWeekListX = 30;
            DaySpecificDayOfWeekListY = 85;
            DaySpecificDayOfWeekListHeight = 48;

            DaySpecificDayOfWeekListWidth = 390;

            //2. Days of month
            DaySpecificDayOfMonthRadioX = 15;
            DaySpecificDayOfMonthRadioY = 126;
            DaySpecificDayOfMonthRadioWidth = 400;
            DaySpecificDayOfMonthRadioHeight = 18;

            // Two column widths are kept for this page, 65 and 95, unlike the single column width
            // used by the other pages.
            DayColumnWidth_Narrow = 65;
            DayColumnWidth_Wide = 95;
            DaySpecificDayOfMonthListHeight = 80;
            DaySpecificDayOfMonthListX = 30;
            DaySpecificDayOfMonthListY = 144;

            DaySpecificDayOfMonthListWidth = 595;

            //D. Relative
            //1. Last Day
            DayLastDayRadioX = 15;
            // The relative options are stacked from Y 225 downward, below the day-of-month list
            // that starts at 144 and is 80 high.
            DayLastDayRadioY = 225;
            DayLastDayRadioWidth = 400;
            DayLastDayRadioHeight = 18;

            //2. Last weekday
            DayLastWeekdayRadioX = 15;
            DayLastWeekdayRadioY = 244;
            DayLastWeekdayRadioWidth = 400;
            DayLastWeekdayRadioHeight = 18;

            //3. Last x of month
            DayLastDayOfWeekRadioX = 15;

            DayLastDayOfWeekRadioY = 263;
            DayLastDayOfWeekRadioWidth = 82;
            DayLastDayOfWeekRadioHeight = 18;
            // The combo follows the 82-wide radio at 15 + 82 = 97. Its right edge is 97 + 90 =
            // 187, and the label starts 4 further on at 191.
            DayLastDayOfWeekComboX = 97;
            DayLastDayOfWeekComboY = 261;
            DayLastDayOfWeekComboHeight = 18;
            DayLastDayOfWeekComboWidth = 90;
            DayLastDayOfWeekLabelX = 191;
            DayLastDayOfWeekLabelY = 263;

            DayLastDayOfWeekLabelWidth = 150;
            DayLastDayOfWeekLabelHeight = 18;

            //4. Days before end of month

            DayBeforeEndMonthRadioX = 15;
            DayBeforeEndMonthRadioY = 286;
            DayBeforeEndMonthRadioWidth = 85;

            DayBeforeEndMonthRadioHeight = 18;

            // The numeric starts at the radio's right edge, 15 + 85 = 100, and the label at 100 +
            // 40 = 140.
            DayBeforeEndMonthNumericX = 100;
            DayBeforeEndMonthNumericY = 285;
            DayBeforeEndMonthNumericWidth = 40;
            DayBeforeEndMonthNumericHeight = 18;

            DayBeforeEndMonthLabelX = 140;
            DayBeforeEndMonthLabelY = 286;
            DayBeforeEndMonthLabelWidth = 200;

            DayBeforeEndMonthLabelHeight = 18;

            //5. Nearest weekday to num of month
            DayNearestWeekdayRadioX = 15;
            DayNearestWeekdayRadioY = 307;
            DayNearestWeekdayRadioWidth = 183;
            DayNearestWeekdayRadioHeight = 18;
            // Same chain as the range rows: radio 15 + 183 = 198 for the numeric. The small
            // ordinal label at 240 carries the suffix text set in InitializeDays.
            DayNearestWeekdayNumericX = 198;
            DayNearestWeekdayNumericY = 305;

            DayNearestWeekdayNumericWidth = 40;
            DayNearestWeekdayNumericHeight = 18;
            DayNearestWeekdayOrdinalX = 240;

            // The Y name here ends in LabelY, and the height name below in LabelHeight, while X
            // and width do not; the names must be used as they stand.
            DayNearestWeekdayOrdinalLabelY = 307;
            DayNearestWeekdayOrdinalWidth = 17;
            DayNearestWeekdayOrdinalLabelHeight = 18;

            DayNearestWeekdayLabelX = 253;
            DayNearestWeekdayLabelY = 307;
            DayNearestWeekdayLabelWidth = 150;
            DayNearestWeekdayLabelHeight = 18;

            //6, X day of month
            DayNthDayOfMonthRadioX = 15;
            DayNthDayOfMonthRadioY = 329;
            DayNthDayOfMonthRadioWidth = 62;
            DayNthDayOfMonthRadioHeight = 18;

            // The occurrence combo is placed left of the day combo: occurrence at 75, 45 wide,
            // ending at 120; then the day combo at 130, ending at 130 + 90 = 220, where the label
            // starts.
            DayNthDayOfMonthDayComboX = 130;
            DayNthDayOfMonthDayComboY = 327;
            DayNthDayOfMonthDayComboWidth = 90;
            DayNthDayOfMonthDayComboHeight = 18;
            DayNthDayOfMonthOccurrenceComboX = 75;
            DayNthDayOfMonthOccurrenceComboY = 327;
            DayNthDayOfMonthOccurrenceComboWidth = 45;
            DayNthDayOfMonthOccurrenceComboHeight = 18;
            DayNthDayOfMonthLabelX = 220;
            DayNthDayOfMonthLabelY = 329;
            DayNthDayOfMonthLabelWidth = 150;
            DayNthDayOfMonthLabelHeight = 18;


            //Months page

            //A. Every Month
            MonthEveryRadioX = 15;
            MonthEveryRadioY = 5;
            MonthEveryRadioWidth = 400;
            MonthEveryRadioHeight = 18;

            //B. Month Interval
            MonthIntervalRadioX = 15;
            MonthIntervalRadioY = 27;
            MonthIntervalRadioWidth = 55;
            MonthIntervalRadioHeight = 18;

            MonthIntervalNumericX = 70;
            MonthIntervalNumericY = 25;
            MonthIntervalNumericWidth = 40;
            MonthIntervalNumericHeight = 18;

            MonthIntervalLabelX = 110;
            MonthIntervalLabelY = 27;

            MonthIntervalLabelWidth = 100;
            MonthIntervalLabelHeight = 18;

            // Same chain as the Days interval row: the label at 110 is 100 wide, so the combo
            // starts at 210.
            MonthIntervalComboX = 210;

            MonthIntervalComboY = 25;
            MonthIntervalComboWidth = 85;
            MonthIntervalComboHeight = 18;

            //C. Specific Month
            MonthSpecificRadioX = 15;
            MonthSpecificRadioY = 49;
            MonthSpecificRadioWidth = 400;
            MonthSpecificRadioHeight = 18;
            MonthSpecificListX = 30;
            MonthSpecificListY = 69;
            // Narrower than the other lists (395 against 595), with the wide 95 column width set
            // below for the month entries.
            MonthSpecificListWidth = 395;
            MonthSpecificListHeight = 64;
            MonthColumnWidth_Wide = 95;

            //D. Month range
            MonthRangeRadioX = 15;
            MonthRangeRadioY = 141;
            MonthRangeRadioHeight = 18;
            MonthRangeRadioWidth = 140;

            // The start combo ends at 152 + 85 = 237 and the "and" label starts at 236. The end
            // combo follows at 264.
            MonthRangeStartComboX = 152;
            MonthRangeStartComboY = 139;
            MonthRangeStartComboWidth = 85;
            MonthRangeStartComboHeight = 18;

            MonthRangeAndLabelX = 236;
            MonthRangeAndLabelY = 141;
            MonthRangeAndLabelHeight = 18;
            MonthRangeAndLabelWidth = 30;

            MonthRangeEndComboX = 264;
            MonthRangeEndComboY = 139;
            MonthRangeEndComboWidth = 85;
            MonthRangeEndComboHeight = 18;


            //Year Page

            //A. Any Year
            YearAnyRadioX = 15;
            YearAnyRadioY = 5;
            YearAnyRadioWidth = 400;
            YearAnyRadioHeight = 18;

            YearIntervalRadioX = 15;
            YearIntervalRadioY = 27;
            YearIntervalRadioWidth = 55;

            YearIntervalRadioHeight = 18;
            // Year numerics are 50 wide, not 40, which leaves room for four-digit years. The start
            // numeric sits after the 100-wide label at 110 + 100 = 210.
            YearIntervalStartNumericX = 210;
            YearIntervalStartNumericY = 25;
            YearIntervalStartNumericWidth = 50;
            YearIntervalStartNumericHeight = 18;
            YearIntervalLabelX = 110;
            YearIntervalLabelY = 27;
            YearIntervalLabelWidth = 100;
            YearIntervalLabelHeight = 18;
            YearIntervalNumericX = 70;
            YearIntervalNumericY = 25;
            YearIntervalNumericWidth = 40;

            YearIntervalNumericHeight = 18;
            YearSpecificRadioX = 15;
            YearSpecificRadioY = 49;
            YearSpecificRadioWidth = 400;
            YearSpecificRadioHeight = 18;
            YearSpecificListX = 30;
            YearSpecificListY = 69;
            YearSpecificListWidth = 595;
            // The year list runs from 69 to 69 + 240 = 309, and the range row sits at 315, below
            // it.
            YearSpecificListHeight = 240;
            YearColumnWidth = 65;
            YearRangeRadioX = 15;
            YearRangeRadioY = 315;
            YearRangeRadioWidth = 126;
            YearRangeRadioHeight = 18;
            // The range start numeric follows the radio at 15 + 126 = 141. It ends at 191, and the
            // "and" label starts at 190, with the end numeric at 217.
            YearRangeStartNumericX = 141;
            YearRangeStartNumericY = 313;
            YearRangeStartNumericWidth = 50;
            YearRangeStartNumericHeight = 18;
            YearRangeAndLabelX = 190;
            YearRangeAndLabelY = 315;
            YearRangeAndLabelWidth = 27;
            YearRangeAndLabelHeight = 18;
            YearRangeEndNumericX = 217;
            YearRangeEndNumericY = 313;
            YearRangeEndNumericWidth = 50;
            YearRangeEndNumericHeight = 18;

        }
        /// <summary>
        /// Sets up the various controls
        /// </summary>
        private void InitializeDays()
        {
            // Handlers are attached with +=, so a second call to InitializeDays would attach each
            // one again and every event would run its handler twice.
            dayEveryDayRadio.CheckedChanged += OnDayEveryDayChecked;
            dayIntervalDayOfWeekRadio.CheckedChanged += OnDayIntervalDayOfWeekChecked;
            dayIntervalDayOfWeekNumeric.ValueChanged += OnDayIntervalDayOfWeekStepChanged;
            dayIntervalDayOfWeekCombo.SelectedIndexChanged += OnDayIntervalDayOfWeekStartChanged;
            dayIntervalDayOfMonthRadio.CheckedChanged += OnDayIntervalDayOfMonthChecked;
            dayIntervalDayOfMonthNumeric.ValueChanged += OnDayIntervalDayOfMonthStepChanged;
            dayIntervalDayOfMonthCombo.SelectedIndexChanged += OnDayIntervalDayOfMonthStartChanged;
            daySpecificDayOfWeekRadio.CheckedChanged += OnDaySpecificDayOfWeekChecked;
            dayOfWeekList.ItemCheck += OnDayOfWeekItemCheck;
            daySpecificDayOfMonthRadio.CheckedChanged += OnDaySpecificDayOfMonthChecked;
            dayOfMonthList.ItemCheck += OnDayOfMonthItemCheck;
            dayLastDayRadio.CheckedChanged += OnDayLastDayChecked;
            dayLastWeekdayRadio.CheckedChanged += OnDayLastWeekdayChecked;
            dayLastDayOfWeekRadio.CheckedChanged += OnDayLastDayOfWeekChecked;
            dayLastDayOfWeekCombo.SelectedIndexChanged += OnDayLastDayOfWeekDayChanged;
            dayBeforeEndMonthRadio.CheckedChanged += OnDayBeforeEndMonthChecked;
            dayBeforeEndMonthNumeric.ValueChanged += OnDayBeforeEndMonthValueChanged;
            dayNearestWeekdayRadio.CheckedChanged += OnDayNearestWeekdayChecked;
            dayNearestWeekdayNumeric.ValueChanged += OnDayNearestWeekdayValueChanged;
            dayNthDayOfMonthRadio.CheckedChanged += OnDayNthDayOfMonthChecked;
            dayNthDayOfMonthOccurrenceCombo.SelectedIndexChanged += OnDayNthOccurrenceChanged;
            dayNthDayOfMonthDayCombo.SelectedIndexChanged += OnDayNthDayChanged;
            // These combos must already hold items, since selecting index 0 in an empty ComboBox
            // throws. The handlers are attached above, so these selections can already raise
            // SelectedIndexChanged and run them.
            dayIntervalDayOfWeekCombo.SelectedIndex = 0;
            dayLastDayOfWeekCombo.SelectedIndex = 0;
            dayNthDayOfMonthOccurrenceCombo.SelectedIndex = 0;

            dayNthDayOfMonthDayCombo.SelectedIndex = 0;
            // Cleared and refilled in code, so any items the combo held before are replaced by
            // exactly 31 ordinal entries.
            dayIntervalDayOfMonthCombo.Items.Clear();
            // The entry at index i - 1 is day i. BuildDayExpression adds 1 back to the selected
            // index.
            for (int i = 1; i <= 31; i++)
            {
                // "th" is the default, so 11, 12 and 13 keep it ("11th", "12th", "13th") because
                // only 1, 21, 31, 2, 22, 3 and 23 are listed in the switch. For example, 22 gives
                // "22nd" and 30 gives "30th".
                string suffix = "th";
                switch (i)
                {
                    case 1:
                    case 21:
                    case 31:
                        {
                            suffix = "st";
                            break;
                        }
                    case 2:
                    case 22:
                        {
                            suffix = "nd";
                            break;
                        }
                    case 3:
                    case 23:
                        {
                            suffix = "rd";
                            break;
                        }
                }
                dayIntervalDayOfMonthCombo.Items.Add($"{i}{suffix}");
            }
            // Selected only after the refill, because Clear leaves no item at index 0.
            dayIntervalDayOfMonthCombo.SelectedIndex = 0;
            dayOfMonthList.Items.Clear();
            for (int i = 1; i <= 31; i++)
            {
                // Items are two-digit text, "01" to "31". BuildDayExpression reads them back with
                // int.Parse, so "07" becomes 7. Any new format must still parse as an integer.
                dayOfMonthList.Items.Add(i.ToString("00"));
            }
            // Seeds the ordinal label beside the nearest-weekday numeric with the suffix for 1,
            // before any value change has run its handler.
            this.dayNearestWeekdayOrdinalLabel.Text = GetOrdinalSuffix(1);
        }

        //Prepare Cron Expression for the Days Tab
        private void BuildDayExpression()
        {
            if (dayEveryDayRadio.Checked)
            {
                //Every day
                cronExpression.DayOfMonth = "?";
                cronExpression.DayOfWeek = "*";
                return;
            }
            if (dayIntervalDayOfWeekRadio.Checked)
            {
                //Set day but cycle every X days
                cronExpression.DayOfMonth = "?";
                // The cast to int drops any fraction of the numeric's decimal Value. The combo
                // index is turned into the written day number by ToDisplayValue, not used
                // directly.
                int cycleDays = (int)dayIntervalDayOfWeekNumeric.Value;
                int dayOfWeekIndex = dayIntervalDayOfWeekCombo.SelectedIndex;
                int requiredDay = this.ToDisplayValue(dayOfWeekIndex);
                // Index 0 with a step of 1 is written as "*". Any other pair is written as
                // start/step: a step of 2 gives "{requiredDay}/2", with requiredDay as returned by
                // ToDisplayValue.
                bool everyDay = cycleDays == 1 && dayOfWeekIndex == 0;
                cronExpression.DayOfWeek = everyDay ? "*" : $"{requiredDay}/{cycleDays}";
                return;
            }
            if (dayIntervalDayOfMonthRadio.Checked)
            {
                //Set day, cycle every X days
                int cycleDays = (int)dayIntervalDayOfMonthNumeric.Value;
                int dayIndex = dayIntervalDayOfMonthCombo.SelectedIndex;

                //Starting on the 1st with a one day interval means every day
                cronExpression.DayOfMonth = cycleDays == 1 && dayIndex == 0 ? "*" : $"{dayIndex + 1}/{cycleDays}";
                cronExpression.DayOfWeek = "?";
                return;
            }
            if (daySpecificDayOfWeekRadio.Checked)
            {
                //Specific Days of Week
                List<int> requiredDays = new List<int>();
                // Runs over CheckedIndices, not the item text. Each position is mapped through
                // ToDisplayValue, so the written numbers depend on that mapping, not on the list
                // labels.
                for (int i = 0, loopTo = dayOfWeekList.CheckedItems.Count - 1; i <= loopTo; i++)
                {
                    int j = dayOfWeekList.CheckedIndices[i];
                    int k = this.ToDisplayValue(j);
                    requiredDays.Add(k);
                }
                cronExpression.DayOfMonth = "?";
                if (requiredDays.Any() == true)
                {
                    //Make sure days are in Ascending Order
                    List<int> sortedRequiredDays = requiredDays.OrderBy(x => x).ToList();

                    //Check if days are a continuous run
                    bool isRangeDays = true;
                    // The run check compares each sorted value with the one before it. For 1, 2, 3
                    // every step is +1, while for 1, 3, 4 it stops at the 3.
                    for (int i = 1; i < sortedRequiredDays.Count; i++)
                    {
                        if (sortedRequiredDays[i] != sortedRequiredDays[i - 1] + 1)
                        {
                            isRangeDays = false;
                            break;
                        }
                    }

                    // A range form is only used for three or more days: 1, 2, 3 gives "1-3", but
                    // 1, 2 stays "1,2" and 1, 3, 4 gives "1,3,4". A single day is written alone,
                    // such as "5".
                    if (isRangeDays == true && sortedRequiredDays.Count > 2)
                    {
                        cronExpression.DayOfWeek = $"{sortedRequiredDays.First()}-{sortedRequiredDays.Last()}";
                    }
                    else
                    {
                        cronExpression.DayOfWeek = string.Join(",", sortedRequiredDays);
                    }
                }
                else
                {
                    // No checked day is treated like every day, "*", rather than leaving the field
                    // empty.
                    cronExpression.DayOfWeek = "*";
                }
                return;
            }
            if (daySpecificDayOfMonthRadio.Checked)
            {
                //Specific days of Month
                List<int> requiredDays = new List<int>();
                foreach (object currDay in dayOfMonthList.CheckedItems)
                    requiredDays.Add(int.Parse(currDay.ToString()));
                requiredDays = requiredDays.OrderBy(x => x).ToList();
                cronExpression.DayOfMonth = requiredDays.Any() == true ? string.Join(",", requiredDays) : "?";
                cronExpression.DayOfWeek = "?";
                return;
            }
            if (dayLastDayRadio.Checked)
            {
                //Last day of month
                cronExpression.DayOfMonth = "L";
                cronExpression.DayOfWeek = "?";
                return;
            }
            if (dayLastWeekdayRadio.Checked)
            {
                //Last weekday of month
                cronExpression.DayOfMonth = "LW";
                cronExpression.DayOfWeek = "?";
                return;
            }
            if (dayLastDayOfWeekRadio.Checked)
            {
                int dayOfWeekIndex = dayLastDayOfWeekCombo.SelectedIndex;
                int requiredDay = this.ToDisplayValue(dayOfWeekIndex);
                cronExpression.DayOfMonth = "?";
                // The day number from ToDisplayValue gets an "L" suffix, such as "{requiredDay}L".
                cronExpression.DayOfWeek = $"{requiredDay}L";
                return;
            }
            if (dayBeforeEndMonthRadio.Checked)
            {
                int cycleDays = (int)dayBeforeEndMonthNumeric.Value;
                // The numeric value is put after "L-", so 3 gives "L-3". The fraction is dropped
                // by the int cast.
                cronExpression.DayOfMonth = $"L-{cycleDays}";
                cronExpression.DayOfWeek = "?";
                return;
            }
            if (dayNearestWeekdayRadio.Checked)
            {
                int requiredDay = (int)dayNearestWeekdayNumeric.Value;
                // The chosen day of the month gets a "W" suffix, so 15 gives "15W".
                cronExpression.DayOfMonth = $"{requiredDay}W";
                cronExpression.DayOfWeek = "?";
                return;
            }
            if (dayNthDayOfMonthRadio.Checked)
            {
                // Occurrence entries map index 0 to 1, so index 1 gives "#2", as in
                // "{requiredDay}#2".
                int occurrence = dayNthDayOfMonthOccurrenceCombo.SelectedIndex + 1;
                int dayOfWeekIndex = dayNthDayOfMonthDayCombo.SelectedIndex;
                int requiredDay = this.ToDisplayValue(dayOfWeekIndex);
                cronExpression.DayOfMonth = "?";
                cronExpression.DayOfWeek = $"{requiredDay}#{occurrence}";
                return;
            }
            // Reached only when none of the Days radios is checked. It writes the same pair as the
            // every-day branch.
            cronExpression.DayOfMonth = "?";
            cronExpression.DayOfWeek = "*";
        }
    }
}
