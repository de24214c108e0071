/*
 * Registers the command that builds hinge constraints from the detected selection by passing type
 * 0 with its own command name, text, image and hint.
 */
using SpaceClaim.Api.V14;
using SelsaTo.Wrappers.V1;
using SelsaTo.Properties;

namespace SelsaTo.Extensibility
{
	public class CreateHingeFromSelectionCapsule : CreateConstraintFromSelectionCapsule
	{
		public const string CommandName = "SelsaTo.DetectConstraints.CreateHingeFromSelection";

		public CreateHingeFromSelectionCapsule() : base(0, CommandName, () => Resources.CreateHingeText, Resources.Hinge48x48Image, () => Resources.CreateHingeHint)
		{
		}
	}
}
