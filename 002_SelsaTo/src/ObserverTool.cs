/*
 * Places an observer where the user clicks on an edge or face in a simulation window. A left
 * mouse-down reads the preselected edge or face and works out an origin, a tangent and a normal
 * there. It then creates the observer inside a task, attached to the master of the clicked
 * geometry's component unless Control is held. Key events keep the Control flag current, and
 * AdjustSelection limits preselection to edges and faces. The generic helpers initialize option
 * controls and record their event handlers in two dictionaries keyed by control.
 */
using System;
using System.Collections.Generic;
using SpaceClaim.Api.V14;
using Geometry = SpaceClaim.Api.V14.Geometry;
using System.Windows.Forms;
using System.Drawing;

namespace SelsaTo
{
  public class ObserverTool : Tool
  {
    /// <summary>
    /// Set only while the pressed keys equal Control alone; any other key combination or any key
    /// release clears it.
    /// </summary>
    private bool m_isControlPressed;

    /// <summary>
    /// Handlers keyed by control; Dictionary.Add throws if the same control is registered twice.
    /// </summary>
    private Dictionary<Command, EventHandler<CommandExecutingEventArgs>> m_boolExecutingEventHandles = new Dictionary<Command, EventHandler<CommandExecutingEventArgs>>();
    private Dictionary<OptionUtils.IDynamicsTextBox, EventHandler<CommandTextChangedEventArgs>> m_doubleTextChangedEventHandles = new Dictionary<OptionUtils.IDynamicsTextBox, EventHandler<CommandTextChangedEventArgs>>();


    public ObserverTool()
      : base(InteractionMode.Solid)
    {
      m_isControlPressed = false;
    }

    protected override bool OnKeyDown(Keys keys, Keys code)
    {
      // CompareTo returns 0 only for exactly Keys.Control, so Control combined with another key or
      // modifier clears the flag.
      if (keys.CompareTo(Keys.Control) == 0)
        m_isControlPressed = true;
      else
        m_isControlPressed = false;
      return true;
    }

    protected override bool OnKeyUp(Keys keys, Keys code)
    {
      m_isControlPressed = false;
      return true;
    }

    private void InitializeAndAddCheckBox<T>(Action<bool> setProperty) where T : OptionUtils.DynamicsControl<T>, new()
    {
      var instance = OptionUtils.DynamicsControl<T>.Instance; instance.Initialize();
      m_boolExecutingEventHandles.Add(instance.Command, OptionUtils.GetBoolExecutingEventHandler(instance.Command, setProperty));
    }

    private void InitializeAndAddTextBox<T>(Func<double> getProperty, Action<double> setProperty) where T : OptionUtils.DynamicsTextBox<T>, new()
    {
      var instance = OptionUtils.DynamicsControl<T>.Instance; instance.Initialize();
      m_doubleTextChangedEventHandles.Add(instance, OptionUtils.GetDoubleTextChangedEventHandler<T>(getProperty, setProperty));
    }


    /// <summary>
    /// One box edits the minimum and one the maximum of a range; each gets a range handler, and the
    /// last argument tells it which side it is (true for the minimum).
    /// </summary>
    private void InitializeAndAddRangeTextBoxes<T, U>(Func<double> getMinProperty, Func<double> getMaxProperty, Action<double> setMinProperty, Action<double> setMaxProperty)
      where T : OptionUtils.DynamicsTextBox<T>, new()
      where U : OptionUtils.DynamicsTextBox<U>, new()
    {
      var instanceMin = OptionUtils.DynamicsControl<T>.Instance; instanceMin.Initialize();
      var instanceMax = OptionUtils.DynamicsControl<U>.Instance; instanceMax.Initialize();

      m_doubleTextChangedEventHandles.Add(instanceMin, OptionUtils.GetDoubleRangeTextChangedEventHandler<T, U>(getMinProperty, getMaxProperty, setMinProperty, setMaxProperty, true));
      m_doubleTextChangedEventHandles.Add(instanceMax, OptionUtils.GetDoubleRangeTextChangedEventHandler<T, U>(getMinProperty, getMaxProperty, setMinProperty, setMaxProperty, false));
    }

    protected override void OnInitialize()
    {
      ResetTool();
      SetupToolGuide();
    }

    private SimulationController Controller
    {
      get
      {
        var Controller = StructureUtils.TryGetSimulationController(Window);
        return Controller;
      }
    }


    protected override bool OnMouseDown(Point cursorPos, Geometry.Line cursorRay, MouseButtons button)
    {
      // Only left clicks create observers.
      if (button!=MouseButtons.Left)
        return false;

      IDocObject preselection = InteractionContext.Preselection;

      var simulation = Controller;

      bool isFound = false;

      Geometry.Point origin = default(Geometry.Point);
      Geometry.Direction normal = default(Geometry.Direction);
      Geometry.Direction tangent = default(Geometry.Direction);

      Component attachment = null;
      var dos = StructureUtils.LoadDynamicsObjects(Window.Document);

      //EDGE
      var edge = preselection as IDesignEdge;
      if (edge != null)
      {
        Geometry.Point pt1 = cursorRay.Origin;
        // Two points one unit apart on the cursor ray define it as a line for the closest-point
        // search.
        Geometry.Point pt2 = pt1 + cursorRay.Direction.UnitVector;
        Geometry.Point pt3 = edge.Shape.StartPoint;
        Geometry.Point pt4 = edge.Shape.EndPoint;

        Geometry.Point closest1, closest2;

        // The cursor line is treated as infinite and the edge as the segment between its end
        // points; closest2 is the point on that segment.
        SpaceClaimUtils.ClosestDistanceBetweenLineSegs(pt1,
          pt2,
          pt3,
          pt4,
          SpaceClaimUtils.MatchOption.Infinite,
          SpaceClaimUtils.MatchOption.Segments,
          out closest1,
          out closest2);

        // The point under the cursor (else the chord's closest point) is projected onto the edge's
        // curve, which gives the tangent there; a closed edge such as a full circle has no chord.
        var evaluation = edge.Shape.ProjectPoint(Window.ActiveContext.PreselectionPoint ?? closest2);
        origin = evaluation.Point;
        tangent = evaluation.Tangent;

        if (edge.Faces.Count > 0)
        {
          Geometry.Vector temp = Geometry.Vector.Create(0, 0, 0);
          // The normal is the sum of the adjacent faces' unit normals at the origin. For example,
          // faces with normals (0,0,1) and (1,0,0) sum to (1,0,1), which gives the direction
          // (0.707,0,0.707), halfway between them.
          foreach (var face in edge.Faces)
            temp += face.Shape.ProjectPoint(origin).Normal.UnitVector;

          normal = temp.Direction;
        }
        else
        {
          // An edge without faces has no surface normal, so any direction perpendicular to the
          // tangent is used.
          normal = tangent.ArbitraryPerpendicular;
        }

        // Null when the edge has no component ancestor; the observer is then created without an
        // attachment.
        attachment = edge.GetAncestor<IComponent>()?.Master;
        isFound = true;
      }

      //FACE
      var face2 = preselection as IDesignFace;
      if (face2 != null)
      {
        var point = Window.ActiveContext.PreselectionPoint;
        // A face with no point under the cursor gives no observer.
        if (point != null)
        {
          origin = point.Value;

          var projection = face2.Shape.ProjectPoint(origin);

          normal = projection.Normal;
          // A face point gives no preferred tangent, so an arbitrary direction perpendicular to
          // the normal is used.
          tangent = normal.ArbitraryPerpendicular;

          attachment = face2.GetAncestor<IComponent>()?.Master;
          isFound = true;
        }
        
      }

      // Holding Control creates the observer without an attachment, even on component geometry.
      if (m_isControlPressed)
      {
        attachment = null;
      }

      if (isFound)
      {
        SpaceClaimUtils.ExecuteTask(Properties.Resources.CreatedObserverText, delegate() { Wrappers.V1.ObserverWrapper.Create(Controller.Document.MainPart, origin, tangent, normal, attachment); }, false);
        ResetTool();
      }
      // Returning false leaves the mouse-down to the default handling, even when an observer was
      // created.
      return false;
    }


    /// <summary>
    /// Only edges and faces can be preselected, and nothing can be while no simulation is active.
    /// </summary>
    protected override IDocObject AdjustSelection(IDocObject docObject)
    {
      if (StructureUtils.TryGetSimulationController(Window) == null)
        return null;

      var simulation = Controller;

      var edge = docObject as IDesignEdge;
      var plane = docObject as IDesignFace;

      if (edge != null)
      {
        return edge;
      }
      else if (plane != null)
      {
        return plane;

      }

      return null;
    }

  
    private void ResetTool()
    {
    }

    void SetupToolGuide()
    {
      var guideLayout = new ToolGuideLayout();

      SetToolGuideLayout(guideLayout);
    }

  }
}
