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
        /// Each property forwards to its own LayoutValue member and stores whatever it is given,
        /// with no range check, so a zero or negative size is kept as is.
        /// </summary>
        public static Int32 SecondsEveryRadioHeight { get => LayoutValue001; set => LayoutValue001 = value; }
        public static Int32 SecondsIntervalRadioHeight { get => LayoutValue002; set => LayoutValue002 = value; }
        public static Int32 SecondsSpecificRadioHeight { get => LayoutValue003; set => LayoutValue003 = value; }
        public static Int32 SecondsRangeRadioHeight { get => LayoutValue004; set => LayoutValue004 = value; }

        public static Int32 SecondsIntervalNumericWidth { get => LayoutValue005; set => LayoutValue005 = value; }
        public static Int32 SecondsIntervalStartNumericWidth { get => LayoutValue006; set => LayoutValue006 = value; }
        public static Int32 SecondsRangeStartNumericWidth { get => LayoutValue007; set => LayoutValue007 = value; }
        public static Int32 SecondsRangeEndNumericWidth { get => LayoutValue008; set => LayoutValue008 = value; }
        public static Int32 SecondsIntervalNumericHeight { get => LayoutValue009; set => LayoutValue009 = value; }
        public static Int32 SecondsIntervalStartNumericHeight { get => LayoutValue010; set => LayoutValue010 = value; }
        public static Int32 SecondsRangeStartNumericHeight { get => LayoutValue011; set => LayoutValue011 = value; }
        public static Int32 SecondsRangeEndNumericHeight { get => LayoutValue012; set => LayoutValue012 = value; }
        public static Int32 SecondsIntervalLabelHeight { get => LayoutValue013; set => LayoutValue013 = value; }
        public static Int32 SecondsRangeLabelHeight { get => LayoutValue014; set => LayoutValue014 = value; }
        public static Int32 SecondsRangeAndLabelHeight { get => LayoutValue015; set => LayoutValue015 = value; }

        public static Int32 MinutesEveryRadioHeight { get => LayoutValue016; set => LayoutValue016 = value; }
        public static Int32 MinutesIntervalRadioHeight { get => LayoutValue017; set => LayoutValue017 = value; }
        public static Int32 MinutesIntervalNumericHeight { get => LayoutValue018; set => LayoutValue018 = value; }
        public static Int32 MinutesIntervalLabelHeight { get => LayoutValue019; set => LayoutValue019 = value; }
        public static Int32 MinutesIntervalStartNumericHeight { get => LayoutValue020; set => LayoutValue020 = value; }
        /// <summary>
        /// The minute widths map to LayoutValue089 to 092 instead of following the minute heights,
        /// so the index numbering does not follow property order. Before adding a property, pick an
        /// index above the highest one in use (122). Reusing a number would tie two properties to
        /// one value, and setting either would change both.
        /// </summary>
        public static Int32 MinutesIntervalNumericWidth { get => LayoutValue089; set => LayoutValue089 = value; }
        public static Int32 MinutesIntervalStartNumericWidth { get => LayoutValue090; set => LayoutValue090 = value; }
        public static Int32 MinutesSpecificRadioHeight { get => LayoutValue021; set => LayoutValue021 = value; }
        public static Int32 MinutesRangeRadioHeight { get => LayoutValue022; set => LayoutValue022 = value; }
        public static Int32 MinutesRangeStartNumericHeight { get => LayoutValue023; set => LayoutValue023 = value; }
        public static Int32 MinutesRangeLabelHeight { get => LayoutValue024; set => LayoutValue024 = value; }
        public static Int32 MinutesRangeAndLabelHeight { get => LayoutValue025; set => LayoutValue025 = value; }
        public static Int32 MinutesRangeEndNumericHeight { get => LayoutValue026; set => LayoutValue026 = value; }
        public static Int32 MinutesRangeStartNumericWidth { get => LayoutValue091; set => LayoutValue091 = value; }
        public static Int32 MinutesRangeEndNumericWidth { get => LayoutValue092; set => LayoutValue092 = value; }

        public static Int32 HoursEveryRadioHeight { get => LayoutValue027; set => LayoutValue027 = value; }
        public static Int32 HoursIntervalRadioHeight { get => LayoutValue028; set => LayoutValue028 = value; }
        public static Int32 HoursIntervalNumericHeight { get => LayoutValue029; set => LayoutValue029 = value; }
        public static Int32 HoursIntervalLabelHeight { get => LayoutValue030; set => LayoutValue030 = value; }
        public static Int32 HoursIntervalStartNumericHeight { get => LayoutValue031; set => LayoutValue031 = value; }
        public static Int32 HoursIntervalStart12HourLabelHeight { get => LayoutValue032; set => LayoutValue032 = value; }
        public static Int32 HoursIntervalNumericWidth { get => LayoutValue093; set => LayoutValue093 = value; }
        public static Int32 HoursIntervalStartNumericWidth { get => LayoutValue094; set => LayoutValue094 = value; }
        public static Int32 HoursSpecificRadioHeight { get => LayoutValue033; set => LayoutValue033 = value; }
        public static Int32 HoursRangeRadioHeight { get => LayoutValue034; set => LayoutValue034 = value; }
        public static Int32 HoursRangeStartNumericHeight { get => LayoutValue035; set => LayoutValue035 = value; }
        public static Int32 HoursRangeLabelHeight { get => LayoutValue036; set => LayoutValue036 = value; }
        public static Int32 HoursRangeEndNumericHeight { get => LayoutValue037; set => LayoutValue037 = value; }
        public static Int32 HoursRangeAndLabelHeight { get => LayoutValue038; set => LayoutValue038 = value; }
        public static Int32 HoursRangeStart12HourLabelHeight { get => LayoutValue039; set => LayoutValue039 = value; }
        public static Int32 HoursRangeEnd12HourLabelHeight { get => LayoutValue040; set => LayoutValue040 = value; }
        public static Int32 HoursRangeStartNumericWidth { get => LayoutValue095; set => LayoutValue095 = value; }
        public static Int32 HoursRangeEndNumericWidth { get => LayoutValue096; set => LayoutValue096 = value; }

        public static Int32 DayEveryDayRadioHeight { get => LayoutValue041; set => LayoutValue041 = value; }

        public static Int32 DayIntervalDayOfWeekRadioHeight { get => LayoutValue042; set => LayoutValue042 = value; }
        public static Int32 DayIntervalDayOfWeekNumericHeight { get => LayoutValue043; set => LayoutValue043 = value; }
        public static Int32 DayIntervalDayOfWeekLabelHeight { get => LayoutValue044; set => LayoutValue044 = value; }
        public static Int32 DayIntervalDayOfWeekComboHeight { get => LayoutValue045; set => LayoutValue045 = value; }
        public static Int32 DayIntervalDayOfMonthRadioHeight { get => LayoutValue046; set => LayoutValue046 = value; }
        public static Int32 DayIntervalDayOfMonthNumericHeight { get => LayoutValue047; set => LayoutValue047 = value; }
        public static Int32 DayIntervalDayOfMonthLabelHeight { get => LayoutValue048; set => LayoutValue048 = value; }
        public static Int32 DayIntervalDayOfMonthComboHeight { get => LayoutValue049; set => LayoutValue049 = value; }
        public static Int32 DayIntervalDayOfMonthEndLabelHeight { get => LayoutValue050; set => LayoutValue050 = value; }
        public static Int32 DayIntervalDayOfWeekNumericWidth { get => LayoutValue097; set => LayoutValue097 = value; }
        public static Int32 DayIntervalDayOfMonthNumericWidth { get => LayoutValue098; set => LayoutValue098 = value; }

        public static Int32 DaySpecificDayOfWeekRadioHeight { get => LayoutValue051; set => LayoutValue051 = value; }
        public static Int32 DaySpecificDayOfMonthRadioHeight { get => LayoutValue052; set => LayoutValue052 = value; }
        public static Int32 DayLastDayRadioHeight { get => LayoutValue053; set => LayoutValue053 = value; }
        public static Int32 DayLastWeekdayRadioHeight { get => LayoutValue054; set => LayoutValue054 = value; }
        public static Int32 DayLastDayOfWeekRadioHeight { get => LayoutValue055; set => LayoutValue055 = value; }
        public static Int32 DayLastDayOfWeekComboHeight { get => LayoutValue056; set => LayoutValue056 = value; }
        public static Int32 DayLastDayOfWeekLabelHeight { get => LayoutValue057; set => LayoutValue057 = value; }
        public static Int32 DayBeforeEndMonthRadioHeight { get => LayoutValue058; set => LayoutValue058 = value; }
        public static Int32 DayBeforeEndMonthNumericHeight { get => LayoutValue059; set => LayoutValue059 = value; }
        public static Int32 DayBeforeEndMonthLabelHeight { get => LayoutValue060; set => LayoutValue060 = value; }
        public static Int32 DayBeforeEndMonthNumericWidth { get => LayoutValue099; set => LayoutValue099 = value; }
        public static Int32 DayNearestWeekdayRadioHeight { get => LayoutValue061; set => LayoutValue061 = value; }
        public static Int32 DayNearestWeekdayNumericHeight { get => LayoutValue062; set => LayoutValue062 = value; }
        public static Int32 DayNearestWeekdayOrdinalLabelHeight { get => LayoutValue063; set => LayoutValue063 = value; }
        public static Int32 DayNearestWeekdayLabelHeight { get => LayoutValue064; set => LayoutValue064 = value; }
        public static Int32 DayNearestWeekdayNumericWidth { get => LayoutValue100; set => LayoutValue100 = value; }
        public static Int32 DayNthDayOfMonthRadioHeight { get => LayoutValue065; set => LayoutValue065 = value; }
        public static Int32 DayNthDayOfMonthOccurrenceComboHeight { get => LayoutValue066; set => LayoutValue066 = value; }
        public static Int32 DayNthDayOfMonthDayComboHeight { get => LayoutValue067; set => LayoutValue067 = value; }
        public static Int32 DayNthDayOfMonthLabelHeight { get => LayoutValue068; set => LayoutValue068 = value; }

        public static Int32 MonthEveryRadioHeight { get => LayoutValue069; set => LayoutValue069 = value; }
        public static Int32 MonthIntervalRadioHeight { get => LayoutValue070; set => LayoutValue070 = value; }
        public static Int32 MonthIntervalNumericHeight { get => LayoutValue071; set => LayoutValue071 = value; }
        public static Int32 MonthIntervalLabelHeight { get => LayoutValue072; set => LayoutValue072 = value; }
        public static Int32 MonthIntervalComboHeight { get => LayoutValue073; set => LayoutValue073 = value; }
        public static Int32 MonthSpecificRadioHeight { get => LayoutValue074; set => LayoutValue074 = value; }
        public static Int32 MonthRangeRadioHeight { get => LayoutValue075; set => LayoutValue075 = value; }
        public static Int32 MonthRangeStartComboHeight { get => LayoutValue076; set => LayoutValue076 = value; }
        public static Int32 MonthRangeAndLabelHeight { get => LayoutValue077; set => LayoutValue077 = value; }
        public static Int32 MonthRangeEndComboHeight { get => LayoutValue078; set => LayoutValue078 = value; }
        public static Int32 MonthIntervalNumericWidth { get => LayoutValue101; set => LayoutValue101 = value; }

        public static Int32 YearAnyRadioHeight { get => LayoutValue079; set => LayoutValue079 = value; }
        public static Int32 YearIntervalRadioHeight { get => LayoutValue080; set => LayoutValue080 = value; }
        public static Int32 YearIntervalNumericHeight { get => LayoutValue081; set => LayoutValue081 = value; }
        public static Int32 YearIntervalLabelHeight { get => LayoutValue082; set => LayoutValue082 = value; }
        public static Int32 YearIntervalStartNumericHeight { get => LayoutValue083; set => LayoutValue083 = value; }
        public static Int32 YearSpecificRadioHeight { get => LayoutValue084; set => LayoutValue084 = value; }
        public static Int32 YearRangeRadioHeight { get => LayoutValue085; set => LayoutValue085 = value; }
        public static Int32 YearRangeStartNumericHeight { get => LayoutValue086; set => LayoutValue086 = value; }
        public static Int32 YearRangeAndLabelHeight { get => LayoutValue087; set => LayoutValue087 = value; }
        public static Int32 YearRangeEndNumericHeight { get => LayoutValue088; set => LayoutValue088 = value; }
        public static Int32 YearIntervalNumericWidth { get => LayoutValue102; set => LayoutValue102 = value; }
        public static Int32 YearIntervalStartNumericWidth { get => LayoutValue103; set => LayoutValue103 = value; }
        public static Int32 YearRangeStartNumericWidth { get => LayoutValue104; set => LayoutValue104 = value; }
        public static Int32 YearRangeEndNumericWidth { get => LayoutValue105; set => LayoutValue105 = value; }

        /// <summary>
        /// The indices from 106 to 122 hold radio widths and X and Y positions, after the per-field
        /// widths at 089 to 105. Only the seconds group has radio widths and positions here. The
        /// other groups expose only heights and widths.
        /// </summary>
        public static Int32 SecondsEveryRadioWidth { get => LayoutValue106; set => LayoutValue106 = value; }
        public static Int32 SecondsIntervalRadioWidth { get => LayoutValue107; set => LayoutValue107 = value; }
        public static Int32 SecondsSpecificRadioWidth { get => LayoutValue108; set => LayoutValue108 = value; }
        public static Int32 SecondsRangeRadioWidth { get => LayoutValue109; set => LayoutValue109 = value; }

        public static Int32 SecondsEveryRadioX { get => LayoutValue110; set => LayoutValue110 = value; }
        public static Int32 SecondsIntervalRadioX { get => LayoutValue111; set => LayoutValue111 = value; }
        public static Int32 SecondsSpecificRadioX { get => LayoutValue112; set => LayoutValue112 = value; }
        public static Int32 SecondsRangeRadioX { get => LayoutValue113; set => LayoutValue113 = value; }

        public static Int32 SecondsEveryRadioY { get => LayoutValue114; set => LayoutValue114 = value; }
        public static Int32 SecondsIntervalRadioY { get => LayoutValue115; set => LayoutValue115 = value; }
        public static Int32 SecondsIntervalNumericY { get => LayoutValue116; set => LayoutValue116 = value; }
        public static Int32 SecondsIntervalLabelY { get => LayoutValue117; set => LayoutValue117 = value; }
        public static Int32 SecondsIntervalStartNumericY { get => LayoutValue118; set => LayoutValue118 = value; }
        public static Int32 SecondsSpecificRadioY { get => LayoutValue119; set => LayoutValue119 = value; }
        public static Int32 SecondsSpecificListY { get => LayoutValue120; set => LayoutValue120 = value; }
        public static Int32 SecondsRangeRadioY { get => LayoutValue121; set => LayoutValue121 = value; }
        public static Int32 SecondsRangeStartNumericY { get => LayoutValue122; set => LayoutValue122 = value; }
    }

    /// <summary>
    /// ItemCheck is raised before the list applies the new check state. Rebuilding directly here
    /// would read the old selection, and the expression would lag one click behind. BeginInvoke
    /// posts the rebuild to the message queue and returns at once. It throws
    /// InvalidOperationException if the control's window handle has not been created yet. Sender
    /// and e are not used; only the timing matters.
    /// </summary>
    private void HandleItemCheck(Object? sender, ItemCheckEventArgs e)
    {
        // Defer until the check state has actually been applied to the list.
        BeginInvoke(new Action(ApplyPendingUpdate));
    }

    /// <summary>
    /// Runs on the UI thread when the message queue reaches the call posted by HandleItemCheck, by
    /// which point the check state is in place. Each click posts its own call, so several quick
    /// clicks cause one rebuild each rather than a single merged one.
    /// </summary>
    private void ApplyPendingUpdate()
    {
        SyncExpressionFromControls();
    }

    /// <summary>
    /// Rebuilds synchronously, inside the raising event, unlike HandleItemCheck, which defers.
    /// Sender and e are ignored, so the result does not depend on which control raised the event.
    /// </summary>
    private void HandleSettingsChanged(Object? sender, EventArgs e)
    {
        SyncExpressionFromControls();
    }

    /// <summary>
    /// The body is the same as the other change handlers, and the sender is not consulted. Wiring
    /// another control to this handler needs no change inside the method.
    /// </summary>
    private void HandleOptionChanged(Object? sender, EventArgs e)
    {
        SyncExpressionFromControls();
    }

    /// <summary>
    /// Any exception thrown during the rebuild propagates back out through the event of the control
    /// that raised it, since nothing here catches it.
    /// </summary>
    private void HandleInputChanged(Object? sender, EventArgs e)
    {
        SyncExpressionFromControls();
    }
}
