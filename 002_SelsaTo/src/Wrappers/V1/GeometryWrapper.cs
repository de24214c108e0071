/*
 * Wraps a SpaceClaim design body mesh as a persisted custom object for the dynamics simulation. It
 * stores per-body flags (enabled, sensor, collision, mass-property use), surface velocity,
 * collision groups and optional per-body tessellation overrides. Most setters change a field and
 * then call SafeCommit, which hands the collision group list to removeDeadObjectsFromList and then
 * either commits directly or goes through CommitDoNotDestroyMassProperties, which refreshes the
 * controller's mass-property update state if it was current. The live mesh and its cached Graphic
 * are not serialized: the mesh is resolved again from its moniker string, and the graphic is
 * rebuilt on demand after it has been cleared. The nested Updater migrates stored fields from one
 * data version to the next.
 */
namespace SelsaTo.Wrappers.V1
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml.Linq;
    using SpaceClaim.Api.V14;
    using SpaceClaim.Api.V14.Display;
    using SpaceClaim.Api.V14.Geometry;
    using SpaceClaim.Api.V14.Modeler;
    
    public class GeometryWrapper : DynamicsCustomWrapper<GeometryWrapper>
    {
        /// <summary>
        /// NaN sentinel meaning "no override here, use the simulation's value". Because NaN never
        /// equals itself, code must test it with double.IsNaN, as GetTessellationSettings does,
        /// rather than with ==.
        /// </summary>
        public static readonly double USE_DOC_DEFAULT = double.NaN;

        /// <summary>
        /// Starts true, so a new or freshly loaded wrapper is treated as needing new geometry.
        /// </summary>
        private bool m_isDirty = true;
        /// <summary>
        /// Combined with m_isInvalid in IsAlive and recomputed by UpdateWithCO.
        /// </summary>
        private bool m_isAlive = true;
        private bool m_isEnabled;
        private bool m_isSensor;
        private bool m_shouldCollide;
        private bool m_useInMassProperties;
        private bool m_isInvalid;
        /// <summary>
        /// Holds the UpdateState in string form; OldUpdateState parses it back with
        /// UpdateState.FromString.
        /// </summary>
        private string m_oldUpdateState;
        private string m_oldName;
        /// <summary>
        /// Holds three components in X, Y, Z order. The setters replace the whole array rather than
        /// writing into it.
        /// </summary>
        private double[] m_surfaceVelocity;
        private double m_meshSurfaceDeviation = USE_DOC_DEFAULT;
        private double m_meshAngleDeviation = USE_DOC_DEFAULT;
        private double m_meshMaxAspectRatio = USE_DOC_DEFAULT;
        private double m_meshMaxEdgeLength = USE_DOC_DEFAULT;
        private List<ICustomObject> m_CollisionGroups;
        /// <summary>
        /// Backing delegate for the Changed event. Its accessors replace it atomically, and
        /// OnChanged invokes it.
        /// </summary>
        private EventHandler bon;

        /// <summary>
        /// Kept only so UpdateFrom_1_2_7_to_1_2_8 can copy its value into m_designBodyMeshMoniker.
        /// </summary>
        [Obsolete("Use m_designBodyMeshMoniker instead.")]
        private String m_designBodyMoniker;
        /// <summary>
        /// Not serialized. After a load it is null until the DesignBodyMesh getter resolves it from
        /// m_designBodyMeshMoniker.
        /// </summary>
        [NonSerialized]
        private DesignBodyMesh m_designBodyMesh;
        /// <summary>
        /// Cached graphic. Null means GetColorByRendering will build a new one on its next call.
        /// </summary>
        [NonSerialized]
        private Graphic m_rendering;

        private string m_designBodyMeshMoniker;

        /// <summary>
        /// Each UpdateFrom method migrates m_wrapper across one version step and receives the
        /// document being upgraded.
        /// </summary>
        public class Updater : VersionUtils.Updater<GeometryWrapper>
        {
            public override void Commit()
            {
                // Clears the invalid flag before committing, so afterwards IsAlive depends on
                // m_isAlive alone.
                m_wrapper.m_isInvalid = false;
                m_wrapper.Commit();
            }

            public override void UpdateFrom_1_1_3_to_1_1_4(Document document)
            {
                m_wrapper.m_meshMaxAspectRatio = ApplicationValues.MeshMaxAspectRatio;
                m_wrapper.m_meshMaxEdgeLength = ApplicationValues.MeshMaxEdgeLength;
            }

            public override void UpdateFrom_1_1_10_to_1_1_11(Document document)
            {
                // Read one of the simulation wrappers (for version before this one, assumes that there is only one simulation wrapper
                SimulationWrapper simWrapper = null;
                // Takes the first custom object that TryGetWrapper accepts as a SimulationWrapper.
                // If none matches, simWrapper stays null and no values are cleared.
                foreach (ICustomObject cObj in document.MainPart.CustomObjects)
                {
                    simWrapper = SimulationWrapper.TryGetWrapper(cObj, false);
                    if (simWrapper != null)
                    {
                        break;
                    }
                }

                // If the mesh deviation values are the same as the ones in the accessed simulation wrapper, clear them so we now use the simulation ones directly
                if (simWrapper != null)
                {
                    // Only an exact match is cleared; any other value stays as a per-body
                    // override. For example, if both hold 0.5, the override becomes NaN and
                    // GetTessellationSettings returns the simulation's 0.5 from then on. Each
                    // assignment goes through the property setter, so it also marks the wrapper
                    // dirty and commits.
                    if (this.m_wrapper.SurfaceDeviation == simWrapper.TessellationSettings.SurfaceDeviation)
                    {
                        this.m_wrapper.SurfaceDeviation = GeometryWrapper.USE_DOC_DEFAULT;
                    }
                    if (this.m_wrapper.AngleDeviation == simWrapper.TessellationSettings.AngleDeviation)
                    {
                        this.m_wrapper.AngleDeviation = GeometryWrapper.USE_DOC_DEFAULT;
                    }
                    if (this.m_wrapper.MaxAspectRatio == simWrapper.TessellationSettings.MaxAspectRatio)
                    {
                        this.m_wrapper.MaxAspectRatio = GeometryWrapper.USE_DOC_DEFAULT;
                    }
                    if (this.m_wrapper.MaxEdgeLength == simWrapper.TessellationSettings.MaxEdgeLength)
                    {
                        this.m_wrapper.MaxEdgeLength = GeometryWrapper.USE_DOC_DEFAULT;
                    }
                }
            }

            public override void UpdateFrom_1_2_3_to_1_2_4(Document document)
            {
                this.m_wrapper.UseInMassProperties = true;
            }

            // Update the design body mesh wrappers to have a moniker instead of a string
            public override void UpdateFrom_1_2_7_to_1_2_8(Document document)
            {
                // This code is allowed to use the obsolete member to convert to the new member.
#pragma warning disable 618
                m_wrapper.m_designBodyMeshMoniker = m_wrapper.m_designBodyMoniker;
#pragma warning restore 618
            }
        }

        /// <summary>
        /// Used for an existing custom object. It only allocates an empty collision group list;
        /// every other field keeps its declared initializer here.
        /// </summary>
        public GeometryWrapper(CustomObject obj)
            : base(obj)
        {
            this.m_CollisionGroups = new List<ICustomObject>();
        }

        public event EventHandler Changed
        {
            // Reads bon, builds the combined delegate, and stores it only if bon is still the
            // value that was read. Otherwise it retries, so a concurrent add or remove is never
            // lost.
            add { EventHandler @on; EventHandler comp; do { @on = bon; comp = (EventHandler)(Delegate.Combine(@on, value)); } while (System.Threading.Interlocked.CompareExchange(ref this.bon, comp, @on) != @on); }
            remove { EventHandler @on; EventHandler comp; do { @on = bon; comp = (EventHandler)(Delegate.Remove(@on, value)); } while (System.Threading.Interlocked.CompareExchange(ref this.bon, comp, @on) != @on); }
        }

        /// <summary>
        /// Defaults a new wrapper to enabled, collidable, counted in mass properties, not a sensor,
        /// with zero surface velocity. The mesh name is copied into Name, and the moniker string is
        /// saved so the mesh can be resolved again after a reload.
        /// </summary>
        public GeometryWrapper(Part part, DesignBodyMesh designBodyMesh)
            : base(part)
        {
            this.m_isEnabled = true;
            this.m_isSensor = false;
            this.m_shouldCollide = true;
            this.m_useInMassProperties = true;
            this.m_rendering = null;
            this.m_oldUpdateState = UpdateState.Empty.ToString();
            this.m_oldName = designBodyMesh.Name;
            this.m_surfaceVelocity = new double[3];

            this.m_CollisionGroups = new List<ICustomObject>();

            this.m_designBodyMesh = designBodyMesh;
            this.m_designBodyMeshMoniker = designBodyMesh.MonikerString;
            this.m_designBodyMesh.KeepAlive(true);

            this.Initialize();
        }

        public static GeometryWrapper Create(Part part, DesignBodyMesh dBody)
        {
            GeometryWrapper data = new GeometryWrapper(part, dBody);
            return data;
        }

        #region Properties

        public DesignBodyMesh DesignBodyMesh
        {
            get
            {
                if (this.m_designBodyMesh == null)
                {
                    // Runs only when the non-serialized field is null, which is the case after a
                    // load.
                    this.m_designBodyMesh = DesignBodyMesh.ConvertMoniker(this.m_designBodyMeshMoniker, this.Subject.Document);
                }
                return this.m_designBodyMesh;
            }
        }

        public bool MassPropertiesUpToDate
        {
            get
            {
                SimulationController simScope = Controller;
                // Returns true when there is no controller. Otherwise the stored state for Subject
                // must exist and equal Subject.UpdateState. ContainsKey is tested first, so the
                // indexer cannot throw for a missing key.
                return (simScope == null) ? true : simScope.SimulationData.MassPropertiesUpdateStates.ContainsKey(Subject) && simScope.SimulationData.MassPropertiesUpdateStates[Subject] == this.Subject.UpdateState;
            }
        }

        public double SurfaceVelocityX
        {
            get
            {
                return m_surfaceVelocity[0];
            }
            set
            {
                // Builds a new array that keeps Y and Z, so any reference to the old array still
                // shows the old values. The Y and Z setters follow the same pattern.
                this.m_surfaceVelocity = new double[]{
                    value,
                    this.m_surfaceVelocity[1],
                    this.m_surfaceVelocity[2]
                };
                this.SafeCommit(false);
            }
        }

        public double SurfaceVelocityY
        {
            get
            {
                return this.m_surfaceVelocity[1];
            }
            set
            {
                this.m_surfaceVelocity = new double[]{
                    this.m_surfaceVelocity[0],
                    value,
                    this.m_surfaceVelocity[2]
                };
                this.SafeCommit(false);
            }
        }

        public double SurfaceVelocityZ
        {
            get
            {
                return this.m_surfaceVelocity[2];
            }
            set
            {
                this.m_surfaceVelocity = new double[]{
                    this.m_surfaceVelocity[0],
                    this.m_surfaceVelocity[1],
                    value
                };
                this.SafeCommit(false);
            }
        }

        public bool IsDirty
        {
            get { return m_isDirty; }
            set
            {
                // Acts only on a real change. Setting true drops the cached graphic; setting false
                // keeps it. Either change commits without destroying mass properties.
                if (m_isDirty != value)
                {
                    m_isDirty = value;

                    if (m_isDirty)
                    {
                        // Erase even if the object is IsAlive
                        m_rendering = null;
                    }

                    // Designating as dirty just means that it needs to pull a new geometry from SpaceClaim
                    SafeCommit(false);
                }
            }
        }

        public void RemoveBufferedRendering()
        {
            this.m_rendering = null;
        }

        /// <summary>
        /// Builds the graphic only when the cache is empty. A later call with a different
        /// componentMatrix gets the cached graphic until IsDirty, Synchronize or
        /// RemoveBufferedRendering clears it.
        /// </summary>
        public Graphic GetColorByRendering(Matrix componentMatrix)
        {
            if (this.m_rendering == null)
            {
                this.m_rendering = this.GenerateGraphic(componentMatrix);
            }
            return this.m_rendering;
        }

        public List<ICustomObject> CollisionGroups
        {
            get
            {
                return m_CollisionGroups;
            }
            // Stores the caller's list itself, without a copy. SafeCommit then passes this same
            // list by ref to removeDeadObjectsFromList.
            set
            {
                m_CollisionGroups = value;
                SafeCommit(false);
            }
        }

        public bool IsSensor
        {
            get
            {
                return m_isSensor;
            }
            set
            {
                this.m_isSensor = value;
                this.SafeCommit(false);
            }
        }

        public UpdateState OldUpdateState
        {
            get
            {
                return UpdateState.FromString(this.m_oldUpdateState);
            }
            set
            {
                this.m_oldUpdateState = value.ToString();
                // Unlike the other setters, this one commits with destroyMassProperties set to
                // true.
                this.SafeCommit(true);
            }
        }

        public bool GetFlatEnable()
        {
            return this.m_isEnabled;
        }

        public bool GetHierarchicalEnable(DynamicsObjects dos)
        {
            return this.m_isEnabled;
        }

        /// <summary>
        /// Write-only; GetFlatEnable reads the value. It calls CommitDoNotDestroyMassProperties
        /// directly, so the collision group step in SafeCommit is skipped.
        /// </summary>
        public bool Enable
        {
            set
            {
                this.m_isEnabled = value;
                this.CommitDoNotDestroyMassProperties();
            }
        }

        public double SurfaceDeviation
        {
            get { return this.m_meshSurfaceDeviation; }
            set
            {
                // Marks the wrapper dirty but does not clear m_rendering, unlike the IsDirty
                // setter. Since NaN != NaN, assigning USE_DOC_DEFAULT when the value already is
                // NaN still counts as a change. The three setters below follow the same pattern.
                if (this.m_meshSurfaceDeviation != value)
                {
                    this.m_meshSurfaceDeviation = value;
                    this.m_isDirty = true;
                    SafeCommit(false);
                }
            }
        }

        public double AngleDeviation
        {
            get { return this.m_meshAngleDeviation; }
            set
            {
                if (this.m_meshAngleDeviation != value)
                {
                    this.m_meshAngleDeviation = value;
                    this.m_isDirty = true;
                    SafeCommit(false);
                }
            }
        }

        public double MaxAspectRatio
        {
            get { return this.m_meshMaxAspectRatio; }
            set
            {
                if (this.m_meshMaxAspectRatio != value)
                {
                    this.m_meshMaxAspectRatio = value;
                    this.m_isDirty = true;
                    SafeCommit(false);
                }
            }
        }

        public double MaxEdgeLength
        {
            get { return this.m_meshMaxEdgeLength; }
            set
            {
                if (this.m_meshMaxEdgeLength != value)
                {
                    this.m_meshMaxEdgeLength = value;
                    this.m_isDirty = true;
                    SafeCommit(false);
                }
            }
        }

        /// <summary>
        /// Clones the simulation's settings and overwrites each field this wrapper overrides. For
        /// example, with overrides (NaN, 10, NaN, 2), only AngleDeviation and MaxEdgeLength differ
        /// from the simulation's values.
        /// </summary>
        public TessellationSettings GetTessellationSettings(SimulationWrapper simWrapper)
        {
            TessellationSettings retVal = simWrapper.TessellationSettings.Clone();

            if (!double.IsNaN(this.m_meshSurfaceDeviation))
            {
                retVal.SurfaceDeviation = m_meshSurfaceDeviation;
            }
            if (!double.IsNaN(this.m_meshAngleDeviation))
            {
                retVal.AngleDeviation = m_meshAngleDeviation;
            }
            if (!double.IsNaN(this.m_meshMaxAspectRatio))
            {
                retVal.MaxAspectRatio = m_meshMaxAspectRatio;
            }
            if (!double.IsNaN(this.m_meshMaxEdgeLength))
            {
                retVal.MaxEdgeLength = m_meshMaxEdgeLength;
            }

            return retVal;
        }

        public string Name
        {
            // A stored copy: it starts as the mesh's name and is not kept in sync with it
            // afterwards.
            get { return this.m_oldName; }
            set
            {
                this.m_oldName = value;
                this.SafeCommit(false);
            }
        }

        public bool CollisionEnabled
        {
            get { return this.m_shouldCollide; }
            set
            {
                this.m_shouldCollide = value;
                this.SafeCommit(false);
            }
        }

        public bool UseInMassProperties
        {
            get { return this.m_useInMassProperties; }
            set
            {
                this.m_useInMassProperties = value;
                this.SafeCommit(false);
            }
        }

        /// <summary>
        /// Write-only and feeds IsAlive. It calls Commit directly, bypassing SafeCommit and its
        /// collision group step.
        /// </summary>
        public bool Invalid
        {
            set
            {
                m_isInvalid = value;
                Commit();
            }
        }

        #endregion

        #region Helper functions

        /// <summary>
        /// Only marks the wrapper dirty and drops the cached graphic. It does not commit or raise
        /// Changed, so the next GetColorByRendering rebuilds the graphic.
        /// </summary>
        public void Synchronize(DesignBodyMesh dBody)
        {
            this.m_isDirty = true;

            // The body will be regenerated at a later time
            this.m_rendering = null;
        }

        public void DoCommit(bool destroyMassProperties)
        {
            this.SafeCommit(destroyMassProperties);
        }

        private void RemoveDeadGroups()
        {
            SpaceClaimUtils.removeDeadObjectsFromList(ref this.m_CollisionGroups);
        }

        /// <summary>
        /// Commits while a ScopeDocumentUnlocker is held for the controller. MassPropertiesUpToDate
        /// is read before the commit, so it reflects the state before this change. Only when that
        /// state was current is the controller's update state for Subject refreshed afterwards, so
        /// a change that should not invalidate mass properties leaves them marked as current.
        /// </summary>
        private void CommitDoNotDestroyMassProperties(bool destroyUpdateStates = true)
        {
            using (ScopeDocumentUnlocker locker = new ScopeDocumentUnlocker(this.Controller))
            {
                // If the MassProperties are up to date, in any case, refresh the corresponding write cache and commit it.
                if (MassPropertiesUpToDate)
                {
                    if (destroyUpdateStates)
                    {
                        Commit();
                    }
                    else
                    {
                        CommitWithoutDestroyingUpdateState();
                    }

                    SimulationController controller = this.Controller;
                    if (controller != null)
                    {
                        Dictionary<CustomObject, UpdateState> updateStates = controller.SimulationData.MassPropertiesUpdateStates;

                        StructureUtils.UpdateStateInCustomObject(this.Subject, updateStates);
                    }
                }
                else
                {
                    if (destroyUpdateStates)
                    {
                        Commit();
                    }
                    else
                    {
                        CommitWithoutDestroyingUpdateState();
                    }
                }
            }
        }

        /// <summary>
        /// Calls the dead-group step first. Then: destroyMassProperties with destroyUpdateStates
        /// gives a plain Commit; destroyMassProperties without destroyUpdateStates gives
        /// CommitWithoutDestroyingUpdateState; otherwise both go through
        /// CommitDoNotDestroyMassProperties.
        /// </summary>
        protected void SafeCommit(bool destroyMassProperties, bool destroyUpdateStates = true)
        {
            this.RemoveDeadGroups();

            if (destroyMassProperties)
            {
                if (destroyUpdateStates)
                {
                    this.Commit();
                }
                else
                {
                    this.CommitWithoutDestroyingUpdateState();
                }
            }
            else
            {
                this.CommitDoNotDestroyMassProperties(destroyUpdateStates);
            }
        }

        public void AddCollisionGroup(GroupWrapper cobj)
        {
            // An invalid group is not added, but the commit still runs. Duplicates are not
            // checked, so adding the same group twice stores it twice.
            if (SpaceClaimUtils.IsValid(cobj))
            {
                this.m_CollisionGroups.Add(cobj.Subject);
            }
            SafeCommit(false);
        }

        public void UpdateNode()
        {
            // Raises Changed with empty arguments for any subscribers.
            this.OnChanged(EventArgs.Empty);
        }

        public void InitializeGeometry()
        {
        }

        #endregion

        #region Overridden functions

        public bool GetDBodyAliveHierarchical()
        {
            // Walks from the mesh's DocObject up through its parents and returns false at the
            // first deleted object, the mesh's own DocObject included. Each object on the chain is
            // cast to IDeletable.
            IDocObject parent = this.DesignBodyMesh.DocObject;
            while (parent != null)
            {
                if (((IDeletable)parent).IsDeleted)
                {
                    return false;
                }
                parent = parent.Parent;
            }
            return true;
        }

        public override void UpdateWithCO(DynamicsObjects dos)
        {
            // Raises Changed before re-checking liveness.
            UpdateNode();

            bool alive;
            try
            {
                // Any exception while probing the mesh or its parent counts as not alive. The
                // commit below runs only when liveness actually changed.
                alive = (SpaceClaimUtils.IsValid(this.DesignBodyMesh) && SpaceClaimUtils.IsValid((IDeletable)this.DesignBodyMesh.Parent));
            }
            catch (Exception)
            {
                alive = false;
            }

            if (this.m_isAlive != alive)
            {
                this.m_isAlive = alive;
                SafeCommit(false);
            }
        }

        #endregion

        protected override bool IsAlive
        {
            // False if either the mesh was found dead or the wrapper was marked invalid.
            get { return m_isAlive && !m_isInvalid; }
        }

        private void OnChanged(EventArgs e)
        {
            if (bon != null)
            {
                bon(this, e);
            }
        }

        #region Rendering

        /// <summary>
        /// For each face tessellation, copies positions and normals (dropping texture data) and the
        /// facets. A face is added only if it has at least 3 vertices and one facet, so a face with
        /// 2 vertices is skipped. Edge curves come from each mesh edge's BodyEdge shape. The mesh
        /// graphic uses Identity, while the edge graphic uses the inverse of componentMatrix. Both
        /// become children of one parent graphic.
        /// </summary>
        private Graphic GenerateGraphic(Matrix componentMatrix)
        {
            List<Primitive> shellPrimitives = new List<Primitive>();
            List<Primitive> meshPrimitives = new List<Primitive>();
            ICollection<DesignBodyFaceTessellation> tesses = this.DesignBodyMesh.GetTessellation();

            foreach (DesignBodyFaceTessellation tess in tesses)
            {
                List<PositionNormal> facetVertices = new List<PositionNormal>();
                List<Facet> facets = new List<Facet>();
                IList<PositionNormalTextured> vertices = tess.Vertices;
                foreach (PositionNormalTextured vertex in vertices)
                {
                    facetVertices.Add(new PositionNormal(vertex.Position, vertex.Normal));
                }
                foreach (Facet facet in tess.Facets)
                {
                    facets.Add(facet);
                }
                if (facetVertices.Count > 2 && facets.Count > 0)
                {
                    meshPrimitives.Add(MeshPrimitive.CreateFacets(facetVertices, facets));
                }
            }
            foreach (DesignBodyMeshEdge edge in this.DesignBodyMesh.Edges)
            {
                CurvePrimitive curve = CurvePrimitive.Create(((IHasTrimmedCurve)edge.BodyEdge).Shape);
                shellPrimitives.Add(curve);
            }
            Graphic componentMesh = Graphic.Create(null, meshPrimitives, null, Matrix.Identity, MeshEdgeDisplay.None);
            Graphic componentShell = Graphic.Create(null, shellPrimitives, null, componentMatrix.Inverse, MeshEdgeDisplay.None);
            return Graphic.Create(null, null, new Graphic[] { componentMesh, componentShell });
        }
        #endregion

    }
}
