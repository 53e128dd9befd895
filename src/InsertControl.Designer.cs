using System.Drawing;
using System.Windows.Forms;

namespace SelleMex
{
  partial class InsertControl
  {
    private System.ComponentModel.IContainer components = null;

    private Label label1;
    private Panel panel1;
    private Button buttonCreate;
    private ToolTip toolTip1;
    private Button buttonOpen;
    private Button buttonSave;
    private Button buttonSaveAs;
    private Button buttonImport;
    private Button buttonExport;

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
      this.buttonOpen = new Button();
      this.buttonCreate = new Button();
      this.toolTip1 = new ToolTip(this.components);
      this.buttonSave = new Button();
      this.buttonSaveAs = new Button();
      this.buttonImport = new Button();
      this.buttonExport = new Button();
      this.SuspendLayout();
      //
      // label1
      //
      this.label1.Anchor = AnchorStyles.Left | AnchorStyles.Right;
      this.label1.AutoSize = true;
      this.label1.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      this.label1.Location = new Point(104, 76);
      this.label1.Name = "label1";
      this.label1.Size = new Size(33, 13);
      this.label1.TabIndex = 11;
      this.label1.Text = "Файл";
      //
      // panel1
      //
      this.panel1.BackColor = Color.LightGray;
      this.panel1.Location = new Point(231, 5);
      this.panel1.Name = "panel1";
      this.panel1.Size = new Size(2, 86);
      this.panel1.TabIndex = 15;
      //
      // buttonOpen
      //
      this.buttonOpen.BackColor = Color.Transparent;
      this.buttonOpen.BackgroundImage = Properties.Resources.open1;
      this.buttonOpen.BackgroundImageLayout = ImageLayout.Center;
      this.buttonOpen.FlatAppearance.BorderSize = 0;
      this.buttonOpen.FlatStyle = FlatStyle.Flat;
      this.buttonOpen.Location = new Point(41, 3);
      this.buttonOpen.Name = "buttonOpen";
      this.buttonOpen.Size = new Size(32, 32);
      this.buttonOpen.TabIndex = 23;
      this.toolTip1.SetToolTip(this.buttonOpen, "Відкрити");
      this.buttonOpen.UseVisualStyleBackColor = false;
      this.buttonOpen.Click += new System.EventHandler(this.buttonOpen_Click);
      //
      // buttonCreate
      //
      this.buttonCreate.BackColor = Color.Transparent;
      this.buttonCreate.BackgroundImage = Properties.Resources.create1;
      this.buttonCreate.BackgroundImageLayout = ImageLayout.Center;
      this.buttonCreate.FlatAppearance.BorderSize = 0;
      this.buttonCreate.FlatStyle = FlatStyle.Flat;
      this.buttonCreate.Location = new Point(3, 3);
      this.buttonCreate.Name = "buttonCreate";
      this.buttonCreate.Size = new Size(32, 32);
      this.buttonCreate.TabIndex = 22;
      this.toolTip1.SetToolTip(this.buttonCreate, "Створити");
      this.buttonCreate.UseVisualStyleBackColor = false;
      //
      // buttonSave
      //
      this.buttonSave.BackColor = Color.Transparent;
      this.buttonSave.BackgroundImage = Properties.Resources.save1;
      this.buttonSave.BackgroundImageLayout = ImageLayout.Center;
      this.buttonSave.FlatAppearance.BorderSize = 0;
      this.buttonSave.FlatStyle = FlatStyle.Flat;
      this.buttonSave.Location = new Point(79, 3);
      this.buttonSave.Name = "buttonSave";
      this.buttonSave.Size = new Size(32, 32);
      this.buttonSave.TabIndex = 24;
      this.toolTip1.SetToolTip(this.buttonSave, "Зберегти");
      this.buttonSave.UseVisualStyleBackColor = false;
      this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
      //
      // buttonSaveAs
      //
      this.buttonSaveAs.BackColor = Color.Transparent;
      this.buttonSaveAs.BackgroundImage = Properties.Resources.save_as;
      this.buttonSaveAs.BackgroundImageLayout = ImageLayout.Center;
      this.buttonSaveAs.FlatAppearance.BorderSize = 0;
      this.buttonSaveAs.FlatStyle = FlatStyle.Flat;
      this.buttonSaveAs.Location = new Point(117, 3);
      this.buttonSaveAs.Name = "buttonSaveAs";
      this.buttonSaveAs.Size = new Size(32, 32);
      this.buttonSaveAs.TabIndex = 25;
      this.toolTip1.SetToolTip(this.buttonSaveAs, "Зберегти як");
      this.buttonSaveAs.UseVisualStyleBackColor = false;
      this.buttonSaveAs.Click += new System.EventHandler(this.buttonSaveAs_Click);
      //
      // buttonImport
      //
      this.buttonImport.BackColor = Color.Transparent;
      this.buttonImport.BackgroundImage = Properties.Resources.import1;
      this.buttonImport.BackgroundImageLayout = ImageLayout.Center;
      this.buttonImport.FlatAppearance.BorderSize = 0;
      this.buttonImport.FlatStyle = FlatStyle.Flat;
      this.buttonImport.Location = new Point(155, 3);
      this.buttonImport.Name = "buttonImport";
      this.buttonImport.Size = new Size(32, 32);
      this.buttonImport.TabIndex = 26;
      this.toolTip1.SetToolTip(this.buttonImport, "Імпорт");
      this.buttonImport.UseVisualStyleBackColor = false;
      //
      // buttonExport
      //
      this.buttonExport.BackColor = Color.Transparent;
      this.buttonExport.BackgroundImage = Properties.Resources.export1;
      this.buttonExport.BackgroundImageLayout = ImageLayout.Center;
      this.buttonExport.FlatAppearance.BorderSize = 0;
      this.buttonExport.FlatStyle = FlatStyle.Flat;
      this.buttonExport.Location = new Point(193, 3);
      this.buttonExport.Name = "buttonExport";
      this.buttonExport.Size = new Size(32, 32);
      this.buttonExport.TabIndex = 27;
      this.toolTip1.SetToolTip(this.buttonExport, "Експорт");
      this.buttonExport.UseVisualStyleBackColor = false;
      this.buttonExport.Click += new System.EventHandler(this.buttonExport_Click);
      //
      // InsertControl
      //
      this.AutoScaleDimensions = new SizeF(6F, 13F);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.BackColor = SystemColors.Control;
      this.Controls.Add(this.buttonExport);
      this.Controls.Add(this.buttonImport);
      this.Controls.Add(this.buttonSaveAs);
      this.Controls.Add(this.buttonSave);
      this.Controls.Add(this.buttonOpen);
      this.Controls.Add(this.buttonCreate);
      this.Controls.Add(this.panel1);
      this.Controls.Add(this.label1);
      this.Name = "InsertControl";
      this.Size = new Size(794, 91);
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
