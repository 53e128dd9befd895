using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace SelleMex
{
    partial class MainForm
    {
        private System.ComponentModel.IContainer components = null;

        private RibbonControl ribbon;
        private ListBox sensorBar;
        private Chart chart;
        private DataGridView table;
        private Label statusLabel;
        private Timer timer1;
        private Panel toolsPanel;
        private Button buttonConverter;
        private Label labelTools;
        private Panel panelTools;
        private ToolTip toolTip1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ChartArea chartArea1 = new ChartArea();
            Series series1 = new Series();
            this.ribbon = new RibbonControl();
            this.sensorBar = new ListBox();
            this.chart = new Chart();
            this.table = new DataGridView();
            this.statusLabel = new Label();
            this.timer1 = new Timer(this.components);
            this.toolsPanel = new Panel();
            this.buttonConverter = new Button();
            this.labelTools = new Label();
            this.panelTools = new Panel();
            this.toolTip1 = new ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.table)).BeginInit();
            this.toolsPanel.SuspendLayout();
            this.SuspendLayout();
            //
            // ribbon
            //
            this.ribbon.Dock = DockStyle.Top;
            this.ribbon.Location = new Point(0, 0);
            this.ribbon.Name = "ribbon";
            this.ribbon.Size = new Size(1000, 128);
            this.ribbon.TabIndex = 0;
            //
            // sensorBar
            //
            this.sensorBar.Dock = DockStyle.Left;
            this.sensorBar.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.sensorBar.FormattingEnabled = true;
            this.sensorBar.IntegralHeight = false;
            this.sensorBar.Location = new Point(0, 128);
            this.sensorBar.Name = "sensorBar";
            this.sensorBar.Size = new Size(240, 550);
            this.sensorBar.TabIndex = 1;
            this.sensorBar.SelectedIndexChanged += new System.EventHandler(this.sensorBar_SelectedIndexChanged);
            //
            // chart
            //
            chartArea1.Name = "ChartArea1";
            this.chart.ChartAreas.Add(chartArea1);
            series1.Name = "-";
            series1.ChartType = SeriesChartType.Line;
            series1.BorderWidth = 2;
            this.chart.Series.Add(series1);
            this.chart.BackColor = Color.White;
            this.chart.Dock = DockStyle.Top;
            this.chart.Location = new Point(240, 128);
            this.chart.Name = "chart";
            this.chart.Size = new Size(760, 260);
            this.chart.TabIndex = 2;
            //
            // table
            //
            this.table.AllowUserToAddRows = false;
            this.table.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.table.Dock = DockStyle.Fill;
            this.table.Location = new Point(240, 388);
            this.table.Name = "table";
            this.table.ReadOnly = true;
            this.table.Size = new Size(760, 290);
            this.table.TabIndex = 3;
            //
            // statusLabel
            //
            this.statusLabel.Dock = DockStyle.Bottom;
            this.statusLabel.Location = new Point(0, 678);
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.Size = new Size(1000, 22);
            this.statusLabel.TabIndex = 4;
            this.statusLabel.Text = "Не підключено!";
            this.statusLabel.TextAlign = ContentAlignment.MiddleLeft;
            //
            // timer1
            //
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            //
            // toolsPanel
            //
            this.toolsPanel.BackColor = SystemColors.Control;
            this.toolsPanel.Controls.Add(this.buttonConverter);
            this.toolsPanel.Controls.Add(this.panelTools);
            this.toolsPanel.Controls.Add(this.labelTools);
            this.toolsPanel.Name = "toolsPanel";
            this.toolsPanel.Size = new Size(794, 91);
            //
            // buttonConverter
            //
            this.buttonConverter.BackColor = Color.Transparent;
            this.buttonConverter.BackgroundImage = Properties.Resources.converter;
            this.buttonConverter.BackgroundImageLayout = ImageLayout.Center;
            this.buttonConverter.FlatAppearance.BorderSize = 0;
            this.buttonConverter.FlatStyle = FlatStyle.Flat;
            this.buttonConverter.Location = new Point(3, 3);
            this.buttonConverter.Name = "buttonConverter";
            this.buttonConverter.Size = new Size(32, 32);
            this.buttonConverter.TabIndex = 0;
            this.toolTip1.SetToolTip(this.buttonConverter, "Конвертер");
            this.buttonConverter.UseVisualStyleBackColor = false;
            this.buttonConverter.Click += new System.EventHandler(this.buttonConverter_Click);
            //
            // panelTools
            //
            this.panelTools.BackColor = Color.LightGray;
            this.panelTools.Location = new Point(90, 5);
            this.panelTools.Name = "panelTools";
            this.panelTools.Size = new Size(2, 86);
            //
            // labelTools
            //
            this.labelTools.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.labelTools.AutoSize = true;
            this.labelTools.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelTools.Location = new Point(10, 76);
            this.labelTools.Name = "labelTools";
            this.labelTools.Text = "Інструменти";
            //
            // MainForm
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1000, 700);
            this.Controls.Add(this.table);
            this.Controls.Add(this.chart);
            this.Controls.Add(this.sensorBar);
            this.Controls.Add(this.statusLabel);
            this.Controls.Add(this.ribbon);
            this.Name = "MainForm";
            this.Text = "SelleMex";
            this.FormClosing += new FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.table)).EndInit();
            this.toolsPanel.ResumeLayout(false);
            this.toolsPanel.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
