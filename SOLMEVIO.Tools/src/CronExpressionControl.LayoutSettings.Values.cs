/*
 * Holds fixed integer layout measurements (X, Y, width and height) for the controls of a cron
 * expression editor. There is one block each for seconds, minutes, hours, day, month and year,
 * then the format row, expression row, parse button, description box and tab control. The values
 * are only initialised here and none is computed from another, so the arithmetic links between
 * them exist only as matching numbers. The fields are private to the nested LayoutSettings class,
 * so only its own code, across its partial declarations, can reach them. They are static and not
 * readonly, so a reassignment changes the value seen by every CronExpressionControl instance.
 */
using System.Windows.Forms;

namespace SOLMEVIO.Tools
{
    public partial class CronExpressionControl : UserControl
    {
        public static partial class LayoutSettings
        {
            /// <summary>
            /// Radio heights of 18 fit the 22-step row spacing used by the Y fields further down.
            /// For seconds, the every-radio at Y 5 ends at 23, which leaves a 4 gap before the
            /// interval radio at Y 27.
            /// </summary>
            private static int secondsEveryRadioHeight = 18;
            private static int secondsIntervalRadioHeight = 18;
            private static int secondsSpecificRadioHeight = 18;
            private static int secondsRangeRadioHeight = 18;
            /// <summary>
            /// Numeric widths of 40 set where the following label starts. The seconds interval
            /// numeric at X 70 plus 40 ends at 110, which is exactly secondsIntervalLabelX.
            /// Changing this width without moving that label makes the two overlap or leaves a gap.
            /// </summary>
            private static int secondsIntervalNumericWidth = 40;
            private static int secondsIntervalStartNumericWidth = 40;
            private static int secondsRangeStartNumericWidth = 40;
            private static int secondsRangeEndNumericWidth = 40;
            /// <summary>
            /// No field is computed from another, so equal values are independent copies. Changing
            /// a measurement shared by several controls means editing every field that carries it.
            /// </summary>
            private static int secondsIntervalNumericHeight = 18;
            private static int secondsIntervalStartNumericHeight = 18;
            private static int secondsRangeStartNumericHeight = 18;
            private static int secondsRangeEndNumericHeight = 18;
            /// <summary>
            /// Labels, numerics and radios all share the height 18 here, so a row mixing them has
            /// one common bottom edge when their Y values agree.
            /// </summary>
            private static int secondsIntervalLabelHeight = 18;
            private static int secondsRangeLabelHeight = 18;
            private static int secondsRangeAndLabelHeight = 18;
            private static int minutesEveryRadioHeight = 18;
            private static int minutesIntervalRadioHeight = 18;
            private static int minutesIntervalNumericHeight = 18;
            private static int minutesIntervalLabelHeight = 18;
            private static int minutesIntervalStartNumericHeight = 18;
            private static int minutesSpecificRadioHeight = 18;
            private static int minutesRangeRadioHeight = 18;
            private static int minutesRangeStartNumericHeight = 18;
            private static int minutesRangeLabelHeight = 18;
            private static int minutesRangeAndLabelHeight = 18;
            private static int minutesRangeEndNumericHeight = 18;
            private static int hoursEveryRadioHeight = 18;
            private static int hoursIntervalRadioHeight = 18;
            private static int hoursIntervalNumericHeight = 18;
            private static int hoursIntervalLabelHeight = 18;
            private static int hoursIntervalStartNumericHeight = 18;
            /// <summary>
            /// The two hours 12-hour label fields in this block exist only for hours, and the hours
            /// Y block gives each of them a matching Y.
            /// </summary>
            private static int hoursIntervalStart12HourLabelHeight = 18;
            private static int hoursSpecificRadioHeight = 18;
            private static int hoursRangeRadioHeight = 18;
            private static int hoursRangeStartNumericHeight = 18;
            private static int hoursRangeLabelHeight = 18;
            private static int hoursRangeEndNumericHeight = 18;
            private static int hoursRangeAndLabelHeight = 18;
            private static int hoursRangeStart12HourLabelHeight = 18;
            private static int hoursRangeEnd12HourLabelHeight = 18;
            /// <summary>
            /// Day heights cover eleven radio rows and their numerics, labels and combos. They are
            /// all 18, including the combos, whereas formatComboHeight further down is 23.
            /// </summary>
            private static int dayEveryDayRadioHeight = 18;
            private static int dayIntervalDayOfWeekRadioHeight = 18;
            private static int dayIntervalDayOfWeekNumericHeight = 18;
            private static int dayIntervalDayOfWeekLabelHeight = 18;
            private static int dayIntervalDayOfWeekComboHeight = 18;
            private static int dayIntervalDayOfMonthRadioHeight = 18;
            private static int dayIntervalDayOfMonthNumericHeight = 18;
            private static int dayIntervalDayOfMonthLabelHeight = 18;
            private static int dayIntervalDayOfMonthComboHeight = 18;
            private static int dayIntervalDayOfMonthEndLabelHeight = 18;
            private static int daySpecificDayOfWeekRadioHeight = 18;
            private static int daySpecificDayOfMonthRadioHeight = 18;
            private static int dayLastDayRadioHeight = 18;
            private static int dayLastWeekdayRadioHeight = 18;
            private static int dayLastDayOfWeekRadioHeight = 18;
            private static int dayLastDayOfWeekComboHeight = 18;
            private static int dayLastDayOfWeekLabelHeight = 18;
            private static int dayBeforeEndMonthRadioHeight = 18;
            private static int dayBeforeEndMonthNumericHeight = 18;
            private static int dayBeforeEndMonthLabelHeight = 18;
            private static int dayNearestWeekdayRadioHeight = 18;
            private static int dayNearestWeekdayNumericHeight = 18;
            private static int dayNearestWeekdayOrdinalLabelHeight = 18;
            private static int dayNearestWeekdayLabelHeight = 18;
            private static int dayNthDayOfMonthRadioHeight = 18;
            private static int dayNthDayOfMonthOccurrenceComboHeight = 18;
            private static int dayNthDayOfMonthDayComboHeight = 18;
            private static int dayNthDayOfMonthLabelHeight = 18;
            private static int monthEveryRadioHeight = 18;
            private static int monthIntervalRadioHeight = 18;
            private static int monthIntervalNumericHeight = 18;
            private static int monthIntervalLabelHeight = 18;
            private static int monthIntervalComboHeight = 18;
            private static int monthSpecificRadioHeight = 18;
            private static int monthRangeRadioHeight = 18;
            private static int monthRangeStartComboHeight = 18;
            private static int monthRangeAndLabelHeight = 18;
            private static int monthRangeEndComboHeight = 18;
            /// <summary>
            /// Year heights mirror the seconds pattern: every-, interval-, specific- and
            /// range-radio with their numerics and the range "and" label.
            /// </summary>
            private static int yearAnyRadioHeight = 18;
            private static int yearIntervalRadioHeight = 18;
            private static int yearIntervalNumericHeight = 18;
            private static int yearIntervalLabelHeight = 18;
            private static int yearIntervalStartNumericHeight = 18;
            private static int yearSpecificRadioHeight = 18;
            private static int yearRangeRadioHeight = 18;
            private static int yearRangeStartNumericHeight = 18;
            private static int yearRangeAndLabelHeight = 18;
            private static int yearRangeEndNumericHeight = 18;
            /// <summary>
            /// Minutes, hours, day and month numeric widths repeat the 40 used for seconds. Each is
            /// its own field, so a width change has to be made in each one that should follow it.
            /// </summary>
            private static int minutesIntervalNumericWidth = 40;
            private static int minutesIntervalStartNumericWidth = 40;
            private static int minutesRangeStartNumericWidth = 40;
            private static int minutesRangeEndNumericWidth = 40;
            private static int hoursIntervalNumericWidth = 40;
            private static int hoursIntervalStartNumericWidth = 40;
            private static int hoursRangeStartNumericWidth = 40;
            private static int hoursRangeEndNumericWidth = 40;
            private static int dayIntervalDayOfWeekNumericWidth = 40;
            private static int dayIntervalDayOfMonthNumericWidth = 40;
            private static int dayBeforeEndMonthNumericWidth = 40;
            private static int dayNearestWeekdayNumericWidth = 40;
            private static int monthIntervalNumericWidth = 40;
            private static int yearIntervalNumericWidth = 40;
            /// <summary>
            /// Year numerics are 50 wide rather than 40. In the year interval row the start numeric
            /// at X 210 therefore ends at 260, and in the range row the start numeric at 141 ends
            /// at 191.
            /// </summary>
            private static int yearIntervalStartNumericWidth = 50;
            private static int yearRangeStartNumericWidth = 50;
            private static int yearRangeEndNumericWidth = 50;
            /// <summary>
            /// The seconds fields from here hold the same values as the minutes fields after them,
            /// value for value. They are still separate fields, so editing one block leaves the
            /// other unchanged. Keeping the two blocks equal has to be done by hand.
            /// </summary>
            private static int secondsEveryRadioWidth = 400;
            /// <summary>
            /// The interval radio width 55 starting at X 15 ends at 70, which is where
            /// secondsIntervalNumericX places the numeric on the same row.
            /// </summary>
            private static int secondsIntervalRadioWidth = 55;
            private static int secondsSpecificRadioWidth = 400;
            private static int secondsRangeRadioWidth = 183;
            /// <summary>
            /// All four seconds radios share X 15, so they form one left-aligned column.
            /// </summary>
            private static int secondsEveryRadioX = 15;
            private static int secondsIntervalRadioX = 15;
            private static int secondsSpecificRadioX = 15;
            private static int secondsRangeRadioX = 15;
            /// <summary>
            /// Radio rows step by 22: 5, 27, 49. The specific list then starts at 69, 20 below its
            /// radio.
            /// </summary>
            private static int secondsEveryRadioY = 5;
            private static int secondsIntervalRadioY = 27;
            /// <summary>
            /// Numerics sit 2 above the radio and label of their row (25 against 27). Moving a row
            /// means shifting every Y in it together to keep that offset.
            /// </summary>
            private static int secondsIntervalNumericY = 25;
            private static int secondsIntervalLabelY = 27;
            private static int secondsIntervalStartNumericY = 25;
            private static int secondsSpecificRadioY = 49;
            /// <summary>
            /// The specific list spans Y 69 to 69 + 135 = 204, so it must stay above the range row
            /// that starts at 209.
            /// </summary>
            private static int secondsSpecificListY = 69;
            /// <summary>
            /// Range row Y 209 is the list bottom 204 plus 5, with the numerics again 2 higher at
            /// 207. Growing secondsSpecificListHeight past 140 would run the list into this row
            /// unless these Y values move too.
            /// </summary>
            private static int secondsRangeRadioY = 209;
            private static int secondsRangeStartNumericY = 207;
            private static int secondsRangeAndLabelY = 209;
            private static int secondsRangeEndNumericY = 207;
            /// <summary>
            /// Interval row chain: numeric at 70 (+40 = 110), label at 110 (+155 = 265), start
            /// numeric at 265.
            /// </summary>
            private static int secondsIntervalNumericX = 70;
            private static int secondsIntervalLabelX = 110;
            private static int secondsIntervalLabelWidth = 155;
            private static int secondsIntervalStartNumericX = 265;
            private static int secondsSpecificListX = 30;
            private static int secondsSpecificListWidth = 595;
            private static int secondsSpecificListHeight = 135;
            /// <summary>
            /// Column width 65 within a 595-wide list. The column count that results depends on how
            /// the list is filled, which is not set here.
            /// </summary>
            private static int secondsColumnWidth = 65;
            /// <summary>
            /// Range row chain: radio 15 + 183 = 198 gives the start numeric X. The numeric ends at
            /// 238, the "and" label starts at 240 and with width 68 ends at 308, and the end
            /// numeric starts at 310.
            /// </summary>
            private static int secondsRangeStartNumericX = 198;
            private static int secondsRangeAndLabelX = 240;
            /// <summary>
            /// secondsRangeLabelWidth and secondsRangeAndLabelWidth are both 68, but they are
            /// separate fields.
            /// </summary>
            private static int secondsRangeLabelWidth = 68;
            private static int secondsRangeAndLabelWidth = 68;
            private static int secondsRangeEndNumericX = 310;
            /// <summary>
            /// These are the same values as the seconds fields above, and independent of them, as
            /// noted there.
            /// </summary>
            private static int minutesEveryRadioWidth = 400;
            private static int minutesIntervalRadioWidth = 55;
            private static int minutesSpecificRadioWidth = 400;
            /// <summary>
            /// The range-radio width field here ends in RadioButtonWidth, whereas its seconds
            /// counterpart ends in RadioWidth, so a search on one spelling will not find both.
            /// </summary>
            private static int minutesRangeRadioButtonWidth = 183;
            private static int minutesEveryRadioX = 15;
            private static int minutesIntervalRadioX = 15;
            private static int minutesSpecificRadioX = 15;
            private static int minutesRangeRadioX = 15;
            private static int minutesEveryRadioY = 5;
            private static int minutesIntervalRadioY = 27;
            private static int minutesIntervalNumericY = 25;
            private static int minutesIntervalLabelY = 27;
            private static int minutesIntervalStartNumericY = 25;
            private static int minutesSpecificRadioY = 49;
            private static int minutesSpecificListY = 69;
            private static int minutesRangeRadioY = 209;
            private static int minutesRangeStartNumericY = 207;
            private static int minutesRangeAndLabelY = 209;
            private static int minutesRangeEndNumericY = 207;
            private static int minutesIntervalNumericX = 70;
            private static int minutesIntervalLabelX = 110;
            private static int minutesIntervalLabelWidth = 155;
            private static int minutesIntervalStartNumericX = 265;
            private static int minutesSpecificListX = 30;
            private static int minutesSpecificListWidth = 595;
            private static int minutesSpecificListHeight = 135;
            /// <summary>
            /// With the same 595-wide list and 65 column width as seconds, the minutes specific
            /// list has an identical geometry.
            /// </summary>
            private static int minutesColumnWidth = 65;
            private static int minutesRangeStartNumericX = 198;
            private static int minutesRangeAndLabelX = 240;
            private static int minutesRangeLabelWidth = 68;
            private static int minutesRangeAndLabelWidth = 68;
            private static int minutesRangeEndNumericX = 310;
            /// <summary>
            /// This block opens with the same 400, 55, 400 as the seconds and minutes blocks. It
            /// differs at the fourth value (157 against 183) and carries an extra 27 before 49, 69.
            /// It is therefore one field longer and cannot be copied from them wholesale.
            /// </summary>
            private static int hoursEveryRadioWidth = 400;
            private static int hoursIntervalRadioWidth = 55;
            private static int hoursSpecificRadioWidth = 400;
            /// <summary>
            /// The hours range radio 15 + 157 ends at 172, one short of the hours range start
            /// numeric at X 173.
            /// </summary>
            private static int hoursRangeRadioButtonWidth = 157;
            private static int hoursEveryRadioX = 15;
            private static int hoursIntervalRadioX = 15;
            private static int hoursSpecificRadioX = 15;
            private static int hoursRangeRadioX = 15;
            private static int hoursEveryRadioY = 5;
            private static int hoursIntervalRadioY = 27;
            private static int hoursIntervalNumericY = 25;
            private static int hoursIntervalLabelY = 27;
            private static int hoursIntervalStartNumericY = 25;
            /// <summary>
            /// The 12-hour label beside the interval start numeric takes the label row Y of 27, 2
            /// below the numeric at 25.
            /// </summary>
            private static int hoursIntervalStart12HourLabelY = 27;
            private static int hoursSpecificRadioY = 49;
            private static int hoursSpecificListY = 69;
            /// <summary>
            /// The hours list is shorter (75), so 69 + 75 = 144 and the range row moves up to 147,
            /// with numerics at 145.
            /// </summary>
            private static int hoursRangeRadioY = 147;
            private static int hoursRangeStartNumericY = 145;
            private static int hoursRangeAndLabelY = 147;
            private static int hoursRangeEndNumericY = 145;
            private static int hoursRangeStart12HourLabelY = 147;
            private static int hoursRangeEnd12HourLabelY = 147;
            /// <summary>
            /// Interval chain: numeric 70 to 110, label 110 + 130 = 240, start numeric 240 to 280,
            /// then the 12-hour label at 285, 55 wide, ending at 340.
            /// </summary>
            private static int hoursIntervalNumericX = 70;
            private static int hoursIntervalLabelX = 110;
            private static int hoursIntervalLabelWidth = 130;
            private static int hoursIntervalStartNumericX = 240;
            private static int hoursIntervalStart12HourLabelX = 285;
            private static int hoursIntervalStart12HourLabelWidth = 55;
            private static int hoursRangeStart12HourLabelWidth = 55;
            private static int hoursRangeEnd12HourLabelWidth = 55;
            private static int hoursSpecificListX = 30;
            /// <summary>
            /// The hours list is 525 by 75, narrower and shorter than the 595 by 135 of seconds and
            /// minutes.
            /// </summary>
            private static int hoursSpecificListWidth = 525;
            private static int hoursSpecificListHeight = 75;
            private static int hoursColumnWidth = 65;
            /// <summary>
            /// hoursColumnHeight has no counterpart in the other blocks' column settings.
            /// </summary>
            private static int hoursColumnHeight = 15;
            /// <summary>
            /// Range row: start numeric 173 + 40 = 213, end numeric 305 + 40 = 345, and end 12-hour
            /// label at 350 + 55 = 405.
            /// </summary>
            private static int hoursRangeStartNumericX = 173;
            private static int hoursRangeAndLabelX = 247;
            private static int hoursRangeLabelWidth = 57;
            private static int hoursRangeAndLabelWidth = 57;
            private static int hoursRangeEndNumericX = 305;
            private static int hoursRangeStart12HourLabelX = 218;
            private static int hoursRangeEnd12HourLabelX = 350;
            /// <summary>
            /// Day radio widths are either 400 for radios with no control after them or a short
            /// width whose end gives the next control's X.
            /// </summary>
            private static int dayEveryDayRadioWidth = 400;
            private static int dayIntervalDayOfWeekRadioWidth = 55;
            private static int dayIntervalDayOfMonthRadioWidth = 55;
            private static int daySpecificDayOfWeekRadioWidth = 400;
            private static int daySpecificDayOfMonthRadioWidth = 400;
            private static int dayLastDayRadioWidth = 400;
            private static int dayLastWeekdayRadioWidth = 400;
            /// <summary>
            /// Short day radio widths all end where their row continues: 15 + 82 = 97, 15 + 85 =
            /// 100, 15 + 183 = 198 and 15 + 62 = 77 match the X of the combo or numeric that
            /// follows.
            /// </summary>
            private static int dayLastDayOfWeekRadioWidth = 82;
            private static int dayBeforeEndMonthRadioWidth = 85;
            private static int dayNearestWeekdayRadioButtonWidth = 183;
            private static int dayNthDayOfMonthRadioButtonWidth = 62;
            /// <summary>
            /// Every day radio starts at X 15, as in the other blocks.
            /// </summary>
            private static int dayEveryDayRadioX = 15;
            private static int dayIntervalDayOfWeekRadioX = 15;
            private static int dayIntervalDayOfMonthRadioX = 15;
            private static int daySpecificDayOfWeekRadioX = 15;
            private static int daySpecificDayOfMonthRadioX = 15;
            private static int dayLastDayRadioX = 15;
            private static int dayLastWeekdayRadioX = 15;
            private static int dayLastDayOfWeekRadioX = 15;
            private static int dayBeforeEndMonthRadioX = 15;
            private static int dayNearestWeekdayRadioX = 15;
            private static int dayNthDayOfMonthRadioX = 15;
            /// <summary>
            /// Day rows are tighter than elsewhere: they start at Y 2 and step roughly 20 to 25
            /// through 22, 45, 66 and 113, then 212 to 324 after the lists.
            /// </summary>
            private static int dayEveryDayRadioY = 2;
            private static int dayIntervalDayOfWeekRadioY = 22;
            private static int dayIntervalDayOfWeekNumericY = 20;
            private static int dayIntervalDayOfWeekLabelY = 22;
            private static int dayIntervalDayOfWeekComboY = 20;
            /// <summary>
            /// On the day-of-month interval row the numeric and combo sit 1 above the radio (44
            /// against 45) instead of the 2 used on the day-of-week row.
            /// </summary>
            private static int dayIntervalDayOfMonthRadioY = 45;
            private static int dayIntervalDayOfMonthNumericY = 44;
            private static int dayIntervalDayOfMonthLabelY = 45;
            private static int dayIntervalDayOfMonthComboY = 44;
            private static int dayIntervalDayOfMonthEndLabelY = 45;
            private static int daySpecificDayOfWeekRadioY = 66;
            /// <summary>
            /// The day-of-week list runs from 85 to 85 + 22 = 107, under the 113 of the next radio.
            /// </summary>
            private static int daySpecificDayOfWeekListY = 85;
            private static int daySpecificDayOfMonthRadioY = 113;
            private static int daySpecificDayOfMonthListY = 131;
            /// <summary>
            /// The day-of-month list runs from 131 to 131 + 76 = 207, so the last-day radio starts
            /// at 212.
            /// </summary>
            private static int dayLastDayRadioY = 212;
            private static int dayLastWeekdayRadioY = 231;
            private static int dayLastDayOfWeekRadioY = 252;
            private static int dayLastDayOfWeekComboY = 250;
            private static int dayLastDayOfWeekLabelY = 252;
            private static int dayBeforeEndMonthRadioY = 277;
            private static int dayBeforeEndMonthNumericY = 276;
            private static int dayBeforeEndMonthLabelY = 277;
            private static int dayNearestWeekdayRadioY = 299;
            private static int dayNearestWeekdayNumericY = 297;
            private static int dayNearestWeekdayOrdinalLabelY = 299;
            private static int dayNearestWeekdayLabelY = 299;
            private static int dayNthDayOfMonthRadioY = 324;
            private static int dayNthDayOfMonthOccurrenceComboY = 322;
            private static int dayNthDayOfMonthDayComboY = 322;
            private static int dayNthDayOfMonthLabelY = 324;
            /// <summary>
            /// Both interval rows chain numeric 70 + 40 = 110 to a 100-wide label that ends at 210,
            /// where their combos start.
            /// </summary>
            private static int dayIntervalDayOfWeekNumericX = 70;
            private static int dayIntervalDayOfMonthNumericX = 70;
            private static int dayIntervalDayOfWeekLabelWidth = 100;
            private static int dayIntervalDayOfMonthLabelWidth = 100;
            /// <summary>
            /// The day-of-week list X is 29 while every other specific list X in this file is 30.
            /// </summary>
            private static int daySpecificDayOfWeekListX = 29;
            private static int daySpecificDayOfMonthListX = 30;
            private static int dayIntervalDayOfWeekLabelX = 110;
            private static int dayIntervalDayOfWeekComboX = 210;
            private static int dayIntervalDayOfWeekComboWidth = 100;
            private static int dayIntervalDayOfMonthLabelX = 110;
            private static int dayIntervalDayOfMonthComboX = 210;
            /// <summary>
            /// The day-of-month combo runs from 210 to 270, and its end label begins 5 later at
            /// 275.
            /// </summary>
            private static int dayIntervalDayOfMonthComboWidth = 60;
            private static int dayIntervalDayOfMonthEndLabelX = 275;
            /// <summary>
            /// The day-of-week list is a single 22-high strip 717 wide, while the day-of-month list
            /// is a 340 by 76 block.
            /// </summary>
            private static int daySpecificDayOfWeekListWidth = 717;
            private static int daySpecificDayOfWeekListHeight = 22;
            private static int daySpecificDayOfMonthListWidth = 340;
            private static int daySpecificDayOfMonthListHeight = 76;
            /// <summary>
            /// Day has two column widths, 95 and 65. Which list uses which is not decided in these
            /// fields.
            /// </summary>
            private static int dayColumnWidth_Wide = 95;
            private static int dayColumnWidth_Narrow = 65;
            /// <summary>
            /// Last-day-of-week row: combo 97 + 100 = 197, and the label at 202 is 75 wide.
            /// </summary>
            private static int dayLastDayOfWeekComboX = 97;
            private static int dayLastDayOfWeekComboWidth = 100;
            private static int dayLastDayOfWeekLabelX = 202;
            private static int dayLastDayOfWeekLabelWidth = 75;
            /// <summary>
            /// Before-end-of-month row: numeric 100 + 40 = 140, and the label at 145 is 200 wide.
            /// </summary>
            private static int dayBeforeEndMonthNumericX = 100;
            private static int dayBeforeEndMonthLabelX = 145;
            private static int dayBeforeEndMonthLabelWidth = 200;
            /// <summary>
            /// Nearest-weekday row: numeric 198 + 40 = 238, the ordinal label 243 + 25 = 268, then
            /// the label at 268, 82 wide.
            /// </summary>
            private static int dayNearestWeekdayNumericX = 198;
            private static int dayNearestWeekdayOrdinalX = 243;
            private static int dayNearestWeekdayOrdinalWidth = 25;
            private static int dayNearestWeekdayLabelX = 268;
            private static int dayNearestWeekdayLabelWidth = 82;
            /// <summary>
            /// Nth-day row: occurrence combo 77 + 55 = 132, day combo 137 + 100 = 237, and the
            /// label at 242, 83 wide.
            /// </summary>
            private static int dayNthDayOfMonthOccurrenceComboX = 77;
            private static int dayNthDayOfMonthOccurrenceComboWidth = 55;
            private static int dayNthDayOfMonthDayComboX = 137;
            private static int dayNthDayOfMonthDayComboWidth = 100;
            private static int dayNthDayOfMonthLabelX = 242;
            private static int dayNthDayOfMonthLabelWidth = 83;
            /// <summary>
            /// The day-of-month end label placed at 275 ends at 359.
            /// </summary>
            private static int dayIntervalDayOfMonthEndLabelWidth = 84;
            /// <summary>
            /// This block opens 400, 55, 400 like the seconds and minutes blocks.
            /// After one value of its own (140 here), it repeats 15, 15, 15, 15, 5, 27, 25, 27, 25,
            /// 49, 69, and from there it diverges again. Each copy is independent, so a change
            /// meant for all of these blocks has to be made in every one of them.
            /// </summary>
            private static int monthEveryRadioWidth = 400;
            private static int monthIntervalRadioWidth = 55;
            private static int monthSpecificRadioWidth = 400;
            /// <summary>
            /// The month range radio 15 + 140 = 155, and the start combo begins one pixel later at
            /// 156.
            /// </summary>
            private static int monthRangeRadioButtonWidth = 140;
            private static int monthEveryRadioX = 15;
            private static int monthIntervalRadioX = 15;
            private static int monthSpecificRadioX = 15;
            private static int monthRangeRadioX = 15;
            private static int monthEveryRadioY = 5;
            private static int monthIntervalRadioY = 27;
            private static int monthIntervalNumericY = 25;
            private static int monthIntervalLabelY = 27;
            /// <summary>
            /// The month interval row uses a combo where other blocks use a start numeric, but
            /// keeps the same Y 25.
            /// </summary>
            private static int monthIntervalComboY = 25;
            private static int monthSpecificRadioY = 49;
            private static int monthSpecificListY = 69;
            /// <summary>
            /// The month list spans 69 to 69 + 58 = 127, and the range row sits at 141, with combos
            /// at 139.
            /// </summary>
            private static int monthRangeRadioY = 141;
            private static int monthRangeStartComboY = 139;
            private static int monthRangeAndLabelY = 141;
            private static int monthRangeEndComboY = 139;
            /// <summary>
            /// The three month combos are 85 wide each and independent.
            /// </summary>
            private static int monthIntervalComboWidth = 85;
            private static int monthRangeStartComboWidth = 85;
            private static int monthRangeEndComboWidth = 85;
            /// <summary>
            /// Interval chain: numeric 70 to 110, label 110 + 100 = 210, combo from 210 to 295.
            /// </summary>
            private static int monthIntervalNumericX = 70;
            private static int monthIntervalLabelX = 110;
            private static int monthIntervalLabelWidth = 100;
            private static int monthIntervalComboX = 210;
            private static int monthSpecificListX = 30;
            private static int monthSpecificListWidth = 395;
            private static int monthSpecificListHeight = 58;
            /// <summary>
            /// Only a wide column width is defined for month.
            /// </summary>
            private static int monthColumnWidth_Wide = 95;
            /// <summary>
            /// Range chain: start combo 156 + 85 = 241, "and" label 242 + 30 = 272, end combo at
            /// 272, ending at 357.
            /// </summary>
            private static int monthRangeStartComboX = 156;
            private static int monthRangeAndLabelX = 242;
            private static int monthRangeAndLabelWidth = 30;
            private static int monthRangeEndComboX = 272;
            /// <summary>
            /// The shared 400, 55, 400 opening and the run from 15 to 69 appear here once more,
            /// with 126 as this block's own fourth value. These fields are separate from the
            /// matching ones of the seconds, minutes and month blocks.
            /// </summary>
            private static int yearAnyRadioWidth = 400;
            private static int yearIntervalRadioWidth = 55;
            private static int yearSpecificRadioWidth = 400;
            /// <summary>
            /// The year range radio 15 + 126 ends at 141, which is yearRangeStartNumericX.
            /// </summary>
            private static int yearRangeRadioButtonWidth = 126;
            private static int yearAnyRadioX = 15;
            private static int yearIntervalRadioX = 15;
            private static int yearSpecificRadioX = 15;
            private static int yearRangeRadioX = 15;
            private static int yearAnyRadioY = 5;
            private static int yearIntervalRadioY = 27;
            private static int yearIntervalNumericY = 25;
            private static int yearIntervalLabelY = 27;
            private static int yearIntervalStartNumericY = 25;
            private static int yearSpecificRadioY = 49;
            private static int yearSpecificListY = 69;
            /// <summary>
            /// The year list spans 69 to 69 + 238 = 307, and the range row sits at 315 with
            /// numerics at 313.
            /// </summary>
            private static int yearRangeRadioY = 315;
            private static int yearRangeStartNumericY = 313;
            private static int yearRangeAndLabelY = 315;
            private static int yearRangeEndNumericY = 313;
            /// <summary>
            /// Interval chain: numeric 70 + 40 = 110 is the label X, and the label 110 + 100 = 210
            /// is where the 50-wide start numeric begins.
            /// </summary>
            private static int yearIntervalNumericX = 70;
            private static int yearIntervalLabelX = 110;
            private static int yearIntervalLabelWidth = 100;
            private static int yearIntervalStartNumericX = 210;
            private static int yearSpecificListX = 30;
            private static int yearSpecificListWidth = 595;
            private static int yearSpecificListHeight = 238;
            private static int yearColumnWidth = 65;
            /// <summary>
            /// Range chain: start numeric from 141, "and" label 190 + 27 = 217, end numeric from
            /// 217 to 267.
            /// </summary>
            private static int yearRangeStartNumericX = 141;
            private static int yearRangeAndLabelX = 190;
            private static int yearRangeAndLabelWidth = 27;
            private static int yearRangeEndNumericX = 217;
            /// <summary>
            /// Format row: the label spans 0 to 45 and the combo starts at 50. Their vertical
            /// centres match, 7 + 15 / 2 = 14.5 and 3 + 23 / 2 = 14.5, so a height change needs a Y
            /// change to keep them level.
            /// </summary>
            private static int formatLabelX = 0;
            private static int formatLabelY = 7;
            private static int formatLabelWidth = 45;
            private static int formatLabelHeight = 15;
            private static int formatComboX = 50;
            private static int formatComboY = 3;
            private static int formatComboWidth = 400;
            private static int formatComboHeight = 23;
            /// <summary>
            /// Expression row: label 7 + 94 = 101, text box from 106 to 660, button from 663.
            /// </summary>
            private static int expressionLabelX = 7;
            private static int expressionLabelY = 490;
            private static int expressionLabelWidth = 94;
            private static int expressionLabelHeight = 15;
            private static int expressionTextBoxX = 106;
            private static int expressionTextBoxY = 486;
            private static int expressionTextBoxWidth = 554;
            private static int expressionTextBoxHeight = 26;
            /// <summary>
            /// The parse button ends at 663 + 88 = 751, the same right edge as the description box,
            /// 106 + 645.
            /// </summary>
            private static int parseButtonX = 663;
            private static int parseButtonY = 483;
            private static int parseButtonWidth = 88;
            private static int parseButtonHeight = 29;
            /// <summary>
            /// The description label spans 30 to 100, so its right edge sits 6 left of both text
            /// boxes at X 106.
            /// </summary>
            private static int descriptionLabelX = 30;
            private static int descriptionLabelY = 519;
            private static int descriptionLabelWidth = 70;
            private static int descriptionLabelHeight = 15;
            private static int descriptionTextBoxX = 106;
            private static int descriptionTextBoxY = 519;
            private static int descriptionTextBoxWidth = 645;
            private static int descriptionTextBoxHeight = 57;
            /// <summary>
            /// Tab control size only. Its position is not among these fields.
            /// </summary>
            private static int tabControlWidth = 758;
            private static int tabControlHeight = 380;
        }
    }
}
