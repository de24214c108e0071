/*
 * Wraps a document custom object that groups sub rigid bodies into one rigid body. It stores user
 * overrides for mass, inertia, center-of-mass offset, transform, initial velocities and motion
 * control, and writes them back through Commit or SafeCommit. During a simulation, PushTransform
 * or UpdateInitialToCurrent turns the engine body's pose into m_initialToCurrent, the motion since
 * StartTransform, and PushTransform also hands that motion to every sub body. UpdateRendering
 * builds graphics from a bounding box, which is cached against the update states of the sub
 * bodies' components and meshes, and from center-of-mass markers. Setters that change mass data
 * also clear the controller's cached totals, and the nested Updater migrates stored fields between
 * versions.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using SelsaTo.Extensibility;
using SelsaTo.Wrappers;
using SpaceClaim.Api.V14;
using SpaceClaim.Api.V14.Geometry;
using SpaceClaim.Api.V14.Display;
using SelsaTo.Wrappers.V1;
using Point = SpaceClaim.Api.V14.Geometry.Point;

namespace SelsaTo.Wrappers.V1 {
    /// <summary>
    /// Most setters end in Commit or SafeCommit, so the custom object's stored state follows each
    /// change. SafeCommit also prunes dead children first.
    /// </summary>
    public class RigidBodyWrapper : DynamicsCustomWrapper<RigidBodyWrapper> {
        [NonSerialized]
        public const int MOTIONCONTROL_DYNAMICS = 0;
        [NonSerialized]
        public const int MOTIONCONTROL_STATIC = 1;
        [NonSerialized]
        public const int MOTIONCONTROL_KINEMATICS = 2;
        
        /// <summary>
        /// This counter is shared by all instances and used only by GenerateName. It starts at 1
        /// and only grows, so a number is not handed out twice in one process, even after bodies
        /// are deleted.
        /// </summary>
        static int m_numGenerated = 1;

        bool m_shouldPlot = false;
        
        /// <summary>
        /// Only KillIt clears this flag. IsAlive combines it with the base check and with the body
        /// having at least one child.
        /// </summary>
        bool m_isAlive;
        bool m_renderCenter = false;
        /// <summary>
        /// Holds one of the three MOTIONCONTROL constants. The MotionControl setter rejects any
        /// other value.
        /// </summary>
        int m_motionControl = MOTIONCONTROL_DYNAMICS;
        /// <summary>
        /// Whitelist that the MotionControl setter checks with Contains before it accepts a value.
        /// </summary>
        [NonSerialized]
        static readonly int[] m_allowedMotionControl = new int[]{
            MOTIONCONTROL_DYNAMICS,
            MOTIONCONTROL_KINEMATICS,
            MOTIONCONTROL_STATIC
        };

        /// <summary>
        /// The three elements hold the velocity vector itself, since the 1.1.12 to 1.1.13 update
        /// folds the magnitude into them. InitialVelocityMagnitude derives the length from these
        /// components.
        /// </summary>
        double[] m_initialVelocityAxis;
        double m_initialVelocityMagnitude;
        double[] m_initialAngularVelocityAxis;
        double m_initialAngularVelocityMagnitude;

        /// <summary>
        /// Nine elements, read only while m_hasChangedInertiaTensor is set. Otherwise
        /// GetInertiaTensor asks PhysicsUtils for a computed tensor.
        /// </summary>
        double[] m_inertiaTensor;
        double m_mass;

        /// <summary>
        /// Added to the rigid body transform's translation to give the world center of mass.
        /// ResetTemporarySettings carries it through the simulated motion, and ResetHasChanged
        /// zeroes it.
        /// </summary>
        Vector m_centerOfMassOffset;

        /// <summary>
        /// When this is set, GetRigidBodyTransform returns m_rigidBodyMatrix instead of the
        /// computed center, and PushTransform keeps that matrix following the engine body.
        /// </summary>
        bool m_hasChangedRigidBodyMatrix;
        Matrix m_rigidBodyMatrix = Matrix.Identity; // Only changed when HasChanged = true

        /// <summary>
        /// These flags choose between the stored override and the value computed by PhysicsUtils in
        /// Mass and GetInertiaTensor. ResetHasChanged clears both.
        /// </summary>
        bool m_hasChangedMass;
        bool m_hasChangedInertiaTensor;

        /// <summary>
        /// The pose at simulation start. The motion since then is kept in m_initialToCurrent as
        /// current * StartTransform.Inverse, so applying it to the start pose gives the current
        /// pose.
        /// </summary>
        Matrix m_startTransform = Matrix.Identity;
        /// <summary>
        /// Identity whenever the body is added to or removed from the simulation, reset, or has no
        /// engine body.
        /// </summary>
        Matrix m_initialToCurrent = Matrix.Identity;
        /// <summary>
        /// Written through CurrentTransform. GetCurrentTransform returns it only while the
        /// controller is simulating.
        /// </summary>
        Matrix m_currentTransform = Matrix.Identity; // Only changed when IsRunning = true
        
        /// <summary>
        /// Plain UI state; the Expanded setter does not commit it.
        /// </summary>
        bool m_isExpanded;
        /// <summary>
        /// Custom objects of the child sub rigid bodies. RemoveDeadChildren drops entries that are
        /// invalid or whose wrapper is no longer alive.
        /// </summary>
        List<ICustomObject> m_subRigidBodies;

        /// <summary>
        /// The last seen UpdateState for each sub body component and body-mesh doc object.
        /// IsBoundingBoxCacheValid uses it to tell whether m_cachedBox is stale.
        /// </summary>
        [NonSerialized]
        Dictionary<IDocObject, UpdateState> m_cachedUpdateStates = new Dictionary<IDocObject, UpdateState>();
        /// <summary>
        /// The union of the sub bodies' mesh boxes from the last recompute. It is returned as is
        /// while the update-state cache stays valid.
        /// </summary>
        [NonSerialized]
        Box m_cachedBox = Box.Empty;

        /// <summary>
        /// Read only by the 1.1.11 to 1.1.12 updater, which moves it into Subject.Name; the Name
        /// property otherwise uses Subject.Name.
        /// </summary>
        string m_name;
        
        /// <summary>
        /// Wraps an existing custom object. Unlike the Part constructor, it sets no defaults, does
        /// not call Initialize and does not commit; it only allocates the child list.
        /// </summary>
        public RigidBodyWrapper(CustomObject cObj) :
            base(cObj) {
            m_subRigidBodies = new List<ICustomObject>();
        }
        
        /// <summary>
        /// Creates a new rigid body under a part. All defaults are assigned before Initialize and
        /// Commit, so the first stored state already has zero velocities, dynamics motion control
        /// and no overrides.
        /// </summary>
        RigidBodyWrapper(Part part) :
            base(part) {
            m_subRigidBodies = new List<ICustomObject>();


            m_initialVelocityAxis = new double[] { 0.0, 0.0, 0.0 };
            m_initialVelocityMagnitude = 0.0;
            m_initialAngularVelocityAxis = new double[] { 0.0, 0.0, 0.0 };
            m_initialAngularVelocityMagnitude = 0.0;
            m_centerOfMassOffset = Vector.Create(0, 0, 0);

            m_hasChangedRigidBodyMatrix = false;

            m_isAlive = true;
            m_renderCenter = false;
            
            m_motionControl = MOTIONCONTROL_DYNAMICS;

            // Mass is zero here but not flagged as an override, so the Mass getter still returns
            // the computed value.
            m_mass = 0.0;
            m_hasChangedMass = false;

            m_inertiaTensor = new double[9];
            m_hasChangedInertiaTensor = false;

            m_isExpanded = false;

            // Initialize runs after the fields are set and before the first Commit.
            Initialize();

            Commit();
        }

        /// <summary>
        /// The only way to reach the Part constructor from outside.
        /// </summary>
        public static RigidBodyWrapper Create(Part part) {
            return new RigidBodyWrapper(part);
        }

        /// <summary>
        /// Resetting the motion to identity makes rendering and GetDirectionGraphic show the body
        /// at its start pose again.
        /// </summary>
        public void RemoveFromSimulation() {
            m_initialToCurrent = Matrix.Identity;
        }

        /// <summary>
        /// Same reset as RemoveFromSimulation, so a newly added body starts with no accumulated
        /// motion.
        /// </summary>
        public void AddToSimulation() {
            m_initialToCurrent = Matrix.Identity;
        }

        public void ResetTemporarySettings() {
            // Update center and reset m_initialToCurrent
            m_centerOfMassOffset = m_initialToCurrent * m_centerOfMassOffset;
            // This must come after the offset is transformed. Reversing the order would transform
            // the offset by identity and lose the simulated rotation. For example, a 90° turn
            // about Z maps an offset of (1,0,0) to (0,1,0) before the reset.
            m_initialToCurrent = Matrix.Identity;
        }

        /// <summary>
        /// Event handler for a 3x3 editing control; other senders are ignored. It takes the current
        /// effective tensor (override or computed), lets the control merge its edited elements into
        /// it, and applies the result as an override inside a named task. An illegal tensor only
        /// raises a user warning, and a failed read does nothing.
        /// </summary>
        public void InertiaMatrixChanged(object sender, EventArgs args) {
            Gui.Matrix3x3EditingControl control = sender as Gui.Matrix3x3EditingControl;
            if (control != null) {
                double[] bodyInertia;
                DynamicsObjects dos = StructureUtils.LoadDynamicsObjects(Subject.Document);
                bool success = GetInertiaTensor(dos, out bodyInertia);
                if (success) {
                    double[] newInertia = control.SetElements(bodyInertia);
                    if (PhysicsUtils.IsLegalInertia(newInertia)) {
                        SpaceClaimUtils.ExecuteTask(Properties.Resources.ChangeInertiaTensorText, () => {
                            SetInertiaTensor(newInertia);
                        }, false);
                    } else {
                        Logger.WarnUser(Controller, Properties.Resources.InvalidInertia);
                    }
                }
            }
        }

        /// <summary>
        /// A null entry or one already among the children is ignored; the check prunes dead
        /// children first. The wrapper of the object's Master is what gets added. Constraints
        /// attached to the sub body are updated afterwards so they take the new parent into
        /// account.
        /// </summary>
        public void AddSubRigidBody(ICustomObject subRigidBody, DynamicsObjects dos) {
            if(subRigidBody != null) {
                if(SubRigidBodies(true).Contains(subRigidBody)) {
                    return;
                }
                SubRigidBodyWrapper subWrapper = CustomWrapper<SubRigidBodyWrapper>.GetWrapper(subRigidBody.Master);
                AddChild(subWrapper.Subject);

                List<ConstraintWrapper> constraints = dos.GetConstraintsFromSubRigidBody(subRigidBody);
                foreach (ConstraintWrapper constraint in constraints) {
                    constraint.UpdateConstraint(true, dos);
                }
            }
        }

        public void RemoveSubRigidBody(CustomObject subRigidBodyCO) {
            RemoveChild(subRigidBodyCO);
            // IsEmpty(true) prunes dead children first, so a body left with only dead children is
            // deleted as well.
            if(IsEmpty(true)) {
                Delete();
            }
        }

        /// <summary>
        /// Reports a warning against this object, naming the body, in the controller's status
        /// output.
        /// </summary>
        void PushTransformError() {
            SpaceClaimUtils.ReportDocObj(Controller, Subject, StatusMessageType.Warning, Properties.Resources.RigidBodyHadBadTransformationText, Name);
        }

        /// <summary>
        /// A null engine body resets the motion to identity and counts as success. A transform that
        /// is non-finite, not rigid, or throws gives success = false and a warning, and leaves
        /// m_initialToCurrent and the sub bodies untouched. Otherwise it stores the motion since
        /// StartTransform and passes it to each sub body. For example, a start translation of
        /// (0,0,1) and a current translation of (0,0,3) with no rotation give a delta translation
        /// of (0,0,2).
        /// </summary>
        public void PushTransform(agx.RigidBody rigidBody, DynamicsObjects dos, out Boolean success) {
            if(rigidBody == null) {
                m_initialToCurrent = Matrix.Identity;
                success = true;
                return;
            }
            Matrix currentTransform;
            
            agx.AffineMatrix4x4 currentAgxTransform;
            try {
                currentAgxTransform = rigidBody.getTransform();
                if (!currentAgxTransform.isFinite() || !currentAgxTransform.isRigidTransformation()) {
                    success = false;
                    PushTransformError();
                    return;
                }
                currentTransform = ConversionUtils.ConvertMatrix(rigidBody.getTransform());
            } catch (Exception) {
                success = false;
                PushTransformError();
                return;
            }

            // Right-multiplying by the inverse start pose gives the delta D with D *
            // StartTransform = current.
            m_initialToCurrent = currentTransform * StartTransform.Inverse;

            // An overridden transform is moved to the engine pose. The RigidBodyTransform setter
            // also commits.
            if (m_hasChangedRigidBodyMatrix) {
                RigidBodyTransform = currentTransform;
            }
            SubRigidBodyWrapper subRigidBodyWrapper;
            // SubRigidBodies(false) does not prune, so null entries are skipped by hand.
            foreach (ICustomObject subRigidBodyCO in SubRigidBodies(false)) {
                if(subRigidBodyCO != null) {
                    subRigidBodyWrapper = CustomWrapper<SubRigidBodyWrapper>.GetWrapper(subRigidBodyCO.Master);
                    subRigidBodyWrapper.SetDeltaTransform(m_initialToCurrent, dos);
                }
            }
            success = true;
        }

        /// <summary>
        /// Compares by reference. With removeDeadChildren true, the list is pruned before the
        /// search.
        /// </summary>
        public bool HasSubRigidBody(ICustomObject customObject, bool removeDeadChildren) {
            foreach (ICustomObject subrigidBody in SubRigidBodies(removeDeadChildren)) {
                if (subrigidBody == customObject) {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// If the candidate is taken, it recurses with the counter already advanced until it finds
        /// a free name. For example, if the default prefix with 1 and 2 are both in use, the third
        /// call returns the name with 3 and the counter is left at 4.
        /// </summary>
        public static String GenerateName(DynamicsObjects dos) {
            String name = Properties.Resources.DefaultRigidBodyName + m_numGenerated;
            m_numGenerated++;
            if (dos.HasRigidBodyName(name)) {
                return GenerateName(dos);
            }
            return name;
        }

        /// <summary>
        /// After this, IsAlive is false. SafeCommit prunes and stores the flag unless the object is
        /// deleted.
        /// </summary>
        public void KillIt() {
            m_isAlive = false;
            SafeCommit();
        }

        [NonSerialized]
        static MeshPrimitive m_x_mesh;
        /// <summary>
        /// The mesh is built once, from the embedded ASCII resource at size 15, on first call and
        /// cached in a static field shared by every instance. Later calls return the same
        /// primitive.
        /// </summary>
        public static Primitive CreateXPrimitive() {
            if (m_x_mesh == null) {
                using (TimedLog log = new TimedLog(null, LogLevel.Info, "CreateRBXPrimitive")) {
                    string stringResource = ASCIIEncoding.ASCII.GetString(global::SelsaTo.Properties.Resources.CenterOfMassArrowX);
                    double size = 15;

                    MeshReader reader = new MeshReader();
                    m_x_mesh = reader.CreateGraphicsFromObj(stringResource, size);
                }
            }
            return m_x_mesh;
        }

        [NonSerialized]
        static MeshPrimitive m_y_mesh;
        /// <summary>
        /// Same lazy, shared caching as CreateXPrimitive, for the Y arrow resource.
        /// </summary>
        public static Primitive CreateYPrimitive() {
            if (m_y_mesh == null) {
                using (TimedLog log = new TimedLog(null, LogLevel.Info, "CreateRBYPrimitive")) {
                    string stringResource = ASCIIEncoding.ASCII.GetString(global::SelsaTo.Properties.Resources.CenterOfMassArrowY);
                    double size = 15;

                    MeshReader reader = new MeshReader();
                    m_y_mesh = reader.CreateGraphicsFromObj(stringResource, size);
                }
            }
            return m_y_mesh;
        }

        [NonSerialized]
        static MeshPrimitive m_z_mesh;
        /// <summary>
        /// Same lazy, shared caching as CreateXPrimitive, for the Z arrow resource.
        /// </summary>
        public static Primitive CreateZPrimitive() {
            if (m_z_mesh == null) {
                using (TimedLog log = new TimedLog(null, LogLevel.Info, "CreateRBZPrimitive")) {
                    string stringResource = ASCIIEncoding.ASCII.GetString(global::SelsaTo.Properties.Resources.CenterOfMassArrowZ);
                    double size = 15;

                    MeshReader reader = new MeshReader();
                    m_z_mesh = reader.CreateGraphicsFromObj(stringResource, size);
                }
            }
            return m_z_mesh;
        }

        [NonSerialized]
        static MeshPrimitive m_origo_mesh;
        /// <summary>
        /// Same lazy, shared caching, for the center-of-mass marker resource.
        /// </summary>
        public static Primitive CreateCenterOfMassPrimitive() {
            if (m_origo_mesh == null) {
                using (TimedLog log = new TimedLog(null, LogLevel.Info, "CreateCOMPrimitive")) {
                    string stringResource = ASCIIEncoding.ASCII.GetString(global::SelsaTo.Properties.Resources.Origo);
                    double size = 15;

                    MeshReader reader = new MeshReader();
                    m_origo_mesh = reader.CreateGraphicsFromObj(stringResource, size);
                }
            }
            return m_origo_mesh;
        }

        [NonSerialized]
        static MeshPrimitive m_vector_mesh;
        /// <summary>
        /// Same lazy, shared caching, but the vector resource is read at size 3 rather than 15.
        /// </summary>
        public static Primitive CreateVelocityVectorPrimitive() {
            if (m_vector_mesh == null) {
                using (TimedLog log = new TimedLog(null, LogLevel.Info, "CreateVelocityPrimitive")) {
                    string stringResource = ASCIIEncoding.ASCII.GetString(global::SelsaTo.Properties.Resources.Vector);
                    double size = 3;

                    MeshReader reader = new MeshReader();
                    m_vector_mesh = reader.CreateGraphicsFromObj(stringResource, size);
                }
            }
            return m_vector_mesh;
        }

        /// <summary>
        /// Returns null when there is no controller or when PhysicsUtils reports failure, so
        /// callers must check for null.
        /// </summary>
        public MassProperties CalculateMassProperties(DynamicsObjects dos) {
            MassProperties massProperties;
            SimulationController control = Controller;
            if (control == null) {
                return null;
            }
            bool success = PhysicsUtils.GetWeighedMassProperties(this, control, dos, out massProperties);
            return success ? massProperties : null;
        }

        /// <summary>
        /// Updates this rigid body from the associated rigid body custom object
        /// </summary>
        public override void UpdateWithCO(DynamicsObjects dos) {
            // Prunes dead children and commits; nothing else is read from the custom object here.
            SafeCommit();
        }
        /// <summary>
        /// Both tests and refreshes the cache. Any component or mesh whose state is new or changed,
        /// or any mesh reporting UpdateState.Empty, is written into the cache and makes the result
        /// false. So an immediate second call returns true unless a mesh is Empty or something
        /// changed. Cached keys not seen in this pass are dropped and also make the result false,
        /// for example after a sub body is removed.
        /// </summary>
        bool IsBoundingBoxCacheValid() {
            bool valid = true;
            // Every cached key starts as a removal candidate, and each one met during the scan is
            // struck off.
            List<IDocObject> removedDocObjects = m_cachedUpdateStates.Keys.ToList();
            foreach (SubRigidBodyWrapper subRigidBodyWrapper in SubRigidBodyWrappers) {
                CustomObject customObject = subRigidBodyWrapper.Subject;
                Component component = null;
                if (subRigidBodyWrapper.Component != null) {
                    component = subRigidBodyWrapper.Component.Master;
                }
                if (customObject.IsValid() && component.IsValid()) {
                    // Check component
                    if (!m_cachedUpdateStates.ContainsKey(component) || component.UpdateState != m_cachedUpdateStates[component]) {
                        m_cachedUpdateStates[component] = component.UpdateState;
                        valid = false;
                    }
                    removedDocObjects.Remove(component);

                    // Check mesh
                    foreach (DesignBodyMesh designBodyMesh in subRigidBodyWrapper.Component.BodyMeshes()) {
                        IDocObject docObject = designBodyMesh.DocObject;
                        UpdateState updateState = designBodyMesh.UpdateState;
                        if (docObject != null) {
                            // Empty mesh states always invalidate, so such meshes force a
                            // recompute on every call.
                            if (updateState == UpdateState.Empty || !m_cachedUpdateStates.ContainsKey(docObject) || updateState != m_cachedUpdateStates[docObject]) {
                                m_cachedUpdateStates[docObject] = updateState;
                                valid = false;
                            }
                            removedDocObjects.Remove(docObject);
                        }
                    }
                }
            }

            // Remove
            if (removedDocObjects.Count > 0) {
                foreach (IDocObject removedDocObject in removedDocObjects) {
                    m_cachedUpdateStates.Remove(removedDocObject);
                }
                valid = false;
            }

            return valid;
        }
        /// <summary>
        /// Because the validity check updates the cached states as a side effect, the box must be
        /// rebuilt in this same call whenever it returns false, or the change would be missed for
        /// good. The rebuilt box is the union of every mesh box of every sub body that has a
        /// component, and stays Box.Empty when there are none.
        /// </summary>
        public Box GetBoundingBox() {
            Box box = m_cachedBox;
            if (!IsBoundingBoxCacheValid()) {
                box = Box.Empty;
                foreach (SubRigidBodyWrapper subRigidBodyWrapper in SubRigidBodyWrappers) {
                    if (subRigidBodyWrapper.Component == null) {
                        continue;
                    }
                    foreach (DesignBodyMesh designBodyMesh in subRigidBodyWrapper.Component.BodyMeshes()) {
                        box |= designBodyMesh.GetBoundingBox(false);
                    }
                }
                m_cachedBox = box;
            }
            return box;
        }

        /// <summary>
        /// The same transform checks and delta as PushTransform, without the success flag, the
        /// override update or the sub-body push. On a bad transform it warns and keeps the previous
        /// delta.
        /// </summary>
        public void UpdateInitialToCurrent(agx.RigidBody rigidBody) {
            if(rigidBody == null) {
                m_initialToCurrent = Matrix.Identity;
                return;
            }
            Matrix currentTransform;

            agx.AffineMatrix4x4 currentAgxTransform;
            try {
                currentAgxTransform = rigidBody.getTransform();
                if (!currentAgxTransform.isFinite() || !currentAgxTransform.isRigidTransformation()) {
                    PushTransformError();
                    return;
                }
                currentTransform = ConversionUtils.ConvertMatrix(rigidBody.getTransform());
            } catch (Exception) {
                PushTransformError();
                return;
            }
            m_initialToCurrent = currentTransform * StartTransform.Inverse;
        }

        /// <summary>
        /// Forwards to every valid sub body wrapper.
        /// </summary>
        public void RemoveBufferedRendering(DynamicsObjects dos) {
            foreach (SubRigidBodyWrapper wrapper in SubRigidBodyWrappers) {
                wrapper.RemoveBufferedRendering(dos);
            }
        }
        /// <summary>
        /// Clears the rendering while a simulation runs, when there are no children, or without a
        /// controller. Sub-body graphics are added only when rigid body rendering is on and mass
        /// properties exist. Unless this is the only selected rigid body, it shows just those
        /// graphics and the bounding box. Otherwise it also builds the center-of-mass axes, labels
        /// and, for developer licenses, velocity arrows.
        /// </summary>
        public void UpdateRendering(DynamicsObjects dos) {
            SimulationController control = Controller;
            if (IsDeleted) {
                return;
            }
            if (m_subRigidBodies.Count == 0 || control == null || control.IsRunning) {
                Rendering = null;
                return;
            }

            // Create graphic for subs
            List<Graphic> graphics = new List<Graphic>();
            Graphic subsGraphic = null;
            if (control.RenderRigidBodies && control.SimulationData.GetMassProperties(this, dos) != null) {
                RenderOverAllObjectsUtils.AddRigidBodyToGraphics(this, dos, graphics, control, control.ColorByType);
                subsGraphic = Graphic.Create(null, null, graphics);
            }

            // Return if not selected
            DynamicsObjectsSelection selection = StructureUtils.LoadActiveDynamicsObjectsSelection();
            // Center markers are drawn only when exactly this body is selected; a multi-selection
            // falls back to the plain rendering.
            if (selection.RigidBodies.Count > 1 || !selection.RigidBodies.Contains(this)) {
                Rendering = Graphic.Create(null, null, subsGraphic, MeshUtils.GetBoundingBoxGraphic(GetBoundingBox()));
                return;
            }

            // Continue by rendering center
            graphics = new List<Graphic>();
            // Pixel-space style without depth testing, used for the whole center-of-mass group.
            GraphicStyle graphicStyle = new GraphicStyle() {
                LineWidth = 1,
                EnableDepthBuffer = false,
                IsPixelSpace = true,
                EnableCulling = true
            };
            GraphicStyle graphicStyle2 = new GraphicStyle {
                LineColor = Color.Transparent,
                FillColor = Color.FromArgb(200, Color.Red)
            };

            Graphic xSign = Graphic.Create(graphicStyle2, null, new Graphic[] { SelsaToPlugin.CenterOfMassXGraphic }, Matrix.Identity);
            GraphicStyle yStyle = new GraphicStyle {
                LineColor = Color.Transparent,
                FillColor = Color.FromArgb(200, Color.Green)
            };
            Graphic ySign = Graphic.Create(yStyle, null, new Graphic[] { SelsaToPlugin.CenterOfMassYGraphic }, Matrix.Identity);
            GraphicStyle zStyle = new GraphicStyle {
                LineColor = Color.Transparent,
                FillColor = Color.FromArgb(200, Color.Blue)
            };
            Graphic zSign = Graphic.Create(zStyle, null, new Graphic[] { SelsaToPlugin.CenterOfMassZGraphic }, Matrix.Identity);
            GraphicStyle originStyle = new GraphicStyle {
                LineColor = Color.Transparent,
                FillColor = Color.FromArgb(200, Color.Yellow)
            };
            Graphic originSign = Graphic.Create(originStyle, null, new Graphic[] { SelsaToPlugin.CenterOfMassOrigoGraphic }, Matrix.Identity);

            // The offset translation is applied after the rigid body center, then the simulated
            // motion. Only the resulting translation is kept, so the markers stay aligned with
            // world axes. The scale multiplied on the right shrinks the marker geometry about its
            // own origin before it is moved there.
            Matrix currentTransform = Matrix.CreateTranslation(CenterOfMassOffset) * PhysicsUtils.GetRigidBodyCenter(this, dos, Controller);
            currentTransform = m_initialToCurrent * currentTransform;
            Matrix scale = Matrix.CreateScale(0.0002);
            currentTransform = Matrix.CreateTranslation(currentTransform.Translation);
            currentTransform *= scale;

            // Create an X sign
            List<Primitive> lb = new List<Primitive>();
            // Each label sits 90 units along its axis in marker space, before the 0.0002 scale is
            // applied.
            TextPrimitive tp = TextPrimitive.Create("X", LocationPoint.MiddleCenter, Point.Create(90.0, 0.0, 0.0), 0, 0);
            lb.Add(tp);
            Graphic xLabel = Graphic.Create(new GraphicStyle { LineColor = Color.FromArgb(200, Color.Black), FillColor = Color.FromArgb(200, Color.Transparent) }, lb, null, Matrix.Identity);

            // Create a Y sign
            lb = new List<Primitive>();
            tp = TextPrimitive.Create("Y", LocationPoint.MiddleCenter, Point.Create(0.0, 90.0, 0.0), 0, 0);
            lb.Add(tp);
            Graphic yLabel = Graphic.Create(new GraphicStyle { LineColor = Color.FromArgb(200, Color.Black), FillColor = Color.FromArgb(200, Color.Transparent) }, lb, null, Matrix.Identity);

            // Create a Z sign
            lb = new List<Primitive>();
            tp = TextPrimitive.Create("Z", LocationPoint.MiddleCenter, Point.Create(0.0, 0.0, 90.0), 0, 0);
            lb.Add(tp);
            Graphic zLabel = Graphic.Create(new GraphicStyle { LineColor = Color.FromArgb(200, Color.Black), FillColor = Color.FromArgb(200, Color.Transparent) }, lb, null, Matrix.Identity);

            Graphic velocityVectorGx = null;
            Graphic angularVectorGx = null;
            if (LicenseControl.IsDeveloperEnabled) {
                // Create velocity vector
                if (m_initialVelocityMagnitude > 0.000001) {
                    Matrix velocityMatrix = ConversionUtils.ConvertQuatToMatrix(new agx.Quat(new agx.Vec3(1, 0, 0), new agx.Vec3(m_initialVelocityAxis[0], m_initialVelocityAxis[1], m_initialVelocityAxis[2])));
                    GraphicStyle velocityStyle = new GraphicStyle {
                        LineColor = Color.Transparent,
                        FillColor = Color.FromArgb(200, Color.Orange)
                    };
                    velocityVectorGx = Graphic.Create(velocityStyle, null, new Graphic[] { SelsaToPlugin.VelocityVectorGraphic }, velocityMatrix);
                } else {
                    velocityVectorGx = null;
                }

                // Create angular velocity vector
                if (m_initialAngularVelocityMagnitude > 0.000001) {
                    Matrix angularMatrix = ConversionUtils.ConvertQuatToMatrix(new agx.Quat(new agx.Vec3(1, 0, 0), new agx.Vec3(m_initialAngularVelocityAxis[0], m_initialAngularVelocityAxis[1], m_initialAngularVelocityAxis[2])));
                    GraphicStyle angularStyle = new GraphicStyle {
                        LineColor = Color.Transparent,
                        FillColor = Color.FromArgb(200, Color.Orange)
                    };
                    angularVectorGx = Graphic.Create(angularStyle, null, new Graphic[] { SelsaToPlugin.VelocityVectorGraphic }, angularMatrix);
                } else {
                    angularVectorGx = null;
                }
            }
            Graphic cofGx = Graphic.Create(graphicStyle, null, new Graphic[] { zSign, ySign, xSign, originSign, xLabel, yLabel, zLabel, velocityVectorGx, angularVectorGx }, currentTransform);
            graphics.Add(cofGx);

            // This group and the outer graphic below get opposite ShowWhen settings, active
            // context and not active context.
            graphicStyle = new GraphicStyle() {
                ShowWhen = ShowWhen.ActiveContext
            };
            Graphic renderCenterGraphic = Graphic.Create(graphicStyle, null, graphics);
            
            graphicStyle = new GraphicStyle() {
                ShowWhen = ShowWhen.NotActiveContext
            };
            Rendering = Graphic.Create(graphicStyle, null, renderCenterGraphic, MeshUtils.GetBoundingBoxGraphic(GetBoundingBox()), subsGraphic);
        }

        /// <summary>
        /// With exactly one sub body, the name is its component's master display name. With zero or
        /// several, a numbered default name is generated.
        /// </summary>
        public void GenerateDefaultNameFromSubs() {
            List<SubRigidBodyWrapper> sbwList = SubRigidBodyWrappers;
            if (sbwList.Count == 1) {
                Name = sbwList[0].Component.Content.Master.DisplayName;
            } else {
                DynamicsObjects dos = StructureUtils.LoadDynamicsObjects(Subject.Document);
                Name = GenerateName(dos);
            }
        }

        /// <summary>
        /// Retrieves a graphic for the direction of the velocity or angular velocity vector
        /// </summary>
        /// <param name="angular">false for linear velocity, true for angular velocity</param>
        /// <returns>Graphic object</returns>
        public Graphic GetDirectionGraphic(bool angular, DynamicsObjects dos) {
            List<Graphic> graphics = new List<Graphic>();

            GraphicStyle graphicStyle = new GraphicStyle() {
                LineWidth = 1,
                LineColor = Color.Transparent,
                FillColor = Color.FromArgb(200, 127, 127, 87),
                EnableDepthBuffer = false
            };
            
            SimulationController control = Controller;
            if (control == null) {
                return null;
            }

            Matrix currentTransform = PhysicsUtils.GetRigidBodyCenter(this, dos, control);
            currentTransform = m_initialToCurrent * currentTransform;
            Matrix scale = Matrix.CreateScale(0.0002);
            Point point = Point.Create(currentTransform.Translation.X, currentTransform.Translation.Y, currentTransform.Translation.Z);
            Direction direction;

            Graphic xSign;
            Graphic ySign;
            Graphic zSign;
            Graphic originSign;

            // Both branches build identical markers; only the axis array feeding the frame
            // direction differs.
            if (angular) {
                double[] dir = m_initialAngularVelocityAxis;
                xSign = Graphic.Create(new GraphicStyle { FillColor = Color.FromArgb(200, Color.Red) }, null, new Graphic[] { SelsaToPlugin.CenterOfMassXGraphic }, Matrix.Identity);
                ySign = Graphic.Create(new GraphicStyle { FillColor = Color.FromArgb(200, Color.Green) }, null, new Graphic[] { SelsaToPlugin.CenterOfMassYGraphic }, Matrix.Identity);
                zSign = Graphic.Create(new GraphicStyle { FillColor = Color.FromArgb(200, Color.Blue) }, null, new Graphic[] { SelsaToPlugin.CenterOfMassZGraphic }, Matrix.Identity);
                originSign = Graphic.Create(new GraphicStyle { FillColor = Color.FromArgb(200, Color.Yellow) }, null, new Graphic[] { SelsaToPlugin.CenterOfMassOrigoGraphic }, Matrix.Identity);

                direction = Direction.Create(dir[0], dir[1], dir[2]);
            } else {
                double[] dir = m_initialVelocityAxis;
                xSign = Graphic.Create(new GraphicStyle { FillColor = Color.FromArgb(200, Color.Red) }, null, new Graphic[] { SelsaToPlugin.CenterOfMassXGraphic }, Matrix.Identity);
                ySign = Graphic.Create(new GraphicStyle { FillColor = Color.FromArgb(200, Color.Green) }, null, new Graphic[] { SelsaToPlugin.CenterOfMassYGraphic }, Matrix.Identity);
                zSign = Graphic.Create(new GraphicStyle { FillColor = Color.FromArgb(200, Color.Blue) }, null, new Graphic[] { SelsaToPlugin.CenterOfMassZGraphic }, Matrix.Identity);
                originSign = Graphic.Create(new GraphicStyle { FillColor = Color.FromArgb(200, Color.Yellow) }, null, new Graphic[] { SelsaToPlugin.CenterOfMassOrigoGraphic }, Matrix.Identity);

                direction = Direction.Create(dir[0], dir[1], dir[2]);
            }
            // The mapping from this frame orients the markers along the velocity or angular axis
            // instead of the world axes.
            Frame frame = Frame.Create(point, direction);
            currentTransform = Matrix.CreateMapping(frame);
            currentTransform *= scale;

            Graphic cofGx = Graphic.Create(graphicStyle, null, new Graphic[] { xSign, ySign, zSign, originSign }, currentTransform);
            graphics.Add(cofGx);

            graphicStyle = new GraphicStyle() {
                LineWidth = 1,
                LineColor = Color.Transparent,
                FillColor = Color.FromArgb(200, 127, 127, 87),
                EnableDepthBuffer = false
            };

            return Graphic.Create(graphicStyle, null, graphics, Matrix.Identity);
        }

        #region Dynamic Methods

        /// <summary>
        /// Adds the child and commits through SafeCommit, which also prunes dead children.
        /// </summary>
        void AddChild(ICustomObject subRigidBodyCustomObject) {
            m_subRigidBodies.Add(subRigidBodyCustomObject);
            SafeCommit();
        }

        /// <summary>
        /// Removes the child and commits. RemoveSubRigidBody then checks whether the body became
        /// empty.
        /// </summary>
        void RemoveChild(ICustomObject subRigidBodyCustomObject) {
            m_subRigidBodies.Remove(subRigidBodyCustomObject);
            SafeCommit();
        }

        /// <summary>
        /// Always prunes first, and never commits a deleted object. With
        /// onlyCommitIfChildrensAreRemoved true, it commits only if pruning removed something; for
        /// example, no dead children means no commit.
        /// </summary>
        void SafeCommit(bool onlyCommitIfChildrensAreRemoved = false) {
            int removedChildren = RemoveDeadChildren();
            if (!IsDeleted) {
                if (removedChildren > 0 || !onlyCommitIfChildrensAreRemoved) {
                    Commit();
                }
            }
        }

        /// <summary>
        /// Returns how many entries were removed. A child is dead when its custom object is invalid
        /// or its sub body wrapper reports it is not alive.
        /// </summary>
        int RemoveDeadChildren() {
            return m_subRigidBodies.RemoveAll(cObj => {
                return !cObj.IsValid() || !CustomWrapper<SubRigidBodyWrapper>.GetWrapper(cObj.Master).PublicIsAlive;
            });
        }

        /// <summary>
        /// To enable comitting of current properties (Only called when stepped or stopped)
        /// </summary>
        public void ResetHasChanged() {
            m_centerOfMassOffset = Vector.Create(0, 0, 0);
            m_hasChangedInertiaTensor = false;
            m_hasChangedMass = false;

            SimulationController control = Controller;
            if (control != null) {
                control.HasCalculatedTotalMass = false;
                control.HasCalculatedCombinedCenterOfMass = false;
            }
            Commit();
        }

        public void StoreCurrent(DynamicsObjects dos) {
            // Reassigning through the setter commits the value and marks the combined center of
            // mass stale.
            CenterOfMassOffset = CenterOfMassOffset;
            double[] agxInertiaTensor;
            // Reads the effective tensor, computed unless overridden, and stores it as an
            // override.
            GetInertiaTensor(dos, out agxInertiaTensor);
            SetInertiaTensor(agxInertiaTensor);
            // The getter yields the computed mass when there is no override, and the setter then
            // flags it. So afterwards MassChanged and InertiaTensorChanged are both true.
            Mass = Mass;
            Commit();
        }

        #endregion

        #region Get/Set

        /// <summary>
        /// Backed by the custom object's name. While simulating, the setter also renames the engine
        /// body found for Subject; the document is unlocked for the change.
        /// </summary>
        public string Name {
            get {
                return Subject.Name;
            }
            set {
                if (Name != value || value != "") { // Very special bug
                    // Update the object reference if in the document
                    using (new ScopeDocumentUnlocker(Controller)) {
                        Subject.Name = value;
                        if (Controller != null && Controller.IsSimulating) {
                            agx.RigidBody agxRigidBody = Controller.SimulationData.GetAgxBody(Subject);
                            if (agxRigidBody != null) {
                                agxRigidBody.setName(Subject.Name);
                            }
                        }

                        Commit();
                    }
                }
            }
        }

        /// <summary>
        /// With removeDeadChildren true, dead children are pruned before counting.
        /// </summary>
        public bool IsEmpty(bool removeDeadChildren) {
            return SubRigidBodies(removeDeadChildren).Count == 0;
        }

        /// <summary>
        /// A value is taken only if it is one of the three constants and
        /// SpaceClaimUtils.CheckAndJumpBackIfLocked returns false for the document. After
        /// committing, every constraint on every live sub body is updated so it is rebuilt with the
        /// new motion control.
        /// </summary>
        public int MotionControl {
            get {
                return m_motionControl;
            }
            set {
                if (m_allowedMotionControl.Contains(value) && !SpaceClaimUtils.CheckAndJumpBackIfLocked(Subject.Document)) {
                    m_motionControl = value;
                    SafeCommit();

                    DynamicsObjects dos = StructureUtils.LoadDynamicsObjects(Subject.Document);
                    foreach (ICustomObject subRigidBody in SubRigidBodies(true)) {
                        List<ConstraintWrapper> constraints = dos.GetConstraintsFromSubRigidBody(subRigidBody);
                        foreach (ConstraintWrapper constraint in constraints) {
                            constraint.UpdateConstraint(true, dos);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Commits through SafeCommit, so dead children are pruned too.
        /// </summary>
        public bool ShouldPlot {
            get {
                return m_shouldPlot;
            }
            set {
                m_shouldPlot = value;
                SafeCommit();
            }
        }

        /// <summary>
        /// Changes only the in-memory flag; nothing is committed.
        /// </summary>
        public bool Expanded {
            get {
                return m_isExpanded;
            }
            set {
                m_isExpanded = value;
            }
        }

        /// <summary>
        /// True as soon as any valid sub body reports it; false when there are none.
        /// </summary>
        public bool GetHierarchicalEnable(DynamicsObjects dos) {
            foreach (SubRigidBodyWrapper subRigidBodyWrapper in SubRigidBodyWrappers) {
                if (subRigidBodyWrapper.GetHierarchicalEnable(dos)) {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Same any-child rule as GetHierarchicalEnable, for the disable state.
        /// </summary>
        public bool GetHierarchicalDisable(DynamicsObjects dos) {
            foreach (SubRigidBodyWrapper subRigidBodyWrapper in SubRigidBodyWrappers) {
                if (subRigidBodyWrapper.GetHierarchicalDisable(dos)) {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Forwards the flag to every valid sub body wrapper.
        /// </summary>
        public void SetEnable(bool enable, DynamicsObjects dos) {
            foreach (SubRigidBodyWrapper subRigidBodyWrapper in SubRigidBodyWrappers) {
                subRigidBodyWrapper.SetEnable(enable, dos);
            }
        }

        /// <summary>
        /// Returns the internal list itself, so changes made through it alter this body's children
        /// directly.
        /// </summary>
        public ICollection<ICustomObject> SubRigidBodies(bool removeDeadChildren) {
            if (removeDeadChildren) {
                RemoveDeadChildren();
            }
            return m_subRigidBodies;
        }

        /// <summary>
        /// Builds a new list on each call. It skips invalid objects and objects without a wrapper,
        /// and does not prune the stored list.
        /// </summary>
        public List<SubRigidBodyWrapper> SubRigidBodyWrappers {
            get {
                List<SubRigidBodyWrapper> subRigidBodies = new List<SubRigidBodyWrapper>();
                SubRigidBodyWrapper subRigidBody;
                foreach (CustomObject customObject in m_subRigidBodies) {
                    if (customObject.IsValid()) {
                        subRigidBody = CustomWrapper<SubRigidBodyWrapper>.GetWrapper(customObject);
                        if (subRigidBody != null) {
                            subRigidBodies.Add(subRigidBody);
                        }
                    }
                }
                return subRigidBodies;
            }
        }

        /// <summary>
        /// The setter ignores null and copies the first three elements. The getter returns the
        /// internal array itself.
        /// </summary>
        public double[] InitialVelocityAxis {
            get {
                return m_initialVelocityAxis;
            }
            set {
                if (value != null) {
                    m_initialVelocityAxis = new double[] { value[0], value[1], value[2] };
                    SafeCommit();
                }
            }
        }

        /// <summary>
        /// The Euclidean length of the stored vector; for example {3, 4, 0} gives 5.
        /// </summary>
        public double InitialVelocityMagnitude {
            get {
                return Math.Sqrt(m_initialVelocityAxis[0] * m_initialVelocityAxis[0] + m_initialVelocityAxis[1] * m_initialVelocityAxis[1] + m_initialVelocityAxis[2] * m_initialVelocityAxis[2]);
            }
        }

        /// <summary>
        /// Same copy-on-set rule as InitialVelocityAxis, for the angular velocity vector.
        /// </summary>
        public double[] InitialAngularVelocityAxis {
            get {
                return m_initialAngularVelocityAxis;
            }
            set {
                if (value != null) {
                    m_initialAngularVelocityAxis = new double[] { value[0], value[1], value[2] };
                    SafeCommit();
                }
            }
        }

        /// <summary>
        /// Length of the angular velocity vector, computed the same way.
        /// </summary>
        public double InitialAngularVelocityMagnitude {
            get {
                return Math.Sqrt(m_initialAngularVelocityAxis[0] * m_initialAngularVelocityAxis[0] + m_initialAngularVelocityAxis[1] * m_initialAngularVelocityAxis[1] + m_initialAngularVelocityAxis[2] * m_initialAngularVelocityAxis[2]);
            }
        }

        

        /// <summary>
        /// Commits directly, without pruning dead children.
        /// </summary>
        public bool RenderCenter {
            get {
                return m_renderCenter;
            }
            set {
                m_renderCenter = value;
                Commit();
            }
        }

        /// <summary>
        /// Is RB Transform overridden?
        /// </summary>
        public bool HasRigidBodyTransform {
            get {
                DynamicsObjects dos = StructureUtils.LoadDynamicsObjects(Subject.Document);
                SimulationController control = Controller;
                return m_hasChangedRigidBodyMatrix || (control != null && control.SimulationData.GetMassProperties(this, dos) != null);
            }
        }

        /// <summary>
        /// Returns the overridden RBM or the calculated one, not the current transform matrix
        /// </summary>
        public Matrix GetRigidBodyTransform(DynamicsObjects dos) {
            if (m_hasChangedRigidBodyMatrix) {
                return m_rigidBodyMatrix;
            } else {
                if (Controller != null) {
                    return PhysicsUtils.GetRigidBodyCenter(this, dos, Controller);
                } else {
                    return Matrix.Identity;
                }
            }
        }

        /// <summary>
        /// Sets the overridden rigidbody transform
        /// </summary>
        public Matrix RigidBodyTransform {
            set {
                m_rigidBodyMatrix = value;
                m_hasChangedRigidBodyMatrix = true;
                Commit();
            }
        }

        /// <summary>
        /// Returns the stored value whether or not a simulation is running.
        /// </summary>
        public Matrix RawCurrentTransform {
            get {
                return m_currentTransform;
            }
        }

        /// <summary>
        /// Retrieves the current rigidbody transform or the one retrieved from GetRigidBodyTransform if not running a simulation
        /// </summary>
        public Matrix GetCurrentTransform(DynamicsObjects dos) {
            SimulationController control = StructureUtils.TryGetSimulationController(Subject.Document);
            if (control == null || !control.IsSimulating) {
                return GetRigidBodyTransform(dos);
            }
            return m_currentTransform;
        }

        /// <summary>
        /// Sets the transform of this rigid body during simulation
        /// </summary>
        public Matrix CurrentTransform {
            set {
                m_currentTransform = value;
                SimulationController control = Controller;
                if (control != null) {
                    control.HasCalculatedCombinedCenterOfMass = false;
                }
                Commit();
            }
        }

        /// <summary>
        /// Returns the override, else the computed mass, else 1.0 when there is no controller. The
        /// setter flags an override and marks both the total mass and the combined center of mass
        /// stale.
        /// </summary>
        public double Mass {
            get {
                if (m_hasChangedMass) {
                    return m_mass;
                }
                SimulationController control = Controller;
                if (control != null) {
                    DynamicsObjects dos = StructureUtils.LoadDynamicsObjects(Subject.Document);
                    return PhysicsUtils.GetMass(this, control, dos);
                }
                return 1.0;
            }
            set {
                m_mass = value;
                m_hasChangedMass = true;
                var control = Controller;
                if (control != null) {
                    control.HasCalculatedTotalMass = false;
                    control.HasCalculatedCombinedCenterOfMass = false;
                }
                Commit();
            }
        }

        /// <summary>
        /// True after Mass was assigned, until ResetHasChanged or the 1.1.1 to 1.1.2 updater clears
        /// it.
        /// </summary>
        public bool MassChanged {
            get {
                return m_hasChangedMass;
            }
        }

        /// <summary>
        /// With an override, it returns the stored array itself and true. Otherwise it returns
        /// whatever PhysicsUtils computes with the current controller, which may be null, along
        /// with its success flag.
        /// </summary>
        public bool GetInertiaTensor(DynamicsObjects dos, out double[] tensor) {
            if (m_hasChangedInertiaTensor) {
                tensor = m_inertiaTensor;
                return true;
            }
            SimulationController control = Controller;
            double[] inertiaTensor;
            bool success = PhysicsUtils.GetInertiaTensor(this, control, dos, out inertiaTensor);
            tensor = inertiaTensor;
            return success;
        }

        /// <summary>
        /// Stores the given array reference, not a copy, and marks the combined center of mass
        /// stale.
        /// </summary>
        public void SetInertiaTensor(double[] tensor) {
            m_inertiaTensor = tensor;
            m_hasChangedInertiaTensor = true;
            SimulationController control = Controller;
            if (control != null) {
                control.HasCalculatedCombinedCenterOfMass = false;
            }
            Commit();
        }

        /// <summary>
        /// True after SetInertiaTensor, until ResetHasChanged or the 1.1.1 to 1.1.2 updater clears
        /// it.
        /// </summary>
        public bool InertiaTensorChanged {
            get {
                return m_hasChangedInertiaTensor;
            }
        }

        /// <summary>
        /// The setter marks the combined center of mass stale and commits.
        /// </summary>
        public Vector CenterOfMassOffset {
            get {
                return m_centerOfMassOffset;
            }
            set {
                m_centerOfMassOffset = value;
                SimulationController control = Controller;
                if (control != null) {
                    control.HasCalculatedCombinedCenterOfMass = false;
                }
                Commit();
            }
        }

        /// <summary>
        /// Translation of the override or computed transform plus the offset, without simulated
        /// motion. For example, a translation of (1,2,3) and an offset of (0,0,1) give (1,2,4).
        /// </summary>
        public Vector GetWorldCenterOfMass(DynamicsObjects dos) {
            Matrix worldTransform = GetRigidBodyTransform(dos);
            Vector worldCenterOfMass = worldTransform.Translation + CenterOfMassOffset;
            return worldCenterOfMass;
        }

        /// <summary>
        /// Commits only when the value actually changes.
        /// </summary>
        public Matrix StartTransform {
            get {
                return m_startTransform;
            }
            set {
                if(m_startTransform != value) {
                    m_startTransform = value;
                    Commit();
                }
            }
        }

        public Matrix InitialToCurrent {
            get {
                return m_initialToCurrent;
            }
        }

        /// <summary>
        /// All three conditions must hold. IsEmpty(false) counts children without pruning them.
        /// </summary>
        protected override bool IsAlive {
            get {
                return base.IsAlive && m_isAlive && !IsEmpty(false);
            }
        }

        #endregion

        #region Updater

        /// <summary>
        /// Each method migrates this wrapper's stored fields by one version step, and Commit writes
        /// them back.
        /// </summary>
        public class Updater : VersionUtils.Updater<RigidBodyWrapper> {
            public override void Commit() {
                m_wrapper.Commit();
            }

            public override void UpdateFrom_1_1_0_to_1_1_1(Document document) {
                // Drops any stored transform override.
                m_wrapper.m_hasChangedRigidBodyMatrix = false;
            }

            public override void UpdateFrom_1_1_1_to_1_1_2(Document document) {
                // Drops the mass and inertia overrides, so computed values are used.
                m_wrapper.m_hasChangedMass = false;
                m_wrapper.m_hasChangedInertiaTensor = false;
            }

            public override void UpdateFrom_1_1_11_to_1_1_12(Document document) {
                // Moves the name kept in the wrapper field onto the custom object.
                m_wrapper.Subject.Name = m_wrapper.m_name;
            }

            /// <summary>
            /// Folds each magnitude into its axis so the axis arrays hold full vectors; for
            /// example, axis (0,1,0) with magnitude 2 becomes (0,2,0). The magnitude fields are
            /// left as they were.
            /// </summary>
            public override void UpdateFrom_1_1_12_to_1_1_13(Document document) {
                double[] temp = m_wrapper.m_initialVelocityAxis;
                double magnitude = m_wrapper.m_initialVelocityMagnitude;
                m_wrapper.m_initialVelocityAxis = new double[] {
                    temp[0] * magnitude, temp[1] * magnitude, temp[2] * magnitude
                };
                temp = m_wrapper.m_initialAngularVelocityAxis;
                magnitude = m_wrapper.m_initialAngularVelocityMagnitude;
                m_wrapper.m_initialAngularVelocityAxis = new double[] {
                    temp[0] * magnitude, temp[1] * magnitude, temp[2] * magnitude
                };
            }
        }

        #endregion
    }
}
