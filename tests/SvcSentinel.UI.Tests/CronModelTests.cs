/*
 * Tests the cron model: CronExpression parsing and writing in three formats of five, six and seven
 * fields, the fluent CronExpressionBuilder and its presets, and the translators that turn an
 * expression into English. Parse throws on bad input, while TryParse and the translators report it
 * without throwing. The builder holds the expression as the chain changes it and can describe it
 * through a translator that can be swapped.
 */
using SOLMEVIO.Tools;
using Xunit;

namespace SvcSentinel.UI.Tests;

public class CronModelTests
{
    [Theory]
    [InlineData("0 30 3 ? * MON-FRI 2030", CronExpressionFormat.Quartz7)]
    [InlineData("*/10 30 3 ? * *", CronExpressionFormat.Quartz6)]
    [InlineData("30 3 * * 1-5", CronExpressionFormat.Hangfire5)]
    public void CronExpression_ParsesAndWritesEachFormat(string text, CronExpressionFormat format)
    {
        // Pads the input and doubles every space, so "30 3 * * 1-5" becomes "  30  3  *  *  1-5".
        // The round trip below then shows that Parse accepts extra whitespace and that ToString
        // joins the fields with single spaces.
        var cron = CronExpression.Parse("  " + text.Replace(" ", "  "), format);

        Assert.Equal(text, cron.ToString());
        Assert.True(cron.IsValid());
        // Hour is "3" in each case although its position moves: it is the third field in both
        // Quartz strings and the second in the five-field string, which has no seconds.
        Assert.Equal("3", cron.Hour);
        // Only the five-field format leaves Second null, and only the seven-field format fills
        // Year.
        Assert.Equal(format == CronExpressionFormat.Hangfire5, cron.Second == null);
        Assert.Equal(format != CronExpressionFormat.Quartz7, cron.Year == null);
    }

    [Fact]
    public void CronExpression_RefusesAWrongFieldCountOrBlank_AndClonesApart()
    {
        // The field count must match the format exactly: five fields under Quartz6 throw, and so
        // does a blank string.
        Assert.Throws<ArgumentException>(() => CronExpression.Parse("0 30 3 * *", CronExpressionFormat.Quartz6));
        Assert.Throws<ArgumentException>(() => CronExpression.Parse(" ", CronExpressionFormat.Hangfire5));
        // Six fields under Quartz7 make TryParse return false with a null out value instead of
        // throwing.
        Assert.False(CronExpression.TryParse("0 30 3 * * ?", CronExpressionFormat.Quartz7, out var none));
        Assert.Null(none);
        Assert.True(CronExpression.TryParse("0 30 3 * * ? *", CronExpressionFormat.Quartz7, out var cron));

        // The clone is separate: blanking its Hour leaves the original at "3", and the blank field
        // makes the copy invalid.
        var copy = cron!.Clone();
        copy.Hour = " ";
        Assert.Equal("3", cron.Hour);
        Assert.False(copy.IsValid());
        // A default-constructed expression writes all seven fields: second, minute and hour zero,
        // every day.
        Assert.Equal("0 0 0 ? * * *", new CronExpression().ToString());
    }

    [Fact]
    public void Builder_ChainsBuildsDescribesAndResets()
    {
        var builder = new CronExpressionBuilder(CronExpressionFormat.Quartz6)
            .WithSecond("0").WithMinute("15").WithHour("9-17").WithDayOfMonth("?").WithMonth("*").WithDayOfWeek("MON-FRI");

        Assert.Equal("0 15 9-17 ? * MON-FRI", builder.BuildExpression());
        var built = builder.Build();
        // Build hands out a separate object, so changing the builder afterwards leaves `built` at
        // minute 15.
        builder.WithMinute("45");
        Assert.Equal("15", built.Minute);
        // Without a Translator set, BuildDescription gives the same text as a plain CronTranslator
        // applied to the current build.
        Assert.Equal(new CronTranslator().Translate(builder.Build()), builder.BuildDescription());
        builder.Translator = CronTranslatorFactory.CreateDescriptorWith24HourFormat();
        // The 24-hour descriptor writes the start of the 9-17 hour range as "09:00".
        Assert.Contains("09:00", builder.BuildDescription());

        // Reset restores the default fields but keeps the builder's six-field format.
        Assert.Equal("0 0 0 ? * *", builder.Reset().BuildExpression());
        Assert.Equal("5 4 * * 0", CronExpressionBuilder.FromExpression("5 4 * * 0", CronExpressionFormat.Hangfire5).BuildExpression());
        Assert.Throws<ArgumentException>(() => CronExpressionBuilder.FromExpression("5 4 * *", CronExpressionFormat.Hangfire5));
        // A null expression gives the default seven-field expression.
        Assert.Equal("0 0 0 ? * * *", new CronExpressionBuilder((CronExpression)null).BuildExpression());
    }

    [Fact]
    public void Builder_Presets()
    {
        // A preset called without a format gives seven fields. Passing a format changes the shape,
        // as EveryHour does with five fields here.
        Assert.Equal("* * * ? * * *", CronExpressionBuilder.Presets.EverySecond().BuildExpression());
        Assert.Equal("0 * * ? * *", CronExpressionBuilder.Presets.EveryMinute(CronExpressionFormat.Quartz6).BuildExpression());
        Assert.Equal("0 * ? * *", CronExpressionBuilder.Presets.EveryHour(CronExpressionFormat.Hangfire5).BuildExpression());
        // Worked against the strings: Daily(3, 30) gives hour 3 and minute 30, Weekly(2, 8) gives
        // weekday 2 at hour 8, Monthly(15, 6) gives day 15 at hour 6, and Yearly(1, 1, 0) gives
        // day 1 of month 1 at hour 0.
        Assert.Equal("0 30 3 ? * * *", CronExpressionBuilder.Presets.Daily(3, 30).BuildExpression());
        Assert.Equal("0 0 8 ? * 2 *", CronExpressionBuilder.Presets.Weekly(2, 8).BuildExpression());
        Assert.Equal("0 0 6 15 * ? *", CronExpressionBuilder.Presets.Monthly(15, 6).BuildExpression());
        Assert.Equal("0 0 0 1 1 ? *", CronExpressionBuilder.Presets.Yearly(1, 1, 0).BuildExpression());
    }

    [Fact]
    public void Translators_DescribeAnExpressionEachInItsOwnWay()
    {
        // One expression goes through four translators, so only the wording differs between the
        // assertions.
        var cron = CronExpression.Parse("0 30 14 ? * 2-6 *", CronExpressionFormat.Quartz7);

        // The default translator states each field literally, in order, with weekday numbers left
        // as numbers.
        Assert.Equal("Second 0, minute 30, hour 14, every month, days of the week 2 to 6, every year",
            CronTranslatorFactory.CreateDefault().Translate(cron));
        // The descriptors read Quartz weekdays 2-6 as Monday through Friday and differ only in
        // whether hour 14 is written as 12-hour or 24-hour time.
        Assert.Equal("At 02:30 PM, Monday through Friday", CronTranslatorFactory.CreateDescriptor().Translate(cron));
        Assert.Equal("At 14:30, Monday through Friday", CronTranslatorFactory.CreateDescriptorWith24HourFormat().Translate(cron));
        // The verbose descriptor names every wildcard field, while the plain one collapses them to
        // "Every minute".
        Assert.Equal("Every minute, every hour, every day", CronTranslatorFactory.CreateVerboseDescriptor().Translate("* * * * *", CronExpressionFormat.Hangfire5));
        Assert.Equal("Every minute", CronTranslatorFactory.CreateDescriptor().Translate("* * * * *", CronExpressionFormat.Hangfire5));
        // Hangfire counts the days of the week from 0, Quartz from 1.
        Assert.Equal("At 09:00 AM, only on Monday", CronTranslatorFactory.CreateDescriptor().Translate("0 9 * * 1", CronExpressionFormat.Hangfire5));
    }

    [Fact]
    public void Translators_AnswerInvalidForABlankOrUnreadableExpression()
    {
        // Every translator kind answers blank and null input with the same fixed text.
        foreach (var translator in new[] { new CronTranslator(), CronTranslatorFactory.CreateDescriptor(), CronTranslatorFactory.CreateVerboseDescriptor(), CronTranslatorFactory.CreateDescriptorWith24HourFormat() })
        {
            Assert.Equal("Invalid CRON expression", translator.Translate(" ", CronExpressionFormat.Quartz7));
            Assert.Equal("Invalid CRON expression", translator.Translate((CronExpression)null));
        }
        // Too few fields are invalid as well. The descriptor answers out-of-range values such as
        // minute 70 and hour 25 with a different message.
        Assert.Equal("Invalid CRON expression", new CronTranslator().Translate("1 2 3", CronExpressionFormat.Quartz7));
        Assert.StartsWith("The cron expression could not be described", CronTranslatorFactory.CreateDescriptor().Translate("0 70 25 * *", CronExpressionFormat.Hangfire5));
    }
}
