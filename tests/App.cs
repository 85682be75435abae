/*
 * Runs FormMain in-process for tests. One shared background STA thread with a message loop hosts
 * every form, and tests reach it through Run (blocking Invoke), Post (non-blocking BeginInvoke)
 * and Until (polling). Each App gets a fresh temp folder, set as the PUBLIC environment variable
 * before FormMain is built, and tests read the form's files from it. Parallel runs are turned off
 * because every App sets the one process-wide PUBLIC variable and shares the one UI thread.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace selvinia.Tests
{
    /// <summary>FormMain as the program runs it, on one UI thread with a message loop, with its own PUBLIC folder.</summary>
    sealed class App : IDisposable
    {
        /// <summary>
        /// Built once, on first use of App; every form created through Run or Post lives on this
        /// thread.
        /// </summary>
        static readonly Control ui = StartUiThread();

        /// <summary>
        /// The trailing slash lets callers append file names directly, as in Public +
        /// "targets.xml".
        /// </summary>
        public readonly string Public = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N")) + "/";
        public readonly FormMain Main;

        public App(Action<string> prepare = null)
        {
            Directory.CreateDirectory(this.Public);
            // prepare runs after the folder exists and before FormMain starts, so the files it
            // writes are already there when the form loads.
            prepare?.Invoke(this.Public);
            Environment.SetEnvironmentVariable("PUBLIC", this.Public);
            this.Main = Run(() => { FormMain f = new FormMain(); f.Show(); return f; });
            // The constructor returns only once ComboBoxDisplay shows index 0.
            Until(() => this.Get<ComboBox>("ComboBoxDisplay").SelectedIndex == 0);
        }

        static Control StartUiThread()
        {
            Control c = null;
            ManualResetEventSlim ready = new ManualResetEventSlim();
            // The hidden Control gets its handle before ready is set, so Invoke and BeginInvoke on
            // it work as soon as StartUiThread returns; Application.Run() then pumps messages for
            // the thread's lifetime, and IsBackground lets the process exit anyway.
            Thread t = new Thread(() => { c = new Control(); c.CreateControl(); ready.Set(); Application.Run(); }) { IsBackground = true };
            // WinForms needs a single-threaded apartment, and it must be set before Start.
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            ready.Wait();
            return c;
        }

        /// <summary>
        /// An exception thrown by f on the UI thread reaches the caller through Invoke.
        /// </summary>
        public static T Run<T>(Func<T> f) => (T)ui.Invoke(f);

        /// <summary>
        /// Returns at once, so the test thread stays free to find and answer any dialog the action
        /// opens.
        /// </summary>
        public static void Post(Action a) => ui.BeginInvoke(a);

        public static void Until(Func<bool> condition, string what = "condition")
        {
            // The condition is checked on the UI thread every 100 ms, and after 30 s
            // TimeoutException carries what.
            DateTime end = DateTime.Now.AddSeconds(30);
            while (!Run(condition))
            {
                if (DateTime.Now > end) throw new TimeoutException(what);
                Thread.Sleep(100);
            }
        }

        /// <summary>
        /// Searches child controls recursively and takes the first match; an unknown name throws
        /// IndexOutOfRangeException.
        /// </summary>
        public T Get<T>(string name) where T : Control => (T)this.Main.Controls.Find(name, true)[0];

        /// <summary>
        /// Snapshot of the log grid's bound table, read on the UI thread.
        /// </summary>
        public DataRow[] Log => Run(() => ((DataTable)this.Get<DataGridView>("DataGridViewMainLog").DataSource).Rows.Cast<DataRow>().ToArray());

        public bool Logged(string text) => this.Log.Any(r => (string)r["log"] == text);

        public void UntilLogged(string text)
        {
            // On timeout the whole log goes into the message, to show what was logged instead.
            try { Until(() => this.Logged(text), text); }
            catch (TimeoutException) { throw new TimeoutException($"'{text}' not in the log:\n" + string.Join("\n", this.Log.Select(r => r["log"]))); }
        }

        /// <summary>Calls the protected method of a control that a click or key on it calls.</summary>
        public static void Call(Control c, string method, object arg) =>
            c.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { arg.GetType() }, null).Invoke(c, new[] { arg });

        public static T OpenForm<T>(Func<T, bool> match = null) where T : Form
        {
            T form = null;
            // With no match given, any open form of type T counts.
            Until(() => (form = Application.OpenForms.OfType<T>().FirstOrDefault(match ?? (f => true))) != null, typeof(T).Name);
            return form;
        }

        public static DataTable ReadTargets(string file)
        {
            DataTable t = new DataTable();
            // The file must contain a schema, as WriteTargets and FormTargets write it.
            t.ReadXml(file);
            return t;
        }

        public static void WriteTargets(string file, params (string target, bool last)[] rows)
        {
            // Table layout the tests read back: one row per target with a bool last flag.
            DataTable t = new DataTable("targets");
            t.Columns.Add("target", typeof(string));
            t.Columns.Add("last", typeof(bool));
            foreach (var r in rows) t.Rows.Add(r.target, r.last);
            t.WriteXml(file, XmlWriteMode.WriteSchema);
        }

        public void Dispose()
        {
            // Closes FormMain on the UI thread; tests that read targets.xml after Dispose rely on
            // this close writing it.
            Run(() => { this.Main.Close(); return 0; });
        }
    }
}
