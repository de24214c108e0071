/*
 * Loads a document's simulation setup by scanning the custom objects of its main part and sorting
 * each one by type into the lists, dictionaries and single references held here. The query methods
 * then resolve links between sub rigid bodies, rigid bodies, constraints, geometries and
 * components using only what Load filled in, so Load has to run first. Load resets only Document
 * and SimWrapper, so the lists and dictionaries keep any entries they already held. The
 * SubsToRigidBody map is built from RigidBodies on its first read and is then cached.
 */
using System.Collections.Generic;
using SelsaTo.Wrappers.V1;
using SpaceClaim.Api.V13;

namespace SelsaTo
{
    public class CustomObjects
    {
        public Document Document;
        public List<RigidBodyWrapper> RigidBodies = new List<RigidBodyWrapper>();
        public List<ConstraintWrapper> Constraints = new List<ConstraintWrapper>();
        public List<GeometryWrapper> Geometries = new List<GeometryWrapper>();
        public List<HookWrapper> Hooks = new List<HookWrapper>();
        public List<MaterialPairWrapper> MaterialPairs = new List<MaterialPairWrapper>();
        public List<BodyGroupWrapper> Groups = new List<BodyGroupWrapper>();
        public SimulationWrapper SimWrapper = null;
        public GeometryGroupManagerWrapper GeomGroupManager = null;
        /// <summary>
        /// Keyed by the component exactly as the sub rigid body wrapper stores it; Dictionary.Add
        /// throws if two sub rigid bodies point at the same component.
        /// </summary>
        public Dictionary<IComponent, SubRigidBodyWrapper> ICompToSubRigidBodies = new Dictionary<IComponent, SubRigidBodyWrapper>();
        public Dictionary<DesignBodyMesh, GeometryWrapper> DesignBodyMeshesToGeoms = new Dictionary<DesignBodyMesh, GeometryWrapper>();

        /// <summary>
        /// Maps a sub rigid body's custom object to the rigid body custom object that claimed it
        /// first during Load; later claimants have that sub stripped.
        /// </summary>
        public Dictionary<ICustomObject, ICustomObject> SubRigidBodyToRigidBody = new Dictionary<ICustomObject, ICustomObject>();

        /// <summary>
        /// Keyed by the master of the component's Original, or of the component itself when it has
        /// no Original, so every occurrence sharing that master resolves to one entry.
        /// </summary>
        private Dictionary<Component, SubRigidBodyWrapper> m_compOrigMasterToSubRigidBodies = new Dictionary<Component, SubRigidBodyWrapper>();

        public void AddConstraint(ConstraintWrapper constraint)
        {
            Constraints.Add(constraint);
        }

        public void AddBody(RigidBodyWrapper rigidBody)
        {
            RigidBodies.Add(rigidBody);
        }

        public void AddHook(HookWrapper hook)
        {
            Hooks.Add(hook);
        }

        /// <summary>
        /// Delegates to StructureUtils with the mesh-to-geometry map of the passed-in instance, not
        /// necessarily this one.
        /// </summary>
        public List<GeometryWrapper> GetGeometriesFromSubRigidBody(ICustomObject subRigidBody, CustomObjects cos)
        {
            return StructureUtils.GetGeometriesFromSubRigidBody(subRigidBody, cos.DesignBodyMeshesToGeoms);
        }

        public List<ConstraintWrapper> GetConstraintsFromSubRigidBody(ICustomObject subRigidBody)
        {
            // Constraints are matched by master component, so a constraint on any occurrence of
            // the sub rigid body's master component counts.
            SubRigidBodyWrapper subRigidBodyWrapper = CustomWrapper<SubRigidBodyWrapper>.GetWrapper(subRigidBody.Master);
            Component subRigidBodyComponault = subRigidBodyWrapper.Component.Master;
            List<ConstraintWrapper> constraints = new List<ConstraintWrapper>();

            foreach (ConstraintWrapper constraintWrapper in Constraints)
            {
                IComponent baseComp = constraintWrapper.Base;
                // Base and attachment are checked independently, so a constraint whose base and
                // attachment both sit on this master component is added twice.
                if (baseComp != null && subRigidBodyComponault == baseComp.Master)
                {
                    constraints.Add(constraintWrapper);
                }

                IComponent attachmentComp = constraintWrapper.Attachment;
                if (attachmentComp != null && subRigidBodyComponault == attachmentComp.Master)
                {
                    constraints.Add(constraintWrapper);
                }
            }
            return constraints;
        }

        /// <summary>
        /// Built only on the first read. Bodies added after that are not reflected, and
        /// Dictionary.Add throws if one sub rigid body wrapper is listed under two bodies.
        /// </summary>
        public Dictionary<SubRigidBodyWrapper, RigidBodyWrapper> SubsToRigidBody
        {
            get
            {
                if (m_subsToRigidBody == null)
                {
                    m_subsToRigidBody = new Dictionary<SubRigidBodyWrapper, RigidBodyWrapper>();
                    foreach (RigidBodyWrapper body in RigidBodies)
                    {
                        foreach (SubRigidBodyWrapper subBody in body.SubRigidBodyWrappers)
                        {
                            m_subsToRigidBody.Add(subBody, body);
                        }
                    }
                }
                return m_subsToRigidBody;
            }
        }

        Dictionary<SubRigidBodyWrapper, RigidBodyWrapper> m_subsToRigidBody = null;

        public GeometryWrapper GetGeometryFromDesignBodyMesh(DesignBodyMesh body)
        {
            GeometryWrapper geom = null;
            DesignBodyMeshesToGeoms.TryGetValue(body, out geom);
            return geom;
        }

        /// <summary>
        /// Returns null when Load never registered this sub rigid body, instead of throwing as the
        /// indexer would.
        /// </summary>
        public ICustomObject GetRigidBodyFromSubRigidBody(ICustomObject subRigidBody)
        {
            if (SubRigidBodyToRigidBody.ContainsKey(subRigidBody))
                return SubRigidBodyToRigidBody[subRigidBody];
            return null;
        }

        public RigidBodyWrapper GetRigidBodyWrapperFromSubRigidBody(ICustomObject subRigidBody)
        {
            ICustomObject rigidBody = GetRigidBodyFromSubRigidBody(subRigidBody);
            // Null covers both an unregistered sub rigid body and an owner that SpaceClaimUtils no
            // longer reports as valid.
            if (!SpaceClaimUtils.IsValid(rigidBody))
                return null;
            return CustomWrapper<RigidBodyWrapper>.GetWrapper(rigidBody.Master);
        }

        public SubRigidBodyWrapper GetSubRigidBodyFromComponent(IComponent component)
        {
            if (component == null)
                return null;

            // For example, if the component has an Original X, the lookup uses X.Master. A
            // component without an Original uses its own Master.
            IComponent compOrig = component.Original == null ? component : component.Original;
            Component compMaster = compOrig.Master;
            if (compMaster == null)
                return null;

            SubRigidBodyWrapper subRigidBody;
            if (m_compOrigMasterToSubRigidBodies.TryGetValue(compMaster, out subRigidBody))
            {
                return subRigidBody;
            }
            return null;
        }

        /// <summary>
        /// Walks the main part's custom objects once. Deleted objects are skipped, and each
        /// remaining object goes to the first branch whose wrapper Type matches, with continue
        /// preventing any fall-through.
        /// </summary>
        public void Load(Document doc)
        {
            Document = doc;
            // Cleared up front so that a document without a simulation object ends with SimWrapper
            // null rather than a stale value.
            SimWrapper = null;

            // Document is assigned before these checks, so an invalid document or part still
            // replaces the reference but loads nothing.
            if (!SpaceClaimUtils.IsValid(doc))
                return;

            Part part = doc.MainPart;
            if (!SpaceClaimUtils.IsValid(part))
                return;

            foreach (CustomObject co in part.CustomObjects)
            {
                if (co.IsDeleted)
                    continue;

                if (co.Type == CustomWrapper<SimulationWrapper>.Type)
                {
                    // If more than one simulation object loads, the last one read wins.
                    try
                    {
                        SimWrapper = CustomWrapper<SimulationWrapper>.GetWrapper(co);
                        continue;
                    }
                    catch (System.ArgumentException ) // design includes an older version of the sim wrapper, delete it
                    {
                        // Deletion only happens inside an active write block; otherwise the object
                        // is left alone and simply ignored.
                        if (WriteBlock.IsActive)
                            co.Delete();
                        continue;
                    }
                }


                if (co.Type == CustomWrapper<RigidBodyWrapper>.Type)
                {
                    RigidBodyWrapper body = CustomWrapper<RigidBodyWrapper>.GetWrapper(co);
                    // A rigid body with no sub rigid bodies is destroyed rather than registered.
                    if (body.IsEmpty())
                    {
                        body.KillIt();
                        continue;
                    }

                    // The duplicate is only logged and skipped, and its sub rigid bodies are not
                    // examined.
                    if (RigidBodies.Contains(body))
                    {
                        Logger.Warning(Document, "The same Body was found twice in part.CustomObjects: \"{0}\"", body.Name);
                        continue;
                    }

                    // Duplicates are collected and removed after the loop so that the sub rigid
                    // body sequence is not changed while it is being enumerated.
                    List<CustomObject> subsToBeRemoved = new List<CustomObject>();
                    // check whether SRB is already in dictionary - if so, remove the duplicated SRB's from this body.
                    foreach (ICustomObject subRigidBody in body.SubRigidBodies())
                    {
                        if (SubRigidBodyToRigidBody.ContainsKey(subRigidBody))
                        {
                            try
                            {
                                // If either wrapper lookup throws, only the generic warning is
                                // logged and the sub is not queued for removal, so it stays on
                                // this body.
                                SubRigidBodyWrapper srbWrapper = CustomWrapper<SubRigidBodyWrapper>.GetWrapper(subRigidBody.Master);
                                RigidBodyWrapper existingRigidBody = CustomWrapper<RigidBodyWrapper>.GetWrapper(SubRigidBodyToRigidBody[subRigidBody].Master);
                                Logger.Warning(Document, "The same SubRigidBody owned by different bodies.  SRB: \"{0}\". Body A: \"{1}\", Body B: \"{2}\"", srbWrapper.Name, body.Name, existingRigidBody.Name);
                                subsToBeRemoved.Add(subRigidBody.Master);
                            }
                            catch (System.Exception)
                            {
                                Logger.Warning(Document, "The same SubRigidBody owned by different bodies. This led to issues.");
                            }
                        }
                        else
                        {
                            // Stores the rigid body's own custom object as the owner, which
                            // GetRigidBodyFromSubRigidBody later returns.
                            SubRigidBodyToRigidBody.Add(subRigidBody, co);
                        }

                    }

                    foreach (CustomObject subToBeRemoved in subsToBeRemoved)
                    {
                        body.RemoveSubRigidBody(subToBeRemoved);
                    }
                    // After stripping shared subs, a body can be left empty; it is then destroyed,
                    // like a body that was empty from the start.
                    if (!body.IsEmpty())
                    {
                        AddBody(body);
                    }
                    else
                    {
                        body.KillIt();
                    }
                    continue;
                }

                if (co.Type == CustomWrapper<HookWrapper>.Type)
                {
                    HookWrapper hook = DynamicsCustomWrapper<HookWrapper>.TryGetWrapper(co);
                    AddHook(hook);
                    continue;
                }

                if (co.Type == CustomWrapper<ConstraintWrapper>.Type)
                {
                    ConstraintWrapper constraint = CustomWrapper<ConstraintWrapper>.GetWrapper(co);
                    AddConstraint(constraint);
                    continue;
                }

                if (co.Type == CustomWrapper<SubRigidBodyWrapper>.Type)       // body component parts
                {
                    SubRigidBodyWrapper subRigidBody = CustomWrapper<SubRigidBodyWrapper>.GetWrapper(co);
                    IComponent component = subRigidBody.Component;
                    // A sub rigid body whose component is no longer valid is kept out of both
                    // component maps and only flagged Invalid.
                    if (component.IsValid())
                    {
                        // Dictionary.Add throws on a repeated component, which would stop the rest
                        // of the load.
                        ICompToSubRigidBodies.Add(component, subRigidBody);
                        IComponent compOrig = component.Original == null ? component : component.Original;
                        Component compMaster = compOrig.Master;
                        // Indexer assignment, so when several sub rigid bodies share one original
                        // master, the last one loaded wins.
                        m_compOrigMasterToSubRigidBodies[compMaster] = subRigidBody;
                    }
                    else
                    {
                        subRigidBody.Invalid = true;
                    }
                    continue;
                }

                if (co.Type == CustomWrapper<GeometryWrapper>.Type)         // body geometry
                {
                    GeometryWrapper geometry = CustomWrapper<GeometryWrapper>.GetWrapper(co);
                    DesignBodyMesh designBodyMesh = geometry.DesignBodyMesh;
                    // Geometries with an invalid mesh are neither listed nor mapped, only flagged
                    // Invalid.
                    if (designBodyMesh.IsValid())
                    {
                        Geometries.Add(geometry);
                        // Add throws if two geometry objects reference the same mesh.
                        DesignBodyMeshesToGeoms.Add(designBodyMesh, geometry);
                    }
                    else
                    {
                        geometry.Invalid = true;
                    }
                    continue;
                }

                if (co.Type == CustomWrapper<GeometryGroupManagerWrapper>.Type)
                {
                    GeometryGroupManagerWrapper manager = CustomWrapper<GeometryGroupManagerWrapper>.GetWrapper(co);
                    // The last manager loaded replaces any earlier one. A null wrapper leaves the
                    // previous value in place.
                    if (manager != null)
                    {
                        GeomGroupManager = manager;
                    }
                    continue;
                }

                if (co.Type == CustomWrapper<MaterialPairWrapper>.Type)
                {
                    MaterialPairWrapper mp = CustomWrapper<MaterialPairWrapper>.GetWrapper(co);
                    // Null wrappers are skipped instead of being added to the list.
                    if (mp != null)
                    {
                        MaterialPairs.Add(mp);
                    }
                    continue;
                }

                if (co.Type == CustomWrapper<BodyGroupWrapper>.Type)
                {
                    BodyGroupWrapper group = CustomWrapper<BodyGroupWrapper>.GetWrapper(co);
                    Groups.Add(group);
                    continue;
                }
            }
        }
    }
}
