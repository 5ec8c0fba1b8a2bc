using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using Xunit;
using YaoHaoSysMainV2;
using YaoHaoSysMainV2.Utils;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace YaoHaoSysV2.Tests
{
    /// <summary>
    /// The program's folder as the tests run it: a fresh copy of the shipped database and settings
    /// before each test, and one thread for every form (WinForms under Mono wants a single UI thread).
    /// </summary>
    public static class TestEnv
    {
        /// <summary>The program's folder; it ends with a separator when the exe runs, not always under the test host.</summary>
        public static readonly string Dir = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/') + "/";

        public static void Reset()
        {
            Directory.SetCurrentDirectory(Dir);
            File.Copy(Path.Combine(Dir, "pristine", "yaohao.db"), Path.Combine(Dir, "yaohao.db"), true);
            File.Copy(Path.Combine(Dir, "pristine", "default.xml"), Path.Combine(Dir, "Seting", "default.xml"), true);
            configHandle._XmlDocument = null;
            foreach (string log in Directory.GetFiles(Dir, "*.txt"))
            {
                File.Delete(log);
            }
        }

        /// <summary>Runs the action on the UI thread and waits for it; its exception fails the test.</summary>
        public static void Ui(Action action)
        {
            Exception error = null;
            var done = new ManualResetEventSlim();
            queue.Add(() =>
            {
                try { action(); }
                catch (Exception e) { error = e; }
                finally
                {
                    foreach (Form f in new List<Form>(OpenForms())) { f.Dispose(); }
                    answers.Clear();
                    done.Set();
                }
            });
            done.Wait();
            if (error != null)
            {
                throw new Exception("UI thread: " + error.Message, error);
            }
        }

        /// <summary>Lets timers and events run for the given time.</summary>
        public static void Pump(int milliseconds)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Queues answers for the next message boxes: each one that opens is closed with the next
        /// answer, and its text is added to Messages.
        /// </summary>
        public static void Answer(params DialogResult[] results)
        {
            foreach (DialogResult r in results) { answers.Enqueue(r); }
        }

        public static readonly List<string> Messages = new List<string>();

        /// <summary>The answers that import the test data at the first start.</summary>
        public static readonly DialogResult[] Import = { DialogResult.Yes, DialogResult.OK };

        /// <summary>Opens the main window; the answers go to the first-start import question.</summary>
        public static Main Start(params DialogResult[] answers)
        {
            Answer(answers);
            Main main = new Main();
            main.Show();
            return main;
        }

        public static KeyEventArgs Key(Main main, Keys keys)
        {
            var e = new KeyEventArgs(keys);
            Call(main, "Main_KeyDown", main, e);
            return e;
        }

        public static void Click(Control control)
        {
            Call(control, "OnClick", EventArgs.Empty);
        }

        /// <summary>Rounds with the keys: Space starts each rolling, Enter stops it.</summary>
        public static void Draw(Main main, int rounds = 1)
        {
            for (int i = 0; i < rounds; i++)
            {
                Key(main, Keys.Space);
                Pump(300);
                Key(main, Keys.Enter);
            }
        }

        /// <summary>Runs the action on the first visible form of that type once it shows (modal dialogs), then closes it if still open.</summary>
        public static void When(string type, Action<Form> action)
        {
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form form = OpenForms().Find(f => f.GetType().Name == type && f.Visible);
                if (form != null)
                {
                    timer.Dispose();
                    action(form);
                    if (form.Visible) form.Close();
                }
            };
            timer.Start();
        }

        /// <summary>Answers the save dialog from inside its modal loop: types the path and presses its OK button.</summary>
        public static void SaveAs(SaveFileDialog dialog, string path)
        {
            BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic;
            // Mono's dialog otherwise opens in the last folder it remembers, which may be gone.
            dialog.InitialDirectory = Path.GetDirectoryName(path);
            When("DialogForm", f =>
            {
                ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", flags).GetValue(dialog)).Text = path;
                ((Button)typeof(FileDialog).GetField("openSaveButton", flags).GetValue(dialog)).PerformClick();
            });
        }

        /// <summary>The settings file as saved.</summary>
        public static XmlDocument Saved()
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(Path.Combine(Dir, "Seting", "default.xml"));
            return doc;
        }

        public static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);
        }

        public static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
        }

        private static readonly Queue<DialogResult> answers = new Queue<DialogResult>();
        private static readonly BlockingCollection<Action> queue = new BlockingCollection<Action>();

        static TestEnv()
        {
            configHandle.basePath = YaoHaoSysCommonV2.Utils.basePath = Dir;
            var thread = new Thread(() =>
            {
                var timer = new System.Windows.Forms.Timer { Interval = 50 };
                timer.Tick += (s, e) => CloseMessageBoxes();
                timer.Start();
                foreach (Action a in queue.GetConsumingEnumerable()) { a(); }
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        private static void CloseMessageBoxes()
        {
            foreach (Form f in OpenForms())
            {
                if (f.GetType().Name == "MessageBoxForm" && f.Visible && answers.Count > 0)
                {
                    Messages.Add(MessageText(f));
                    f.DialogResult = answers.Dequeue();
                    f.Close();
                }
            }
        }

        private static string MessageText(Form box)
        {
            FieldInfo text = box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
            return text == null ? box.Text : (string)text.GetValue(box);
        }

        private static List<Form> OpenForms()
        {
            var list = new List<Form>();
            foreach (Form f in Application.OpenForms) { list.Add(f); }
            return list;
        }
    }
}
