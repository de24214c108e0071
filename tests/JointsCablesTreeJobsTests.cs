using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SelsaTo;
using SelsaTo.Extensibility;
using SelsaTo.Wrappers.V1;
using SpaceClaim.Api.V14;
using SpaceClaim.Api.V14.Display;
using SpaceClaim.Api.V14.Geometry;
using Xunit;
using Window = SpaceClaim.Api.V14.Window;
using ContextMenu = SpaceClaim.Api.V14.ContextMenu;
using Application = SpaceClaim.Api.V14.Application;

public class JointsCablesTreeJobsTests
{
  private const string Model = "Base box 0 0 0 0.3 0.2 0.02\nBlock box 0 0 0.06 0.1 0.1 0.1\n" +
    "Shaft cylinder 0.1 0 0.2 0.02 0.2\nBushing cylinder 0.1 0 0.2 0.0202 0.05\nRope curve 0 0 0.4 0.1 0 0.45 0.2 0 0.4\n";

  /// <summary>Runs the command as the start does: update, then execute if enabled.</summary>
  private static void Run(string name, string data = null)
  {
    Command command = Command.GetCommand(name);
    Assert.NotNull(command);
    command.Update();
    Assert.True(command.IsEnabled, name + " is disabled: " + command.DisabledHint);
    if (data == null)
      command.Execute();
    else
      command.ExecuteWithData(data);
  }

  private static IDesignFace Face(Document document, string name, int index) =>
    Host.FindObject(document, name).GetDescendants<IDesignBody>().First().Faces.ElementAt(index);

  private static void Click(IDocObject target, Point point = default(Point)) =>
    Window.ActiveWindow.ActiveTool.Click(target, point, Line.Create(point, Direction.DirZ));

  /// <summary>Activates the model and splits its one rigid body into one per component, as the user does first.</summary>
  private static SimulationController OpenAndSplit()
  {
    SimulationController controller = TestHost.OpenAndActivate(Model);
    Window.ActiveWindow.ActiveContext.Selection = StructureUtils.LoadDynamicsObjects(controller.Document).RigidBodies.Select(b => (IDocObject)b.Subject).ToList();
    Run("SelsaTo.Split");
    return controller;
  }

  private static RigidBodyWrapper Body(Document document, string name)
  {
    DynamicsObjects dos = StructureUtils.LoadDynamicsObjects(document);
    return dos.GetRigidBodyWrapperFromSubRigidBody(dos.ICompToSubRigidBodies[(IComponent)Host.FindObject(document, name)]);
  }

  private static ConstraintWrapper Hinge(SimulationController controller)
  {
    DynamicsObjects dos = StructureUtils.LoadDynamicsObjects(controller.Document);
    ConstraintWrapper joint = null;
    WriteBlock.ExecuteTask("joint", () => joint = ConstraintWrapper.Create(Face(controller.Document, "Shaft", 0),
      (IComponent)Host.FindObject(controller.Document, "Block"), controller, ConstraintWrapper.ConstraintType.HINGE, dos));
    return joint;
  }

  private static IEnumerable<GraphicStyle> Styles(Graphic graphic) =>
    graphic == null ? Enumerable.Empty<GraphicStyle>() : new[] { graphic.Style }.Concat(graphic.Children.SelectMany(Styles)).Where(s => s != null);

  [Fact]
  public void TheJointToolMakesAPrismaticFromACtrlPickedBodyAndAnAxisFace()
  {
    SimulationController controller = OpenAndSplit();
    Document document = controller.Document;

    Run("SelsaTo.SetDefaultToolType.Prismatic");
    Tool tool = Assert.IsType<ConstraintTool>(Window.ActiveWindow.ActiveTool);
    tool.KeyDown(Keys.Control, Keys.ControlKey);
    Click(Face(document, "Block", 0));
    tool.KeyUp(Keys.None, Keys.ControlKey);
    Click(Face(document, "Shaft", 0));

    ConstraintWrapper joint = Assert.Single(StructureUtils.LoadDynamicsObjects(document).Constraints);
    Assert.Equal(ConstraintWrapper.ConstraintType.PRISMATIC, joint.CType);
    Assert.Equal("Shaft", joint.Base.Master.Name);
    Assert.Equal("Block", joint.Attachment.Master.Name);
  }

  [Fact]
  public void DetectedCoaxialCylindersBecomeAHingeFromTheChosenSuggestion()
  {
    SimulationController controller = OpenAndSplit();
    Document document = controller.Document;

    Run("SelsaTo.DetectConstraintsCapsule");
    Assert.IsType<DetectConstraintsTool>(Window.ActiveWindow.ActiveTool);
    Click(Face(document, "Bushing", 0));
    Run("SelsaTo.DetectConstraints.CreateHingeFromSelection");

    ConstraintWrapper joint = Assert.Single(StructureUtils.LoadDynamicsObjects(document).Constraints);
    Assert.Equal(ConstraintWrapper.ConstraintType.HINGE, joint.CType);
    Assert.Equal(new[] { "Bushing", "Shaft" }, new[] { joint.Base.Master.Name, joint.Attachment.Master.Name }.OrderBy(n => n));
  }

  [Fact]
  public void ASelectedJointIsConvertedFlippedAndGetsItsModifiers()
  {
    SimulationController controller = OpenAndSplit();
    ConstraintWrapper joint = Hinge(controller);
    Window.ActiveWindow.ActiveContext.Selection = new IDocObject[] { joint.Subject };

    Run("SelsaTo.ConvertToPrismatic");
    Run("SelsaTo.FlipConstraint");
    Run("SelsaTo.EnableMotor");
    Run("SelsaTo.EnableRange");
    Run("SelsaTo.EnableSpring");

    joint = Assert.Single(StructureUtils.LoadDynamicsObjects(controller.Document).Constraints);
    Assert.Equal(ConstraintWrapper.ConstraintType.PRISMATIC, joint.CType);
    Assert.True(joint.Flipped);
    Assert.Equal(new[] { true, true, true }, new[] { joint.LinearMotorEnabled, joint.LinearRangeEnabled, joint.LinearLockEnabled });
  }

  [Fact]
  public void ACurveBecomesACableAttachedToABodyAndBackASpline()
  {
    SimulationController controller = OpenAndSplit();
    Document document = controller.Document;

    // Behind the cable licence gate: the command's own code, which the gate keeps disabled.
    Command.GetCommand("SelsaTo.CableTool").Execute();
    Click(Host.FindObject(document, "Rope"));
    CableWrapper cable = Assert.Single(StructureUtils.LoadDynamicsObjects(document).Cables);
    Assert.Null(Host.FindObject(document, "Rope"));
    Assert.IsType<CableAttachmentCreationTool>(Window.ActiveWindow.ActiveTool);
    Click(cable.Subject, Point.Create(0, 0, 0.4));
    Assert.IsType<CableAttachmentTool>(Window.ActiveWindow.ActiveTool);
    Click(Face(document, "Block", 0), Point.Create(0, 0, 0.11));
    Assert.Contains(cable.Segments, s => s.IsAttached && s.RigidBody != null);

    Window.ActiveWindow.ActiveContext.Selection = new IDocObject[] { cable.Subject };
    Run("SelsaTo.ConvertCableToSpline");
    Assert.Empty(StructureUtils.LoadDynamicsObjects(document).Cables);
    Assert.Single(document.MainPart.Curves);
  }

  [Fact]
  public void TheTreeSortsByJointsRenamesABodyAndSelectsItsComponents()
  {
    SimulationController controller = OpenAndSplit();
    Document document = controller.Document;
    RigidBodyWrapper block = Body(document, "Block");

    Window.ActiveWindow.ActiveContext.SingleSelection = StructureUtils.LoadDynamicsObjects(document).SimWrapper.Subject;
    Run("SelsaTo.SortingConstraint");
    Window.ActiveWindow.ActiveContext.SingleSelection = block.Subject;
    Run("SelsaTo.DoRename", "Slider");
    Run("SelsaTo.SelectAllComponents");

    Assert.Equal(SimulationStructureView.StructureMode.CONSTRAINTS, controller.StructureMode);
    Assert.Equal("Slider", Body(document, "Block").Name);
    Assert.Equal(new[] { "Block" }, Window.ActiveWindow.ActiveContext.Selection.OfType<IComponent>().Select(c => c.Master.Name));
  }

  [Fact]
  public void TheViewportContextMenuOffersTheSelectionsCommandsAndMotionControl()
  {
    SimulationController controller = TestHost.OpenAndActivate(Model);
    Window.ActiveWindow.ActiveContext.Selection = new IDocObject[] { Body(controller.Document, "Block").Subject };
    var menu = new ContextMenu(ContextMenuId.View);

    Application.RaiseContextMenuOpening(menu);

    Assert.Contains("SelsaTo.Split", menu.Items.OfType<List<Command>>().SelectMany(g => g).Select(c => c.Name));
    var motion = Assert.Single(menu.Items.OfType<System.Tuple<Command, ContextSubMenu>>(), i => i.Item1.Name == "SelsaTo.SelectMotionControl");
    Assert.Contains("SelsaTo.MakeStatic", motion.Item2.Commands.Select(c => c.Name));
  }

  [Fact]
  public void ColouringByMotionPaintsDynamicBodiesAndTheToggleHidesIt()
  {
    SimulationController controller = OpenAndSplit();
    RigidBodyWrapper block = Body(controller.Document, "Block");

    Run("SelsaTo.ColorByMotion");
    Assert.Equal(ColorByType.MOTION_CONTROL, controller.ColorByType);
    Assert.Contains(Styles(block.Rendering), s => s.FillColor == RenderOverAllObjectsUtils.MOTION_CONTROL_DYNAMICS_COLOR);

    Run("SelsaTo.ToggleColorBy");
    Assert.False(controller.RenderRigidBodies);
    Assert.DoesNotContain(Styles(block.Rendering), s => s.FillColor == RenderOverAllObjectsUtils.MOTION_CONTROL_DYNAMICS_COLOR);
  }
  private static Document OpenModel(string model)
  {
    string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "jc-tests-" + System.Guid.NewGuid().ToString("N") + ".model");
    System.IO.File.WriteAllText(path, model);
    return Host.OpenModel(path);
  }

  private static CylinderFace SideFace(Document document, string name)
  {
    IDesignFace face = Host.FindObject(document, name).GetDescendants<IDesignBody>().First().Faces.First();
    return new CylinderFace(face, (Cylinder)face.Shape.Geometry);
  }

  [Fact]
  public void JointFrameSitsAtTheMidpointWithItsZAxisAlongThePickedAxis()
  {
    Matrix frame = ConstraintWrapper.GetTransformationFromPointsWithoutBody(Point.Create(0, 0, 0), Point.Create(2, 0, 0), 0.5);
    Matrix vertical = ConstraintWrapper.GetTransformationFromPointsWithoutBody(Point.Create(1, 1, 0), Point.Create(1, 1, 3), 0.25);

    Assert.True((frame * Point.Origin - Point.Create(1, 0, 0)).Magnitude < 1e-9);
    Assert.True((frame * Vector.Create(0, 0, 1) - Vector.Create(1, 0, 0)).Magnitude < 1e-9);
    Assert.True((vertical * Point.Origin - Point.Create(1, 1, 0.75)).Magnitude < 1e-9);
    Assert.True((vertical * Vector.Create(0, 0, 1) - Vector.Create(0, 0, 1)).Magnitude < 1e-9);
  }

  [Fact]
  public void CoaxialCylindersMatchWithinTheDetectionTolerancesOnly()
  {
    Document document = OpenModel(
      "Shaft cylinder 0 0 0 0.02 0.2\nBushing cylinder 0 0 0.05 0.0205 0.05\nWide cylinder 0 0 0 0.04 0.05\n" +
      "Offset cylinder 0.001 0 0 0.02 0.05\nFar cylinder 0 0 0.3 0.02 0.05\n");
    CylinderFace shaft = SideFace(document, "Shaft");

    Assert.True(DetectConstraintsCapsule.CylindersMatch(shaft, SideFace(document, "Bushing"), SpaceClaimUtils.MatchOption.Segments));
    Assert.False(DetectConstraintsCapsule.CylindersMatch(shaft, SideFace(document, "Wide"), SpaceClaimUtils.MatchOption.Segments));
    Assert.True(DetectConstraintsCapsule.CylindersMatch(shaft, SideFace(document, "Wide"), SpaceClaimUtils.MatchOption.Infinite));
    Assert.False(DetectConstraintsCapsule.CylindersMatch(shaft, SideFace(document, "Offset"), SpaceClaimUtils.MatchOption.Infinite));
    Assert.False(DetectConstraintsCapsule.CylindersMatch(shaft, SideFace(document, "Far"), SpaceClaimUtils.MatchOption.Segments));
  }

  [Fact]
  public void ACurveIsCutIntoEqualSegmentsNoLongerThanTheMaximum()
  {
    Document document = OpenModel("Rope curve 0 0 0  0.3 0 0  0.3 0.4 0\n");
    var curve = (IDesignCurve)Host.FindObject(document, "Rope");

    var segments = curve.GetPositionDirections(0.3, out double length);

    Assert.Equal(3, segments.Count);
    Assert.Equal(0.7 / 3, length, 9);
    Assert.Equal(new[] { 0.0, 0.0, 0.0 }, new[] { segments[0].Position.X, segments[0].Position.Y, segments[0].Position.Z });
    Assert.True((segments[1].Position - Point.Create(0.7 / 3, 0, 0)).Magnitude < 1e-9);
    Assert.True((segments[0].Direction.UnitVector - Vector.Create(1, 0, 0)).Magnitude < 1e-9);
    Assert.True((segments[2].Direction.UnitVector - Vector.Create(0, 1, 0)).Magnitude < 1e-9);
  }
}
