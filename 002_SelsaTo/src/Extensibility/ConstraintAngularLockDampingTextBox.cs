using SpaceClaim.Api.V14;
using System;

namespace SelsaTo.Extensibility
{
	/// <summary>
	/// Textbox to specify damping in the at where a lock constraint has been defined.
	/// </summary>
	public class ConstraintAngularLockDampingTextBox : ConstraintTextBox<ConstraintAngularLockDampingTextBox>
	{
		// Name of this control
		private const string commandName = "SelsaTo.ConstraintTool.AngularLockDamping";

		/// <summary>
		/// Constructor
		/// </summary>
		public ConstraintAngularLockDampingTextBox() :
			base(commandName, 3333333.3333333335)
		{
		}

		/// <summary>
		/// Base setup comes first so this hint overrides whatever the base assigns.
		/// </summary>
		protected override void OnInitialized(Command command)
		{
			base.OnInitialized(command);
			// The damping hint is filled with the spring text for the lock case; the default
			// damping equals 1e8 divided by 30.
			command.Hint = string.Format(Properties.Resources.ConstraintDampingHint, Properties.Resources.SpringText.ToLower());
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
			// Uses the damping interval shared with the range damping box.
			return PhysicsUtils.DampingInterval;
		}
	}
}
