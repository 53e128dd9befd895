/*
 * Tests SerialSource against a pseudo-terminal: the test writes lines to the master end while
 * SerialSource opens the slave path as its serial port. The read thread reports labels and
 * connection status through events, which the test gathers into lists under one lock. It also
 * parses readings into sensorsData. Each test sends three banner lines, then waits for results by
 * pumping messages with Ui.PumpUntil. Only a banner naming SLab brings a true status here, and
 * closing the port, by Disconnect or from outside, later brings a false one.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO.Ports;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using Xunit;

namespace SelleMex.Tests
{
    /// <summary>A pseudo-terminal the test writes to; SerialSource opens its slave.</summary>
    sealed class Pty : IDisposable
    {
        /// <summary>
        /// These are libc calls, so the tests need a Unix system with pseudo-terminals.
        /// </summary>
        [DllImport("libc")] private static extern int posix_openpt(int flags);
        [DllImport("libc")] private static extern int grantpt(int fd);
        [DllImport("libc")] private static extern int unlockpt(int fd);
        [DllImport("libc")] private static extern IntPtr ptsname(int fd);
        [DllImport("libc")] private static extern IntPtr write(int fd, byte[] buffer, IntPtr count);
        [DllImport("libc")] private static extern int close(int fd);

        private readonly int master;
        public readonly string Path;

        public Pty()
        {
            master = posix_openpt(2 | 0x100); // O_RDWR | O_NOCTTY
            // grantpt and unlockpt must run before SerialSource can open the slave path.
            grantpt(master);
            unlockpt(master);
            // ptsname returns a static buffer, so the path is copied into a string at once.
            Path = Marshal.PtrToStringAnsi(ptsname(master));
        }

        public void Send(string line)
        {
            // The newline ends each line, so the reader receives every Send as one line.
            var bytes = Encoding.ASCII.GetBytes(line + "\n");
            write(master, bytes, (IntPtr)bytes.Length);
        }

        public void Dispose() => close(master);
    }

    public class SerialSourceTests
    {
        /// <summary>
        /// Both lists are filled from the read thread's events, so each access locks; statuses is
        /// guarded by the same labels lock.
        /// </summary>
        private readonly List<string> labels = new List<string>();
        private readonly List<bool> statuses = new List<bool>();

        private SerialSource Open(Pty pty)
        {
            var source = new SerialSource(pty.Path);
            source.OnUpdateLabel += text => { lock (labels) labels.Add(text); };
            source.ConStatusChanged += connected => { lock (labels) statuses.Add(connected); };
            // The read thread opens the port, then waits for the banner.
            Thread.Sleep(300);
            return source;
        }

        private bool Saw(string label) => Ui.PumpUntil(() => { lock (labels) return labels.Contains(label); });

        [Fact]
        public void Banner_without_SLab_or_AS_is_not_the_box()
        {
            using (var pty = new Pty())
            {
                Open(pty);
                pty.Send("hello");
                pty.Send("modem ready");
                pty.Send("v1.0");
                // A banner naming neither SLab nor AS gets this label and one false status.
                Assert.True(Saw("Під'єднаний пристрій - не АЦП!"));
                lock (labels) Assert.Equal(new[] { false }, statuses);
            }
        }

        [Fact]
        public void Readings_are_parsed_by_segment_and_Disconnect_closes_the_port()
        {
            using (var pty = new Pty())
            {
                var source = Open(pty);
                var events = new List<string>();
                source.OnUpdateStatus += (s, e) => { lock (events) events.Add(e.Sname); };
                pty.Send("box");
                pty.Send("SLab v2");
                pty.Send("ready");
                Assert.True(Saw("АЦП під'єднано!"));
                // Segments split on "/" and name and value split on "|". An "x" inside a value
                // gives a second value under the name plus "1". "zz" and "ef|x" add nothing, which
                // leaves 3 entries and one status event per stored name, in order.
                pty.Send("ab|1.5x2.0/zz/cd|3.0/ef|x");
                Assert.True(Ui.PumpUntil(() => source.sensorsData.Contains("cd")));
                Assert.Equal(1.5, source.sensorsData["ab"]);
                Assert.Equal(2.0, source.sensorsData["ab1"]);
                Assert.Equal(3.0, source.sensorsData["cd"]);
                Assert.Equal(3, source.sensorsData.Count);
                lock (events) Assert.Equal(new[] { "ab", "cd" }, events);

                // Disconnect sets this label and closes the port, so the status list ends true
                // then false.
                source.Disconnect();
                Assert.True(Saw("Не підключено!"));
                var port = Ui.Field<SerialPort>(source, "serialPort");
                Assert.True(Ui.PumpUntil(() => !port.IsOpen));
                lock (labels) Assert.Equal(new[] { true, false }, statuses);
            }
        }

        [Fact]
        public void Readings_parse_on_a_point_culture_and_a_port_lost_is_reported()
        {
            var culture = CultureInfo.DefaultThreadCurrentCulture;
            // The default culture is set before Open starts the read thread, so that thread reads
            // decimals with a point; it is restored in finally.
            CultureInfo.DefaultThreadCurrentCulture = CultureInfo.GetCultureInfo("en-US");
            using (var pty = new Pty())
            {
                var source = Open(pty);
                try
                {
                    pty.Send("SLab v2");
                    // Empty banner lines are still accepted once a line names SLab.
                    pty.Send("");
                    pty.Send("");
                    Assert.True(Saw("АЦП під'єднано!"));
                    pty.Send("ab|1.5");
                    Assert.True(Ui.PumpUntil(() => source.sensorsData.Contains("ab")));
                    Assert.Equal(1.5, source.sensorsData["ab"]);

                    // The port closes under the read loop, as when the box is unplugged.
                    Ui.Field<SerialPort>(source, "serialPort").Close();
                    // A port closed from outside gives the connection error label and a false
                    // status.
                    Assert.True(Saw("Помилка з'єднання!"));
                    lock (labels) Assert.Equal(new[] { true, false }, statuses);
                }
                finally
                {
                    CultureInfo.DefaultThreadCurrentCulture = culture;
                    // Ends the read thread whatever happened.
                    source.Disconnect();
                }
            }
        }
    }
}
