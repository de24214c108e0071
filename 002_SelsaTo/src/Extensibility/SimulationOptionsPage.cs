using System.Windows.Forms;
using SpaceClaim.Api.V14;
using SelsaTo.Wrappers.V1;

namespace SelsaTo.Extensibility
{
	/// <summary>
	/// Option page to set properties for the simulation.
	/// </summary>
	public class SimulationOptionsPage : OptionsPage
	{
		/// <summary>
		/// Constructor.
		/// </summary>
		public SimulationOptionsPage()
		{
		}

		/// <summary>
		/// Called when the options page is to create its UI. The options manager will cache the control
		/// for you.
		/// </summary>
		/// <returns>A control to be used on the option page</returns>
		public override Control CreateControl()
		{
			// A new control is made here; OnSave and OnLoad receive this same instance.
			return new SimulationOptionsControl();
		}

		/// <summary>
		/// Called when the user accepts changes. This method is responsible for persisting the changes.
		/// </summary>
		/// <param name="control">The same control that was created in CreateControl</param>
		public override void OnSave(Control control)
		{
			base.OnSave(control);

			// A control of any other type is ignored, so nothing is saved for it.
			SimulationOptionsControl soc = control as SimulationOptionsControl;
			if (soc != null)
			{
				// Text inputs are parsed first so every value read below reflects the user's
				// latest edits.
				soc.ParseAndUpdateAllOptions();

				// Store mesh settings in application level
				TessellationSettings ts = soc.TessellationSettings;
				// Application-wide mesh values are written only when that option is checked;
				// otherwise they go to the document below.
				if (soc.ApplicationWideMeshSettings)
				{
					ApplicationValues.UseGraphicsTessellation = ts.UseGraphicsTessellation;
					ApplicationValues.MeshSurfaceDeviation = ts.SurfaceDeviation;
					ApplicationValues.MeshAngleDeviation = ts.AngleDeviation;
					ApplicationValues.MeshMaxAspectRatio = ts.MaxAspectRatio;
					ApplicationValues.MeshMaxEdgeLength = ts.MaxEdgeLength;
					ApplicationValues.MaxNumberOfVertices = ts.MaxVertices;
					ApplicationValues.MaxNumberOfFaces = ts.MaxFaces;
				}

				// Store mesh settings in document level
				Window window = Window.ActiveWindow;
				// With no active window or document, only the application-level values further
				// down are saved.
				if (window != null && window.Document != null)
				{
					DynamicsObjects structures = StructureUtils.LoadDynamicsObjects(window.Document);
					SimulationWrapper sim = structures.SimWrapper;
					// Nothing is written to a locked document or to one without a simulation
					// wrapper.
					if (sim != null && !window.Document.IsLocked)
					{
						// Only store mesh settings in the document if the user wants too.
						if (!soc.ApplicationWideMeshSettings)
						{
							// A clone is stored so the document does not share the settings object
							// held by the control.
							sim.TessellationSettings = ts.Clone();
						}

						// Assigned only when the value differs, which avoids a needless change to
						// the document.
						if (sim.JournalFrequency != soc.CurrentJournalFrequency)
						{
							sim.JournalFrequency = soc.CurrentJournalFrequency;
						}
					}
				}

				// Store simulation settings in application level
				ApplicationValues.DefaultFrequency = soc.DefaultFrequency;
				// Simulation defaults are saved at application level in every case, even with no
				// open document.
				ApplicationValues.DefaultDuration = soc.DefaultDuration;
				ApplicationValues.WorkingDirectory = soc.WorkingDirectory;
				ApplicationValues.NumberOfThreads = soc.NumberOfThreads;
				ApplicationValues.JournalFrequency = soc.DefaultJournalFrequency;
			}
		}

		/// <summary>
		/// Called when the options page is to be loaded. This method need only be used for one time
		/// loading of the page. Do not perform UI initialization here - as OnSave will also be called,
		/// this would cause the UI to load twice if you put it here.
		/// </summary>
		/// <param name="control">The same control that was created in CreateControl</param>
		public override void OnLoad(Control control)
		{
			// Inputs are refreshed from the stored values each time the page loads.
			base.OnLoad(control);
			SimulationOptionsControl soc = control as SimulationOptionsControl;
			if (soc != null)
			{
				soc.UpdateInputs();
			}

			// The simulation view is updated even when the control is of another type.
			ModificationManager.SimulationViewCapsule.ForceUpdate();
		}
		/// <summary>
		/// Gets the command that is associated with this control (if any).
		/// </summary>
		public override Command Command
		{
			get
			{
				// The command comes from the shared options page capsule rather than from this
				// instance.
				return ModificationManager.SimulationOptionsPageCapsule.Command;
			}
		}
	}
}
