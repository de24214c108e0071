/*
 * Detects and applies changes between a SpaceClaim document and the simulation objects attached to
 * it, and runs the checks needed before a document can be simulated. Change detection compares the
 * UpdateState values stored in SimulationData's dictionaries with the current ones; on any
 * difference it refreshes the stored value, drops mass properties or buffered rendering, and
 * reports a dirty flag. The structure-sync methods walk the component tree recursively, creating,
 * renaming, updating or deleting sub rigid bodies and geometry wrappers so that they mirror
 * components and body meshes. The document checks ask the user through dialogs before changing the
 * document, and return Continue or Abort. Static dictionaries cache a loaded DynamicsObjects per
 * document and a selection or preselection per window; every Load* method returns the cached entry
 * when one exists.
 */
using SelsaTo.Wrappers.V1;
using SpaceClaim.Api.V14;
using SpaceClaim.Api.V14.Extensibility;
using SpaceClaim.Api.V14.Geometry;
using SpaceClaim.Api.V14.Graphics;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace SelsaTo
{
    /// <summary>
    /// Stateless apart from the three static buffers near the end, which live for the whole session
    /// and are keyed by Document or Window.
    /// </summary>
    public static class StructureUtils
    {
        /// <summary>
        /// Returns true if any DynamicsObjectWrapper in a part, constraints, geoms, 
        /// or a simulation wrapper has changed on the next update
        /// </summary>
        /// <param name="part"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        public static bool CheckUpdateStates(IPart part, SimulationData data, DynamicsObjects dos, out bool nonDestructiveChangesToStructure, out bool dynamicsObjectRemoved)
        {
            // The dictionary is shared with SimulationData and edited in place, so every refresh
            // below persists to the next call. The same stored-versus-current comparison repeats
            // for each wrapper kind.
            Dictionary<CustomObject, UpdateState> oldUpdateStates = data.OldUpdateStates;

            bool dirtyManager = false;

            // A snapshot of every tracked key. Each object still reachable from dos is struck off
            // below, so whatever remains at the end was tracked before but is no longer part of
            // the simulation.
            List<CustomObject> unfoundKeys = oldUpdateStates.Keys.ToList();

            // Component states are checked first. Because the flag starts false, assigning the
            // result here rather than OR-ing loses nothing.
            dirtyManager = CheckUpdateStatesInPart(part, data, dos);

            // dos.SimWrapper must be non-null, because its Subject is read directly.
            CustomObject simCustom = dos.SimWrapper.Subject;

            // An object seen for the first time is recorded and counts as a change. An object
            // whose state differs from the stored one is refreshed and also counts as a change.
            if (!oldUpdateStates.ContainsKey(simCustom))
            {
                oldUpdateStates[simCustom] = simCustom.UpdateState;
                dirtyManager = true;
            }
            else if (simCustom.UpdateState != oldUpdateStates[simCustom])
            {
                oldUpdateStates[simCustom] = simCustom.UpdateState;
                dirtyManager = true;
            }

            // The simulation object is struck off the unfound list whether or not it changed.
            unfoundKeys.Remove(simCustom);

            // For a changed rigid body, cached mass properties and buffered rendering are dropped,
            // so both are rebuilt from the new state on next use.
            foreach (RigidBodyWrapper rigid in dos.RigidBodies)
            {
                if (!oldUpdateStates.ContainsKey(rigid.Subject) ||
                    rigid.Subject.UpdateState != oldUpdateStates[rigid.Subject])
                {
                    oldUpdateStates[rigid.Subject] = rigid.Subject.UpdateState;
                    data.RemoveMassProperties(rigid);
                    rigid.RemoveBufferedRendering(dos);
                    dirtyManager = true;
                }
                unfoundKeys.Remove(rigid.Subject);
            }

            // Each constraint is tracked together with the Master objects of its base and attach
            // hooks. A change in a hook alone also dirties the manager.
            foreach (ConstraintWrapper constraint in dos.Constraints)
            {
                if (!oldUpdateStates.ContainsKey(constraint.Subject) ||
                    constraint.Subject.UpdateState != oldUpdateStates[constraint.Subject])
                {
                    // Syncing OldName here means a later UpdateConstraintsFromStructure call
                    // reports no rename for this constraint unless Name changes again.
                    constraint.OldName = constraint.Name;
                    oldUpdateStates[constraint.Subject] = constraint.Subject.UpdateState;
                    dirtyManager = true;
                }

                // GetBaseHook(true) is called once for the null check and again to read Master.
                // When it returns null, the hook is neither tracked nor struck off.
                if (constraint.GetBaseHook(true) != null)
                {
                    CustomObject baseHook = constraint.GetBaseHook(true).Master;
                    if (!oldUpdateStates.ContainsKey(baseHook) ||
                        baseHook.UpdateState != oldUpdateStates[baseHook])
                    {
                        oldUpdateStates[baseHook] = baseHook.UpdateState;

                        dirtyManager = true;
                    }

                    // Hook keys are struck off so that they are not treated as removed objects in
                    // the unfound pass.
                    unfoundKeys.Remove(baseHook);
                }

                if (constraint.GetAttachHook(true) != null)
                {
                    CustomObject attachHook = constraint.GetAttachHook(true).Master;
                    if (!oldUpdateStates.ContainsKey(attachHook) ||
                        attachHook.UpdateState != oldUpdateStates[attachHook])
                    {
                        oldUpdateStates[attachHook] = attachHook.UpdateState;

                        dirtyManager = true;
                    }

                    unfoundKeys.Remove(attachHook);
                }

                unfoundKeys.Remove(constraint.Subject);
            }

            // Sub rigid bodies are reached through the component map, not through their rigid
            // bodies, so subs not yet attached to a body are also covered.
            foreach (SubRigidBodyWrapper sub in dos.ICompToSubRigidBodies.Values)
            {
                if (!oldUpdateStates.ContainsKey(sub.Subject) ||
                    sub.Subject.UpdateState != oldUpdateStates[sub.Subject])
                {

                    oldUpdateStates[sub.Subject] = sub.Subject.UpdateState;
                    // Mass properties are recomputed only when the wrapper reports them stale. The
                    // mass-property state is recorded in either case, so the same UpdateState is
                    // not handled twice.
                    if (!sub.MassPropertiesUpToDate)
                    {
                        data.RemoveMassProperties(sub, dos, true, true);
                    }

                    // This records the state in a dictionary separate from oldUpdateStates.
                    // RemoveMassProperties and later mass queries can consult it without touching
                    // the change-detection map.
                    data.MassPropertiesUpdateStates[sub.Subject] = sub.Subject.UpdateState;

                    sub.RemoveBufferedRendering(dos);
                    dirtyManager = true;
                }

                unfoundKeys.Remove(sub.Subject);
            }

            // The stored state is refreshed even when the design body is no longer alive. In that
            // case nothing is invalidated and the manager is not marked dirty.
            foreach (GeometryWrapper geom in dos.DesignBodyMeshesToGeoms.Values)
            {
                if (!oldUpdateStates.ContainsKey(geom.Subject) ||
                    geom.Subject.UpdateState != oldUpdateStates[geom.Subject])
                {
                    oldUpdateStates[geom.Subject] = geom.Subject.UpdateState;

                    // Only geometries whose design body is alive up the hierarchy invalidate
                    // anything.
                    if (geom.GetDBodyAliveHierarchical())
                    {
                        // The mesh's grandparent is taken as its owning component. When it is a
                        // component, that component's sub rigid body loses its mass properties,
                        // because the geometry's change alters the sub's total.
                        var com = geom.DesignBodyMesh.Parent.Parent as IComponent;
                        if (com != null)
                        {
                            var rb = dos.GetSubRigidBodyFromComponent(com);
                            data.RemoveMassProperties(rb, dos, true, true);
                        }

                        // The geometry's own mass properties are dropped only when the wrapper
                        // reports them stale.
                        if (!geom.MassPropertiesUpToDate)
                        {
                            data.RemoveMassProperties(geom.DesignBodyMesh);
                        }

                        data.MassPropertiesUpdateStates[geom.Subject] = geom.Subject.UpdateState;
                        geom.RemoveBufferedRendering();
                        dirtyManager = true;
                    }
                }

                unfoundKeys.Remove(geom.Subject);
            }


            // Material pairs and cables only mark the manager dirty. They hold no mass or
            // rendering cache to invalidate here.
            foreach (MaterialPairWrapper materialPair in dos.MaterialPairs)
            {
                if (!oldUpdateStates.ContainsKey(materialPair.Subject) ||
                    materialPair.Subject.UpdateState != oldUpdateStates[materialPair.Subject])
                {
                    oldUpdateStates[materialPair.Subject] = materialPair.Subject.UpdateState;
                    dirtyManager = true;
                }
                unfoundKeys.Remove(materialPair.Subject);
            }

            foreach (CableWrapper cable in dos.Cables)
            {
                if (!oldUpdateStates.ContainsKey(cable.Subject) ||
                    cable.Subject.UpdateState != oldUpdateStates[cable.Subject])
                {
                    oldUpdateStates[cable.Subject] = cable.Subject.UpdateState;
                    dirtyManager = true;
                }
                unfoundKeys.Remove(cable.Subject);
            }

            // Unfound keys are split into two cases. A simulation object that is not deleted and
            // is not dos.SimWrapper is deleted quietly, without reporting a removal. Any other
            // unfound key, such as a deleted rigid body or a hook no longer used by a constraint,
            // sets dynamicsObjectRemoved.
            dynamicsObjectRemoved = false;
            if (unfoundKeys.Count > 0)
            {
                foreach (CustomObject unfoundKey in unfoundKeys)
                {
                    // Example: two simulation custom objects are tracked, but dos.SimWrapper wraps
                    // only one. The other reaches this branch and is deleted instead of being
                    // reported.
                    if (!unfoundKey.IsDeleted &&
                        unfoundKey.Type == CustomWrapper<SimulationWrapper>.Type)
                    {
                        unfoundKey.Delete();
                    }
                    else
                    {
                        dynamicsObjectRemoved = true;
                        dirtyManager = true;
                    }

                    // The key is always dropped, so a removed object is reported once only.
                    oldUpdateStates.Remove(unfoundKey);
                }
            }


            // Groups use a separate dictionary and a separate flag. Their changes reach the caller
            // through nonDestructiveChangesToStructure, not through the return value.
            Dictionary<CustomObject, UpdateState> oldGroupUpdateStates = data.OldGroupUpdateStates;

            List<CustomObject> unfoundGroupKeys = oldGroupUpdateStates.Keys.ToList();

            bool dirtyGroupOrGeom = false;

            // A new or changed body group sets only dirtyGroupOrGeom, never dirtyManager.
            foreach (BodyGroupWrapper bodyGroup in dos.BodyGroups)
            {
                
                if (!oldGroupUpdateStates.ContainsKey(bodyGroup.Subject) ||
                    bodyGroup.Subject.UpdateState != oldGroupUpdateStates[bodyGroup.Subject])
                {
                    oldGroupUpdateStates[bodyGroup.Subject] = bodyGroup.Subject.UpdateState;
                    dirtyGroupOrGeom = true;
                }

                unfoundGroupKeys.Remove(bodyGroup.Subject);
            }


            // Any group that disappeared counts as a group change, and its key is dropped.
            if (unfoundGroupKeys.Count > 0)
            {
                dirtyGroupOrGeom = true;

                foreach (CustomObject unfoundGroupKey in unfoundGroupKeys)
                {
                    oldGroupUpdateStates.Remove(unfoundGroupKey);
                }
            }

            // True when body groups changed or were removed. This out value is independent of the
            // returned dirtyManager.
            nonDestructiveChangesToStructure = dirtyGroupOrGeom;

            return dirtyManager;
        }

        /// <summary>
        /// Records the UpdateState of every component in the part's master, recursing into nested
        /// content. For each new or changed component it drops the mass properties of that
        /// component's sub rigid body.
        /// </summary>
        public static bool CheckUpdateStatesInPart(IPart part, SimulationData data, DynamicsObjects dos)
        {
            Dictionary<Component, UpdateState> nipch_oldComponentUpdateStates = data.OldComponentUpdateStates;

            bool dirtyManager = false;

            ICollection<Component> components = part.Master.Components;

            // Components are read from part.Master, so component instances are looked up through
            // the master part's collection and not through the IPart occurrence passed in.
            foreach (Component nipch_component in components)
            {
                // Nested components are handled before the parent, depth-first, using the same
                // shared dictionaries.
                if(nipch_component.Content.Components.Count>0)
                {
                    CheckUpdateStatesInPart(nipch_component.Content, data, dos);
                }
                // Both branches act alike. A component never seen before, or one whose stored
                // state differs, is re-recorded, and its sub rigid body's mass properties are
                // removed.
                if (!nipch_oldComponentUpdateStates.ContainsKey(nipch_component))
                {
                    nipch_oldComponentUpdateStates[nipch_component] = nipch_component.UpdateState;
                    SubRigidBodyWrapper nipch_sub = dos.GetSubRigidBodyFromComponent(nipch_component);
                    data.RemoveMassProperties(nipch_sub, dos, true, true);
                    dirtyManager = true;
                }
                else if (nipch_component.UpdateState != data.OldComponentUpdateStates[nipch_component])
                {
                    nipch_oldComponentUpdateStates[nipch_component] = nipch_component.UpdateState;
                    SubRigidBodyWrapper nipch_sub = dos.GetSubRigidBodyFromComponent(nipch_component);
                    data.RemoveMassProperties(nipch_sub, dos, true, true);
                    dirtyManager = true;
                }
            }

            return dirtyManager;
        }

        /// <summary>
        /// Returns null when there is no active window or the window has no document. Otherwise it
        /// goes through LoadSimulationWrapper, which prefers the buffered DynamicsObjects.
        /// </summary>
        public static SimulationWrapper TryGetActiveSimWrapper()
        {
            Window window = Window.ActiveWindow;

            if (window == null)
            {
                return null;
            }

            Document doc = window.Document;
            if (doc == null)
            {
                return null;
            }


            return LoadSimulationWrapper(doc);
        }

        /// <summary>
        /// Returns the first manager wrapper found among the part's own custom objects, or null.
        /// </summary>
        [Obsolete("Use LoadDynamicsObjectsFromDoc")]
        public static GeometryGroupManagerWrapper GetGeometryGroupManagerWrapper(Part part)
        {
            foreach (CustomObject customObject in part.CustomObjects)
            {
                // Deleted objects and objects of other types are skipped without further checks.
                if (!customObject.IsDeleted &&
                    customObject.Type == CustomWrapper<GeometryGroupManagerWrapper>.Type)
                {
                    try
                    {
                        GeometryGroupManagerWrapper wrapper = CustomWrapper<GeometryGroupManagerWrapper>.GetWrapper(customObject);
                        return wrapper;
                    }
                    catch (ArgumentException)
                    {
                        // An object whose wrapper cannot be built throws ArgumentException. It is
                        // deleted only inside an active write block, which document edits need,
                        // and the scan then moves on to the next object.
                        if (WriteBlock.IsActive)
                        {
                            customObject.Delete();
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Creates the rigid body in mainPart, names it, and registers it in dos, so later lookups
        /// through dos.RigidBodies see it at once.
        /// </summary>
        public static RigidBodyWrapper NewBody(Part mainPart, DynamicsObjects dos,string suggestedName)
        {
            RigidBodyWrapper rigidBody = RigidBodyWrapper.Create(mainPart);
            rigidBody.Name = suggestedName;
            dos.AddRigidBody(rigidBody);
            return rigidBody;
        }

        /// <summary>
        /// Refreshes each constraint's liveness against dos. Returns true if any constraint's Name
        /// differs from OldName, syncing OldName so the same rename is reported once.
        /// </summary>
        public static bool UpdateConstraintsFromStructure(DynamicsObjects dos)
        {
            ICollection<ConstraintWrapper> constraints = dos.Constraints;

            bool dirtyConstraints = false;

            foreach (ConstraintWrapper constraint in constraints)
            {
                // UpdateAlive runs for every constraint, including ones whose name is unchanged.
                constraint.UpdateAlive(dos);

                if (constraint.OldName != constraint.Name)
                {
                    constraint.OldName = constraint.Name;
                    dirtyConstraints = true;
                }
            }

            return dirtyConstraints;
        }

        /// <summary>
        /// Finds every geometry whose design body mesh uses a material with the given name, and
        /// drops the mass properties of that mesh's owning sub rigid body. Returns true if at least
        /// one geometry matched.
        /// </summary>
        private static bool UpdateGeomsWithMaterial(DocumentMaterial material, DynamicsObjects dos, SimulationData data)
        {
            bool dirtyManager = false;

            foreach (GeometryWrapper info in dos.Geometries)
            {
                // Materials are matched by Name rather than by reference, so any geometry whose
                // material name is the same counts.
                var mat = PhysicsUtils.GetMaterialFromDesignBodyMesh(info.DesignBodyMesh);
                if (mat != null && mat.Name == material.Name)
                {
                    dirtyManager = true;
                    // The mesh's grandparent is used as its owning component, the same convention
                    // as in CheckUpdateStates.
                    data.RemoveMassProperties(dos.GetSubRigidBodyFromComponent(info.DesignBodyMesh.Parent.Parent as IComponent), dos, true, true);
                }
            }
            return dirtyManager;
        }

        /// <summary>
        /// Tracks each document material's density in data.OldDensities, keyed by material name. A
        /// density that is new or has changed invalidates the mass properties of every geometry
        /// using that material.
        /// </summary>
        public static bool UpdateMaterials(Document doc, DynamicsObjects dos, SimulationData data)
        {
            bool dirtyManager = false;

            DocumentMaterialDictionary materials = doc.Materials;

            foreach (KeyValuePair<string, DocumentMaterial> materialPair in materials)
            {
                // For a known material, the density is compared with the stored one. Example:
                // stored 2.7 and current 7.85, so the geometries are invalidated and 7.85 is
                // stored. An equal density does nothing.
                if (data.OldDensities.ContainsKey(materialPair.Key))
                {
                    // A null material for a known key is skipped, and its stored density is kept.
                    if (materialPair.Value != null && materialPair.Value.Density != data.OldDensities[materialPair.Key])
                    {
                        if (UpdateGeomsWithMaterial(materialPair.Value, dos, data))
                        {
                            dirtyManager = true;

                        }
                        // The stored density is refreshed even when no geometry used the material,
                        // so the same change is not processed again.
                        data.OldDensities[materialPair.Key] = materialPair.Value.Density;

                    }
                }
                else if (materialPair.Value != null)
                {

                    // A material seen for the first time always triggers the geometry scan. A null
                    // material without an entry is never recorded.
                    if (UpdateGeomsWithMaterial(materialPair.Value, dos, data))
                    {
                        dirtyManager = true;

                    }
                    data.OldDensities[materialPair.Key] = materialPair.Value.Density;

                }
            }
            return dirtyManager;
        }

        /// <summary>
        /// Brings sub rigid bodies and geometries in line with the component tree of currentPart,
        /// recursing into nested content. destinationBody is passed by ref through the whole
        /// recursion: once set, every newly created sub in this walk is added to that same rigid
        /// body.
        /// </summary>
        public static bool UpdateSubsAndGeometriesFromStructure(Part mainPart,
                                                                ref RigidBodyWrapper destinationBody,
                                                                IPart currentPart,
                                                                Dictionary<Component, UpdateState> oldComponentUpdateState,
                                                                DynamicsObjects dos)
        {
            bool dirtyManager = false;

            // A deleted part yields no changes. Its components are not visited, so their subs are
            // not deleted here.
            if (currentPart.IsDeleted)
            {
                return dirtyManager;
            }

            ICollection<IComponent> components = currentPart.Components;

            foreach (IComponent component in components)
            {
                // For a deleted component, its sub wrapper is deleted if one exists. No other
                // processing happens for it, including recursion into its content.
                if (component.IsDeleted)
                {
                    if (dos.ICompToSubRigidBodies.ContainsKey(component))
                    {
                        SubRigidBodyWrapper sub = dos.ICompToSubRigidBodies[component];
                        sub.Delete();
                        dirtyManager = true;
                    }
                    // The map entry is not removed here, so dos.ICompToSubRigidBodies still holds
                    // the deleted component as a key.
                    continue;

                }

                SubRigidBodyWrapper subInSim = null;

                // Nested components are synced before this component. A new rigid body created
                // deeper in the tree is therefore already in destinationBody when this level needs
                // one.
                if (component.Content.Components.Count > 0)
                {
                    dirtyManager = UpdateSubsAndGeometriesFromStructure(mainPart, ref destinationBody, component.Content, oldComponentUpdateState, dos) ? true : dirtyManager;
                }

                if (dos.ICompToSubRigidBodies.ContainsKey(component))
                {
                    subInSim = dos.ICompToSubRigidBodies[component];

                    // The sub is kept named after the component content's master part. A rename
                    // alone marks the structure dirty.
                    if (subInSim.Name != (component.Content.Master.Name))
                    {
                        subInSim.Name = (component.Content.Master.Name);
                        dirtyManager = true;

                    }
                    // A component needs an update when its own master or any ancestor component's
                    // master is untracked or has changed. A moved parent therefore updates every
                    // sub beneath it.
                    if (ComponentNeedsUpdating(component , oldComponentUpdateState)) // using current structure
                    {
                        subInSim.Update(component, dos.Constraints);
                        // Keyed by component.Master, unlike CheckUpdateStatesInPart, which keys
                        // the same dictionary type by component.
                        oldComponentUpdateState[component.Master] = component.Master.UpdateState;
                        subInSim.OldUpdateState = component.Master.UpdateState;
                        dirtyManager = true;
                    }
                }
                //then it is time to create a new one
                else if (component.BodyMeshes().Count > 0)
                {
                    // New subs are created only for components that directly own body meshes.
                    // Components that only group other components get no sub.
                    subInSim = SubRigidBodyWrapper.Create(mainPart, component);

                    // The first new sub in a walk with no destination body creates one. It takes
                    // the main part's name when the simulation has no rigid bodies yet, and
                    // otherwise the new sub's name.
                    if (destinationBody == null)//these can store multiple sub rigid bodies
                    {
                        string suggestedName = subInSim.Name;

                        // Example: an empty simulation whose main part is named "Arm" yields a
                        // rigid body named "Arm". In a simulation with existing bodies, the body
                        // takes the sub's name instead.
                        if (dos.RigidBodies.Count == 0)
                        {
                            suggestedName = mainPart.Name;
                        }
                        destinationBody = NewBody(mainPart, dos, suggestedName);
                    }

                    // The new sub is registered in the rigid body and in three lookup maps in dos,
                    // so component, sub wrapper, sub custom object and rigid body can each be
                    // reached from the other.
                    destinationBody.AddSubRigidBody(subInSim.Subject, dos);
                    dos.ICompToSubRigidBodies.Add(component, subInSim);
                    // The indexer is used for the two rigid-body maps, but Add is used for
                    // ICompToSubRigidBodies, which throws if the component is already present. The
                    // earlier ContainsKey branch makes sure it is not.
                    dos.SubsToRigidBody[subInSim] = destinationBody;
                    dos.SubRigidBodyToRigidBody[subInSim.Subject] = destinationBody.Subject;
                    subInSim.Update(component, dos.Constraints);

                    oldComponentUpdateState[component.Master] = component.Master.UpdateState;
                    dirtyManager = true; 
                }

                //don't go any farther unless the subrigid body is proper
                if (subInSim != null)
                {
                    // Geometries are synced only for components with a sub, whether existing or
                    // just created. The result is OR-ed into the flag so an earlier true is kept.
                    dirtyManager = UpdateGeometriesFromComponent(mainPart, component.Content, dos) ? true : dirtyManager;
                }
            }

            return dirtyManager;
        }

        /// <summary>
        /// Refreshes the stored state of cObj only when it is already tracked. It never adds a new
        /// key, so it cannot make an untracked object look seen.
        /// </summary>
        public static void UpdateStateInCustomObject
            (
            CustomObject cObj,
            Dictionary<CustomObject, UpdateState> updateStates
            )
        {
            if (updateStates.ContainsKey(cObj))
            {
                updateStates[cObj] = cObj.UpdateState;
            }
        }

        /// <summary>
        /// Walks from the component up through its ancestors, stepping each time to Parent.Parent
        /// as an IComponent. Returns true on the first master that is missing from the dictionary
        /// or whose state differs. Example: component A inside B, A unchanged and B's master
        /// changed, gives true.
        /// </summary>
        static bool ComponentNeedsUpdating
            (
            IComponent component,
            Dictionary<Component, UpdateState> oldComponentUpdateStates
            )
        {
            // The loop stops when the grandparent is not a component, which is where the walk
            // reaches a top-level part.
            do
            {
                if (!oldComponentUpdateStates.ContainsKey(component.Master) ||
                        oldComponentUpdateStates[component.Master] != component.Master.UpdateState)
                {
                    return true;
                }

                component = component.Parent.Parent as IComponent;
            }
            while (component != null);
            return false;
        }

        #region Geom Stuff
        /// <summary>
        /// Brings geometry wrappers in line with the body meshes of componentPart. Existing
        /// wrappers are renamed and synchronized when their mesh's state changed, and wrappers are
        /// created for meshes that have none.
        /// </summary>
        private static bool UpdateGeometriesFromComponent(Part mainPart,
                                                                      IPart componentPart,
                                                                      DynamicsObjects dos)
        {
            bool dirtyManager = false;

            var list = componentPart.BodyMeshes();
            foreach (DesignBodyMesh designBodyMesh in list)
            {
                GeometryWrapper geom = null;

                // An existing geometry is renamed to follow its mesh, and a rename alone marks the
                // structure dirty.
                if (dos.DesignBodyMeshesToGeoms.ContainsKey(designBodyMesh))
                {
                    geom = dos.DesignBodyMeshesToGeoms[designBodyMesh];
                    if (geom.Name != designBodyMesh.Name)
                    {
                        geom.Name = designBodyMesh.Name;
                        dirtyManager = true;
                    }


                    // The wrapper keeps its own OldUpdateState, so synchronization happens once
                    // per mesh change, independent of CheckUpdateStates' dictionaries.
                    if (geom.OldUpdateState != designBodyMesh.UpdateState)
                    {
                        geom.Synchronize(designBodyMesh);
                        //updates the geom to the newest version, whatever that version's state is in Update
                        geom.OldUpdateState = designBodyMesh.UpdateState;

                        // The owning sub is found from the part's parent component. The
                        // constraints on that sub are collected because their geometry may depend
                        // on the changed mesh.
                        List<ConstraintWrapper> constraints =
                            dos.GetConstraintsFromSubRigidBody(dos.GetSubRigidBodyFromComponent(componentPart.Parent as IComponent)
                                                                                                                                  .Subject);
                        foreach (ConstraintWrapper constraint in constraints)
                        {
                            // Only constraints still at their original placement are regenerated.
                            // Constraints the user moved keep their position.
                            if (!constraint.HasMovedFromOriginal)
                            {
                                constraint.GenerateFromOriginal(dos);
                            }
                        }
                        dirtyManager = true;
                    }
                }
                //then it is time to create a new one
                else
                {
                    // A new geometry is registered in dos and its state recorded straight away, so
                    // the next call does not synchronize it again.
                    geom = GeometryWrapper.Create(mainPart, designBodyMesh);
                    dos.DesignBodyMeshesToGeoms.Add(designBodyMesh, geom);
                    geom.OldUpdateState = designBodyMesh.UpdateState;
                    dirtyManager = true;
                }
            }
            return dirtyManager;
        }
        #endregion

        /// <summary>
        /// will create a mapping from a sub rigid to a rigid
        /// which is MUCH faster than doing it in log time in the innermost loop
        /// </summary>
        /// <param name="rigidBodies"></param>
        /// <returns></returns>
        [Obsolete("Use DynamicsObjects.SubsToRigidBody instead")]
        public static Dictionary<SubRigidBodyWrapper, RigidBodyWrapper> GetSubsToRigidBody(List<RigidBodyWrapper> rigidBodies)
        {
            // A sub listed under two rigid bodies makes dict.Add throw ArgumentException. Invalid
            // sub objects and those without a wrapper are skipped.
            Dictionary<SubRigidBodyWrapper, RigidBodyWrapper> dict = new Dictionary<SubRigidBodyWrapper, RigidBodyWrapper>();
            foreach (RigidBodyWrapper rigidBody in rigidBodies)
            {
                foreach (CustomObject subCustom in rigidBody.SubRigidBodies(true))
                {
                    if (SpaceClaimUtils.IsValid(subCustom))
                    {
                        SubRigidBodyWrapper sub = CustomWrapper<SubRigidBodyWrapper>.GetWrapper(subCustom);
                        if (sub != null)
                        {
                            // Each sub maps to the rigid body whose SubRigidBodies list holds it.
                            dict.Add(sub, rigidBody);
                        }
                    }
                }
            }
            return dict;
        }

        /// <summary>
        /// Builds, for each rigid body, the list of its valid sub wrappers. A body with no valid
        /// subs maps to an empty list, not a missing key.
        /// </summary>
        [Obsolete("Use individual RigidBodyWrapper.SubRigidBodies instead")]
        public static Dictionary<RigidBodyWrapper, List<SubRigidBodyWrapper>> GetRigidBodiesToSubs(List<RigidBodyWrapper> rigidBodies)
        {
            Dictionary<RigidBodyWrapper, List<SubRigidBodyWrapper>> dict = new Dictionary<RigidBodyWrapper, List<SubRigidBodyWrapper>>();

            foreach (RigidBodyWrapper rigidBody in rigidBodies)
            {
                List<SubRigidBodyWrapper> subs = new List<SubRigidBodyWrapper>();
                foreach (CustomObject subCustom in rigidBody.SubRigidBodies(true))
                {
                    if (SpaceClaimUtils.IsValid(subCustom))
                    {
                        SubRigidBodyWrapper sub = CustomWrapper<SubRigidBodyWrapper>.GetWrapper(subCustom);
                        if (sub != null)
                        {
                            subs.Add(sub);
                        }
                    }
                }

                // Adding the same rigid body twice in the input list throws.
                dict.Add(rigidBody, subs);

            }
            return dict;
        }

        /// <summary>
        /// A linear search that returns the Subject of the first rigid body holding the sub, or
        /// null.
        /// </summary>
        [Obsolete("Use DynamicsObjects.GetRigidBodyFromSubRigidBody")]
        public static ICustomObject GetRigidBodyFromSubRigidBody(ICustomObject subRigidBody, List<RigidBodyWrapper> rigidBodies)
        {
            foreach (RigidBodyWrapper rigidBody in rigidBodies)
            {
                if (rigidBody.HasSubRigidBody(subRigidBody, true))
                {
                    return rigidBody.Subject;
                }
            }
            return null;
        }

        /// <summary>
        /// Matches by master, after replacing each side with its Original when that is set. Any
        /// occurrence of the same master, including a copy, therefore finds the same sub.
        /// </summary>
        [Obsolete("Use DynamicsObjects.GetSubRigidBodyFromComponent")]
        public static SubRigidBodyWrapper GetSubRigidBodyFromComponent(IComponent component, Dictionary<IComponent, SubRigidBodyWrapper> bodies)
        {
            if (component == null)
            {
                return null;
            }
            
            foreach (IComponent bodyComponent in bodies.Keys)
            {
                // Example: component C2 with Original C1 is compared through C1's master, so it
                // matches a key stored under C1. The first match in key order wins.
                IComponent myComponent = component.Original == null ? component : component.Original;
                IComponent theirComponent = bodyComponent.Original == null ? bodyComponent : bodyComponent.Original;

                if (myComponent.Master == theirComponent.Master)
                {
                    SubRigidBodyWrapper w = bodies[bodyComponent];
                    return w;
                }
            }
            return null;
        }

        /// <summary>
        /// Collects the geometry wrappers of every body mesh in the sub's component. Every such
        /// mesh must already have an entry in geometries, or the indexer throws
        /// KeyNotFoundException.
        /// </summary>
        public static List<GeometryWrapper> GetGeometriesFromSubRigidBody(ICustomObject subRigidBody, Dictionary<DesignBodyMesh, GeometryWrapper> geometries)
        {
            SubRigidBodyWrapper sub = CustomWrapper<SubRigidBodyWrapper>.GetWrapper(subRigidBody.Master);
            List<GeometryWrapper> geoms = new List<GeometryWrapper>();
            IComponent component = sub.Component;
            foreach (DesignBodyMesh designBodyMesh in component.BodyMeshes())
            {
                // Results follow the order of component.BodyMeshes().
                geoms.Add(geometries[designBodyMesh]);
            }

            return geoms;
        }

        /// <summary>
        /// Names the rigid body after a component name, replacing each occurrence of "Component"
        /// with the resource default rigid body name. A null body, or a null or empty name, leaves
        /// the body unchanged.
        /// </summary>
        public static void SetRigidBodyNameFromComponentName(RigidBodyWrapper rb, String name)
        {
            if (rb == null || name == null || name == "")
            {
                return;
            }
            // Example: "Component3" becomes the default rigid body name followed by "3". A name
            // without "Component" is copied as is.
            rb.Name = name.Replace("Component", SelsaTo.Properties.Resources.DefaultRigidBodyName);
        }

        /// <summary>
        /// Resynchronizes the stored states with the document without invalidating anything.
        /// Custom-object states are handled only for the main part; component states are handled
        /// for every part in the recursion.
        /// </summary>
        public static void UpdateOldStatesInPart(
                                                IPart part,
                                                Dictionary<CustomObject, UpdateState> oldUpdateStates,
                                                Dictionary<Component, UpdateState> oldComponentUpdateStates)
        {
            // Only the main part's call rebuilds the custom-object map. Recursive calls for
            // sub-parts skip straight to their components.
            if (part.Document.MainPart == part)//don't do all this until check part is called, as buffer states need not always be updated
            {
                // Keys not matched below are treated as gone and removed after the loop.
                List<CustomObject> foundCustom = oldUpdateStates.Keys.ToList();

                //ICollection of customobjects that may be doc object or component wrapper
                ICollection<ICustomObject> objects = part.CustomObjects;
                foreach (ICustomObject obj in objects)
                {
                    if (obj.IsDeleted)
                    {
                        continue;
                    }

                    CustomObject cObj = obj.Master;

                    if (!oldUpdateStates.ContainsKey(cObj))
                    {
                        // Only the listed simulation types start being tracked. Other custom
                        // objects on the part are never added.
                        if (cObj.Type == CustomWrapper<ConstraintWrapper>.Type ||
                           cObj.Type == CustomWrapper<HookWrapper>.Type ||
                           cObj.Type == CustomWrapper<GeometryWrapper>.Type ||
                           cObj.Type == CustomWrapper<SubRigidBodyWrapper>.Type ||
                           cObj.Type == CustomWrapper<RigidBodyWrapper>.Type ||
                           cObj.Type == CustomWrapper<SimulationWrapper>.Type ||
                           cObj.Type == CustomWrapper<MaterialPairWrapper>.Type)
                        {
                            oldUpdateStates[cObj] = cObj.UpdateState;
                        }
                    }
                    else
                    {
                        if (cObj.UpdateState != oldUpdateStates[cObj])
                        {
                            oldUpdateStates[cObj] = cObj.UpdateState;
                        }

                        foundCustom.Remove(cObj);
                    }
                }

                // Removes tracked objects that are no longer among the main part's live custom
                // objects.
                foreach (CustomObject foundKey in foundCustom)
                {
                    oldUpdateStates.Remove(foundKey);
                }
            }

            // As in CheckUpdateStatesInPart, components come from part.Master and are tracked per
            // Component instance.
            ICollection<Component> components = part.Master.Components;

            // The same component might be assigned multiple 
            // parents, so it's not correct to assume that there will be only 
            // one component state for every state of each component's master.

            foreach (Component component in components)
            {
                if (component.Content.Components.Count > 0)
                {
                    UpdateOldStatesInPart(component.Content, oldUpdateStates, oldComponentUpdateStates);
                }

                // New components are recorded and changed ones refreshed, with no dirty flag and
                // no mass-property work.
                if (!oldComponentUpdateStates.ContainsKey(component))
                {
                    oldComponentUpdateStates[component] = component.UpdateState;
                }
                else if (component.UpdateState != oldComponentUpdateStates[component])
                {
                    oldComponentUpdateStates[component] = component.UpdateState;
                }
            }
        }

        /// <summary>
        /// Deletes every dynamics custom object under the main part, then drops the buffered
        /// DynamicsObjects for the document, so the next load reflects the cleared state.
        /// </summary>
        public static void ClearDynamicsObjectsFromDocument(Document document)
        {
            if (document == null)
            {
                return;
            }

            // GetDescendants collects custom objects from the whole tree below the main part, not
            // only its direct ones.
            var bodies = document.MainPart.GetDescendants<ICustomObject>();

            foreach (ICustomObject cObj in bodies)
            {
                if (cObj.IsDynamicsObject())
                {
                    cObj.Delete();
                }
            }
            BufferDynamicsObjects(document, false);
        }       

        /// <summary>
        /// Finds an existing constraint that is still at its original placement, follows the same
        /// design object, and has the same attachment (both null or equal). Returns its Subject or
        /// null.
        /// </summary>
        public static ICustomObject GetSameConstraint
            (
            IDocObject originalAttachment,
            IComponent attachment,
            ICollection<ConstraintWrapper> constraints
            )
        {
            //if the original has moved, but this is looking for constraints on the original, we need to search for them using the mesh index

            foreach (ConstraintWrapper existing in constraints)
            {
                // When the search object is mesh topology whose topology index equals this
                // constraint's MeshEdgeIndex, the search switches to the topology's parent. The
                // switch stays in effect for the remaining constraints.
                var midm = originalAttachment as IDesignMeshTopology;
                if(midm != null) 
                {
                    if(midm.Topology.Index == existing.MeshEdgeIndex)
                    {
                        originalAttachment = midm.Parent;
                    }
                }

                // Constraints that were moved from their original placement are never returned.
                if (!existing.HasMovedFromOriginal &&
                    existing.DesignToFollow == originalAttachment)
                {
                    if ((existing.Attachment == null && attachment == null) ||
                        (existing.Attachment != null && attachment != null &&
                        existing.Attachment == attachment))
                    {
                        return existing.Subject;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Looks for components that share a master with an earlier component. If any exist, it
        /// asks the user whether to make them independent. Cancel returns Abort; OK runs
        /// MakeIndependent on them and then returns Continue.
        /// </summary>
        public static Result CheckForDependentComponents(Document doc)
        {
            // A fresh master set is passed so that duplicates are judged across the whole document
            // tree.
            List<IDocObject> dependents = SelectDependentComponents(doc.MainPart, new HashSet<Component>());

            if (dependents.Count != 0)
            {
                DialogResult dr = MessageBox.Show(SelsaTo.Properties.Resources.DependentWarningText,
                                                                          SelsaTo.Properties.Resources.DependentWarningCaption,
                                                                          MessageBoxButtons.OKCancel);
                if (dr == DialogResult.Cancel)
                {
                    return Result.Abort;
                }
                else if (dr == DialogResult.OK)
                {
                    using (new ScopeLogger(doc, "Making {0} components independent", dependents.Count))
                    {
                        // The user's selection is saved and restored afterwards, because the
                        // command acts on the current selection.
                        ICollection<IDocObject> originalSelection = Window.ActiveWindow.ActiveContext.Selection;
                        Window.ActiveWindow.ActiveContext.Selection = dependents;

                        using (new ScopeLogger(doc, "MakeIndependent"))
                        {
                            Command.Execute("MakeIndependent");
                        }

                        {
                            // The dynamics objects are loaded after the command, from the buffer
                            // when one exists, so the simulation can resync its structure with the
                            // split components.
                            DynamicsObjects dos = doc.LoadDynamicsObjects();

                            if (dos.SimWrapper != null)
                            {
                                dos.SimWrapper.Controller.TaskStructSync();
                            }
                        }

                        Window.ActiveWindow.ActiveContext.Selection = originalSelection;
                    }
                }
            }

            // Also reached when no dependent components exist, so no dialog is shown.
            return Result.Continue;
        }

        /// <summary>
        /// Select all Component that are duplicates.
        /// </summary>
        /// <returns>list of components</returns>
        public static List<IDocObject> SelectDependentComponents(IPart part, HashSet<Component> masters)
        {
            // The masters set is shared through the recursion. The first component seen for each
            // master is kept, and each later one with that master is added to the result.
            var resultList = new List<IDocObject>();

            if (part.IsDeleted)
            {
                return resultList;
            }

            ICollection<IComponent> components = part.Components;

            foreach (IComponent component in components)
            {
                if (component.IsDeleted)
                {
                    continue;
                }

                // Example: three components with master M in walk order. The first only records M,
                // and the second and third each add GetAncestor<IComponent>() of themselves to the
                // list.
                if (masters.Contains(component.Master))
                {
                    resultList.Add(component.GetAncestor<IComponent>());
                }

                masters.Add(component.Master);

                // Nested content is walked even for duplicates, so children of a duplicated
                // component also match masters already seen and are reported.
                if (component.Content.Components.Count > 0)
                {
                    List<IDocObject> deps = SelectDependentComponents(component.Content, masters);
                    resultList.AddRange(deps);
                }
            }

            return resultList;
        }
        /// <summary>
        /// Gathers all enabled mating conditions in the document tree. If any exist, the user
        /// chooses: OK disables every one of them and continues, Cancel returns Abort.
        /// </summary>
        public static Result CheckForConditions(Document doc)
        {
            List<IMatingCondition> conditions = new List<IMatingCondition>();

            CollectEnabledConditions(ref conditions, doc.MainPart);

            if (conditions.Count != 0)
            {
                DialogResult dr = MessageBox.Show(SelsaTo.Properties.Resources.ConditionMessage,
                                                  SelsaTo.Properties.Resources.ConditionCaption,
                                                  MessageBoxButtons.OKCancel);
                if (dr == DialogResult.Cancel)
                {
                    return Result.Abort;
                }
                else if (dr == DialogResult.OK)
                {
                    // Disables the collected conditions individually. Conditions that were already
                    // disabled were never collected.
                    foreach (IMatingCondition condition in conditions)
                    {
                        condition.IsEnabled = false;
                    }
                }
            }

            return Result.Continue;
        }

        /// <summary>
        /// Appends the enabled mating conditions of the part and its nested components to outConds,
        /// depth-first. Invalid parts and deleted components are skipped.
        /// </summary>
        public static void CollectEnabledConditions(ref List<IMatingCondition> outConds, IPart part)
        {
            if (!part.IsValid())
            {
                return;
            }

            // The part's own conditions come before those of its components.
            foreach (IMatingCondition mc in part.MatingConditions)
            {
                if (mc.IsEnabled)
                {
                    outConds.Add(mc);
                }
            }

            foreach (IComponent component in part.Components)
            {
                if (!component.IsDeleted)
                {
                    CollectEnabledConditions(ref outConds, component.Content);
                }
            }
        }

        /// <summary>
        /// Handles a main part that holds bodies directly but no components. After confirmation, it
        /// converts the bodies into separate components with a built-in command, and otherwise
        /// aborts.
        /// </summary>
        public static Result CheckForNonComponentBodies(Document doc)
        {
            Part masterPart = doc.MainPart;
            var bodyMeshes = ((IPart)masterPart).BodyMeshes();

            // continue if no non-component bodies exist
            if (masterPart.Components.Count > 0 || bodyMeshes.Count == 0)
            {
                // Continue is returned as soon as the main part has any component or has no body
                // meshes, even if loose bodies also exist.
                return Result.Continue;
            }

            Command bodyToComponentCommand = Command.GetCommand("CreateSeparateComponents");

            // A fixed cap of 100 bodies. Above it, the user is told to assign components by hand
            // and the check aborts.
            const int MaxBodiesForCommand = 100;

            // A missing command also leads to the manual-assignment popup and Abort.
            if (bodyToComponentCommand == null || bodyMeshes.Count > MaxBodiesForCommand)
            {
                string message = SelsaTo.Properties.Resources.ManualComponentAssignMessage;
                string caption = SelsaTo.Properties.Resources.ManualComponentAssignCaption;
                Logger.ShowErrorPopup(doc, message, caption);
                return Result.Abort;
            }
            else
            {
                string message = String.Format(SelsaTo.Properties.Resources.AutoCreateComponentsAndRigidBodiesMessage, bodyMeshes.Count);
                string caption = SelsaTo.Properties.Resources.AutoCreateComponentsAndRigidBodiesCaption;

                DialogResult dr = MessageBox.Show(message, caption, MessageBoxButtons.OKCancel);
                if (dr == DialogResult.OK)
                {
                    InteractionContext context = Window.ActiveWindow.ActiveContext;

                    // Every loose body is selected, because the command works on the active
                    // selection.
                    context.Selection = new List<IDocObject>(Enumerable.Select(bodyMeshes, (b) => b.DocObject));

                    {
                        bodyToComponentCommand.Execute();
                    }
                    // The selection is cleared afterwards and is not restored.
                    context.Selection = new IDocObject[0];

                    // When a simulation is active, it is told about the session change and its
                    // root is split, so that its structure follows the newly created components.
                    SimulationController sim = SimulationController.ActiveSimulationOrNull;
                    if (sim != null)
                    {
                        sim.SessionChanged(null, new SessionChangedEventArgs { Name = "Manual_CreateSeparateComponents" });
                        sim.SplitRoot();
                    }

                    return Result.Continue;
                }
                return Result.Abort;
            }
        }

        //A mostly simple composition of the individual Check* functions
        public static Result CheckDocument(Document doc = null)
        {
            // With no argument, the active window's document is used, so an active window must
            // exist.
            if (doc == null)
            {
                doc = Window.ActiveWindow.Document;
            }

            // The checks run in a fixed order: loose bodies, then dependent components, then
            // mating conditions. The first one that does not return Continue stops the rest and
            // gives Abort.
            if (CheckForNonComponentBodies(doc) != Result.Continue)
            {
                return Result.Abort;
            }

            if (CheckForDependentComponents(doc) != Result.Continue)
            {
                return Result.Abort;
            }

            if (CheckForConditions(doc) != Result.Continue)
            {
                return Result.Abort;
            }

            return Result.Continue;
        }

        /// <summary>
        /// Compares two collections by size and mutual containment. Example: {x, x, y} and {x, y,
        /// y} both have count 3 and contain each other's items, so the result is true.
        /// </summary>
        public static bool SetsAreEqual<T>(ICollection<T> a, ICollection<T> b)
        {
            // Different counts return false at once, before any Contains call.
            if (a.Count != b.Count)
            {
                return false;
            }

            // Each direction costs one Contains call per item, so the run time depends on how fast
            // Contains is for the collection type.
            foreach (T it in a)
            {
                if (!b.Contains(it))
                {
                    return false;
                }
            }

            foreach (T it in b)
            {
                if (!a.Contains(it))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Picks the longer of two names and falls back to the other when one is null. On equal
        /// length, b is returned, so "ab" against "cd" gives "cd".
        /// </summary>
        public static string BestNameOf(string a, string b)
        {
            if (a == null)
            {
                return b;
            }

            if(b == null)
            {
                return a;
            }

            if (a.Length > b.Length)
            {
                return a;
            }
            return b;
        }

        // Try and find a nicely produced name that can be used to identify the scdoc that
        // we about to save.
        public static string FindGoodName(Document doc)
        {
            // "noname" is only an initial value. Every path through the try or catch overwrites
            // it.
            string goodName = "noname";

            try
            {
                if (doc == null)
                {
                    goodName = "null Document";
                }
                else if (doc.MainPart == null)
                {
                    goodName = "null MainPart";
                }
                else
                {                  
                    goodName = doc.MainPart.Name;
                }
            }
            catch (Exception)
            {
                // Any exception while reading the name gives a fixed fallback instead of
                // propagating.
                goodName = "nameless document";
            }

            return goodName;
        }

        /// <summary>
        /// Cached DynamicsObjects per document. An entry stays until BufferDynamicsObjects(doc,
        /// false) or ClearDynamicsObjectsFromDocument removes it.
        /// </summary>
        private static Dictionary<Document, DynamicsObjects> s_dos_buffer = new Dictionary<Document, DynamicsObjects>();

        /// <summary>
        /// true loads a fresh DynamicsObjects and replaces any earlier entry for doc. false removes
        /// the entry, so the Load* methods fall back to loading anew on each call.
        /// </summary>
        public static void BufferDynamicsObjects(this Document doc, bool doBuffer)
        {
            if (doBuffer)
            {
                DynamicsObjects dos = new DynamicsObjects();
                dos.Load(doc);
                // The indexer is used, so buffering the same document again replaces the earlier
                // snapshot instead of throwing.
                s_dos_buffer[doc] = dos;
            }
            else
            {
                s_dos_buffer.Remove(doc);
            }
        }

        /// <summary>
        /// True only for a non-null document with a non-null cached entry.
        /// </summary>
        public static bool IsDynamicsObjectsBuffered(this Document doc)
        {
            if (doc == null)
            {
                return false;
            }

            DynamicsObjects dos = null;

            return s_dos_buffer.TryGetValue(doc, out dos) && dos != null;
        }

        /// <summary>
        /// Returns the cached DynamicsObjects when one is buffered, so all callers share and see
        /// each other's edits to that object. Otherwise it loads a new instance, which is not
        /// cached.
        /// </summary>
        public static DynamicsObjects LoadDynamicsObjects(this Document doc)
        {
            DynamicsObjects dos = null;

            // A null doc skips the cache and is handed straight to Load.
            if (doc != null &&
                s_dos_buffer.TryGetValue(doc, out dos) &&
                dos != null)
            {
                return dos;
            }

            // Without a buffer, every call builds a separate DynamicsObjects, and edits to one
            // instance do not reach another.
            dos = new DynamicsObjects();
            dos.Load(doc);

            return dos;
        }

        /// <summary>
        /// Finds the simulation wrapper, through the buffered DynamicsObjects when present and
        /// otherwise by scanning the main part's custom objects.
        /// </summary>
        public static SimulationWrapper LoadSimulationWrapper(this Document doc)
        {
            DynamicsObjects dos = null;

            if (doc != null &&
                s_dos_buffer.TryGetValue(doc, out dos) &&
                dos != null)
            {
                // A buffered entry decides the result, even if its SimWrapper is null; no scan of
                // the document follows.
                return dos.SimWrapper;
            }


            if (doc == null || doc.MainPart == null)
            {
                return null;
            }

            // The first undeleted simulation object whose wrapper can be built is returned.
            foreach (CustomObject customObject in doc.MainPart.CustomObjects)
            {
                if (!customObject.IsDeleted &&
                    customObject.Type == CustomWrapper<SimulationWrapper>.Type)
                {
                    try
                    {
                        SimulationWrapper wrapper = CustomWrapper<SimulationWrapper>.GetWrapper(customObject);
                        return wrapper;
                    }
                    catch (ArgumentException)
                    {
                        // As in GetGeometryGroupManagerWrapper, an object that cannot be wrapped
                        // is deleted only inside an active write block, and the scan continues.
                        if (WriteBlock.IsActive)
                        {
                            customObject.Delete();
                        }
                    }
                }
            }
            return null;

        }

        /// <summary>
        /// Uses the active simulation controller's document, not the active window's, and returns
        /// null when no simulation is active.
        /// </summary>
        public static DynamicsObjects LoadActiveDynamicsObjects()
        {
            var sim = SimulationController.ActiveSimulationOrNull;

            if (sim != null)
            {
                return LoadDynamicsObjects(sim.Document);
            }

            return null;
        }
        /// <summary>
        /// Same lookup as LoadActiveDynamicsObjects but returns only the simulation wrapper.
        /// </summary>
        public static SimulationWrapper LoadActiveSimulationWrapper()
        {
            var sim = SimulationController.ActiveSimulationOrNull;

            if (sim != null)
            {
                return LoadSimulationWrapper(sim.Document);
            }

            return null;
        }

        /// <summary>
        /// Selection of the active window, cached when buffered.
        /// </summary>
        public static DynamicsObjectsSelection LoadActiveDynamicsObjectsSelection()
        {
            return LoadDynamicsObjectsSelection(Window.ActiveWindow);
        }

        public static DynamicsObjectsSelection LoadActiveDynamicsObjectsPreselection()
        {
            return LoadDynamicsObjectsPreselection(Window.ActiveWindow);
        }

        /// <summary>
        /// Fills materials by name with the materials used by the part tree. On the first call
        /// (empty dictionary), it also seeds the default material name with a null value and the
        /// document materials named by cables.
        /// </summary>
        public static void LoadMaterials(this IPart part, IDictionary<string, DocumentMaterial> materials)
        {
            // The seeding runs only while the dictionary is empty, so recursive calls, which
            // always pass a non-empty dictionary, skip it.
            if (materials.Count == 0)//also loads materials from cableHardware, should only need to performed once on MainPart
            {
                materials.Add(SelsaTo.Properties.Resources.DefaultMaterialName,null);
                foreach ( var cable in part.Document.LoadDynamicsObjects().Cables)
                {
                    if (part.Document.Materials.ContainsKey(cable.MaterialName) && !materials.ContainsKey(cable.MaterialName))
                    {
                        materials.Add(cable.MaterialName, part.Document.Materials[cable.MaterialName]);

                    }
                }
            }

            // An invalid part contributes nothing and its components are not visited.
            if (part.IsValid())
            {
                if (part.Master.Material != null)
                {
                    // Keys are material names, so a later material with the same name replaces the
                    // earlier value.
                    materials[part.Master.Material.Name] = part.Master.Material;
                }

                foreach (DesignBodyMesh info in part.BodyMeshes())
                {
                    if (!info.IsDeleted && info.Material != null)
                    {
                        materials[info.Material.Name] = info.Material;
                    }
                }

                foreach (IComponent component in part.Components)
                {
                    if (!component.IsDeleted)
                    {
                        LoadMaterials(component.Content, materials);
                    }
                }
            }
        }

        /// <summary>
        /// Splits the curve into equal segments no longer than maxSegmentLength. It returns, for
        /// each segment, its start position with the direction towards the segment's end.
        /// </summary>
        public static IList<PositionDirection> GetPositionDirections(this IDesignCurve designCurve,
                                                                     double maxSegmentLength,
                                                                     out double segmentLength)
        {
            var list = new List<PositionDirection>();

            ITrimmedCurve curve = designCurve.Shape;
            Curve geom = curve.Geometry;

            double length = curve.Length;
            // Example: length 10 with maxSegmentLength 3 gives 4 segments of 2.5 each.
            double segments = Math.Ceiling(length / maxSegmentLength);
            // segmentLength is returned through the out parameter, so callers know the actual
            // spacing.
            segmentLength = length / segments;

            PositionDirection pd = new PositionDirection(curve.StartPoint);

            // When Accuracy treats segmentLength as zero, the loop is skipped and the list holds a
            // single entry from start point to end point.
            if (!Accuracy.LengthIsZero(segmentLength))
            {
                double param = 0.0;

                // Each pass moves param forward by one segment along the geometry. The count check
                // leaves the last segment for the end point. In the example, three inner points
                // are added here, and the end entry makes four.
                while (geom.TryOffsetParam(param, segmentLength, out param) && list.Count + 1 < segments)
                {
                    Point cPoint = geom.Evaluate(param).Point;
                    // The pending entry gets its direction towards the new point before being
                    // stored. The new point then starts the next entry.
                    pd.CalculateDirection(cPoint);
                    list.Add(pd);
                    pd = new PositionDirection(cPoint);
                }
            }

            // The last entry always points at the curve's end point. If TryOffsetParam fails
            // early, this last segment is longer than segmentLength.
            pd.CalculateDirection(curve.EndPoint);
            list.Add(pd);

            return list;
        }

        /// <summary>
        /// Returns null for a null window. Otherwise it looks up the controller through the
        /// window's document.
        /// </summary>
        public static SimulationController TryGetSimulationController(this Window window)
        {
            if (window == null)
            {
                return null;
            }

            return window.Document.TryGetSimulationController();
        }
        public static SimulationController TryGetSimulationController(this Document document)
        {
            return SimulationController.TryGetSimulationFromDocument(document);
        }
       

        /// <summary>
        /// True for undeleted custom objects of any simulation wrapper type listed here, or of any
        /// type whose name contains "SelsaTo". ClearDynamicsObjectsFromDocument deletes exactly
        /// what this matches.
        /// </summary>
        public static bool IsDynamicsObject(this ICustomObject cObj)
        {
            // Deleted objects never count, whatever their type.
            if (cObj.IsDeleted)
            {
                return false;
            }

            // The big list.
            return cObj.Type == CustomWrapper<SimulationWrapper>.Type ||
                   cObj.Type == CustomWrapper<RigidBodyWrapper>.Type ||
                   cObj.Type == CustomWrapper<ConstraintWrapper>.Type ||
                   cObj.Type == CustomWrapper<HookWrapper>.Type ||
                   cObj.Type == CustomWrapper<SubRigidBodyWrapper>.Type ||
                   cObj.Type == CustomWrapper<GeometryWrapper>.Type ||
                   cObj.Type == CustomWrapper<GroupWrapper>.Type ||
                   cObj.Type == CustomWrapper<GroupPairWrapper>.Type ||
                   cObj.Type == CustomWrapper<GeometryGroupManagerWrapper>.Type ||
                   cObj.Type == CustomWrapper<MaterialPairWrapper>.Type ||
                   cObj.Type == CustomWrapper<FMIWrapper>.Type||
                   cObj.Type.Contains("SelsaTo"); // Put every new type in these catch-all filters or you will cut statefulness.
        }

        /// <summary>
        /// Cached selection per window. Entries stay until BufferDynamicsObjectsSelection(window,
        /// false).
        /// </summary>
        private static Dictionary<Window, DynamicsObjectsSelection> s_doss_buffer = new Dictionary<Window, DynamicsObjectsSelection>();
        /// <summary>
        /// Cached preselection per window, kept apart from the selection cache.
        /// </summary>
        private static Dictionary<Window, DynamicsObjectsSelection> s_dops_buffer = new Dictionary<Window, DynamicsObjectsSelection>();


        /// <summary>
        /// true loads the window's current selection and replaces any cached one. false drops the
        /// cache.
        /// </summary>
        public static void BufferDynamicsObjectsSelection(this Window window, bool doBuffer)
        {
            if (doBuffer)
            {
                DynamicsObjectsSelection s = new DynamicsObjectsSelection();
                // The false argument selects the selection rather than the preselection; the
                // preselection methods pass true.
                s.Load(window, false);
                s_doss_buffer[window] = s;
            }
            else
            {
                s_doss_buffer.Remove(window);
            }
        }

        public static bool IsDynamicsObjectsSelectionBuffered(this Window window)
        {
            if (window == null)
            {
                return false;
            }

            DynamicsObjectsSelection s = null;

            return s_doss_buffer.TryGetValue(window, out s) && s != null;
        }

        /// <summary>
        /// Returns the cached selection when buffered. Otherwise it loads a new, uncached one on
        /// every call.
        /// </summary>
        public static DynamicsObjectsSelection LoadDynamicsObjectsSelection(this Window window)
        {
            DynamicsObjectsSelection s = null;

            if (window != null &&
                s_doss_buffer.TryGetValue(window, out s) &&
                s != null)
            {
                return s;
            }

            s = new DynamicsObjectsSelection();
            s.Load(window, false);

            return s;
        }

        /// <summary>
        /// Same as BufferDynamicsObjectsSelection but for the preselection, stored in its own
        /// cache.
        /// </summary>
        public static void BufferDynamicsObjectsPreselection(this Window window, bool doBuffer)
        {
            if (doBuffer)
            {
                DynamicsObjectsSelection s = new DynamicsObjectsSelection();
                // Loading with true reads the preselection.
                s.Load(window, true);
                s_dops_buffer[window] = s;
            }
            else
            {
                s_dops_buffer.Remove(window);
            }
        }

        public static bool IsDynamicsObjectsPreselectionBuffered(this Window window)
        {
            if (window == null)
            {
                return false;
            }

            DynamicsObjectsSelection s = null;

            return s_dops_buffer.TryGetValue(window, out s) && s != null;
        }

        /// <summary>
        /// Returns the cached preselection when buffered. Otherwise it loads a new, uncached one.
        /// </summary>
        public static DynamicsObjectsSelection LoadDynamicsObjectsPreselection(this Window window)
        {
            DynamicsObjectsSelection s = null;

            if (window != null &&
                s_dops_buffer.TryGetValue(window, out s) &&
                s != null)
            {
                return s;
            }
            s = new DynamicsObjectsSelection();
            s.Load(window, true);

            return s;
        }

        /// <summary>
        /// Builds a selection from a single document object. It is never cached.
        /// </summary>
        public static DynamicsObjectsSelection LoadDynamicsObjectsSingleSelection(this IDocObject docObject)
        {
            DynamicsObjectsSelection s = new DynamicsObjectsSelection();
            s.Load(docObject);
            return s;
        }


        /// <summary>
        /// Returns a new set with the constraints whose type supports any of the requested
        /// modifiers. The input set is left unchanged.
        /// </summary>
        public static HashSet<ConstraintWrapper> WithModifiers(this HashSet<ConstraintWrapper> constraints, ConstraintWrapper.Modifier modifiersToMatch)
        {
            return new HashSet<ConstraintWrapper>(constraints.Where(
                    constraint =>
                {
                    // NONE keeps every constraint, whatever its type.
                    if (modifiersToMatch == ConstraintWrapper.Modifier.NONE)
                    {
                        return true;
                    }

                    // Cylindrical constraints match ANGULAR or LINEAR. Example: MOTOR | LINEAR
                    // keeps cylindrical constraints through LINEAR, and hinges and prismatics
                    // through MOTOR.
                    if (constraint.CType == ConstraintWrapper.ConstraintType.CYLINDRICAL)
                    {
                        if (modifiersToMatch.HasFlag(ConstraintWrapper.Modifier.ANGULAR) ||
                            modifiersToMatch.HasFlag(ConstraintWrapper.Modifier.LINEAR))
                        {
                            return true;
                        }
                    }

                    // Hinge and prismatic constraints match MOTOR, RANGE or SPRING.
                    if (constraint.CType == ConstraintWrapper.ConstraintType.HINGE ||
                        constraint.CType == ConstraintWrapper.ConstraintType.PRISMATIC)
                    {
                        if (modifiersToMatch.HasFlag(ConstraintWrapper.Modifier.MOTOR) ||
                            modifiersToMatch.HasFlag(ConstraintWrapper.Modifier.RANGE) ||
                            modifiersToMatch.HasFlag(ConstraintWrapper.Modifier.SPRING))
                        {
                            return true;
                        }
                    }

                    // Any other constraint type is dropped unless NONE was requested.
                    return false;
                }));
        }

        /// <summary>
        /// Copies the alpha, red, green and blue channels one to one. Both types use 8-bit
        /// channels, so converting there and back returns the same color.
        /// </summary>
        public static System.Drawing.Color ToDrawingColor(this System.Windows.Media.Color color)
        {
            return System.Drawing.Color.FromArgb(color.A, color.R, color.G, color.B);
        }

        /// <summary>
        /// The inverse of ToDrawingColor, again copying each channel without change.
        /// </summary>
        public static System.Windows.Media.Color ToMediaColor(this System.Drawing.Color color)
        {
            return System.Windows.Media.Color.FromArgb(color.A, color.R, color.G, color.B);
        }
    }
}
