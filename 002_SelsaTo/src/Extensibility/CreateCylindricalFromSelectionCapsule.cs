/*
 * Registers the command that builds cylindrical constraints from the detected selection by passing
 * type 2 with its own command name, text, image and hint.
 */
using SpaceClaim.Api.V14;
using SelsaTo.Wrappers.V1;
using SelsaTo.Properties;

namespace SelsaTo.Extensibility
{
	public class CreateCylindricalFromSelectionCapsule : CreateConstraintFromSelectionCapsule
	{
    public const string CommandName = "SelsaTo.DetectConstraints.CreateCylindricalFromSelection";

    public CreateCylindricalFromSelectionCapsule() : base(2, CommandName, () => Resources.CreateCylindricalText, Resources.Cylindrical48x48Image, () => Resources.CreateCylindricalHint)
		{
		}
	}
}
