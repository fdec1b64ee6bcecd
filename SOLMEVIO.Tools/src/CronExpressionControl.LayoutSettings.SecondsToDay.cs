/*
 * Holds the pixel positions and sizes for the seconds, minutes, hours and day-of-month tabs as
 * static integer properties, each of which reads and writes one static backing field. Because
 * everything is static, there is one value per process rather than one per control instance, and a
 * change is seen by any code that reads the property afterwards. The setters do no checking, so
 * negative or oversized values are stored as given. Several label properties are aliases that
 * forward to a combined range-and-label property. Assigning through either name therefore moves
 * both, which matters when the label and the range controls must stay aligned.
 */
using System.Windows.Forms;

namespace SOLMEVIO.Tools;

public partial class CronExpressionControl : UserControl
{
	#region Layout Settings
	public static partial class LayoutSettings
	{
		// Seconds tab layout
		public static int SecondsRangeAndLabelY { get => secondsRangeAndLabelY; set => secondsRangeAndLabelY = value; }
		/// <summary>
		/// Alias with no field of its own. Get and set go through SecondsRangeAndLabelY, so setting
		/// SecondsRangeLabelY to 40 makes SecondsRangeAndLabelY read 40 as well.
		/// </summary>
		public static int SecondsRangeLabelY { get => SecondsRangeAndLabelY; set => SecondsRangeAndLabelY = value; }
		/// <summary>
		/// Uses its own field rather than the shared range-and-label Y. The end numeric can
		/// therefore sit on a different row from the range label, and changing the label's Y leaves
		/// it where it was.
		/// </summary>
		public static int SecondsRangeEndNumericY { get => secondsRangeEndNumericY; set => secondsRangeEndNumericY = value; }
		public static int SecondsIntervalNumericX { get => secondsIntervalNumericX; set => secondsIntervalNumericX = value; }
		public static int SecondsIntervalLabelX { get => secondsIntervalLabelX; set => secondsIntervalLabelX = value; }
		/// <summary>
		/// Width setters accept any int, including zero or negative values, because nothing here
		/// checks or clamps them.
		/// </summary>
		public static int SecondsIntervalLabelWidth { get => secondsIntervalLabelWidth; set => secondsIntervalLabelWidth = value; }
		public static int SecondsIntervalStartNumericX { get => secondsIntervalStartNumericX; set => secondsIntervalStartNumericX = value; }
		public static int SecondsSpecificListX { get => secondsSpecificListX; set => secondsSpecificListX = value; }
		public static int SecondsSpecificListWidth { get => secondsSpecificListWidth; set => secondsSpecificListWidth = value; }
		public static int SecondsSpecificListHeight { get => secondsSpecificListHeight; set => secondsSpecificListHeight = value; }
		/// <summary>
		/// The seconds group has a column width but no column height property; only the hours group
		/// below defines a height.
		/// </summary>
		public static int SecondsColumnWidth { get => secondsColumnWidth; set => secondsColumnWidth = value; }
		public static int SecondsRangeStartNumericX { get => secondsRangeStartNumericX; set => secondsRangeStartNumericX = value; }
		public static int SecondsRangeAndLabelX { get => secondsRangeAndLabelX; set => secondsRangeAndLabelX = value; }
		/// <summary>
		/// Alias in the same way as the Y alias above. Reading or writing SecondsRangeLabelX uses
		/// SecondsRangeAndLabelX, so the two can never differ.
		/// </summary>
		public static int SecondsRangeLabelX { get => SecondsRangeAndLabelX; set => SecondsRangeAndLabelX = value; }
		/// <summary>
		/// Unlike the X and Y aliases, this width has its own field. Setting SecondsRangeLabelWidth
		/// does not change SecondsRangeAndLabelWidth, and setting the combined width does not
		/// change it either.
		/// </summary>
		public static int SecondsRangeLabelWidth { get => secondsRangeLabelWidth; set => secondsRangeLabelWidth = value; }
		/// <summary>
		/// Separate field from the label width above, so the two widths must be kept in step by
		/// whoever assigns them.
		/// </summary>
		public static int SecondsRangeAndLabelWidth { get => secondsRangeAndLabelWidth; set => secondsRangeAndLabelWidth = value; }
		public static int SecondsRangeEndNumericX { get => secondsRangeEndNumericX; set => secondsRangeEndNumericX = value; }

		// Minutes tab layout
		public static int MinutesEveryRadioWidth { get => minutesEveryRadioWidth; set => minutesEveryRadioWidth = value; }
		/// <summary>
		/// Radio button widths for the minutes tab, each with its own field. The seconds group here
		/// has no radio width, radio X or radio Y properties.
		/// </summary>
		public static int MinutesIntervalRadioWidth { get => minutesIntervalRadioWidth; set => minutesIntervalRadioWidth = value; }
		public static int MinutesSpecificRadioWidth { get => minutesSpecificRadioWidth; set => minutesSpecificRadioWidth = value; }
		public static int MinutesRangeRadioButtonWidth { get => minutesRangeRadioButtonWidth; set => minutesRangeRadioButtonWidth = value; }
		public static int MinutesEveryRadioX { get => minutesEveryRadioX; set => minutesEveryRadioX = value; }
		public static int MinutesIntervalRadioX { get => minutesIntervalRadioX; set => minutesIntervalRadioX = value; }
		public static int MinutesSpecificRadioX { get => minutesSpecificRadioX; set => minutesSpecificRadioX = value; }
		public static int MinutesRangeRadioX { get => minutesRangeRadioX; set => minutesRangeRadioX = value; }
		public static int MinutesEveryRadioY { get => minutesEveryRadioY; set => minutesEveryRadioY = value; }
		public static int MinutesIntervalRadioY { get => minutesIntervalRadioY; set => minutesIntervalRadioY = value; }
		public static int MinutesIntervalNumericY { get => minutesIntervalNumericY; set => minutesIntervalNumericY = value; }
		public static int MinutesIntervalLabelY { get => minutesIntervalLabelY; set => minutesIntervalLabelY = value; }
		public static int MinutesIntervalStartNumericY { get => minutesIntervalStartNumericY; set => minutesIntervalStartNumericY = value; }
		public static int MinutesSpecificRadioY { get => minutesSpecificRadioY; set => minutesSpecificRadioY = value; }
		public static int MinutesSpecificListY { get => minutesSpecificListY; set => minutesSpecificListY = value; }
		public static int MinutesRangeRadioY { get => minutesRangeRadioY; set => minutesRangeRadioY = value; }
		public static int MinutesRangeStartNumericY { get => minutesRangeStartNumericY; set => minutesRangeStartNumericY = value; }
		public static int MinutesRangeAndLabelY { get => minutesRangeAndLabelY; set => minutesRangeAndLabelY = value; }
		/// <summary>
		/// Alias that forwards to MinutesRangeAndLabelY. Writing 25 here also makes
		/// MinutesRangeAndLabelY return 25.
		/// </summary>
		public static int MinutesRangeLabelY { get => MinutesRangeAndLabelY; set => MinutesRangeAndLabelY = value; }
		/// <summary>
		/// Own field, so the range end numeric's row is set independently of the shared
		/// range-and-label row.
		/// </summary>
		public static int MinutesRangeEndNumericY { get => minutesRangeEndNumericY; set => minutesRangeEndNumericY = value; }
		public static int MinutesIntervalNumericX { get => minutesIntervalNumericX; set => minutesIntervalNumericX = value; }
		public static int MinutesIntervalLabelX { get => minutesIntervalLabelX; set => minutesIntervalLabelX = value; }
		public static int MinutesIntervalLabelWidth { get => minutesIntervalLabelWidth; set => minutesIntervalLabelWidth = value; }
		public static int MinutesIntervalStartNumericX { get => minutesIntervalStartNumericX; set => minutesIntervalStartNumericX = value; }
		public static int MinutesSpecificListX { get => minutesSpecificListX; set => minutesSpecificListX = value; }
		public static int MinutesSpecificListWidth { get => minutesSpecificListWidth; set => minutesSpecificListWidth = value; }
		public static int MinutesSpecificListHeight { get => minutesSpecificListHeight; set => minutesSpecificListHeight = value; }
		public static int MinutesColumnWidth { get => minutesColumnWidth; set => minutesColumnWidth = value; }
		public static int MinutesRangeStartNumericX { get => minutesRangeStartNumericX; set => minutesRangeStartNumericX = value; }
		public static int MinutesRangeAndLabelX { get => minutesRangeAndLabelX; set => minutesRangeAndLabelX = value; }
		/// <summary>
		/// Alias that forwards to MinutesRangeAndLabelX, in the same pattern as the seconds tab.
		/// </summary>
		public static int MinutesRangeLabelX { get => MinutesRangeAndLabelX; set => MinutesRangeAndLabelX = value; }
		/// <summary>
		/// Stored separately from MinutesRangeAndLabelWidth. There is no width alias here, matching
		/// the seconds tab.
		/// </summary>
		public static int MinutesRangeLabelWidth { get => minutesRangeLabelWidth; set => minutesRangeLabelWidth = value; }
		public static int MinutesRangeAndLabelWidth { get => minutesRangeAndLabelWidth; set => minutesRangeAndLabelWidth = value; }
		public static int MinutesRangeEndNumericX { get => minutesRangeEndNumericX; set => minutesRangeEndNumericX = value; }

		// Hours tab layout
		public static int HoursEveryRadioWidth { get => hoursEveryRadioWidth; set => hoursEveryRadioWidth = value; }
		/// <summary>
		/// The hours tab repeats the minutes layout set and adds Y, X and width values for the
		/// labels named 12Hour next to the interval start and range numerics.
		/// </summary>
		public static int HoursIntervalRadioWidth { get => hoursIntervalRadioWidth; set => hoursIntervalRadioWidth = value; }
		public static int HoursSpecificRadioWidth { get => hoursSpecificRadioWidth; set => hoursSpecificRadioWidth = value; }
		public static int HoursRangeRadioButtonWidth { get => hoursRangeRadioButtonWidth; set => hoursRangeRadioButtonWidth = value; }
		public static int HoursEveryRadioX { get => hoursEveryRadioX; set => hoursEveryRadioX = value; }
		public static int HoursIntervalRadioX { get => hoursIntervalRadioX; set => hoursIntervalRadioX = value; }
		public static int HoursSpecificRadioX { get => hoursSpecificRadioX; set => hoursSpecificRadioX = value; }
		public static int HoursRangeRadioX { get => hoursRangeRadioX; set => hoursRangeRadioX = value; }
		public static int HoursEveryRadioY { get => hoursEveryRadioY; set => hoursEveryRadioY = value; }
		public static int HoursIntervalRadioY { get => hoursIntervalRadioY; set => hoursIntervalRadioY = value; }
		public static int HoursIntervalNumericY { get => hoursIntervalNumericY; set => hoursIntervalNumericY = value; }
		public static int HoursIntervalLabelY { get => hoursIntervalLabelY; set => hoursIntervalLabelY = value; }
		public static int HoursIntervalStartNumericY { get => hoursIntervalStartNumericY; set => hoursIntervalStartNumericY = value; }
		/// <summary>
		/// Independent of HoursIntervalStartNumericY, so the label beside the interval start
		/// numeric can be offset vertically from it.
		/// </summary>
		public static int HoursIntervalStart12HourLabelY { get => hoursIntervalStart12HourLabelY; set => hoursIntervalStart12HourLabelY = value; }
		public static int HoursSpecificRadioY { get => hoursSpecificRadioY; set => hoursSpecificRadioY = value; }
		public static int HoursSpecificListY { get => hoursSpecificListY; set => hoursSpecificListY = value; }
		public static int HoursRangeRadioY { get => hoursRangeRadioY; set => hoursRangeRadioY = value; }
		public static int HoursRangeStartNumericY { get => hoursRangeStartNumericY; set => hoursRangeStartNumericY = value; }
		public static int HoursRangeAndLabelY { get => hoursRangeAndLabelY; set => hoursRangeAndLabelY = value; }
		/// <summary>
		/// Alias that forwards to HoursRangeAndLabelY, so both names always return the same value.
		/// </summary>
		public static int HoursRangeLabelY { get => HoursRangeAndLabelY; set => HoursRangeAndLabelY = value; }
		public static int HoursRangeEndNumericY { get => hoursRangeEndNumericY; set => hoursRangeEndNumericY = value; }
		/// <summary>
		/// The range start and end 12Hour label rows each have their own field and do not follow
		/// the shared range-and-label Y.
		/// </summary>
		public static int HoursRangeStart12HourLabelY { get => hoursRangeStart12HourLabelY; set => hoursRangeStart12HourLabelY = value; }
		public static int HoursRangeEnd12HourLabelY { get => hoursRangeEnd12HourLabelY; set => hoursRangeEnd12HourLabelY = value; }
		public static int HoursIntervalNumericX { get => hoursIntervalNumericX; set => hoursIntervalNumericX = value; }
		public static int HoursIntervalLabelX { get => hoursIntervalLabelX; set => hoursIntervalLabelX = value; }
		public static int HoursIntervalLabelWidth { get => hoursIntervalLabelWidth; set => hoursIntervalLabelWidth = value; }
		public static int HoursIntervalStartNumericX { get => hoursIntervalStartNumericX; set => hoursIntervalStartNumericX = value; }
		public static int HoursIntervalStart12HourLabelX { get => hoursIntervalStart12HourLabelX; set => hoursIntervalStart12HourLabelX = value; }
		public static int HoursIntervalStart12HourLabelWidth { get => hoursIntervalStart12HourLabelWidth; set => hoursIntervalStart12HourLabelWidth = value; }
		/// <summary>
		/// The start and end 12Hour label widths are separate fields. Widening one does not widen
		/// the other.
		/// </summary>
		public static int HoursRangeStart12HourLabelWidth { get => hoursRangeStart12HourLabelWidth; set => hoursRangeStart12HourLabelWidth = value; }
		public static int HoursRangeEnd12HourLabelWidth { get => hoursRangeEnd12HourLabelWidth; set => hoursRangeEnd12HourLabelWidth = value; }
		public static int HoursSpecificListX { get => hoursSpecificListX; set => hoursSpecificListX = value; }
		public static int HoursSpecificListWidth { get => hoursSpecificListWidth; set => hoursSpecificListWidth = value; }
		public static int HoursSpecificListHeight { get => hoursSpecificListHeight; set => hoursSpecificListHeight = value; }
		public static int HoursColumnWidth { get => hoursColumnWidth; set => hoursColumnWidth = value; }
		/// <summary>
		/// HoursColumnHeight is the only column height in this set; the seconds and minutes groups
		/// expose widths alone.
		/// </summary>
		public static int HoursColumnHeight { get => hoursColumnHeight; set => hoursColumnHeight = value; }
		public static int HoursRangeStartNumericX { get => hoursRangeStartNumericX; set => hoursRangeStartNumericX = value; }
		public static int HoursRangeAndLabelX { get => hoursRangeAndLabelX; set => hoursRangeAndLabelX = value; }
		/// <summary>
		/// Alias that forwards to HoursRangeAndLabelX, like the seconds and minutes label X
		/// aliases.
		/// </summary>
		public static int HoursRangeLabelX { get => HoursRangeAndLabelX; set => HoursRangeAndLabelX = value; }
		public static int HoursRangeLabelWidth { get => hoursRangeLabelWidth; set => hoursRangeLabelWidth = value; }
		public static int HoursRangeAndLabelWidth { get => hoursRangeAndLabelWidth; set => hoursRangeAndLabelWidth = value; }
		public static int HoursRangeEndNumericX { get => hoursRangeEndNumericX; set => hoursRangeEndNumericX = value; }
		/// <summary>
		/// The 12Hour label X values are plain fields, not tied to the range numerics' X. Moving
		/// HoursRangeStartNumericX does not move the label next to it.
		/// </summary>
		public static int HoursRangeStart12HourLabelX { get => hoursRangeStart12HourLabelX; set => hoursRangeStart12HourLabelX = value; }
		public static int HoursRangeEnd12HourLabelX { get => hoursRangeEnd12HourLabelX; set => hoursRangeEnd12HourLabelX = value; }

		// Day of Month tab layout
		// Day Tab RadioWidth
		public static int DayEveryDayRadioWidth { get => dayEveryDayRadioWidth; set => dayEveryDayRadioWidth = value; }
		/// <summary>
		/// The day-of-month tab has no range-and-label aliases. Every width, X and Y property in
		/// this group maps to its own field.
		/// </summary>
		public static int DayIntervalDayOfWeekRadioWidth { get => dayIntervalDayOfWeekRadioWidth; set => dayIntervalDayOfWeekRadioWidth = value; }
		public static int DayIntervalDayOfMonthRadioWidth { get => dayIntervalDayOfMonthRadioWidth; set => dayIntervalDayOfMonthRadioWidth = value; }
		public static int DaySpecificDayOfWeekRadioWidth { get => daySpecificDayOfWeekRadioWidth; set => daySpecificDayOfWeekRadioWidth = value; }
		public static int DaySpecificDayOfMonthRadioWidth { get => daySpecificDayOfMonthRadioWidth; set => daySpecificDayOfMonthRadioWidth = value; }
		public static int DayLastDayRadioWidth { get => dayLastDayRadioWidth; set => dayLastDayRadioWidth = value; }
		public static int DayLastWeekdayRadioWidth { get => dayLastWeekdayRadioWidth; set => dayLastWeekdayRadioWidth = value; }
		public static int DayLastDayOfWeekRadioWidth { get => dayLastDayOfWeekRadioWidth; set => dayLastDayOfWeekRadioWidth = value; }
		public static int DayBeforeEndMonthRadioWidth { get => dayBeforeEndMonthRadioWidth; set => dayBeforeEndMonthRadioWidth = value; }
		/// <summary>
		/// Ends in RadioButtonWidth, unlike most of its neighbours, which end in RadioWidth. The
		/// name has to be used exactly as declared.
		/// </summary>
		public static int DayNearestWeekdayRadioButtonWidth { get => dayNearestWeekdayRadioButtonWidth; set => dayNearestWeekdayRadioButtonWidth = value; }
		public static int DayNthDayOfMonthRadioButtonWidth { get => dayNthDayOfMonthRadioButtonWidth; set => dayNthDayOfMonthRadioButtonWidth = value; }

		// Day Tab RadioX
		public static int DayEveryDayRadioX { get => dayEveryDayRadioX; set => dayEveryDayRadioX = value; }
		/// <summary>
		/// Radio X positions for the day-of-month tab, one per radio option listed in the width
		/// group above.
		/// </summary>
		public static int DayIntervalDayOfWeekRadioX { get => dayIntervalDayOfWeekRadioX; set => dayIntervalDayOfWeekRadioX = value; }
		public static int DayIntervalDayOfMonthRadioX { get => dayIntervalDayOfMonthRadioX; set => dayIntervalDayOfMonthRadioX = value; }
		public static int DaySpecificDayOfWeekRadioX { get => daySpecificDayOfWeekRadioX; set => daySpecificDayOfWeekRadioX = value; }
		public static int DaySpecificDayOfMonthRadioX { get => daySpecificDayOfMonthRadioX; set => daySpecificDayOfMonthRadioX = value; }
		public static int DayLastDayRadioX { get => dayLastDayRadioX; set => dayLastDayRadioX = value; }
		public static int DayLastWeekdayRadioX { get => dayLastWeekdayRadioX; set => dayLastWeekdayRadioX = value; }
		public static int DayLastDayOfWeekRadioX { get => dayLastDayOfWeekRadioX; set => dayLastDayOfWeekRadioX = value; }
		public static int DayBeforeEndMonthRadioX { get => dayBeforeEndMonthRadioX; set => dayBeforeEndMonthRadioX = value; }
		public static int DayNearestWeekdayRadioX { get => dayNearestWeekdayRadioX; set => dayNearestWeekdayRadioX = value; }
		/// <summary>
		/// The nth-day radio uses DayNthDayOfMonthRadioX, while its width property is
		/// DayNthDayOfMonthRadioButtonWidth.
		/// </summary>
		public static int DayNthDayOfMonthRadioX { get => dayNthDayOfMonthRadioX; set => dayNthDayOfMonthRadioX = value; }

		// Day Tab RadioY
		public static int DayEveryDayRadioY { get => dayEveryDayRadioY; set => dayEveryDayRadioY = value; }
		/// <summary>
		/// Besides radio rows, this group holds rows for the numerics, labels and combo boxes that
		/// belong to the interval options.
		/// </summary>
		public static int DayIntervalDayOfWeekRadioY { get => dayIntervalDayOfWeekRadioY; set => dayIntervalDayOfWeekRadioY = value; }
		public static int DayIntervalDayOfWeekNumericY { get => dayIntervalDayOfWeekNumericY; set => dayIntervalDayOfWeekNumericY = value; }
		public static int DayIntervalDayOfWeekLabelY { get => dayIntervalDayOfWeekLabelY; set => dayIntervalDayOfWeekLabelY = value; }
		/// <summary>
		/// The combo row for the interval day-of-week option has its own field, so it can differ
		/// from the numeric and label rows on the same option.
		/// </summary>
		public static int DayIntervalDayOfWeekComboY { get => dayIntervalDayOfWeekComboY; set => dayIntervalDayOfWeekComboY = value; }
		public static int DayIntervalDayOfMonthRadioY { get => dayIntervalDayOfMonthRadioY; set => dayIntervalDayOfMonthRadioY = value; }
		public static int DayIntervalDayOfMonthNumericY { get => dayIntervalDayOfMonthNumericY; set => dayIntervalDayOfMonthNumericY = value; }
		public static int DayIntervalDayOfMonthLabelY { get => dayIntervalDayOfMonthLabelY; set => dayIntervalDayOfMonthLabelY = value; }
		public static int DayIntervalDayOfMonthComboY { get => dayIntervalDayOfMonthComboY; set => dayIntervalDayOfMonthComboY = value; }
		/// <summary>
		/// Only the interval day-of-month option has an end label row. The interval day-of-week
		/// option defines numeric, label and combo rows but no end label.
		/// </summary>
		public static int DayIntervalDayOfMonthEndLabelY { get => dayIntervalDayOfMonthEndLabelY; set => dayIntervalDayOfMonthEndLabelY = value; }
		#endregion
	}
}
