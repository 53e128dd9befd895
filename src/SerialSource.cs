/*
 * Opens a serial port on a background thread started by the constructor, and accepts the device if
 * any of the first three lines contains a known marker. It then reads lines of readings until
 * Disconnect sets a flag. Each line splits on '/' into "label|value" records, and a value written
 * "axb" stores b under the label plus "1". Parsed values go into the shared sensorsData table, and
 * each record raises OnUpdateStatus. OnUpdateLabel and ConStatusChanged report connection state,
 * and all events fire on the reader thread.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Globalization;
using System.IO.Ports;
using System.Threading;


namespace SelleMex
{
    class SerialSource
    {
        /// <summary>
        /// Keys are two-character labels and label+"1" for second values. The reader thread mutates
        /// this one instance, and every ProgressEventArgs hands subscribers the same instance
        /// rather than a copy.
        /// </summary>
        public Hashtable sensorsData = new Hashtable();
        Thread readThread;
        SerialPort serialPort;
        /// <summary>
        /// Checked only at the top of the read loop, so a disconnect takes effect after the current
        /// ReadLine returns or times out.
        /// </summary>
        bool disconnectPending;

        public SerialSource(string portName)
        {
            serialPort = new SerialPort(portName)
            {
                DataBits = 8,
                BaudRate = 115200,
                ReadTimeout = 5000,
                Parity = System.IO.Ports.Parity.None,
                StopBits = System.IO.Ports.StopBits.One,
                Handshake = System.IO.Ports.Handshake.None
            };
            // Reading begins at once, so handlers attached after construction can miss the first
            // status texts.
            readThread = new Thread(new ThreadStart(Read));
            readThread.Start();
        }


        /// <summary>
        /// Only sets the flag and reports. The reader thread closes the port on its next loop pass,
        /// and the flag is not checked during the banner read.
        /// </summary>
        public void Disconnect()
        {
            disconnectPending = true;
            if (OnUpdateLabel != null)
                OnUpdateLabel("Не підключено!");
            if (ConStatusChanged != null)
                ConStatusChanged(false);
        }

        void Read()
        {
            try
            {
                if (OnUpdateLabel != null)
                    OnUpdateLabel("Підключення...");
                serialPort.Open();
                string[] banner = new string[3];
                // Uses the 5000 ms timeout, so a device sending fewer than three lines in time
                // throws and ends in the outer catch.
                for (int i = 0; i < 3; i++) banner[i] = serialPort.ReadLine();
                var isCorrectDevice = false;
                // Checked before lowercasing, so the markers match case-sensitively.
                foreach (var line in banner)
                {
                    if (line.Contains("SLab"))
                    {
                        isCorrectDevice = true;
                        break;
                    }
                    if (line.Contains("AS"))
                    {
                        isCorrectDevice = true;
                        break;
                    }
                }
                if (isCorrectDevice)
                {
                    if (OnUpdateLabel != null)
                        OnUpdateLabel("АЦП під'єднано!");
                    if (ConStatusChanged != null)
                        ConStatusChanged(true);
                    // A short timeout lets the loop wake often enough to see disconnectPending.
                    serialPort.ReadTimeout = 50;
                    while (true)
                    {
                        if (disconnectPending) { serialPort.Close(); return; }
                        string input;
                        try
                        {
                            input = serialPort.ReadLine();
                            input = input.Replace("\r", "");
                            // Lowercasing lets the 'x' separator and the "slab" skip marker match
                            // regardless of case.
                            input = input.ToLower();
                            // double.Parse uses the current culture, so the point becomes that
                            // culture's decimal separator.
                            input = input.Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);
                        }
                        catch (TimeoutException)
                        {
                            // "slab" marks a line to skip. Timeouts, control or non-ASCII
                            // characters, and a lowercased banner line all end up skipped below.
                            // A closed or lost port throws otherwise and ends the loop in the
                            // outer catch, which reports it.
                            input = "slab";
                        }
                        // One character outside 32..128 discards the whole line, not just one
                        // record.
                        foreach (char c in input)
                            if ((c < 32) || (c > 128))
                            {
                                input = "slab";
                            }
                        // With '.' as decimal separator, "t1|20.5/h2|3.1x4.2" gives
                        // sensorsData["t1"]=20.5, then "h21"=4.2 and "h2"=3.1.
                        string[] sensors = input.Split(new[] { '/' });
                        foreach (var s in sensors)
                        {
                            if (s == "slab") continue;

                            try
                            {
                                var parts = s.Split(new[] { '|' });
                                // A record without '|', with a label shorter than two characters
                                // or an unparsable number throws. The inner catch discards only
                                // that record, and any parts past index 1 are ignored.
                                var label = parts[0].Substring(0, 2);

                                if (parts[1].Contains("x")) // i.e. d06: 34,5x36,6
                                {
                                    // this goes to the "second value"
                                    var v1 = parts[1].Split(new[] { 'x' })[1];
                                    parts[1] = parts[1].Split(new[] { 'x' })[0];
                                    if (sensorsData.Contains(label + "1"))
                                        sensorsData[label + "1"] = double.Parse(v1);
                                    else
                                        sensorsData.Add(label + "1", double.Parse(v1));
                                }

                                if (sensorsData.Contains(label))
                                    sensorsData[label] = double.Parse(parts[1]);
                                else
                                    sensorsData.Add(label, double.Parse(parts[1]));

                                if (OnUpdateStatus != null)
                                {
                                    // Raised once per parsed record, even when the value is
                                    // unchanged.
                                    OnUpdateStatus(this, new ProgressEventArgs(label, sensorsData));
                                }
                            }
                            catch (Exception ex) { Debug.WriteLine("discard " + ex.Message); }
                        }
                    }
                }
                else
                {
                    // A wrong device closes the port and reports not connected, and the thread
                    // ends.
                    serialPort.Close();
                    if (OnUpdateLabel != null)
                        OnUpdateLabel("Під'єднаний пристрій - не АЦП!");
                    if (ConStatusChanged != null)
                        ConStatusChanged(false);
                }
            }
            catch
            {
                // Catches open failures, banner timeouts and non-timeout read errors inside the
                // loop. It reports the error and closes the port.
                if (OnUpdateLabel != null)
                    OnUpdateLabel("Помилка з'єднання!");
                if (ConStatusChanged != null)
                    ConStatusChanged(false);
                serialPort.Close();

            }
        }
        public delegate void LabelUpdateHandle(string text);
        /// <summary>
        /// Receives human-readable status text, raised from the reader thread.
        /// </summary>
        public event LabelUpdateHandle OnUpdateLabel;

        /// <summary>
        /// Handler delegate and event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public delegate void StatusUpdateHandler(object sender, ProgressEventArgs e);

        /// <summary>
        /// Handlers run on the reader thread, so UI updates must be marshalled by the subscriber.
        /// </summary>
        public event StatusUpdateHandler OnUpdateStatus;

        /// <summary>
        /// Handler delegate and event 2
        /// </summary>
        /// <param name="connected"></param>
        public delegate void ConStatusUpdateHandle(bool connected);

        /// <summary>
        /// Raised with true once the device is confirmed, and with false on disconnect, wrong
        /// device or connection error.
        /// </summary>
        public event ConStatusUpdateHandle ConStatusChanged;
    }
}
