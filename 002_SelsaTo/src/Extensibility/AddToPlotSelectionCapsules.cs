/*
 * Two commands that plot the current dynamics selection. The submenu entry is shown and enabled
 * only when a window and an active simulation exist and the selection holds a constraint or rigid
 * body. The add-curve command uses the figure set through SetFigure, or creates a numbered one
 * when none is set. It then adds one curve per selected constraint, then one per rigid body, all
 * against a single time x axis, and passes the figure and curves to the plot setup command.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Integration;
using System.Collections.Generic;
using System.Linq;
using SelsaTo.Wrappers.V1;
using SelsaTo.Properties;
using SpaceClaim.Api.V14;
using SpaceClaim.Api.V14.Extensibility;

namespace SelsaTo.Extensibility
{
    public class AddToFigureSubMenuCapsule : TranslationCommandCapsule
    {
        public const string CommandName = "SelsaTo.AddToFigureSubMenu";
        private static Func<string> s_1label = () => Resources.AddToPlotText;
        private static Func<string> s_2hint = () => Resources.AddToPlotHint;

        public AddToFigureSubMenuCapsule()
            : base(CommandName, s_1label, s_2hint)
        {
        }

        protected override void OnInitialize(Command command)
        {
            base.OnInitialize(command);
        }


        protected override void OnUpdate(Command command)
        {
            Window window = Window.ActiveWindow;
            SimulationController controller = SimulationController.ActiveSimulationOrNull;
            base.OnUpdate(command);
            // Both a window and an active simulation are needed, because the selection is read
            // from the window and plotting belongs to a simulation.
            if (window != null && controller != null)
            {
                DynamicsObjectsSelection dynamicsObjectsSelection = StructureUtils.LoadDynamicsObjectsSelection(window);
                // The entry is applicable when either list is non-empty. For example, one
                // constraint and zero rigid bodies is enough.
                bool anyApplicable = dynamicsObjectsSelection.Constraints.Count > 0 || dynamicsObjectsSelection.RigidBodiesWithRigidBodiesFromDesignObjects.Count > 0;
                command.IsEnabled = anyApplicable;
                command.IsVisible = anyApplicable;
            }
            else
            {
                // With no window or simulation, the entry is hidden, disabled and unchecked.
                // IsChecked is reset only in this branch.
                command.IsEnabled = false;
                command.IsChecked = false;
                command.IsVisible = false;
            }
        }
    }

    public class AddCurveToFigureCapsule : TranslationCommandCapsule
    {
        public const string CommandName = "SelsaTo.AddCurveToFigure";
        private static Func<string> s_1label = () => Resources.AddCurveToNewFigureText;
        private static Func<string> s_2hint = () => Resources.AddCurveToNewFigureHint;
        //null means to make a new figure
        private IPlotFigure m_figure;
        public AddCurveToFigureCapsule()
            : base(CommandName, s_1label, s_2hint)
        {
            m_figure = null;
        }

        /// <summary>
        /// The figure stays set across later executions of this command. When it is null, each run
        /// creates a new figure.
        /// </summary>
        public void SetFigure(IPlotFigure figure)
        {
            m_figure = figure;
        }

        protected override void OnInitialize(Command command)
        {
            base.OnInitialize(command);
        }


        protected override void OnUpdate(Command command)
        {
            Window window = Window.ActiveWindow;
            SimulationController controller = SimulationController.ActiveSimulationOrNull;
            base.OnUpdate(command);
            if (window != null && controller != null)
            {
                DynamicsObjectsSelection dynamicsObjectsSelection = StructureUtils.LoadDynamicsObjectsSelection(window);
                bool anyApplicable = dynamicsObjectsSelection.Constraints.Count > 0 || dynamicsObjectsSelection.RigidBodiesWithRigidBodiesFromDesignObjects.Count > 0;
                // Unlike the submenu, this command keeps its visibility and is only disabled,
                // including while the document is locked.
                command.IsEnabled = anyApplicable && !window.Document.IsLocked;
            }
            else
            {
                command.IsEnabled = false;
            }
        }

        protected override void OnExecute(Command command, ExecutionContext context, Rectangle buttonRect)
        {
            Window window = Window.ActiveWindow;
            SimulationController controller = SimulationController.ActiveSimulationOrNull;
            // With no window or active simulation, execution does nothing.
            if (window != null && controller != null)
            {
                DynamicsObjects dynObjects = StructureUtils.LoadDynamicsObjects(controller.Document);
                DynamicsObjectsSelection dynamicsObjectsSelection = StructureUtils.LoadDynamicsObjectsSelection(window);
                // The number in a new figure's name is the figure count taken before adding. With
                // two existing figures, the new one is named DefaultFigureName followed by "2".
                IPlotFigure figure = m_figure ?? dynObjects.Plot.AddFigure(Resources.DefaultFigureName + dynObjects.Plot.Figures.ToList().Count);
                // One x axis, keyed on the simulation wrapper and "timeStamp", is shared by every
                // curve added in this run.
                IPlotAxis xAxis = dynObjects.Plot.GetOrCreateAxis(dynObjects.SimWrapper, "timeStamp");
                List<IPlotCurve> curves = new List<IPlotCurve>();
                foreach (ConstraintWrapper constraint in dynamicsObjectsSelection.Constraints)
                {
                    IPlotAxis yAxis = dynObjects.Plot.GetOrCreateAxis(constraint, "");
                    // The colour index is the curve count before this curve is added, so
                    // successive curves take successive table entries. With three existing curves,
                    // the next one gets colour 3 and the one after it colour 4.
                    IPlotCurve curve = dynObjects.Plot.AddCurve(figure, SpaceClaimUtils.GetColorFromTable((uint)dynObjects.Plot.Curves.ToList().Count), xAxis, yAxis);
                    curves.Add(curve);
                }
                foreach (RigidBodyWrapper rigidBody in dynamicsObjectsSelection.RigidBodiesWithRigidBodiesFromDesignObjects)
                {
                    IPlotAxis yAxis = dynObjects.Plot.GetOrCreateAxis(rigidBody, "");
                    IPlotCurve curve = dynObjects.Plot.AddCurve(figure, SpaceClaimUtils.GetColorFromTable((uint)dynObjects.Plot.Curves.ToList().Count), xAxis, yAxis);
                    curves.Add(curve);
                }
                // The plot setup panel receives the figure and exactly the curves made here, in
                // constraint-then-rigid-body order.
                ModificationManager.PlotSetupCapsule.SetSelection(figure, curves);
            }
        }
    }
}
