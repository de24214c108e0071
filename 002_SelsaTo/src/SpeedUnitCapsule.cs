/*
 * Sets its text to a speed unit from the shared default constraint type: "m/s" for 1, "rad/s" for
 * 0, and empty text otherwise. It subscribes to ConstraintTool.ToolTypeChanged during
 * initialization, so changing the type immediately refreshes the label.
 */
using SpaceClaim.Api.V14;
using System;



namespace SelsaTo
{
    public class SpeedUnitCapsule : TranslationCommandCapsule
    {
        public const string CommandName = "SelsaTo.ConstraintTool.SpeedUnit";
        public SpeedUnitCapsule() : base("SelsaTo.ConstraintTool.SpeedUnit")
        {
        }
        protected override void OnInitialize(Command command)
        {
            base.OnInitialize(command);
            ConstraintTool.ToolTypeChanged += new EventHandler(this.ConstraintTool_ToolTypeChanged);
        }
        private void ConstraintTool_ToolTypeChanged(object sender, EventArgs e)
        {
            // The same OnUpdate logic runs here, with the capsule's own command standing in for
            // the one the event lacks.
            this.OnUpdate(base.Command);
        }
        protected override void OnUpdate(Command command)
        {
            base.OnUpdate(command);
            if (ConstraintTool.GetDefaultConstraintType() == 1)
            {
                command.Text = "m/s";
                return;
            }
            if (ConstraintTool.GetDefaultConstraintType() == 0)
            {
                command.Text = "rad/s";
                return;
            }
            // Any type other than 0 or 1 clears the label.
            command.Text = "";
        }
    }
}
