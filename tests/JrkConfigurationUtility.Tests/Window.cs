using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Pololu.Jrk;
using Pololu.UsbWrapper;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Pololu.Jrk.Tests
{
    /// <summary>
    /// The main window as the program starts it, on freshly plugged-in simulated controllers,
    /// with a pins file for the controllers' input and feedback pins. Message boxes and other
    /// dialogs it shows are answered from a queue and recorded.
    /// </summary>
    public class Window : IDisposable
    {
        protected MainWindow window;
        protected string pinsFile = Path.GetTempFileName();
        protected List<string> messages = new List<string>();
        protected List<Form> dialogs = new List<Form>();
        Queue<Tuple<string, Action<Form>>> answers = new Queue<Tuple<string, Action<Form>>>();
        Timer answerTimer = new Timer();

        public Window()
        {
            SimulatedJrk.devices = SimulatedJrk.plugIn();
            Environment.SetEnvironmentVariable("JRK_PINS", pinsFile);
            pins(2048, 2048);
            answerTimer.Interval = 50;
            answerTimer.Tick += answerDialogs;
            answerTimer.Start();
            window = new MainWindow();
            window.Show();
            pump(300);
        }

        public void Dispose()
        {
            if (!window.IsDisposed)
                window.Close();
            pump(100);
            window.Dispose();
            foreach (Form dialog in dialogs)
                dialog.Dispose();
            answerTimer.Dispose();
            File.Delete(pinsFile);
            // Mono's finalizer crashes on fonts still waiting for it when the process ends, so
            // the window's are finalized now.
            window = null;
            dialogs = null;
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        protected void pins(int input, int feedback)
        {
            File.WriteAllText(pinsFile, input + " " + feedback);
        }

        /// <summary>
        /// The next dialog is answered with the button of this text, after running before on it;
        /// a dialog without that button is closed.
        /// </summary>
        protected void answer(string button, Action<Form> before = null)
        {
            answers.Enqueue(Tuple.Create(button, before));
        }

        /// <summary>
        /// Types the file name into a file dialog.
        /// </summary>
        protected static Action<Form> fileName(string path)
        {
            return dialog => all(dialog).First(c => c is ComboBox && ((ComboBox)c).DropDownStyle == ComboBoxStyle.DropDown).Text = path;
        }

        static IEnumerable<Control> all(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                yield return control;
                foreach (Control child in all(control))
                    yield return child;
            }
        }

        void answerDialogs(object sender, EventArgs e)
        {
            // Only the newest dialog can be answered: those below it wait for it.
            Form form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
            if (form != null)
            {
                Tuple<string, Action<Form>> next = answers.Count != 0 ? answers.Dequeue() : Tuple.Create("OK", (Action<Form>)null);
                if (next.Item2 != null)
                    next.Item2(form);
                FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                if (text != null)
                    messages.Add((string)text.GetValue(form));
                else
                    dialogs.Add(form);
                Button button = (Button)all(form).FirstOrDefault(c => c is Button && c.Text.Replace("&", "") == next.Item1);
                if (button != null)
                    button.PerformClick();
                else
                    form.Close();
            }
        }

        /// <summary>
        /// Runs the window's events, its timers and its background reads for a while.
        /// </summary>
        protected static void pump(int milliseconds)
        {
            Stopwatch stopwatch = Stopwatch.StartNew();
            while (stopwatch.ElapsedMilliseconds < milliseconds)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(5);
            }
        }

        protected T get<T>(string field)
        {
            return (T)typeof(MainWindow).GetField(field, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(window);
        }

        /// <summary>
        /// Clicks a button or menu item, first choosing the tab it is on as a person would.
        /// </summary>
        protected void click(string control)
        {
            object c = get<object>(control);
            for (Control parent = c as Control; parent != null; parent = parent.Parent)
                if (parent is TabPage)
                    get<TabControl>("tabControl1").SelectedTab = (TabPage)parent;
            if (c is ToolStripMenuItem)
                ((ToolStripMenuItem)c).PerformClick();
            else
                ((Button)c).PerformClick();
        }

        protected decimal value(string numericUpDown)
        {
            return get<NumericUpDown>(numericUpDown).Value;
        }

        protected Jrk jrk
        {
            get { return get<Jrk>("jrk"); }
        }

        /// <summary>
        /// A second connection to the controller the window is connected to, as another program
        /// would have.
        /// </summary>
        protected Jrk device(int index = 0)
        {
            return new Jrk(Jrk.getConnectedDevices()[index]);
        }
    }
}
