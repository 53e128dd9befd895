/*
 * Tests the ADC sample window FormOsc against a script that plays the board on a pty. All tests go
 * through one shared form: OscFixture builds and shows it once, and the xUnit collection "osc"
 * hands that fixture to FormOscTests. The tests run one after another in no set order, so the open
 * port, radio choices and channel samples that one test leaves are what the next one starts from.
 * Helpers raise what Mono or a user would: Connect opens the port only when it is closed,
 * DataReceived fires the serial event, Move fires a TrackBar's Scroll, and Received waits for
 * commands to reach the board.
 */
using System;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace SelleMex.Tests
{
    /// <summary>
    /// Freeglut ends the process on a second glutInit(), which FormOsc's constructor calls, so the
    /// whole run builds one FormOsc, with the stand-in ADC board on a pty.
    /// </summary>
    public sealed class OscFixture : IDisposable
    {
        public const string Port = "/tmp/sellemex-adc-test";
        /// <summary>
        /// Standin runs adcboard.py as the board on this path; its Output collects the board's
        /// lines, which Received searches.
        /// </summary>
        public readonly Standin Board = new Standin("adcboard.py", Port);
        public FormOsc Form;

        public OscFixture()
        {
            Ui.Run(() =>
            {
                Form = new FormOsc();
                Form.Show();
                // DoEvents lets the Load handler and queued messages run before any test starts.
                Application.DoEvents();
            });
        }

        public T Get<T>(string name) => Ui.Field<T>(Form, name);

        /// <summary>
        /// True once every command has shown up in the board's output as "cmd " plus the command.
        /// PumpUntil keeps the UI pumping meanwhile, and the tests assert on its result.
        /// </summary>
        public bool Received(params string[] commands) =>
            Ui.PumpUntil(() => commands.All(c => Board.Output.Contains("cmd " + c)));

        /// <summary>Types the pty's path in the port box and clicks Під'єднати.</summary>
        public void Connect()
        {
            // An earlier test may have left the port open. The port test instead leaves it closed
            // with an absent PortName, which retyping the box and clicking here replaces.
            if (Get<SerialPort>("serialPort1").IsOpen) return;
            Get<ComboBox>("comboBoxPort").Text = Port;
            Get<Button>("buttonConnect").PerformClick();
        }

        /// <summary>
        /// Mono never raises DataReceived: this raises it as the framework would, then pumps the
        /// window's messages so the lines it BeginInvoke'd run.
        /// </summary>
        public void DataReceived()
        {
            // SerialDataReceivedEventArgs has no public constructor, so one is built by reflection
            // with SerialData.Chars and passed to the protected OnDataReceived.
            var args = (SerialDataReceivedEventArgs)Activator.CreateInstance(typeof(SerialDataReceivedEventArgs),
                BindingFlags.Instance | BindingFlags.NonPublic, null, new object[] { SerialData.Chars }, null);
            typeof(SerialPort).GetMethod("OnDataReceived", BindingFlags.Instance | BindingFlags.NonPublic, null,
                    new[] { typeof(SerialDataReceivedEventArgs) }, null)
                .Invoke(Get<SerialPort>("serialPort1"), new object[] { args });
            Application.DoEvents();
        }

        public static void Move(TrackBar track, int value)
        {
            // Setting Value raises ValueChanged but not Scroll, which WinForms raises only for
            // user moves, so OnScroll is invoked to run the form's Scroll handler.
            track.Value = value;
            typeof(TrackBar).GetMethod("OnScroll", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(track, new object[] { EventArgs.Empty });
        }

        public void Dispose()
        {
            // The form is closed on the UI thread before the board script is stopped.
            Ui.Run(() => Form.Close());
            Board.Dispose();
        }
    }

    [CollectionDefinition("osc")]
    public class OscCollection : ICollectionFixture<OscFixture>
    {
    }

    [Collection("osc")]
    public class FormOscTests
    {
        private readonly OscFixture osc;

        public FormOscTests(OscFixture fixture)
        {
            osc = fixture;
        }

        [Fact]
        public void Connects_and_sends_each_control_s_command()
        {
            Ui.Run(() =>
            {
                osc.Connect();
                Assert.True(osc.Get<SerialPort>("serialPort1").IsOpen);
                // Each change is sent to the board as a command.
                osc.Get<RadioButton>("radio2ChannelsCount").Checked = true;
                osc.Get<RadioButton>("radioModePacket").Checked = true;
                osc.Get<RadioButton>("radioStartOnce").Checked = true;
                var timing = osc.Get<AdcTiming>("adcTiming1");
                OscFixture.Move(Ui.Field<TrackBar>(timing, "trackSampleTime"), 3);
                OscFixture.Move(osc.Get<TrackBar>("trackTriggerValue"), 20);
                // Received asks only that each command appear somewhere in the output, so the
                // order of sending is not checked.
                Assert.True(osc.Received("c2", "mp", "so", "adcTiming:32768:3", "t-1r:20:20"));
            });
        }

        [Fact]
        public void Samples_of_a_packet_fill_the_channels()
        {
            Ui.Run(() =>
            {
                osc.Connect();
                osc.Get<RadioButton>("radioStartOff").Checked = true;
                osc.Get<RadioButton>("radio4ChannelsCount").Checked = true;
                osc.Get<RadioButton>("radioModePacket").Checked = true;
                // Start is off while the channel count and mode are chosen and "d" is sent;
                // StartOnce then begins a single run.
                osc.Form.sendCmd("d");
                osc.Get<RadioButton>("radioStartOnce").Checked = true;
                var channel3 = osc.Get<Channel>("channel3");
                // Nothing else raises DataReceived on Mono, so the loop raises it again and again
                // until the start choice is back at off and channel 3 has samples.
                Assert.True(Ui.PumpUntil(() =>
                {
                    osc.DataReceived();
                    return osc.Get<RadioButton>("radioStartOff").Checked && channel3.srcSamples.Count > 0;
                }));
                // A packet fills all four channels alike: each has as many samples as channel 3.
                foreach (var name in new[] { "channel0", "channel1", "channel2" })
                    Assert.Equal(channel3.srcSamples.Count, osc.Get<Channel>(name).srcSamples.Count);
                Assert.Equal("Відключити", osc.Get<Button>("buttonConnect").Text);
                // 1000 is the window's own default, before the board's line.
                Assert.NotEqual(1000, osc.Form.nsPerSample);
                Assert.Equal(osc.Form.nsPerSample + " ns/sample", osc.Get<Label>("labelNsPerSample").Text);
            });
        }

        [Fact]
        public void Fewer_values_a_line_clear_the_channels_left_over()
        {
            Ui.Run(() =>
            {
                // incomingData is called by name with text lines, so this test needs no
                // connection. Two four-value lines fill all four channels; the shorter line then
                // leaves two filled, and the two it has no values for are cleared.
                Ui.Invoke(osc.Form, "incomingData", ":100:200:300:400");
                Ui.Invoke(osc.Form, "incomingData", ":100:200:300:400");
                Ui.Invoke(osc.Form, "incomingData", ":500:600");
                Assert.Empty(osc.Get<Channel>("channel2").srcSamples);
                Assert.Empty(osc.Get<Channel>("channel3").printSamples);
                Assert.Equal(new[] { 500 }, osc.Get<Channel>("channel0").srcSamples);
                Assert.Equal(2, Channel.getFilledChannelCount());
            });
        }

        [Fact]
        public void A_port_that_is_closed_or_will_not_open_leaves_the_form_disconnected()
        {
            Ui.Run(() =>
            {
                var port = osc.Get<SerialPort>("serialPort1");
                var button = osc.Get<Button>("buttonConnect");
                // The port is closed under the form, and PortName is pointed at a path that does
                // not exist, so any reopen fails.
                port.Close();
                port.PortName = "/tmp/sellemex-adc-absent";
                // The board asks for a reopen, and the port does not come back.
                Ui.Invoke(osc.Form, "incomingData", "---overclock");
                Assert.False(port.IsOpen);
                Assert.Equal("Під'єднати", button.Text);
                Assert.False((bool)button.Tag);

                // Before connecting, a control's command is only logged.
                osc.Get<RadioButton>("radioModeLogical").Checked = true;

                // Clicking connect with the absent path in the box fails to open the port, and the
                // button stays as it was.
                osc.Get<ComboBox>("comboBoxPort").Text = "/tmp/sellemex-adc-absent";
                button.PerformClick();
                Assert.False(port.IsOpen);
                Assert.Equal("Під'єднати", button.Text);
            });
        }

        [Fact]
        public void Display_rules()
        {
            Ui.Run(() =>
            {
                var channel = osc.Get<Channel>("channel0");
                var mult = Ui.Field<TrackBar>(channel, "trackMult");
                var trim = Ui.Field<TrackBar>(channel, "trackTrim");
                // The form is shared, so the track values and maxSamples are put back in finally.
                var (oldMult, oldTrim, oldMax) = (mult.Value, trim.Value, Channel.maxSamples);
                try
                {
                    // valueToDisplayValue: value * 2^(Mult/2, integer division) + Trim * 350
                    mult.Value = 3;
                    trim.Value = 2;
                    // Mult 3: 3 / 2 = 1, so 100 * 2 + 2 * 350 = 900. Setting Value raises no
                    // Scroll, so only the formula is used here.
                    Assert.Equal(900, channel.valueToDisplayValue(100));
                    mult.Value = -3;
                    // Mult -3: C# integer division gives -3 / 2 = -1, so 100 * 0.5 + 700 = 750.
                    Assert.Equal(750, channel.valueToDisplayValue(100));

                    // tracks_Scroll recomputes printSamples from srcSamples.
                    Channel.clearSamples();
                    channel.addSample(100);
                    // Trim is still 2 from above, so the single sample of 100 shows as 900.
                    OscFixture.Move(mult, 3);
                    Assert.Equal(new[] { 900 }, channel.printSamples);

                    // newSample wraps at maxSamples outside a packet.
                    Channel.maxSamples = 3;
                    Channel.inPacket = false;
                    Channel.pos = 0;
                    Assert.False(Channel.newSample());
                    Assert.False(Channel.newSample());
                    Assert.True(Channel.newSample());
                    Assert.Equal(0, Channel.pos);

                    // FormOsc_Load (also trackTime's Scroll) takes maxSamples from the zoom.
                    OscFixture.Move(osc.Get<TrackBar>("trackTime"), 2);
                    Assert.Equal(osc.Get<Control>("AnT").Width / 4, Channel.maxSamples);
                    Assert.Equal("1 sample = 4 pixels", osc.Get<Label>("labelTrackTime").Text);
                }
                finally
                {
                    mult.Value = oldMult;
                    trim.Value = oldTrim;
                    // Setting Value raises no Scroll here, so maxSamples is restored by hand on
                    // the next line.
                    osc.Get<TrackBar>("trackTime").Value = 0;
                    Channel.maxSamples = oldMax;
                }
            });
        }
    }
}
