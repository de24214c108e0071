/*
 * Builds cached display meshes for constraint glyphs and exposes the per-constraint settings that
 * other code reads and writes. Static factory methods parse embedded OBJ resources once and then
 * hand out the same Primitive each time, while the line helpers keep a committed start/end pair
 * alongside a temporary preview pair. Most setters store a value and then call Commit, and
 * settings that differ between joint kinds dispatch on m_type, with 1 as the linear case and 0 as
 * the angular case. Sequence-editor data lives in parallel lists indexed together, read either as
 * Operation objects or as the latest value before a given time. Elasticities are stored as
 * compliances, converted by two static helpers that map zero compliance and infinite elasticity
 * onto each other.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using System.Text;

using SpaceClaim.Api.V14;
using SpaceClaim.Api.V14.Display;
using SpaceClaim.Api.V14.Extensibility;
using SpaceClaim.Api.V14.Geometry;
using System.IO;
using agx;
using System.Drawing;

namespace SelsaTo.Wrappers.V1
{
    public partial class ConstraintWrapper : DynamicsCustomWrapper<ConstraintWrapper>
    {
        #region Graphical Objects
        /// <summary>
        /// Returns the arrow mesh. It is built only on the first call and cached in the static
        /// m_arrow_mesh, so every later caller shares one Primitive instance. The embedded resource
        /// bytes are decoded as ASCII into OBJ text and parsed with the scaling held in resources.
        /// The build runs inside a TimedLog scope that is disposed when it finishes.
        /// </summary>
        public static Primitive CreateArrowPrimitive()
        {
            if (m_arrow_mesh == null)
            {
                using (TimedLog timer = new TimedLog(null, LogLevel.Info, "CreateArrowPrimitive"))
                {
                    string objectFileString = System.Text.Encoding.ASCII.GetString(Properties.Resources.constraintArrow);
                    MeshReader reader = new MeshReader();
                    m_arrow_mesh = reader.CreateGraphicsFromObj(objectFileString, Properties.Resources.Constraint3dModelScaling);
                }
            }

            return m_arrow_mesh;
        }

        /// <summary>
        /// Same lazy pattern as the arrow, but the spring OBJ is scaled by a fixed 10 instead of
        /// the resource scaling, so changing Constraint3dModelScaling does not resize it.
        /// </summary>
        public static Primitive CreateSpringPrimitive()
        {
            if (m_spring_mesh == null)
            {
                using (TimedLog timer = new TimedLog(null, LogLevel.Info, "CreateSpringPrimitive"))
                {
                    string objectFileString = System.Text.Encoding.ASCII.GetString(Properties.Resources.LinarSpring);
                    double scaling = 10;
                    MeshReader reader = new MeshReader();
                    m_spring_mesh = reader.CreateGraphicsFromObj(objectFileString, scaling);
                }
            }

            return m_spring_mesh;
        }

        /// <summary>
        /// Uses the same resource scaling as the arrow mesh, so both arrows resize together when
        /// that value changes. The result is cached in its own field, m_rotatedArrow_mesh.
        /// </summary>
        public static Primitive CreateRotateArrowPrimitive()
        {
            if (m_rotatedArrow_mesh == null)
            {
                using (TimedLog timer = new TimedLog(null, LogLevel.Info, "CreateRotateArrowPrimitive")) { 
                    string objectFileString = System.Text.Encoding.ASCII.GetString(Properties.Resources.rotateArrow);
                    double scaling = Properties.Resources.Constraint3dModelScaling;
                    MeshReader reader = new MeshReader();
                    m_rotatedArrow_mesh = reader.CreateGraphicsFromObj(objectFileString, scaling);
                }
            }

            return m_rotatedArrow_mesh;
        }

        /// <summary>
        /// The lock, ball joint and X, Y and Z meshes all use a fixed scaling of 3. Each has its
        /// own static cache field, so setting one field back to null rebuilds only that mesh on the
        /// next call.
        /// </summary>
        public static Primitive CreateLockPrimitive()
        {
            if (m_lock_mesh == null)
            {
                using (TimedLog timer = new TimedLog(null, LogLevel.Info, "CreateLockPrimitive")) { 
                    string objectFileString = System.Text.Encoding.ASCII.GetString(Properties.Resources.LockMesh);
                    double scaling = 3;
                    MeshReader reader = new MeshReader();
                    m_lock_mesh = reader.CreateGraphicsFromObj(objectFileString, scaling);
                }
            }

            return m_lock_mesh;
        }

        /// <summary>
        /// Builds once from the balljoint2 resource and returns the cached instance on later calls;
        /// a null cache field is the only condition that triggers a rebuild.
        /// </summary>
        public static Primitive CreateBallJointPrimitive()
        {
            if (m_ball_joint_mesh == null)
            {
                using (TimedLog timer = new TimedLog(null, LogLevel.Info, "CreateBallJointPrimitive")) { 
                    string objectFileString = System.Text.Encoding.ASCII.GetString(Properties.Resources.balljoint2);
                    double scaling = 3;
                    MeshReader reader = new MeshReader();
                    m_ball_joint_mesh = reader.CreateGraphicsFromObj(objectFileString, scaling);
                }
            }

            return m_ball_joint_mesh;
        }

        /// <summary>
        /// The log label here is "CreateConstraintXPrimitive" rather than the method name, so a log
        /// search needs that string; the Y and Z builders follow the same label pattern.
        /// </summary>
        public static Primitive CreateXPrimitive()
        {
            if (m_x_mesh == null)
            {
                using (TimedLog timer = new TimedLog(null, LogLevel.Info, "CreateConstraintXPrimitive")) { 
                    string objectFileString = System.Text.Encoding.ASCII.GetString(Properties.Resources.XMesh);
                    double scaling = 3;
                    MeshReader reader = new MeshReader();
                    m_x_mesh = reader.CreateGraphicsFromObj(objectFileString, scaling);
                }
            }

            return m_x_mesh;
        }

        public static Primitive CreateYPrimitive()
        {
            if (m_y_mesh == null)
            {
                using (TimedLog timer = new TimedLog(null, LogLevel.Info, "CreateConstraintYPrimitive")) { 
                    string objectFileString = System.Text.Encoding.ASCII.GetString(Properties.Resources.YMesh);
                    double scaling = 3;
                    MeshReader reader = new MeshReader();
                    m_y_mesh = reader.CreateGraphicsFromObj(objectFileString, scaling);
                }
            }

            return m_y_mesh;
        }

        public static Primitive CreateZPrimitive()
        {
            if (m_z_mesh == null)
            {
                using (TimedLog timer = new TimedLog(null, LogLevel.Info, "CreateConstraintZPrimitive")) { 
                    string objectFileString = System.Text.Encoding.ASCII.GetString(Properties.Resources.ZMesh);
                    double scaling = 3;
                    MeshReader reader = new MeshReader();
                    m_z_mesh = reader.CreateGraphicsFromObj(objectFileString, scaling);
                }
            }

            return m_z_mesh;
        }
        #endregion


        #region Line

        /// <summary>
        /// Wraps a straight CurveSegment from start to end in a CurvePrimitive. Unlike the static
        /// meshes, nothing is cached, so each call creates a new primitive.
        /// </summary>
        private CurvePrimitive CreateLinePrimitive(SpaceClaim.Api.V14.Geometry.Point start, SpaceClaim.Api.V14.Geometry.Point end)
        {
            var arc = CurveSegment.Create(start, end);

            var line = CurvePrimitive.Create(arc);
            return line;
        }

        /// <summary>
        /// Solves p + alpha·k = q + beta·l for two lines given by points p, q and directions k, l.
        /// Cramer's rule is applied to the two coordinate equations whose 2×2 determinant is
        /// largest in magnitude, and the third equation is then checked as a residual. Example:
        /// p=(0,0,0), k=(1,0,0), q=(0,1,0), l=(0,1,0) gives determinants 0, 0 and -1, so index 2
        /// dominates, alpha=0 and beta=-1. The residual is 0, and both lines meet at the origin.
        /// </summary>
        private bool findIntersectionParameters(Vec3 p, Vec3 q, Vec3 k, Vec3 l, out double alpha, out double beta)
        {
            // Five entries let i+1 and i+2 wrap around cyclically without a modulo; for i=2 the
            // pair is (0,1).
            int[] next_index = new int[] { 0, 1, 2, 0, 1 };

            // r is the offset between the two base points and forms the right-hand side of alpha·k
            // - beta·l = r.
            Vec3 r = q - p;
            double best_absnumer = 0.0;
            int dominant_index = 0;
            int parallell_count = 0;
            for (int i = 0; i < 3; ++i)
            {
                int nextindex1 = next_index[i + 1];
                int nextindex2 = next_index[i + 2];
                // Determinant of the 2×2 system built from components nextindex1 and nextindex2.
                // It equals the negated i-th component of k × l, so it is zero in every component
                // when the directions are parallel.
                double cur_numer = -k[nextindex1] * l[nextindex2] + k[nextindex2] * l[nextindex1];

                // The signed determinant is kept even though the comparison uses magnitudes,
                // because its sign must carry into alpha and beta below.
                if (Math.Abs(cur_numer) > Math.Abs(best_absnumer))
                {
                    best_absnumer = cur_numer;
                    dominant_index = i;
                }

                // A component whose determinant is under this threshold counts as degenerate; when
                // all three are below it, k and l are treated as parallel.
                if (Math.Abs(cur_numer) < 1.1920928955078125e-07)
                {
                    ++parallell_count;
                }
            }

            // The out parameters are zeroed first so they hold defined values on the early return
            // for parallel lines.
            alpha = 0;
            beta = 0;
            if (parallell_count == 3)
            {
                return false;
            }

            // best_absnumer is nonzero here, since at least one determinant exceeded the
            // threshold.
            double inv_best_absnumer = 1.0 / best_absnumer;

            int i1 = next_index[dominant_index + 1];
            int i2 = next_index[dominant_index + 2];
            // Cramer's rule on the dominant pair: alpha and beta exactly solve the two equations
            // for components i1 and i2.
            alpha = (-r[i1] * l[i2] + r[i2] * l[i1]) * inv_best_absnumer;
            beta = (k[i1] * r[i2] - k[i2] * r[i1]) * inv_best_absnumer;

            // Residual of the one remaining equation, the dominant index itself. It is near zero
            // only when the lines actually meet rather than passing each other at a distance.
            double tr = k[dominant_index] * alpha - l[dominant_index] * beta - r[dominant_index];

            // The return value is true when the residual is at most 1e-6. It is also false for
            // parallel input, so callers cannot tell the two cases apart from the result alone.
            double tolerance = 1e-6;
            bool ret = Math.Abs(tr) <= tolerance;
            return ret;
        }

        /// <summary>
        /// Applies the transformation to the committed endpoints and writes the results only into
        /// the temporary pair. Repeated previews therefore always start from m_start and m_end and
        /// never accumulate.
        /// </summary>
        private void TempLineTransform(Matrix transformation)
        {
            m_tempStart = transformation * m_start;
            m_tempEnd = transformation * m_end;
        }
        /// <summary>
        /// Commits the transformation into m_start and m_end, then resyncs the temporary pair.
        /// Without DuplicateStartEnd, a stale preview would remain in m_tempStart and m_tempEnd.
        /// </summary>
        private void LineTransform(Matrix transformation)
        {
            m_start = transformation * m_start;
            m_end = transformation * m_end;
            DuplicateStartEnd();
        }

        private void DuplicateStartEnd()
        {
            m_tempStart = m_start;
            m_tempEnd = m_end;
        }
        #endregion

        #region Elasticity Conversions

        /// <summary>
        /// Compliance and elasticity are reciprocals, so 0.001 gives 1000. Zero compliance is
        /// returned as positive infinity instead of being divided. There is no sign check, so a
        /// negative compliance yields a negative elasticity.
        /// </summary>
        public static double ComplianceToElasticity(double compliance)
        {
            if (compliance == 0)
            {
                return double.PositiveInfinity;
            }
            return 1.0 / compliance;
        }

        /// <summary>
        /// Inverse of ComplianceToElasticity. Infinity of either sign maps to 0, so an infinite
        /// elasticity round-trips to zero compliance and back to positive infinity. An elasticity
        /// of 0 divides to a positive-infinity compliance under double arithmetic rather than
        /// throwing.
        /// </summary>
        public static double ElasticityToCompliance(double elasticity)
        {
            if (double.IsPositiveInfinity(elasticity) || double.IsNegativeInfinity(elasticity))
            {
                return 0;
            }
            return 1.0 / elasticity;
        }

        #endregion

        #region Sequence Editor

        /// <summary>
        /// Builds one Operation per sequence entry from five parallel lists, all read at the same
        /// index, so each must hold at least as many entries as m_sequenceAttributes. Passing force
        /// returns the entries even when the sequence editor is disabled; otherwise a disabled
        /// editor yields a new empty list.
        /// </summary>
        public List<Operation> GetOperations(bool force = false)
        {
            if (SequenceEditorEnabled || force)
            {
                List<Operation> operations = new List<Operation>();
                for (int i = 0; i < m_sequenceAttributes.Count; i++)
                {
                    // Index records the position in the parallel lists, which is what GetOperation
                    // takes back. Negative stored times are reported as 0, while the stored list
                    // itself is left unchanged.
                    operations.Add(new Operation()
                    {
                        Index = i,
                        Attribute = m_sequenceAttributes[i],
                        Time = Math.Max(m_sequenceTimes[i], 0),
                        Value = m_sequenceValues[i],
                        SecondaryValue = m_sequenceSecondaryValues[i],
                        UseState = m_sequenceUseStates[i]
                    });
                }
                return operations;
            }
            return new List<Operation>();
        }

        /// <summary>
        /// Like the parameterless overload, but keeps only entries whose attribute equals the
        /// argument and has no force switch. Index still holds the position in the full lists, not
        /// in the filtered result.
        /// </summary>
        public List<Operation> GetOperations(int attribute)
        {
            if (SequenceEditorEnabled)
            {
                List<Operation> operations = new List<Operation>();
                for (int i = 0; i < m_sequenceAttributes.Count; i++)
                {
                    if (m_sequenceAttributes[i] == attribute)
                    {
                        operations.Add(new Operation()
                        {
                            Index = i,
                            Attribute = m_sequenceAttributes[i],
                            Time = Math.Max(m_sequenceTimes[i], 0),
                            Value = m_sequenceValues[i],
                            SecondaryValue = m_sequenceSecondaryValues[i],
                            UseState = m_sequenceUseStates[i]
                        });
                    }
                }
                return operations;
            }
            return new List<Operation>();
        }

        /// <summary>
        /// Returns null when the editor is disabled or the index is at or past the end of the
        /// attribute list. Otherwise the Operation matches the one GetOperations builds at that
        /// position.
        /// </summary>
        public Operation GetOperation(int index)
        {
            if (m_sequenceAttributes.Count > index && SequenceEditorEnabled)
            {
                return new Operation()
                {
                    Index = index,
                    Attribute = m_sequenceAttributes[index],
                    Time = Math.Max(m_sequenceTimes[index], 0),
                    Value = m_sequenceValues[index],
                    SecondaryValue = m_sequenceSecondaryValues[index],
                    UseState = m_sequenceUseStates[index]
                };
            }
            return null;
        }

        /// <summary>
        /// Returns the value of the matching entry with the latest time that lies strictly
        /// between 0 and time, or valueAtT0 if none matches. tempTime tracks the latest time seen,
        /// so entries are compared against one another by time and list order does not matter.
        /// </summary>
        private double GetValueAtTime(double time, double valueAtT0, int attribute)
        {
            double value = valueAtT0;
            double tempTime = 0;
            for (int i = 0; i < m_sequenceTimes.Count; i++)
            {
                // An entry at exactly time 0 or exactly the query time is skipped, and among
                // entries with equal times the first in the list wins, since a later one is not
                // strictly greater. Example: entries at 1 with value 5 and at 3 with value 7,
                // queried at 3, give 5.
                if (m_sequenceAttributes[i] == attribute && m_sequenceTimes[i] < time && m_sequenceTimes[i] > tempTime)
                {
                    value = m_sequenceValues[i];
                    tempTime = m_sequenceTimes[i];
                }
            }
            return value;
        }


        /// <summary>
        /// An entry matches if it has the main attribute or, depending on m_type, a second
        /// attribute: ifPrismatic when m_type is 1, and ifHinge for every other type, not only 0.
        /// Time selection follows the same latest-before-time rule as the other overload.
        /// </summary>
        private double GetValueAtTime(double time, double valueAtT0, int attribute, int ifPrismatic, int ifHinge)
        {
            double value = valueAtT0;
            double tempTime = 0;
            bool isPrismatic = m_type == 1;
            for (int i = 0; i < m_sequenceTimes.Count; i++)
            {
                if(m_sequenceAttributes[i] == attribute || (isPrismatic && m_sequenceAttributes[i] == ifPrismatic) || (!isPrismatic && m_sequenceAttributes[i] == ifHinge))
                {
                    if (m_sequenceTimes[i] < time && m_sequenceTimes[i] > tempTime)
                    {
                        value = m_sequenceValues[i];
                        tempTime = m_sequenceTimes[i];
                    }
                }
            }
            return value;
        }
        #endregion


        #region Properties

        public static string DefaultDisplayName { get { return Properties.Resources.DefaultConstraintName; } }
        /// <summary>
        /// Each read returns a new nine-element array. The first six follow NameList's order, and
        /// positions 6 to 8 are the motor variants of positions 0 to 2, matching the +6 offset in
        /// UpdateDisplayImage.
        /// </summary>
        public static System.Drawing.Image[] ImageList
        {
            get
            {
                return new Bitmap[]{
                    Properties.Resources.Hinge16x16Image,
                    Properties.Resources.Prismatic16x16Image,
                    Properties.Resources.Cylindrical16x16Image,
                    Properties.Resources.Lock16x16Image,
                    Properties.Resources.Ball16x16Image,
                    Properties.Resources.LinearSpring16x16Image,

                    Properties.Resources.HingeMotor16x16Image,
                    Properties.Resources.PrismaticMotor16x16Image,
                    Properties.Resources.CylindricalMotor16x16Image
                };

            }
        }

        /// <summary>
        /// Both name lists hold six entries in the same order, so a position in one corresponds to
        /// the same position in the other. Each read allocates a fresh array.
        /// </summary>
        public static string[] NameList { get { return new string[6] { Properties.Resources.HingeType, Properties.Resources.PrismaticType, Properties.Resources.CylindricalType, Properties.Resources.LockType, Properties.Resources.BallJointType, Properties.Resources.DistanceType }; } }
        public static string[] AgXNameList { get { return new string[6] { "Hinge", "Prismatic", "CylindricalJoint", "LockJoint", "BallJoint", "DistanceJoint"}; } }

        /// <summary>
        /// While the constraint has moved from its original place, the getter reports a fixed 0.5
        /// and ignores m_offset. The setter still stores the value and commits it, and that value
        /// is reported again once m_hasMovedFromOriginal is false.
        /// </summary>
        public double Offset
        {
            get
            {
                if (m_hasMovedFromOriginal)
                {
                    return 0.5;
                }
                else
                {
                    return m_offset;
                }
            }
            set
            {
                m_offset = value;
                Commit();
            }
        }
        
        /// <summary>
        /// Reads false for type 5 whatever m_isRigid holds. Setting true on such a constraint
        /// stores the flag but does not change what the getter reports.
        /// </summary>
        public bool IsRigid
        {
            get {
                return m_isRigid && CType != 5;
            }
            set
            {
                // Commit runs only on a real change, so assigning the current value causes no
                // commit.
                if (m_isRigid != value)
                {
                    m_isRigid = value; 
                    Commit();
                }
            }
        }
        
        /// <summary>
        /// Computed on each read from the integer ViolationTolerance through ConvertToThreshold;
        /// nothing is cached.
        /// </summary>
        public double ViolationThreshold { get { return ConvertToThreshold(ViolationTolerance); } }
        public int ViolationTolerance 
        {
            get
            {
                return m_violationTolerance;
            }
            set
            {
                if(m_violationTolerance != value)
                {
                    m_violationTolerance = value;
                    Commit();
                }
            }
        }

        /// <summary>
        /// Unlike most setters here, this one does not call Commit, and Expanded behaves the same
        /// way.
        /// </summary>
        public bool ShouldPlot
        {
            get
            {
                return m_shouldPlot;
            }
            set
            {
                m_shouldPlot = value;
            }
        }
        
        /// <summary>
        /// Changes are committed through CommitWithoutDestroyingUpdateState instead of Commit, and
        /// only when the new value differs.
        /// </summary>
        public string OldName
        {
            get
            {
                return m_oldName;
            }
            set
            {
                if (m_oldName != value)
                {
                    m_oldName = value;
                    this.CommitWithoutDestroyingUpdateState();
                }
            }
        }

        public bool Expanded
        {
            get
            {
                return m_isExpanded;
            }
            set
            {
                m_isExpanded = value;
            }
        }

        /// <summary>
        /// An empty string is ignored, so this setter never blanks the name. Any other value is
        /// written while a ScopeDocumentUnlocker is alive, and that scope ends when the using block
        /// disposes it.
        /// </summary>
        public string Name
        {
            get
            {
                return Subject.Name;
            }
            set
            {
                if (value != "")
                {
                    using (new ScopeDocumentUnlocker(Controller))
                    {
                        Subject.Name = value;
                    }
                }
            }
        }

        /// <summary>
        /// A distance constraint (type 5) counts as violated whenever the resting and current
        /// lengths differ at all, since the comparison is exact. Other types compare both hook
        /// transformations against the single transformation from GetTransformation, which is
        /// evaluated twice.
        /// </summary>
        public bool IsViolated(DynamicsObjects dos)
        {
            if (CType == 5) //Distance Constraint
            {
                return RestingLength != CurrentLength;
            }
            else {
                return BaseHookTransformation != GetTransformation(dos) || AttachHookTransformation != GetTransformation(dos);
            }
        }
        /// <summary>
        /// Clears a violation by making the stored state match the current one. For type 5 the
        /// resting length becomes the current length; otherwise both hooks are set to the current
        /// transformation, and a hook with no wrapper is skipped. For every type, the winding
        /// number and the linear and angular positions are then reset to 0.
        /// </summary>
        public void ResetViolation(DynamicsObjects dos)
        {
            if (CType == 5) //Distance Constraint
            {
                RestingLength = CurrentLength;
            }
            else
            {
                HookWrapper baseWrapper = DynamicsCustomWrapper<HookWrapper>.TryGetWrapper(GetBaseHook(true), false);
                if (baseWrapper != null)
                {
                    baseWrapper.SetTransform(GetTransformation(dos), true, true);
                }
                HookWrapper attachWrapper = DynamicsCustomWrapper<HookWrapper>.TryGetWrapper(GetAttachHook(true), false);
                if (attachWrapper != null)
                {
                    attachWrapper.SetTransform(GetTransformation(dos), true, true);
                }
            }
            m_angularWindingNumber = 0;
            LinearPosition = 0;
            AngularPosition = 0;
        }

        /// <summary>
        /// Resolved lazily from m_designToFollowMoniker against the subject's document on first
        /// read. The setter stores both the object and its moniker string, so the getter can
        /// rebuild the link after the cached object is gone. The setter reads value.Moniker, so a
        /// null value throws.
        /// </summary>
        public IDocObject DesignToFollow
        {
            get
            {
                if (m_designToFollow == null)
                {
                    m_designToFollow = ConversionUtils.ConvertMoniker<IDocObject>(m_designToFollowMoniker, Subject.Document);
                }
                return m_designToFollow;
            }
            set
            {
                m_designToFollow = value;
                m_designToFollowMoniker = value.Moniker.ToString();
            }
        }

        /// <summary>
        /// When Flipped is set and an attached node is cached or stored as a moniker, the roles
        /// swap and the attached node is reported as the base. The moniker lookup inside that
        /// branch loads the attached node when it is not cached yet.
        /// </summary>
        public SpaceClaim.Api.V14.IComponent Base
        {
            get
            {
                // The swap only takes effect when an attached node exists or has a non-empty
                // moniker. With Flipped set but no attachment, Base still returns the base node.
                if (Flipped && (m_attachedNode != null || m_attachedNodeMoniker != ""))
                {
                    if (m_attachedNode == null && m_attachedNodeMoniker != "")
                    {
                        m_attachedNode = ConversionUtils.ConvertMoniker<SpaceClaim.Api.V14.IComponent>(m_attachedNodeMoniker, Subject.Document);
                    }
                    return m_attachedNode;
                }
                else
                {
                    // If the lookup yields null, the field stays null and the next read tries the
                    // moniker again.
                    if (m_baseNode == null)
                    {
                        m_baseNode = ConversionUtils.ConvertMoniker<SpaceClaim.Api.V14.IComponent>(m_baseNodeMoniker, Subject.Document);
                    }
                    return m_baseNode;
                }
            }
        }

        /// <summary>
        /// Mirror of Base: under the same flip condition the attachment is reported as the base
        /// node, so Base and Attachment name opposite ends.
        /// </summary>
        public SpaceClaim.Api.V14.IComponent Attachment
        {
            get
            {
                if (Flipped && (m_attachedNode != null || m_attachedNodeMoniker != ""))
                {
                    if (m_baseNode == null)
                    {
                        m_baseNode = ConversionUtils.ConvertMoniker<SpaceClaim.Api.V14.IComponent>(m_baseNodeMoniker, Subject.Document);
                    }
                    return m_baseNode;
                }
                else
                {
                    // Without a stored moniker no lookup is attempted, so a constraint with no
                    // attached node returns null here.
                    if (m_attachedNode == null && m_attachedNodeMoniker != "")
                    {
                        m_attachedNode = ConversionUtils.ConvertMoniker<SpaceClaim.Api.V14.IComponent>(m_attachedNodeMoniker, Subject.Document);
                    }
                    return m_attachedNode;
                }
            }
        }

        /// <summary>
        /// Maps Base to a sub rigid body and then to a RigidBodyWrapper through dos. It returns
        /// null when dos is null or no sub rigid body is found. Because it goes through Base, a
        /// flipped constraint returns the attached body.
        /// </summary>
        public RigidBodyWrapper GetRigidBodyBase(DynamicsObjects dos)
        {
            if (dos == null)
            {
                return null;
            }
            SubRigidBodyWrapper baseSRB = dos.GetSubRigidBodyFromComponent(Base);
            if (baseSRB == null)
            {
                return null;
            }
            return dos.GetRigidBodyWrapperFromSubRigidBody(baseSRB);
        }

        /// <summary>
        /// Same two-step lookup as GetRigidBodyBase, applied to Attachment, so it also follows the
        /// Flipped swap.
        /// </summary>
        public RigidBodyWrapper GetRigidBodyAttachment(DynamicsObjects dos)
        {
            if (dos == null)
            {
                return null;
            }
            SubRigidBodyWrapper attachSRB = dos.GetSubRigidBodyFromComponent(Attachment);
            if (attachSRB == null)
            {
                return null;
            }
            return dos.GetRigidBodyWrapperFromSubRigidBody(attachSRB);
        }

        /// <summary>
        /// Resolved lazily from m_componentMoniker on first read and cached; a null result is
        /// retried on the next read.
        /// </summary>
        public SpaceClaim.Api.V14.IComponent Component
        {
            get
            {
                if (m_component == null)
                {
                    m_component = ConversionUtils.ConvertMoniker<SpaceClaim.Api.V14.IComponent>(m_componentMoniker, Subject.Document);
                }
                return m_component;
            }
        }
        
        /// <summary>
        /// dos is not used; the result is just the constraint's own m_isEnabled flag.
        /// </summary>
        public bool GetHierarchicalEnable(DynamicsObjects dos)
        {
            return m_isEnabled;
        }
        
        /// <summary>
        /// Returns true if the flag is set, or if any sequence entry with the given attribute holds
        /// a value that BoolAttribute.Convert turns true, regardless of that entry's time. A false
        /// flag with no such entry, including an empty sequence, gives false.
        /// </summary>
        private bool EnableWithAttribute(bool enabled, int attribute)
        {
            if (enabled)
            {
                return true;
            }
            else
            {
                for (int i = 0; i < m_sequenceAttributes.Count; i++)
                {
                    if (m_sequenceAttributes[i] == attribute && BoolAttribute.Convert(m_sequenceValues[i]))
                    {
                        return true;
                    }
                }
            }
            return false;
        }
        
        /// <summary>
        /// Combines m_isEnabled with sequence entries of attribute 17 through EnableWithAttribute.
        /// </summary>
        private bool IsEnabledWithAttribute
        {
            get
            {
                return EnableWithAttribute(m_isEnabled, 17);
            }
        }

        /// <summary>
        /// Write-only: the value is stored and committed unconditionally. Reads go through
        /// GetHierarchicalEnable or IsEnabledWithAttribute.
        /// </summary>
        public bool Enable
        {
            set
            {
                m_isEnabled = value;
                Commit();
            }
        }

        public bool CollisionEnable
        {
            get
            {
                return m_isCollisionEnabled;
            }
            set
            {
                m_isCollisionEnabled = value;
                Commit();
            }
        }

        /// <summary>
        /// Changing the type also renames the subject by replacing every occurrence of the old
        /// type's name with the new one; a name that lacks the old type name stays unchanged.
        /// m_type is set before UpdateDisplayImage so the image reflects the new type, and that
        /// call commits a second time.
        /// </summary>
        public int CType
        {
            get{
                return m_type;
            }
            set
            {
                string oldName = NameFromType(m_type);
                string newName = NameFromType(value);
                m_type = value;
                Subject.Name = Subject.Name.Replace(oldName, newName);
                Commit();
                UpdateDisplayImage();
            }
        }
        public string AgXTypeName 
        {
            get
            {
                return AgXNameFromType(m_type);
            } 
        }
        /// <summary>
        /// Motorised types use their type code plus 6, and all others use the code itself. For
        /// example, type 1 with its motor on gets DisplayImage(7, 7), while type 3 always gets (3,
        /// 3). Type 2 counts as motorised if either its linear or its angular motor is on. Passing
        /// commit false updates the image without committing.
        /// </summary>
        private void UpdateDisplayImage(bool commit = true)
        {
            if ((m_type == 0 || m_type == 1) && MotorEnabled)
            {
                DisplayImage = new DisplayImage(m_type + 6, m_type + 6);
            }
            else if (m_type == 2 && (LinearMotorEnabled || AngularMotorEnabled))
            {
                DisplayImage = new DisplayImage(m_type + 6, m_type + 6);
            }
            else
            {
                DisplayImage = new DisplayImage(m_type, m_type);
            }
            if (commit)
            {
                Commit();
            }
        }

        public bool HasMovedFromOriginal
        {
            get
            {
                return m_hasMovedFromOriginal;
            }
        }


        /// <summary>
        /// Stored and committed on every set, even when the value is unchanged.
        /// </summary>
        public int SolverType
        {
            get
            {
                return m_solverType;
            }
            set
            {
                m_solverType = value;
                Commit();
            }
        }

        /// <summary>
        /// Write-only flag that commits only when the value changes.
        /// </summary>
        public bool Invalid
        {
            set
            {
                if (m_isInvalid != value)
                {
                    m_isInvalid = value;
                    Commit();
                }
            }
        }

        public int MeshEdgeIndex { get { return m_meshEdgeIndex; } }

        /// <summary>
        /// These capability flags split the types: 0 and 1 have a single motor, lock and range,
        /// type 2 has separate linear and angular versions, and every other type reports none.
        /// </summary>
        public bool HasMotor1D { get { return m_type == 0 || m_type == 1; } }
        public bool IsLinear { get { return m_type == 1; } }
        public bool HasLock1D { get { return m_type == 0 || m_type == 1; } }
        public bool HasRange1D { get { return m_type == 0 || m_type == 1; } }
        public bool HasLinearMotor1D { get { return m_type == 2; } }
        public bool HasLinearLock1D { get { return m_type == 2; } }
        public bool HasLinearRange1D { get { return m_type == 2; } }
        public bool HasAngularMotor1D { get { return m_type == 2; } }
        public bool HasAngularLock1D { get { return m_type == 2; } }
        public bool HasAngularRange1D { get { return m_type == 2; } }
        /// <summary>
        /// Uses the WithAttribute forms, so a motor switched on only through sequence entries
        /// counts as enabled.
        /// </summary>
        public bool HasAnyMotorEnabled { get { return MotorEnabledWithAttribute || LinearMotorEnabledWithAttribute || AngularMotorEnabledWithAttribute; } }
        /// <summary>
        /// Dispatches to the linear motor for type 1 and the angular motor for type 0; type 2 is
        /// not covered here and reads false. For any other type, the setter stores nothing but
        /// still commits and refreshes the display image.
        /// </summary>
        public bool MotorEnabled
        {
            get
            {
                if (m_type == 1)
                {
                    return LinearMotorEnabled;
                }
                else if (m_type == 0)
                {
                    return AngularMotorEnabled;
                }
                return false;
            }
            set
            {
                if (m_type == 1)
                {
                    m_lineMotorEnabled = value;
                }
                else if (m_type == 0)
                {
                    m_angularMotorEnabled = value;
                }
                Commit();
                UpdateDisplayImage();
            }
        }

        /// <summary>
        /// Both types check sequence attribute 1 against their own motor flag. Other types report
        /// false without looking at the sequence.
        /// </summary>
        public bool MotorEnabledWithAttribute
        {
            get
            {
                if (m_type == 1)
                {
                    return EnableWithAttribute(LinearMotorEnabled, 1);
                }
                else if (m_type == 0)
                {
                    return EnableWithAttribute(AngularMotorEnabled, 1);
                }
                return false;
            }
        }

        /// <summary>
        /// Uses the same type dispatch as MotorEnabled, as do the single-axis motor and lock
        /// properties that follow. Type 1 reads and writes the linear field and type 0 the angular
        /// field. Other types read a neutral value, and their setter changes nothing but still
        /// commits.
        /// </summary>
        public double MotorSpeed
        {
            get
            {
                if (m_type == 1)
                {
                    return m_lineMotorSpeed;
                }
                else if (m_type == 0)
                {
                    return m_angularMotorSpeed;
                }
                return 0;
            }
            set
            {
                if (m_type == 1)
                {
                    m_lineMotorSpeed = value;
                }
                else if (m_type == 0)
                {
                    m_angularMotorSpeed = value;
                }
                Commit();
            }
        }

        public bool MotorLockAtZeroSpeed
        {
            get
            {
                if (m_type == 1)
                {
                    return m_lineMotorLockAtZeroSpeed;
                }
                else if (m_type == 0)
                {
                    return m_angularMotorLockAtZeroSpeed;
                }
                return false;
            }
            set
            {
                if (m_type == 1)
                {
                    m_lineMotorLockAtZeroSpeed = value;
                }
                else if (m_type == 0)
                {
                    m_angularMotorLockAtZeroSpeed = value;
                }
                Commit();
            }
        }

        public double MotorMinForce
        {
            get
            {
                if (m_type == 1)
                {
                    return m_lineMotorMinForce;
                }
                else if (m_type == 0)
                {
                    return m_angularMotorMinForce;
                }
                return 0;
            }
            set
            {
                if (m_type == 1)
                {
                    m_lineMotorMinForce = value;
                }
                else if (m_type == 0)
                {
                    m_angularMotorMinForce = value;
                }
                Commit();
            }
        }

        public double MotorMaxForce
        {
            get
            {
                if (m_type == 1)
                {
                    return m_lineMotorMaxForce;
                }
                else if (m_type == 0)
                {
                    return m_angularMotorMaxForce;
                }
                return 0;
            }
            set
            {
                if (m_type == 1)
                {
                    m_lineMotorMaxForce = value;
                }
                else if (m_type == 0)
                {
                    m_angularMotorMaxForce = value;
                }
                Commit();
            }
        }

        /// <summary>
        /// Stored as compliance through the reciprocal helpers. Setting 200 stores 0.005 and reads
        /// back as 200; setting infinity stores 0 and reads back as positive infinity. Types other
        /// than 0 and 1 read 0, not infinity.
        /// </summary>
        public double MotorElasticity
        {
            get
            {
                if (m_type == 1)
                {
                    return ComplianceToElasticity(m_lineMotorCompliance);
                }
                else if (m_type == 0)
                {
                    return ComplianceToElasticity(m_angularMotorCompliance);
                }
                return 0;
            }
            set
            {
                if (m_type == 1)
                {
                    m_lineMotorCompliance = ElasticityToCompliance(value);
                }
                else if (m_type == 0)
                {
                    m_angularMotorCompliance = ElasticityToCompliance(value);
                }
                Commit();
            }
        }

        /// <summary>
        /// Starts from the current MotorElasticity and returns the latest matching sequence value
        /// before the given time. An entry matches on attribute 5 for any type, plus 27 for type 1
        /// or 28 for other types. Sequence values are returned as stored, with no compliance
        /// conversion.
        /// </summary>
        public double GetMotorElasticityAtTime(double time)
        {
            return GetValueAtTime(time, MotorElasticity, 5, 27, 28);
        }

        /// <summary>
        /// Raw stored compliance, read-only; zero here corresponds to an infinite MotorElasticity.
        /// </summary>
        public double MotorCompliance
        {
            get
            {
                if (m_type == 1)
                {
                    return m_lineMotorCompliance;
                }
                else if (m_type == 0)
                {
                    return m_angularMotorCompliance;
                }
                return 0;
            }
        }

        public double MotorDamping
        {
            get
            {
                if (m_type == 1)
                {
                    return m_lineMotorDamping;
                }
                else if (m_type == 0)
                {
                    return m_angularMotorDamping;
                }
                return 0;
            }
            set
            {
                if (m_type == 1)
                {
                    m_lineMotorDamping = value;
                }
                else if (m_type == 0)
                {
                    m_angularMotorDamping = value;
                }
                Commit();
            }
        }
        /// <summary>
        /// Types other than 0 and 1 read -1 for both the gamepad button and the gamepad axis.
        /// </summary>
        public int MotorGamepadButton
        {
            get
            {
                if (m_type == 1)
                {
                    return m_linearMotorGamepadButton;
                }
                else if (m_type == 0)
                {
                    return m_angularMotorGamepadButton;
                }
                return -1;
            }
            set
            {
                if (m_type == 1)
                {
                    m_linearMotorGamepadButton = value;
                }
                else if (m_type == 0)
                {
                    m_angularMotorGamepadButton = value;
                }
                Commit();
            }
        }

        public int MotorGamepadAxis
        {
            get
            {
                if (m_type == 1)
                {
                    return m_linearMotorGamepadAxis;
                }
                else if (m_type == 0)
                {
                    return m_angularMotorGamepadAxis;
                }
                return -1;
            }
            set
            {
                if (m_type == 1)
                {
                    m_linearMotorGamepadAxis = value;
                }
                else if (m_type == 0)
                {
                    m_angularMotorGamepadAxis = value;
                }
                Commit();
            }
        }

        /// <summary>
        /// Same dispatch as MotorEnabled, except that the setter does not refresh the display
        /// image.
        /// </summary>
        public bool LockEnabled
        {
            get
            {
                if (m_type == 1)
                {
                    return LinearLockEnabled;
                }
                else if (m_type == 0)
                {
                    return AngularLockEnabled;
                }
                return false;
            }
            set
            {
                if (m_type == 1)
                {
                    m_lineLockEnabled = value;
                }
                else if (m_type == 0)
                {
                    m_angularLockEnabled = value;
                }
                Commit();
            }
        }

        /// <summary>
        /// Looks for sequence entries with attribute 6 for both type 0 and type 1.
        /// </summary>
        public bool LockEnabledWithAttribute
        {
            get
            {
                if (m_type == 1)
                {
                    return EnableWithAttribute(LinearLockEnabled, 6);
                }
                else if (m_type == 0)
                {
                    return EnableWithAttribute(AngularLockEnabled, 6);
                }
                return false;
            }
        }
        
        public double LockPosition
        {
            get
            {
                if (m_type == 1)
                {
                    return m_lineLockPosition;
                }
                else if (m_type == 0)
                {
                    return m_angularLockPosition;
                }
                return 0;
            }
            set
            {
                if (m_type == 1)
                {
                    m_lineLockPosition = value;
                }
                else if (m_type == 0)
                {
                    m_angularLockPosition = value;
                }
                Commit();
            }
        }
        
        public double LockMinForce
        {
            get
            {
                if (m_type == 1)
                {
                    return m_lineLockMinForce;
                }
                else if (m_type == 0)
                {
                    return m_angularLockMinForce;
                }
                return 0;
            }
            set
            {
                if (m_type == 1)
                {
                    m_lineLockMinForce = value;
                }
                else if (m_type == 0)
                {
                    m_angularLockMinForce = value;
                }
                Commit();
            }
        }

        public double LockMaxForce
        {
            get
            {
                if (m_type == 1)
                {
                    return m_lineLockMaxForce;
                }
                else if (m_type == 0)
                {
                    return m_angularLockMaxForce;
                }
                return 0;
            }
            set
            {
                if (m_type == 1)
                {
                    m_lineLockMaxForce = value;
                }
                else if (m_type == 0)
                {
                    m_angularLockMaxForce = value;
                }
                Commit();
            }
        }

        /// <summary>
        /// Same compliance storage as MotorElasticity, with the linear or angular lock compliance
        /// chosen by type.
        /// </summary>
        public double LockElasticity
        {
            get
            {
                if (m_type == 1)
                {
                    return ComplianceToElasticity(m_lineLockCompliance);
                }
                else if (m_type == 0)
                {
                    return ComplianceToElasticity(m_angularLockCompliance);
                }
                return 0;
            }
            set
            {
                if (m_type == 1)
                {
                    m_lineLockCompliance = ElasticityToCompliance(value);
                }
                else if (m_type == 0)
                {
                    m_angularLockCompliance = ElasticityToCompliance(value);
                }
                Commit();
            }
        }

        /// <summary>
        /// Same time lookup as GetMotorElasticityAtTime, using attributes 10, 37 and 38 instead.
        /// </summary>
        public double GetLockElasticityAtTime(double time)
        {
            return GetValueAtTime(time, LockElasticity, 10, 37, 38);
        }

        public double LockCompliance
        {
            get
            {
                if (m_type == 1)
                {
                    return m_lineLockCompliance;
                }
                else if (m_type == 0)
                {
                    return m_angularLockCompliance;
                }
                return 0;
            }
        }

        public double LockDamping
        {
            get
            {
                if (m_type == 1)
                {
                    return m_lineLockDamping;
                }
                else if (m_type == 0)
                {
                    return m_angularLockDamping;
                }
                return 0;
            }
            set
            {
                if (m_type == 1)
                {
                    m_lineLockDamping = value;
                }
                else if (m_type == 0)
                {
                    m_angularLockDamping = value;
                }
                Commit();
            }
        }
         
        /// <summary>
        /// The per-axis lock elasticities do not depend on m_type. Each is kept in its own
        /// compliance field and committed on every set.
        /// </summary>
        public double LockElasticityXTranslation
        {
            get
            {
                return ComplianceToElasticity(m_lockComplianceXTranslation);
            }
            set
            {
                m_lockComplianceXTranslation = ElasticityToCompliance(value);
                Commit();
            }
        }

        /// <summary>
        /// Raw compliance for the X translation axis; 0 means infinite elasticity.
        /// </summary>
        public double LockComplianceXTranslation
        {
            get
            {
                return m_lockComplianceXTranslation;
            }
        }



        public double LockElasticityYTranslation
        {
            get
            {
                return ComplianceToElasticity(m_lockComplianceYTranslation);
            }
            set
            {
                m_lockComplianceYTranslation = ElasticityToCompliance(value);
                Commit();
            }
        }

        public double LockComplianceYTranslation
        {
            get
            {
                return m_lockComplianceYTranslation;
            }
        }



        public double LockElasticityZTranslation
        {
            get
            {
                return ComplianceToElasticity(m_lockComplianceZTranslation);
            }
            set
            {
                m_lockComplianceZTranslation = ElasticityToCompliance(value);
                Commit();
            }
        }

        public double LockComplianceZTranslation
        {
            get
            {
                return m_lockComplianceZTranslation;
            }
        }



        public double LockElasticityXRotation
        {
            get
            {
                return ComplianceToElasticity(m_lockComplianceXRotation);
            }
            set
            {
                m_lockComplianceXRotation = ElasticityToCompliance(value);
                Commit();
            }
        }

        public double LockComplianceXRotation
        {
            get
            {
                return m_lockComplianceXRotation;
            }
        }
        #endregion


    }
}
