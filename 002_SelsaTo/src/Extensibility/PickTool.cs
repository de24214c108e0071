/*
 * Lets the user drag a simulated rigid body with the mouse through a physics pick handler. A drag
 * grabs a face point that resolves to a rigid body: the handler is attached there, and a plane
 * through that point facing along the view ray is stored. Each move intersects the cursor ray with
 * that plane, sends the handler's target there, steps the simulation and redraws markers at the
 * body's attachment point and at the cursor point, with a line between them. Ending or cancelling
 * the drag removes the handler and clears the drawing.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using SpaceClaim.Api.V14;
using Geometry = SpaceClaim.Api.V14.Geometry;
using SelsaTo.Wrappers.V1;

namespace SelsaTo.Extensibility
{
  public class PickTool : Tool
  {
    /// <summary>
    /// Face point where the drag grabbed the body, in world coordinates.
    /// </summary>
    private Geometry.Point m_point;
    /// <summary>
    /// Plane through the grab point whose normal is the cursor ray direction at grab time; moves
    /// are projected onto it, so the target stays at the grab depth.
    /// </summary>
    private Geometry.Plane m_plane;
    private RigidBodyWrapper m_rigidBody;
    /// <summary>
    /// At most one handler is added to the simulation here: an earlier one is removed before a new
    /// one is added.
    /// </summary>
    private agxSDK.PickHandler m_pickHandler;

    public PickTool()
      : base(InteractionMode.Section, InteractionMode.Sketch, InteractionMode.Solid)
    {
    }

    protected override void OnInitialize()
    {
      var filter = new System.Collections.Generic.List<Type>();
      filter.Add(typeof(IDesignFace));
      SelectionTypes = filter;

      var sim = SimulationController.ActiveSimulationOrNull;
      if (sim != null)
      {
        sim.PhysicsSynchronization(false, true);
        sim.StateSynchronization();
      }
      Rendering = null;
    }

    protected override bool OnDragEvent(Point cursorPos, Geometry.Line cursorRay)
    {

      // Without a point under the cursor the drag is not handled.
      var value = Window.ActiveContext.PreselectionPoint;

      if (value != null)
      {
        m_point = value.Value;
        // The preselection may resolve to no rigid body; the drag is then not handled.
        m_rigidBody = StructureUtils.LoadDynamicsObjectsPreselection(Window).RigidBodiesWithRigidBodiesFromDesignObjects.FirstOrDefault();
        if (m_rigidBody == null)
          return false;

        var sim = SimulationController.ActiveSimulationOrNull;
        if (sim != null)
        {
          if (m_pickHandler != null)
            sim.Simulation.remove(m_pickHandler);

          m_pickHandler = new agxSDK.PickHandler();
          sim.PhysicsSynchronization(false, true);
          sim.Simulation.add(m_pickHandler);
          // Read before EndPlayback so it holds the mode from before that call; when it was set,
          // Stop runs once the body is attached.
          var prevMode = sim.PlaybackMode;

          sim.EndPlayback(StructureUtils.LoadActiveDynamicsObjects(), false, true);
          // The grab point is converted to the physics vector type, and the physics body is looked
          // up in the simulation data through the rigid body's document object.
          m_pickHandler.attachBody(ConversionUtils.ToVector(m_point), sim.SimulationData.GetAgxBody(((CustomWrapper)m_rigidBody).Subject));
          if (prevMode)
            sim.Stop(false);




          var mp = m_point;
          // The frame's Z axis is the ray direction, so the plane's normal points along the view
          // ray.
          var frame = Geometry.Frame.Create(mp, cursorRay.Direction);
          m_plane = Geometry.Plane.Create(frame);

          return true;
        }
      }

      return false;
    }

    protected override bool OnDragStart(Point cursorPos, Geometry.Line cursorRay)
    {
      // Every drag start is accepted; the rigid body check happens in OnDragEvent.
      return true;
    }



    /// <summary>
    /// Shared by drag end and drag cancel, so both clear the drawing and take the handler out of
    /// the simulation.
    /// </summary>
    private void Reset()
    {
      Rendering = null;
      var sim = SimulationController.ActiveSimulationOrNull;
      if (sim != null && m_pickHandler != null)
        sim.Simulation.remove(m_pickHandler);
    }

    protected override void OnDragCancel()
    {
      Reset();
    }

    protected override void OnDragEnd(Point cursorPos, Geometry.Line cursorRay)
    {
      Reset();
    }

    protected override void OnDragMove(Point cursorPos, Geometry.Line cursorRay)
    {
      Geometry.Point p3;
      // The point where the cursor ray meets the stored plane becomes the handler's new target.
      m_plane.TryIntersectLine(cursorRay, out p3);

      //Update destination
      m_pickHandler.updateAttachment(ConversionUtils.ToVector(p3));

      //Step the simulation so we get new world point
      var sim = SimulationController.ActiveSimulationOrNull;
      if (sim != null)
      {
        // One step moves the body toward the target, so the attachment point read next is current.
        sim.Step(StructureUtils.LoadActiveDynamicsObjects(), false);
      }

      // p2 is the grabbed point on the body, and p1 is the point the cursor pulls toward.
      var p2 = ConversionUtils.ToPoint(m_pickHandler.getWorldAttachmentPoint());
      var p1 = ConversionUtils.ToPoint(m_pickHandler.getCurrentWorldMousePoint());

      List<SpaceClaim.Api.V14.Display.Graphic> graphics = new List<SpaceClaim.Api.V14.Display.Graphic>();

      // A pixel-space style with the depth buffer off sizes the markers in screen pixels and keeps
      // geometry in front from hiding them.
      SpaceClaim.Api.V14.Display.GraphicStyle style1 = new SpaceClaim.Api.V14.Display.GraphicStyle()
      {
        LineWidth = 1.0f,
        EnableDepthBuffer = false,
        IsPixelSpace = true,
        EnableCulling = true
      };

      // An alpha of 200 out of 255 gives the marker a partly transparent yellow fill.
      SpaceClaim.Api.V14.Display.GraphicStyle style = new SpaceClaim.Api.V14.Display.GraphicStyle() { LineColor = Color.Transparent, FillColor = Color.FromArgb(200, Color.Yellow) };

      var comBody = SpaceClaim.Api.V14.Display.Graphic.Create(style, null, new SpaceClaim.Api.V14.Display.Graphic[] { SelsaToPlugin.CenterOfMassOrigoGraphic }, SpaceClaim.Api.V14.Geometry.Matrix.Identity, SpaceClaim.Api.V14.Display.MeshEdgeDisplay.None); 
      
      var mat = SpaceClaim.Api.V14.Geometry.Matrix.CreateTranslation(p2.Vector);
      graphics.Add(SpaceClaim.Api.V14.Display.Graphic.Create(style1, null, new SpaceClaim.Api.V14.Display.Graphic[] { comBody }, mat, SpaceClaim.Api.V14.Display.MeshEdgeDisplay.None));

      var vector = p2 - p1;
      var length = vector.Magnitude;
      // The connecting line is drawn only when the points are more than 1e-06 apart, which avoids
      // a zero-length segment.
      if (length > 1e-06)
      {
        var primitives1 = new List<SpaceClaim.Api.V14.Display.Primitive>();
        SpaceClaim.Api.V14.Geometry.CurveSegment line1 = SpaceClaim.Api.V14.Geometry.CurveSegment.Create(p2, p1);
        primitives1.Add(SpaceClaim.Api.V14.Display.CurvePrimitive.Create(line1));
        graphics.Add(SpaceClaim.Api.V14.Display.Graphic.Create(null, primitives1));
      }

      SpaceClaim.Api.V14.Display.GraphicStyle style3 = new SpaceClaim.Api.V14.Display.GraphicStyle() { LineColor = Color.Transparent, FillColor = Color.FromArgb(200, Color.Yellow) };
      var comBody1 = SpaceClaim.Api.V14.Display.Graphic.Create(style3, null, new SpaceClaim.Api.V14.Display.Graphic[] { SelsaToPlugin.CenterOfMassOrigoGraphic }, SpaceClaim.Api.V14.Geometry.Matrix.Identity, SpaceClaim.Api.V14.Display.MeshEdgeDisplay.None);

      var mat1 = SpaceClaim.Api.V14.Geometry.Matrix.CreateTranslation(p1.Vector);
      graphics.Add(SpaceClaim.Api.V14.Display.Graphic.Create(style1, null, new SpaceClaim.Api.V14.Display.Graphic[] { comBody1 }, mat1, SpaceClaim.Api.V14.Display.MeshEdgeDisplay.None));

      Rendering = SpaceClaim.Api.V14.Display.Graphic.Create(null, null, graphics, SpaceClaim.Api.V14.Geometry.Matrix.Identity, SpaceClaim.Api.V14.Display.MeshEdgeDisplay.None);
    }

    /// <summary>
    /// Only faces can be preselected, and nothing can be while no simulation is active.
    /// </summary>
    protected override IDocObject AdjustSelection(IDocObject docObject)
    {
      if (StructureUtils.TryGetSimulationController(Window) == null)
        return null;
      var plane = docObject as IDesignFace;
      if (plane != null)
      {
        return plane;
      }
      return null;
    }

  }
}
