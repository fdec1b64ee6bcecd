#nullable enable
using SOLMEVIO.Tools;
using Options = CronExpressionDescriptor.Options;

namespace CronDescriptionAdapters
{
	/// <summary>
	/// Internal CRON translator implementation using CronExpressionDescriptor
	/// </summary>
	internal sealed class CronDescriptorTranslator : ICronTranslator
	{
		/// <summary>
		/// Shared settings passed in by the caller. The constructor changes one flag on this same
		/// object.
		/// </summary>
		private readonly Options _options;

		internal CronDescriptorTranslator(Options options)
		{
			this._options = options;
			// Turns off throwing on parse errors for the shared options object as well as for this
			// instance.
			_options.ThrowExceptionOnParseError = false;
		}

		/// <summary>
		/// Translates a CRON expression to human-readable text
		/// </summary>
		public string Translate(CronExpression expression)
		{
			if (expression == null) return "Invalid CRON expression";
			return Translate(
				expression.ToString(),
				expression.Format);
		}

		/// <summary>
		/// Translates a CRON expression string to human-readable text
		/// </summary>
		public string Translate(string expression, CronExpressionFormat format)
		{
			if (string.IsNullOrWhiteSpace(expression))
				return "Invalid CRON expression";

			try
			{
				// A fresh options object is built per call so that day-of-week numbering can
				// follow the format without changing the shared settings. Only Verbose and
				// Use24HourTimeFormat are copied over.
				var options = new Options
				{
					ThrowExceptionOnParseError = false,
					Verbose = this._options.Verbose,
					Use24HourTimeFormat = this._options.Use24HourTimeFormat,
					DayOfWeekStartIndexZero = format == CronExpressionFormat.Hangfire5
				};

				return CronExpressionDescriptor.ExpressionDescriptor
					.GetDescription(expression, options);
			}
			catch
			{
				// Any failure inside the descriptor comes back as this text, so callers never see
				// an exception from here.
				return "Description not available";
			}
		}
	}
}
