using System;
using System.Windows.Forms;

namespace SelsaTo
{
  public partial class SimulationView : Control
  {
    /// <summary>
    /// Create the host of the simulation view.
    /// </summary>
    public SimulationView()
    {
      // This call is required by the Windows.Forms Designer.
      InitializeComponent();
    }

    /// <summary>
    /// Taking focus on mouse release lets keyboard input reach this view instead of staying on
    /// whichever control had it.
    /// </summary>
    private void SimulationView_MouseUp(object sender, MouseEventArgs e)
    {
      this.Focus();
    }

    /// <summary>
    /// Give the simulation view the focus when the update button is clicked.
    /// </summary>
    private void SimulationViewUpdateButton_Click(object sender, EventArgs e)
    {
      this.Focus();
    }

    /// <summary>
    /// Designer components are released only on explicit disposal. The finalizer path only calls
    /// the base.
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
  }
}
