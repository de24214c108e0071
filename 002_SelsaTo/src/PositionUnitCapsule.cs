/*
 * Sets its text to a position unit chosen from the shared default constraint type: "m" for 1,
 * "rad" for 0, and empty text for any other value. Subscribing to ConstraintTool.ToolTypeChanged
 * at initialization makes every type change rerun the same label logic.
 */
using SpaceClaim.Api.V14;
using System;



namespace SelsaTo
{
    public class PositionUnitCapsule : TranslationCommandCapsule
    {
        public const string CommandName = "SelsaTo.ConstraintTool.PositionUnit";
        public PositionUnitCapsule() : base("SelsaTo.ConstraintTool.PositionUnit")
        {
        }
        protected override void OnInitialize(Command command)
        {
            base.OnInitialize(command);
            ConstraintTool.ToolTypeChanged += new EventHandler(this.ConstraintTool_ToolTypeChanged);
        }
        private void ConstraintTool_ToolTypeChanged(object sender, EventArgs e)
        {
            // The handler ignores its arguments and recomputes the label through OnUpdate with
            // this capsule's command.
            this.OnUpdate(base.Command);
        }
        protected override void OnUpdate(Command command)
        {
            base.OnUpdate(command);
            if (ConstraintTool.GetDefaultConstraintType() == 1)
            {
                command.Text = "m";
                return;
            }
            if (ConstraintTool.GetDefaultConstraintType() == 0)
            {
                command.Text = "rad";
                return;
            }
            // Every type other than 0 and 1 gets an empty label.
            command.Text = "";
        }
    }
}
