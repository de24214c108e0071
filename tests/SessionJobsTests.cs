using System;
using System.IO;
using System.Linq;
using System.Reflection;
using SelsaTo;
using SelsaTo.Extensibility;
using SelsaTo.Wrappers.V1;
using SpaceClaim.Api.V14;
using Xunit;

/// <summary>Job 7: undo, redo and selection; older documents; inserted documents (and job 6's purge of old journals).</summary>
public class SessionJobsTests
{
  private const string Model = "Floor box 0 0 0 0.4 0.4 0.02\nCube box 0 0 0.1 0.1 0.1 0.1\nPin cylinder 0.1 0 0.2 0.02 0.1\n";

  /// <summary>The host's undo or redo: the session is rolled and the change has no name.</summary>
  private static void UndoOrRedo()
  {
    Application.RaiseSessionRolled();
    Application.RaiseSessionChanged("");
  }

  private static SimulationController Record(double seconds)
  {
    SimulationController controller = TestHost.OpenAndActivate(Model);
    StructureUtils.LoadDynamicsObjects(controller.Document).SimWrapper.Duration = seconds;
    Command play = Command.GetCommand("SelsaTo.PlayStopSimulation");
    play.Update();
    play.Execute();
    Assert.True(controller.PlaybackMode);
    return controller;
  }

  private static SimulationWrapper OlderDocument(string serialization, string version)
  {
    Document document = TestHost.Open(Model);
    document.MainPart.SetTextAttribute(VersionUtils.DYNAMICS_ADDIN_SERIALIZATION_KEY, serialization);
    if (version != null)
      document.MainPart.SetTextAttribute(VersionUtils.DYNAMICS_ADDIN_VERSION_KEY, version);
    SimulationWrapper sim = SimulationWrapper.Create(document.MainPart);
    sim.UseRigidConditions = true;
    return sim;
  }

  private static object Stored(CustomWrapper wrapper, string field) => wrapper.Subject.Values[field];

  [Fact]
  public void UndoPastTheActivationDeactivatesAndItsRedoReactivatesFromTheRestoredObjects()
  {
    SimulationController controller = TestHost.OpenAndActivate(Model);
    Document document = controller.Document;
    CustomObject sim = TestHost.Objects(document, CustomWrapper<SimulationWrapper>.Type).Single();
    int objects = Host.CustomObjects(document).Count();

    // Undo of the activation: its objects leave the document (the stand-in has no undo history).
    TestHost.Call(sim, "set_Visible", true);
    var deleted = typeof(DocObject).GetField("isDeleted", BindingFlags.NonPublic | BindingFlags.Instance);
    foreach (CustomObject o in Host.CustomObjects(document).ToList())
      deleted.SetValue(o, true);
    UndoOrRedo();
    Assert.Null(SimulationController.ActiveSimulationOrNull);

    // Redo brings them back: SessionRolled asks for reactivation, which stops at the licence gate...
    foreach (CustomObject o in document.MainPart.GetDescendants<CustomObject>().Concat(document.MainPart.CustomObjects).ToList())
      deleted.SetValue(o, false);
    UndoOrRedo();
    Assert.Null(SimulationController.ActiveSimulationOrNull);

    // ...behind which the document is reactivated from the restored objects, none added or upgraded.
    SimulationController redone = TestHost.Reactivate(document, true);
    Assert.Same(redone, SimulationController.ActiveSimulationOrNull);
    Assert.True(redone.HasStructureSynced);
    Assert.Equal(objects, Host.CustomObjects(document).Count());
  }

  [Fact]
  public void UndoAfterRecordingGoesBackToTheFrameStoredInTheDocument()
  {
    SimulationController controller = Record(0.1);
    DynamicsObjects dos = StructureUtils.LoadDynamicsObjects(controller.Document);

    // The undone state (as the host restores it) stood at frame 12 of the same recording.
    dos.SimWrapper.CurrentFrame = 12;
    UndoOrRedo();

    Assert.True(controller.PlaybackMode);
    Assert.Equal(12UL, controller.CurrentFrame);
  }

  [Fact]
  public void UndoToAStateWithoutARecordingEndsThePlayback()
  {
    SimulationController controller = Record(0.1);

    StructureUtils.LoadDynamicsObjects(controller.Document).SimWrapper.CurrentJournalPath = null;
    UndoOrRedo();

    Assert.False(controller.PlaybackMode);
  }

  [Fact]
  public void SelectingARigidBodySecondarySelectsItsBodiesUntilTheSelectionMovesOn()
  {
    SimulationController controller = TestHost.OpenAndActivate(Model);
    Document document = controller.Document;
    InteractionContext context = Window.ActiveWindow.ActiveContext;
    CustomObject rigidBody = TestHost.Objects(document, CustomWrapper<RigidBodyWrapper>.Type).Single();

    context.Selection = new IDocObject[] { rigidBody };

    Assert.Contains(rigidBody.Master, StructureUtils.LoadDynamicsObjectsSelection(Window.ActiveWindow).RigidBodies.Select(r => r.Subject));
    Assert.Equal(new[] { "Cube", "Floor", "Pin" }, context.SecondarySelection.OfType<DesignBody>().Select(b => b.Name).OrderBy(n => n));

    context.Selection = new IDocObject[] { Host.FindObject(document, "Floor") };
    Assert.Empty(context.SecondarySelection);
  }

  [Fact]
  public void ADocumentOfAnOlderSerializationIsUpgradedWhenActivated()
  {
    SimulationWrapper sim = OlderDocument("6", "1.5.0.4000");
    Document document = sim.Subject.Document;

    TestHost.Activate(document);

    // The step from 6 to 7 turns rigid conditions off; the version keys are the current ones.
    Assert.Equal(false, Stored(StructureUtils.LoadSimulationWrapper(document), "m_useRigidConditions"));
    Assert.True(document.MainPart.TryGetTextAttribute(VersionUtils.DYNAMICS_ADDIN_SERIALIZATION_KEY, out string serialization));
    Assert.Equal("11", serialization);
    Assert.True(document.MainPart.TryGetTextAttribute(VersionUtils.DYNAMICS_ADDIN_VERSION_KEY, out string version));
    Assert.Equal(VersionUtils.CURRENT_VERSION, version);
    Assert.Single(TestHost.Objects(document, CustomWrapper<PlotWrapper>.Type));
  }

  [Fact]
  public void AnAlphaVersionPropertyRunsTheDottedStepsAfterItAndIsRemoved()
  {
    SimulationWrapper sim = OlderDocument("", null);
    Document document = sim.Subject.Document;
    document.MainPart.RemoveTextAttribute(VersionUtils.DYNAMICS_ADDIN_SERIALIZATION_KEY);
    document.CustomProperties[VersionUtils.DYNAMICS_ADDIN_ALPHA_VERSION_KEY] =
      new CustomProperty(document.CustomProperties, VersionUtils.DYNAMICS_ADDIN_ALPHA_VERSION_KEY, "1.2.5");
    typeof(SimulationWrapper).GetField("m_frequenzy", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(sim, 250.0);
    typeof(SimulationWrapper).GetField("m_journalFrequency", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(sim, 30.0);
    sim.Commit();

    VersionUtils.UpdateDynamicsForDocument(document);

    SimulationWrapper upgraded = StructureUtils.LoadSimulationWrapper(document);
    Assert.Equal(250.0, upgraded.Frequency);          // 1.2.5 -> 1.2.6 takes the old frequency
    Assert.Equal(30.0, upgraded.JournalFrequency);    // 1.2.0 -> 1.2.1 is behind the document
    Assert.Equal(false, Stored(upgraded, "m_useRigidConditions"));
    Assert.False(document.CustomProperties.ContainsKey(VersionUtils.DYNAMICS_ADDIN_ALPHA_VERSION_KEY));
  }

  [Fact]
  public void ANewerSerializationIsLeftAsItIsAndAnUnreadableOneIsReplacedByDefaults()
  {
    SimulationWrapper newer = OlderDocument("12", "2.0.0.0");
    VersionUtils.UpdateDynamicsForDocument(newer.Subject.Document);
    Assert.Equal(true, Stored(StructureUtils.LoadSimulationWrapper(newer.Subject.Document), "m_useRigidConditions"));
    Assert.Empty(TestHost.Objects(newer.Subject.Document, CustomWrapper<PlotWrapper>.Type));

    SimulationWrapper unreadable = OlderDocument("1.2", "1.2");
    VersionUtils.UpdateDynamicsForDocument(unreadable.Subject.Document);
    Assert.True(unreadable.Subject.IsDeleted);
    Assert.Single(TestHost.Objects(unreadable.Subject.Document, CustomWrapper<SimulationWrapper>.Type));
  }

  [Fact]
  public void TheDynamicsObjectsOfADocumentInsertedIntoAnotherAreHidden()
  {
    Document inserted = TestHost.OpenAndActivate(Model).Document;
    Document root = TestHost.Open("Table box 0 0 -0.1 1 1 0.05\n");
    Component.Create(root.MainPart, inserted.MainPart);

    var newDocument = typeof(ModificationManager).GetMethod("NewDocument", BindingFlags.NonPublic | BindingFlags.Static);
    newDocument.Invoke(null, new object[] { inserted });

    Assert.NotEmpty(Host.CustomObjects(inserted));
    Assert.All(Host.CustomObjects(inserted).Where(o => o.IsDynamicsObject()), o => Assert.False(o.IsVisible(null)));
  }

  [Fact]
  public void StartingPurgesAllButTheFifteenNewestJournalsIncludingRecordedOnes()
  {
    var settings = SelsaTo.Properties.Settings.Default;
    string workingDirectory = settings.WorkingDirectory;
    settings.WorkingDirectory = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "jf-" + Guid.NewGuid().ToString("N"))).FullName;
    try
    {
      SimulationController controller = Record(0.05);
      var folder = new DirectoryInfo(SelsaToPlugin.TempJournalPath);
      for (int i = 1; i <= 20; i++)
      {
        File.WriteAllText(Path.Combine(folder.FullName, "old" + i + ".agxJournal"), "");
        File.SetLastWriteTime(Path.Combine(folder.FullName, "old" + i + ".agxJournal"), DateTime.Now.AddHours(-i));
      }

      TestHost.Call(TestHost.AddIn, "CleanupOldJournals");
      for (int i = 0; i < 100 && folder.GetFiles("*.agxJournal").Length > 15; i++)
        System.Threading.Thread.Sleep(20);

      string[] kept = folder.GetFiles("*.agxJournal").Select(f => f.Name).ToArray();
      Assert.Equal(15, kept.Length);
      Assert.Contains(Path.GetFileName(controller.JournalPath), kept);
      Assert.DoesNotContain("old15.agxJournal", kept);
      Assert.Contains("old14.agxJournal", kept);
    }
    finally
    {
      settings.WorkingDirectory = workingDirectory;
    }
  }
}
