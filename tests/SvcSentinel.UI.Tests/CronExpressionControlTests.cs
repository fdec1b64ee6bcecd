/*
 * Hosts CronExpressionControl on a plain form and checks how each tab's radios, numerics, combos
 * and checked lists turn into the fields that GetExpression returns. Hosted reaches the control's
 * private members by name. Every Fields call also asserts that the expression box and the
 * description agree with GetExpression, so each field check covers three outputs. Other tests
 * switch the format, which adds or removes the seconds and year tabs. They also feed expressions
 * through the parse button and SetExpression, which pick the format from the field count.
 */
using System.Reflection;
using System.Windows.Forms;
using SOLMEVIO.Tools;
using Xunit;

namespace SvcSentinel.UI.Tests;

/// <summary>The control hosted on a form, driven through its own radios, numerics, combos and lists.</summary>
public class CronExpressionControlTests
{
    private sealed class Hosted
    {
        public CronExpressionControl Control;
        /// <summary>
        /// Counts ExpressionChanged raisings; tests reset it to zero before the step they measure.
        /// </summary>
        public int Changes;

        public T Get<T>(string field) =>
            (T)typeof(CronExpressionControl).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance)!.GetValue(Control);

        public void Check(string radio)
        {
            // Pumping after the check lets the radio's change handling rebuild the expression
            // before the next step.
            Get<RadioButton>(radio).Checked = true;
            Ui.Pump();
        }

        /// <summary>
        /// No pump here; Fields pumps before it reads.
        /// </summary>
        public void Set(string numeric, int value) => Get<NumericUpDown>(numeric).Value = value;

        public void Select(string combo, int index) => Get<ComboBox>(combo).SelectedIndex = index;

        public void Tick(string list, params int[] items)
        {
            // Sets every item, clearing the ones not listed, so ticks from earlier steps do not
            // leak. Indexes are zero-based list positions: on the minutes list, ticking 3 and 7
            // yields "3,7".
            var box = Get<CheckedListBox>(list);
            for (var i = 0; i < box.Items.Count; i++)
                box.SetItemChecked(i, items.Contains(i));
            Ui.Pump();
        }

        /// <summary>The expression's fields; the expression box and the description follow it.</summary>
        public string[] Fields()
        {
            Ui.Pump();
            var expression = Control.GetExpression();
            Assert.Equal(expression, Get<TextBox>("expressionTextBox").Text);
            // The description must equal the control's own translator output for the expression
            // parsed in the current format.
            Assert.Equal(Control.Translator.Translate(CronExpression.Parse(expression, Control.Format)), Get<TextBox>("descriptionTextBox").Text);
            // Fields are split on single spaces. In the default 7-field format, index 0 is
            // seconds, 1 minutes, 2 hours, 3 day of month, 4 month, 5 day of week and 6 year.
            return expression.Split(' ');
        }

        /// <summary>
        /// A tab counts as shown only while it is in TabPages; the control removes pages rather
        /// than hiding them.
        /// </summary>
        public bool Shows(string tab) => Get<TabControl>("mainTabControl").TabPages.Contains(Get<TabPage>(tab));
    }

    private static void Host(Action<Hosted> test) => Ui.Run(() =>
    {
        using var form = new Form { ClientSize = new System.Drawing.Size(780, 560) };
        // Both selectors are turned on so that the format and translator combos exist for the
        // tests that use them.
        var hosted = new Hosted { Control = new CronExpressionControl { Dock = DockStyle.Fill, ShowFormatSelector = true, ShowTranslatorSelector = true } };
        hosted.Control.ExpressionChanged += (_, _) => hosted.Changes++;
        form.Controls.Add(hosted.Control);
        form.Show();
        Ui.Pump();
        test(hosted);
        form.Close();
    });

    [Fact]
    public void SecondsMinutesAndHoursTabs_BuildTheirFields()
    {
        Host(h =>
        {
            foreach (var (prefix, index) in new[] { ("seconds", 0), ("minutes", 1), ("hours", 2) })
            {
                h.Check(prefix + "EveryRadio");
                Assert.Equal("*", h.Fields()[index]);

                h.Check(prefix + "IntervalRadio");
                h.Set(prefix + "IntervalNumeric", 5);
                h.Set(prefix + "IntervalStartNumeric", 0);
                Assert.Equal("*/5", h.Fields()[index]);
                h.Set(prefix + "IntervalStartNumeric", 2);
                Assert.Equal("2/5", h.Fields()[index]);

                h.Check(prefix + "SpecificRadio");
                h.Tick(prefix + "SpecificList", 3, 7);
                Assert.Equal("3,7", h.Fields()[index]);

                h.Check(prefix + "RangeRadio");
                h.Set(prefix + "RangeStartNumeric", 4);
                h.Set(prefix + "RangeEndNumeric", 9);
                Assert.Equal("4-9", h.Fields()[index]);
            }
            // Each change above raised ExpressionChanged at least once.
            Assert.True(h.Changes > 0);
        });
    }

    [Fact]
    public void DayTab_BuildsDayOfMonthAndDayOfWeek()
    {
        Host(h =>
        {
            // Keeps fields 3 to 5 and drops the month (index 4), giving "day-of-month
            // day-of-week".
            string Days() => string.Join(" ", h.Fields().Skip(3).Take(3).Where((_, i) => i != 1));

            h.Check("dayEveryDayRadio");
            // Every day is written with "?" for day of month and "*" for day of week.
            Assert.Equal("? *", Days());
            h.Check("daySpecificDayOfWeekRadio");
            // The day-of-week list position i stands for weekday number i + 1, so ticking 1 to 5
            // gives 2 to 6. A contiguous run is written as a range; the separate ticks 1 and 3
            // give "2,4".
            h.Tick("dayOfWeekList", 1, 2, 3, 4, 5);
            Assert.Equal("? 2-6", Days());
            h.Tick("dayOfWeekList", 1, 3);
            Assert.Equal("? 2,4", Days());
            h.Check("daySpecificDayOfMonthRadio");
            // Day-of-month list positions are days minus one: ticking 0 and 14 gives "1,15".
            h.Tick("dayOfMonthList", 0, 14);
            Assert.Equal("1,15 ?", Days());
            h.Check("dayIntervalDayOfMonthRadio");
            // Combo index 4 is start day 5, so with an interval of 10 the field is "5/10".
            h.Select("dayIntervalDayOfMonthCombo", 4);
            h.Set("dayIntervalDayOfMonthNumeric", 10);
            Assert.Equal("5/10 ?", Days());
            h.Check("dayIntervalDayOfWeekRadio");
            h.Select("dayIntervalDayOfWeekCombo", 1);
            h.Set("dayIntervalDayOfWeekNumeric", 2);
            Assert.Equal("? 2/2", Days());
            h.Check("dayLastDayRadio");
            Assert.Equal("L ?", Days());
            h.Check("dayLastWeekdayRadio");
            Assert.Equal("LW ?", Days());
            h.Check("dayLastDayOfWeekRadio");
            // Combo index 5 gives weekday 6, written "6L" for the last such weekday of the month.
            h.Select("dayLastDayOfWeekCombo", 5);
            Assert.Equal("? 6L", Days());
            h.Check("dayBeforeEndMonthRadio");
            h.Set("dayBeforeEndMonthNumeric", 3);
            Assert.Equal("L-3 ?", Days());
            h.Check("dayNearestWeekdayRadio");
            h.Set("dayNearestWeekdayNumeric", 15);
            Assert.Equal("15W ?", Days());
            h.Check("dayNthDayOfMonthRadio");
            // Occurrence index 2 is the third, and day index 1 is weekday 2, giving "2#3".
            h.Select("dayNthDayOfMonthOccurrenceCombo", 2);
            h.Select("dayNthDayOfMonthDayCombo", 1);
            Assert.Equal("? 2#3", Days());
        });
    }

    [Fact]
    public void MonthAndYearTabs_BuildTheirFields()
    {
        Host(h =>
        {
            // The year lists and numerics start at the current year, so expected values are built
            // from it.
            var year = DateTime.Now.Year;
            h.Check("monthSpecificRadio");
            h.Tick("monthSpecificList", 0, 2);
            // Specific months are written as names, while the range and interval choices below are
            // written as numbers.
            Assert.Equal("JAN,MAR", h.Fields()[4]);
            h.Check("monthRangeRadio");
            // Month combo indexes are months minus one: 2 and 5 give "3-6".
            h.Select("monthRangeStartCombo", 2);
            h.Select("monthRangeEndCombo", 5);
            Assert.Equal("3-6", h.Fields()[4]);
            h.Check("monthIntervalRadio");
            h.Select("monthIntervalCombo", 1);
            h.Set("monthIntervalNumeric", 3);
            Assert.Equal("2/3", h.Fields()[4]);
            h.Check("monthEveryRadio");
            Assert.Equal("*", h.Fields()[4]);

            h.Check("yearSpecificRadio");
            h.Tick("yearSpecificList", 1, 3);
            // Year list position i is the current year plus i.
            Assert.Equal($"{year + 1},{year + 3}", h.Fields()[6]);
            h.Check("yearRangeRadio");
            h.Set("yearRangeStartNumeric", year + 2);
            h.Set("yearRangeEndNumeric", year + 5);
            Assert.Equal($"{year + 2}-{year + 5}", h.Fields()[6]);
            h.Check("yearIntervalRadio");
            h.Set("yearIntervalStartNumeric", year);
            h.Set("yearIntervalNumeric", 2);
            Assert.Equal($"{year}/2", h.Fields()[6]);
            h.Set("yearIntervalStartNumeric", year + 2);
            h.Set("yearIntervalNumeric", 1);
            // An interval of 1 is still written with "/1", not collapsed to a plain year.
            Assert.Equal($"{year + 2}/1", h.Fields()[6]);
            h.Check("yearAnyRadio");
            Assert.Equal("*", h.Fields()[6]);
        });
    }

    [Fact]
    public void FormatSelector_SwitchesFieldsAndTabs_AndRaisesExpressionChanged()
    {
        Host(h =>
        {
            var format = h.Get<ComboBox>("formatComboBox");
            Assert.True(format.Visible);

            h.Changes = 0;
            // Index 2 selects Hangfire5, which has five fields and neither a seconds nor a year
            // tab.
            format.SelectedIndex = 2;
            Assert.Equal(CronExpressionFormat.Hangfire5, h.Control.Format);
            Assert.Equal(5, h.Fields().Length);
            Assert.False(h.Shows("secondsTab"));
            Assert.False(h.Shows("yearTab"));
            Assert.True(h.Changes > 0);

            // Index 1 gives six fields: the seconds tab returns while the year tab stays hidden.
            format.SelectedIndex = 1;
            Assert.Equal(6, h.Fields().Length);
            Assert.True(h.Shows("secondsTab"));
            Assert.False(h.Shows("yearTab"));

            // Setting Format in code moves the combo back to index 0, so the combo and the
            // property stay in step.
            h.Control.Format = CronExpressionFormat.Quartz7;
            Assert.Equal(0, format.SelectedIndex);
            Assert.Equal(7, h.Fields().Length);
            Assert.True(h.Shows("yearTab"));
        });
    }

    [Fact]
    public void ParseButton_ReadsTypedExpressionsOf5_6And7FieldsIntoTheTabs()
    {
        Host(h =>
        {
            var box = h.Get<TextBox>("expressionTextBox");
            var parse = h.Get<Button>("parseButton");

            box.Text = " ";
            // A blank expression is refused with a message box and parsed no further.
            Assert.Equal(new[] { "Parse Expression: Please enter a cron expression to parse." }, Ui.Answering(DialogResult.OK, parse.PerformClick));

            box.Text = "15 10 * * 1-5";
            Assert.Equal(new[] { "Parse Expression: Expression parsed successfully!" }, Ui.Answering(DialogResult.OK, parse.PerformClick));
            // Five fields switch the format to Hangfire5. The "*" in day of month is rewritten as
            // "?" because day of week is set.
            Assert.Equal(CronExpressionFormat.Hangfire5, h.Control.Format);
            Assert.True(h.Get<RadioButton>("minutesSpecificRadio").Checked);
            Assert.Equal(new[] { "15" }, h.Get<CheckedListBox>("minutesSpecificList").CheckedItems.Cast<string>());
            Assert.Equal(new[] { 1, 2, 3, 4, 5 }, h.Get<CheckedListBox>("dayOfWeekList").CheckedIndices.Cast<int>());
            Assert.Equal("15 10 ? * 1-5", string.Join(" ", h.Fields()));

            box.Text = "*/20 0 9-17 ? * *";
            Ui.Answering(DialogResult.OK, parse.PerformClick);
            // Six fields switch the format to Quartz6.
            Assert.Equal(CronExpressionFormat.Quartz6, h.Control.Format);
            Assert.True(h.Get<RadioButton>("secondsIntervalRadio").Checked);
            Assert.Equal(20, h.Get<NumericUpDown>("secondsIntervalNumeric").Value);
            Assert.True(h.Get<RadioButton>("hoursRangeRadio").Checked);
            Assert.Equal("*/20 0 9-17 ? * *", string.Join(" ", h.Fields()));

            box.Text = "0 0 12 L * ? 2030";
            Ui.Answering(DialogResult.OK, parse.PerformClick);
            Assert.Equal(CronExpressionFormat.Quartz7, h.Control.Format);
            Assert.True(h.Get<RadioButton>("dayLastDayRadio").Checked);
            Assert.Equal("0 0 12 L * ? 2030", string.Join(" ", h.Fields()));

            box.Text = "1 2 3";
            var said = Assert.Single(Ui.Answering(DialogResult.OK, parse.PerformClick));
            // Three fields fail to parse, and the previous expression is kept.
            Assert.StartsWith("Parse Error: Failed to parse expression:", said);
            Assert.Equal("0 0 12 L * ? 2030", h.Control.GetExpression());
        });
    }

    [Fact]
    public void SetExpression_RoundTripsThroughGetExpression_AndRefusesABadOne()
    {
        Host(h =>
        {
            h.Control.SetExpression("0 30 3 ? * 2-6 *");
            Assert.Equal("0 30 3 ? * 2-6 *", h.Control.GetExpression());
            Assert.Equal("0 30 3 ? * 2-6 *", string.Join(" ", h.Fields()));
            // MON checks list position 1, the same weekday the number 2 selects.
            h.Control.SetExpression("0 0 9 ? * MON *");
            Assert.True(h.Get<RadioButton>("daySpecificDayOfWeekRadio").Checked);
            Assert.Equal(new[] { 1 }, h.Get<CheckedListBox>("dayOfWeekList").CheckedIndices.Cast<int>());

            // Format, and with it the tabs, follows the expression's field count.
            foreach (var (expression, format, seconds) in new[] { ("30 3 * * *", CronExpressionFormat.Hangfire5, false), ("0 30 3 ? * 2-6", CronExpressionFormat.Quartz6, true) })
            {
                h.Control.SetExpression(expression);
                Assert.Equal(expression, h.Control.GetExpression());
                Assert.Equal(format, h.Control.Format);
                Assert.Equal(seconds, h.Shows("secondsTab"));
                Assert.False(h.Shows("yearTab"));
            }

            // An invalid expression passed to SetExpression shows an error box and leaves the
            // current expression unchanged.
            var said = Assert.Single(Ui.Answering(DialogResult.OK, () => h.Control.SetExpression("1 2 3")));
            Assert.StartsWith("Error: Invalid cron expression:", said);
            Assert.Equal("0 30 3 ? * 2-6", string.Join(" ", h.Fields()));
        });
    }

    [Fact]
    public void TranslatorSelector_ChangesTheDescription()
    {
        Host(h =>
        {
            h.Control.SetExpression("0 30 14 ? * 2-6 *");
            var translators = h.Get<ComboBox>("translatorComboBox");
            var description = h.Get<TextBox>("descriptionTextBox");
            var expression = CronExpression.Parse("0 30 14 ? * 2-6 *", CronExpressionFormat.Quartz7);

            Assert.Equal(new CronTranslator().Translate(expression), description.Text);
            // Index 1 gives a 12-hour wording, index 3 a 24-hour one and index 2 the verbose
            // descriptor; the opening description matches a default CronTranslator.
            translators.SelectedIndex = 1;
            Assert.Equal("At 02:30 PM, Monday through Friday", description.Text);
            translators.SelectedIndex = 3;
            Assert.Equal("At 14:30, Monday through Friday", description.Text);
            translators.SelectedIndex = 2;
            Assert.Equal(CronTranslatorFactory.CreateVerboseDescriptor().Translate(expression), description.Text);
        });
    }
}
