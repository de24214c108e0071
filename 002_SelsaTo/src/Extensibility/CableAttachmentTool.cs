/*
 * Interactive tool for attaching the selected cable segment to a rigid body, which the user picks
 * by clicking a face, edge, axis or curve that resolves to one. On start it takes the segment from
 * the first selected cable, fills the tool guide with four attachment-type toggles plus world and
 * remove buttons, and draws the segment highlighted. Attaching, removing or pressing Escape each
 * reselect the cable and hand control back to CableAttachmentCreationTool. The checked toggle
 * supplies the attachment type, and a static field remembers the last choice across tool
 * instances.
 */
using SelsaTo.Wrappers.V1;
using SpaceClaim.Api.V14;
using SpaceClaim.Api.V14.Display;
using SpaceClaim.Api.V14.Extensibility;
using SpaceClaim.Api.V14.Geometry;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace SelsaTo.Extensibility
{
	public class CableAttachmentTool : CableToolBase<CableAttachmentTool>
	{
		private readonly static AttachmentType DEFAULT_ATTACHMENT_TYPE = AttachmentType.Lock;
		/// <summary>
		/// Holds the last type the user picked and survives new tool instances. It starts as None,
		/// so the first guide setup falls through the setter to the Lock default.
		/// </summary>
		private static AttachmentType s_selectedAttachmentType;
		/// <summary>
		/// Taken from the first selected cable at initialization; every attach, remove and type
		/// change acts on it.
		/// </summary>
		private ICableSegment m_selectedSegment;

		public CableAttachmentTool()
			: base(InteractionMode.Solid, InteractionMode.None, InteractionMode.Drag)
		{
		}

		static CableAttachmentTool()
		{
			s_selectedAttachmentType = AttachmentType.None;
		}

		protected override void OnInitialize()
		{
			base.OnInitialize();
			// These are the geometry kinds the tool accepts; AdjustSelection narrows them to the
			// ones that resolve to a rigid body.
			base.SelectionTypes = new List<Type>
			{
				typeof(IDesignFace),
				typeof(IDesignEdge),
				typeof(IDesignAxis),
				typeof(IDesignCurve)
			};
			base.StatusText = Properties.Resources.CableAttachmentToolStatusText;
			DynamicsObjectsSelection dynamicsObjectsSelection = StructureUtils.LoadDynamicsObjectsSelection(base.Window);
			if (dynamicsObjectsSelection.Cables.Count > 0)
			{
				m_selectedSegment = dynamicsObjectsSelection.Cables.First().SelectedSegment;
			}
			// Clears the selection so the cable is not left selected while the user picks a
			// target; SwitchBack restores it.
			base.Window.ActiveContext.SingleSelection = null;
			SetupToolGuide();
			UpdateRendering();
		}

		/// <summary>
		/// Ignores selection changes; the tool reacts only to clicks, keys and tool-guide commands.
		/// </summary>
		protected override void SelectionChanged(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Restores the cable's selection before swapping tools, so the next tool starts with that
		/// cable selected.
		/// </summary>
		private void SwitchBack()
		{
			base.Window.ActiveContext.SingleSelection = ((CustomWrapper)m_selectedSegment.CableWrapper).Subject;
			SetTool(new CableAttachmentCreationTool());
		}

		protected override bool OnKeyDown(Keys modifiers, Keys code)
		{
			// Masking with Keys.KeyCode recognises Escape with any modifier held.
			if ((code & Keys.KeyCode) == Keys.Escape)
			{
				SwitchBack();
				return true;
			}
			return false;
		}

		/// <summary>
		/// Reports Escape as handled; the switch back happens in OnKeyDown.
		/// </summary>
		protected override bool OnEscape()
		{
			return true;
		}

		/// <summary>
		/// With useNodePosition set, worldPosition is ignored and the segment's start position is
		/// used instead. The type comes from the checked toggle, and the tool closes afterwards.
		/// </summary>
		public void AttachToRigidBody(Point worldPosition, RigidBodyWrapper rigidBody, bool useNodePosition = false)
		{
			if (useNodePosition)
			{
				worldPosition = m_selectedSegment.StartPosition;
			}
			m_selectedSegment.AttachToRigidBody(worldPosition, rigidBody, CheckedAttachmentType);
			UpdateRendering();
			SwitchBack();
		}

		public void RemoveAttachment()
		{
			m_selectedSegment.RemoveAttachment();
			UpdateRendering();
			SwitchBack();
		}

		/// <summary>
		/// Called by the type toggles. It remembers the choice for later instances, and changes the
		/// segment's type only if the segment is already attached; an unattached segment waits for
		/// a click.
		/// </summary>
		public void AttachmentTypeChanged()
		{
			s_selectedAttachmentType = CheckedAttachmentType;
			if (m_selectedSegment.AttachmentType != AttachmentType.None)
			{
				m_selectedSegment.AttachmentType = CheckedAttachmentType;
			}
		}

		protected override bool OnClickEvent(System.Drawing.Point cursorPos, Line cursorRay)
		{
			// The attachment point is the preselection point, so a click with nothing highlighted
			// does nothing and returns false.
			if (!base.Window.ActiveContext.PreselectionPoint.HasValue)
			{
				return false;
			}
			Point value = base.Window.ActiveContext.PreselectionPoint.Value;
			DynamicsObjectsSelection selection = StructureUtils.LoadDynamicsObjectsPreselection(base.Window);
			if (selection.RigidBodiesWithRigidBodiesFromDesignObjects.Count > 0)
			{
				// When several rigid bodies are found, only the first is used.
				AttachToRigidBody(value, selection.RigidBodiesWithRigidBodiesFromDesignObjects.First());
				return true;
			}
			return false;
		}

		private void SetupToolGuide()
		{
			ToolGuideLayout toolGuideLayout = new ToolGuideLayout();
			List<Command> list = new List<Command>();
			// An unattached segment shows the last chosen type. An attached one shows its own
			// type, so toggling edits that attachment.
			if (m_selectedSegment.AttachmentType == AttachmentType.None)
			{
				CheckedAttachmentType = s_selectedAttachmentType;
			}
			else
			{
				CheckedAttachmentType = m_selectedSegment.AttachmentType;
			}
			list.Add(ModificationManager.CableBallJointAttachmentCapsule.Command);
			list.Add(ModificationManager.CableLockAttachmentCapsule.Command);
			list.Add(ModificationManager.CableHingeAttachmentCapsule.Command);
			list.Add(ModificationManager.CablePrismaticAttachmentCapsule.Command);
			toolGuideLayout.AddButtonGroup(1, list);
			toolGuideLayout.AddButton(ModificationManager.CableAttachToWorldCapsule.Command);
			toolGuideLayout.AddButton(ModificationManager.CableRemoveAttachmentCapsule.Command);
			SetToolGuideLayout(toolGuideLayout);
		}

		protected override IDocObject AdjustSelection(IDocObject docObject)
		{
			// A picked object is kept only if it resolves to at least one rigid body; returning
			// null rejects it.
			DynamicsObjectsSelection dynamicsObjectsSelection = StructureUtils.LoadDynamicsObjectsSingleSelection(docObject);
			if (dynamicsObjectsSelection.RigidBodiesWithRigidBodiesFromDesignObjects.Count > 0)
			{
				return docObject;
			}
			return null;
		}

		private void UpdateRendering()
		{
			// Rebuilds the overlay from scratch each time: the selected segment's highlight, or an
			// empty graphic when there is no segment.
			List<Graphic> list = new List<Graphic>();
			if (m_selectedSegment != null)
			{
				list.AddRange(m_selectedSegment.CreateSelectedGraphics(false));
			}
			base.Rendering = Graphic.Create(null, null, list, Matrix.Identity, MeshEdgeDisplay.SmoothAndHard);
		}

		/// <summary>
		/// The getter reads the four toggles in a fixed order, so if several are checked BallJoint
		/// wins, and if none are checked the result is Lock. The setter checks exactly one toggle,
		/// treating None as Lock.
		/// </summary>
		private AttachmentType CheckedAttachmentType
		{
			get
			{
				if (ModificationManager.CableBallJointAttachmentCapsule.Command.IsChecked)
				{
					return AttachmentType.BallJoint;
				}
				if (ModificationManager.CableLockAttachmentCapsule.Command.IsChecked)
				{
					return AttachmentType.Lock;
				}
				if (ModificationManager.CableHingeAttachmentCapsule.Command.IsChecked)
				{
					return AttachmentType.Hinge;
				}
				if (ModificationManager.CablePrismaticAttachmentCapsule.Command.IsChecked)
				{
					return AttachmentType.Prismatic;
				}
				return DEFAULT_ATTACHMENT_TYPE;
			}
			set
			{
				if (value == AttachmentType.None)
				{
					value = DEFAULT_ATTACHMENT_TYPE;
				}
				ModificationManager.CableBallJointAttachmentCapsule.Command.IsChecked = (value == AttachmentType.BallJoint);
				ModificationManager.CableLockAttachmentCapsule.Command.IsChecked = (value == AttachmentType.Lock);
				ModificationManager.CableHingeAttachmentCapsule.Command.IsChecked = (value == AttachmentType.Hinge);
				ModificationManager.CablePrismaticAttachmentCapsule.Command.IsChecked = (value == AttachmentType.Prismatic);
			}
		}
	}
}
