/*
 * Splits each selected sub rigid body out into a rigid body of its own. For each one, a new
 * RigidBodyWrapper is created in the main part and the sub-body is moved from its previous owner
 * into it. The new body joins the old owner's body group if there is one, and is named from the
 * sub-body's name. After the loop, controller.OnRigidBodiesChanged is called once and the
 * selection is replaced by the new bodies.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using SelsaTo.Wrappers.V1;
using Microsoft.Win32;
using SpaceClaim.Api.V14;
using SpaceClaim.Api.V14.Extensibility;

namespace SelsaTo.Extensibility
{
    /// <summary>
    /// Extensibility class for a custom button which is also a command.
    /// </summary>
    internal class SplitCapsule : TranslationCommandCapsule
    {
        public const string CommandName = "SelsaTo.Split";

        #region Public methods

        public SplitCapsule() : base(CommandName,
                () => Properties.Resources.SplitText,
                (System.Drawing.Image)(Properties.Resources.SplitImage),
                () => Properties.Resources.SplitHint,
                "Ribbon Edit", "Split")
        { }

        #endregion
        #region Protected types

        protected override void OnInitialize(Command command)
        {
            base.OnInitialize(command);
        }

        protected override void OnUpdate(Command command)
        {
            base.OnUpdate(command);

            SimulationController controller = SimulationController.ActiveSimulationOrNull;
            if (controller != null)
            {
                // The DisabledHint is set whenever a controller exists; it only shows when
                // CanSplitSelection returns false, and then points at the selection.
                Command.IsEnabled = controller.CanSplitSelection();
                Command.DisabledHint = Properties.Resources.InvalidSelectionNeedTwoComponentsDisabledHint;
            }
            else
            {
                Command.IsEnabled = false;
                Command.DisabledHint = Properties.Resources.NoActiveSimulationDisabledHint;
            }
        }

        protected override void OnExecute(Command command, ExecutionContext context, Rectangle buttonRect)
        {
            SimulationController controller = SimulationController.ActiveSimulationOrNull;
            Window activeWindow = Window.ActiveWindow;

            if (activeWindow == null || controller == null)
                return;

            DynamicsObjects objects = StructureUtils.LoadDynamicsObjects(controller.Document);
            DynamicsObjectsSelection selection = StructureUtils.LoadDynamicsObjectsSelection(activeWindow);

            List<IDocObject> filtered = new List<IDocObject>();

            // An empty collection runs no iterations and creates no bodies, but
            // OnRigidBodiesChanged below is still called.
            foreach (SubRigidBodyWrapper subWrap in selection.SubRigidBodiesFromRidigBodiesAndDesignObjects)
            {
                // Will automatically add the new rigid body wrapper to the master part
                RigidBodyWrapper newWrap = RigidBodyWrapper.Create(controller.Document.MainPart);
                // The name is read before the sub-body is moved, and it is applied to the new body
                // at the end of this iteration.
                string name = subWrap.Name;
                RigidBodyWrapper oldWrap = objects.GetRigidBodyWrapperFromSubRigidBody(subWrap);
                if (oldWrap != null)
                {
                    oldWrap.RemoveSubRigidBody(subWrap.Subject);
                }
                else
                {
                    Logger.Warning(controller.Document, "Split: SubRigidBody had no previous owner: \"{0}\"", subWrap.Name);
                }
                // The sub-body is added to the new body only after its old owner has released it,
                // so it ends up owned by the new body.
                newWrap.AddSubRigidBody(subWrap.Subject, objects);
                // The group is looked up from the old owner, so the new body lands in the same
                // body group as the body it was split from.
                BodyGroupWrapper bodyGroup = objects.GetBodyGroupWrapperFromRigidBody(oldWrap);
                if (bodyGroup != null)
                    bodyGroup.AddBody(newWrap);

                filtered.Add(newWrap.Subject);
                StructureUtils.SetRigidBodyNameFromComponentName(newWrap, name);
            }
            controller.OnRigidBodiesChanged();
            // The selection is replaced only when at least one body was created; otherwise it
            // stays as it was.
            if (filtered.Count > 0)
                activeWindow.ActiveContext.Selection = filtered;
        }

        #endregion
    }
}
