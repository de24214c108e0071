/*
 * Runs as a ribbon command that toggles the About window. An execution while the window is open
 * and not disposed closes it; otherwise a new window is created and shown modelessly, owned by the
 * main window.
 */
using System.Drawing;
using System.Windows.Forms;
using SelsaTo.Properties;
using SpaceClaim.Api.V14;
using SC = SpaceClaim.Api.V14;

namespace SelsaTo.Extensibility
{
    /// <summary>
    /// Ribbon command that opens the About window; a second click while it is open closes it.
    /// </summary>
    class AboutCapsule : TranslationCommandCapsule
    {
        public const string CommandName = "SelsaTo.About";

        /// <summary>
        /// Stays set after the window closes, so the IsDisposed check, not null, decides whether a
        /// click opens or closes.
        /// </summary>
        private About m_about;

        public AboutCapsule()
            : base(CommandName, () => Resources.AboutText, Resources.AboutButtonImage, () => Resources.AboutCapsuleHint)
        {
        }

        protected override void OnInitialize(Command command)
        {
            base.OnInitialize(command);
            // Opening the window changes no document.
            command.IsWriteBlock = false;
        }

        protected override void OnExecute(Command command, ExecutionContext context, Rectangle buttonRect)
        {
            if (m_about != null && !m_about.IsDisposed)
            {
                m_about.Close();
                return;
            }

            // Creation and Show run inside ExecuteWindowsFormsCode.
            SC.Extensibility.AddIn.ExecuteWindowsFormsCode(() =>
            {
                m_about = new About();
                IWin32Window window = SC.Application.MainWindow;
                m_about.Show(window);
            });
        }
    }
}
