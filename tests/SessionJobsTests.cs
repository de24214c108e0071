/*
 * Runs the add-in's session behaviour in the test host: undo and redo of activation and
 * recordings, selection of dynamics objects, upgrading of documents stored by older add-in
 * versions, hiding the objects of inserted documents, and purging old journal files. Older
 * documents are made from a fresh activated one by rewriting its version keys and storing rigid
 * conditions on, so each upgrade step can be seen in that one value. Upgrade runs
 * VersionUtils.UpdateDynamicsForDocument in a write block, as activation does, and Sim reads the
 * document's single simulation object.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using SelsaTo;
using SelsaTo.Wrappers.V1;
using SpaceClaim.Api.V14;
using SpaceClaim.Api.V14.Geometry;
using Xunit;

/// <summary>Undo, redo and selection; older documents; inserted documents (and the purge of old journals).</summary>
public class SessionJobsTests
{
  /// <summary>
  /// Three bodies, Floor, Cube and Pin; the tests find them by name.
  /// </summary>
  private const string Model = "Floor box 0 0 0 0.4 0.4 0.02\nCube box 0 0 0.1 0.1 0.1 0.1\nPin cylinder 0.1 0 0.2 0.02 0.1\n";

  /// <summary>
  /// A document as an older add-in left it (the stand-in opens no saved documents): activated, then
  /// given the older version keys and rigid conditions stored on. The controller stays, as it is
  /// there when activation upgrades the document.
  /// </summary>
  private static Document OlderDocument(string serialization, string version)
  {
    // The document is activated first, so its dynamics objects and the controller already exist.
    Document document = TestHost.OpenAndActivate(Model).Document;
    document.MainPart.SetTextAttribute(VersionUtils.DYNAMICS_ADDIN_SERIALIZATION_KEY, serialization);
    // With no version given, the version key is removed, leaving only the serialization key.
    if (version != null)
      document.MainPart.SetTextAttribute(VersionUtils.DYNAMICS_ADDIN_VERSION_KEY, version);
    else
      document.MainPart.RemoveTextAttribute(VersionUtils.DYNAMICS_ADDIN_VERSION_KEY);
    // Upgrading from these serializations is expected to set this value to false, so true marks a
    // document that has not yet been upgraded.
    Sim(document).Values["m_useRigidConditions"] = true;
    return document;
  }

  /// <summary>An older document that has only the alpha version property.</summary>
  private static Document AlphaDocument(string alphaVersion)
  {
    // The serialization key is removed too, so the alpha custom property is the only version
    // information left.
    Document document = OlderDocument("", null);
    document.MainPart.RemoveTextAttribute(VersionUtils.DYNAMICS_ADDIN_SERIALIZATION_KEY);
    document.CustomProperties[VersionUtils.DYNAMICS_ADDIN_ALPHA_VERSION_KEY] =
      new CustomProperty(document.CustomProperties, VersionUtils.DYNAMICS_ADDIN_ALPHA_VERSION_KEY, alphaVersion);
    return document;
  }

  /// <summary>What activation does first, in its write block.</summary>
  private static void Upgrade(Document document) =>
    SpaceClaimUtils.ExecuteTask(SelsaTo.Properties.Resources.ActivateForSimulationText, new Task(() => VersionUtils.UpdateDynamicsForDocument(document)), false);

  /// <summary>
  /// Single throws unless the document holds exactly one simulation object.
  /// </summary>
  private static CustomObject Sim(Document document) => TestHost.Objects(document, CustomWrapper<SimulationWrapper>.Type).Single();

  [Fact]
  public void UndoPastTheActivationDeactivatesTheDocument()
  {
    SimulationController controller = TestHost.OpenAndActivate(Model);

    // Activation was the last write block, so one undo goes back past it.
    TestHost.Run("Undo");

    Assert.Null(SimulationController.ActiveSimulationOrNull);
    Assert.Null(StructureUtils.TryGetSimulationController(controller.Document));
  }

  [Fact]
  public void RedoOfTheActivationReactivatesFromTheRestoredObjectsBehindTheGate()
  {
    SimulationController controller = TestHost.OpenAndActivate(Model);
    Document document = controller.Document;
    // The object count is kept to show that reactivation neither adds nor removes objects.
    int objects = Host.CustomObjects(document).Count();
    TestHost.Run("Undo");

    // SessionRolled finds the simulation object that the redo brought back and asks for reactivation: the licence gate stops it...
    TestHost.Run("Redo");
    Assert.Null(SimulationController.ActiveSimulationOrNull);

    // ...behind the gate the document is reactivated from those objects, none added or upgraded.
    SimulationController redone = TestHost.Reactivate(document, true);
    Assert.Same(redone, SimulationController.ActiveSimulationOrNull);
    Assert.True(redone.HasStructureSynced);
    Assert.Equal(objects, Host.CustomObjects(document).Count());
  }

  [Fact]
  public void UndoAfterRecordingGoesBackToTheFrameStoredInTheDocument()
  {
    // A recording of 0.1 s; jumping to frames 12 and then 20 stores each frame in its own write
    // block.
    SimulationController controller = TestHost.Record(Model, 0.1);
    // Each jump stores its frame in the document in a write block, through work handed to the UI thread.
    TestHost.WithOpenForm(() =>
    {
      controller.JumpToFrame(12, false, true);
      controller.JumpToFrame(20, false, true);
    });

    // One undo goes back to the block that stored frame 12, and playback stays on.
    TestHost.Run("Undo");

    Assert.True(controller.PlaybackMode);
    Assert.Equal(12UL, controller.CurrentFrame);
  }

  [Fact]
  public void UndoToAStateWithoutARecordingEndsThePlayback()
  {
    SimulationController controller = TestHost.Record(Model, 0.1);

    // Write block by write block, back to before the recording's first.
    for (int i = 0; i < 100 && controller.PlaybackMode; i++)
      TestHost.Run("Undo");

    Assert.False(controller.PlaybackMode);
    Assert.Null(StructureUtils.LoadDynamicsObjects(controller.Document).SimWrapper.CurrentJournalPath);
  }

  [Fact]
  public void TheAddInsOwnWritesAfterARecordingKeepItAndSavingWritesItsJournal()
  {
    SimulationController controller = TestHost.Record(Model, 0.1);
    // A fresh folder, so the saved model and its journal do not clash with other runs.
    string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "jw-" + Guid.NewGuid().ToString("N"))).FullName;

    // Selecting the body renders it; saving runs BeforeSaveJournal's task (revision GUID, stored journal path).
    Window.ActiveWindow.ActiveContext.Selection = new IDocObject[] { TestHost.Body(controller.Document, "Cube").Subject };
    controller.Document.Save(Path.Combine(folder, "model.scdoc"));

    Assert.True(controller.PlaybackMode);
    // The journal is written beside the saved model, with the model's name and the .agxJournal
    // extension.
    Assert.Equal(31, File.ReadLines(Path.Combine(folder, "model.agxJournal")).Count(l => l.StartsWith("frame ")));
  }

  [Fact]
  public void MovingAComponentAfterARecordingEndsIt()
  {
    SimulationController controller = TestHost.Record(Model, 0.1);
    var cube = (Component)Host.FindObject(controller.Document, "Cube");

    // A change made by the user, unlike the add-in's own writes above, ends the recording and
    // clears the stored journal path.
    WriteBlock.ExecuteTask("Move", () => cube.Placement = Matrix.CreateTranslation(Vector.Create(0, 0, 0.05)));

    Assert.False(controller.PlaybackMode);
    Assert.Null(StructureUtils.LoadDynamicsObjects(controller.Document).SimWrapper.CurrentJournalPath);
  }

  [Fact]
  public void SelectingARigidBodySecondarySelectsItsBodiesUntilTheSelectionMovesOn()
  {
    SimulationController controller = TestHost.OpenAndActivate(Model);
    Document document = controller.Document;
    InteractionContext context = Window.ActiveWindow.ActiveContext;
    CustomObject rigidBody = TestHost.Objects(document, CustomWrapper<RigidBodyWrapper>.Type).Single();

    context.Selection = new IDocObject[] { rigidBody };

    // Master is compared because the selection's rigid bodies hold the master object.
    Assert.Contains(rigidBody.Master, StructureUtils.LoadDynamicsObjectsSelection(Window.ActiveWindow).RigidBodies.Select(r => r.Subject));
    // Sorted by name, because the order of the secondary selection is not fixed.
    Assert.Equal(new[] { "Cube", "Floor", "Pin" }, context.SecondarySelection.OfType<DesignBody>().Select(b => b.Name).OrderBy(n => n));

    context.Selection = new IDocObject[] { Host.FindObject(document, "Floor") };
    // Selecting a body clears the secondary selection set for the rigid body.
    Assert.Empty(context.SecondarySelection);
  }

  [Fact]
  public void ASelectedObserverIsInTheSelectionsObservers()
  {
    Document document = TestHost.OpenAndActivate(Model).Document;
    ObserverWrapper observer = null;
    WriteBlock.ExecuteTask("observer", () => observer = ObserverWrapper.Create(document.MainPart, Point.Create(0, 0, 0.2),
      Direction.DirX, Direction.DirZ, (Component)Host.FindObject(document, "Cube")));

    Window.ActiveWindow.ActiveContext.Selection = new IDocObject[] { observer.Subject };

    Assert.Contains(observer.Subject, StructureUtils.LoadDynamicsObjectsSelection(Window.ActiveWindow).Observers.Select(o => o.Subject));
  }

  [Fact]
  public void ADocumentOfAnOlderSerializationIsUpgradedWhenReactivatedOnOpening()
  {
    // Serialization 6 with an older version key; the plot and FMI objects are deleted and the
    // document deactivated and buffered, as after closing it.
    Document document = OlderDocument("6", "1.5.0.4000");
    foreach (CustomObject o in TestHost.Objects(document, CustomWrapper<PlotWrapper>.Type).Concat(TestHost.Objects(document, CustomWrapper<FMIWrapper>.Type)))
      o.Delete();
    TestHost.Call(StructureUtils.TryGetSimulationController(document), "Deactivate");
    StructureUtils.BufferDynamicsObjects(document, false);

    // Opening it reactivates it (ModificationManager.NewDocument), behind the licence gate.
    TestHost.Reactivate(document, false);

    // The step from 6 to 7 turns rigid conditions off; the version keys become the current ones.
    Assert.Equal(false, Sim(document).Values["m_useRigidConditions"]);
    Assert.True(document.MainPart.TryGetTextAttribute(VersionUtils.DYNAMICS_ADDIN_SERIALIZATION_KEY, out string serialization));
    Assert.Equal("11", serialization);
    Assert.True(document.MainPart.TryGetTextAttribute(VersionUtils.DYNAMICS_ADDIN_VERSION_KEY, out string version));
    Assert.Equal(VersionUtils.CURRENT_VERSION, version);
    // Reactivation recreates exactly one plot object and one FMI object, although both were
    // deleted before.
    Assert.Single(TestHost.Objects(document, CustomWrapper<PlotWrapper>.Type));
    Assert.Single(TestHost.Objects(document, CustomWrapper<FMIWrapper>.Type));
  }

  [Fact]
  public void AnAlphaVersionPropertyRunsTheDottedStepsAfterItAndIsRemoved()
  {
    Document document = AlphaDocument("1.2.5");
    // The old misspelt key, which the step to 1.2.6 copies to m_frequency.
    Sim(document).Values["m_frequenzy"] = 250.0;
    Sim(document).Values["m_journalFrequency"] = 30.0;

    // Steps run from the alpha version onwards, so 1.2.5 runs the step to 1.2.6 but not the
    // earlier step to 1.2.1.
    Upgrade(document);

    Assert.Equal(250.0, Sim(document).Values["m_frequency"]);          // 1.2.5 -> 1.2.6 takes the old frequency
    Assert.Equal(30.0, Sim(document).Values["m_journalFrequency"]);    // 1.2.0 -> 1.2.1 is behind the document
    Assert.Equal(false, Sim(document).Values["m_useRigidConditions"]);
    Assert.False(document.CustomProperties.ContainsKey(VersionUtils.DYNAMICS_ADDIN_ALPHA_VERSION_KEY));
  }

  [Fact]
  public void ASerializationWithoutAVersionKeyIsUpgradedAndKeepsItsObjects()
  {
    // No version key: the serialization key alone decides which steps run.
    Document document = OlderDocument("6", null);
    CustomObject old = Sim(document);

    Upgrade(document);

    // The upgrade changes the existing simulation object in place, keeping the same instance.
    Assert.False(old.IsDeleted);
    Assert.Same(old, Sim(document));
    Assert.Equal(false, old.Values["m_useRigidConditions"]);
  }

  [Fact]
  public void AnOlderJointsMinAndMaxEntriesMergeAndItsEntriesAtOtherTimesStay()
  {
    // Alpha 1.2.8 runs the steps after it, the merge of minimum and maximum entries among them.
    Document document = AlphaDocument("1.2.8");
    SimulationController controller = StructureUtils.TryGetSimulationController(document);
    IDesignFace pin = Host.FindObject(document, "Pin").GetDescendants<IDesignBody>().First().Faces.First();
    ConstraintWrapper created = null;
    WriteBlock.ExecuteTask("joint", () => created = ConstraintWrapper.Create(pin, (IComponent)Host.FindObject(document, "Cube"),
      controller, ConstraintWrapper.ConstraintType.HINGE, StructureUtils.LoadDynamicsObjects(document)));
    CustomObject joint = created.Subject;
    // A motor force change at 1 s stored as a minimum and a maximum entry, and another at 2 s.
    joint.Values["m_sequenceAttributes"] = new List<int> { 3, 4, 3 };
    joint.Values["m_sequenceTimes"] = new List<double> { 1, 1, 2 };
    joint.Values["m_sequenceValues"] = new List<double> { -5, 5, -7 };
    joint.Values["m_sequenceUseStates"] = new List<bool> { false, false, false };

    Upgrade(document);

    Assert.Equal(new[] { 3, 3 }, (List<int>)joint.Values["m_sequenceAttributes"]);
    // Sorted first, because the order of the merged entries is not fixed.
    Assert.Equal(new[] { 1.0, 2.0 }, ((List<double>)joint.Values["m_sequenceTimes"]).OrderBy(t => t));
  }

  [Fact]
  public void ANewerSerializationIsLeftAsItIsAndAnUnreadableOneIsReplacedByDefaults()
  {
    // Serialization 12 is newer than the "11" this add-in writes, so the document is left
    // untouched, with rigid conditions still true.
    Document newer = OlderDocument("12", "2.0.0.0");
    Upgrade(newer);
    Assert.Equal(true, Sim(newer).Values["m_useRigidConditions"]);
    Assert.True(newer.MainPart.TryGetTextAttribute(VersionUtils.DYNAMICS_ADDIN_SERIALIZATION_KEY, out string serialization));
    Assert.Equal("12", serialization);

    // "1.2" is not a serialization number that can be read, so the simulation object is deleted
    // and a new one with default values takes its place.
    Document unreadable = OlderDocument("1.2", "1.2");
    CustomObject old = Sim(unreadable);
    Upgrade(unreadable);
    Assert.True(old.IsDeleted);
    Assert.Equal(false, Sim(unreadable).Values["m_useRigidConditions"]);
  }

  [Fact]
  public void TheDynamicsObjectsOfADocumentInsertedIntoAnotherAreHidden()
  {
    string path = Path.Combine(Path.GetTempPath(), "ins-" + Guid.NewGuid().ToString("N") + ".scdoc");
    // A saved activated document is inserted into another document that was only opened.
    TestHost.OpenAndActivate(Model).Document.Save(path);
    Document root = TestHost.Open("Table box 0 0 -0.1 1 1 0.05\n");

    // The inserted document's opening is handled on the UI thread.
    Document inserted = null;
    TestHost.WithOpenForm(() =>
    {
      inserted = Host.OpenSaved(path, root);
      System.Windows.Forms.Application.DoEvents();
    });

    Assert.NotEmpty(Host.CustomObjects(inserted));
    // Only dynamics objects are checked; each must be hidden in the inserted document.
    Assert.All(Host.CustomObjects(inserted).Where(o => o.IsDynamicsObject()), o => Assert.False(o.IsVisible(null)));
  }

  [Fact]
  public void StartingPurgesAllButTheFifteenNewestJournalsIncludingRecordedOnes()
  {
    // A folder of its own, set in memory only (ApplicationValues would save it for every run).
    Type settingsType = typeof(SelsaToPlugin).Assembly.GetType("SelsaTo.Properties.Settings");
    // The setting is changed on the settings object in memory and never saved, so other runs keep
    // their folder.
    object settings = settingsType.GetProperty("Default").GetValue(null);
    PropertyInfo setting = settingsType.GetProperty("WorkingDirectory");
    object workingDirectory = setting.GetValue(settings);
    setting.SetValue(settings, Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "jf-" + Guid.NewGuid().ToString("N"))).FullName);
    try
    {
      // The recording puts its journal in the temporary journal folder under the new working
      // directory.
      SimulationController controller = TestHost.Record(Model, 0.05);
      var folder = new DirectoryInfo(SelsaToPlugin.TempJournalPath);
      for (int i = 1; i <= 20; i++)
      {
        File.WriteAllText(Path.Combine(folder.FullName, "old" + i + ".agxJournal"), "");
        // old1 is one hour old and old20 twenty hours old, so a higher number means an older file.
        File.SetLastWriteTime(Path.Combine(folder.FullName, "old" + i + ".agxJournal"), DateTime.Now.AddHours(-i));
      }

      // The purge works in the background, so the loop below polls every 20 ms for up to about 2 s
      // until at most 15 journals remain.
      TestHost.Call(TestHost.AddIn, "CleanupOldJournals");
      for (int i = 0; i < 100 && folder.GetFiles("*.agxJournal").Length > 15; i++)
        System.Threading.Thread.Sleep(20);

      string[] kept = folder.GetFiles("*.agxJournal").Select(f => f.Name).ToArray();
      Assert.Equal(15, kept.Length);
      Assert.Contains(Path.GetFileName(controller.JournalPath), kept);
      // Fifteen are kept, and the cut falls between old13 and old14: old1 to old13 make thirteen,
      // so the other two kept are newer journals in the folder, the recorded one among them.
      Assert.Contains("old13.agxJournal", kept);
      Assert.DoesNotContain("old14.agxJournal", kept);
    }
    finally
    {
      // The working directory is restored even when the recording or the assertions fail.
      setting.SetValue(settings, workingDirectory);
    }
  }
}
