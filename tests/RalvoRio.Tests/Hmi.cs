/*
 * Shared fixture that every class in the "hmi" collection receives: the constructor writes an ini
 * marking axes 0, 1, 2 and 5 as used, shows Form_Main and connects, and Dispose closes that form
 * after the last test. Tests call private handlers through reflection (Call), find controls by
 * name (Find), click buttons (Click) and open screens through the main form's buttons (Open). Each
 * of these pumps the message queue, so queued UI work runs before state is checked. A timer closes
 * message boxes and file dialogs as they appear, and WaitFor polls a condition with pumping until
 * a deadline.
 */
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace RalvoRio.Tests
{
    // the program's own start: the main form, started once for all tests, connected to the
    // controller stand-in at an address on this machine
    public class Hmi : IDisposable
    {
        /// <summary>
        /// The ini in this folder is rewritten at each fixture start, so values changed by one run
        /// do not carry over into the next.
        /// </summary>
        public static string ConfigDir = Path.Combine(Application.StartupPath, "Config", "RalvoRio");
        public Form_Main Main;
        // message boxes shown so far (caption: text), closed as they open
        public static System.Collections.Generic.List<string> Dialogs = new System.Collections.Generic.List<string>();
        /// <summary>
        /// A Windows Forms timer ticks on the UI thread only while messages are pumped, so dialogs
        /// are closed from within Pump, WaitFor and the modal loop of a shown dialog.
        /// </summary>
        System.Windows.Forms.Timer timerDialogs = new System.Windows.Forms.Timer();

        public Hmi()
        {
            Directory.CreateDirectory(ConfigDir);
            // Axes 0, 1, 2 and 5 are marked used, which makes axis 5 the fourth used axis that
            // tests address with row or column offsets of 3. Its jogVelocity 3000, velocity 20000
            // and pos1 2000 are the values the tests expect back.
            File.WriteAllText(Path.Combine(ConfigDir, "RalvoRio.ini"), "[BASIC]\nNetId=7\nipv4_1=127\nipv4_2=1\nipv4_3=1\n" +
                "[AXIS_0]\nuse=1\n[AXIS_1]\nuse=1\n[AXIS_2]\nuse=1\n[AXIS_5]\nuse=1\njogVelocity=3000\nvelocity=20000\npos1=2000\n");
            timerDialogs.Interval = 50;
            timerDialogs.Tick += (sender, e) => CloseDialogs();
            // The timer starts before the main form is shown and connected, so a message box
            // raised by these steps is closed instead of blocking the constructor.
            timerDialogs.Start();
            Main = new Form_Main();
            Main.Show();
            Click(Main, "btnConnect");
            // The fixture fails at once if the device is not in the connected state, so no test
            // runs unconnected.
            Assert.Equal(CDefines.nConnect, CDevice.GetInstance().nConnect);
        }

        public void Dispose()
        {
            Main.Close();
        }

        // the file the next open / save file dialog takes
        public static string NextFile;

        static void CloseDialogs()
        {
            // OpenForms is copied first because closing a form inside the loop changes the
            // collection.
            foreach (Form form in new System.Collections.ArrayList(Application.OpenForms))
            {
                if (form.GetType().Name == "DialogForm")
                {
                    Button accept = null;
                    foreach (Control control in form.Controls)
                    {
                        if (control is ComboBox && NextFile != null) control.Text = NextFile;
                        if (control is Button && (control.Text == "Open" || control.Text == "Save")) accept = (Button)control;
                    }
                    if (NextFile != null && accept != null) form.BeginInvoke((Action)accept.PerformClick);   // after this tick: it may open a dialog of its own
                    else form.Close();
                    // NextFile serves one dialog only; a later dialog with no new NextFile is
                    // closed without a file.
                    NextFile = null;
                    continue;
                }
                if (form.GetType().Name != "MessageBoxForm") continue;
                // The message text is read from a private field by reflection. If that field is
                // not found, only the caption and ": " are logged.
                var text = form.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                lock (Dialogs) Dialogs.Add(form.Text + ": " + text?.GetValue(form));
                // a question is answered yes, anything else closed
                Button yes = null;
                foreach (Control control in form.Controls)
                    if (control is Button && control.Text.Replace("&", "") == "Yes") yes = (Button)control;
                if (yes != null) form.BeginInvoke((Action)yes.PerformClick);
                else form.Close();
            }
        }

        // a form's own event handler, called as its control raises it
        public static object Call(object form, string name, params object[] args)
        {
            // Both private and public instance handlers are found, so a test can raise a control's
            // event without the control. The Pump afterwards lets work queued by the handler run.
            var method = form.GetType().GetMethod(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
            object result = method.Invoke(form, args);
            Pump();
            return result;
        }

        public static int Cmd(int axis)
        {
            int pos = 0;
            CDevice.GetInstance().snetapi.GetCommandPosition(axis, ref pos);
            return pos;
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            // Searches all descendants and takes the first match. A missing name throws
            // IndexOutOfRangeException and a control of another type throws InvalidCastException.
            return (T)parent.Controls.Find(name, true)[0];
        }

        public static void Click(Control parent, string name)
        {
            Button button = Find<Button>(parent, name);
            // PerformClick only clicks a button that can be selected, which a button on a hidden
            // tab page cannot.
            for (Control c = button; c.Parent != null; c = c.Parent)   // a button on a tab is clicked on its tab
                if (c is TabPage) ((TabControl)c.Parent).SelectedTab = (TabPage)c;
            button.PerformClick();
            Pump();
        }

        // opens a screen through the main form's button
        public T Open<T>(string name) where T : Form
        {
            Click(Main, "bn" + name);
            // The form is looked up by its Name in OpenForms, so the screen's Name must equal the
            // string passed; if the button opened nothing, the result is null.
            return (T)Application.OpenForms[name];
        }

        public static void Pump(int ms = 0)
        {
            // With ms 0 the do loop still runs once, so Pump() handles pending messages once and
            // sleeps 5 ms.
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            do
            {
                Application.DoEvents();
                Thread.Sleep(5);
            } while (DateTime.Now < end);
        }

        public static void WaitFor(Func<bool> done, int ms = 10000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (!done())
            {
                // On timeout, the message lists every message box logged since the last clear,
                // which shows a dialog that stopped the flow.
                Assert.True(DateTime.Now < end, "timed out; dialogs: " + string.Join(" | ", Dialogs));
                Pump(10);
            }
        }
    }

    /// <summary>
    /// xUnit creates one Hmi for all classes marked [Collection("hmi")] and runs those classes one
    /// after another, so all tests share one main form and one connection.
    /// </summary>
    [CollectionDefinition("hmi")]
    public class HmiCollection : ICollectionFixture<Hmi>
    {
    }
}
