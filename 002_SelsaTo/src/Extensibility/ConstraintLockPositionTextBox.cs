/*
 * Supplies the lock spring's position text box, measured as an angle for a hinge and as a distance
 * for a prismatic constraint. The hint is rebuilt on every update and the unit presentation is
 * re-read on every call, both from ConstraintTool's default constraint type. Bounds come from the
 * position interval.
 */
using SelsaTo.Properties;
using SpaceClaim.Api.V14;

namespace SelsaTo.Extensibility
{
    public class ConstraintLockPositionTextBox : ConstraintTextBox<ConstraintLockPositionTextBox>
    {
        private const string commandName = "SelsaTo.ConstraintTool.LockPosition";

        /// <summary>
        /// Zero goes to the base constructor together with the command name.
        /// </summary>
        public ConstraintLockPositionTextBox()
            : base(commandName, 0)
        {
        }

        protected override void OnUpdating(object sender, System.EventArgs e)
        {
            base.OnUpdating(sender, e);
            string positionText = Resources.PositionPropertyText.ToLower();
            // A hinge uses the angle wording; every other type keeps the position wording.
            if (ConstraintTool.GetDefaultConstraintType() == Wrappers.V1.ConstraintWrapper.ConstraintType.HINGE)
                positionText = Resources.AnglePropertyText.ToLower();
            Command.Hint = string.Format(Resources.ConstraintPositionHint, positionText, Resources.SpringText.ToLower());
        }

        public override INumericPresentation NumericPresentation(Units units)
        {
            switch (ConstraintTool.GetDefaultConstraintType())
            {
                case Wrappers.V1.ConstraintWrapper.ConstraintType.HINGE:
                    return new AngleMeasurementUnit(units);
                case Wrappers.V1.ConstraintWrapper.ConstraintType.PRISMATIC:
                    return new DistanceMeasurementUnit(units);
                // Types other than hinge or prismatic get null instead of a unit presentation.
                default:
                    return null;
            }
        }

        protected override PhysicsUtils.Interval GetInterval()
        {
            return PhysicsUtils.PositionInterval;
        }
    }
}
