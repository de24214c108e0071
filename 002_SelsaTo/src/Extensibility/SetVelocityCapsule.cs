/*
 * Two command capsules work as a radio pair for the initial velocity mode. Each OnExecute writes
 * the shared static InitialVelocityTool.Linear flag, and each OnUpdate reads it back, so only one
 * of the two buttons shows as checked.
 */
using System.Drawing;
using SelsaTo;
using SpaceClaim.Api.V14;
using SpaceClaim.Api.V14.Extensibility;

namespace SelsaTo.Extensibility
{
    public class SetLinearVelocityCapsule : TranslationCommandCapsule
    {
        const string CommandName = "SelsaTo.SetLinearVelocity";

        public SetLinearVelocityCapsule() : base(CommandName, () => { return Properties.Resources.SetLinearVelocityText; }, Properties.Resources.LinearVelocity48x48Image,
            () => { return Properties.Resources.SetLinearVelocityHint; })
        {
        }

        protected override void OnUpdate(Command command)
        {
            base.OnUpdate(command);
            command.IsEnabled = true;
            // The checked state comes from the shared flag on every update, so running the angular
            // command unchecks this button without either capsule referring to the other.
            command.IsChecked = InitialVelocityTool.Linear;
        }

        protected override void OnExecute(Command command, ExecutionContext context, Rectangle buttonRect)
        {
            InitialVelocityTool.Linear = true;
        }
    }


    public class SetAngularVelocityCapsule : TranslationCommandCapsule
    {
        const string CommandName = "SelsaTo.SetAngularVelocity";

        public SetAngularVelocityCapsule() : base(CommandName, () => { return Properties.Resources.SetAngularVelocityText; }, Properties.Resources.AngularVelocity48x48Image,
            () => { return Properties.Resources.SetAngularVelocityHint; })
        {
        }

        protected override void OnUpdate(Command command)
        {
            base.OnUpdate(command);
            command.IsEnabled = true;
            // This is the inverse of the linear capsule's check, so this button is checked
            // whenever Linear is false.
            command.IsChecked = !InitialVelocityTool.Linear;
        }

        protected override void OnExecute(Command command, ExecutionContext context, Rectangle buttonRect)
        {
            // Setting the flag to false is what makes the linear capsule clear its check on its
            // next update.
            InitialVelocityTool.Linear = false;
        }
    }

}
