using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SelleMex.Tests
{
    /// <summary>
    /// Every window of the tests lives on one UI thread with its own message loop; a test hands
    /// its steps to that thread and pumps messages while it waits.
    /// </summary>
    static class Ui
    {
        private static readonly object gate = new object();
        private static Control uiControl;

        /// <summary>
        /// The UI thread's first Control, made on first use: not in a static constructor, where
        /// waiting for another thread can deadlock the type initializer.
        /// </summary>
        private static Control marshal
        {
            get { lock (gate) return uiControl ?? (uiControl = StartUiThread()); }
        }

        private static Control StartUiThread()
        {
            var ready = new ManualResetEvent(false);
            Control created = null;
            var thread = new Thread(() =>
            {
                created = new Control();
                created.CreateControl();
                ready.Set();
                Application.Run();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            if (!ready.WaitOne(30000)) throw new TimeoutException("The UI thread made no Control in 30 s.");
            return created;
        }

        public static void Run(Action action)
        {
            ExceptionDispatchInfo failure = null;
            marshal.Invoke((MethodInvoker)(() =>
            {
                try { action(); }
                catch (Exception e) { failure = ExceptionDispatchInfo.Capture(e); }
            }));
            failure?.Throw();
        }

        /// <summary>Pumps messages until the condition holds or the time runs out.</summary>
        public static bool PumpUntil(Func<bool> condition, int ms = 10000)
        {
            var watch = Stopwatch.StartNew();
            while (!condition())
            {
                if (watch.ElapsedMilliseconds > ms) return false;
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return true;
        }

        public static void Pump(int ms) => PumpUntil(() => false, ms);

        /// <summary>
        /// Answers the next modal window whose title is caption (a MessageBox, an InputBox or a
        /// file dialog) from a timer, as a person would.
        /// </summary>
        public static void Answer(string caption, Action<Form> answer)
        {
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                var form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == caption && f.Visible);
                if (form == null) return;
                timer.Dispose();
                answer(form);
            };
            timer.Start();
        }

        public static void Answer(string caption, string button) => Answer(caption, f => Click(f, button));

        /// <summary>Clicks the button with the given text on a modal window.</summary>
        public static void Click(Form form, string text)
        {
            All(form).OfType<Button>().First(b => b.Text.Replace("&", "") == text).PerformClick();
        }

        public static IEnumerable<Control> All(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (var inner in All(c)) yield return inner;
            }
        }

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                .GetValue(owner);
        }

        public static void Invoke(object owner, string method, params object[] args)
        {
            owner.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(owner, args);
        }

        /// <summary>The repository's root, where stubs/ lies.</summary>
        public static string Root
        {
            get
            {
                var dir = AppDomain.CurrentDomain.BaseDirectory;
                while (!Directory.Exists(Path.Combine(dir, "stubs"))) dir = Path.GetDirectoryName(dir);
                return dir;
            }
        }
    }

    /// <summary>A stand-in box from stubs/ on a pty, and what it prints.</summary>
    public sealed class Standin : IDisposable
    {
        private readonly Process process;
        private readonly List<string> output = new List<string>();
        private readonly string path;

        public Standin(string script, string path)
        {
            this.path = path;
            process = Process.Start(new ProcessStartInfo("python3", "-u " + Path.Combine(Ui.Root, "stubs", script) + " " + path)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            });
            process.OutputDataReceived += (s, e) => { lock (output) if (e.Data != null) output.Add(e.Data); };
            process.BeginOutputReadLine();
            Ui.PumpUntil(() => Output.Any());
        }

        public string[] Output
        {
            get { lock (output) return output.ToArray(); }
        }

        public void Dispose()
        {
            process.Kill();
            process.WaitForExit();
            File.Delete(path);
        }
    }
}
