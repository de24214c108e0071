/*
 * Supplies the elasticity text box for rotation about X. Its hint is fixed once at initialization,
 * it uses angular elasticity units whatever the constraint type, and it takes the elasticity
 * interval as its bounds.
 */
using SelsaTo.Properties;
using SpaceClaim.Api.V14;

namespace SelsaTo.Extensibility
{
    public class ConstraintLockElasticityXRotationTextBox : ConstraintTextBox<ConstraintLockElasticityXRotationTextBox>
    {
        private const string commandName = "SelsaTo.ConstraintTool.LockElasticityXRotation";

        /// <summary>
        /// The command name and 1e8 go to the base constructor.
        /// </summary>
        public ConstraintLockElasticityXRotationTextBox()
            : base(commandName, 1e8)
        {
        }

        protected override void OnInitialized(Command command)
        {
            base.OnInitialized(command);
            command.Hint = Resources.ConstraintRotationElasticityHint;
        }

        public override INumericPresentation NumericPresentation(Units units)
        {
            return new AngularElasticityMeasurementUnit(units);
        }

        protected override PhysicsUtils.Interval GetInterval()
        {
            return PhysicsUtils.ElasticityInterval;
        }
    }
}
