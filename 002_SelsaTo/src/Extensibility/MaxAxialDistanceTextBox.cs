using SpaceClaim.Api.V14;

namespace SelsaTo.Extensibility
{
	/// <summary>
	/// Textbox to specify the maximum axial distance between faces forming a constraint.
	/// </summary>
	public class MaxAxialDistanceTextBox : OptionUtils.DynamicsTextBox<MaxAxialDistanceTextBox>
	{
		// Name of this control
		private const string commandName = "SelsaTo.DetectConstraintsTool.MaxAxialDistance";

		/// <summary>
		/// Constructor
		/// </summary>
		public MaxAxialDistanceTextBox() :
			base(commandName, DetectConstraintsTool.DEFAULT_MAX_AXIAL_DISTANCE_FACTOR)
		{
		}

		/// <summary>
		///  Gets the presentation of the value of this text box.
		/// </summary>
		/// <param name="units">Units to use for this property</param>
		/// <returns>Presentation for the value of this textbox</returns>
		public override INumericPresentation NumericPresentation(Units units)
		{
			// Shown as a percentage with the false flag, the same as the diameter difference box.
			return new PercentMeasurementUnit(units, false);
		}

		/// <summary>
		///  Gets the accepted interval for input in this text box
		/// </summary>
		/// <returns>Interval for this text box</returns>
		protected override PhysicsUtils.Interval GetInterval()
		{
			// Uses the overlap interval shared by the tolerance boxes.
			return PhysicsUtils.OverlapInterval;
		}
	}
}
