/*
 * Creates attachments on a single cable chosen before the tool starts. OnInitialize and
 * SelectionChanged bind m_cable from a single cable selection. On each mouse move, FindClosesNode
 * hit-tests the preselection point against that cable's segments, and UpdateRendering draws the
 * hovered segment. A click on a segment of the bound cable hands over to CableAttachmentTool, and
 * Escape goes back to CableCreationTool. AdjustSelection limits picking to the bound cable, so
 * hit-testing and selection agree on one target.
 */
using SelsaTo.Wrappers.V1;
using SpaceClaim.Api.V14;
using SpaceClaim.Api.V14.Display;
using SpaceClaim.Api.V14.Extensibility;
using SpaceClaim.Api.V14.Geometry;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Point = SpaceClaim.Api.V14.Geometry.Point;

namespace SelsaTo.Extensibility
{
	public class CableAttachmentCreationTool : CableToolBase<CableAttachmentCreationTool>
	{
		#region Constructors

		public CableAttachmentCreationTool()
			: base(InteractionMode.Section, InteractionMode.Sketch, InteractionMode.Solid)
		{}

		#endregion

		#region Instance functions

		protected override void OnInitialize()
		{
			base.OnInitialize();

			{
				// Only custom objects can be pre-selected or selected.
				List<Type> filter = new List<Type>();
				filter.Add(typeof(ICustomObject));

				SelectionTypes = filter;
			}

			StatusText = Properties.Resources.CableAttachmentCreationToolStatusText;

			// m_cable is set only when exactly one object is selected and it is a cable; otherwise
			// it keeps its earlier value.
			DynamicsObjectsSelection selection = StructureUtils.LoadDynamicsObjectsSelection(Window);

			if (selection.Cables.Count > 0 && selection.HasSingleSelection)
			{
				m_cable = selection.Cables.First();
			}

			// Clears any drawing left from the previous tool; UpdateRendering replaces it on the
			// first mouse move.
			Rendering = null;
		}

		protected override void SelectionChanged(object sender, EventArgs e)
		{
			DynamicsObjectsSelection selection = StructureUtils.LoadDynamicsObjectsSelection(Window);

			if (selection.Cables.Count > 0 && selection.HasSingleSelection)
			{
				m_cable = selection.Cables.First();
			}
			else if (Window.ActiveContext.Selection.Count == 0 && !m_cable.IsDeleted)
			{
				// An emptied selection is restored to the bound cable, so the tool keeps its
				// target instead of closing.
				Window.ActiveContext.SingleSelection = m_cable.Subject;
			}
			else
			{
				// Any other selection, such as several objects or a non-cable, ends the tool.
				Close();
			}
		}

		protected override bool OnKeyDown(Keys modifiers, Keys code)
		{
			if (code == Keys.Escape)
			{
				// Escape switches back to the creation tool; returning true reports the key as
				// handled.
				SetTool(new CableCreationTool());

				return true;
			}

			return false;
		}

		protected override bool OnEscape()
		{
			return true;
		}

		protected override bool OnMouseMove(System.Drawing.Point cursorPos, Line cursorRay, MouseButtons button)
		{
			// The result is stored so UpdateRendering can draw the hover highlight for it.
			m_hoveredSegment = FindClosesNode();

			UpdateRendering();

			return base.OnMouseMove(cursorPos, cursorRay, button);
		}

		protected override bool OnClickEvent(System.Drawing.Point cursorPos, Line cursorRay)
		{
			// The segment is found again at click time, so a click works without a preceding mouse
			// move.
			ICableSegment cableSegment = FindClosesNode();

			UpdateRendering();

			if (cableSegment != null)
			{
				DynamicsObjectsSelection dynObjPreSelection = StructureUtils.LoadDynamicsObjectsPreselection(Window);

				if (dynObjPreSelection.Cables.Count > 0)
				{
					SetTool(new CableAttachmentTool());
				}
			}

			// The click counts as handled only when a segment of the bound cable lay under the
			// cursor.
			return cableSegment != null;
		}

		/// <summary>
		/// Returns null when there is no preselection point or when the preselected object is not
		/// the bound cable; otherwise the cable picks the segment at that point.
		/// </summary>
		private ICableSegment FindClosesNode()
		{
			Point? point = Window.ActiveContext.PreselectionPoint;

			if (!point.HasValue)
			{
				return null;
			}

			Point pt = point.Value;

			DynamicsObjectsSelection dynObjPreSelection = StructureUtils.LoadDynamicsObjectsPreselection(Window);

			if (dynObjPreSelection.Cables.Count > 0 && dynObjPreSelection.Cables.First() == m_cable)
			{
				return m_cable.SelectSegment(pt);
			}

			return null;
		}

		protected override IDocObject AdjustSelection(IDocObject docObject)
		{
			DynamicsObjectsSelection selection = StructureUtils.LoadDynamicsObjectsSingleSelection(docObject);

			// Any pick on the bound cable resolves to its Subject, and everything else resolves to
			// null, so no other object can be selected.
			if (selection.Cables.Count > 0 && selection.Cables.First() == m_cable)
			{
				return m_cable.Subject;
			}

			return null;
		}

		private void UpdateRendering()
		{
			List<Graphic> graphicsList = new List<Graphic>();

			if (m_hoveredSegment != null)
			{
				graphicsList.AddRange(m_hoveredSegment.CreateHoverGraphics());
			}

			// With no hovered segment the list is empty, so the composite graphic draws nothing
			// and clears the old highlight.
			Rendering = Graphic.Create(styleIn: null,
				primitivesToCombine: null,
				subGraphics: graphicsList,
				matrix: Matrix.Identity);
		}

		#endregion

		#region Data members

		private CableWrapper m_cable;
		private ICableSegment m_hoveredSegment;

		#endregion
	}
}
