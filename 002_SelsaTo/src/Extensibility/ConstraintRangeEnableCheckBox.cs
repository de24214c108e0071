/*
 * Supplies the check box that enables the range. The label and hint reach the base as lambdas, so
 * the resource strings are read whenever the base calls them, not at construction.
 */
using System;
using SelsaTo.Properties;
using SpaceClaim.Api.V14;

namespace SelsaTo.Extensibility
{
    public class ConstraintRangeEnableCheckBox : ConstraintControl<ConstraintRangeEnableCheckBox>
    {
        private const string commandName = "SelsaTo.ConstraintTool.RangeEnable";

        public ConstraintRangeEnableCheckBox()
            : base(commandName, () => Resources.ConstraintEnable, () => string.Format(Resources.ConstraintEnableHint, Resources.RangeText.ToLower()))
        {
        }

        protected override void OnInitialized(Command command)
        {
            base.OnInitialized(command);
            // The box starts unchecked once the base has initialized the command.
            command.IsChecked = false;
        }
    }
}
