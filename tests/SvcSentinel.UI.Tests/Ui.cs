using System.Collections.Concurrent;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using Xunit.Abstractions;
using Xunit.Sdk;

namespace SvcSentinel.UI.Tests;

/// <summary>
/// Runs Windows Forms code on one STA thread, as a program's UI thread. Mono posts every await's
/// continuation to the thread that created the process's first control, so all forms and the tray
/// program run on this one thread, which creates that first control.
/// </summary>
internal static class Ui
{
    private static readonly BlockingCollection<Action> Work = new();
    private static Control _marshal;

    static Ui()
    {
        using var ready = new ManualResetEventSlim();
        Control marshal = null;
        var thread = new Thread(() =>
        {
            // Ui's own fields wait for this constructor, so the control is handed out through a local.
            marshal = new Control();
            marshal.CreateControl();
            ready.Set();
            while (true)
            {
                if (Work.TryTake(out var next, 20))
                    next();
                else
                    Application.DoEvents();
            }
        }) { IsBackground = true };
        thread.SetApartmentState(ApartmentState.STA);
        thread.Start();
        ready.Wait();
        _marshal = marshal;
    }

    /// <summary>Runs an action on the UI thread from within a message loop that it is running.</summary>
    public static void Invoke(Action action) => _marshal.Invoke(action);

    /// <summary>Queues an action on the UI thread, without waiting for it.</summary>
    public static void Start(Action action) => Work.Add(action);

    public static void Run(Action body)
    {
        Exception error = null;
        using var done = new ManualResetEventSlim();
        Start(() =>
        {
            try { body(); }
            catch (Exception ex) { error = ex; }
            finally { done.Set(); }
        });
        done.Wait();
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

    /// <summary>Pumps messages until the condition holds, for at most ten seconds.</summary>
    public static bool PumpUntil(Func<bool> condition)
    {
        var deadline = DateTime.UtcNow.AddSeconds(10);
        while (!condition())
        {
            if (DateTime.UtcNow > deadline) return false;
            Pump(1);
        }
        return true;
    }

    /// <summary>
    /// Runs an action that opens modal dialogs, handing each to the handler once it is shown.
    /// </summary>
    public static void WithDialogs(Action<Form> handle, Action action)
    {
        var handled = new HashSet<Form>();
        var timer = new System.Windows.Forms.Timer { Interval = 50 };
        timer.Tick += (_, _) =>
        {
            foreach (var dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible && handled.Add(f)).ToList())
                handle(dialog);
        };
        timer.Start();
        try { action(); }
        finally { timer.Stop(); timer.Dispose(); }
    }

    /// <summary>
    /// Runs an action that shows message boxes, answering each with the given result, and pumps
    /// until as many as expected were shown; returns what they said, as "caption: text".
    /// </summary>
    public static List<string> Answering(DialogResult answer, Action action, int expected = 0)
    {
        var seen = new List<string>();
        WithDialogs(box =>
        {
            seen.Add(box.Text + ": " + MessageOf(box));
            box.DialogResult = answer;
        }, () =>
        {
            action();
            PumpUntil(() => seen.Count >= expected);
        });
        return seen;
    }

    /// <summary>The controls inside a control, at any depth.</summary>
    public static IEnumerable<Control> Descendants(Control parent) =>
        parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Descendants(c)));

    public static Button ButtonOf(Control parent, string text) => Descendants(parent).OfType<Button>().First(b => b.Text == text);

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
