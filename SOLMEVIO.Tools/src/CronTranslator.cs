#nullable enable
using System;
using System.Collections.Generic;

namespace SOLMEVIO.Tools
{
	/// <summary>
	/// Built-in translator: a plain description computed field by field from the expression
	/// </summary>
	public class CronTranslator : ICronTranslator
	{
		/// <summary>
		/// Translates a CRON expression to human-readable text
		/// </summary>
		public string Translate(CronExpression expression)
		{
			if (expression == null) return "Invalid CRON expression";
			return Translate(expression.ToString(), expression.Format);
		}

		/// <summary>
		/// Translates a CRON expression string to human-readable text
		/// </summary>
		public string Translate(string expression, CronExpressionFormat format)
		{
			if (!CronExpression.TryParse(expression, format, out var cron) || cron == null)
				return "Invalid CRON expression";

			var parts = new List<string>();
			if (format != CronExpressionFormat.Hangfire5)
				Describe(parts, cron.Second, "second", "seconds");
			Describe(parts, cron.Minute, "minute", "minutes");
			Describe(parts, cron.Hour, "hour", "hours");
			Describe(parts, cron.DayOfMonth, "day of the month", "days of the month");
			Describe(parts, cron.Month, "month", "months");
			Describe(parts, cron.DayOfWeek, "day of the week", "days of the week");
			if (format == CronExpressionFormat.Quartz7)
				Describe(parts, cron.Year, "year", "years");

			if (parts.Count == 0)
				return "Invalid CRON expression";
			var text = string.Join(", ", parts);
			return char.ToUpperInvariant(text[0]) + text.Substring(1);
		}

		/// <summary>
		/// "?" sets no value and is left out; "*" is every unit, "*/n" or "a/n" a step, "a-b" a
		/// range and "a,b" a list; anything else, such as "L", "15W" or "6#3", is shown as the
		/// field's value.
		/// </summary>
		private static void Describe(List<string> parts, string? field, string unit, string units)
		{
			if (string.IsNullOrWhiteSpace(field) || field == "?")
				return;
			if (field == "*")
				parts.Add($"every {unit}");
			else if (field!.IndexOfAny(new[] { 'L', 'W', '#' }) >= 0)
				parts.Add($"{unit} {field}");
			else if (field.Contains("/"))
			{
				var step = field.Split('/');
				parts.Add(step[0] == "*" || step[0] == "0"
					? $"every {step[1]} {units}"
					: $"every {step[1]} {units} from {step[0]}");
			}
			else if (field.Contains(","))
				parts.Add($"{units} {field.Replace(",", ", ")}");
			else if (field.Contains("-"))
				parts.Add($"{units} {field.Replace("-", " to ")}");
			else
				parts.Add($"{unit} {field}");
		}
	}
}
