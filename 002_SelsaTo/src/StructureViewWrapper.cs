using static SelsaTo.Extensibility.ModificationManager;
using SpaceClaim.Api.V14;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace SelsaTo
{
  /// <summary>
  /// This class is a wrapper for the structure view to allow for the
  /// structure view instance to change based on whether or not we're
  /// simulating.
  /// </summary>
  internal class StructureViewWrapper : UserControl
  {
    /// <summary>
    /// An internal delegate that allows the asynchronous invoke that updates the
    /// structure view
    /// </summary>
    private delegate void UpdateViewDelgate();

    /// <summary>
    /// Create the wrapper view. 
    /// </summary>
    public StructureViewWrapper()
    {
      // Both child views stay added for the wrapper's lifetime. UpdateView only toggles which one
      // is visible.
      Controls.Add(m_simStructure);
      Controls.Add(m_syncView);

      // Subscribing to the static event lets the wrapper follow whichever simulation becomes
      // active later.
      SimulationController.ActiveSimulationControllerChanged += OnNewSimulation;

      // This is null when no simulation is active. The sync subscription is then made in
      // OnNewSimulation once one appears.
      m_simStructure.SimulationController = SimulationController.ActiveSimulationOrNull;

      if (m_simStructure.SimulationController != null)
        m_simStructure.SimulationController.SynchronizedChanged += OnSyncChanged;

      UpdateView();
    }

    /// <summary>
    /// Initialize the wrapper view
    /// </summary>
    public void InitializeComponents()
    {
      // Parent must already be set or this throws. GetStructureView calls it only after
      // PanelTab.Create has hosted the wrapper.
      Parent.SizeChanged += ParentSizeChanged;
      m_simStructure.InitializeComponent();
      m_syncView.Initialize();

      DoResize();
    }

    /// <summary>
    /// Disable center render for all selected objects
    /// </summary>
    public void SetRenderRigidBodyCenter()
    {
      m_simStructure.SetCenterRender();
    }

    /// <summary>
    /// Focus a list of dynamics objects.
    /// </summary>
    /// <param name="dos"></param>
    public void Locate(List<ICustomObject> dos)
    {
      m_simStructure.Locate(dos);
    }

    /// <summary>
    /// Check if we can do sorting.
    /// </summary>
    /// <param name="mode"></param>
    /// <returns></returns>
    public bool CanDoSorting(SimulationStructureView.StructureMode mode)
    {
      return m_simStructure.CanDoSorting(mode);
    }

    /// <summary>
    /// Check if we can do center render.
    /// </summary>
    /// <returns></returns>
    public bool CanDoCenterRender()
    {
      return m_simStructure.CanDoCenterRender();
    }

    /// <summary>
    /// Check if the object has center render flag.
    /// </summary>
    /// <returns></returns>
    public bool IsSelectionCenterRenderSet()
    {
      return m_simStructure.IsSelectionCenterRenderSet();
    }

    /// <summary>
    /// Tell the structure view that we want to rename the selection. 
    /// </summary>
    public void RenameSelection()
    {
      m_simStructure.RenameSelection();
    }

    /// <summary>
    /// Get the body group that holds a custom object.
    /// </summary>
    public SelsaTo.Wrappers.V1.BodyGroupWrapper GetParentOfCustomObject(CustomObject dos)
    {
      return m_simStructure.GetParentOfCustomObject(dos);
    }

    /// <summary>
    /// Return the instance of the structure view.
    /// </summary>
    /// <returns></returns>
    static public StructureViewWrapper GetStructureView()
    {
      // This is a lazily created single instance: the first call builds it, hosts it in a left
      // panel tab and then initializes it. Later calls return the same object. Initialization has
      // to come after hosting because it needs Parent.
      if (s_structureView == null)
      {
        s_structureView = new StructureViewWrapper();
        PanelTab.Create(SimulationStructureViewCapsule.Command, s_structureView, SpaceClaim.Api.V14.Panel.Left);
        s_structureView.InitializeComponents();
      }

      return s_structureView;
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

      // This assumes the wrapper is parented; a null Parent throws here.
      var wrapped = Parent as Control;
      Size = wrapped.Size;

      this.ResumeLayout(false);
    }

    /// <summary>
    /// Dynamically update the active simulation. This method subscribes to the
    /// event if necessary.
    /// </summary>
    /// <param name="sender">The simulation controller GUI</param>
    /// <param name="e">The event arguments</param>
    void OnNewSimulation(object sender, EventArgs e)
    {
      using (new ScopeLogger (null, "StructureViewWrapper.OnNewSimulation"))
      {
        // Detach from the previous controller before replacing it. Otherwise the old controller
        // would keep calling OnSyncChanged on this view.
        if (m_simStructure.SimulationController != null)
          m_simStructure.SimulationController.SynchronizedChanged -= OnSyncChanged;

        m_simStructure.SimulationController = SimulationController.ActiveSimulationOrNull;

        if (m_simStructure.SimulationController != null)
        {
          m_simStructure.SimulationController.SynchronizedChanged += OnSyncChanged;
        }

        UpdateView();
      }
    }

    /// <summary>
    /// Dynamically update the synchronization status.
    /// </summary>
    /// <param name="sender">The simulation controller GUI</param>
    /// <param name="e">The event arguments</param>
    private void OnSyncChanged(Object sender, EventArgs e)
    {
      // Invoke runs UpdateView on the thread that owns the handle and waits for it. Before a
      // handle exists Invoke cannot be used, so the update runs on the calling thread.
      if(IsHandleCreated)
      {
        Invoke(new UpdateViewDelgate( UpdateView ));
      }
      else
      {
        UpdateView();
      }
    }

    /// <summary>
    /// Apply the current state (active / inactive) to the StructureView (wrapper).
    /// </summary>
    public void UpdateView()
    {
      // The active simulation is read afresh here rather than taken from m_simStructure. Exactly
      // one of the two child views ends up visible, and suspending layout lets the switch be laid
      // out once.
      SimulationController sim = SimulationController.ActiveSimulationOrNull;

      if (sim != null)
      {
        SuspendLayout();
        m_simStructure.Show();
        SynchronizeButton.Hide();
        ResumeLayout(true);
      }
      else
      {
        SuspendLayout(); 
        m_simStructure.Hide();
        SynchronizeButton.Show();
        ResumeLayout(true);
      }
    }

    /// <summary>
    /// Getter for the simulation structure view
    /// </summary>
    public SimulationStructureView SimStructure
    {
      get { return m_simStructure; }
    }

    /// <summary>
    /// Getter for the button we use when we're not simulating but want to.
    /// </summary>
    public SynchronizeStructureView SynchronizeButton
    {
      get { return m_syncView; }
    }

    /// <summary>
    /// An instance of the structure view
    /// </summary>
    private static StructureViewWrapper s_structureView;

    /// <summary>
    /// An instance of the structure view.
    /// </summary>
    SimulationStructureView m_simStructure = new SimulationStructureView();

    /// <summary>
    /// In instance of the synchronize button
    /// </summary>
    SynchronizeStructureView m_syncView = new SynchronizeStructureView();
  }
}
