/*
 * Drives DataStorage through its public calls on a shown form and checks what lands in its private
 * DataSet, in the grid and in the chart. WithStorage builds a fresh chart with one series named
 * "-", a grid and their host form on the UI thread, runs the steps and closes the form even when
 * an assertion fails. Tests set storage.time before each push, because the time setter is what
 * adds rows to the sum table. Dialogs that the storage opens are answered in advance with
 * Ui.Answer, by their caption.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

namespace SelleMex.Tests
{
    /// <summary>DataStorage with a Chart and a DataGridView whose handles exist.</summary>
    public class DataStorageTests
    {
        private Form host;
        private Chart chart;
        private DataGridView grid;
        private DataStorage storage;

        /// <summary>
        /// Reads the storage's private dataSet field by name, anew on each use rather than once.
        /// </summary>
        private DataSet Data => Ui.Field<DataSet>(storage, "dataSet");

        private void WithStorage(Action steps)
        {
            Ui.Run(() =>
            {
                // The expected sensor names and captions below are the Ukrainian ones, so the
                // dictionary is set before the storage is built.
                Dict.Sensors = Dict.SensorsUa;
                chart = new Chart { Dock = DockStyle.Top };
                chart.ChartAreas.Add(new ChartArea { Name = "ChartArea1" });
                chart.Series.Add(new Series { Name = "-", ChartType = SeriesChartType.Line });
                grid = new DataGridView { Dock = DockStyle.Fill };
                host = new Form { Text = "DataStorage" };
                host.Controls.Add(grid);
                host.Controls.Add(chart);
                host.Show();
                // tunit ends the time column's caption: with "с" the caption reads "Час, с".
                storage = new DataStorage(chart, grid) { tunit = "с" };
                try { steps(); }
                finally { host.Close(); }
            });
        }

        /// <summary>One tick of the program: the time, then each sensor's push.</summary>
        private void Tick(double time, string sensor, double value)
        {
            // Time comes first: the setter adds the sum row for a new time, so the push that
            // follows fills that row.
            storage.time = time;
            storage.pushData(sensor, value);
        }

        [Fact]
        public void Time_is_rounded_and_adds_a_sum_row_only_for_a_new_time()
        {
            WithStorage(() =>
            {
                // Two decimals: 1.004 rounds down to 1.0 and 1.006 rounds up to 1.01.
                storage.time = 1.004;
                Assert.Equal(1.0, storage.time);
                storage.time = 1.006;
                Assert.Equal(1.01, storage.time);
                // Setting the time alone makes no sum table; the first push does.
                Assert.False(Data.Tables.Contains("sum"));

                storage.pushData("te", 20);
                // 2.001 rounds to 2.0, the time already set, so only 2 and 3 add rows. 1.01 got no
                // row because the sum table did not exist when that time was set.
                storage.time = 2;
                storage.time = 2.001;
                storage.time = 3;
                Assert.Equal(new[] { 2.0, 3.0 }, Data.Tables["sum"].Rows.Cast<DataRow>().Select(r => (double)r["time"]));
            });
        }

        [Fact]
        public void First_push_builds_the_table_sum_and_relation_and_sum_shows_values_by_time()
        {
            WithStorage(() =>
            {
                Tick(1, "te", 20);
                var te = Data.Tables["te"];
                Assert.Equal(new[] { "time", "val" }, te.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
                Assert.Equal("t, °C", te.Columns["val"].Caption);
                Assert.Equal("Час, с", te.Columns["time"].Caption);
                Assert.True(Data.Relations.Contains("sum_te"));

                Tick(2, "te", 21);
                storage.pushData("pr", 100);
                Tick(3, "te", 22);
                // The sum row for time 2 holds te's 21 and pr's 100, both pushed after time 2 was
                // set. te's 20 came at time 1, before any sum row, and is absent. Sum cells hold
                // strings, and a sensor with no push at a time keeps DBNull.
                var sum = Data.Tables["sum"].Rows;
                Assert.Equal("21", sum[0]["te"]);
                Assert.Equal("100", sum[0]["pr"]);
                Assert.Equal("22", sum[1]["te"]);
                Assert.Equal(DBNull.Value, sum[1]["pr"]);
            });
        }

        [Fact]
        public void Two_values_keep_val1_and_add_the_second_series_while_in_view()
        {
            WithStorage(() =>
            {
                storage.time = 1;
                storage.pushTwoData("ac", 0.5, 1.5);
                // The second value goes to val1, and the sum table gets no column for it.
                Assert.Equal(1.5, (double)Data.Tables["ac"].Rows[0]["val1"]);
                Assert.False(Data.Tables["sum"].Columns.Contains("ac1"));

                // Clearing while ac is bound leaves the chart with one series but keeps the view
                // on ac, so the next two-value push adds the second series back.
                storage.setTableToView("ac");
                Ui.Answer("Очистити дані", "Yes");
                storage.clearAllData();
                Assert.Single(chart.Series);
                storage.time = 2;
                storage.pushTwoData("ac", 0.25, 2.5);
                Assert.Equal(2, chart.Series.Count);
                // The new series' single point sits at time 2 with the second value, while series
                // 0 gets the first value, 0.25.
                Assert.Equal(2.5, chart.Series[1].Points.Single().Y);
                Assert.Equal(2.0, chart.Series[1].Points.Single().X);
                Assert.Equal(0.25, chart.Series[0].Points.Last().Y);
                // Later pushes append to the existing second series.
                storage.pushTwoData("ac", 0.75, 3.5);
                Assert.Equal(3.5, chart.Series[1].Points.Last().Y);
            });
        }

        [Fact]
        public void Saved_copy_does_not_change_with_later_pushes()
        {
            WithStorage(() =>
            {
                // The saved copy takes Dsetname as its DataSetName.
                storage.Dsetname = "Дослід 1";
                Tick(1, "te", 20);
                Ui.Answer("Зберігання даних", "OK");
                storage.saveData();
                Tick(2, "te", 21);
                // saveData keeps a separate copy: the live te grows to 2 rows while the saved te
                // stays at 1.
                Assert.Single(storage.dataSets);
                Assert.Equal("Дослід 1", storage.dataSets[0].DataSetName);
                Assert.Equal(1, storage.dataSets[0].Tables["te"].Rows.Count);
                Assert.Equal(2, Data.Tables["te"].Rows.Count);
            });
        }

        [Fact]
        public void Clear_all_data_on_its_three_paths()
        {
            WithStorage(() =>
            {
                // Unsaved data, answered Yes: cleared, nothing saved.
                Tick(1, "te", 20);
                storage.setTableToView("te");
                Ui.Answer("Очистити дані", "Yes");
                storage.clearAllData();
                // Yes clears the tables, unbinds the grid, empties the series, restores the
                // placeholder name "-" and saves nothing.
                Assert.Empty(Data.Tables);
                Assert.Null(grid.DataSource);
                Assert.Empty(chart.Series[0].Points);
                Assert.Equal("-", chart.Series[0].Name);
                Assert.Empty(storage.dataSets);

                // Unsaved data, answered No: saved, then cleared.
                Tick(2, "te", 21);
                // No leads on to the save dialog, so both answers are queued before the call.
                Ui.Answer("Очистити дані", "No");
                Ui.Answer("Зберігання даних", "OK");
                storage.clearAllData();
                Assert.Single(storage.dataSets);
                Assert.Empty(Data.Tables);

                // Already saved: cleared without asking, but only while a table is bound.
                Tick(3, "te", 22);
                Ui.Answer("Зберігання даних", "OK");
                storage.saveData();
                // No table is bound after the earlier clears, so this call keeps te's single row.
                // After setTableToView, the same call clears without any dialog queued.
                storage.clearAllData();
                Assert.Equal(1, Data.Tables["te"].Rows.Count);
                storage.setTableToView("te");
                storage.clearAllData();
                Assert.Empty(Data.Tables);
            });
        }

        [Fact]
        public void Annotation_goes_to_its_table_the_active_sensors_and_the_chart()
        {
            WithStorage(() =>
            {
                // Only sensors whose SensorWorker is active get the note column; pr is made
                // inactive to check that.
                var sensors = new Hashtable { { "te", new SensorWorker("te", storage) }, { "pr", new SensorWorker("pr", storage) } };
                ((SensorWorker)sensors["pr"]).isActive = false;
                Tick(1, "te", 20);
                storage.pushData("pr", 100);
                Tick(2, "te", 21);

                // No cell selected: an error is reported and nothing is added.
                Ui.Answer("", "OK");
                storage.addAnnotation(sensors);
                Assert.Empty(chart.Annotations);

                storage.setTableToView("te");
                // Row 1 of te is time 2, so the note is filed at 2.0.
                grid.CurrentCell = grid.Rows[1].Cells[0];
                // The annotation dialog is answered by typing into its only TextBox and clicking
                // OK.
                Action<string> type = text => Ui.Answer("Аннотація", f =>
                {
                    Ui.All(f).OfType<TextBox>().Single().Text = text;
                    Ui.Click(f, "OK");
                });
                // An empty text adds nothing, though the annotations table now exists.
                type("");
                storage.addAnnotation(sensors);
                Assert.Empty(Data.Tables["annotations"].Rows);
                Assert.Empty(chart.Annotations);

                type("Нагрів");
                storage.addAnnotation(sensors);
                // The note is stored three ways: as (time, text) in annotations, in a new Примітка
                // column of te on the selected row only, and as a chart line at X 2.0 clipped to
                // ChartArea1.
                Assert.Equal(new object[] { 2.0, "Нагрів" }, Data.Tables["annotations"].Rows[0].ItemArray);
                Assert.Equal(new object[] { DBNull.Value, "Нагрів" },
                    Data.Tables["te"].Rows.Cast<DataRow>().Select(r => r["Примітка"]));
                Assert.False(Data.Tables["pr"].Columns.Contains("Примітка"));
                var line = (VerticalLineAnnotation)chart.Annotations.Single();
                Assert.Equal(2.0, line.X);
                Assert.Equal("ChartArea1", line.ClipToChartArea);

                // A second note on the row is refused, and the data can still be saved.
                grid.CurrentCell = grid.Rows[1].Cells[0];
                // Both the text dialog and the refusal box, which has an empty caption, are
                // answered in advance.
                type("Охолодження");
                Ui.Answer("", "OK");
                storage.addAnnotation(sensors);
                Assert.Equal(1, Data.Tables["annotations"].Rows.Count);
                Assert.Same(line, chart.Annotations.Single());
                Ui.Answer("Зберігання даних", "OK");
                storage.saveData();
                Tick(3, "te", 22);

                // Clearing a one-series chart takes its note lines too.
                Ui.Answer("Очистити дані", "Yes");
                storage.clearAllData();
                Assert.Empty(chart.Annotations);
            });
        }

        [Fact]
        public void Tables_data_sets_and_sum_come_into_view()
        {
            WithStorage(() =>
            {
                // Names come in creation order: te, then sum, which is made with te's first push,
                // then ac.
                Tick(1, "te", 20);
                storage.pushTwoData("ac", 0.5, 1.5);
                Tick(2, "te", 21);
                storage.pushTwoData("ac", 0.25, 2.5);
                Assert.Equal(new[] { "te", "sum", "ac" }, storage.getCurrentDatasetSensorNames());

                storage.setTableToView("ac");
                Assert.Same(Data.Tables["ac"], grid.DataSource);
                // Both value columns of ac share the caption "a, g".
                Assert.Equal(new[] { "Час, с", "a, g", "a, g" }, grid.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText));
                Assert.Equal(2, chart.Series.Count);
                Assert.Equal("Датчик прискорення", chart.Series[0].Name);
                // Points drawn from the table take their times as X: 1 and 2, not the row indexes
                // 0 and 1.
                Assert.Equal(new[] { 1.0, 2.0 }, chart.Series[0].Points.Select(p => p.X));
                Assert.Equal(new[] { 1.5, 2.5 }, chart.Series[1].Points.Select(p => p.Y));

                storage.setTableToView("te");
                Assert.Same(Data.Tables["te"], grid.DataSource);
                Assert.Equal(new[] { "Час, с", "t, °C" }, grid.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText));
                Assert.Single(chart.Series);
                Assert.Equal("Датчик температури навколишнього середовища", chart.Series[0].Name);
                Assert.Equal(new[] { 20.0, 21.0 }, chart.Series[0].Points.Select(p => p.Y));
                // Redrawn and live points alike stand at their times.
                Assert.Equal(new[] { 1.0, 2.0 }, chart.Series[0].Points.Select(p => p.X));

                // A saved set shows its first table, though one of that name is in view, and
                // what comes after leaves the saved set as it was.
                Ui.Answer("Зберігання даних", "OK");
                storage.saveData();
                // The grid shows the te table of the storage's current dataSet. The next tick adds
                // a third point to the chart, while dataSets[0] keeps its 2 rows.
                storage.setDataSetToView(0);
                Assert.Same(Data.Tables["te"], grid.DataSource);
                Tick(3, "te", 22);
                Assert.Equal(new[] { 1.0, 2.0, 3.0 }, chart.Series[0].Points.Select(p => p.X));
                Assert.Equal(2, storage.dataSets[0].Tables["te"].Rows.Count);
                Ui.Answer("Очистити дані", "Yes");
                // Clearing the live data leaves the saved set's 2 rows untouched.
                storage.clearAllData();
                Assert.Equal(2, storage.dataSets[0].Tables["te"].Rows.Count);

                storage.setDataSetToView(0);
                // setSumTableToView binds the sum table of the loaded set.
                storage.setSumTableToView();
                Assert.Same(Data.Tables["sum"], grid.DataSource);
            });
        }
    
        [Fact]
        public void DataControl_lists_the_saved_sets_and_loads_one_on_double_click()
        {
            WithStorage(() =>
            {
                // The control works on the storage it is given. It is put on the shown form and
                // brought to the front, so its list box is laid out before GetItemRectangle
                // measures item 0.
                var control = new DataControl { dataStorage = storage };
                host.Controls.Add(control);
                control.BringToFront();
                var dbase = Ui.Field<ListBox>(control, "dbase");
                var loaded = 0;
                control.DatasetLoded += (s, e) => loaded++;

                // With no saved set, the list shows one placeholder line, and showing that line
                // binds nothing.
                control.ControlDisplayed();
                Assert.Equal(new[] { "Немає збережених даних!" }, dbase.Items.Cast<string>());
                Ui.Field<Button>(control, "buttonShowDataset").PerformClick();
                Assert.Null(grid.DataSource);

                Tick(1, "te", 20);
                Ui.Answer("Зберігання даних", "OK");
                storage.saveData();
                control.ControlDisplayed();
                // The saved set is listed by its DataSetName, here main.
                Assert.Equal(new[] { "main" }, dbase.Items.Cast<string>());
                dbase.SelectedIndex = 0;
                var item = dbase.GetItemRectangle(0);
                // OnMouseDoubleClick is protected, so it is called through reflection. The click
                // point lies 2 pixels inside item 0, for a handler that looks up the item under
                // the mouse.
                typeof(Control).GetMethod("OnMouseDoubleClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(dbase, new object[] { new MouseEventArgs(MouseButtons.Left, 2, item.X + 2, item.Y + 2, 0) });
                Assert.Equal(1, loaded);
                Assert.Same(Data.Tables["te"], grid.DataSource);
            });
        }
    }
}
