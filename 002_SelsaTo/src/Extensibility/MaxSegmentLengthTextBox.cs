/*
 * Option box for the cable's maximum segment length, a single box rather than one per direction.
 * It starts at CableWrapper's default, is shown in length units and is limited to
 * PhysicsUtils.MaxSegmentLengthInterval.
 */
using SelsaTo.Wrappers.V1;
using SpaceClaim.Api.V14;
namespace SelsaTo.Extensibility
{
	public class MaxSegmentLengthTextBox : OptionUtils.DynamicsTextBox<MaxSegmentLengthTextBox>
	{
		private const string commandName = "SelsaTo.CableTool.Options.MaxSegmentLength";

		public MaxSegmentLengthTextBox()
			: base("SelsaTo.CableTool.Options.MaxSegmentLength", CableWrapper.DEFAULT_MAX_SEGMENT_LENGTH)
		{
		}

		public override INumericPresentation NumericPresentation(Units units)
		{
			return UnitHelper.Length;
		}

		protected override PhysicsUtils.Interval GetInterval()
		{
			return PhysicsUtils.MaxSegmentLengthInterval;
		}
	}
}
