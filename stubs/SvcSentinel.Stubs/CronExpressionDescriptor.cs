// Stand-in for the CronExpressionDescriptor package, which NuGet does not serve here: turns a cron
// expression of 5, 6 or 7 fields into an English description, honouring the four options that
// SOLMEVIO.Tools sets (ThrowExceptionOnParseError, Verbose, Use24HourTimeFormat,
// DayOfWeekStartIndexZero).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;

namespace CronExpressionDescriptor
{
    /// <summary>
    /// This stub has only these four options and always describes in English; the package's Options
    /// also has a Locale that selects the language of the description.
    /// </summary>
    public class Options
    {
        public bool ThrowExceptionOnParseError { get; set; } = true;
        public bool Verbose { get; set; }
        public bool Use24HourTimeFormat { get; set; }
        public bool DayOfWeekStartIndexZero { get; set; } = true;
    }

    public static class ExpressionDescriptor
    {
        private static readonly string[] Months = CultureInfo.InvariantCulture.DateTimeFormat.MonthNames;
        private static readonly string[] Days = CultureInfo.InvariantCulture.DateTimeFormat.DayNames;
        private static readonly string[] Ordinals = { "", "first", "second", "third", "fourth", "fifth" };

        public static string GetDescription(string expression, Options options)
        {
            options ??= new Options();
            try
            {
                return Describe(expression, options);
            }
            catch (FormatException ex) when (!options.ThrowExceptionOnParseError)
            {
                // This stub catches only the FormatException its own checks throw, and puts a
                // prefix before the message; the package, with ThrowExceptionOnParseError false,
                // returns the caught exception's message as the description.
                return "The cron expression could not be described: " + ex.Message;
            }
        }

        private static string Describe(string expression, Options options)
        {
            var fields = (expression ?? string.Empty).Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            if (fields.Length < 5 || fields.Length > 7)
                throw new FormatException($"expected 5, 6 or 7 fields, found {fields.Length}.");
            if (fields.Any(f => !Regex.IsMatch(f, @"^[0-9A-Za-z*?/,#\-]+$")))
                throw new FormatException($"unexpected characters in '{expression}'.");

            // A 5-field expression has no seconds; a 7-field one ends with the year.
            var second = fields.Length == 5 ? "0" : fields[0];
            // A 6-field expression is always read here as seconds through day of week; the package
            // instead reads it as minutes through year when its last field ends in four digits, so
            // "0 12 * * ? 2030" throws a FormatException here, because 2030 is taken as a day of
            // the week.
            var offset = fields.Length == 5 ? 0 : 1;
            var minute = fields[offset];
            var hour = fields[offset + 1];
            var dayOfMonth = fields[offset + 2];
            var month = fields[offset + 3];
            var dayOfWeek = fields[offset + 4];
            var year = fields.Length == 7 ? fields[6] : "*";

            var parts = new List<string>();
            if (IsNumber(second, 0, 59) && IsNumber(minute, 0, 59) && IsNumber(hour, 0, 23))
            {
                parts.Add("at " + Time(int.Parse(hour), int.Parse(minute), int.Parse(second), options));
            }
            else
            {
                if (second != "0")
                    parts.Add(Segment(second, "second", "past the minute", 0, 59));
                if (minute != "*" || second == "0")
                    parts.Add(minute == "0" && hour != "*" ? "at the start of the hour" : Segment(minute, "minute", "past the hour", 0, 59));
                if (hour != "*" || options.Verbose)
                    parts.Add(Hours(hour, options));
            }

            if (IsAny(dayOfMonth) && IsAny(dayOfWeek))
            {
                if (options.Verbose)
                    parts.Add("every day");
            }
            else
            {
                if (!IsAny(dayOfMonth))
                    parts.Add(DaysOfMonth(dayOfMonth));
                if (!IsAny(dayOfWeek))
                    parts.Add(DaysOfWeek(dayOfWeek, options));
            }
            if (!IsAny(month))
                parts.Add(Named(month, "month", Months, 1, 12));
            if (!IsAny(year))
                parts.Add(Named(year, "year", null, 1970, 2099));

            var text = string.Join(", ", parts);
            return char.ToUpperInvariant(text[0]) + text.Substring(1);
        }

        private static bool IsAny(string field) => field == "*" || field == "?";

        private static bool IsNumber(string field, int min, int max) =>
            int.TryParse(field, NumberStyles.None, CultureInfo.InvariantCulture, out var n) && n >= min && n <= max;

        private static int Number(string field, int min, int max, string unit)
        {
            if (!IsNumber(field, min, max))
                throw new FormatException($"'{field}' is not a {unit} from {min} to {max}.");
            return int.Parse(field, CultureInfo.InvariantCulture);
        }

        private static string Time(int hour, int minute, int second, Options options)
        {
            var time = new DateTime(2000, 1, 1, hour, minute, second);
            var pattern = (options.Use24HourTimeFormat ? "HH:mm" : "hh:mm") + (second == 0 ? "" : ":ss") + (options.Use24HourTimeFormat ? "" : " tt");
            return time.ToString(pattern, CultureInfo.InvariantCulture);
        }

        /// <summary>Seconds and minutes: every, a step, a range, a list or one value.</summary>
        private static string Segment(string field, string unit, string suffix, int min, int max)
        {
            if (field == "*")
                return $"every {unit}";
            if (field.Contains("/"))
            {
                var step = field.Split('/');
                var every = $"every {Number(step[1], 1, max + 1, unit)} {unit}s";
                return step[0] == "*" || step[0] == "0" ? every : $"{every}, starting at {unit} {Number(step[0], min, max, unit)}";
            }
            if (field.Contains(","))
                return $"at {List(field.Split(',').Select(v => Number(v, min, max, unit).ToString(CultureInfo.InvariantCulture)))} {unit}s {suffix}";
            if (field.Contains("-"))
            {
                var range = field.Split('-');
                return $"{unit}s {Number(range[0], min, max, unit)} through {Number(range[1], min, max, unit)} {suffix}";
            }
            return $"at {Number(field, min, max, unit)} {unit}s {suffix}";
        }

        private static string Hours(string field, Options options)
        {
            if (field == "*")
                return "every hour";
            if (field.Contains("/"))
            {
                var step = field.Split('/');
                var every = $"every {Number(step[1], 1, 24, "hour")} hours";
                return step[0] == "*" || step[0] == "0" ? every : $"{every}, starting at {Time(Number(step[0], 0, 23, "hour"), 0, 0, options)}";
            }
            if (field.Contains(","))
                return "at " + List(field.Split(',').Select(h => Time(Number(h, 0, 23, "hour"), 0, 0, options)));
            var range = field.Split('-');
            var from = Number(range[0], 0, 23, "hour");
            var to = range.Length > 1 ? Number(range[1], 0, 23, "hour") : from;
            return $"between {Time(from, 0, 0, options)} and {Time(to, 59, 0, options)}";
        }

        private static string DaysOfMonth(string field)
        {
            if (field == "L")
                return "on the last day of the month";
            if (field == "LW")
                return "on the last weekday of the month";
            if (field.StartsWith("L-"))
                return $"{Number(field.Substring(2), 0, 30, "day")} days before the last day of the month";
            if (field.EndsWith("W"))
                return $"on the weekday nearest day {Number(field.TrimEnd('W'), 1, 31, "day")} of the month";
            if (field.Contains("/"))
            {
                var step = field.Split('/');
                var every = $"every {Number(step[1], 1, 31, "day")} days";
                return step[0] == "*" || step[0] == "1" ? every : $"{every}, starting on day {Number(step[0], 1, 31, "day")} of the month";
            }
            if (field.Contains(","))
                return $"on day {List(field.Split(',').Select(d => Number(d, 1, 31, "day").ToString(CultureInfo.InvariantCulture)))} of the month";
            if (field.Contains("-"))
            {
                var range = field.Split('-');
                return $"between day {Number(range[0], 1, 31, "day")} and {Number(range[1], 1, 31, "day")} of the month";
            }
            return $"on day {Number(field, 1, 31, "day")} of the month";
        }

        private static string DaysOfWeek(string field, Options options)
        {
            if (field.Contains("#"))
            {
                var nth = field.Split('#');
                return $"on the {Ordinals[Number(nth[1], 1, 5, "week")]} {Day(nth[0], options)} of the month";
            }
            if (field.Length > 1 && field.EndsWith("L"))
                return $"on the last {Day(field.TrimEnd('L'), options)} of the month";
            if (field.Contains("/"))
            {
                var step = field.Split('/');
                return $"every {Number(step[1], 1, 7, "day")} days of the week";
            }
            if (field.Contains(","))
                return "only on " + List(field.Split(',').Select(d => Day(d, options)));
            if (field.Contains("-"))
            {
                var range = field.Split('-');
                return $"{Day(range[0], options)} through {Day(range[1], options)}";
            }
            return "only on " + Day(field, options);
        }

        /// <summary>A day by its English name, or by number: 0 (or 7) for Sunday, or 1 for Sunday when the index does not start at zero.</summary>
        private static string Day(string field, Options options)
        {
            var named = Array.FindIndex(Days, d => d.StartsWith(field, StringComparison.OrdinalIgnoreCase) && field.Length >= 3);
            if (named >= 0)
                return Days[named];
            var first = options.DayOfWeekStartIndexZero ? 0 : 1;
            return Days[(Number(field, first, 7, "day of the week") - first) % 7];
        }

        /// <summary>Months and years: every n, a range, a list or one value; months may be names.</summary>
        private static string Named(string field, string unit, string[] names, int min, int max)
        {
            string Name(string value)
            {
                if (names != null)
                {
                    var index = Array.FindIndex(names, n => n.Length > 0 && n.StartsWith(value, StringComparison.OrdinalIgnoreCase) && value.Length >= 3);
                    if (index >= 0)
                        return names[index];
                    return names[Number(value, min, max, unit) - 1];
                }
                return Number(value, min, max, unit).ToString(CultureInfo.InvariantCulture);
            }

            if (field.Contains("/"))
                return $"every {Number(field.Split('/')[1], 1, max, unit)} {unit}s";
            if (field.Contains(","))
                return $"only in {List(field.Split(',').Select(Name))}";
            if (field.Contains("-"))
            {
                var range = field.Split('-');
                return $"{Name(range[0])} through {Name(range[1])}";
            }
            return $"only in {Name(field)}";
        }

        private static string List(IEnumerable<string> values)
        {
            var all = values.ToList();
            return all.Count == 1 ? all[0] : string.Join(", ", all.Take(all.Count - 1)) + " and " + all[all.Count - 1];
        }
    }
}
