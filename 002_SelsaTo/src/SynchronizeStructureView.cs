using System;
using System.Drawing;
using System.Windows.Forms;
using static SelsaTo.Extensibility.ModificationManager;
namespace SelsaTo
{
  class SynchronizeStructureView : UserControl
  {
    /// <summary>
    /// Create the simulation view.
    /// </summary>
    public SynchronizeStructureView()
    {
    }

    /// <summary>
    /// Perform initialization after the InitializeComponent call.
    /// </summary>
    public void Initialize()
    {
      // The button is created here, not in the constructor, so Initialize must run before
      // SyncButton is touched.
      InitializeComponent();

      // Call resize if were already parented.
      if (Parent != null)
      {
        Parent.SizeChanged += ParentSizeChanged;
        DoResize();
      }

      // Set our enabled state.
      SyncButton.Enabled = LicenseControl.IsBasicEnabled;
      // Unlocking only ever enables the button. Nothing shown disables it again.
      LicenseControl.Unlocked += LicenseControl_Unlocked;
    }

    /// <summary>
    /// Initialize our components
    /// </summary>
    private void InitializeComponent()
    {
      this.SyncButton = new System.Windows.Forms.Button();
      this.SuspendLayout();
      // 
      // SyncButton
      // 
      this.SyncButton.Anchor = (System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                  | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right));
      this.SyncButton.BackColor = SystemColors.Control;
      this.SyncButton.FlatAppearance.BorderSize = 0;
      this.SyncButton.FlatStyle = FlatStyle.Flat;
      this.SyncButton.Image = Properties.Resources.ActivateSimulationBigImage;
      this.SyncButton.Location = new System.Drawing.Point(0, 0);
      this.SyncButton.Name = "SyncButton";
      this.SyncButton.Size = new System.Drawing.Size(150, 150);
      this.SyncButton.TabIndex = 0;
      this.SyncButton.Text = Properties.Resources.ActivateForSimulationText;
      this.SyncButton.TextAlign = ContentAlignment.BottomCenter;
      this.SyncButton.TextImageRelation = TextImageRelation.ImageAboveText;
      this.SyncButton.UseVisualStyleBackColor = false;
      this.SyncButton.Click += new System.EventHandler(this.SyncButton_Click);
      // 
      // SynchronizeStructureView
      // 
      this.BackColor = SystemColors.MenuHighlight;
      this.Controls.Add(this.SyncButton);
      this.Name = "SynchronizeStructureView";
      this.ResumeLayout(false);

    }

    /// <summary>
    /// Event caused by us being resized.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void ParentSizeChanged(object sender, EventArgs e)
    {
      DoResize();
    }

    /// <summary>
    /// Resize the contained structure view to equal our size.
    /// </summary>
    private void DoResize()
    {
      this.SuspendLayout();

      var wrapped = Parent as Control;
      Size = wrapped.Size;
      SyncButton.Size = wrapped.Size;

      this.ResumeLayout(false);
    }

    /// <summary>
    /// Sync button has been clicked.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void SyncButton_Click(object sender, EventArgs e)
    {
      // A click does nothing while a simulation is already active.
      if (SimulationController.ActiveSimulationOrNull == null)
      {
        SimulationController.ActivatePlugin(null, false, false);

        // The wrapper is refreshed directly after activation. When this view is not hosted by a
        // wrapper, no refresh happens here.
        var structureWrapper = Parent as StructureViewWrapper;
        if (structureWrapper != null)
          structureWrapper.UpdateView();
      }
    }

    /// <summary>
    /// The license has been changed. Update our state.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void LicenseControl_Unlocked(object sender, EventArgs e)
    {
      SyncButton.Enabled = true;
    }

    /// <summary>
    /// The button that activates the simulation.
    /// </summary>
    private System.Windows.Forms.Button SyncButton;
  }
}
