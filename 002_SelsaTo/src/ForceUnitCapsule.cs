/*
 * Sets its text to a force or torque unit from the shared default constraint type: "N" for 1, "Nm"
 * for 0, and empty text otherwise. Subscribing to ConstraintTool.ToolTypeChanged when initialized
 * makes every type change refresh the label straight away.
 */
using SpaceClaim.Api.V14;
using System;



namespace SelsaTo
{
    public class ForceUnitCapsule : TranslationCommandCapsule
    {
        public const string CommandName = "SelsaTo.ConstraintTool.ForceUnit";
        public ForceUnitCapsule() : base("SelsaTo.ConstraintTool.ForceUnit")
        {
        }
        protected override void OnInitialize(Command command)
        {
            base.OnInitialize(command);
            ConstraintTool.ToolTypeChanged += new EventHandler(this.ConstraintTool_ToolTypeChanged);
        }
        private void ConstraintTool_ToolTypeChanged(object sender, EventArgs e)
        {
            // OnUpdate is reused with the capsule's own command, because the event supplies none.
            this.OnUpdate(base.Command);
        }
        protected override void OnUpdate(Command command)
        {
            base.OnUpdate(command);
            if (ConstraintTool.GetDefaultConstraintType() == 1)
            {
                command.Text = "N";
                return;
            }
            if (ConstraintTool.GetDefaultConstraintType() == 0)
            {
                command.Text = "Nm";
                return;
            }
            // Types 2 to 5 and any other value leave the label blank.
            command.Text = "";
        }
    }
}
