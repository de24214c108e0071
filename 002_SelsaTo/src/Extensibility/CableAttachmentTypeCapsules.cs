/*
 * Defines the four mutually exclusive attachment-type toggles shown in the CableAttachmentTool
 * guide. The shared base labels each command with its type's translated name and enables it only
 * when there is a window and an activated current simulation. On a click it unchecks all four
 * shared commands on ModificationManager, checks its own, and then tells an active
 * CableAttachmentTool to pick up the change. Each subclass supplies only its type, command name
 * and icon.
 */
using SelsaTo.Wrappers.V1;
using SpaceClaim.Api.V14;
using System.Drawing;
namespace SelsaTo.Extensibility
{
	public abstract partial class CableAttachmentCapsule : TranslationCommandCapsule
	{
		private AttachmentType m_constraintType;

		/// <summary>
		/// The label is passed as a lambda, so ToTranslatedString produces the text whenever the
		/// base asks for it.
		/// </summary>
		protected CableAttachmentCapsule(AttachmentType type, string commandName, Image image)
			: base(commandName, () => type.ToTranslatedString(), image)
		{
			m_constraintType = type;
		}

		protected override void OnUpdate(Command command)
		{
			base.OnUpdate(command);
			Window activeWindow = Window.ActiveWindow;
			command.IsEnabled = (activeWindow != null && SimulationController.IsCurrentActivated());
		}

		protected override void OnExecute(Command command, ExecutionContext context, Rectangle buttonRect)
		{
			// Clearing all four before checking this one leaves exactly one checked, which is the
			// state CableAttachmentTool.CheckedAttachmentType reads.
			ModificationManager.CableBallJointAttachmentCapsule.Command.IsChecked = false;
			ModificationManager.CableLockAttachmentCapsule.Command.IsChecked = false;
			ModificationManager.CableHingeAttachmentCapsule.Command.IsChecked = false;
			ModificationManager.CablePrismaticAttachmentCapsule.Command.IsChecked = false;
			command.IsChecked = true;
			Window activeWindow = Window.ActiveWindow;
			// When any other tool is active, only the checked state changes.
			if (activeWindow != null)
			{
				(activeWindow.ActiveTool as CableAttachmentTool)?.AttachmentTypeChanged();
			}
		}
	}
	public class CableBallJointAttachmentCapsule : CableAttachmentCapsule
	{
		public const string CommandName = "SelsaTo.CableTool.BallJointAttachment";

		public CableBallJointAttachmentCapsule()
			: base(AttachmentType.BallJoint, "SelsaTo.CableTool.BallJointAttachment", Properties.Resources.BallJoint48x48Image)
		{
		}
	}
	public class CableLockAttachmentCapsule : CableAttachmentCapsule
	{
		public const string CommandName = "SelsaTo.CableTool.LockAttachment";

		public CableLockAttachmentCapsule()
			: base(AttachmentType.Lock, "SelsaTo.CableTool.LockAttachment", Properties.Resources.Lock48x48Image)
		{
		}
	}
	public class CableHingeAttachmentCapsule : CableAttachmentCapsule
	{
		public const string CommandName = "SelsaTo.CableTool.HingeAttachment";

		public CableHingeAttachmentCapsule()
			: base(AttachmentType.Hinge, "SelsaTo.CableTool.HingeAttachment", Properties.Resources.Hinge48x48Image)
		{
		}
	}
	public class CablePrismaticAttachmentCapsule : CableAttachmentCapsule
	{
		public const string CommandName = "SelsaTo.CableTool.PrismaticAttachment";

		public CablePrismaticAttachmentCapsule()
			: base(AttachmentType.Prismatic, "SelsaTo.CableTool.PrismaticAttachment", Properties.Resources.Prismatic48x48Image)
		{
		}
	}
}
