using System.Linq;
using SpaceClaim.Api.V13;
using SpaceClaim.Api.V13.Extensibility;

namespace SelsaTo.Extensibility
{
	/// <access level="public"/>
	public class SimulationViewCommandHandler : WindowTabHandler
	{
		private Command m_command;
		/// <summary>
		/// Guards against handling the close twice while the tab is being deleted.
		/// </summary>
		private bool m_isClosing;

		/// <exclude/>
		public SimulationViewCommandHandler(Command command)
		{
			m_command = command;
		}

		/// <inheritdoc />
		protected override void OnActivated(WindowTab tab)
		{
			// Reactivation re-arms the close handling.
			m_isClosing = false;
		}

		/// <inheritdoc />
		protected override void OnDeactivated(WindowTab tab)
		{
		}

		/// <inheritdoc />
		protected override bool OnClosing(WindowTab tab)
		{
			// In the context of this closing handler - we can prevent the button from staying pressed
			// - by converting the pressed (visible) button into a button with command that will open the view
			// By doing this we will still keep the command alive, but will display nice message back to user that view is closed
			// - and can be re-opened with the button
			if (!m_isClosing)
			{
				m_isClosing = true;
                tab.Command.IsVisible = false;
				m_command.Text = Properties.Resources.SimulationViewCapsuleText;
				m_command.Hint = Properties.Resources.SimulationViewCapsuleHint;
				// The tab is deleted here directly, and closing always returns false.
				tab.Delete();
			}

			return false;
		}
	}
}
