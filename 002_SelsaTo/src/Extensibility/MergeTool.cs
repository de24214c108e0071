/*
 * Lets the user merge selected rigid bodies into one rigid body they click on in a simulation
 * window. The command passes in the rigid bodies selected at launch through StoreSelection before
 * the tool initializes, and the first window selection change puts them back into the selection.
 * AdjustSelection turns a hovered face into its owning rigid body's object, so preselection and
 * clicks deal in rigid bodies, and OnClickEvent runs the merge in a write block. OnEnable switches
 * rigid body rendering and coloring on, restores the earlier coloring when disabled, and hooks the
 * handler that keeps the status text current.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using SpaceClaim.Api.V14;
using SelsaTo.Wrappers.V1;


namespace SelsaTo.Extensibility
{
  internal class MergeTool : Tool
  {
    /// <summary>
    /// True until the stored selection has been put back; the handler then clears it and
    /// unsubscribes, so the restore runs once per tool.
    /// </summary>
    bool first = true;
    /// <summary>
    /// Rigid bodies selected when the tool was launched; stays null if StoreSelection was never
    /// called, which the restore checks for.
    /// </summary>
    ICollection<RigidBodyWrapper> m_storedSelection;
    /// <summary>
    /// Coloring mode in use before the tool was enabled, put back when it is disabled.
    /// </summary>
    ColorByType m_lastMode;

    public MergeTool()
      : base(InteractionMode.Solid)
    {
    }

    protected override void OnInitialize()
    {
      ResetTool();
      SetupToolGuide();

      SelectionTypes = new Type[] { typeof(IDesignFace) };


      Window.WindowSelectionChanged += Window_WindowSelectionChanged;
      Update();
    }

    void Window_WindowSelectionChanged(object sender, SubjectEventArgs<Window> e)
    {
      if (first)
      {
        List<IDocObject> docObjects = new List<IDocObject>();
        if(m_storedSelection != null)
          foreach (RigidBodyWrapper rb in m_storedSelection)
            docObjects.Add(((CustomWrapper)rb).Subject);

        // Stored bodies come first, followed by what the window currently selects; duplicates are
        // not filtered out.
        docObjects.AddRange(InteractionContext.Selection);
        InteractionContext.Selection = docObjects;


        first = false;
        Window.WindowSelectionChanged -= Window_WindowSelectionChanged;
      }
    }

    public void ResetTool()
    {
    }

    public void StoreSelection(DynamicsObjectsSelection doss)
    {
      m_storedSelection = doss.RigidBodiesWithRigidBodiesFromDesignObjects;
    }

    void SetupToolGuide()
    {
      var guideLayout = new ToolGuideLayout();

      SetToolGuideLayout(guideLayout);
    }


    protected override IDocObject AdjustSelection(IDocObject docObject)
    {
      if (StructureUtils.TryGetSimulationController(Window) == null)
        return null;

      if (docObject == null)
        return null;
      // The hovered face is mapped to its design body, then to that body's component, then to the
      // rigid body built from it; a face outside any design body gives null and cannot be picked.
      var comp = docObject.GetAncestor<IDesignBody>();
      if (comp != null)
      {
        var dos = StructureUtils.LoadDynamicsObjects(Controller.Document);
        return ((CustomWrapper)SpaceClaimUtils.GetRBFromComponent(comp.GetAncestor<IComponent>(), dos)).Subject;
      }
      return null;
    }

    protected override bool OnClickEvent(Point cursorPos, SpaceClaim.Api.V14.Geometry.Line cursorRay)
    {
      var simulation = Controller;
      

      IDocObject preselection = InteractionContext.Preselection;
      var doss = StructureUtils.LoadDynamicsObjectsSelection(Window);
      ICollection<RigidBodyWrapper> selected = doss.RigidBodiesWithRigidBodiesFromDesignObjects;

      // A merge needs at least one selected rigid body and a preselected target; holding Control
      // skips the merge and returns false, leaving the click to the default handling.
      if (selected.Count > 0 &&
          System.Windows.Input.Keyboard.Modifiers != System.Windows.Input.ModifierKeys.Control
          && preselection != null)
      {

        var custom = preselection as ICustomObject;
        var dos = StructureUtils.LoadDynamicsObjects(simulation.Document);
        // Because AdjustSelection substitutes the rigid body's object, the preselection here is
        // the target body's custom object.
        RigidBodyWrapper rb = dos.GetBufferedRigidBodyWrapper(custom);

        WriteBlock.ExecuteTask(Properties.Resources.MergeText, delegate() { Merger.DoMerge(simulation.Document, doss, dos, rb); });

        ResetTool();
        // Clearing the selection raises SelectionChanged, so Update switches the status text back
        // to the select prompt.
        InteractionContext.Selection = new List<IDocObject>();

        return true;
      }


      return false;
    }
    protected override void OnEnable(bool enable)
    {
      StructureUtils.LoadDynamicsObjects(Controller.Document);
      if (enable)
      {
        Controller.RenderRigidBodies = true;
        // Saved before the override so the disable branch can restore it.
        m_lastMode = Controller.ColorByType;
        Controller.ColorByType = ColorByType.RIGID_BODY;
        InteractionContext.Window.SelectionChanged += Window_SelectionChanged;
        ResetTool();
      }
      else
      {
        Controller.RenderRigidBodies = false;
        Controller.ColorByType = m_lastMode;
        InteractionContext.Window.SelectionChanged -= Window_SelectionChanged;
      }
    }

    void Update()
    {
      StructureUtils.LoadDynamicsObjects(Controller.Document);
      // The status asks to finish once anything is selected, and to select otherwise.
      if (InteractionContext.Selection.Count > 0)
        StatusText = Properties.Resources.MergeFinishStatusText;
      else
        StatusText = Properties.Resources.MergeSelectStatusText;

    }

    void Window_SelectionChanged(object sender, EventArgs e)
    {
      Update();
    }

    private void UpdateRendering()
    {
    }



    /// <summary>
    /// Resolved from the window on every access instead of being cached, so it is null whenever no
    /// simulation is found.
    /// </summary>
    private SimulationController Controller
    {
      get
      {
        var Controller = StructureUtils.TryGetSimulationController(Window);
        return Controller;
      }
    }
  }
}
