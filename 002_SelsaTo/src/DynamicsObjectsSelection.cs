/*
 * Collects the dynamics objects reached from a SpaceClaim selection, or from one document object,
 * into categorized hash sets. Each Load overload builds a DynamicsObjects lookup for the document
 * once and passes every object to Add, sharing that lookup across the calls. Add updates the
 * selection-count flags, then walks the owning components and design bodies or meshes, then
 * classifies a custom object by trying each buffered wrapper lookup in a fixed order and stopping
 * at the first match. Nothing here clears the sets, so repeated Add or Load calls on one instance
 * accumulate results.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SelsaTo.Wrappers.V1;
using SpaceClaim.Api.V14;
using SpaceClaim.Api.V14.Extensibility;

namespace SelsaTo
{
    public class DynamicsObjectsSelection
    {
        /// <summary>
        /// Holds only body groups that were selected themselves; the other plainly named sets below
        /// (Cables through Observers) follow the same rule, unlike the "With" and "From" sets,
        /// which also gather objects reached through components, groups or constraints.
        /// </summary>
        public HashSet<BodyGroupWrapper> BodyGroups = new HashSet<BodyGroupWrapper>();

        public HashSet<CableWrapper> Cables = new HashSet<CableWrapper>();

        public HashSet<ConstraintWrapper> Constraints = new HashSet<ConstraintWrapper>();

        public HashSet<GeometryWrapper> Geometries = new HashSet<GeometryWrapper>();

        public HashSet<HookWrapper> Hooks = new HashSet<HookWrapper>();

        public HashSet<MaterialPairWrapper> MaterialPairs = new HashSet<MaterialPairWrapper>();

        public HashSet<RigidBodyWrapper> RigidBodies = new HashSet<RigidBodyWrapper>();

        public HashSet<SubRigidBodyWrapper> SubRigidBodies = new HashSet<SubRigidBodyWrapper>();

        public HashSet<ObserverWrapper> Observers = new HashSet<ObserverWrapper>();

        /// <summary>
        /// Every selected body group plus all of its nested descendants, filled by
        /// AddBodyGroupChildren, which also uses this set to know which groups it has already
        /// visited.
        /// </summary>
        public HashSet<BodyGroupWrapper> BodyGroupsWithChildBodyGroups = new HashSet<BodyGroupWrapper>();

        /// <summary>
        /// The union of the two sets that follow: meshes of a selected constraint's base component
        /// and meshes of its attachment.
        /// </summary>
        public HashSet<DesignBodyMesh> BodyMeshesFromConstraints = new HashSet<DesignBodyMesh>();

        public HashSet<DesignBodyMesh> BodyMeshesFromConstraintBases = new HashSet<DesignBodyMesh>();

        public HashSet<DesignBodyMesh> BodyMeshesFromConstraintAttachments = new HashSet<DesignBodyMesh>();

        /// <summary>
        /// Geometries selected directly plus geometries found through a selected design body or
        /// mesh, or through one that contains the selected object.
        /// </summary>
        public HashSet<GeometryWrapper> GeometriesWithGeometriesFromDesignObjects = new HashSet<GeometryWrapper>();

        /// <summary>
        /// Only rigid bodies gathered recursively from selected body groups; the next set also
        /// holds directly selected rigid bodies.
        /// </summary>
        public HashSet<RigidBodyWrapper> RigidBodiesFromBodyGroups = new HashSet<RigidBodyWrapper>();

        public HashSet<RigidBodyWrapper> RigidBodiesWithRigidBodiesFromBodyGroups = new HashSet<RigidBodyWrapper>();

        /// <summary>
        /// Directly selected rigid bodies plus those resolved from components: selected ones, those
        /// under a selected part, or the component containing a selected object.
        /// </summary>
        public HashSet<RigidBodyWrapper> RigidBodiesWithRigidBodiesFromDesignObjects = new HashSet<RigidBodyWrapper>();

        /// <summary>
        /// Sub rigid bodies of directly selected rigid bodies plus those found on components that
        /// have body meshes.
        /// </summary>
        public HashSet<SubRigidBodyWrapper> SubRigidBodiesFromRidigBodiesAndDesignObjects = new HashSet<SubRigidBodyWrapper>();

        /// <summary>
        /// Filled only when AddFromComponent runs with directlyFromComponent true, that is, for
        /// selected components and for components of a selected part, including any children it
        /// recurses into.
        /// </summary>
        public HashSet<SubRigidBodyWrapper> SubRigidBodiesWithSubRigidBodiesFromComponents = new HashSet<SubRigidBodyWrapper>();

        /// <summary>
        /// Master custom objects of selected custom objects, plus the Subject of each geometry and
        /// direct sub rigid body found from design objects.
        /// </summary>
        public HashSet<CustomObject> CustomObjectsWithCustomObjectsFromDesignObjects = new HashSet<CustomObject>();

        public HashSet<IDynamicsCustomWrapper> IDynamicsCustomWrappers = new HashSet<IDynamicsCustomWrapper>();

        /// <summary>
        /// Holds the last selected simulation, because a later one overwrites an earlier one;
        /// InteractionWrapper below behaves the same way.
        /// </summary>
        public SimulationWrapper SimulationWrapper;

        public Extensibility.InteractionWrapper InteractionWrapper;

        /// <summary>
        /// An empty string means no name has been chosen yet. A component's best name overwrites
        /// any earlier value, while a sub rigid body name or a rigid body name is used only while
        /// this is still empty.
        /// </summary>
        public string GoodMergeName = "";
        /// <summary>
        /// After the first accepted Add call the selection is single, after the second it becomes
        /// multiple and stays there. HasNoSelection is only ever cleared, and a null argument to
        /// Add leaves all three flags unchanged.
        /// </summary>
        public bool HasSingleSelection;

        public bool HasMultipleSelection;
        public bool HasNoSelection = true;

        /// <summary>
        /// Records the rigid body and sub rigid body tied to a component; a sub rigid body counts
        /// only if the component has body meshes. Since &amp;&amp; binds tighter than ||, recursion
        /// happens when the component is a bare container (no sub rigid body and no meshes) or when
        /// recursive is already true. Children are always visited with recursive true, so once
        /// descent starts the whole subtree is walked. For example, a selected empty assembly with
        /// no sub rigid body visits its children and all of their descendants.
        /// </summary>
        private void AddFromComponent(IComponent component, bool directlyFromComponent, DynamicsObjects dos, bool recursive = false)
        {
            if (component != null)
            {
                RigidBodyWrapper rigidBodyFromComponent = SpaceClaimUtils.GetRBFromComponent(component, dos);
                if (rigidBodyFromComponent != null)
                {
                    RigidBodiesWithRigidBodiesFromDesignObjects.Add(rigidBodyFromComponent);
                }

                SubRigidBodyWrapper subRigidBodyFromComponent = dos.GetSubRigidBodyFromComponent(component);
                if (subRigidBodyFromComponent != null && component.BodyMeshes().Count > 0)
                {
                    SubRigidBodiesFromRidigBodiesAndDesignObjects.Add(subRigidBodyFromComponent);
                    if (directlyFromComponent)
                    {
                        SubRigidBodiesWithSubRigidBodiesFromComponents.Add(subRigidBodyFromComponent);

                        CustomObjectsWithCustomObjectsFromDesignObjects.Add(subRigidBodyFromComponent.Subject);
                    }
                }

                if (subRigidBodyFromComponent == null && component.BodyMeshes().Count == 0 || recursive)
                {
                    foreach (IComponent child in component.Content.Components)
                    {
                        AddFromComponent(child, directlyFromComponent, dos, true);
                    }
                }
            }
        }

        public void Add(IDocObject docObject, DynamicsObjects dos)
        {
            if (docObject == null || dos == null)
            {
                return;
            }

            // Flag transitions: none to single on the first call, single to multiple on the
            // second, and no further change after that.
            if (!HasSingleSelection && !HasMultipleSelection)
            {
                HasSingleSelection = true;
                HasNoSelection = false;
            }
            else if (HasSingleSelection && !HasMultipleSelection)
            {
                HasSingleSelection = false;
                HasMultipleSelection = true;

            }

            // A selected part contributes each of its top-level components; for the document's
            // main part, recursive is true so the entire component tree is walked.
            IPart selectedPart = docObject as IPart;
            if (selectedPart != null)
            {
                bool isMainPart = selectedPart == selectedPart.Document.MainPart;
                foreach (IComponent component in selectedPart.Components)
                {
                    AddFromComponent(component, true, dos, isMainPart);
                }
            }

            IComponent selectedComponent = docObject as IComponent;
            if (selectedComponent != null)
            {
                AddFromComponent(selectedComponent, true, dos);

                // When BestNameOf returns a name it replaces any earlier GoodMergeName; otherwise
                // the component's sub rigid body name is used, but only if no name is set yet.
                string bestName = StructureUtils.BestNameOf(selectedComponent.Master.Name,
                    selectedComponent.Content.Master.Name);
                if (bestName != null)
                {
                    GoodMergeName = bestName;
                }

                SubRigidBodyWrapper subRB = dos.GetSubRigidBodyFromComponent(selectedComponent);

                if (subRB != null && GoodMergeName == "")
                {
                    GoodMergeName = subRB.Name;
                }
            }

            // A selected object that is not itself a component, such as a body inside a component,
            // contributes the rigid body and sub rigid body of its nearest enclosing component.
            // Because directlyFromComponent is false, that sub rigid body is kept out of
            // SubRigidBodiesWithSubRigidBodiesFromComponents and out of the custom object set.
            IComponent componentAncestor = docObject.GetAncestor<IComponent>();
            if (selectedComponent == null && componentAncestor != null)
            {
                AddFromComponent(componentAncestor, false, dos);
            }

            // The design body, taken from the object itself or its ancestor, is tried first; the
            // design mesh, from the object or its ancestor, is consulted only if that found no
            // geometry.
            GeometryWrapper geometryFromBodyMesh = null;
            IDesignBody db = docObject as IDesignBody;
            if (db == null)
            {
                db = docObject.GetAncestor<IDesignBody>();
            }
            if (db != null)
            {
                geometryFromBodyMesh = dos.GetGeometryFromDesignBodyMesh(db.ToDesignBodyMesh());
            }
            IDesignMesh dreammesh = docObject as IDesignMesh;
            if (geometryFromBodyMesh == null && dreammesh == null)
            {
                dreammesh = docObject.GetAncestor<IDesignMesh>();
            }
            if (geometryFromBodyMesh == null && dreammesh != null)
            {
                geometryFromBodyMesh = dos.GetGeometryFromDesignBodyMesh(dreammesh.ToDesignBodyMesh());
            }
            if (geometryFromBodyMesh != null)
            {
                GeometriesWithGeometriesFromDesignObjects.Add(geometryFromBodyMesh);
                CustomObjectsWithCustomObjectsFromDesignObjects.Add(geometryFromBodyMesh.Subject);
            }

            // Tries body group, cable, constraint, observer, geometry, hook, material pair, rigid
            // body, sub rigid body, simulation and then interaction, returning at the first match,
            // so each custom object lands in one category only.
            if (docObject is ICustomObject)
            {
                CustomObject customObject = (docObject as ICustomObject).Master;

                if (customObject != null)
                {
                    CustomObjectsWithCustomObjectsFromDesignObjects.Add(customObject);
                }

                BodyGroupWrapper bodyGroup = dos.GetBufferedBodyGroupWrapper(customObject);
                if (bodyGroup != null)
                {
                    BodyGroups.Add(bodyGroup);
                    // The recursive rigid bodies go into both rigid body sets, and all descendant
                    // groups are collected before the early return.
                    RigidBodiesWithRigidBodiesFromBodyGroups.UnionWith(bodyGroup.GetRigidBodiesRecursive());
                    RigidBodiesFromBodyGroups.UnionWith(bodyGroup.GetRigidBodiesRecursive());
                    AddBodyGroupChildren(bodyGroup);
                    return;
                }

                CableWrapper cable = dos.GetBufferedCableWrapper(customObject);
                if (cable != null)
                {
                    Cables.Add(cable);
                    IDynamicsCustomWrappers.Add(cable);
                    return;
                }

                ConstraintWrapper constraint = dos.GetBufferedConstraintWrapper(customObject);
                if (constraint != null)
                {
                    Constraints.Add(constraint);

                    // Attachment meshes are gathered only when the base component is present.
                    IComponent baseComponent = constraint.Base;
                    if (baseComponent != null)
                    {
                        BodyMeshesFromConstraints.UnionWith(baseComponent.BodyMeshes());
                        BodyMeshesFromConstraintBases.UnionWith(baseComponent.BodyMeshes());
                        if (constraint.Attachment != null)
                        {
                            BodyMeshesFromConstraints.UnionWith(constraint.Attachment.BodyMeshes());
                            BodyMeshesFromConstraintAttachments.UnionWith(constraint.Attachment.BodyMeshes());
                        }
                    }
                    // Body groups, sub rigid bodies, observers and interactions are never added to
                    // IDynamicsCustomWrappers. Only the kinds that reach this set are handled
                    // through it.
                    IDynamicsCustomWrappers.Add(constraint);
                    return;
                }

                ObserverWrapper observer = dos.GetBufferedObserverWrapper(customObject);
                if (observer != null)
                {
                    Observers.Add(observer);
                    return;
                }

                GeometryWrapper geometry = dos.GetBufferedGeometryWrapper(customObject);
                if (geometry != null)
                {
                    Geometries.Add(geometry);
                    GeometriesWithGeometriesFromDesignObjects.Add(geometry);
                    IDynamicsCustomWrappers.Add(geometry);
                    return;
                }

                HookWrapper hook = dos.GetBufferedHooksWrapper(customObject);
                if (hook != null)
                {
                    Hooks.Add(hook);
                    IDynamicsCustomWrappers.Add(hook);
                    return;
                }

                MaterialPairWrapper materialPair = dos.GetBufferedMaterialPairWrapper(customObject);
                if (materialPair != null)
                {
                    MaterialPairs.Add(materialPair);
                    IDynamicsCustomWrappers.Add(materialPair);
                    return;
                }

                RigidBodyWrapper rigidBody = dos.GetBufferedRigidBodyWrapper(customObject);
                if (rigidBody != null)

                {
                    RigidBodies.Add(rigidBody);
                    RigidBodiesWithRigidBodiesFromBodyGroups.Add(rigidBody);
                    RigidBodiesWithRigidBodiesFromDesignObjects.Add(rigidBody);
                    // A selected rigid body also brings in all of its sub rigid bodies.
                    SubRigidBodiesFromRidigBodiesAndDesignObjects.UnionWith(rigidBody.SubRigidBodyWrappers);
                    if (GoodMergeName == "")
                    {
                        GoodMergeName = rigidBody.Name;
                    }
                    IDynamicsCustomWrappers.Add(rigidBody);
                    return;
                }

                SubRigidBodyWrapper subRigidBody = dos.GetBufferedSubRigidBodyWrapper(customObject);
                if (subRigidBody != null)
                {
                    SubRigidBodies.Add(subRigidBody);
                    return;
                }


                // Simulation and interaction are recognized by comparing the custom object's type
                // before trying to wrap it.
                if (customObject.Type == CustomWrapper<SimulationWrapper>.Type)
                {
                    SimulationWrapper simulation = DynamicsCustomWrapper<SimulationWrapper>.TryGetWrapper(customObject, false);
                    if (simulation != null)
                    {
                        SimulationWrapper = simulation;
                        IDynamicsCustomWrappers.Add(simulation);
                        return;
                    }
                }

                if (customObject.Type == CustomWrapper<Extensibility.InteractionWrapper>.Type)
                {
                    Extensibility.InteractionWrapper interaction = DynamicsCustomWrapper<Extensibility.InteractionWrapper>.TryGetWrapper(customObject, false);
                    if (interaction != null)
                    {
                        InteractionWrapper = interaction;
                    }
                }
            }
        }

        /// <summary>
        /// Walks the body group hierarchy depth first. The Contains check means a group that is
        /// reached twice, or through a cycle, is expanded only once.
        /// </summary>
        private void AddBodyGroupChildren(BodyGroupWrapper bodyGroup)
        {
            if (BodyGroupsWithChildBodyGroups.Contains(bodyGroup))
            {
                return;
            }

            BodyGroupsWithChildBodyGroups.Add(bodyGroup);
            foreach (BodyGroupWrapper childBodyGroup in bodyGroup.GetGroups())
            {
                AddBodyGroupChildren(childBodyGroup);
            }
        }

        /// <summary>
        /// Does nothing if there is no window, no active context, or an empty selection when
        /// preselection is false. With preselection set, only the single preselected object goes to
        /// Add, and Add ignores it when it is null.
        /// </summary>
        public void Load(Window window, bool preselection = false)
        {
            if (window == null)
            {
                return;
            }

            InteractionContext activeContext = window.ActiveContext;
            if (activeContext == null)
            {
                return;
            }

            if (activeContext.Selection.Count == 0 && !preselection)
            {
                return;
            }

            DynamicsObjects dos = StructureUtils.LoadDynamicsObjects(window.Document);
            if (preselection)
            {
                Add(activeContext.Preselection, dos);
            }
            else if (activeContext.Selection != null)
            {
                foreach (IDocObject docObject in activeContext.Selection)
                {
                    Add(docObject, dos);
                }
            }
        }

        /// <summary>
        /// Handles a single object on its own and returns without change when the object or its
        /// document is missing.
        /// </summary>
        public void Load(IDocObject docObject)
        {
            if (docObject == null || docObject.Document == null)
            {
                return;
            }

            DynamicsObjects dos = StructureUtils.LoadDynamicsObjects(docObject.Document);
            Add(docObject, dos);
        }
    }
}
