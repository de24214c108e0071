/*
 * Motion control command that sets the selected rigid bodies to type 0 through
 * ChangeMotionControlCapsule, shown with the dynamics text, hint and rigid body image.
 */
using SCApi = global::SpaceClaim.Api.V14;
using SelsaTo;
using SelsaTo.Wrappers.V1;

namespace SelsaTo.Extensibility
{
	public class MakeDynamicsCapsule : ChangeMotionControlCapsule
	{
		public const string CommandName = "SelsaTo.MakeDynamics";
		public MakeDynamicsCapsule()
			: base(CommandName,
				() => Properties.Resources.MakeDynamicsText,
				Properties.Resources.RigidBody16x16Image,
				() => Properties.Resources.MakeDynamicsHint)
		{ }

		protected override int MotionControlType
		{
			get { return 0; }
		}
	}
}
