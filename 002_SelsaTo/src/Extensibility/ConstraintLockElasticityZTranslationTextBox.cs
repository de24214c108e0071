/*
 * Supplies the elasticity text box for translation along Z. Its hint is fixed once at
 * initialization, it uses linear elasticity units whatever the constraint type, and it takes the
 * elasticity interval as its bounds.
 */
using SelsaTo.Properties;
using SpaceClaim.Api.V14;

namespace SelsaTo.Extensibility
{
    public class ConstraintLockElasticityZTranslationTextBox : ConstraintTextBox<ConstraintLockElasticityZTranslationTextBox>
    {
        private const string commandName = "SelsaTo.ConstraintTool.LockElasticityZTranslation";

        /// <summary>
        /// The command name and 1e8 go to the base constructor.
        /// </summary>
        public ConstraintLockElasticityZTranslationTextBox()
            : base(commandName, 1e8)
        {
        }

        protected override void OnInitialized(Command command)
        {
            base.OnInitialized(command);
            command.Hint = Resources.ConstraintTranslationElasticityHint;
        }

        public override INumericPresentation NumericPresentation(Units units)
        {
            return new LinearElasticityMeasurementUnit(units);
        }

        protected override PhysicsUtils.Interval GetInterval()
        {
            return PhysicsUtils.ElasticityInterval;
        }
    }
}
