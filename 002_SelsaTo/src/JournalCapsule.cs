/*
 * A ribbon button that opens a plot window for the running simulation. OnUpdate enables it only
 * while an active simulation exists and is simulating. OnExecute needs an active window with a
 * document and the plugin's CEF flag set; it then loads the document's dynamics objects and shows
 * a PlotForm bound to the controller's port.
 */
using System;
using SpaceClaim.Api.V13.MenuBar;
using System.Drawing;
using SelsaTo.Plot;
using SpaceClaim.Api.V13;
using SpaceClaim.Api.V13.Extensibility;

namespace SelsaTo
{
	class JournalCapsule : TranslationCommandCapsule
	{
		public const string CommandName = "SelsaTo.Journal";

		public JournalCapsule()
            : base(CommandName, () => Properties.Resources.PlotText, Properties.Resources.PlotImage, () => Properties.Resources.PlotHint, "Ribbon Plot")
		{
		}

		#region command handlers

		protected override void OnInitialize(Command command)
		{
			base.OnInitialize(command);
		}

		protected override void OnUpdate(Command command)
		{
			base.OnUpdate(command);

			SimulationController controller = SimulationController.ActiveSimulationOrNull;
			// The null check comes first, so having no active simulation disables the button
			// instead of throwing.
			if (controller != null && controller.IsSimulating)
			     command.IsEnabled = true;
			else command.IsEnabled = false;
		}

		protected override void OnExecute(Command command, ExecutionContext context, Rectangle buttonRect)
		{		
            Window activeWindow = Window.ActiveWindow;
            if (activeWindow == null || activeWindow.Document == null)
                return;

            Document doc = activeWindow.Document;
                
            // If CEF is not initialized, the error is logged against the document and no form is
            // created.
            if (!SelsaToPlugin.IsCefInitialized)
            {
                Logger.ErrorUser(doc, Properties.Resources.PlotFailToStart);
                return;
            }

            AddIn.ExecuteWindowsFormsCode(new System.Threading.ThreadStart(() =>
            {
                DynamicsObjects dynamicsObjects = StructureUtils.LoadDynamicsObjects(doc);
                PlotForm plot = new PlotForm(dynamicsObjects.SimWrapper.Controller.Port, doc);
                plot.Show();

                // The handler is attached after Show, so only later activations bring the form to
                // the front.
                plot.Activated += plot_Activated;              
            }));
		}

        void plot_Activated(object sender, EventArgs e)
        {
            // The cast works because this handler is only attached to PlotForm instances.
            PlotForm form = sender as PlotForm;
            form.BringToFront();
        }

		#endregion

	}

}
