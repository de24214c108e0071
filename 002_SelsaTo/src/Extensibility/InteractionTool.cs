/*
 * Provides a tool for dragging rigid bodies in a running dynamics simulation. Only faces can be
 * selected, and only while a simulation controller exists. A click on a preselected point of a
 * rigid body queues a task that unlocks the document, creates an InteractionWrapper at that point
 * and selects it. It then runs the Transform command, whose moves reach the wrapper.
 */
using SpaceClaim.Api.V14;
using SpaceClaim.Api.V14.Display;
using SpaceClaim.Api.V14.Geometry;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace SelsaTo.Extensibility
{
	public class InteractionTool : Tool
	{
		public InteractionTool() 
            : base( InteractionMode.Section, InteractionMode.Sketch, InteractionMode.Solid )
        {
		}

		protected override void OnInitialize()
		{
		    var filter = new List<Type> {typeof( IDesignFace )};
		    SelectionTypes = filter;

		    // Synchronizes the active simulation, if there is one, before interaction begins.
		    var sc = SimulationController.ActiveSimulationOrNull;
            if ( sc != null)
            {
                sc.PhysicsSynchronization( false, true );
                sc.StateSynchronization();
            }
			Rendering = null;
		}

		protected override bool OnClickEvent( System.Drawing.Point cursorPos, Line cursorRay )
		{
			var pp = Window.ActiveContext.PreselectionPoint;
			if ( pp.HasValue )
			{
				Task task = null;

				{
					// FirstOrDefault() yields null if the preselection holds no rigid body; only a
					// preselection point is checked above.
					var rigidBody =
						StructureUtils.LoadDynamicsObjectsPreselection( Window ).
                        RigidBodiesWithRigidBodiesFromDesignObjects.FirstOrDefault();
                    var sc = SimulationController.ActiveSimulationOrNull;

					if ( sc != null && rigidBody != null )
					{
						// The task is appended to the queue rather than run at once; the document
						// is unlocked only for the duration of the task.
						task = task ?? new Task( () =>
							{
								using ( new ScopeDocumentUnlocker( sc ) )
								{
									Window.ActiveContext.SingleSelection = InteractionWrapper.Create( Window, sc.Document.MainPart, pp.Value, rigidBody ).Subject;
									Command.Execute( "Transform" );
								}
							} );
						SpaceClaimUtils.AppendTask( task, false );
						// Returning true marks the click as handled; a miss on a point, a body or
						// a simulation falls through to false.
						return true;
					}
				}
			}

			return false;
		}

		/// <summary>
		/// Returns null, making nothing selectable, when no simulation controller belongs to the
		/// window.
		/// </summary>
		protected override IDocObject AdjustSelection( IDocObject docObject )
		{
			//if we're not in "dynamics mode" do nothing
            if ( StructureUtils.TryGetSimulationController( Window ) == null )
                return null;

			var designFace = docObject as IDesignFace;
			if ( designFace != null )
			{
                return designFace;
			}

			return null;
		}
	}
}
