/*
 * Connects to a device over a serial port, turns the text lines it sends into status updates and
 * sample rows, and draws the samples with OpenGL. Lines are read on the port's worker thread and
 * passed one at a time to incomingData on the UI thread. Sample rows go to the four Channel
 * controls, and packet markers go to Channel's static members. The timer redraws the scene from
 * each channel's printSamples, while the radio buttons, check boxes and trigger sliders send short
 * text commands through sendCmd. The connect button's Tag holds the connected state, and it only
 * becomes true once the first packet marker arrives.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Tao.OpenGl;                //підключити бібліотеки СПО Tao OpenGL
using Tao.Platform.Windows;      //підключити бібліотеки СПО Tao OpenGL
using Tao.FreeGlut;              //підключити бібліотеки СПО Tao OpenGL

namespace SelleMex
{
    public partial class FormOsc : Form
    {
        /// <summary>
        /// Nanoseconds per sample. It keeps this default until the device sends a
        /// "&gt;---nsPerSample = " line, and the time grid is scaled from it.
        /// </summary>
        public int nsPerSample = 1000;

        System.Diagnostics.Stopwatch stopwatch = new System.Diagnostics.Stopwatch();
        private List<Channel> channels = new List<Channel>();

        public FormOsc()
        {
            // Clears static channel state that outlives the form instances. It must come before
            // InitializeComponent, whose channel0..channel3 add themselves to Channel.channels.
            Channel.channelCount = 0;
            Channel.channels.Clear();
            InitializeComponent();
            //Контролер OpenGL для роботи в середовищі Windows
            AnT.InitializeContexts();
            Glut.glutInit();                                                        //ініціалізація бібліотеки Glut 
            Glut.glutInitDisplayMode(Glut.GLUT_RGB | Glut.GLUT_DOUBLE | Glut.GLUT_DEPTH);
            Gl.glClearColor(0, 0, 0, 1);                                            //колір фону
            Gl.glViewport(0, 0, AnT.Width, AnT.Height);                             //положення камери

            Gl.glMatrixMode(Gl.GL_PROJECTION);
            Gl.glLoadIdentity();
            // Top is 0 and bottom is Height, so y grows downward like pixel coordinates; drawStrip
            // flips sample values so that larger values are drawn higher.
            Glu.gluOrtho2D(0, AnT.Width, AnT.Height, 0);                            //спроектувати проекцію нашої сцени на площину в нашому віконці
            Gl.glMatrixMode(Gl.GL_MODELVIEW);                                       //перехід до матриці видових перетворень
            Gl.glLoadIdentity();

            // List order matters: the fields of a ":" row, and trigger channels 1 to 4, map to
            // channel0 to channel3 by index.
            channels.Add(channel0);
            channels.Add(channel1);
            channels.Add(channel2);
            channels.Add(channel3);

            adcTiming1.mainForm = this;

            // False means disconnected; buttonConnect_Click casts this Tag to bool, so it must
            // never be left null.
            buttonConnect.Tag = false;
        }

        private void log(string s)
        {
            // Selecting the last item scrolls it into view, and clearing the selection right after
            // leaves nothing highlighted; only the newest 20 lines are kept.
            listBox1.Items.Add(s);
            listBox1.SelectedIndex = listBox1.Items.Count - 1;
            listBox1.SelectedIndex = -1;
            while (listBox1.Items.Count > 20) listBox1.Items.RemoveAt(0);
        }

        private double getPixPerSample()
        {
            // trackTime runs from -5 to 5, so the zoom is a power of two from 1/32 to 32 pixels
            // per sample; a value of 0 gives 1.
            return Math.Pow(2, trackTime.Value);
        }

        private void drawStrip(List<int> points, int offset)
        {
            int xc = offset;
            Gl.glBegin(Gl.GL_LINE_STRIP);
            double pixPerSample = getPixPerSample();

            foreach (int y in points)
            {
                // Maps a 12-bit range onto the height with 10 px margins: with Height 625, y 0
                // lands at 615, y 2048 at 312.5 and y 4096 at 10.
                double yc = AnT.Height - 10 - (AnT.Height - 20) * (y / 4096.0);
                // The x position is (offset + index) times the zoom, so a negative offset moves
                // the trace left off the screen.
                Gl.glVertex2d((xc++) * pixPerSample, yc);
            }
            Gl.glEnd();

        }

        private void drawTimeGrid(float step)
        {
            int maxTime = (nsPerSample * AnT.Width) / 1000;
            for (float i = step; i < maxTime; i += step)
            {
                Gl.glBegin(Gl.GL_LINE_STRIP);
                float xc = (i * 1000) / nsPerSample;
                Gl.glVertex2d(xc, 0);
                Gl.glVertex2d(xc, AnT.Height);
                Gl.glEnd();
            }

        }

        private void drawPoints()
        {
            Gl.glClear(Gl.GL_COLOR_BUFFER_BIT);       //очистити буфери

            Gl.glLoadIdentity();
            double pixPerSample = getPixPerSample();
            // The slider's -20..20 range shifts the traces by -2000..2000 samples.
            int sampleOffset = trackTimeOffset.Value * 100;

            //line T
            Gl.glColor3f(50, 50, 50);
            Gl.glBegin(Gl.GL_LINE_STRIP);
            Gl.glVertex2d((Channel.pos + sampleOffset) * pixPerSample, 0);
            Gl.glVertex2d((Channel.pos + sampleOffset) * pixPerSample, AnT.Height);
            Gl.glEnd();

            // Vertical pixel lines are optional, but the horizontal ones below are always drawn;
            // every 100th pixel is brighter (0.2 against 0.05).
            if (checkGridPixel.Checked)
            {
                for (int x = 10; x < AnT.Width; x += 10)
                {
                    float bright = x % 100 == 0 ? 0.2f : 0.05f;
                    Gl.glColor3f(bright, bright, bright);
                    Gl.glBegin(Gl.GL_LINE_STRIP);
                    Gl.glVertex2d(x, 0);
                    Gl.glVertex2d(x, AnT.Height);
                    Gl.glEnd();
                }
            }
            for (int y = 10; y < AnT.Height; y += 10)
            {
                float bright = y % 100 == 0 ? 0.2f : 0.05f;
                Gl.glColor3f(bright, bright, bright);
                Gl.glBegin(Gl.GL_LINE_STRIP);
                Gl.glVertex2d(0, y);
                Gl.glVertex2d(AnT.Width, y);
                Gl.glEnd();
            }

            if (checkGridTime.Checked)
            {
                // Counts the microseconds across the width at one pixel per sample; it does not
                // use the zoom.
                int maxTime = (nsPerSample * AnT.Width) / 1000;
                float gridTimeStep = 10;
                // Step choice, in microseconds: 10 up to 1000 ns/sample, 100 above that, and 1000
                // above 10000. With 1000 ns/sample and a width of 1260, lines fall at x = 10, 20,
                // ... px, and the label reads 0.01 ms.
                if (nsPerSample > 1000) gridTimeStep = 100;
                if (nsPerSample > 10000) gridTimeStep = 1000;
                labelGridMinTime.Text = (gridTimeStep / 1000.0f).ToString() + " ms";
                for (float i = gridTimeStep; i < maxTime; i += gridTimeStep)
                {
                    float bright = 0.2f;
                    // Every tenth grid line is drawn at full brightness.
                    if (i / gridTimeStep % 10 == 0) bright = 1;
                    Gl.glColor3f(bright, bright, bright);
                    Gl.glBegin(Gl.GL_LINE_STRIP);
                    float xc = (i * 1000) / nsPerSample;
                    Gl.glVertex2d(xc, 0);
                    Gl.glVertex2d(xc, AnT.Height);
                    Gl.glEnd();
                }
            }

            //line_level
            Channel channelTriggerLevel = channel0;
            if (radioTriggerChannel2.Checked) channelTriggerLevel = channel1;
            if (radioTriggerChannel3.Checked) channelTriggerLevel = channel2;
            if (radioTriggerChannel4.Checked) channelTriggerLevel = channel3;
            Gl.glColor3f(channelTriggerLevel.color[0] / 2, channelTriggerLevel.color[1] / 2, channelTriggerLevel.color[2] / 2);
            // The slider's 0..40 range times 100 gives 0..4000. The channel converts that value to
            // display units, and it is then mapped the same way drawStrip maps samples.
            double yc = AnT.Height - 10 - (AnT.Height - 20) * (channelTriggerLevel.valueToDisplayValue(trackTriggerValue.Value * 100) / 4096.0);
            Gl.glBegin(Gl.GL_LINE_STRIP);
            Gl.glVertex2d(0, yc);
            Gl.glVertex2d(AnT.Width, yc);
            Gl.glEnd();

            //line trigger offset
            Gl.glBegin(Gl.GL_LINE_STRIP);
            // Example: offset 20, zoom 1, two filled channels gives x = 10*20*1/2 = 100 px.
            double xo = 10 * trackTriggerOffset.Value * getPixPerSample() / Channel.getFilledChannelCount();
            Gl.glVertex2d(xo, 0);
            Gl.glVertex2d(xo, AnT.Height);
            Gl.glEnd();

            foreach (Channel c in channels)
            {
                Gl.glColor3f(c.color[0], c.color[1], c.color[2]);
                drawStrip(c.printSamples, sampleOffset);
            }

            Gl.glFlush();                                                           //Виконати усі операції перерисовки сцени у буфері
            // Requests a repaint of the control; AutoSwapBuffers, set in the designer, presents
            // the back buffer.
            AnT.Invalidate();                                                       //Перемалювати вікно зображення
        }
        private void incomingData(string data)
        {
            // When input is disabled, every line is dropped, including packet markers and the
            // ns/sample report.
            if (!checkInputEnable.Checked) return;

            // Each test below matches only at the start of the line, and one line can match more
            // than one test.
            if (data.IndexOf(">") == 0) log(data);

            if (data.IndexOf("---overclock") == 0)
            {
                // Set before Close so that the reading loop in serialPort1_DataReceived stops
                // calling ReadLine on a closing port.
                goingToClosePort = true;
                serialPort1.Close();
                log("---overclock");
                // This blocks the UI thread until the port reopens, retrying every 300 ms and
                // ignoring open failures, ten times at most.
                for (int tries = 0; tries < 10 && !serialPort1.IsOpen; tries++)
                {
                    try
                    {
                        System.Threading.Thread.Sleep(300);
                        log("opening port...");
                        serialPort1.Open();
                    }
                    catch (Exception)
                    {

                    }
                }
                goingToClosePort = false;
                if (!serialPort1.IsOpen)
                {
                    // The port did not come back, so the form shows it disconnected.
                    buttonConnect.Text = "Під'єднати";
                    buttonConnect.Tag = false;
                }
                // Asks the device to dump its configuration again once the port is back.
                sendCmd("d"); //dump internal config
            }
            if (data.IndexOf(">---nsPerSample = ") == 0)
            {
                nsPerSample = int.Parse(data.Substring(">---nsPerSample = ".Length));
                labelNsPerSample.Text = nsPerSample.ToString() + " ns/sample";
            }

            if (data.IndexOf("---startOfPacket") == 0)
            {
                buttonConnect.Text = "Відключити";
                // A packet marker is what marks the link as connected; opening the port alone only
                // shows the connecting text.
                buttonConnect.Tag = true;
                log("");
                log("---");
                log("---startOfPacket");
                Channel.startOfPacket();
                // In single-shot mode one packet switches to Off, and that change sends "s-"
                // through radioStart_CheckedChanged.
                if (radioStartOnce.Checked) radioStartOff.Checked = true;
            }
            if (data.IndexOf("---endOfPacket") == 0)
            {
                Channel.endOfPacket();
            }
            if (data.IndexOf("---startOff") == 0)
            {
                radioStartOff.Select();
            }

            if (data.IndexOf(":") == 0)
            {
                // The leading colon yields an empty first field, which is removed, so ":100:200"
                // gives two values.
                List<string> words = data.Split(':').ToList();
                words.RemoveAt(0);
                // A change in the number of columns, for example from 2 to 4 channels, clears the
                // stored samples before the new row is added.
                if (words.Count != lastCountOfChannels)
                {
                    Channel.clearSamples();
                }
                lastCountOfChannels = words.Count;
                try
                {
                    int i = 0;
                    // Rows with more than four values store nothing, but newSample is still
                    // called. If a field fails to parse, the channels before it keep their values
                    // and newSample is skipped.
                    if (lastCountOfChannels <= 4)
                        foreach (var s in words) channels[i++].addSample(int.Parse(s));
                    Channel.newSample();
                }
                catch (Exception) { }
            }

        }
        /// <summary>
        /// Column count of the last ":" row, used to detect a change in channel count.
        /// </summary>
        int lastCountOfChannels = 0;
        /// <summary>
        /// Set around every close of the port; the reading loop stops while it is true.
        /// </summary>
        bool goingToClosePort = false;
        private void serialPort1_DataReceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {
            Action<string> action = incomingData;
            // Runs on the port's worker thread. ReadLine blocks until a full line arrives, and
            // BeginInvoke queues each line to the UI thread in order without waiting for it.
            while (!goingToClosePort && serialPort1.BytesToRead > 0)
                this.BeginInvoke(action, serialPort1.ReadLine());
        }

        private void buttonSend_Click(object sender, EventArgs e)
        {
            sendCmd(textSend.Text);
        }

        private void radioDivider_CheckedChanged(object sender, EventArgs e)
        {
            // Divider levels map to commands z1, z2 and z3; the multiplier, channel count, mode
            // and start handlers below follow the same pattern with their own letters.
            if (radioDividerHi.Checked) sendCmd("z1");
            if (radioDividerLow.Checked) sendCmd("z2");
            if (radioDividerOff.Checked) sendCmd("z3");
        }

        private void radioMultiplier_CheckedChanged(object sender, EventArgs e)
        {
            if (radioMultiplierHi.Checked) sendCmd("x1");
            if (radioMultiplierLow.Checked) sendCmd("x2");
            if (radioMultiplierOff.Checked) sendCmd("x3");
        }

        private void FormOsc_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The flag goes first, so that the reading loop stops before the port closes.
            goingToClosePort = true;
            serialPort1.Close();
        }

        private void radioStartOnce_CheckedChanged(object sender, EventArgs e)
        {
            if (radioStartOnce.Checked) //перед спуском одиночного запуску
            {
                Channel.pos = 0;//очищаєм до нуля вказівник на точку яку потрібно буде записати на старті
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // At the designer's 20 ms interval this gives about 50 redraws per second.
            drawPoints();
        }

        private void radioChannelsCount_CheckedChanged(object sender, EventArgs e)
        {
            if (radio1ChannelsCount.Checked) sendCmd("c1");
            if (radio2ChannelsCount.Checked) sendCmd("c2");
            if (radio4ChannelsCount.Checked) sendCmd("c4");
        }

        private void FormOsc_Load(object sender, EventArgs e)
        {
            // Besides form load, this handler is also wired to trackTime.Scroll. Choosing the last
            // port name gives -1, meaning no selection, when there are no ports.
            comboBoxPort.Items.AddRange(System.IO.Ports.SerialPort.GetPortNames());
            comboBoxPort.SelectedIndex = comboBoxPort.Items.Count - 1;

            // Sets how many samples fit across the width: 1260 px at 2 px per sample gives 630.
            Channel.maxSamples = (int)(AnT.Width / getPixPerSample());
            labelTrackTime.Text = "1 sample = " + getPixPerSample().ToString() + " pixels";
            log("maxSamples = " + Channel.maxSamples.ToString());
        }

        public void sendCmd(string cmd)
        {
            log("sendCmd: " + cmd);
            // Before the port is open the command is only logged.
            if (serialPort1.IsOpen) serialPort1.Write(cmd);
        }

        private void radioMode_CheckedChanged(object sender, EventArgs e)
        {
            if (radioModeLogical.Checked) sendCmd("ml");
            if (radioModePacket.Checked) sendCmd("mp");
            if (radioModeContinuous.Checked) sendCmd("mc");
        }

        private void radioStart_CheckedChanged(object sender, EventArgs e)
        {
            if (radioStartAuto.Checked) sendCmd("sa");
            if (radioStartOnce.Checked) sendCmd("so");
            if (radioStartOff.Checked) sendCmd("s-");
        }

        private void checkOverclock_CheckedChanged(object sender, EventArgs e)
        {
            if (checkOverclock.Checked) sendCmd("o+"); else sendCmd("o-");
        }

        private void triggerChanged(object sender, EventArgs e)
        {
            string trigCode = "t";
            trigCode += checkTriggerEnabled.Checked ? "+" : "-";
            if (radioTriggerChannel1.Checked) trigCode += "1";
            if (radioTriggerChannel2.Checked) trigCode += "2";
            if (radioTriggerChannel3.Checked) trigCode += "3";
            if (radioTriggerChannel4.Checked) trigCode += "4";
            if (radioTriggerRaise.Checked) trigCode += "r";
            if (radioTriggerFall.Checked) trigCode += "f";

            // Exactly one channel and one direction must be checked; any other state, such as one
            // seen while radio buttons switch, sends nothing.
            if (trigCode.Length != 4) return;

            // Example: enabled, channel 2, rise, level 20 and offset 20 give "t+2r:20:20".
            trigCode += ":" + trackTriggerValue.Value.ToString() + ":" + trackTriggerOffset.Value.ToString();

            labelTriggerCode.Text = trigCode;

            sendCmd(trigCode);
        }

        private void buttonConnect_Click(object sender, EventArgs e)
        {
            if ((bool)buttonConnect.Tag)
            {
                goingToClosePort = true;
                serialPort1.Close();
                buttonConnect.Text = "Під'єднати";
                buttonConnect.Tag = false;
                goingToClosePort = false;
            }
            else
            {
                try
                {
                    serialPort1.PortName = comboBoxPort.Text;
                    buttonConnect.Text = "Підключення...";
                    // A successful Open leaves Tag false; it becomes true when incomingData sees
                    // the first start-of-packet line.
                    serialPort1.Open();
                }
                catch (Exception ex)
                {
                    // A busy, absent or empty port leaves the form disconnected.
                    buttonConnect.Text = "Під'єднати";
                    log(ex.Message);
                }
            }
        }
    }
}
