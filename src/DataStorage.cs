/*
 * Collects sensor readings in an ADO.NET DataSet, one table per sensor code, plus a "sum" table
 * with one row per new time and one computed column per sensor, filled through a relation on time.
 * Each push stores its value under the current time, so the caller sets time first for each
 * sample. setTableToView binds one table to the grid and redraws the chart from it. addAnnotation
 * links notes to sensor rows by time, saveData keeps copies in dataSets that setDataSetToView
 * reloads, and clearAllData empties the live set, asking first if the data is unsaved.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using static SelleMex.Converter;
using Microsoft.VisualBasic;

namespace SelleMex
{
    /// <summary>
    /// Holds one live DataSet plus the grid and chart it fills; members below work on that live
    /// set, and touch dataSets only when saving or loading.
    /// </summary>
    public class DataStorage
    {
        /// <summary>
        /// Current sample time, kept rounded to two decimals by the time setter; every pushed row
        /// takes this value.
        /// </summary>
        private double _time;
        /// <summary>
        /// Time unit text put after "Час, " in time captions and headers; it is read when a table
        /// is created or shown, so changing it later leaves existing column captions as they were.
        /// </summary>
        private string _tunit;
        /// <summary>
        /// True when nothing has been pushed since the last save or clear; clearAllData asks about
        /// losing data only when it is false.
        /// </summary>
        private bool isTableEmpty = true;
        /// <summary>
        /// Per sensor code, the chosen unit's position: captions use Dict.Sensors[code][2 + index],
        /// so 0 picks the first unit. A code missing here makes pushes and views of that sensor
        /// throw KeyNotFoundException.
        /// </summary>
        public Dictionary<string, int> unitsDisplay = new Dictionary<string, int>();
        private readonly Chart chart;
        /// <summary>
        /// The live set that pushes, notes and clears work on; setDataSetToView replaces it with a
        /// copy of a saved set.
        /// </summary>
        private DataSet dataSet;
        /// <summary>
        /// Saved copies, grown by one slot per saveData and read by index in setDataSetToView.
        /// </summary>
        public DataSet[] dataSets = new DataSet[0];

        // defs
        private string viewedTable;
        /// <summary>
        /// Grid that shows one table of the live set at a time; the row holding its first selected
        /// cell also gives the time of a new note.
        /// </summary>
        private readonly DataGridView table;

        public DataStorage(Chart ch, DataGridView tb)
        {
            dataSet = new DataSet("main");
            // dataSet is created just before this because the time setter reads its tables; with
            // no "sum" table yet, setting 0 adds no row.
            time = 0;
            chart = ch;
            table = tb;
            viewedTable = "";
            // fill standard "units display" of sensors
            foreach (var key in Dict.SensorUnitsConv)
            {
                unitsDisplay.Add(key.Key, 0);
            }
        }

        /// <summary>
        /// Setting time also adds a row to "sum" when that table exists, so "sum" gains one row per
        /// new time, in the order times are set.
        /// </summary>
        public double time
        {
            get => _time;
            set
            {
                // Rounding makes close times equal: 1.234 and 1.231 both store 1.23, so the second
                // set adds no row to "sum".
                _time = Math.Round(value, 2);
                if (dataSet.Tables.Contains("sum"))
                {
                    if (dataSet.Tables["sum"].Rows.Count > 0)
                    {
                        // Only the last row is compared, so a time that comes back after another,
                        // as in 1, 2, 1, is added a second time.
                        if ((double)dataSet.Tables["sum"].Rows[dataSet.Tables["sum"].Rows.Count - 1]["time"] !=
                            _time)
                            dataSet.Tables["sum"].Rows.Add(_time);
                    }
                    else
                    {
                        dataSet.Tables["sum"].Rows.Add(_time);
                    }
                }
            }
        }

        public string tunit
        {
            get => _tunit;
            set => _tunit = value;
        }

        /// <summary>
        /// Name of the live set; saveData copies it onto the saved entry.
        /// </summary>
        public string Dsetname
        {
            get => dataSet.DataSetName;
            set => dataSet.DataSetName = value;
        }

        /// <summary>
        /// Appends a full copy of the live set to dataSets and marks the data as saved. The live
        /// set itself stays, so pushes can go on and a later save adds a further entry.
        /// </summary>
        public void saveData()
        {
            // Growing by one keeps earlier entries at their indexes, so setDataSetToView still
            // finds them.
            Array.Resize(ref dataSets, dataSets.Length + 1);
            dataSets[dataSets.Length - 1] = dataSet.Copy();
            dataSets[dataSets.Length - 1].DataSetName = dataSet.DataSetName;
            MessageBox.Show("Дані успішно збережено!", "Зберігання даних");
            // With the flag set, clearAllData will not ask about these rows, and clears them only
            // while the grid is bound.
            isTableEmpty = true;
        }

        /// <summary>
        /// Stores one value for the sensor at the current time. The first value for a code builds
        /// its table, makes "sum" if needed and links the two; later values only add a row. For
        /// that first call sensName must be a key of Dict.Sensors and unitsDisplay.
        /// </summary>
        public void pushData(string sensName, double value)
        {
            // если таблицы ещё нет
            if (!dataSet.Tables.Contains(sensName))
            {
                // create table
                dataSet.Tables.Add(new DataTable(sensName));

                // add columns
                dataSet.Tables[sensName].Columns.Add(new DataColumn("time", Type.GetType("System.Double")));
                dataSet.Tables[sensName].Columns.Add(new DataColumn("val", Type.GetType("System.Double")));

                // change caption of columns
                dataSet.Tables[sensName].Columns[0].Caption = "Час, " + tunit;
                // The value caption joins symbol and chosen unit: for "te" with unitsDisplay 1 it
                // reads "t, °F".
                var unitName = Dict.Sensors[sensName][1] + ", " +
                               Dict.Sensors[sensName][2 + unitsDisplay[sensName]];
                dataSet.Tables[sensName].Columns[1].Caption = unitName;

                // add data
                dataSet.Tables[sensName].Rows.Add(time, value);


                // "sum" is made together with the first sensor table, so it comes after that table
                // in Tables; its rows only arrive through the time setter.
                if (!dataSet.Tables.Contains("sum"))
                {
                    dataSet.Tables.Add(new DataTable("sum"));
                    dataSet.Tables["sum"].Columns.Add("time", typeof(double));
                    dataSet.Tables["sum"].Columns["time"].Caption = "Час, " + tunit;
                }


                // create Relation between tabs
                if (!dataSet.Relations.Contains("sum_" + sensName))
                {
                    // The parent is the sensor table's time and the child is sum.time; false
                    // creates no unique or foreign key constraints, so duplicate or unmatched
                    // times stay allowed in both tables.
                    dataSet.Relations.Add("sum_" + sensName, dataSet.Tables[sensName].Columns["time"],
                        dataSet.Tables["sum"].Columns["time"], false);
                    // Each sum row shows, in a string column named after the sensor, the val of
                    // the sensor row with the same time, and no value when there is none.
                    dataSet.Tables["sum"].Columns.Add(sensName, typeof(string),
                        "Parent(sum_" + sensName + ").val");
                }
            }
            else
            {
                dataSet.Tables[sensName].Rows.Add(time, value);
            }


            // если эта таблица была на экране, то нужно добавить значений
            if (sensName == viewedTable) chart.Series[0].Points.AddXY(time, value);
            // Marks unsaved data for clearAllData.
            isTableEmpty = false;
        }

        /// <summary>
        /// Works like pushData but stores two values per time in val and val1, and on view plots
        /// them as series 0 and 1. Only val feeds the sensor's column in "sum"; val1 is seen in its
        /// own table and on the chart.
        /// </summary>
        public void pushTwoData(string sensName, double value, double value1)
        {
            // если таблицы ещё нет

            if (!dataSet.Tables.Contains(sensName))
            {
                // create table
                dataSet.Tables.Add(new DataTable(sensName));

                // add columns
                dataSet.Tables[sensName].Columns.Add(new DataColumn("time", Type.GetType("System.Double")));
                dataSet.Tables[sensName].Columns.Add(new DataColumn("val", Type.GetType("System.Double")));
                dataSet.Tables[sensName].Columns.Add(new DataColumn("val1", Type.GetType("System.Double")));

                // change caption of columns
                dataSet.Tables[sensName].Columns[0].Caption = "Час, " + tunit;
                // Both value columns get the same caption, built from the sensor's single symbol
                // and chosen unit.
                dataSet.Tables[sensName].Columns[1].Caption = Dict.Sensors[sensName][1] + ", " +
                    Dict.Sensors[sensName][2 + unitsDisplay[sensName]];
                dataSet.Tables[sensName].Columns[2].Caption = Dict.Sensors[sensName][1] + ", " +
                    Dict.Sensors[sensName][2 + unitsDisplay[sensName]];

                // add data
                dataSet.Tables[sensName].Rows.Add(time, value, value1);

                if (!dataSet.Tables.Contains("sum"))
                {
                    dataSet.Tables.Add(new DataTable("sum"));
                    dataSet.Tables["sum"].Columns.Add("time", typeof(double));
                    dataSet.Tables["sum"].Columns["time"].Caption = "Час, " + tunit;
                }


                // create Relation between tabs
                if (!dataSet.Relations.Contains("sum_" + sensName))
                {
                    dataSet.Relations.Add("sum_" + sensName, dataSet.Tables[sensName].Columns["time"],
                        dataSet.Tables["sum"].Columns["time"], false);
                    dataSet.Tables["sum"].Columns.Add(sensName, typeof(string),
                        "Parent(sum_" + sensName + ").val");
                }
            }
            else
            {
                // add data
                dataSet.Tables[sensName].Rows.Add(time, value, value1);
            }


            // если эта таблица была на экране, то нужно добавить значений
            if (sensName == viewedTable)
            {
                // Plotted against time, as setTableToView redraws these rows.
                chart.Series[0].Points.AddXY(time, value);
                // The first live point makes a second series when the chart has only one, copying
                // type, border width and marker size from series 0 so both look alike; it is named
                // after the sensor plus " 1".
                if (chart.Series.Count == 1)
                {
                    var lastSeries = new Series();
                    lastSeries.Name = Dict.Sensors[sensName][0] + " 1";
                    lastSeries.ChartType = chart.Series[0].ChartType;
                    lastSeries.BorderWidth = chart.Series[0].BorderWidth;
                    lastSeries.MarkerSize = chart.Series[0].MarkerSize;
                    chart.Series.Add(lastSeries);
                    chart.Series[1].Points.AddXY(time, value1);
                }
                else
                {
                    chart.Series[1].Points.AddXY(time, value1);
                    Debug.WriteLine("pushTwoData " + time.ToString());
                }
            }
            

            isTableEmpty = false;
        }

        /// <summary>
        /// Adds a named note at the time of the grid row holding the first selected cell, links it
        /// to every active sensor's table and marks it on the chart. sensors maps codes to
        /// SensorWorker objects, and each active code needs a table in the live set.
        /// </summary>
        public void addAnnotation(Hashtable sensors)
        {
            // если ещё не создана таблицы примечаний, то создать её
            if (!dataSet.Tables.Contains("annotations"))
            {
                dataSet.Tables.Add("annotations");
                // The note time is a double so it can match the sensor tables' time column in the
                // relations below.
                dataSet.Tables["annotations"].Columns.Add("time").DataType = typeof(double);
                dataSet.Tables["annotations"].Columns.Add("text").DataType = typeof(string);
            }

            double noteTime = 0;
            try
            {
                // No selection, or a first cell that is not a double, throws here and is reported
                // by the catch below without adding a note.
                var index = table.SelectedCells[0].RowIndex;
                noteTime = (double)table.Rows[index].Cells[0].Value;
                // The sensor tables find a note by its time, and a second note at that time would
                // give their rows two parents, so it is refused like the errors above.
                if (dataSet.Tables["annotations"].Rows.Cast<DataRow>().Any(r => (double)r["time"] == noteTime))
                {
                    MessageBox.Show("Помилка при додаванні примітки!");
                    return;
                }
                var resultText = Interaction.InputBox("Введіть назву події", "Аннотація");
                // An empty answer, which InputBox also gives on Cancel, adds no note and no chart
                // line.
                if (resultText.Length == 0) return;
                dataSet.Tables["annotations"].Rows.Add(noteTime, resultText);
            }
            catch
            {
                MessageBox.Show("Помилка при додаванні примітки!");
                return;
            }

            // если ещё не добавлены таблицы связи для этого датчика то их добавить
            foreach (DictionaryEntry s in sensors)
                if (((SensorWorker)s.Value).isActive)
                {
                    var sensName = (string)s.Key;
                    // The link is made once per sensor, on the first note while that sensor is
                    // active; sensors that were inactive then get it with a later note.
                    if (!dataSet.Relations.Contains("link_" + sensName))
                    {
                        // The parent is annotations.time and the child the sensor's time, without
                        // constraints, so each sensor row can reach the note that has its time.
                        dataSet.Relations.Add("link_" + sensName, dataSet.Tables["annotations"].Columns["time"],
                            dataSet.Tables[sensName].Columns["time"], false);
                        // "Примітка" shows the note text on the sensor row whose time equals the
                        // note's time, and nothing on other rows.
                        dataSet.Tables[sensName].Columns.Add("Примітка", typeof(string),
                            "Parent(link_" + sensName + ").text");
                    }
                }

            // The note also shows as a red vertical line at its time on the X axis, spanning the
            // whole plot and clipped to the first chart area.
            var noteLine = new VerticalLineAnnotation();
            noteLine.AxisX = chart.ChartAreas[0].AxisX;
            noteLine.IsInfinitive = true;
            noteLine.ClipToChartArea = chart.ChartAreas[0].Name;
            // The name is built from the time, and a time holds one note, so no two lines share
            // a name.
            noteLine.Name = "line" + noteTime;
            noteLine.LineColor = Color.Red;
            noteLine.LineWidth = 3;
            noteLine.X = noteTime;
            chart.Annotations.Add(noteLine);
        }

        /// <summary>
        /// Empties the live set, unbinds the grid and resets the chart. Unsaved data asks first:
        /// Yes drops it, No saves it to dataSets and then clears. Saved or never filled data clears
        /// without asking, and only while a table is bound.
        /// </summary>
        public void clearAllData()
        {
            if (!isTableEmpty)
            {
                var result = MessageBox.Show("Ви дійсно хочете видалити дані попереднього експерименту?",
                    "Очистити дані", MessageBoxButtons.YesNo);
                if (result == DialogResult.Yes)
                {
                    // удалить данные
                    table.DataSource = null;
                    // Relations and tables are both dropped, so the next push rebuilds its table,
                    // "sum" and the relation from scratch.
                    dataSet.Relations.Clear();
                    dataSet.Tables.Clear();
                    chart.Series[0].Points.Clear();
                    // Series 0 is kept for reuse and only renamed; a second series, if there is
                    // one, is removed below.
                    chart.Series[0].Name = "-";
                    try
                    {
                        // RemoveAt(1) throws when there is only one series, so Annotations.Clear
                        // comes first, or the annotations would stay in that case.
                        chart.Annotations.Clear();
                        chart.Series.RemoveAt(1);
                    }
                    catch
                    {
                        //ignored
                    }

                    isTableEmpty = true;
                }
                else
                {
                    // сохранить данные и очистить
                    saveData();
                    // удалить данные
                    table.DataSource = null;
                    dataSet.Relations.Clear();
                    dataSet.Tables.Clear();
                    chart.Series[0].Points.Clear();
                    chart.Series[0].Name = "-";
                    try
                    {
                        chart.Annotations.Clear();
                        chart.Series.RemoveAt(1);
                    }
                    catch
                    {
                        // ignored
                    }

                    isTableEmpty = true;
                }
            }
            else
            {
                // With nothing unsaved, clearing runs only when a table is bound, as after
                // saveData or setDataSetToView.
                if (table.DataSource != null)
                {
                    table.DataSource = null;
                    dataSet.Relations.Clear();
                    dataSet.Tables.Clear();
                    chart.Series[0].Points.Clear();
                    chart.Series[0].Name = "-";
                    try
                    {
                        chart.Annotations.Clear();
                        chart.Series.RemoveAt(1);
                    }
                    catch
                    {
                        // ignored
                    }

                    isTableEmpty = true;
                }
            }
        }

        /// <summary>
        /// Shows the named table in the grid and redraws the chart from it; a name not in the live
        /// set does nothing. Tables with a val1 column get two series, others one. Grid headers
        /// change only when switching from another name, which viewedTable records at the end.
        /// </summary>
        public void setTableToView(string name)
        {
            if (dataSet.Tables[name] != null)
            {
                // special method for DataGridView to avoid flickers on every call
                var dgvType = table.GetType();
                // DoubleBuffered is a non-public DataGridView property, so it is reached through
                // reflection.
                var pi = dgvType.GetProperty("DoubleBuffered",
                    BindingFlags.Instance | BindingFlags.NonPublic);
                pi.SetValue(table, true, null);
                // Binding a new name goes through Invoke, which runs on the grid's UI thread and
                // needs the grid's handle to exist.
                if (!viewedTable.Equals(name))
                    table.Invoke(
                        new MethodInvoker(() => table.DataSource = dataSet.Tables[name]));
                else
                    // if the Invoke was not called, but data is null, set it to new table
                    if (table.DataSource == null && dataSet.Tables[name].Columns[0].Caption != null)
                        table.DataSource = dataSet.Tables[name];


                // if name is table of several sensors
                if (dataSet.Tables[name].Columns.Contains("val1"))
                {
                    // Names that are not sensor codes, such as "sum", keep their grid headers.
                    if (Dict.Sensors.ContainsKey(name) && !viewedTable.Equals(name))
                    {
                        // update header text
                        var unitName = Dict.Sensors[name][1] + ", " +
                                       Dict.Sensors[name][2 + unitsDisplay[name]];
                        table.Columns[0].HeaderText = "Час, " + tunit;
                        table.Columns[1].HeaderText = unitName;
                        table.Columns[2].HeaderText = unitName;
                    }

                    // add new serie if needed...
                    if (chart.Series.Count == 1)
                    {
                        // Made like the second series in pushTwoData, so a table shown before any
                        // live point still gets its second line.
                        var lastSeries = new Series();
                        lastSeries.Name = Dict.Sensors[name][0] + " 1";
                        lastSeries.ChartType = chart.Series[0].ChartType;
                        lastSeries.BorderWidth = chart.Series[0].BorderWidth;
                        lastSeries.MarkerSize = chart.Series[0].MarkerSize;
                        chart.Series.Add(lastSeries);
                    }

                    
                    // add data to the charts
                    chart.Series[0].Points.Clear();
                    chart.Series[0].Name = Dict.Sensors[name][0];
                    // Both series are rebuilt from every row after clearing, so points added live
                    // are not drawn twice.
                    foreach (DataRow row in dataSet.Tables[name].Rows)
                    {
                        chart.Series[0].Points.AddXY(row["time"], row["val"]);
                        Debug.WriteLine("setTableToView " + row["time"].ToString());
                    }
                        
                    chart.Series[1].Points.Clear();
                    foreach (DataRow row1 in dataSet.Tables[name].Rows)
                        chart.Series[1].Points.AddXY(row1["time"], row1["val1"]);
                }
                else
                {
                    // if name is not table of several sensors
                    if (Dict.Sensors.ContainsKey(name) && !viewedTable.Equals(name))
                    {
                        // update header text
                        var unitName = Dict.Sensors[name][1] + ", " +
                                       Dict.Sensors[name][2 + unitsDisplay[name]];
                        table.Columns[0].HeaderText = "Час, " + tunit;
                        table.Columns[1].HeaderText = unitName;
                        chart.Series[0].Name = Dict.Sensors[name][0];
                    }

                    // add data to the charts
                    chart.Series[0].Points.Clear();
                    // Plotted against time, as pushData adds the live points.
                    foreach (DataRow row in dataSet.Tables[name].Rows) chart.Series[0].Points.AddXY(row["time"], row["val"]);

                    // remove another serie
                    if (!(chart.Series.Count == 1))
                    {
                        // A second series left from a two-value sensor is dropped when a one-value
                        // table is shown.
                        chart.Series.RemoveAt(1);
                    }
                }

                // save name to prevent double actions
                viewedTable = name;
            }
        }

        public void setDataSetToView(int index)
        {
            // A copy of the saved set becomes the live set, so later pushes or clears leave the
            // stored entry in dataSets as it was saved.
            dataSet = dataSets[index].Copy();
            // The saved set's tables are other tables than the ones in view, even under the same
            // names, so they are bound anew.
            viewedTable = "";
            // Tables[0] is the first sensor table pushed into that set, as "sum" is added after
            // it.
            if (dataSet.Tables.Count > 0) setTableToView(dataSet.Tables[0].TableName);
        }

        public void setSumTableToView()
        {
            // Binds "sum" to the grid and leaves the chart and viewedTable as they were.
            if (dataSet.Tables.Count > 0) table.DataSource = dataSet.Tables["sum"];
        }

        public string[] getCurrentDatasetSensorNames()
        {
            // Lists every table of the live set in order, which includes "sum" and, after a note,
            // "annotations".
            var arr = new string[dataSet.Tables.Count];
            for (var i = 0; i < dataSet.Tables.Count; i++) arr[i] = dataSet.Tables[i].TableName;
            return arr;
        }

        public void drawInterpolate(string tableName)
        {
            // VariableCount lets the chart change the number of X axis intervals with the axis
            // size.
            chart.ChartAreas[0].AxisX.IntervalAutoMode =
                IntervalAutoMode.VariableCount;
        }

        public void drawApprox(string tableName)
        {
            // Scrolls the X axis view back to its start.
            chart.ChartAreas[0].AxisX.ScaleView.Position = 0;
        }
    }
}
