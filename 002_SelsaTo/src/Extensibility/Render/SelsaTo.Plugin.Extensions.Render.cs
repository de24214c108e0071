/*
 * Ribbon commands for rendering: starting an external KeyShot render of the current simulation and
 * editing a global playback speed factor. RenderCapsule looks up the KeyShot executable in the
 * registry and caches the resulting ProcessStartInfo. On execute it exports the document's
 * dynamics objects to a temporary .bip file and passes that file to KeyShot. RenderOptions holds
 * the shared RealtimeFactor, which SpeedControllerCapsule writes from the text the user types and
 * reads back to display as a percentage.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using SelsaTo.Wrappers.V1;
using SpaceClaim.Api.V14;

namespace SelsaTo.Extensibility.Render
{
    internal class RenderCapsule : TranslationCommandCapsule
    {
        public const string CommandName = "SelsaTo.Render.StartRender";
        /// <summary>
        /// Null until CheckForKeyShot finds an executable, and never cleared once set, so the
        /// registry is scanned on each update only while KeyShot has not been found.
        /// </summary>
        private ProcessStartInfo m_processStartInfo;

        public RenderCapsule()
            : base(CommandName, () => Properties.Resources.RenderText, Properties.Resources.RenderImage, () => Properties.Resources.RenderHint, "Ribbon Render")
        {
        }

        protected override void OnInitialize(SpaceClaim.Api.V14.Command command)
        {
            base.OnInitialize(command);
        }

        protected override void OnUpdate(SpaceClaim.Api.V14.Command command)
        {
            base.OnUpdate(command);
            SimulationController simulationController = SimulationController.ActiveSimulationOrNull;
            // Starting from -1 makes CheckForKeyShot scan all supported versions rather than a
            // single one.
            int version = -1;
            // The short-circuit skips the registry lookup once a start info is cached; otherwise
            // the ref call fills m_processStartInfo as a side effect.
            bool keyShotFound = m_processStartInfo != null || CheckForKeyShot(ref m_processStartInfo, ref version);
            command.IsEnabled = simulationController != null && simulationController.IsSimulating && keyShotFound;

            // With KeyShot missing, the disabled hint names that cause; otherwise it gives the
            // journal hint, which covers the case of no simulation running.
            if (!keyShotFound)
            {
                command.DisabledHint = Properties.Resources.NoKeyshotDisabledHint;
            }
            else 
            {
                command.DisabledHint = Properties.Resources.NoActiveJournalDisabledHint;
            }
        }

        private bool StartKeyshot(string filePath)
        {
            if (m_processStartInfo != null)
            {
                using (var sl = new ScopeLogger(null, LogLevel.Info, "Starting KeyShot"))
                {
                    try
                    {
                        // The path is wrapped in quotes so that a temp path containing spaces
                        // reaches KeyShot as a single argument.
                        m_processStartInfo.Arguments = "\"" + filePath + "\"";
                        Process.Start(m_processStartInfo);

                    }
                    catch (Exception ex)
                    {
                        // A failed launch is reported to the user with the executable path and the
                        // exception text instead of being thrown on.
                        var mess = string.Format(Properties.Resources.ErrorStartingProcess, m_processStartInfo.FileName + " :" + ex.Message);
                        Logger.WarnUser(null, mess);
                    }
                }
            }
            else
            {
                Logger.Info(null, string.Format(Properties.Resources.ErrorStartingProcess, "KeyShot"));
            }
            return false;
        }

        protected override void OnExecute(SpaceClaim.Api.V14.Command command, SpaceClaim.Api.V14.ExecutionContext context, System.Drawing.Rectangle buttonRect)
        {
            if (m_processStartInfo != null)
            {
                // GetTempFileName creates an empty file and returns its path; appending .bip
                // yields a separate path for the export, e.g. a name ending in .tmp becomes one
                // ending in .tmp.bip.
                var filePath = Path.GetTempFileName() + ".bip";
                var exporter = new BipExporter();
                var dynamicsObjects = StructureUtils.LoadDynamicsObjects(Window.ActiveWindow.Document);

                // KeyShot is launched only if the export reports success.
                bool saveSuccess = exporter.SaveFile(filePath, dynamicsObjects); 
                if (saveSuccess)
                {
                    StartKeyshot(filePath);
                }
            }
        }

        /// <summary>
        /// Looks up KeyShot's executable path (the BinName value) under HKEY_LOCAL_MACHINE, trying
        /// major versions from high to low. When it finds the path, it stores it in info and
        /// returns true. On return, keyShotVersion holds the version that matched, or the loop's
        /// lower bound when none did.
        /// </summary>
        public static bool CheckForKeyShot(ref ProcessStartInfo info, ref int keyShotVersion)
        {
            using (var scopeLogger = new ScopeLogger(null, LogLevel.Info, "Check for KeyShot"))
            {
            int minimumKeyShotVersionNumber = 1;
            // info is reset first, so an earlier start info never survives a failed search.
            info = null;

            // With -1 the loop covers versions 6 down to 2, because the minimum stays 1 and the
            // loop runs only while the version is above it. With a specific version such as 5, the
            // minimum becomes 4, so only 5 is tried.
            if (keyShotVersion == -1)
            { // check all versions
                keyShotVersion = 6;
            }
            else
            { // Just check that specific version
                minimumKeyShotVersionNumber = keyShotVersion - 1;
            }

            string keyShotPath = null;
            while (keyShotVersion > minimumKeyShotVersionNumber)
            {
                string keyShot6key32 = @"HKEY_LOCAL_MACHINE" + string.Format(@"\SOFTWARE\Wow6432Node\Luxion\KeyShot {0}\", keyShotVersion);
                string keyShot6key64 = @"HKEY_LOCAL_MACHINE" + string.Format(@"\SOFTWARE\Luxion\KeyShot {0}\", keyShotVersion);

                // The 64-bit key is tried first; the Wow6432Node key is tried only when the first
                // lookup returns null, which Registry.GetValue does when the key itself does not
                // exist.
                var keyShotExpathO = Microsoft.Win32.Registry.GetValue(keyShot6key64, "BinName", "");
                if (keyShotExpathO == null) 
                {
                    keyShotExpathO = Microsoft.Win32.Registry.GetValue(keyShot6key32, "BinName", "");
                }
                if (keyShotExpathO != null) keyShotPath = (string)keyShotExpathO;

                // The first version that yields a path wins, so newer installs are preferred over
                // older ones.
                if (keyShotPath != null) break;
                keyShotVersion--;
            }

            if (keyShotPath != null)
            {
                // KeyShot was found.
                if (info == null)
                {
                    info = new ProcessStartInfo();
                }
                info.FileName = keyShotPath;
                    Logger.Info(null, "Found KeyShot at: {0}", keyShotPath);
                }
                else
                {
                    Logger.Info(null, "Did not locate KeyShot");
                }
                return keyShotPath != null;
            }
        }
    }

    /// <summary>
    /// Stores parameters that are global during the render flow
    /// The intial value is considered the default value if nothing else is set.
    /// </summary>
    public static class RenderOptions
    {
        /// <summary>
        /// Starts at 1.0 and keeps that value until SpeedControllerCapsule parses a new one; being
        /// static, it is shared by every reader in the process.
        /// </summary>
        private static double m_realtimeFactor = 1.0;
        public static double RealtimeFactor {
            get { return m_realtimeFactor; }
            set { m_realtimeFactor = value; }
        }
    }

    public class RenderOptionsCapsule : TranslationCommandCapsule
    {
        public const string CommandName = "SelsaTo.Render.ShowRenderOptions";

        public RenderOptionsCapsule() : base(CommandName, () => Properties.Resources.RenderOptions, Properties.Resources.RenderImage, () => Properties.Resources.RenderOptions )
        {
        }

        protected override void OnUpdate(SpaceClaim.Api.V14.Command command)
        {
            base.OnUpdate(command);
            // Enabled only with an open window and an activated simulation.
            command.IsEnabled = (Window.ActiveWindow != null) && SimulationController.IsCurrentActivated();
        }

        protected override void OnExecute(SpaceClaim.Api.V14.Command command, SpaceClaim.Api.V14.ExecutionContext context, System.Drawing.Rectangle buttonRect)
        {
        }
    }

    public class SpeedControllerCapsule : TranslationCommandCapsule
    {
        public const string CommandName = "SelsaTo.Render.SpeedController";

        public SpeedControllerCapsule()
            : base(CommandName,null, () => Properties.Resources.RenderSpeedFactorText , "Ribbon Render" , "Changing playback speed" )
        {
        }

        protected override void OnInitialize(SpaceClaim.Api.V14.Command command)
        {
            base.OnInitialize(command);
            // Subscribing here routes every edit of the command's text through Command_TextChanged
            // for parsing.
            command.TextChanged += Command_TextChanged;
        }


        protected override void OnUpdate(SpaceClaim.Api.V14.Command command)
        {
            base.OnUpdate(command);
            // Rewriting the text on every update keeps the box showing the stored factor,
            // including changes made elsewhere.
            SetText(command);
        }

        private void Command_TextChanged(object sender, SpaceClaim.Api.V14.CommandTextChangedEventArgs e)
        {
            Window win = SpaceClaim.Api.V14.Window.ActiveWindow;
            if (win != null)
            {
                Document doc = win.Document;
                PercentMeasurementUnit unit = new PercentMeasurementUnit(doc.Units, false);
                double value;
                // TryParse reads the text as a percentage limited to
                // PhysicsUtils.SpeedFactorInterval; if it fails, RealtimeFactor keeps its old
                // value.
                if (UnitHelper.TryParse(Command.Text, unit, out value, PhysicsUtils.SpeedFactorInterval))
                {
                    RenderOptions.RealtimeFactor = value;
                }
                // The text is then rewritten from the stored factor, so rejected input is replaced
                // by the last accepted value and accepted input is shown in formatted form.
                SetText(Command);
            }
        }

        private void SetText(SpaceClaim.Api.V14.Command command)
        {
            Window win = SpaceClaim.Api.V14.Window.ActiveWindow;
            if (win != null)
            {
                Document doc = win.Document;
                PercentMeasurementUnit unit = new PercentMeasurementUnit(doc.Units, false);
                command.Text = unit.Format(RenderOptions.RealtimeFactor);
            }
        }
    }

    public class SpeedControllerOfRealTimeCapsule : TranslationCommandCapsule
    {
        public const string CommandName = "SelsaTo.Render.SpeedControllerOfRealTime";

        public SpeedControllerOfRealTimeCapsule()
            : base(CommandName, () => Properties.Resources.RenderSpeedFactorUnitText, () => Properties.Resources.RenderSpeedFactorHint)
        {
        }
        
        /// <summary>
        /// Lets outside code refresh the enabled state without waiting for the host's own update
        /// cycle.
        /// </summary>
        public void ForceUpdate()
        {
            OnUpdate(Command);
        }


        protected override void OnUpdate(SpaceClaim.Api.V14.Command command)
        {
            base.OnUpdate(command);
            SimulationController simulationController = SimulationController.ActiveSimulationOrNull;
            // Enabled whenever a simulation is active, whether or not it is running.
            command.IsEnabled = simulationController != null;
        }

        protected override void OnExecute(SpaceClaim.Api.V14.Command command, SpaceClaim.Api.V14.ExecutionContext context, System.Drawing.Rectangle buttonRect)
        {
        }
    }

    public class SpeedControllerLabelCapsule : TranslationCommandCapsule
    {
        public const string CommandName = "SelsaTo.Render.SpeedControllerLabel";

        public SpeedControllerLabelCapsule()
            : base(CommandName, () => Properties.Resources.RenderSpeedFactorText, () => Properties.Resources.RenderSpeedFactorHint)
        {
        }

        public void ForceUpdate()
        {
            OnUpdate(Command);
        }


        protected override void OnUpdate(SpaceClaim.Api.V14.Command command)
        {
            base.OnUpdate(command);
            SimulationController simulationController = SimulationController.ActiveSimulationOrNull;
            command.IsEnabled = simulationController != null;
        }

        protected override void OnExecute(SpaceClaim.Api.V14.Command command, SpaceClaim.Api.V14.ExecutionContext context, System.Drawing.Rectangle buttonRect)
        {
        }
    }

}
