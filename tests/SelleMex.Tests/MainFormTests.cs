/*
 * Runs MainForm end to end: its localized texts and ribbon tabs, live readings from a script that
 * plays the sensor box, saving, listing, showing, exporting and reopening data sets, and the tools
 * tab. WithMainForm builds and shows a fresh form on the UI thread, lets its Load handler run with
 * DoEvents, and closes and disposes the form even when an assertion fails. Dialogs are answered
 * ahead of the clicks that open them. File dialogs are answered by typing a path into the file
 * name box.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

namespace SelleMex.Tests
{
    /// <summary>The main window's jobs, through MainForm as Program starts it.</summary>
    public class MainFormTests
    {
        private static void WithMainForm(Action<MainForm> steps)
        {
            Ui.Run(() =>
            {
                var form = new MainForm();
                try
                {
                    form.Show();
                    Application.DoEvents();
                    steps(form);
                }
                finally
                {
                    form.Close();
                    form.Dispose();
                }
            });
        }

        /// <summary>Answers a file dialog with a path, as a person typing it would.</summary>
        private static void AnswerFile(string caption, string button, string path)
        {
            Ui.Answer(caption, f =>
            {
                // The file name box is the first editable ComboBox in the dialog; typing a full
                // path there picks the file without browsing folders.
                Ui.All(f).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                Ui.Click(f, button);
            });
        }

        [Fact]
        public void Opens_localized_shows_the_tab_panels_and_closes()
        {
            // Expected texts are read from ua.lng, so the test follows that file rather than fixed
            // strings.
            var lng = new IniFiles("ua.lng");
            WithMainForm(form =>
            {
                var ribbon = Ui.Field<RibbonControl>(form, "ribbon");
                Assert.True(form.Visible);
                Assert.Equal(lng.ReadINI("MainWindow", "FileBtn"), ribbon.FileBtn.Text);
                Assert.Equal(lng.ReadINI("MainWindow", "DataBtn"), ribbon.DataBtn.Text);
                Assert.Equal(lng.ReadINI("MainWindow", "WindowsBtn"), ribbon.WindowsBtn.Text);
                var insert = Ui.Field<InsertControl>(form, "insertControl");
                Assert.Equal(lng.ReadINI("InsertControl", "labelFile"), Ui.Field<Label>(insert, "label1").Text);

                ribbon.DataBtn.PerformClick();
                // Each tab button leaves exactly one panel in tabPanel, and File brings back the
                // same InsertControl instance rather than a new one.
                Assert.IsType<DataControl>(ribbon.tabPanel.Controls.Cast<Control>().Single());
                ribbon.FileBtn.PerformClick();
                Assert.Same(insert, ribbon.tabPanel.Controls.Cast<Control>().Single());
            });
        }

        [Fact]
        public void Readings_from_the_sensor_box_fill_the_tables_and_the_sensor_bar()
        {
            // The box script listens on the port named in config.ini, which is where the form's
            // readings come from.
            var port = new IniFiles("config.ini").ReadINI("General", "Port");
            using (new Standin("sensorbox.py", port))
                WithMainForm(form =>
                {
                    var bar = Ui.Field<ListBox>(form, "sensorBar");
                    var storage = Ui.Field<DataStorage>(form, "dataStorage");
                    var data = Ui.Field<DataSet>(storage, "dataSet");
                    // Waits until three sensors are on the bar and the sum table has a row, giving
                    // up after 15000 (passed to PumpUntil) if the readings never come.
                    Assert.True(Ui.PumpUntil(() => bar.Items.Count == 3 && data.Tables.Contains("sum")
                        && data.Tables["sum"].Rows.Count > 0, 15000));
                    Assert.True(data.Tables["te"].Rows.Count > 0);
                    Assert.Equal("АЦП під'єднано!", Ui.Field<Label>(form, "statusLabel").Text);
                    Assert.Contains(bar.Items.Cast<string>(), l => l.StartsWith("Датчик тиску: ") && l.EndsWith(" кПа"));

                    // The bar's items and sensorBarNames share their order, so ac's index in the
                    // names list selects ac's line, and that binds its table.
                    bar.SelectedIndex = Ui.Field<System.Collections.Generic.List<string>>(form, "sensorBarNames").IndexOf("ac");
                    var viewed = (DataTable)Ui.Field<DataGridView>(form, "table").DataSource;
                    Assert.Equal("ac", viewed.TableName);
                    Assert.True(viewed.Columns.Contains("val") && viewed.Columns.Contains("val1"));
                    // ac carries two values, val and val1, hence two series.
                    Assert.Equal(2, Ui.Field<Chart>(form, "chart").Series.Count);

                    var analyze = Ui.Field<AnalyzeControl>(form, "analyzeControl");
                    // With data shown, tangent is enabled, and interpolate switches the X axis to
                    // VariableCount.
                    Assert.True(analyze.Controls["buttonTangent"].Enabled);
                    ((Button)analyze.Controls["buttonInterpolate"]).PerformClick();
                    Assert.Equal(IntervalAutoMode.VariableCount, Ui.Field<Chart>(form, "chart").ChartAreas[0].AxisX.IntervalAutoMode);
                });
        }

        [Fact]
        public void Saved_data_set_is_listed_shown_exported_and_opened_again()
        {
            var file = Path.Combine(Path.GetTempPath(), "sellemex-export-test.xml");
            // Deleted first, so File.Exists below proves that the export wrote the file.
            File.Delete(file);
            WithMainForm(form =>
            {
                var storage = Ui.Field<DataStorage>(form, "dataStorage");
                var insert = Ui.Field<InsertControl>(form, "insertControl");
                var data = Ui.Field<DataControl>(form, "dataControl");
                var dbase = Ui.Field<ListBox>(data, "dbase");
                var table = Ui.Field<DataGridView>(form, "table");
                storage.tunit = "с";
                for (var t = 1; t <= 3; t++)
                {
                    storage.time = t;
                    storage.pushData("te", 20 + t);
                }

                Ui.Answer("Зберігання даних", "OK");
                Ui.Field<Button>(insert, "buttonSave").PerformClick();
                Assert.Equal(new[] { "main" }, dbase.Items.Cast<string>());
                // Show with nothing selected binds nothing to the grid.
                Ui.Field<Button>(data, "buttonShowDataset").PerformClick();
                Assert.Null(table.DataSource);
                dbase.SelectedIndex = 0;
                Ui.Field<Button>(data, "buttonShowDataset").PerformClick();
                Assert.Equal(3, ((DataTable)table.DataSource).Rows.Count);

                // Save As saves under the name typed; a sorted list still shows the set chosen.
                storage.time = 4;
                storage.pushData("te", 24);
                Ui.Answer("Зберегти як", f =>
                {
                    Ui.All(f).OfType<TextBox>().Single().Text = "calibration";
                    Ui.Click(f, "OK");
                });
                Ui.Answer("Зберігання даних", "OK");
                Ui.Field<Button>(insert, "buttonSaveAs").PerformClick();
                Assert.Equal(new[] { "main", "calibration" }, dbase.Items.Cast<string>());
                Ui.Field<Button>(data, "buttonSortDataset").PerformClick();
                // If the sort puts calibration ahead of main, index 1 is main, with 3 rows.
                // calibration holds 4 rows, because time 4 was pushed before Save As. So a count
                // of 3 shows that the set is found by its name, not by its old position.
                dbase.SelectedIndex = 1;
                Ui.Field<Button>(data, "buttonShowDataset").PerformClick();
                Assert.Equal(3, ((DataTable)table.DataSource).Rows.Count);

                // Both file dialogs get the same temp path, so the file that is exported is the
                // one opened back.
                AnswerFile("Save As", "Save", file);
                Ui.Field<Button>(insert, "buttonExport").PerformClick();
                Assert.True(File.Exists(file));
                AnswerFile("Open", "Open", file);
                Ui.Field<Button>(insert, "buttonOpen").PerformClick();
                // Opening adds a third set rather than replacing one.
                Assert.Equal(3, dbase.Items.Count);
                var opened = storage.dataSets[2].Tables["te"];
                // The values are 20 + t for t = 1 to 3, which are main's readings without the 24
                // pushed later.
                Assert.Equal(new[] { 21.0, 22.0, 23.0 }, opened.Rows.Cast<DataRow>().Select(r => (double)r["val"]));
            });
        }

        [Fact]
        public void Tools_tab_opens_the_converter()
        {
            WithMainForm(form =>
            {
                var ribbon = Ui.Field<RibbonControl>(form, "ribbon");
                ribbon.WindowsBtn.PerformClick();
                var tools = ribbon.tabPanel.Controls.Cast<Control>().Single();
                // The tools panel has a single button, and that button opens the converter.
                Ui.All(tools).OfType<Button>().Single().PerformClick();
                var converter = Application.OpenForms.OfType<ConverterForm>().Single();
                Assert.True(converter.Visible);
                // The converter is a separate form, outside WithMainForm's cleanup, so it is
                // closed here.
                converter.Close();
            });
        }
    }
}
