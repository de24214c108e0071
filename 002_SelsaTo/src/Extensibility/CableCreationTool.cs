/*
 * Turns a design curve into a cable, or takes an existing cable, and then hands that cable to
 * CableAttachmentCreationTool. While a curve is preselected, the tool previews the segments that
 * the current radius and maximum segment length would produce. The mouse wheel changes the radius,
 * or the maximum segment length while Ctrl is held. The option text boxes edit these two values
 * and the bulk properties for each enabled cable direction. Those values live in static fields, so
 * they persist across tool instances. The text-change handlers are collected once in OnInitialize
 * and are attached only while the tool is enabled.
 */
using SelsaTo.CustomUI;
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
	public class CableCreationTool : CableToolBase<CableCreationTool>
	{
		#region Constructors

		public CableCreationTool()
			: base(InteractionMode.Section, InteractionMode.Sketch, InteractionMode.Solid)
		{}

		#endregion

		#region Instance functions

		protected override void OnInitialize()
		{
			base.OnInitialize();

			// Ctrl state from an earlier use may be stale; OnKeyDown and OnKeyUp maintain it
			// afterwards.
			m_isControlPressed = false;

			{
				// Only design curves and custom objects can be pre-selected or selected.
				List<Type> filter = new List<Type>();

				filter.Add(typeof(IDesignCurve));
				filter.Add(typeof(ICustomObject));

				SelectionTypes = filter;
			}

			StatusText = Properties.Resources.CableCreationToolStatusText;

			Rendering = null;

			// Each text box gets a getter and setter bound to the matching static field, so typed
			// values change the shared settings directly.
			InitializeAndAddTextBox<RadiusTextBox>(() => m_radius, value => { m_radius = value; });
			InitializeAndAddTextBox<MaxSegmentLengthTextBox>(() => m_maxSegmentLength, value => { m_maxSegmentLength = value; });

			// One box is created per enabled direction, and the direction's integer value indexes
			// the per-direction entries of each bulk property.
			InitializeAndAddBulkPropertyTextBox<BreakPointTextBox>(dir => m_bulkProperties.BreakPoint[dir], (dir, value) => m_bulkProperties.BreakPoint[dir] = value);
			InitializeAndAddBulkPropertyTextBox<PoissonsRatioTextBox>(dir => m_bulkProperties.PoissonsRatio[dir], (dir, value) => m_bulkProperties.PoissonsRatio[dir] = value);
			InitializeAndAddBulkPropertyTextBox<YieldPointTextBox>(dir => m_bulkProperties.YieldPoint[dir], (dir, value) => m_bulkProperties.YieldPoint[dir] = value);
			InitializeAndAddBulkPropertyTextBox<YoungsModulusTextBox>(dir => m_bulkProperties.YoungsModulus[dir], (dir, value) => m_bulkProperties.YoungsModulus[dir] = value);
		}

		protected override bool OnMouseMove(System.Drawing.Point cursorPos, Line cursorRay, MouseButtons button)
		{
			UpdateRendering();
			return base.OnMouseMove(cursorPos, cursorRay, button);
		}

		protected override bool OnClickEvent(System.Drawing.Point cursorPos, Line cursorRay)
		{
			CableWrapper cable = null;
			{
				// A single preselected cable is the default target of the click.
				DynamicsObjectsSelection dynObjPreSelection = StructureUtils.LoadDynamicsObjectsPreselection(Window);

				if (dynObjPreSelection.Cables.Count > 0 && dynObjPreSelection.HasSingleSelection)
				{
					cable = dynObjPreSelection.Cables.First();
				}
			}

			IDesignCurve designCurve = Window.ActiveContext.Preselection as IDesignCurve;
			// A preselected design curve overrides that default: it is converted into a new cable,
			// and the curve is deleted.
			if (designCurve != null)
			{
				cable = CreateCable(designCurve);
			}

			// If there is no target, SelectCable returns false and the click stays unhandled.
			return SelectCable(cable);
		}

		protected override bool OnKeyDown(Keys modifiers, Keys code)
		{
			// Ctrl is latched on any key press that carries the Control modifier and released on a
			// key release without it; returning false leaves the keys to other handlers.
			if (modifiers.HasFlag(Keys.Control))
			{
				m_isControlPressed = true;
			}

			return false;
		}

		protected override bool OnKeyUp(Keys modifiers, Keys code)
		{
			if (!modifiers.HasFlag(Keys.Control))
			{
				m_isControlPressed = false;
			}

			return false;
		}

		/// <summary>
		/// Each text box can be registered only once per tool instance, because Dictionary.Add
		/// throws on a repeated key.
		/// </summary>
		private void InitializeAndAddTextBox<T>(Func<double> getProperty, Action<double> setProperty)
			where T : OptionUtils.DynamicsTextBox<T>, new()
		{
			T textBox = OptionUtils.DynamicsControl<T>.Instance;
			textBox.Initialize();

			m_doubleTextChangedEventHandles.Add(textBox, OptionUtils.GetDoubleTextChangedEventHandler<T>(getProperty, setProperty));
		}

		private void InitializeAndAddBulkPropertyTextBox<T>(Func<int, double> getProperty, Action<int, double> setProperty)
			where T : BulkPropertyTextBox<T>, new()
		{
			foreach (CableDirection cableDirection in CableWrapper.EnabledCableDirections)
			{
				T textBox = BulkPropertyTextBox<T>.GetInstance(cableDirection);
				textBox.Initialize();
				// The foreach variable is fresh in each iteration, so each handler's closure keeps
				// its own direction.
				m_doubleTextChangedEventHandles.Add(textBox, GetCableDoubleTextChangedEventHandler<T>(cableDirection, () => getProperty((int)cableDirection), (value) => setProperty((int)cableDirection, value)));
			}
		}

		private static EventHandler<CommandTextChangedEventArgs> GetCableDoubleTextChangedEventHandler<T>(CableDirection cableDirection, Func<double> getProperty, Action<double> setProperty)
			where T : BulkPropertyTextBox<T>, new()
		{
			return (sender, e) =>
			{
				// The text box instance is looked up again on each change rather than captured
				// once.
				OptionUtils.double_TextChanged<T>(() => BulkPropertyTextBox<T>.GetInstance(cableDirection), e.NewValue, getProperty, setProperty);
			};
		}

		/// <summary>
		/// Moves startValue by delta times 1e-5 and clamps the result. For example, with start
		/// 0.001 and delta -120, the result is 0.001 - 0.0012 = -0.0002, which becomes 0, or 3 ×
		/// LinearResolution when zero is not allowed. A result within length tolerance of zero is
		/// clamped the same way.
		/// </summary>
		private double FilterDeltaValue(double startValue, double delta, bool canBeZero = true)
		{
			startValue += delta * 1e-5;
			if (startValue < 0 || Accuracy.LengthIsZero(startValue))
			{
				if (canBeZero)
				{
					startValue = 0;
				}
				else
				{
					startValue = Accuracy.LinearResolution * 3;
				}
			}
			return startValue;
		}

		protected override bool OnMouseWheel(System.Drawing.Point cursorPos, int delta)
		{
			IDesignCurve designCurve = Window.ActiveContext.Preselection as IDesignCurve;
			if (designCurve != null)
			{
				if (m_isControlPressed)
				{
					// The segment length may drop to zero, but the radius is kept positive.
					m_maxSegmentLength = FilterDeltaValue(m_maxSegmentLength, delta, true);
					// The matching text box is updated so the panel shows the new value in the
					// document's units.
					MaxSegmentLengthTextBox.SetText(m_maxSegmentLength, Window.Document.Units);
				}
				else
				{
					m_radius = FilterDeltaValue(m_radius, delta, false);
					RadiusTextBox.SetText(m_radius, Window.Document.Units);
				}

				UpdateRendering();
			}

			// The wheel is consumed only while a curve is under the cursor.
			return designCurve != null;
		}

		protected override void OnEnable(bool enable)
		{
			// Handlers are attached on enable and detached on disable, so the shared text box
			// instances drive this tool only while it is active.
			if (enable)
			{
				foreach (KeyValuePair<OptionUtils.IDynamicsTextBox, EventHandler<CommandTextChangedEventArgs>> pair in m_doubleTextChangedEventHandles)
				{
					pair.Key.Command.TextChanged += pair.Value;
				}
			}
			else
			{
				foreach (KeyValuePair<OptionUtils.IDynamicsTextBox, EventHandler<CommandTextChangedEventArgs>> pair in m_doubleTextChangedEventHandles)
				{
					pair.Key.Command.TextChanged -= pair.Value;
				}
			}
		}

		protected override void SelectionChanged(object sender, EventArgs e)
		{
			CableWrapper cable = null;
			{
				// Selection follows the same priority as a click: a single selected cable is the
				// default, and a selected design curve overrides it.
				DynamicsObjectsSelection dynObjSelection = StructureUtils.LoadDynamicsObjectsSelection(Window);

				if (dynObjSelection.Cables.Count > 0 && dynObjSelection.HasSingleSelection)
				{
					cable = dynObjSelection.Cables.First();
				}
			}

			IDesignCurve designCurve = Window.ActiveContext.SingleSelection as IDesignCurve;
			if (designCurve != null)
			{
				cable = CreateCable(designCurve);
			}

			SelectCable(cable);
		}

		protected override IDocObject AdjustSelection(IDocObject docObject)
		{
			// A pick on a single cable resolves to its Subject; otherwise only design curves pass,
			// and every other object becomes null.
			DynamicsObjectsSelection selection = StructureUtils.LoadDynamicsObjectsSingleSelection(docObject);

			if (selection.Cables.Count > 0 && selection.HasSingleSelection)
			{
				return selection.Cables.First().Subject;
			}

			return docObject as IDesignCurve;
		}

		private bool SelectCable(CableWrapper cable)
		{
			if (cable != null && !cable.IsDeleted)
			{
				UnregisterEvents();

				// The cable is made the single selection before the switch, so
				// CableAttachmentCreationTool.OnInitialize finds it and binds to it.
				Window.ActiveContext.SingleSelection = cable.Subject;

				SetTool(new CableAttachmentCreationTool());

				return true;
			}

			return false;
		}

		private CableWrapper CreateCable(IDesignCurve designCurve)
		{
			CableWrapper cable = null;

			// Sampling the curve, creating the cable and deleting the curve run inside one task;
			// cable is assigned inside the closure and returned afterwards.
			SpaceClaimUtils.ExecuteTask(Properties.Resources.CreateCableFromSpline,
				new Task(() =>
				{
					double length;
					// Samples the curve into positions and directions spaced by the maximum
					// segment length and also reports a length, which is passed on to the cable.
					IList<PositionDirection> positionDirections = StructureUtils.GetPositionDirections(designCurve, m_maxSegmentLength, out length);

					cable = CableWrapper.Create(Window.Document.MainPart, positionDirections, m_radius, length, m_maxSegmentLength, m_bulkProperties);

					designCurve.Delete();
				}),
				fromApplyLoop: false);

			return cable;
		}

		private void UpdateRendering()
		{
			// The preview exists only while a design curve is preselected; otherwise the drawing
			// is cleared.
			IDesignCurve designCurve = Window.ActiveContext.Preselection as IDesignCurve;
			if (designCurve == null)
			{
				Rendering = null;
				return;
			}

			double length;
			// The preview uses the same sampling call as CreateCable, so it shows the segments
			// that a click would create.
			IList<PositionDirection> positionDirections = StructureUtils.GetPositionDirections(designCurve, m_maxSegmentLength, out length);

			List<Graphic> graphicsList = new List<Graphic>();
			{
				// This style disables the depth buffer, so its segments draw over the model and
				// stay visible inside bodies.
				GraphicStyle alwaysVisibleStyle = new GraphicStyle()
				{
					EnableDepthBuffer = false,
					EnableCulling = true,
					FillColor = Color.White,
				};

				// This style keeps depth testing, so its segments are hidden where geometry covers
				// them.
				GraphicStyle hiddenStyle = new GraphicStyle()
				{
					EnableDepthBuffer = true,
					EnableCulling = true,
					FillColor = Color.FromArgb(128, 128, 146),
				};

				// Both passes draw every sampled segment, each pass with its own style and its own
				// arguments to CreateSegmentGraphics.
				foreach (PositionDirection positionDirection in positionDirections)
				{
					graphicsList.Add(Graphic.Create(hiddenStyle, CableWrapper.CreateSegmentGraphics(positionDirection.Position, positionDirection.Direction, length, m_radius, 1.0, 1.0, false)));
				}

				foreach (PositionDirection positionDirection in positionDirections)
				{
					graphicsList.Add(Graphic.Create(alwaysVisibleStyle, CableWrapper.CreateSegmentGraphics(positionDirection.Position, positionDirection.Direction, length, m_radius, 0.5, 0.6, false)));
				}
			}

			Rendering = Graphic.Create(styleIn: null,
				primitivesToCombine: null,
				subGraphics: graphicsList,
				matrix: Matrix.Identity);
		}
		#endregion

		#region Element accessors

		/// <summary>
		/// Builds the options panel. The first group holds Radius and MaxSegmentLength. Then there
		/// is one group per enabled direction, named groupName plus "." plus the direction. Each
		/// direction group holds the four bulk-property boxes.
		/// </summary>
		public override string OptionsXml
		{
			get
			{
				string groupName = "SelsaTo.CableTool.Options";
				int maxX = 110;

				List<CT_Group> groups = new List<CT_Group>();

				{
					CT_Group group = CT_Group.CreateContainerGroup(groupName,
						CT_ItemContainer.CreateLabelTextBoxContainer(
							groupName,
							CT_ItemContainer.CreateLabelTextBox(
								groupName,
								"Radius",
								maxX),
							CT_ItemContainer.CreateLabelTextBox(
								groupName,
								"MaxSegmentLength",
								maxX)));
					groups.Add(group);
				}

				foreach (CableDirection cableDirection in CableWrapper.EnabledCableDirections)
				{
					string dirName = (groupName + "." + cableDirection);
					List<CT_ItemContainer> items = new List<CT_ItemContainer>();

					foreach (string propertyName in new string[] { "BreakPoint", "PoissonsRatio", "YieldPoint", "YoungsModulus" })
					{
						// Each box is created under the direction's name, and the last argument is
						// the shared groupName plus the property name.
						items.Add(CT_ItemContainer.CreateLabelTextBox(dirName,
							propertyName,
							maxX,
							groupName + "." + propertyName));
					}

					CT_Group group = CT_Group.CreateContainerGroup(dirName, CT_ItemContainer.CreateLabelTextBoxContainer(dirName, items));
					groups.Add(group);
				}

				CT_CustomUI ui = CT_CustomUI.Create(CT_Panel.Create(groups));

				return ui.SerializeToString();
			}
		}

		/// <summary>
		/// Gets reference to RadiusTextBox control.
		/// </summary>
		protected RadiusTextBox RadiusTextBox
		{
			get { return OptionUtils.DynamicsControl<RadiusTextBox>.Instance; }
		}

		/// <summary>
		/// Gets reference to MaxSegmentLengthTextBox control.
		/// </summary>
		protected MaxSegmentLengthTextBox MaxSegmentLengthTextBox
		{
			get { return OptionUtils.DynamicsControl<MaxSegmentLengthTextBox>.Instance; }
		}
		#endregion

		#region Data members
		/// <summary>
		/// Latched by OnKeyDown and cleared by OnKeyUp; it chooses which value the mouse wheel
		/// edits.
		/// </summary>
		private bool m_isControlPressed;

		/// <summary>
		/// These values are static, so every CableCreationTool instance reads and writes the same
		/// settings.
		/// </summary>
		private static double m_radius = CableWrapper.DEFAULT_RADIUS;
		private static double m_maxSegmentLength = CableWrapper.DEFAULT_MAX_SEGMENT_LENGTH;
		private static BulkProperties m_bulkProperties = new BulkProperties();

		/// <summary>
		/// Maps each option text box to its text-change handler; OnEnable attaches or detaches the
		/// handlers as a set.
		/// </summary>
		private Dictionary<OptionUtils.IDynamicsTextBox, EventHandler<CommandTextChangedEventArgs>> m_doubleTextChangedEventHandles = new Dictionary<OptionUtils.IDynamicsTextBox, EventHandler<CommandTextChangedEventArgs>>();
		#endregion
	}
}
