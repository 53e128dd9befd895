/*
 * Lists the names of the data sets held in a shared DataStorage and lets the user choose one to
 * view. ControlDisplayed rebuilds the list from dataStorage.dataSets, and the refresh button calls
 * it. The show button and a double-click on a row both map the selected row back to an index in
 * dataSets through selectedDataSet, then pass that index to setDataSetToView. Only the
 * double-click path also raises DatasetLoded. Localize swaps in labels, tooltips and the
 * empty-list message from a language file.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.ComponentModel;
using Tao.OpenGl;
using System.Drawing;



namespace SelleMex
{
    /// <summary>
    /// Summary description for DataControl.
    /// </summary>
    public class DataControl : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Set from outside and read by every handler here; if it is still null, ControlDisplayed
        /// and the show and double-click handlers throw.
        /// </summary>
        public DataStorage dataStorage;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button buttonSortDataset;
        private System.Windows.Forms.Button buttonDb;
        private System.Windows.Forms.Button buttonNewDataset;
        private System.Windows.Forms.Button buttonShowDataset;
        private System.Windows.Forms.Button buttonHideDataset;
        private System.Windows.Forms.Button buttonDelDataset;
        private System.Windows.Forms.Button buttonDeleteCol;
        private System.Windows.Forms.Button buttonColParam;
        private System.Windows.Forms.Button buttonNewCalcCol;
        private System.Windows.Forms.Button buttonNewCustomCol;
        private System.Windows.Forms.ListBox dbase;
        /// <summary>
        /// Row shown when there are no data sets. Localize replaces this text, but a row already in
        /// the list keeps the old text until ControlDisplayed runs again.
        /// </summary>
        private string mesNoData = "Немає збережених даних!";
        private System.ComponentModel.IContainer components = null;

        public DataControl()
        {
            InitializeComponent();
        }

        public void ControlDisplayed()
        {
            // The list is rebuilt in full, so the rows mirror dataSets exactly, in its order
            // unless Sorted is on.
            dbase.Items.Clear();
            foreach (DataSet d in dataStorage.dataSets)
            {
                dbase.Items.Add(d.DataSetName);
            }
            // The placeholder is an ordinary string row and can be selected. selectedDataSet looks
            // for it by name in dataSets and normally gets -1.
            if (dbase.Items.Count == 0)
            {
                dbase.Items.Add(mesNoData);
            }
        }

        private void buttonDb_Click(object sender, System.EventArgs e)
        {
            ControlDisplayed();
        }

        private void buttonShowDataset_Click(object sender, System.EventArgs e)
        {
            // Together with the count check below, this keeps an empty store from being indexed.
            if (dataStorage.dataSets.Length > 0)
            {
                // With no row selected there is no data set to show.
                var index = selectedDataSet();
                if (dbase.Items.Count > 0 && index >= 0)
                {
                    dataStorage.setDataSetToView(index);
                }
            }
        }

        /// <summary>
        /// The list may be sorted, so the selected row is found in dataSets by its name and by its
        /// place among the rows of that name. -1 when no row is selected.
        /// </summary>
        private int selectedDataSet()
        {
            // SelectedItem is null when nothing is selected. SelectedIndex is then -1, so before
            // stays 0 and the name search finds nothing.
            var name = dbase.SelectedItem as string;
            var before = 0;
            // Counts rows above the selection that have the same name. Example: rows A, B, B with
            // row 2 selected gives before = 1.
            for (var i = 0; i < dbase.SelectedIndex; i++)
                if (Equals(dbase.Items[i], name)) before++;
            for (var i = 0; i < dataStorage.dataSets.Length; i++)
                if (dataStorage.dataSets[i].DataSetName == name && before-- == 0) return i;
            return -1;
        }

        /// <summary>
        /// Raised only after a double-click load. The show button does not raise it.
        /// </summary>
        public event EventHandler DatasetLoded;

        private void dbase_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // IndexFromPoint returns -1 for a double-click below the last row, so blank space is
            // ignored.
            int index = dbase.IndexFromPoint(e.Location);
            if (index != -1)
            {
                if (dataStorage.dataSets.Length > 0 && dbase.Items.Count > 0)
                {
                    // Takes the selected row, not the row under the cursor, so it relies on the
                    // first click having selected that row.
                    dataStorage.setDataSetToView(selectedDataSet());
                    // Null when no handler is attached; raising it then would throw.
                    if (DatasetLoded != null)
                        DatasetLoded(this, EventArgs.Empty);
                }
            }
        }

        private void buttonSortDataset_Click(object sender, System.EventArgs e)
        {
            // Once Sorted is true it stays on, so items added by later refreshes are kept in order
            // too. The rows then no longer stand in the order of dataSets; see selectedDataSet.
            dbase.Sorted = true;
        }

        /// <summary>
        /// Every text comes from the "DataControl" section. Call it after the controls exist, which
        /// the constructor ensures.
        /// </summary>
        public void Localize(IniFiles lngFile)
        {
            label1.Text = lngFile.ReadINIsafe("DataControl", "labelDataset");
            label2.Text = lngFile.ReadINIsafe("DataControl", "labelCols");
            toolTip1.SetToolTip(buttonDb, lngFile.ReadINIsafe("DataControl", "tTipDb"));
            toolTip1.SetToolTip(buttonNewDataset, lngFile.ReadINIsafe("DataControl", "tTipNewDataSet"));
            toolTip1.SetToolTip(buttonHideDataset, lngFile.ReadINIsafe("DataControl", "tTipNewDataSet"));

            toolTip1.SetToolTip(buttonShowDataset, lngFile.ReadINIsafe("DataControl", "tTipShowDataset"));
            toolTip1.SetToolTip(buttonHideDataset, lngFile.ReadINIsafe("DataControl", "tTipHideDataset"));
            toolTip1.SetToolTip(buttonSortDataset, lngFile.ReadINIsafe("DataControl", "tTipSortDataset"));
            toolTip1.SetToolTip(buttonDelDataset, lngFile.ReadINIsafe("DataControl", "tTipDelDataset"));

            toolTip1.SetToolTip(buttonNewCustomCol, lngFile.ReadINIsafe("DataControl", "tTipNewCustomCol"));
            toolTip1.SetToolTip(buttonNewCalcCol, lngFile.ReadINIsafe("DataControl", "tTipNewCalcCol"));
            toolTip1.SetToolTip(buttonColParam, lngFile.ReadINIsafe("DataControl", "tTipColParam"));
            toolTip1.SetToolTip(buttonDeleteCol, lngFile.ReadINIsafe("DataControl", "tTipDeleteCol"));
            toolTip1.SetToolTip(dbase, lngFile.ReadINIsafe("DataControl", "tTipDbase"));

            MainForm.centerControl(0, panel1, label1);
            MainForm.centerControl(panel1, panel2, label2);
            // Updated last, so only rows added by later refreshes use the new text.
            mesNoData = lngFile.ReadINIsafe("DataControl", "mesNoData");
        }

        private void buttonDelDataset_Click(object sender, System.EventArgs e)
        {
        }

        private void buttonNewDataset_Click(object sender, System.EventArgs e)
        {
        }

        private void buttonHideDataset_Click(object sender, System.EventArgs e)
        {
        }

        private void buttonNewCustomCol_Click(object sender, System.EventArgs e)
        {
        }

        private void buttonNewCalcCol_Click(object sender, System.EventArgs e)
        {
        }

        private void buttonColParam_Click(object sender, System.EventArgs e)
        {
        }

        private void buttonDeleteCol_Click(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// components owns toolTip1, so disposing it also releases the tooltip.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the fixed layout. The four column buttons start disabled, and the list starts
        /// with the same placeholder text that mesNoData holds at first.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.buttonSortDataset = new System.Windows.Forms.Button();
            this.buttonDb = new System.Windows.Forms.Button();
            this.buttonNewDataset = new System.Windows.Forms.Button();
            this.buttonShowDataset = new System.Windows.Forms.Button();
            this.buttonHideDataset = new System.Windows.Forms.Button();
            this.buttonDelDataset = new System.Windows.Forms.Button();
            this.buttonDeleteCol = new System.Windows.Forms.Button();
            this.buttonColParam = new System.Windows.Forms.Button();
            this.buttonNewCalcCol = new System.Windows.Forms.Button();
            this.buttonNewCustomCol = new System.Windows.Forms.Button();
            this.dbase = new System.Windows.Forms.ListBox();
            this.SuspendLayout();

            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label1.Location = new System.Drawing.Point(76, 76);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(72, 13);
            this.label1.TabIndex = 11;
            this.label1.Text = "Набір даних";

            this.panel1.BackColor = System.Drawing.Color.LightGray;
            this.panel1.Location = new System.Drawing.Point(231, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(2, 86);
            this.panel1.TabIndex = 15;

            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label2.Location = new System.Drawing.Point(286, 76);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(49, 13);
            this.label2.TabIndex = 21;
            this.label2.Text = "Стовпці";

            this.panel2.BackColor = System.Drawing.Color.LightGray;
            this.panel2.Location = new System.Drawing.Point(391, 5);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(2, 86);
            this.panel2.TabIndex = 16;

            this.buttonSortDataset.BackColor = System.Drawing.Color.Transparent;
            this.buttonSortDataset.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonSortDataset.FlatAppearance.BorderSize = 0;
            this.buttonSortDataset.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSortDataset.Image = global::SelleMex.Properties.Resources.sort_dataset;
            this.buttonSortDataset.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonSortDataset.Location = new System.Drawing.Point(155, 5);
            this.buttonSortDataset.Name = "buttonSortDataset";
            this.buttonSortDataset.Size = new System.Drawing.Size(32, 32);
            this.buttonSortDataset.TabIndex = 30;
            this.toolTip1.SetToolTip(this.buttonSortDataset, "Сортувати набір даних");
            this.buttonSortDataset.UseVisualStyleBackColor = false;
            this.buttonSortDataset.Click += new System.EventHandler(this.buttonSortDataset_Click);

            this.buttonDb.BackColor = System.Drawing.Color.Transparent;
            this.buttonDb.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonDb.FlatAppearance.BorderSize = 0;
            this.buttonDb.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonDb.Image = global::SelleMex.Properties.Resources.db;
            this.buttonDb.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonDb.Location = new System.Drawing.Point(3, 5);
            this.buttonDb.Name = "buttonDb";
            this.buttonDb.Size = new System.Drawing.Size(32, 32);
            this.buttonDb.TabIndex = 31;
            this.toolTip1.SetToolTip(this.buttonDb, "Оновити базу");
            this.buttonDb.UseVisualStyleBackColor = false;
            this.buttonDb.Click += new System.EventHandler(this.buttonDb_Click);

            this.buttonNewDataset.BackColor = System.Drawing.Color.Transparent;
            this.buttonNewDataset.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonNewDataset.FlatAppearance.BorderSize = 0;
            this.buttonNewDataset.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonNewDataset.Image = global::SelleMex.Properties.Resources.new_dataset;
            this.buttonNewDataset.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonNewDataset.Location = new System.Drawing.Point(41, 2);
            this.buttonNewDataset.Name = "buttonNewDataset";
            this.buttonNewDataset.Size = new System.Drawing.Size(32, 35);
            this.buttonNewDataset.TabIndex = 32;
            this.toolTip1.SetToolTip(this.buttonNewDataset, "Новий набір даних");
            this.buttonNewDataset.UseVisualStyleBackColor = false;
            this.buttonNewDataset.Click += new System.EventHandler(this.buttonNewDataset_Click);

            this.buttonShowDataset.BackColor = System.Drawing.Color.Transparent;
            this.buttonShowDataset.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonShowDataset.FlatAppearance.BorderSize = 0;
            this.buttonShowDataset.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonShowDataset.Image = global::SelleMex.Properties.Resources.show_dataset;
            this.buttonShowDataset.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonShowDataset.Location = new System.Drawing.Point(79, 5);
            this.buttonShowDataset.Name = "buttonShowDataset";
            this.buttonShowDataset.Size = new System.Drawing.Size(32, 32);
            this.buttonShowDataset.TabIndex = 33;
            this.toolTip1.SetToolTip(this.buttonShowDataset, "Показати набір даних");
            this.buttonShowDataset.UseVisualStyleBackColor = false;
            this.buttonShowDataset.Click += new System.EventHandler(this.buttonShowDataset_Click);

            this.buttonHideDataset.BackColor = System.Drawing.Color.Transparent;
            this.buttonHideDataset.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonHideDataset.FlatAppearance.BorderSize = 0;
            this.buttonHideDataset.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonHideDataset.Image = global::SelleMex.Properties.Resources.hide_dataset;
            this.buttonHideDataset.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonHideDataset.Location = new System.Drawing.Point(117, 5);
            this.buttonHideDataset.Name = "buttonHideDataset";
            this.buttonHideDataset.Size = new System.Drawing.Size(32, 32);
            this.buttonHideDataset.TabIndex = 34;
            this.toolTip1.SetToolTip(this.buttonHideDataset, "Сховати набір даних");
            this.buttonHideDataset.UseVisualStyleBackColor = false;
            this.buttonHideDataset.Click += new System.EventHandler(this.buttonHideDataset_Click);

            this.buttonDelDataset.BackColor = System.Drawing.Color.Transparent;
            this.buttonDelDataset.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonDelDataset.FlatAppearance.BorderSize = 0;
            this.buttonDelDataset.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonDelDataset.Image = global::SelleMex.Properties.Resources.del_dataset;
            this.buttonDelDataset.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonDelDataset.Location = new System.Drawing.Point(193, 2);
            this.buttonDelDataset.Name = "buttonDelDataset";
            this.buttonDelDataset.Size = new System.Drawing.Size(32, 35);
            this.buttonDelDataset.TabIndex = 35;
            this.toolTip1.SetToolTip(this.buttonDelDataset, "Видалити дані");
            this.buttonDelDataset.UseVisualStyleBackColor = false;
            this.buttonDelDataset.Click += new System.EventHandler(this.buttonDelDataset_Click);

            this.buttonDeleteCol.BackColor = System.Drawing.Color.Transparent;
            this.buttonDeleteCol.BackgroundImage = global::SelleMex.Properties.Resources.delete_col;
            this.buttonDeleteCol.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonDeleteCol.Enabled = false;
            this.buttonDeleteCol.FlatAppearance.BorderSize = 0;
            this.buttonDeleteCol.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonDeleteCol.Location = new System.Drawing.Point(353, 3);
            this.buttonDeleteCol.Name = "buttonDeleteCol";
            this.buttonDeleteCol.Size = new System.Drawing.Size(32, 32);
            this.buttonDeleteCol.TabIndex = 39;
            this.toolTip1.SetToolTip(this.buttonDeleteCol, "Видалити стовпець");
            this.buttonDeleteCol.UseVisualStyleBackColor = false;
            this.buttonDeleteCol.Click += new System.EventHandler(this.buttonDeleteCol_Click);

            this.buttonColParam.BackColor = System.Drawing.Color.Transparent;
            this.buttonColParam.BackgroundImage = global::SelleMex.Properties.Resources.col_prefs;
            this.buttonColParam.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonColParam.Enabled = false;
            this.buttonColParam.FlatAppearance.BorderSize = 0;
            this.buttonColParam.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonColParam.Location = new System.Drawing.Point(315, 3);
            this.buttonColParam.Name = "buttonColParam";
            this.buttonColParam.Size = new System.Drawing.Size(32, 32);
            this.buttonColParam.TabIndex = 38;
            this.toolTip1.SetToolTip(this.buttonColParam, "Параметри стовпців");
            this.buttonColParam.UseVisualStyleBackColor = false;
            this.buttonColParam.Click += new System.EventHandler(this.buttonColParam_Click);

            this.buttonNewCalcCol.BackColor = System.Drawing.Color.Transparent;
            this.buttonNewCalcCol.BackgroundImage = global::SelleMex.Properties.Resources.new_calc_col;
            this.buttonNewCalcCol.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonNewCalcCol.Enabled = false;
            this.buttonNewCalcCol.FlatAppearance.BorderSize = 0;
            this.buttonNewCalcCol.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonNewCalcCol.Location = new System.Drawing.Point(277, 3);
            this.buttonNewCalcCol.Name = "buttonNewCalcCol";
            this.buttonNewCalcCol.Size = new System.Drawing.Size(32, 32);
            this.buttonNewCalcCol.TabIndex = 37;
            this.toolTip1.SetToolTip(this.buttonNewCalcCol, "Нова обчислювана колонка");
            this.buttonNewCalcCol.UseVisualStyleBackColor = false;
            this.buttonNewCalcCol.Click += new System.EventHandler(this.buttonNewCalcCol_Click);

            this.buttonNewCustomCol.BackColor = System.Drawing.Color.Transparent;
            this.buttonNewCustomCol.BackgroundImage = global::SelleMex.Properties.Resources.new_custom_col;
            this.buttonNewCustomCol.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonNewCustomCol.Enabled = false;
            this.buttonNewCustomCol.FlatAppearance.BorderSize = 0;
            this.buttonNewCustomCol.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonNewCustomCol.Location = new System.Drawing.Point(239, 3);
            this.buttonNewCustomCol.Name = "buttonNewCustomCol";
            this.buttonNewCustomCol.Size = new System.Drawing.Size(32, 32);
            this.buttonNewCustomCol.TabIndex = 36;
            this.toolTip1.SetToolTip(this.buttonNewCustomCol, "Нова ручна колонка");
            this.buttonNewCustomCol.UseVisualStyleBackColor = false;
            this.buttonNewCustomCol.Click += new System.EventHandler(this.buttonNewCustomCol_Click);

            this.dbase.BackColor = System.Drawing.SystemColors.Window;
            this.dbase.FormattingEnabled = true;
            this.dbase.Items.AddRange(new object[] {
            "Немає збережених даних!"});
            this.dbase.Location = new System.Drawing.Point(398, 5);
            this.dbase.Margin = new System.Windows.Forms.Padding(2);
            this.dbase.Name = "dbase";
            this.dbase.Size = new System.Drawing.Size(174, 82);
            this.dbase.TabIndex = 40;
            this.dbase.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dbase_MouseDoubleClick);

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.dbase);
            this.Controls.Add(this.buttonDeleteCol);
            this.Controls.Add(this.buttonColParam);
            this.Controls.Add(this.buttonNewCalcCol);
            this.Controls.Add(this.buttonNewCustomCol);
            this.Controls.Add(this.buttonDelDataset);
            this.Controls.Add(this.buttonHideDataset);
            this.Controls.Add(this.buttonShowDataset);
            this.Controls.Add(this.buttonNewDataset);
            this.Controls.Add(this.buttonDb);
            this.Controls.Add(this.buttonSortDataset);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label1);
            this.Name = "DataControl";
            this.Size = new System.Drawing.Size(794, 91);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
