using System.Drawing;
using System.Windows.Forms;

namespace SelleMex
{
  partial class AnalyzeControl
  {
    private System.ComponentModel.IContainer components = null;

    private Label label1;
    private Panel panel1;
    private ToolTip toolTip1;
    private Button buttonInterpolate;
    private Button buttonTangent;
    private Button buttonIntegral;
    private Button buttonLinTangent;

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
      this.label1 = new Label();
      this.panel1 = new Panel();
      this.toolTip1 = new ToolTip(this.components);
      this.buttonInterpolate = new Button();
      this.buttonTangent = new Button();
      this.buttonIntegral = new Button();
      this.buttonLinTangent = new Button();
      this.SuspendLayout();
      //
      // label1
      //
      this.label1.Anchor = AnchorStyles.Left | AnchorStyles.Right;
      this.label1.AutoSize = true;
      this.label1.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      this.label1.Location = new Point(52, 76);
      this.label1.Name = "label1";
      this.label1.Size = new Size(43, 13);
      this.label1.TabIndex = 11;
      this.label1.Text = "Графік";
      //
      // panel1
      //
      this.panel1.BackColor = Color.LightGray;
      this.panel1.Location = new Point(150, 5);
      this.panel1.Name = "panel1";
      this.panel1.Size = new Size(2, 86);
      this.panel1.TabIndex = 15;
      //
      // buttonInterpolate
      //
      this.buttonInterpolate.BackColor = Color.Transparent;
      this.buttonInterpolate.BackgroundImageLayout = ImageLayout.Center;
      this.buttonInterpolate.Enabled = false;
      this.buttonInterpolate.FlatAppearance.BorderSize = 0;
      this.buttonInterpolate.FlatStyle = FlatStyle.Flat;
      this.buttonInterpolate.Image = Properties.Resources.interpolation;
      this.buttonInterpolate.ImageAlign = ContentAlignment.BottomCenter;
      this.buttonInterpolate.Location = new Point(3, 3);
      this.buttonInterpolate.Name = "buttonInterpolate";
      this.buttonInterpolate.Size = new Size(32, 35);
      this.buttonInterpolate.TabIndex = 41;
      this.toolTip1.SetToolTip(this.buttonInterpolate, "Інтерполяція");
      this.buttonInterpolate.UseVisualStyleBackColor = false;
      this.buttonInterpolate.Click += new System.EventHandler(this.buttonInterpolate_Click);
      //
      // buttonTangent
      //
      this.buttonTangent.BackColor = Color.Transparent;
      this.buttonTangent.BackgroundImageLayout = ImageLayout.Center;
      this.buttonTangent.Enabled = false;
      this.buttonTangent.FlatAppearance.BorderSize = 0;
      this.buttonTangent.FlatStyle = FlatStyle.Flat;
      this.buttonTangent.Image = Properties.Resources.tangent;
      this.buttonTangent.ImageAlign = ContentAlignment.BottomCenter;
      this.buttonTangent.Location = new Point(41, 3);
      this.buttonTangent.Name = "buttonTangent";
      this.buttonTangent.Size = new Size(32, 35);
      this.buttonTangent.TabIndex = 42;
      this.toolTip1.SetToolTip(this.buttonTangent, "Дотична");
      this.buttonTangent.UseVisualStyleBackColor = false;
      this.buttonTangent.Click += new System.EventHandler(this.buttonTangent_Click);
      //
      // buttonIntegral
      //
      this.buttonIntegral.BackColor = Color.Transparent;
      this.buttonIntegral.BackgroundImageLayout = ImageLayout.Center;
      this.buttonIntegral.Enabled = false;
      this.buttonIntegral.FlatAppearance.BorderSize = 0;
      this.buttonIntegral.FlatStyle = FlatStyle.Flat;
      this.buttonIntegral.Image = Properties.Resources.integral;
      this.buttonIntegral.ImageAlign = ContentAlignment.BottomCenter;
      this.buttonIntegral.Location = new Point(74, 3);
      this.buttonIntegral.Name = "buttonIntegral";
      this.buttonIntegral.Size = new Size(32, 35);
      this.buttonIntegral.TabIndex = 43;
      this.toolTip1.SetToolTip(this.buttonIntegral, "Інтеграл");
      this.buttonIntegral.UseVisualStyleBackColor = false;
      //
      // buttonLinTangent
      //
      this.buttonLinTangent.BackColor = Color.Transparent;
      this.buttonLinTangent.BackgroundImageLayout = ImageLayout.Center;
      this.buttonLinTangent.Enabled = false;
      this.buttonLinTangent.FlatAppearance.BorderSize = 0;
      this.buttonLinTangent.FlatStyle = FlatStyle.Flat;
      this.buttonLinTangent.Image = Properties.Resources.fitting;
      this.buttonLinTangent.ImageAlign = ContentAlignment.BottomCenter;
      this.buttonLinTangent.Location = new Point(112, 3);
      this.buttonLinTangent.Name = "buttonLinTangent";
      this.buttonLinTangent.Size = new Size(32, 35);
      this.buttonLinTangent.TabIndex = 44;
      this.toolTip1.SetToolTip(this.buttonLinTangent, "Лінійне прилягання");
      this.buttonLinTangent.UseVisualStyleBackColor = false;
      //
      // AnalyzeControl
      //
      this.AutoScaleDimensions = new SizeF(6F, 13F);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.BackColor = SystemColors.Control;
      this.Controls.Add(this.buttonLinTangent);
      this.Controls.Add(this.buttonIntegral);
      this.Controls.Add(this.buttonTangent);
      this.Controls.Add(this.buttonInterpolate);
      this.Controls.Add(this.panel1);
      this.Controls.Add(this.label1);
      this.Name = "AnalyzeControl";
      this.Size = new Size(794, 91);
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
