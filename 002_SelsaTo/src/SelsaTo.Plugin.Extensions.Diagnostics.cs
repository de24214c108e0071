/*
 * Diagnostic command that reloads the active simulation's journal file and returns to the frame
 * that was being shown. It ends playback, loads the same journal path again and jumps to the saved
 * frame, in that order.
 */
using System;
using SelsaTo.Wrappers.V1;
using SpaceClaim.Api.V14;

namespace SelsaTo
{
    internal class ReloadJournalCapsule : TranslationCommandCapsule
    {
        public const string CommandName = "SelsaTo.ReloadJournal";

        public ReloadJournalCapsule()
            : base(CommandName, () => "Reload Journal", Properties.Resources.PlotImage, () => "")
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
            command.IsEnabled = simulationController != null && simulationController.IsSimulating;
        }

        protected override void OnExecute(SpaceClaim.Api.V14.Command command, SpaceClaim.Api.V14.ExecutionContext context, System.Drawing.Rectangle buttonRect)
        {
            Window activeWindow = Window.ActiveWindow;
            if (activeWindow == null || activeWindow.Document == null)
                return;

            Document document = activeWindow.Document;
            // The Cef check comes before any journal work, so a failure leaves playback untouched.
            if (!SelsaToPlugin.IsCefInitialized)
            {
                Logger.ErrorUser(document, Properties.Resources.PlotFailToStart);
                return;
            }

            SimulationController simulationController = SimulationController.ActiveSimulationOrNull;
            if (simulationController == null)
                return;

            // Keep a reference to the current available journal file before closing it
            DynamicsObjects objects = StructureUtils.LoadDynamicsObjects(simulationController.Document);

            // The path and frame are read before EndPlayback closes the journal, so the reload and
            // the jump use the values from the open file.
            String jourdnalFilename = simulationController.JournalPath;
            UInt64 currentFrame = simulationController.CurrentFrame;

            // Close current journal file
            simulationController.EndPlayback(objects, true, false);
            //Reload journal
            simulationController.LoadJournal(jourdnalFilename, objects, false);
            // Get to the correct frame
            simulationController.JumpToFrame(currentFrame, true, true);
        }

        /// <summary>
        /// Event handler that brings the sending plot form to the front; the sender is cast with
        /// as, so it expects a PlotForm.
        /// </summary>
        void plot_Activated(object sender, EventArgs e)
        {
            var plot = sender as SelsaTo.Plot.PlotForm;
            plot.BringToFront();
        }
    }
}
