#nullable enable

namespace SOLMEVIO.Tools
{
	/// <summary>
	/// Turns a CRON expression into human-readable text
	/// </summary>
	public interface ICronTranslator
	{
		/// <summary>
		/// Translates a CRON expression to human-readable text
		/// </summary>
		string Translate(CronExpression expression);

		/// <summary>
		/// Translates a CRON expression string in the given format to human-readable text
		/// </summary>
		string Translate(string expression, CronExpressionFormat format);
	}
}
