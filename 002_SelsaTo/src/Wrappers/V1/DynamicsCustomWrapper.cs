/*
 * Base for wrappers of custom objects tied to the dynamics simulation, adding a lock check before
 * committing, access to the document's SimulationController and a lookup that resolves an object
 * to its master's wrapper. CommitWithoutDestroyingUpdateState uses the controller's
 * OldUpdateStates: if Subject matched its stored state before the commit, the stored states are
 * written back into the custom object afterwards.
 */
using System;
using SpaceClaim.Api.V14;
using SM = SpaceClaim.Api.V14.Geometry;
using SD = SpaceClaim.Api.V14.Display;
using SMD = SpaceClaim.Api.V14.Modeler;

namespace SelsaTo.Wrappers.V1
{
	public abstract class DynamicsCustomWrapper<T> : CustomWrapper<T>, IDynamicsCustomWrapper where T : DynamicsCustomWrapper<T>
	{
		public DynamicsCustomWrapper(CustomObject cObj) : base(cObj) { }
		public DynamicsCustomWrapper(ICustomObjectParentMaster part) : base(part) { }

		/// <summary>
		/// This hides base.Commit instead of overriding it, so calls made through a
		/// CustomWrapper&lt;T&gt; reference skip the lock check.
		/// </summary>
		public void Commit()
		{
			if (SpaceClaimUtils.CheckAndJumpBackIfLocked(Subject.Document))
				return;

			base.Commit();
		}

		protected void CommitWithoutDestroyingUpdateState()
		{
			// The document stays unlocked for this scope and is handed back on dispose, even if
			// Commit throws.
			using (var unlocker = new ScopeDocumentUnlocker(Controller)) {
				// Checked before Commit so the decision reflects Subject's state prior to
				// committing.
				if (IsUpToDate) {
					Commit();
					var cont = Controller;
					if (cont != null) {
						var updateStates = cont.SimulationData.OldUpdateStates;
						StructureUtils.UpdateStateInCustomObject(Subject, updateStates);
					}
				} else {
					Commit();
				}
			}
		}

		/// <summary>
		/// True when there is no controller; otherwise true only if a state is stored for Subject
		/// and it equals Subject.UpdateState.
		/// </summary>
		protected bool IsUpToDate {
			get {
				var cont = Controller;
				if (cont == null)
					return true;
				return (cont.SimulationData.OldUpdateStates.ContainsKey(Subject) &&
					cont.SimulationData.OldUpdateStates[Subject] == Subject.UpdateState);
			}
		}

		public SimulationController Controller {
	        get {
	            SimulationController controller = StructureUtils.TryGetSimulationController(Subject.Document);
	            return controller; 
	        }
		}

		public bool PublicIsAlive {
			get {
				return IsAlive;
			}
		}

		public virtual void UpdateWithCO(DynamicsObjects dos) {}

		public static T TryGetWrapper(IDocObject ido, bool hookToConstraint=false)
		{
			// The redirect applies only when T is ConstraintWrapper.
			if (hookToConstraint && typeof(T) == typeof(ConstraintWrapper))
				return ConstraintWrapper.TryGetConstraintWrapper(ido) as T;	

		    try
		    {
                // Null input, objects that are not custom objects and deleted masters all give
                // null; the wrapper is taken from the master, not from the object passed in.
                if (ido == null)
                    return default(T);

                var customObj = ido as ICustomObject;
                if (customObj == null)
                    return default(T);

                var masterObj = customObj.Master;
				if (masterObj.IsDeleted)
					return default(T);

                return GetWrapper(masterObj);
            }
			catch (Exception e)
            {
                Logger.Warning(null, "TryGetWrapper got exception: " + e);
                return default(T);
            }
		}

		public virtual string GetFMIExportUUID()
		{
			// The UUID is taken from the text of Subject's moniker.
			return (Subject.Moniker).ToString().ExtractUuid();
		}
	}

}
