using System;
using System.IO;
using System.Linq;
using SelsaTo;
using SelsaTo.Wrappers.V1;
using SpaceClaim.Api.V14;
using Xunit;

public class ActivationJobsTests
{
  private const string Model = "Floor box 0 0 0 0.4 0.4 0.02\nCube box 0 0 0.1 0.1 0.1 0.1\nPin cylinder 0.1 0 0.2 0.02 0.1\n";

  [Fact]
  public void ActivationMakesTheSimulationObjectAndABodyAndGeometryPerComponent()
  {
    SimulationController controller = TestHost.OpenAndActivate(Model);
    Document document = controller.Document;

    Assert.Same(controller, SimulationController.ActiveSimulationOrNull);
    Assert.Single(TestHost.Objects(document, CustomWrapper<SimulationWrapper>.Type));
    // Components that are new in one synchronisation all go into one rigid body, one sub body each.
    Assert.Single(TestHost.Objects(document, CustomWrapper<RigidBodyWrapper>.Type));
    Assert.Equal(3, TestHost.Objects(document, CustomWrapper<SubRigidBodyWrapper>.Type).Length);
    Assert.Equal(3, TestHost.Objects(document, CustomWrapper<GeometryWrapper>.Type).Length);
    DynamicsObjects dos = StructureUtils.LoadDynamicsObjects(document);
    Assert.Equal(new[] { "Cube", "Floor", "Pin" }, dos.ICompToSubRigidBodies.Keys.Select(c => c.Master.Name).OrderBy(n => n));
  }

  [Fact]
  public void WithoutTheBasicLicencePlayIsDisabledAndNothingIsActivated()
  {
    Document document = TestHost.Open(Model);
    Command play = Command.GetCommand("SelsaTo.PlayStopSimulation");
    play.Update();

    Assert.False(play.IsEnabled);
    Assert.Equal(SelsaTo.Properties.Resources.NeedLicenseDisabledHint, play.DisabledHint);
    Assert.Null(SimulationController.ActivatePlugin(document));
    Assert.Empty(Host.CustomObjects(document));
  }

  [Fact]
  public void RecordingRunsForTheDurationIntoTheJournalThenPlaybackStartsAtTheFirstFrame()
  {
    SimulationController controller = TestHost.Record(Model, 0.1);

    Assert.True(controller.PlaybackMode);
    Assert.False(controller.IsRunning);
    Assert.Equal(0.1, controller.EndTime, 9);
    Assert.Equal(30UL, controller.EndFrame);
    Assert.Equal(0UL, controller.CurrentFrame);
    Assert.Equal(31, File.ReadLines(controller.JournalPath).Count(l => l.StartsWith("frame ")));
  }

  [Fact]
  public void ASingleStepRecordsOneFrame()
  {
    SimulationController controller = TestHost.OpenAndActivate(Model);

    TestHost.Run("SelsaTo.StepSimulation");
    // The engine steps on its own thread; switching to playback afterwards is work handed to the
    // UI thread through an open form, which the host stand-in does not show.
    for (int i = 0; i < 100 && controller.EndFrame == 0; i++)
      System.Threading.Thread.Sleep(20);

    Assert.Equal(1UL, controller.EndFrame);
    Assert.Equal(1UL, controller.CurrentFrame);
  }

  [Fact]
  public void PlaybackRunsToTheEndOfTheRecordingAndJumpsToAFrame()
  {
    SimulationController controller = TestHost.Record(Model, 0.1);

    // What the playback panel's Play command and its slider do (the panel is WPF).
    Assert.True(controller.Play(false));
    Assert.Equal(controller.EndFrame, controller.CurrentFrame);
    controller.JumpToFrame(12, false, true);
    Assert.Equal(12UL, controller.CurrentFrame);
    Assert.Equal(0.04, controller.CurrentTime, 9);

    // The panel's reset: the frames after the one shown are discarded, and the end frame no longer reads them.
    SpaceClaimUtils.ExecuteTask("Reset", new Task(() => controller.SceneChanged(StructureUtils.LoadDynamicsObjects(controller.Document), false, false)));
    Assert.Equal(12UL, controller.EndFrame);
  }

  [Fact]
  public void ClearingTheSimulationDataRemovesTheDynamicsObjectsAndDeactivates()
  {
    SimulationController controller = TestHost.Record(Model, 0.05);

    Command clear = Command.GetCommand("SelsaTo.ClearSimulationData");
    clear.Update();
    Assert.True(clear.IsEnabled);
    // What the command does once its confirmation is answered Yes. (A message box shown in this
    // process leaves Mono's tree view unable to measure text afterwards, so it is not shown here.)
    controller.Clear();

    Assert.Empty(Host.CustomObjects(controller.Document));
    Assert.Null(SimulationController.ActiveSimulationOrNull);
  }

  [Fact]
  public void SavingWritesTheJournalBesideTheDocumentAndOpeningReadsItBack()
  {
    SimulationController controller = TestHost.Record(Model, 0.1);
    string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "ja-" + Guid.NewGuid().ToString("N"))).FullName;
    string documentPath = Path.Combine(folder, "model.scdoc");

    controller.Document.Save(documentPath);
    string journal = Path.Combine(folder, "model.agxJournal");
    Assert.True(File.Exists(journal));

    SimulationController reopened = TestHost.OpenAndActivate(Model);
    Assert.False(reopened.PlaybackMode);
    // What ModificationManager.NewDocument does behind the licence gate for a saved document.
    reopened.LoadJournal(journal, StructureUtils.LoadDynamicsObjects(reopened.Document));
    Assert.True(reopened.PlaybackMode);
    Assert.Equal(30UL, reopened.EndFrame);
    Assert.Equal(0.1, reopened.EndTime, 9);
  }

  [Fact]
  public void ReloadingTheJournalKeepsTheRecordingAndTheFrame()
  {
    SimulationController controller = TestHost.Record(Model, 0.1);
    // The model follows a jump through work handed to the UI thread.
    TestHost.WithOpenForm(() =>
    {
      controller.JumpToFrame(7, false, true);
      TestHost.Run("SelsaTo.ReloadJournal");
    });

    Assert.True(controller.PlaybackMode);
    Assert.Equal(30UL, controller.EndFrame);
    Assert.Equal(7UL, controller.CurrentFrame);
    Assert.Equal(7UL, StructureUtils.LoadDynamicsObjects(controller.Document).SimWrapper.CurrentFrame);
  }

  [Fact]
  public void AComponentAddedAfterActivationGetsItsOwnSubBodyAndGeometry()
  {
    SimulationController controller = TestHost.OpenAndActivate(Model);
    Document document = controller.Document;

    WriteBlock.ExecuteTask("Insert", new Task(() => Host.AddComponent(document, "Lid", SpaceClaim.Api.V14.Geometry.Point.Create(0, 0, 0.3), SpaceClaim.Api.V14.Modeler.Body.CreateBox(SpaceClaim.Api.V14.Geometry.Frame.World, 0.1, 0.1, 0.01))));

    DynamicsObjects dos = StructureUtils.LoadDynamicsObjects(document);
    Assert.Contains("Lid", dos.ICompToSubRigidBodies.Keys.Select(c => c.Master.Name));
    Assert.Equal(4, TestHost.Objects(document, CustomWrapper<GeometryWrapper>.Type).Length);
  }
}
