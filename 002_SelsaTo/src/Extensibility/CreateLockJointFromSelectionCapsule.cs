/*
 * Registers the command that builds lock joints from the detected selection by passing type 3 with
 * its own command name, text, image and hint.
 */
using SpaceClaim.Api.V14;
using SelsaTo.Wrappers.V1;
using SelsaTo.Properties;

namespace SelsaTo.Extensibility
{
	public class CreateLockJointFromSelectionCapsule : CreateConstraintFromSelectionCapsule
	{
    public const string CommandName = "SelsaTo.DetectConstraints.CreateLockJointFromSelection";

    public CreateLockJointFromSelectionCapsule() : base(3, CommandName, () => Resources.CreateLockJointText, Resources.Lock48x48Image, () => Resources.CreateLockJointHint)
		{
		}
	}
}
