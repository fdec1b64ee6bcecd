#nullable enable
using System;

namespace SOLMEVIO.Tools
{
	/// <summary>
	/// Main builder class for fluent CRON expression building
	/// </summary>
	public class CronExpressionBuilder
	{
		private CronExpression _expression;
		/// <summary>
		/// A default translator is created for each builder. It can be replaced through Translator.
		/// Setting it to null makes BuildDescription throw.
		/// </summary>
		private ICronTranslator _translator = new CronTranslator();

		/// <summary>
		/// Gets or sets the custom translator implementation
		/// </summary>
		public ICronTranslator Translator
		{
			get => _translator;
			set => _translator = value;
		}

		/// <summary>
		/// Initializes a new instance with default Quartz 7 format
		/// </summary>
		public CronExpressionBuilder() : this(CronExpressionFormat.Quartz7)
		{
		}

		/// <summary>
		/// Initializes a new instance with the specified format
		/// </summary>
		public CronExpressionBuilder(CronExpressionFormat format)
		{
			_expression = new CronExpression(format);
		}

		/// <summary>
		/// Initializes a new instance from an existing expression
		/// </summary>
		public CronExpressionBuilder(CronExpression expression)
		{
			// The source expression is cloned so changes made through the builder never alter the
			// caller's object. A null source falls back to the Quartz7 defaults.
			_expression = expression?.Clone() ?? new CronExpression();
		}

		/// <summary>
		/// Sets the CRON format
		/// </summary>
		public CronExpressionBuilder WithFormat(CronExpressionFormat format)
		{
			// Only the format tag changes, and field values stay as they were. Switching from
			// Hangfire5 to a Quartz format after FromExpression leaves Second and Year null, which
			// BuildExpression prints as empty fields.
			_expression.Format = format;
			return this;
		}

		/// <summary>
		/// Sets the second field (for Quartz formats, empty for Hangfire)
		/// </summary>
		public CronExpressionBuilder WithSecond(string second)
		{
			_expression.Second = second;
			return this;
		}

		/// <summary>
		/// Sets the minute field (0-59 or range like 0-30, or step like */5)
		/// </summary>
		public CronExpressionBuilder WithMinute(string minute)
		{
			_expression.Minute = minute;
			return this;
		}

		/// <summary>
		/// Sets the hour field (0-23 or range like 9-17, or step like */2)
		/// </summary>
		public CronExpressionBuilder WithHour(string hour)
		{
			_expression.Hour = hour;
			return this;
		}

		/// <summary>
		/// Sets the day of month field (1-31, ?, L, W, or range like 1-15)
		/// </summary>
		public CronExpressionBuilder WithDayOfMonth(string dayOfMonth)
		{
			_expression.DayOfMonth = dayOfMonth;
			return this;
		}

		/// <summary>
		/// Sets the month field (1-12 or names, or range like 1-6)
		/// </summary>
		public CronExpressionBuilder WithMonth(string month)
		{
			_expression.Month = month;
			return this;
		}

		/// <summary>
		/// Sets the day of week field (0-6 or names, or range like 1-5)
		/// </summary>
		public CronExpressionBuilder WithDayOfWeek(string dayOfWeek)
		{
			_expression.DayOfWeek = dayOfWeek;
			return this;
		}

		/// <summary>
		/// Sets the year field (for Quartz 7-position only)
		/// </summary>
		public CronExpressionBuilder WithYear(string year)
		{
			_expression.Year = year;
			return this;
		}

		/// <summary>
		/// Builds and returns a new CronExpression
		/// </summary>
		public CronExpression Build()
		{
			// A clone is returned so the builder can go on being changed without affecting
			// expressions it has already produced.
			return _expression.Clone();
		}

		/// <summary>
		/// Builds and returns the CRON expression string
		/// </summary>
		public string BuildExpression()
		{
			return _expression.ToString();
		}

		/// <summary>
		/// Gets a human-readable description of the CRON expression
		/// </summary>
		public string BuildDescription()
		{
			// This uses the live expression, not a clone. A custom translator therefore receives
			// the builder's own instance.
			return Translator.Translate(_expression);
		}

		/// <summary>
		/// Parses an existing expression and returns a builder with those settings
		/// </summary>
		public static CronExpressionBuilder FromExpression(string expression, CronExpressionFormat format)
		{
			// Parse errors are passed on to the caller as ArgumentException. No builder is created
			// for input that cannot be parsed.
			var parsed = CronExpression.Parse(expression, format);
			return new CronExpressionBuilder(parsed);
		}

		/// <summary>
		/// Resets the builder to default values
		/// </summary>
		public CronExpressionBuilder Reset()
		{
			// Reset keeps the current format and sets every field back to the constructor
			// defaults.
			var format = _expression.Format;
			_expression = new CronExpression(format);
			return this;
		}

		/// <summary>
		/// Helper methods for common scheduling patterns
		/// </summary>
		public static class Presets
		{
			/// <summary>
			/// Every second
			/// </summary>
			public static CronExpressionBuilder EverySecond(CronExpressionFormat format = CronExpressionFormat.Quartz7)
			{
				// Every preset sets all seven fields whatever the format. ToString later leaves
				// out Second and Year for Hangfire5, so the "?" used there passes through
				// unchanged into five-field output.
				return new CronExpressionBuilder(format)
					.WithSecond("*")
					.WithMinute("*")
					.WithHour("*")
					.WithDayOfMonth("?")
					.WithMonth("*")
					.WithDayOfWeek("*")
					.WithYear("*");
			}

			/// <summary>
			/// Every minute
			/// </summary>
			public static CronExpressionBuilder EveryMinute(CronExpressionFormat format = CronExpressionFormat.Quartz7)
			{
				return new CronExpressionBuilder(format)
					.WithSecond("0")
					.WithMinute("*")
					.WithHour("*")
					.WithDayOfMonth("?")
					.WithMonth("*")
					.WithDayOfWeek("*")
					.WithYear("*");
			}

			/// <summary>
			/// Every hour at the start of the hour
			/// </summary>
			public static CronExpressionBuilder EveryHour(CronExpressionFormat format = CronExpressionFormat.Quartz7)
			{
				return new CronExpressionBuilder(format)
					.WithSecond("0")
					.WithMinute("0")
					.WithHour("*")
					.WithDayOfMonth("?")
					.WithMonth("*")
					.WithDayOfWeek("*")
					.WithYear("*");
			}

			/// <summary>
			/// Daily at the specified time (24-hour format)
			/// </summary>
			public static CronExpressionBuilder Daily(int hour, int minute = 0, CronExpressionFormat format = CronExpressionFormat.Quartz7)
			{
				// Numbers are written with no range check. For example, Daily(25, 70) gives "0 70
				// 25 ? * * *", and IsValid still reports it as valid. int.ToString uses the
				// current culture.
				return new CronExpressionBuilder(format)
					.WithSecond("0")
					.WithMinute(minute.ToString())
					.WithHour(hour.ToString())
					.WithDayOfMonth("?")
					.WithMonth("*")
					.WithDayOfWeek("*")
					.WithYear("*");
			}

			/// <summary>
			/// Weekly on the specified day at the specified time
			/// </summary>
			/// <param name="dayOfWeek">Day of week (0-6), 0 = Sunday</param>
			public static CronExpressionBuilder Weekly(int dayOfWeek, int hour, int minute = 0, CronExpressionFormat format = CronExpressionFormat.Quartz7)
			{
				// The day value is passed through unchanged. Whether 0 means Sunday depends on the
				// consumer. The translator counts from zero only for Hangfire5.
				return new CronExpressionBuilder(format)
					.WithSecond("0")
					.WithMinute(minute.ToString())
					.WithHour(hour.ToString())
					.WithDayOfMonth("?")
					.WithMonth("*")
					.WithDayOfWeek(dayOfWeek.ToString())
					.WithYear("*");
			}

			/// <summary>
			/// Monthly on the specified day at the specified time
			/// </summary>
			public static CronExpressionBuilder Monthly(int dayOfMonth, int hour, int minute = 0, CronExpressionFormat format = CronExpressionFormat.Quartz7)
			{
				// Day of week is set to "?" here because the day of month is fixed.
				return new CronExpressionBuilder(format)
					.WithSecond("0")
					.WithMinute(minute.ToString())
					.WithHour(hour.ToString())
					.WithDayOfMonth(dayOfMonth.ToString())
					.WithMonth("*")
					.WithDayOfWeek("?")
					.WithYear("*");
			}

			/// <summary>
			/// Yearly on the specified month and day at the specified time
			/// </summary>
			public static CronExpressionBuilder Yearly(int month, int dayOfMonth, int hour, int minute = 0, CronExpressionFormat format = CronExpressionFormat.Quartz7)
			{
				return new CronExpressionBuilder(format)
					.WithSecond("0")
					.WithMinute(minute.ToString())
					.WithHour(hour.ToString())
					.WithDayOfMonth(dayOfMonth.ToString())
					.WithMonth(month.ToString())
					.WithDayOfWeek("?")
					.WithYear("*");
			}
		}
	}
}
