using System;
using System.Collections.Generic;
using System.Linq;
using SelsaTo.Wrappers.V1;
using SpaceClaim.Api.V14;
using Component = SpaceClaim.Api.V14.Component;

namespace SelsaTo
{
    /// <summary>
    /// A collection of dynamics components obtained from a part.
    /// </summary>
    public class DynamicsObjects
    {
        #region Members and subobjects

        //main part wrappers
        public Document Document = null;
        /// <summary>
        /// Null until Load finds a simulation object. IsValid depends on it.
        /// </summary>
        public SimulationWrapper SimWrapper = null;
        public GeometryGroupManagerWrapper GeomGroupManager = null;
        public PlotWrapper Plot = null;
        public FMIWrapper FMI = null;

        //This dictionary is populated on demand and effectively cached.
        private Dictionary<SubRigidBodyWrapper, RigidBodyWrapper> m_subsToRigidBody = null;


        //geometries that have been cached already.  preferable for performance.
        //This is performance critical information
        public Dictionary<IComponent, SubRigidBodyWrapper> ICompToSubRigidBodies = new Dictionary<IComponent, SubRigidBodyWrapper>();

        //Mappings cached all the time
        public Dictionary<DesignBodyMesh, GeometryWrapper> DesignBodyMeshesToGeoms = new Dictionary<DesignBodyMesh, GeometryWrapper>();
        /// <summary>
        /// Keys are sub rigid body custom objects; values are the first rigid body custom object
        /// found owning them.
        /// </summary>
        public Dictionary<ICustomObject, ICustomObject> SubRigidBodyToRigidBody = new Dictionary<ICustomObject, ICustomObject>();
        public Dictionary<RigidBodyWrapper, BodyGroupWrapper> RigidBodyToBodyGroup = new Dictionary<RigidBodyWrapper, BodyGroupWrapper>();
        /// <summary>
        /// Keyed by the Master of the component's Original, so all occurrences of a source
        /// component share one entry.
        /// </summary>
        private Dictionary<Component, SubRigidBodyWrapper> m_compOrigMasterToSubRigidBodies = new Dictionary<Component, SubRigidBodyWrapper>();

        #endregion


       #region Name queries

        /// <summary>
        /// Deleted objects are ignored, so a name used only by deleted bodies counts as free. The
        /// comparison is exact and case-sensitive.
        /// </summary>
        public bool HasRigidBodyName(string name)
        {
            foreach (RigidBodyWrapper rb in RigidBodies)
            {
                if (!rb.IsDeleted && rb.Name == name)
                    return true;
            }
            return false;
        }
        public bool HasConstraintName(string name)
        {
            foreach (ConstraintWrapper rb in Constraints)
            {
                if (!rb.IsDeleted && rb.Name == name)
                    return true;
            }
            return false;
        }
        public bool HasGroupName(string name)
        {
            foreach (BodyGroupWrapper bgw in BodyGroups)
            {
                if (!bgw.IsDeleted && bgw.Name == name)
                    return true;
            }
            return false;
        }
        public bool HasObserverName(string name)
        {
            foreach (ObserverWrapper observerWrapper in Observers)
            {
                if (!observerWrapper.IsDeleted && observerWrapper.Name == name)
                    return true;
            }
            return false;
        }

        #endregion


        #region Buffer Lists Code

        /// <summary>
        /// Add a created body group to the appropriate list
        /// </summary>
        /// <param name="bodyGroup"></param>
        public void AddBodyGroup(BodyGroupWrapper bodyGroup)
        {
            // Each Add method keys its buffer on the wrapper's Subject. Adding the same subject
            // twice throws ArgumentException.
            BodyGroupsDictionary.Add((ICustomObject)bodyGroup.Subject, bodyGroup);
        }
        /// <summary>
        /// Add a created cable to the appropriate list
        /// </summary>
        /// <param name="cable"></param>
        public void AddCable(CableWrapper cable)
        {
            CablesDictionary.Add((ICustomObject)cable.Subject, cable);
        }
        /// <summary>
        /// Add a created constraint to the appropriate list
        /// </summary>
        /// <param name="constraint"></param>
        public void AddConstraint(ConstraintWrapper constraint)
        {
            ConstraintsDictionary.Add((ICustomObject)constraint.Subject, constraint);
        }
        /// <summary>
        /// Add a created observer to the appropriate list
        /// </summary>
        /// <param name="observer"></param>
        public void AddObserver(ObserverWrapper observer)
        {
            ObserversDictionary.Add((ICustomObject)observer.Subject, observer);
        }
        /// <summary>
        /// Add a created Geometry to the appropriate list
        /// </summary>
        /// <param name="geometry"></param>
        public void AddGeometry(GeometryWrapper geometry)
        {
            GeometriesDictionary.Add((ICustomObject)geometry.Subject, geometry);
        }

        /// <summary>
        /// Add a created Hook to the appropriate list
        /// </summary>
        /// <param name="hook"></param>
        public void AddHook(HookWrapper hook)
        {
            HooksDictionary.Add((ICustomObject)hook.Subject, hook);
        }

        /// <summary>
        /// Add a created MaterialPair to the appropriate list
        /// </summary>
        /// <param name="materialPair"></param>
        public void AddMaterialPair(MaterialPairWrapper materialPair)
        {
            MaterialPairsDictionary.Add((ICustomObject)materialPair.Subject, materialPair);
        }

        /// <summary>
        /// Add a created rigidBody to the appropriate list
        /// </summary>
        /// <param name="rigidBody"></param>
        public void AddRigidBody(RigidBodyWrapper rigidBody)
        {
            RigidBodiesDictionary.Add((ICustomObject)rigidBody.Subject, rigidBody);
        }
        /// <summary>
        /// Add a created subRigidBody to the appropriate list
        /// </summary>
        /// <param name="subRigidBody"></param>
        public void AddSubRigidBody(SubRigidBodyWrapper subRigidBody)
        {
            SubRigidBodiesDictionary.Add((ICustomObject)subRigidBody.Subject, subRigidBody);
        }

        /// <summary>
        /// Try to retrieve a buffered BodyGroup.  Code generation specific
        /// </summary>
        /// <param name="co"></param>
        /// <returns></returns>
        public BodyGroupWrapper GetBufferedBodyGroupWrapper(ICustomObject co)
        {
            // Each GetBuffered method returns null instead of throwing when nothing is buffered
            // under the custom object.
            return BodyGroupsDictionary.ContainsKey(co) ? BodyGroupsDictionary[co] : null;
        }
        /// <summary>
        /// Try to retrieve a buffered cable.  Code generation specific
        /// </summary>
        /// <param name="co"></param>
        /// <returns></returns>
        public CableWrapper GetBufferedCableWrapper(ICustomObject co)
        {
            return CablesDictionary.ContainsKey(co) ? CablesDictionary[co] : null;
        }
        /// <summary>
        /// Try to retrieve a buffered constraint.  Code generation specific
        /// </summary>
        /// <param name="co"></param>
        /// <returns></returns>
        public ConstraintWrapper GetBufferedConstraintWrapper(ICustomObject co)
        {
            return ConstraintsDictionary.ContainsKey(co) ? ConstraintsDictionary[co] : null;
        }
        /// <summary>
        /// Try to retrieve a buffered geometry.  Code generation specific
        /// </summary>
        /// <param name="co"></param>
        /// <returns></returns>
        public GeometryWrapper GetBufferedGeometryWrapper(ICustomObject co)
        {
            return GeometriesDictionary.ContainsKey(co) ? GeometriesDictionary[co] : null;
        }
        /// <summary>
        /// Try to retrieve a buffered hook.  Code generation specific
        /// </summary>
        /// <param name="co"></param>
        /// <returns></returns>
        public HookWrapper GetBufferedHooksWrapper(ICustomObject co)
        {
            return HooksDictionary.ContainsKey(co) ? HooksDictionary[co] : null;
        }
        /// <summary>
        /// Try to retrieve a buffered materialPair.  Code generation specific
        /// </summary>
        /// <param name="co"></param>
        /// <returns></returns>
        public MaterialPairWrapper GetBufferedMaterialPairWrapper(ICustomObject co)
        {
            return MaterialPairsDictionary.ContainsKey(co) ? MaterialPairsDictionary[co] : null;
        }
        /// <summary>
        /// Try to retrieve a buffered rigidBody.  Code generation specific
        /// </summary>
        /// <param name="co"></param>
        /// <returns></returns>
        public RigidBodyWrapper GetBufferedRigidBodyWrapper(ICustomObject co)
        {
            return RigidBodiesDictionary.ContainsKey(co) ? RigidBodiesDictionary[co] : null;
        }
        /// <summary>
        /// Try to retrieve a buffered subRigidBody.  Code generation specific
        /// </summary>
        /// <param name="co"></param>
        /// <returns></returns>
        public SubRigidBodyWrapper GetBufferedSubRigidBodyWrapper(ICustomObject co)
        {
            return SubRigidBodiesDictionary.ContainsKey(co) ? SubRigidBodiesDictionary[co] : null;
        }
        /// <summary>
        /// Try to retrieve a buffered observer.  Code generation specific
        /// </summary>
        /// <param name="co"></param>
        /// <returns></returns>
        public ObserverWrapper GetBufferedObserverWrapper(ICustomObject co)
        {
            return ObserversDictionary.ContainsKey(co) ? ObserversDictionary[co] : null;
        }

        #endregion


        #region Query Methods

        /// <summary>
        /// The geometries that are associated with a SubRigidBody.
        /// </summary>
        /// <param name="subRigidBody"></param>
        /// <returns>A list of geometry wrappers associated with a SubRigidBody</returns>
        public List<GeometryWrapper> GetGeometriesFromSubRigidBody(ICustomObject subRigidBody)
        {
            // Geometries are resolved through the mesh-to-geometry map, which Load fills only with
            // valid meshes.
            return StructureUtils.GetGeometriesFromSubRigidBody(subRigidBody, DesignBodyMeshesToGeoms);
        }

        /// <summary>
        /// The constraints indirectly associated a given SubRigidBody
        /// </summary>
        /// <param name="subRigidBody"></param>
        /// <returns>List of constraint wrappers</returns>
        public List<ConstraintWrapper> GetConstraintsFromSubRigidBody(ICustomObject subRigidBody)
        {
            // Constraints are matched by component Master, so every occurrence of the sub rigid
            // body's component counts. A constraint whose base and attachment both match is added
            // twice.
            SubRigidBodyWrapper wrapper = CustomWrapper<SubRigidBodyWrapper>.GetWrapper(subRigidBody.Master);
            IComponent master = wrapper.Component.Master;
            List<ConstraintWrapper> constraints = new List<ConstraintWrapper>();

            foreach (ConstraintWrapper cons in Constraints)
            {
                IComponent baseComp = cons.Base;
                if (baseComp != null)
                {
                    if (master == baseComp.Master)
                        constraints.Add(cons);
                }

                IComponent attachComp = cons.Attachment;
                if (attachComp != null)
                {
                    if (master == attachComp.Master)
                        constraints.Add(cons);
                }
            }
            return constraints;
        }

        /// <summary>
        /// SubsToRigidBody is built once, on first access, from the rigid bodies buffered at that
        /// moment. Later AddRigidBody calls do not refresh it. Add throws if a wrapper is listed by
        /// two rigid bodies.
        /// </summary>
        public Dictionary<SubRigidBodyWrapper, RigidBodyWrapper> SubsToRigidBody
        {
            get
            {
                if (m_subsToRigidBody == null)
                {
                    m_subsToRigidBody = new Dictionary<SubRigidBodyWrapper, RigidBodyWrapper>();
                    foreach (RigidBodyWrapper r in RigidBodies)
                    {
                        foreach (SubRigidBodyWrapper s in r.SubRigidBodyWrappers)
                        {
                            m_subsToRigidBody.Add(s, r);
                        }
                    }
                }
                return m_subsToRigidBody;
            }
        }

        /// <summary>
        /// The geometry that is associated with a given design body mesh within a part
        /// </summary>
        /// <param name="body"></param>
        /// <returns>geometry wrapper or null</returns>
        public GeometryWrapper GetGeometryFromDesignBodyMesh(DesignBodyMesh body)
        {
            GeometryWrapper geom = null;
            // TryGetValue leaves geom null when the mesh has no geometry.
            DesignBodyMeshesToGeoms.TryGetValue(body, out geom);
            return geom;
        }

        /// <summary>
        /// The rigid body that indirectly owns a given sub rigid body
        /// </summary>
        /// <remarks>Use GetRigidBodyWrapperFromSubRigidBody instead</remarks>
        /// <param name="subRigidBody"></param>
        /// <returns>unwrapped RigidBody</returns>
        private ICustomObject GetRigidBodyFromSubRigidBody(ICustomObject subRigidBody)
        {
            // Returns null when Load recorded no owner for this sub rigid body.
            if (SubRigidBodyToRigidBody.ContainsKey(subRigidBody))
            {
                return SubRigidBodyToRigidBody[subRigidBody];
            }
            return null;
        }

        /// <summary>
        /// The rigid body wrapper that owns the given sub rigid body wrapper.  Cached lookup.
        /// </summary>
        /// <param name="subRigidBodyWrapper"></param>
        /// <returns>rigid body wrapper</returns>
        public RigidBodyWrapper GetRigidBodyWrapperFromSubRigidBody(SubRigidBodyWrapper subRigidBodyWrapper)
        {
            // Forwards the wrapper's Subject to the lookup on the unwrapped custom object. A null
            // wrapper yields null.
            if (subRigidBodyWrapper != null)
            {
                    return GetRigidBodyWrapperFromSubRigidBody((ICustomObject)subRigidBodyWrapper.Subject);
            }
            return null;
        }

        /// <summary>
        /// The rigid body wrapper that indirectly owns a given sub rigid body.  Cached lookup.
        /// </summary>
        /// <remarks>Use the sub rigid body wrapper version of this method instead</remarks>
        /// <param name="subRigidBody"></param>
        /// <returns>wrapped rigid body</returns>
        public RigidBodyWrapper GetRigidBodyWrapperFromSubRigidBody(ICustomObject subRigidBody)
        {
            // The owner map stores unwrapped custom objects, while the buffers are keyed by
            // Subject. The rigid body is therefore looked up through its Master.
            var rigidBody = GetRigidBodyFromSubRigidBody(subRigidBody);

            if (!rigidBody.IsValid())
                return null;
            else
            {
                return GetBufferedRigidBodyWrapper(rigidBody.Master);
            }
        }

        /// <summary>
        /// The body group that owns a given rigid body wrapper.  Cached lookup.
        /// </summary>
        /// <param name="rigidBodyWrapper"></param>
        /// <returns>body group wrapper or null</returns>
        public BodyGroupWrapper GetBodyGroupWrapperFromRigidBody(RigidBodyWrapper rigidBodyWrapper)
        {
            if (rigidBodyWrapper != null && RigidBodyToBodyGroup.ContainsKey(rigidBodyWrapper))
            {
                return RigidBodyToBodyGroup[rigidBodyWrapper];
            }
            return null;
        }
        /// <summary>
        /// The body group that owns a given (unwrapped) rigid body.  Cached lookup.
        /// </summary>
        /// <remarks>Use the rigid body wrapper version of this method instead</remarks>
        /// <param name="rigidBody"></param>
        /// <returns>Body Group Wrapper or null</returns>
        public BodyGroupWrapper GetBodyGroupWrapperFromRigidBody(ICustomObject rigidBody)
        {
            // Goes through the rigid body buffer, so a rigid body that was not buffered by Load
            // yields null.
            return rigidBody == null ? null : GetBodyGroupWrapperFromRigidBody(GetBufferedRigidBodyWrapper(rigidBody));
        }

        /// <summary>
        /// The SubRigidBodyWrapper that owns the given component.
        /// </summary>
        /// <param name="component"></param>
        /// <returns>sub rigid body wrapper or null</returns>
        public SubRigidBodyWrapper GetSubRigidBodyFromComponent(IComponent component)
        {
            // A null component, or an original whose Master is null, has no owner and yields null.
            if (component == null)
            {
                return null;
            }
            // The component is resolved to Original and then Master to match the key written in
            // Load.
            var original = component.Original == null ? component : component.Original;
            var master = original.Master;
            if (master == null)
            {
                return null;
            }
            SubRigidBodyWrapper sub;
            if (m_compOrigMasterToSubRigidBodies.TryGetValue(master, out sub))
            {
                return sub;
            }
            return null;
        }
        #endregion Query Methods

        #region Construction

        /// <summary>
        /// Load rebuilds this object from the main part of the document, repairing ownership and
        /// wrapping each custom object along the way. Only Document, SimWrapper and m_isValid are
        /// reset here. The dictionaries keep whatever they already hold, and the Add calls below
        /// throw ArgumentException on a key that is already present.
        /// </summary>
        public void Load(Document doc)
        {
            Document = doc;
            SimWrapper = null;
            // m_isValid is cleared before the early returns, so an invalid document or part leaves
            // IsValid false.
            m_isValid = false;
            if (!SpaceClaimUtils.IsValid(doc))
                return;

            Part part = doc.MainPart;
            if (!SpaceClaimUtils.IsValid(part))
                return;

            //Create the wrappers for this document, perform any
            //validation/cleanup
            foreach (CustomObject co in part.CustomObjects)
            {
                if (co.IsDeleted) continue;

                // For single-instance types (simulation, plot, FMI, geometry group manager), a
                // later matching object overwrites an earlier one.
                if (co.Type == CustomWrapper<SimulationWrapper>.Type)
                {
                    try
                    {
                        SimWrapper = CustomWrapper<SimulationWrapper>.GetWrapper(co);
                    }
                    catch (ArgumentException)
                    {
                        //legacy code that detected corrupted documents.
                        if (WriteBlock.IsActive)
                        {
                            co.Delete();
                        }
                    }
                }
                else if (co.Type == CustomWrapper<PlotWrapper>.Type)
                {
                    try
                    {
                        Plot = CustomWrapper<PlotWrapper>.GetWrapper(co);
                    }
                    catch (ArgumentException)
                    {
                        //legacy code that detected corrupted documents.
                        if (WriteBlock.IsActive)
                        {
                            co.Delete();
                        }
                    }
                }
                else if (co.Type == CustomWrapper<FMIWrapper>.Type)
                {
                    try
                    {
                        FMI = CustomWrapper<FMIWrapper>.GetWrapper(co);
                    }
                    catch (ArgumentException)
                    {
                        //legacy code that detected corrupted documents.
                        if (WriteBlock.IsActive)
                        {
                            co.Delete();
                        }
                    }
                }
                //RigidBody and SubRigidBodies with no children or parents are legitimate bodies, so we
                //can't dispose of them during checks
                else if (co.Type == CustomWrapper<RigidBodyWrapper>.Type)
                {
                    //everyone just may be floating here
                    RigidBodyWrapper rigidBody = CustomWrapper<RigidBodyWrapper>.GetWrapper(co);
                    // The true argument is passed both here and to SubRigidBodies. An empty body
                    // is killed before it can register any ownership.
                    if (!rigidBody.IsEmpty(true))
                    {
                        // RigidBodies is the value collection of the buffer, so this check is a
                        // linear search. A duplicate is only logged; it is neither rebuilt nor
                        // killed.
                        if (RigidBodies.Contains(rigidBody))
                        {
                            Logger.Warning(Document, "The same Body was found twice in part.CustomObjects: \"{0}\"", rigidBody.Name);
                        }
                        else
                        {
                            //populate the sub rigid body to rigid body dictionary, issue warnings
                            //where SRBs are shared across bodies
                            List<CustomObject> deletedSubRigidBodies = new List<CustomObject>();
                            // The first rigid body reached in part.CustomObjects keeps a shared
                            // sub rigid body. Every later body that also lists it loses it below.
                            foreach (ICustomObject subRigidBody in rigidBody.SubRigidBodies(true))
                            {
                                // The value stored for each key is the rigid body custom object
                                // (co), not its wrapper. GetRigidBodyWrapperFromSubRigidBody
                                // relies on this and wraps it again through Master.
                                if (SubRigidBodyToRigidBody.ContainsKey(subRigidBody))
                                {
                                    try
                                    {
                                        //It's possible to have this condition where one SRB gets registered as
                                        //owned by multiple rigid bodies.  This is ambiguous and leads to potential
                                        //issues in the user interface or behavior of the simulation.
                                        //for now we cull the subrigidbody from the rigidbody
                                        SubRigidBodyWrapper subRigidBodyWrapper = CustomWrapper<SubRigidBodyWrapper>.GetWrapper(subRigidBody.Master);
                                        RigidBodyWrapper oldRigidBody = CustomWrapper<RigidBodyWrapper>.GetWrapper(SubRigidBodyToRigidBody[subRigidBody].Master);
                                        Logger.Warning(Document, "The same SubRigidBody owned by different bodies.  SRB: \"{0}\". Body A: \"{1}\", Body B: \"{2}\"", subRigidBodyWrapper.Name, rigidBody.Name, oldRigidBody.Name);
                                        // The Master is collected here and removed after the loop.
                                        // Removing it now would change rigidBody.SubRigidBodies
                                        // while it is being enumerated.
                                        deletedSubRigidBodies.Add(subRigidBody.Master);
                                    }
                                    catch (Exception e)
                                    {
                                        // If wrapping fails, nothing is added to
                                        // deletedSubRigidBodies. The shared sub rigid body then
                                        // stays on this body as well.
                                        Logger.Warning(Document, "The same SubRigidBody owned by different bodies. This led to issues.");
                                    }

                                }
                                else
                                {
                                    SubRigidBodyToRigidBody.Add(subRigidBody, co);
                                }
                            }

                            //now actually kill the double assigned bodies. There are some warnings.
                            //but our user interface defines it as being explicit about being in one body
                            foreach (CustomObject deleted in deletedSubRigidBodies)
                            {
                                rigidBody.RemoveSubRigidBody(deleted);
                            }

                            // Emptiness is checked again because removing shared sub rigid bodies
                            // can leave nothing. Such a body is killed instead of being buffered.
                            if (!rigidBody.IsEmpty(true)) //not empty again
                            {
                                //no longer associated with another body
                                AddRigidBody(rigidBody);
                            }
                            else
                            {
                                //this rigid body is actually empty
                                rigidBody.KillIt();
                            }
                        }
                    }
                    else
                    {
                        //don't care about empty bodies
                        rigidBody.KillIt();
                    }
                }
                else if (co.Type == CustomWrapper<HookWrapper>.Type)
                {
                    // Hooks are wrapped with TryGetWrapper and the false argument, unlike the
                    // other types, which use GetWrapper.
                    AddHook(DynamicsCustomWrapper<HookWrapper>.TryGetWrapper(co,false));   
                }
                else if (co.Type == CustomWrapper<CableWrapper>.Type)
                {
                    AddCable(CustomWrapper<CableWrapper>.GetWrapper(co));
                }
                else if (co.Type == CustomWrapper<ConstraintWrapper>.Type)
                {
                    AddConstraint(CustomWrapper<ConstraintWrapper>.GetWrapper(co));
                }
                else if (co.Type == CustomWrapper<ObserverWrapper>.Type)
                {
                    AddObserver(CustomWrapper<ObserverWrapper>.GetWrapper(co));
                }
                else if (co.Type == CustomWrapper<SubRigidBodyWrapper>.Type)
                {
                    //probably not going to be encountered, but once subassemblies are enabled for
                    //mockup, it could possibly happen
                    SubRigidBodyWrapper subRigidBodyWrapper = CustomWrapper<SubRigidBodyWrapper>.GetWrapper(co);
                    IComponent parent = subRigidBodyWrapper.Component;
                    if (parent.IsValid())
                    {
                        // ICompToSubRigidBodies uses Add, so a second sub rigid body on the same
                        // component throws. The original-master map below uses the indexer, so
                        // there the last one silently wins.
                        ICompToSubRigidBodies.Add(parent, subRigidBodyWrapper);

                        // The key is resolved to Original and then Master, so every occurrence of
                        // the same source component maps to one sub rigid body.
                        // GetSubRigidBodyFromComponent resolves its argument the same way.
                        IComponent original = parent.Original == null ? parent : parent.Original;
                        Component originalMaster = original.Master;
                        m_compOrigMasterToSubRigidBodies[originalMaster] = subRigidBodyWrapper;

                        AddSubRigidBody(subRigidBodyWrapper);
                    }
                    else
                    {
                        // A sub rigid body whose component is not valid is flagged and kept out of
                        // every lookup.
                        subRigidBodyWrapper.Invalid = true;
                    }
                }
                else if (co.Type == CustomWrapper<GeometryWrapper>.Type)
                {
                    //everyone just may be floating here
                    GeometryWrapper geometryWrapper = CustomWrapper<GeometryWrapper>.GetWrapper(co);
                    DesignBodyMesh designBodyMesh = geometryWrapper.DesignBodyMesh;
                    if (designBodyMesh.IsValid())
                    {
                        // The geometry is buffered before the mesh map is filled. A second
                        // geometry on the same mesh is therefore buffered and then throws here.
                        AddGeometry(geometryWrapper);
                        DesignBodyMeshesToGeoms.Add(designBodyMesh, geometryWrapper);
                    }
                    else
                        geometryWrapper.Invalid = true;
                }
                else if (co.Type == CustomWrapper<GeometryGroupManagerWrapper>.Type)
                {
                    GeometryGroupManagerWrapper singleton = CustomWrapper<GeometryGroupManagerWrapper>.GetWrapper(co);
                    if (singleton != null)
                    {
                        //singleton should already be set
                        GeomGroupManager = singleton;
                    }
                }
                else if (co.Type == CustomWrapper<MaterialPairWrapper>.Type)
                {
                    MaterialPairWrapper singleton = CustomWrapper<MaterialPairWrapper>.GetWrapper(co);
                    if (singleton != null)
                    {
                        AddMaterialPair(singleton);
                    }
                }
                else if (co.Type == (CustomWrapper<BodyGroupWrapper>.Type))
                {
                    BodyGroupWrapper bodyGroupWrapper = CustomWrapper<BodyGroupWrapper>.GetWrapper(co);
                    if (bodyGroupWrapper != null)
                    {
                        foreach (var rigidBody in bodyGroupWrapper.GetRigidBodies())
                        {
                            // Add throws if one rigid body is listed by two body groups, so each
                            // rigid body belongs to at most one group.
                            RigidBodyToBodyGroup.Add(rigidBody, bodyGroupWrapper);
                        }

                        AddBodyGroup(bodyGroupWrapper);
                    }
                }
            }

            // IsValid becomes true only when a simulation custom object was found and wrapped.
            // Without one, the other collections may still be populated while IsValid stays false.
            if (SimWrapper != null)
            {
                m_isValid = true;
            }
        }

        public bool IsValid
        {
            get { return m_isValid; }
        }

        private bool m_isValid = false;


        #endregion


        #region Buffer properties and methods

        /// <summary>
        /// These buffers are filled by the Add methods, chiefly from Load. The collections below
        /// are live views of their values, not copies.
        /// </summary>
        private Dictionary<ICustomObject, BodyGroupWrapper> BodyGroupsDictionary =
            new Dictionary<ICustomObject, BodyGroupWrapper>();
        private Dictionary<ICustomObject, CableWrapper> CablesDictionary = new Dictionary<ICustomObject, CableWrapper>();
        private Dictionary<ICustomObject, ConstraintWrapper> ConstraintsDictionary = new Dictionary<ICustomObject, ConstraintWrapper>();
        private Dictionary<ICustomObject, GeometryWrapper> GeometriesDictionary = new Dictionary<ICustomObject, GeometryWrapper>();
        private Dictionary<ICustomObject, HookWrapper> HooksDictionary = new Dictionary<ICustomObject, HookWrapper>();
        private Dictionary<ICustomObject, MaterialPairWrapper> MaterialPairsDictionary =
            new Dictionary<ICustomObject, MaterialPairWrapper>();
        private Dictionary<ICustomObject, RigidBodyWrapper> RigidBodiesDictionary =
            new Dictionary<ICustomObject, RigidBodyWrapper>();
        private Dictionary<ICustomObject, SubRigidBodyWrapper> SubRigidBodiesDictionary =
            new Dictionary<ICustomObject, SubRigidBodyWrapper>();
        private Dictionary<ICustomObject, ObserverWrapper> ObserversDictionary = new Dictionary<ICustomObject, ObserverWrapper>();  
        
        /// <summary>
        /// The collection of buffered body groups.  Performance.
        /// </summary>
        public ICollection<BodyGroupWrapper> BodyGroups
        {
            // This is the dictionary's live value collection. Modifying the dictionary while
            // enumerating it throws.
            get { return BodyGroupsDictionary.Values; }
        }


        /// <summary>
        /// The collection of cached cables.  Performance.
        /// </summary>
        public ICollection<CableWrapper> Cables
        {
            get { return CablesDictionary.Values; }
        }


        /// <summary>
        /// The collection of cached constraints.  Performance.
        /// </summary>
        public ICollection<ConstraintWrapper> Constraints
        {
            get { return ConstraintsDictionary.Values; }
        }

        /// <summary>
        /// The collection of cached geometries.  Performance.
        /// </summary>
        public ICollection<GeometryWrapper> Geometries
        {
            get { return GeometriesDictionary.Values; }
        }

        /// <summary>
        /// The collection of cached hooks.  Performance.
        /// </summary>
        public ICollection<HookWrapper> Hooks
        {
            get { return HooksDictionary.Values; }
        }

        /// <summary>
        /// The collection of cached material pairs.  Performance.
        /// </summary>
        public ICollection<MaterialPairWrapper> MaterialPairs
        {
            get { return MaterialPairsDictionary.Values; }
        }

        /// <summary>
        /// The collection of cached rigid bodies.  Performance.
        /// </summary>
        public ICollection<RigidBodyWrapper> RigidBodies
        {
            get { return RigidBodiesDictionary.Values; }
        }

        /// <summary>
        /// The collection of buffered observers.  Performance.
        /// </summary>
        public ICollection<ObserverWrapper> Observers
        {
            get { return ObserversDictionary.Values; }
        }
        #endregion
    }
}
