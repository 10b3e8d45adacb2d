/*
 * Runs each test body on one shared STA thread and plays queued steps against the program's modal
 * windows as they appear. Run posts the body to that thread and blocks the test thread until it
 * ends. Meanwhile a 50 ms WinForms timer from Poll watches the topmost visible form and runs the
 * head step once that form's type name matches, starting a nested timer so dialogs the step opens
 * are driven too. Steps, Messages and the first failure are static state that Run resets for each
 * test, and the assembly attribute keeps tests from running at the same time. The helpers reach
 * private fields, methods and event raisers by reflection and prepare a fresh documents folder and
 * list files, while Stub runs a Python web server that the program reaches through the default
 * proxy.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace vocabtest
{
    // All tests share one collection, whose end stops the stand-in.
    [CollectionDefinition("UI")]
    public class UICollection : ICollectionFixture<UICollection>, IDisposable
    {
        /// <summary>
        /// xUnit disposes a collection fixture once, after the last test in the collection, so the
        /// web process outlives single tests and is killed only here.
        /// </summary>
        public void Dispose()
        {
            Stub.Stop();
        }
    }

    // Drives the program's windows as a user does. Each test body runs on the UI thread;
    // a queued step acts on the window on top once it shows, while the body waits in ShowDialog.
    static class UI
    {
        /// <summary>
        /// Pairs of form type name and action in FIFO order; only the head is ever matched, so a
        /// step for a later window waits until every earlier one has run.
        /// </summary>
        static readonly Queue<KeyValuePair<string, Action<Form>>> steps = new Queue<KeyValuePair<string, Action<Form>>>();
        /// <summary>
        /// The first exception from the body, a step, a timeout or Application.ThreadException; the
        /// ?? assignments drop later ones, so the earliest cause is reported.
        /// </summary>
        static Exception failure;
        /// <summary>
        /// After this moment, a modal window that matches no step is closed as a timeout; each Poll
        /// and each finished step set it 20 seconds ahead.
        /// </summary>
        static DateTime deadline;
        /// <summary>
        /// Text of each message box answered through Answer, in the order shown, so tests index it
        /// by position.
        /// </summary>
        public static readonly List<string> Messages = new List<string>();

        /// <summary>
        /// Actions handed from test threads to the UI thread; GetConsumingEnumerable blocks that
        /// thread between tests instead of letting it end.
        /// </summary>
        static readonly BlockingCollection<Action> work = new BlockingCollection<Action>();

        // One UI thread for the whole run, as the program has (WinForms posts back to the thread that made the first window).
        static UI()
        {
            // Exceptions raised inside the message loop, for example from a handler while
            // ShowDialog runs, land here and become the test's failure.
            Application.ThreadException += (s, e) => failure = failure ?? e.Exception;
            Thread thread = new Thread(() =>
            {
                foreach (Action a in work.GetConsumingEnumerable())
                    a();
            });
            // A background thread, so the blocked consumer loop doesn't keep the test process
            // alive after the run.
            thread.IsBackground = true;
            // WinForms windows and dialogs need an STA thread, and the apartment must be set
            // before Start.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        public static void Run(Action body)
        {
            // Clearing shared state here keeps leftovers from an earlier failed test out of this
            // one.
            steps.Clear();
            Messages.Clear();
            failure = null;
            ManualResetEvent done = new ManualResetEvent(false);
            work.Add(() =>
            {
                // The timer starts before the body because the body usually blocks in a ShowDialog
                // whose steps only this timer can play.
                System.Windows.Forms.Timer timer = Poll();
                try { body(); }
                catch (Exception ex) { failure = failure ?? ex; }
                timer.Dispose();
                // Forms still open are disposed so the next test starts with no windows; ToList
                // copies first because disposing changes OpenForms.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    f.Dispose();
                done.Set();
            });
            done.WaitOne();
            if (failure != null)
                throw new Exception(failure.GetType().Name + ": " + failure.Message, failure);
            // A leftover step means the window it waited for never appeared, even when nothing
            // threw.
            Assert.True(steps.Count == 0, steps.Count + " steps were not reached");
        }

        static System.Windows.Forms.Timer Poll()
        {
            deadline = DateTime.Now.AddSeconds(20);
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // Stopping first keeps this tick from running again while a step sits in a modal
                // loop that still dispatches timer messages; it restarts at the end.
                timer.Stop();
                // OpenForms is kept in creation order, so the last visible form is taken as the
                // one on top.
                Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible);
                if (failure == null && steps.Count > 0 && top != null && top.GetType().Name == steps.Peek().Key)
                {
                    Action<Form> step = steps.Dequeue().Value;
                    // A step usually clicks something that opens another modal dialog and blocks
                    // until it closes; this nested timer plays that dialog's steps while this tick
                    // waits.
                    System.Windows.Forms.Timer inner = Poll();
                    try { step(top); }
                    catch (Exception ex) { failure = failure ?? ex; }
                    inner.Dispose();
                    // Re-armed because the step may have used most of the 20 seconds inside nested
                    // dialogs; the next window gets a full 20 seconds again.
                    deadline = DateTime.Now.AddSeconds(20);
                }
                else if (top != null && top.Modal && (failure != null || DateTime.Now > deadline))
                {
                    // Only a modal top window is closed, since that returns its ShowDialog and
                    // lets the body unwind; the message names the awaited type and, for a message
                    // box, its text.
                    failure = failure ?? new TimeoutException("waited for " + (steps.Count > 0 ? steps.Peek().Key : "nothing") + ", on top: " + top.GetType().Name + " " + Field(top, "msgbox_text"));
                    // Remaining steps are dropped so none fires on windows shown while unwinding;
                    // Run reports this timeout because it checks failure before the step count.
                    steps.Clear();
                    top.Close();
                }
                timer.Start();
            };
            timer.Start();
            return timer;
        }

        // Queues a step for the next window of type T.
        public static void Expect<T>(Action<T> step) where T : Form
        {
            // Stored under the type's name with a casting wrapper, so one queue holds steps for
            // any form type; a subclass of T would not match.
            steps.Enqueue(new KeyValuePair<string, Action<Form>>(typeof(T).Name, f => step((T)f)));
        }

        // Queues the answer to the next message box; its text goes to Messages.
        public static void Answer(DialogResult result = DialogResult.OK)
        {
            // Setting DialogResult on a form shown with ShowDialog closes it and returns that
            // result to the program's code that showed it.
            steps.Enqueue(new KeyValuePair<string, Action<Form>>("MessageBoxForm", f =>
            {
                Messages.Add((string)Field(f, "msgbox_text"));
                f.DialogResult = result;
            }));
        }

        /// <summary>
        /// Walks up the base types because GetField doesn't return private fields declared on a
        /// base class; returns null when no type in the chain has the field.
        /// </summary>
        public static object Field(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo fi = t.GetField(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public);
                if (fi != null)
                    return fi.GetValue(o);
            }
            return null;
        }

        public static T Get<T>(object o, string name)
        {
            return (T)Field(o, name);
        }

        public static object Call(object o, string name, params object[] args)
        {
            // Searches public and non-public instance methods visible from the runtime type and
            // passes args to Invoke as given.
            return o.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(o, args);
        }

        public static void Click(object form, string button)
        {
            // PerformClick raises Click as a press would, so when the handler opens a dialog this
            // call blocks until that dialog closes.
            Get<Button>(form, button).PerformClick();
        }

        // Raises a control's event as the user's action would (OnDoubleClick, OnMouseDown, ...).
        public static void Raise(Control c, string onEvent, EventArgs e)
        {
            // The protected On methods are reached by reflection; e must be the type the method
            // takes, e.g. ColumnClickEventArgs for OnColumnClick.
            c.GetType().GetMethod(onEvent, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { e });
        }

        // The documents folder of the tests' own HOME, emptied of VocabTest's files.
        public static string FreshAppPath()
        {
            string docs = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
            // The deletes below only run when My Documents ends in vocabtest-home, the HOME the
            // runsettings file sets, so no other documents folder is emptied.
            Assert.True(docs.EndsWith("vocabtest-home"), "run the tests with tests/test.runsettings (HOME is " + docs + ")");
            string appPath = Path.Combine(docs, "VocabTest");
            if (Directory.Exists(appPath))
                Directory.Delete(appPath, true);
            // The .mono folder under the same path is cleared too, so nothing kept there by an
            // earlier test carries over.
            if (Directory.Exists(Path.Combine(docs, ".mono")))
                Directory.Delete(Path.Combine(docs, ".mono"), true);
            return appPath;
        }

        // FormMain shown on a fresh documents folder, with a list of these words open (word = definition).
        public static FormMain Main(params string[] words)
        {
            FreshAppPath();
            // Start comes before Open so the main window exists when the list is opened in it.
            return Open(Start(), words);
        }

        // Opens in main a list of these words, "My list", written to mylist.vtl.
        public static FormMain Open(FormMain main, params string[] words)
        {
            // With no words, no file is written and nothing is opened.
            if (words.Length > 0)
            {
                string file = Path.Combine(Global.appPath, "mylist.vtl");
                WriteList(file, "My list", words);
                main.open(file, "My list", true);
            }
            return main;
        }

        public static FormMain Start()
        {
            FormMain main = new FormMain();
            main.Show();
            return main;
        }

        // A list file as the program writes it: rows made as FormAddWords makes them (word = definition), then the header.
        public static void WriteList(string file, string name, params string[] words)
        {
            dbDataSet ds = new dbDataSet();
            foreach (string w in words)
            {
                string[] p = w.Split('=');
                // Each word is split at '=': "sun=1. [noun] a star" gives word "sun" and
                // definition "1. [noun] a star", "moon" gets an empty definition, and every other
                // column gets the same fixed values.
                ds.Words.AddWordsRow(p[0], "", "root", "s", "", "", p.Length > 1 ? p[1] : "", "", 5.0, 0, "", 0, 0, 0, "", new DateTime(2000, 1, 1), "No", 0, "N", 0, 0);
            }
            // WriteXml writes only the rows, so the file is loaded again as XML to add the list
            // header as attributes of its root.
            ds.Words.WriteXml(file);
            XmlDocument doc = new XmlDocument();
            doc.Load(file);
            // Each pair is split at '=', so "url=" sets an empty url attribute.
            foreach (string a in new[] { "listName=" + name, "level=1", "creator=me", "url=", "version=2" })
                doc.DocumentElement.SetAttribute(a.Split('=')[0], a.Split('=')[1]);
            doc.Save(file);
        }
    }

    // The stand-in for the web services (stubs/webstub.py), started once for the test run.
    static class Stub
    {
        /// <summary>
        /// The directory the web process serves lists from; tests drop .vtl files here to make web
        /// lists and read uploads back from it.
        /// </summary>
        public static string Folder;
        static Process process;
        static int port;

        public static void Use()
        {
            // Only the first call starts the process; later calls just empty the folder and set
            // the proxy again.
            if (process == null)
            {
                string dir = AppDomain.CurrentDomain.BaseDirectory;
                // Climbs up from the test binaries' folder until one holds stubs/webstub.py.
                while (!File.Exists(Path.Combine(dir, "stubs", "webstub.py")))
                    dir = Path.GetDirectoryName(dir);
                // Binding port 0 lets the system pick a free port, which is released so the Python
                // process can bind it.
                TcpListener l = new TcpListener(IPAddress.Loopback, 0);
                l.Start();
                port = ((IPEndPoint)l.LocalEndpoint).Port;
                l.Stop();
                Folder = Path.Combine(Path.GetTempPath(), "vocabtest-web-" + port);
                process = Process.Start(new ProcessStartInfo("python3", Path.Combine(dir, "stubs", "webstub.py") + " " + port + " " + Folder) { UseShellExecute = false });
                // Tries to connect up to 100 times, 100 ms apart (about 10 s), until the server
                // accepts; if it never does, the loop just ends.
                for (int i = 0; i < 100; i++)
                {
                    try { new TcpClient("127.0.0.1", port).Close(); break; }
                    catch (SocketException) { Thread.Sleep(100); }
                }
            }
            // Every test starts with an empty web folder.
            foreach (string f in Directory.GetFiles(Folder))
                File.Delete(f);
            // Requests that use WebRequest's default proxy now go to this process, whatever host
            // they name.
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + port);
        }

        public static void Stop()
        {
            if (process != null)
                process.Kill();
        }

        // Points the program at a port where nothing listens.
        public static void Down()
        {
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int free = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            // A port freed a moment ago most likely has no listener, so requests through this
            // proxy fail to connect; Use points the proxy back at the server.
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + free);
        }
    }
}
