using SpaceClaim.Api.V14;
using System;

namespace SelsaTo.Extensibility
{
	/// <summary>
	/// Textbox to specify maximum torque for the angular component defined with a lock constraint.
	/// </summary>
	public class ConstraintAngularLockMaxTorqueTextBox : ConstraintTextBox<ConstraintAngularLockMaxTorqueTextBox>
	{
		// Name of this control
		private const string commandName = "SelsaTo.ConstraintTool.AngularMaxLockTorque";

		/// <summary>
		/// Constructor
		/// </summary>
		public ConstraintAngularLockMaxTorqueTextBox() :
			base(commandName, double.PositiveInfinity)
		{
		}

		/// <summary>
		/// Runs after the base setup so the hint set here replaces any hint the base class assigns;
		/// the default of positive infinity leaves the lock torque unbounded until a value is
		/// entered.
		/// </summary>
		protected override void OnInitialized(Command command)
		{
			base.OnInitialized(command);
			// The hint template gets two lowered words, the torque text and the spring text, so
			// the shared max force/torque hint reads for a locked angular spring.
			command.Hint = string.Format(Properties.Resources.ConstraintMaxForceTorqueHint, Properties.Resources.TorqueText.ToLower(), Properties.Resources.SpringText.ToLower());
		}

		/// <summary>
		///  Gets the presentation of the value of this text box.
		/// </summary>
		/// <param name="units">Units to use for this property</param>
		/// <returns>Presentation for the value of this textbox</returns>
		public override INumericPresentation NumericPresentation(Units units)
		{
			// Values are shown and parsed as torque in the given units, so the input is converted
			// rather than taken as raw numbers.
			return new TorqueMeasurementUnit(units);
		}

		/// <summary>
		///  Gets the accepted interval for input in this text box
		/// </summary>
		/// <returns>Interval for this text box</returns>
		protected override PhysicsUtils.Interval GetInterval()
		{
			// Accepted input is limited to the torque maximum interval shared with the range
			// torque box.
			return PhysicsUtils.TorqueIntervalMax;
		}
	}
}
