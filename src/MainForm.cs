/*
 * Builds the main window, fills the ribbon panels in the chosen language and sets each ribbon
 * button to swap its panel into the tab area. On load it opens the configured serial port, or else
 * the last one the system lists. Readings arrive on the read thread and are stored per sensor in
 * workers under a lock. The timer, which runs only while the port is connected, advances the
 * clock, pushes it to each worker and refreshes the sensor bar from the same workers. The save,
 * open and export buttons work on dataStorage and on the table in view.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace SelleMex
{
    /// <summary>
    /// The main window: the ribbon with one group of buttons a tab, the sensor bar, the chart and
    /// the table of the data in view. Readings come from the sensor box through SerialSource.
    /// </summary>
    public partial class MainForm : Form
    {
        private DataStorage dataStorage;
        private SerialSource serialSource;
        private readonly InsertControl insertControl = new InsertControl();
        private readonly DataControl dataControl = new DataControl();
        private readonly AnalyzeControl analyzeControl = new AnalyzeControl();
        /// <summary>
        /// Workers keyed by sensor name. The read thread adds to it and the timer reads it, so
        /// both take its lock.
        /// </summary>
        private readonly Hashtable sensors = new Hashtable();
        /// <summary>
        /// Sensor names in the order of the sensor bar's lines.
        /// </summary>
        private readonly List<string> sensorBarNames = new List<string>();
        private double time;

        public MainForm()
        {
            InitializeComponent();

            // The language code is the one RibbonControl read from config.ini.
            var lang = ribbon.tabPanel.Tag.ToString();
            // "en" picks the English sensor names; any other code picks the Ukrainian ones.
            Dict.Sensors = lang == "en" ? Dict.SensorsEn : Dict.SensorsUa;
            // The file is named after the language, such as "en.lng". If it is missing, IniFiles
            // reads it as an empty file with no sections.
            var lng = new IniFiles(lang + ".lng");
            insertControl.Localize(lng);
            dataControl.Localize(lng);

            // This must follow InitializeComponent, since chart and table are made there.
            dataStorage = new DataStorage(chart, table);
            // Both this form and the data panel work on the same storage object.
            dataControl.dataStorage = dataStorage;

            ribbon.FileBtn.Click += (s, e) => showPanel(insertControl);
            ribbon.DataBtn.Click += (s, e) => showPanel(dataControl);
            ribbon.AnalysisBtn.Click += (s, e) => showPanel(analyzeControl);
            ribbon.WindowsBtn.Click += (s, e) => showPanel(toolsPanel);
            // The panels are kept in fields, so showing one again adds the same instance back.
            ribbon.ExpBtn.Click += (s, e) => showPanel(null);
            ribbon.EditBtn.Click += (s, e) => showPanel(null);
            ribbon.InsertBtn.Click += (s, e) => showPanel(null);
            ribbon.PrefsBtn.Click += (s, e) => showPanel(null);

            insertControl.SaveClick += insertControl_SaveClick;
            insertControl.SaveAsClick += insertControl_SaveAsClick;
            insertControl.ExportDataClick += insertControl_ExportDataClick;
            insertControl.OpenClick += insertControl_OpenClick;
            dataControl.DatasetLoded += (s, e) => enableAnalysis();
            analyzeControl.DoInterpolate += (s, e) => dataStorage.drawInterpolate(viewedTableName());
            analyzeControl.DoApprox += (s, e) => dataStorage.drawApprox(viewedTableName());
        }

        /// <summary>
        /// Puts the label's centre midway between the left bound and the right control's left
        /// edge.
        /// </summary>
        public static void centerControl(int left, Control right, Control label)
        {
            // With left 100, right.Left 300 and a width of 50, Left is (100 + 300 - 50) / 2 = 175,
            // so the centre sits at 200.
            label.Left = (left + right.Left - label.Width) / 2;
        }

        public static void centerControl(Control left, Control right, Control label)
        {
            centerControl(left.Right, right, label);
        }

        private void showPanel(Control panel)
        {
            // Clear only detaches the old panel. It is not disposed and stays alive in its field.
            ribbon.tabPanel.Controls.Clear();
            if (panel != null) ribbon.tabPanel.Controls.Add(panel);
        }

        private string viewedTableName()
        {
            // A DataSource that is not a DataTable gives null here.
            return (table.DataSource as DataTable)?.TableName;
        }

        private void enableAnalysis()
        {
            // The lookup is by control Name among analyzeControl's direct children.
            analyzeControl.Controls["buttonInterpolate"].Enabled = true;
            analyzeControl.Controls["buttonTangent"].Enabled = true;
        }

        // Events of SerialSource come on its read thread.
        private void onUi(Action action)
        {
            // BeginInvoke queues the action and does not wait, so the read thread is not held up.
            // Before the window handle exists, the action is dropped.
            if (IsHandleCreated) BeginInvoke(action);
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            var ini = new IniFiles("config.ini");
            // A Port key in config.ini wins. Otherwise LastOrDefault gives null when no port
            // exists.
            var port = ini.KeyExists("General", "Port") ? ini.ReadINI("General", "Port")
                : SerialPort.GetPortNames().LastOrDefault();
            // With no port, serialSource stays null and nothing ever starts the timer.
            if (port == null) return;
            serialSource = new SerialSource(port);
            serialSource.OnUpdateLabel += text => onUi(() => statusLabel.Text = text);
            // The timer runs only while connected, so time counts connected time only.
            serialSource.ConStatusChanged += connected => onUi(() => timer1.Enabled = connected);
            serialSource.OnUpdateStatus += serialSource_OnUpdateStatus;
        }

        /// <summary>
        /// A label that Dict does not know throws in StoreValue; SerialSource's catch then drops
        /// the segment, and no worker is kept for it.
        /// </summary>
        private void serialSource_OnUpdateStatus(object sender, ProgressEventArgs e)
        {
            lock (sensors)
            {
                // The Hashtable indexer gives null for an unknown name, so the first reading for a
                // sensor creates its worker.
                var worker = (SensorWorker)sensors[e.Sname] ?? new SensorWorker(e.Sname, dataStorage);
                worker.StoreValue(e.values);
                sensors[e.Sname] = worker;
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Interval is in milliseconds. With an Interval of 500, each tick adds 0.5 s.
            time += timer1.Interval / 1000.0;
            lock (sensors)
            {
                foreach (DictionaryEntry s in sensors)
                {
                    var worker = (SensorWorker)s.Value;
                    worker.passTimeUnit("с");
                    worker.passTime(time);
                    worker.storeTimerTick();
                    var line = Dict.Sensors[worker.sName][0] + ": " + worker.sLabel;
                    // sensorBarNames and sensorBar.Items grow together, so an index in one matches
                    // the other. Hashtable order is not insertion order, so a sensor's line goes
                    // where it first shows up.
                    var index = sensorBarNames.IndexOf(worker.sName);
                    if (index < 0)
                    {
                        sensorBarNames.Add(worker.sName);
                        sensorBar.Items.Add(line);
                    }
                    else if (!line.Equals(sensorBar.Items[index]))
                        sensorBar.Items[index] = line;
                }
            }
        }

        private void sensorBar_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when the selection is cleared.
            if (sensorBar.SelectedIndex < 0) return;
            lock (sensors)
            {
                // Only the worker whose name matches the chosen line is selected. Every other
                // worker is deselected.
                foreach (DictionaryEntry s in sensors)
                    ((SensorWorker)s.Value).setSelected((string)s.Key == sensorBarNames[sensorBar.SelectedIndex]);
            }
            enableAnalysis();
        }

        private void insertControl_SaveClick(object sender, EventArgs e)
        {
            dataStorage.saveData();
            // The data panel is refreshed so it shows what was just saved.
            dataControl.ControlDisplayed();
        }

        /// <summary>
        /// Saves under a name the user gives; an empty or cancelled name saves nothing.
        /// </summary>
        private void insertControl_SaveAsClick(object sender, EventArgs e)
        {
            // InputBox returns an empty string on Cancel, and the current name is offered as the
            // default.
            var name = Interaction.InputBox("Введіть назву набору даних", "Зберегти як", dataStorage.Dsetname);
            if (name.Length == 0) return;
            // The name is set first, so the save below uses it.
            dataStorage.Dsetname = name;
            insertControl_SaveClick(sender, e);
        }

        private void insertControl_ExportDataClick(object sender, EventArgs e)
        {
            var viewed = table.DataSource as DataTable;
            if (viewed == null) return;
            using (var dialog = new SaveFileDialog { Filter = "XML (*.xml)|*.xml" })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    viewed.DataSet.WriteXml(dialog.FileName, XmlWriteMode.WriteSchema);
            }
        }

        private void insertControl_OpenClick(object sender, EventArgs e)
        {
            using (var dialog = new OpenFileDialog { Filter = "XML (*.xml)|*.xml" })
            {
                if (dialog.ShowDialog(this) != DialogResult.OK) return;
                var dataSet = new DataSet();
                dataSet.ReadXml(dialog.FileName);
                // Array.Resize copies the sets into an array one longer, and the loaded set goes
                // in the new last slot.
                Array.Resize(ref dataStorage.dataSets, dataStorage.dataSets.Length + 1);
                dataStorage.dataSets[dataStorage.dataSets.Length - 1] = dataSet;
            }
            dataControl.ControlDisplayed();
        }

        private void buttonConverter_Click(object sender, EventArgs e)
        {
            // Show(this) opens a window owned by this form that does not block it, and each click
            // opens another converter.
            new ConverterForm().Show(this);
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The read thread would keep the process alive.
            serialSource?.Disconnect();
        }
    }
}
