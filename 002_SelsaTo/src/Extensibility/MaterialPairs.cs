/*
 * Two commands for material pairs. MaterialPairsCapsule toggles one MaterialPairs window: running
 * it while the window is open closes it; otherwise it creates or reuses the window and shows it
 * below the ribbon button on the Windows Forms thread. AutoColorMaterialPairsCapsule flips the
 * document's AutoColorMaterialPairs flag. While the window is open, that flag is also applied to
 * rigid-body rendering.
 */
using System.Threading;
using SpaceClaim.Api.V14;
using SC = SpaceClaim.Api.V14;
using SpaceClaim.Api.V14.Extensibility;
using SpaceClaim.Api.V14.Geometry;
using System.Drawing;
using SelsaTo.Wrappers.V1;
using System.Windows.Forms;
using SelsaTo.Properties;
using ExecutionContext = SpaceClaim.Api.V14.ExecutionContext;
using Point = System.Drawing.Point;

namespace SelsaTo.Extensibility
{
    class MaterialPairsCapsule : TranslationCommandCapsule
    {
        public const string CommandName = "SelsaTo.MaterialPairs";

        private MaterialPairs m_materialPairsView;

        public MaterialPairsCapsule() : 
            base(CommandName, () => Properties.Resources.MaterialPairsText, Resources.MaterialPairsImage, () => Properties.Resources.MaterialPairsHint, "Ribbon MaterialPairs")
        {
            
        }

        protected override void OnInitialize(Command command)
        {
            base.OnInitialize(command);
            // Opening or closing the window does not modify the document, so no write block is
            // needed.
            command.IsWriteBlock = false;
            command.DisabledHint = Properties.Resources.NoActiveSimulationDisabledHint;
        }

        protected override void OnUpdate(Command command)
        {
            base.OnUpdate(command);
            Window win = Window.ActiveWindow;
            command.IsEnabled = (win != null) && SimulationController.IsCurrentActivated();
            // Checked while the window exists and is not disposed, so the button shows as pressed
            // while the window is open.
            command.IsChecked = IsActive;
        }

        protected override void OnExecute(Command command, ExecutionContext context, Rectangle buttonRect)
        {
            ThreadStart changeVisibility = null;
            // An open window is closed; the next execution sees it disposed and creates a new one.
            if ((m_materialPairsView != null) && !m_materialPairsView.IsDisposed)
            {
                // The material pairs window is already open, so we close it and return
                m_materialPairsView.Close();
                command.IsChecked = false;
                return;
            }
            
            if (changeVisibility == null)
            {
                changeVisibility = delegate
                {
                    // A form that still exists is reused rather than recreated.
                    if ((m_materialPairsView == null) || m_materialPairsView.IsDisposed)
                        m_materialPairsView = new MaterialPairs();
                    IWin32Window window = SC.Application.MainWindow;
                    // Places the window's top-left at the button's bottom-left corner.
                    m_materialPairsView.Location = new Point(buttonRect.Left, buttonRect.Bottom);
                    m_materialPairsView.Show(window);
                };
            }
            // The delegate runs through the add-in's Windows Forms execution, so the form is
            // created and shown there.
            SpaceClaim.Api.V14.Extensibility.AddIn.ExecuteWindowsFormsCode(changeVisibility);
        }

        public bool IsActive
        {
            get
            {
                return (m_materialPairsView != null) && !m_materialPairsView.IsDisposed;
            }        
        }

    }

    class AutoColorMaterialPairsCapsule : TranslationCommandCapsule
    {
        public const string CommandName = "SelsaTo.AutoColorByMaterialPairs";
        public AutoColorMaterialPairsCapsule()
            : base(CommandName, () => Properties.Resources.AutoColorMaterialPairsText, Resources.ColorByBodyImage, () => Properties.Resources.AutoColorMaterialPairsHint)
        {

        }

        protected override void OnUpdate(Command command)
        {
            base.OnUpdate(command);
            Window win = Window.ActiveWindow;
            SimulationController sim = SimulationController.ActiveSimulationOrNull;
            command.IsEnabled = (win != null) && (sim != null);
            // Short-circuiting means sim is only dereferenced once IsEnabled is true, which
            // requires sim to be non-null.
            command.IsChecked = command.IsEnabled && StructureUtils.LoadDynamicsObjects(sim.Document).SimWrapper.AutoColorMaterialPairs;
        }

        protected override void OnExecute(Command command, ExecutionContext context, Rectangle buttonRect)
        {
            SimulationController sim = SimulationController.ActiveSimulationOrNull;
            var dos = StructureUtils.LoadDynamicsObjects(sim.Document);
            dos.SimWrapper.AutoColorMaterialPairs = !dos.SimWrapper.AutoColorMaterialPairs;

            // Rendering follows the flag only while the material pairs window is open; otherwise
            // only the stored flag changes.
            if (ModificationManager.MaterialPairsCapsule.IsActive)
            {
                sim.RenderRigidBodies = dos.SimWrapper.AutoColorMaterialPairs;
            }
        }
    }
}
