/*
 * Option box for the cable radius, built on the same pattern as the segment-length box. It starts
 * at CableWrapper.DEFAULT_RADIUS, is presented in length units and is held to
 * PhysicsUtils.RadiusInterval.
 */
using SelsaTo.Wrappers.V1;
using SpaceClaim.Api.V14;
namespace SelsaTo.Extensibility
{
	public class RadiusTextBox : OptionUtils.DynamicsTextBox<RadiusTextBox>
	{
		private const string commandName = "SelsaTo.CableTool.Options.Radius";

		public RadiusTextBox()
			: base("SelsaTo.CableTool.Options.Radius", CableWrapper.DEFAULT_RADIUS)
		{
		}

		public override INumericPresentation NumericPresentation(Units units)
		{
			return UnitHelper.Length;
		}

		protected override PhysicsUtils.Interval GetInterval()
		{
			return PhysicsUtils.RadiusInterval;
		}
	}
}
