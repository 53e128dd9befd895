/*
 * Toolbar control that re-raises clicks on its interpolation and tangent buttons as the
 * DoInterpolate and DoApprox events, passing the control itself as sender.
 */
using System;
using System.Windows.Forms;

namespace SelleMex
{
  public partial class AnalyzeControl : UserControl
  {
    public event EventHandler DoInterpolate;
    public event EventHandler DoApprox;

    public AnalyzeControl()
    {
      InitializeComponent();
    }

    private void buttonInterpolate_Click(object sender, EventArgs e)
    {
       if (DoInterpolate != null)
        DoInterpolate(this, e);
    }
    private void buttonTangent_Click(object sender, EventArgs e)
    {
      if (DoApprox != null)
        DoApprox(this, e);
    }
  }
}
