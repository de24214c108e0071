using SpaceClaim.Api.V14;

namespace SelsaTo.Extensibility
{
	/// <summary>
	/// Textbox to specify damping in the rotational interval where a range constraint have been defined.
	/// </summary>
	public class ConstraintAngularRangeDampingTextBox : ConstraintTextBox<ConstraintAngularRangeDampingTextBox>
	{
		// Name of this control
		private const string commandName = "SelsaTo.ConstraintTool.AngularRangeDamping";

		/// <summary>
		/// Constructor
		/// </summary>
		public ConstraintAngularRangeDampingTextBox() :
			base(commandName, 3333333.3333333335)
		{
		}

		/// <summary>
		/// Base setup first so this hint is kept; the default matches the lock damping value.
		/// </summary>
		protected override void OnInitialized(Command command)
		{
			base.OnInitialized(command);
			// The damping hint is filled with the range text rather than the spring text.
			command.Hint = string.Format(Properties.Resources.ConstraintDampingHint, Properties.Resources.RangeText.ToLower());
		}

		/// <summary>
		///  Gets the presentation of the value of this text box.
		/// </summary>
		/// <param name="units">Units to use for this property</param>
		/// <returns>Presentation for the value of this textbox</returns>
		public override INumericPresentation NumericPresentation(Units units)
		{
			// Angular damping presentation handles unit conversion for display and input.
			return new AngularDampingMeasurementUnit(units);
		}

		/// <summary>
		///  Gets the accepted interval for input in this text box
		/// </summary>
		/// <returns>Interval for this text box</returns>
		protected override PhysicsUtils.Interval GetInterval()
		{
			// Uses the same damping interval as the lock box.
			return PhysicsUtils.DampingInterval;
		}
	}
}
