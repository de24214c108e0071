/*
 * Runs a two-step SpaceClaim tool that writes an initial linear or angular velocity axis onto
 * rigid bodies. In the first step the user picks a face, which is mapped to its body, or selects
 * rigid bodies directly; either way the bodies' custom objects are collected in m_selected. In the
 * second step the user picks a straight edge, axis, straight curve or cylindrical face. Its
 * direction is mapped through the owning component's placement chain and written to each collected
 * body inside a named task. The static Linear flag chooses linear or angular for every instance,
 * and the Step setter keeps the selection filter and status text in line with the current step.
 */
using SelsaTo.Wrappers.V1;
using SpaceClaim.Api.V14;
using SpaceClaim.Api.V14.Display;
using SpaceClaim.Api.V14.Geometry;
using SpaceClaim.Api.V14.Graphics;
using System;
using System.Collections.Generic;
using SelsaTo.Properties;
using Window = SpaceClaim.Api.V14.Window;
using System.Windows.Forms;
using System.Drawing;
using SpaceClaim.Api.V14.Display.Primitives;
using Line = SpaceClaim.Api.V14.Geometry.Line;

namespace SelsaTo.Extensibility
{
	internal class InitialVelocityTool : SpaceClaim.Api.V14.Tool
	{
		#region Fields
		/// <summary>
		/// Custom objects of the rigid bodies that receive the axis; null after ResetTool, rebuilt
		/// on each base pick or selection change.
		/// </summary>
		List<ICustomObject> m_selected;
		SelectionStep m_step;
		DynamicsObjects m_dos;
		/// <summary>
		/// Static, so the linear/angular choice is shared by every tool instance and survives
		/// between activations; starts as linear.
		/// </summary>
		static bool m_linear = true;
		#endregion

		#region Constructors
		public InitialVelocityTool( DynamicsObjects dos )
			: base( InteractionMode.Solid )
		{
			m_dos = dos;
		}
		#endregion

		#region Protected Functions
		/// <summary>
		/// Going through the Step property rather than m_step also switches the selection filter
		/// back to faces and refreshes the status text.
		/// </summary>
		void ResetTool()
		{
			m_selected = null;
			Rendering = null;
			Step = SelectionStep.SELECT_BASE;
		}
		protected override void OnInitialize()
		{
			SetupToolGuide();
			ResetTool();
			Window.SelectionChanged += new EventHandler<EventArgs>( Window_SelectionChanged );
			LinearChanged += InitialVelocityTool_LinearChanged;
			UpdateRendering();
		}

		/// <summary>
		/// Both handlers are removed first so that repeated enabling never subscribes twice; while
		/// disabled the tool ignores selection and mode changes.
		/// </summary>
		protected override void OnEnable(bool enable)
		{
			Window.SelectionChanged -= Window_SelectionChanged;
			LinearChanged -= InitialVelocityTool_LinearChanged;
			if (enable)
			{
				Window.SelectionChanged += Window_SelectionChanged;
				LinearChanged += InitialVelocityTool_LinearChanged;
			}
		}

		/// <summary>
		/// Raised by the static Linear setter, so a mode switch from the tool guide updates the
		/// prompt of the running tool.
		/// </summary>
		void InitialVelocityTool_LinearChanged(object sender, EventArgs e)
		{
			SetStatusText();
		}

		/// <summary>
		/// Replaces m_selected with the rigid bodies in the active selection; with none found the
		/// list is left empty and the step is not changed.
		/// </summary>
		void Window_SelectionChanged(object sender, EventArgs e)
		{
			//find the selected items and save them
			m_selected = new List<ICustomObject>();
			foreach ( var dos in StructureUtils.LoadActiveDynamicsObjectsSelection().RigidBodies )
				m_selected.Add( dos.Subject );

			//once we have the selected items, go to the next step
			if ( m_selected.Count > 0 )
				Step = SelectionStep.SELECT_AXIS;
		}

		/// <summary>
		/// Every path returns false, so the click is never reported as handled; the work is done
		/// through side effects on the selection, the bodies and Step.
		/// </summary>
		protected override bool OnMouseDown( System.Drawing.Point cursorPos, Line cursorRay, MouseButtons button )
		{
			if ( Step == SelectionStep.SELECT_BASE )
			{
				// AdjustSelection turns a picked face into its parent, so here the preselection is
				// expected to be the body itself.
				IDocObject preselection = InteractionContext.Preselection;
				IDesignBody designBody = preselection as IDesignBody;
				if ( designBody != null )
				{
					//find the objects to manipulate. get the parent delta frames
					m_selected = new List<ICustomObject>();
					// The rigid body is looked up from the object two levels above the body, taken
					// as a component.
					SubRigidBodyWrapper subDelta = m_dos.GetSubRigidBodyFromComponent( designBody.Parent.Parent as IComponent );
					ICustomObject delta = m_dos.GetRigidBodyWrapperFromSubRigidBody( subDelta ).Subject;
					m_selected.Add( delta );
					IList<IDocObject> selection = new List<IDocObject>();
					selection.Add( delta );
					// Selecting the rigid body's custom object can also raise SelectionChanged,
					// whose handler rebuilds m_selected from the active selection.
					Window.ActiveWindow.ActiveContext.Selection = selection;
					Step = SelectionStep.SELECT_AXIS;
				}
			}
			else if ( Step == SelectionStep.SELECT_AXIS )
			{
				// Only a left click sets the axis; other buttons leave the step unchanged.
				if ( button.CompareTo( MouseButtons.Left ) != 0 )
					return false;

				//storage for the axis
				SubRigidBodyWrapper subDelta = null;
				Direction direction = default( Direction );
				Line designEdgeLine;
				//find the axis
				IDocObject preselection = InteractionContext.Preselection;
				// The four type checks run in sequence; when one matches, it overwrites direction
				// and subDelta from any earlier match.
				var designEdge = preselection as IDesignEdge;
				if ( designEdge != null )
				{
					// Curved edges give a null Line and are skipped, leaving direction at its
					// default.
					designEdgeLine = ( designEdge.Shape as IHasTrimmedCurve ).Geometry as Line;
					if ( designEdgeLine != null )
					{
						direction = designEdgeLine.Direction;
						subDelta = m_dos.GetSubRigidBodyFromComponent( designEdge.GetAncestor<IComponent>() );
					}
				}


				var designAxis = preselection as IDesignAxis;
				if ( designAxis != null )
				{
					var line = designAxis.Shape.Geometry;
					if ( line != null )
					{
						direction = line.Direction;
						subDelta = m_dos.GetSubRigidBodyFromComponent( designAxis.Parent.GetAncestor<IComponent>() );
					}
				}

				var designCurve = preselection as IDesignCurve;

				if ( designCurve != null )
				{
					designEdgeLine = ( designCurve.Shape ).Geometry as Line;
					if ( designEdgeLine != null )
					{
						direction = designEdgeLine.Direction;
						subDelta = m_dos.GetSubRigidBodyFromComponent( designCurve.GetAncestor<IComponent>() );
					}
				}

				var designFace = preselection as IDesignFace;
				if ( designFace != null )
				{
					// For a face, only a cylinder counts, and its axis supplies the direction.
					Cylinder designFaceCylinder = designFace.Master.Shape.GetGeometry<Cylinder>();
					if ( designFaceCylinder != null )
					{
						Line line = designFaceCylinder.Axis;
						if ( line != null )
						{
							direction = line.Direction;
							subDelta = m_dos.GetSubRigidBodyFromComponent( designFace.GetAncestor<IComponent>() );
						}
					}
				}

				//if we didn't find anything return false
				if ( subDelta == null )
					return false;

				//no usable direction was found
				if ( direction.IsZero )
					return false;

				//set the initial velocity axis of each selected rigid body
				Vector rot;
				foreach ( var selected in m_selected )
				{
					Task linearTask = null;
					Task angularTask = null;

					// A buffered wrapper is fetched for each collected body's master before its
					// velocity property is written.
					RigidBodyWrapper body = m_dos.GetBufferedRigidBodyWrapper(  selected.Master );
					// For example, a direction along X under a placement chain that rotates 90°
					// about Z becomes a vector along Y before it is stored.
					rot = subDelta.PlacementChain * direction.UnitVector;
					Vector dirRigidBody = rot;
					if ( m_linear )
					{
						string txt = "Set Linear Initial Velocity";
						// The lambda stores the three components as a new array on the body; the
						// task text names the action passed to ExecuteTask.
						linearTask = linearTask ?? new Task( () =>
						{
							body.InitialVelocityAxis = new[] { dirRigidBody.X, dirRigidBody.Y, dirRigidBody.Z };

						} );
						SpaceClaimUtils.ExecuteTask( txt, linearTask, false );
					}
					else
					{
						string txt = "Set Angular Initial Velocity";
						angularTask = angularTask ?? new Task( () =>
						{
							body.InitialAngularVelocityAxis = new[] { dirRigidBody.X, dirRigidBody.Y, dirRigidBody.Z };
						} );
						SpaceClaimUtils.ExecuteTask( txt, angularTask, false );
					}
					// Each body's rendering is refreshed after its axis changes, so the result
					// shows without another pick.
					body.UpdateRendering( m_dos );

				}

				// Returns to face picking for the next body; m_selected is kept until the next
				// pick or selection change replaces it.
				Step = SelectionStep.SELECT_BASE;
			}
			return false;
		}
		/// <summary>
		/// Outside a running simulation nothing is selectable. In the base step a face maps to its
		/// parent only if its component has a sub rigid body; in the axis step an object stays
		/// selectable only if it passes the same geometry tests that OnMouseDown uses.
		/// </summary>
		protected override IDocObject AdjustSelection( IDocObject docObject )
		{
			//if we're not in "dynamics mode" do nothing
			if ( StructureUtils.TryGetSimulationController( Window ) == null )
				return null;

			if ( Step == SelectionStep.SELECT_BASE )
			{
				var designFace = docObject as IDesignFace;
				if ( designFace != null )
				{
					IComponent designbody = designFace.GetAncestor<IComponent>();
					var delta = m_dos.GetSubRigidBodyFromComponent( designbody );
					if ( delta != null )
					{
						return designFace.Parent;
					}
				}
			}
			else
			{
				var designEdge = docObject as IDesignEdge;
				if ( designEdge != null )
				{
					Line designEdgeLine = ( designEdge.Shape as IHasTrimmedCurve ).Geometry as Line;
					if ( designEdgeLine != null )
						return designEdge;
				}

				var designAxis = docObject as IDesignAxis;
				if ( designAxis != null )
				{
					Line designAxisLine = designAxis.Shape.Geometry;
					if ( designAxisLine != null )
						return designAxis;
				}

				var designCurve = docObject as IDesignCurve;
				if ( designCurve != null )
				{
					Line designEdgeLine = designCurve.Shape.Geometry as Line;
					if ( designEdgeLine != null )
						return designCurve;
				}

				var designFace = docObject as IDesignFace;
				if ( designFace != null )
				{
					Cylinder designFaceCylinder = designFace.Master.Shape.GetGeometry<Cylinder>();
					if ( designFaceCylinder != null )
						return designFace;
				}
			}


			return null;
		}

		/// <summary>
		/// Chooses the general prompt for the current mode; the filter list built here is local to
		/// the method.
		/// </summary>
		void Reset()
		{
			if ( m_linear )
				StatusText = Resources.InitialVelocityToolText;
			else
				StatusText = Resources.InitialAngularVelocityToolText;
			var filter = new List<Type> {typeof( IDesignEdge )
, typeof( IDesignAxis ), typeof( IDesignFace ), typeof( IDesignCurve ), typeof( ICustomObject )};

		}
		void UpdateRendering()
		{
		}

		public static event EventHandler LinearChanged;
		/// <summary>
		/// Setting Linear raises LinearChanged with a null sender, so every subscribed tool
		/// instance refreshes its prompt.
		/// </summary>
		public static bool Linear
		{
			get { return m_linear; }
			set
			{
				m_linear = value;
				if ( LinearChanged != null )
					LinearChanged( null, EventArgs.Empty );
			}
		}

		#endregion

		#region Private Functions
		/// <summary>
		/// Places the linear and angular velocity capsule buttons in the tool guide, followed by a
		/// group made from an empty command list.
		/// </summary>
		void SetupToolGuide()
		{
			var tgl = new ToolGuideLayout();
			ICollection<Command> cling = new List<Command>();

			tgl.AddButton( ModificationManager.SetLinearVelocityCapsule.Command );
			tgl.AddButton( ModificationManager.SetAngularVelocityCapsule.Command );
			tgl.AddButtonGroup( 2, cling );
			SetToolGuideLayout( tgl );
		}
		/// <summary>
		/// Picks one of four prompts: one per step for each of linear and angular mode.
		/// </summary>
		public void SetStatusText()
		{
			if ( m_step == SelectionStep.SELECT_BASE )
			{
				if ( m_linear )
					StatusText = Resources.InitialLinearVelocityToolSelectBaseText;
				else
					StatusText = Resources.InitialAngularVelocityToolSelectBaseText;
			}
			else if ( m_step == SelectionStep.SELECT_AXIS )
			{
				if ( m_linear )
					StatusText = Resources.InitialLinearVelocityToolSelectAxisText;
				else
					StatusText = Resources.InitialAngularVelocityToolSelectAxisText;
			}

		}

		enum SelectionStep
		{
			SELECT_BASE,
			SELECT_AXIS
		}
		/// <summary>
		/// The setter narrows selection to faces for the base step and, for the axis step, to
		/// edges, axes, faces, curves and custom objects, then refreshes the prompt.
		/// </summary>
		SelectionStep Step
		{
			set
			{
				m_step = value;
				if ( m_step == SelectionStep.SELECT_BASE )
					SelectionTypes = new List<Type> { typeof( IDesignFace ) };
				else if ( m_step == SelectionStep.SELECT_AXIS )
				{
					var filter = new List<Type> {typeof( IDesignEdge )
, typeof( IDesignAxis ), typeof( IDesignFace ), typeof( IDesignCurve ), typeof( ICustomObject )};
					SelectionTypes = filter;
				}
				SetStatusText();
			}
			get
			{
				return m_step;
			}
		}
		#endregion
	}
}
