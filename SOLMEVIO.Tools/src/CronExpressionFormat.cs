namespace SOLMEVIO.Tools
{
	/// <summary>
	/// The CRON dialects a CronExpression can be read and written in, by number of fields
	/// </summary>
	public enum CronExpressionFormat
	{
		/// <summary>
		/// Quartz 7-position: second minute hour day-of-month month day-of-week year
		/// </summary>
		Quartz7,

		/// <summary>
		/// Quartz 6-position: second minute hour day-of-month month day-of-week
		/// </summary>
		Quartz6,

		/// <summary>
		/// Hangfire (standard cron) 5-position: minute hour day-of-month month day-of-week
		/// </summary>
		Hangfire5
	}
}
