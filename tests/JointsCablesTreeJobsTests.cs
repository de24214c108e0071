/*
 * Drives the add-in's joint, cable, structure-tree, context-menu and colouring behaviour on a
 * five-component model, and checks three geometry helpers directly. Most tests activate the model
 * and split its rigid body into one per component. They then act as a user would: setting
 * Window.ActiveWindow's selection, running named commands through TestHost.Run, or clicking
 * through the active tool. Results are read by reloading the dynamics objects from the document
 * rather than reusing wrappers from earlier steps. The selection and the active tool are shared
 * window state, so each test sets them before the command that reads them.
 */
using System;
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
  /// <summary>
  /// Shaft and Bushing share their first three values, and the detection tests expect exactly that
  /// pair to be offered as coaxial; Rope, the only curve, is what the cable tool turns into a
  /// cable.
  /// </summary>
  private const string Model = "Base box 0 0 0 0.3 0.2 0.02\nBlock box 0 0 0.06 0.1 0.1 0.1\n" +
    "Shaft cylinder 0.1 0 0.2 0.02 0.2\nBushing cylinder 0.1 0 0.2 0.0202 0.05\nRope curve 0 0 0.4 0.1 0 0.45 0.2 0 0.4\n";

  /// <summary>
  /// The index counts positions in the Faces enumeration of the first design body under the named
  /// object, so 0 is whatever face that body lists first; the joint and detection tools used here
  /// must accept that face.
  /// </summary>
  private static IDesignFace Face(Document document, string name, int index) =>
    Host.FindObject(document, name).GetDescendants<IDesignBody>().First().Faces.ElementAt(index);

  /// <summary>
  /// Hands the pick to whichever tool is active, with a ray through the point along Z; only the
  /// clicks made while attaching a cable pass a point.
  /// </summary>
  private static void Click(IDocObject target, Point point = default(Point)) =>
    Window.ActiveWindow.ActiveTool.Click(target, point, Line.Create(point, Direction.DirZ));

  /// <summary>Activates the model and splits its one rigid body into one per component, as the user does first.</summary>
  private static SimulationController OpenAndSplit()
  {
    SimulationController controller = TestHost.OpenAndActivate(Model);
    Window.ActiveWindow.ActiveContext.Selection = StructureUtils.LoadDynamicsObjects(controller.Document).RigidBodies.Select(b => (IDocObject)b.Subject).ToList();
    TestHost.Run("SelsaTo.Split");
    return controller;
  }

  private static ConstraintWrapper Hinge(SimulationController controller)
  {
    DynamicsObjects dos = StructureUtils.LoadDynamicsObjects(controller.Document);
    ConstraintWrapper joint = null;
    // Creating the constraint changes the document, so it runs in a write block. The lambda
    // assigns the captured local, which is how the joint leaves the task, and the dynamics objects
    // loaded above are passed in as the current set.
    WriteBlock.ExecuteTask("joint", () => joint = ConstraintWrapper.Create(Face(controller.Document, "Shaft", 0),
      (IComponent)Host.FindObject(controller.Document, "Block"), controller, ConstraintWrapper.ConstraintType.HINGE, dos));
    return joint;
  }

  /// <summary>
  /// Flattens a graphic tree depth first: each node's style, then its children's, with null styles
  /// dropped; a body with no rendering yields nothing, so the colouring asserts simply find no
  /// match.
  /// </summary>
  private static IEnumerable<GraphicStyle> Styles(Graphic graphic) =>
    graphic == null ? Enumerable.Empty<GraphicStyle>() : new[] { graphic.Style }.Concat(graphic.Children.SelectMany(Styles)).Where(s => s != null);

  [Fact]
  public void TheJointToolMakesAPrismaticFromACtrlPickedBodyAndAnAxisFace()
  {
    SimulationController controller = OpenAndSplit();
    Document document = controller.Document;
    // A lock angle typed for a hinge first: the type change re-formats it, which is no edit of the prismatic's.
    TestHost.Run("SelsaTo.SetDefaultToolType.Hinge");
    Command.GetCommand("SelsaTo.ConstraintTool.LockPosition").Text = new AngleMeasurementUnit(document.Units).Format(0.5);
    // Captured before the switch to prismatic; the joint made afterwards must carry this value,
    // not one changed by the 0.5 typed as an angle.
    double lockPosition = ConstraintTool.LinearLockPosition;

    TestHost.Run("SelsaTo.SetDefaultToolType.Prismatic");
    Tool tool = Assert.IsType<ConstraintTool>(Window.ActiveWindow.ActiveTool);
    // Typed into the motor speed text box of the tool's options.
    Command.GetCommand("SelsaTo.ConstraintTool.MotorSpeed").Text = new LinearSpeedMeasurementUnit(document.Units).Format(0.25);
    // Ctrl is held only for the Block click; the asserts below expect this order to make Block the
    // attachment and Shaft, clicked without Ctrl, the base.
    tool.KeyDown(Keys.Control, Keys.ControlKey);
    Click(Face(document, "Block", 0));
    tool.KeyUp(Keys.None, Keys.ControlKey);
    Click(Face(document, "Shaft", 0));

    ConstraintWrapper joint = Assert.Single(StructureUtils.LoadDynamicsObjects(document).Constraints);
    Assert.Equal(ConstraintWrapper.ConstraintType.PRISMATIC, joint.CType);
    Assert.Equal("Shaft", joint.Base.Master.Name);
    Assert.Equal("Block", joint.Attachment.Master.Name);
    Assert.Equal(0.25, joint.LinearMotorSpeed, 9);
    Assert.Equal(lockPosition, joint.LinearLockPosition, 9);
  }

  [Fact]
  public void DetectedCoaxialCylindersBecomeAHingeFromTheChosenSuggestion()
  {
    SimulationController controller = OpenAndSplit();
    Document document = controller.Document;

    TestHost.Run("SelsaTo.DetectConstraintsCapsule");
    Assert.IsType<DetectConstraintsTool>(Window.ActiveWindow.ActiveTool);
    Click(Face(document, "Bushing", 0));
    TestHost.Run("SelsaTo.DetectConstraints.CreateHingeFromSelection");

    ConstraintWrapper joint = Assert.Single(StructureUtils.LoadDynamicsObjects(document).Constraints);
    Assert.Equal(ConstraintWrapper.ConstraintType.HINGE, joint.CType);
    // Sorted because only the pair is pinned here, not which one is base.
    Assert.Equal(new[] { "Bushing", "Shaft" }, new[] { joint.Base.Master.Name, joint.Attachment.Master.Name }.OrderBy(n => n));
  }

  [Fact]
  public void DetectionWithTwoComponentsSelectedOffersTheirCoaxialPair()
  {
    SimulationController controller = OpenAndSplit();
    Window.ActiveWindow.ActiveContext.Selection = new[] { Host.FindObject(controller.Document, "Shaft"), Host.FindObject(controller.Document, "Bushing") };

    AssertDetectionOffersTheShaftAndBushingPair();
  }

  [Fact]
  public void DetectionWithABodyAndItsSubBodySelectedInTheTreeOffersTheirCoaxialPair()
  {
    SimulationController controller = OpenAndSplit();
    RigidBodyWrapper shaft = TestHost.Body(controller.Document, "Shaft");
    // Shaft is listed twice, as its body and as that body's only sub body; the shared assert still
    // expects one suggested axis, so the duplicate must not add a pair.
    Window.ActiveWindow.ActiveContext.Selection = new IDocObject[] {
      shaft.Subject, shaft.SubRigidBodyWrappers.Single().Subject, TestHost.Body(controller.Document, "Bushing").Subject };

    AssertDetectionOffersTheShaftAndBushingPair();
  }

  static void AssertDetectionOffersTheShaftAndBushingPair()
  {
    TestHost.Run("SelsaTo.DetectConstraintsCapsule");
    DetectConstraintsTool tool = Assert.IsType<DetectConstraintsTool>(Window.ActiveWindow.ActiveTool);
    // The suggestions are read from the tool's private field m_constraints; if that field is
    // renamed, GetField returns null and the GetValue call on it throws.
    var axes = (List<DetectConstraintsCapsule.AxisInformation>)typeof(DetectConstraintsTool)
      .GetField("m_constraints", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(tool);
    DetectConstraintsCapsule.AxisInformation axis = Assert.Single(axes);
    // The faces of both sides together must name exactly Bushing and Shaft once each, so the axis
    // holds two faces, one per component.
    Assert.Equal(new[] { "Bushing", "Shaft" }, axis.SolidA.Concat(axis.SolidB).Select(f => f.GetAncestor<IComponent>().Master.Name).OrderBy(n => n));
  }

  [Fact]
  public void ASelectedJointIsConvertedFlippedAndGetsItsModifiers()
  {
    SimulationController controller = OpenAndSplit();
    ConstraintWrapper joint = Hinge(controller);
    Window.ActiveWindow.ActiveContext.Selection = new IDocObject[] { joint.Subject };

    // Conversion runs first, so the flip and the three modifiers apply to the prismatic. The joint
    // is then reloaded and its linear flags are read, with EnableSpring expected to show as
    // LinearLockEnabled.
    TestHost.Run("SelsaTo.ConvertToPrismatic");
    TestHost.Run("SelsaTo.FlipConstraint");
    TestHost.Run("SelsaTo.EnableMotor");
    TestHost.Run("SelsaTo.EnableRange");
    TestHost.Run("SelsaTo.EnableSpring");

    joint = Assert.Single(StructureUtils.LoadDynamicsObjects(controller.Document).Constraints);
    Assert.Equal(ConstraintWrapper.ConstraintType.PRISMATIC, joint.CType);
    Assert.True(joint.Flipped);
    Assert.Equal(new[] { true, true, true }, new[] { joint.LinearMotorEnabled, joint.LinearRangeEnabled, joint.LinearLockEnabled });
  }

  [Fact]
  public void AFlippedJointStaysFlippedWhenItsDocumentIsOpenedAgain()
  {
    SimulationController controller = OpenAndSplit();
    Window.ActiveWindow.ActiveContext.Selection = new IDocObject[] { Hinge(controller).Subject };
    TestHost.Run("SelsaTo.FlipConstraint");
    string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "jf-" + Guid.NewGuid().ToString("N") + ".scdoc");
    controller.Document.Save(path);

    ConstraintWrapper joint = Assert.Single(StructureUtils.LoadDynamicsObjects(Host.OpenSaved(path)).Constraints);
    Assert.True(joint.Flipped);
    // Not sorted, unlike elsewhere: the reopened joint must keep Block as base and Shaft as
    // attachment, not only the Flipped flag.
    Assert.Equal(new[] { "Block", "Shaft" }, new[] { joint.Base.Master.Name, joint.Attachment.Master.Name });
  }

  // Property panel
  [Fact]
  public void AHooksPropertiesShowWhereItIsAndSetItsJoint()
  {
    SimulationController controller = OpenAndSplit();
    Hinge(controller);
    CustomObject hook = TestHost.Objects(controller.Document, CustomWrapper<HookWrapper>.Type).First();

    // The hook is the first HookWrapper object found; its X position is formatted in the
    // document's length unit, millimetres here.
    Assert.Equal("100 mm", TestHost.Display("HookPositionXProperty").GetValue(hook));
    Assert.True(TestHost.SetProperty("ConstraintNameProperty", hook, "Pivot"));
    Assert.Equal("Pivot", StructureUtils.LoadDynamicsObjects(controller.Document).Constraints.Single().Name);
  }

  [Fact]
  public void AJointsLockTorqueLimitTypedBackToInfinityIsKeptBesideAnUnlimitedMotor()
  {
    SimulationController controller = OpenAndSplit();
    ConstraintWrapper joint = Hinge(controller);
    Func<string, string, bool> set = (name, text) => TestHost.SetProperty(name, joint.Subject, text);

    // The motor limit is made unlimited first; the lock limit then goes to a finite 5 and back to
    // "inf", and that infinity must be accepted and stored.
    Assert.True(set("ConstraintMotor1DMaxTorqueProperty", "inf"));
    Assert.True(set("ConstraintLock1DMaxTorqueProperty", new TorqueMeasurementUnit(controller.Document.Units).Format(5)));
    Assert.True(set("ConstraintLock1DMaxTorqueProperty", "inf"));
    joint = Assert.Single(StructureUtils.LoadDynamicsObjects(controller.Document).Constraints);
    Assert.True(double.IsPositiveInfinity(joint.LockMaxForce));
  }

  [Fact]
  public void ACurveBecomesACableAttachedToABodyAndTheWorldThatRecordsPlaysBackAndBecomesASplineAgain()
  {
    SimulationController controller = OpenAndSplit();
    Document document = controller.Document;

    // Behind the cable licence gate: the command's own code, which the gate keeps disabled.
    Command.GetCommand("SelsaTo.CableTool").Execute();
    Click(Host.FindObject(document, "Rope"));
    CableWrapper cable = Assert.Single(StructureUtils.LoadDynamicsObjects(document).Cables);
    Assert.Null(Host.FindObject(document, "Rope"));
    Assert.IsType<CableAttachmentCreationTool>(Window.ActiveWindow.ActiveTool);
    // A click on the cable at a point starts an attachment there and switches to the attachment
    // tool; the next click, on Block's face, binds a segment to that body.
    Click(cable.Subject, Point.Create(0.2, 0, 0.4));
    Assert.IsType<CableAttachmentTool>(Window.ActiveWindow.ActiveTool);
    Click(Face(document, "Block", 0), Point.Create(0, 0, 0.11));
    Assert.Contains(cable.Segments, s => s.IsAttached && s.RigidBody != null);
    Click(cable.Subject, Point.Create(0, 0, 0.4));
    Command.GetCommand("SelsaTo.CableTool.AttachmentToWorld").Execute();
    Assert.Contains(cable.Segments, s => s.IsAttached && s.RigidBody == null);

    // Each segment's start and a point along its direction: where playback puts it, from its node.
    Point[] Ends() => StructureUtils.LoadDynamicsObjects(document).Cables.Single().Segments.SelectMany(s => new[] { s.StartPosition, s.StartPosition + s.Direction * 0.1 }).ToArray();
    Point[] before = Ends();
    StructureUtils.LoadDynamicsObjects(document).SimWrapper.Duration = 0.1;
    TestHost.Run("SelsaTo.PlayStopSimulation");
    Assert.Equal(30UL, controller.EndFrame);
    // Playback moves the model through work handed to the UI thread.
    TestHost.WithOpenForm(() => Assert.True(controller.Play(false)));
    Assert.Equal(30UL, StructureUtils.LoadDynamicsObjects(document).SimWrapper.CurrentFrame);
    // Each end is paired with its value from before recording; every distance must be under 1e-9,
    // so at the last frame every segment is where it started.
    Assert.All(Ends().Zip(before, (a, b) => (a - b).Magnitude), d => Assert.True(d < 1e-9));

    Window.ActiveWindow.ActiveContext.Selection = new IDocObject[] { cable.Subject };
    TestHost.Run("SelsaTo.ConvertCableToSpline");
    Assert.Empty(StructureUtils.LoadDynamicsObjects(document).Cables);
    Assert.Single(document.MainPart.Curves);
  }

  [Fact]
  public void ACablesDensityIsTypedInTheUnitItIsShownIn()
  {
    Document document = OpenAndSplit().Document;
    // Behind the cable licence gate, as above; the density is shown and typed per cubic document length.
    Command.GetCommand("SelsaTo.CableTool").Execute();
    Click(Host.FindObject(document, "Rope"));
    CustomObject cable = StructureUtils.LoadDynamicsObjects(document).Cables.Single().Subject;
    TestHost.SetProperty("CableMaterialNameProperty", cable, "Steel");
    // Behind the basic licence gate of GetValue: the value that the display shows.
    DynamicsObjects dos = StructureUtils.LoadDynamicsObjects(document);
    Assert.Equal("7.85e-06 kg/mm^3", TestHost.Call(TestHost.Display("CableMaterialDensityProperty"), "GetDynamicsValue", dos.Cables.Single(), dos));

    Assert.True(TestHost.SetProperty("CableMaterialDensityProperty", cable, "8e-06 kg/mm^3"));
    // The display read 7.85e-06 kg/mm^3, which is 7850 kg/m^3; the typed 8e-06 kg/mm^3 times 1e9
    // mm^3 per m^3 gives 8000 kg/m^3, and the value lands on the document's Steel material.
    Assert.Equal(8000, document.Materials["Steel"].Density, 6);
  }

  [Fact]
  public void AClickOnTheCableAfterACommandStillAttachesIt()
  {
    Document document = OpenAndSplit().Document;
    Command.GetCommand("SelsaTo.CableTool").Execute();
    Click(Host.FindObject(document, "Rope"));
    // Behind the cable licence gate, as above: the type button's own code.
    Command.GetCommand("SelsaTo.CableTool.HingeAttachment").Execute();

    // The attachment type came from a command issued after the cable was made; this click on the
    // cable must still switch to the attachment tool.
    Click(StructureUtils.LoadDynamicsObjects(document).Cables.Single().Subject, Point.Create(0, 0, 0.4));
    Assert.IsType<CableAttachmentTool>(Window.ActiveWindow.ActiveTool);
    Click(Face(document, "Block", 0), Point.Create(0, 0, 0.11));
    Assert.Contains(StructureUtils.LoadDynamicsObjects(document).Cables.Single().Segments, s => s.IsAttached && s.RigidBody != null);
  }

  [Fact]
  public void TheTreeSortsByJointsRenamesABodyAndSelectsItsComponents()
  {
    SimulationController controller = OpenAndSplit();
    Document document = controller.Document;
    RigidBodyWrapper block = TestHost.Body(document, "Block");

    Window.ActiveWindow.ActiveContext.SingleSelection = StructureUtils.LoadDynamicsObjects(document).SimWrapper.Subject;
    TestHost.Run("SelsaTo.SortingConstraint");
    Window.ActiveWindow.ActiveContext.SingleSelection = block.Subject;
    TestHost.Run("SelsaTo.DoRename", "Slider");
    TestHost.Run("SelsaTo.SelectAllComponents");

    Assert.Equal(SimulationStructureView.StructureMode.CONSTRAINTS, controller.StructureMode);
    // The body is found through the component named Block yet is now named Slider, so the rename
    // reached the body while the component kept its name.
    Assert.Equal("Slider", TestHost.Body(document, "Block").Name);
    Assert.Equal(new[] { "Block" }, Window.ActiveWindow.ActiveContext.Selection.OfType<IComponent>().Select(c => c.Master.Name));
  }

  [Fact]
  public void TheViewportContextMenuOffersTheSelectionsCommandsAndMotionControl()
  {
    SimulationController controller = TestHost.OpenAndActivate(Model);
    Window.ActiveWindow.ActiveContext.Selection = new IDocObject[] { TestHost.Body(controller.Document, "Block").Subject };
    var menu = new ContextMenu(ContextMenuId.View);

    Application.RaiseContextMenuOpening(menu);

    // Command groups arrive as lists of commands and sub-menus as command and sub-menu tuples, so
    // each is searched by its own item type.
    Assert.Contains("SelsaTo.Split", menu.Items.OfType<List<Command>>().SelectMany(g => g).Select(c => c.Name));
    var motion = Assert.Single(menu.Items.OfType<System.Tuple<Command, ContextSubMenu>>(), i => i.Item1.Name == "SelsaTo.SelectMotionControl");
    Assert.Contains("SelsaTo.MakeStatic", motion.Item2.Commands.Select(c => c.Name));
  }

  [Fact]
  public void ColouringByMotionPaintsDynamicBodiesAndTheToggleHidesIt()
  {
    SimulationController controller = OpenAndSplit();
    RigidBodyWrapper block = TestHost.Body(controller.Document, "Block");

    // The dynamics colour somewhere in Block's graphic tree shows that Block counts as dynamic
    // after the split.
    TestHost.Run("SelsaTo.ColorByMotion");
    Assert.Equal(ColorByType.MOTION_CONTROL, controller.ColorByType);
    Assert.Contains(Styles(block.Rendering), s => s.FillColor == RenderOverAllObjectsUtils.MOTION_CONTROL_DYNAMICS_COLOR);

    TestHost.Run("SelsaTo.ToggleColorBy");
    Assert.False(controller.RenderRigidBodies);
    Assert.DoesNotContain(Styles(block.Rendering), s => s.FillColor == RenderOverAllObjectsUtils.MOTION_CONTROL_DYNAMICS_COLOR);
  }

  /// <summary>
  /// The cast to Cylinder throws for any other shape; callers pass only cylinder components and
  /// rely on the side face being listed first.
  /// </summary>
  private static CylinderFace SideFace(Document document, string name)
  {
    IDesignFace face = Host.FindObject(document, name).GetDescendants<IDesignBody>().First().Faces.First();
    return new CylinderFace(face, (Cylinder)face.Shape.Geometry);
  }

  [Fact]
  public void JointFrameSitsAtTheMidpointWithItsZAxisAlongThePickedAxis()
  {
    // The third argument is the fraction along the segment: 0.5 of the way from (0,0,0) to (2,0,0)
    // puts the frame origin at (1,0,0), and Z is turned onto X.
    Matrix frame = ConstraintWrapper.GetTransformationFromPointsWithoutBody(Point.Create(0, 0, 0), Point.Create(2, 0, 0), 0.5);
    Matrix vertical = ConstraintWrapper.GetTransformationFromPointsWithoutBody(Point.Create(1, 1, 0), Point.Create(1, 1, 3), 0.25);

    Assert.True((frame * Point.Origin - Point.Create(1, 0, 0)).Magnitude < 1e-9);
    Assert.True((frame * Vector.Create(0, 0, 1) - Vector.Create(1, 0, 0)).Magnitude < 1e-9);
    // 0.25 of the way from (1,1,0) to (1,1,3) is (1,1,0.75), not the midpoint; the axis is already
    // Z, so Z stays Z.
    Assert.True((vertical * Point.Origin - Point.Create(1, 1, 0.75)).Magnitude < 1e-9);
    Assert.True((vertical * Vector.Create(0, 0, 1) - Vector.Create(0, 0, 1)).Magnitude < 1e-9);
  }

  [Fact]
  public void CoaxialCylindersMatchWithinTheDetectionTolerancesOnly()
  {
    Document document = TestHost.Open(
      "Shaft cylinder 0 0 0 0.02 0.2\nBushing cylinder 0 0 0.05 0.0205 0.05\nWide cylinder 0 0 0 0.04 0.05\n" +
      "Offset cylinder 0.001 0 0 0.02 0.05\nFar cylinder 0 0 0.3 0.02 0.05\n");
    CylinderFace shaft = SideFace(document, "Shaft");

    // Bushing matches under Segments. Wide differs from Shaft only in its last two values; it
    // fails under Segments but passes under Infinite. Offset, moved 0.001 in its first value,
    // fails even under Infinite. Far, which differs in its third and last values, fails under
    // Segments.
    Assert.True(DetectConstraintsCapsule.CylindersMatch(shaft, SideFace(document, "Bushing"), SpaceClaimUtils.MatchOption.Segments));
    Assert.False(DetectConstraintsCapsule.CylindersMatch(shaft, SideFace(document, "Wide"), SpaceClaimUtils.MatchOption.Segments));
    Assert.True(DetectConstraintsCapsule.CylindersMatch(shaft, SideFace(document, "Wide"), SpaceClaimUtils.MatchOption.Infinite));
    Assert.False(DetectConstraintsCapsule.CylindersMatch(shaft, SideFace(document, "Offset"), SpaceClaimUtils.MatchOption.Infinite));
    Assert.False(DetectConstraintsCapsule.CylindersMatch(shaft, SideFace(document, "Far"), SpaceClaimUtils.MatchOption.Segments));
  }

  [Fact]
  public void ACurveIsCutIntoEqualSegmentsNoLongerThanTheMaximum()
  {
    Document document = TestHost.Open("Rope curve 0 0 0  0.3 0 0  0.3 0.4 0\n");
    var curve = (IDesignCurve)Host.FindObject(document, "Rope");

    // The three triples are points, as the asserts on the first two starts show, so the curve runs
    // 0.3 along X and then 0.4 along Y, 0.7 in all. With a maximum of 0.3, that needs three equal
    // pieces of 0.7 / 3 ≈ 0.2333, returned through length.
    var segments = curve.GetPositionDirections(0.3, out double length);

    Assert.Equal(3, segments.Count);
    Assert.Equal(0.7 / 3, length, 9);
    Assert.Equal(new[] { 0.0, 0.0, 0.0 }, new[] { segments[0].Position.X, segments[0].Position.Y, segments[0].Position.Z });
    Assert.True((segments[1].Position - Point.Create(0.7 / 3, 0, 0)).Magnitude < 1e-9);
    Assert.True((segments[0].Direction.UnitVector - Vector.Create(1, 0, 0)).Magnitude < 1e-9);
    // The third piece starts 0.4667 along the curve, past the corner at 0.3, so it lies on the Y
    // leg and points along Y; the second piece spans the corner, and its direction is not checked.
    Assert.True((segments[2].Direction.UnitVector - Vector.Create(0, 1, 0)).Magnitude < 1e-9);
  }
}
