/*
 * Acts as the add-in entry point that the SpaceClaim host drives through Connect, Initialize,
 * GetCustomUI and Disconnect. Connect sets up logging, resource search paths and PATH, the AGX
 * physics runtime with a thread count, and the embedded CEF runtime. It then starts journal
 * cleanup, builds shared display graphics and subscribes to window and session events; Disconnect
 * removes those subscriptions and shuts both runtimes down. Initialize registers the command
 * capsules, file handlers, property displays, options pages and document events supplied by
 * ModificationManager, and hosts the playback view in a navigation panel tab. Registry helpers
 * read, write and migrate values between the plain and WOW6432Node registry paths.
 */
using agx;
using SelsaTo.Extensibility;
using SelsaTo.Properties;
using SelsaTo.Wrappers.V1;
using SpaceClaim.Api.V14;
using SpaceClaim.Api.V14.Display;
using SpaceClaim.Api.V14.Extensibility;
using SpaceClaim.Api.V14.Geometry;
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using agxCollide;
using Point = SpaceClaim.Api.V14.Geometry.Point;
using Vector = SpaceClaim.Api.V14.Geometry.Vector;
using System.Collections;
using Xilium.CefGlue;
using SelsaTo.Plot;
using System.Windows.Forms.Integration;
using Window = SpaceClaim.Api.V14.Window;
using Application = SpaceClaim.Api.V14.Application;
using Thread = System.Threading.Thread;

namespace SelsaTo
{
    /// <summary>
    /// This class represents the main entry into this extension.
    /// </summary>
    public class SelsaToPlugin : AddIn, IExtensibility, ICommandExtensibility, IRibbonExtensibility
    {
        static bool CheckLicense()
        {
            return LicenseControl.IsBasicEnabled;
        }

        /// <summary>
        /// Set only inside Connect, when CefRuntime.ExecuteProcess returns -1, and cleared by
        /// Disconnect; other code reads it through IsCefInitialized.
        /// </summary>
        static bool s_cefInitialized = false;

        /// <summary>
        /// Connect is called when the add-in is loaded, and we can perform our startup
        /// and initialization here.
        /// </summary>
        public bool Connect()
        {
            // Any exception from logging, path, AGX or CEF setup lands in the catch below, which
            // reports it and returns false before journal cleanup, graphics creation and event
            // subscription can run.
            try
            {
                // The logger is set up first, with the working directory, so every later step can
                // log.
                Logger.Init(DocumentPath);

                // Runs before agxSWIG.init, so the resource search paths and PATH entries are
                // already in place when that runtime starts.
                InitalizePath();

                CheckLicense();
                
                // Thread-safe entity creation is switched on before init is called.
                agxSWIG.setEntityCreationThreadSafe(true);
                agxSWIG.init();

                // A negative configured count is replaced by half the processor count plus one,
                // passed to PhysicsUtils.Clamp with bounds 1 and 4; for example 8 processors give
                // 5, which the bound caps at 4, and 2 processors give 2.
                int numberOfThreads = ApplicationValues.NumberOfThreads;
                if (numberOfThreads < 0)
                {
                    int n = Environment.ProcessorCount;
                    numberOfThreads = PhysicsUtils.Clamp(n / 2 + 1, 1, 4);
                }

                agxSWIG.setNumThreads((uint)numberOfThreads);
                // Logs the count read back from AGX rather than the requested one.
                Logger.Info(null, "Telling AgX to use {0} threads", agxSWIG.getNumThreads());


                CefRuntime.Load();

                // The same main arguments are passed to both ExecuteProcess and Initialize.
                var cefMainArgs = new CefMainArgs(new[] { "" });
                var cefApp = new PlotApp();
                // ExecuteProcess returns -1 in the host process and a subprocess exit code when
                // the process was started as a CEF subprocess; only the -1 case goes on to
                // initialise CEF here.
                int code = CefRuntime.ExecuteProcess(cefMainArgs, cefApp, IntPtr.Zero);
                if (code == -1)
                {
                    s_cefInitialized = true;
                    // SingleProcess keeps browser work inside the host process, and
                    // MultiThreadedMessageLoop lets CEF run its own message loop thread; logging
                    // is disabled even though a log file name is given.
                    var settings = new CefSettings
                    {
                        SingleProcess = true,
                        MultiThreadedMessageLoop = true,
                        NoSandbox = true,
                        
                        LogSeverity = CefLogSeverity.Disable,
                        LogFile = "Plot.log",
                    };
                    CefRuntime.Initialize(cefMainArgs, settings, cefApp, IntPtr.Zero);
                    // When the message loop is not multithreaded, CEF work has to be pumped from
                    // the Windows Forms Idle event instead.
                    if (!settings.MultiThreadedMessageLoop)
                    {
                        System.Windows.Forms.Application.Idle +=
                            (sender, e) => CefRuntime.DoMessageLoopWork();
                    }
                }
            }
            catch(Exception e)
            {
                // The full exception text, including its stack trace, is shown to the user before
                // Connect reports failure.
                Logger.ErrorUser(null, e.ToString());
                return false;
            }

            // Reached only when every setup step above succeeded.
            CleanupOldJournals();

            SetupGraphicPrimitives();

            // Each handler added here is removed again in Disconnect, in reverse order.
            Window.ActiveWindowChanged += OnActiveWindowChanged;
            Application.SessionChanged += this.SessionChanged;
            Application.SessionRolled += this.SessionRolled;
            Window.WindowSelectionChanged += this.WindowSelectionChanged;
            Window.WindowPreselectionChanged += this.WindowPreselectionChanged;
            
            return true;
        }


        /// <summary>
        /// Removes the handlers added by Connect in reverse order and cleans up simulation
        /// controllers before AGX is shut down, then shuts CEF down and clears the CEF flag.
        /// </summary>
        public void Disconnect()
        {
            Window.WindowPreselectionChanged -= this.WindowPreselectionChanged;
            Window.WindowSelectionChanged -= this.WindowSelectionChanged;
            Application.SessionRolled -= this.SessionRolled;
            Application.SessionChanged -= this.SessionChanged;
            Window.ActiveWindowChanged -= OnActiveWindowChanged;
            SimulationController.CleanUpSimulationControllers();

            agxSWIG.shutdown();
            CefRuntime.Shutdown();
            s_cefInitialized = false;
        }


        /// <summary>
        /// Rebuffers the changed window's selected dynamics objects, once with false and once with
        /// true; a null subject window is ignored.
        /// </summary>
        void WindowSelectionChanged(object sender, SubjectEventArgs<Window> e)
        {
            Window window = e.Subject;
            if(window == null)
            {
                return;
            }
            StructureUtils.BufferDynamicsObjectsSelection(window, false);
            StructureUtils.BufferDynamicsObjectsSelection(window, true);
        }

        /// <summary>
        /// Same as the selection handler but for preselection, again once with false and once with
        /// true, ignoring a null window.
        /// </summary>
        void WindowPreselectionChanged(object sender, SubjectEventArgs<Window> e)
        {
            Window window = e.Subject;
            if (window == null)
            {
                return;
            }
            StructureUtils.BufferDynamicsObjectsPreselection(window, false);
            StructureUtils.BufferDynamicsObjectsPreselection(window, true);
        }

        /// <summary>
        /// Re-announces the value of ActiveSimulationOrNull after a window switch, which may be
        /// null, so listeners follow the newly active window.
        /// </summary>
        void OnActiveWindowChanged(object sender, EventArgs e)
        {
            SimulationController sim = SimulationController.ActiveSimulationOrNull;
            SimulationController.OnActiveSimulationControllerChanged(sim);
        }


        /// <summary>
        /// Returns false without buffering when there is no active window or its document is null,
        /// removed or incomplete. Otherwise it buffers the document's dynamics objects and the
        /// window's selection, each once with false and once with true, but only while
        /// s_dynamicsObjectsBuffered is clear; it then sets the flag and returns true.
        /// </summary>
        bool BufferDynamicsObjects(out Document document)
        {
            Window window = Window.ActiveWindow;
            // The out parameter must be assigned on every path, so it starts as null and stays
            // null when there is no active window.
            document = null;
            if(window != null)
            {
                document = window.Document;
            }
            if (document == null || document.IsRemoved || !document.IsComplete)
            {
                return false;
            }
            if (!s_dynamicsObjectsBuffered)
            {
                using (new TimedLog(document, LogLevel.Spam, "SessionChanged:BufferDynamicsObjects"))
                {
                    StructureUtils.BufferDynamicsObjects(document, false);
                    StructureUtils.BufferDynamicsObjects(document, true);

                    StructureUtils.BufferDynamicsObjectsSelection(window, false);
                    StructureUtils.BufferDynamicsObjectsSelection(window, true);

                }
                s_dynamicsObjectsBuffered = true;
            }
            return true;
        }
        /// <summary>
        /// Does nothing when there is no usable active document; otherwise buffering has just run
        /// or was already done since the flag was last cleared.
        /// </summary>
        void SessionRolled(object sender, EventArgs e)
        {
            Document document;
            if (!BufferDynamicsObjects(out document))
            {
                return;
            }
            SimulationController sim = SimulationController.ActiveSimulationOrNull;
            // If the system is deactivated it's on purpose.
            if(sim == null)
            {
                // Only re-activate this document if it exists a serialized
                // simulation wrapper.
                SimulationWrapper simWrapper = StructureUtils.LoadSimulationWrapper(document);
                if (simWrapper != null)
                {
                    Logger.Info(document, "Redo of Activate detected - reactivating SimulationController");
                    // Passing true reactivates the controller for the document whose serialized
                    // wrapper was just found.
                    SimulationController.ReActivateLoadedDocument(document, true);
                }
            }
        }

        /// <summary>
        /// The flag is cleared after buffering, so the next call through BufferDynamicsObjects,
        /// whether from SessionRolled or from here, buffers again instead of reusing this pass.
        /// </summary>
        void SessionChanged(object sender, EventArgs e)
        {
            // Don't activate simulation controller here since it's most  likely that
            // the user activates with the toggle-button.This will save loading/saving
            // disk I/O. Will most likely just waste time if no DA-objects are in this document.
            Document document;
            BufferDynamicsObjects(out document);
            s_dynamicsObjectsBuffered = false;
        }

        /// <summary>
        /// Returns the entries outside the 15 most recently written: a copy is sorted oldest first
        /// by LastWriteTime and its last 15 entries are removed. For example 20 entries give the 5
        /// oldest, while 15 or fewer give an empty array; the input collection itself is not
        /// changed.
        /// </summary>
        ICollection<FileOrDir> ExtractOld<FileOrDir>(ICollection<FileOrDir> arg)
            where FileOrDir : System.IO.FileSystemInfo
        {
            List<FileOrDir> list = new List<FileOrDir>(arg);
            int keep = 15;
            if (list.Count <= keep)
            {
                return new FileOrDir[0];
            }
            list.Sort((a, b) => (a.LastWriteTime.CompareTo(b.LastWriteTime)));
            list.RemoveRange(list.Count - keep, keep);
            return list;
        }

        /// <summary>
        /// Runs on a new thread, so Connect does not wait for disk work. Custom-file directories
        /// and journal files are pruned separately, each group keeping its 15 newest. A missing
        /// journal directory ends the thread at once, and a failed delete is skipped so the rest
        /// continue.
        /// </summary>
        void CleanupOldJournals()
        {
            new Thread(() =>
            {
                DirectoryInfo dir = new DirectoryInfo(TempJournalPath);
                if (!dir.Exists)
                {
                    return;
                }
                var customFiles = ExtractOld(dir.GetDirectories("*.customFiles"));
                foreach (var customFile in customFiles)
                {
                    try
                    {
                        // Passing true deletes the directory together with everything inside it.
                        customFile.Delete(true);
                    }
                    catch (Exception)
                    {
                        // Ignoring.
                    }
                }

                // Journal files are counted on their own, so the directory pruning above does not
                // change which journals are kept.
                var journals = ExtractOld(dir.GetFiles("*.agxJournal"));
                foreach(var journal in journals)
                {
                    try
                    {
                        Logger.Info(null, "Deleting old journal: " + journal.FullName);
                        journal.Delete();
                    }
                    catch(Exception)
                    {
                        // Ignoring.
                    }
                }
            }).Start();
        }
        /// <summary>
        /// Builds each shared display Graphic once from a single primitive, each in its own block
        /// so the name primitives can be reused. Lock, ball joint, arrow and rotate graphics get a
        /// quarter turn (π/2) about the X axis through the origin, and the spring a quarter turn
        /// about Y. The contact, axis, center-of-mass, velocity and hook graphics get no transform.
        /// </summary>
        private void SetupGraphicPrimitives()
        {
            using (new ScopeLogger(null, "SetupGraphicPrimitives"))
            {
                {
                    var primitives = new List<Primitive>();
                    primitives.Add(SimulationWrapper.CreateContactPrimitive());
                    s_contactGraphic = Graphic.Create(null, primitives);
                }
                Matrix transformX = Matrix.CreateRotation(Line.Create(Point.Origin, Direction.DirX), Math.PI / 2.0);
                Matrix transformY = Matrix.CreateRotation(Line.Create(Point.Origin, Direction.DirY), Math.PI / 2.0);
                {
                    var primitives = new List<Primitive>();
                    primitives.Add(ConstraintWrapper.CreateLockPrimitive());
                    s_lockGraphic = Graphic.Create(null, primitives, null, transformX);
                }
                {
                    var primitives = new List<Primitive>();
                    primitives.Add(ConstraintWrapper.CreateBallJointPrimitive());
                    s_ballJointGraphic = Graphic.Create(null, primitives, null, transformX);
                }
                {
                    var primitives = new List<Primitive>();
                    primitives.Add(ConstraintWrapper.CreateArrowPrimitive());
                    s_arrowGraphic = Graphic.Create(null, primitives, null, transformX);
                }
                {
                    var primitives = new List<Primitive>();
                    primitives.Add(ConstraintWrapper.CreateSpringPrimitive());
                    s_springGraphic = Graphic.Create(null, primitives, null, transformY);
                }
                {
                    var primitives = new List<Primitive>();
                    primitives.Add(ConstraintWrapper.CreateRotateArrowPrimitive());
                    s_rotateGraphic = Graphic.Create(null, primitives, null, transformX);
                }
                {
                    var primitives = new List<Primitive>();
                    primitives.Add(ConstraintWrapper.CreateXPrimitive());
                    s_xGraphic = Graphic.Create(null, primitives);
                }
                {
                    var primitives = new List<Primitive>();
                    primitives.Add(ConstraintWrapper.CreateYPrimitive());
                    s_yGraphic = Graphic.Create(null, primitives);
                }
                {
                    var primitives = new List<Primitive>();
                    primitives.Add(ConstraintWrapper.CreateZPrimitive());
                    s_zGraphic = Graphic.Create(null, primitives);
                }
                {
                    var primitives = new List<Primitive>();
                    primitives.Add(RigidBodyWrapper.CreateXPrimitive());
                    s_centerOfMassXGraphic = Graphic.Create(null, primitives);
                }
                {
                    var primitives = new List<Primitive>();
                    primitives.Add(RigidBodyWrapper.CreateYPrimitive());
                    s_centerOfMassYGraphic = Graphic.Create(null, primitives);
                }
                {
                    var primitives = new List<Primitive>();
                    primitives.Add(RigidBodyWrapper.CreateZPrimitive());
                    s_centerOfMassZGraphic = Graphic.Create(null, primitives);
                }
                {
                    var primitives = new List<Primitive>();
                    primitives.Add(RigidBodyWrapper.CreateCenterOfMassPrimitive());
                    s_centerOfMassGraphic = Graphic.Create(null, primitives);
                }
                {
                    var primitives = new List<Primitive>();
                    primitives.Add(RigidBodyWrapper.CreateVelocityVectorPrimitive());
                    s_velocityVectorGraphic = Graphic.Create(null, primitives);
                }
                {
                    var primitives = new List<Primitive>();
                    primitives.Add(HookWrapper.CreateHookPrimitive());
                    s_hookGraphic = Graphic.Create(null, primitives);
                }
            }
        }

        #region Public
        /// <summary>
        /// True only between a Connect that reached CEF initialisation and the next Disconnect.
        /// </summary>
        public static bool IsCefInitialized
        {
            get { return s_cefInitialized; }
        }

        /// <summary>
        /// Created by Initialize around the playback control host; null before that or if
        /// Initialize failed earlier.
        /// </summary>
        private static PanelTab s_playbackViewPanelTab;
        
        public static PanelTab PlaybackViewPanelTab
        {
            get { return s_playbackViewPanelTab; }
        }

        private static PanelTab s_plotPanelTab;

        public static PanelTab PlotPanelTab
        {
            get { return s_plotPanelTab; }
        }

        /// <summary>
        /// Shared graphics built by SetupGraphicPrimitives during Connect. They stay null until
        /// then, and the properties below hand the same instance to every caller.
        /// </summary>
        private static Graphic s_contactGraphic;
        private static Graphic s_lockGraphic;
        private static Graphic s_ballJointGraphic;
        private static Graphic s_rotateGraphic;
        private static Graphic s_arrowGraphic;
        private static Graphic s_xGraphic;
        private static Graphic s_yGraphic;
        private static Graphic s_zGraphic;

        private static Graphic s_centerOfMassGraphic;
        private static Graphic s_centerOfMassXGraphic;
        private static Graphic s_centerOfMassYGraphic;
        private static Graphic s_centerOfMassZGraphic;
        private static Graphic s_velocityVectorGraphic;
        private static Graphic s_hookGraphic;
        private static Graphic s_springGraphic;

        public static Graphic ContactGraphic { get { return s_contactGraphic; } }
        public static Graphic ArrowGraphic { get { return s_arrowGraphic; } }
        public static Graphic RotateGraphic { get { return s_rotateGraphic; } }
        public static Graphic LockGraphic { get { return s_lockGraphic; } }
        public static Graphic BallJointGraphic { get { return s_ballJointGraphic; } }
        public static Graphic XGraphic { get { return s_xGraphic; } }
        public static Graphic YGraphic { get { return s_yGraphic; } }
        public static Graphic ZGraphic { get { return s_zGraphic; } }

        public static Graphic CenterOfMassXGraphic { get { return s_centerOfMassXGraphic; } }
        public static Graphic CenterOfMassYGraphic { get { return s_centerOfMassYGraphic; } }
        public static Graphic CenterOfMassZGraphic { get { return s_centerOfMassZGraphic; } }
        public static Graphic CenterOfMassOrigoGraphic { get { return s_centerOfMassGraphic; } }
        public static Graphic VelocityVectorGraphic { get { return s_velocityVectorGraphic; } }
        public static Graphic HookGraphic { get { return s_hookGraphic; } }
        public static Graphic SpringGraphic { get { return s_springGraphic; } }

        #endregion

        #region Static Registry IO
        private const String DEFAULT_APP_USER_MODEL_ID = "SpaceClaim";
        /// <summary>
        /// Same location as REGISTRY_KEY32 but relative to LocalMachine, as OpenSubKey and
        /// DeleteSubKey need; it must stay in step with that constant.
        /// </summary>
        private const String REGISTRY_SUBKEY32 = @"Software\Wow6432Node\Melnevex\DynamicsForSpaceClaim\";
        private const String REGISTRY_KEY64 = @"HKEY_LOCAL_MACHINE\Software\Melnevex\DynamicsForSpaceClaim\";
        private const String REGISTRY_KEY32 = @"HKEY_LOCAL_MACHINE\Software\Wow6432Node\Melnevex\DynamicsForSpaceClaim\";
        private const String REGISTRY_INSTALLATION_PATH = "InstallationPath";
        #endregion

        /// <summary>
        /// Reads the plain 64-bit path first and, if nothing is found there, the WOW6432Node path.
        /// For example, a value found only under WOW6432Node in a 64-bit process is written to the
        /// plain path, deleted from the old key, and that key is removed once it has no values or
        /// subkeys left. The value is returned either way; if the write fails it stays where it
        /// was.
        /// </summary>
        public static object GetAndMigrateRegistryValue(String valueName, String keyDir = "")
        {
            // Registry.GetValue returns the null default when the value is absent or the key does
            // not exist.
            Object value = Microsoft.Win32.Registry.GetValue(REGISTRY_KEY64 + keyDir, valueName, null);
            // If value is null, check other registry, maybe migrate from 32-bit to 64-bit tables.
            if(value == null)
            {
                value = Microsoft.Win32.Registry.GetValue(
                    REGISTRY_KEY32 + keyDir, valueName, null);
                if(value != null && Environment.Is64BitProcess &&
                    SetRegistryValue(valueName, (String)value, keyDir))
                {
                    // Opened writable so the old value and, when the key becomes empty, the key
                    // itself can be deleted.
                    var key32 = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(REGISTRY_SUBKEY32 + keyDir, true);
                    if (key32 != null)
                    {
                        // Passing false means a value that has already disappeared does not raise
                        // an exception.
                        key32.DeleteValue(valueName, false);
                        if (key32.SubKeyCount == 0 & key32.ValueCount == 0)
                        {
                            Microsoft.Win32.Registry.LocalMachine.DeleteSubKey(
                                    REGISTRY_SUBKEY32 + keyDir, false);
                        }
                    }
                }
            }
            return value;
        }

        /// <summary>
        /// Assumes values is contained in the "64-bit registry table" if OS is 64-bit. Otherwise
        /// in the "32-bit registry table".
        /// </summary>
        /// <param name="valueName">Registry value to get.</param>
        /// <param name="keyDir">Directory path in sub-key - e.g., "Installation/Dir/"</param>
        /// <returns>The registry value with <paramref name="valueName"/> if it exists. Otherwise null.</returns>
        public static object GetRegistryValue(String valueName, String keyDir = "")
        {
            // Only a 32-bit process on a 64-bit OS reads the WOW6432Node path; every other
            // combination uses the plain path.
            if (Environment.Is64BitProcess || (!Environment.Is64BitOperatingSystem))
            {
                return Microsoft.Win32.Registry.GetValue(REGISTRY_KEY64 + keyDir, valueName, null);
            }
            else
            {
                object value = Microsoft.Win32.Registry.GetValue(
                    REGISTRY_KEY32 + keyDir, valueName, null);
                return value;
            }
        }

        /// <summary>
        /// Chooses the path the same way as GetRegistryValue and returns false instead of throwing
        /// when the write fails. Registry.SetValue creates the key if it is missing.
        /// </summary>
        public static bool SetRegistryValue(String valueName, String value, String keyDir = "")
        {
            try
            {
                if (Environment.Is64BitProcess || (!Environment.Is64BitOperatingSystem))
                {
                    Microsoft.Win32.Registry.SetValue(REGISTRY_KEY64 + keyDir, valueName, value);
                }
                else
                {
                    // This can throw an exception if the registry entry lacks permissions.
                    Microsoft.Win32.Registry.SetValue(REGISTRY_KEY32 + keyDir, valueName, value);
                }
                return true;
            }
            catch(Exception)
            {
                // Ignore.
                return false;
            }
        }

              
        /// <summary>
        /// The license message box runs on its own thread so it does not hold up registration.
        /// Everything else shares one try block, so a failure partway through leaves the later
        /// handlers, events and playback panel unregistered; the error is logged and, outside test
        /// mode, shown in a message box.
        /// </summary>
        public void Initialize()
        {
            using (new ScopeLogger(null, "AddIn.Initialize"))
            {

                new Thread(() =>
                    {
                        LicenseControl.ShowLicenseMessageBox();
                    }
                ).Start();


                try
                {

                    // Capsules are initialised before the panel tab below is created from the
                    // playback controller capsule's Command.
                    InitializeCapsules();

                    foreach (FileSaveHandler fileSaveHanlder in ModificationManager.FileSaveHandlers)
                    {
                        Application.AddFileHandler(fileSaveHanlder);
                    }

                    foreach (FileOpenHandler fileOpenHanlder in ModificationManager.FileOpenHandlers)
                    {
                        Application.AddFileHandler(fileOpenHanlder);
                    }

                    foreach (PropertyDisplay propertyDisplay in ModificationManager.PropertyDisplays)
                    {
                        Application.AddPropertyDisplay(propertyDisplay);
                    }

                    foreach (OptionsPage optionsPage in ModificationManager.OptionsPages)
                    {
                        Application.AddOptionsPage(optionsPage);
                    }

                    // Load early so properties etc. are set.
                    StructureViewWrapper.GetStructureView();

                    // Document and selection events go to ModificationManager, while culture
                    // changes come back to this class to rebuild the playback view.
                    Document.DocumentCompleted += ModificationManager.OnDocumentCompleted;
                    Document.DocumentSaved += ModificationManager.OnDocumentSaved;
                    Document.DocumentSaving += ModificationManager.OnDocumentSaving;
                    Application.ContextMenuOpening += ModificationManager.OnContextOpen;
                    Window.WindowSelectionChanged += ModificationManager.OnSelectionChanged;
                    Options.CultureChanged += OnCultureChanged;

                    // The playback view is wrapped in an ElementHost so it can sit in a Windows
                    // Forms panel. s_playbackControlHost is kept so OnCultureChanged can swap its
                    // child later.
                    PlaybackControllerView controllerView = new PlaybackControllerView();
                    s_playbackControlHost = new ElementHost();
                    s_playbackControlHost.Child = controllerView;

                    s_playbackViewPanelTab = SpaceClaim.Api.V14.PanelTab.Create(
                        ModificationManager.PlaybackControllerViewCapsule.Command, s_playbackControlHost, Panel.NavigationPanel);
                    
                    controllerView.RegisterMouseWheel();
                }
                catch (Exception e)
                {
                    String message = String.Format(Properties.Resources.CriticalExceptionMessage, e.Message);
                    Logger.Error(null, message);
                    Logger.Error(null, e.ToString());
                    if (!IsTestMode)
                    {
                        System.Windows.Forms.MessageBox.Show(
                            message,
                            "Caught exception", System.Windows.Forms.MessageBoxButtons.OK);
                    }
                }
            }
        }

        /// <summary>
        /// True only when SC_DYNAMICS_TESTMODE is exactly "1"; any other value or an unset variable
        /// gives false. The variable is read again on every access.
        /// </summary>
        public static bool IsTestMode
        {
            get { return Environment.GetEnvironmentVariable("SC_DYNAMICS_TESTMODE") == "1"; }
        }

        /// <summary>
        /// True only when RUN_FROM_TC is exactly "-tc"; read again on every access.
        /// </summary>
        public static bool IsRunningFromTC
        {
            get { return Environment.GetEnvironmentVariable("RUN_FROM_TC") == "-tc"; }
        }

        private static void InitializeCapsules()
        {
            using (new ScopeLogger(null, "Adding capsules"))
            {
                CommandCapsule[] capsules = ModificationManager.CommandCapsules;
                foreach (CommandCapsule capsule in capsules)
                {
                    // Each capsule is initialised before its Command is passed to Api.KeepAlive.
                    capsule.Initialize();
                    Api.KeepAlive(capsule.Command, true);
                }
            }
        }

        /// <summary>
        /// Needs Initialize to have created s_playbackControlHost, or the first line throws.
        /// Unregisters the current playback view, then puts a newly built one in the same host.
        /// </summary>
        public static void OnCultureChanged(object sender, EventArgs e)
        {
            PlaybackControllerView controllerOld = s_playbackControlHost.Child as PlaybackControllerView;
            if (controllerOld != null)
            {
                controllerOld.UnregisterPlaybackControllerView();
            }
            PlaybackControllerView controllerNew = new PlaybackControllerView();
            s_playbackControlHost.Child = controllerNew;
        }

        /// <summary>
        /// Hands the host the ribbon definition held in the Ribbon resource.
        /// </summary>
        public String GetCustomUI()
        {
            return Resources.Ribbon;
        }

        /// <summary>
        /// Sets the PATH-variable to include InstallationPath
        /// or a default path.
        /// - InstallationPath
        /// - C:\ProgramData\SpaceClaim\Addins\DynamicsForSpaceClaim.
        /// </summary>
        private void InitalizePath()
        {
            // A missing registry value leaves this null, and a value that is not a string makes
            // the cast throw, which Connect's catch turns into a false return.
            String installationPath = null;
            Object pathObject = GetRegistryValue(REGISTRY_INSTALLATION_PATH);
            if (pathObject != null)
            {
                installationPath = (String)pathObject;
            }
            // RESOURCE_PATH gets the folder, then its plugins subfolder, then its data subfolder;
            // DEBUG_RESOURCE_PATH gets the plugins subfolder, then the folder.
            if (installationPath != null && installationPath.Length > 0)
            {
                ralnoBex.Environment.instance().getFilePath(ralnoBex.Environment.Type.RESOURCE_PATH).pushbackPath(installationPath);
                ralnoBex.Environment.instance().getFilePath(ralnoBex.Environment.Type.DEBUG_RESOURCE_PATH).pushbackPath(installationPath + "/plugins");
                ralnoBex.Environment.instance().getFilePath(ralnoBex.Environment.Type.RESOURCE_PATH).pushbackPath(installationPath + "/plugins");
                ralnoBex.Environment.instance().getFilePath(ralnoBex.Environment.Type.RESOURCE_PATH).pushbackPath(installationPath + "/data");
                ralnoBex.Environment.instance().getFilePath(ralnoBex.Environment.Type.DEBUG_RESOURCE_PATH).pushbackPath(installationPath);
            }
            else
            {
                // With no usable registry value, only PATH gets this fixed default folder; no
                // search paths are pushed.
                installationPath = @"C:\ProgramData\SpaceClaim\Addins\DynamicsForSpaceClaim";
            }

            // Overrides either choice for PATH only; search paths already pushed from the registry
            // value stay in place.
            if (IsRunningFromTC)
            {
                installationPath = @"C:\ProgramData\SpaceClaim\Addins\DynamicsForSpaceClaimTC";
            }

            // Appends with a ';' separator for the current process only, so each call adds the
            // folder once more.
            Environment.SetEnvironmentVariable("PATH", Environment.GetEnvironmentVariable("PATH") + ";" + installationPath);
        }

        /// <summary>
        /// Also used by Connect to set up the logger and as the base for TempJournalPath.
        /// </summary>
        public static String DocumentPath
        {
            get { return ApplicationValues.WorkingDirectory; }
        }

        public static String TempJournalPath
        {
            get { return Path.Combine(DocumentPath, "Journals"); }
        }

        private static ElementHost s_playbackControlHost;
        private static ElementHost s_plotControlHost;

        /// <summary>
        /// Set by BufferDynamicsObjects after a buffering pass and cleared by SessionChanged; while
        /// it is set, further calls skip buffering.
        /// </summary>
        private static bool s_dynamicsObjectsBuffered = false;

        public static ElementHost PlaybackControlHost
        {
            get { return s_playbackControlHost; }
        }
    }
}
