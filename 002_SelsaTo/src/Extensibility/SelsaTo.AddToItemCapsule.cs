/*
 * Menu item bound to one body group. It sets that group as AddToGroupCapsule's target and then
 * runs that command. A null Identifier passes null, which makes the command create a new group
 * instead.
 */
using System.Drawing;
using System.Windows.Forms;
using SpaceClaim.Api.V14;
using SpaceClaim.Api.V14.Extensibility;
using SelsaTo.Wrappers.V1;

namespace SelsaTo.Extensibility
{
	public class AddToGroupItemCapsule : AddToItemCapsule<BodyGroupWrapper>
	{
		public AddToGroupItemCapsule()
			: base("SelsaTo.AddToGroupItem")
		{ }

		protected override void OnInitialize(Command command)
		{
			base.OnInitialize(command);
		}

		protected override void OnExecute(Command command, ExecutionContext context, Rectangle buttonRect)
		{
			ModificationManager.AddToGroupCapsule.SetGroupToAdd(Identifier != null ? Identifier.Subject : null);
			ModificationManager.AddToGroupCapsule.Command.Execute();
		}
	}
}
