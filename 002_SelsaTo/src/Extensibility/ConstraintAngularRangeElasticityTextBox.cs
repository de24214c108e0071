using SpaceClaim.Api.V14;

namespace SelsaTo.Extensibility
{
	/// <summary>
	/// Textbox to specify elasticity in the constraint where a range constraint has been defined.
	/// </summary>
	public class ConstraintAngularRangeElasticityTextBox : ConstraintTextBox<ConstraintAngularRangeElasticityTextBox>
	{
		// Name of this control
		private const string commandName = "SelsaTo.ConstraintTool.AngularRangeElasticity";

		/// <summary>
		/// Constructor
		/// </summary>
		public ConstraintAngularRangeElasticityTextBox() :
			base(commandName, 1e8)
		{
		}

		/// <summary>
		/// Base setup first so this hint is kept; the default stiffness is 1e8, as for the lock
		/// box.
		/// </summary>
		protected override void OnInitialized(Command command)
		{
			base.OnInitialized(command);
			// The elasticity hint is filled with the range text, which tells it apart from the
			// lock variant.
			command.Hint = string.Format(Properties.Resources.ConstraintElasticityHint, Properties.Resources.RangeText.ToLower());
		}

		/// <summary>
		///  Gets the presentation of the value of this text box.
		/// </summary>
		/// <param name="units">Units to use for this property</param>
		/// <returns>Presentation for the value of this textbox</returns>
		public override INumericPresentation NumericPresentation(Units units)
		{
			// Angular elasticity presentation handles unit conversion for display and input.
			return new AngularElasticityMeasurementUnit(units);
		}

		/// <summary>
		///  Gets the accepted interval for input in this text box
		/// </summary>
		/// <returns>Interval for this text box</returns>
		protected override PhysicsUtils.Interval GetInterval()
		{
			// Uses the same elasticity interval as the lock box.
			return PhysicsUtils.ElasticityInterval;
		}
	}
}
