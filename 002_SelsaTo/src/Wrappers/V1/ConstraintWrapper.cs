using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Controls;

using SpaceClaim.Api.V14;
using SpaceClaim.Api.V14.Display;
using SpaceClaim.Api.V14.Extensibility;
using SpaceClaim.Api.V14.Geometry;
using SpaceClaim.Api.V14.Modeler;
using SelsaTo.Extensibility;
using IComponent = SpaceClaim.Api.V14.IComponent;


namespace SelsaTo.Wrappers.V1 {
    /// <summary>
    /// Composite wrapper of three icons. Each icon will indicate the line on which a
    /// constraint resides in the prismatic joint, revolute joint, and spring
    /// constraints.
    /// </summary>
    public partial class ConstraintWrapper : DynamicsCustomWrapper<ConstraintWrapper> {

        [NonSerialized]
        public const double  DEFAULT_ELASTICITY = 1.0E08;
        [NonSerialized]
        public const double  DEFAULT_DAMPING = 3333333.3333333335;
        [NonSerialized]
        public const double  DEFAULT_MAX_LOCK_FORCE = Double.PositiveInfinity;
        [NonSerialized]
        public const double  DEFAULT_MIN_LOCK_FORCE = Double.NegativeInfinity;
        [NonSerialized]
        public const double  DEFAULT_MAX_LOCK_TORQUE = Double.PositiveInfinity;
        [NonSerialized]
        public const double  DEFAULT_MIN_LOCK_TORQUE = Double.NegativeInfinity;
        [NonSerialized]
        private const double  DEFAULT_MAX_TORQUE = 100.0;
        [NonSerialized]
        private const double  DEFAULT_MIN_TORQUE = -100.0;
        [NonSerialized]
        private const double  DEFAULT_MAX_FORCE = 100.0;
        [NonSerialized]
        private const double  DEFAULT_MIN_FORCE = -100.0;
        [NonSerialized]
        public const double  DEFAULT_MAX_MOTOR_TORQUE = 100.0;
        [NonSerialized]
        public const double  DEFAULT_MIN_MOTOR_TORQUE = -100.0;
        [NonSerialized]
        public const double  DEFAULT_MAX_MOTOR_FORCE = 100.0;
        [NonSerialized]
        public const double  DEFAULT_MIN_MOTOR_FORCE = -100.0;
        [NonSerialized]
        public const double  DEFAULT_MIN_RANGE_FORCE = 0.0;
        [NonSerialized]
        public const double  DEFAULT_MAX_RANGE_FORCE = Double.PositiveInfinity;
        [NonSerialized]
        public const double  DEFAULT_MIN_RANGE_TORQUE = 0.0;
        [NonSerialized]
        public const double  DEFAULT_MAX_RANGE_TORQUE = Double.PositiveInfinity;
        [NonSerialized]
        public const double  DEFAULT_MOTOR_LINEAR_SPEED = 0.1;
        [NonSerialized]
        public const double  DEFAULT_MOTOR_ANGULAR_SPEED = Math.PI;
        [NonSerialized]
        public const bool    DEFAULT_MOTOR_LOCK_AT_ZERO_SPEED = false;
        [NonSerialized]
        public const bool    DEFAULT_MOTOR_AUTO_GENERATE_FORCE = true;
        [NonSerialized]
        public const int     DEFAULT_MOTOR_GAMEPAD_BUTTON = 0;
        [NonSerialized]
        public const int     DEFAULT_MOTOR_GAMEPAD_AXIS = 0;
        [NonSerialized]
        public const double  DEFAULT_LOCK_POSITION = 0.0;
        [NonSerialized]
        public const double  DEFAULT_MAX_LINEAR_RANGE = Double.PositiveInfinity;
        [NonSerialized]
        public const double  DEFAULT_MIN_LINEAR_RANGE = Double.NegativeInfinity;
        [NonSerialized]
        public const double  DEFAULT_MAX_ANGULAR_RANGE = Double.PositiveInfinity;
        [NonSerialized]
        public const double  DEFAULT_MIN_ANGULAR_RANGE = Double.NegativeInfinity;

        private const double  CONSTRAINT_EPSILON = 1.0E-03;

        [NonSerialized]
        private const int     DEFAULT_VIOLATION_TOLERANCE = 2;

        private static MeshPrimitive m_arrow_mesh;
        private static MeshPrimitive m_spring_mesh;
        private static MeshPrimitive m_rotatedArrow_mesh;
        private static MeshPrimitive m_lock_mesh;
        private static MeshPrimitive m_ball_joint_mesh;
        private static MeshPrimitive m_x_mesh;
        private static MeshPrimitive m_y_mesh;
        private static MeshPrimitive m_z_mesh;

        /// <summary>
        /// Includes this constraint in the physics engine.
        /// </summary>
        bool m_isEnabled;

        /// <summary>
        /// Specifies if the bodies this constraint is attached to should collide with each other.
        /// </summary>
        bool m_isCollisionEnabled;

        /// <summary>
        /// Specifies if the attached and base components should be swapped
        /// </summary>
        bool m_swapped;


        // Lock Joint Parameters
        #region Lock Joint Parameters

        /// <summary>
        /// The stiffness along the X axis of the joint.  0 is flexible, 1 is rigid.
        /// </summary>
        double m_lockComplianceXTranslation;

        /// <summary>
        /// The stiffness along the Y axis of the joint.  0 is flexible, 1 is rigid.
        /// </summary>
        double m_lockComplianceYTranslation;

        /// <summary>
        /// The stiffness along the Z axis of the joint.  0 is flexible, 1 is rigid.
        /// </summary>
        double m_lockComplianceZTranslation;

        /// <summary>
        /// The stiffness along the X axis of the joint.  0 is flexible, 1 is rigid.
        /// </summary>
        double m_lockComplianceXRotation;

        /// <summary>
        /// The stiffness along the Y axis of the joint.  0 is flexible, 1 is rigid.
        /// </summary>
        double m_lockComplianceYRotation;

        /// <summary>
        /// The stiffness along the Z axis of the joint.  0 is flexible, 1 is rigid.
        /// </summary>
        double m_lockComplianceZRotation;

        /// <summary>
        /// The velocity dependent friction along the X axis of the joint.  0 is flexible, 1 is rigid.
        /// </summary>
        double m_lockDampingXTranslation;

        /// <summary>
        /// The velocity dependent friction along the Y axis of the joint.  0 is flexible, 1 is rigid.
        /// </summary>
        double m_lockDampingYTranslation;

        /// <summary>
        /// The velocity dependent friction along the Z axis of the joint.  0 is flexible, 1 is rigid.
        /// </summary>
        double m_lockDampingZTranslation;

        /// <summary>
        /// The velocity dependent friction along the X axis of the joint.  0 is flexible, 1 is rigid.
        /// </summary>
        double m_lockDampingXRotation;

        /// <summary>
        /// The velocity dependent friction along the Y axis of the joint.  0 is flexible, 1 is rigid.
        /// </summary>
        double m_lockDampingYRotation;

        /// <summary>
        /// The velocity dependent friction along the Z axis of the joint.  0 is flexible, 1 is rigid.
        /// </summary>
        double m_lockDampingZRotation;
        #endregion


        // Linear Joint Position Variables
        #region Linear Joint Position Variables

        /// <summary>
        /// The linear position of the attached object along the specified line.
        /// </summary>
        double m_linePosition;

        /// <summary>
        /// The winding number keeps track of how many times to object has wound around the line.
        /// </summary>
        long m_lineWindingNumber;

        #endregion


        // Linear Motor Variables
        #region Linear Motor Variables

        /// <summary>
        /// Specifies if the simulation engine should monitor the line displacement for the purpose of
        /// an explicit spring damper.
        /// </summary>
        bool  m_lineMotorEnabled;

        /// <summary>
        /// The end speed of the prismatic joint. This is the target speed of the
        /// motor as it moves along the joint.
        /// </summary>
        double m_lineMotorSpeed;

        /// <summary>
        /// This will force the motor force to zero if the final motor speed is
        /// zero.
        /// </summary>
        bool m_lineMotorLockAtZeroSpeed;

        /// <summary>
        /// The negative-most range value represents the minimum value that can be represented.
        /// The maximum brake force in Newtons that the actuator can exert to lock onto a target speed.
        /// </summary>
        double m_lineMotorMinForce;

        /// <summary>
        /// The positive-most range value represents the maximum value that can be represented.
        /// The maximum brake force in Newtons that the actuator can exert to lock onto a target speed.
        /// </summary>
        double m_lineMotorMaxForce;

        /// <summary>
        /// Linear motor compliance of the constraint.
        /// </summary>
        double m_lineMotorCompliance;

        /// <summary>
        /// The velocity-dependent friction associated with the joint.
        /// </summary>
        double m_lineMotorDamping;

        /// <summary>
        /// Keeps track of the current force that the motor is exerting.
        /// </summary>
        [NonSerialized]
        double m_motorCurrentForce;

        /// <summary>
        /// The joystick or gamepad button backing this constraint
        /// </summary>
        int m_linearMotorGamepadButton;

        /// <summary>
        /// The joystick or gamepad axis backing this constraint
        /// </summary>
        int m_linearMotorGamepadAxis;

        #endregion


        // Linear Lock Variables
        #region Linear Lock Variables

        /// <summary>
        /// Specifies if the simulation engine should monitor the line displacement for the purpose of
        /// an explicit spring damper.
        /// </summary>
        bool m_lineLockEnabled;

        /// <summary>
        /// The locked displacement position in meters.
        /// </summary>
        double m_lineLockPosition;

        /// <summary>
        /// The negative-most range value represents the minimum value that can be represented.
        /// The maximum brake force in Newtons that the actuator can exert to lock onto a target speed.
        /// </summary>
        double m_lineLockMinForce;

        /// <summary>
        /// The positive-most range value represents the maximum value that can be represented.
        /// The maximum brake force in Newtons that the actuator can exert to lock onto a target speed.
        /// </summary>
        double m_lineLockMaxForce;

        /// <summary>
        /// Linear lock compliance of the constraint.
        /// </summary>
        double m_lineLockCompliance;

        /// <summary>
        /// The velocity-dependent friction associated with the joint.
        /// </summary>
        double m_lineLockDamping;

        /// <summary>
        /// Keeps track of the current force that the lock is exerting.
        /// </summary>
        [NonSerialized]
        double m_lockCurrentForce;

        #endregion


        // Line Range Limit Variables
        #region Line Range Limit Variables

        /// <summary>
        /// Specifies if the simulation engine should monitor the line displacement for the purpose of
        /// an explicit spring damper.
        /// </summary>
        bool  m_lineRangeEnabled;

        /// <summary>
        /// The minimum displacement that the object can travel along the 
        /// </summary>
        double m_lineRangeMin;

        /// <summary>
        /// The maximum displacement that the object can travel along the 
        /// </summary>
        double m_lineRangeMax;

        /// <summary>
        /// The negative-most range value represents the minimum value that can be represented.
        /// The maximum brake force in Newtons that the actuator can exert to lock onto a target speed.
        /// </summary>
        double m_lineRangeMinForce;

        /// <summary>
        /// The positive-most range value represents the maximum value that can be represented.
        /// The maximum brake force in Newtons that the actuator can exert to lock onto a target speed.
        /// </summary>
        double m_lineRangeMaxForce;

        /// <summary>
        /// Range limit compliance of the constraint.
        /// </summary>
        double m_lineRangeCompliance;

        /// <summary>
        /// The velocity-dependent friction associated with the joint.
        /// </summary>
        double m_lineRangeDamping;

        /// <summary>
        /// Keeps track of the current force that the lock is exerting.
        /// </summary>
        [NonSerialized]
        double m_rangeCurrentForce;

        /// <summary>
        /// Keeps track of the range of force that the spring is exerting.
        /// </summary>
        [NonSerialized]
        double m_springCurrentForce;

        #endregion


        // Angular Joint Position Variables
        #region Angular Joint Position Variables

        /// <summary>
        /// The angular position of the attached object along the specified line.
        /// </summary>
        [NonSerialized]
        double m_angularPosition;

        /// <summary>
        /// The winding number keeps track of how many times to object has wound around the line.
        /// </summary>
        long m_angularWindingNumber;

        #endregion


        // Angular Motor Variables
        #region Angular Motor Variables

        /// <summary>
        /// Specifies if the simulation engine should monitor the angle displacement for the purpose of
        /// an explicit spring damper.
        /// </summary>
        bool  m_angularMotorEnabled;

        /// <summary>
        /// The end speed of the prismatic joint. This is the target speed of the
        /// motor as it moves along the joint.
        /// </summary>
        double m_angularMotorSpeed;

        /// <summary>
        /// This will force the motor force to zero if the final motor speed is
        /// zero.
        /// </summary>
        bool m_angularMotorLockAtZeroSpeed;

        /// <summary>
        /// The negative-most range value represents the minimum value that can be represented.
        /// The maximum brake force in Newtons that the actuator can exert to lock onto a target speed.
        /// </summary>
        double m_angularMotorMinForce;

        /// <summary>
        /// The positive-most range value represents the maximum value that can be represented.
        /// The maximum brake force in Newtons that the actuator can exert to lock onto a target speed.
        /// </summary>
        double m_angularMotorMaxForce;

        /// <summary>
        /// Angular motor compliance of the constraint.
        /// </summary>
        double m_angularMotorCompliance;

        /// <summary>
        /// The velocity-dependent friction associated with the joint.
        /// </summary>
        double m_angularMotorDamping;

        /// <summary>
        /// Keeps track of the current force that the motor is exerting.
        /// </summary>
        [NonSerialized]
        double m_motorCurrentTorque;

        /// <summary>
        /// The joystick or gamepad button backing this constraint
        /// </summary>
        int m_angularMotorGamepadButton;

        /// <summary>
        /// The joystick or gamepad axis backing this constraint
        /// </summary>
        int m_angularMotorGamepadAxis;

        #endregion


        // Angular Lock Variables
        #region Angular Lock Variables

        /// <summary>
        /// Specifies if the simulation engine should monitor the angle displacement for the purpose of
        /// an explicit spring damper.
        /// </summary>
        bool  m_angularLockEnabled;

        /// <summary>
        /// The locked angular displacement position in radians.
        /// </summary>
        double m_angularLockPosition;

        /// <summary>
        /// The negative-most range value represents the minimum value that can be represented.
        /// The maximum brake force in Newtons that the actuator can exert to lock onto a target speed.
        /// </summary>
        double m_angularLockMinForce;

        /// <summary>
        /// The positive-most range value represents the maximum value that can be represented.
        /// The maximum brake force in Newtons that the actuator can exert to lock onto a target speed.
        /// </summary>
        double m_angularLockMaxForce;

        /// <summary>
        /// Angular lock compliance of the constraint.
        /// </summary>
        double m_angularLockCompliance;

        /// <summary>
        /// The velocity-dependent friction associated with the joint.
        /// </summary>
        double m_angularLockDamping;

        /// <summary>
        /// Keeps track of the current force that the lock is exerting.
        /// </summary>
        [NonSerialized]
        double m_lockCurrentTorque;

        #endregion


        // Angular Range Limit Variables
        #region Angular Range Limit Variables

        /// <summary>
        /// Specifies if the simulation engine should monitor the angle displacement for the purpose of
        /// an explicit spring damper.
        /// </summary>
        bool  m_angularRangeEnabled;

        /// <summary>
        /// The minimum displacement that the object can rotate along the constraint.
        /// </summary>
        double m_angularRangeMin;

        /// <summary>
        /// The maximum displacement that the object can rotate along the constraint.
        /// </summary>
        double m_angularRangeMax;

        /// <summary>
        /// The negative-most range value represents the minimum value that can be represented.
        /// The maximum brake force in Newtons that the actuator can exert to lock onto a target speed.
        /// </summary>
        double m_angularRangeMinForce;

        /// <summary>
        /// The positive-most range value represents the maximum value that can be represented.
        /// The maximum brake force in Newtons that the actuator can exert to lock onto a target speed.
        /// </summary>
        double m_angularRangeMaxForce;

        /// <summary>
        /// Angular range compliance of the constraint.
        /// </summary>
        double m_angularRangeCompliance;

        /// <summary>
        /// The velocity-dependent friction associated with the joint.
        /// </summary>
        double m_angularRangeDamping;

        /// <summary>
        /// Keeps track of the current force that the lock is exerting.
        /// </summary>
        [NonSerialized]
        double m_rangeCurrentTorque;

        #endregion


        /// <summary>
        /// Old name of this constraint.  Used to determine if the given constraint name was changed by user
        /// or automatically by the AGXSimulation.
        /// </summary>
        string m_oldName;

        /// <summary>
        /// Should this constraint's position be shown in the plot
        /// </summary>
        bool m_shouldPlot;

        /// <summary>
        /// Has any geometry attached to this constraint moved since creation of this constraint
        /// </summary>
        bool m_hasMovedFromOriginal;

        /// <summary>
        /// The original transform of the geometry which defines this constraint
        /// </summary>
        Matrix m_origTransform;

        /// <summary>
        /// The original transform of the attachment
        /// </summary>
        Matrix m_origTransformAttachment;

        /// <summary>
        /// The resting length based on original geometry.
        /// </summary>
        double m_restingLength;

        [NonSerialized]
        private IComponent m_component;
        /// <summary>
        /// The component that this constraint fixes in place.
        /// Spring constraints may or may not have a component associated with them.
        /// </summary>
        string m_componentMoniker;

        /// <summary>
        /// The start location of the line of attachment.
        /// </summary>
        Point m_start;

        /// <summary>
        /// The end location of the line of attachment.
        /// </summary>
        Point m_end;

        /// <summary>
        /// Tempoary start location of the line of attachment.
        /// </summary>
        Point m_tempStart;

        /// <summary>
        /// Tempoary end location of the line of attachment.
        /// </summary>
        Point m_tempEnd;

        /// <summary>
        /// Final transformation of the constraint relative to the parent file
        /// </summary>
        Matrix m_constraintTransform;

        /// <summary>
        /// Has this constraint been reversed
        /// </summary>
        bool m_isReversed;

        /// <summary>
        /// The type of the constraint
        /// </summary>
        int m_type;

        /// <summary>
        /// Will this constraint flip, reverse rotation constraint direction when the start and end of the constraint are switched
        /// </summary>
        bool m_flipped = false;

        /// <summary>
        /// The cached moniker of the ICustomObject which serves as a visual representation of this constraint's transform about the parent component on the base side.
        /// </summary>
        string m_baseHookMoniker;

        /// <summary>
        /// The cached moniker of the ICustomObject which serves as a visual representation of this constraint's transform about the parent component on the attach side.
        /// Will not be populated if the constraint does not have an attachment.
        /// </summary>
        string m_attachHookMoniker;

        /// <summary>
        /// The ICustomObject which serves as a visual representation of this constraint's transform about the parent component on the base side.
        /// </summary>
        [NonSerialized]
        ICustomObject m_baseHook;

        /// <summary>
        /// The ICustomObject which serves as a visual representation of this constraint's transform about the parent component on the attach side.
        /// </summary>
        [NonSerialized]
        ICustomObject m_attachHook;

        /// <summary>
        /// The baseNode the constraint originated from.
        /// </summary>
        [NonSerialized]
        IComponent m_baseNode;

        /// <summary>
        /// The baseNode the constraint originated from.
        /// </summary>
        string m_baseNodeMoniker;

        /// <summary>
        /// The new component that the constraint connects to.
        /// </summary>
        [NonSerialized]
        IComponent m_attachedNode;

        /// <summary>
        /// The new component that the constraint connects to.
        /// </summary>
        string m_attachedNodeMoniker;
        
        /// <summary>
        /// The the previous face that the constraint was derived from.
        /// </summary>
        [NonSerialized]
        IDocObject m_designToFollow;

        /// <summary>
        /// The the previous face that the constraint was derived from.
        /// </summary>
        string m_designToFollowMoniker;

        /// <summary>
        /// The index of the mesh topology the constraint was derived from.
        /// </summary>
        int m_meshEdgeIndex;

        /// <summary>
        /// The attachment face, edge, or axis that ties the constraint
        /// down to the specified component.
        /// </summary>
        string m_attachmentMoniker;

        /// <summary>
        /// The current revision of the attachment onto this constraint
        /// </summary>
        UpdateState m_attachmentUpdateState;

        /// <summary>
        /// Should the constraint use the manual controls
        /// </summary>
        bool m_usingControls;

        /// <summary>
        /// Should the bodies this constraint is attached to be rigid relative to each other
        /// </summary>
        bool m_isRigid;

        /// <summary>
        /// Max number of violated time steps before raise of error
        /// </summary>
        int m_violationTolerance;


        // Visual Timeline Variables
        #region Visual Timeline Variables

        /// <summary>
        /// Determines if the constraint is expanded in the timeline.
        /// </summary>
        bool m_isSequenceExpanded;

        /// <summary>
        /// Determines if the constraint's motor is expanded in the timeline.
        /// </summary>
        bool m_isSequenceMotorExpanded;

        /// <summary>
        /// Determines if the constraint's lock is expanded in the timeline.
        /// </summary>
        bool m_isSequenceLockExpanded;

        /// <summary>
        /// Determines if the constraint's range is expanded in the timeline.
        /// </summary>
        bool m_isSequenceRangeExpanded;

        /// <summary>
        /// Determines if the constraint's general traits are expanded in the timeline.
        /// </summary>
        bool m_isSequenceGeneralExpanded;

        /// <summary>
        /// Determines if the constraint's linear motor is expanded in the timeline.
        /// </summary>
        bool m_isSequenceMotorLinearExpanded;

        /// <summary>
        /// Determines if the constraint's angular motor is expanded in the timeline.
        /// </summary>
        bool m_isSequenceMotorAngularExpanded;

        /// <summary>
        /// Determines if the constraint's linear lock is expanded in the timeline.
        /// </summary>
        bool m_isSequenceLockLinearExpanded;

        /// <summary>
        /// Determines if the constraint's angular lock is expanded in the timeline.
        /// </summary>
        bool m_isSequenceLockAngularExpanded;

        /// <summary>
        /// Determines if the constraint's linear range is expanded in the timeline.
        /// </summary>
        bool m_isSequenceRangeLinearExpanded;

        /// <summary>
        /// Determines if the constraint's angular range is expanded in the timeline.
        /// </summary>
        bool m_isSequenceRangeAngularExpanded;

        #endregion

        /// <summary>
        /// Determines if the constraint is expanded.
        /// </summary>
        bool m_isExpanded;

        /// <summary>
        /// Whether this object was invalidated during initialization for any reason.
        /// </summary>
        [NonSerialized]
        bool m_isInvalid;

        /// <summary>
        /// Whether this constraint is alive.
        /// </summary>
        bool m_isAlive = true;

        /// <summary>
        /// The relative offset of the constraint along its line.
        /// </summary>
        double m_offset = 0.5;

        /// <summary>
        /// The attributes of the sequence entries.
        /// </summary>
        List<int> m_sequenceAttributes = new List<int>();

        /// <summary>
        /// The times of the sequence entries.
        /// </summary>
        List<double> m_sequenceTimes = new List<double>();

        /// <summary>
        /// The values of the sequence entries.
        /// </summary>
        List<double> m_sequenceValues = new List<double>();

        /// <summary>
        /// The secondary values of the sequence entries.
        /// </summary>
        List<double> m_sequenceSecondaryValues = new List<double>();

        /// <summary>
        /// The use-state flags of the sequence entries.
        /// </summary>
        List<bool> m_sequenceUseStates = new List<bool>();

        /// <summary>
        /// The solver type of the constraint.
        /// </summary>
        int m_solverType = 2;

        /// <summary>
        /// Calculates the damping from the simulation frequency.
        /// </summary>
        /// <param name="dos">The simulation structure.</param>
        /// <returns>The damping.</returns>
        public static double CalculateDamping(DynamicsObjects dos) {
            // This overload only forwards the simulation settings held by the structure.
            return CalculateDamping(dos.SimWrapper);
        }

        /// <summary>
        /// Calculates the damping from the simulation frequency.
        /// </summary>
        /// <param name="simWrapper">The simulation settings.</param>
        /// <returns>The damping.</returns>
        public static double CalculateDamping(SimulationWrapper simWrapper) {
            // The damping is two simulation time steps. For example, a frequency of 60 gives 2 /
            // 60, which is about 0.0333.
            return 2.0 / simWrapper.Frequency;
        }

        /// <summary>
        /// Default constructor for the clone factory.
        /// </summary>
        /// <param name="co">The custom object to return a wrapper for.</param>
        public ConstraintWrapper(CustomObject co) : base(co) { }

        /// <summary>
        /// For normal operations, this is the constructor that will be called.
        /// </summary>
        /// <param name="parent">The part that will own this constraint.</param>
        /// <param name="attachedComponent">The component that will be attached to the constraint upon generation.</param>
        /// <param name="type">The type of the constraint to generate.</param>
        protected ConstraintWrapper(Part parent, IDocObject designToFollow,
                IComponent baseComponent, IComponent attachedComponent, int type,
                SimulationController simulation, DynamicsObjects dos)
                : base(parent) {

            m_isSequenceExpanded = false;
            m_isSequenceMotorExpanded = false;
            m_isSequenceMotorLinearExpanded = false;
            m_isSequenceMotorAngularExpanded = false;
            m_isSequenceLockExpanded = false;
            m_isSequenceLockLinearExpanded = false;
            m_isSequenceLockAngularExpanded = false;
            m_isSequenceRangeExpanded = false;
            m_isSequenceRangeLinearExpanded = false;
            m_isSequenceRangeAngularExpanded = false;
            m_isSequenceGeneralExpanded = false;
            m_isExpanded = false;
            m_usingControls = false;
            m_isRigid = true;
            m_violationTolerance = DEFAULT_VIOLATION_TOLERANCE;

            // For a picked mesh topology, the topology index is kept, and the mesh that owns it
            // becomes the followed design. Other geometry is followed directly.
            if (designToFollow is IDesignMeshTopology) {
                IDesignMeshTopology tempMesh = (IDesignMeshTopology)designToFollow;
                m_meshEdgeIndex = tempMesh.Topology.Index;
                DesignToFollow = ((IDesignMeshItem)tempMesh).Parent;
            }
            else {
                DesignToFollow = designToFollow;
            }

            // DesignToFollow must be set before Initialize, because initialization reads its
            // master's update state.
            Initialize(baseComponent, attachedComponent, type, simulation, dos);
        }

        /// <summary>
        /// Creates the initialized constraint when the user clicks to create a new constraint.
        /// </summary>
        /// <param name="baseComponent">The base-more component.</param>
        /// <param name="attachedComponent">The attached component.</param>
        /// <param name="type">The type of the constraint.</param>
        public void Initialize(IComponent baseComponent, IComponent attachedComponent, int type,
                SimulationController simulation, DynamicsObjects dos ) {

            // The original transforms start as identity, so geometry is treated as unmoved until a
            // later update.
            m_origTransform = Matrix.Identity;
            m_origTransformAttachment = Matrix.Identity;
            // These shared meshes are static, so clearing them here affects every constraint, not
            // just this one.
            m_arrow_mesh = null;
            m_rotatedArrow_mesh = null;
            m_component = baseComponent;
            m_componentMoniker = m_component.Moniker.ToString();
            m_baseNode = m_component;
            m_baseNodeMoniker = m_component.Moniker.ToString();
            m_hasMovedFromOriginal = false;

            // If both attachments are for the same component, then this is a base constraint
            if (attachedComponent != null && attachedComponent.Master == m_component.Master) {
                attachedComponent = null;
            }

            m_isReversed = false;
            if (attachedComponent != null) {
                m_attachedNode = attachedComponent;
                m_attachedNodeMoniker = attachedComponent.Moniker.ToString();
            }
            else {
                m_attachedNode = null;
                // An empty moniker stands for no attached node.
                m_attachedNodeMoniker = "";
            }

            // Generating from the original geometry may delete or invalidate this object.
            // Everything below runs only if it survived.
            GenerateFromOriginal(dos);

            if (!IsDeleted && !m_isInvalid) {
                m_type = type;
                DisplayImage = new DisplayImage(m_type, m_type);
                m_isEnabled = true;

                // The master's update state is recorded so later changes to the followed geometry
                // can be detected.
                m_attachmentUpdateState = DesignToFollow.Master.UpdateState;
                // The generated name is kept as the old name so a later rename by the user can be
                // told apart from an automatic one.
                m_oldName = GenerateName(m_type, dos);
                Name = m_oldName;

                ShouldPlot = false;

                // Initialize Hooks
                Matrix transform = GetTransformation(dos);

                // The base hook is placed at the constraint transform.
                m_baseHookMoniker = ((CustomWrapper)(HookWrapper.Create(Subject.Document.MainPart, Subject, transform))).Subject.Moniker.ToString();

                // Only spring constraints with an attachment get an attach hook on the attached
                // body. All other cases reuse the base hook transformation.
                if( Attachment != null && CType == (int)ConstraintType.DISTANCE )
                {
                    SubRigidBodyWrapper attachmentNode  = GetAttachmentNode( dos );
                    RigidBodyWrapper    wrapper         = dos.GetRigidBodyWrapperFromSubRigidBody( attachmentNode );

                    Matrix  attachmentTransform;

                    // Without a stored rigid-body transform, the hook is aligned to the principal
                    // axes of the attachment's mass properties.
                    if( wrapper.HasRigidBodyTransform )
                    {
                        attachmentTransform = wrapper.GetRigidBodyTransform( dos );
                    }
                    else
                    {
                        MassProperties  interiaProperties;

                        PhysicsUtils.GetMassProperties( attachmentNode, Controller, out interiaProperties );

                        attachmentTransform = Matrix.CreateMapping( interiaProperties.PrincipleAxes );
                    }

                    m_attachHookMoniker = ((CustomWrapper)(HookWrapper.Create(Subject.Document.MainPart, Subject, attachmentTransform))).Subject.Moniker.ToString();
                }
                else
                {
                    m_attachHookMoniker = ((CustomWrapper)(HookWrapper.Create(Subject.Document.MainPart, Subject, BaseHookTransformation))).Subject.Moniker.ToString();
                }

                // The resting length must be captured after the hooks exist and before
                // SetConstraintOptions, since the spring stiffness is derived from it.
                m_restingLength = CurrentLength;

                SetConstraintOptions();

                Commit();
            }
        }

        public void SetConstraintOptions()
        {
            double  springElasticity = ConstraintTool.ConstraintElasticity;
            bool    constraintEnabled = ConstraintTool.ConstraintEnabled;

            Enable                          = constraintEnabled;
            CollisionEnable                 = ConstraintTool.CollisionEnabled;
            SolverType                      = ConstraintTool.GetDefaultConstraintSolverType();

            DynamicsObjects dos = StructureUtils.LoadDynamicsObjects(Subject.Document);

            MotorEnabled = ConstraintTool.MotorEnabled;
            MotorLockAtZeroSpeed = ConstraintTool.MotorLockAtZeroSpeed;
            MotorSpeed = ConstraintTool.MotorSpeed;
            MotorMinForce = ConstraintTool.MotorMinForce;
            MotorMaxForce = ConstraintTool.MotorMaxForce;
            MotorElasticity = ConstraintTool.MotorElasticity;
            MotorDamping = ConstraintTool.MotorDamping;
            MotorGamepadButton = ConstraintTool.MotorGamepadButton;
            MotorGamepadAxis = ConstraintTool.MotorGamepadAxis;

            LockEnabled         = ConstraintTool.LockEnabled;
            LockPosition        = ConstraintTool.LockPosition;
            LockMinForce        = ConstraintTool.LockMinForce;
            LockMaxForce        = ConstraintTool.LockMaxForce;
            LockElasticity      = ConstraintTool.LockElasticity;
            LockDamping         = ConstraintTool.LockDamping;

            LockElasticityXTranslation          = ConstraintTool.LockElasticityXTranslation;
            LockElasticityYTranslation          = ConstraintTool.LockElasticityYTranslation;
            LockElasticityZTranslation          = ConstraintTool.LockElasticityZTranslation;
            LockElasticityXRotation             = ConstraintTool.LockElasticityXRotation;
            LockElasticityYRotation             = ConstraintTool.LockElasticityYRotation;
            LockElasticityZRotation             = ConstraintTool.LockElasticityZRotation;

            LockDampingXTranslation             = ConstraintTool.LockDampingXTranslation;
            LockDampingYTranslation             = ConstraintTool.LockDampingYTranslation;
            LockDampingZTranslation             = ConstraintTool.LockDampingZTranslation;
            LockDampingXRotation                = ConstraintTool.LockDampingXRotation;
            LockDampingYRotation                = ConstraintTool.LockDampingYRotation;
            LockDampingZRotation                = ConstraintTool.LockDampingZRotation;

            LinearPosition = ConstraintTool.LinearPosition;
            // Every reset of the linear position restarts its winding count at zero.
            m_lineWindingNumber = 0;
            RangeEnabled = ConstraintTool.RangeEnabled;
            RangeMin = ConstraintTool.RangeMinRange;
            RangeMax = ConstraintTool.RangeMaxRange;
            RangeMinForce = ConstraintTool.RangeMinForce;
            RangeMaxForce = ConstraintTool.RangeMaxForce;
            RangeElasticity = ConstraintTool.RangeElasticity;
            RangeDamping = ConstraintTool.RangeDamping;

            LinearMotorEnabled = ConstraintTool.LinearMotorEnabled;
            LinearMotorLockAtZeroSpeed = ConstraintTool.LinearMotorLockAtZeroSpeed;
            LinearMotorSpeed = ConstraintTool.LinearMotorSpeed;

            // When auto-generation is on, the tool's own min and max values are ignored, and the
            // limits come from body masses instead.
            if( !ConstraintTool.LinearMotorAutoGenerateForce )
            {
                LinearMotorMinForce = ConstraintTool.LinearMotorMinForce;
                LinearMotorMaxForce = ConstraintTool.LinearMotorMaxForce;
            }
            else
            {
                RigidBodyWrapper    rigidBodyBase       = GetRigidBodyBase( dos );
                RigidBodyWrapper    rigidBodyAttachment = GetRigidBodyAttachment( dos );
                double              mass;

                // With no attachment, only the base body's mass counts. Otherwise the lighter of
                // the two bodies sets the limit, so the motor cannot push harder than about twice
                // the smaller body's weight.
                if( rigidBodyAttachment == null )
                    mass = rigidBodyBase.Mass;
                else
                    mass = Math.Min( rigidBodyBase.Mass, rigidBodyAttachment.Mass );

                // A gravity strength below Double.Epsilon, including zero or a negative value,
                // falls back to 9.82 so the derived motor force is never zero. The same rule is
                // repeated in the angular branch below, and the two must be kept in step.
                double  gravity         =  ( dos.SimWrapper.GravityStrength < Double.Epsilon ) ? 9.82 :
                                                dos.SimWrapper.GravityStrength;
                // The force limit is twice the weight of the lighter body. For example, a 5 kg
                // body with 9.82 gravity gives 5 * 9.82 * 2.0 = 98.2 N, so the limits become -98.2
                // and +98.2.
                double  forceMagnitude  = mass * gravity * 2.0;

                LinearMotorMinForce = -forceMagnitude;
                LinearMotorMaxForce = forceMagnitude;
            }

            LinearMotorElasticity = ConstraintTool.LinearMotorElasticity;
            LinearMotorDamping = ConstraintTool.LinearMotorDamping;
            LinearMotorGamepadButton = ConstraintTool.LinearMotorGamepadButton;
            LinearMotorGamepadAxis = ConstraintTool.LinearMotorGamepadAxis;

            LinearLockEnabled = ConstraintTool.LinearLockEnabled;
            LinearLockPosition = ConstraintTool.LinearLockPosition;
            LinearLockMinForce = ConstraintTool.LinearLockMinForce;
            LinearLockMaxForce = ConstraintTool.LinearLockMaxForce;
            LinearLockElasticity = ConstraintTool.LinearLockElasticity;
            LinearLockDamping = ConstraintTool.LinearLockDamping;

            LinearRangeEnabled = ConstraintTool.LinearRangeEnabled;
            LinearRangeMin = ConstraintTool.LinearRangeMinRange;
            LinearRangeMax = ConstraintTool.LinearRangeMaxRange;
            LinearRangeMinForce = ConstraintTool.LinearRangeMinForce;
            LinearRangeMaxForce = ConstraintTool.LinearRangeMaxForce;
            LinearRangeElasticity = ConstraintTool.LinearRangeElasticity;
            LinearRangeDamping = ConstraintTool.LinearRangeDamping;

            AngularPosition = ConstraintTool.AngularPosition;
            // Every reset of the angular position restarts its winding count at zero.
            m_angularWindingNumber = 0;
            AngularMotorEnabled = ConstraintTool.AngularMotorEnabled;
            AngularMotorLockAtZeroSpeed = ConstraintTool.AngularMotorLockAtZeroSpeed;
            AngularMotorSpeed = ConstraintTool.AngularMotorSpeed;

            // When auto-generation is on, the tool's min and max torques are ignored, and the
            // limits come from masses and hook distances instead.
            if( !ConstraintTool.AngularMotorAutoGenerateTorque )
            {
                AngularMotorMinForce = ConstraintTool.AngularMotorMinTorque;
                AngularMotorMaxForce = ConstraintTool.AngularMotorMaxTorque;
            }
            else
            {
                RigidBodyWrapper    rigidBodyBase           = GetRigidBodyBase( dos );
                RigidBodyWrapper    rigidBodyAttachment     = GetRigidBodyAttachment( dos );
                double              massCalc;
                double              massForceCalc;

                if( rigidBodyAttachment == null )
                {
                    massForceCalc = rigidBodyBase.Mass;

                    // The lever arm is the distance from the base hook point to the body's world
                    // center of mass. A hook placed exactly at the center of mass makes this term
                    // zero, leaving only the mass-times-gravity term.
                    massCalc     = ( BaseHookPoint - rigidBodyBase.GetWorldCenterOfMass( dos ) ).Vector.Magnitude * massForceCalc;
                }
                else
                {
                    double  massCalc0 = rigidBodyBase.Mass * ( BaseHookPoint - rigidBodyBase.GetWorldCenterOfMass( dos ) ).Vector.Magnitude;
                    double  massCalc1 = rigidBodyAttachment.Mass * ( AttachHookPoint - rigidBodyAttachment.GetWorldCenterOfMass( dos ) ).Vector.Magnitude;

                    // Each side's mass times lever arm is computed, and the smaller one is kept.
                    // The mass used for the force term is also the smaller of the two, chosen
                    // independently, so the two minimums may come from different bodies.
                    massCalc        = Math.Min( massCalc0, massCalc1 );
                    massForceCalc   = Math.Min( rigidBodyBase.Mass, rigidBodyAttachment.Mass );
                }

                double  gravity = ( dos.SimWrapper.GravityStrength < Double.Epsilon ) ? 9.82 :
                                    dos.SimWrapper.GravityStrength;
                // The torque limit is a lever-arm torque plus a force term, each scaled by
                // gravity. For example, with a single body of 2 kg whose hook is 0.5 m from its
                // center of mass, under 9.82 gravity, the result is 0.5 * 2 * 9.82 + 2 * 9.82 =
                // 29.46.
                double  forceMagnitude = ( massCalc * gravity ) + ( massForceCalc * gravity );

                AngularMotorMinForce = -( forceMagnitude );
                AngularMotorMaxForce = forceMagnitude;
            }

            AngularMotorElasticity = ConstraintTool.AngularMotorElasticity;
            AngularMotorDamping = ConstraintTool.AngularMotorDamping;
            AngularMotorGamepadButton = ConstraintTool.AngularMotorGamepadButton;
            AngularMotorGamepadAxis = ConstraintTool.AngularMotorGamepadAxis;

            AngularLockEnabled = ConstraintTool.AngularLockEnabled;
            AngularLockPosition = ConstraintTool.AngularLockPosition;
            AngularLockMinForce = ConstraintTool.AngularLockMinTorque;
            AngularLockMaxForce = ConstraintTool.AngularLockMaxTorque;
            AngularLockElasticity = ConstraintTool.AngularLockElasticity;
            AngularLockDamping = ConstraintTool.AngularLockDamping;

            AngularRangeEnabled = ConstraintTool.AngularRangeEnabled;
            AngularRangeMin = ConstraintTool.AngularRangeMinRange;
            AngularRangeMax = ConstraintTool.AngularRangeMaxRange;
            AngularRangeMinForce = ConstraintTool.AngularRangeMinTorque;
            AngularRangeMaxForce = ConstraintTool.AngularRangeMaxTorque;
            AngularRangeElasticity = ConstraintTool.AngularRangeElasticity;
            AngularRangeDamping = ConstraintTool.AngularRangeDamping;

            if ( CType == (int)ConstraintType.DISTANCE )
            {
                // With an attachment, the spring is scaled by the mean mass of the two bodies.
                // Without one, it uses the base body's mass alone.
                double  scaling = Attachment != null ? ( GetRigidBodyBase( dos ).Mass + GetRigidBodyAttachment( dos ).Mass ) / 2 :
                            GetRigidBodyBase( dos ).Mass;

                double  restingLength_cir = RestingLength;
                double  restingLength;

                // The squared length is compared against 1e-15, which is roughly a length below
                // about 3.2e-8. The absolute value is taken so that a negative current length
                // still gives a positive divisor for the stiffness.
                if( restingLength_cir * restingLength_cir > 1e-15 )
                    restingLength = Math.Abs( restingLength_cir );
                else
                {
                    // Default on steel if resting length is too small ( < 1e-15 ). This means that the base origin is too close, within 1e-15, to the
                    // attached origin for automatic constraint to be initialized correctly.  This is an arbitrary limit set by previous developers.
                    // The problem with this is automatic configurations where there isn't an attachment.  This will not work and so a default
                    // restingLength of steel is put in place as fallback.
                    restingLength = Math.Pow(scaling / 7800, (1.0 / 3.0));
                }

                // Unlike the motor branches, there is no fallback to 9.82 here. A gravity of zero
                // therefore gives zero elasticity and zero damping for the spring.
                double  gravity = dos.SimWrapper.GravityStrength;
                // The stiffness is chosen so the body's weight stretches the spring by one resting
                // length. For example, 10 kg at 9.82 over 0.5 m gives 196.4.
                double  elasticity = gravity * scaling / restingLength;
                // Two times the square root of mass times stiffness is critical damping. For
                // example, a mass of 10 and a stiffness of 196.4 give 2 * sqrt(1964), which is
                // about 88.6.
                double  damping = 2.0 * Math.Sqrt(scaling * elasticity);

                // For springs, these derived values replace the Z-translation lock elasticity and
                // damping that were copied from ConstraintTool a few lines above. That copy must
                // therefore stay before this block.
                LockElasticityZTranslation = elasticity;
                LockDampingZTranslation = damping;
            }

            // The options are committed here, and Initialize commits again afterwards.
            Commit();
        }

        /// <summary>
        /// Looks for a constraint which already attached to the same face as originalAttachment.
        /// </summary>
        /// <param name="originalAttachment">The original attachment to be serached for.</param>
        /// <param name="attachedComponent">The component to attach the constraint to.</param>
        /// <param name="dos">the structure containing the objects to search from.</param>
        /// <returns>The constraint attached to the originalAttachment face.</returns>
        private static ICustomObject GetOldConstraint(IDocObject originalAttachment, IComponent attachedComponent, DynamicsObjects dos) {
            // A picked axis is replaced by its parent, so a constraint made from the axis and one
            // made from its face count as the same one.
            if (originalAttachment is IDesignAxis) {
                originalAttachment = ((IDesignAxis)originalAttachment).Parent;
            }

            // The first search looks for a constraint on the same geometry and attachment.
            ICustomObject constraint = StructureUtils.GetSameConstraint(originalAttachment, attachedComponent, dos.Constraints);
            if (constraint != null) {
                return constraint;
            }

            // The second search, only for faces with an attachment, looks for a constraint made
            // from the other side. It tries each face of the attached component paired with the
            // base component, and counts a hit only when the two cylinders match by segments.
            if (attachedComponent != null && originalAttachment is IDesignFace) {
                IDesignFace sourceFace = originalAttachment as IDesignFace;
                IComponent baseComp = originalAttachment.GetAncestor<IComponent>();
                foreach (DesignBodyMesh attachedBody in attachedComponent.BodyMeshes()) {
                    foreach (IDesignFace attachedFace in attachedBody.BodyFaces) {
                        constraint = StructureUtils.GetSameConstraint(attachedFace, baseComp, dos.Constraints);
                        // Need to check whether the contstraint and the face is the same as well
                        if (constraint != null &&  DetectConstraintsCapsule.CylindersMatch(sourceFace.ToDesignBodyMeshFace(), attachedFace.ToDesignBodyMeshFace(), SpaceClaimUtils.MatchOption.Segments)) {
                            return constraint;
                        }
                    }
                }
            }
            // If nothing is found, there is no constraint to replace.
            return null;
        }

        /// <summary>
        /// Creates a constraint at the location of the designToFollow geometry.
        /// </summary>
        /// <param name="designToFollow">The design-space face, axis, or edge that will be followed
        /// to create the constraint.  This can be an edge, curve, or face.</param>
        /// <param name="attachedComponent">The component that this constraint will attach to.  This
        /// component is expected to be in root scope.  If this component is not supplied, then this
        /// constraint will connect to the default plane.</param>
        /// <param name="simulation">The simulation controller.</param>
        /// <param name="constraintType">The constraint type</param>
        /// <param name="dos">The simulation structure.</param>
        private static ConstraintWrapper Create(IDocObject designToFollow, IComponent attachedComponent,
                SimulationController simulation, int constraintType, DynamicsObjects dos) {

            // Ensure that the file is unlocked before continuing.
            if (SpaceClaimUtils.CheckAndJumpBackIfLocked(dos.Document)) {
                // A locked document stops creation, and no constraint is returned.
                return null;
            }


            IComponent  baseComponent   = designToFollow.GetAncestor<IComponent>();

            // When both sides are in the same component, the user is warned and nothing is
            // created.
            if (baseComponent == attachedComponent) {
                Logger.WarnUser( simulation, Properties.Resources.NeedsTwoObjectsWarning );
                return null;
            }

            /////////////////    Delete old constraints    /////////////////
            ICustomObject   oldConstraint   = GetOldConstraint( designToFollow, attachedComponent, dos );
            bool            deletedOldOne   = false;

            // At most one older constraint on the same geometry is deleted before the new one is
            // built. The replacement is reported afterwards.
            if( SpaceClaimUtils.IsValid(oldConstraint) )
            {
                deletedOldOne = true;
                oldConstraint.Delete();
            }
            //// ////////    Create new constraint    //////////////////////

            // Initialize the new constraint.
            Part                part        = simulation.Document.MainPart;
            ConstraintWrapper   constraint  = new ConstraintWrapper( part, designToFollow, baseComponent, attachedComponent, constraintType, simulation, dos );
            // Even if the constructor marked the constraint invalid, it is still returned after
            // the warning below.
            constraint.Initialize();

            /////////////////    Offset other constraints    /////////////////
            // Make sure that constraints on this joint's geometry are offset.
            // The line center is in world-space.
            Point                       center      = constraint.LineCenter;
            List<ConstraintWrapper>     nearby      = new List<ConstraintWrapper>();

            foreach( ConstraintWrapper item in dos.Constraints )
            {
                // Only modify constraints which are not deleted.
                if (!item.IsDeleted)
                {
                    // The line center is in world-space.
                    if ((item.LineCenter - center).Magnitude < CONSTRAINT_EPSILON && !item.HasMovedFromOriginal)
                    {
                        nearby.Add(item);
                    }
                }
            }

            // The spacing divides the line into equal steps. For example, with two nearby
            // constraints the increment is 1/4, the new one sits at 0.25, and the others at 0.5
            // and 0.75.
            double increment = 1.0 / ( nearby.Count + 2 );
            constraint.Offset = increment;

            Vector  lineVector = constraint.LineEnd - constraint.LineStart;

            for( int i = 0; i < nearby.Count; ++i )
            {
                // Opposite direction, offset from the other end
                if( Vector.Dot( lineVector, nearby[i].LineEnd - nearby[i].LineStart ) < 0.0 )
                {
                    nearby[i].Offset = 1.0 - ( i + 2 ) * increment;
                }
                else // Same direction, positive offset
                {
                    nearby[i].Offset = ( i + 2 ) * increment;
                }
            }

            if( deletedOldOne )
                SpaceClaimUtils.ReportDocObj( simulation, constraint.Subject, StatusMessageType.Error, Properties.Resources.ReplacedConstraint );

            if( constraint.m_isInvalid )
                Logger.WarnUser( simulation.Document, Properties.Resources.CouldNotCreateConstraint );
            return constraint;
        }


        /// <summary>
        /// Creates a constraint at the location of the baseLine geometry.
        /// </summary>
        /// <param name="baseLine">The design-space curve that will be followed
        /// to create the constraint.</param>
        /// <param name="attachedComponent">The component that this constraint will attach to.  This
        /// component is expected to be in root scope.  If this component is not supplied, then this
        /// constraint will connect to the default plane.</param>
        /// <param name="simulation">The simulation controller.</param>
        /// <param name="constraintType">The constraint type</param>
        /// <param name="dos">The simulation structure.</param>
        public static ConstraintWrapper Create(IDesignCurve baseLine, IComponent attachedComponent,
                SimulationController simulation, int constraintType, DynamicsObjects dos ) {
            return Create((IDocObject)baseLine, attachedComponent, simulation, constraintType, dos);
        }

        /// <summary>
        /// Creates a constraint at the location of the baseLine edge.
        /// </summary>
        /// <param name="baseLine">The design-space edge that will be followed to create the constraint.</param>
        /// <param name="attachedComponent">The component that this constraint will attach to.  This
        /// component is expected to be in root scope.  If this component is not supplied, then this
        /// constraint will connect to the default plane.</param>
        /// <param name="simulation">The simulation controller.</param>
        /// <param name="constraintType">The constraint type</param>
        /// <param name="dos">The simulation structure.</param>
        public static ConstraintWrapper Create(IDesignEdge baseLine, IComponent attachedComponent,
                SimulationController simulation, int constraintType, DynamicsObjects dos ) {
            return Create((IDocObject)baseLine, attachedComponent, simulation, constraintType, dos);
        }

        /// <summary>
        /// Creates a constraint at the location of the designToFollow face.
        /// </summary>
        /// <param name="face">The design-space face, axis, or edge that will be followed to create the constraint.
        /// This can be an edge, curve, or face.</param>
        /// <param name="attachedComponent">The component that this constraint will attach to.  This
        /// component is expected to be in root scope.  If this component is not supplied, then this
        /// constraint will connect to the default plane.</param>
        /// <param name="simulation">The simulation controller.</param>
        /// <param name="constraintType">The constraint type</param>
        /// <param name="dos">The simulation structure.</param>
        public static ConstraintWrapper Create(IDesignFace face, IComponent attachedComponent,
                SimulationController simulation, int constraintType, DynamicsObjects dos ) {
            return Create((IDocObject)face, attachedComponent, simulation, constraintType, dos);
        }

        /// <summary>
        /// Creates a constraint at the location of the designToFollow mesh.
        /// </summary>
        /// <param name="mesh">The design-space face, axis, or edge that will be followed to create the constraint.
        /// This can be an edge, curve, or face.</param>
        /// <param name="attachedComponent">The component that this constraint will attach to.  This
        /// component is expected to be in root scope.  If this component is not supplied, then this
        /// constraint will connect to the default plane.</param>
        /// <param name="simulation">The simulation controller.</param>
        /// <param name="constraintType">The constraint type</param>
        /// <param name="dos">The simulation structure.</param>
        public static ConstraintWrapper Create(IDesignMeshTopology mesh, IComponent attachedComponent,
                SimulationController simulation, int constraintType, DynamicsObjects dos ) {
            return Create((IDocObject)mesh, attachedComponent, simulation, constraintType, dos);
        }

        /// <summary>
        /// Creates a constraint at the location of the designToFollow face for faceA using faceB to find the attached component.
        /// </summary>
        /// <param name="faceA">The design-space face, axis, or edge that will be followed to create the constraint.
        /// This can be an edge, curve, or face.</param>
        /// <param name="faceB">The face whose component this constraint will attach to.</param>
        /// <param name="simulation">The simulation controller.</param>
        /// <param name="constraintType">The constraint type</param>
        /// <param name="dos">The simulation structure.</param>
        public static ConstraintWrapper Create(IDesignFace faceA, IDesignFace faceB,
                int constraintType, SimulationController simulation, DynamicsObjects dos) {
            // The attached component is taken as the component that owns faceB.
            return Create(faceA, faceB.GetAncestor<IComponent>(), simulation, constraintType, dos);
        }

        #region Wrapper Methods

        /// <summary>
        /// Converts a given value into a formatted string.
        /// </summary>
        /// <param name="val">The previously converted value to format the string.</param>
        /// <param name="attribute">The attribute that the value is associated with.</param>
        /// <param name="useState">Keeps track of the state in which this value may exist, rather than going off of the checkbox status</param>
        /// <returns>A string that corresponds to the given attribute in a readable format.</returns>
        
        public string StringFromValue(double val, int attribute, bool useState)
        {
            // This overload formats with the document's units and this constraint's type.
            return StringFromValue(val, attribute, useState, Subject.Document.Units, CType);
        }


        #endregion

    }

}
