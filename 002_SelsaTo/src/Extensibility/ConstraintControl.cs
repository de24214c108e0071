/*
 * Defines the constraint tool's option controls: check boxes, numeric text boxes and two combo
 * boxes, each tied to a named command. Check boxes and text boxes derive from two generic bases
 * over the OptionUtils singletons, which set a placeholder hint on initialization and do nothing
 * on update unless a subclass overrides it. The combo boxes take their item text from static lists
 * on ConstraintWrapper, rebuild those lists on a culture change while keeping the selected
 * position, and map that position back through the wrapper's type arrays. The motor speed and
 * force boxes choose their units and wording from ConstraintTool.GetDefaultConstraintType, checked
 * on each call.
 */
using SpaceClaim.Api.V14;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using SpaceClaim.Api.V14.Extensibility;
using SpaceClaim.Api.V14.Geometry;
using SpaceClaim.Api.V14.Scripting;
using SpaceClaim.Api.V14.Renderer;
using SpaceClaim.Api.V14.Commands;
using SpaceClaim.Api.V14.Modeler;

namespace SelsaTo.Extensibility
{
    /// <summary>
    /// Base for the numeric constraint boxes. The self-referencing constraint on T gives each
    /// subclass its own singleton in DynamicsControl.
    /// </summary>
    public abstract class ConstraintTextBox<T> : OptionUtils.DynamicsTextBox<T> where T : ConstraintTextBox<T>, new ()
    {
        public ConstraintTextBox ( string commandName, double initValue ) : base ( commandName, initValue ) { }

        protected override void OnInitialized ( Command command )
        {
            base.OnInitialized ( command );
            // Runs after the base has written the initial value. The placeholder hint stays unless
            // the subclass sets its own hint after calling this, as the elasticity and speed boxes
            // do.
            command.Hint = "Temp";
        }

        /// <summary>
        /// Empty override, so numeric boxes do nothing on update unless a subclass adds behaviour,
        /// as the minimum force box does.
        /// </summary>
        protected override void OnUpdating ( object sender, EventArgs e )
        {
        }
    }

    /// <summary>
    /// Base for the constraint check boxes. Its OnInitialized runs only for subclasses that call
    /// base.
    /// </summary>
    public abstract class ConstraintControl<T> : OptionUtils.DynamicsControl<T> where T : ConstraintControl<T>, new()
    {
        public ConstraintControl ( string commandName, Func<string> label, Func<string> hint )
            : base ( commandName, label, hint )
        { }

        protected override void OnInitialized ( Command command )
        {
            // Initialize has already applied the localized label and hint before this runs. This
            // placeholder therefore replaces that hint until a culture change reapplies it.
            command.Hint = "Temp";
        }

        protected override void OnUpdating ( object sender, EventArgs e )
        { }
    }

    public class ConstraintEnableCheckBox : ConstraintControl<ConstraintEnableCheckBox>
    {
        private const string commandName = "SelsaTo.ConstraintTool.ConstraintEnable";

        public ConstraintEnableCheckBox () : base ( commandName, () => Properties.Resources.ConstraintEnable, () => String.Format(Properties.Resources.ConstraintEnableHint, Properties.Resources.JointText.ToLower()) )
        {}

        protected override void OnInitialized ( Command command )
        {
            // Starts checked. Base is not called, so the localized hint applied by Initialize
            // stays in place.
            command.IsChecked = true;
        }
    }

    public class ConstraintCollisionEnableCheckBox : ConstraintControl<ConstraintCollisionEnableCheckBox>
    {
        private const string commandName = "SelsaTo.ConstraintTool.CollisionEnabledCheckBox";

        public ConstraintCollisionEnableCheckBox () : base ( commandName, () => Properties.Resources.ConstraintEnable, () => Properties.Resources.ConstraintCollisionEnableHint )
        {}

        protected override void OnInitialized ( Command command )
        {
            // Starts unchecked. Like the joint check box, it skips base and keeps its localized
            // hint.
            command.IsChecked = false;
        }
    }

    public class ConstraintTypeComboBoxCapsule : TranslationCommandCapsule
    {
        public const string commandName = "SelsaTo.ConstraintTool.ConstraintType";

        public ConstraintTypeComboBoxCapsule ()
            : base ( commandName, null, () => Properties.Resources.ConstraintTypeHint )
        {
            // Subscribed in the constructor, before the command exists. The handler returns early
            // while Command is still null.
            Options.CultureChanged += Options_CultureChanged;
        }

        protected override void OnInitialize ( Command command )
        {
            base.OnInitialize ( command );
            // Starts on the first entry of the shared type list.
            command.ControlState = ComboBoxState.CreateFixed ( SelsaTo.Wrappers.V1.ConstraintWrapper.typeStringList, 0 );
        }

        protected override void OnUpdate ( Command command )
        {
            base.OnUpdate ( command );
        }

        private void Options_CultureChanged ( object sender, EventArgs e )
        {
            if ( Command == null ) return;

            // Replaces the shared wrapper arrays, so every other reader of typeStringArray and
            // typeStringList sees the new language too. The entry order must match typeArray,
            // because SelectedType maps a list position to the typeArray element at the same
            // position.
            SelsaTo.Wrappers.V1.ConstraintWrapper.typeStringArray =
                new string[]
                {
                    Properties.Resources.HingeType,
                    Properties.Resources.PrismaticType,
                    Properties.Resources.CylindricalType,
                    Properties.Resources.LockType,
                    Properties.Resources.BallJointType
                };
            SelsaTo.Wrappers.V1.ConstraintWrapper.typeStringList = new List<string> ( SelsaTo.Wrappers.V1.ConstraintWrapper.typeStringArray );

            // Keeps the selection by position, which holds because the rebuilt list has the same
            // order as before.
            ComboBoxState state = (ComboBoxState)Command.ControlState;
            var index = state.SelectedIndex;
            Command.ControlState = ComboBoxState.CreateFixed ( SelsaTo.Wrappers.V1.ConstraintWrapper.typeStringList, index );
        }

        public int SelectedType
        {
            get
            {
                ComboBoxState state = (ComboBoxState)Command.ControlState;
                // Returns the wrapper's type value at the selected position, not the position
                // itself. For example, selection 2 returns typeArray[2].
                return SelsaTo.Wrappers.V1.ConstraintWrapper.typeArray[ state.SelectedIndex ];
            }

            set
            {
                // The setter takes a list position, not a type value. A position at or beyond the
                // list length is ignored, and the current selection stays.
                if ( value < SelsaTo.Wrappers.V1.ConstraintWrapper.typeStringArray.Length )
                    Command.ControlState = ComboBoxState.CreateFixed ( SelsaTo.Wrappers.V1.ConstraintWrapper.typeStringArray, value );
            }
        }
    }

    public class ConstraintSolverTypeComboBoxCapsule : TranslationCommandCapsule
    {
        private const string commandName = "SelsaTo.ConstraintTool.ConstraintSolverType";

        public ConstraintSolverTypeComboBoxCapsule ()
            : base ( commandName, null, () => Properties.Resources.ConstraintSolverTypeHint )
        {
            // Same structure as the type combo box, backed by the wrapper's solver lists instead.
            Options.CultureChanged += Options_CultureChanged;
        }

        protected override void OnInitialize ( Command command )
        {
            base.OnInitialize ( command );
            command.ControlState = ComboBoxState.CreateFixed ( SelsaTo.Wrappers.V1.ConstraintWrapper.solverTypeStringList, 0 );
        }

        protected override void OnUpdate ( Command command )
        {
            base.OnUpdate ( command );
        }

        private void Options_CultureChanged ( object sender, EventArgs e )
        {
            if ( Command == null ) return;

            // Rebuilt with three entries whose order must line up with solverTypeArray, which the
            // getter indexes at the same position.
            SelsaTo.Wrappers.V1.ConstraintWrapper.solverTypeStringArray =
                new string[]
                {
                    Properties.Resources.DirectSolverType,
                    Properties.Resources.IterativeSolverType,
                    Properties.Resources.DirectAndIterativeSolverType
                };
            SelsaTo.Wrappers.V1.ConstraintWrapper.solverTypeStringList = new List<string> ( SelsaTo.Wrappers.V1.ConstraintWrapper.solverTypeStringArray );

            ComboBoxState state = (ComboBoxState)Command.ControlState;
            var index = state.SelectedIndex;
            Command.ControlState = ComboBoxState.CreateFixed ( SelsaTo.Wrappers.V1.ConstraintWrapper.solverTypeStringList, index );
        }

        public int SelectedSolverType
        {
            get
            {
                ComboBoxState state = (ComboBoxState)Command.ControlState;
                return SelsaTo.Wrappers.V1.ConstraintWrapper.solverTypeArray[ state.SelectedIndex ];
            }
            set
            {
                // Selects by list position, while the getter maps that position through
                // solverTypeArray.
                Command.ControlState = ComboBoxState.CreateFixed ( SelsaTo.Wrappers.V1.ConstraintWrapper.solverTypeStringArray, value );
            }
        }
    }

    public class ConstraintElasticityTextBox : ConstraintTextBox<ConstraintElasticityTextBox>
    {
        private const string commandName = "SelsaTo.ConstraintTool.ConstraintElasticity";
        /// <summary>
        /// Initial value 1e8, formatted through the system measurement unit.
        /// </summary>
        public ConstraintElasticityTextBox () : base ( commandName, 1e8 ) { }

        protected override void OnInitialized ( Command command )
        {
            base.OnInitialized ( command );
            // Uses the Command property, which looks the command up by name, and replaces the
            // placeholder hint set by the base.
            Command.Hint = String.Format(Properties.Resources.ConstraintElasticityHint, Properties.Resources.JointText.ToLower());
        }

        public override INumericPresentation NumericPresentation ( Units units )
        {
            // Ignores the document units, so the value is always formatted and parsed in the
            // system unit.
            return SpaceClaim.Api.V14.MeasurementUnit.System;
        }

        protected override PhysicsUtils.Interval GetInterval ()
        {
            return PhysicsUtils.ElasticityInterval;
        }
    }

    public class ConstraintMotorEnableCheckBox : ConstraintControl<ConstraintMotorEnableCheckBox>
    {
        private const string commandName = "SelsaTo.ConstraintTool.MotorEnable";

        public ConstraintMotorEnableCheckBox () : base ( commandName, () => Properties.Resources.ConstraintEnable, () => String.Format(Properties.Resources.ConstraintEnableHint, Properties.Resources.MotorText.ToLower()) )
        {}

        protected override void OnInitialized ( Command command )
        {
            base.OnInitialized ( command );
            command.IsChecked = false;
        }
    }

    public class ConstraintMotorLockAtZeroSpeedCheckBox : ConstraintControl<ConstraintMotorLockAtZeroSpeedCheckBox>
    {
        private const string commandName = "SelsaTo.ConstraintTool.MotorLockAtZeroSpeed";

        public ConstraintMotorLockAtZeroSpeedCheckBox () : base ( commandName, () => Properties.Resources.SpringAtZeroSpeedLabel, () => Properties.Resources.ConstraintMotorLockAtZeroSpeedHint)
        {}

        protected override void OnInitialized ( Command command )
        {
            base.OnInitialized ( command );
            command.IsChecked = false;
        }
    }

    public class ConstraintMotorSpeedTextBox : ConstraintTextBox<ConstraintMotorSpeedTextBox>
    {
        private const string commandName = "SelsaTo.ConstraintTool.MotorSpeed";
        /// <summary>
        /// The start value is fixed when the singleton is built: π for a hinge and 0.1 for every
        /// other type. It is read in whichever speed unit NumericPresentation picks at that point.
        /// </summary>
        public ConstraintMotorSpeedTextBox () : base ( commandName, ConstraintTool.GetDefaultConstraintType () == (int)Wrappers.V1.ConstraintWrapper.ConstraintType.HINGE ? Math.PI : 1e-1 ) { }

        protected override void OnInitialized ( Command command )
        {
            base.OnInitialized ( command );
            command.Hint = String.Format(Properties.Resources.ConstraintSpeedHint, Properties.Resources.MotorText.ToLower());
        }

        public override INumericPresentation NumericPresentation ( Units units )
        {
            // Chosen on every call, so a change of default constraint type changes how the stored
            // value is shown and parsed. A hinge gives angular speed, prismatic gives linear
            // speed, and every other type gives null.
            if ( ConstraintTool.GetDefaultConstraintType () == (int)Wrappers.V1.ConstraintWrapper.ConstraintType.HINGE )
                return new AngularSpeedMeasurementUnit ( units );
            else if ( ConstraintTool.GetDefaultConstraintType () == (int)Wrappers.V1.ConstraintWrapper.ConstraintType.PRISMATIC )
                return new LinearSpeedMeasurementUnit ( units );
            else
                return null;
        }

        protected override PhysicsUtils.Interval GetInterval ()
        {
            return PhysicsUtils.VelocityInterval;
        }
    }

    public class ConstraintMotorMinForceTextBox : ConstraintTextBox<ConstraintMotorMinForceTextBox>
    {
        private const string commandName = "SelsaTo.ConstraintTool.MinMotorForce";
        /// <summary>
        /// Initial value -100. Unlike the other boxes, its hint is rebuilt on every update instead
        /// of once.
        /// </summary>
        public ConstraintMotorMinForceTextBox () : base ( commandName, -1e2 ) { }

        protected override void OnUpdating ( object sender, EventArgs e )
        {
            base.OnUpdating ( sender, e );
            string forceWord = Properties.Resources.ForceText.ToLower();
            // The hint says torque for a hinge and force for every other type, refreshed each time
            // the command updates.
            if ( ConstraintTool.GetDefaultConstraintType () == (int)Wrappers.V1.ConstraintWrapper.ConstraintType.HINGE )
            {
                forceWord = Properties.Resources.TorqueText.ToLower();
            }
            Command.Hint = String.Format(Properties.Resources.ConstraintMinForceTorqueHint, forceWord, Properties.Resources.MotorText.ToLower());
        }

        public override INumericPresentation NumericPresentation ( Units units )
        {
            // Torque units for a hinge, force units for prismatic and null otherwise, evaluated on
            // each format or parse.
            if ( ConstraintTool.GetDefaultConstraintType () == (int)Wrappers.V1.ConstraintWrapper.ConstraintType.HINGE )
                return new TorqueMeasurementUnit ( units );
            else if ( ConstraintTool.GetDefaultConstraintType () == (int)Wrappers.V1.ConstraintWrapper.ConstraintType.PRISMATIC )
                return new ForceMeasurementUnit ( units );
            else
                return null;
        }

        protected override PhysicsUtils.Interval GetInterval ()
        {
            // Typed values are checked against ForceIntervalMin when parsed.
            return PhysicsUtils.ForceIntervalMin;
        }
    }
}
