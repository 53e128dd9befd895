namespace SelleMex
{
    partial class RibbonControl
    {
        private System.ComponentModel.IContainer components = null;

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
            this.panel1 = new System.Windows.Forms.Panel();
            this.WindowsBtn = new SelleMex.TabButton();
            this.PrefsBtn = new SelleMex.TabButton();
            this.InsertBtn = new SelleMex.TabButton();
            this.AnalysisBtn = new SelleMex.TabButton();
            this.ExpBtn = new SelleMex.TabButton();
            this.DataBtn = new SelleMex.TabButton();
            this.EditBtn = new SelleMex.TabButton();
            this.FileBtn = new SelleMex.ButtonZ();
            this.tabPanel = new SelleMex.TabPanel();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.panel1.Controls.Add(this.WindowsBtn);
            this.panel1.Controls.Add(this.PrefsBtn);
            this.panel1.Controls.Add(this.InsertBtn);
            this.panel1.Controls.Add(this.AnalysisBtn);
            this.panel1.Controls.Add(this.ExpBtn);
            this.panel1.Controls.Add(this.DataBtn);
            this.panel1.Controls.Add(this.EditBtn);
            this.panel1.Controls.Add(this.FileBtn);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(794, 32);
            this.panel1.TabIndex = 3;
            // 
            // WindowsBtn
            // 
            this.WindowsBtn.AutoSize = true;
            this.WindowsBtn.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.WindowsBtn.BackColorTB = System.Drawing.SystemColors.ActiveCaptionText;
            this.WindowsBtn.BorderColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.WindowsBtn.ChangeColorMouseHC = true;
            this.WindowsBtn.DisplayText = "Інструменти";
            this.WindowsBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.WindowsBtn.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.WindowsBtn.ForeColor = System.Drawing.Color.White;
            this.WindowsBtn.Location = new System.Drawing.Point(544, 2);
            this.WindowsBtn.MouseClickColor = System.Drawing.Color.FromArgb(160, 180, 200);
            this.WindowsBtn.MouseHoverColor = System.Drawing.Color.DimGray;
            this.WindowsBtn.MouseHoverForeColor = System.Drawing.SystemColors.ButtonFace;
            this.WindowsBtn.Name = "WindowsBtn";
            this.WindowsBtn.ShowBorder = false;
            this.WindowsBtn.Size = new System.Drawing.Size(99, 31);
            this.WindowsBtn.TabIndex = 7;
            this.WindowsBtn.Text = "Інструменти";
            this.WindowsBtn.TextLocation_X = 9;
            this.WindowsBtn.TextLocation_Y = 4;
            this.WindowsBtn.UseVisualStyleBackColor = true;
            this.WindowsBtn.Click += new System.EventHandler(this.WindowsBtn_Click);
            // 
            // PrefsBtn
            // 
            this.PrefsBtn.AutoSize = true;
            this.PrefsBtn.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.PrefsBtn.BackColorTB = System.Drawing.SystemColors.ActiveCaptionText;
            this.PrefsBtn.BorderColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.PrefsBtn.ChangeColorMouseHC = true;
            this.PrefsBtn.DisplayText = "Властивості";
            this.PrefsBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PrefsBtn.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.PrefsBtn.ForeColor = System.Drawing.Color.White;
            this.PrefsBtn.Location = new System.Drawing.Point(449, 2);
            this.PrefsBtn.MouseClickColor = System.Drawing.Color.FromArgb(160, 180, 200);
            this.PrefsBtn.MouseHoverColor = System.Drawing.Color.DimGray;
            this.PrefsBtn.MouseHoverForeColor = System.Drawing.SystemColors.ButtonFace;
            this.PrefsBtn.Name = "PrefsBtn";
            this.PrefsBtn.ShowBorder = false;
            this.PrefsBtn.Size = new System.Drawing.Size(93, 31);
            this.PrefsBtn.TabIndex = 6;
            this.PrefsBtn.Text = "Властивості";
            this.PrefsBtn.TextLocation_X = 9;
            this.PrefsBtn.TextLocation_Y = 4;
            this.PrefsBtn.UseVisualStyleBackColor = true;
            this.PrefsBtn.Click += new System.EventHandler(this.PrefsBtn_Click);
            // 
            // InsertBtn
            // 
            this.InsertBtn.AutoSize = true;
            this.InsertBtn.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.InsertBtn.BackColorTB = System.Drawing.SystemColors.ActiveCaptionText;
            this.InsertBtn.BorderColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.InsertBtn.ChangeColorMouseHC = true;
            this.InsertBtn.DisplayText = "Вставка";
            this.InsertBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.InsertBtn.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.InsertBtn.ForeColor = System.Drawing.Color.White;
            this.InsertBtn.Location = new System.Drawing.Point(378, 2);
            this.InsertBtn.MouseClickColor = System.Drawing.Color.FromArgb(160, 180, 200);
            this.InsertBtn.MouseHoverColor = System.Drawing.Color.DimGray;
            this.InsertBtn.MouseHoverForeColor = System.Drawing.SystemColors.ButtonFace;
            this.InsertBtn.Name = "InsertBtn";
            this.InsertBtn.ShowBorder = false;
            this.InsertBtn.Size = new System.Drawing.Size(69, 31);
            this.InsertBtn.TabIndex = 5;
            this.InsertBtn.Text = "Вставка";
            this.InsertBtn.TextLocation_X = 9;
            this.InsertBtn.TextLocation_Y = 4;
            this.InsertBtn.UseVisualStyleBackColor = true;
            this.InsertBtn.Click += new System.EventHandler(this.InsertBtn_Click);
            // 
            // AnalysisBtn
            // 
            this.AnalysisBtn.AutoSize = true;
            this.AnalysisBtn.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.AnalysisBtn.BackColorTB = System.Drawing.SystemColors.ActiveCaptionText;
            this.AnalysisBtn.BorderColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.AnalysisBtn.ChangeColorMouseHC = true;
            this.AnalysisBtn.DisplayText = "Аналіз";
            this.AnalysisBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.AnalysisBtn.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.AnalysisBtn.ForeColor = System.Drawing.Color.White;
            this.AnalysisBtn.Location = new System.Drawing.Point(315, 2);
            this.AnalysisBtn.MouseClickColor = System.Drawing.Color.FromArgb(160, 180, 200);
            this.AnalysisBtn.MouseHoverColor = System.Drawing.Color.DimGray;
            this.AnalysisBtn.MouseHoverForeColor = System.Drawing.SystemColors.ButtonFace;
            this.AnalysisBtn.Name = "AnalysisBtn";
            this.AnalysisBtn.ShowBorder = false;
            this.AnalysisBtn.Size = new System.Drawing.Size(61, 31);
            this.AnalysisBtn.TabIndex = 4;
            this.AnalysisBtn.Text = "Аналіз";
            this.AnalysisBtn.TextLocation_X = 9;
            this.AnalysisBtn.TextLocation_Y = 4;
            this.AnalysisBtn.UseVisualStyleBackColor = true;
            this.AnalysisBtn.Click += new System.EventHandler(this.AnalysisBtn_Click);
            // 
            // ExpBtn
            // 
            this.ExpBtn.AutoSize = true;
            this.ExpBtn.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ExpBtn.BackColorTB = System.Drawing.SystemColors.ActiveCaptionText;
            this.ExpBtn.BorderColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.ExpBtn.ChangeColorMouseHC = true;
            this.ExpBtn.DisplayText = "Експеримент";
            this.ExpBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ExpBtn.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ExpBtn.ForeColor = System.Drawing.Color.White;
            this.ExpBtn.Location = new System.Drawing.Point(210, 2);
            this.ExpBtn.MouseClickColor = System.Drawing.Color.FromArgb(160, 180, 200);
            this.ExpBtn.MouseHoverColor = System.Drawing.Color.DimGray;
            this.ExpBtn.MouseHoverForeColor = System.Drawing.SystemColors.ButtonFace;
            this.ExpBtn.Name = "ExpBtn";
            this.ExpBtn.ShowBorder = false;
            this.ExpBtn.Size = new System.Drawing.Size(103, 31);
            this.ExpBtn.TabIndex = 3;
            this.ExpBtn.Text = "Експеримент";
            this.ExpBtn.TextLocation_X = 9;
            this.ExpBtn.TextLocation_Y = 4;
            this.ExpBtn.UseVisualStyleBackColor = true;
            this.ExpBtn.Click += new System.EventHandler(this.ExpBtn_Click);
            // 
            // DataBtn
            // 
            this.DataBtn.AutoSize = true;
            this.DataBtn.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.DataBtn.BackColorTB = System.Drawing.SystemColors.ActiveCaptionText;
            this.DataBtn.BorderColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.DataBtn.ChangeColorMouseHC = true;
            this.DataBtn.DisplayText = "Дані";
            this.DataBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.DataBtn.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.DataBtn.ForeColor = System.Drawing.Color.White;
            this.DataBtn.Location = new System.Drawing.Point(159, 2);
            this.DataBtn.MouseClickColor = System.Drawing.Color.FromArgb(160, 180, 200);
            this.DataBtn.MouseHoverColor = System.Drawing.Color.DimGray;
            this.DataBtn.MouseHoverForeColor = System.Drawing.SystemColors.ButtonFace;
            this.DataBtn.Name = "DataBtn";
            this.DataBtn.ShowBorder = false;
            this.DataBtn.Size = new System.Drawing.Size(49, 31);
            this.DataBtn.TabIndex = 2;
            this.DataBtn.Text = "Дані";
            this.DataBtn.TextLocation_X = 9;
            this.DataBtn.TextLocation_Y = 4;
            this.DataBtn.UseVisualStyleBackColor = true;
            this.DataBtn.Click += new System.EventHandler(this.DataBtn_Click);
            // 
            // EditBtn
            // 
            this.EditBtn.AutoSize = true;
            this.EditBtn.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.EditBtn.BackColorTB = System.Drawing.SystemColors.ButtonFace;
            this.EditBtn.BorderColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.EditBtn.ChangeColorMouseHC = true;
            this.EditBtn.DisplayText = "Редагування";
            this.EditBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.EditBtn.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EditBtn.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.EditBtn.Location = new System.Drawing.Point(57, 2);
            this.EditBtn.MouseClickColor = System.Drawing.Color.FromArgb(160, 180, 200);
            this.EditBtn.MouseHoverColor = System.Drawing.SystemColors.ButtonFace;
            this.EditBtn.MouseHoverForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.EditBtn.Name = "EditBtn";
            this.EditBtn.ShowBorder = false;
            this.EditBtn.Size = new System.Drawing.Size(100, 31);
            this.EditBtn.TabIndex = 1;
            this.EditBtn.Text = "Редагування";
            this.EditBtn.TextLocation_X = 9;
            this.EditBtn.TextLocation_Y = 4;
            this.EditBtn.UseVisualStyleBackColor = true;
            this.EditBtn.Click += new System.EventHandler(this.EditBtn_Click);
            // 
            // FileBtn
            // 
            this.FileBtn.AutoSize = true;
            this.FileBtn.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.FileBtn.BZBackColor = System.Drawing.Color.Black;
            this.FileBtn.DisplayText = "Файл";
            this.FileBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.FileBtn.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FileBtn.ForeColor = System.Drawing.Color.White;
            this.FileBtn.HoverTextColor = System.Drawing.Color.Black;
            this.FileBtn.Location = new System.Drawing.Point(2, 2);
            this.FileBtn.MouseClickColor = System.Drawing.Color.DarkGray;
            this.FileBtn.MouseHoverColor = System.Drawing.Color.DimGray;
            this.FileBtn.Name = "FileBtn";
            this.FileBtn.Size = new System.Drawing.Size(53, 31);
            this.FileBtn.TabIndex = 0;
            this.FileBtn.Text = "Файл";
            this.FileBtn.TextLocation_X = 9;
            this.FileBtn.TextLocation_Y = 4;
            this.FileBtn.UseVisualStyleBackColor = true;
            this.FileBtn.Click += new System.EventHandler(this.FileBtn_Click);
            // 
            // tabPanel
            // 
            this.tabPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tabPanel.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tabPanel.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.tabPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPanel.Location = new System.Drawing.Point(0, 32);
            this.tabPanel.MaximumSize = new System.Drawing.Size(900, 0);
            this.tabPanel.Name = "tabPanel";
            this.tabPanel.Size = new System.Drawing.Size(794, 96);
            this.tabPanel.SkipXRange = new System.Drawing.Point(0, 0);
            this.tabPanel.TabIndex = 4;
            // 
            // RibbonControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.tabPanel);
            this.Controls.Add(this.panel1);
            this.Name = "RibbonControl";
            this.Size = new System.Drawing.Size(794, 128);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel1;
        public SelleMex.ButtonZ FileBtn;
        public SelleMex.TabPanel tabPanel;
        public SelleMex.TabButton EditBtn;
        public SelleMex.TabButton WindowsBtn;
        public SelleMex.TabButton PrefsBtn;
        public SelleMex.TabButton InsertBtn;
        public SelleMex.TabButton AnalysisBtn;
        public SelleMex.TabButton ExpBtn;
        public SelleMex.TabButton DataBtn;
    }
}
