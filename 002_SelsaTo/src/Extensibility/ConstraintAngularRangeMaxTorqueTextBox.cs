using SpaceClaim.Api.V14;

namespace SelsaTo.Extensibility
{
	/// <summary>
	/// Textbox to specify maximum torque for the angular component defined with a range.
	/// </summary>
	public class ConstraintAngularRangeMaxTorqueTextBox : ConstraintTextBox<ConstraintAngularRangeMaxTorqueTextBox>
	{
		// Name of this control
		private const string commandName = "SelsaTo.ConstraintTool.AngularMaxRangeTorque";

		/// <summary>
		/// Constructor
		/// </summary>
		public ConstraintAngularRangeMaxTorqueTextBox() :
			base(commandName, double.PositiveInfinity)
		{
		}

		/// <summary>
		/// Base setup first so this hint is kept; the default of positive infinity means no torque
		/// cap.
		/// </summary>
		protected override void OnInitialized(Command command)
		{
			base.OnInitialized(command);
			// Unlike the lock torque box, the second argument is the max torque property text
			// rather than the spring text.
			command.Hint = string.Format(Properties.Resources.ConstraintMaxForceTorqueHint, Properties.Resources.TorqueText.ToLower(), Properties.Resources.MaxTorquePropertyText.ToLower());
		}

		/// <summary>
		///  Gets the presentation of the value of this text box.
		/// </summary>
		/// <param name="units">Units to use for this property</param>
		/// <returns>Presentation for the value of this textbox</returns>
		public override INumericPresentation NumericPresentation(Units units)
		{
			// Values are shown and parsed as torque in the given units.
			return new TorqueMeasurementUnit(units);
		}

		/// <summary>
		///  Gets the accepted interval for input in this text box
		/// </summary>
		/// <returns>Interval for this text box</returns>
		protected override PhysicsUtils.Interval GetInterval()
		{
			// Shares the torque maximum interval with the lock torque box.
			return PhysicsUtils.TorqueIntervalMax;
		}
	}
}
