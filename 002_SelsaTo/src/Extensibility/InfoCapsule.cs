using System.Drawing;
using SelsaTo.Properties;
using SpaceClaim.Api.V14;

namespace SelsaTo.Extensibility
{
    /// <summary>
    /// The Info menu of the ribbon's info group, which holds help, about and licence entry.
    /// It stays enabled while a simulation plays. Executing it does nothing.
    /// </summary>
    class InfoCapsule : TranslationCommandCapsule
    {
        public const string CommandName = "SelsaTo.Info";

        public InfoCapsule()
            : base(CommandName, () => Resources.InfoCapsuleText, Resources.InfoButtonImage, () => Resources.InfoCapsuleHint)
        {
        }

        protected override void OnInitialize(Command command)
        {
            base.OnInitialize(command);
            command.IsWriteBlock = false;
        }

        protected override void OnExecute(Command command, ExecutionContext context, Rectangle buttonRect)
        {
        }
    }
}
