/*
 * Supplies the damping text box for rotation about Y. It is always presented in angular damping
 * units and bounded by the damping interval, and its visibility is recomputed from the active
 * simulation on every update.
 */
using SelsaTo.Properties;
using SpaceClaim.Api.V14;
using SelsaTo.Wrappers.V1;

namespace SelsaTo.Extensibility
{
    public class ConstraintLockDampingYRotationTextBox : ConstraintTextBox<ConstraintLockDampingYRotationTextBox>
    {
        private const string commandName = "SelsaTo.ConstraintTool.LockDampingYRotation";

        /// <summary>
        /// 10e6 / 3 is about 3333333.33. It goes to the base constructor together with the command
        /// name.
        /// </summary>
        public ConstraintLockDampingYRotationTextBox()
            : base(commandName, 10e6 / 3)
        {
        }

        protected override void OnInitialized(Command command)
        {
            base.OnInitialized(command);
            command.Hint = Resources.ConstraintTranslationDampingHint;
        }

        protected override void OnUpdating(object sender, System.EventArgs e)
        {
            base.OnUpdating(sender, e);
            // The base update runs first. The box is then hidden whenever
            // CalculateDampingAutomaticallyNullSafe returns true for the loaded simulation
            // wrapper, and shown otherwise.
            Command.IsVisible = !StructureUtils.LoadActiveSimulationWrapper().CalculateDampingAutomaticallyNullSafe();
        }

        public override INumericPresentation NumericPresentation(Units units)
        {
            return new AngularDampingMeasurementUnit(units);
        }

        protected override PhysicsUtils.Interval GetInterval()
        {
            return PhysicsUtils.DampingInterval;
        }
    }
}
