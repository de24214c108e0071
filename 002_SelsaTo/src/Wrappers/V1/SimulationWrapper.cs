/*
 * Keeps the simulation settings of a part as one DynamicsCustomWrapper: gravity, step and journal
 * frequencies, duration, stride, render flags, playback position, Lua script state and
 * tessellation settings. Most setters write a field and then call Commit or
 * CommitWithoutDestroyingUpdateState, and several also notify the SimulationController when one
 * exists. Frequency, JournalFrequency, Stride and Duration depend on one another, because the
 * stored frame count is derived from seconds, frequency and stride. UpdateRendering builds the
 * contact glyphs and the combined center-of-mass marker from controller state. The nested Updater
 * migrates stored fields from one data version to the next.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using SpaceClaim.Api.V14;
using SpaceClaim.Api.V14.Geometry;
using SpaceClaim.Api.V14.Display;
using SpaceClaim.Api.V14.Modeler;
using SelsaTo.Properties;

using agx;
using agxSDK;
using ralnoBex;
using agxCollide;
using agxModel;
using cylaRia;
using agxWire;
using SelsaTo.Wrappers;
using Vector = SpaceClaim.Api.V14.Geometry.Vector;

namespace SelsaTo.Wrappers.V1
{
    public class SimulationWrapper : DynamicsCustomWrapper<SimulationWrapper>
    {
        /// <summary>
        /// Read only by the 1.1.14 to 1.1.15 migration, which turns it into a step frequency.
        /// </summary>
        [Obsolete("Use m_frequency instead.")]
        private double m_timestep;

        private static double s_deepestContact = 1E-11;

        /// <summary>
        /// Gravity as X, Y, Z components; the default points along -Z with magnitude 9.82. The
        /// Gravity setter replaces the whole array, while InitializeProperties writes into it
        /// element by element.
        /// </summary>
        private double[] m_gravity = { 0, 0, -9.82 };
        private int m_simulationID = 1;

        [Obsolete("Use m_frequency instead.")]
        private double m_frequenzy;

        /// <summary>
        /// Simulation steps per second, the reciprocal of the engine time step (see
        /// InitializeProperties).
        /// </summary>
        private double m_frequency;

        /// <summary>
        /// Journal samples per second; its ratio to m_frequency gives the guessed stride.
        /// </summary>
        private double m_journalFrequency;

        /// <summary>
        /// Frame count. The Duration setter sets it from SimulationEndFrame, and the Duration
        /// getter converts it back to seconds when m_durationSeconds is still 0.
        /// </summary>
        private uint m_duration;

        private double m_durationSeconds;

        private bool m_renderContacts;

        private bool m_renderConstraints;

        private bool m_renderMeshes;

        private bool m_videoCapture;

        private bool m_realTime;

        private double m_scaleFactor;

        private double m_speedFactor;

        private double m_sequenceEditorZoom;

        private ulong m_currentFrame;

        private string m_currentJournalPath;

        /// <summary>
        /// Time, in seconds, that we want the simulation to stop at, regardless of the configured end time.
        /// </summary>
        private double m_acceptableEndTime = double.PositiveInfinity;

        /// <summary>
        /// Stays -1 until SetStride stores the rounded ratio of step to journal frequency; Stride
        /// reads it only while the controller is simulating.
        /// </summary>
        private int m_stride = -1;

        private bool m_autoColorMaterialPairs = true;

        private string m_luaScript;

        private int m_luaScriptCurrentPosition = 0;

        private int m_luaScriptErrorLine = 0;

        private string m_luaScriptErrorMessage;

        private bool m_calculateDampingAutomatically;

        /// <summary>Revision string.</summary>
        private string m_simulationStructureRevisionGUID = Guid.NewGuid().ToString();

        /// <summary>
        /// Takes effect only with a developer license, because the UseRigidConditions getter also
        /// requires one.
        /// </summary>
        private bool m_useRigidConditions = false;

        /// <summary>
        /// The seven tessellation fields start from the application-wide defaults and are packed
        /// into and unpacked from a TessellationSettings object by the TessellationSettings
        /// property.
        /// </summary>
        private bool m_useGraphicsTessellation = ApplicationValues.TessellationSettings.UseGraphicsTessellation;
        private double m_surfaceDeviation = ApplicationValues.TessellationSettings.SurfaceDeviation;
        private double m_angleDeviation = ApplicationValues.TessellationSettings.AngleDeviation;
        private double m_maxAspectRatio = ApplicationValues.TessellationSettings.MaxAspectRatio;
        private double m_maxEdgeLength = ApplicationValues.TessellationSettings.MaxEdgeLength;
        private uint m_maxVertices = ApplicationValues.TessellationSettings.MaxVertices;
        private uint m_maxFaces = ApplicationValues.TessellationSettings.MaxFaces;

        /// <summary>
        /// Each UpdateFrom method adjusts the wrapper's fields for one version step. The
        /// m_frequenzy chain relies on these steps running in version order: 1.1.14 sets it from
        /// the time step, 1.2.0 copies it into JournalFrequency, and 1.2.5 copies it into
        /// m_frequency.
        /// </summary>
        public class Updater : VersionUtils.Updater<SimulationWrapper>
        {
            public override void Commit()
            {
                m_wrapper.Commit();
            }

            #region Simulation
            public override void UpdateFrom_1_1_4_to_1_1_5(Document document)
            {
            }

            public override void UpdateFrom_1_1_9_to_1_1_10(Document document)
            {
                m_wrapper.m_currentFrame = 0;
                // Needs a live Controller with simulation data, because the revision is read from
                // the controller's extra data rather than from the wrapper.
                m_wrapper.m_simulationStructureRevisionGUID = m_wrapper.Controller.SimulationData.SimulationController.retrieveExtraData("SimulationStructureRevisionGUID");
            }
            public override void UpdateFrom_1_1_10_to_1_1_11(Document document)
            {
                // Starts from a clone of the application defaults. The wrapper keeps them when no
                // GeometryWrapper is found among the main part's custom objects; otherwise the
                // first one found supplies the settings.
                m_wrapper.TessellationSettings = ApplicationValues.TessellationSettings.Clone();
                GeometryWrapper geomWrapper = null;
                foreach (var obj in document.MainPart.CustomObjects)
                {
                    geomWrapper = DynamicsCustomWrapper<GeometryWrapper>.TryGetWrapper(obj, false);
                    if (geomWrapper != null)
                        break;
                }
                if (geomWrapper != null)
                {
                    m_wrapper.TessellationSettings = geomWrapper.GetTessellationSettings(m_wrapper);
                }
            }

            public override void UpdateFrom_1_1_14_to_1_1_15(Document document)
            {
                // For example, a stored time step of 0.01 s gives 100 steps per second.
                m_wrapper.m_frequenzy = 1.0 / m_wrapper.m_timestep;
            }

            public override void UpdateFrom_1_1_15_to_1_1_16(Document document)
            {
                m_wrapper.m_sequenceEditorZoom = -6.0;
            }

            public override void UpdateFrom_1_2_0_to_1_2_1(Document document)
            {
                // Goes through the JournalFrequency setter, so the lock check and Commit both
                // apply here.
                m_wrapper.JournalFrequency = m_wrapper.m_frequenzy;
            }

            public override void UpdateFrom_1_2_5_to_1_2_6(Document document)
            {
                // Writes the field directly, so unlike the Frequency setter it skips the duration
                // clamp and the controller notification.
                m_wrapper.m_frequency = m_wrapper.m_frequenzy;
            }

            public override void UpdateFrom_1_2_6_to_1_2_7(Document document)
            {
            }

            public override void UpdateFrom_1_3_1_to_1(Document document)
            {
                m_wrapper.m_luaScript = "";
                m_wrapper.m_luaScriptCurrentPosition = 0;
                m_wrapper.m_luaScriptErrorLine = 0;
                m_wrapper.m_luaScriptErrorMessage = "";
            }

            public override void UpdateFrom_2_to_3(Document document)
            {
                m_wrapper.m_calculateDampingAutomatically = true;
            }

            public override void UpdateFrom_5_to_6(Document document)
            {

            }

            public override void UpdateFrom_6_to_7(Document document)
            {
                m_wrapper.m_useRigidConditions = false;
            }
            #endregion
        }

        /// <summary>
        /// Fills in defaults for a new wrapper through the property setters before base.Initialize
        /// runs. Frequency and JournalFrequency must be set before Duration, because the Duration
        /// setter clamps with m_frequency and stores SimulationEndFrame, which divides by a stride
        /// guessed from both frequencies.
        /// </summary>
        public SimulationWrapper(Part part) : base(part)
        {
            this.SpeedFactor = 1;
            // The field starts false, so this assignment passes the change check in RenderContacts
            // and runs UpdateRendering.
            this.RenderContacts = true;
            this.RenderConstraints = true;
            this.RenderMeshes = false;
            m_contactMesh = null;

            m_scaleFactor = 0.1;

            m_sequenceEditorZoom = -6;

            m_acceptableEndTime = double.PositiveInfinity;

            m_luaScript = "";
            m_luaScriptCurrentPosition = 0;
            m_luaScriptErrorLine = 0;
            m_luaScriptErrorMessage = "";

            m_calculateDampingAutomatically = true;

            m_useRigidConditions = false;

            RealTime = true;
            VideoCapture = false;

            Frequency = ApplicationValues.DefaultFrequency;
            JournalFrequency = ApplicationValues.JournalFrequency;
            Duration = ApplicationValues.DefaultDuration;

            base.Initialize();
        }

        /// <summary>
        /// Used for an existing custom object. Apart from clearing the contact mesh, it sets no
        /// defaults here. m_contactMesh is static, so clearing it makes the next
        /// CreateContactPrimitive call rebuild the shared mesh.
        /// </summary>
        public SimulationWrapper(CustomObject cObj): base(cObj)
        {
            m_contactMesh = null;
        }

        public static SimulationWrapper Create(Part part)
        {
            var simWrapper = new SimulationWrapper(part);
            return simWrapper;
        }

        /// <summary>
        /// With a simulation, copies its uniform gravity and sets the frequency to 1 / time step,
        /// so a 1/60 s step gives 60. Duration fields are written directly as 5 frames and 1
        /// second, so no clamp or controller notification happens. With null, it only
        /// re-initializes, re-renders and commits.
        /// </summary>
        public void InitializeProperties(Simulation simulation)
        {
            this.Initialize();

            if (simulation != null)
            {
                Vec3 gravity = simulation.getUniformGravity();

                m_gravity[0] = gravity.get(0);
                m_gravity[1] = gravity.get(1);
                m_gravity[2] = gravity.get(2);
                m_frequency =  1 / simulation.getTimeStep();
                m_duration = 5;
                m_durationSeconds = 1;
                m_realTime = true;
            }

            UpdateRendering(false);
            Commit();
        }

        /// <summary>
        /// Rebuilds the overlay graphic from scratch. It clears the overlay when the wrapper's
        /// object is not a direct child of the main part, when there is no controller, or while
        /// saving. Otherwise it collects contact glyphs and a center-of-mass marker into a list and
        /// groups them under an identity transform.
        /// </summary>
        public void UpdateRendering(bool saving = false)
        {
            using (var log = new ScopeLogger(this.Controller, LogLevel.Spam, "SimulationWrapper.UpdateRendering"))
            {
                if (base.Subject.Document.MainPart != base.Subject.Parent || Controller == null || saving)
                {
                    this.Rendering = null;
                    return;
                }

                SimulationController controller = this.Controller;
                SimulationData data = null;
                if (controller != null)
                {
                    data = controller.SimulationData;
                }
                if (controller != null)
                {
                    List<SpaceClaim.Api.V14.Display.Graphic> list = new List<Graphic>();
                    DynamicsObjects objects = StructureUtils.LoadDynamicsObjects(controller.Document);
                    DynamicsObjectsSelection selection = StructureUtils.LoadActiveDynamicsObjectsSelection();
                    double scale;
                    int i;
                    Graphic[] graphicArray;
                    // Contacts are drawn only while the simulation is running or playing back,
                    // with contact rendering on and both a simulation and simulation data present.
                    if (((this.RenderContacts && (controller.Simulation != null)) && (data != null)) && (controller.PlaybackMode || controller.IsRunning))
                    {
                        Vec3StdVector vectorStdVector = new Vec3StdVector();
                        Vec3StdVector vectorStdVector2 = new Vec3StdVector();
                        RealStdVector vectorStdVector3 = new RealStdVector();
                        // Fills three parallel vectors: a point, a direction and one scalar per
                        // contact. The loop count comes from the second vector.
                        bool contacts = data.SimulationController.getContacts(vectorStdVector, vectorStdVector2, vectorStdVector3);
                        if (contacts)
                        {
                            graphicArray = new Graphic[] { SelsaToPlugin.ContactGraphic };
                            for (i = 0; i < vectorStdVector2.Count; i++)
                            {
                                Vec3 vector3 = vectorStdVector[i];
                                Vec3 yAXIS = Vec3.Y_AXIS();
                                Vec3 v2 = vectorStdVector2[i];
                                // Rotates the Y axis onto the contact direction, so the glyph
                                // model's Y axis points along it. Multiplying the translation on
                                // the left applies the rotation first and then moves the glyph to
                                // the contact point.
                                Quat quat = new Quat(yAXIS, v2);
                                Matrix t = Matrix.CreateTranslation(ConversionUtils.ToVector(vector3)) * ConversionUtils.ConvertQuatToMatrix(quat);
                                scale = controller.DeepestPenetration;
                                // The rigid-conditions flag is read from the loaded
                                // DynamicsObjects rather than from this instance.
                                if (controller.PlaybackMode && objects.SimWrapper.UseRigidConditions)
                                {
                                    // Replaces a non-positive deepest value with 1 so the ratio
                                    // below never divides by zero. For example, a deepest value of
                                    // 0.002 and a contact value of 0.001 pass 0.5 to
                                    // GetColorFromScale, between blue and red.
                                    scale = scale > 0 ? scale : 1;
                                    SpaceClaim.Api.V14.Display.Graphic graphic = 
                                        SpaceClaim.Api.V14.Display.Graphic.Create(
                                            new SpaceClaim.Api.V14.Display.GraphicStyle
                                            {
                                                LineWidth = 3,
                                                EnableDepthBuffer = false,
                                                FillColor = SpaceClaimUtils.GetColorFromScale(Color.Blue, Color.Red, vectorStdVector3[i] / scale)
                                                , LineColor = Color.Transparent
                                                , IsPixelSpace = true
                                                , IsSelectable = false
                                            }, null, graphicArray, t, MeshEdgeDisplay.Sharp);
                                    list.Add(graphic);
                                }
                                else
                                {
                                    // In every other case the glyph gets a fixed orange fill.
                                    Graphic graphic2 = 
                                        SpaceClaim.Api.V14.Display.Graphic.Create(
                                            new SpaceClaim.Api.V14.Display.GraphicStyle
                                            {
                                                LineWidth = 3,
                                                EnableDepthBuffer = false,
                                                FillColor = Color.Orange,
                                                LineColor = Color.Transparent,
                                                IsPixelSpace = true,
                                                IsSelectable = false
                                            }, null, graphicArray, t, MeshEdgeDisplay.Sharp);
                                    list.Add(graphic2);
                                }
                            }
                        }
                    }
                    // The marker is shown only when more than one rigid body is selected and the
                    // controller has already computed their combined center of mass.
                    if (selection.RigidBodies.Count > 1)
                    {
                        if (controller.HasCalculatedCombinedCenterOfMass)
                        {
                            SpaceClaim.Api.V14.Display.GraphicStyle gs_centerOfMass = new SpaceClaim.Api.V14.Display.GraphicStyle()
                            {
                                LineWidth = 1,
                                EnableDepthBuffer = false,
                                IsPixelSpace = true,
                                EnableCulling = true
                            };
                            SpaceClaim.Api.V14.Display.GraphicStyle graphicStyle = new SpaceClaim.Api.V14.Display.GraphicStyle
                            {
                                LineColor = Color.Transparent,
                                FillColor = Color.FromArgb(200, Color.Yellow)
                            };
                            // The inner graphic gives the marker model a yellow fill at alpha 200
                            // without moving it. The outer graphic adds the pixel-space style and
                            // moves it to the computed point.
                            Graphic centerOfMassOrigoGraphic = SpaceClaim.Api.V14.Display.Graphic.Create(graphicStyle, null, new SpaceClaim.Api.V14.Display.Graphic[] { SelsaToPlugin.CenterOfMassOrigoGraphic }, Matrix.Identity, MeshEdgeDisplay.Sharp);
                            Matrix translation = Matrix.CreateTranslation(controller.CalculatedCombinedCenterOfMass);
                            list.Add(Graphic.Create(gs_centerOfMass, null, new Graphic[] { centerOfMassOrigoGraphic }, translation, MeshEdgeDisplay.Sharp));
                        }
                    }

                    var gfx = Graphic.Create(null, null, list, Matrix.Identity, MeshEdgeDisplay.Sharp);

                    this.Rendering = gfx;
                }
                else
                {
                    this.Rendering = null;
                }
            }
        }

        /// <summary>
        /// Event-handler form of UpdateRendering, always called with saving set to false.
        /// </summary>
        private void UpdateRenderingCallback(object obj, EventArgs e)
        {
            UpdateRendering();
        }

        /// <summary>
        /// Builds the shared contact mesh on first use. It reads the resource bytes as ASCII text,
        /// passes them with the resource scaling to MeshReader, and caches the result in the static
        /// field. Later calls return the cached mesh until a constructor clears it.
        /// </summary>
        public static Primitive CreateContactPrimitive()
        {
            if (m_contactMesh == null)
            {
                using (var log = new TimedLog((Document)null, LogLevel.Info, "CreateContactPrimitive"))
                {
                    string contactBase64 = Encoding.ASCII.GetString(SelsaTo.Properties.Resources.contact);
                    double scaling = SelsaTo.Properties.Resources.Contact3dModelScaling;

                    var reader = new MeshReader();
                    m_contactMesh = reader.CreateGraphicsFromObj(contactBase64, scaling);
                }
            }

            return m_contactMesh;
        }

        /// <summary>
        /// Each call stores a fresh random GUID.
        /// </summary>
        public void NewSimulationStructureRevisionGUID()
        {
            m_simulationStructureRevisionGUID = Guid.NewGuid().ToString();
            CommitWithoutDestroyingUpdateState();
        }

        /// <summary>
        /// The getter returns the stored array itself, so a caller that changes its elements
        /// changes the value without committing. The setter stores the caller's array reference,
        /// and a locked document leaves it unchanged.
        /// </summary>
        public double[] Gravity
        {
            get { return m_gravity; }
            set
            {
                if (!SpaceClaimUtils.CheckAndJumpBackIfLocked(base.Subject.Document))
                {
                    this.m_gravity = value;
                    Commit();
                }
            }
        }

        #region Simulation ID

        public int SimulationID
        {
            get { return m_simulationID; }
            set
            {
                m_simulationID = value;
                CommitWithoutDestroyingUpdateState();
            }
        }

        #endregion

        /// <summary>
        /// Also mirrors the value into the document's simulation controller when one is found,
        /// before committing.
        /// </summary>
        public double AcceptableEndTime
        {
            get { return m_acceptableEndTime; }
            set
            {
                m_acceptableEndTime = value;
                var controller = StructureUtils.TryGetSimulationController(base.Subject.Document);
                if (controller != null)
                    controller.StoredAcceptableEndTime = m_acceptableEndTime;
                CommitWithoutDestroyingUpdateState();
            }
        }

        /// <summary>
        /// Truncates the frequency ratio plus 0.05 and never returns less than 1. For example,
        /// 60/25 = 2.4 gives 2; 59.97/20 = 2.9985 becomes 3.0485 and gives 3; 10/60 truncates to 0
        /// and is raised to 1.
        /// </summary>
        private uint GuessStride
        {
            get
            {
                const double offs = 0.05;
                var exact = Frequency / JournalFrequency + offs;
                var suggestion = Math.Max((uint)exact, 1);
                return suggestion;
            }
        }

        /// <summary>
        /// Uses the stride stored by SetStride while the controller is simulating, and the guess
        /// otherwise.
        /// </summary>
        public uint Stride
        {
            get { return Controller != null && Controller.IsSimulating ? (uint)m_stride : GuessStride; }
        }

        /// <summary>
        /// Rounds simFreq / journalFreq, so 100/30 gives 3. Math.Round rounds halves to even, so
        /// 2.5 gives 2. It commits only when the stride changes, but it notifies the controller on
        /// every call.
        /// </summary>
        public void SetStride(double journalFreq, double simFreq)
        {
            double stride = simFreq / journalFreq;
            int rstride = (int)Math.Round(stride);
            if (m_stride != rstride)
            {
                m_stride = rstride;
                CommitWithoutDestroyingUpdateState();
            }
            if (Controller != null)
            {
                StructureUtils.LoadDynamicsObjects(Controller.Document);
                Controller.OnStrideChanged((uint)m_stride);
            }
        }

        #region Gravity

        /// <summary>
        /// The getter returns the vector length, so the default {0, 0, -9.82} gives 9.82. The
        /// setter keeps the current direction and rescales it, so a negative value reverses the
        /// direction. If the current vector has zero length, gravity becomes -Z with the absolute
        /// value.
        /// </summary>
        public double GravityStrength
        {
            get
            {
                var grav = this.Gravity;
                return Math.Sqrt(grav[0] * grav[0] + grav[1] * grav[1] + grav[2] * grav[2]);
            }
            set
            {
                if (!SpaceClaimUtils.CheckAndJumpBackIfLocked(base.Subject.Document))
                {
                    var grav = this.Gravity;
                    var direction = Vector.Create(grav[0], grav[1], grav[2]);
                    if (SpaceClaim.Api.V14.Geometry.Accuracy.LengthIsZero(direction.Magnitude))
                    {
                        this.Gravity = new double[] { 0, 0, -Math.Abs(value) };
                    }
                    else
                    {

                        double newStrength = value;
                        var norm = direction.Direction;
                        direction = newStrength * norm.UnitVector;
                        this.Gravity = new double[] { direction.X, direction.Y, direction.Z };
                    }
                }
            }
        }

        /// <summary>
        /// Takes row 1 of the active window's rotation and picks the world axis with the largest
        /// absolute component, with ties going to X and then Y. Gravity is set along that axis,
        /// opposite to the component's sign, with the current strength and the other components
        /// zero. For example, (0.1, -0.2, 0.97) gives -Z. Without an active window it does nothing.
        /// </summary>
        public void GuessGravityDir()
        {
            var editor = Window.ActiveWindow;
            if (editor == null)
                return;

            var rotMat = editor.Projection.Rotation;
            var axis = Vector.Create(rotMat[1, 0], rotMat[1, 1], rotMat[1, 2]);
            var grav = new double[3];
            var lAxis = Vector.Create(Math.Abs(axis.X), Math.Abs(axis.Y), Math.Abs(axis.Z));
            if (lAxis.X >= lAxis.Y && lAxis.X >= lAxis.Z)
            {
                if (axis.X > 0)
                {
                    Logger.Info(Controller, "Guessing gravity direction (down) to be -X");
                    grav[0] = -GravityStrength;
                }
                else
                {
                    grav[0] = GravityStrength;
                    Logger.Info(Controller, "Guessing gravity direction (down) to be +X");
                }
            }
            else if (lAxis.Y >= lAxis.X && lAxis.Y >= lAxis.Z)
            {
                if (axis.Y > 0)
                {
                    Logger.Info(Controller, "Guessing gravity direction (down) to be -Y");
                    grav[1] = -GravityStrength;
                }
                else
                {
                    grav[1] = GravityStrength;
                    Logger.Info(Controller, "Guessing gravity direction (down) to be +Y");
                }
            }
            else
            {
                if (axis.Z > 0)
                {
                    Logger.Info(Controller, "Guessing gravity direction (down) to be -Z");
                    grav[2] = -GravityStrength;
                }
                else
                {
                    grav[2] = GravityStrength;
                    Logger.Info(Controller, "Guessing gravity direction (down) to be +Z");
                }
            }
            this.Gravity = grav;
        }
        #endregion

        #region Frequency

        /// <summary>
        /// Keeps Duration times Frequency within int.MaxValue by shortening the duration first. For
        /// example, 1,000,000 Hz with 3600 s gives 3.6e9, so the duration becomes about 2147.48 s.
        /// The value is stored before Duration is assigned, so the Duration setter already uses the
        /// new frequency. It then commits and notifies the controller.
        /// </summary>
        public double Frequency
        {
            get { return m_frequency; }
            set
            {
                if (!SpaceClaimUtils.CheckAndJumpBackIfLocked(base.Subject.Document))
                {
                    this.m_frequency = value;
                    if (Duration * value > int.MaxValue)
                    {
                        double potentialDuration = int.MaxValue / value;
                        Duration = potentialDuration;
                        Logger.InfoUser(base.Subject.Document, Resources.DurationClampedText, Math.Round(potentialDuration), Math.Round(potentialDuration / 3600.0));
                    }
                    Commit();
                    if (Controller != null)
                    {
                        StructureUtils.LoadDynamicsObjects(Controller.Document);
                        Controller.OnFrequencyChanged();
                    }
                }
            }
        }

        #endregion

        #region Journal Frequency

        /// <summary>
        /// Changing this does not notify the controller, but it changes the guessed stride and
        /// therefore SimulationEndFrame.
        /// </summary>
        public double JournalFrequency
        {
            get { return m_journalFrequency; }
            set
            {
                if (!SpaceClaimUtils.CheckAndJumpBackIfLocked(base.Subject.Document))
                {
                    this.m_journalFrequency = value;
                    Commit();
                }
            }
        }

        /// <summary>
        /// Rounds up seconds times frequency, then divides by Stride using integer division. For
        /// example, 10 s at 60 Hz with stride 2 gives 300, and 1 s at 60 Hz with stride 7 gives 8.
        /// Convert.ToUInt32 throws when the product exceeds the uint range, and the Duration
        /// setter's clamp keeps it within that range.
        /// </summary>
        public uint SimulationEndFrame
        {
            get
            {
                return Convert.ToUInt32(Math.Ceiling(this.m_durationSeconds * m_frequency)) / Stride;
            }
        }

        #endregion

        #region Speed Factor

        public double SpeedFactor
        {
            get { return m_speedFactor; }
            set
            {
                m_speedFactor = value;
                CommitWithoutDestroyingUpdateState();
            }
        }

        #endregion

        #region SequenceEditorZoom

        public double SequenceEditorZoom
        {
            get { return m_sequenceEditorZoom; }
            set
            {
                m_sequenceEditorZoom = value;
                CommitWithoutDestroyingUpdateState();
            }
        }
        #endregion

        #region Duration

        /// <summary>
        /// When no seconds value is stored yet, the getter derives one from the frame count and
        /// caches it without committing. The setter clamps so that seconds times frequency fits in
        /// a uint: at 60 Hz, 1e8 s becomes about 71,582,788 s. It then ignores values that are not
        /// positive, infinite or NaN, stores the seconds and their SimulationEndFrame, commits and
        /// notifies the controller.
        /// </summary>
        public double Duration
        {
            get
            {
                if (m_durationSeconds == 0)
                {
                    m_durationSeconds = this.m_duration / this.m_frequency;
                }
                return m_durationSeconds;
            }
            set
            {
                if (value * m_frequency > uint.MaxValue)
                {
                    value = uint.MaxValue / m_frequency;
                    Logger.InfoUser(base.Subject.Document, Resources.DurationClampedText, Math.Round(value), Math.Round(value / 3600.0));
                }
                if (value > 0 && !double.IsInfinity(value))
                {
                    m_durationSeconds = value;
                    m_duration = SimulationEndFrame;
                    CommitWithoutDestroyingUpdateState();

                    if (Controller != null)
                    {
                        StructureUtils.LoadDynamicsObjects(Controller.Document);
                        Controller.OnDurationChanged(m_duration);
                    }
                }
            }
        }

        #endregion

        #region Real Time
        public bool RealTime
        {
            get { return m_realTime; }
            set
            {
                m_realTime = value;
                CommitWithoutDestroyingUpdateState();
            }
        }

        /// <summary>
        /// After committing, copies the controller's saved update states onto the wrapper's custom
        /// object.
        /// </summary>
        public bool VideoCapture
        {
            get { return m_videoCapture; }
            set
            {
                m_videoCapture = value;
                Commit();
                var controller = Controller;
                if (controller != null)
                {
                    StructureUtils.UpdateStateInCustomObject(Subject, controller.SimulationData.OldUpdateStates);
                }
            }

        }

        #endregion

        #region Material Color

        public bool AutoColorMaterialPairs
        {
            get { return m_autoColorMaterialPairs; }
            set
            {
                m_autoColorMaterialPairs = value;
                CommitWithoutDestroyingUpdateState();
            }
        }

        #endregion

        #region Render Contacts

        /// <summary>
        /// Shared by every instance and rebuilt lazily by CreateContactPrimitive; both constructors
        /// reset it to null.
        /// </summary>
        [NonSerialized]
        static SpaceClaim.Api.V14.Display.MeshPrimitive m_contactMesh = null;

        /// <summary>
        /// Acts only when the value changes, and redraws before committing.
        /// </summary>
        public bool RenderContacts
        {
            get { return m_renderContacts; }
            set
            {
                if (m_renderContacts != value)
                {
                    using (new ScopeLogger(Controller, "Changing SimulationWrapper.RenderContacts to {0}", value))
                    {
                        this.m_renderContacts = value;
                        UpdateRendering();
                        CommitWithoutDestroyingUpdateState();
                    }
                }
            }
        }

        #endregion

        #region Constraints

        /// <summary>
        /// Stores the flag, then refreshes every constraint and pushes the controller's saved
        /// update states onto each one's custom object. The refresh happens only when a controller
        /// exists, but the commit always runs.
        /// </summary>
        public bool RenderConstraints
        {
            get { return m_renderConstraints; }
            set
            {
                this.m_renderConstraints = value;
                var structure = StructureUtils.LoadDynamicsObjects(base.Subject.Document);
                if (Controller != null)
                {
                    var stateUpdates = Controller.SimulationData.OldUpdateStates;
                    foreach (var constraint in structure.Constraints)
                    {
                        constraint.UpdateConstraint(true, structure);
                        StructureUtils.UpdateStateInCustomObject(constraint.Subject, stateUpdates);
                    }
                }

                CommitWithoutDestroyingUpdateState();
            }
        }
        #endregion

        #region Graphics Mesh

        public bool RenderMeshes
        {
            // Reports false without a developer license, while the stored flag is kept.
            get { return m_renderMeshes && LicenseControl.IsDeveloperEnabled; }
            set
            {
                this.m_renderMeshes = value;
                UpdateRendering();
                CommitWithoutDestroyingUpdateState();
            }
        }

        #endregion

        #region Scale factor

        /// <summary>
        /// Defaults to 0.1 in the part constructor.
        /// </summary>
        public double ScaleFactor
        {
            get { return m_scaleFactor; }
            set
            {
                this.m_scaleFactor = value;
                Commit();
            }
        }

        #endregion

        #region Playback
        public ulong CurrentFrame
        {
            get { return m_currentFrame; }
            set
            {
                this.m_currentFrame = value;
                Commit();
            }
        }

        public string CurrentJournalPath
        {
            get { return m_currentJournalPath; }
            set
            {
                // Commits only when the path actually changes.
                if (m_currentJournalPath != value)
                {
                    m_currentJournalPath = value;
                    CommitWithoutDestroyingUpdateState();
                }
            }
        }

        #endregion

        #region Lua script
        /// <summary>
        /// Unlike the position and error properties below, the script text is saved with Commit
        /// rather than CommitWithoutDestroyingUpdateState.
        /// </summary>
        public string LuaScript
        {
            get { return m_luaScript; }
            set
            {
                m_luaScript = value;
                Commit();
            }
        }

        public int LuaScriptCurrentPosition
        {
            get { return m_luaScriptCurrentPosition; }
            set
            {
                m_luaScriptCurrentPosition = value;
                CommitWithoutDestroyingUpdateState();
            }
        }

        public int LuaScriptErrorLine
        {
            get { return m_luaScriptErrorLine; }
            set
            {
                m_luaScriptErrorLine = value;
                CommitWithoutDestroyingUpdateState();
            }
        }

        public string LuaScriptErrorMessage
        {
            get { return m_luaScriptErrorMessage; }
            set
            {
                m_luaScriptErrorMessage = value;
                CommitWithoutDestroyingUpdateState();
            }
        }

        #endregion

        #region Calculate Damping
        /// <summary>
        /// Without a developer license the getter always reports true, whatever value is stored.
        /// The setter does nothing on a locked document.
        /// </summary>
        public bool CalculateDampingAutomatically
        {
            get
            {
                //We don't want developers to forget unticking this
                if (!LicenseControl.IsDeveloperEnabled)
                    return true;

                return m_calculateDampingAutomatically;
            }
            set
            {
                if(!SpaceClaimUtils.CheckAndJumpBackIfLocked(base.Subject.Document))
                {
                    this.m_calculateDampingAutomatically = value;
                    Commit();
                }
            }
        }
        #endregion

        #region Rigid Conditions

        /// <summary>
        /// The setter has no lock check, and the getter reports true only with a developer license.
        /// </summary>
        public bool UseRigidConditions
        {
            get { return LicenseControl.IsDeveloperEnabled && m_useRigidConditions; }

            set
            {
                m_useRigidConditions = value;
                Commit();
            }
        }

        #endregion

        #region SimulationStructure Revision GUID
        /// <summary>
        /// A stored string that does not parse as a GUID reads as Guid.Empty. The setter compares
        /// string forms and commits only on a change.
        /// </summary>
        public System.Guid SimulationStructureRevisionGUID
        { 
            get
            {
                System.Guid g;
                if (Guid.TryParse(m_simulationStructureRevisionGUID, out g))
                    return g;
                return Guid.Empty;
            }
            set
            {
                if (m_simulationStructureRevisionGUID != value.ToString())
                {
                    m_simulationStructureRevisionGUID = value.ToString();
                    CommitWithoutDestroyingUpdateState();
                }
            }
        }
        #endregion

        #region Tessellation

        /// <summary>
        /// The getter builds a new object on every call, so changing the returned object does not
        /// change the stored fields unless it is assigned back. The setter copies all seven values
        /// and then commits.
        /// </summary>
        public SelsaTo.TessellationSettings TessellationSettings
        {
            get
            {
                return new SelsaTo.TessellationSettings(m_useGraphicsTessellation, new SpaceClaim.Api.V14.Modeler.TessellationOptions(m_surfaceDeviation, m_angleDeviation, m_maxAspectRatio, m_maxEdgeLength), m_maxVertices, m_maxFaces);
            }
            set
            {
                m_useGraphicsTessellation = value.UseGraphicsTessellation;
                m_surfaceDeviation = value.SurfaceDeviation;
                m_angleDeviation = value.AngleDeviation;
                m_maxAspectRatio = value.MaxAspectRatio;
                m_maxEdgeLength = value.MaxEdgeLength;
                m_maxVertices = value.MaxVertices;
                m_maxFaces = value.MaxFaces;
                Commit();
            }
        }
        #endregion
    }
}
