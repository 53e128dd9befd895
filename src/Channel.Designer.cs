namespace SelleMex
{
    partial class Channel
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
            this.trackMult = new System.Windows.Forms.TrackBar();
            this.trackTrim = new System.Windows.Forms.TrackBar();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.trackMult)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackTrim)).BeginInit();
            this.SuspendLayout();
            // 
            // trackMult
            // 
            this.trackMult.Location = new System.Drawing.Point(3, 3);
            this.trackMult.Minimum = -10;
            this.trackMult.Name = "trackMult";
            this.trackMult.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trackMult.Size = new System.Drawing.Size(42, 107);
            this.trackMult.TabIndex = 1;
            this.trackMult.Scroll += new System.EventHandler(this.tracks_Scroll);
            // 
            // trackTrim
            // 
            this.trackTrim.Location = new System.Drawing.Point(38, 3);
            this.trackTrim.Minimum = -10;
            this.trackTrim.Name = "trackTrim";
            this.trackTrim.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trackTrim.Size = new System.Drawing.Size(42, 107);
            this.trackTrim.TabIndex = 2;
            this.trackTrim.Scroll += new System.EventHandler(this.tracks_Scroll);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(83, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "label1";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(83, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "label2";
            // 
            // Channel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.trackTrim);
            this.Controls.Add(this.trackMult);
            this.Name = "Channel";
            this.Size = new System.Drawing.Size(149, 110);
            ((System.ComponentModel.ISupportInitialize)(this.trackMult)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackTrim)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TrackBar trackMult;
        private System.Windows.Forms.TrackBar trackTrim;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
    }
}
