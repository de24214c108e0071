using SpaceClaim.Api.V14;

namespace SelsaTo.Extensibility
{
	/// <summary>
	/// Textbox to specify the upper limit for the rotational interval.
	/// </summary>
	public class ConstraintAngularRangeMaxRangeTextBox : ConstraintTextBox<ConstraintAngularRangeMaxRangeTextBox>
	{
		// Name of this control
		private const string commandName = "SelsaTo.ConstraintTool.AngularMaxRange";

		/// <summary>
		/// Constructor
		/// </summary>
		public ConstraintAngularRangeMaxRangeTextBox() :
			base(commandName, double.PositiveInfinity)
		{
		}

		/// <summary>
		/// Base setup first so this hint is the one that remains.
		/// </summary>
		protected override void OnInitialized(Command command)
		{
			base.OnInitialized(command);
			// Shares one hint text with the lower limit box.
			command.Hint = Properties.Resources.ConstraintHingeRangeHint;
		}

		/// <summary>
		///  Gets the presentation of the value of this text box.
		/// </summary>
		/// <param name="units">Units to use for this property</param>
		/// <returns>Presentation for the value of this textbox</returns>
		public override INumericPresentation NumericPresentation(Units units)
		{
			// Shown as an angle in the active units.
			return new AngleMeasurementUnit(units);
		}

		/// <summary>
		///  Gets the accepted interval for input in this text box
		/// </summary>
		/// <returns>Interval for this text box</returns>
		protected override PhysicsUtils.Interval GetInterval()
		{
			// Same range interval as the lower limit; the default of positive infinity means no
			// upper bound.
			return PhysicsUtils.RangeInterval;
		}
	}
}
