using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using KALx00.Properties;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace KALx00.Tests
{
    /// <summary>
    /// Runs every test body on one long-lived UI thread, as the program runs its window.
    /// </summary>
    static class Ui
    {
        static readonly BlockingCollection<Action> Queue = new BlockingCollection<Action>();

        static Ui()
        {
            Thread T = new Thread(() => { foreach (Action A in Queue.GetConsumingEnumerable()) { A(); } });
            T.IsBackground = true;
            T.SetApartmentState(ApartmentState.STA);
            T.Start();
        }

        public static void Run(Action body)
        {
            ExceptionDispatchInfo Error = null;
            ManualResetEventSlim Done = new ManualResetEventSlim();
            Queue.Add(() =>
            {
                CultureInfo Culture = Thread.CurrentThread.CurrentCulture;
                try { body(); }
                catch (Exception E) { Error = ExceptionDispatchInfo.Capture(E); }
                finally
                {
                    foreach (Form F in Application.OpenForms.Cast<Form>().ToArray()) { F.Dispose(); }
                    Thread.CurrentThread.CurrentCulture = Culture;
                    Thread.CurrentThread.CurrentUICulture = Culture;
                    Done.Set();
                }
            });
            Done.Wait();
            if (Error != null) { Error.Throw(); }
        }

        public static void Pump(int ms)
        {
            Stopwatch W = Stopwatch.StartNew();
            while (W.ElapsedMilliseconds < ms) { Application.DoEvents(); Thread.Sleep(10); }
        }

        public static void WaitFor(Func<bool> condition, int ms = 8000)
        {
            Stopwatch W = Stopwatch.StartNew();
            while (!condition())
            {
                Assert.True(W.ElapsedMilliseconds < ms, "condition not met in time");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Answers the next modal dialog or message box from a timer while the code under test
        /// waits in it: a file dialog gets the path typed into its name box and its accept
        /// button pressed; a message box is closed. With thenClose, the message box that follows
        /// the file dialog is closed too. The timer stops when it is done; disposing it ends the wait.
        /// </summary>
        public static System.Windows.Forms.Timer Answer(string path, bool thenClose = false)
        {
            System.Windows.Forms.Timer T = new System.Windows.Forms.Timer { Interval = 200 };
            T.Tick += (s, e) =>
            {
                Form Dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(F => !(F is fMain) && F.Visible);
                if (Dialog == null) { return; }
                T.Stop();
                if (path == null) { Dialog.Close(); return; }
                Descendants(Dialog).First(C => C is ComboBox && ((ComboBox)C).DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                Dialog.AcceptButton.PerformClick();
                if (thenClose) { path = null; T.Start(); }
            };
            T.Start();
            return T;
        }

        public static IEnumerable<Control> Descendants(Control Parent)
        {
            foreach (Control C in Parent.Controls)
            {
                yield return C;
                foreach (Control D in Descendants(C)) { yield return D; }
            }
        }
    }

    /// <summary>
    /// The device stand-in behind a pseudo-terminal of the test's own, or another program there.
    /// </summary>
    sealed class Device : IDisposable
    {
        public readonly string Path = "/tmp/kaltest-" + Guid.NewGuid().ToString("N").Substring(0, 8);
        readonly Process Socat;

        public Device(string args = "") : this("mono " + System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "KalDevice.exe") + " " + args, true) { }

        public Device(string command, bool exec)
        {
            Socat = Process.Start(new ProcessStartInfo("socat", "PTY,link=" + Path + ",raw,echo=0 \"EXEC:" + command + "\"") { UseShellExecute = false });
            Stopwatch W = Stopwatch.StartNew();
            while (!File.Exists(Path) && W.ElapsedMilliseconds < 5000) { Thread.Sleep(20); }
        }

        public void Dispose()
        {
            try { Socat.Kill(); } catch (InvalidOperationException) { }
            Socat.WaitForExit();
        }
    }

    /// <summary>
    /// The real main window, shown, with its controls found by name.
    /// </summary>
    sealed class Window
    {
        public readonly fMain Form;

        public Window(bool reset = true)
        {
            if (reset)
            {
                DeleteTables();
                Settings S = Settings.Default;
                S.Lang = S.ComPort = "";
                S.Messbereich = "0";
                S.Nullierung = S.U_Check = S.I_Check = false;
                S.Prozent_Step = S.Zeile2 = S.UnitD = 0;
                S.Sollwert = 0;
            }
            Form = new fMain();
            Form.Show();
            Ui.Pump(100);
        }

        public static void DeleteTables()
        {
            foreach (string F in new[] { "KAL_user.xml", "KALx00.xml", "KALx00_res.xml" })
            {
                File.Delete(System.IO.Path.Combine(Application.StartupPath, F));
            }
        }

        public T Get<T>(string name) where T : Control
        {
            return (T)Form.Controls.Find(name, true).Single();
        }

        public string Text(string name)
        {
            return Form.Controls.Find(name, true).Single().Text;
        }

        public ToolStripItem Item(string name)
        {
            return Items(Form.MainMenuStrip.Items).Concat(Items(Get<StatusStrip>("statusStrip1").Items)).First(I => I.Name == name);
        }

        static IEnumerable<ToolStripItem> Items(ToolStripItemCollection Collection)
        {
            foreach (ToolStripItem I in Collection)
            {
                yield return I;
                if (I is ToolStripMenuItem) { foreach (ToolStripItem J in Items(((ToolStripMenuItem)I).DropDownItems)) { yield return J; } }
            }
        }

        public object Call(string handler, params object[] args)
        {
            return typeof(fMain).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Form, args);
        }

        public void Click(string name)
        {
            Get<Button>(name).PerformClick();
            Ui.Pump(50);
        }

        /// <summary>
        /// Runs body on a new window connected to a new stand-in started with args.
        /// </summary>
        public static void Connected(Action<Window, Device> body, string args = "")
        {
            using (Device D = new Device(args))
            {
                Ui.Run(() =>
                {
                    Window W = new Window();
                    W.Connect(D);
                    body(W, D);
                });
            }
        }

        public void Connect(Device device)
        {
            Settings.Default.ComPort = device.Path;
            Click("bConnect");
            Assert.True(Form.Port.InitOK, Item("tsslStatusR").Text);
        }

        /// <summary>
        /// Double-clicks a cell of the setpoint table, types text into it and presses key.
        /// </summary>
        public void Edit(int row, int column, string text, Keys key)
        {
            DataGridView Table = Get<DataGridView>("dataGridView1");
            Table.CurrentCell = Table[column, row];
            Call("dataGridView1_CellDoubleClick", Table, new DataGridViewCellEventArgs(column, row));
            Table.EditingControl.Text = text;
            typeof(Control).GetMethod("ProcessDialogKey", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Table, new object[] { key });
            Ui.Pump(50);
        }

        /// <summary>
        /// Inserts a row above the first and fills both rows with pressure, % and Zeit.
        /// </summary>
        public DataGridView TwoRows(params string[] cells)
        {
            DataGridView Table = Get<DataGridView>("dataGridView1");
            Table.CurrentCell = Table[0, 0];
            Click("lInsLine");
            for (int I = 0; I < 6; I++) { Table[I % 3, I / 3].Value = cells[I]; }
            return Table;
        }

        /// <summary>
        /// Types a setpoint into PS and presses Enter.
        /// </summary>
        public void Setpoint(string text)
        {
            Get<TextBox>("PS").Text = text;
            Call("PS_KeyPress", Form, new KeyPressEventArgs('\r'));
        }

        public double Ist()
        {
            double D;
            return clsParameter.TryParse(Text("IST"), out D) ? D : double.NaN;
        }
    }
}
