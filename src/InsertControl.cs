/*
 * File toolbar whose open, save, save-as and export buttons re-raise their clicks as OpenClick,
 * SaveClick, SaveAsClick and ExportDataClick, with the control as sender, so whoever subscribes
 * does the actual work. Localize swaps the label caption and all six button tooltips for strings
 * from a language file.
 */
using System;
using System.Resources;
using System.Windows.Forms;

namespace SelleMex
{
  public partial class InsertControl : UserControl
  {
    public event EventHandler ExportDataClick;
    public event EventHandler SaveClick;
    public event EventHandler SaveAsClick;
    public event EventHandler OpenClick;

    public InsertControl()
    {
      InitializeComponent();
    }
    private void buttonExport_Click(object sender, EventArgs e)
    {
      if (ExportDataClick != null)
        ExportDataClick(this, e);
    }
    private void buttonOpen_Click(object sender, EventArgs e)
    {
      if (OpenClick != null)
        OpenClick(this, e);
    }
    private void buttonSave_Click(object sender, EventArgs e)
    {
      if (SaveClick != null)
        SaveClick(this, e);
    }
    private void buttonSaveAs_Click(object sender, EventArgs e)
    {
      if (SaveAsClick != null)
        SaveAsClick(this, e);
    }
    /// <summary>
    /// Every key is read from the "InsertControl" section, so a language file needs those exact key
    /// names there.
    /// </summary>
    public void Localize(IniFiles lngFile)
    {
      label1.Text = lngFile.ReadINIsafe("InsertControl", "labelFile");
      toolTip1.SetToolTip(buttonCreate, lngFile.ReadINIsafe("InsertControl", "tTipCreate"));
      toolTip1.SetToolTip(buttonOpen, lngFile.ReadINIsafe("InsertControl", "tTipOpen"));
      toolTip1.SetToolTip(buttonSave, lngFile.ReadINIsafe("InsertControl", "tTipSave"));
      toolTip1.SetToolTip(buttonSaveAs, lngFile.ReadINIsafe("InsertControl", "tTipSaveAs"));
      toolTip1.SetToolTip(buttonImport, lngFile.ReadINIsafe("InsertControl", "tTipImport"));
      toolTip1.SetToolTip(buttonExport, lngFile.ReadINIsafe("InsertControl", "tTipExport"));

      // This runs after the label text is replaced because label1 is AutoSize, so its width
      // follows the translated caption.
      MainForm.centerControl(0, panel1, label1);
    }
  }
}
