using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace CsFileCopy.Tests
{
    /// <summary>
    /// Drives the program's forms as a user would: finds controls by their designer names, clicks
    /// them, answers the message boxes and handles the dialogs that open modally. Each test starts
    /// with no settings or favourites file and with an empty folder of its own.
    /// </summary>
    public sealed class Ui : IDisposable
    {
        /// <summary>The texts of the message boxes shown, in order.</summary>
        public readonly List<string> Messages = new List<string>();
        /// <summary>Whether a message box was opened by a thread other than the window's.</summary>
        public bool MessageOffTheWindowThread;
        /// <summary>The button that answers a question box.</summary>
        public DialogResult Answer = DialogResult.Yes;
        public readonly string Dir = Path.Combine(Path.GetTempPath(), "csfc-" + Guid.NewGuid().ToString("N"));

        private readonly Dictionary<Type, Action<Form>> handlers = new Dictionary<Type, Action<Form>>();
        private readonly HashSet<Form> seen = new HashSet<Form>();
        private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();

        public Ui()
        {
            File.Delete(AppFile("CsFileCopyConfig.xml"));
            File.Delete(AppFile("CsFileCopyFavorites.xml"));
            Directory.CreateDirectory(Dir);
            timer.Interval = 50;
            timer.Tick += (s, e) => Watch();
            timer.Start();
        }

        public static string AppFile(string name)
        {
            return Path.Combine(Application.StartupPath, name);
        }

        /// <summary>Runs the handler on the next dialog of type T that opens.</summary>
        public void On<T>(Action<T> handler) where T : Form
        {
            handlers[typeof(T)] = f => handler((T)f);
        }

        private void Watch()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                if (!f.Visible || seen.Contains(f))
                {
                    continue;
                }
                // Mono's message box is a form that keeps its text in this field.
                FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                Action<Form> handler;
                if (text != null)
                {
                    seen.Add(f);
                    MessageOffTheWindowThread |= f.InvokeRequired;
                    lock (Messages)
                    {
                        Messages.Add((string)text.GetValue(f));
                    }
                    DialogResult answer = Answer;
                    f.BeginInvoke(new Action(() => f.DialogResult = answer));
                }
                else if (handlers.TryGetValue(f.GetType(), out handler))
                {
                    seen.Add(f);
                    handlers.Remove(f.GetType());
                    // Run outside the timer's tick, since Mono fires no tick while one runs, and
                    // the handler may open a message box of its own.
                    f.BeginInvoke(new Action(() => handler(f)));
                }
            }
        }

        public static T Get<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        public static void Click(object form, string name)
        {
            object control = Get<object>(form, name);
            if (control is ToolStripItem)
            {
                ((ToolStripItem)control).PerformClick();
            }
            else
            {
                ((Button)control).PerformClick();
            }
        }

        public static void WaitFor(Func<bool> done)
        {
            DateTime end = DateTime.Now.AddSeconds(30);
            while (!done())
            {
                if (DateTime.Now > end)
                {
                    throw new TimeoutException();
                }
                Application.DoEvents();
                Thread.Sleep(1);
            }
        }

        public MainWindow Open()
        {
            MainWindow window = new MainWindow();
            window.Show();
            Application.DoEvents();
            return window;
        }

        /// <summary>Fills the source and pattern boxes, clicks ファイル抽出 and waits for the worker.</summary>
        public static void Extract(MainWindow window, string folder, string include, string exclude = "")
        {
            Get<ComboBox>(window, "extractDirectoryComboBox").Text = folder;
            Get<ComboBox>(window, "extractFileComboBox").Text = include;
            Get<ComboBox>(window, "exceptFileComboBox").Text = exclude;
            Click(window, "extractButton");
            WaitFor(() => Get<ToolStripButton>(window, "extractButton").Enabled);
        }

        /// <summary>The file names in the result grid, in order.</summary>
        public static List<string> Names(MainWindow window)
        {
            return Get<DataGridView>(window, "dataGridView1").Rows.Cast<DataGridViewRow>()
                .Select(r => (string)r.Cells[1].Value).ToList();
        }

        /// <summary>Writes a file under this test's folder and returns its full path.</summary>
        public string Write(string relativePath, string content = "x")
        {
            string path = Path.Combine(Dir, relativePath);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, content);
            return path;
        }

        public void Dispose()
        {
            timer.Stop();
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                f.Close();
            }
            Directory.Delete(Dir, true);
        }
    }
}
