/*
 * Registers the command that builds prismatic constraints from the detected selection by passing
 * type 1 with its own command name, text, image and hint.
 */
using SpaceClaim.Api.V14;
using SelsaTo.Wrappers.V1;
using SelsaTo.Properties;

namespace SelsaTo.Extensibility
{
	public class CreatePrismaticFromSelectionCapsule : CreateConstraintFromSelectionCapsule
	{
    public const string CommandName = "SelsaTo.DetectConstraints.CreatePrismaticFromSelection";

    public CreatePrismaticFromSelectionCapsule() : base(1, CommandName, () => Resources.CreatePrismaticText, Resources.Prismatic48x48Image, () => Resources.CreatePrismaticHint)
		{
		}
	}
}
