/*
 * Supplies the lock spring's elasticity text box, bounded by the elasticity interval. Its unit
 * presentation re-reads ConstraintTool's default constraint type on every call: a hinge gives
 * angular elasticity, a prismatic constraint gives linear elasticity, and any other type gives
 * null.
 */
using SelsaTo.Properties;
using SpaceClaim.Api.V14;

namespace SelsaTo.Extensibility
{
    public class ConstraintLockElasticityTextBox : ConstraintTextBox<ConstraintLockElasticityTextBox>
    {
        private const string commandName = "SelsaTo.ConstraintTool.LockElasticity";

        /// <summary>
        /// The command name and 1e8 go to the base constructor.
        /// </summary>
        public ConstraintLockElasticityTextBox()
            : base(commandName, 1e8)
        {
        }

        protected override void OnInitialized(Command command)
        {
            base.OnInitialized(command);
            // This is set after base initialization. The placeholder is filled with the lowercased
            // spring text.
            command.Hint = string.Format(Resources.ConstraintElasticityHint, Resources.SpringText.ToLower());
        }

        public override INumericPresentation NumericPresentation(Units units)
        {
            switch (ConstraintTool.GetDefaultConstraintType())
            {
                case Wrappers.V1.ConstraintWrapper.ConstraintType.HINGE:
                    return new AngularElasticityMeasurementUnit(units);
                case Wrappers.V1.ConstraintWrapper.ConstraintType.PRISMATIC:
                    return new LinearElasticityMeasurementUnit(units);
                default:
                    return null;
            }
        }

        protected override PhysicsUtils.Interval GetInterval()
        {
            return PhysicsUtils.ElasticityInterval;
        }
    }
}
