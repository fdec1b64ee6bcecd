using CronDescriptionAdapters;
using Options = CronExpressionDescriptor.Options;

namespace SOLMEVIO.Tools
{
	/// <summary>
	/// Creates the translators the control offers in its translator selector
	/// </summary>
	public static class CronTranslatorFactory
	{
		/// <summary>
		/// The library's own built-in translator
		/// </summary>
		public static ICronTranslator CreateDefault() => new CronTranslator();

		/// <summary>
		/// CronExpressionDescriptor with its default options
		/// </summary>
		public static ICronTranslator CreateDescriptor() => new CronDescriptorTranslator(new Options());

		/// <summary>
		/// CronExpressionDescriptor with verbose descriptions
		/// </summary>
		public static ICronTranslator CreateVerboseDescriptor() => new CronDescriptorTranslator(new Options { Verbose = true });

		/// <summary>
		/// CronExpressionDescriptor with times in 24-hour format
		/// </summary>
		public static ICronTranslator CreateDescriptorWith24HourFormat() => new CronDescriptorTranslator(new Options { Use24HourTimeFormat = true });
	}
}
