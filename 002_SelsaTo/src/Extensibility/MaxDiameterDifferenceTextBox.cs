using SpaceClaim.Api.V14;

namespace SelsaTo.Extensibility
{
	/// <summary>
	/// Textbox to specify the difference between faces' diameters that are allowed to form a constraint.
	/// </summary>
	public class MaxDiameterDifferenceTextBox : OptionUtils.DynamicsTextBox<MaxDiameterDifferenceTextBox>
	{
		// Name of this control
		private const string commandName = "SelsaTo.DetectConstraintsTool.MaxDiameterDifference";

		/// <summary>
		/// Constructor
		/// </summary>
		public MaxDiameterDifferenceTextBox() :
			base(commandName, DetectConstraintsTool.DEFAULT_MAX_DIAMETER_DIFFERENCE_FACTOR)
		{

		}

		/// <summary>
		///  Gets the presentation of the value of this text box.
		/// </summary>
		/// <param name="units">Units to use for this property</param>
		/// <returns>Presentation for the value of this textbox</returns>
		public override INumericPresentation NumericPresentation(Units units)
		{
			// Shown as a percentage; the false flag differs from the minimum overlap box, which
			// passes true.
			return new PercentMeasurementUnit(units, false);
		}

		/// <summary>
		///  Gets the accepted interval for input in this text box
		/// </summary>
		/// <returns>Interval for this text box</returns>
		protected override PhysicsUtils.Interval GetInterval()
		{
			// All three tolerance boxes in this tool share the overlap interval.
			return PhysicsUtils.OverlapInterval;
		}
	}
}
