using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Netdrive.Tests
{
    // Opens the program's two windows as Program.Main joins them, on a UI thread of their own,
    // with what they write kept under a temporary folder. Every message box is recorded, marked
    // when another thread shows it, and given Answer.
    sealed class ProgramSession
    {
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
        static readonly string TestsTemp = Path.Combine(Path.GetTempPath(), "netdrive-tests");

        public readonly string Root = Directory.CreateDirectory(Path.Combine(TestsTemp, Guid.NewGuid().ToString())).FullName;
        public readonly List<string> Messages = new List<string>();
        public DialogResult Answer = DialogResult.Yes;
        public FormIndex Index;
        public LogForm Log;
        readonly HashSet<Form> answered = new HashSet<Form>();
        static readonly BlockingCollection<Action> UiWork = new BlockingCollection<Action>();

        static ProgramSession()
        {
            string stubs = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(stubs, "stubs", "subst.exe")))
            {
                stubs = Path.GetDirectoryName(stubs.TrimEnd(Path.DirectorySeparatorChar));
            }
            Environment.SetEnvironmentVariable("PATH", Path.Combine(stubs, "stubs") + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH"));

            var ui = new Thread(() =>
            {
                foreach (Action work in UiWork.GetConsumingEnumerable())
                {
                    work();
                }
            }) { IsBackground = true };
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
        }

        public string CredentialsFolder => Path.Combine(Root, "Download", "CloudDriveCredentials");

        // One UI thread serves every session: Mono's WindowsFormsSynchronizationContext posts each
        // continuation of an async handler to the thread that first created a control.
        public static void Run(Action<ProgramSession> body)
        {
            Exception failure = null;
            using (var finished = new ManualResetEventSlim())
            {
                UiWork.Add(() =>
                {
                    var session = new ProgramSession();
                    var answerer = new System.Windows.Forms.Timer { Interval = 50 };
                    answerer.Tick += (s, e) => session.AnswerMessageBoxes();
                    answerer.Start();
                    try
                    {
                        body(session);
                    }
                    catch (Exception e)
                    {
                        failure = e;
                    }
                    finally
                    {
                        session.Close();
                        answerer.Dispose();
                        Directory.Delete(session.Root, true);
                        finished.Set();
                    }
                });
                finished.Wait();
            }
            if (failure != null)
            {
                ExceptionDispatchInfo.Capture(failure).Throw();
            }
        }

        ProgramSession()
        {
            // The application-data folder follows this variable. Mono reads the user profile and
            // the temp folder once, at start-up: the credentials folder is pointed here in Open,
            // and the README's test command gives the run a temp folder of its own.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Root, "config"));
            Environment.SetEnvironmentVariable("NETDRIVE_DRIVES", Path.Combine(Root, "drives"));
        }

        public void Open()
        {
            Close();
            Index = new FormIndex(new constant());
            Index.Show();
            Log = new LogForm(Index);
            typeof(LogForm).GetField("credentialsFolderPath", Private).SetValue(Log, CredentialsFolder);
            Log.Show();
        }

        void Close()
        {
            Log?.Close();
            Index?.Close();
        }

        void AnswerMessageBoxes()
        {
            foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm" && !answered.Contains(f)).ToList())
            {
                answered.Add(box);
                Messages.Add((box.InvokeRequired ? "Off the UI thread: " : "") + box.GetType().GetField("msgbox_text", Private).GetValue(box));
                box.DialogResult = Answer;
            }
        }

        public void Enter(string bucket, string accessKey, string secretKey, string region)
        {
            Log.txtBucketName.Text = bucket;
            Log.textBox_Access_Key.Text = accessKey;
            Log.textBox_Secret_Key.Text = secretKey;
            Log.txtRegion.Text = region;
        }

        public string[] Fields() =>
            new[] { Log.txtBucketName.Text, Log.textBox_Access_Key.Text, Log.textBox_Secret_Key.Text, Log.txtRegion.Text };

        public Control Find(string name) => Log.Controls.Find(name, true).Single();

        public void Click(string button) => ((Button)Find(button)).PerformClick();

        public void InvokePrivate(string method, params object[] arguments) =>
            typeof(LogForm).GetMethod(method, Private).Invoke(Log, arguments);

        public object PrivateField(string field) => typeof(LogForm).GetField(field, Private).GetValue(Log);

        // Runs the UI thread's messages until done holds, as the program's message loop would.
        public void PumpUntil(Func<bool> done)
        {
            DateTime deadline = DateTime.Now.AddSeconds(30);
            while (!done())
            {
                if (DateTime.Now > deadline)
                {
                    throw new TimeoutException("Messages so far: " + string.Join(" | ", Messages));
                }
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }
    }
}
