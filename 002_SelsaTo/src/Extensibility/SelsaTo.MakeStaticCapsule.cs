/*
 * Motion control command that sets the selected rigid bodies to type 1 through
 * ChangeMotionControlCapsule, shown with the static text, hint and static image.
 */
using SCApi = global::SpaceClaim.Api.V14;
using SelsaTo;
using SelsaTo.Wrappers.V1;

namespace SelsaTo.Extensibility
{
	public class MakeStaticCapsule : ChangeMotionControlCapsule
	{
		public const string CommandName = "SelsaTo.MakeStatic";
		public MakeStaticCapsule()
			: base(CommandName,
				() => Properties.Resources.MakeStaticText,
				Properties.Resources.RigidBodyStaticImage,
				() => Properties.Resources.MakeStaticHint)
		{ }

		protected override int MotionControlType
		{
			get { return 1; }
		}
	}
}
