/*
 * Holds process-wide integer sizes and positions for the seconds, minutes, hours, day, month and
 * year parts of the control, along with the year handlers that rebuild the expression when the
 * user changes input. LayoutSettings is only a set of static properties over static fields, so any
 * code can read or replace a value at any time, and nothing here reacts to the change. Every year
 * handler ends in SyncExpressionFromControls, which takes no arguments, so it has to read its
 * inputs from the controls themselves. The item-check path posts the rebuild through BeginInvoke
 * to ApplyPendingUpdate, so it runs after the click has been applied. The range handlers instead
 * rebuild at once, inside the event that fired.
 */
using System;
using System.Windows.Forms;

namespace SOLMEVIO.Tools;

public partial class CronExpressionControl : UserControl
{
    public static partial class LayoutSettings
    {
        /// <summary>
        /// LayoutSettings is static, so every value here is shared by all instances of the control
        /// in the process. Setting one from code changes it for each of them, not only for one.
        /// Each property forwards to its own backing field and stores whatever it is given,
        /// with no range check, so a zero or negative size is kept as is.
        /// </summary>
        public static Int32 SecondsEveryRadioHeight { get => secondsEveryRadioHeight; set => secondsEveryRadioHeight = value; }
        /// <summary>
        /// Each setter only assigns its field and raises no event or layout call. A new value
        /// therefore takes effect only when some code next reads the property, not at the moment it
        /// is set.
        /// </summary>
        public static Int32 SecondsIntervalRadioHeight { get => secondsIntervalRadioHeight; set => secondsIntervalRadioHeight = value; }
        public static Int32 SecondsSpecificRadioHeight { get => secondsSpecificRadioHeight; set => secondsSpecificRadioHeight = value; }
        public static Int32 SecondsRangeRadioHeight { get => secondsRangeRadioHeight; set => secondsRangeRadioHeight = value; }

        /// <summary>
        /// A numeric box's width and height are separate properties. Resizing one box in both
        /// directions takes two assignments, and setting only the width leaves the height at its
        /// current value.
        /// </summary>
        public static Int32 SecondsIntervalNumericWidth { get => secondsIntervalNumericWidth; set => secondsIntervalNumericWidth = value; }
        public static Int32 SecondsIntervalStartNumericWidth { get => secondsIntervalStartNumericWidth; set => secondsIntervalStartNumericWidth = value; }
        public static Int32 SecondsRangeStartNumericWidth { get => secondsRangeStartNumericWidth; set => secondsRangeStartNumericWidth = value; }
        public static Int32 SecondsRangeEndNumericWidth { get => secondsRangeEndNumericWidth; set => secondsRangeEndNumericWidth = value; }
        /// <summary>
        /// These heights cover the same four seconds numeric boxes as the widths above, in the same
        /// order: interval, interval start, range start and range end. Keep the pairs matched by
        /// name when editing.
        /// </summary>
        public static Int32 SecondsIntervalNumericHeight { get => secondsIntervalNumericHeight; set => secondsIntervalNumericHeight = value; }
        public static Int32 SecondsIntervalStartNumericHeight { get => secondsIntervalStartNumericHeight; set => secondsIntervalStartNumericHeight = value; }
        public static Int32 SecondsRangeStartNumericHeight { get => secondsRangeStartNumericHeight; set => secondsRangeStartNumericHeight = value; }
        public static Int32 SecondsRangeEndNumericHeight { get => secondsRangeEndNumericHeight; set => secondsRangeEndNumericHeight = value; }
        public static Int32 SecondsIntervalLabelHeight { get => secondsIntervalLabelHeight; set => secondsIntervalLabelHeight = value; }
        public static Int32 SecondsRangeLabelHeight { get => secondsRangeLabelHeight; set => secondsRangeLabelHeight = value; }
        public static Int32 SecondsRangeAndLabelHeight { get => secondsRangeAndLabelHeight; set => secondsRangeAndLabelHeight = value; }

        /// <summary>
        /// The minutes properties use the same fifteen name suffixes as the seconds group, in a
        /// different order. Declaration order has no effect, because each property only reads or
        /// writes its own field.
        /// </summary>
        public static Int32 MinutesEveryRadioHeight { get => minutesEveryRadioHeight; set => minutesEveryRadioHeight = value; }
        public static Int32 MinutesIntervalRadioHeight { get => minutesIntervalRadioHeight; set => minutesIntervalRadioHeight = value; }
        public static Int32 MinutesIntervalNumericHeight { get => minutesIntervalNumericHeight; set => minutesIntervalNumericHeight = value; }
        public static Int32 MinutesIntervalLabelHeight { get => minutesIntervalLabelHeight; set => minutesIntervalLabelHeight = value; }
        public static Int32 MinutesIntervalStartNumericHeight { get => minutesIntervalStartNumericHeight; set => minutesIntervalStartNumericHeight = value; }
        public static Int32 MinutesIntervalNumericWidth { get => minutesIntervalNumericWidth; set => minutesIntervalNumericWidth = value; }
        public static Int32 MinutesIntervalStartNumericWidth { get => minutesIntervalStartNumericWidth; set => minutesIntervalStartNumericWidth = value; }
        public static Int32 MinutesSpecificRadioHeight { get => minutesSpecificRadioHeight; set => minutesSpecificRadioHeight = value; }
        public static Int32 MinutesRangeRadioHeight { get => minutesRangeRadioHeight; set => minutesRangeRadioHeight = value; }
        public static Int32 MinutesRangeStartNumericHeight { get => minutesRangeStartNumericHeight; set => minutesRangeStartNumericHeight = value; }
        public static Int32 MinutesRangeLabelHeight { get => minutesRangeLabelHeight; set => minutesRangeLabelHeight = value; }
        public static Int32 MinutesRangeAndLabelHeight { get => minutesRangeAndLabelHeight; set => minutesRangeAndLabelHeight = value; }
        public static Int32 MinutesRangeEndNumericHeight { get => minutesRangeEndNumericHeight; set => minutesRangeEndNumericHeight = value; }
        public static Int32 MinutesRangeStartNumericWidth { get => minutesRangeStartNumericWidth; set => minutesRangeStartNumericWidth = value; }
        public static Int32 MinutesRangeEndNumericWidth { get => minutesRangeEndNumericWidth; set => minutesRangeEndNumericWidth = value; }

        /// <summary>
        /// The hours group has those fifteen suffixes plus three 12Hour label heights, one each for
        /// interval start, range start and range end, for eighteen properties in all.
        /// </summary>
        public static Int32 HoursEveryRadioHeight { get => hoursEveryRadioHeight; set => hoursEveryRadioHeight = value; }
        public static Int32 HoursIntervalRadioHeight { get => hoursIntervalRadioHeight; set => hoursIntervalRadioHeight = value; }
        public static Int32 HoursIntervalNumericHeight { get => hoursIntervalNumericHeight; set => hoursIntervalNumericHeight = value; }
        public static Int32 HoursIntervalLabelHeight { get => hoursIntervalLabelHeight; set => hoursIntervalLabelHeight = value; }
        public static Int32 HoursIntervalStartNumericHeight { get => hoursIntervalStartNumericHeight; set => hoursIntervalStartNumericHeight = value; }
        public static Int32 HoursIntervalStart12HourLabelHeight { get => hoursIntervalStart12HourLabelHeight; set => hoursIntervalStart12HourLabelHeight = value; }
        public static Int32 HoursIntervalNumericWidth { get => hoursIntervalNumericWidth; set => hoursIntervalNumericWidth = value; }
        public static Int32 HoursIntervalStartNumericWidth { get => hoursIntervalStartNumericWidth; set => hoursIntervalStartNumericWidth = value; }
        public static Int32 HoursSpecificRadioHeight { get => hoursSpecificRadioHeight; set => hoursSpecificRadioHeight = value; }
        public static Int32 HoursRangeRadioHeight { get => hoursRangeRadioHeight; set => hoursRangeRadioHeight = value; }
        public static Int32 HoursRangeStartNumericHeight { get => hoursRangeStartNumericHeight; set => hoursRangeStartNumericHeight = value; }
        public static Int32 HoursRangeLabelHeight { get => hoursRangeLabelHeight; set => hoursRangeLabelHeight = value; }
        public static Int32 HoursRangeEndNumericHeight { get => hoursRangeEndNumericHeight; set => hoursRangeEndNumericHeight = value; }
        public static Int32 HoursRangeAndLabelHeight { get => hoursRangeAndLabelHeight; set => hoursRangeAndLabelHeight = value; }
        public static Int32 HoursRangeStart12HourLabelHeight { get => hoursRangeStart12HourLabelHeight; set => hoursRangeStart12HourLabelHeight = value; }
        public static Int32 HoursRangeEnd12HourLabelHeight { get => hoursRangeEnd12HourLabelHeight; set => hoursRangeEnd12HourLabelHeight = value; }
        public static Int32 HoursRangeStartNumericWidth { get => hoursRangeStartNumericWidth; set => hoursRangeStartNumericWidth = value; }
        public static Int32 HoursRangeEndNumericWidth { get => hoursRangeEndNumericWidth; set => hoursRangeEndNumericWidth = value; }

        /// <summary>
        /// The day properties do not follow the every, interval, specific and range shape of the
        /// time groups. Each name carries both the option it belongs to and the radio, numeric box,
        /// label or combo box it sizes.
        /// </summary>
        public static Int32 DayEveryDayRadioHeight { get => dayEveryDayRadioHeight; set => dayEveryDayRadioHeight = value; }

        /// <summary>
        /// The interval option has two parallel sets of properties, one by day of week and one by
        /// day of month. Each set has a radio, numeric box, label and combo height, so changing one
        /// set leaves the other untouched.
        /// </summary>
        public static Int32 DayIntervalDayOfWeekRadioHeight { get => dayIntervalDayOfWeekRadioHeight; set => dayIntervalDayOfWeekRadioHeight = value; }
        public static Int32 DayIntervalDayOfWeekNumericHeight { get => dayIntervalDayOfWeekNumericHeight; set => dayIntervalDayOfWeekNumericHeight = value; }
        public static Int32 DayIntervalDayOfWeekLabelHeight { get => dayIntervalDayOfWeekLabelHeight; set => dayIntervalDayOfWeekLabelHeight = value; }
        public static Int32 DayIntervalDayOfWeekComboHeight { get => dayIntervalDayOfWeekComboHeight; set => dayIntervalDayOfWeekComboHeight = value; }
        public static Int32 DayIntervalDayOfMonthRadioHeight { get => dayIntervalDayOfMonthRadioHeight; set => dayIntervalDayOfMonthRadioHeight = value; }
        public static Int32 DayIntervalDayOfMonthNumericHeight { get => dayIntervalDayOfMonthNumericHeight; set => dayIntervalDayOfMonthNumericHeight = value; }
        public static Int32 DayIntervalDayOfMonthLabelHeight { get => dayIntervalDayOfMonthLabelHeight; set => dayIntervalDayOfMonthLabelHeight = value; }
        public static Int32 DayIntervalDayOfMonthComboHeight { get => dayIntervalDayOfMonthComboHeight; set => dayIntervalDayOfMonthComboHeight = value; }
        public static Int32 DayIntervalDayOfMonthEndLabelHeight { get => dayIntervalDayOfMonthEndLabelHeight; set => dayIntervalDayOfMonthEndLabelHeight = value; }
        public static Int32 DayIntervalDayOfWeekNumericWidth { get => dayIntervalDayOfWeekNumericWidth; set => dayIntervalDayOfWeekNumericWidth = value; }
        public static Int32 DayIntervalDayOfMonthNumericWidth { get => dayIntervalDayOfMonthNumericWidth; set => dayIntervalDayOfMonthNumericWidth = value; }

        /// <summary>
        /// Day of week and day of month each get their own specific radio height here, so the two
        /// radios can be given different heights.
        /// </summary>
        public static Int32 DaySpecificDayOfWeekRadioHeight { get => daySpecificDayOfWeekRadioHeight; set => daySpecificDayOfWeekRadioHeight = value; }
        public static Int32 DaySpecificDayOfMonthRadioHeight { get => daySpecificDayOfMonthRadioHeight; set => daySpecificDayOfMonthRadioHeight = value; }
        public static Int32 DayLastDayRadioHeight { get => dayLastDayRadioHeight; set => dayLastDayRadioHeight = value; }
        public static Int32 DayLastWeekdayRadioHeight { get => dayLastWeekdayRadioHeight; set => dayLastWeekdayRadioHeight = value; }
        public static Int32 DayLastDayOfWeekRadioHeight { get => dayLastDayOfWeekRadioHeight; set => dayLastDayOfWeekRadioHeight = value; }
        public static Int32 DayLastDayOfWeekComboHeight { get => dayLastDayOfWeekComboHeight; set => dayLastDayOfWeekComboHeight = value; }
        public static Int32 DayLastDayOfWeekLabelHeight { get => dayLastDayOfWeekLabelHeight; set => dayLastDayOfWeekLabelHeight = value; }
        /// <summary>
        /// Each of these rows pairs a radio with a numeric box and label, and its only width is for
        /// the numeric box. A wider box needs DayBeforeEndMonthNumericWidth or
        /// DayNearestWeekdayNumericWidth set on its own.
        /// </summary>
        public static Int32 DayBeforeEndMonthRadioHeight { get => dayBeforeEndMonthRadioHeight; set => dayBeforeEndMonthRadioHeight = value; }
        public static Int32 DayBeforeEndMonthNumericHeight { get => dayBeforeEndMonthNumericHeight; set => dayBeforeEndMonthNumericHeight = value; }
        public static Int32 DayBeforeEndMonthLabelHeight { get => dayBeforeEndMonthLabelHeight; set => dayBeforeEndMonthLabelHeight = value; }
        public static Int32 DayBeforeEndMonthNumericWidth { get => dayBeforeEndMonthNumericWidth; set => dayBeforeEndMonthNumericWidth = value; }
        public static Int32 DayNearestWeekdayRadioHeight { get => dayNearestWeekdayRadioHeight; set => dayNearestWeekdayRadioHeight = value; }
        public static Int32 DayNearestWeekdayNumericHeight { get => dayNearestWeekdayNumericHeight; set => dayNearestWeekdayNumericHeight = value; }
        public static Int32 DayNearestWeekdayOrdinalLabelHeight { get => dayNearestWeekdayOrdinalLabelHeight; set => dayNearestWeekdayOrdinalLabelHeight = value; }
        public static Int32 DayNearestWeekdayLabelHeight { get => dayNearestWeekdayLabelHeight; set => dayNearestWeekdayLabelHeight = value; }
        public static Int32 DayNearestWeekdayNumericWidth { get => dayNearestWeekdayNumericWidth; set => dayNearestWeekdayNumericWidth = value; }
        /// <summary>
        /// The nth-day row has two combo heights, one for occurrence and one for day, so both combo
        /// boxes must be set if they are to match.
        /// </summary>
        public static Int32 DayNthDayOfMonthRadioHeight { get => dayNthDayOfMonthRadioHeight; set => dayNthDayOfMonthRadioHeight = value; }
        public static Int32 DayNthDayOfMonthOccurrenceComboHeight { get => dayNthDayOfMonthOccurrenceComboHeight; set => dayNthDayOfMonthOccurrenceComboHeight = value; }
        public static Int32 DayNthDayOfMonthDayComboHeight { get => dayNthDayOfMonthDayComboHeight; set => dayNthDayOfMonthDayComboHeight = value; }
        public static Int32 DayNthDayOfMonthLabelHeight { get => dayNthDayOfMonthLabelHeight; set => dayNthDayOfMonthLabelHeight = value; }

        /// <summary>
        /// Months use combo boxes for range start and range end rather than numeric boxes. The only
        /// month width here is MonthIntervalNumericWidth.
        /// </summary>
        public static Int32 MonthEveryRadioHeight { get => monthEveryRadioHeight; set => monthEveryRadioHeight = value; }
        public static Int32 MonthIntervalRadioHeight { get => monthIntervalRadioHeight; set => monthIntervalRadioHeight = value; }
        public static Int32 MonthIntervalNumericHeight { get => monthIntervalNumericHeight; set => monthIntervalNumericHeight = value; }
        public static Int32 MonthIntervalLabelHeight { get => monthIntervalLabelHeight; set => monthIntervalLabelHeight = value; }
        public static Int32 MonthIntervalComboHeight { get => monthIntervalComboHeight; set => monthIntervalComboHeight = value; }
        public static Int32 MonthSpecificRadioHeight { get => monthSpecificRadioHeight; set => monthSpecificRadioHeight = value; }
        public static Int32 MonthRangeRadioHeight { get => monthRangeRadioHeight; set => monthRangeRadioHeight = value; }
        public static Int32 MonthRangeStartComboHeight { get => monthRangeStartComboHeight; set => monthRangeStartComboHeight = value; }
        public static Int32 MonthRangeAndLabelHeight { get => monthRangeAndLabelHeight; set => monthRangeAndLabelHeight = value; }
        public static Int32 MonthRangeEndComboHeight { get => monthRangeEndComboHeight; set => monthRangeEndComboHeight = value; }
        public static Int32 MonthIntervalNumericWidth { get => monthIntervalNumericWidth; set => monthIntervalNumericWidth = value; }

        /// <summary>
        /// Year starts with an Any radio where the time groups start with Every. Its other thirteen
        /// properties mirror the seconds numeric shape, with a width and a height for each of the
        /// interval, interval start, range start and range end boxes.
        /// </summary>
        public static Int32 YearAnyRadioHeight { get => yearAnyRadioHeight; set => yearAnyRadioHeight = value; }
        public static Int32 YearIntervalRadioHeight { get => yearIntervalRadioHeight; set => yearIntervalRadioHeight = value; }
        public static Int32 YearIntervalNumericHeight { get => yearIntervalNumericHeight; set => yearIntervalNumericHeight = value; }
        public static Int32 YearIntervalLabelHeight { get => yearIntervalLabelHeight; set => yearIntervalLabelHeight = value; }
        public static Int32 YearIntervalStartNumericHeight { get => yearIntervalStartNumericHeight; set => yearIntervalStartNumericHeight = value; }
        public static Int32 YearSpecificRadioHeight { get => yearSpecificRadioHeight; set => yearSpecificRadioHeight = value; }
        public static Int32 YearRangeRadioHeight { get => yearRangeRadioHeight; set => yearRangeRadioHeight = value; }
        public static Int32 YearRangeStartNumericHeight { get => yearRangeStartNumericHeight; set => yearRangeStartNumericHeight = value; }
        public static Int32 YearRangeAndLabelHeight { get => yearRangeAndLabelHeight; set => yearRangeAndLabelHeight = value; }
        public static Int32 YearRangeEndNumericHeight { get => yearRangeEndNumericHeight; set => yearRangeEndNumericHeight = value; }
        public static Int32 YearIntervalNumericWidth { get => yearIntervalNumericWidth; set => yearIntervalNumericWidth = value; }
        public static Int32 YearIntervalStartNumericWidth { get => yearIntervalStartNumericWidth; set => yearIntervalStartNumericWidth = value; }
        public static Int32 YearRangeStartNumericWidth { get => yearRangeStartNumericWidth; set => yearRangeStartNumericWidth = value; }
        public static Int32 YearRangeEndNumericWidth { get => yearRangeEndNumericWidth; set => yearRangeEndNumericWidth = value; }

        /// <summary>
        /// Radio widths and X and Y positions appear only for seconds controls in this class. The
        /// other groups expose sizes alone.
        /// </summary>
        public static Int32 SecondsEveryRadioWidth { get => secondsEveryRadioWidth; set => secondsEveryRadioWidth = value; }
        public static Int32 SecondsIntervalRadioWidth { get => secondsIntervalRadioWidth; set => secondsIntervalRadioWidth = value; }
        public static Int32 SecondsSpecificRadioWidth { get => secondsSpecificRadioWidth; set => secondsSpecificRadioWidth = value; }
        public static Int32 SecondsRangeRadioWidth { get => secondsRangeRadioWidth; set => secondsRangeRadioWidth = value; }

        /// <summary>
        /// Each seconds radio has its own X value, so lining the four up in one column means
        /// assigning the same number to all of them, for example 10 to each.
        /// </summary>
        public static Int32 SecondsEveryRadioX { get => secondsEveryRadioX; set => secondsEveryRadioX = value; }
        public static Int32 SecondsIntervalRadioX { get => secondsIntervalRadioX; set => secondsIntervalRadioX = value; }
        public static Int32 SecondsSpecificRadioX { get => secondsSpecificRadioX; set => secondsSpecificRadioX = value; }
        public static Int32 SecondsRangeRadioX { get => secondsRangeRadioX; set => secondsRangeRadioX = value; }

        /// <summary>
        /// Y values are not derived from the heights above. Changing SecondsEveryRadioHeight from
        /// 20 to 30 leaves SecondsIntervalRadioY where it was, so stacked controls need their Y
        /// values adjusted by hand.
        /// </summary>
        public static Int32 SecondsEveryRadioY { get => secondsEveryRadioY; set => secondsEveryRadioY = value; }
        public static Int32 SecondsIntervalRadioY { get => secondsIntervalRadioY; set => secondsIntervalRadioY = value; }
        /// <summary>
        /// The interval row has separate Y values for its radio, numeric box, label and start
        /// numeric box. Moving the row down means shifting all four by the same amount, for example
        /// by 5 each.
        /// </summary>
        public static Int32 SecondsIntervalNumericY { get => secondsIntervalNumericY; set => secondsIntervalNumericY = value; }
        public static Int32 SecondsIntervalLabelY { get => secondsIntervalLabelY; set => secondsIntervalLabelY = value; }
        public static Int32 SecondsIntervalStartNumericY { get => secondsIntervalStartNumericY; set => secondsIntervalStartNumericY = value; }
        public static Int32 SecondsSpecificRadioY { get => secondsSpecificRadioY; set => secondsSpecificRadioY = value; }
        public static Int32 SecondsSpecificListY { get => secondsSpecificListY; set => secondsSpecificListY = value; }
        public static Int32 SecondsRangeRadioY { get => secondsRangeRadioY; set => secondsRangeRadioY = value; }
        public static Int32 SecondsRangeStartNumericY { get => secondsRangeStartNumericY; set => secondsRangeStartNumericY = value; }
    }

    /// <summary>
    /// Windows Forms raises ItemCheck before the item's check state changes, so a rebuild run here
    /// would read the old checks. BeginInvoke posts ApplyPendingUpdate to the message queue
    /// instead, and it runs after this handler returns and the new state is applied. BeginInvoke
    /// needs the control's window handle and throws InvalidOperationException if the handle has not
    /// been created. Sender and e are not used, because the rebuild reads the list directly.
    /// </summary>
    private void OnYearItemCheck(Object? sender, ItemCheckEventArgs e)
    {
        // Defer until the check state has actually been applied to the list.
        BeginInvoke(new Action(ApplyPendingUpdate));
    }

    /// <summary>
    /// Runs on the UI thread when the message queue reaches the call posted by OnYearItemCheck, by
    /// which point the check state is in place. Each click posts its own call, so several quick
    /// clicks cause one rebuild each rather than a single merged one.
    /// </summary>
    private void ApplyPendingUpdate()
    {
        // SyncExpressionFromControls takes no arguments, so it builds from whatever the controls
        // hold when it runs. The deferral is what makes that include the click just made. A direct
        // call from OnYearItemCheck would leave the clicked item out.
        SyncExpressionFromControls();
    }

    /// <summary>
    /// Rebuilds synchronously, inside the raising event, unlike OnYearItemCheck, which defers.
    /// Sender and e are ignored, so the result does not depend on which control raised the event.
    /// </summary>
    private void OnYearRangeChecked(Object? sender, EventArgs e)
    {
        // Because the rebuild runs inside the event, an exception from SyncExpressionFromControls
        // goes back to the code that raised the event rather than to the message loop later.
        SyncExpressionFromControls();
    }

    /// <summary>
    /// This handler does not compare start against end. A start of 2030 with an end of 2025 is
    /// passed to the rebuild like any other pair.
    /// </summary>
    private void OnYearRangeStartChanged(Object? sender, EventArgs e)
    {
        // The new start value reaches the rebuild only through the controls, since nothing from
        // sender or e is passed along.
        SyncExpressionFromControls();
    }

    /// <summary>
    /// Start and end have separate handlers with the same body, so one change triggers one rebuild.
    /// If code sets both values and each assignment raises its event, there are two rebuilds, and
    /// the first sees the new start with the old end.
    /// </summary>
    private void OnYearRangeEndChanged(Object? sender, EventArgs e)
    {
        // The rebuild runs synchronously here as well, so the expression matches the new end value
        // as soon as this handler returns.
        SyncExpressionFromControls();
    }
}
