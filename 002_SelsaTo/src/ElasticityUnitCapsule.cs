/*
 * Sets its own text to a unit label from the shared default constraint type: "N/m" for 1, "Nm/rad"
 * for 0, and empty text for any other value. It subscribes to ConstraintTool.ToolTypeChanged at
 * initialization, so the label is recomputed as soon as the type changes.
 */
using SpaceClaim.Api.V14;
using System;



namespace SelsaTo
{
    public class ElasticityUnitCapsule : TranslationCommandCapsule
    {
        public const string CommandName = "SelsaTo.ConstraintTool.ElasticityUnit";
        public ElasticityUnitCapsule() : base("SelsaTo.ConstraintTool.ElasticityUnit")
        {
        }
        protected override void OnInitialize(Command command)
        {
            base.OnInitialize(command);
            ConstraintTool.ToolTypeChanged += new EventHandler(this.ConstraintTool_ToolTypeChanged);
        }
        private void ConstraintTool_ToolTypeChanged(object sender, EventArgs e)
        {
            // The event carries no command, so the capsule's own command is passed to OnUpdate.
            this.OnUpdate(base.Command);
        }
        protected override void OnUpdate(Command command)
        {
            base.OnUpdate(command);
            if (ConstraintTool.GetDefaultConstraintType() == 1)
            {
                command.Text = "N/m";
                return;
            }
            if (ConstraintTool.GetDefaultConstraintType() == 0)
            {
                command.Text = "Nm/rad";
                return;
            }
            command.Text = "";
        }
    }
}
