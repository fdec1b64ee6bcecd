#nullable enable
using System;

namespace SOLMEVIO.Tools
{
	/// <summary>
	/// Core class representing a CRON expression with all its parts
	/// </summary>
	public class CronExpression
	{
		/// <summary>
		/// Gets or sets the CRON expression format
		/// </summary>
		public CronExpressionFormat Format { get; set; }

		/// <summary>
		/// Gets or sets the second field (required for Quartz formats, empty for Hangfire)
		/// </summary>
		public string? Second { get; set; }

		/// <summary>
		/// Gets or sets the minute field
		/// </summary>
		public string Minute { get; set; }

		/// <summary>
		/// Gets or sets the hour field
		/// </summary>
		public string Hour { get; set; }

		/// <summary>
		/// Gets or sets the day of month field
		/// </summary>
		public string DayOfMonth { get; set; }

		/// <summary>
		/// Gets or sets the month field
		/// </summary>
		public string Month { get; set; }

		/// <summary>
		/// Gets or sets the day of week field
		/// </summary>
		public string DayOfWeek { get; set; }

		/// <summary>
		/// Gets or sets the year field (required for Quartz 7-position, empty for others)
		/// </summary>
		public string? Year { get; set; }

		/// <summary>
		/// Initializes a new instance of the CronExpression class with default values
		/// </summary>
		public CronExpression()
		{
			// Defaults form a valid seven-field expression, "0 0 0 ? * * *". Day of month is "?"
			// so that it does not clash with a day-of-week value of "*".
			Format = CronExpressionFormat.Quartz7;
			Second = "0";
			Minute = "0";
			Hour = "0";
			DayOfMonth = "?";
			Month = "*";
			DayOfWeek = "*";
			Year = "*";
		}

		/// <summary>
		/// Initializes a new instance of the CronExpression class with the specified format
		/// </summary>
		public CronExpression(CronExpressionFormat format) : this()
		{
			// The field defaults stay in place, so a Hangfire5 instance still holds Second and
			// Year as "0" and "*". ToString leaves them out for that format, but IsValid ignores
			// them too.
			Format = format;
		}

		/// <summary>
		/// Parses a CRON expression string into a CronExpression object
		/// </summary>
		/// <param name="expression">CRON expression string</param>
		/// <param name="format">Target format for parsing</param>
		/// <returns>Parsed CronExpression</returns>
		/// <exception cref="ArgumentException">Thrown when expression cannot be parsed</exception>
		public static CronExpression Parse(string expression, CronExpressionFormat format)
		{
			if (string.IsNullOrWhiteSpace(expression))
				throw new ArgumentException("CRON expression cannot be null or empty.", "expression");

			// Runs of spaces count as a single separator, so "0  5 * * *" gives five fields. Tabs
			// are not separators, so a tab-separated string becomes one field and fails the count
			// check.
			var parts = expression.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);

			var result = new CronExpression(format);

			switch (format)
			{
				// Field values are not checked for syntax, only the number of fields. Any token
				// such as "abc" is accepted.
				case CronExpressionFormat.Hangfire5:
					if (parts.Length != 5)
						throw new ArgumentException("Hangfire 5-position format requires exactly 5 fields.", "expression");
					result.Minute = parts[0];
					result.Hour = parts[1];
					result.DayOfMonth = parts[2];
					result.Month = parts[3];
					result.DayOfWeek = parts[4];
					// Second and Year are cleared for five-field input so a parsed Hangfire5
					// expression holds no seconds or year.
					result.Second = null;
					result.Year = null;
					break;

				case CronExpressionFormat.Quartz6:
					if (parts.Length != 6)
						throw new ArgumentException("Quartz 6-position format requires exactly 6 fields.", "expression");
					result.Second = parts[0];
					result.Minute = parts[1];
					result.Hour = parts[2];
					result.DayOfMonth = parts[3];
					result.Month = parts[4];
					result.DayOfWeek = parts[5];
					// Quartz6 has no year, so the default "*" is cleared to null.
					result.Year = null;
					break;

				case CronExpressionFormat.Quartz7:
					if (parts.Length != 7)
						throw new ArgumentException("Quartz 7-position format requires exactly 7 fields.", "expression");
					result.Second = parts[0];
					result.Minute = parts[1];
					result.Hour = parts[2];
					result.DayOfMonth = parts[3];
					result.Month = parts[4];
					result.DayOfWeek = parts[5];
					result.Year = parts[6];
					break;
			}

			return result;
		}

		/// <summary>
		/// Attempts to parse a CRON expression string
		/// </summary>
		/// <param name="expression">CRON expression string</param>
		/// <param name="format">Target format for parsing</param>
		/// <param name="result">Parsed CronExpression if successful</param>
		/// <returns>True if parsing succeeded</returns>
		public static bool TryParse(string expression, CronExpressionFormat format, out CronExpression? result)
		{
			// All exceptions, including the empty-input ArgumentException, come back as false with
			// a null result.
			try
			{
				result = Parse(expression, format);
				return true;
			}
			catch
			{
				result = null;
				return false;
			}
		}

		/// <summary>
		/// Converts the expression to its string representation
		/// </summary>
		public override string ToString()
		{
			// The output includes only the fields the current Format uses. If Format changes after
			// parsing, a null Second or Year shows as an empty slot, for example " 0 12 * * ?"
			// with a leading space.
			switch (Format)
			{
				case CronExpressionFormat.Hangfire5:
					return $"{Minute} {Hour} {DayOfMonth} {Month} {DayOfWeek}";

				case CronExpressionFormat.Quartz6:
					return $"{Second} {Minute} {Hour} {DayOfMonth} {Month} {DayOfWeek}";

				case CronExpressionFormat.Quartz7:
					return $"{Second} {Minute} {Hour} {DayOfMonth} {Month} {DayOfWeek} {Year}";

				default:
					// This is reached only when Format holds a value that is not one of the three
					// known cases, for example one cast from an integer.
					throw new InvalidOperationException($"Unknown format: {Format}");
			}
		}

		/// <summary>
		/// Validates that the expression is complete and valid
		/// </summary>
		public bool IsValid()
		{
			// Checks only that every field used by the format is present and not blank. It does
			// not check that the values make a real schedule, so "x y z ? * *" passes for Quartz6.
			try
			{
				switch (Format)
				{
					case CronExpressionFormat.Hangfire5:
						return !string.IsNullOrWhiteSpace(Minute) &&
							   !string.IsNullOrWhiteSpace(Hour) &&
							   !string.IsNullOrWhiteSpace(DayOfMonth) &&
							   !string.IsNullOrWhiteSpace(Month) &&
							   !string.IsNullOrWhiteSpace(DayOfWeek);

					case CronExpressionFormat.Quartz6:
						return !string.IsNullOrWhiteSpace(Second) &&
							   !string.IsNullOrWhiteSpace(Minute) &&
							   !string.IsNullOrWhiteSpace(Hour) &&
							   !string.IsNullOrWhiteSpace(DayOfMonth) &&
							   !string.IsNullOrWhiteSpace(Month) &&
							   !string.IsNullOrWhiteSpace(DayOfWeek);

					case CronExpressionFormat.Quartz7:
						return !string.IsNullOrWhiteSpace(Second) &&
							   !string.IsNullOrWhiteSpace(Minute) &&
							   !string.IsNullOrWhiteSpace(Hour) &&
							   !string.IsNullOrWhiteSpace(DayOfMonth) &&
							   !string.IsNullOrWhiteSpace(Month) &&
							   !string.IsNullOrWhiteSpace(DayOfWeek) &&
							   !string.IsNullOrWhiteSpace(Year);

					default:
						return false;
				}
			}
			catch
			{
				return false;
			}
		}

		/// <summary>
		/// Creates a deep copy of the expression
		/// </summary>
		public CronExpression Clone()
		{
			// Fields are strings, so copying the references is enough. Later property sets on
			// either object do not affect the other.
			return new CronExpression(Format)
			{
				Second = Second,
				Minute = Minute,
				Hour = Hour,
				DayOfMonth = DayOfMonth,
				Month = Month,
				DayOfWeek = DayOfWeek,
				Year = Year
			};
		}
	}
}
