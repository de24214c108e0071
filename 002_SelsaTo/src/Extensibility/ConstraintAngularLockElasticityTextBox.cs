using SpaceClaim.Api.V14;
using System;

namespace SelsaTo.Extensibility
{
	/// <summary>
	/// Textbox to specify elasticity in the constraint where a lock constraint has been defined.
	/// </summary>
	public class ConstraintAngularLockElasticityTextBox : ConstraintTextBox<ConstraintAngularLockElasticityTextBox>
	{
		// Name of this control
		private const string commandName = "SelsaTo.ConstraintTool.AngularLockElasticity";

		/// <summary>
		/// Constructor
		/// </summary>
		public ConstraintAngularLockElasticityTextBox() :
			base(commandName, 1e8)
		{
		}

		/// <summary>
		/// Base initialization runs first so this hint is the one that stays on the command.
		/// </summary>
		protected override void OnInitialized(Command command)
		{
			base.OnInitialized(command);
			// The elasticity hint is filled with the spring text, which marks this box as the lock
			// variant; the default stiffness is 1e8.
			command.Hint = string.Format(Properties.Resources.ConstraintElasticityHint, Properties.Resources.SpringText.ToLower());
		}

		/// <summary>
		///  Gets the presentation of the value of this text box.
		/// </summary>
		/// <param name="units">Units to use for this property</param>
		/// <returns>Presentation for the value of this textbox</returns>
		public override INumericPresentation NumericPresentation(Units units)
		{
			// Angular elasticity presentation converts between document units and the stored
			// stiffness value.
			return new AngularElasticityMeasurementUnit(units);
		}

		/// <summary>
		///  Gets the accepted interval for input in this text box
		/// </summary>
		/// <returns>Interval for this text box</returns>
		protected override PhysicsUtils.Interval GetInterval()
		{
			// Uses the elasticity interval shared with the range elasticity box, so both accept
			// the same bounds.
			return PhysicsUtils.ElasticityInterval;
		}
	}
}
