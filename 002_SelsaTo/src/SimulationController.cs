/*
 * Couples one SpaceClaim document to an AGX simulation. ActivatePlugin creates a single controller
 * per document, keeps it in a static set, and subscribes it to session, window and close events.
 * SessionChanged sorts each edit into a structure resync, a state resync or undo/redo handling.
 * Structure changes go through SceneChanged, which throws the physics away; PhysicsSynchronization
 * later rebuilds it from the document wrappers, and StartRecording writes it into a temp journal.
 * While Animation runs, the engine thread's StepCallback pauses at the wall-clock target time, and
 * Advance then pushes that frame into the document and restarts the engine. Frame numbers seen by
 * the user are engine indices minus the start frame, divided by the cached stride.
 */
using SelsaTo.Extensibility;
using SelsaTo.Properties;
using SelsaTo.TimelineControlImp;
using SelsaTo.Wrappers.V1;
using SpaceClaim.Api.V14;
using SpaceClaim.Api.V14.Geometry;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using DialogResult = System.Windows.Forms.DialogResult;
using MessageBox = System.Windows.Forms.MessageBox;
using MessageBoxButtons = System.Windows.Forms.MessageBoxButtons;

namespace SelsaTo
{
  /// <summary>
  /// Derives from Animator so that Animation.Start in Play can pass this object in. The animation
  /// then calls Advance once per animation frame and OnCompleted when it ends. The mode is held in
  /// shared flags: m_isRunning, m_playbackMode, m_isRunningRecording, m_singleSteps and
  /// TemporarilyPaused. The engine thread reads them under lock(this).
  /// </summary>
  public class SimulationController : Animator
  {
    /// <summary>
    /// Static so that views not tied to one document can follow the active controller; the sender
    /// is the controller or null, as passed to OnActiveSimulationControllerChanged.
    /// </summary>
    public static event EventHandler ActiveSimulationControllerChanged;

    public const string DEFAULT_SESSION_NAME = "Recording";
    public const string JOURNAL_GUID_KEY = "SimulationStructureRevisionGUID";
    public const double MIN_FREQUENCY = 100.0;
    public const double MAX_FREQUENCY = 1E+08;
    /// <summary>
    /// One thirtieth of a second, a 30 Hz animation rate. Advance uses it as the shortest
    /// wall-clock frame length and resets m_usedFrameLength to it on animation frame 1.
    /// </summary>
    private static double TARGET_FRAME_LENGTH = 0.03333333333333333;
    private static double biggestSum = 0.0;
    private static readonly string UndoRedoName = "";
    /// <summary>
    /// Default Lua text for the script editor. Play runs the buildScene function of whatever script
    /// is stored on the SimWrapper.
    /// </summary>
    public const string DEFAULT_LUA_SCRIPT = "requestPlugin(\"agx\")\r\nrequestPlugin(\"agxModel\")\r\nrequestPlugin(\"agxOSG\")\r\n\r\nfunction buildScene( sim )\r\n  \r\nend";
    /// <summary>
    /// Counting characters of DEFAULT_LUA_SCRIPT gives 22 + 27 + 25 for the three requestPlugin
    /// lines with their CRLF, then 2 for the blank line, 28 for the function header line and 2 for
    /// the indent, which totals 106: the offset just inside the body of buildScene.
    /// </summary>
    public const int DEFAULT_LUA_SCRIPT_POSITION = 106;
    /// <summary>
    /// Play writes 0 into LuaScriptErrorLine after a clean run, and ReportScriptError treats a
    /// parsed line of 0 as "no line found" and skips highlighting.
    /// </summary>
    public const int LUA_SCRIPT_NO_ERROR_CODE = 0;
    /// <summary>
    /// Registry of live controllers. Create adds to it; RemoveSimulationController, the abort path
    /// in Activate and Deactivate remove from it; CleanUpSimulationControllers clears it.
    /// TryGetSimulationFromController scans it to map engine callbacks back to their controller.
    /// </summary>
    protected static HashSet<SimulationController> s_simulationControllers = new HashSet<SimulationController>();
    /// <summary>
    /// Both callbacks must exist before the constructor hands them to SimulationData, which is why
    /// they are created first there.
    /// </summary>
    private SimulationController.StepCallback m_stepCallback;
    private SimulationController.ErrorCallback m_errorCallback;
    private PlotContainer m_plotContainer;
    private Document m_document;
    private bool m_isRunning;
    private bool m_isPausing;
    private bool m_firstSync;
    private bool m_validSimulation = true;
    private SimulationApplyLoop m_simulationApplyLoop;
    private bool m_videoCapture;
    private bool m_repeat;
    private bool m_isPushingTransforms;
    private bool m_isRunningRecording;
    private bool m_playbackMode;
    private bool m_pushTransforms = true;
    private double m_storedAcceptableEndTime = double.PositiveInfinity;
    /// <summary>
    /// Number of engine frames per user-visible frame. OnStrideChanged sets it. EndFrame,
    /// CurrentFrame, JumpToFrame, Truncate and Step all scale by it, so it must match the
    /// SimWrapper stride before any of them run.
    /// </summary>
    private uint m_cachedStride = 1U;
    private bool m_saved;
    private bool m_hasStructureSynced;
    /// <summary>
    /// Count of pending engine steps whose result still has to reach the view. Step adds the
    /// stride, JumpToFrame adds one, and StepFinished subtracts one per callback. While it is above
    /// zero, ShouldSynchronizeChange refuses structure resyncs.
    /// </summary>
    private uint m_singleSteps;
    /// <summary>
    /// Engine frame index that user frame 0 maps to. Stop refreshes it from getFirstFrameIndex
    /// after stopRecording succeeds.
    /// </summary>
    private ulong m_startFrame;
    private ulong m_beforeSavingFrame;
    private double m_beforeSavingTime;
    private string m_currentSession;
    private string m_journalPath;
    private SimulationData m_simulationData;
    private bool m_isSynchronizing;
    private uint m_numColors;
    private bool m_tempPaused;
    private bool m_stopping;
    /// <summary>
    /// Engine time at which StepCallback.ShouldPause halts the engine. Advance sets it to the last
    /// engine time plus one frame's worth of simulated time, or to 0.0 to pause at once at the end
    /// of playback.
    /// </summary>
    private double m_nextSCFrame;
    private double m_lastTimeStampAGX;
    private DateTime m_lastTimeStampSC;
    private DateTime m_lastFrameTimeStampSC;
    private ulong m_lastFrame;
    private uint m_videoFrame;
    private string m_videoPath;
    private Window m_videoWindow;
    /// <summary>
    /// Set via StructuralChange for session names containing Extrude or Move, and cleared at the
    /// end of SessionChanged. While it is set, SceneChanged skips signalSceneChanged.
    /// </summary>
    private bool m_structuralChange;
    private bool m_animiationContinued;
    private MaterialManager m_materialManager;
    private ICollection<IDocObject> m_savedSelection;
    private WindowTab m_savedWindowTab;
    private bool m_hasCalculatedTotalMass;
    private string m_calculatedTotalMass;
    private bool m_hasCalculatedCombinedCenterOfMass;
    private Vector m_calculatedCombinedCenterOfMass;
    private SimulationStructureView.StructureMode m_structureMode;
    private ColorByType m_colorByType;
    private bool m_renderRigidBodies;
    private bool m_shouldWritePropertyWarning;
    private double m_simulationSpeed;
    private double m_usedFrameLength;
    private double m_deepestPenetration;
    private double m_greatestViolation;
    private List<RigidConditionError> m_rigidErrors;

    public static SimulationController ActiveSimulationOrNull
    {
      get
      {
        return StructureUtils.TryGetSimulationController(Window.ActiveWindow);
      }
    }

    public static bool IsCurrentActivated()
    {
      return SimulationController.ActiveSimulationOrNull != null;
    }

    public event EventHandler<ChangedEventArgs> Changed;

    public event EventHandler SynchronizedChanged;

    public event EventHandler BeforeStep;

    public event EventHandler HaveStepped;

    public event EventHandler AnimationStep;

    public event EventHandler BeforePlay;

    public event EventHandler Recording;

    public event EventHandler Stopped;

    public event EventHandler Paused;

    public event EventHandler BeforeJump;

    public event EventHandler FrequencyChanged;

    public event EventHandler DurationChanged;

    public event EventHandler StrideChanged;

    public event EventHandler Truncated;

    public event EventHandler AnimationCompleted;

    public event EventHandler DynamicsObjectRemoved;

    public event EventHandler RigidBodiesChanged;

    public bool ValidSimulation
    {
      get
      {
        return this.m_validSimulation;
      }
      set
      {
        this.m_validSimulation = value;
      }
    }

    public PlotContainer PlotContainer
    {
      get
      {
        return this.m_plotContainer;
      }
    }

    public double StoredAcceptableEndTime
    {
      get
      {
        return this.m_storedAcceptableEndTime;
      }
      set
      {
        this.m_storedAcceptableEndTime = value;
      }
    }

    public double Speed
    {
      set
      {
        this.m_simulationSpeed = value;
      }
    }

    public bool PushingTransforms
    {
      get
      {
        return this.m_isPushingTransforms;
      }
    }

    public bool HasStructureSynced
    {
      get
      {
        return this.m_hasStructureSynced;
      }
      set
      {
        this.m_hasStructureSynced = value;
      }
    }

    public ulong StartFrame
    {
      get
      {
        return this.m_startFrame;
      }
    }

    public ulong EndFrame
    {
      get
      {
        // Converts the engine's last frame index into user frames. With a last index of 110,
        // m_startFrame 10 and stride 4, this gives (110 - 10) / 4 = 25.
        ulong lastFrameIndex = this.SimulationData.SimulationController.getLastFrameIndex() - this.m_startFrame;
        if (lastFrameIndex == 0UL)
          return lastFrameIndex;
        return lastFrameIndex / (ulong) this.m_cachedStride;
      }
    }

    public ulong CurrentFrame
    {
      get
      {
        // Same conversion as EndFrame for the engine's current index, so IsEndOfPlayBack can
        // compare the two directly.
        ulong num = this.m_simulationData.SimulationController.getCurrentFrameIndex() - this.m_startFrame;
        if (num == 0UL)
          return num;
        return num / (ulong) this.m_cachedStride;
      }
    }

    public double CurrentTime
    {
      get
      {
        // Rounded to 13 decimals so that summed time steps compare cleanly: 0.30000000000000004
        // becomes 0.3.
        return Math.Round(this.m_simulationData.SimulationController.getTime(), 13);
      }
    }

    public double EndTime
    {
      get
      {
        return Math.Round(this.m_simulationData.SimulationController.getLastFrameTimeStamp(), 13);
      }
    }

    public List<RigidConditionError> RigidErrors
    {
      get
      {
        return this.m_rigidErrors;
      }
    }

    public bool FirstSyncInProgress
    {
      get
      {
        return this.m_firstSync;
      }
    }

    public bool NeedsPhysicsSynchronization
    {
      get
      {
        // PhysicsSynchronization returns early when this is false, so a build only happens after
        // EndSimulation has cleared the active simulation.
        return !this.m_simulationData.HasActiveSimulation;
      }
    }

    public SimulationData SimulationData
    {
      get
      {
        return this.m_simulationData;
      }
    }

    public bool HasCalculatedTotalMass
    {
      get
      {
        return this.m_hasCalculatedTotalMass;
      }
      set
      {
        this.m_hasCalculatedTotalMass = value;
      }
    }

    public string CalculatedTotalMass
    {
      get
      {
        return this.m_calculatedTotalMass;
      }
      set
      {
        this.m_calculatedTotalMass = value;
        // Setting a value also marks it as calculated, so callers need not set
        // HasCalculatedTotalMass separately; the same holds for the center of mass below.
        this.m_hasCalculatedTotalMass = true;
      }
    }

    public bool HasCalculatedCombinedCenterOfMass
    {
      get
      {
        return this.m_hasCalculatedCombinedCenterOfMass;
      }
      set
      {
        this.m_hasCalculatedCombinedCenterOfMass = value;
      }
    }

    public Vector CalculatedCombinedCenterOfMass
    {
      get
      {
        return this.m_calculatedCombinedCenterOfMass;
      }
      set
      {
        this.m_calculatedCombinedCenterOfMass = value;
        this.m_hasCalculatedCombinedCenterOfMass = true;
      }
    }

    public bool ShouldWritePropertyWarning
    {
      get
      {
        return this.m_shouldWritePropertyWarning;
      }
      set
      {
        this.m_shouldWritePropertyWarning = value;
      }
    }

    public bool Repeat
    {
      get
      {
        return this.m_repeat;
      }
      set
      {
        this.m_repeat = value;
        // The flag is also kept locally because Stop, LoadJournal, SaveJournal and LoadRecording
        // reapply it with setRepeat after the recording is stopped or reopened.
        this.m_simulationData.SimulationController.setRepeat(value);
      }
    }

    public double DeepestPenetration
    {
      get
      {
        return this.m_deepestPenetration;
      }
    }

    public double GreatestViolation
    {
      get
      {
        return this.m_greatestViolation;
      }
    }

    public double GetFrequency(DynamicsObjects dos)
    {
      // With no SimWrapper, the plugin-wide default frequency is returned instead of a
      // per-document value.
      if (dos.SimWrapper != null)
        return dos.SimWrapper.Frequency;
      return ApplicationValues.DefaultFrequency;
    }

    public bool IsSimulating
    {
      get
      {
        return this.m_simulationData.HasActiveSimulation;
      }
    }

    public bool ShouldIgnoreChanges
    {
      get
      {
        // SessionChanged returns at once while this holds. That covers a removed or incomplete
        // document, an animation in progress, a TaskStructSync in progress, no active window, and
        // another document in the active window.
        return this.Document.IsRemoved || !this.Document.IsComplete || this.m_isRunning || this.m_isSynchronizing || Window.ActiveWindow == null || Window.ActiveWindow.Document != this.Document;
      }
    }

    public bool HasRecordedToEndOfDuration(DynamicsObjects dos)
    {
      // EndFrame is in stride-scaled user frames and is compared with the SimWrapper's
      // SimulationEndFrame, so both must use the same units.
      return this.IsSimulating && this.EndFrame == dos.SimWrapper.SimulationEndFrame;
    }

    public bool IsEndOfPlayBack
    {
      get
      {
        // False when nothing is simulating, even though EndFrame and CurrentFrame would then come
        // from an engine with no frames.
        if (this.IsSimulating)
          return this.EndFrame == this.CurrentFrame;
        return false;
      }
    }

    public SimulationStructureView.StructureMode StructureMode
    {
      get
      {
        return this.m_structureMode;
      }
      set
      {
        this.m_structureMode = value;
        // A structure mode change raises Changed so that listeners rebuild their views;
        // ColorByType and RenderRigidBodies below only re-render.
        this.OnChanged(StructureUtils.LoadDynamicsObjects(this.Document), false);
      }
    }

    public ColorByType ColorByType
    {
      get
      {
        return this.m_colorByType;
      }
      set
      {
        this.m_colorByType = value;
        this.UpdateRendering(StructureUtils.LoadDynamicsObjects(this.Document), false);
      }
    }

    public bool RenderRigidBodies
    {
      get
      {
        return this.m_renderRigidBodies;
      }
      set
      {
        this.m_renderRigidBodies = value;
        this.UpdateRendering(StructureUtils.LoadDynamicsObjects(this.Document), false);
      }
    }

    public void StructuralChange()
    {
      this.m_structuralChange = true;
    }

    public agxSDK.Simulation Simulation
    {
      get
      {
        if (this.m_simulationData == null)
          return null;
        return this.m_simulationData.Simulation;
      }
    }

    public Document Document
    {
      get
      {
        return this.m_document;
      }
    }

    public bool IsRunning
    {
      get
      {
        return this.m_isRunning;
      }
    }

    public bool IsRunningRecording
    {
      get
      {
        return this.m_isRunningRecording;
      }
    }

    public bool PlaybackMode
    {
      get
      {
        return this.m_playbackMode;
      }
    }

    public bool ShouldPushTransforms
    {
      get
      {
        return this.m_pushTransforms;
      }
    }

    public int Port
    {
      get
      {
        return this.m_simulationData.SimulationController.getPort();
      }
    }

    public double NextTime
    {
      get
      {
        return this.m_nextSCFrame;
      }
      set
      {
        this.m_nextSCFrame = value;
      }
    }

    public bool TemporarilyPaused
    {
      get
      {
        return this.m_tempPaused;
      }
      set
      {
        this.m_tempPaused = value;
      }
    }

    public bool Stopping
    {
      get
      {
        return this.m_stopping;
      }
      set
      {
        this.m_stopping = value;
      }
    }

    public string JournalPath
    {
      get
      {
        return this.m_journalPath;
      }
    }

    public MaterialManager MaterialManager
    {
      get
      {
        return this.m_materialManager;
      }
    }

    public uint NumColors
    {
      get
      {
        return this.m_numColors;
      }
      set
      {
        this.m_numColors = value;
      }
    }

    public double ActualFrequency
    {
      get
      {
        DynamicsObjects dynamicsObjects = StructureUtils.LoadDynamicsObjects(this.Document);
        // While simulating, the rate is the simulation frequency per user frame: 600 Hz with
        // stride 10 gives 60. Otherwise the frequency stored with the journal is reported.
        if (this.IsSimulating)
          return dynamicsObjects.SimWrapper.Frequency / (double) this.m_cachedStride;
        return dynamicsObjects.SimWrapper.JournalFrequency;
      }
    }

    private SimulationController(Document document)
    {
      // Order matters. The callbacks exist before SimulationData takes them, and a failure to
      // create the temp journal folder only marks the simulation invalid, so construction still
      // finishes.
      using (new ScopeLogger(document, "SimulationController.SimulationController(Document)"))
      {
        this.m_stepCallback = new SimulationController.StepCallback();
        this.m_errorCallback = new SimulationController.ErrorCallback();
        this.m_document = document;
        this.m_simulationApplyLoop = new SimulationApplyLoop(this);
        this.m_hasCalculatedTotalMass = false;
        this.m_hasCalculatedCombinedCenterOfMass = false;
        this.m_shouldWritePropertyWarning = true;
        this.m_plotContainer = new PlotContainer(document);
        this.m_structureMode = SimulationStructureView.StructureMode.BODIES;
        try
        {
          if (!Directory.Exists(SelsaToPlugin.TempJournalPath))
            Directory.CreateDirectory(SelsaToPlugin.TempJournalPath);
        }
        catch (Exception ex)
        {
          // The failure is logged and, outside test mode, shown in a dialog. m_validSimulation
          // false then makes Advance, Step, Play and JumpToFrame return early.
          string str = string.Format(Resources.CriticalExceptionMessage, Resources.ErrorInitalizingSimulation);
          Logger.Warning(document, str + "\n" + ex.Message);
          if (!SelsaToPlugin.IsTestMode)
            MessageBox.Show(str, "Error during initialization", MessageBoxButtons.OK);
          this.m_validSimulation = false;
        }
        // A fresh timestamped journal path is reserved now; PhysicsSynchronization, LoadJournal
        // and StartRecording may replace it later.
        this.m_journalPath = this.GetUniqueJournalPath();
        this.m_simulationData = new SimulationData(this.m_stepCallback, this.m_errorCallback);
        this.m_materialManager = new MaterialManager();
        // A removed document gets no DocumentClosed handler and no SynchronizedChanged event; the
        // controller object still exists.
        if (this.Document.IsRemoved)
          return;
        Document.DocumentClosed += new EventHandler<SubjectEventArgs<Document>>(this.Document_Closed);
        this.OnSynchronizedChanged();
      }
    }

    public override int Advance(int frame)
    {
      // Returns 0 when the simulation is invalid, the document is gone, or no controller is
      // registered for this document, so the animation gets no further frames from here.
      int val1 = 0;
      SimulationController simulationController = StructureUtils.TryGetSimulationController(this.Document);
      if (!this.ValidSimulation || this.Document.IsRemoved || simulationController == null)
        return 0;
      using (new ScopeLogger(this, LogLevel.Spam, "SimulationController.Advance(sc-animation-frame: {0})", frame))
      {
        DateTime now1 = DateTime.Now;
        // timeSpan1 is the wall time since the last sync with the engine; timeSpan2 is the time
        // since the previous Advance call. Both feed the threshold that decides whether to sync
        // now.
        TimeSpan timeSpan1 = now1 - this.m_lastTimeStampSC;
        TimeSpan timeSpan2 = now1 - this.m_lastFrameTimeStampSC;
        this.m_lastFrameTimeStampSC = now1;
        // Frame 1 is the first call of a new animation. Both spans are zeroed, since the stored
        // timestamps are stale, and the frame length starts again at the 30 Hz target.
        if (frame == 1)
        {
          StructureUtils.BufferDynamicsObjects(this.Document, true);
          Logger.Info(this, "SimulationController.Advance(sc-animation-frame: {0})", frame);
          this.m_usedFrameLength = SimulationController.TARGET_FRAME_LENGTH;
          timeSpan1 = now1 - now1;
          timeSpan2 = timeSpan1;
        }
        // StepCallback sets Stopping after a Lua or rigid-condition error. The flag is consumed
        // here and the frame is returned without applying anything; the queued AnimationCompleted
        // handler reports the error later.
        if (this.Stopping)
        {
          this.Stopping = false;
          return frame;
        }
        DynamicsObjects dynamicsObjects = StructureUtils.LoadDynamicsObjects(this.Document);
        uint simulationEndFrame = dynamicsObjects.SimWrapper.SimulationEndFrame;
        bool playbackMode = this.m_playbackMode;
        // Simulated seconds to run per animation frame: wall frame length times the speed factor.
        // For example 1/30 s at speed 2.0 gives 0.0667 s, which is added to the engine time to
        // form NextTime.
        double num1 = this.m_usedFrameLength * this.m_simulationSpeed;
        // First call after a start or resume: record the engine time and set the pause target,
        // then mark running. At the last playback frame the target is 0.0, so ShouldPause halts at
        // the next step. The lock matches the one StepCallback takes on the engine thread.
        if (!this.m_isRunning)
        {
          lock (this)
          {
            this.m_lastTimeStampAGX = this.m_simulationData.Simulation.getTimeStamp();
            this.m_lastFrame = this.CurrentFrame;
            this.NextTime = this.m_lastTimeStampAGX + num1;
            if (playbackMode && this.m_lastFrame == this.EndFrame)
              this.NextTime = 0.0;
            else
              this.NextTime = this.m_lastTimeStampAGX + num1;
            this.m_lastTimeStampSC = now1;
            this.TemporarilyPaused = false;
            this.m_isRunning = true;
          }
          if (this.m_videoCapture)
          {
            this.InitVideoDump();
            this.DumpFrame();
          }
          // The current frame is applied to the document before play() so that the view matches
          // the engine's state at the moment it resumes.
          this.m_simulationApplyLoop.Apply(dynamicsObjects);
          this.m_simulationData.SimulationController.play();
        }
        // On animation frame 1, when no earlier animation is being continued, the timing is only
        // re-anchored and the frame applied. play() is not called here because the not-running
        // branch above already started the engine.
        if (frame == 1 && !this.m_animiationContinued)
        {
          lock (this)
          {
            this.TemporarilyPaused = false;
            this.m_lastTimeStampAGX = this.m_simulationData.Simulation.getTimeStamp();
            this.m_lastFrame = this.CurrentFrame;
            this.NextTime = this.m_lastTimeStampAGX + num1;
            this.m_lastTimeStampSC = now1;
          }
          this.m_simulationApplyLoop.Apply(dynamicsObjects);
        }
        else if (!this.m_videoCapture && timeSpan1.TotalSeconds + timeSpan2.TotalSeconds / 2.0 >= this.m_usedFrameLength)
        {
          double timeStamp = this.m_simulationData.Simulation.getTimeStamp();
          ulong currentFrameIndex1 = this.CurrentFrame;
          // flag1 is true when the frame index went backwards since the last sync, as after a jump
          // or a repeat wrap. In that case play() is allowed even at the simulation end frame.
          bool flag1 = this.m_lastFrame > currentFrameIndex1;
          Logger.Spam(this, "sim frame:         {0}", currentFrameIndex1);
          Logger.Spam(this, "sim time:          {0}", timeStamp);
          Logger.Spam(this, "sim frames / sec:  {0}", (currentFrameIndex1 - this.m_lastFrame) / timeSpan1.TotalSeconds);
          bool flag2 = false;
          lock (this)
          {
            this.m_lastTimeStampAGX = timeStamp;
            this.m_lastFrame = currentFrameIndex1;
            this.m_lastTimeStampSC = now1;
            this.NextTime = this.m_lastTimeStampAGX + num1;
            if (playbackMode && currentFrameIndex1 == this.EndFrame)
              this.NextTime = 0.0;
            else
              this.NextTime = this.m_lastTimeStampAGX + num1;
            // TemporarilyPaused means StepCallback reached NextTime and paused the engine. It is
            // consumed under the lock, and flag2 records that the engine must be restarted after
            // applying.
            if (this.TemporarilyPaused)
            {
              this.TemporarilyPaused = false;
              flag2 = true;
            }
          }
          this.m_simulationApplyLoop.Apply(dynamicsObjects);
          // Restart only if recording has not reached its end frame (unless the frame went back or
          // this is playback) and no real pause was requested in the meantime.
          if (flag2 && (simulationEndFrame != currentFrameIndex1 || flag1 || playbackMode) && (!this.m_isPausing && !this.TemporarilyPaused))
            this.m_simulationData.SimulationController.play();
        }
        else if (this.m_videoCapture && this.TemporarilyPaused)
        {
          double timeStamp = this.m_simulationData.Simulation.getTimeStamp();
          ulong currentFrameIndex = this.CurrentFrame;
          bool flag = false;
          lock (this)
          {
            this.m_lastTimeStampAGX = timeStamp;
            this.m_lastFrame = currentFrameIndex;
            this.m_lastTimeStampSC = now1;
            if (playbackMode && currentFrameIndex == this.EndFrame)
              this.NextTime = 0.0;
            else
              this.NextTime = this.m_lastTimeStampAGX + num1;
            if (this.TemporarilyPaused)
            {
              this.TemporarilyPaused = false;
              flag = true;
            }
          }
          this.m_simulationApplyLoop.Apply(dynamicsObjects);
          this.DumpFrame();
          if (flag && !this.m_isPausing && !this.TemporarilyPaused)
            this.m_simulationData.SimulationController.play();
        }
        this.OnAnimationStep();
        ModificationManager.PlayStopCapsule.OnAnimationStep();
        // A slow frame lengthens the next target: if timeSpan1 was 0.05 s, the next frame asks the
        // engine for 0.05 × speed simulated seconds rather than 1/30.
        this.m_usedFrameLength = Math.Max(SimulationController.TARGET_FRAME_LENGTH, timeSpan1.TotalSeconds);
        // Estimates the total animation frame count from progress. At frame 10 with CurrentFrame
        // 25 of 100, progress is 0.25 and ceil(10 / 0.25) = 40 is returned. With zero progress, or
        // an estimate not above frame, frame + 1 is returned.
        double num4 = (double) this.CurrentFrame / (double) simulationEndFrame;
        int val2 = (int) Math.Ceiling((double) frame / num4);
        val1 = val2 <= frame || num4 == 0.0 ? frame + 1 : val2;
      }
      return val1;
    }

    public void StepFinished(DynamicsObjects dos)
    {
      // Acts only when steps are pending and no animation is running; while Animation runs,
      // Advance and UpdateViewAndPush handle the view instead.
      if (this.m_singleSteps == 0U || this.m_isRunning)
        return;
      LogLevel level = LogLevel.Info;
      // During an interaction or with the pick tool active, steps come often, so logging drops to
      // Spam.
      if (StructureUtils.LoadActiveDynamicsObjectsSelection().InteractionWrapper != null || SpaceClaimUtils.ActiveTool is PickTool)
        level = LogLevel.Spam;
      using (new ScopeLogger(this, level, "SimulationController.StepFinished"))
      {
        // The last pending step of a recording ends it. Stop(false) switches to playback without
        // jumping back, and plots are refreshed in a later task. Because Stop sets m_playbackMode,
        // the next check also passes and the view is pushed.
        if (this.m_singleSteps == 1U && !this.m_playbackMode)
        {
          Logger.Log(this, level, "No more steps are to be taken, go into PlaybackMode");
          this.Stop(false);
          SpaceClaimUtils.AppendTask(new Task(() => this.UpdatePlots(dos)), false);
        }
        // The last pending step during playback, such as a JumpToFrame, only pushes the jumped-to
        // frame into the document.
        if (this.m_singleSteps == 1U && this.m_playbackMode)
        {
          Logger.Log(this, level, "Updating view, since we are jumping or done stepping");
          this.UpdateViewAndPush(dos, false);
        }
        --this.m_singleSteps;
        Logger.Log(this, level, "Decreasing single steps to {0}", this.m_singleSteps);
      }
    }

    public void PushTransforms(DynamicsObjects dos, out bool success)
    {
      using (new ScopeLogger(this, LogLevel.Spam, "SimulationController.PushTransforms"))
      {
        // The flag is exposed through PushingTransforms for the length of the push.
        // ScopeDocumentUnlocker wraps the writes because they change document objects.
        this.m_isPushingTransforms = true;
        success = true;
        if (!this.Document.IsRemoved)
        {
          using (new ScopeDocumentUnlocker(this))
          {
            // The SimWrapper stores the frame and journal path the document was last shown at.
            // SessionChanged reads them back after undo/redo to restore the same frame.
            dos.SimWrapper.CurrentFrame = this.CurrentFrame;
            dos.SimWrapper.CurrentJournalPath = this.m_journalPath;
            foreach (RigidBodyWrapper rigidBodyWrapper in dos.RigidBodies)
            {
              if (!rigidBodyWrapper.IsEmpty(false))
              {
                agx.RigidBody agxBody = this.m_simulationData.GetAgxBody(rigidBodyWrapper.Subject);
                // Disabled or unmatched engine bodies are skipped and leave success unchanged.
                // Each pushed body ANDs its result into success.
                if (agxBody != null && agxBody.getEnable())
                {
                  bool transform;
                  rigidBodyWrapper.PushTransform(agxBody, dos, out transform);
                  success = success && transform;
                  if (transform)
                  {
                    // After a successful push the engine velocities are written back onto the
                    // wrapper, so the document holds the body's current motion together with its
                    // transform.
                    agx.Vec3 velocity = agxBody.getVelocity();
                    agx.Vec3 angularVelocity = agxBody.getAngularVelocity();
                    rigidBodyWrapper.InitialVelocityAxis = new double[3]{ velocity.x, velocity.y, velocity.z };
                    rigidBodyWrapper.InitialAngularVelocityAxis = new double[3]{ angularVelocity.x, angularVelocity.y, angularVelocity.z };
                    rigidBodyWrapper.CurrentTransform = ConversionUtils.ConvertMatrix(agxBody.getTransform());
                  }
                }
              }
            }
            foreach (ObserverWrapper observerWrapper in dos.Observers)
            {
              agx.ObserverFrame agxObserverFrame = this.m_simulationData.GetAgxObserverFrame(observerWrapper.Subject);
              if (agxObserverFrame != null && agxObserverFrame.getEnable())
                observerWrapper.WorldTransformation = ConversionUtils.ConvertMatrix(agxObserverFrame.getFrame().getMatrix());
            }
            foreach (CableWrapper cableWrapper in dos.Cables)
              cableWrapper.PushTransform(this.m_simulationData, this.CurrentFrame == 0UL);
            // At frame 0 sub-bodies are reset to their zero transform rather than updated from
            // their parent, matching the cable push above, which also gets a frame-0 flag.
            if (this.CurrentFrame == 0UL)
            {
              foreach (SubRigidBodyWrapper rigidBodyWrapper in dos.ICompToSubRigidBodies.Values)
                rigidBodyWrapper.UpdateTransformToZero();
            }
            else
            {
              foreach (SubRigidBodyWrapper rigidBodyWrapper in dos.ICompToSubRigidBodies.Values)
                rigidBodyWrapper.UpdateTransform();
            }
            foreach (BodyGroupWrapper bodyGroupWrapper in dos.BodyGroups)
              bodyGroupWrapper.UpdateRendering(dos);
            foreach (RigidBodyWrapper rigidBodyWrapper in dos.RigidBodies)
              rigidBodyWrapper.UpdateRendering(dos);
            foreach (ObserverWrapper observerWrapper in dos.Observers)
              observerWrapper.UpdateRendering();
            // Constraints are positioned from body transforms, so they are pushed only when every
            // body transform succeeded.
            if (success)
            {
              foreach (ConstraintWrapper constraintWrapper in dos.Constraints)
              {
                constraintWrapper.PushTransform(this.m_simulationData.GetConstraint(constraintWrapper), dos);
                constraintWrapper.UpdateRendering(dos, false, false);
              }
            }
            dos.SimWrapper.UpdateRendering(false);
          }
        }
        this.m_isPushingTransforms = false;
      }
    }

    /// <summary>
    /// Runs inside a document task. When the user declines to make dependent components independent
    /// and this is not a reactivation, the controller is only unregistered. Otherwise it starts the engine thread,
    /// upgrades stored data unless this is a redo, and opens a new recording.
    /// </summary>
    private void Activate(bool reactivation, bool isRedoStep)
    {
      using (new ScopeLogger(this, "SimulationController.Activate"))
      {
        UpdaterUtils.CheckForUpdates();
        if (!reactivation && StructureUtils.CheckForDependentComponents(this.Document) == Result.Abort)
        {
          SimulationController.s_simulationControllers.Remove(this);
        }
        else
        {
          if (this.Document.MainPart != null)
          {
            string path = this.Document.Path;
            if (path == string.Empty)
              Logger.Info(this, "Activate called on '{0}'. Document has never been saved", StructureUtils.FindGoodName(this.Document));
            else
              Logger.Info(this, "Activate called on '{0}' at {1}", StructureUtils.FindGoodName(this.Document), path);
            this.SimulationData.SimulationController.startRunLoopThread();
            if (this.Document.IsLocked)
              this.Document.IsLocked = false;
            if (!isRedoStep)
              VersionUtils.UpdateDynamicsForDocument(this.Document);
            StructureUtils.BufferDynamicsObjects(this.Document, false);
            DynamicsObjects dynamicsObjects = StructureUtils.LoadDynamicsObjects(this.Document);
            this.OnStrideChanged(dynamicsObjects.SimWrapper.Stride);
            this.StartRecording(dynamicsObjects, false);
            this.WithWpfView(() => SequenceEditor.GetSequenceEditor().SetFromData(this, dynamicsObjects));
            this.m_hasStructureSynced = false;
          }
          MaterialPairWrapper.GetOrCreate(this.Document.MainPart, null, null);
        }
      }
    }

    public void TaskStructSync()
    {
      // m_isSynchronizing makes ShouldIgnoreChanges true, so session changes caused by the queued
      // sync are not handled again. The finally resets it even when an exception is logged and
      // rethrown.
      this.m_isSynchronizing = true;
      try
      {
        // The resync itself runs later as a task; the BufferDynamicsObjects false/true pair that
        // follows is the same one UpdateViewAndPush uses after a push.
        SpaceClaimUtils.AppendTask(new Task(() => this.StructureSynchronization()), false);
        StructureUtils.BufferDynamicsObjects(this.Document, false);
        StructureUtils.BufferDynamicsObjects(this.Document, true);
      }
      catch (Exception ex)
      {
        Logger.Error(this, ex.ToString());
        throw;
      }
      finally
      {
        this.m_isSynchronizing = false;
      }
    }

    public void SessionChanged(object sender, SessionChangedEventArgs e)
    {
      // Structural names are flagged before the ignore check, so the flag is set even for changes
      // that are otherwise skipped.
      this.ShouldWritePropertyWarning = true;
      if (this.IsStructuralChange(e.Name))
        this.StructuralChange();
      // Two view-projection session names, listed in two languages, are treated as view-only and
      // never trigger a sync.
      if (this.ShouldIgnoreChanges || (e.Name == "Set View Projection" || e.Name == "ﾋﾞｭｰを投影に設定"))
        return;
      DynamicsObjects dos = StructureUtils.LoadDynamicsObjects(this.Document);
      // The simulation wrapper vanished from the document, for example when the edit deleted it.
      // The controller is deactivated, and Changed is raised under m_isSynchronizing so that
      // listeners see ShouldIgnoreChanges.
      if (dos.SimWrapper == null)
      {
        Logger.Warning(this, "SessionChanged: SimWrapper suddenly missing. Deactivating.");
        this.Deactivate();
        this.m_isSynchronizing = true;
        this.m_hasStructureSynced = false;
        this.OnChanged(dos, false);
        this.m_isSynchronizing = false;
      }
      else
      {
        this.WithWpfView(() => ModificationManager.PlotSetupCapsule.PlotSetup.Update());
        // A hidden SimWrapper object is made visible again in a queued task, inside a document
        // unlocker.
        if (!dos.SimWrapper.Subject.IsVisible(null))
        {
          using (new ScopeDocumentUnlocker(this))
            SpaceClaimUtils.AppendTask(new Task(() => dos.SimWrapper.Subject.SetVisibility(null, true)), false);
        }
        // Ordinary edits resync structure. Names produced by the simulation's own commands, or
        // arriving while steps are pending or a pause is in progress, only resync the stored
        // states.
        if (this.ShouldSynchronizeChange(e.Name))
        {
          this.TaskStructSync();
          if (SequenceEditor.HasSequenceEditor())
            SequenceEditor.GetSequenceEditor().SetFromData(this, dos);
        }
        else
        {
          this.StateSynchronization();
          // The undo/redo branch: the document may now hold an older acceptable end time, journal
          // path or frame than the engine, and each is reconciled in turn.
          if (e.Name == SimulationController.UndoRedoName)
          {
            this.OnChanged(dos, true);
            StructureViewWrapper.GetStructureView().UpdateView();
            // The recording is cut to the smaller of the stored and document end times. With 1.5
            // s, frequency 100 and stride 2 against an EndTime of 3.0 s, this gives
            // Truncate(ceil(1.5 × 100 / 2) = 75), which is engine frame 150.
            double num1 = Math.Min(this.StoredAcceptableEndTime, dos.SimWrapper.AcceptableEndTime);
            if (num1 < this.EndTime)
            {
              this.Truncate(Convert.ToUInt32(Math.Ceiling(num1 * dos.SimWrapper.Frequency / (double) dos.SimWrapper.Stride)), true);
            }
            this.StoredAcceptableEndTime = dos.SimWrapper.AcceptableEndTime;
            if (SequenceEditor.HasSequenceEditor())
              SequenceEditor.GetSequenceEditor().SetFromData(this, dos);
            string currentJournalPath = dos.SimWrapper.CurrentJournalPath;
            // A null journal path means the restored document state had no recording, so the
            // simulation is reset. An empty string keeps the current journal; any other path that
            // differs is loaded.
            if (currentJournalPath == null)
            {
              this.SceneChanged(dos, false, true);
            }
            else
            {
              if (currentJournalPath != "" && currentJournalPath != this.m_journalPath)
              {
                this.SimulationData.EndSimulation();
                this.LoadJournal(currentJournalPath, dos, true);
              }
              if (this.IsSimulating && this.m_playbackMode)
              {
                Guid result;
                // The frame is restored only when the journal's revision GUID parses, is not empty
                // and equals the document's. Otherwise the recording belongs to another structure
                // and the scene is reset.
                if (Guid.TryParse(this.m_simulationData.SimulationController.retrieveExtraData("SimulationStructureRevisionGUID"), out result) && result != Guid.Empty && result == dos.SimWrapper.SimulationStructureRevisionGUID)
                {
                  this.JumpToFrame(dos.SimWrapper.CurrentFrame, false, false);
                  this.OnChanged(dos, false);
                }
                else
                  this.SceneChanged(dos, false, false);
              }
            }
          }
        }
        this.WithWpfView(() =>
        {
          if (ModificationManager.FMISetupCapsule.IsActive)
            ModificationManager.FMISetupCapsule.FMISetup.UpdateAllComponents();
          ModificationManager.PlotSetupCapsule.PlotSetup.UpdateAllComponents();
          SequenceEditor.GetSequenceEditor().SetFromData(this, dos);
        });
        // Cleared only at the end of the non-ignored path; early returns above leave the flag set
        // for the next SessionChanged.
        this.m_structuralChange = false;
      }
    }

    public void Window_ActiveWindowChanged(object sender, EventArgs e)
    {
      if (Window.ActiveWindow == null || Window.ActiveWindow.Document != this.Document)
        return;
      // Becoming the active document (re)binds the engine's remote command server to the fixed
      // port passed here and refreshes the sequence editor.
      this.SimulationData.SimulationController.setupRemoteCommandServer((ushort) 5656, true);
      this.WithWpfView(() => SequenceEditor.GetSequenceEditor().SetFromData(this, StructureUtils.LoadDynamicsObjects(this.Document)));
    }

    public bool PhysicsSynchronization(bool isUndoOrRedoStep = false, bool setupPlot = true)
    {
      // An existing simulation is reused. Callers that need a rebuild call
      // m_simulationData.EndSimulation first, as Step and Play do.
      if (this.m_simulationData.HasActiveSimulation)
        return true;
      using (new ScopeLogger(this, "PhysicsSynchronization"))
      {
        DynamicsObjects dos = StructureUtils.LoadDynamicsObjects(this.Document);
        // A normal build refreshes the render scale and placement chains and takes a new journal
        // path. An undo/redo build uses an empty path and skips recording the GUID.
        if (!isUndoOrRedoStep)
        {
          this.UpdateRenderManager(dos);
          this.UpdatePlacementChains(dos);
          this.m_journalPath = this.GetUniqueJournalPath();
        }
        else
          this.m_journalPath = "";
        this.m_simulationData.NewSimulation(this.m_journalPath, this.m_materialManager, this.Document);
        if (!isUndoOrRedoStep)
          this.RecordGUIDToJournal(dos);
        PhysicsUtils.SetupSimulationSettings(this.m_simulationData, dos.SimWrapper, dos, isUndoOrRedoStep);
        IComponent comp;
        RigidBodyWrapper rigidBody1;
        PhysicsUtils.SetupRigidBodies(this.m_simulationData, this.m_materialManager, dos, isUndoOrRedoStep, out comp, out rigidBody1);
        // A mirrored component or body cannot be simulated. The offending object is reported,
        // running is paused and the scene reset, and false makes Step and Play abort.
        if (comp != null || rigidBody1 != null)
        {
          if (comp != null)
          {
            // The master's name is used only if the component and its content are still valid;
            // otherwise a generic message without a name is shown.
            if (!comp.IsDeleted && SpaceClaimUtils.IsValid(comp.Content) && SpaceClaimUtils.IsValid(comp.Content.Master))
              SpaceClaimUtils.ReportDocObj(this, comp, StatusMessageType.Warning, Resources.MirroredObjectMessage, new object[1]
              {
                comp.Content.Master.Name
              });
            else
              SpaceClaimUtils.ReportDocObj(this, comp, StatusMessageType.Warning, Resources.MirroredUnknownObjectMessage, new object[0]);
          }
          else
            SpaceClaimUtils.ReportDocObj(this, rigidBody1.Subject, StatusMessageType.Warning, Resources.MirroredObjectMessage, new object[1]
            {
              rigidBody1.Name
            });
          this.Pause();
          this.SceneChanged(dos, false, false);
          return false;
        }
        ConstraintWrapper constraint;
        RigidBodyWrapper rigidBody2;
        PhysicsUtils.SetupConstraints(this.m_simulationData, dos, isUndoOrRedoStep, out constraint, out rigidBody2);
        // Constraints get the same mirrored check as bodies, with the same pause, reset and false
        // result.
        if (constraint != null || rigidBody2 != null)
        {
          if (constraint != null)
            SpaceClaimUtils.ReportDocObj(this, constraint.Subject, StatusMessageType.Warning, Resources.MirroredObjectMessage, new object[1]
            {
              constraint.Name
            });
          else
            SpaceClaimUtils.ReportDocObj(this, rigidBody2.Subject, StatusMessageType.Warning, Resources.MirroredObjectMessage, new object[1]
            {
              rigidBody2.Name
            });
          this.Pause();
          this.SceneChanged(dos, false, false);
          return false;
        }
        PhysicsUtils.SetupObservers(this.m_simulationData, dos, isUndoOrRedoStep);
        PhysicsUtils.SetupCables(this.m_simulationData, this.m_materialManager, dos);
        // LoadJournal passes false here and sets the plot up itself only after the journal has
        // been attached.
        if (setupPlot)
          PhysicsUtils.SetupPlot(this, this.m_simulationData, dos);
      }
      return true;
    }

    public void StateSynchronization()
    {
      StructureUtils.UpdateOldStatesInPart(this.Document.MainPart, this.m_simulationData.OldUpdateStates, this.m_simulationData.OldComponentUpdateStates);
    }

    public void EndPlayback(DynamicsObjects dos, bool shutdown = false, bool continueRecording = false)
    {
      if (!this.ValidSimulation || !this.m_playbackMode)
        return;
      // The session name is saved before stopping because StartRecording with continueRecording
      // resumes that same session.
      this.m_currentSession = this.m_simulationData.SimulationController.getCurrentSessionName();
      // Jumping back to the first frame only happens for a live simulation that is neither
      // continuing nor shutting down; Stop and SimulationData.EndPlayback receive the same
      // decision.
      this.Stop(!this.NeedsPhysicsSynchronization && !continueRecording && !shutdown);
      this.m_simulationData.EndPlayback(!this.NeedsPhysicsSynchronization && !continueRecording && !shutdown);
      this.UpdateSimulationView();
      this.m_saved = false;
      // Shutdown, used by SaveJournal, Document_Closed and CleanUpSimulationControllers, skips
      // opening a new recording.
      if (!shutdown)
        this.StartRecording(dos, continueRecording);
      this.m_playbackMode = false;
    }

    public bool Save(string path)
    {
      bool flag;
      using (new ScopeLogger(this, "SimulationController.Save(path : '{0}')", path))
      {
        using (ProgressTracker progressTracker = ProgressTracker.Create(1))
        {
          progressTracker.Message = Resources.SavingSimulation;
          // Writes the whole current simulation to path through the ralnoBex.agxIOSWIG writer and
          // returns its success flag; the progress tracker only shows a message.
          flag = ralnoBex.agxIOSWIG.writeFile(path, this.m_simulationData.Simulation);
        }
      }
      return flag;
    }

    public void SetDirty()
    {
    }

    /// <summary>
    /// Runs an update of a WPF view (sequence editor, plot or FMI setup). WPF does not run under
    /// Mono: there the failure is logged and the caller's work goes on.
    /// </summary>
    private void WithWpfView(Action update)
    {
      try
      {
        update();
      }
      catch (Exception ex) when (Type.GetType("Mono.Runtime") != null)
      {
        Logger.Warning(this, "WPF view not updated: " + ex.Message);
      }
    }

    public void UpdateSimulationView()
    {
      if (ModificationManager.SimulationViewCapsule == null)
        return;
      ModificationManager.SimulationViewWindowTabHandler.UpdateSimulationWindow(true);
    }

    private bool ValidateNumberOfContacts()
    {
      // Up to 1000 directly solved contacts pass silently. Above that the user is asked, and only
      // a Yes lets Step or Play continue.
      uint num1 = this.m_simulationData.SimulationController.calculateDirectSolvedContacts();
      if (num1 <= 1000U)
        return true;
      string text = string.Format("There are currently {0} contacts with the direct solver generated in the simulated system. \r\n                     Simulation can be very time consuming. \r\n                     We recommend the following:\r\n\r\n                       - Add constraints between RigidBodies.\r\n                       - Disable collision for solids.\r\n                       - Use iterative contacts for large scale systems.\r\n\r\n                     Would you still like to continue the simulation?", num1);
      return MessageBox.Show(Application.MainWindow, text, Resources.SingleBodySplitCaption, MessageBoxButtons.YesNo) == DialogResult.Yes;
    }

    public void Step(DynamicsObjects dos, bool asynchronous = true)
    {
      if (!this.ValidSimulation)
        return;
      LogLevel level = asynchronous ? LogLevel.Spam : LogLevel.Info;
      if (asynchronous)
        this.OnBeforeStep();
      using (new ScopeLogger(this, level, "SimulationController.Step"))
      {
        // Outside playback and not at its end, each step starts from a freshly built simulation; a
        // failed build or a declined contact warning stops here.
        if (!this.IsEndOfPlayBack && !this.m_playbackMode)
        {
          Logger.Log(this, level, "New simulation, synchronize physics");
          this.m_simulationData.EndSimulation();
          if (!this.PhysicsSynchronization(false, true))
            return;
          if (!this.ValidateNumberOfContacts())
            return;
        }
        // At the last playback frame, playback ends and recording continues from there, since
        // IsEndOfPlayBack is passed as continueRecording.
        if (this.IsEndOfPlayBack)
        {
          Logger.Log(this, level, "At end of playback, switching to RecordMode");
          this.EndPlayback(dos, false, this.IsEndOfPlayBack);
        }
        this.m_isRunningRecording = true;
        // One user step is one stride. With stride 3 the engine steps three times and
        // m_singleSteps grows by 3, and StepFinished brings it back to 0, one callback per engine
        // step.
        this.m_singleSteps += this.m_cachedStride;
        Logger.Log(this, level, "Increasing single steps to {0}", this.m_singleSteps);
        for (uint index = 0; index < this.m_cachedStride; ++index)
          this.m_simulationData.SimulationController.singleStep(asynchronous);
      }
    }

    public bool Record()
    {
      // Outside playback this builds a new simulation; during playback it continues from the
      // current frame with controllers reloaded.
      return this.Play(true, !this.m_playbackMode);
    }

    public bool Play(bool isRecording, bool endSimulation = false)
    {
      // Refuses to start twice, with an invalid simulation, or while any other animation runs.
      if (this.m_isRunning || !this.ValidSimulation || Animation.IsAnimating)
        return false;
      if (!isRecording)
      {
        // BeforePlay listeners run first. Playing back then requires playback mode, so with no
        // recording nothing starts.
        this.OnBeforePlay();
        if (!this.PlaybackMode)
          return false;
      }
      Logger.BigBreak(this, "Play");
      DynamicsObjects dynamicsObjects = StructureUtils.LoadDynamicsObjects(this.Document);
      // A fresh build when asked; otherwise only the constraint controllers are rebuilt from the
      // current document.
      if (endSimulation)
      {
        this.m_simulationData.EndSimulation();
        if (!this.PhysicsSynchronization(false, true))
          return false;
      }
      else
        this.ReloadControllers(dynamicsObjects);
      if (isRecording && !this.PlaybackMode && !this.ValidateNumberOfContacts())
        return false;
      if (LicenseControl.IsGamePadSupportEnabled)
        this.SimulationData.AddGamepadManager(this, dynamicsObjects);
      StructureUtils.BufferDynamicsObjects(this.Document, true);
      this.m_videoCapture = dynamicsObjects.SimWrapper.VideoCapture;
      this.m_isRunningRecording = isRecording;
      string affectedRegion;
      if (isRecording)
      {
        Logger.Info(this, "Animation.Start: Simulating");
        affectedRegion = Resources.SimulatingMessage;
      }
      else
      {
        Logger.Info(this, "Animation.Start: Playback");
        affectedRegion = Resources.PlaybackMessage;
      }
      this.StateSynchronization();
      SpaceClaimUtils.AppendTask(new Task(() => {}), false);
      if (isRecording)
        this.OnRecording();
      Window activeWindow = Window.ActiveWindow;
      if (activeWindow != null)
      {
        // The selection is saved and cleared for the duration of the animation; OnCompleted
        // restores it.
        this.m_savedSelection = activeWindow.ActiveContext.Selection;
        activeWindow.ActiveContext.SingleSelection = null;
      }
      this.m_savedWindowTab = WindowTab.ActiveTab;
      this.m_animiationContinued = false;
      if (LicenseControl.IsExportPathSupportEnabled)
      {
        agxOSG.agxOSGSWIG.resetScriptError();
        // Runs the stored script's buildScene against the simulation. A failure is reported with
        // its line and aborts the start; a success clears any earlier error line and message.
        if (!string.IsNullOrEmpty(dynamicsObjects.SimWrapper.LuaScript))
        {
          string errorMessage;
          bool flag = agxOSG.agxOSGSWIG.executeScriptString(dynamicsObjects.SimWrapper.LuaScript, "buildScene", this.SimulationData.Simulation, (agxOSG.SWIGTYPE_p_agxOSG__ExampleApplication) null, (agxOSG.Group) null, out errorMessage);
          if (!flag)
          {
            this.ReportScriptError(errorMessage, dynamicsObjects);
            return false;
          }
          dynamicsObjects.SimWrapper.LuaScriptErrorLine = 0;
          dynamicsObjects.SimWrapper.LuaScriptErrorMessage = "";
        }
      }
      // The speed factor is read at each start; Pause writes the value in use back to the
      // document.
      this.m_simulationSpeed = dynamicsObjects.SimWrapper.SpeedFactor;
      if (isRecording)
        this.SimulationData.PlotSystem.refresh();
      // Hands this object to the animation, which then calls Advance per frame. The plot command
      // stays allowed while it runs.
      Animation.Start(affectedRegion, this, ModificationManager.AllowedCommands(this.PlotContainer.Command));
      return true;
    }

    public void ReportRigidConditionError()
    {
      Logger.ErrorUser(this, new Task(() => ModificationManager.SimulationReportCapsule.Command.Execute()), Resources.RigidConditionErrorReport);
    }

    public void ReportScriptError(string errorMessage, DynamicsObjects dos)
    {
      // Extracts a line number and text from a Lua message. From "...]:7: unexpected symbol",
      // group 1 gives 7 and group 2 "unexpected symbol".
      string pattern1 = "\\]:([0-9]+): (.*)";
      int result = 0;
      string str = "";
      // Errors inside 'new' put the text on later lines. The whole match is kept as the message
      // and the line number is searched inside it; if none is found the line stays 0.
      Match match = Regex.Match(errorMessage, "error in function 'new'.\\n(.*)", RegexOptions.Singleline);
      if (match.Success)
      {
        str = match.Groups[0].Value.TrimEnd();
        match = Regex.Match(str, pattern1);
        if (!match.Success || !int.TryParse(match.Groups[1].Value, out result))
          result = 0;
      }
      else
      {
        match = Regex.Match(errorMessage, pattern1, RegexOptions.Singleline);
        if (match.Success && int.TryParse(match.Groups[1].Value, out result))
          str = match.Groups[2].Value.TrimEnd();
        else
          result = 0;
      }
      if (result != 0)
      {
        dos.SimWrapper.LuaScriptErrorLine = result;
        dos.SimWrapper.LuaScriptErrorMessage = str;
        ModificationManager.ScriptEditorWindowTabHandler.HighlightErrorLine(result, str);
      }
      Logger.ErrorUser(this, new Task(() => ModificationManager.ScriptEditorWindowTabHandler.ShowIfActiveSimulation()), "Lua: " + errorMessage);
    }

    public void Pause()
    {
      // Does nothing when not running. Stop relies on this, since it always calls Pause after its
      // own running-only work.
      if (!this.m_isRunning)
        return;
      StructureUtils.BufferDynamicsObjects(this.Document, false);
      Logger.Info(this, "SimulationController.Pause");
      this.m_videoCapture = false;
      // m_isPausing stays true until OnCompleted. Meanwhile ShouldSynchronizeChange refuses syncs
      // and Advance does not restart the engine.
      this.m_isPausing = true;
      Animation.Stop();
      this.m_isRunning = false;
      this.m_simulationData.SimulationController.pause();
      Logger.BigBreak(this, "Stop");
      // The speed factor in use is written back to the SimWrapper in a separate write task instead
      // of directly.
      WriteBlock.AppendTask(new Task(() =>
      {
        StructureUtils.LoadDynamicsObjects(this.Document).SimWrapper.SpeedFactor = this.m_simulationSpeed;
      }));
      this.OnPaused();
    }

    public bool Stop(bool jumpBack = true)
    {
      Logger.Spam(this, "SimulationController.Stop(jumpBack: {0})", jumpBack);
      // Penetration and violation maxima are read from the engine statistics only for a run that
      // was active, so they describe the run just stopped.
      if (this.m_isRunning)
      {
        agxSDK.SimulationStatisticsListener statisticsListener = this.m_simulationData.Simulation.getSimulationStatisticsListener();
        this.m_deepestPenetration = statisticsListener.getMaxPenetrationDepth().get();
        this.m_greatestViolation = statisticsListener.getMaxConstraintViolation().get();
        StructureUtils.LoadDynamicsObjects(this.Document);
        this.OnStopped();
      }
      this.Pause();
      // When the engine stops recording, the start frame is refreshed so that user frame numbering
      // begins at the new first index, and repeat is reapplied.
      if (this.m_simulationData.SimulationController.stopRecording(jumpBack))
      {
        this.m_startFrame = this.m_simulationData.SimulationController.getFirstFrameIndex();
        this.m_simulationData.SimulationController.setRepeat(this.m_repeat);
      }
      if (jumpBack)
        this.JumpToFrame(this.m_simulationData.SimulationController.getFirstFrameIndex(), true, false);
      if (LicenseControl.IsGamePadSupportEnabled)
        this.SimulationData.RemoveGamepadManager(this);
      // After any Stop the controller is in playback mode, whether or not a recording was active.
      this.m_playbackMode = true;
      return true;
    }

    public void JumpToFrame(ulong frame, bool isRecording, bool pushTransforms = true)
    {
      if (!this.ValidSimulation)
        return;
      this.OnBeforeJump();
      using (new ScopeLogger(this, "SimulationController.JumpToFrame( frame: {0} shouldBeSimulationUndoStep: {1} pushTransforms: {2}", frame, isRecording, pushTransforms))
      {
        // Converts user frames to engine frames. Frame 5 with stride 4 and start frame 10 gives
        // engine frame 30; if the sum does not fit in a uint, the current frame is used instead.
        frame *= (ulong) this.m_cachedStride;
        if (!this.m_isRunning)
          this.m_isRunningRecording = isRecording;
        // With pushTransforms false, StepCallback ignores the steps this jump causes. The flag is
        // set back to true when the method ends.
        this.m_pushTransforms = pushTransforms;
        // A jump while not animating counts as one pending step, so StepCallback's StepFinished
        // pushes the new frame into the view. If the jump fails, the count is taken back.
        if (pushTransforms && !this.m_isRunning)
        {
          ++this.m_singleSteps;
          Logger.Info(this, "Increasing single steps to {0}", this.m_singleSteps);
        }
        uint frameNumber = (uint) this.CurrentFrame;
        if (this.m_startFrame + frame < (ulong) uint.MaxValue)
          frameNumber = (uint) (this.m_startFrame + frame);
        if (!this.m_simulationData.SimulationController.jumpToFrame(frameNumber) && pushTransforms && !this.m_isRunning)
        {
          --this.m_singleSteps;
          Logger.Info(this, "Could not jump, decreasing single steps to {0}", this.m_singleSteps);
        }
        else
        {
          ModificationManager.SimulationReportCapsule.UpdateReport();
        }
        this.m_pushTransforms = true;
      }
    }

    public void LoadJournal(string path, DynamicsObjects dos, bool isUndoOrRedoStep = false)
    {
      using (new ScopeLogger(this, "SimulationController.LoadJournal: {0}", path))
      {
        if (!this.ValidSimulation)
        {
          Logger.ShowErrorPopup(this, string.Format(Resources.ErrorLoadingSimulationMessage, path), Resources.ErrorLoadingSimulationCaption);
        }
        else
        {
          // A simulation is built first, without plot setup, because the journal is replayed into
          // it.
          this.PhysicsSynchronization(isUndoOrRedoStep, false);
          if (File.Exists(path))
          {
            Guid journalGuid = Guid.Empty;
            // On undo/redo the journal is used in place. Otherwise it is copied to a new temp
            // path, so playback never writes to the user's file.
            if (isUndoOrRedoStep)
            {
              this.m_journalPath = path;
            }
            else
            {
              this.m_journalPath = this.GetUniqueJournalPath();
              File.Copy(path, this.m_journalPath);
            }
            if (this.LoadRecording("Recording", false))
            {
              bool validSimulation = true;
              // Even when the GUIDs differ, the journal is still attached and set up here and then
              // discarded by the validSimulation check below.
              if (this.m_simulationData.SimulationController.sanityCheck())
              {
                string str1 = this.m_simulationData.SimulationController.retrieveExtraData("SimulationStructureRevisionGUID");
                if (!isUndoOrRedoStep)
                {
                  string value;
                  // For a normal load, the expected GUID is the one saved on the main part by
                  // BeforeSaveJournal; on undo/redo it is taken from the SimWrapper.
                  if (!this.Document.MainPart.TryGetTextAttribute("SimulationStructureRevisionGUID", out value) || !Guid.TryParse(value, out journalGuid))
                    journalGuid = Guid.Empty;
                }
                else
                  journalGuid = dos.SimWrapper.SimulationStructureRevisionGUID;
                // An empty document GUID skips the comparison, so journals from documents that
                // never stored a GUID load as valid.
                if (journalGuid != Guid.Empty)
                {
                  Logger.Info(this, "SimulationController.LoadJournal: Document GUID \"{0}\"", journalGuid.ToString());
                  Logger.Info(this, "SimulationController.LoadJournal:  Journal GUID \"{0}\"", str1);
                  Guid result;
                  if (!Guid.TryParse(str1, out result) || journalGuid == Guid.Empty || journalGuid != result)
                  {
                    validSimulation = false;
                    Logger.Info(this, "SimulationController.LoadJournal: GUID mismatched between document and journal.");
                    Logger.WarnUser(this, Resources.RecordedSimulationInvalid);
                  }
                }
                this.m_currentSession = "Recording";
                this.m_simulationData.SimulationController.attach();
                this.m_simulationData.SimulationController.setRepeat(this.m_repeat);
                PhysicsUtils.SetupPlot(this, this.m_simulationData, dos);
                this.SimulationData.PlotSystem.refresh();
                this.m_playbackMode = true;
                this.StateSynchronization();
              }
              else
              {
                validSimulation = false;
                Logger.Info(this, "SimulationController.LoadJournal: Sanity check of journal failed.");
                Logger.WarnUser(this, Resources.RecordedSimulationInvalid);
              }
              if (validSimulation)
              {
                Logger.Info(this, "SimulationController.LoadJournal: Journal successfully loaded.");
              }
              else
              {
                // A journal that fails the checks is dropped: the simulation ends and playback
                // ends without continuing, which starts a new recording.
                Logger.Info(this, "SimulationController.LoadJournal: Discarding the journal.");
                this.m_simulationData.EndSimulation();
                this.EndPlayback(dos, false, false);
              }
              if (!isUndoOrRedoStep)
              {
                // Non-undo loads store the outcome in a later task: the temp journal path, or null
                // when invalid, and the GUID compared against.
                SpaceClaimUtils.AppendTask(new Task(() =>
                {
                  string str = null;
                  if (validSimulation)
                    str = this.m_journalPath;
                  dos.SimWrapper.CurrentJournalPath = str;
                  dos.SimWrapper.SimulationStructureRevisionGUID = journalGuid;
                }), false);
              }
              this.OnChanged(dos, false);
            }
          }
        }
      }
    }

    public void UpdateRendering(DynamicsObjects dos, bool saving = false)
    {
      // A null set of dynamics objects is ignored; a null SimWrapper only skips its own rendering.
      if (dos == null)
        return;
      if (dos.SimWrapper != null)
        dos.SimWrapper.UpdateRendering(saving);
      foreach (ConstraintWrapper constraintWrapper in dos.Constraints)
        constraintWrapper.UpdateRendering(dos, false, saving);
      foreach (RigidBodyWrapper rigidBodyWrapper in dos.RigidBodies)
        rigidBodyWrapper.UpdateRendering(dos);
      foreach (ObserverWrapper observerWrapper in dos.Observers)
        observerWrapper.UpdateRendering();
      foreach (CableWrapper cableWrapper in dos.Cables)
        cableWrapper.UpdateRendering(saving);
    }

    public void BeforeSaveJournal(DynamicsObjects dos)
    {
      using (new ScopeLogger(this, "SimulationController.BeforeSaveJournal"))
      {
        // A queued task writes the structure GUID onto the main part, where LoadJournal reads it
        // later, and clears the journal path stored with the document.
        SpaceClaimUtils.AppendTask(new Task(() =>
        {
          using (new ScopeDocumentUnlocker(this))
          {
            string str = dos.SimWrapper.SimulationStructureRevisionGUID.ToString();
            Logger.Info(this, "SimulationController.BeforeSaveJournal: Saving GUID to document \"{0}\"", str);
            this.Document.MainPart.SetTextAttribute("SimulationStructureRevisionGUID", str);
            dos.SimWrapper.CurrentJournalPath = null;
          }
        }), false);
        if (this.IsSimulating)
        {
          // Only a paused playback is prepared. The frame and time are stored so that SaveJournal
          // can jump back after reopening the recording.
          if (this.ValidSimulation && !this.IsRunning && this.m_playbackMode)
          {
            this.m_beforeSavingFrame = this.CurrentFrame;
            this.m_beforeSavingTime = this.m_simulationData.SimulationController.getTime();
            if (this.m_beforeSavingFrame != this.m_simulationData.SimulationController.getFirstFrameIndex())
            {
              Logger.Info(this, "SimulationController.BeforeSaveJournal: Jumping to frame 0");
              this.JumpToFrame(0UL, false, false);
              this.UpdateViewAndPush(dos, false);
            }
            // The same GUID is written into the journal so that the document attribute and the
            // journal can be matched on load.
            this.RecordGUIDToJournal(dos);
          }
          else
            Logger.Info(this, "SimulationController.BeforeSaveJournal: No session to save (not in playback mode or in middle of playback).");
        }
        else
          Logger.Info(this, "SimulationController.BeforeSaveJournal: No simulation to save.");
        this.UpdateRendering(dos, true);
      }
    }

    public bool HasRigidConditionsBeenBroken()
    {
      DynamicsObjects dynamicsObjects = StructureUtils.LoadDynamicsObjects(this.Document);
      // Returns false without touching RigidErrors when rigid conditions are off; otherwise the
      // list is rebuilt on every call.
      if (!dynamicsObjects.SimWrapper.UseRigidConditions)
        return false;
      bool flag = false;
      this.m_rigidErrors = new List<RigidConditionError>();
      foreach (agxCollide.GeometryContact geometryContact in this.Simulation.getSpace().getGeometryContacts())
      {
        MaterialPairWrapper materialPair = this.m_materialManager.GetMaterialPair(geometryContact.getMaterial());
        if (materialPair.UseRigidContacts)
        {
          // Each contact point deeper than the pair's threshold adds its own error, so one
          // geometry contact can add several entries.
          for (uint index = 0; index < geometryContact.points().size(); ++index)
          {
            if (((agx.ContactPointPtr) geometryContact.points().at(index)).depth > materialPair.PenetrationThreshold)
            {
              flag = true;
              this.m_rigidErrors.Add(new RigidContactError(this.CurrentTime, geometryContact.getGeometryPair().first, geometryContact.getGeometryPair().second));
            }
          }
        }
      }
      foreach (ConstraintWrapper constraintWrapper in dynamicsObjects.Constraints)
      {
        // Only rigid constraints enabled through their hierarchy are checked, against each
        // constraint's own violation threshold.
        if (constraintWrapper.IsRigid && constraintWrapper.GetHierarchicalEnable(dynamicsObjects))
        {
          double violation = constraintWrapper.GetViolation(this.SimulationData);
          SimulationController.biggestSum = Math.Max(SimulationController.biggestSum, violation);
          if (violation > constraintWrapper.ViolationThreshold)
          {
            flag = true;
            agx.Constraint agxConstraint = this.SimulationData.GetAgxConstraint(constraintWrapper.Subject);
            this.m_rigidErrors.Add(new RigidJointError(this.CurrentTime, agxConstraint));
          }
        }
      }
      return flag;
    }

    public void AssignRandomColors(DynamicsObjects dos)
    {
      foreach (RigidBodyWrapper rigidBodyWrapper in dos.RigidBodies)
      {
        // One random color per rigid body, applied to every geometry of all its sub-bodies, so the
        // parts of a body share a color.
        Color color = SpaceClaimUtils.GetRandomColor();
        foreach (ICustomObject rigidBodyWrapper1 in rigidBodyWrapper.SubRigidBodies(true))
        {
          foreach (GeometryWrapper geometryWrapper in dos.GetGeometriesFromSubRigidBody(rigidBodyWrapper1))
            geometryWrapper.DesignBodyMesh.SetColor(null, color);
        }
      }
    }

    public void SaveJournal(string path, DynamicsObjects dos)
    {
      using (new ScopeLogger(this, "SaveJournal {0}", path))
      {
        this.UpdateRendering(dos, false);
        // Whatever is at the target path is deleted first, even when there is then nothing to
        // save.
        if (Directory.Exists(path))
        {
          Logger.Info(this, "Deleting directory at {0}", path);
          Directory.Delete(path, true);
        }
        if (File.Exists(path))
        {
          Logger.Info(this, "Overwriting old journal at {0}", path);
          File.Delete(path);
        }
        if (!this.IsSimulating)
          return;
        if (!this.ValidSimulation)
        {
          Logger.ShowErrorPopup(this, string.Format(Resources.ErrorSavingSimulationMessage, path), Resources.ErrorSavingSimulationCaption);
        }
        else
        {
          // Saving needs a paused playback. A running or recording simulation leaves the target
          // path deleted and writes nothing.
          if (this.IsRunning || !this.m_playbackMode)
            return;
          bool flag = true;
          agxSDK.SimulationController simulationController = this.m_simulationData.SimulationController;
          simulationController.stopTrack();
          this.m_currentSession = simulationController.getCurrentSessionName();
          this.m_saved = true;
          // Ends playback as a shutdown that keeps the session, so no new recording opens and the
          // journal file is closed before it is copied.
          this.EndPlayback(dos, true, true);
          try
          {
            // A short text is written and then deleted, so a path that cannot be written fails
            // here and is caught before the journal copy.
            File.WriteAllText(path, "FooBar");
            File.Delete(path);
            using (new ScopeLogger(this, "copyRecording({0}, {1})", this.m_currentSession, path))
              File.Copy(this.m_journalPath, path);
          }
          catch (Exception)
          {
            flag = false;
          }
          if (!flag)
          {
            Logger.WarnUser(this, string.Format(Resources.CouldNotSaveJournalWarningMessage, path));
          }
          // The temp journal is reopened and attached; if that fails the method returns in
          // whatever state EndPlayback left.
          if (!this.LoadRecording("Recording", false))
            return;
          simulationController.attach();
          simulationController.setRepeat(this.m_repeat);
          this.m_playbackMode = true;
          // If the save jumped away from the user's frame, the user is told when saving worked and
          // the view returns to that frame.
          if (this.m_beforeSavingFrame == simulationController.getFirstFrameIndex())
            return;
          if (flag)
            Logger.InfoUser(this, Resources.SaveSucceededButPlayBackJumped, ConversionUtils.FormatTime(this.m_beforeSavingTime));
          Logger.Info(this, "SimulationController.BeforeSaveJournal: Jumping back to frame \"{0}\"", this.m_beforeSavingFrame);
          this.JumpToFrame(this.m_beforeSavingFrame, false, true);
        }
      }
    }

    public bool LoadRecording(string recording, bool attach = true)
    {
      // Always opens m_journalPath, whatever journal the caller has in mind, and marks it saved
      // whether or not opening succeeded.
      bool flag = this.m_simulationData.SimulationController.openJournal(this.m_journalPath, recording, false, attach);
      this.m_saved = true;
      if (attach)
        this.m_simulationData.SimulationController.setRepeat(this.m_repeat);
      return flag;
    }

    public void RequestExclusiveSimulationAccess()
    {
      // Both methods do nothing when the engine controller is missing. Callers pair them as
      // UpdateViewAndPush does, with relinquish in a finally.
      if (this.m_simulationData.SimulationController == null)
        return;
      this.m_simulationData.SimulationController.requestExclusiveAccess();
    }

    public void RelinquishExclusiveSimulationAccess()
    {
      if (this.m_simulationData.SimulationController == null)
        return;
      this.m_simulationData.SimulationController.relinquishExclusiveAccess();
    }

    public bool HasComponent(IComponent comp, DynamicsObjects dos)
    {
      // A null component gives false; otherwise true when the component is mapped to a sub-body.
      if (comp != null)
        return dos.GetSubRigidBodyFromComponent(comp) != null;
      return false;
    }

    public void OnChanged(DynamicsObjects dos, bool isUndoOrRedoStep = false)
    {
      if (this.Changed == null)
        return;
      // Listeners can tell undo/redo refreshes from normal ones by the IsUndoOrRedoStep flag.
      this.Changed(this, new ChangedEventArgs()
      {
        IsUndoOrRedoStep = isUndoOrRedoStep
      });
    }

    public void OnStructureSynced(DynamicsObjects dos)
    {
      if (dos.SimWrapper == null)
        return;
      dos.SimWrapper.UpdateRendering(false);
    }

    public void OnSynchronizedChanged()
    {
      this.HandleOnEvent(this.SynchronizedChanged);
    }

    public void OnBeforeStep()
    {
      this.HandleOnEvent(this.BeforeStep);
    }

    public void OnHaveStepped()
    {
      this.HandleOnEvent(this.HaveStepped);
    }

    public void OnAnimationStep()
    {
      this.HandleOnEvent(this.AnimationStep);
    }

    public void OnBeforePlay()
    {
      this.HandleOnEvent(this.BeforePlay);
    }

    public void OnRecording()
    {
      this.HandleOnEvent(this.Recording);
    }

    public void OnPaused()
    {
      this.HandleOnEvent(this.Paused);
    }

    public void OnStopped()
    {
      this.HandleOnEvent(this.Stopped);
    }

    public void OnBeforeJump()
    {
      this.HandleOnEvent(this.BeforeJump);
    }

    public void OnFrequencyChanged()
    {
      this.HandleOnEvent(this.FrequencyChanged);
    }

    public void OnDurationChanged(uint endFrame)
    {
      using (new ScopeLogger(this, LogLevel.Info, "OnDurationChanged(endFrame: {0})", endFrame))
      {
        // Cuts the recording to the new end silently; only the DurationChanged event is raised,
        // not Truncated.
        this.Truncate(endFrame, false);
        this.HandleOnEvent(this.DurationChanged);
      }
    }

    public void OnStrideChanged(uint stride)
    {
      // Cached before the event so that handlers already see the new stride in EndFrame and
      // CurrentFrame.
      this.m_cachedStride = stride;
      this.HandleOnEvent(this.StrideChanged);
    }

    public void OnTruncated()
    {
      this.HandleOnEvent(this.Truncated);
    }

    public void OnAnimationCompleted()
    {
      this.HandleOnEvent(this.AnimationCompleted);
    }

    public void OnDynamicsObjectRemoved(DynamicsObjects dos)
    {
      // Posted to the UI thread because StructureSynchronization can detect deletions inside a
      // document unlocker.
      SpaceClaimUtils.BeginInvoke((Action) (() =>
      {
        foreach (CableWrapper cableWrapper in dos.Cables)
          cableWrapper.DynamicsObjectRemoved();
        dos.FMI.DynamicsObjectRemoved();
        this.HandleOnEvent(this.DynamicsObjectRemoved);
      }));
    }

    private void HandleOnEvent(EventHandler handler)
    {
      // The delegate arrives as an argument, so the null check and the call use the same handler
      // list.
      if (handler == null)
        return;
      handler(this, EventArgs.Empty);
    }

    public static void OnActiveSimulationControllerChanged(SimulationController controller)
    {
      if (SimulationController.ActiveSimulationControllerChanged == null)
        return;
      SimulationController.ActiveSimulationControllerChanged(controller, EventArgs.Empty);
    }

    public void OnRigidBodiesChanged()
    {
      if (this.RigidBodiesChanged == null)
        return;
      this.RigidBodiesChanged(this, EventArgs.Empty);
    }

    public static void OnActiveSimulationControllerChanged()
    {
      // Raises the event for whichever controller belongs to the active window now, which is null
      // when none does.
      SimulationController.OnActiveSimulationControllerChanged(SimulationController.ActiveSimulationOrNull);
    }

    public static void RemoveSimulationController(SimulationController sim)
    {
      SimulationController.s_simulationControllers.Remove(sim);
    }

    [Obsolete("Use Document.TryGetSimulationController instead")]
    public static SimulationController TryGetSimulationFromDocument(Document document)
    {
      if (document == null || document.MainPart == null)
        return null;
      foreach (SimulationController simulationController in SimulationController.s_simulationControllers)
      {
        if (simulationController.Document == document)
          return simulationController;
      }
      return null;
    }

    public static SimulationController TryGetSimulationFromController(agxSDK.SimulationController sim)
    {
      // Lets the engine-thread callbacks, which only have the engine controller, find the owning
      // controller by reference equality.
      foreach (SimulationController simulationController in SimulationController.s_simulationControllers)
      {
        if (simulationController.m_simulationData.SimulationController == sim)
          return simulationController;
      }
      return null;
    }

    public void UpdateViewAndPush(DynamicsObjects dos, bool fromApply)
    {
      using (new ScopeLogger(this, LogLevel.Spam, "SimulationController.UpdateViewAndPush"))
      {
        this.UpdateSimulationView();
        this.WithWpfView(() => SequenceEditor.GetSequenceEditor().TimeChanged());
        // Exclusive engine access is held while the push task is run or queued, and released in
        // the finally even when scheduling throws.
        using (new TimedLog(this, LogLevel.Spam, "requestExclusiveAccess"))
          this.m_simulationData.SimulationController.requestExclusiveAccess();
        if (!fromApply)
        {
          using (new TimedLog(this, LogLevel.Spam, "BufferDynamicsObjects"))
            StructureUtils.BufferDynamicsObjects(this.Document, true);
        }
        bool success = true;
        try
        {
          // If a push fails, the run is paused, jumped to frame 0 and the scene reset, reloading
          // dynamics objects in case the push changed them.
          Task task = new Task(() =>
          {
            this.PushTransforms(dos, out success);
            if (success)
              return;
            DynamicsObjects dos2 = StructureUtils.LoadDynamicsObjects(this.Document);
            this.Pause();
            this.JumpToFrame(0UL, false, true);
            this.SceneChanged(dos2, false, false);
          });
          // A named task opens a new undo step only when the newest step has a different name;
          // otherwise the push is appended, run as part of the current operation when fromApply is
          // set.
          if (this.m_isRunningRecording && Application.UndoSteps.FirstOrDefault<string>() != Resources.SimulateTaskText)
            SpaceClaimUtils.ExecuteTask(Resources.SimulateTaskText, task, false);
          else if (!this.m_isRunningRecording && Application.UndoSteps.FirstOrDefault<string>() != Resources.PlaybackTaskText)
            SpaceClaimUtils.ExecuteTask(Resources.PlaybackTaskText, task, fromApply);
          else
            SpaceClaimUtils.AppendTask(task, fromApply);
        }
        finally
        {
          this.m_simulationData.SimulationController.relinquishExclusiveAccess();
        }
        if (this.IsRunning)
        {
          // Recording reached the end of the existing journal but not the set duration. Playback
          // ends and recording continues; m_isRunning is false during EndPlayback so its Pause
          // does nothing and the animation keeps going.
          if (this.CurrentFrame == this.EndFrame && this.CurrentFrame != dos.SimWrapper.SimulationEndFrame && (this.PlaybackMode && this.m_isRunningRecording))
          {
            this.m_isRunning = false;
            this.EndPlayback(dos, false, true);
            this.m_isRunning = true;
            DynamicsObjects dos1 = StructureUtils.LoadDynamicsObjects(this.Document);
            this.ReloadControllers(dos1);
            if (LicenseControl.IsGamePadSupportEnabled)
              this.SimulationData.AddGamepadManager(this, dos1);
            this.m_simulationData.SimulationController.play();
          }
          else if (this.CurrentFrame == dos.SimWrapper.SimulationEndFrame && this.m_isRunningRecording)
            this.Stop(true);
          else if (this.CurrentFrame == this.EndFrame && this.PlaybackMode)
          {
            // Playback at its last frame pauses, or with Repeat jumps back to the start.
            if (!this.Repeat)
              this.Pause();
            else
              this.JumpToFrame(this.StartFrame, false, false);
          }
        }
        if (!fromApply)
        {
          StructureUtils.BufferDynamicsObjects(this.Document, false);
          StructureUtils.BufferDynamicsObjects(this.Document, true);
        }
        // HaveStepped is raised only when every body transform was pushed; a failed push has
        // already reset the scene.
        if (success)
          this.OnHaveStepped();
      }
    }

    public void ReloadControllers(DynamicsObjects dos)
    {
      // Controllers are rebuilt from the current constraint settings, so edits made during
      // playback apply when recording continues.
      this.SimulationData.RemoveAllControllers();
      PhysicsUtils.AddAllControllers(this.SimulationData, dos.Constraints);
    }

    public void Truncate(uint lastValidFrame, bool raiseEvent = true)
    {
      using (new ScopeLogger(this, LogLevel.Info, "Truncate(lastValidFrame: {0}, raiseEvent: {1})", lastValidFrame, raiseEvent))
      {
        bool flag = true;
        DynamicsObjects dynamicsObjects = StructureUtils.LoadDynamicsObjects(this.Document);
        // lastValidFrame comes in user frames and is scaled to engine frames: 10 with stride 2
        // becomes 20, and the engine truncates at 20 + 2 = 22.
        lastValidFrame *= this.m_cachedStride;
        // Cutting to frame 0 discards the whole recording: jump to the start and reset the scene.
        if (lastValidFrame == 0U)
        {
          this.JumpToFrame(0UL, false, true);
          this.SceneChanged(dynamicsObjects, false, false);
        }
        else
        {
          // Tracking stops around the cut and resumes after it. If the user stood past the new
          // end, the view jumps back to the last valid frame.
          this.m_simulationData.SimulationController.stopTrack();
          ulong currentFrame = this.CurrentFrame;
          flag = this.m_simulationData.SimulationController.truncate(lastValidFrame + this.m_cachedStride);
          this.m_simulationData.SimulationController.startTrack();
          if (currentFrame > (ulong) (lastValidFrame / this.m_cachedStride))
            this.JumpToFrame((ulong) (lastValidFrame / this.m_cachedStride), true, true);
        }
        // Truncated is raised only for a successful engine truncate and when the caller asks; the
        // frame-0 path counts as success.
        if (!flag || !raiseEvent)
          return;
        this.OnTruncated();
      }
    }

    public void AcceptableEndTimeCalculate(DynamicsObjects dos, double from, double to)
    {
      using (new ScopeLogger(this, LogLevel.Info, "AcceptableEndTimeCalculate(from: {0}, to: {1})", from, to))
        this.AcceptableEndTimeCalculate(dos, from < to ? from : to);
    }

    public void AcceptableEndTimeCalculate(DynamicsObjects dos, double time)
    {
      using (new ScopeLogger(this, LogLevel.Info, "AcceptableEndTimeCalculate(time: {0})", time))
      {
        double num1;
        // Negative times are clamped to 0. Time 1.23 at 100 Hz with stride 4 and EndTime 5 gives
        // Truncate(ceil(30.75) = 31) and an AcceptableEndTime of 1.23.
        if (time < 0.0)
          num1 = 0.0;
        else
          num1 = time;
        double endTime = this.EndTime;
        if (num1 < endTime)
        {
          this.Truncate(Convert.ToUInt32(Math.Ceiling(num1 * dos.SimWrapper.Frequency / (double) dos.SimWrapper.Stride)), true);
        }
        // The stored end never exceeds what has been recorded: a request for 9 s with EndTime 5
        // stores 5.
        dos.SimWrapper.AcceptableEndTime = Math.Min(endTime, num1);
      }
    }

    public bool CanMergeSelection(DynamicsObjects dos)
    {
      Window activeWindow = Window.ActiveWindow;
      // Merging needs an active window and an unlocked document.
      if (activeWindow == null || this.Document.IsLocked)
        return false;
      return Merger.CanMerge(StructureUtils.LoadDynamicsObjectsSelection(activeWindow), dos);
    }

    public void MergeSelection(DynamicsObjects dos)
    {
      Window activeWindow = Window.ActiveWindow;
      if (activeWindow == null)
        return;
      RigidBodyWrapper rigidBodyWrapper = Merger.DoMerge(this.Document, StructureUtils.LoadDynamicsObjectsSelection(activeWindow), dos, null);
      if (rigidBodyWrapper == null)
        return;
      // On success the merged rigid body becomes the single selection.
      activeWindow.ActiveContext.SingleSelection = rigidBodyWrapper.Subject;
    }

    public bool CanSplitSelection()
    {
      Window activeWindow = Window.ActiveWindow;
      if (activeWindow == null || activeWindow.Document.IsLocked)
        return false;
      DynamicsObjectsSelection objectsSelection = StructureUtils.LoadDynamicsObjectsSelection(activeWindow);
      if (objectsSelection.SubRigidBodiesFromRidigBodiesAndDesignObjects.Count == 0)
        return false;
      // Splitting needs something to split: an empty selection, or one sub-body that is the only
      // sub-body of its rigid body, gives false.
      if (objectsSelection.SubRigidBodiesFromRidigBodiesAndDesignObjects.Count == 1 && StructureUtils.LoadDynamicsObjects(activeWindow.Document).SubsToRigidBody[objectsSelection.SubRigidBodiesFromRidigBodiesAndDesignObjects.First<SubRigidBodyWrapper>()].SubRigidBodyWrappers.Count == 1)
        return false;
      return true;
    }

    public void SplitSelection()
    {
      ModificationManager.SplitCapsule.Command.Execute();
    }

    public void SplitRoot()
    {
      Window activeWindow = Window.ActiveWindow;
      if (activeWindow == null)
        return;
      InteractionContext activeContext = activeWindow.ActiveContext;
      ICollection<IDocObject> selection = activeContext.Selection;
      // Selects all top-level components just for the split and then restores the previous
      // selection.
      activeContext.Selection = new List<IDocObject>(this.Document.MainPart.Components);
      this.SplitSelection();
      activeContext.Selection = selection;
    }

    public bool CanEnableModifiers(ConstraintWrapper.Modifier modifier)
    {
      return StructureUtils.WithModifiers(StructureUtils.LoadActiveDynamicsObjectsSelection().Constraints, modifier).Count != 0;
    }

    public bool CanChangeMotionControl(DynamicsObjectsSelection doss)
    {
      return doss.RigidBodiesWithRigidBodiesFromDesignObjects.Count > 0;
    }

    public bool CanSetUseInSequenceEditorSelected()
    {
      Window activeWindow = Window.ActiveWindow;
      if (activeWindow == null || activeWindow.Document != this.Document)
        return false;
      ICollection<ConstraintWrapper> constraints = StructureUtils.LoadDynamicsObjectsSelection(activeWindow).Constraints;
      if (constraints.Count == 0)
        return false;
      foreach (ConstraintWrapper constraintWrapper in constraints)
      {
        // A null wrapper or any constraint of the excluded CType values 3, 4 or 5 disables the
        // command for the whole selection.
        if (constraintWrapper == null || constraintWrapper.CType == 4 || (constraintWrapper.CType == 3 || constraintWrapper.CType == 5))
          return false;
      }
      return true;
    }

    public bool CanSetPlotSelected()
    {
      Window activeWindow = Window.ActiveWindow;
      if (activeWindow != null)
      {
        DynamicsObjectsSelection objectsSelection = StructureUtils.LoadDynamicsObjectsSelection(activeWindow);
        int num = objectsSelection.RigidBodiesWithRigidBodiesFromDesignObjects.Count + objectsSelection.Constraints.Count;
        // True only when the selection is made up entirely of rigid bodies and constraints; any
        // other selected object makes the counts differ.
        if (num > 0 && activeWindow.ActiveContext.Selection.Count == num)
          return true;
      }
      return false;
    }

    public bool SelectionHasMotionControl(DynamicsObjectsSelection doss, int motionControl)
    {
      HashSet<RigidBodyWrapper> bodyWithDesignObjects = doss.RigidBodiesWithRigidBodiesFromDesignObjects;
      foreach (RigidBodyWrapper rigidBodyWrapper in bodyWithDesignObjects)
      {
        if (rigidBodyWrapper.MotionControl != motionControl)
          return false;
      }
      // Every selected body must have the given motion control; an empty selection gives false.
      return bodyWithDesignObjects.Count != 0;
    }

    public bool SelectionHasModifier(ConstraintWrapper.Modifier modifier)
    {
      foreach (ConstraintWrapper constraintWrapper in StructureUtils.WithModifiers(StructureUtils.LoadActiveDynamicsObjectsSelection().Constraints, modifier))
      {
        // ANGULAR is tested before LINEAR, and the plain flags only when neither is set; SPRING is
        // checked against the lock flags.
        if (modifier.HasFlag(ConstraintWrapper.Modifier.ANGULAR))
        {
          if (modifier.HasFlag(ConstraintWrapper.Modifier.MOTOR) && constraintWrapper.AngularMotorEnabled)
            return true;
          if (modifier.HasFlag(ConstraintWrapper.Modifier.RANGE) && constraintWrapper.AngularRangeEnabled)
            return true;
          if (modifier.HasFlag(ConstraintWrapper.Modifier.SPRING) && constraintWrapper.AngularLockEnabled)
          {
            return true;
          }
        }
        else if (modifier.HasFlag(ConstraintWrapper.Modifier.LINEAR))
        {
          if (modifier.HasFlag(ConstraintWrapper.Modifier.MOTOR) && constraintWrapper.LinearMotorEnabled)
            return true;
          if (modifier.HasFlag(ConstraintWrapper.Modifier.RANGE) && constraintWrapper.LinearRangeEnabled)
            return true;
          if (modifier.HasFlag(ConstraintWrapper.Modifier.SPRING) && constraintWrapper.LinearLockEnabled)
          {
            return true;
          }
        }
        else
        {
          if (modifier.HasFlag(ConstraintWrapper.Modifier.MOTOR) && constraintWrapper.MotorEnabled)
            return true;
          if (modifier.HasFlag(ConstraintWrapper.Modifier.RANGE) && constraintWrapper.RangeEnabled)
            return true;
          if (modifier.HasFlag(ConstraintWrapper.Modifier.SPRING) && constraintWrapper.LockEnabled)
          {
            return true;
          }
        }
      }
      return false;
    }

    public bool IsPlotSelected()
    {
      if (!this.CanSetPlotSelected())
        return false;
      DynamicsObjectsSelection objectsSelection = StructureUtils.LoadDynamicsObjectsSelection(Window.ActiveWindow);
      foreach (RigidBodyWrapper rigidBodyWrapper in objectsSelection.RigidBodies)
      {
        if (!rigidBodyWrapper.ShouldPlot)
          return false;
      }
      foreach (ConstraintWrapper constraintWrapper in objectsSelection.Constraints)
      {
        if (!constraintWrapper.ShouldPlot)
          return false;
      }
      return true;
    }

    public bool IsUseControlsSelected()
    {
      if (Window.ActiveWindow == null || Window.ActiveWindow.Document != this.Document || !this.CanSetUseInSequenceEditorSelected())
        return false;
      foreach (ConstraintWrapper constraintWrapper in StructureUtils.LoadDynamicsObjectsSelection(Window.ActiveWindow).Constraints)
      {
        if (!constraintWrapper.SequenceEditorEnabled)
          return false;
      }
      return true;
    }

    public static string GetCurrentDateTime()
    {
      // The microsecond fraction keeps names apart for calls within the same second;
      // GetUniqueJournalPath builds journal file names from it.
      return DateTime.Now.ToString("yyyy.MM.dd-HH.mm.ss-ffffff");
    }

    private string GetUniqueJournalPath()
    {
      return Path.Combine(SelsaToPlugin.TempJournalPath, SimulationController.GetCurrentDateTime() + ".agxJournal");
    }

    public void SetMotionControl(DynamicsObjectsSelection doss, int motionControl)
    {
      // CheckAndJumpBackIfLocked runs before any change; EnableModifier below does the same.
      SpaceClaimUtils.CheckAndJumpBackIfLocked(this.Document);
      foreach (RigidBodyWrapper rigidBodyWrapper in doss.RigidBodiesWithRigidBodiesFromDesignObjects)
        rigidBodyWrapper.MotionControl = motionControl;
    }

    public void EnableModifier(ConstraintWrapper.Modifier modifier, bool val)
    {
      SpaceClaimUtils.CheckAndJumpBackIfLocked(this.Document);
      foreach (ConstraintWrapper constraintWrapper in StructureUtils.WithModifiers(StructureUtils.LoadActiveDynamicsObjectsSelection().Constraints, modifier))
      {
        // Only one flag per constraint is set, with MOTOR first, then RANGE, then SPRING, which
        // sets the lock flag.
        if (modifier.HasFlag(ConstraintWrapper.Modifier.ANGULAR))
        {
          if (modifier.HasFlag(ConstraintWrapper.Modifier.MOTOR))
            constraintWrapper.AngularMotorEnabled = val;
          else if (modifier.HasFlag(ConstraintWrapper.Modifier.RANGE))
            constraintWrapper.AngularRangeEnabled = val;
          else if (modifier.HasFlag(ConstraintWrapper.Modifier.SPRING))
            constraintWrapper.AngularLockEnabled = val;
        }
        else if (modifier.HasFlag(ConstraintWrapper.Modifier.LINEAR))
        {
          if (modifier.HasFlag(ConstraintWrapper.Modifier.MOTOR))
            constraintWrapper.LinearMotorEnabled = val;
          else if (modifier.HasFlag(ConstraintWrapper.Modifier.RANGE))
            constraintWrapper.LinearRangeEnabled = val;
          else if (modifier.HasFlag(ConstraintWrapper.Modifier.SPRING))
            constraintWrapper.LinearLockEnabled = val;
        }
        else if (modifier.HasFlag(ConstraintWrapper.Modifier.MOTOR))
          constraintWrapper.MotorEnabled = val;
        else if (modifier.HasFlag(ConstraintWrapper.Modifier.RANGE))
          constraintWrapper.RangeEnabled = val;
        else if (modifier.HasFlag(ConstraintWrapper.Modifier.SPRING))
          constraintWrapper.LockEnabled = val;
      }
    }

    public void SetPlotSelected()
    {
      Window activeWindow = Window.ActiveWindow;
      if (activeWindow == null || activeWindow.Document != this.Document || !this.CanSetPlotSelected())
        return;
      // Acts as a toggle: if every selected item already plots, all are turned off; otherwise all
      // are turned on.
      bool flag = this.IsPlotSelected();
      DynamicsObjectsSelection objectsSelection = StructureUtils.LoadDynamicsObjectsSelection(activeWindow);
      foreach (RigidBodyWrapper rigidBodyWrapper in objectsSelection.RigidBodies)
        rigidBodyWrapper.ShouldPlot = !flag;
      foreach (ConstraintWrapper constraintWrapper in objectsSelection.Constraints)
        constraintWrapper.ShouldPlot = !flag;
    }

    public void SetUseInSequenceEditorSelected()
    {
      if (!this.CanSetUseInSequenceEditorSelected())
        return;
      // Toggle as above: all enabled means disable all, otherwise enable all.
      bool flag = this.IsUseControlsSelected();
      foreach (ConstraintWrapper constraintWrapper in StructureUtils.LoadDynamicsObjectsSelection(Window.ActiveWindow).Constraints)
        constraintWrapper.SequenceEditorEnabled = !flag;
    }

    private void FindNewPlots(DynamicsObjects dos)
    {
      PlotWrapper plot = dos.Plot;
      bool flag = false;
      foreach (IPlotCurve curve in plot.Curves)
      {
        // Curves from the current simulation ID, or live ones that are neither archived nor using
        // stored data, get a new engine curve with cleared series in their figure's window.
        if (curve.SimulationId == dos.SimWrapper.SimulationID || !curve.Archived && !curve.UseStoredData)
        {
          agxPlot.Curve curve1 = PhysicsUtils.CreateCurve(curve, this.SimulationData, true);
          if (curve1 != null)
          {
            curve1.getDataSeriesX().clearData();
            curve1.getDataSeriesY().clearData();
            this.SimulationData.PlotSystem.getOrCreateWindow(curve.Figure.Name).add(curve1);
            flag = true;
          }
        }
      }
      // The plot system refreshes only when at least one curve was added.
      if (!flag)
        return;
      this.SimulationData.PlotSystem.refresh();
    }

    public void UpdatePlots(DynamicsObjects dos)
    {
      // Order matters: new curves are added, curves of this simulation ID are stored as old, and
      // then the plot is reloaded from the engine.
      this.FindNewPlots(dos);
      dos.Plot.StoreOldCurves(dos.SimWrapper.SimulationID);
      this.SimulationData.ReloadPlot(dos);
      this.WithWpfView(() => ModificationManager.PlotSetupCapsule.PlotSetup.UpdateAllComponents());
    }

    protected override void OnCompleted(AnimationCompletedEventArgs args)
    {
      Logger.Info(this, "SimulationController.OnCompleted");
      base.OnCompleted(args);
      // A run that ends by itself is stopped here, jumping back only after a recording.
      if (this.m_isRunning)
        this.Stop(this.m_isRunningRecording);
      DynamicsObjects dos = StructureUtils.LoadDynamicsObjects(this.Document);
      // Plot update and tab restore run in a task posted to the UI thread; the saved tab is
      // skipped if it no longer exists.
      SpaceClaimUtils.BeginInvoke((Action) (() => SpaceClaimUtils.AppendTask(new Task(() =>
      {
        this.UpdatePlots(StructureUtils.LoadDynamicsObjects(this.Document));
        if (!SpaceClaimUtils.IsValid(this.m_savedWindowTab))
          return;
        ((Tab) this.m_savedWindowTab).Activate();
      }), false)));
      this.UpdateViewAndPush(dos, false);
      // Clearing m_isPausing re-enables structure syncs and engine restarts now that the animation
      // is over.
      this.m_isPausing = false;
      Window activeWindow = Window.ActiveWindow;
      if (activeWindow != null)
        activeWindow.ActiveContext.Selection = this.m_savedSelection;
      this.OnAnimationCompleted();
    }

    private bool ShouldSynchronizeChange(string changeName)
    {
      // True only with no pending steps, no pause in progress, and a session name outside the
      // simulation's own commands, such as play, stop, step, continue, sequence edits and duration
      // changes.
      if (this.m_singleSteps <= 0U && !this.m_isPausing && (!(changeName == SimulationController.UndoRedoName) && !(changeName == Resources.PlayText) && (!(changeName == Resources.StopText) && !(changeName == Resources.StepSimulationText) && (!(changeName == Resources.ContinueText) && !(changeName == Resources.OperationChangedText) && (!(changeName == Resources.MovedOperationText) && !(changeName == Resources.AddNewOperationToSequenceEditorText)))) && !(changeName == Resources.ChangeDuration)))
        return true;
      return false;
    }

    private bool IsStructuralChange(string changeName)
    {
      // Any session name containing Extrude or Move counts as structural.
      if (!changeName.Contains("Extrude"))
        return changeName.Contains("Move");
      return true;
    }

    public void StructureSynchronization()
    {
      using (new ScopeDocumentUnlocker(this))
      {
        StructureUtils.BufferDynamicsObjects(this.Document, false);
        // The first sync after activation always counts as a change because m_hasStructureSynced
        // starts false.
        bool change = !this.m_hasStructureSynced;
        this.m_hasStructureSynced = true;
        DynamicsObjects dos = StructureUtils.LoadDynamicsObjects(this.Document);
        RigidBodyWrapper rbSubs = null;
        // The non-short-circuit | runs every update function even when an earlier one already
        // reported a change.
        bool flag1 = change | StructureUtils.UpdateSubsAndGeometriesFromStructure(this.Document.MainPart, ref rbSubs, this.Document.MainPart, this.m_simulationData.OldComponentUpdateStates, dos);
        if (rbSubs != null)
          rbSubs.GenerateDefaultNameFromSubs();
        bool flag2 = flag1 | StructureUtils.UpdateConstraintsFromStructure(dos) | StructureUtils.UpdateMaterials(this.Document, dos, this.m_simulationData);
        bool changed;
        bool deletedAny;
        bool flag3 = flag2 | StructureUtils.CheckUpdateStates(this.Document.MainPart, this.m_simulationData, dos, out changed, out deletedAny);
        if (deletedAny)
          this.OnDynamicsObjectRemoved(dos);
        // A real change gets a new revision GUID, except during the first sync, and resets the
        // scene as being at time 0. A mere state change only raises Changed.
        if (flag3)
        {
          if (!this.m_firstSync)
            dos.SimWrapper.NewSimulationStructureRevisionGUID();
          this.SceneChanged(dos, true, false);
        }
        else if (changed)
          this.OnChanged(dos, false);
        this.OnStructureSynced(dos);
        StructureUtils.BufferDynamicsObjects(this.Document, true);
      }
    }

    public void SceneChanged(DynamicsObjects dos, bool wasAtT0, bool isUndoOrRedoStep = false)
    {
      using (new ScopeDocumentUnlocker(this))
      {
        StructureUtils.BufferDynamicsObjects(this.Document, false);
        // Each reset of a live simulation outside undo/redo increments SimulationID, which
        // FindNewPlots and UpdatePlots use to separate old curves from new ones.
        if (this.IsSimulating && !isUndoOrRedoStep)
          dos.SimWrapper.SimulationID = dos.SimWrapper.SimulationID + 1;
        // When the reset comes from a time other than 0, sequence operations are moved back by the
        // current engine time stamp.
        if (!wasAtT0 && this.IsSimulating)
        {
          double timeStamp = this.m_simulationData.Simulation.getTimeStamp();
          foreach (ConstraintWrapper constraint in dos.Constraints)
            constraint.MoveBackOperations(dos, timeStamp);
        }
        this.m_simulationData.EndSimulation();
        this.EndPlayback(dos, false, false);
        // A structural change skips signalSceneChanged.
        if (!this.m_structuralChange)
          this.m_simulationData.SimulationController.signalSceneChanged();
        this.ResetTemporarySettings(dos, wasAtT0, isUndoOrRedoStep);
        SpaceClaimUtils.BeginInvoke((Action) (() => this.RenderRigidBodyCenters(dos.RigidBodies, dos)));
        // Wrapper updates and the gathering of loose sub-bodies are skipped on undo/redo, where
        // the document already holds that state.
        if (!isUndoOrRedoStep)
        {
          this.UpdateDynamicsObjects(dos);
          this.CheckConnections(dos);
        }
        this.OnChanged(dos, isUndoOrRedoStep);
        this.OnSynchronizedChanged();
        this.UpdateSimulationView();
        StructureUtils.LoadDynamicsObjects(this.Document);
        if (!isUndoOrRedoStep)
        {
          // A normal reset drops the journal link and the acceptable end time. The document's end
          // time is kept during the first sync.
          dos.SimWrapper.CurrentJournalPath = null;
          if (!this.m_firstSync)
            dos.SimWrapper.AcceptableEndTime = double.PositiveInfinity;
          this.StoredAcceptableEndTime = double.PositiveInfinity;
        }
        this.StateSynchronization();
      }
    }

    private void CheckConnections(DynamicsObjects dos)
    {
      List<SubRigidBodyWrapper> rigidBodyWrapperList = new List<SubRigidBodyWrapper>();
      foreach (SubRigidBodyWrapper rigidBodyWrapper in dos.ICompToSubRigidBodies.Values)
      {
        // Sub-bodies with no owning rigid body are collected, and all of them go into one newly
        // created rigid body.
        if (dos.GetRigidBodyWrapperFromSubRigidBody(rigidBodyWrapper) == null)
          rigidBodyWrapperList.Add(rigidBodyWrapper);
      }
      if (rigidBodyWrapperList.Count <= 0)
        return;
      RigidBodyWrapper rigidBodyWrapper1 = RigidBodyWrapper.Create(this.Document.MainPart);
      foreach (SubRigidBodyWrapper rigidBodyWrapper2 in rigidBodyWrapperList)
        rigidBodyWrapper1.AddSubRigidBody(rigidBodyWrapper2.Subject, dos);
      rigidBodyWrapper1.Name = RigidBodyWrapper.GenerateName(dos);
    }

    private void UpdateDynamicsObjects(DynamicsObjects dos)
    {
      foreach (GeometryWrapper geometryWrapper in dos.DesignBodyMeshesToGeoms.Values)
        geometryWrapper.UpdateWithCO(dos);
      foreach (SubRigidBodyWrapper rigidBodyWrapper in dos.ICompToSubRigidBodies.Values)
        rigidBodyWrapper.UpdateWithCO(dos);
      foreach (ConstraintWrapper constraintWrapper in dos.Constraints)
        constraintWrapper.UpdateWithCO(dos);
      foreach (HookWrapper hookWrapper in dos.Hooks)
        hookWrapper.UpdateWithCO(dos);
      foreach (RigidBodyWrapper rigidBodyWrapper in dos.RigidBodies)
        rigidBodyWrapper.UpdateWithCO(dos);
      foreach (BodyGroupWrapper bodyGroupWrapper in dos.BodyGroups)
        bodyGroupWrapper.UpdateWithCO(dos);
      // Cables update only during the first sync.
      if (this.m_firstSync)
      {
        foreach (CableWrapper cableWrapper in dos.Cables)
          cableWrapper.UpdateWithCO(dos);
      }
      dos.GeomGroupManager.UpdateWithCO(dos);
      dos.Plot.UpdateWithCO(dos);
    }

    private void ResetTool()
    {
      SpaceClaimUtils.DisableTool();
    }

    private void ResetTemporarySettings(DynamicsObjects dos, bool wasAtT0, bool isUndoRedoStep)
    {
      foreach (RigidBodyWrapper rigidBodyWrapper in dos.RigidBodies)
      {
        rigidBodyWrapper.GetRigidBodyTransform(dos);
        rigidBodyWrapper.ResetTemporarySettings();
      }
      foreach (ConstraintWrapper constraintWrapper in dos.Constraints)
        constraintWrapper.UpdateStartEnd();
      foreach (HookWrapper hookWrapper in dos.Hooks)
      {
        var location = hookWrapper.Location;
        hookWrapper.ResetTemporarySettings();
      }
      foreach (CableWrapper cableWrapper in dos.Cables)
        cableWrapper.NewInitialState();
      if (!isUndoRedoStep)
        dos.Plot.ResetTemporarySettings();
      // From time 0 the mass properties are kept; otherwise every sub-body's mass properties are
      // removed.
      if (wasAtT0)
        return;
      ICollection<SubRigidBodyWrapper> keys = dos.SubsToRigidBody.Keys;
      foreach (SubRigidBodyWrapper subRigidBodyWrapper in keys)
        this.SimulationData.RemoveMassProperties(subRigidBodyWrapper, dos, true, true);
    }

    private void RenderRigidBodyCenters(ICollection<RigidBodyWrapper> rigidBodies, DynamicsObjects dos)
    {
      foreach (RigidBodyWrapper rigidBodyWrapper in rigidBodies)
        rigidBodyWrapper.UpdateRendering(dos);
    }

    private void UpdateRenderManager(DynamicsObjects dos)
    {
      ICollection<GeometryWrapper> values = dos.DesignBodyMeshesToGeoms.Values;
      if (values.Count <= 0)
        return;
      using (ProgressTracker progressTracker = ProgressTracker.Create(values.Count, 0))
      {
        progressTracker.Message = Resources.UpdateRenderManagerMessage;
        double num1 = 0.0;
        double num2 = 1.0;
        // Picks the largest bounding-box diagonal below 1.0. With diagonals 0.2, 0.7 and 3.0 the
        // scale is 0.7; if every diagonal is 1.0 or more it stays 0.0.
        foreach (GeometryWrapper geometryWrapper in values)
        {
          if (geometryWrapper.DesignBodyMesh != null)
          {
            Box boundingBox = geometryWrapper.DesignBodyMesh.GetBoundingBox(false);
            double magnitude = (boundingBox.MaxCorner - boundingBox.MinCorner).Magnitude;
            if (magnitude > num1 && magnitude < num2)
              num1 = magnitude;
          }
          progressTracker.Progress = progressTracker.Progress + 1;
        }
        // The SimWrapper is written only when the value changed.
        if (dos.SimWrapper == null || dos.SimWrapper.ScaleFactor == num1)
          return;
        dos.SimWrapper.ScaleFactor = num1;
      }
    }

    private void UpdatePlacementChains(DynamicsObjects dos)
    {
      // Each sub-body is updated with its component and the constraints attached to it, and then
      // constraint ends are refreshed.
      foreach (KeyValuePair<IComponent, SubRigidBodyWrapper> keyValuePair in dos.ICompToSubRigidBodies)
        keyValuePair.Value.Update(keyValuePair.Key, dos.GetConstraintsFromSubRigidBody(keyValuePair.Value.Subject));
      foreach (ConstraintWrapper constraintWrapper in dos.Constraints)
        constraintWrapper.UpdateStartEnd();
    }

    private void InitVideoDump()
    {
      this.m_videoFrame = 0U;
      // Frame capture targets a VideoCapture folder under the document path and the window active
      // when recording started.
      this.m_videoPath = SelsaToPlugin.DocumentPath + "\\VideoCapture\\";
      this.m_videoWindow = Window.ActiveWindow;
    }

    private void DumpFrame()
    {
      ++this.m_videoFrame;
    }

    private void StartRecording(DynamicsObjects dos, bool continueRecording = false)
    {
      Logger.Spam(this, "StartRecording(continueRecording: {0})", continueRecording);
      // A new recording gets a new journal path. On failure the simulation is marked invalid and,
      // outside test mode, a dialog is shown; on success the revision GUID is recorded.
      if (!continueRecording)
      {
        this.m_journalPath = this.GetUniqueJournalPath();
        if (!this.m_simulationData.SimulationController.startRecording("JournalConfigurations/SpaceClaim.json", this.m_journalPath, "Recording"))
        {
          this.m_validSimulation = false;
          string str = string.Format(Resources.CriticalExceptionMessage, string.Format(Resources.CouldNotSaveJournalWarningMessage, this.m_journalPath));
          Logger.Warning(this, "Error while opening a journal to journal path: '" + this.m_journalPath + "'");
          if (!SelsaToPlugin.IsTestMode)
            MessageBox.Show(str, "Error starting simulation", MessageBoxButtons.OK);
        }
        else
          this.RecordGUIDToJournal(dos);
      }
      else
        this.m_simulationData.SimulationController.resumeRecording(this.m_currentSession, "JournalConfigurations/SpaceClaim.json");
    }

    private void RecordGUIDToJournal(DynamicsObjects dos)
    {
      Guid revisionGuid = dos.SimWrapper.SimulationStructureRevisionGUID;
      // An empty GUID is not written, so LoadJournal then finds no GUID for this journal.
      if (revisionGuid != Guid.Empty)
      {
        string str = revisionGuid.ToString();
        Logger.Info(this, "SimulationController.RecordGUIDToJournal: Saving GUID to journal \"{0}\"", str);
        this.m_simulationData.SimulationController.recordExtraData("SimulationStructureRevisionGUID", str);
      }
      else
        Logger.Info(this, "SimulationController.RecordGUIDToJournal: Skipped saving empty GUID to journal");
    }

    public static void CleanUpSimulationControllers()
    {
      // Each controller ends playback as a shutdown and stops its engine loop before the set is
      // cleared.
      Animation.Stop();
      foreach (SimulationController simulationController in SimulationController.s_simulationControllers)
      {
        DynamicsObjects dos = StructureUtils.LoadDynamicsObjects(simulationController.Document);
        simulationController.EndPlayback(dos, true, false);
        simulationController.SimulationData.SimulationController.stopRunLoop();
      }
      SimulationController.s_simulationControllers.Clear();
    }

    public void Clear()
    {
      using (new ScopeLogger(this, "SimulationController.Clear"))
      {
        using (new ScopeDocumentUnlocker(this))
        {
          // The engine simulation ends before plots, FMI setup, tools and all dynamics objects are
          // removed from the document; Deactivate comes last.
          this.m_simulationData.EndSimulation();
          DynamicsObjects dos = StructureUtils.LoadDynamicsObjects(this.Document);
          if (this.PlaybackMode)
            this.EndPlayback(dos, false, false);
          this.UpdateSimulationView();
          if (ModificationManager.PlotSetupCapsule.IsActive)
            ModificationManager.PlotSetupCapsule.Command.Execute();
          this.m_plotContainer.Close();
          this.m_saved = false;
          if (ModificationManager.FMISetupCapsule.IsActive)
            ModificationManager.FMISetupCapsule.Command.Execute();
          StructureUtils.ClearDynamicsObjectsFromDocument(this.Document);
          VersionUtils.RemoveOldSerializationVersionsFromDocument(this.Document, false);
          DetectConstraintsTool activeTool = Window.ActiveWindow.ActiveTool as DetectConstraintsTool;
          if (activeTool != null)
            activeTool.Close();
          this.Deactivate();
        }
      }
    }

    private void Deactivate()
    {
      Logger.Info(this, "SimulationController.Deactivate");
      // The opposite of ActivatePlugin's subscriptions and the constructor's DocumentClosed
      // handler.
      Application.SessionChanged -= new EventHandler<SessionChangedEventArgs>(this.SessionChanged);
      Window.ActiveWindowChanged -= new EventHandler<EventArgs>(this.Window_ActiveWindowChanged);
      Document.DocumentClosed -= new EventHandler<SubjectEventArgs<Document>>(this.Document_Closed);
      SimulationController.RemoveSimulationController(this);
      SimulationController.OnActiveSimulationControllerChanged();
    }

    private void Document_Closed(object sender, SubjectEventArgs<Document> e)
    {
      // The handler is shared across documents, so only this controller's own document is handled.
      if (e.Subject != this.Document)
        return;
      using (new ScopeLogger(this, "Document_Closed"))
      {
        DynamicsObjects dos = StructureUtils.LoadDynamicsObjects(this.Document);
        this.PlotContainer.Close();
        // Ends playback as a shutdown and stops the engine loop before deactivating.
        this.EndPlayback(dos, true, false);
        this.SimulationData.SimulationController.stopRunLoop();
        this.Deactivate();
      }
      Logger.BigBreak(this, "Document_Closed");
    }

    private GeometryWrapper GetOrCreateGeometryFromDesignBodyMesh(SimulationController.DesignBodyMeshIdentifier designBodyMesh, DynamicsObjects dos)
    {
      // Returns the existing geometry for the mesh, or creates one on the main part.
      GeometryWrapper geometryFromDesignBodyMesh = dos.GetGeometryFromDesignBodyMesh(designBodyMesh.bodyMesh);
      if (geometryFromDesignBodyMesh != null)
        return geometryFromDesignBodyMesh;
      return GeometryWrapper.Create(this.Document.MainPart, designBodyMesh.bodyMesh);
    }

    private SimulationController.DesignBodyMeshIdentifier GetOrCreateDesignBodyMeshIdentifier(DesignBodyMesh bodyMesh, SubRigidBodyWrapper parent)
    {
      return new SimulationController.DesignBodyMeshIdentifier()
      {
        bodyMesh = bodyMesh,
        parent = parent.Subject
      };
    }

    private static SimulationController Create(Document doc)
    {
      using (new ScopeLogger(doc, "SimulationController.Create"))
      {
        // Returns a controller already registered for the document, so repeated calls never add a
        // second one.
        SimulationController key = StructureUtils.TryGetSimulationController(doc);
        if (key == null)
        {
          key = new SimulationController(doc);
          SimulationController.s_simulationControllers.Add(key);
        }
        return key;
      }
    }

    public static SimulationController ActivatePlugin(Document document = null, bool reactivation = false, bool isRedoStep = false)
    {
      using (new ScopeLogger(null, "SimulationController.ActivatePlugin"))
      {
        Window activeWindow = Window.ActiveWindow;
        // Needs an active window with a document, a main part and a basic license. A document that
        // already has a controller returns it without activating again.
        if (activeWindow == null || activeWindow.Document == null)
          return null;
        if (document == null)
          document = activeWindow.Document;
        if (document.MainPart == null || !LicenseControl.IsBasicEnabled)
          return (SimulationController) null;
        SimulationController activatedController = StructureUtils.TryGetSimulationController(document);
        if (activatedController == null)
        {
          activatedController = SimulationController.Create(document);
          if (activatedController != null)
          {
            // A first activation runs as its own named task; a reactivation is appended to the
            // current one.
            if (!reactivation)
              SpaceClaimUtils.ExecuteTask(Resources.ActivateForSimulationText, new Task(() => activatedController.Activate(reactivation, isRedoStep)), false);
            else
              SpaceClaimUtils.AppendTask(new Task(() => activatedController.Activate(reactivation, isRedoStep)), false);
            // A redo only restores states and marks the structure as synced. A normal activation
            // queues a full structure sync with m_firstSync set around the call.
            if (isRedoStep)
            {
              activatedController.StateSynchronization();
              activatedController.HasStructureSynced = true;
            }
            else
            {
              activatedController.m_firstSync = true;
              activatedController.TaskStructSync();
              activatedController.m_firstSync = false;
            }
            SimulationController.OnActiveSimulationControllerChanged(activatedController);
            // Session and window events are subscribed only for a newly created controller;
            // DocumentClosed was subscribed in the constructor.
            Application.SessionChanged += new EventHandler<SessionChangedEventArgs>(activatedController.SessionChanged);
            Window.ActiveWindowChanged += new EventHandler<EventArgs>(activatedController.Window_ActiveWindowChanged);
            Logger.InfoUser(document, Resources.DynamicsForSpaceClaimActivatedText, StructureUtils.LoadSimulationWrapper(document).Frequency);
          }
        }
        return activatedController;
      }
    }

    public static SimulationController ReActivateLoadedDocument(Document document = null, bool isRedoStep = false)
    {
      return SimulationController.ActivatePlugin(document, true, isRedoStep);
    }

    public static bool CheckIfSameRigidBody(IComponent component1, IComponent component2, DynamicsObjects dos)
    {
      // The same component, or two components whose sub-bodies belong to rigid bodies with the
      // same Subject, count as one body. A null or unmapped component gives false.
      if (component1 == component2)
        return true;
      if (component1 == null || component2 == null)
        return false;
      if (!dos.ICompToSubRigidBodies.ContainsKey(component1) || !dos.ICompToSubRigidBodies.ContainsKey(component2))
        return false;
      SubRigidBodyWrapper rigidBodyWrapper1 = dos.ICompToSubRigidBodies[component1];
      SubRigidBodyWrapper rigidBodyWrapper2 = dos.ICompToSubRigidBodies[component2];
      return object.ReferenceEquals(dos.GetRigidBodyWrapperFromSubRigidBody(rigidBodyWrapper1).Subject, dos.GetRigidBodyWrapperFromSubRigidBody(rigidBodyWrapper2).Subject);
    }

    public void DeleteConstraints(ICollection<CustomObject> customObjects)
    {
      foreach (CustomObject customObject in customObjects)
      {
        // Each custom object is resolved to its constraint wrapper and deleted.
        CustomWrapper<ConstraintWrapper>.GetWrapper(customObject).Delete();
      }
    }

    private class StepCallback : agxSDK.CallbackWrapper_Real
    {
      /// <summary>
      /// Runs on the engine thread after each step. It pauses the engine when a stop condition or
      /// the wall-clock target is reached and leaves applying the frame to the UI thread.
      /// </summary>
      public override void callback(agxSDK.SimulationController controller, double currTime)
      {
        base.callback(controller, currTime);
        SimulationController simulationFromController = SimulationController.TryGetSimulationFromController(controller);
        // Steps of a jump with pushTransforms false, and steps of unknown or inactive simulations,
        // are ignored.
        if (simulationFromController == null || !simulationFromController.ShouldPushTransforms)
          return;
        SimulationWrapper simulationWrapper = StructureUtils.LoadSimulationWrapper(simulationFromController.Document);
        if (simulationWrapper == null || !simulationFromController.IsSimulating)
          return;
        lock (simulationFromController)
        {
          if (simulationFromController.IsRunning)
          {
            bool playbackMode = simulationFromController.PlaybackMode;
            if (!playbackMode)
            {
              if (LicenseControl.IsExportPathSupportEnabled)
              {
                string luaError = agxOSG.agxOSGSWIG.readScriptError();
                // A Lua error during recording pauses the engine. A one-shot AnimationCompleted
                // handler will report it, and Stopping makes the next Advance return early.
                if (luaError != "")
                {
                  controller.pause();
                  SpaceClaimUtils.BeginInvokeIfNeeded((Action) (() =>
                  {
                    EventHandler handler = (EventHandler) null;
                    EventHandler eventHandler = (EventHandler) ((param0, param1) =>
                    {
                      simulationFromController.AnimationCompleted -= handler;
                      simulationFromController.ReportScriptError(luaError, StructureUtils.LoadDynamicsObjects(simulationFromController.Document));
                    });
                    handler = eventHandler;
                    simulationFromController.AnimationCompleted += handler;
                    simulationFromController.Stopping = true;
                  }));
                }
              }
              // A broken rigid condition follows the same pattern: pause now and report after the
              // animation completes.
              if (StructureUtils.LoadDynamicsObjects(simulationFromController.Document).SimWrapper.UseRigidConditions && simulationFromController.HasRigidConditionsBeenBroken())
              {
                controller.pause();
                SpaceClaimUtils.BeginInvokeIfNeeded((Action) (() =>
                {
                  EventHandler handler = null;
                  handler = (param0, param1) =>
                  {
                    simulationFromController.AnimationCompleted -= handler;
                    simulationFromController.ReportRigidConditionError();
                  };
                  simulationFromController.AnimationCompleted += handler;
                  simulationFromController.Stopping = true;
                }));
              }
              // Recording at its set end frame pauses with TemporarilyPaused, so Advance applies
              // the frame without restarting.
              if (simulationWrapper.SimulationEndFrame == simulationFromController.CurrentFrame)
              {
                controller.pause();
                simulationFromController.TemporarilyPaused = true;
              }
            }
            else if (simulationFromController.EndFrame == simulationFromController.CurrentFrame)
            {
              controller.pause();
              simulationFromController.TemporarilyPaused = true;
            }
            // The wall-clock target pauses the engine only in real-time mode or during playback; a
            // non-real-time recording runs freely.
            if (!simulationFromController.TemporarilyPaused && this.ShouldPause(simulationFromController.NextTime, controller.getSimulation().getTimeStep(), currTime) && (simulationWrapper.RealTime || playbackMode))
            {
              controller.pause();
              simulationFromController.TemporarilyPaused = true;
            }
          }
        }
        // Once the engine has stopped, StepFinished is posted to the UI thread to push the result.
        if (controller.isRunning())
          return;
        SpaceClaimUtils.BeginInvokeIfNeeded((Action) (() => this.StepFinished(simulationFromController)));
      }

      private void StepFinished(SimulationController sim)
      {
        if (sim == null)
          return;
        sim.StepFinished(StructureUtils.LoadDynamicsObjects(sim.Document));
      }

      private bool ShouldPause(double nextTime, double timeStep, double currTime)
      {
        if (nextTime <= currTime)
          return true;
        // Pauses at the step closest to the target. With target 0.1 and step 0.016, time 0.095
        // pauses (0.005 away versus 0.011), while time 0.09 goes on (0.01 versus 0.006).
        if (currTime + timeStep > nextTime && nextTime - currTime < currTime + timeStep - nextTime)
          return true;
        return false;
      }
    }

    private class ErrorCallback : agxSDK.CallbackWrapper_String
    {
      public override void callback(agxSDK.SimulationController controller, string message)
      {
        // Engine crashes are handled on the UI thread: logged, shown to the user, the simulation
        // marked invalid, paused and its scene reset.
        SpaceClaimUtils.BeginInvoke((Action) (() =>
        {
          SimulationController fromController = SimulationController.TryGetSimulationFromController(controller);
          Logger.Error(fromController, "Simulation thread caught an exception: " + message);
          Logger.ErrorUser(fromController, Resources.SimulationThreadCrashedText);
          if (fromController == null)
            return;
          fromController.ValidSimulation = false;
          DynamicsObjects dynamicsObjects = StructureUtils.LoadDynamicsObjects(fromController.Document);
          fromController.Pause();
          fromController.SceneChanged(dynamicsObjects, false, false);
        }));
      }
    }

    public enum SimulationState
    {
      No_Simulation,
      Simulation_Recording,
      Simulation_Playback,
      Simulation_Playback_Final_Frame,
      Simulation_Playback_Paused,
    }

    private class IComponentComparer : EqualityComparer<IComponent>
    {
      public override bool Equals(IComponent c1, IComponent c2)
      {
        if (c1 == c2)
          return true;
        // Components are equal when they are the same object or when their originals, or the
        // components themselves if they have none, share a master.
        return (c1.Original == null ? c1 : c1.Original).Master == (c2.Original == null ? c2 : c2.Original).Master;
      }

      public override int GetHashCode(IComponent obj)
      {
        return obj.GetHashCode();
      }
    }

    private class DesignBodyMeshIdentifier
    {
      /// <summary>
      /// Pairs a mesh with its parent sub-body's Subject.
      /// </summary>
      public DesignBodyMesh bodyMesh;
      public ICustomObject parent;
    }
  }
}
