using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using I2C_project;
using SC18IM700;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>The form as Program.Main builds it, shown, with the DataReceived watcher running.</summary>
public abstract class FormTest : IDisposable
{
    static FormTest()
    {
        Environment.CurrentDirectory = Path.GetDirectoryName(new Uri(typeof(I2C_main).Assembly.CodeBase).LocalPath);//the program's folder, not the shadow copy
        DataReceivedWatcher.Start();
    }

    /// <summary>
    /// The process id keeps separate test runs from linking the same path.
    /// </summary>
    protected readonly string link = "/tmp/sc18im700-test-" + Process.GetCurrentProcess().Id;
    protected readonly I2C_main form = new I2C_main();

    protected FormTest()
    {
        form.Show();
    }

    public virtual void Dispose()
    {
        Until(() => false, 300);//replies under way are handled first
        form.serialPort1.Close();
        form.Dispose();
    }

    protected static T Field<T>(Form owner, string name)
    {
        // The field must exist on the form's own type under this exact name, or GetValue is called
        // on null and throws.
        return (T)owner.GetType().GetField(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
    }

    protected T F<T>(string name) { return Field<T>(form, name); }
    protected string Text(string name) { return F<Control>(name).Text; }
    protected void Set(string name, string text) { F<Control>(name).Text = text; }
    protected void Check(string name, bool on) { F<CheckBox>(name).Checked = on; }
    protected void Click(string name) { F<Button>(name).PerformClick(); }

    /// <summary>Runs the form's message loop until done, or for ms.</summary>
    protected static bool Until(Func<bool> done, int ms = 5000)
    {
        var clock = Stopwatch.StartNew();
        while (!done() && clock.ElapsedMilliseconds < ms)
        {
            // Pumps this thread's messages, so handlers and timers the form posts run while the
            // test waits.
            Application.DoEvents();
            Thread.Sleep(10);
        }
        // Checked once more, so a condition met right at the deadline still counts.
        return done();
    }

    /// <summary>The text of the message box that act leads to, which is then closed; null if none comes.</summary>
    protected static string Box(Action act, int ms = 5000)
    {
        string text = null;
        var closer = new Thread(() =>
        {
            var clock = Stopwatch.StartNew();
            // It keeps looking a second longer than the caller waits, so a late box is still
            // closed.
            while (text == null && clock.ElapsedMilliseconds < ms + 1000)
            {
                Thread.Sleep(20);
                Form box;
                // The list can change while another thread enumerates it, which throws, and the
                // next pass retries.
                try { box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm" && f.IsHandleCreated && f.Visible); }
                catch (InvalidOperationException) { continue; }
                if (box == null) continue;
                string message = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
                // Close has to run on the thread that owns the box.
                box.Invoke(new Action(box.Close));
                text = message;
            }
        }) { IsBackground = true };
        closer.Start();
        // The closer starts first because a modal box keeps act from returning until the box is
        // closed.
        act();
        Until(() => text != null, ms);
        Until(() => !DataReceivedWatcher.Raising);//the handler that showed it returns
        return text;
    }
}
