/*
 * Checks simulation settings, gravity, the options page, joint-tool units, material pairs and the
 * rigid-body commands on a three-component model. Ribbon text boxes are typed through Type, which
 * calls Update and then sets Text, and other commands run through TestHost.Run. Every check
 * re-reads the simulation object or the dynamics objects from the document, so it sees what was
 * stored. State that outlives a test, such as application defaults, the material pairs panel and
 * the active tool, is put back at the end or in a finally block. Tests that need one body per
 * component start from OpenActivateAndSplit.
 */
using System;
using System.Linq;
using SelsaTo;
using SelsaTo.Extensibility;
using SelsaTo.Wrappers.V1;
using SpaceClaim.Api.V14;
using SpaceClaim.Api.V14.Geometry;
using Xunit;
using Resources = SelsaTo.Properties.Resources;

/// <summary>Settings, gravity, options page, units, material pairs and the bodies' jobs.</summary>
public class SettingsAndBodiesJobsTests
{
  private const string Model = "Floor box 0 0 0 0.4 0.4 0.02\nCube box 0 0 0.1 0.1 0.1 0.1\nPin cylinder 0.1 0 0.2 0.02 0.1\n";

  /// <summary>
  /// Update is called first, as before the box is shown, and the assigned Text then stands for the
  /// typed entry.
  /// </summary>
  private static void Type(string name, string text)
  {
    Command command = Command.GetCommand(name);
    command.Update();
    command.Text = text;
  }

  /// <summary>
  /// Only top-level components of the main part are searched; First throws if no master has the
  /// name.
  /// </summary>
  private static IComponent Component(Document document, string name) =>
    document.MainPart.Components.Cast<IComponent>().First(c => c.Master.Name == name);

  /// <summary>The simulation object as the add-in loads it now (each change re-buffers the dynamics objects).</summary>
  private static SimulationWrapper Sim(Document document) => StructureUtils.LoadSimulationWrapper(document);

  /// <summary>Activation puts the new components into one rigid body; the Split command gives each its own.</summary>
  private static Document OpenActivateAndSplit()
  {
    Document document = TestHost.OpenAndActivate(Model).Document;
    Select(document.MainPart.Components.Cast<IDocObject>().ToArray());
    TestHost.Run("SelsaTo.Split");
    // Clearing the selection leaves each caller to choose its own.
    Select();
    return document;
  }

  private static void Select(params IDocObject[] objects) => Window.ActiveWindow.ActiveContext.Selection = objects.ToList();

  /// <summary>The "Add to group" sub-menu of the viewport's context menu.</summary>
  private static Command[] AddToGroupMenu()
  {
    // Raising the opening event lets the add-in fill the menu; the named sub-menu must appear
    // exactly once, or Single throws.
    var menu = new ContextMenu(ContextMenuId.View);
    Application.RaiseContextMenuOpening(menu);
    return menu.Items.OfType<Tuple<Command, ContextSubMenu>>().Single(i => i.Item1.Name == "SelsaTo.AddToGroupSubMenu").Item2.Commands.ToArray();
  }

  // Simulation settings
  [Fact]
  public void SimulationSettingsFromTheRibbonAreStoredOnTheSimulation()
  {
    Document document = TestHost.OpenAndActivate(Model).Document;
    Assert.True(Sim(document).RenderContacts);
    Assert.True(Sim(document).RenderConstraints);
    // The default real-time flag is not pinned, so only its inversion by the checkbox is checked.
    bool realTime = Sim(document).RealTime;

    Type("SelsaTo.SimulationOptions.TextBoxes.Duration", "2.5 s");
    // The frequency is typed as a period: 10 ms is 0.01 s, so the stored frequency is 1 / 0.01 =
    // 100, and the box shows it back as "100 Hz".
    Type("SelsaTo.SimulationOptions.TextBoxes.Frequency", "10 ms");
    TestHost.Run("SelsaTo.SimulationOptions.CheckBoxes.RenderContacts");
    TestHost.Run("SelsaTo.SimulationOptions.CheckBoxes.RenderConstraints");
    TestHost.Run("SelsaTo.SimulationOptions.CheckBoxes.RealTime");

    Assert.Equal(2.5, Sim(document).Duration, 9);
    Assert.Equal(100, Sim(document).Frequency, 9);
    Assert.Equal("100 Hz", Command.GetCommand("SelsaTo.SimulationOptions.TextBoxes.Frequency").Text);
    Assert.False(Sim(document).RenderContacts);
    Assert.False(Sim(document).RenderConstraints);
    Assert.Equal(!realTime, Sim(document).RealTime);
  }

  [Fact]
  public void ARecordingAtAFrequencyBelowTheJournalsRunsToItsEnd()
  {
    SimulationController controller = TestHost.OpenAndActivate(Model);
    Type("SelsaTo.SimulationOptions.TextBoxes.Frequency", "100 Hz");
    Type("SelsaTo.SimulationOptions.TextBoxes.Duration", "0.1 s");

    TestHost.Run("SelsaTo.PlayStopSimulation");

    Assert.True(controller.PlaybackMode);
    // Below the journal's rate every step is kept: 0.1 s at 100 Hz gives 0.1 × 100 = 10 frames.
    Assert.Equal(10UL, controller.EndFrame);
    Assert.Equal(0.1, controller.EndTime, 9);
  }

  [Fact]
  public void AShorterDurationCutsARecordingAboveTheJournalsFrequencyAndPlaybackGoesBackToItsEnd()
  {
    SimulationController controller = TestHost.OpenAndActivate(Model);
    Type("SelsaTo.SimulationOptions.TextBoxes.Frequency", "600 Hz");
    Type("SelsaTo.SimulationOptions.TextBoxes.Duration", "0.1 s");
    TestHost.Run("SelsaTo.PlayStopSimulation");
    Assert.True(controller.Play(false));
    // At 600 Hz the same 0.1 s would give 60 steps, yet the recording ends at frame 30, the count
    // the journal keeps.
    Assert.Equal(30UL, controller.CurrentFrame);

    // The model follows a jump through work handed to the UI thread.
    TestHost.WithOpenForm(() => Type("SelsaTo.SimulationOptions.TextBoxes.Duration", "0.05 s"));

    // Halving the duration cuts the recording to 15 frames, and both the controller and the stored
    // simulation move back from frame 30 to the new end.
    Assert.Equal(15UL, controller.EndFrame);
    Assert.Equal(15UL, controller.CurrentFrame);
    Assert.Equal(15UL, Sim(controller.Document).CurrentFrame);
  }

  [Fact]
  public void SettingsTextThatDoesNotParseOrIsOutOfRangeKeepsTheValueAndShowsItAgain()
  {
    Document document = TestHost.OpenAndActivate(Model).Document;
    Type("SelsaTo.SimulationOptions.TextBoxes.Duration", "3 s");

    // A negative duration is refused and "soon" does not parse; both leave the stored 3 s in
    // place, and the box is reformatted to show 3 s again.
    Type("SelsaTo.SimulationOptions.TextBoxes.Duration", "-1 s");
    Assert.Equal(3, Sim(document).Duration, 9);
    Type("SelsaTo.SimulationOptions.TextBoxes.Duration", "soon");
    Assert.Equal(3, Sim(document).Duration, 9);
    Assert.Equal(Command.GetCommand("SelsaTo.SimulationOptions.TextBoxes.Duration").Text, new TimeMeasurementUnit(document.Units).Format(3));
  }

  [Fact]
  public void SpeedFactorIsOnlyEditableInRealTimeAndVideoCaptureTurnsRealTimeOff()
  {
    Document document = TestHost.OpenAndActivate(Model).Document;
    Command speed = Command.GetCommand("SelsaTo.SimulationOptions.TextBoxes.SpeedController");
    Command realTime = Command.GetCommand("SelsaTo.SimulationOptions.CheckBoxes.RealTime");

    Sim(document).RealTime = false;
    speed.Update();
    Assert.False(speed.IsEnabled);
    Sim(document).RealTime = true;
    Type("SelsaTo.SimulationOptions.TextBoxes.SpeedController", "50 %");
    Assert.Equal(0.5, Sim(document).SpeedFactor, 9);

    // Turning video capture on disables real time and unchecks it.
    TestHost.Run("SelsaTo.SimulationOptions.CheckBoxes.VideoCapture");
    Assert.True(Sim(document).VideoCapture);
    realTime.Update();
    Assert.False(realTime.IsEnabled);
    Assert.False(realTime.IsChecked);
  }

  [Fact]
  public void DeveloperSettingsAreHiddenAndTheirDefaultsHoldWithoutTheDeveloperLicence()
  {
    Document document = TestHost.OpenAndActivate(Model).Document;
    foreach (string name in new[] { "SelsaTo.SimulationOptions.CheckBoxes.CalculateDampingAutomatically", "SelsaTo.SimulationOptions.CheckBoxes.UseRigidConditions", "SelsaTo.ShowInitialVelocity" })
    {
      Command command = Command.GetCommand(name);
      command.Update();
      // The command must be both hidden and disabled, and the name is passed so that a failure
      // names the command.
      Assert.False(command.IsVisible || command.IsEnabled, name);
    }

    // Without the developer licence these setters are expected to have no effect, so the defaults
    // read back: damping calculated automatically, rigid conditions off.
    Sim(document).CalculateDampingAutomatically = false;
    Sim(document).UseRigidConditions = true;
    Assert.True(Sim(document).CalculateDampingAutomatically);
    Assert.False(Sim(document).UseRigidConditions);
  }

  // Gravity
  [Fact]
  public void GravityDirectionKeepsTheStrengthAndStrengthKeepsTheDirection()
  {
    Document document = TestHost.OpenAndActivate(Model).Document;
    double strength = Sim(document).GravityStrength;
    Assert.True(strength > 0);

    TestHost.Run("SelsaTo.SetGravityDir_PosX");
    Assert.Equal(new[] { strength, 0, 0 }, Sim(document).Gravity);
    Command posX = Command.GetCommand("SelsaTo.SetGravityDir_PosX");
    posX.Update();
    Assert.True(posX.IsChecked);

    // Only the strength is typed; the X direction set above must stay, giving (5, 0, 0).
    Type("SelsaTo.Gravity.Strength", new AccelerationMeasurementUnit(document.Units).Format(5));
    Assert.Equal(5, Sim(document).Gravity[0], 9);
    Assert.Equal(0, Sim(document).Gravity[1], 9);
    Assert.Equal(0, Sim(document).Gravity[2], 9);
  }

  [Fact]
  public void GravityStrengthOfZeroGravityPointsDownZ()
  {
    Document document = TestHost.OpenAndActivate(Model).Document;
    Sim(document).Gravity = new double[] { 0, 0, 0 };
    TestHost.Run("SelsaTo.SetGravityDir_NegY");
    // Zero gravity has no direction to keep, and choosing negative Y still leaves all three
    // components at zero.
    Assert.Equal(new double[] { 0, 0, 0 }, Sim(document).Gravity.Select(Math.Abs));

    Type("SelsaTo.Gravity.Strength", new AccelerationMeasurementUnit(document.Units).Format(2));
    // Typing a strength onto the zero vector falls back to negative Z, not the negative Y chosen
    // above: 2 gives (0, 0, -2).
    Assert.Equal(new double[] { 0, 0, -2 }, Sim(document).Gravity);
  }

  // Options page
  [Fact]
  public void OptionsPageSavesDefaultsForTheApplicationAndTessellationForTheDocument()
  {
    Document document = TestHost.OpenAndActivate(Model).Document;
    SimulationOptionsPage page = Application.OptionsPages.OfType<SimulationOptionsPage>().Single();
    Assert.Same(Command.GetCommand("SelsaTo.SimulationOptionsPage"), page.Command);

    var control = (SimulationOptionsControl)page.CreateControl();
    page.OnLoad(control);
    double duration = control.DefaultDuration;
    Assert.False(control.ApplicationWideMeshSettings);
    try
    {
      // The default duration is an application setting; with application-wide mesh settings off,
      // the vertex limit goes to this document's tessellation settings.
      control.Controls.Find("DefaultDurationTextBox", true).Single().Text = "12 s";
      control.Controls.Find("MaxVerticesTextBox", true).Single().Text = "1234";
      page.OnSave(control);

      Assert.Equal(1234u, Sim(document).TessellationSettings.MaxVertices);
      var again = (SimulationOptionsControl)page.CreateControl();
      page.OnLoad(again);
      Assert.Equal(12, again.DefaultDuration, 9);
    }
    finally
    {
      // Puts back the application's default duration read before the edit, so the 12 s saved above
      // does not carry into later tests.
      control.DefaultDuration = duration;
      page.OnSave(control);
    }
  }

  // Joint tool units
  [Fact]
  public void JointToolUnitsFollowTheDefaultJointType()
  {
    TestHost.OpenAndActivate(Model);
    string[] units = { "Position", "Speed", "Force", "Elasticity" };
    Func<string[]> texts = () => units.Select(u => Command.GetCommand("SelsaTo.ConstraintTool." + u + "Unit").Text).ToArray();

    TestHost.Run("SelsaTo.SetDefaultToolType.Prismatic");
    Assert.Equal(new[] { "m", "m/s", "N", "N/m" }, texts());
    TestHost.Run("SelsaTo.SetDefaultToolType.Hinge");
    Assert.Equal(new[] { "rad", "rad/s", "Nm", "Nm/rad" }, texts());
    TestHost.Run("SelsaTo.SetDefaultToolType.Ball");
    // The ball joint has no position, speed, force or elasticity unit, so all four boxes read
    // empty.
    Assert.Equal(new[] { "", "", "", "" }, texts());
    // Clears the tool so later tests do not start with the joint tool active.
    Window.ActiveWindow.SetTool(null);
  }

  // Material pairs
  [Fact]
  public void MaterialPairsDialogEditsTheSelectedPairAndAutoColourIsStored()
  {
    Document document = TestHost.OpenAndActivate(Model).Document;
    bool autoColor = Sim(document).AutoColorMaterialPairs;

    TestHost.Run("SelsaTo.AutoColorByMaterialPairs");
    Assert.Equal(!autoColor, Sim(document).AutoColorMaterialPairs);

    // The first run opens the material pairs panel, shown by the checked command; the run in the
    // finally block closes it again.
    TestHost.Run("SelsaTo.MaterialPairs");
    try
    {
      Command.GetCommand("SelsaTo.MaterialPairs").Update();
      Assert.True(Command.GetCommand("SelsaTo.MaterialPairs").IsChecked);
      MaterialPairWrapper pair = MaterialPairWrapper.SelectedMaterialPairWrapper;
      Assert.NotNull(pair);
      Command.GetCommand("SelsaTo.MaterialPairs.Friction").ExecuteWithData("0.6");
      Command.GetCommand("SelsaTo.MaterialPairs.Restitution").ExecuteWithData("7");
      Assert.Equal(0.6, pair.Friction, 9);
      // Restitution 7 is expected to be refused; the test checks only that 7 was not stored, not
      // which value remains.
      Assert.NotEqual(7, pair.Restitution);
    }
    finally
    {
      TestHost.Run("SelsaTo.MaterialPairs");
    }
    Command.GetCommand("SelsaTo.MaterialPairs").Update();
    Assert.False(Command.GetCommand("SelsaTo.MaterialPairs").IsChecked);
  }

  [Fact]
  public void EachMaterialPairGetsItsOwnContactMaterialAtPlay()
  {
    SimulationController controller = TestHost.OpenAndActivate(Model);
    Document document = controller.Document;
    // Steel on the cube: with the default material, three pairs.
    Component(document, "Cube").Master.Template.Material = DocumentMaterial.Copy(document, LibraryMaterial.Library["Steel"]);
    Sim(document).Duration = 0.05;
    TestHost.Run("SelsaTo.PlayStopSimulation");

    MaterialManager materials = controller.MaterialManager;
    CustomObject[] pairs = TestHost.Objects(document, CustomWrapper<MaterialPairWrapper>.Type);
    Assert.Equal(3, pairs.Length);
    foreach (MaterialPairWrapper pair in pairs.Select(CustomWrapper<MaterialPairWrapper>.GetWrapper))
    {
      // For each stored pair, the engine's contact material for its two materials is fetched; the
      // manager must map it back to the same pair object and carry that pair's friction.
      agx.ContactMaterial contact = controller.Simulation.getMaterialManager().getOrCreateContactMaterial(
        materials.GetOrCreateAgXMaterial(pair.MaterialA), materials.GetOrCreateAgXMaterial(pair.MaterialB));
      Assert.Same(pair.Subject, materials.GetMaterialPair(contact).Subject);
      Assert.Equal(pair.Friction, contact.getFrictionCoefficient(), 9);
    }
  }

  // Motion control
  [Fact]
  public void MotionControlCommandsSetTheSelectedBodies()
  {
    Document document = OpenActivateAndSplit();
    Select(Component(document, "Floor"), Component(document, "Cube"));

    TestHost.Run("SelsaTo.MakeStatic");
    Assert.Equal(RigidBodyWrapper.MOTIONCONTROL_STATIC, TestHost.Body(document, "Floor").MotionControl);
    Assert.Equal(RigidBodyWrapper.MOTIONCONTROL_STATIC, TestHost.Body(document, "Cube").MotionControl);
    Assert.True(TestHost.Run("SelsaTo.SelectMotionControl").IsVisible);
    Command makeStatic = Command.GetCommand("SelsaTo.MakeStatic");
    makeStatic.Update();
    Assert.True(makeStatic.IsChecked);

    TestHost.Run("SelsaTo.MakeKinematics");
    Assert.Equal(RigidBodyWrapper.MOTIONCONTROL_KINEMATICS, TestHost.Body(document, "Cube").MotionControl);
    TestHost.Run("SelsaTo.MakeDynamics");
    Assert.Equal(RigidBodyWrapper.MOTIONCONTROL_DYNAMICS, TestHost.Body(document, "Cube").MotionControl);
    // Floor and Cube stay selected through the later commands; Pin was never selected and is still
    // expected to be dynamic.
    Assert.Equal(RigidBodyWrapper.MOTIONCONTROL_DYNAMICS, TestHost.Body(document, "Pin").MotionControl);
  }

  [Fact]
  public void BodyCommandsAreDisabledWithoutBodiesInTheSelection()
  {
    Document document = TestHost.OpenAndActivate(Model).Document;
    // The selection holds only design curves under the main part, with no component or rigid body,
    // so every listed command must be disabled; the name is passed so that a failure names it.
    Select(document.MainPart.GetDescendants<IDesignCurve>().ToArray());
    foreach (string name in new[] { "SelsaTo.MakeStatic", "SelsaTo.SelectMotionControl", "SelsaTo.Merge", "SelsaTo.Split", "SelsaTo.AddToGroup", "SelsaTo.DeleteSelection" })
    {
      Command command = Command.GetCommand(name);
      command.Update();
      Assert.False(command.IsEnabled, name);
    }
  }

  // Split and merge
  [Fact]
  public void SplitGivesEachSelectedComponentABodyAndMergeJoinsThem()
  {
    Document document = TestHost.OpenAndActivate(Model).Document;
    Select(Component(document, "Cube"), Component(document, "Pin"));

    // Before any split, Floor and Pin share a body.
    Assert.Equal(TestHost.Body(document, "Floor"), TestHost.Body(document, "Pin"));
    TestHost.Run("SelsaTo.Split");
    Assert.NotEqual(TestHost.Body(document, "Cube"), TestHost.Body(document, "Pin"));
    Assert.NotEqual(TestHost.Body(document, "Floor"), TestHost.Body(document, "Pin"));
    // Floor is left alone in one body while Cube and Pin get one each: three bodies in all.
    Assert.Equal(3, StructureUtils.LoadDynamicsObjects(document).RigidBodies.Count);

    Select(Component(document, "Cube"), Component(document, "Pin"));
    TestHost.Run("SelsaTo.Merge");
    Assert.Equal(TestHost.Body(document, "Cube"), TestHost.Body(document, "Pin"));
    // Merging puts both components back into one body with a sub body each, leaving two bodies.
    Assert.Equal(2, TestHost.Body(document, "Pin").SubRigidBodyWrappers.Count);
    Assert.Equal(2, StructureUtils.LoadDynamicsObjects(document).RigidBodies.Count);
  }

  [Fact]
  public void SplitIsRefusedForABodyOfOneComponentAndTheMergeToolToggles()
  {
    Document document = OpenActivateAndSplit();
    Select(Component(document, "Cube"));
    Command split = Command.GetCommand("SelsaTo.Split");
    split.Update();
    // A body of one component cannot be split, and the hint says that two components are needed.
    Assert.False(split.IsEnabled);
    Assert.Equal(Resources.InvalidSelectionNeedTwoComponentsDisabledHint, split.DisabledHint);

    TestHost.Run("SelsaTo.MergeTool");
    Assert.Equal("MergeTool", Window.ActiveWindow.ActiveTool?.GetType().Name);
    // Running the command again while its tool is active leaves no tool.
    TestHost.Run("SelsaTo.MergeTool");
    Assert.Null(Window.ActiveWindow.ActiveTool);
  }

  // Groups
  [Fact]
  public void GroupsAreCreatedAndTheSelectionIsAddedToThem()
  {
    Document document = OpenActivateAndSplit();
    Select(StructureUtils.LoadSimulationWrapper(document).Subject);
    TestHost.Run("SelsaTo.CreateGroup");

    Select(Component(document, "Cube"));
    Command[] items = AddToGroupMenu();
    Assert.Equal(2, items.Length);
    // The menu lists the one existing group and then the entry for a new group, so index 0 adds to
    // the existing group and the last item makes another.
    Assert.Equal(Resources.NewGroupText, items[1].Text);
    items[0].Execute();
    Assert.Equal(new[] { TestHost.Body(document, "Cube") }, StructureUtils.LoadDynamicsObjects(document).BodyGroups.Single().GetRigidBodies());

    Select(Component(document, "Pin"));
    AddToGroupMenu().Last().Execute();
    var groups = StructureUtils.LoadDynamicsObjects(document).BodyGroups;
    Assert.Equal(2, groups.Count);
    // The group without Cube must hold only Pin, so the new group got the selection and the first
    // group kept Cube alone.
    Assert.Equal(new[] { TestHost.Body(document, "Pin") }, groups.Single(g => !g.GetRigidBodies().Contains(TestHost.Body(document, "Cube"))).GetRigidBodies());
  }

  // Enable, disable and delete
  [Fact]
  public void DisableAndEnableForSimulationAndDeleteAGroup()
  {
    Document document = TestHost.OpenAndActivate(Model).Document;
    DynamicsObjects dos = StructureUtils.LoadDynamicsObjects(document);
    // The sub body wrapper is taken once, but each hierarchical check passes freshly loaded
    // dynamics objects, so the result reflects the latest command.
    SubRigidBodyWrapper cube = dos.GetSubRigidBodyFromComponent(Component(document, "Cube"));
    Select(Component(document, "Cube"));

    TestHost.Run("SelsaTo.DisableForSimulation");
    Assert.False(cube.GetHierarchicalEnable(StructureUtils.LoadDynamicsObjects(document)));
    Command disable = Command.GetCommand("SelsaTo.DisableForSimulation");
    disable.Update();
    // Once the body is disabled, the disable command is hidden.
    Assert.False(disable.IsVisible);
    TestHost.Run("SelsaTo.EnableForSimulation");
    Assert.True(cube.GetHierarchicalEnable(StructureUtils.LoadDynamicsObjects(document)));

    Select(StructureUtils.LoadSimulationWrapper(document).Subject);
    TestHost.Run("SelsaTo.CreateGroup");
    Select(StructureUtils.LoadDynamicsObjects(document).BodyGroups.Single().Subject);
    // Deleting the selected group removes it from the dynamics objects and from the document's
    // custom objects alike.
    TestHost.Run("SelsaTo.DeleteSelection");
    Assert.Empty(StructureUtils.LoadDynamicsObjects(document).BodyGroups);
    Assert.Empty(TestHost.Objects(document, CustomWrapper<BodyGroupWrapper>.Type));
  }

  // Initial velocity
  [Fact]
  public void InitialVelocityToolSetsTheAxisOfThePickedBodyFromAnEdge()
  {
    Document document = TestHost.OpenAndActivate(Model).Document;
    Window window = Window.ActiveWindow;
    Command.GetCommand("SelsaTo.ShowInitialVelocity").Execute();
    Tool tool = window.ActiveTool;
    Assert.Equal("InitialVelocityTool", tool?.GetType().Name);

    IDesignBody cube = Component(document, "Cube").Content.Bodies.Single();
    // Picks an edge along X: the size of its unit direction's X is above 0.99, whichever way the
    // edge runs.
    IDesignEdge edge = cube.Edges.First(e => e.Shape.Geometry is Line line && Math.Abs(line.Direction.UnitVector.X) > 0.99);
    Select(TestHost.Body(document, "Cube").Subject);
    // With the body selected, the tool asks for an axis, and the click on the edge supplies it.
    Assert.Equal(Resources.InitialLinearVelocityToolSelectAxisText, tool.StatusText);
    tool.Click(edge, Point.Origin, Line.Create(Point.Origin, Direction.DirZ));

    double[] axis = TestHost.Body(document, "Cube").InitialVelocityAxis;
    // The sign follows the edge's direction, so only the size of X is checked.
    Assert.Equal(1, Math.Abs(axis[0]), 9);
    Assert.Equal(0, axis[1], 9);
    Assert.Equal(0, axis[2], 9);
    window.SetTool(null);
  }

  // Property panel
  [Fact]
  public void PropertyPanelSetsBodyAndGeometryValues()
  {
    Document document = TestHost.OpenAndActivate(Model).Document;
    var motion = (SimplePropertyDisplay)TestHost.Display("RigidBodyPropertyMotionControl");
    var enable = (SimplePropertyDisplay)TestHost.Display("GeometryPropertyEnable");
    IDesignBody pinBody = Component(document, "Pin").Content.Bodies.Single();

    bool set = false;
    // SetValue changes the document, so it runs in a write block; the motion control is set from
    // the Resources.KinematicsType text.
    WriteBlock.ExecuteTask("property", () => set = motion.SetValue(TestHost.Body(document, "Cube").Subject, Resources.KinematicsType));
    Assert.True(set);
    Assert.Equal(RigidBodyWrapper.MOTIONCONTROL_KINEMATICS, TestHost.Body(document, "Cube").MotionControl);

    WriteBlock.ExecuteTask("property", () => enable.SetValue(pinBody, Resources.FalseString));
    DynamicsObjects dos = StructureUtils.LoadDynamicsObjects(document);
    // The enable flag is read from the geometry found through the Pin body's mesh, using freshly
    // loaded dynamics objects.
    Assert.False(dos.GetGeometryFromDesignBodyMesh(pinBody.ToDesignBodyMesh()).GetHierarchicalEnable(dos));
  }

  [Fact]
  public void ThePropertyPanelShowsTheCentreOfMassWhereABodyAndMergedBodiesArePlaced()
  {
    Document document = OpenActivateAndSplit();
    PropertyDisplay centre = TestHost.Display("RigidBodyPropertyCenterOfMass");
    // Pin alone has its centre of mass at its own placement, shown in millimetres.
    Assert.Equal("100 mm, 0 mm, 200 mm", centre.GetValue(TestHost.Body(document, "Pin").Subject));

    Select(Component(document, "Cube"), Component(document, "Pin"));
    TestHost.Run("SelsaTo.Merge");
    // The merged centre is the volume-weighted mean at one density: cube = 0.001 and pin ≈
    // 3.1416e-5, so x = 100 × pin / (cube + pin) ≈ 3.046 mm and z = (100 × cube + 200 × pin) /
    // (cube + pin) ≈ 103.046 mm.
    double cube = 0.1 * 0.1 * 0.1, pin = Math.PI * 0.01 * 0.01 * 0.1;  // volumes of one density, at z 0.1 and (0.1, 0, 0.2)
    // Each comma-separated part of the text is cut at its first space, and the number before it is
    // parsed; both sides are rounded to three decimals before comparing.
    double[] mm = centre.GetValue(TestHost.Body(document, "Pin").Subject).Split(',').Select(v => double.Parse(v.Trim().Split(' ')[0])).ToArray();
    Assert.Equal(new[] { 100 * pin, 0, 100 * cube + 200 * pin }.Select(v => Math.Round(v / (cube + pin), 3)), mm.Select(v => Math.Round(v, 3)));
  }

  [Fact]
  public void PropertyPanelShowsNoValuesWithoutTheBasicLicenceAndRefusesUnknownText()
  {
    Document document = TestHost.OpenAndActivate(Model).Document;
    var motion = (SimplePropertyDisplay)TestHost.Display("RigidBodyPropertyMotionControl");
    var enable = (SimplePropertyDisplay)TestHost.Display("GeometryPropertyEnable");
    // Without the basic licence the panel shows no value.
    Assert.Null(motion.GetValue(TestHost.Body(document, "Cube").Subject));

    bool set = true;
    WriteBlock.ExecuteTask("property", () => set = enable.SetValue(Component(document, "Pin").Content.Bodies.Single(), "maybe"));
    Assert.False(set);
    // Null text is refused as well as unknown text.
    Assert.False(motion.SetValue(TestHost.Body(document, "Cube").Subject, null));
  }
}
