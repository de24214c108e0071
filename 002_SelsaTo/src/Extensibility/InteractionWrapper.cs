/*
 * Represents a pick point that ties a rigid body to an AGX PickHandler so that the Transform
 * command can drag the body. Construction records the point, subscribes to window, application,
 * document and simulation events, and replaces the shared pick handler. It also saves and zeroes
 * gravity, ends playback, attaches the body and applies heavy damping. Each Transform call moves
 * the point, updates the attachment and steps the simulation once. Any subscribed event calls
 * RemoveFromSimulation, which unsubscribes, removes the handler, restores gravity, zeroes damping
 * and queues deletion of the wrapper.
 */
using System;
using Window = SpaceClaim.Api.V14.Window;
using SpaceClaim.Api.V14;
using agxSDK;
using SelsaTo.Wrappers.V1;
using SpaceClaim.Api.V14.Geometry;
using Point = SpaceClaim.Api.V14.Geometry.Point;

namespace SelsaTo.Extensibility
{
	public class InteractionWrapper : DynamicsCustomWrapper<InteractionWrapper>
	{
		#region Fields

		Point m_point;
		/// <summary>
		/// Uniform gravity captured before it is zeroed; written back when the wrapper is removed.
		/// </summary>
		Vector m_gravity;
		/// <summary>
		/// Static, so at most one handler created here stays in the simulation; a new wrapper
		/// removes the previous one before adding its own.
		/// </summary>
		static agxSDK.PickHandler m_pickHandler;

		#endregion

		#region Constructors
		public InteractionWrapper( CustomObject co )
			: base( co )
		{
		}
		#endregion

		#region Public Functions
		/// <summary>
		/// Sets velocity and angular velocity damping to 100 on every enabled body while the pick
		/// is active; restoreDamping later sets both to 0.
		/// </summary>
		private void enableDamping(Simulation simulation)
		{
			var rbs = simulation.getDynamicsSystem().getEnabledRigidBodies();
			foreach (var rb in rbs)
			{
			    rb.setVelocityDamping(100);
                rb.setAngularVelocityDamping(100);
			}
		}

	    private void restoreDamping(Simulation simulation)
	    {
		    var rbs = simulation.getDynamicsSystem().getEnabledRigidBodies();
		    foreach (var rb in rbs)
		    {
		        rb.setVelocityDamping(0);
		        rb.setAngularVelocityDamping(0);
		    }
		}

        /// <summary>
        /// The order matters: gravity is read before it is set to zero, so it can be restored, and
        /// playback is ended before the body is attached to the handler.
        /// </summary>
        private InteractionWrapper(Window window, Part part, Point point, RigidBodyWrapper rigidBody)
			: base( part )
		{
			m_point = point;
		    if (window != null)
		    {
		        window.SelectionChanged += window_SelectionChanged;
		        Application.ExitAgreed += Application_ExitAgreed;
		        Window.WindowCloseAgreed += Window_WindowCloseAgreed;
		        Window.ActiveWindowChanged += Window_ActiveWindowChanged;
		        Document.DocumentSaving += Document_DocumentSaving;
		        Application.SessionChanged += Application_SessionChanged;
		    }

		    var sc = StructureUtils.TryGetSimulationController( window );
            if (sc != null)
		    {
		        sc.Recording += simulationController_Recording;
		        sc.BeforeStep += simulationController_BeforeStep;
		        sc.BeforeJump += simulationController_BeforeJump;

                if (m_pickHandler != null)
                    sc.Simulation.remove(m_pickHandler);
                
                m_pickHandler = new PickHandler();

			    sc.PhysicsSynchronization(false, true);
			    sc.Simulation.add(m_pickHandler);

			    m_gravity = sc.Simulation.getUniformGravity().ToVector();

			    sc.Simulation.setUniformGravity(new agx.Vec3(0));
			    // The playback mode is read before EndPlayback runs, so the Stop call depends on
			    // the state from before the pick.
			    var wasPlaying = sc.PlaybackMode;

			    sc.EndPlayback(StructureUtils.LoadActiveDynamicsObjects(), false, true );

                m_pickHandler.attachBody(m_point.ToVector(), sc.SimulationData.GetAgxBody(rigidBody.Subject));
                enableDamping(sc.Simulation);

			    if (wasPlaying)
			        sc.Stop(false);
			}
		    // Commits the stored point to the custom object.
		    CommitWithoutDestroyingUpdateState();
		}

		/// <summary>
		/// Ends the interaction as soon as the single selection is no longer this wrapper or there
		/// is no active context.
		/// </summary>
		private void window_SelectionChanged(object sender, EventArgs e)
		{

			if (SpaceClaimUtils.ActiveContext == null || SpaceClaimUtils.ActiveContext.SingleSelection != Subject)
			{
                this.RemoveFromSimulation();
			}
		}

		private void Application_ExitAgreed(object sender, EventArgs e)
		{
		    this.RemoveFromSimulation();
		}

		private void Window_WindowCloseAgreed(object sender, SubjectEventArgs<Window> e)
		{
            this.RemoveFromSimulation();
        }

		private void Window_ActiveWindowChanged(object sender, EventArgs e)
		{
		    this.RemoveFromSimulation();
        }

		private void Document_DocumentSaving(object sender, SaveDocumentEventArgs e)
		{
            this.RemoveFromSimulation();
        }

		private void Application_SessionChanged(object sender, SessionChangedEventArgs e)
		{
		    // Only the session change whose name equals this exact string, a switch to the select
		    // tool, ends the interaction.
		    if (e.Name == "Set Tool: Select")
		    {
		        this.RemoveFromSimulation();
		    }
		}

		private void simulationController_Recording(object sender, EventArgs e)
		{
		    this.RemoveFromSimulation();
        }

		/// <summary>
		/// Any simulation step, jump or recording ends the drag, so the pick never persists into
		/// normal playback.
		/// </summary>
		private void simulationController_BeforeStep(object sender, EventArgs e)
		{
		    this.RemoveFromSimulation();
        }

		private void simulationController_BeforeJump(object sender, EventArgs e)
		{
		    this.RemoveFromSimulation();
		}

		public static InteractionWrapper Create(Window window, Part part, Point point, RigidBodyWrapper rigidBody)
		{
			return new InteractionWrapper(window, part, point, rigidBody);
		}

	    /// <summary>
	    /// Window handlers are detached only from valid windows of this wrapper's document. Gravity
	    /// is restored only while a handler exists. Deletion is queued as a task under a document
	    /// unlocker, and state is synchronized after queueing.
	    /// </summary>
	    private void RemoveFromSimulation()
	    {

	        Task task = null;


            foreach ( var window in Window.GetWindows(this.Subject.Document))
            {
                if (window.IsValid()) 
                {
                    window.SelectionChanged -= window_SelectionChanged;
                }
            }

            Application.ExitAgreed -= Application_ExitAgreed;
            Window.WindowCloseAgreed -= Window_WindowCloseAgreed;
            Window.ActiveWindowChanged -= Window_ActiveWindowChanged;
            Document.DocumentSaving -= Document_DocumentSaving;
            Application.SessionChanged -= Application_SessionChanged;

            var simulationController = this.Controller;
            if (simulationController != null)
            {
                simulationController.Recording -= simulationController_Recording;
                simulationController.BeforeStep -= simulationController_BeforeStep;
                simulationController.BeforeJump -= simulationController_BeforeJump;

                if ( m_pickHandler != null)
                {
                    simulationController.Simulation.remove(m_pickHandler);
                    simulationController.Simulation.setUniformGravity(m_gravity.ToAgxVector());
                }
                restoreDamping(simulationController.Simulation);
                task = task ?? new Task( () =>
                {
                    using ( new ScopeDocumentUnlocker( simulationController ) )
                    {
                        Delete();
                    }
                } );
                SpaceClaimUtils.AppendTask( task, false );
                simulationController.StateSynchronization();
	        }
	    }
	    #endregion

		#region Protected Functions
		/// <summary>
		/// Applies the drag matrix to the point, for example a translation of (0, 0, 0.1) that
		/// lifts the point by 0.1. It moves the attachment target there and advances the simulation
		/// one step; a final move also synchronizes state.
		/// </summary>
		public override void Transform( Matrix trans, bool final)
		{
			m_point = trans * m_point;
			CommitWithoutDestroyingUpdateState();

			m_pickHandler.updateAttachment(m_point.ToVector());

            var sc = this.Controller;
		    if (sc != null)
		    {
		        sc.Step(StructureUtils.LoadActiveDynamicsObjects(), false);
		        if (final)
		        {
		            sc.StateSynchronization();
		        }
		    }
		}
		/// <summary>
		/// The frame sits at the pick point with the X and Y axes; casting -1 sets every
		/// Transformations flag, allowing all kinds of move.
		/// </summary>
		public override bool TryGetTransformFrame( out Frame frame, out Transformations transformations )
		{
			frame = Frame.Create( m_point, Direction.DirX, Direction.DirY );
			transformations = unchecked((Transformations)(-1));
			return true;
		}

        #endregion
    }
}
