/*
 * Supplies the check box that enables the lock spring. The label and hint reach the base as
 * lambdas, so the resource strings are read whenever the base calls them, not at construction.
 */
using System;
using SelsaTo.Properties;
using SpaceClaim.Api.V14;

namespace SelsaTo.Extensibility
{
    public class ConstraintLockEnableCheckBox : ConstraintControl<ConstraintLockEnableCheckBox>
    {
        private const string commandName = "SelsaTo.ConstraintTool.LockEnable";

        public ConstraintLockEnableCheckBox()
            : base(commandName, () => Resources.ConstraintEnable,
                () => string.Format(Resources.ConstraintEnableHint, Resources.SpringText.ToLower()))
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
