/*
 * Builds the property entries for a rigid body. Each class reads one number or text from a
 * RigidBodyWrapper, names the unit it is shown in, and writes edited values back, and the setters
 * return false when they refuse a value. Per-axis classes share one abstract body and differ only
 * in the CartesianIndex passed to the base, which the body uses as m_index to pick an array or
 * vector component. Motion control is stored as an int and turned into text and back by
 * RigidBodyPropertyUtils, and the code 1 switches off the non-static bases' condition. Read-only
 * transform entries reload the document's DynamicsObjects on each read.
 */
using SelsaTo.Gui;
using SelsaTo.Properties;
using SelsaTo.Wrappers.V1;
using SpaceClaim.Api.V14;
using SpaceClaim.Api.V14.Geometry;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SelsaTo
{
    /// <summary>
    /// Two-way mapping between the stored motion-control code and its localized text: 0, 2 and 1
    /// map to the dynamics, kinematics and static resources.
    /// </summary>
    public class RigidBodyPropertyUtils
    {
        /// <summary>
        /// The display text for a motion control value
        /// </summary>
        public static string GetMotionControl( int motionControl )
        {
            if( motionControl == 0 )
            {
                return Resources.DynamicsType;
            }
            if( motionControl == 2 )
            {
                return Resources.KinematicsType;
            }
            if( motionControl == 1 )
            {
                return Resources.StaticType;
            }
            // Any other code yields this text, which the string overload does not match and turns
            // into 0.
            return "<unknown>";
        }

        /// <summary>
        /// The motion control value for a display text, dynamics if unknown
        /// </summary>
        public static int GetMotionControl( string motionControl )
        {
            // Compares against the int overload's output so both directions use the same
            // resources; matching is exact and case-sensitive.
            if( motionControl == GetMotionControl( 0 ) )
            {
                return 0;
            }
            if( motionControl == GetMotionControl( 2 ) )
            {
                return 2;
            }
            if( motionControl == GetMotionControl( 1 ) )
            {
                return 1;
            }
            // Unmatched text, including "<unknown>", an empty string or null, becomes 0, the
            // dynamics code.
            return 0;
        }
    }

    /// <summary>
    /// A double property that is only editable when the body is not static
    /// </summary>
    internal abstract class RigidBodyNonStaticDoubleSimpleProperty : PropertyUtils.DoubleSimpleProperty<RigidBodyWrapper>
    {
        public RigidBodyNonStaticDoubleSimpleProperty( Func<string> category, Func<string> name )
            : base( category, name )
        {
        }

        /// <summary>
        /// False only when MotionControl is 1, the code shown as static; every other code, unknown
        /// ones included, keeps the condition true.
        /// </summary>
        protected override bool GetDoubleConditionValue( RigidBodyWrapper wrapper, DynamicsObjects dos )
        {
            return !( wrapper.MotionControl == 1 );
        }
    }

    /// <summary>
    /// A double array property that is only editable when the body is not static
    /// </summary>
    internal abstract class RigidBodyNonStaticDoubleArraySimpleProperty : PropertyUtils.DoubleArraySimpleProperty<RigidBodyWrapper>
    {
        public RigidBodyNonStaticDoubleArraySimpleProperty( Func<string> category, PropertyUtils.CartesianIndex index, Func<string> name )
            : base( category, index, name )
        {
        }

        protected override bool GetDoubleConditionValue( RigidBodyWrapper wrapper, DynamicsObjects dos )
        {
            // Same rule as the single-value base: false exactly when MotionControl is 1.
            return !( wrapper.MotionControl == 1 );
        }
    }

    internal abstract partial class RigidBodyPropertyInitialVelocity : RigidBodyNonStaticDoubleArraySimpleProperty
    {
        /// <summary>
        /// All three axes share the initial velocity category; each row is named by the enum name
        /// of its index.
        /// </summary>
        protected RigidBodyPropertyInitialVelocity( PropertyUtils.CartesianIndex index )
            : base( () => Resources.RigidBodyInitialVelocityOptions, index, () => index.ToString() )
        {
        }

        protected override PhysicsUtils.Interval GetInterval()
        {
            return PhysicsUtils.VelocityInterval;
        }

        protected override INumericPresentation GetDoubleUnit( RigidBodyWrapper wrapper, Units units )
        {
            return new LinearSpeedMeasurementUnit( units );
        }

        protected override double GetDoubleValue( RigidBodyWrapper wrapper )
        {
            // The enum value of m_index is used as the position in the axis array.
            return wrapper.InitialVelocityAxis.ElementAt( (int) m_index );
        }

        protected override bool SetDoubleValue( RigidBodyWrapper wrapper, double value )
        {
            // Edits a clone, so the new axis reaches the wrapper only through the
            // InitialVelocityAxis setter, and the other two components carry over unchanged.
            double[] axis = wrapper.InitialVelocityAxis.Clone() as double[];
            axis[ (int) m_index ] = value;
            wrapper.InitialVelocityAxis = axis;
            return true;
        }
    }

    internal class RigidBodyPropertyInitialVelocityX : RigidBodyPropertyInitialVelocity
    {
        public RigidBodyPropertyInitialVelocityX()
            : base( PropertyUtils.CartesianIndex.X )
        {
        }
    }

    internal class RigidBodyPropertyInitialVelocityY : RigidBodyPropertyInitialVelocity
    {
        public RigidBodyPropertyInitialVelocityY()
            : base( PropertyUtils.CartesianIndex.Y )
        {
        }
    }

    internal class RigidBodyPropertyInitialVelocityZ : RigidBodyPropertyInitialVelocity
    {
        public RigidBodyPropertyInitialVelocityZ()
            : base( PropertyUtils.CartesianIndex.Z )
        {
        }
    }

    /// <summary>
    /// Changes the length of the initial velocity while keeping its direction; it has no per-axis
    /// index.
    /// </summary>
    internal class RigidBodyPropertyInitialVelocityMagnitude : RigidBodyNonStaticDoubleSimpleProperty
    {
        public RigidBodyPropertyInitialVelocityMagnitude()
            : base( () => Resources.RigidBodyInitialVelocityOptions, () => Resources.Magnitude )
        {
        }

        protected override PhysicsUtils.Interval GetInterval()
        {
            return PhysicsUtils.VelocityInterval;
        }

        protected override INumericPresentation GetDoubleUnit( RigidBodyWrapper wrapper, Units units )
        {
            return new LinearSpeedMeasurementUnit( units );
        }

        protected override double GetDoubleValue( RigidBodyWrapper wrapper )
        {
            return wrapper.InitialVelocityMagnitude;
        }

        protected override bool SetDoubleValue( RigidBodyWrapper wrapper, double value )
        {
            // Negative lengths are refused; zero is accepted and turns the axis into (0, 0, 0)
            // when a direction exists.
            if( value < 0 )
            {
                return false;
            }
            double[] axis = wrapper.InitialVelocityAxis;
            double magnitude = wrapper.InitialVelocityMagnitude;
            if( magnitude > 0 ) // a zero velocity has no direction to scale
            {
                // Each component is divided by the current magnitude and multiplied by the new
                // one. Example: axis (3, 4, 0) with magnitude 5 and new value 10 gives (6, 8, 0).
                double[] scaled = new double[ 3 ];
                scaled[ 0 ] = axis[ 0 ] / magnitude * value;
                scaled[ 1 ] = axis[ 1 ] / magnitude * value;
                scaled[ 2 ] = axis[ 2 ] / magnitude * value;
                wrapper.InitialVelocityAxis = scaled;
            }
            // Also reached when the current magnitude is 0, in which case nothing was written.
            return true;
        }
    }

    /// <summary>
    /// Angular counterpart of the linear magnitude entry: same checks and scaling, applied to
    /// InitialAngularVelocityAxis and shown in angular speed units.
    /// </summary>
    internal class RigidBodyPropertyInitialAngularVelocityMagnitude : RigidBodyNonStaticDoubleSimpleProperty
    {
        public RigidBodyPropertyInitialAngularVelocityMagnitude()
            : base( () => Resources.RigidBodyInitialAngularVelocityOptions, () => Resources.Magnitude )
        {
        }

        protected override PhysicsUtils.Interval GetInterval()
        {
            return PhysicsUtils.VelocityInterval;
        }

        protected override INumericPresentation GetDoubleUnit( RigidBodyWrapper wrapper, Units units )
        {
            return new AngularSpeedMeasurementUnit( units );
        }

        protected override double GetDoubleValue( RigidBodyWrapper wrapper )
        {
            return wrapper.InitialAngularVelocityMagnitude;
        }

        protected override bool SetDoubleValue( RigidBodyWrapper wrapper, double value )
        {
            if( value < 0 )
            {
                return false;
            }
            double[] axis = wrapper.InitialAngularVelocityAxis;
            double magnitude = wrapper.InitialAngularVelocityMagnitude;
            if( magnitude > 0 ) // a zero velocity has no direction to scale
            {
                double[] scaled = new double[ 3 ];
                scaled[ 0 ] = axis[ 0 ] / magnitude * value;
                scaled[ 1 ] = axis[ 1 ] / magnitude * value;
                scaled[ 2 ] = axis[ 2 ] / magnitude * value;
                wrapper.InitialAngularVelocityAxis = scaled;
            }
            return true;
        }
    }

    internal abstract partial class RigidBodyPropertyInitialAngularVelocity : RigidBodyNonStaticDoubleArraySimpleProperty
    {
        protected RigidBodyPropertyInitialAngularVelocity( PropertyUtils.CartesianIndex index )
            : base( () => Resources.RigidBodyInitialAngularVelocityOptions, index, () => index.ToString() )
        {
        }

        protected override PhysicsUtils.Interval GetInterval()
        {
            return PhysicsUtils.VelocityInterval;
        }

        protected override INumericPresentation GetDoubleUnit( RigidBodyWrapper wrapper, Units units )
        {
            return new AngularSpeedMeasurementUnit( units );
        }

        protected override double GetDoubleValue( RigidBodyWrapper wrapper )
        {
            return wrapper.InitialAngularVelocityAxis.ElementAt( (int) m_index );
        }

        protected override bool SetDoubleValue( RigidBodyWrapper wrapper, double value )
        {
            // Same clone-then-assign step as the linear axis entries, so only the chosen component
            // changes.
            double[] axis = wrapper.InitialAngularVelocityAxis.Clone() as double[];
            axis[ (int) m_index ] = value;
            wrapper.InitialAngularVelocityAxis = axis;
            return true;
        }
    }

    internal class RigidBodyPropertyInitialAngularVelocityX : RigidBodyPropertyInitialAngularVelocity
    {
        public RigidBodyPropertyInitialAngularVelocityX()
            : base( PropertyUtils.CartesianIndex.X )
        {
        }
    }

    internal class RigidBodyPropertyInitialAngularVelocityY : RigidBodyPropertyInitialAngularVelocity
    {
        public RigidBodyPropertyInitialAngularVelocityY()
            : base( PropertyUtils.CartesianIndex.Y )
        {
        }
    }

    internal class RigidBodyPropertyInitialAngularVelocityZ : RigidBodyPropertyInitialAngularVelocity
    {
        public RigidBodyPropertyInitialAngularVelocityZ()
            : base( PropertyUtils.CartesianIndex.Z )
        {
        }
    }

    /// <summary>
    /// Read-only component of the body's current transform translation, shown in the document's
    /// distance unit.
    /// </summary>
    internal abstract class RigidBodyPropertyDefaultTranslation : RigidBodyDoubleArrayReadOnlyProperty
    {
        public RigidBodyPropertyDefaultTranslation( PropertyUtils.CartesianIndex index )
            : base( () => Resources.RigidBodyDefaultTransformOptions, index, () => "Translation " )
        {
        }

        protected override INumericPresentation GetDoubleUnit( RigidBodyWrapper wrapper, Units units )
        {
            return new DistanceMeasurementUnit( units );
        }

        protected override double GetDoubleValue( RigidBodyWrapper wrapper )
        {
            // GetCurrentTransform needs DynamicsObjects, but this override only receives the
            // wrapper, so they are loaded from the subject's document on every read.
            DynamicsObjects dos = StructureUtils.LoadDynamicsObjects( wrapper.Subject.Document );
            return wrapper.GetCurrentTransform( dos ).Translation[ (int) m_index ];
        }
    }

    internal class RigidBodyPropertyDefaultTranslationX : RigidBodyPropertyDefaultTranslation
    {
        public RigidBodyPropertyDefaultTranslationX()
            : base( PropertyUtils.CartesianIndex.X )
        {
        }
    }

    internal class RigidBodyPropertyDefaultTranslationY : RigidBodyPropertyDefaultTranslation
    {
        public RigidBodyPropertyDefaultTranslationY()
            : base( PropertyUtils.CartesianIndex.Y )
        {
        }
    }

    internal class RigidBodyPropertyDefaultTranslationZ : RigidBodyPropertyDefaultTranslation
    {
        public RigidBodyPropertyDefaultTranslationZ()
            : base( PropertyUtils.CartesianIndex.Z )
        {
        }
    }

    /// <summary>
    /// Read-only Euler angle of the current transform's rotation part, shown in the document's
    /// angle unit.
    /// </summary>
    internal abstract class RigidBodyPropertyDefaultRotation : RigidBodyDoubleArrayReadOnlyProperty
    {
        public RigidBodyPropertyDefaultRotation( PropertyUtils.CartesianIndex index )
            : base( () => Resources.RigidBodyDefaultTransformOptions, index, () => "Rotation " )
        {
        }

        protected override INumericPresentation GetDoubleUnit( RigidBodyWrapper wrapper, Units units )
        {
            return new AngleMeasurementUnit( units );
        }

        protected override double GetDoubleValue( RigidBodyWrapper wrapper )
        {
            // Decompose fills these through ref, so they need initial values; only rotation is
            // used afterwards.
            Vector translation = default( Vector );
            double scale = 0;
            Matrix rotation = default( Matrix );
            DynamicsObjects dos = StructureUtils.LoadDynamicsObjects( wrapper.Subject.Document );
            wrapper.GetCurrentTransform( dos ).Decompose( ref scale, ref rotation, ref translation );
            bool valid;
            double[] angles = ConversionUtils.GetEulerAngles( rotation, out valid );
            // When the rotation does not give valid Euler angles, every axis shows 0.
            if( !valid )
            {
                return 0;
            }
            return angles[ (int) m_index ];
        }
    }

    internal class RigidBodyPropertyDefaultRotationX : RigidBodyPropertyDefaultRotation
    {
        public RigidBodyPropertyDefaultRotationX()
            : base( PropertyUtils.CartesianIndex.X )
        {
        }
    }

    internal class RigidBodyPropertyDefaultRotationY : RigidBodyPropertyDefaultRotation
    {
        public RigidBodyPropertyDefaultRotationY()
            : base( PropertyUtils.CartesianIndex.Y )
        {
        }
    }

    internal class RigidBodyPropertyDefaultRotationZ : RigidBodyPropertyDefaultRotation
    {
        public RigidBodyPropertyDefaultRotationZ()
            : base( PropertyUtils.CartesianIndex.Z )
        {
        }
    }

    /// <summary>
    /// Edits the motion-control code as one of the texts in AllowableValues; choosing the static
    /// text makes the non-static entries' condition false.
    /// </summary>
    internal class RigidBodyPropertyMotionControl : PropertyUtils.DynamicsSimpleProperty<RigidBodyWrapper>
    {
        public RigidBodyPropertyMotionControl()
            : base( () => Resources.RigidBodyOptions, () => Resources.MotionControlPropertyText )
        {
        }

        protected override string GetDynamicsValue( RigidBodyWrapper wrapper, DynamicsObjects dos )
        {
            return RigidBodyPropertyUtils.GetMotionControl( wrapper.MotionControl );
        }

        protected override bool SetDynamicsValue( RigidBodyWrapper wrapper, string value, DynamicsObjects dos )
        {
            // Text matching none of the three resources is stored as 0, and the setter reports
            // success in every case.
            wrapper.MotionControl = RigidBodyPropertyUtils.GetMotionControl( value );
            return true;
        }

        public override ICollection<string> AllowableValues
        {
            get
            {
                // Built anew on each read, in the order 0, 2, 1 used by the mappings; every entry
                // maps back to its code through the string overload.
                return new string[]
                {
                    RigidBodyPropertyUtils.GetMotionControl( 0 ),
                    RigidBodyPropertyUtils.GetMotionControl( 2 ),
                    RigidBodyPropertyUtils.GetMotionControl( 1 )
                };
            }
        }
    }

    /// <summary>
    /// Derives directly from DoubleSimpleProperty and does not override GetDoubleConditionValue,
    /// unlike the non-static entries.
    /// </summary>
    internal class RigidBodyPropertyMass : PropertyUtils.DoubleSimpleProperty<RigidBodyWrapper>
    {
        public RigidBodyPropertyMass()
            : base( () => Resources.RigidBodyMassPropertiesOptions, () => Resources.MassText )
        {
        }

        protected override PhysicsUtils.Interval GetInterval()
        {
            return PhysicsUtils.MassInterval;
        }

        protected override INumericPresentation GetDoubleUnit( RigidBodyWrapper wrapper, Units units )
        {
            // Uses the document's own mass unit as the presentation instead of constructing one.
            return units.Mass;
        }

        protected override double GetDoubleValue( RigidBodyWrapper wrapper )
        {
            return wrapper.Mass;
        }

        protected override bool SetDoubleValue( RigidBodyWrapper wrapper, double value )
        {
            // Zero, negative and NaN values fail this test and are refused; NaN fails because any
            // comparison with it is false.
            if( value > 0 ) // mass must be positive
            {
                wrapper.Mass = value;
                return true;
            }
            return false;
        }
    }

    /// <summary>
    /// Shows and edits the 3x3 inertia tensor as one text value through the matrix helpers of its
    /// base.
    /// </summary>
    internal class RigidBodyPropertyInertiaTensor : PropertyUtils.Matrix3x3Property<RigidBodyWrapper>
    {
        public RigidBodyPropertyInertiaTensor()
            : base( () => Resources.RigidBodyMassPropertiesOptions, () => Resources.InertiaTensorText )
        {
        }

        protected override string GetDynamicsValue( RigidBodyWrapper wrapper )
        {
            double[] tensor;
            DynamicsObjects dos = StructureUtils.LoadDynamicsObjects( wrapper.Subject.Document );
            // GetInertiaTensor fills tensor as an out value; the base overload turns the array
            // into the displayed text.
            wrapper.GetInertiaTensor( dos, out tensor );
            return GetDynamicsValue( tensor );
        }

        protected override bool SetDynamicsValue( RigidBodyWrapper wrapper, string value )
        {
            bool success;
            double[] current;
            DynamicsObjects dos = StructureUtils.LoadDynamicsObjects( wrapper.Subject.Document );
            // The current tensor is read first and passed to the parser along with the new text.
            wrapper.GetInertiaTensor( dos, out current );
            double[] tensor = GetDynamicsValue( value, current, out success );
            // The tensor is written only when parsing succeeded and IsLegalInertia accepts it;
            // otherwise the wrapper is left as it was, though true is still returned.
            if( success && PhysicsUtils.IsLegalInertia( tensor ) )
            {
                wrapper.SetInertiaTensor( tensor );
            }
            return true;
        }

        public override System.Windows.Forms.Control GetEditorControl( IPropertyEditorContext context )
        {
            // Uses the active document's objects and selection rather than a single entry's
            // wrapper, so the editor covers every selected rigid body.
            DynamicsObjects dos = StructureUtils.LoadActiveDynamicsObjects();
            DynamicsObjectsSelection selection = StructureUtils.LoadActiveDynamicsObjectsSelection();
            ICollection<RigidBodyWrapper> wrappers = new List<RigidBodyWrapper>();
            ICollection<double[]> tensors = new List<double[]>();
            // Wrappers and tensors are added in step, so the nth tensor belongs to the nth
            // wrapper.
            foreach( RigidBodyWrapper wrapper in selection.RigidBodies )
            {
                wrappers.Add( wrapper );
                double[] tensor;
                wrapper.GetInertiaTensor( dos, out tensor );
                tensors.Add( tensor );
            }
            Matrix3x3EditingControl control = SetMatrixControl( tensors );
            // Subscribes after the control exists, so each selected wrapper's InertiaMatrixChanged
            // runs when the editor is disposed.
            foreach( RigidBodyWrapper wrapper in wrappers )
            {
                control.Disposed += new EventHandler( wrapper.InertiaMatrixChanged );
            }
            return control;
        }
    }

    internal abstract partial class RigidBodyPropertyCoMOffset : RigidBodyNonStaticDoubleArraySimpleProperty
    {
        /// <summary>
        /// The row name is the center-of-mass resource text followed by a space and the axis name.
        /// </summary>
        protected RigidBodyPropertyCoMOffset( PropertyUtils.CartesianIndex index )
            : base( () => Resources.RigidBodyMassPropertiesOptions, index, () => Resources.RigidBodyPropertiesCenterOfMassOffset + " " + index )
        {
        }

        protected override PhysicsUtils.Interval GetInterval()
        {
            return PhysicsUtils.PositionInterval;
        }

        /// <summary>
        /// Overrides the non-static rule, so the offset stays editable for every motion-control
        /// code, static included.
        /// </summary>
        protected override bool GetDoubleConditionValue( RigidBodyWrapper wrapper, DynamicsObjects dos )
        {
            return true;
        }

        protected override INumericPresentation GetDoubleUnit( RigidBodyWrapper wrapper, Units units )
        {
            return new DistanceMeasurementUnit( units );
        }

        protected override double GetDoubleValue( RigidBodyWrapper wrapper )
        {
            // Reads the component through the vector's indexer, using the enum value of m_index.
            return wrapper.CenterOfMassOffset[ (int) m_index ];
        }

        protected override bool SetDoubleValue( RigidBodyWrapper wrapper, double value )
        {
            // Copies X, Y and Z into an array so one component can be replaced by index, then
            // builds a new Vector and assigns it through the CenterOfMassOffset setter.
            double[] offset = new double[ 3 ];
            offset[ 0 ] = wrapper.CenterOfMassOffset.X;
            offset[ 1 ] = wrapper.CenterOfMassOffset.Y;
            offset[ 2 ] = wrapper.CenterOfMassOffset.Z;
            offset[ (int) m_index ] = value;
            wrapper.CenterOfMassOffset = Vector.Create( offset[ 0 ], offset[ 1 ], offset[ 2 ] );
            return true;
        }
    }

    internal class RigidBodyPropertyCoMOffsetX : RigidBodyPropertyCoMOffset
    {
        public RigidBodyPropertyCoMOffsetX()
            : base( PropertyUtils.CartesianIndex.X )
        {
        }
    }

    internal class RigidBodyPropertyCoMOffsetY : RigidBodyPropertyCoMOffset
    {
        public RigidBodyPropertyCoMOffsetY()
            : base( PropertyUtils.CartesianIndex.Y )
        {
        }
    }
}
