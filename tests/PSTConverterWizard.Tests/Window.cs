using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PSTConverterWizard.Tests
{
    /// <summary>
    /// The main window, shown on the test's thread, with its private members reached by name.
    /// </summary>
    sealed class Window : IDisposable
    {
        const BindingFlags Members = BindingFlags.NonPublic | BindingFlags.Instance;

        public readonly MainWindow Form = new MainWindow();

        public Window()
        {
            // The test host starts from the SDK's folder; the program and its viewer lie here.
            Set("strInstallationPath", AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\'));
            File.Delete(Path.Combine(Get<string>("strInstallationPath"), Get<string>("strReportFileName")));
            Form.Show();
            Pump(() => false, 100);
        }

        public T Get<T>(string name) => (T)typeof(MainWindow).GetField(name, Members).GetValue(Form);

        public void Set(string name, object value) => typeof(MainWindow).GetField(name, Members).SetValue(Form, value);

        public object Call(string name, params object[] args) => typeof(MainWindow).GetMethod(name, Members).Invoke(Form, args);

        public IEnumerable<TreeNode> Nodes => All(Get<TreeView>("treeView1").Nodes);

        static IEnumerable<TreeNode> All(TreeNodeCollection nodes) => nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(All(n.Nodes)));

        /// <summary>Loads the source folder as the Browse button does and waits for the tree.</summary>
        public void Load(string source, bool basic, int nodeCount)
        {
            Get<RadioButton>(basic ? "rdbBasic" : "rdbAdvanced").Checked = true;
            Set("strSourceDirectory", source);
            Call("loadFile");
            Pump(() => Nodes.Count() >= nodeCount);
            Pump(() => false, 300);
        }

        /// <summary>Converts the checked nodes as the Convert button does, answering its message boxes.</summary>
        public int Convert(string output)
        {
            Output(output);
            using (MessageBoxes boxes = new MessageBoxes(new Form[0], "OK"))
            {
                Get<Button>("btnConvert").PerformClick();
                Assert.True(Pump(() => Get<Thread>("thrConversion") == null, 30000));
                return boxes.Clicked.Count;
            }
        }

        /// <summary>Sets the output folder as the output Browse button does.</summary>
        public void Output(string output)
        {
            Get<TextBox>("textBox5").Text = output;
            Set("strLogPath", output + "\\ConversionReport.txt");
        }

        public static bool Pump(Func<bool> until, int ms = 10000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!until() && watch.ElapsedMilliseconds < ms)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return until();
        }

        public static string NewFolder()
        {
            string path = Path.Combine(Path.GetTempPath(), "pcw-test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(path);
            return path;
        }

        public static void Write(string path, string text)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, text);
        }

        public void Dispose()
        {
            // Closing would ask through MainWindow_FormClosing and end the process on Yes.
            typeof(Form).GetEvent("FormClosing").RemoveEventHandler(Form, Delegate.CreateDelegate(typeof(FormClosingEventHandler), Form, "MainWindow_FormClosing"));
            Form.Close();
            Form.Dispose();
        }
    }

    /// <summary>
    /// Clicks the first of the named buttons that each message box opening from now on holds, on
    /// whatever thread the box runs, and keeps the texts it clicked.
    /// </summary>
    sealed class MessageBoxes : IDisposable
    {
        readonly string[] buttons;
        readonly HashSet<Form> seen;
        readonly Thread thread;
        volatile bool stop;
        public readonly List<string> Clicked = new List<string>();

        public MessageBoxes(IEnumerable<Form> ignore, params string[] buttons)
        {
            this.buttons = buttons;
            seen = new HashSet<Form>(ignore);
            thread = new Thread(Run) { IsBackground = true };
            thread.Start();
        }

        void Run()
        {
            while (!stop)
            {
                try
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
                    {
                        Button b = buttons.Select(t => form.Controls.OfType<Button>().FirstOrDefault(x => x.Text == t)).FirstOrDefault(x => x != null);
                        if (b != null && form.IsHandleCreated && seen.Add(form))
                        {
                            lock (Clicked)
                                Clicked.Add(b.Text);
                            form.BeginInvoke((Action)b.PerformClick);
                        }
                    }
                }
                catch (InvalidOperationException) { }
                Thread.Sleep(20);
            }
        }

        public void Dispose()
        {
            stop = true;
            thread.Join();
        }
    }
}
