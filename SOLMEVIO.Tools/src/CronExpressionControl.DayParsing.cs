namespace SOLMEVIO.Tools;

/// <summary>
/// A visual control for building and editing CRON expressions.
/// </summary>
public partial class CronExpressionControl : UserControl
{
    #region Private Methods

    /// <summary>
    /// Converts a UI list index to the day-of-week number used by the current CRON format.
    /// Hangfire uses 0-6 (Sunday-Saturday), Quartz uses 1-7.
    /// </summary>
    private int ToDisplayValue(int index) => cronExpression.Format == CronExpressionFormat.Hangfire5 ? index : index + 1;

    /// <summary>
    /// Converts a day-of-week number of the current CRON format to a UI list index.
    /// </summary>
    private int ToInternalValue(int value) => cronExpression.Format == CronExpressionFormat.Hangfire5 ? value : value - 1;

    /// <summary>
    /// Maps a weekday name or three-letter abbreviation, in any letter case, to a Sunday-first list
    /// index from 0 to 6, or -1 if the name is not recognised. The result is already a list index,
    /// so callers use it directly and skip ToInternalValue, whatever the CRON format.
    /// </summary>
    private int ParseDayName(string dayName)
    {
        string upper = dayName.ToUpper();
        return upper switch
        {
            "SUN" or "SUNDAY" => 0,
            "MON" or "MONDAY" => 1,
            "TUE" or "TUESDAY" => 2,
            "WED" or "WEDNESDAY" => 3,
            "THU" or "THURSDAY" => 4,
            "FRI" or "FRIDAY" => 5,
            "SAT" or "SATURDAY" => 6,
            _ => -1
        };
    }

    /// <summary>
    /// Returns the English ordinal suffix, or an empty string for zero and negative numbers.
    /// Examples: 1 gives "st", 22 gives "nd", 11 to 13 and 111 give "th", and 101 gives "st".
    /// </summary>
    private string GetOrdinalSuffix(int number)
    {
        if (number <= 0)
            return "";
        string suffix = number % 10 == 1 && number % 100 != 11 ? "st" : number % 10 == 2 && number % 100 != 12 ? "nd" : number % 10 == 3 && number % 100 != 13 ? "rd" : "th";
        return suffix;
    }

    /// <summary>
    /// Sets the day option buttons and their inputs from the day-of-month and day-of-week fields. A
    /// missing day-of-month counts as "?" and a missing day-of-week as "*". The branches run in
    /// order and the first match wins, so day-of-month forms take priority over day-of-week forms.
    /// </summary>
    private void ParseDay()
    {
        string dayOfMonth = cronExpression.DayOfMonth?.Trim() ?? "?";
        string dayOfWeek = cronExpression.DayOfWeek?.Trim() ?? "*";
        // Every day
        if (dayOfMonth == "?" && dayOfWeek == "*")
        {
            dayEveryDayRadio.Checked = true;
        }
        // Nearest weekday to a day of month (e.g., "15W")
        else if (dayOfMonth.EndsWith("W") && !dayOfMonth.StartsWith("L"))
        {
            dayNearestWeekdayRadio.Checked = true;
            // The option button stays selected even when the number is missing or outside 1 to 31.
            // In that case the numeric keeps its previous value.
            if (int.TryParse(dayOfMonth.TrimEnd('W'), out int day) && day >= 1 && day <= 31)
            {
                dayNearestWeekdayNumeric.Value = day;
            }
        }
        // Last weekday of the month
        else if (dayOfMonth == "LW")
        {
            dayLastWeekdayRadio.Checked = true;
        }
        // Last day of the month
        else if (dayOfMonth == "L")
        {
            dayLastDayRadio.Checked = true;
        }
        // Days before the end of the month (e.g., "L-3")
        else if (dayOfMonth.StartsWith("L-"))
        {
            dayBeforeEndMonthRadio.Checked = true;
            // "L-3" gives 3 days before the end of the month.
            if (int.TryParse(dayOfMonth.Substring(2), out int days) && days >= 1 && days <= 31)
                dayBeforeEndMonthNumeric.Value = days;
        }
        // Last given weekday of the month (e.g., "5L")
        else if (dayOfWeek.EndsWith("L") && dayOfWeek.Length > 1)
        {
            // The length check keeps a lone "L" out of this branch. In Quartz, "5L" selects index
            // 4 (Thursday). In Hangfire, the same text selects index 5.
            dayLastDayOfWeekRadio.Checked = true;
            if (int.TryParse(dayOfWeek.TrimEnd('L'), out int dow))
            {
                int dayIndex = ToInternalValue(dow);
                if (dayIndex >= 0 && dayIndex < dayLastDayOfWeekCombo.Items.Count)
                    dayLastDayOfWeekCombo.SelectedIndex = dayIndex;
            }
        }
        // Nth weekday of the month (e.g., "5#3" for 3rd Thursday, or "SUN#2" for 2nd Sunday)
        else if (dayOfWeek.Contains("#"))
        {
            dayNthDayOfMonthRadio.Checked = true;
            // The text contains "#", so Split always returns at least two parts.
            string[] nthParts = dayOfWeek.Split('#');
            // Try numeric first
            if (int.TryParse(nthParts[0], out int dow))
            {
                int dayIndex = ToInternalValue(dow);
                if (dayIndex >= 0 && dayIndex < dayNthDayOfMonthDayCombo.Items.Count)
                    dayNthDayOfMonthDayCombo.SelectedIndex = dayIndex;
            }
            else
            {
                // Try day abbreviation
                int dayIndex = ParseDayName(nthParts[0]);
                if (dayIndex >= 0)
                {
                    dayNthDayOfMonthDayCombo.SelectedIndex = dayIndex;
                }
            }

            // Occurrences 1 to 5 map to combo indexes 0 to 4.
            if (int.TryParse(nthParts[1], out int week) && week >= 1 && week <= 5)
                dayNthDayOfMonthOccurrenceCombo.SelectedIndex = week - 1;
        }
        // Day-of-week interval (e.g., "1/2")
        else if (dayOfWeek.Contains("/") && dayOfWeek != "*")
        {
            dayIntervalDayOfWeekRadio.Checked = true;
            // The text contains "/", so Split always returns at least two parts.
            string[] stepParts = dayOfWeek.Split('/');
            if (int.TryParse(stepParts[0], out int dowStart))
            {
                int dayIndex = ToInternalValue(dowStart);
                if (dayIndex >= 0 && dayIndex < dayIntervalDayOfWeekCombo.Items.Count)
                    dayIntervalDayOfWeekCombo.SelectedIndex = dayIndex;
            }
            if (int.TryParse(stepParts[1], out int interval) && interval >= 1 && interval <= 7)
                dayIntervalDayOfWeekNumeric.Value = interval;
        }
        // Day-of-month interval (e.g., "1/5")
        else if (dayOfMonth.Contains("/") && dayOfMonth != "?")
        {
            dayIntervalDayOfMonthRadio.Checked = true;
            string[] stepParts = dayOfMonth.Split('/');
            // Start days 1 to 31 map to combo indexes 0 to 30.
            if (int.TryParse(stepParts[0], out int dayStart) && dayStart >= 1 && dayStart <= 31)
                dayIntervalDayOfMonthCombo.SelectedIndex = dayStart - 1;
            if (int.TryParse(stepParts[1], out int interval) && interval >= 1 && interval <= 31)
                dayIntervalDayOfMonthNumeric.Value = interval;
        }
        // Range of weekdays - handle ranges like "MON-FRI" or "1-5"
        else if (dayOfWeek.Contains("-") && !dayOfWeek.Contains(","))
        {
            daySpecificDayOfWeekRadio.Checked = true;
            // Clear all checkboxes first
            for (int i = 0; i < dayOfWeekList.Items.Count; ++i)
            {
                dayOfWeekList.SetItemChecked(i, false);
            }

            string[] rangeParts = dayOfWeek.Split('-');
            int rangeStartIndex = -1;
            int rangeEndIndex = -1;

            // Parse range start - try numeric first, then day abbreviation
            if (int.TryParse(rangeParts[0].Trim(), out int rangeStart))
            {
                rangeStartIndex = ToInternalValue(rangeStart);
            }
            else
            {
                rangeStartIndex = ParseDayName(rangeParts[0].Trim());
            }

            // Parse range end - try numeric first, then day abbreviation
            if (int.TryParse(rangeParts[1].Trim(), out int rangeEnd))
            {
                rangeEndIndex = ToInternalValue(rangeEnd);
            }
            else
            {
                rangeEndIndex = ParseDayName(rangeParts[1].Trim());
            }

            if (rangeStartIndex >= 0 && rangeEndIndex >= 0)
            {
                // Check all days in the range
                for (int i = rangeStartIndex; i <= rangeEndIndex; ++i)
                {
                    if (i >= 0 && i < dayOfWeekList.Items.Count)
                        dayOfWeekList.SetItemChecked(i, true);
                }
            }
        }
        // List of weekdays (specific days)
        else if (dayOfWeek.Contains(",") || dayOfWeek != "*" && dayOfWeek != "?" && (int.TryParse(dayOfWeek, out _) || ParseDayName(dayOfWeek) >= 0))
        {
            daySpecificDayOfWeekRadio.Checked = true;

            // Clear all checkboxes first
            for (int i = 0; i < dayOfWeekList.Items.Count; ++i)
            {
                dayOfWeekList.SetItemChecked(i, false);
            }

            string[] parts = dayOfWeek.Split(',');
            foreach (string part in parts)
            {
                string trimmed = part.Trim();
                if (int.TryParse(trimmed, out int dow))
                {
                    int dayIndex = ToInternalValue(dow);
                    if (dayIndex >= 0 && dayIndex < dayOfWeekList.Items.Count)
                        dayOfWeekList.SetItemChecked(dayIndex, true);
                }
                else
                {
                    // Try day abbreviation
                    int dayIndex = ParseDayName(trimmed);
                    if (dayIndex >= 0)
                        dayOfWeekList.SetItemChecked(dayIndex, true);
                }
            }
        }
        // List of days of the month
        else if (dayOfMonth.Contains(",") || dayOfMonth != "?" && dayOfMonth != "*" && int.TryParse(dayOfMonth, out _))
        {
            daySpecificDayOfMonthRadio.Checked = true;

            // Clear all checkboxes first
            for (int i = 0; i < dayOfMonthList.Items.Count; ++i)
            {
                dayOfMonthList.SetItemChecked(i, false);
            }

            string[] parts = dayOfMonth.Split(',');
            foreach (string part in parts)
            {
                if (int.TryParse(part.Trim(), out int day))
                {
                    if (day >= 1 && day <= 31)
                    {
                        dayOfMonthList.SetItemChecked(day - 1, true);
                    }
                }
            }
        }
        // Fallback
        else
        {
            dayEveryDayRadio.Checked = true;
        }
    }

    #endregion

    #region Dispose

    /// <summary>
    /// Releases unmanaged resources and optionally releases managed resources.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #endregion
}
