/*
 * Unit tests for several parts of the application: a sensor worker that converts a reading, labels
 * it and adds it to its own table on each timer tick, the static unit converter and the form built
 * on it, an INI reader, the ribbon control's tab layout and tab selection, and a combo box item
 * collection. Steps that need windows run on the shared UI thread through Ui.Run, and private
 * fields are read by reflection with Ui.Field. The ribbon test writes its own config.ini and
 * language file into a temp folder so that the expected captions are known.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

namespace SelleMex.Tests
{
    public class SensorWorkerTests
    {
        [Fact]
        public void Values_are_converted_labelled_and_stored_on_the_tick()
        {
            // Dict.Sensors is static and shared, so it is set to the Ua table before any worker is
            // built; the expected labels below hold for that table.
            Dict.Sensors = Dict.SensorsUa;
            var storage = new DataStorage(new Chart(), new DataGridView());
            // The DataSet is private, so it is read by reflection to see which rows each tick
            // stored.
            var data = Ui.Field<DataSet>(storage, "dataSet");
            // The storage time becomes the first column of a stored row, as the ac row's leading
            // 1.0 shows.
            storage.time = 1;

            // With a display unit set and exp set to KpaToBar, 250 kPa divided by 100 gives 2.5,
            // shown with a comma as "2,5 бар".
            storage.unitsDisplay["pr"] = 1;
            var pr = new SensorWorker("pr", storage) { exp = Converter.Units.KpaToBar };
            pr.StoreValue(new Hashtable { { "pr", 250.0 } });
            Assert.Equal("2,5 бар", pr.sLabel);

            var te = new SensorWorker("te", storage);
            te.StoreValue(new Hashtable { { "te", 21.456 } });
            // The tick stores the value rounded to two places: 21.456 becomes 21.46 in column val.
            te.storeTimerTick();
            Assert.Equal(21.46, data.Tables["te"].Rows[0]["val"]);
            // An inactive worker adds no row on the next tick, so the table keeps its single row.
            te.isActive = false;
            te.storeTimerTick();
            Assert.Equal(1, data.Tables["te"].Rows.Count);

            var ac = new SensorWorker("ac", storage);
            // A second value under the key name plus "1" follows the first in the label, and the
            // stored row holds time, first value, then second value rounded to two places: 1.254
            // becomes 1.25.
            ac.StoreValue(new Hashtable { { "ac", 0.5 }, { "ac1", 1.254 } });
            Assert.Equal("0,5 g 1,254g", ac.sLabel);
            ac.storeTimerTick();
            Assert.Equal(new object[] { 1.0, 0.5, 1.25 }, data.Tables["ac"].Rows[0].ItemArray);
        }
    }

    public class ConverterTests
    {
        [Fact]
        public void Convert_applies_each_case()
        {
            // The last argument of each check is the number of decimal places compared: 101.325
            // kPa is one atmosphere and 760 mmHg, and 25 °C is 77 °F.
            Assert.Equal(2.5, Converter.Convert(250, Converter.Units.KpaToBar), 9);
            Assert.Equal(1.0, Converter.Convert(101.325, Converter.Units.KpaToAtm), 4);
            Assert.Equal(760, Converter.Convert(101.325, Converter.Units.KpaToMmhg), 2);
            Assert.Equal(14.5037738, Converter.Convert(100, Converter.Units.KpaToPsi), 9);
            Assert.Equal(77, Converter.Convert(25, Converter.Units.CelsToFar), 9);
            // -300 + 273.15 gives -26.85, so Convert itself applies no lower limit to the result.
            Assert.Equal(-26.85, Converter.Convert(-300, Converter.Units.CelsToKelv), 9);
            Assert.Equal(1.5, Converter.Convert(150, Converter.Units.CmToMetr), 9);
            // 2 g times 9.80665 gives 19.6133.
            Assert.Equal(19.6133, Converter.Convert(2, Converter.Units.GToMs), 9);
            Assert.Equal(1.5, Converter.Convert(1500, Converter.Units.MsToSec), 9);
            // None returns its input unchanged.
            Assert.Equal(42, Converter.Convert(42, Converter.Units.None));
        }

        [Fact]
        public void Converter_form_converts_and_reports_errors()
        {
            // The form is built and shown on the UI thread and closed in finally, so a failed
            // check leaves no open window behind.
            Ui.Run(() =>
            {
                var form = new ConverterForm();
                form.Show();
                try
                {
                    var units = Ui.Field<ComboBox>(form, "comboBoxUnits");
                    var from = Ui.Field<ComboBox>(form, "comboBoxIn");
                    var to = Ui.Field<ComboBox>(form, "comboBoxOut");
                    var input = Ui.Field<TextBox>(form, "textBoxIn");
                    var output = Ui.Field<TextBox>(form, "textBoxOut");
                    // Sets the units list, the two unit lists and the input text, then reads the
                    // output at once, so the form must convert right away from those changes.
                    Func<int, int, int, string, string> convert = (u, f, t, text) =>
                    {
                        units.SelectedIndex = u;
                        from.SelectedIndex = f;
                        to.SelectedIndex = t;
                        input.Text = text;
                        return output.Text;
                    };
                    // The expected 212 is 100 degrees Celsius in Fahrenheit; the three error cases
                    // use -273.5, -460 and -1, each just below absolute zero in Celsius,
                    // Fahrenheit and Kelvin.
                    Assert.Equal("212", convert(0, 0, 1, "100"));
                    Assert.Equal("Помилка", convert(0, 0, 2, "-273.5"));
                    Assert.Equal("Помилка", convert(0, 1, 0, "-460"));
                    Assert.Equal("Помилка", convert(0, 2, 0, "-1"));
                    Assert.Equal("7,570824", convert(1, 9, 1, "2"));
                    // Every list holds its base unit's amount in one unit.
                    Assert.Equal("1,5", convert(7, 1, 2, "1500"));
                    Assert.Equal("1000", convert(8, 1, 0, "1"));
                    Assert.Equal("101,325", convert(9, 0, 2, "1"));
                    Assert.Equal("0,02835", convert(3, 5, 3, "1"));
                    // Converting to the same unit gives back the input, here with a comma decimal.
                    Assert.Equal("1,5", convert(2, 5, 5, "1,5"));
                    // Text that is not a number gives the error text rather than an exception.
                    Assert.Equal("Помилка", convert(2, 5, 4, "два"));

                    // A comma typed after a digit leaves the caret after the point.
                    convert(2, 4, 3, "1");
                    input.SelectionStart = 1;
                    input.SelectedText = ",";
                    input.SelectedText = "5";
                    // The field holds a point, not the typed comma, and the output still reads
                    // 150, so 1.5 is multiplied by 100 for this pair of units.
                    Assert.Equal("1.5", input.Text);
                    Assert.Equal("150", output.Text);
                }
                finally { form.Close(); }
            });
        }
    }

    public class IniFilesTests
    {
        [Fact]
        public void Reads_values_by_section_and_key()
        {
            // Lines end in LF, a blank line separates the sections and the second key has spaces
            // around "=", which ReadINI trims, as "Файл" shows.
            var path = Path.GetTempFileName();
            File.WriteAllText(path, "[General]\nLanguage=en\n\n[MainWindow]\nFileBtn = Файл\n");
            var ini = new IniFiles(path);
            Assert.Equal("en", ini.ReadINI("General", "Language"));
            Assert.Equal("Файл", ini.ReadINI("MainWindow", "FileBtn"));
            Assert.True(ini.KeyExists("General", "Language"));
            // KeyExists looks only inside the given section, so a key from another section does
            // not count.
            Assert.False(ini.KeyExists("General", "FileBtn"));
            Assert.False(ini.KeyExists("Other", "Language"));
            // ReadINIsafe gives an empty string for a missing key, and also when the file no
            // longer exists.
            Assert.Equal("", ini.ReadINIsafe("MainWindow", "DataBtn"));
            File.Delete(path);
            Assert.Equal("", new IniFiles(path).ReadINIsafe("General", "Language"));
        }
    }

    public class RibbonControlTests
    {
        [Fact]
        public void Tabs_follow_each_other_from_the_captions_and_a_click_selects_one()
        {
            // RibbonControl reads config.ini and the language file named by Language from the
            // current directory, so the directory is switched only around the constructor and
            // restored in finally.
            var dir = Path.Combine(Path.GetTempPath(), "sellemex-ribbon-test");
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, "config.ini"), "[General]\nLanguage=xx\n");
            File.WriteAllText(Path.Combine(dir, "xx.lng"), "[MainWindow]\nFileBtn=F\nDataBtn=A much longer data caption\n");
            var cwd = Environment.CurrentDirectory;
            Ui.Run(() =>
            {
                RibbonControl ribbon;
                Environment.CurrentDirectory = dir;
                try { ribbon = new RibbonControl(); }
                finally { Environment.CurrentDirectory = cwd; }

                // Captions missing from xx.lng keep the texts asserted for ExpBtn and WindowsBtn.
                Assert.Equal("xx", ribbon.tabPanel.Tag);
                Assert.Equal("F", ribbon.FileBtn.Text);
                Assert.Equal("A much longer data caption", ribbon.DataBtn.Text);
                Assert.Equal("Експеримент", ribbon.ExpBtn.Text);
                Assert.Equal("Інструменти", ribbon.WindowsBtn.Text);
                // Tabs run in a fixed order, each starting 2 pixels after the previous one's right
                // edge, so the long DataBtn caption moves every later tab right.
                Assert.Equal(ribbon.FileBtn.Right + 2, ribbon.ExpBtn.Left);
                Assert.Equal(ribbon.ExpBtn.Right + 2, ribbon.DataBtn.Left);
                Assert.Equal(ribbon.DataBtn.Right + 2, ribbon.AnalysisBtn.Left);
                Assert.Equal(ribbon.AnalysisBtn.Right + 2, ribbon.InsertBtn.Left);
                Assert.Equal(ribbon.InsertBtn.Right + 2, ribbon.PrefsBtn.Left);
                Assert.Equal(ribbon.PrefsBtn.Right + 2, ribbon.WindowsBtn.Left);

                // The click stores the tab's left and right edges as a Point in SkipXRange, turns
                // off the hover colour change on that tab and gives it the ButtonFace back colour,
                // while other tabs keep hover and white text.
                ribbon.AnalysisBtn.PerformClick();
                Assert.Equal(new Point(ribbon.AnalysisBtn.Left, ribbon.AnalysisBtn.Right), ribbon.tabPanel.SkipXRange);
                Assert.False(ribbon.AnalysisBtn.ChangeColorMouseHC);
                Assert.Equal(SystemColors.ButtonFace, ribbon.AnalysisBtn.BackColorTB);
                Assert.True(ribbon.DataBtn.ChangeColorMouseHC);
                Assert.Equal(Color.White, ribbon.DataBtn.ForeColor);
                ribbon.Dispose();
            });
        }
    }

    public class ComboCollectionTests
    {
        [Fact]
        public void Changes_the_combo_box_items_and_tells_of_each_change()
        {
            var combo = new ComboBox();
            // ItemsBase wraps the combo box's own item list, so changes show up in combo.Items.
            var items = new ComboCollection<ComboBoxItem> { ItemsBase = combo.Items };
            var updates = 0;
            items.UpdateItems = (s, e) => updates++;
            var first = new ComboBoxItem("перший");
            var second = new ComboBoxItem("другий");
            Assert.Equal(0, items.Add(first));
            items.Insert(0, second);
            Assert.Equal(new object[] { second, first }, combo.Items.Cast<object>());
            Assert.Equal(2, items.Count());
            items.Remove(first);
            Assert.Equal(new object[] { second }, combo.Items.Cast<object>());
            Assert.Equal(1, items.Count());
            // UpdateItems fires once for each Add, Insert and Remove, which makes 3.
            Assert.Equal(3, updates);
        }
    }
}
