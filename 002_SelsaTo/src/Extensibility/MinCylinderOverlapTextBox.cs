using SpaceClaim.Api.V14;

namespace SelsaTo.Extensibility
{
	/// <summary>
	/// Textbox to specify the minimum length of confirmed constraints compared to the smaller
	/// face's diameter.
	/// </summary>
	public class MinCylinderOverlapTextBox : OptionUtils.DynamicsTextBox<MinCylinderOverlapTextBox>
	{
		// Name of this control
		private const string commandName = "SelsaTo.DetectConstraintsTool.MinCylinderOverlap";

		/// <summary>
		/// Constructor
		/// </summary>
		public MinCylinderOverlapTextBox() :
			base(commandName, DetectConstraintsTool.DEFAULT_MIN_CYLINDER_OVERLAP_FACTOR)
		{
		}

		/// <summary>
		///  Gets the presentation of the value of this text box.
		/// </summary>
		/// <param name="units">Units to use for this property</param>
		/// <returns>Presentation for the value of this textbox</returns>
		public override INumericPresentation NumericPresentation(Units units)
		{
			// Passes true here while the other two percentage boxes pass false.
			return new PercentMeasurementUnit(units, true);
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
