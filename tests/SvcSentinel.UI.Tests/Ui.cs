using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using Xunit.Abstractions;
using Xunit.Sdk;

namespace SvcSentinel.UI.Tests;

/// <summary>Runs Windows Forms code on an STA thread of its own, as a program's UI thread.</summary>
internal static class Ui
{
    public static void Run(Action body)
    {
        Exception error = null;
        var thread = new Thread(() =>
        {
            try { body(); }
            catch (Exception ex) { error = ex; }
        });
        thread.SetApartmentState(ApartmentState.STA);
        thread.Start();
        thread.Join();
        if (error != null)
            ExceptionDispatchInfo.Capture(error).Throw();
    }

    /// <summary>Lets queued messages (BeginInvoke, layout, paint) run.</summary>
    public static void Pump(int rounds = 5)
    {
        for (var i = 0; i < rounds; i++)
        {
            Application.DoEvents();
            Thread.Sleep(10);
        }
    }

    /// <summary>
    /// Runs an action that shows message boxes or dialogs, answering each with the given result;
    /// returns what they said, as "caption: text".
    /// </summary>
    public static List<string> Answering(DialogResult answer, Action action)
    {
        var seen = new List<string>();
        var timer = new System.Windows.Forms.Timer { Interval = 50 };
        timer.Tick += (_, _) =>
        {
            foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
            {
                seen.Add(box.Text + ": " + MessageOf(box));
                box.DialogResult = answer;
            }
        };
        timer.Start();
        try { action(); }
        finally { timer.Stop(); timer.Dispose(); }
        return seen;
    }

    /// <summary>A message box's text: Mono keeps it in a private string field of its form.</summary>
    private static string MessageOf(Form box) =>
        box.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance)
            .Where(f => f.FieldType == typeof(string))
            .Select(f => f.GetValue(box) as string)
            .FirstOrDefault(s => !string.IsNullOrEmpty(s) && s != box.Text) ?? string.Empty;
}

/// <summary>Runs a class's tests in the order they are written.</summary>
public sealed class WrittenOrder : ITestCaseOrderer
{
    public IEnumerable<TTestCase> OrderTestCases<TTestCase>(IEnumerable<TTestCase> testCases) where TTestCase : ITestCase =>
        testCases.OrderBy(t => t.TestMethod.Method.ToRuntimeMethod().MetadataToken);
}
