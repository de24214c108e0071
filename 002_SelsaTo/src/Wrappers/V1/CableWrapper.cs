/*
 * Wraps a SpaceClaim custom object as a simulated cable made of equal-length segments, and keeps
 * each segment's state, the cable's bulk material properties and its display graphics. Each
 * segment's data lives in parallel lists on the cable, all indexed by segment number. The nested
 * Segment type is a light view over one index, and its setters write into those lists and call
 * Commit. Segments are appended through Segment.Create during construction and visited through
 * SegmentEnumerable, which walks the indices up to the count of current positions. Simulation
 * frames come in through PushTransform, which moves every segment to its solver node and then
 * calls UpdateRendering to rebuild the graphics from the updated lists.
 */
using System;
using SpaceClaim.Api.V14;
using SpaceClaim.Api.V14.Display;
using SpaceClaim.Api.V14.Extensibility;
using SpaceClaim.Api.V14.Geometry;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using DX = SpaceClaim.Api.V14.Display;
using SelsaTo.Extensibility;
using System.Linq;
using agxModel;
using ralnoBex;
using Point = SpaceClaim.Api.V14.Geometry.Point;
using Vector = SpaceClaim.Api.V14.Geometry.Vector;

namespace SelsaTo.Wrappers.V1
{
    public class CableWrapper : DynamicsCustomWrapper<CableWrapper>
    {
        /// <summary>
        /// Fill color for markers on segments that have no attachment.
        /// </summary>
        public static readonly Color PIGMENT_GREEN = Color.FromArgb( 0,165,80 );
        /// <summary>
        /// Cable body colors for the default, hover, primary selection and secondary selection
        /// states that UpdateRendering draws.
        /// </summary>
        public static readonly Color UNSELECTED_COLOR = Color.FromArgb(28,28,36);
        public static readonly Color PRE_SELECTED_COLOR = Color.FromArgb(48,48,56);
        public static readonly Color PRIMARY_SELECTED_COLOR = Color.FromArgb(28,66,28);
        public static readonly Color SECONDARY_SELECTED_COLOR = Color.FromArgb(28,28,66);

        public static readonly double DEFAULT_RADIUS = 0.01;
        public static readonly double DEFAULT_MAX_SEGMENT_LENGTH = 0.1;

        public static readonly double DEFAULT_BREAK_POINT = double.PositiveInfinity;
        public static readonly double DEFAULT_POISSONS_RATIO = 0.333;
        public static readonly double DEFAULT_YIELD_POINT = double.PositiveInfinity;
        public static readonly double DEFAULT_YOUNGS_MODULUS = 2.1e7;

        /// <summary>
        /// Meshes built while saving use 4 facets around each circle instead of 10, so saved
        /// graphics are coarser and smaller.
        /// </summary>
        public static int GetResolution(bool saving)
        {
            return saving ? SAVING_RESOLUTION : RESOLUTION;
        }

        /// <summary>
        /// One radius is shared by all segments, and m_segmentLength is the fixed length of every
        /// segment. A segment's end point and midpoint are worked out from its start position and
        /// direction using that length.
        /// </summary>
        private double m_radius;
        private double m_segmentLength;
        private double m_maxSegmentLength;

        /// <summary>
        /// Bulk properties hold one value per cable direction and are read or written by casting a
        /// CableDirection to an array index.
        /// </summary>
        private double[] m_breakPoint;
        private double[] m_poissonsRatio;
        private double[] m_yieldPoint;
        private double[] m_youngsModulus;

        /// <summary>
        /// Not serialized; the Material getter rebuilds it lazily from m_materialName.
        /// </summary>
        [NonSerialized]
        private DocumentMaterial m_material;
        /// <summary>
        /// An empty string stands for the default material name; see MaterialName.
        /// </summary>
        private string m_materialName;

        /// <summary>
        /// Seven parallel lists with one entry per segment, where entry i of each list belongs to
        /// segment i. Segment.Create appends to all of them together, so they stay the same length.
        /// The initial lists hold the state restored on the initial frame, and the others hold the
        /// current state.
        /// </summary>
        private List<Point> m_initialPositions;
        private List<Direction> m_initialDirections;
        private List<Point> m_positions;
        private List<Direction> m_directions;
        private List<int> m_attachmentType;
        /// <summary>
        /// The rigid body each attached segment follows, or null for a fixed attachment.
        /// m_rigidBodyRelativePositions holds the anchor in that body's local frame, or in world
        /// coordinates when the body is null.
        /// </summary>
        private List<ICustomObject> m_rigidBodies;
        private List<Point> m_rigidBodyRelativePositions;

        /// <summary>
        /// Last result of SelectSegment; not serialized, so it is lost on save.
        /// </summary>
        [NonSerialized]
        private ICableSegment m_selectedSegment;
        [NonSerialized]
        private Box m_cachedBox = Box.Empty;

        private static readonly int SAVING_RESOLUTION = 4;
        private static readonly int RESOLUTION = 10;

        /// <summary>
        /// The four cable directions offered by this class; each one's integer value is the index
        /// into the bulk property arrays.
        /// </summary>
        public static readonly CableDirection[] EnabledCableDirections =
            new CableDirection[]
            {
                CableDirection.Lateral,
                CableDirection.Vertical,
                CableDirection.Torsional,
                CableDirection.Tensile
            };

        /// <summary>
        /// Wraps an existing custom object. Only the per-segment lists are created here; the scalar
        /// fields and property arrays are not set.
        /// </summary>
        public CableWrapper(CustomObject cObj) : base(cObj)
        {
            m_initialPositions = new List<Point>();
            m_initialDirections = new List<Direction>();
            m_positions = new List<Point>();
            m_directions = new List<Direction>();
            m_attachmentType = new List<int>();
            m_rigidBodyRelativePositions = new List<Point>();
            m_rigidBodies = new List<ICustomObject>();
        }

        /// <summary>
        /// Shared by all cables and incremented on each new cable, so default names are numbered 1,
        /// 2, 3 in creation order within the process.
        /// </summary>
        private static uint NAME_NUMBER = 1;
        private CableWrapper(Part part, IList<PositionDirection> positionDirections, double radius, double segmentLength, double maxSegmentLength,
            BulkProperties bulkProperties)
            : base(part)
        {
            base.Initialize();
            Subject.Name = SelsaTo.Properties.Resources.DefaultCableName + (NAME_NUMBER++);
            m_radius = radius;
            m_segmentLength = segmentLength;
            m_maxSegmentLength = maxSegmentLength;
            // ToArray gives this cable its own property arrays, so later Set calls change this
            // cable only.
            m_breakPoint = bulkProperties.BreakPoint.ToArray();
            m_poissonsRatio = bulkProperties.PoissonsRatio.ToArray();
            m_yieldPoint = bulkProperties.YieldPoint.ToArray();
            m_youngsModulus = bulkProperties.YoungsModulus.ToArray();
            m_materialName = "";

            m_initialPositions = new List<Point>();
            m_initialDirections = new List<Direction>();
            m_positions = new List<Point>();
            m_directions = new List<Direction>();
            m_attachmentType = new List<int>();
            m_rigidBodyRelativePositions = new List<Point>();
            m_rigidBodies = new List<ICustomObject>();
            // Each position and direction pair becomes one segment appended to the parallel lists,
            // and each append commits. Rendering is then built once for all segments before the
            // final commit.
            foreach (PositionDirection positionDirection in positionDirections)
                Segment.Create(this, positionDirection);
            
            UpdateRendering();
            Commit();
        }

        public static CableWrapper Create(Part part, IList<PositionDirection> positionDirections, double radius, double segmentLength,
            double maxSegmentLength, BulkProperties bulkProperties)
        {
            CableWrapper result = new CableWrapper(part, positionDirections, radius, segmentLength,
                maxSegmentLength, bulkProperties);
            return result;
        }

        public void ConvertToSpline()
        {
            // Needs at least two segments. The points are each segment's start position plus the
            // end of the last segment, so 3 segments give 4 points for the curve.
            if (m_positions.Count > 1)
            {
				List<Point> points = m_positions.ToList();
				points.Add(Segment.GetLast(this).EndPosition);

				// Inside one task, adds a NURBS curve through the points to the document's main
				// part and then deletes this cable, so the curve replaces it.
				SpaceClaimUtils.ExecuteTask(SelsaTo.Properties.Resources.ConvertToSplineText, delegate()
				{
					DesignCurve.Create( Subject.Document.MainPart, CurveSegment.Create( NurbsCurve.CreateThroughPoints(false, points, Accuracy.LinearResolution)) );
					Delete();

				}, false);
			}
		}

        public Box GetBoundingBox()
        {
            return m_cachedBox;
        }

        /// <summary>
        /// Any update of the dynamics objects only rebuilds the graphics, so attachment lines are
        /// redrawn against the rigid bodies' current transforms.
        /// </summary>
        public override void UpdateWithCO(DynamicsObjects dos)
        {
            UpdateRendering();
        }

        /// <summary>
        /// Detaches segments whose rigid body has been deleted. The segments are gathered first,
        /// then all their body references are cleared without committing, and only after that is
        /// RemoveAttachment called. RemoveAttachment rebuilds rendering, which looks up the world
        /// position of any segment still holding a body. Clearing every deleted reference first
        /// keeps that lookup away from deleted bodies.
        /// </summary>
        public void DynamicsObjectRemoved()
        {
            List<ICableSegment> toRemoveCSs = new List<ICableSegment>();
            foreach (ICableSegment cs in Segments)
            {
                if (cs.IsAttached)
                {
                    if (cs.RigidBody != null)
                    {
                        if (cs.RigidBody.IsDeleted)
                        {
                            toRemoveCSs.Add(cs);
                        }
                    }
                }
            }

            foreach (ICableSegment cs in toRemoveCSs)
            {
                cs.NullifyRigidBody();
            }

            foreach (ICableSegment cs in toRemoveCSs)
            {
                cs.RemoveAttachment();
            }
        }

        /// <summary>
        /// Picks the segment whose start and end distances to the point add up to the smallest sum.
        /// Example: a point on a segment of length 0.1 scores 0.1, while a point 0.05 past its end
        /// along the axis scores 0.15 + 0.05 = 0.2. Ties keep the earlier segment because the test
        /// is strict, and a cable with no segments returns null. The result is also stored as
        /// SelectedSegment.
        /// </summary>
        public ICableSegment SelectSegment(Point worldPosition)
        {
            ICableSegment result = null;
            double minimumDistance = double.PositiveInfinity;
            foreach (ICableSegment segment in Segments)
            {
                double dist1 = (segment.StartPosition - worldPosition).Magnitude;
                double dist2 = (segment.EndPosition - worldPosition).Magnitude;
                double dist = dist1 + dist2;
                if (dist < minimumDistance)
                {
                    minimumDistance = dist;
                    result = segment;
                }
            }
            m_selectedSegment = result;
            return result;
        }
        
        /// <summary>
        /// Makes every segment's current position and direction its new initial state, which
        /// PushTransform restores on the initial frame.
        /// </summary>
        public void NewInitialState()
        {
            foreach (ICableSegment segment in Segments)
            {
                segment.NewInitialState();
            }
        }

        /// <summary>
        /// Moves each segment to its state for this frame, then rebuilds the graphics once, after
        /// all segments have moved.
        /// </summary>
        public void PushTransform(SimulationData simulationData, bool initialFrame)
        {
            foreach (ICableSegment segment in Segments)
            {
                segment.PushTransform(simulationData, initialFrame);
            }
            UpdateRendering();
        }

        /// <summary>
        /// Builds a capsule mesh for one segment: a cylinder along the direction with a hemisphere
        /// cap at each end, its radius scaled by inflateRadius. With inflateLength 1.0 the cylinder
        /// runs from position to position + direction * length; for example, length 0.1 along X
        /// from the origin puts the caps at x 0 and x 0.1. With any other inflateLength, both caps
        /// become near-flat cones sized by twice Accuracy.LinearResolution.
        /// </summary>
        public static Primitive[] CreateSegmentGraphics(Point position, Direction direction, double length, double radius, 
            double inflateRadius = 1.0, double inflateLength = 1.0, bool saving = false)
        {
            length *= inflateLength;
            Point midPoint = position + direction * (1.0 - inflateLength) * length;
            Point endPoint = midPoint + direction * length;
            radius *= inflateRadius;
            int resolution = GetResolution(saving);
            MeshPrimitive cap = MeshPrimitive.CreateHemisphere(Frame.Create(midPoint, -direction), resolution, resolution, radius);
            MeshPrimitive cylinder = MeshPrimitive.CreateCylinder(Frame.Create(midPoint, direction), resolution, radius, length);
            MeshPrimitive cap2 = MeshPrimitive.CreateHemisphere(Frame.Create(endPoint, direction), resolution, resolution, radius);

            if (inflateLength != 1.0)
            {
                cap = MeshPrimitive.CreateCone(Frame.Create(midPoint, -direction), resolution, 
                    radius, Accuracy.LinearResolution * 2.0);
                cap2 = MeshPrimitive.CreateCone(Frame.Create(endPoint, direction), resolution, 
                    radius, Accuracy.LinearResolution * 2.0);
            }
            
            return new MeshPrimitive[] { cap, cylinder, cap2 };
        }

        /// <summary>
        /// Rebuilds the whole Rendering from the current segment lists. The cable body is one
        /// capsule per segment, wrapped four times with fill colors for the default, hover, primary
        /// selection and secondary selection states. Attached segments then add markers drawn
        /// through other geometry.
        /// </summary>
        public void UpdateRendering( bool saving = false )
        {
            List<Graphic> graphics = new List<Graphic>();
            GraphicStyle style = new GraphicStyle() { EnableDepthBuffer = true, EnableCulling = true };
            foreach (ICableSegment segment in Segments)
            {
                graphics.Add(Graphic.Create(style,
                    CreateSegmentGraphics(segment.StartPosition, segment.Direction, m_segmentLength,
                    m_radius, 1.0, 1.0, saving)));
            }

            Color unselectedColor = UNSELECTED_COLOR;
            Color hoverColor = PRE_SELECTED_COLOR;
            Color selectedPriColor = PRIMARY_SELECTED_COLOR;
            Color selectedSecColor = SECONDARY_SELECTED_COLOR;
            // While a material pair is selected, the whole cable takes one color in every state.
            // That color is material A's, material B's, or the no-material color when this cable's
            // material is on neither side.
            MaterialPairWrapper materialPair = MaterialPairWrapper.SelectedMaterialPairWrapper;
            if (materialPair != null)
            {
                if (materialPair.HasMaterialA(Material))
                {
                    unselectedColor = hoverColor =
                        selectedPriColor = selectedSecColor = RenderOverAllObjectsUtils.MATERIAL_A_COLOR;
                }
                else if (materialPair.HasMaterialB(Material))
                {
                    unselectedColor = hoverColor =
                        selectedPriColor = selectedSecColor = RenderOverAllObjectsUtils.MATERIAL_B_COLOR;
                }
                else
                {
                    unselectedColor = hoverColor =
                        selectedPriColor = selectedSecColor = RenderOverAllObjectsUtils.MATERIAL_NO_COLOR;
                }
            }

            style = new GraphicStyle { ShowWhen = ShowWhen.Default, FillColor = unselectedColor };
            Graphic defaultBaseGraphic = Graphic.Create(style, null, graphics);

            style = new GraphicStyle { ShowWhen = ShowWhen.PartiallySelected, FillColor = hoverColor };
            Graphic hoverBaseGraphic = Graphic.Create(style, null, graphics);
            
            style = new GraphicStyle { ShowWhen = ShowWhen.Select, FillColor = selectedPriColor };
            Graphic selectedBaseGraphic = Graphic.Create(style, null, graphics);

            style = new GraphicStyle { ShowWhen = ShowWhen.Select2, FillColor = selectedSecColor };
            Graphic selectedBaseGraphicSec = Graphic.Create(style, null, graphics);
            
            List<Graphic> rendering = (new Graphic[] { defaultBaseGraphic, hoverBaseGraphic,
                    selectedBaseGraphic, selectedBaseGraphicSec }).ToList();
            // Fixed attachments, which have no rigid body, get markers only. Rigid body
            // attachments also get a line from the segment midpoint to the anchor on the body,
            // thin on hover and wider on selection.
            foreach (ICableSegment segment in Segments)
            {
                if (segment.IsAttached)
                {
                    if (segment.RigidBody == null)
                    {
                        rendering.AddRange(segment.CreateSelectedGraphics(saving));
                    }
                    else
                    {
                        Point midPosition = segment.MidPosition;
                        Point rigidBodyPosition = segment.RigidBodyWorldPosition;
                        Vector v = midPosition - rigidBodyPosition;
                        double mag = v.Magnitude;
                        // A line shorter than 1e-6 is skipped, so an anchor sitting on the
                        // midpoint draws markers only.
                        if (mag > 1e-6)
                        {
                            List<Primitive> primitiveList = new List<Primitive>();
                            CurveSegment curve = CurveSegment.Create(midPosition, rigidBodyPosition);
                            primitiveList.Add(CurvePrimitive.Create(curve));
                            style = new GraphicStyle { ShowWhen = ShowWhen.PartiallySelected, LineColor = PRIMARY_SELECTED_COLOR };
                            rendering.Add(Graphic.Create(style, primitiveList));
                            style = new GraphicStyle { ShowWhen = ShowWhen.Select | ShowWhen.Select2, LineWidth = 3, LineColor = Color.FromArgb(28, 96, 28) };
                            rendering.Add(Graphic.Create(style, primitiveList));
                        }
                        rendering.AddRange(segment.CreateSelectedGraphics(saving));
                    }
                }
            }

            // The identity matrix means segment positions are drawn directly as world coordinates,
            // the same way SelectSegment compares them.
            Rendering = Graphic.Create((GraphicStyle)null, null, rendering, Matrix.Identity);
        }

        public static string DefaultDisplayName
        {
            get { return SelsaTo.Properties.Resources.DefaultCableName; }
        }

        /// <summary>
        /// A new one-image array is built on each access.
        /// </summary>
        public static System.Drawing.Image[] ImageList
        {
            get
            {
                return new System.Drawing.Bitmap[]
                {
                    SelsaTo.Properties.Resources.RigidBody16x16Image
                };
            }
        }

        protected override bool IsAlive
        {
            get
            {
                return base.IsAlive;
            }
        }


        /// <summary>
        /// Setting the radius commits and then redraws, since every segment and marker takes its
        /// radius from this one value.
        /// </summary>
        public double Radius
        {
            get { return m_radius; }
            set
            {
                m_radius = value;
                Commit();
                UpdateRendering();
            }
        }

        public double SegmentLength
        {
            get { return m_segmentLength; }
        }

        public double MaxSegmentLength
        {
            get { return m_maxSegmentLength; }
        }

        /// <summary>
        /// Each getter and setter indexes the array by the direction's integer value, and each
        /// setter commits after the write.
        /// </summary>
        public double GetBreakPoint(CableDirection direction)
        {
            return m_breakPoint[(int)direction];
        }

        public void SetBreakPoint(double value, CableDirection direction)
        {
            m_breakPoint[(int)direction] = value;
            Commit();
        }

        public double GetPoissonsRatio(CableDirection direction)
        {
            return m_poissonsRatio[(int)direction];
        }

        public void SetPoissonsRatio(double value, CableDirection direction)
        {
            m_poissonsRatio[(int)direction] = value;
            Commit();
        }

        public double GetYieldPoint(CableDirection direction)
        {
            return m_yieldPoint[(int)direction];
        }

        public void SetYieldPoint(double value, CableDirection direction)
        {
            m_yieldPoint[(int)direction] = value;
            Commit();
        }

        public double GetYoungsModulus(CableDirection direction)
        {
            return m_youngsModulus[(int)direction];
        }
        
        public void SetYoungsModulus(double value, CableDirection direction)
        {
            m_youngsModulus[(int)direction] = value;
            Commit();
        }

        /// <summary>
        /// The default material is stored as an empty string. Setting the default name stores
        /// empty, and reading empty returns the default name.
        /// </summary>
        public string MaterialName
        {
            get
            {
                return (m_materialName == "") ? SelsaTo.Properties.Resources.DefaultMaterialName : m_materialName;
            }
            set
            {
                if (value == SelsaTo.Properties.Resources.DefaultMaterialName)
                {
                    m_materialName = "";
                }
                else
                {
                    m_materialName = value;
                }
                Commit();
            }
        }

        /// <summary>
        /// On first use, looks the material up by name among the materials loaded from the main
        /// part and caches it. A failed lookup leaves null, so the search runs again on the next
        /// read. The setter replaces only the cached object; it neither changes the name nor
        /// commits.
        /// </summary>
        public DocumentMaterial Material
        {
            get
            {
                if (m_material == null && m_materialName != null)
                {
                    Dictionary<string, DocumentMaterial> materials = new Dictionary<string, DocumentMaterial>();
                    StructureUtils.LoadMaterials(Subject.Document.MainPart, materials);
                    bool success = materials.TryGetValue(m_materialName, out m_material);
                    if (!success)
                    {
                        m_material = null;
                    }
                }
                return m_material;
            }
            set
            {
                m_material = value;
            }
        }

        public ICableSegment SelectedSegment
        {
            get
            {
                return m_selectedSegment;
            }
        }

        /// <summary>
        /// Each read builds a new enumerable positioned before index 0, so every loop over Segments
        /// walks all segments from the first.
        /// </summary>
        public IEnumerable<ICableSegment> Segments
        {
            get
            {
                return new SegmentEnumerable(this);
            }
        }

        /// <summary>
        /// A view of one segment, made of its cable and index, holding no data of its own. Two
        /// views of the same index therefore share the same values, and each setter writes straight
        /// into the cable's lists and commits.
        /// </summary>
        private class Segment : ICableSegment
        {
            private int m_index;
            private CableWrapper m_cable;

            private Segment(CableWrapper cable, int index)
            {
                m_cable = cable;
                m_index = index;
            }

            /// <summary>
            /// Takes the next index and appends one entry to each of the cable's parallel lists.
            /// Position and direction go into both the initial and current lists, and the segment
            /// starts unattached.
            /// </summary>
            private Segment(CableWrapper cable, PositionDirection positionDirection, Point localPosition, ICustomObject rigidBody)
            {
                m_cable = cable;
                m_index = m_cable.m_initialPositions.Count;
                m_cable.m_initialPositions.Add(positionDirection.Position);
                m_cable.m_initialDirections.Add(positionDirection.Direction);
                m_cable.m_positions.Add(positionDirection.Position);
                m_cable.m_directions.Add(positionDirection.Direction);
                m_cable.m_attachmentType.Add((int)AttachmentType.None);
                m_cable.m_rigidBodyRelativePositions.Add(localPosition);
                m_cable.m_rigidBodies.Add(rigidBody);
                m_cable.Commit();
            }

            /// <summary>
            /// Returns null when the cable is null rather than creating a segment.
            /// </summary>
            public static Segment Create(CableWrapper cable, PositionDirection positionDirection)
            {
                if (cable != null)
                    return new Segment(cable, positionDirection, Point.Origin, null);
                return null;
            }

            public static Segment Get(CableWrapper cable, int index)
            {
                return new Segment(cable, index);
            }

            /// <summary>
            /// On an empty cable this view gets index -1, and its first property read throws;
            /// ConvertToSpline checks the count before calling it.
            /// </summary>
            public static Segment GetLast(CableWrapper cable)
            {
                return new Segment(cable, cable.m_positions.Count - 1);
            }

            /// <summary>
            /// A request with AttachmentType.None changes nothing. With a rigid body, the world
            /// point is mapped through the inverse of the body's current transform into the body's
            /// local frame, so RigidBodyWorldPosition can map it back as the body moves. Without a
            /// body, the world point is stored as a fixed anchor. Rendering is rebuilt at the end.
            /// </summary>
            public void AttachToRigidBody(Point worldPosition, RigidBodyWrapper rigidBody, AttachmentType attachmentType)
            {
                if (attachmentType != AttachmentType.None)
                {
                    this.AttachmentType = attachmentType;
                    if (rigidBody != null)
                    {
                        DynamicsObjects dos = StructureUtils.LoadDynamicsObjects(m_cable.Subject.Document);
                        this.RigidBodyRelativePosition = rigidBody.GetCurrentTransform(dos).Inverse * worldPosition;
                        this.RigidBody = rigidBody.Subject;
                    }
                    else
                    {
                        this.RigidBodyRelativePosition = worldPosition;
                        this.RigidBody = null;
                    }
                    CableWrapper.UpdateRendering();
                }
            }

            /// <summary>
            /// Resets the segment to unattached: type None, anchor at the origin and no body. Each
            /// field commits, and then the cable is redrawn.
            /// </summary>
            public void RemoveAttachment()
            {
                this.AttachmentType = AttachmentType.None;
                this.RigidBodyRelativePosition = Point.Origin;
                this.RigidBody = null;
                CableWrapper.UpdateRendering();
            }

            /// <summary>
            /// Clears the body reference without committing, unlike the RigidBody setter;
            /// DynamicsObjectRemoved uses it before detaching.
            /// </summary>
            public void NullifyRigidBody()
            {
                SetRigidBody(null, false);
            }

            /// <summary>
            /// True for the segment whose index is one below the number of initial positions.
            /// </summary>
            public bool IsLastSegment
            {
                get { return m_index + 1 == m_cable.m_initialPositions.Count; }
            }

            /// <summary>
            /// Hover marker: a capsule at 0.6 of the cable radius in the segment's state color,
            /// drawn without the depth buffer so it shows through other geometry.
            /// </summary>
            public List<Graphic> CreateHoverGraphics()
            {
                List<Graphic> result = new List<Graphic>();
                GraphicStyle style = new GraphicStyle { EnableDepthBuffer = false, EnableCulling = true, FillColor = Color };
                result.Add(Graphic.Create(style, CreateSegmentGraphics(0.6)));
                return result;
            }

            /// <summary>
            /// Builds two markers, an opaque one at 0.6 of the radius and a translucent one with
            /// alpha 150 at 0.9. Each is added under the default, selected and hover states, so
            /// they appear whatever the cable's selection state.
            /// </summary>
            public List<Graphic> CreateSelectedGraphics(bool saving = false)
            {
                List<Graphic> result = new List<Graphic>();
                GraphicStyle innerStyle = new GraphicStyle { EnableDepthBuffer = false, EnableCulling = true, FillColor = Color };
                GraphicStyle outerStyle = new GraphicStyle { EnableDepthBuffer = false, EnableCulling = true, FillColor = Color.FromArgb(150, Color) };
                Graphic innerGraphics = Graphic.Create(innerStyle, CreateSegmentGraphics(0.6, saving));
                Graphic outerGraphics = Graphic.Create(outerStyle, CreateSegmentGraphics(0.9, saving));
                innerStyle = new GraphicStyle { ShowWhen = ShowWhen.Default };
                result.Add(Graphic.Create(innerStyle, null, new Graphic[] { innerGraphics }));
                result.Add(Graphic.Create(innerStyle, null, new Graphic[] { outerGraphics }));
                innerStyle = new GraphicStyle { ShowWhen = ShowWhen.Select | ShowWhen.Select2 };
                result.Add(Graphic.Create(innerStyle, null, new Graphic[] { innerGraphics }));
                result.Add(Graphic.Create(innerStyle, null, new Graphic[] { outerGraphics }));
                innerStyle = new GraphicStyle { ShowWhen = ShowWhen.PartiallySelected };
                result.Add(Graphic.Create(innerStyle, null, new Graphic[] { innerGraphics }));
                result.Add(Graphic.Create(innerStyle, null, new Graphic[] { outerGraphics }));
                return result;
            }

            /// <summary>
            /// Uses the cable's segment length and radius, scaling only the radius.
            /// </summary>
            private Primitive[] CreateSegmentGraphics(double inflateRadius, bool saving = false)
            {
                return CableWrapper.CreateSegmentGraphics(StartPosition, Direction, this.CableWrapper.SegmentLength, 
                    Radius, inflateRadius, 1.0);
            }

            /// <summary>
            /// On the initial frame the segment goes back to its stored initial state. Otherwise it
            /// reads the solver node for this cable and index, and a missing node leaves the
            /// segment where it was. Each position or direction write commits separately.
            /// </summary>
            public void PushTransform(SimulationData simulationData, bool initialFrame)
            {
                if (initialFrame)
                {
                    StartPosition = InitialStartPosition;
                    Direction = InitialDirection;
                }
                else
                {
                    agxModel.Deformable1DNodeRef node = simulationData.GetAgxCableNode(CableWrapper.Subject, m_index);
                    if (node != null)
                    {
                        StartPosition = ConversionUtils.ToPoint(node.getPosition());
                        Direction = ConversionUtils.ToDirection(node.getDirection());
                    }
                }
            }

            public void NewInitialState()
            {
                InitialStartPosition = StartPosition;
                InitialDirection = Direction;
            }

            public CableWrapper CableWrapper
            {
                get { return m_cable; }
            }

            public int Index
            {
                get { return m_index; }
            }

            /// <summary>
            /// Dynamics color for segments attached to a rigid body, static color for fixed
            /// attachments, and green for free segments.
            /// </summary>
            public Color Color
            {
                get 
                {
                    if (this.IsAttached)
                    {
                        if (this.RigidBody != null)
                        {
                            return RenderOverAllObjectsUtils.MOTION_CONTROL_DYNAMICS_COLOR;
                        }
                        else
                        {
                            return RenderOverAllObjectsUtils.MOTION_CONTROL_STATIC_COLOR;
                        }
                    }
                    return CableWrapper.PIGMENT_GREEN;
                }
            }

            /// <summary>
            /// Initial and current state use separate lists, so PushTransform can restore the
            /// initial frame after a run.
            /// </summary>
            private Point InitialStartPosition
            {
                get { return m_cable.m_initialPositions[m_index]; }
                set
                {
                    m_cable.m_initialPositions[m_index] = value;
                    m_cable.Commit();
                }
            }

            public Point StartPosition
            {
                get { return m_cable.m_positions[m_index]; }
                set
                {
                    m_cable.m_positions[m_index] = value;
                    m_cable.Commit();
                }
            }

            /// <summary>
            /// Midpoint and end are not stored but worked out from start, direction and the cable's
            /// segment length. Example: start at the origin, direction X and length 0.1 give a
            /// midpoint at x 0.05 and an end at x 0.1.
            /// </summary>
            public Point MidPosition
            {
                get { return StartPosition + Direction * (this.CableWrapper.SegmentLength / 2.0); }
            }

            public Point EndPosition
            {
                get { return StartPosition + Direction * this.CableWrapper.SegmentLength; }
            }

            private Direction InitialDirection
            {
                get { return m_cable.m_initialDirections[m_index]; }
                set
                {
                    m_cable.m_initialDirections[m_index] = value;
                    m_cable.Commit();
                }
            }

            /// <summary>
            /// Private setter: only the segment's own methods, such as PushTransform, change the
            /// current direction.
            /// </summary>
            public Direction Direction
            {
                get { return m_cable.m_directions[m_index]; }
                private set
                {
                    m_cable.m_directions[m_index] = value;
                    m_cable.Commit();
                }
            }

            /// <summary>
            /// Any type other than None counts as attached, with or without a rigid body.
            /// </summary>
            public bool IsAttached
            {
                get { return this.AttachmentType != AttachmentType.None; }
            }

            public AttachmentType AttachmentType
            {
                get { return (AttachmentType)m_cable.m_attachmentType[m_index]; }
                set
                {
                    m_cable.m_attachmentType[m_index] = (int)value;
                    m_cable.Commit();
                }
            }

            public ICustomObject RigidBody
            {
                get { return m_cable.m_rigidBodies[m_index]; }
                private set
                {
                    SetRigidBody(value, true);
                }
            }

            private void SetRigidBody(ICustomObject value, bool commit)
            {
                m_cable.m_rigidBodies[m_index] = value;
                if (commit)
                {
                    m_cable.Commit();
                }
            }

            /// <summary>
            /// Maps the stored local anchor through the body's current transform into world space.
            /// It expects a wrapper for the stored body, and UpdateRendering reads it only when
            /// RigidBody is not null.
            /// </summary>
            public Point RigidBodyWorldPosition
            {
                get
                {
                    RigidBodyWrapper wrapper = DynamicsCustomWrapper<RigidBodyWrapper>.TryGetWrapper(m_cable.m_rigidBodies[m_index], false);
                    DynamicsObjects dos = StructureUtils.LoadDynamicsObjects(m_cable.Subject.Document);
                    return wrapper.GetCurrentTransform(dos) * m_cable.m_rigidBodyRelativePositions[m_index];
                }
            }

            public Point RigidBodyRelativePosition
            {
                get { return m_cable.m_rigidBodyRelativePositions[m_index]; }
                private set
                {
                    m_cable.m_rigidBodyRelativePositions[m_index] = value;
                    m_cable.Commit();
                }
            }

            /// <summary>
            /// Every segment shares the cable's one radius.
            /// </summary>
            public double Radius
            {
                get { return m_cable.Radius; }
            }
        }

        /// <summary>
        /// Serves as both the enumerable and its own enumerator, so one instance supports a single
        /// pass; Segments hands out a fresh instance each time.
        /// </summary>
        private class SegmentEnumerable : IEnumerable<CableWrapper.Segment>, IEnumerator<CableWrapper.Segment>
        {
            private CableWrapper m_cable;
            private int m_current;

            public SegmentEnumerable(CableWrapper cable)
            {
                m_cable = cable;
                m_current = -1;
            }

            public IEnumerator<CableWrapper.Segment> GetEnumerator()
            {
                return this;
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }

            /// <summary>
            /// Each read of Current makes a new Segment view of the current index.
            /// </summary>
            public CableWrapper.Segment Current
            {
                get { return CableWrapper.Segment.Get(m_cable, m_current); }
            }

            object IEnumerator.Current
            {
                get { return Current; }
            }

            /// <summary>
            /// The bound is the current count of positions, so segments appended during a loop are
            /// also visited.
            /// </summary>
            public bool MoveNext()
            {
                bool result = (m_current + 1) < m_cable.m_positions.Count;
                if (result) m_current++;
                return result;
            }

            public void Reset()
            {
                m_current = -1;
            }

            public void Dispose() { }
        }
    }
    
}
