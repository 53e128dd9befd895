namespace SelleMex
{
    partial class AdcTiming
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
            this.trackPreDiv = new System.Windows.Forms.TrackBar();
            this.trackSampleTime = new System.Windows.Forms.TrackBar();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.trackPreDiv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackSampleTime)).BeginInit();
            this.SuspendLayout();
            // 
            // trackPreDiv
            // 
            this.trackPreDiv.Location = new System.Drawing.Point(3, 3);
            this.trackPreDiv.Maximum = 3;
            this.trackPreDiv.Name = "trackPreDiv";
            this.trackPreDiv.Size = new System.Drawing.Size(86, 42);
            this.trackPreDiv.TabIndex = 0;
            this.trackPreDiv.Value = 2;
            this.trackPreDiv.Scroll += new System.EventHandler(this.trackSampleTime_Scroll);
            // 
            // trackSampleTime
            // 
            this.trackSampleTime.Location = new System.Drawing.Point(3, 37);
            this.trackSampleTime.Maximum = 7;
            this.trackSampleTime.Name = "trackSampleTime";
            this.trackSampleTime.Size = new System.Drawing.Size(86, 42);
            this.trackSampleTime.TabIndex = 1;
            this.trackSampleTime.Scroll += new System.EventHandler(this.trackSampleTime_Scroll);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(2, 83);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "label1";
            // 
            // AdcTiming
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.trackPreDiv);
            this.Controls.Add(this.trackSampleTime);
            this.Name = "AdcTiming";
            this.Size = new System.Drawing.Size(91, 103);
            ((System.ComponentModel.ISupportInitialize)(this.trackPreDiv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackSampleTime)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TrackBar trackPreDiv;
        private System.Windows.Forms.TrackBar trackSampleTime;
        private System.Windows.Forms.Label label1;
    }
}
