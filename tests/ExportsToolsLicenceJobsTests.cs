/*
 * Drives the add-in inside the test host through its commands, save handlers, tools and static
 * members, covering the animation and render exports, FMU export, the interaction tools, help,
 * licensing, the update check and logging. Helpers capture what the add-in prints by swapping
 * Console.Out, answer modal forms from a timer while the host's own dialog timer is paused, reach
 * internal types and members by reflection, and poll with a deadline where work is handed to
 * another thread. Tests that change process-wide state (PATH, MONO_HELP_VIEWER, registry values,
 * the updater address, the logger folder) restore or clear it in a finally block, so later tests
 * see the usual setup.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Xml.Linq;
using SelsaTo;
using SelsaTo.Extensibility;
using SelsaTo.Wrappers.V1;
using SpaceClaim.Api.V14;
using SpaceClaim.Api.V14.Extensibility;
using SpaceClaim.Api.V14.Geometry;
using Xunit;
using Forms = System.Windows.Forms;
using Resources = SelsaTo.Properties.Resources;

/// <summary>Exports and render, FMU, interaction and pick tools, help, licence, update check, log.</summary>
public class ExportsToolsLicenceJobsTests
{
  /// <summary>
  /// Internal add-in types are looked up by full name in this assembly, so a renamed type makes
  /// GetType(type, true) throw TypeLoadException rather than return null.
  /// </summary>
  private static readonly Assembly AddInAssembly = typeof(SelsaToPlugin).Assembly;
  /// <summary>
  /// Two boxes, Floor and Cube; the tests find their components and bodies by these names.
  /// </summary>
  private const string Model = "Floor box 0 0 0 0.4 0.4 0.02\nCube box 0 0 0.1 0.1 0.1 0.1\n";

  /// <summary>The save handler that the add-in registered, which the host keeps (an export that ends later lives in it); one
  /// that it registers only behind its licence gate is made as it makes it.</summary>
  private static FileSaveHandler SaveHandler(string type) => Application.FileHandlers.OfType<FileSaveHandler>().FirstOrDefault(h => h.GetType().FullName == type)
    ?? (FileSaveHandler)Activator.CreateInstance(AddInAssembly.GetType(type, true));

  /// <summary>Gives the active tool a click on the top face of the named box, as the host does.</summary>
  private static void ClickTop(Document document, string name)
  {
    // Cube and other boxes are found by name, so the cast fails if the name resolves to something
    // that is not a component.
    var component = (IComponent)Host.FindObject(document, name);
    // The top face is the first planar face whose normal equals world +Z and whose plane origin
    // lies above zero; First throws if no face matches.
    DesignFace top = component.GetDescendants<DesignFace>().Cast<DesignFace>()
      .First(f => f.Shape.Geometry is Plane plane && plane.Frame.DirZ == Direction.DirZ && plane.Frame.Origin.Z > 0);
    // The click point is taken in the component's own space and mapped through its placement, so
    // it stays on the box wherever the component has been moved.
    Point point = component.GetCompositePlacementMatrix() * Point.Create(0, 0, 0.05);
    // The ray starts at the click point and points straight down (-Z), as a view from above would
    // give it.
    Window.ActiveWindow.ActiveTool.Click(top, point, Line.Create(point, -Direction.DirZ));
  }

  /// <summary>Calls a static member of one of the add-in's internal classes.</summary>
  private static object Static(string type, string method, params object[] args)
  {
    // Reflection wraps any exception the add-in throws in TargetInvocationException; the catch
    // unwraps it so tests see the add-in's own exception type.
    try
    {
      // The method is chosen by name and argument count only, so with two overloads of equal arity
      // the first that reflection returns is called; null arguments bind to any reference
      // parameter.
      return AddInAssembly.GetType(type, true).GetMethods(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)
        .First(m => m.Name == method && m.GetParameters().Length == args.Length).Invoke(null, args);
    }
    catch (TargetInvocationException e)
    {
      // ExceptionDispatchInfo rethrows the inner exception with its original stack trace instead
      // of the reflection frame's.
      System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
      // Capture(...).Throw() never returns, but the compiler cannot see that; this throw satisfies
      // the rule that every path returns or throws.
      throw;
    }
  }

  /// <summary>Saves the FMU through the add-in's handler and gives the status lines. The exporter stand-in
  /// (stubs/fmiexporter) is beside the start, which puts its folder on the search path.</summary>
  private static string SaveFmu(string fmu)
  {
    // The old PATH is kept so that the finally block can restore it.
    string path = Environment.GetEnvironmentVariable("PATH");
    // Prepending means the directory beside the host's start assembly is searched before any other
    // entry on PATH.
    Environment.SetEnvironmentVariable("PATH", Path.GetDirectoryName(typeof(SpaceClaim.Program).Assembly.Location) + Path.PathSeparator + path);
    try
    {
      return Status(() => SaveHandler("SelsaTo.FMUFileSaveHandler").SaveFile(fmu));
    }
    finally
    {
      // Restored even when saving throws, so a failed export does not leave the prepended
      // directory for later tests.
      Environment.SetEnvironmentVariable("PATH", path);
    }
  }

  /// <summary>
  /// Each call makes a fresh folder, so tests never see files from another test or an earlier run.
  /// </summary>
  private static string TempDir()
  {
    // The folder name is "selsato-je-" followed by a GUID's 32 hex digits with no dashes, e.g.
    // selsato-je-3f2a…; it is not deleted afterwards.
    string dir = Path.Combine(Path.GetTempPath(), "selsato-je-" + Guid.NewGuid().ToString("N"));
    Directory.CreateDirectory(dir);
    return dir;
  }

  /// <summary>What the add-in prints through Application.ReportStatus while the action runs.</summary>
  private static string Status(Action action)
  {
    // The previous writer is kept so that the finally block can put it back.
    TextWriter old = Console.Out;
    var text = new StringWriter();
    // Synchronized wraps the writer in a lock, because the add-in may print from threads other
    // than the test's.
    Console.SetOut(TextWriter.Synchronized(text));
    try { action(); }
    finally { Console.SetOut(old); }
    // If the action throws, the finally block still restores the console, but this return is
    // skipped and the captured text is lost with the exception.
    return text.ToString();
  }

  /// <summary>
  /// Answers the modal forms that open while the action runs, as a user would: a form with a
  /// text box gets the text and OK, any other is closed (the test host's own answers wait meanwhile).
  /// Returns "caption: message" of each in order.
  /// </summary>
  private static List<string> AnswerDialogs(Action action, string text = null)
  {
    // Filled from the forms' UI thread through BeginInvoke, in the order the timer first finds
    // each form.
    var captions = new List<string>();
    // The timer fires every 50 ms while a form may still be open, so this set makes each form
    // answered and recorded only once.
    var answered = new HashSet<Forms.Form>();
    // The host's own dialog timer is paused; otherwise it could answer or close a form before this
    // timer records its caption.
    Timer hostAnswers = SpaceClaim.Program.DialogWatch;
    // Timeout.Infinite for both due time and period stops the timer without disposing it, so it
    // can be restarted later.
    hostAnswers?.Change(Timeout.Infinite, Timeout.Infinite);
    // First tick after 50 ms, then every 50 ms, on a thread-pool thread.
    var timer = new Timer(_ =>
    {
      // ToList copies OpenForms before iterating, because answering a form on the UI thread
      // changes the collection.
      foreach (Forms.Form form in Forms.Application.OpenForms.Cast<Forms.Form>().Where(f => f.Modal && f.IsHandleCreated).ToList())
        if (answered.Add(form))
          form.BeginInvoke((Action)(() =>
          {
            // msgbox_text is read through reflection from a private field that message-box forms
            // carry; other forms give null, which yields just "caption: ".
            captions.Add(form.Text + ": " + form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(form));
            // Only the first text box of the form is filled.
            Forms.TextBox box = form.Controls.OfType<Forms.TextBox>().FirstOrDefault();
            // With no text to give, the box is left as it is and the form is closed below.
            if (box != null && text != null)
              box.Text = text;
            // As the host answers a dialog with a text box: with its default button, where it has one.
            if (box != null && text != null && form.AcceptButton != null)
              form.AcceptButton.PerformClick();
            else
              form.Close();
          }));
    }, null, 50, 50);
    try { action(); }
    finally { timer.Dispose(); hostAnswers?.Change(200, 200); }
    // The host timer restarts at a fixed 200 ms due time and period, whatever it ran at before.
    return captions;
  }


  /// <summary>
  /// Returns silently when the deadline passes, leaving the caller's assertions to fail; with the
  /// default 20 s, done is checked about 400 times at 50 ms apart.
  /// </summary>
  private static void WaitFor(Func<bool> done, int seconds = 20)
  {
    DateTime end = DateTime.UtcNow.AddSeconds(seconds);
    while (!done() && DateTime.UtcNow < end)
      Thread.Sleep(50);
  }

  // ---- 32: export the animation (.fbx), export for rendering (.bip) and render --------------------

  [Fact]
  public void ExportsNeedARecordingAndSayWhenThereIsNone()
  {
    // Two cases: a document that was only opened has no simulation, and an activated one without a
    // recording has no simulation data.
    string dir = TempDir();
    TestHost.Open(Model);
    string status = Status(() => SaveHandler("SelsaTo.FbxFileSaveHandler").SaveFile(Path.Combine(dir, "a.fbx")));
    Assert.Contains("[Warning] " + Resources.NoSimulationAvailableWhileExportingText, status);

    // The second warning is formatted with the target path, so the expected text is built with the
    // same path.
    TestHost.OpenAndActivate(Model);
    status = Status(() => SaveHandler("SelsaTo.FbxFileSaveHandler").SaveFile(Path.Combine(dir, "a.fbx")));
    Assert.Contains("[Warning] " + string.Format(Resources.NoSimulationDataAvailableWhileExportingText, Path.Combine(dir, "a.fbx")), status);
  }

  [Fact]
  public void ARecordingExportsAsAnimationAndForRenderingWithItsBodiesMeshes()
  {
    // The .fbx is written by the replay and the .bip straight away, so they are checked in
    // different ways below.
    string dir = TempDir(), fbx = Path.Combine(dir, "a.fbx"), bip = Path.Combine(dir, "a.bip");
    SimulationController controller = TestHost.OpenAndActivate(Model);
    // A short duration keeps the recording made by PlayStopSimulation small.
    StructureUtils.LoadDynamicsObjects(controller.Document).SimWrapper.Duration = 0.1;
    Command.GetCommand("SelsaTo.PlayStopSimulation").Execute();
    // Spaces around the body name stop a longer name that contains it from matching.
    string body = " " + TestHost.Body(controller.Document, "Cube").Name + " mesh ";

    // The .bip exporter writes the file before SaveFile returns, so it can be read at once.
    SaveHandler("SelsaTo.BipFileSaveHandler").SaveFile(bip);
    Assert.Contains("frames 31 to 0.1", File.ReadAllText(bip));
    Assert.Equal(2, File.ReadLines(bip).Count(l => l.StartsWith("body ") && l.Contains(body)));

    // The writer writes once the replay reaches its last frame, handed to the UI thread.
    TestHost.WithOpenForm(() =>
    {
      SaveHandler("SelsaTo.FbxFileSaveHandler").SaveFile(fbx);
      // Pumps messages with DoEvents until the file appears, for up to 20 s, because the write is
      // posted to the UI thread.
      for (DateTime end = DateTime.UtcNow.AddSeconds(20); !File.Exists(fbx) && DateTime.UtcNow < end; Thread.Sleep(20))
        Forms.Application.DoEvents();
    });
    Assert.Contains("frames 31 from 0 to 0.1", File.ReadAllText(fbx));
    Assert.Equal(2, File.ReadLines(fbx).Count(l => l.StartsWith("body ") && l.Contains(body)));
  }

  /// <summary>
  /// The cube is given a colour and the floor keeps none, so the two materials follow the two
  /// different paths.
  /// </summary>
  [Fact]
  public void RenderMaterialsTakeTheBodysColourOrTheLayersNamedColour()
  {
    SimulationController controller = TestHost.OpenAndActivate(Model);
    ICollection<GeometryWrapper> geometries = StructureUtils.LoadDynamicsObjects(controller.Document).Geometries;
    GeometryWrapper cube = geometries.First(g => g.DesignBodyMesh.Name == "Cube"), floor = geometries.First(g => g.DesignBodyMesh.Name == "Floor");
    // Alpha 51 of 255 is 0.2, so the expected diffuse is (1, 0, 0, 0.2) and the transparency 1 -
    // 0.2 = 0.8.
    WriteBlock.ExecuteTask("colour", () => cube.DesignBodyMesh.SetColor(null, System.Drawing.Color.FromArgb(51, 255, 0, 0)));

    agxCollide.RenderMaterial red = BipExporter.GetRenderMaterial(cube, cube.DesignBodyMesh);
    // Rounded to three decimals, because the stored colour components are not exact.
    Assert.Equal(new[] { 1, 0, 0, 0.2 }, new[] { red.getDiffuseColor().x, red.getDiffuseColor().y, red.getDiffuseColor().z, red.getDiffuseColor().w }.Select(v => Math.Round(v, 3)));
    Assert.Equal(0.3, red.getAmbientColor().x, 3);
    Assert.Equal(0.8f, red.getTransparency(), 3);
    Assert.StartsWith("diffuse_", red.getName());
    // With no body colour, the floor's material falls back to the one named "Gray".
    Assert.Equal("Gray", BipExporter.GetRenderMaterial(floor, floor.DesignBodyMesh).getName());
  }

  // ---- 33: FMU export with FMI variables -------------------------------------------------------

  [Fact]
  public void FmuExportHandsTheBindingsOfItsVariablesToTheExporterWhoseFmuListsThem()
  {
    // Two variables are created, one an output on the cube and one an input on the floor; only the
    // first is checked in the bindings, while both are checked in the model description.
    SimulationController controller = TestHost.OpenAndActivate(Model);
    Document document = controller.Document;
    FMIWrapper fmi = StructureUtils.LoadDynamicsObjects(document).FMI;
    RigidBodyWrapper cube = TestHost.Body(document, "Cube");
    // Both variables are created in one task, so they are made in this order, which the model
    // description is expected to keep.
    SpaceClaimUtils.ExecuteTask("FMI", new Task(() =>
    {
      fmi.CreateFMIVariable("height", "RigidBody.getPosition.z", FMIWrapper.Causality.OUTPUT, FMIWrapper.Variability.CONTINUOUS, "of the cube", cube.Subject);
      fmi.CreateFMIVariable("push", "RigidBody.addForce.x", FMIWrapper.Causality.INPUT, FMIWrapper.Variability.CONTINUOUS, "on the floor", TestHost.Body(document, "Floor").Subject);
    }));

    string dir = TempDir(), fmu = Path.Combine(dir, "cube.fmu");
    string status = SaveFmu(fmu);

    Assert.Contains("[Information] Successfully exported .scdoc to FMU", status);
    // No folder named after the FMU ("cube") is left beside it once the export has finished.
    Assert.False(Directory.Exists(Path.Combine(dir, "cube")));
    using (var archive = new ZipArchive(File.OpenRead(fmu)))
    {
      Assert.NotNull(archive.GetEntry("resources/scene.agx"));
      // First takes the first variable element, which is expected to be "height", the first one
      // created.
      XElement variable = XDocument.Load(archive.GetEntry("resources/bindings.xml").Open()).Root.Elements("variable").First();
      Assert.Equal("height", (string)variable.Attribute("name"));
      Assert.Equal("RigidBody.getPosition.z", (string)variable.Attribute("targetMethod"));
      Assert.Equal("output", (string)variable.Attribute("causality"));
      Assert.Equal("continuous", (string)variable.Attribute("variability"));
      Assert.Equal("of the cube", (string)variable.Attribute("description"));
      // The target UUID is the AGX UUID generated from the cube's export UUID string, in its
      // string form.
      Assert.Equal(agx.Uuid.generateFromString(cube.GetFMIExportUUID()).str(), (string)variable.Attribute("targetUuid"));
      XElement model = XDocument.Load(archive.GetEntry("modelDescription.xml").Open()).Root;
      Assert.Equal(new[] { "height", "push" }, model.Element("ModelVariables").Elements("ScalarVariable").Select(v => (string)v.Attribute("name")));
    }
  }

  [Fact]
  public void FmuExportLeavesAFolderOfTheFmusNameThatWasThereBefore()
  {
    // A folder named like the FMU, with a file in it, exists before the export; it must come
    // through with its contents.
    TestHost.OpenAndActivate(Model);
    string dir = TempDir(), mine = Path.Combine(dir, "cube", "mine.txt");
    Directory.CreateDirectory(Path.GetDirectoryName(mine));
    File.WriteAllText(mine, "kept");
    SaveFmu(Path.Combine(dir, "cube.fmu"));

    Assert.Equal("kept", File.ReadAllText(mine));
    Assert.True(File.Exists(Path.Combine(dir, "cube.fmu")));
    // Only that one folder may remain, so the export leaves no other folders behind in dir.
    Assert.Equal(new[] { Path.Combine(dir, "cube") }, Directory.GetDirectories(dir));
  }

  // ---- 34: drag bodies while simulating ----------------------------------------------------------

  [Fact]
  public void TheInteractionToolHoldsTheClickedBodyAndEachMoveStepsTheSimulation()
  {
    // Clicking a body with the interaction tool creates a single interaction object that holds it;
    // moving on from the selection releases it.
    SimulationController controller = TestHost.OpenAndActivate(Model);
    Document document = controller.Document;
    Window.ActiveWindow.SetTool(new InteractionTool());
    ClickTop(document, "Cube");

    CustomObject held = TestHost.Objects(document, CustomWrapper<InteractionWrapper>.Type).Single();
    Assert.Same(held, Window.ActiveWindow.ActiveContext.SingleSelection);
    // Gravity is expected to be zero while the body is held, and back to non-zero once the hold
    // ends.
    Assert.Equal(0, controller.Simulation.getUniformGravity().length());

    double before = controller.Simulation.getTimeStamp();
    // The move goes through the interaction wrapper in a write block, and a later time stamp shows
    // that the simulation stepped.
    WriteBlock.ExecuteTask("Move", () => InteractionWrapper.GetWrapper(held).Transform(Matrix.CreateTranslation(Vector.Create(0, 0, 0.1)), true));
    Assert.True(controller.Simulation.getTimeStamp() > before);

    // Selecting something else ends the hold: the interaction object is deleted and gravity
    // returns.
    Window.ActiveWindow.ActiveContext.SingleSelection = Host.FindObject(document, "Floor");
    Assert.Empty(TestHost.Objects(document, CustomWrapper<InteractionWrapper>.Type));
    Assert.NotEqual(0, controller.Simulation.getUniformGravity().length());
  }

  [Fact]
  public void ThePickToolPullsTheGrabbedBodyTowardsTheMouseWhileDragging()
  {
    // The drag handlers are protected, so TestHost.Call invokes them with a screen point and a
    // ray, as the host would.
    SimulationController controller = TestHost.OpenAndActivate(Model);
    var tool = new PickTool();
    Window.ActiveWindow.SetTool(tool);
    ClickTop(controller.Document, "Cube");
    Line ray = Line.Create(Point.Create(0, 0, 0.15), -Direction.DirZ);

    // OnDragEvent returns true once it has grabbed the body under the preselection set by the
    // click.
    Assert.True((bool)TestHost.Call(tool, "OnDragEvent", System.Drawing.Point.Empty, ray));
    Point grab = Window.ActiveWindow.ActiveContext.PreselectionPoint.Value;
    double before = controller.Simulation.getTimeStamp();
    TestHost.Call(tool, "OnDragMove", System.Drawing.Point.Empty, Line.Create(Point.Create(0.1, 0, 0.15), -Direction.DirZ));
    Assert.True(controller.Simulation.getTimeStamp() > before);
    // The grab marker, the pull line and the mouse marker, each marker the centre-of-mass glyph.
    var parts = tool.Rendering.Children.ToArray();
    Assert.Equal(3, parts.Length);
    Assert.True((parts[0].Transform * Point.Origin - grab).Magnitude < 1e-9);
    // The mouse marker sits where the drag ray meets the grab point's height: the ray from (0.1,
    // 0, 0.15) going down reaches (0.1, 0, grab.Z).
    Assert.True((parts[2].Transform * Point.Origin - Point.Create(0.1, 0, grab.Z)).Magnitude < 1e-9);
    Assert.NotEmpty(parts[2].Children.Single().Children.Single().Primitives);
    TestHost.Call(tool, "OnDragEnd", System.Drawing.Point.Empty, ray);
    // Ending the drag removes the whole rendering, not only its parts.
    Assert.Null(tool.Rendering);
  }

  [Fact]
  public void TheObserverToolOnACircularEdgeTakesTheClickedPointAndTheCirclesTangentThere()
  {
    // A single cylinder; the last edge that GetDescendants gives is taken as the circular rim that
    // is clicked.
    SimulationController controller = TestHost.OpenAndActivate("Shaft cylinder 0 0 0 0.02 0.2\n");
    Window.ActiveWindow.SetTool(new ObserverTool());
    DesignEdge rim = ((IComponent)Host.FindObject(controller.Document, "Shaft")).GetDescendants<DesignEdge>().Cast<DesignEdge>().Last();
    Point point = Point.Create(0, 0.01, 0.1);
    // The ray starts one unit above the click point and points down onto the rim.
    Window.ActiveWindow.ActiveTool.Click(rim, point, Line.Create(point + Vector.Create(0, 0, 1), -Direction.DirZ));

    var observer = ObserverWrapper.GetWrapper(TestHost.Objects(controller.Document, CustomWrapper<ObserverWrapper>.Type).Single());
    Assert.True(observer.TryGetTransformFrame(out Frame frame, out _));
    Assert.True((frame.Origin - point).Magnitude < 1e-9);
    // On this circle about the Z axis, the tangent at (0, 0.01) lies along X; the test expects the
    // -X direction, with the frame's origin at the clicked point.
    Assert.True((frame.DirX.UnitVector - Vector.Create(-1, 0, 0)).Magnitude < 1e-9);
  }

  // ---- 35: help ------------------------------------------------------------------------------

  [Fact]
  public void HelpOpensTheAddInsHelpFileBesideItInTheHelpViewer()
  {
    // Reading TestHost.AddIn makes sure the add-in is loaded, so its commands exist.
    _ = TestHost.AddIn;
    string dir = TempDir();
    string viewer = Path.Combine(dir, "viewer.sh"), shown = Path.Combine(dir, "shown.txt");
    // The script stands in for a help viewer: it appends its arguments as one line to shown.txt,
    // so each opening leaves one line there.
    File.WriteAllText(viewer, "#!/bin/sh\necho \"$@\" >> '" + shown + "'\n");
    // The script needs the execute bit before it can be run as a viewer.
    System.Diagnostics.Process.Start("chmod", "+x " + viewer).WaitForExit();
    string old = Environment.GetEnvironmentVariable("MONO_HELP_VIEWER");
    Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", viewer);
    try
    {
      Command.GetCommand("SelsaTo.ShowHelp").Execute();
      // The viewer is started without being waited for, so the test polls for the file instead.
      WaitFor(() => File.Exists(shown));
      Command.GetCommand("SelsaTo.OpenHelp_Frequency").Execute();
      // The second command adds a second line: the help file followed by "::" and the topic's
      // page.
      WaitFor(() => File.ReadAllLines(shown).Length == 2);
    }
    finally
    {
      // Restored even on failure, so later help calls do not use the script.
      Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", old);
    }

    string chm = Path.Combine(Path.GetDirectoryName(AddInAssembly.Location), "SC_MelnevexDynamicsForSpaceClaim_en.chm");
    Assert.Equal(new[] { chm, chm + "::/html/Dynamics Stable Simulations.htm" }, File.ReadAllLines(shown));
    // The compiled file's directory names its pages uncompressed.
    Assert.Contains("/html/Dynamics Stable Simulations.htm", File.ReadAllText(chm, System.Text.Encoding.GetEncoding("iso-8859-1")));
  }

  [Fact]
  public void HelpIdsNameTheTopicInsideTheHelpFile()
  {
    // Unlike the test above, the expected path is built with a backslash separator, which is what
    // GetHelpId is expected to give here.
    string chm = Path.GetDirectoryName(AddInAssembly.Location) + "\\SC_MelnevexDynamicsForSpaceClaim_en.chm";
    // A topic and an anchor give "…::/html/Dynamics Joints#hinge"; with no anchor the "#" part is
    // left out.
    Assert.Equal(chm + "::/html/Dynamics Joints#hinge", HelpUtils.GetHelpId("Joints", "hinge"));
    Assert.Equal(chm + "::/html/Dynamics Stable Simulations", HelpUtils.GetHelpId("Stable Simulations"));
    // An empty topic gives the help file followed by "::" alone.
    Assert.Equal(chm + "::", HelpUtils.GetHelpId(""));
  }

  // ---- 36: licence -----------------------------------------------------------------------------

  [Fact]
  public void TheRibbonsInfoMenuHoldsHelpAboutAndLicenceEntry()
  {
    // Single throws unless exactly one element of the ribbon XML carries the Info command.
    XElement info = XElement.Parse(TestHost.AddIn.GetCustomUI()).Descendants().Single(e => (string)e.Attribute("command") == "SelsaTo.Info");
    Assert.Equal("menu", info.Name.LocalName);
    Assert.Equal(new[] { "SelsaTo.ShowHelp", "SelsaTo.About", "SelsaTo.EnterLicense" }, info.Elements().Select(e => (string)e.Attribute("command")));
    // Each element, the menu included, must name a command that the add-in has registered.
    Assert.All(info.DescendantsAndSelf(), e => Assert.NotNull(Command.GetCommand((string)e.Attribute("command"))));
  }

  [Fact]
  public void AnEnteredKeyIsStoredCheckedAndRefused()
  {
    // The key text is made up; it is expected to be stored as entered and then refused.
    _ = TestHost.AddIn;
    const string key = "Key {\n  User \"Someone\"\n  License \"0000\"\n}";
    // The earlier stored key is kept so that the finally block can restore it.
    object before = SelsaToPlugin.GetRegistryValue("LicenseKey");
    try
    {
      // Two forms are expected: the entry form, which gets the key and has no message text, then
      // the invalid-licence message.
      List<string> captions = AnswerDialogs(() => Command.GetCommand("SelsaTo.EnterLicense").Execute(), key);

      Assert.Equal(new[] { Resources.EnterNewLicenseCaption + ": ", Resources.InvalidLicenceTitle + ": " + Resources.InvalidLicenseEnteredText }, captions);
      Assert.Equal(key, SelsaToPlugin.GetRegistryValue("LicenseKey"));
      Assert.False((bool)AddInAssembly.GetType("SelsaTo.LicenseControl").GetProperty("IsBasicEnabled", BindingFlags.Static | BindingFlags.Public).GetValue(null));
    }
    finally
    {
      // A key that existed before is written back; otherwise the value this test stored is
      // deleted, and a missing key or value is ignored.
      if (before != null)
        SelsaToPlugin.SetRegistryValue("LicenseKey", (string)before);
      else
        Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"Software\Melnevex\DynamicsForSpaceClaim", true)?.DeleteValue("LicenseKey", false);
    }
  }

  [Fact]
  public void WithoutAValidKeyEveryGateIsShutAndTheStartupMessageSaysWhy()
  {
    // With no valid key stored, every licence gate is expected to be closed and the stored key to
    // read as empty.
    _ = TestHost.AddIn;
    Type licence = AddInAssembly.GetType("SelsaTo.LicenseControl");
    Func<string, object> get = name => licence.GetProperty(name, BindingFlags.Static | BindingFlags.Public).GetValue(null);
    foreach (string gate in new[] { "IsBasicEnabled", "IsDeveloperEnabled", "IsCableSupportEnabled", "IsGamePadSupportEnabled", "IsExportPathSupportEnabled" })
      Assert.False((bool)get(gate), gate);
    Assert.Equal("", get("LicenseKey"));

    // Init with a key that does not validate returns false and prints no status line.
    string status = Status(() => Assert.False((bool)Static("SelsaTo.LicenseControl", "Init", true, false, "Key { License \"1\" }")));
    Assert.Equal("", status);
    List<string> captions = AnswerDialogs(() => Static("SelsaTo.LicenseControl", "ShowLicenseMessageBox"));
    // The message joins the invalid-licence text, the runtime's status ("No valid license", as the
    // native runtime test reports) and the hint to add a key, separated by "\n\r".
    Assert.StartsWith(Resources.InvalidLicenceTitle + ": " + Resources.InvalidLicenseText + ".\n\rNo valid license\n\r" + Resources.LicenseAddLicenseKeyText, captions.Single());
  }

  [Fact]
  public void AboutOpensOnTheFirstClickAndClosesOnTheSecond()
  {
    // About toggles its window: the first run opens one, the second closes and disposes it.
    _ = TestHost.AddIn;
    Command about = Command.GetCommand("SelsaTo.About");
    about.Execute();
    About window = Forms.Application.OpenForms.OfType<About>().SingleOrDefault();
    Assert.NotNull(window);
    Assert.Contains(window.Controls.OfType<Forms.Label>(), l => l.Text == Resources.AboutVersionText + " 1.5.2");
    about.Execute();
    Assert.True(window.IsDisposed);
  }

  // ---- 37: update notification -----------------------------------------------------------------

  /// <summary>
  /// Runs what UpdaterUtils.CheckForUpdates runs once LicenseControl.IsBasicEnabled has passed (its
  /// thread's body) against a server on this machine that answers with the JSON; returns the query.
  /// </summary>
  private static string CheckForUpdatesBehindTheGate(string json)
  {
    // Binding a listener to port 0 lets the system pick a free port; it is released at once so
    // that HttpListener can use it.
    int port;
    var probe = new System.Net.Sockets.TcpListener(IPAddress.Loopback, 0);
    probe.Start();
    port = ((IPEndPoint)probe.LocalEndpoint).Port;
    probe.Stop();
    var server = new HttpListener();
    // The prefix is /updater/, so the query sent to check.php under it reaches this listener.
    server.Prefixes.Add("http://127.0.0.1:" + port + "/updater/");
    server.Start();
    Type values = AddInAssembly.GetType("SelsaTo.ApplicationValues");
    PropertyInfo url = values.GetProperty("UpdaterUrl", BindingFlags.Static | BindingFlags.Public);
    // The configured address is kept so that the finally block can restore it.
    object oldUrl = url.GetValue(null);
    url.SetValue(null, "http://127.0.0.1:" + port + "/updater/check.php");
    try
    {
      // Finds the add-in's nested non-public type that holds the check's body: an instance method
      // whose name contains CheckForUpdates.
      Type closure = typeof(UpdaterUtils).GetNestedTypes(BindingFlags.NonPublic)
        .First(t => t.GetMethods(BindingFlags.Instance | BindingFlags.NonPublic).Any(m => m.Name.Contains("CheckForUpdates")));
      object body = Activator.CreateInstance(closure);
      // Setting lastCheck to null makes the check run as if no earlier check had been recorded,
      // which shows in the query as an empty lastcheck.
      closure.GetField("lastCheck").SetValue(body, null);
      // The body runs on its own thread because it blocks on the HTTP request that this method
      // answers.
      var thread = new Thread(() => closure.GetMethods(BindingFlags.Instance | BindingFlags.NonPublic).First(m => m.Name.Contains("CheckForUpdates")).Invoke(body, null));
      thread.Start();
      // GetContext waits, with no timeout, until the body sends its request.
      HttpListenerContext request = server.GetContext();
      string query = request.Request.Url.Query;
      byte[] answer = System.Text.Encoding.UTF8.GetBytes(json);
      request.Response.OutputStream.Write(answer, 0, answer.Length);
      request.Response.Close();
      // The body must finish within 20 s of getting the answer.
      Assert.True(thread.Join(20000));
      return query;
    }
    finally
    {
      url.SetValue(null, oldUrl);
      server.Close();
    }
  }

  /// <summary>
  /// Deletes one value under the updater key; a missing key or value is ignored.
  /// </summary>
  private static void ClearUpdaterValue(string name) =>
    Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"Software\Melnevex\DynamicsForSpaceClaim\Updater", true)?.DeleteValue(name, false);

  [Fact]
  public void TheUpdateCheckAsksTheConfiguredAddressAndRecordsTheDayItChecked()
  {
    _ = TestHost.AddIn;
    try
    {
      // A type-0 response that the check is expected to treat as a no-op.
      string query = CheckForUpdatesBehindTheGate("{\"responses\":[{\"type\":0,\"id\":\"je-none\",\"caption\":\"c\",\"message\":\"m\",\"link\":\"\"}]}");

      Assert.StartsWith("?version=1.5.2.4445&serialization=", query);
      // Both are empty here, because lastCheck was cleared and no valid licence key is stored.
      Assert.EndsWith("&lastcheck=&license=", query);
      // The day is stored as today's short date string, in the current culture's format.
      Assert.Equal(DateTime.Now.ToShortDateString(), SelsaToPlugin.GetRegistryValue("LastCheck", @"Updater\"));
    }
    finally
    {
      ClearUpdaterValue("LastCheck");
    }
  }

  [Fact]
  public void AnIgnoredNoticeIsNotShownAgainAndABadAnswerIsNotRecordedAsACheck()
  {
    _ = TestHost.AddIn;
    try
    {
      // The notice's id is stored as ignored before the server announces it.
      SelsaToPlugin.SetRegistryValue("je-notice", "ignore", @"Updater\");
      CheckForUpdatesBehindTheGate("{\"responses\":[{\"type\":1,\"id\":\"je-notice\",\"caption\":\"c\",\"message\":\"m\",\"link\":\"http://127.0.0.1/\"}]}");
      Assert.Equal("ignore", SelsaToPlugin.GetRegistryValue("je-notice", @"Updater\"));
      // An answer with responses counts as a check even when its only notice is ignored.
      Assert.NotNull(SelsaToPlugin.GetRegistryValue("LastCheck", @"Updater\"));
      ClearUpdaterValue("LastCheck");

      // An answer with no responses is not recorded as a check.
      CheckForUpdatesBehindTheGate("{}");
      Assert.Null(SelsaToPlugin.GetRegistryValue("LastCheck", @"Updater\"));
    }
    finally
    {
      ClearUpdaterValue("LastCheck");
      ClearUpdaterValue("je-notice");
    }
  }

  // ---- 38: log to file and to the user ----------------------------------------------------------

  [Fact]
  public void LogGoesToTheLogFileInTheFolderGivenAndWarningsAlsoToTheUser()
  {
    string dir = TempDir();
    // Init with a folder sends the log to "log files/DynamicsForSpaceClaim.log" inside it.
    Static("SelsaTo.Logger", "Init", dir);
    try
    {
      string status = Status(() =>
      {
        // A ScopeLogger writes an opening line when created and a closing line with the elapsed
        // milliseconds when disposed; lines logged inside it are indented further.
        using (new ScopeLogger((Document)null, "Outer {0}", 1))
          Static("SelsaTo.Logger", "WarnUser", null, "careful {0}", new object[] { 2 });
      });

      string log = File.ReadAllText(Path.Combine(dir, "log files", "DynamicsForSpaceClaim.log"));
      Assert.Contains("Dynamics for SpaceClaim, version 1.5.2.4445", log);
      Assert.Contains("[C#]:  < Outer 1 >", log);
      Assert.Contains("[C#]:      careful 2", log);
      // The closing line, e.g. "[C#]:  </Outer 1 > - 12 ms", carries the time spent in the scope.
      Assert.Matches(@"\[C#\]:  </Outer 1 > - \d+ ms", log);
      Assert.Contains("[Warning] careful 2", status);
    }
    finally
    {
      // Logging goes back to the add-in's document path so that later tests write where they
      // usually do.
      Static("SelsaTo.Logger", "Init", SelsaToPlugin.DocumentPath);
    }
  }

  [Fact]
  public void LogFormatsBadPatternsWithoutThrowingAndTimedLogKeepsTheIndentation()
  {
    // Index 1 with only one argument would throw FormatException; SafeFormat returns a "[Bad
    // format]" line with the pattern and the arguments instead.
    Assert.Equal("[Bad format] \"a {1}\", args: x", Static("SelsaTo.Logger", "SafeFormat", "a {1}", new object[] { "x" }));

    string dir = TempDir();
    Static("SelsaTo.Logger", "Init", dir);
    try
    {
      // Unlike ScopeLogger, TimedLog adds no indentation: the line inside keeps the outer two
      // spaces, and only the end line with the time is written.
      using (new TimedLog((Document)null, "timed {0}", "part"))
        Static("SelsaTo.Logger", "Info", null, "inside", new object[0]);
      string log = File.ReadAllText(Path.Combine(dir, "log files", "DynamicsForSpaceClaim.log"));
      Assert.Contains("[C#]:  inside", log);
      Assert.Matches(@"\[C#\]:  timed part - \d+ ms", log);
    }
    finally
    {
      // Logging goes back to the document path, as in the test above.
      Static("SelsaTo.Logger", "Init", SelsaToPlugin.DocumentPath);
    }
  }
}
