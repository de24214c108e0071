/*
 * xUnit tests that open a small model described as text through TestHost, then drive the add-in's
 * commands, tree view, editors, plot, gamepad input and save handlers, and check the state they
 * leave in the document or on disk. Helpers reach the add-in's internal types by reflection on the
 * SelsaToPlugin assembly. They build a joint between the shaft's first face and the bushing's
 * component inside a WriteBlock task, and reload the dynamics objects from the document on each
 * call. Several tests depend on the joint helper leaving the new joint as the window's selection,
 * because the selection is what commands such as UseControlsSelected act on.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using SelsaTo;
using SelsaTo.Properties;
using SelsaTo.Wrappers.V1;
using SelsaTo.Extensibility;
using SpaceClaim.Api.V14;
using SpaceClaim.Api.V14.Extensibility;
using Xunit;
using Forms = System.Windows.Forms;

public class ViewsEditorsPlotsJobsTests
{
  /// <summary>
  /// Base, Shaft and Bushing are the three geometries the report counts and the .agx save lists.
  /// PathToFollow is the curve whose first and last points, "0 0 0.4" and "0.2 0 0.4", the path
  /// file test expects.
  /// </summary>
  private const string Model =
    "Base box 0 0 0 0.3 0.2 0.02\nShaft cylinder 0.1 0 0.2 0.02 0.2\nBushing cylinder 0.1 0 0.2 0.04 0.05\n" +
    "PathToFollow curve 0 0 0.4  0.1 0 0.45  0.2 0 0.4\n";

  /// <summary>
  /// Reads a public static property of the ModificationManager type by name, so GetValue takes
  /// null. A missing type or property ends in a NullReferenceException.
  /// </summary>
  private static object Manager(string property) =>
    typeof(SelsaToPlugin).Assembly.GetType("SelsaTo.Extensibility.ModificationManager")
      .GetProperty(property, BindingFlags.Public | BindingFlags.Static).GetValue(null);

  /// <summary>
  /// The true argument lets Activator use a non-public parameterless constructor, so types with no
  /// public constructor can still be created.
  /// </summary>
  private static T AddInObject<T>(string type) =>
    (T)Activator.CreateInstance(typeof(SelsaToPlugin).Assembly.GetType(type), true);

  /// <summary>
  /// Builds a new DynamicsObjects from the document on every call, so each use sees changes made by
  /// earlier steps.
  /// </summary>
  private static DynamicsObjects Dos(SimulationController controller) => StructureUtils.LoadDynamicsObjects(controller.Document);

  /// <summary>A joint of the type on the shaft's side face, attached to the bushing, selected.</summary>
  private static ConstraintWrapper Joint(SimulationController controller, int type)
  {
    Document document = controller.Document;
    // The first face of the shaft's first design body becomes the joint's face; the bushing's
    // ancestor component is the other side.
    IDesignFace face = Host.FindObject(document, "Shaft").GetDescendants<IDesignBody>().First().Faces.First();
    IComponent bushing = Host.FindObject(document, "Bushing").GetAncestor<IComponent>();
    ConstraintWrapper joint = null;
    // The joint changes the document, so it is created inside a write task, and the lambda passes
    // it out through the captured local.
    WriteBlock.ExecuteTask("joint", () => joint = ConstraintWrapper.Create(face, bushing, controller, type, Dos(controller)));
    // Selecting the joint's subject makes it the target of selection-driven commands. It also
    // replaces any earlier selection, so a second call leaves only the newest joint selected.
    Window.ActiveWindow.ActiveContext.Selection = new IDocObject[] { joint.Subject };
    return joint;
  }

  /// <summary>
  /// The "N" format gives 32 hex digits with no hyphens, so each call yields a fresh file name in
  /// the temp folder.
  /// </summary>
  private static string TempPath(string extension) =>
    Path.Combine(Path.GetTempPath(), "jd-tests-" + Guid.NewGuid().ToString("N") + extension);

  /// <summary>The add-in's one structure tree view (the left panel's).</summary>
  private static SimulationStructureView StructureView()
  {
    Type wrapper = typeof(SelsaToPlugin).Assembly.GetType("SelsaTo.StructureViewWrapper");
    // Invokes the static GetStructureView with no arguments, then reads the SimStructure property
    // of the object it returns.
    return (SimulationStructureView)wrapper.GetProperty("SimStructure").GetValue(wrapper.GetMethod("GetStructureView").Invoke(null, null));
  }

  /// <summary>The structure view's tree, its simulation node selected as the user does to sort it.</summary>
  private static Forms.TreeView StructureTree(SimulationController controller)
  {
    Window.ActiveWindow.ActiveContext.SingleSelection = Dos(controller).SimWrapper.Subject;
    // Single throws unless the view holds exactly one TreeView control.
    return StructureView().Controls.OfType<Forms.TreeView>().Single();
  }

  [Fact]
  public void SimulationViewOpensItsTabAndTheReportListsTheRecordedSimulation()
  {
    SimulationController controller = TestHost.OpenAndActivate(Model);

    Command view = Command.GetCommand("SelsaTo.ToggleSimulationView");
    view.Execute();
    var handler = (SimulationViewWindowTabHandler)Manager("SimulationViewWindowTabHandler");
    // After the toggle runs, the window tab handler reports a valid tab and the command's text
    // switches to the update text.
    Assert.True(handler.IsTabValid());
    Assert.Equal(Resources.SimulationViewUpdateText, view.Text);

    Command report = Command.GetCommand("SelsaTo.SimulationReport");
    report.Update();
    // Before any step is recorded the report is disabled, with the no-journal hint.
    Assert.False(report.IsEnabled);
    Assert.Equal(Resources.NoActiveJournalDisabledHint, report.DisabledHint);
    // One step is enough to enable the report.
    controller.Step(Dos(controller), false);
    report.Update();
    Assert.True(report.IsEnabled);
    report.Execute();
    // Update refreshes IsChecked after Execute opens the form.
    report.Update();
    Forms.Form form = Forms.Application.OpenForms.OfType<SimulationReport>().Single();
    Assert.True(report.IsChecked);
    // The count is 3: Base, Shaft and Bushing, with the curve not counted. The trailing newline
    // keeps a count such as 30 from matching.
    Assert.Contains(Resources.SimulationReportNumberGeometriesText + " 3\n", form.Controls[0].Text);
    // A second Execute only hides the form, so the test closes it itself.
    report.Execute();
    Assert.False(form.Visible);
    form.Close();
  }

  [Fact]
  public void UseControlsSelectedPutsTheSelectedJointsIntoTheSequenceEditorAndTakesThemOut()
  {
    SimulationController controller = TestHost.OpenAndActivate(Model);
    ConstraintWrapper hinge = Joint(controller, ConstraintWrapper.ConstraintType.HINGE);
    Command command = Command.GetCommand("SelsaTo.UseControlsSelected");

    // The command toggles: the first run puts the selected hinge into the sequence editor, and the
    // second takes it out.
    command.Execute();
    // GetWrapper reads the joint again from its subject, so the check sees the stored state rather
    // than the local wrapper object.
    Assert.True(ConstraintWrapper.GetWrapper(hinge.Subject).SequenceEditorEnabled);
    command.Update();
    Assert.True(command.IsChecked);
    command.Execute();
    Assert.False(ConstraintWrapper.GetWrapper(hinge.Subject).SequenceEditorEnabled);
  }

  [Fact]
  public void LockJointsStayOutOfTheSequenceEditorAndOperationsShowOnlyWhileAJointIsInIt()
  {
    SimulationController controller = TestHost.OpenAndActivate(Model);
    ConstraintWrapper hinge = Joint(controller, ConstraintWrapper.ConstraintType.HINGE);
    int index = 0;
    // AddOperation changes the document, so it runs in a write task, and its returned index is
    // kept for GetOperation.
    WriteBlock.ExecuteTask("operation", () => index = hinge.AddOperation(Dos(controller), ConstraintWrapper.ATTRIBUTE_MOTOR_SPEED, 1.5));

    // While the hinge is outside the sequence editor, GetOperations() and GetOperation(index) hide
    // the operation; GetOperations(true) still returns it with time 1.5.
    Assert.Empty(hinge.GetOperations());
    Assert.Null(hinge.GetOperation(index));
    Assert.Equal(1.5, hinge.GetOperations(true).Single().Time);
    Command.GetCommand("SelsaTo.UseControlsSelected").Execute();
    // Once the hinge is in the editor, its operation is listed under the motor speed attribute.
    Assert.Equal(ConstraintWrapper.ATTRIBUTE_MOTOR_SPEED, ConstraintWrapper.GetWrapper(hinge.Subject).GetOperations(ConstraintWrapper.ATTRIBUTE_MOTOR_SPEED).Single().Attribute);

    // The new lock joint becomes the only selection, so the command below acts on it alone.
    ConstraintWrapper lockJoint = Joint(controller, ConstraintWrapper.ConstraintType.LOCK);
    // A lock joint cannot be put into the sequence editor, and running the command leaves its flag
    // off.
    Assert.False(controller.CanSetUseInSequenceEditorSelected());
    Command.GetCommand("SelsaTo.UseControlsSelected").Execute();
    Assert.False(ConstraintWrapper.GetWrapper(lockJoint.Subject).SequenceEditorEnabled);
  }

  [Fact]
  public void HoveringTheUnconstrainedBodiesOfTheJointSortedTreeHighlightsThatNode()
  {
    SimulationController controller = TestHost.OpenAndActivate(Model);
    Forms.TreeView tree = StructureTree(controller);
    // Sorting by joint rebuilds the tree. Nodes[0] is the simulation node, and its children
    // include the unconstrained bodies node.
    TestHost.Run("SelsaTo.SortingConstraint");
    Forms.TreeNode unconstrained = tree.Nodes[0].Nodes.Cast<Forms.TreeNode>().Single(n => n.Text == Resources.UnconstrainedBodies);

    // What hovering over that node runs.
    TestHost.Call(StructureView(), "RetreivePreselection", true);
    // The tree is the add-in's MultipleSelectionTreeView, whose pre-selected nodes are what hover
    // highlighting sets.
    Assert.Contains(unconstrained, ((MultipleSelectionTreeView)tree).PreSelected1Nodes.Cast<Forms.TreeNode>());
  }

  [Fact]
  public void TheJointSortedTreeListsTheJointsAfterADeletedOne()
  {
    SimulationController controller = TestHost.OpenAndActivate(Model);
    ConstraintWrapper hinge = Joint(controller, ConstraintWrapper.ConstraintType.HINGE);
    // The second joint uses the bushing's first face and the Base component, so it is independent
    // of the hinge that is deleted.
    IDesignFace face = Host.FindObject(controller.Document, "Bushing").GetDescendants<IDesignBody>().First().Faces.First();
    ConstraintWrapper other = null;
    WriteBlock.ExecuteTask("joint", () => other = ConstraintWrapper.Create(face, Host.FindObject(controller.Document, "Base").GetAncestor<IComponent>(),
      controller, ConstraintWrapper.ConstraintType.HINGE, Dos(controller)));
    Forms.TreeView tree = StructureTree(controller);

    // One step deletes the first joint and sorts: the objects loaded for the step still hold the deleted joint.
    string[] joints = null;
    WriteBlock.ExecuteTask("delete and sort", () =>
    {
      hinge.Delete();
      TestHost.Run("SelsaTo.SortingConstraint");
      joints = tree.Nodes[0].Nodes.Cast<Forms.TreeNode>().Select(n => n.Text).ToArray();
    });
    // Only the second joint's name is listed, so the deleted hinge is left out even though the
    // step's loaded objects still hold it.
    Assert.Equal(new[] { other.Name }, joints);
  }

  [Fact]
  public void ScriptEditorStoresTheTypedSceneScriptInTheDocument()
  {
    SimulationController controller = TestHost.OpenAndActivate(Model);

    Command.GetCommand("SelsaTo.OpenScriptEditor").Execute();
    var editor = WindowTab.AllTabs.Select(t => t.Control).OfType<ScriptEditorForm>().Single();
    // Setting the text box's Text, with no save command, is enough to store the script in the
    // document, as the assert after it shows.
    editor.Controls.OfType<Forms.RichTextBox>().Single().Text = "function buildScene(sim)\nend\n";

    Assert.Equal("function buildScene(sim)\nend\n", Dos(controller).SimWrapper.LuaScript);
  }

  [Fact]
  public void ScriptErrorsKeepTheirLineAndMessageWhereTheRuntimeNamesALine()
  {
    SimulationController controller = TestHost.OpenAndActivate(Model);
    // As Play runs the scene script behind its licence check: the runtime's error goes to ReportScriptError.
    string error;
    // The default script must run without error before the broken one is tried.
    Assert.True(agxOSG.agxOSGSWIG.executeScriptString(SimulationController.DEFAULT_LUA_SCRIPT, "buildScene", controller.Simulation, null, null, out error));
    // The local statement has no value, so the runtime fails at 'end' on the third line, with
    // lines split by "\r\n".
    Assert.False(agxOSG.agxOSGSWIG.executeScriptString("function buildScene(sim)\r\n  local x =\r\nend", "buildScene", controller.Simulation, null, null, out error));

    WriteBlock.ExecuteTask("error", () => controller.ReportScriptError(error, Dos(controller)));
    // The line comes from the runtime's message: 3 here, where 'end' stands.
    Assert.Equal(3, Dos(controller).SimWrapper.LuaScriptErrorLine);
    // This message is stored with the runtime's location prefix removed.
    Assert.Equal("unexpected symbol near 'end'", Dos(controller).SimWrapper.LuaScriptErrorMessage);

    // The line, 7, is read from the [string "scene"]:7: part, while the message is stored whole.
    WriteBlock.ExecuteTask("error", () => controller.ReportScriptError("error in function 'new'.\n[string \"scene\"]:7: bad argument", Dos(controller)));
    Assert.Equal(7, Dos(controller).SimWrapper.LuaScriptErrorLine);
    Assert.Equal("error in function 'new'.\n[string \"scene\"]:7: bad argument", Dos(controller).SimWrapper.LuaScriptErrorMessage);

    // A message that names no line leaves the earlier line, 7, in place.
    WriteBlock.ExecuteTask("error", () => controller.ReportScriptError("out of memory", Dos(controller)));
    Assert.Equal(7, Dos(controller).SimWrapper.LuaScriptErrorLine);
  }

  [Fact]
  public void GamepadPropertiesBindAJointMotorToAButtonThatDrivesIt()
  {
    SimulationController controller = TestHost.OpenAndActivate(Model);
    ConstraintWrapper hinge = Joint(controller, ConstraintWrapper.ConstraintType.HINGE);
    var button = AddInObject<SimplePropertyDisplay>("SelsaTo.Extensibility.ConstraintMotor1DGamepadButtonProperty");

    bool set = false, refused = true;
    // Both values are set in one write task. The flags start at the opposite of the expected
    // results, so the asserts prove each SetValue ran: "2" is accepted and "-1" is refused.
    WriteBlock.ExecuteTask("button", () => { set = button.SetValue(hinge.Subject, "2"); refused = button.SetValue(hinge.Subject, "-1"); });
    Assert.True(set);
    Assert.False(refused);
    Assert.Equal(2, ConstraintWrapper.GetWrapper(hinge.Subject).MotorGamepadButton);

    // The gamepad presses button 2 (the joystick's index 1) at the start and lets it go at 0.05 s.
    string presses = TempPath(".txt");
    File.WriteAllText(presses, "0 button 1 down\n0.05 button 1 up\n");
    // The variable points the gamepad manager at the press file. It is cleared right after
    // AddManager so later tests do not read it.
    Environment.SetEnvironmentVariable("TELVAVO_GAMEPAD", presses);
    controller.PhysicsSynchronization(false, true);
    new GamepadManager().AddManager(controller, Dos(controller));
    Environment.SetEnvironmentVariable("TELVAVO_GAMEPAD", null);
    // The motor is read from the agx constraint that the simulation data holds for the hinge's
    // wrapper.
    var motor = ((agx.Constraint1DOF)controller.SimulationData.GetConstraint(ConstraintWrapper.GetWrapper(hinge.Subject))).getMotor1D();
    Assert.False(motor.getEnable());
    controller.Simulation.stepForward();
    // The first step handles the press at time 0, which enables the motor.
    Assert.True(motor.getEnable());
    controller.Simulation.stepTo(0.1);
    // By 0.1 s the release at 0.05 s has been handled, so the motor is off again.
    Assert.False(motor.getEnable());
  }

  [Fact]
  public void AddCurveToFigureAddsACurveOfEachSelectedJointAndBodyToANewFigureThatThePlotWindowShows()
  {
    SimulationController controller = TestHost.OpenAndActivate(Model);
    ConstraintWrapper hinge = Joint(controller, ConstraintWrapper.ConstraintType.HINGE);
    Window.ActiveWindow.ActiveContext.Selection = new[] { hinge.Subject, Host.FindObject(controller.Document, "Shaft") };
    int figures = Dos(controller).Plot.Figures.Count();

    // Only these three exception types are caught; any other exception fails the test.
    try
    {
      Command.GetCommand("SelsaTo.AddCurveToFigure").Execute();
    }
    catch (Exception e) when (e is TypeLoadException || e is FileNotFoundException || e is NullReferenceException)
    {
      // The last step hands the new curves to the plot setup panel: WPF, which does not load under Mono.
    }

    IPlotFigure figure = Dos(controller).Plot.Figures.Last();
    Assert.Equal(figures + 1, Dos(controller).Plot.Figures.Count());
    // The name is the default name plus the earlier figure count; with no earlier figures, it ends
    // in "0".
    Assert.Equal(Resources.DefaultFigureName + figures, figure.Name);
    Assert.All(figure.Curves, c => Assert.True(c.XAxis.IsTime));
    // There is one curve per selected object, in selection order: the hinge, then the shaft's
    // rigid body. Single also requires that exactly one rigid body is loaded.
    Assert.Equal(new[] { hinge.Subject.Master, Dos(controller).RigidBodies.Single().Subject.Master },
      figure.Curves.Select(c => c.YAxis.Object.Master));

    controller.PlotContainer.Open(controller);
    Assert.True(controller.PlotContainer.IsTabValid());
    // This command is only run; the test passes if it throws nothing.
    Command.GetCommand("SelsaTo.ShowPlotDevTools").Execute();
  }

  [Fact]
  public void SaveAsAgxWritesTheSimulationAndThePathAndScriptFilesBesideIt()
  {
    SimulationController controller = TestHost.OpenAndActivate(Model);
    WriteBlock.ExecuteTask("script", () => Dos(controller).SimWrapper.LuaScript = "function buildScene(sim)\nend\n");
    string agx = TempPath(".agx"), aagx = TempPath(".aagx"), withPath = TempPath(".agx"), withScript = TempPath(".agx");

    // The .agx and .aagx handlers are found among the registered file handlers. The path and
    // script handlers are created directly.
    Application.FileHandlers.OfType<FileSaveHandler>().First(h => h.Extension == ".agx").SaveFile(agx);
    Application.FileHandlers.OfType<FileSaveHandler>().First(h => h.Extension == ".aagx").SaveFile(aagx);
    AddInObject<FileSaveHandler>("SelsaTo.AgxFilePathFileSaveHandler").SaveFile(withPath);
    AddInObject<FileSaveHandler>("SelsaTo.AgxFileWithScriptSaveHandler").SaveFile(withScript);

    // Only geometry lines are compared, and they are sorted, so the order in which they are
    // written does not matter.
    Assert.Equal(new[] { "geometry Base", "geometry Bushing", "geometry Shaft" }, File.ReadAllLines(agx).Where(l => l.StartsWith("geometry ")).OrderBy(l => l));
    // The .aagx save writes the same text as the .agx save.
    Assert.Equal(File.ReadAllText(agx), File.ReadAllText(aagx));
    Assert.True(File.Exists(withPath));
    // The path file sits beside the saved file, with the same name and a .path extension.
    string[] path = File.ReadAllLines(Path.ChangeExtension(withPath, ".path"));
    Assert.Equal("0 0 0.4", path.First());
    Assert.Equal("0.2 0 0.4", path.Last());
    // The script file sits beside the saved file, with the .agxLua extension.
    Assert.Equal("function buildScene(sim)\nend\n", File.ReadAllText(Path.ChangeExtension(withScript, ".agxLua")));
  }

  [Fact]
  public void TheRenderMeshesOfASaveAreCollectedWithoutKillingTheHost()
  {
    TestHost.OpenAndActivate(Model);
    string agx = TempPath(".agx");
    Application.FileHandlers.OfType<FileSaveHandler>().First(h => h.Extension == ".agx").SaveFile(agx);

    // Forces collection and waits for finalizers, so the objects the save left behind are
    // finalized while the test still runs.
    GC.Collect();
    GC.WaitForPendingFinalizers();
    Assert.True(File.Exists(agx));

    // The test host outlives an exception on the finalizer thread (the host program dies of it), so the release that
    // the finalizer runs on each render mesh that a save makes (an owning RenderData) is called here.
    new agxCollide.RenderData().Dispose();
  }

  [Fact]
  public void APathFileNeedsTheCurveNamedPathToFollowOrASingleCurveAndNothingSavesWithoutASimulation()
  {
    // Neither curve is named PathToFollow and there are two of them, so no path file should be
    // written.
    SimulationController controller = TestHost.OpenAndActivate("Base box 0 0 0 0.3 0.2 0.02\nA curve 0 0 0 1 0 0\nB curve 0 1 0 1 1 0\n");
    string withPath = TempPath(".agx");

    AddInObject<FileSaveHandler>("SelsaTo.AgxFilePathFileSaveHandler").SaveFile(withPath);
    Assert.True(File.Exists(withPath));
    Assert.False(File.Exists(Path.ChangeExtension(withPath, ".path")));

    // A document opened without activation has no simulation, so the .agx handler writes no file.
    TestHost.Open("Other box 0 0 0 0.1 0.1 0.1\n");
    string unsaved = TempPath(".agx");
    Application.FileHandlers.OfType<FileSaveHandler>().First(h => h.Extension == ".agx").SaveFile(unsaved);
    Assert.False(File.Exists(unsaved));
  }
}
