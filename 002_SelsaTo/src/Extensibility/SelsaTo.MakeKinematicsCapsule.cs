/*
 * Motion control command that sets the selected rigid bodies to type 2 through
 * ChangeMotionControlCapsule, shown with the kinematics text, hint and kinematic image.
 */
using SCApi = global::SpaceClaim.Api.V14;
using SelsaTo;
using SelsaTo.Wrappers.V1;

namespace SelsaTo.Extensibility
{
	public class MakeKinematicsCapsule : ChangeMotionControlCapsule
	{
		public const string CommandName = "SelsaTo.MakeKinematics";
		public MakeKinematicsCapsule()
			: base(CommandName,
				() => Properties.Resources.MakeKinematicsText,
				Properties.Resources.RigidBodyKinematicImage,
				() => Properties.Resources.MakeKinematicsHint)
		{ }

		protected override int MotionControlType
		{
			get { return 2; }
		}
	}
}
