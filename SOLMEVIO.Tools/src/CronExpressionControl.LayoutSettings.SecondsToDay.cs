using System.Windows.Forms;

namespace SOLMEVIO.Tools;

public partial class CronExpressionControl : UserControl
{
	#region Layout Settings
	public static partial class LayoutSettings
	{
		// Seconds tab layout
		public static int SecondsRangeAndLabelY { get => LayoutValue123; set => LayoutValue123 = value; }
		/// <summary>
		/// SecondsRangeLabelY is an alias of SecondsRangeAndLabelY, not a setting of its own. Both
		/// read and write the same backing value, so the two labels always share one Y. Setting
		/// this to 40 makes SecondsRangeAndLabelY 40 as well.
		/// </summary>
		public static int SecondsRangeLabelY { get => SecondsRangeAndLabelY; set => SecondsRangeAndLabelY = value; }
		public static int SecondsRangeEndNumericY { get => LayoutValue124; set => LayoutValue124 = value; }
		/// <summary>
		/// These settings are static, so a value set here is shared by every CronExpressionControl
		/// in the process rather than held per instance. Each setter stores the value exactly as
		/// given, with no range check, so zero or negative positions and sizes pass through
		/// unchanged.
		/// </summary>
		public static int SecondsIntervalNumericX { get => LayoutValue125; set => LayoutValue125 = value; }
		public static int SecondsIntervalLabelX { get => LayoutValue126; set => LayoutValue126 = value; }
		public static int SecondsIntervalLabelWidth { get => LayoutValue127; set => LayoutValue127 = value; }
		public static int SecondsIntervalStartNumericX { get => LayoutValue128; set => LayoutValue128 = value; }
		public static int SecondsSpecificListX { get => LayoutValue129; set => LayoutValue129 = value; }
		public static int SecondsSpecificListWidth { get => LayoutValue130; set => LayoutValue130 = value; }
		public static int SecondsSpecificListHeight { get => LayoutValue131; set => LayoutValue131 = value; }
		public static int SecondsColumnWidth { get => LayoutValue132; set => LayoutValue132 = value; }
		public static int SecondsRangeStartNumericX { get => LayoutValue133; set => LayoutValue133 = value; }
		public static int SecondsRangeAndLabelX { get => LayoutValue134; set => LayoutValue134 = value; }
		/// <summary>
		/// This is also an alias, so the two labels share one X. Their widths below are two
		/// separate values, so the labels can differ in width while starting at the same place.
		/// </summary>
		public static int SecondsRangeLabelX { get => SecondsRangeAndLabelX; set => SecondsRangeAndLabelX = value; }
		public static int SecondsRangeLabelWidth { get => LayoutValue135; set => LayoutValue135 = value; }
		public static int SecondsRangeAndLabelWidth { get => LayoutValue136; set => LayoutValue136 = value; }
		public static int SecondsRangeEndNumericX { get => LayoutValue137; set => LayoutValue137 = value; }

		// Minutes tab layout
		public static int MinutesEveryRadioWidth { get => LayoutValue138; set => LayoutValue138 = value; }
		public static int MinutesIntervalRadioWidth { get => LayoutValue139; set => LayoutValue139 = value; }
		public static int MinutesSpecificRadioWidth { get => LayoutValue140; set => LayoutValue140 = value; }
		public static int MinutesRangeRadioButtonWidth { get => LayoutValue141; set => LayoutValue141 = value; }
		public static int MinutesEveryRadioX { get => LayoutValue142; set => LayoutValue142 = value; }
		public static int MinutesIntervalRadioX { get => LayoutValue143; set => LayoutValue143 = value; }
		public static int MinutesSpecificRadioX { get => LayoutValue144; set => LayoutValue144 = value; }
		public static int MinutesRangeRadioX { get => LayoutValue145; set => LayoutValue145 = value; }
		public static int MinutesEveryRadioY { get => LayoutValue146; set => LayoutValue146 = value; }
		public static int MinutesIntervalRadioY { get => LayoutValue147; set => LayoutValue147 = value; }
		/// <summary>
		/// The interval row gives its numeric, label and start numeric separate Y values. Nothing
		/// here keeps them aligned, so a row moved by 10 pixels needs all three, plus the radio Y,
		/// changed by 10.
		/// </summary>
		public static int MinutesIntervalNumericY { get => LayoutValue148; set => LayoutValue148 = value; }
		public static int MinutesIntervalLabelY { get => LayoutValue149; set => LayoutValue149 = value; }
		public static int MinutesIntervalStartNumericY { get => LayoutValue150; set => LayoutValue150 = value; }
		public static int MinutesSpecificRadioY { get => LayoutValue151; set => LayoutValue151 = value; }
		public static int MinutesSpecificListY { get => LayoutValue152; set => LayoutValue152 = value; }
		public static int MinutesRangeRadioY { get => LayoutValue153; set => LayoutValue153 = value; }
		public static int MinutesRangeStartNumericY { get => LayoutValue154; set => LayoutValue154 = value; }
		public static int MinutesRangeAndLabelY { get => LayoutValue155; set => LayoutValue155 = value; }
		/// <summary>
		/// This aliases MinutesRangeAndLabelY. Writing either property moves both labels
		/// vertically.
		/// </summary>
		public static int MinutesRangeLabelY { get => MinutesRangeAndLabelY; set => MinutesRangeAndLabelY = value; }
		public static int MinutesRangeEndNumericY { get => LayoutValue156; set => LayoutValue156 = value; }
		public static int MinutesIntervalNumericX { get => LayoutValue157; set => LayoutValue157 = value; }
		public static int MinutesIntervalLabelX { get => LayoutValue158; set => LayoutValue158 = value; }
		public static int MinutesIntervalLabelWidth { get => LayoutValue159; set => LayoutValue159 = value; }
		public static int MinutesIntervalStartNumericX { get => LayoutValue160; set => LayoutValue160 = value; }
		public static int MinutesSpecificListX { get => LayoutValue161; set => LayoutValue161 = value; }
		public static int MinutesSpecificListWidth { get => LayoutValue162; set => LayoutValue162 = value; }
		public static int MinutesSpecificListHeight { get => LayoutValue163; set => LayoutValue163 = value; }
		public static int MinutesColumnWidth { get => LayoutValue164; set => LayoutValue164 = value; }
		public static int MinutesRangeStartNumericX { get => LayoutValue165; set => LayoutValue165 = value; }
		public static int MinutesRangeAndLabelX { get => LayoutValue166; set => LayoutValue166 = value; }
		/// <summary>
		/// This aliases MinutesRangeAndLabelX. MinutesRangeLabelWidth and MinutesRangeAndLabelWidth
		/// stay independent.
		/// </summary>
		public static int MinutesRangeLabelX { get => MinutesRangeAndLabelX; set => MinutesRangeAndLabelX = value; }
		public static int MinutesRangeLabelWidth { get => LayoutValue167; set => LayoutValue167 = value; }
		public static int MinutesRangeAndLabelWidth { get => LayoutValue168; set => LayoutValue168 = value; }
		public static int MinutesRangeEndNumericX { get => LayoutValue169; set => LayoutValue169 = value; }

		// Hours tab layout
		public static int HoursEveryRadioWidth { get => LayoutValue170; set => LayoutValue170 = value; }
		public static int HoursIntervalRadioWidth { get => LayoutValue171; set => LayoutValue171 = value; }
		public static int HoursSpecificRadioWidth { get => LayoutValue172; set => LayoutValue172 = value; }
		public static int HoursRangeRadioButtonWidth { get => LayoutValue173; set => LayoutValue173 = value; }
		public static int HoursEveryRadioX { get => LayoutValue174; set => LayoutValue174 = value; }
		public static int HoursIntervalRadioX { get => LayoutValue175; set => LayoutValue175 = value; }
		public static int HoursSpecificRadioX { get => LayoutValue176; set => LayoutValue176 = value; }
		public static int HoursRangeRadioX { get => LayoutValue177; set => LayoutValue177 = value; }
		public static int HoursEveryRadioY { get => LayoutValue178; set => LayoutValue178 = value; }
		public static int HoursIntervalRadioY { get => LayoutValue179; set => LayoutValue179 = value; }
		public static int HoursIntervalNumericY { get => LayoutValue180; set => LayoutValue180 = value; }
		public static int HoursIntervalLabelY { get => LayoutValue181; set => LayoutValue181 = value; }
		public static int HoursIntervalStartNumericY { get => LayoutValue182; set => LayoutValue182 = value; }
		/// <summary>
		/// Unlike the seconds and minutes settings above, the hours section has extra 12-hour label
		/// positions for the interval start, range start and range end. Each has its own X, Y and
		/// width, and none is derived from the numeric control it sits beside.
		/// </summary>
		public static int HoursIntervalStart12HourLabelY { get => LayoutValue183; set => LayoutValue183 = value; }
		public static int HoursSpecificRadioY { get => LayoutValue184; set => LayoutValue184 = value; }
		public static int HoursSpecificListY { get => LayoutValue185; set => LayoutValue185 = value; }
		public static int HoursRangeRadioY { get => LayoutValue186; set => LayoutValue186 = value; }
		public static int HoursRangeStartNumericY { get => LayoutValue187; set => LayoutValue187 = value; }
		public static int HoursRangeAndLabelY { get => LayoutValue188; set => LayoutValue188 = value; }
		/// <summary>
		/// This aliases HoursRangeAndLabelY. Changing one changes the other.
		/// </summary>
		public static int HoursRangeLabelY { get => HoursRangeAndLabelY; set => HoursRangeAndLabelY = value; }
		public static int HoursRangeEndNumericY { get => LayoutValue189; set => LayoutValue189 = value; }
		/// <summary>
		/// The range start and end 12-hour labels have separate Y values. Moving the range row
		/// means updating both of them along with the numeric Y values.
		/// </summary>
		public static int HoursRangeStart12HourLabelY { get => LayoutValue190; set => LayoutValue190 = value; }
		public static int HoursRangeEnd12HourLabelY { get => LayoutValue191; set => LayoutValue191 = value; }
		public static int HoursIntervalNumericX { get => LayoutValue192; set => LayoutValue192 = value; }
		public static int HoursIntervalLabelX { get => LayoutValue193; set => LayoutValue193 = value; }
		public static int HoursIntervalLabelWidth { get => LayoutValue194; set => LayoutValue194 = value; }
		public static int HoursIntervalStartNumericX { get => LayoutValue195; set => LayoutValue195 = value; }
		public static int HoursIntervalStart12HourLabelX { get => LayoutValue196; set => LayoutValue196 = value; }
		public static int HoursIntervalStart12HourLabelWidth { get => LayoutValue197; set => LayoutValue197 = value; }
		public static int HoursRangeStart12HourLabelWidth { get => LayoutValue198; set => LayoutValue198 = value; }
		public static int HoursRangeEnd12HourLabelWidth { get => LayoutValue199; set => LayoutValue199 = value; }
		public static int HoursSpecificListX { get => LayoutValue200; set => LayoutValue200 = value; }
		public static int HoursSpecificListWidth { get => LayoutValue201; set => LayoutValue201 = value; }
		public static int HoursSpecificListHeight { get => LayoutValue202; set => LayoutValue202 = value; }
		public static int HoursColumnWidth { get => LayoutValue203; set => LayoutValue203 = value; }
		/// <summary>
		/// HoursColumnHeight has no counterpart among the seconds or minutes settings, which define
		/// only a column width.
		/// </summary>
		public static int HoursColumnHeight { get => LayoutValue204; set => LayoutValue204 = value; }
		public static int HoursRangeStartNumericX { get => LayoutValue205; set => LayoutValue205 = value; }
		public static int HoursRangeAndLabelX { get => LayoutValue206; set => LayoutValue206 = value; }
		/// <summary>
		/// This aliases HoursRangeAndLabelX. The widths that follow are still separate values.
		/// </summary>
		public static int HoursRangeLabelX { get => HoursRangeAndLabelX; set => HoursRangeAndLabelX = value; }
		public static int HoursRangeLabelWidth { get => LayoutValue207; set => LayoutValue207 = value; }
		public static int HoursRangeAndLabelWidth { get => LayoutValue208; set => LayoutValue208 = value; }
		public static int HoursRangeEndNumericX { get => LayoutValue209; set => LayoutValue209 = value; }
		public static int HoursRangeStart12HourLabelX { get => LayoutValue210; set => LayoutValue210 = value; }
		public static int HoursRangeEnd12HourLabelX { get => LayoutValue211; set => LayoutValue211 = value; }

		// Day of Month tab layout
		// Day Tab RadioWidth
		public static int DayEveryDayRadioWidth { get => LayoutValue212; set => LayoutValue212 = value; }
		/// <summary>
		/// Despite the heading, this group also covers day-of-week choices. Interval, specific and
		/// last day of week are placed from the same set of values as the day-of-month choices.
		/// </summary>
		public static int DayIntervalDayOfWeekRadioWidth { get => LayoutValue213; set => LayoutValue213 = value; }
		public static int DayIntervalDayOfMonthRadioWidth { get => LayoutValue214; set => LayoutValue214 = value; }
		public static int DaySpecificDayOfWeekRadioWidth { get => LayoutValue215; set => LayoutValue215 = value; }
		public static int DaySpecificDayOfMonthRadioWidth { get => LayoutValue216; set => LayoutValue216 = value; }
		public static int DayLastDayRadioWidth { get => LayoutValue217; set => LayoutValue217 = value; }
		public static int DayLastWeekdayRadioWidth { get => LayoutValue218; set => LayoutValue218 = value; }
		public static int DayLastDayOfWeekRadioWidth { get => LayoutValue219; set => LayoutValue219 = value; }
		public static int DayBeforeEndMonthRadioWidth { get => LayoutValue220; set => LayoutValue220 = value; }
		public static int DayNearestWeekdayRadioButtonWidth { get => LayoutValue221; set => LayoutValue221 = value; }
		public static int DayNthDayOfMonthRadioButtonWidth { get => LayoutValue222; set => LayoutValue222 = value; }

		// Day Tab RadioX
		public static int DayEveryDayRadioX { get => LayoutValue223; set => LayoutValue223 = value; }
		public static int DayIntervalDayOfWeekRadioX { get => LayoutValue224; set => LayoutValue224 = value; }
		public static int DayIntervalDayOfMonthRadioX { get => LayoutValue225; set => LayoutValue225 = value; }
		public static int DaySpecificDayOfWeekRadioX { get => LayoutValue226; set => LayoutValue226 = value; }
		public static int DaySpecificDayOfMonthRadioX { get => LayoutValue227; set => LayoutValue227 = value; }
		public static int DayLastDayRadioX { get => LayoutValue228; set => LayoutValue228 = value; }
		public static int DayLastWeekdayRadioX { get => LayoutValue229; set => LayoutValue229 = value; }
		public static int DayLastDayOfWeekRadioX { get => LayoutValue230; set => LayoutValue230 = value; }
		public static int DayBeforeEndMonthRadioX { get => LayoutValue231; set => LayoutValue231 = value; }
		public static int DayNearestWeekdayRadioX { get => LayoutValue232; set => LayoutValue232 = value; }
		public static int DayNthDayOfMonthRadioX { get => LayoutValue233; set => LayoutValue233 = value; }

		// Day Tab RadioY
		public static int DayEveryDayRadioY { get => LayoutValue234; set => LayoutValue234 = value; }
		public static int DayIntervalDayOfWeekRadioY { get => LayoutValue235; set => LayoutValue235 = value; }
		/// <summary>
		/// Each day interval row sets Y separately for its radio, numeric, label and combo. These
		/// must be kept in step by hand when the row is moved.
		/// </summary>
		public static int DayIntervalDayOfWeekNumericY { get => LayoutValue236; set => LayoutValue236 = value; }
		public static int DayIntervalDayOfWeekLabelY { get => LayoutValue237; set => LayoutValue237 = value; }
		public static int DayIntervalDayOfWeekComboY { get => LayoutValue238; set => LayoutValue238 = value; }
		public static int DayIntervalDayOfMonthRadioY { get => LayoutValue239; set => LayoutValue239 = value; }
		public static int DayIntervalDayOfMonthNumericY { get => LayoutValue240; set => LayoutValue240 = value; }
		public static int DayIntervalDayOfMonthLabelY { get => LayoutValue241; set => LayoutValue241 = value; }
		public static int DayIntervalDayOfMonthComboY { get => LayoutValue242; set => LayoutValue242 = value; }
		/// <summary>
		/// Only the day-of-month interval row has an end label. The day-of-week interval row stops
		/// at its combo.
		/// </summary>
		public static int DayIntervalDayOfMonthEndLabelY { get => LayoutValue243; set => LayoutValue243 = value; }
		#endregion
	}
}
