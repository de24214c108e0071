using SpaceClaim.Api.V14;

namespace SelsaTo.Extensibility
{
	/// <summary>
	/// Textbox to specify the maximum angle allowed between two plane faces to form a constraint.
	/// </summary>
	public class MaxAngleTextBox : OptionUtils.DynamicsTextBox<MaxAngleTextBox>
	{
		// Name of this control
		private const string commandName = "SelsaTo.DetectConstraintsTool.MaxAngle";

		/// <summary>
		/// Constructor
		/// </summary>
		public MaxAngleTextBox() :
			base(commandName, DetectConstraintsTool.DEFAULT_MAX_ANGLE)
		{

		}

		/// <summary>
		///  Gets the presentation of the value of this text box.
		/// </summary>
		/// <param name="units">Units to use for this property</param>
		/// <returns>Presentation for the value of this textbox</returns>
		public override INumericPresentation NumericPresentation(Units units)
		{
			// The maximum angle between plane faces is shown as an angle in the active units.
			return new AngleMeasurementUnit(units);
		}

		/// <summary>
		///  Gets the accepted interval for input in this text box
		/// </summary>
		/// <returns>Interval for this text box</returns>
		protected override PhysicsUtils.Interval GetInterval()
		{
			// Limited to the half circle interval, since the angle between two planes is bounded
			// by a half turn.
			return PhysicsUtils.HalfCircleInterval;
		}
	}
}
