/*
 * Command in the "Info" group that opens the general help through HelpUtils.ShowHelp, with
 * translated text and hint.
 */
using System.Windows.Forms;
using SpaceClaim.Api.V14;
using SC = SpaceClaim.Api.V14;
using SpaceClaim.Api.V14.Extensibility;
using SpaceClaim.Api.V14.Geometry;
using System.Drawing;
using SelsaTo.Properties;

namespace SelsaTo
{
    class FullHelpCapsule : TranslationCommandCapsule
    {
        public const string CommandName = "SelsaTo.ShowHelp";
        public FullHelpCapsule()
            : base(CommandName, () => Properties.Resources.HelpCapsuleText, Resources.HelpButtonImage,
              () => Properties.Resources.HelpCapsuleHint, "Info")
        {

        }

        protected override void OnInitialize(Command command)
        {
            base.OnInitialize(command);
        }

        protected override void OnExecute(Command command, ExecutionContext context, Rectangle buttonRect)
        {
            HelpUtils.ShowHelp();
        }

    }
}
