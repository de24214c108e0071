using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SpaceClaim.Api.V14;
using SpaceClaim.Api.V14.Geometry;
using SpaceClaim.Api.V14.Modeler;
using SpaceClaim.Api.V14.Display;
using Point = System.Drawing.Point;
using Application = SpaceClaim.Api.V14.Application;
using SelsaTo.Wrappers.V1;
using Org.Dna.Aurora.UIFramework.Wpf.Timeline;

namespace SelsaTo
{
  /// <summary>
  /// Tool subclass whose instances share all option values through static members. Instance state
  /// is limited to the picking step, the base component, and the line or axis taken from the last
  /// accepted hover.
  /// </summary>
  public class ConstraintTool : Tool
  {
    /// <summary>
    /// Runs in solid interaction mode. Each constructed instance adds its own handler to the static
    /// ToolTypeChanged event, and nothing in this class removes it, so one type change calls the
    /// handler once per instance subscribed so far.
    /// </summary>
    public ConstraintTool()
      : base(InteractionMode.Solid)
    {
      // Starts outside Ctrl mode, so AdjustSelection treats hovers as attachment picks until
      // OnKeyDown sees Ctrl.
      m_isControlPressed = false;
      ToolTypeChanged += new EventHandler(ConstraintTool_ToolTypeChanged);
    }

    #region Tool Options
    /// <summary>
    /// Handlers are created once in OnInitialize and kept here so that OnEnable(false) can
    /// unsubscribe the exact delegate instances that OnEnable(true) subscribed; building fresh
    /// lambdas at that point would leave the old ones attached. The dictionary is keyed by command,
    /// so Add throws if one checkbox command is registered twice.
    /// </summary>
    readonly Dictionary<SpaceClaim.Api.V14.Command, EventHandler<CommandExecutingEventArgs>> m_boolExecutingEventHandles = new Dictionary<SpaceClaim.Api.V14.Command, EventHandler<CommandExecutingEventArgs>>();
    /// <summary>
    /// Same role for the numeric text boxes, keyed by the text box itself. The ToolTypeChanged
    /// handler also walks these keys to refresh their displayed text.
    /// </summary>
    readonly Dictionary<OptionUtils.IDynamicsTextBox, EventHandler<CommandTextChangedEventArgs>> m_doubleTextChangedEventHandles = new Dictionary<OptionUtils.IDynamicsTextBox, EventHandler<CommandTextChangedEventArgs>>();

    /// <summary>
    /// The selected joint type, stored as the int value of ConstraintWrapper.ConstraintType.
    /// Because it is static, it outlives each tool instance; a type change replaces the tool with a
    /// new one, and that new tool must see the new type.
    /// </summary>
    private static int m_defaultType = (int)ConstraintWrapper.ConstraintType.HINGE;
    /// <summary>
    /// Solver selection as a plain int. It is written only by SetDefaultConstraintSolverType, which
    /// also pushes the value to its combo box.
    /// </summary>
    private static int m_defaultSolverType = 2;
    public static int GetDefaultConstraintType()
    {
      return m_defaultType;
    }

    /// <summary>
    /// The steps run in order: the field is written first, then the combo box is updated, then
    /// ToolTypeChanged is raised, so any handler that calls GetDefaultConstraintType already sees
    /// newType. The event is invoked without a null check, so at least one ConstraintTool must have
    /// been constructed before this runs, because each constructor subscribes.
    /// </summary>
    public static void SetDefaultConstraintType(int newType)
    {
      m_defaultType = newType;
      // Sets other UI fields related to Constraint type
      Extensibility.ModificationManager.ConstraintTypeComboBoxCapsule.SelectedType = newType;
      // Passes a null sender; the subscribed handler ignores the sender and works from
      // Window.ActiveWindow.
      ToolTypeChanged(null, EventArgs.Empty);
    }

    public static int GetDefaultConstraintSolverType()
    {
      return m_defaultSolverType;
    }

    /// <summary>
    /// Unlike the type setter, this raises no event and swaps no tool; OptionsXml and the lock
    /// image do not read the solver type.
    /// </summary>
    public static void SetDefaultConstraintSolverType(int newType)
    {
      m_defaultSolverType = newType;

      // Sets other UI fields related to Constraint type
      Extensibility.ModificationManager.ConstraintSolverTypeComboBoxCapsule.SelectedSolverType = newType;
    }

    /// <summary>
    /// Chooses the icon for the lock group command. HINGE gets the torsion spring image, and every
    /// other type, including LOCK and BALL, gets the linear spring image. It is re-read after each
    /// type change.
    /// </summary>
    public static System.Drawing.Image GetCurrentToolLockImage()
    {
      if (GetDefaultConstraintType() == (int)ConstraintWrapper.ConstraintType.HINGE)
      {
        return Properties.Resources.TorsionSpring16x16Image;
      }
      return Properties.Resources.LinearSpring16x16Image;
    }

    /// <summary>
    /// Only HINGE, PRISMATIC and CYLINDRICAL have their own help topic; any other type falls back
    /// to the shared joint options topic.
    /// </summary>
    public static string GetCurrentToolHelpId()
    {
      switch (m_defaultType)
      {
        case (int)ConstraintWrapper.ConstraintType.HINGE:
          return HelpUtils.GetHelpId("Options", "Hinge");
        case (int)ConstraintWrapper.ConstraintType.PRISMATIC:
          return HelpUtils.GetHelpId("Options", "Prismatic");
        case (int)ConstraintWrapper.ConstraintType.CYLINDRICAL:
          return HelpUtils.GetHelpId("Options", "Cylindrical");
        default:
          return HelpUtils.GetHelpId("Options", "Joint Options");
      }
    }

    /// <summary>
    /// Takes the control of type T from its static Instance, initializes it, and stores an
    /// Executing handler built from its command and setProperty. Nothing is subscribed yet;
    /// OnEnable does that. The setter lambda runs each time the handler fires, so a type-routed
    /// property resolves against the type current at that moment, not at registration.
    /// </summary>
    void InitializeAndAddCheckBox<T>(Action<bool> setProperty) where T : OptionUtils.DynamicsControl<T>, new()
    {
      T control = OptionUtils.DynamicsControl<T>.Instance;
      control.Initialize();
      m_boolExecutingEventHandles.Add(control.Command, OptionUtils.GetBoolExecutingEventHandler(control.Command, setProperty));
    }

    /// <summary>
    /// Text box counterpart: the handler built by OptionUtils gets both a getter and a setter for
    /// the value. It is stored under the text box instance until OnEnable subscribes it to the
    /// box's command.
    /// </summary>
    void InitializeAndAddTextBox<T>(Func<double> getProperty, Action<double> setProperty) where T : OptionUtils.DynamicsTextBox<T>, new()
    {
      T doubleTextBox = OptionUtils.DynamicsControl<T>.Instance;
      doubleTextBox.Initialize();
      m_doubleTextChangedEventHandles.Add(doubleTextBox, OptionUtils.GetDoubleTextChangedEventHandler<T>(getProperty, setProperty));
    }

    /// <summary>
    /// Registers a min/max pair of boxes. Both handlers receive the same four accessors and differ
    /// only in the final flag, which is true for the min box and false for the max box.
    /// </summary>
    void InitializeAndAddRangeTextBoxes<T, U>(Func<double> getMinProperty, Func<double> getMaxProperty, Action<double> setMinProperty, Action<double> setMaxProperty)
      where T : OptionUtils.DynamicsTextBox<T>, new()
      where U : OptionUtils.DynamicsTextBox<U>, new()
    {
      T min = OptionUtils.DynamicsControl<T>.Instance;
      U max = OptionUtils.DynamicsControl<U>.Instance;
      min.Initialize();
      max.Initialize();
      m_doubleTextChangedEventHandles.Add(min, OptionUtils.GetDoubleRangeTextChangedEventHandler<T, U>(getMinProperty, getMaxProperty, setMinProperty, setMaxProperty, true));
      m_doubleTextChangedEventHandles.Add(max, OptionUtils.GetDoubleRangeTextChangedEventHandler<T, U>(getMinProperty, getMaxProperty, setMinProperty, setMaxProperty, false));
    }

    /// <summary>
    /// ResetTool runs first, so the step, status text, selection types and secondary selection are
    /// set before any control is registered. Every option control is then registered once; a second
    /// call on the same instance would throw from Dictionary.Add at the first duplicate key.
    /// </summary>
    protected override void OnInitialize()
    {
      ResetTool();
      SetupToolGuide();

      // These generic checkboxes write through type-routed properties. With HINGE active, the
      // Motor checkbox sets m_angularMotorEnabled; with PRISMATIC it sets m_lineMotorEnabled; with
      // any other type the write is dropped.
      InitializeAndAddCheckBox<Extensibility.ConstraintEnableCheckBox>(value => ConstraintEnabled = value);
      InitializeAndAddCheckBox<Extensibility.ConstraintCollisionEnableCheckBox>(value => CollisionEnabled = value);
      InitializeAndAddCheckBox<Extensibility.ConstraintMotorEnableCheckBox>(value => MotorEnabled = value);
      InitializeAndAddCheckBox<Extensibility.ConstraintMotorLockAtZeroSpeedCheckBox>(value => MotorLockAtZeroSpeed = value);
      InitializeAndAddCheckBox<Extensibility.ConstraintLockEnableCheckBox>(value => LockEnabled = value);
      InitializeAndAddCheckBox<Extensibility.ConstraintRangeEnableCheckBox>(value => RangeEnabled = value);
      // Linear-prefixed controls write the linear fields directly, whatever the current type.
      // These are the same fields the generic controls reach under PRISMATIC, so both boxes edit
      // one value.
      InitializeAndAddCheckBox<Extensibility.ConstraintLinearMotorEnableCheckBox>(value => LinearMotorEnabled = value);
      InitializeAndAddCheckBox<Extensibility.ConstraintLinearMotorLockAtZeroSpeedCheckBox>(value => LinearMotorLockAtZeroSpeed = value);
      InitializeAndAddCheckBox<Extensibility.ConstraintLinearLockEnableCheckBox>(value => LinearLockEnabled = value);
      InitializeAndAddCheckBox<Extensibility.ConstraintLinearRangeEnableCheckBox>(value => LinearRangeEnabled = value);
      // Angular-prefixed controls likewise write the angular fields directly; these are the same
      // fields the generic controls reach under HINGE.
      InitializeAndAddCheckBox<Extensibility.ConstraintAngularMotorEnableCheckBox>(value => AngularMotorEnabled = value);
      InitializeAndAddCheckBox<Extensibility.ConstraintAngularMotorLockAtZeroSpeedCheckBox>(value => AngularMotorLockAtZeroSpeed = value);
      InitializeAndAddCheckBox<Extensibility.ConstraintAngularLockEnableCheckBox>(value => AngularLockEnabled = value);
      InitializeAndAddCheckBox<Extensibility.ConstraintAngularRangeEnableCheckBox>(value => AngularRangeEnabled = value);

      // For plain text boxes, the getter lets the handler read the current value and the setter
      // stores the new one. The motor and lock values here go through type routing;
      // ConstraintElasticity does not.
      InitializeAndAddTextBox<Extensibility.ConstraintElasticityTextBox>(() => ConstraintElasticity, value => ConstraintElasticity = value);
      InitializeAndAddTextBox<Extensibility.ConstraintMotorSpeedTextBox>(() => MotorSpeed, value => MotorSpeed = value);
      InitializeAndAddTextBox<Extensibility.ConstraintMotorElasticityTextBox>(() => MotorElasticity, value => MotorElasticity = value);
      InitializeAndAddTextBox<Extensibility.ConstraintMotorDampingTextBox>(() => MotorDamping, value => MotorDamping = value);
      InitializeAndAddTextBox<Extensibility.ConstraintLockPositionTextBox>(() => LockPosition, value => LockPosition = value);
      InitializeAndAddTextBox<Extensibility.ConstraintLockElasticityTextBox>(() => LockElasticity, value => LockElasticity = value);
      InitializeAndAddTextBox<Extensibility.ConstraintLockDampingTextBox>(() => LockDamping, value => LockDamping = value);
      // Per-axis lock stiffness and damping, three translations and three rotations for each. They
      // bypass type routing and have their own static fields.
      InitializeAndAddTextBox<Extensibility.ConstraintLockElasticityXTranslationTextBox>(() => LockElasticityXTranslation, value => LockElasticityXTranslation = value);
      InitializeAndAddTextBox<Extensibility.ConstraintLockElasticityYTranslationTextBox>(() => LockElasticityYTranslation, value => LockElasticityYTranslation = value);
      InitializeAndAddTextBox<Extensibility.ConstraintLockElasticityZTranslationTextBox>(() => LockElasticityZTranslation, value => LockElasticityZTranslation = value);
      InitializeAndAddTextBox<Extensibility.ConstraintLockElasticityXRotationTextBox>(() => LockElasticityXRotation, value => LockElasticityXRotation = value);
      InitializeAndAddTextBox<Extensibility.ConstraintLockElasticityYRotationTextBox>(() => LockElasticityYRotation, value => LockElasticityYRotation = value);
      InitializeAndAddTextBox<Extensibility.ConstraintLockElasticityZRotationTextBox>(() => LockElasticityZRotation, value => LockElasticityZRotation = value);
      InitializeAndAddTextBox<Extensibility.ConstraintLockDampingXTranslationTextBox>(() => LockDampingXTranslation, value => LockDampingXTranslation = value);
      InitializeAndAddTextBox<Extensibility.ConstraintLockDampingYTranslationTextBox>(() => LockDampingYTranslation, value => LockDampingYTranslation = value);
      InitializeAndAddTextBox<Extensibility.ConstraintLockDampingZTranslationTextBox>(() => LockDampingZTranslation, value => LockDampingZTranslation = value);
      InitializeAndAddTextBox<Extensibility.ConstraintLockDampingXRotationTextBox>(() => LockDampingXRotation, value => LockDampingXRotation = value);
      InitializeAndAddTextBox<Extensibility.ConstraintLockDampingYRotationTextBox>(() => LockDampingYRotation, value => LockDampingYRotation = value);
      InitializeAndAddTextBox<Extensibility.ConstraintLockDampingZRotationTextBox>(() => LockDampingZRotation, value => LockDampingZRotation = value);
      // RangeMaxTorque and RangeMaxForce are not type-routed. The first always writes the angular
      // torque field and the second the linear force field, so each box keeps its value whichever
      // type is chosen.
      InitializeAndAddTextBox<Extensibility.ConstraintRangeElasticityTextBox>(() => RangeElasticity, value => RangeElasticity = value);
      InitializeAndAddTextBox<Extensibility.ConstraintRangeDampingTextBox>(() => RangeDamping, value => RangeDamping = value);
      InitializeAndAddTextBox<Extensibility.ConstraintRangeMaxTorqueTextBox>(() => RangeMaxTorque, value => RangeMaxTorque = value);
      InitializeAndAddTextBox<Extensibility.ConstraintRangeMaxForceTextBox>(() => RangeMaxForce, value => RangeMaxForce = value);

      InitializeAndAddTextBox<Extensibility.ConstraintLinearMotorSpeedTextBox>(() => LinearMotorSpeed, value => LinearMotorSpeed = value);
      InitializeAndAddTextBox<Extensibility.ConstraintLinearMotorElasticityTextBox>(() => LinearMotorElasticity, value => LinearMotorElasticity = value);
      InitializeAndAddTextBox<Extensibility.ConstraintLinearMotorDampingTextBox>(() => LinearMotorDamping, value => LinearMotorDamping = value);
      InitializeAndAddTextBox<Extensibility.ConstraintLinearLockPositionTextBox>(() => LinearLockPosition, value => LinearLockPosition = value);
      // The auto-generate checkbox is registered among the text boxes. It goes into the checkbox
      // dictionary, and OnEnable attaches that whole dictionary before the text box one, so its
      // position here does not change attachment order.
      InitializeAndAddCheckBox<Extensibility.ConstraintLinearMotorAutoGenerateForceCheckBox>(value => LinearMotorAutoGenerateForce = value);
      InitializeAndAddTextBox<Extensibility.ConstraintLinearLockElasticityTextBox>(() => LinearLockElasticity, value => LinearLockElasticity = value);
      InitializeAndAddTextBox<Extensibility.ConstraintLinearLockDampingTextBox>(() => LinearLockDamping, value => LinearLockDamping = value);
      InitializeAndAddTextBox<Extensibility.ConstraintLinearRangeMaxForceTextBox>(() => LinearRangeMaxForce, value => LinearRangeMaxForce = value);
      InitializeAndAddTextBox<Extensibility.ConstraintLinearRangeElasticityTextBox>(() => LinearRangeElasticity, value => LinearRangeElasticity = value);
      InitializeAndAddTextBox<Extensibility.ConstraintLinearRangeDampingTextBox>(() => LinearRangeDamping, value => LinearRangeDamping = value);

      InitializeAndAddTextBox<Extensibility.ConstraintAngularMotorSpeedTextBox>(() => AngularMotorSpeed, value => AngularMotorSpeed = value);
      InitializeAndAddTextBox<Extensibility.ConstraintAngularMotorElasticityTextBox>(() => AngularMotorElasticity, value => AngularMotorElasticity = value);
      InitializeAndAddTextBox<Extensibility.ConstraintAngularMotorDampingTextBox>(() => AngularMotorDamping, value => AngularMotorDamping = value);
      InitializeAndAddTextBox<Extensibility.ConstraintAngularLockPositionTextBox>(() => AngularLockPosition, value => AngularLockPosition = value);
      InitializeAndAddCheckBox<Extensibility.ConstraintAngularMotorAutoGenerateTorqueCheckBox>(value => AngularMotorAutoGenerateTorque = value);
      InitializeAndAddTextBox<Extensibility.ConstraintAngularLockElasticityTextBox>(() => AngularLockElasticity, value => AngularLockElasticity = value);
      InitializeAndAddTextBox<Extensibility.ConstraintAngularLockDampingTextBox>(() => AngularLockDamping, value => AngularLockDamping = value);
      InitializeAndAddTextBox<Extensibility.ConstraintAngularRangeMaxTorqueTextBox>(() => AngularRangeMaxTorque, value => AngularRangeMaxTorque = value);
      InitializeAndAddTextBox<Extensibility.ConstraintAngularRangeElasticityTextBox>(() => AngularRangeElasticity, value => AngularRangeElasticity = value);
      InitializeAndAddTextBox<Extensibility.ConstraintAngularRangeDampingTextBox>(() => AngularRangeDamping, value => AngularRangeDamping = value);

      // Range pairs. The generic pairs route by type: under HINGE, MotorMinForce and MotorMaxForce
      // edit m_angularMotorMinTorque and m_angularMotorMaxTorque, so the same two boxes hold
      // torques for a hinge and forces for a prismatic joint.
      InitializeAndAddRangeTextBoxes<Extensibility.ConstraintMotorMinForceTextBox, Extensibility.ConstraintMotorMaxForceTextBox>(
        () => MotorMinForce, () => MotorMaxForce, value => MotorMinForce = value, value => MotorMaxForce = value);
      InitializeAndAddRangeTextBoxes<Extensibility.ConstraintLockMinForceTextBox, Extensibility.ConstraintLockMaxForceTextBox>(
        () => LockMinForce, () => LockMaxForce, value => LockMinForce = value, value => LockMaxForce = value);
      InitializeAndAddRangeTextBoxes<Extensibility.ConstraintRangeMinRangeTextBox, Extensibility.ConstraintRangeMaxRangeTextBox>(
        () => RangeMinRange, () => RangeMaxRange, value => RangeMinRange = value, value => RangeMaxRange = value);
      // The Linear and Angular pairs from here on bind to fixed fields instead; for example,
      // AngularLockMinTorque always reaches m_angularLockMinTorque.
      InitializeAndAddRangeTextBoxes<Extensibility.ConstraintLinearMotorMinForceTextBox, Extensibility.ConstraintLinearMotorMaxForceTextBox>(
        () => LinearMotorMinForce, () => LinearMotorMaxForce, value => LinearMotorMinForce = value, value => LinearMotorMaxForce = value);
      InitializeAndAddRangeTextBoxes<Extensibility.ConstraintLinearLockMinForceTextBox, Extensibility.ConstraintLinearLockMaxForceTextBox>(
        () => LinearLockMinForce, () => LinearLockMaxForce, value => LinearLockMinForce = value, value => LinearLockMaxForce = value);
      InitializeAndAddRangeTextBoxes<Extensibility.ConstraintLinearRangeMinRangeTextBox, Extensibility.ConstraintLinearRangeMaxRangeTextBox>(
        () => LinearRangeMinRange, () => LinearRangeMaxRange, value => LinearRangeMinRange = value, value => LinearRangeMaxRange = value);
      InitializeAndAddRangeTextBoxes<Extensibility.ConstraintAngularMotorMinTorqueTextBox, Extensibility.ConstraintAngularMotorMaxTorqueTextBox>(
        () => AngularMotorMinTorque, () => AngularMotorMaxTorque, value => AngularMotorMinTorque = value, value => AngularMotorMaxTorque = value);
      InitializeAndAddRangeTextBoxes<Extensibility.ConstraintAngularLockMinTorqueTextBox, Extensibility.ConstraintAngularLockMaxTorqueTextBox>(
        () => AngularLockMinTorque, () => AngularLockMaxTorque, value => AngularLockMinTorque = value, value => AngularLockMaxTorque = value);
      InitializeAndAddRangeTextBoxes<Extensibility.ConstraintAngularRangeMinRangeTextBox, Extensibility.ConstraintAngularRangeMaxRangeTextBox>(
        () => AngularRangeMinRange, () => AngularRangeMaxRange, value => AngularRangeMinRange = value, value => AngularRangeMaxRange = value);
    }

    /// <summary>
    /// Attaches or detaches every stored handler plus the two combo box handlers. Enable and
    /// disable must alternate, because enabling twice would subscribe each handler twice and fire
    /// it twice per change. The combo handlers are method groups: a fresh delegate with the same
    /// target and method still removes the earlier one, so they need no stored instance.
    /// </summary>
    protected override void OnEnable(bool enable)
    {
      if (enable)
      {
        foreach (KeyValuePair<SpaceClaim.Api.V14.Command, EventHandler<CommandExecutingEventArgs>> pair in m_boolExecutingEventHandles)
        {
          pair.Key.Executing += pair.Value;
        }
        // The combo handlers belong to this instance, so once this tool is disabled, type and
        // solver changes stop reaching it.
        Extensibility.ModificationManager.ConstraintTypeComboBoxCapsule.Command.TextChanged += constraintType_TextChanged;
        Extensibility.ModificationManager.ConstraintSolverTypeComboBoxCapsule.Command.TextChanged += constraintSolverType_TextChanged;
        foreach (KeyValuePair<OptionUtils.IDynamicsTextBox, EventHandler<CommandTextChangedEventArgs>> pair in m_doubleTextChangedEventHandles)
        {
          pair.Key.Command.TextChanged += pair.Value;
        }
      }
      else
      {
        // Removes the exact delegate instances added in the enable branch; removing a handler that
        // is not attached has no effect.
        foreach (KeyValuePair<SpaceClaim.Api.V14.Command, EventHandler<CommandExecutingEventArgs>> pair in m_boolExecutingEventHandles)
        {
          pair.Key.Executing -= pair.Value;
        }
        Extensibility.ModificationManager.ConstraintTypeComboBoxCapsule.Command.TextChanged -= constraintType_TextChanged;
        Extensibility.ModificationManager.ConstraintSolverTypeComboBoxCapsule.Command.TextChanged -= constraintSolverType_TextChanged;
        foreach (KeyValuePair<OptionUtils.IDynamicsTextBox, EventHandler<CommandTextChangedEventArgs>> pair in m_doubleTextChangedEventHandles)
        {
          pair.Key.Command.TextChanged -= pair.Value;
        }
      }
    }

    public static double LinearPosition 
    { 
      get { return 0; } 
    }
    public static double AngularPosition 
    { 
      get { return 0; } 
    }
    /// <summary>
    /// Type routing: PRISMATIC reads or writes m_lineMotorEnabled, HINGE reads or writes
    /// m_angularMotorEnabled, and any other type reads false while a write does nothing. Example:
    /// with HINGE, setting true stores m_angularMotorEnabled = true; after a switch to PRISMATIC
    /// the getter returns m_lineMotorEnabled, which is false by default. The routed properties
    /// below use the same routing, each with its own fallback value.
    /// </summary>
    public static bool MotorEnabled 
    { 
      get { return GetDefaultConstraintType() == (int)ConstraintWrapper.ConstraintType.PRISMATIC ? m_lineMotorEnabled : (GetDefaultConstraintType() == (int)ConstraintWrapper.ConstraintType.HINGE ? m_angularMotorEnabled : false); }
      set
      {
        if (GetDefaultConstraintType() == (int)ConstraintWrapper.ConstraintType.PRISMATIC)
        {
          m_lineMotorEnabled = value;
        }
        else if (GetDefaultConstraintType() == (int)ConstraintWrapper.ConstraintType.HINGE)
        {
          m_angularMotorEnabled = value;
        }
      }
    }

    /// <summary>
    /// Shares storage with LinearMotorLockAtZeroSpeed under PRISMATIC and with
    /// AngularMotorLockAtZeroSpeed under HINGE; other types read false.
    /// </summary>
    public static bool MotorLockAtZeroSpeed 
    { 
      get { return GetDefaultConstraintType() == (int)ConstraintWrapper.ConstraintType.PRISMATIC ? m_linearMotorLockAtZeroSpeed : (GetDefaultConstraintType() == (int)ConstraintWrapper.ConstraintType.HINGE ? m_angularMotorLockAtZeroSpeed : false); }
      set
      {
        if (GetDefaultConstraintType() == (int)ConstraintWrapper.ConstraintType.PRISMATIC)
        {
          m_linearMotorLockAtZeroSpeed = value;
        }
        else if (GetDefaultConstraintType() == (int)ConstraintWrapper.ConstraintType.HINGE)
        {
          m_angularMotorLockAtZeroSpeed = value;
        }
      }
    }

    /// <summary>
    /// Example: PRISMATIC yields m_linearMotorSpeed, 0.1 by default; HINGE yields
    /// m_angularMotorSpeed, Math.PI by default; any other type yields 0.
    /// </summary>
    public static double MotorSpeed 
    { 
      get { return GetDefaultConstraintType() == (int)ConstraintWrapper.ConstraintType.PRISMATIC ? m_linearMotorSpeed : (GetDefaultConstraintType() == (int)ConstraintWrapper.ConstraintType.HINGE ? m_angularMotorSpeed : 0); }
      set
      {
        if (GetDefaultConstraintType() == (int)ConstraintWrapper.ConstraintType.PRISMATIC)
        {
          m_linearMotorSpeed = value;
        }
        else if (GetDefaultConstraintType() == (int)ConstraintWrapper.ConstraintType.HINGE)
        {
          m_angularMotorSpeed = value;
        }
      }
    }

    /// <summary>
    /// A force for PRISMATIC but a torque for HINGE: it maps to m_linearMotorMinForce or
    /// m_angularMotorMinTorque, both -100 by default. Other types read 0.
    /// </summary>
    public static double MotorMinForce
    {
      get { return GetDefaultConstraintType() == (int)ConstraintWrapper.ConstraintType.PRISMATIC ? m_linearMotorMinForce : (GetDefaultConstraintType() == (int)ConstraintWrapper.ConstraintType.HINGE ? m_angularMotorMinTorque : 0); }
      set
      {
        if (GetDefaultConstraintType() == (int)ConstraintWrapper.ConstraintType.PRISMATIC)
        {
          m_linearMotorMinForce = value;
        }
        else if (GetDefaultConstraintType() == (int)ConstraintWrapper.ConstraintType.HINGE)
        {
          m_angularMotorMinTorque = value;
        }
      }
    }

    /// <summary>
    /// Counterpart of MotorMinForce: it maps to m_linearMotorMaxForce or m_angularMotorMaxTorque,
    /// both 100 by default, giving a default band of -100 to 100.
    /// </summary>
    public static double MotorMaxForce
    {
      get { return GetDefaultConstraintType() == (int)ConstraintWrapper.ConstraintType.PRISMATIC ? m_linearMotorMaxForce : (GetDefaultConstraintType() == (int)ConstraintWrapper.ConstraintType.HINGE ? m_angularMotorMaxTorque : 0); }
      set
      {
        if (GetDefaultConstraintType() == (int)ConstraintWrapper.ConstraintType.PRISMATIC)
        {
          m_linearMotorMaxForce = value;
        }
        else if (GetDefaultConstraintType() == (int)ConstraintWrapper.ConstraintType.HINGE)
        {
          m_angularMotorMaxTorque = value;
        }
      }
    }
    /// <summary>
    /// Maps to m_linearMotorElasticity or m_angularMotorElasticity, both 1e8 by default; other
    /// types read 0.
    /// </summary>
    public static double MotorElasticity
    {
      get { return GetDefaultConstraintType() == (int)ConstraintWrapper.ConstraintType.PRISMATIC ? m_linearMotorElasticity : (GetDefaultConstraintType() == (int)ConstraintWrapper.ConstraintType.HINGE ? m_angularMotorElasticity : 0); }
      set
      {
        if (GetDefaultConstraintType() == (int)ConstraintWrapper.ConstraintType.PRISMATIC)
        {
          m_linearMotorElasticity = value;
        }
        else if (GetDefaultConstraintType() == (int)ConstraintWrapper.ConstraintType.HINGE)
        {
          m_angularMotorElasticity = value;
        }
      }
    }
    /// <summary>
    /// Maps to m_linearMotorDamping or m_angularMotorDamping; other types read 0.
    /// </summary>
    public static double MotorDamping
    {
      get { return GetDefaultConstraintType() == (int)ConstraintWrapper.ConstraintType.PRISMATIC ? m_linearMotorDamping : (GetDefaultConstraintType() == (int)ConstraintWrapper.ConstraintType.HINGE ? m_angularMotorDamping : 0); }
      set
      {
        if (GetDefaultConstraintType() == (int)ConstraintWrapper.ConstraintType.PRISMATIC)
        {
          m_linearMotorDamping = value;
        }
        else if (GetDefaultConstraintType() == (int)ConstraintWrapper.ConstraintType.HINGE)
        {
          m_angularMotorDamping = value;
        }
      }
    }

    /// <summary>
    /// Unlike the other routed properties, this falls back to -1 rather than 0 when the type is
    /// neither PRISMATIC nor HINGE, while both backing fields start at 0.
    /// </summary>
    public static int MotorGamepadButton
    {
      get { return GetDefaultConstraintType() == (int)ConstraintWrapper.ConstraintType.PRISMATIC ? m_linearMotorGamepadButton : (GetDefaultConstraintType() == (int)ConstraintWrapper.ConstraintType.HINGE ? m_angularMotorGamepadButton : -1); }
      set
      {
        if (GetDefaultConstraintType() == (int)ConstraintWrapper.ConstraintType.PRISMATIC)
        {
          m_linearMotorGamepadButton = value;
        }
        else if (GetDefaultConstraintType() == (int)ConstraintWrapper.ConstraintType.HINGE)
        {
          m_angularMotorGamepadButton = value;
        }
      }
    }
    /// <summary>
    /// Same routing and -1 fallback as MotorGamepadButton, over the axis fields, which also start
    /// at 0.
    /// </summary>
    public static int MotorGamepadAxis
    {
      get { return GetDefaultConstraintType() == (int)ConstraintWrapper.ConstraintType.PRISMATIC ? m_linearMotorGamepadAxis : (GetDefaultConstraintType() == (int)ConstraintWrapper.ConstraintType.HINGE ? m_angularMotorGamepadAxis : -1); }
      set
      {
        if (GetDefaultConstraintType() == (int)ConstraintWrapper.ConstraintType.PRISMATIC)
        {
          m_linearMotorGamepadAxis = value;
        }
        else if (GetDefaultConstraintType() == (int)ConstraintWrapper.ConstraintType.HINGE)
        {
          m_angularMotorGamepadAxis = value;
        }
      }
    }
    /// <summary>
    /// Maps to m_linearLockEnabled or m_angularLockEnabled, both false by default.
    /// </summary>
    public static bool LockEnabled
    {
      get { return GetDefaultConstraintType() == (int)ConstraintWrapper.ConstraintType.PRISMATIC ? m_linearLockEnabled : (GetDefaultConstraintType() == (int)ConstraintWrapper.ConstraintType.HINGE ? m_angularLockEnabled : false); }
      set
      {
        if (GetDefaultConstraintType() == (int)ConstraintWrapper.ConstraintType.PRISMATIC)
        {
          m_linearLockEnabled = value;
        }
        else if (GetDefaultConstraintType() == (int)ConstraintWrapper.ConstraintType.HINGE)
        {
          m_angularLockEnabled = value;
        }
      }
    }
    /// <summary>
    /// Maps to m_linearLockPosition or m_angularLockPosition, both 0 by default, so for a prismatic
    /// joint it is a distance and for a hinge an angle value.
    /// </summary>
    public static double LockPosition
    {
      get { return GetDefaultConstraintType() == (int)ConstraintWrapper.ConstraintType.PRISMATIC ? m_linearLockPosition : (GetDefaultConstraintType() == (int)ConstraintWrapper.ConstraintType.HINGE ? m_angularLockPosition : 0); }
      set
      {
        if (GetDefaultConstraintType() == (int)ConstraintWrapper.ConstraintType.PRISMATIC)
        {
          m_linearLockPosition = value;
        }
        else if (GetDefaultConstraintType() == (int)ConstraintWrapper.ConstraintType.HINGE)
        {
          m_angularLockPosition = value;
        }
      }
    }

    /// <summary>
    /// Maps to m_linearLockMinForce under PRISMATIC and m_angularLockMinTorque under HINGE; both
    /// start at negative infinity.
    /// </summary>
    public static double LockMinForce
    {
      get { return GetDefaultConstraintType() == (int)ConstraintWrapper.ConstraintType.PRISMATIC ? m_linearLockMinForce : (GetDefaultConstraintType() == (int)ConstraintWrapper.ConstraintType.HINGE ? m_angularLockMinTorque : 0); }
      set
      {
        if (GetDefaultConstraintType() == (int)ConstraintWrapper.ConstraintType.PRISMATIC)
        {
          m_linearLockMinForce = value;
        }
        else if (GetDefaultConstraintType() == (int)ConstraintWrapper.ConstraintType.HINGE)
        {
          m_angularLockMinTorque = value;
        }
      }
    }
    /// <summary>
    /// Maps to m_linearLockMaxForce or m_angularLockMaxTorque; both start at positive infinity.
    /// </summary>
    public static double LockMaxForce
    {
      get { return GetDefaultConstraintType() == (int)ConstraintWrapper.ConstraintType.PRISMATIC ? m_linearLockMaxForce : (GetDefaultConstraintType() == (int)ConstraintWrapper.ConstraintType.HINGE ? m_angularLockMaxTorque : 0); }
      set
      {
        if (GetDefaultConstraintType() == (int)ConstraintWrapper.ConstraintType.PRISMATIC)
        {
          m_linearLockMaxForce = value;
        }
        else if (GetDefaultConstraintType() == (int)ConstraintWrapper.ConstraintType.HINGE)
        {
          m_angularLockMaxTorque = value;
        }
      }
    }
    /// <summary>
    /// Routed single lock elasticity. It is separate from the six per-axis components, which are
    /// never routed.
    /// </summary>
    public static double LockElasticity
    {
      get { return GetDefaultConstraintType() == (int)ConstraintWrapper.ConstraintType.PRISMATIC ? m_linearLockElasticity : (GetDefaultConstraintType() == (int)ConstraintWrapper.ConstraintType.HINGE ? m_angularLockElasticity : 0); }
      set
      {
        if (GetDefaultConstraintType() == (int)ConstraintWrapper.ConstraintType.PRISMATIC)
        {
          m_linearLockElasticity = value;
        }
        else if (GetDefaultConstraintType() == (int)ConstraintWrapper.ConstraintType.HINGE)
        {
          m_angularLockElasticity = value;
        }
      }
    }

    /// <summary>
    /// Routed single lock damping, likewise separate from the per-axis damping fields.
    /// </summary>
    public static double LockDamping
    {
      get { return GetDefaultConstraintType() == (int)ConstraintWrapper.ConstraintType.PRISMATIC ? m_linearLockDamping : (GetDefaultConstraintType() == (int)ConstraintWrapper.ConstraintType.HINGE ? m_angularLockDamping : 0); }
      set
      {
        if (GetDefaultConstraintType() == (int)ConstraintWrapper.ConstraintType.PRISMATIC)
        {
          m_linearLockDamping = value;
        }
        else if (GetDefaultConstraintType() == (int)ConstraintWrapper.ConstraintType.HINGE)
        {
          m_angularLockDamping = value;
        }
      }
    }

    /// <summary>
    /// Maps to m_linearRangeEnabled or m_angularRangeEnabled, both false by default.
    /// </summary>
    public static bool RangeEnabled 
    {
      get { return GetDefaultConstraintType() == (int)ConstraintWrapper.ConstraintType.PRISMATIC ? m_linearRangeEnabled : (GetDefaultConstraintType() == (int)ConstraintWrapper.ConstraintType.HINGE ? m_angularRangeEnabled : false); }
      set
      {
        if (GetDefaultConstraintType() == (int)ConstraintWrapper.ConstraintType.PRISMATIC)
        {
          m_linearRangeEnabled = value;
        }
        else if (GetDefaultConstraintType() == (int)ConstraintWrapper.ConstraintType.HINGE)
        {
          m_angularRangeEnabled = value;
        }
      }
    }
    /// <summary>
    /// Both min range fields start at negative infinity and both max fields at positive infinity,
    /// so until they are edited the range spans every value.
    /// </summary>
    public static double RangeMinRange
    {
      get { return GetDefaultConstraintType() == (int)ConstraintWrapper.ConstraintType.PRISMATIC ? m_linearRangeMinRange : (GetDefaultConstraintType() == (int)ConstraintWrapper.ConstraintType.HINGE ? m_angularRangeMinRange : 0); }
      set
      {
        if (GetDefaultConstraintType() == (int)ConstraintWrapper.ConstraintType.PRISMATIC)
        {
          m_linearRangeMinRange = value;
        }
        else if (GetDefaultConstraintType() == (int)ConstraintWrapper.ConstraintType.HINGE)
        {
          m_angularRangeMinRange = value;
        }
      }
    }
    public static double RangeMaxRange
    {
      get { return GetDefaultConstraintType() == (int)ConstraintWrapper.ConstraintType.PRISMATIC ? m_linearRangeMaxRange : (GetDefaultConstraintType() == (int)ConstraintWrapper.ConstraintType.HINGE ? m_angularRangeMaxRange : 0); }
      set
      {
        if (GetDefaultConstraintType() == (int)ConstraintWrapper.ConstraintType.PRISMATIC)
        {
          m_linearRangeMaxRange = value;
        }
        else if (GetDefaultConstraintType() == (int)ConstraintWrapper.ConstraintType.HINGE)
        {
          m_angularRangeMaxRange = value;
        }
      }
    }
    /// <summary>
    /// Unlike RangeMaxForce, this one is routed: it maps to m_linearRangeMinForce or
    /// m_angularRangeMinTorque, both 0 by default.
    /// </summary>
    public static double RangeMinForce
    {
      get { return GetDefaultConstraintType() == (int)ConstraintWrapper.ConstraintType.PRISMATIC ? m_linearRangeMinForce : (GetDefaultConstraintType() == (int)ConstraintWrapper.ConstraintType.HINGE ? m_angularRangeMinTorque : 0); }
      set
      {
        if (GetDefaultConstraintType() == (int)ConstraintWrapper.ConstraintType.PRISMATIC)
        {
          m_linearRangeMinForce = value;
        }
        else if (GetDefaultConstraintType() == (int)ConstraintWrapper.ConstraintType.HINGE)
        {
          m_angularRangeMinTorque = value;
        }
      }
    }
    /// <summary>
    /// Not routed: it always uses the linear range field, for every joint type. RangeMaxTorque,
    /// just below, is its angular partner, and OnInitialize binds each to its own text box.
    /// </summary>
    public static double RangeMaxForce
    {
      get { return m_linearRangeMaxForce; }
      set { m_linearRangeMaxForce = value; }
    }
    public static double RangeMaxTorque
    {
      get { return m_angularRangeMaxTorque; }
      set { m_angularRangeMaxTorque = value; }
    }
    /// <summary>
    /// Maps to m_linearRangeElasticity or m_angularRangeElasticity, both 1e8 by default.
    /// </summary>
    public static double RangeElasticity
    {
      get { return GetDefaultConstraintType() == (int)ConstraintWrapper.ConstraintType.PRISMATIC ? m_linearRangeElasticity : (GetDefaultConstraintType() == (int)ConstraintWrapper.ConstraintType.HINGE ? m_angularRangeElasticity : 0); }
      set
      {
        if (GetDefaultConstraintType() == (int)ConstraintWrapper.ConstraintType.PRISMATIC)
        {
          m_linearRangeElasticity = value;
        }
        else if (GetDefaultConstraintType() == (int)ConstraintWrapper.ConstraintType.HINGE)
        {
          m_angularRangeElasticity = value;
        }
      }
    }

    /// <summary>
    /// Maps to m_linearRangeDamping or m_angularRangeDamping; other types read 0.
    /// </summary>
    public static double RangeDamping
    {
      get { return GetDefaultConstraintType() == (int)ConstraintWrapper.ConstraintType.PRISMATIC ? m_linearRangeDamping : (GetDefaultConstraintType() == (int)ConstraintWrapper.ConstraintType.HINGE ? m_angularRangeDamping : 0); }
      set
      {
        if (GetDefaultConstraintType() == (int)ConstraintWrapper.ConstraintType.PRISMATIC)
        {
          m_linearRangeDamping = value;
        }
        else if (GetDefaultConstraintType() == (int)ConstraintWrapper.ConstraintType.HINGE)
        {
          m_angularRangeDamping = value;
        }
      }
    }

    /// <summary>
    /// The two auto-generate flags have direct accessors only, with no routed counterpart; each
    /// starts true.
    /// </summary>
    public static bool LinearMotorAutoGenerateForce
    {
      get { return m_linearMotorAutoGenerateForce; }
      set { m_linearMotorAutoGenerateForce = value; }
    }
    public static bool AngularMotorAutoGenerateTorque
    {
      get { return m_angularMotorAutoGenerateTorque; }
      set { m_angularMotorAutoGenerateTorque = value; }
    }

    /// <summary>
    /// Joints start enabled and CollisionEnabled starts false; neither depends on the joint type.
    /// </summary>
    static bool m_constraintEnabled = true;
    public static bool ConstraintEnabled
    {
      get { return m_constraintEnabled; }
      set { m_constraintEnabled = value; }
    }

    static bool m_collisionEnabled = false;
    public static bool CollisionEnabled
    {
      get { return m_collisionEnabled; }
      set { m_collisionEnabled = value; }
    }

    // Constraint Parameters
    static double m_constraintElasticity = 1e8;
    /// <summary>
    /// Elasticity that applies to the whole joint, 1e8 by default, independent of the type.
    /// </summary>
    public static double ConstraintElasticity
    {
      get { return m_constraintElasticity; }
      set { m_constraintElasticity = value; }
    }

    // Linear Constraints Parameters
    static bool m_lineMotorEnabled = false;
    /// <summary>
    /// This is the same field MotorEnabled reaches under PRISMATIC, so the Linear and generic motor
    /// checkboxes edit one value.
    /// </summary>
    public static bool LinearMotorEnabled
    {
      get { return m_lineMotorEnabled; }
      set { m_lineMotorEnabled = value; }
    }

    static double m_linearMotorSpeed = 0.1; // m/s
    /// <summary>
    /// Shared with MotorSpeed under PRISMATIC.
    /// </summary>
    public static double LinearMotorSpeed
    {
      get { return m_linearMotorSpeed; }
      set { m_linearMotorSpeed = value; }
    }

    static bool m_linearMotorLockAtZeroSpeed = false;
    public static bool LinearMotorLockAtZeroSpeed
    {
      get { return m_linearMotorLockAtZeroSpeed; }
      set { m_linearMotorLockAtZeroSpeed = value; }
    }

    /// <summary>
    /// Read and written through LinearMotorAutoGenerateForce; starts true.
    /// </summary>
    static bool m_linearMotorAutoGenerateForce = true;

    /// <summary>
    /// Default motor force band of -100 to 100, symmetric about zero. MotorMinForce and
    /// MotorMaxForce reach these fields under PRISMATIC.
    /// </summary>
    static double m_linearMotorMinForce = -100;

    public static double LinearMotorMinForce
    {
      get { return m_linearMotorMinForce; }
      set { m_linearMotorMinForce = value; }
    }

    static double m_linearMotorMaxForce = 100;

    public static double LinearMotorMaxForce
    {
      get { return m_linearMotorMaxForce; }
      set { m_linearMotorMaxForce = value; }
    }

    static double m_linearMotorElasticity = 1e8;
    public static double LinearMotorElasticity
    {
      get { return m_linearMotorElasticity; }
      set { m_linearMotorElasticity = value; }
    }

    static double m_linearMotorDamping = 3.3333333333333335e6;
    public static double LinearMotorDamping
    {
      get { return m_linearMotorDamping; }
      set { m_linearMotorDamping = value; }
    }

    /// <summary>
    /// The gamepad mapping starts at 0 for both button and axis. MotorGamepadButton and
    /// MotorGamepadAxis reach these fields under PRISMATIC.
    /// </summary>
    static int m_linearMotorGamepadButton = 0;
    public static int LinearMotorGamepadButton
    {
      get { return m_linearMotorGamepadButton; }
      set { m_linearMotorGamepadButton = value; }
    }

    static int m_linearMotorGamepadAxis = 0;
    public static int LinearMotorGamepadAxis
    {
      get { return m_linearMotorGamepadAxis; }
      set { m_linearMotorGamepadAxis = value; }
    }

    /// <summary>
    /// Starts false; LockEnabled reaches it under PRISMATIC.
    /// </summary>
    static bool m_linearLockEnabled = false;
    public static bool LinearLockEnabled
    {
      get { return m_linearLockEnabled; }
      set { m_linearLockEnabled = value; }
    }

    static double m_linearLockPosition = 0;
    public static double LinearLockPosition
    {
      get { return m_linearLockPosition; }
      set { m_linearLockPosition = value; }
    }

    /// <summary>
    /// Linear lock force bounds start at negative and positive infinity.
    /// </summary>
    static double m_linearLockMinForce = double.NegativeInfinity;
    public static double LinearLockMinForce
    {
      get { return m_linearLockMinForce; }
      set { m_linearLockMinForce = value; }
    }

    static double m_linearLockMaxForce = double.PositiveInfinity;
    public static double LinearLockMaxForce
    {
      get { return m_linearLockMaxForce; }
      set { m_linearLockMaxForce = value; }
    }

    static double m_linearLockElasticity = 1e8;
    public static double LinearLockElasticity
    {
      get { return m_linearLockElasticity; }
      set { m_linearLockElasticity = value; }
    }

    static double m_linearLockDamping = 3.3333333333333335e6;
    public static double LinearLockDamping
    {
      get { return m_linearLockDamping; }
      set { m_linearLockDamping = value; }
    }

    // Lock Constraint Elasticity Components
    static double m_lockElasticityXTranslation = 1e8;
    /// <summary>
    /// Per-axis lock values for the three translations and three rotations. Elasticity components
    /// start at 1e8 and damping components at the same value as the other damping defaults. They
    /// are not type-routed.
    /// </summary>
    static double m_lockElasticityYTranslation = 1e8;
    static double m_lockElasticityZTranslation = 1e8;
    static double m_lockElasticityXRotation = 1e8;
    static double m_lockElasticityYRotation = 1e8;
    static double m_lockElasticityZRotation = 1e8;
    static double m_lockDampingXTranslation = 3.3333333333333335e6;
    static double m_lockDampingYTranslation = 3.3333333333333335e6;
    static double m_lockDampingZTranslation = 3.3333333333333335e6;
    static double m_lockDampingXRotation = 3.3333333333333335e6;
    static double m_lockDampingYRotation = 3.3333333333333335e6;
    static double m_lockDampingZRotation = 3.3333333333333335e6;

    // Lock Constraint Elasticity Components
    public static double LockElasticityXTranslation
    {
      get { return m_lockElasticityXTranslation; }
      set { m_lockElasticityXTranslation = value; }
    }
    public static double LockElasticityYTranslation
    {
      get { return m_lockElasticityYTranslation; }
      set { m_lockElasticityYTranslation = value; }
    }
    public static double LockElasticityZTranslation
    {
      get { return m_lockElasticityZTranslation; }
      set { m_lockElasticityZTranslation = value; }
    }
    public static double LockElasticityXRotation
    {
      get { return m_lockElasticityXRotation; }
      set { m_lockElasticityXRotation = value; }
    }
    public static double LockElasticityYRotation
    {
      get { return m_lockElasticityYRotation; }
      set { m_lockElasticityYRotation = value; }
    }
    public static double LockElasticityZRotation
    {
      get { return m_lockElasticityZRotation; }
      set { m_lockElasticityZRotation = value; }
    }
    public static double LockDampingXTranslation
    {
      get { return m_lockDampingXTranslation; }
      set { m_lockDampingXTranslation = value; }
    }
    public static double LockDampingYTranslation
    {
      get { return m_lockDampingYTranslation; }
      set { m_lockDampingYTranslation = value; }
    }
    public static double LockDampingZTranslation
    {
      get { return m_lockDampingZTranslation; }
      set { m_lockDampingZTranslation = value; }
    }
    public static double LockDampingXRotation
    {
      get { return m_lockDampingXRotation; }
      set { m_lockDampingXRotation = value; }
    }
    public static double LockDampingYRotation
    {
      get { return m_lockDampingYRotation; }
      set { m_lockDampingYRotation = value; }
    }
    public static double LockDampingZRotation
    {
      get { return m_lockDampingZRotation; }
      set { m_lockDampingZRotation = value; }
    }

    /// <summary>
    /// The linear range starts disabled, and its bounds start at the two infinities.
    /// </summary>
    static bool m_linearRangeEnabled = false;
    public static bool LinearRangeEnabled
    {
      get { return m_linearRangeEnabled; }
      set { m_linearRangeEnabled = value; }
    }

    static double m_linearRangeMinRange = double.NegativeInfinity;
    public static double LinearRangeMinRange
    {
      get { return m_linearRangeMinRange; }
      set { m_linearRangeMinRange = value; }
    }

    static double m_linearRangeMaxRange = double.PositiveInfinity;
    public static double LinearRangeMaxRange
    {
      get { return m_linearRangeMaxRange; }
      set { m_linearRangeMaxRange = value; }
    }

    /// <summary>
    /// The min force starts at 0 while the max force starts at positive infinity.
    /// </summary>
    static double m_linearRangeMinForce = 0;
    public static double LinearRangeMinForce
    {
      get { return m_linearRangeMinForce; }
      set { m_linearRangeMinForce = value; }
    }

    static double m_linearRangeMaxForce = double.PositiveInfinity;
    public static double LinearRangeMaxForce
    {
      get { return m_linearRangeMaxForce; }
      set { m_linearRangeMaxForce = value; }
    }

    static double m_linearRangeElasticity = 1e8;
    public static double LinearRangeElasticity
    {
      get { return m_linearRangeElasticity; }
      set { m_linearRangeElasticity = value; }
    }

    static double m_linearRangeDamping = 3.3333333333333335e6;
    public static double LinearRangeDamping
    {
      get { return m_linearRangeDamping; }
      set { m_linearRangeDamping = value; }
    }

    // Angular Constraints Parameters
    static bool m_angularMotorEnabled = false;
    /// <summary>
    /// This is the same field MotorEnabled reaches under HINGE.
    /// </summary>
    public static bool AngularMotorEnabled
    {
      get { return m_angularMotorEnabled; }
      set { m_angularMotorEnabled = value; }
    }

    /// <summary>
    /// Default speed is Math.PI; MotorSpeed returns this field under HINGE.
    /// </summary>
    static double m_angularMotorSpeed = Math.PI;
    public static double AngularMotorSpeed
    {
      get { return m_angularMotorSpeed; }
      set { m_angularMotorSpeed = value; }
    }

    static bool m_angularMotorLockAtZeroSpeed = false;
    public static bool AngularMotorLockAtZeroSpeed
    {
      get { return m_angularMotorLockAtZeroSpeed; }
      set { m_angularMotorLockAtZeroSpeed = value; }
    }

    /// <summary>
    /// Angular auto torque starts true, and the motor torque band starts at -100 to 100, matching
    /// the linear force defaults.
    /// </summary>
    static bool m_angularMotorAutoGenerateTorque = true;
    static double m_angularMotorMinTorque = -100;
    public static double AngularMotorMinTorque
    {
      get { return m_angularMotorMinTorque; }
      set { m_angularMotorMinTorque = value; }
    }

    static double m_angularMotorMaxTorque = 100;
    public static double AngularMotorMaxTorque
    {
      get { return m_angularMotorMaxTorque; }
      set { m_angularMotorMaxTorque = value; }
    }

    static double m_angularMotorElasticity = 1e8;
    public static double AngularMotorElasticity
    {
      get { return m_angularMotorElasticity; }
      set { m_angularMotorElasticity = value; }
    }

    static double m_angularMotorDamping = 3.3333333333333335e6;
    public static double AngularMotorDamping
    {
      get { return m_angularMotorDamping; }
      set { m_angularMotorDamping = value; }
    }

    /// <summary>
    /// Both angular gamepad fields start at 0; the routed gamepad properties reach them under
    /// HINGE.
    /// </summary>
    static int m_angularMotorGamepadButton = 0;
    public static int AngularMotorGamepadButton
    {
      get { return m_angularMotorGamepadButton; }
      set { m_angularMotorGamepadButton = value; }
    }

    static int m_angularMotorGamepadAxis = 0;
    public static int AngularMotorGamepadAxis
    {
      get { return m_angularMotorGamepadAxis; }
      set { m_angularMotorGamepadAxis = value; }
    }

    /// <summary>
    /// Starts false; LockEnabled reaches it under HINGE.
    /// </summary>
    static bool m_angularLockEnabled = false;
    public static bool AngularLockEnabled
    {
      get { return m_angularLockEnabled; }
      set { m_angularLockEnabled = value; }
    }

    static double m_angularLockPosition = 0;
    public static double AngularLockPosition
    {
      get { return m_angularLockPosition; }
      set { m_angularLockPosition = value; }
    }

    /// <summary>
    /// Angular lock torque bounds start at negative and positive infinity.
    /// </summary>
    static double m_angularLockMinTorque = double.NegativeInfinity;
    public static double AngularLockMinTorque
    {
      get { return m_angularLockMinTorque; }
      set { m_angularLockMinTorque = value; }
    }

    static double m_angularLockMaxTorque = double.PositiveInfinity;
    public static double AngularLockMaxTorque
    {
      get { return m_angularLockMaxTorque; }
      set { m_angularLockMaxTorque = value; }
    }

    static double m_angularLockElasticity = 1e8;
    public static double AngularLockElasticity
    {
      get { return m_angularLockElasticity; }
      set { m_angularLockElasticity = value; }
    }

    static double m_angularLockDamping = 3.3333333333333335e6;
    public static double AngularLockDamping
    {
      get { return m_angularLockDamping; }
      set { m_angularLockDamping = value; }
    }

    /// <summary>
    /// The angular range starts disabled, and its bounds start at the two infinities.
    /// </summary>
    static bool m_angularRangeEnabled = false;
    public static bool AngularRangeEnabled
    {
      get { return m_angularRangeEnabled; }
      set { m_angularRangeEnabled = value; }
    }

    static double m_angularRangeMinRange = double.NegativeInfinity;
    public static double AngularRangeMinRange
    {
      get { return m_angularRangeMinRange; }
      set { m_angularRangeMinRange = value; }
    }

    static double m_angularRangeMaxRange = double.PositiveInfinity;
    public static double AngularRangeMaxRange
    {
      get { return m_angularRangeMaxRange; }
      set { m_angularRangeMaxRange = value; }
    }

    /// <summary>
    /// Same defaults as the linear range limits: 0 for the min torque and positive infinity for the
    /// max torque.
    /// </summary>
    static double m_angularRangeMinTorque = 0;
    public static double AngularRangeMinTorque
    {
      get { return m_angularRangeMinTorque; }
      set { m_angularRangeMinTorque = value; }
    }

    static double m_angularRangeMaxTorque = double.PositiveInfinity;
    public static double AngularRangeMaxTorque
    {
      get { return m_angularRangeMaxTorque; }
      set { m_angularRangeMaxTorque = value; }
    }

    static double m_angularRangeElasticity = 1e8;
    public static double AngularRangeElasticity
    {
      get { return m_angularRangeElasticity; }
      set { m_angularRangeElasticity = value; }
    }

    static double m_angularRangeDamping = 3.3333333333333335e6;
    public static double AngularRangeDamping
    {
      get { return m_angularRangeDamping; }
      set { m_angularRangeDamping = value; }
    }
    #endregion

    /// <summary>
    /// Looked up from the window on each access rather than cached. The lookup can yield null when
    /// no simulation controller exists, and AdjustSelection checks for that before accepting any
    /// hover.
    /// </summary>
    SimulationController Controller
    {
      get
      {
        var sc = StructureUtils.TryGetSimulationController(this.Window);
        return sc;
      }
    }

    /// <summary>
    /// Static, so one type change notifies every instance that subscribed in its constructor. It is
    /// raised by SetDefaultConstraintType.
    /// </summary>
    public static event EventHandler ToolTypeChanged;
    /// <summary>
    /// Refreshes the option UI after a type change. The text boxes come from this instance's
    /// dictionary, while the handlers switched off and on belong to whichever ConstraintTool is
    /// active. When the active tool is not a ConstraintTool, the null-conditional calls do nothing
    /// and the text is refreshed with no handler change.
    /// </summary>
    void ConstraintTool_ToolTypeChanged(object sender, EventArgs e)
    {
      // The document units are handed to each box, so the values display in that document's unit
      // system.
      Units units = Window.ActiveWindow.Document.Units;

      // Update the text box formatting. This is no edit: the active joint tool's handlers are
      // detached meanwhile, so the old type's values shown anew don't become the new type's.
      ConstraintTool active = Window.ActiveWindow.ActiveTool as ConstraintTool;
      // Disabling also detaches the two combo handlers; the matching OnEnable(true) re-attaches
      // them along with the rest.
      active?.OnEnable(false);
      foreach (KeyValuePair<OptionUtils.IDynamicsTextBox, EventHandler<CommandTextChangedEventArgs>> pair in m_doubleTextChangedEventHandles)
      {
        pair.Key.UpdateText(units);
      }
      active?.OnEnable(true);

      // Updates the lock group icon after the refresh: a torsion spring for HINGE, a linear spring
      // otherwise.
      Extensibility.ModificationManager.ConstraintToolLockGroup.Command.Image = GetCurrentToolLockImage();
    }

    /// <summary>
    /// Ctrl mode is set only when the key state equals Keys.Control exactly, since CompareTo
    /// returns 0 only for identical values. Example: Ctrl alone gives true, but Ctrl+Shift
    /// (Control|Shift) or a plain letter gives false, so pressing any other key clears Ctrl mode.
    /// </summary>
    protected override bool OnKeyDown(Keys keys, Keys code)
    {
      if ((Keys.Control).CompareTo(keys) == 0)
      {
        m_isControlPressed = true;
      }
      else
      {
        m_isControlPressed = false;
      }

      return true;
    }

    /// <summary>
    /// Any key release ends Ctrl mode, even the release of a key other than Ctrl.
    /// </summary>
    protected override bool OnKeyUp(Keys keys, Keys code)
    {
      m_isControlPressed = false;
      return true;
    }

    /// <summary>
    /// Refuses a joint whose two ends are the same component or belong to one rigid body. On
    /// refusal it logs a warning, shows a status message naming the body, and attaches a task that
    /// selects the body's Subject when invoked. It then returns false, so OnMouseDown skips
    /// creation but still resets. The ICompToSubRigidBodies indexer throws if comp is not a key.
    /// </summary>
    bool shouldCreateConstraint(IComponent comp, IComponent attachment, DynamicsObjects dos)
    {
      if (comp == attachment || SimulationController.CheckIfSameRigidBody(comp, attachment, dos))
      {
        var subRb = dos.ICompToSubRigidBodies[comp];
        var rigidBody = dos.GetRigidBodyWrapperFromSubRigidBody(subRb);
        string rigidBodyName = rigidBody.Name;
        string message = String.Format(Properties.Resources.SameBodyMessage, rigidBodyName);
        Logger.Warning(Controller, message);
        Application.ReportStatus(message, StatusMessageType.Warning, new Task(delegate
        {
          Window.ActiveWindow.ActiveContext.SingleSelection = rigidBody.Subject;
        }));
        return false;
      }
      return true;
    }

    /// <summary>
    /// The base component picked in Ctrl mode. It is null in the SELECT_BASE step and is cleared
    /// again by ResetTool; AdjustSelection reads it, and every ConstraintWrapper.Create call
    /// receives it.
    /// </summary>
    IComponent m_comp;

    /// <summary>
    /// Only a left click acts on the preselection, which AdjustSelection has already filtered and
    /// annotated through m_line and m_axis. The category checks run in sequence, and a later match
    /// overwrites task and message. The Create calls are deferred inside tasks, and every path
    /// returns false.
    /// </summary>
    protected override bool OnMouseDown(Point cursorPos, Line cursorRay, MouseButtons button)
    {
      IDocObject docObject = null;
      if (button == MouseButtons.Left)
      {
        docObject = this.InteractionContext.Preselection;
        Task task = null;
        string message = "";

        var controller = this.Controller;
        // Loaded once per click and captured by whichever task is built, so both the creation and
        // the same-body check use the same snapshot.
        var dos = StructureUtils.LoadDynamicsObjects(this.Window.Document);

        // check if face or curve shape
        IDesignEdge edgeShape = docObject as IDesignEdge;
        // Only a straight edge yields a task here. For a curved edge whose first face is a
        // cylinder, AdjustSelection returned that face, so the pick arrives as a face instead.
        if (edgeShape != null)
        {
          Line line = edgeShape.Shape.Geometry as Line;
          if (line != null)
          {
            message = Properties.Resources.CreateConstraintFromEdge;
            task = new Task(delegate
            {
              ConstraintWrapper.Create(edgeShape, m_comp, Controller, GetDefaultConstraintType(), dos);
            });
          }
        }
        IDesignFace face = docObject as IDesignFace;
        // For a face or axis, a set m_line means a cylinder, cone, torus or sphere face accepted
        // by AdjustSelection, and a set m_axis means an axis. Example: hovering an axis sets
        // m_axis and clears m_line, so the second branch runs and Create receives the axis's
        // parent face.
        if (face != null || docObject is IDesignAxis)
        {
          if (m_line != null)
          {
            message = Properties.Resources.CreateConstraintFromCylinder;
            task = new Task(delegate
            {
              ConstraintWrapper.Create(face, m_comp, Controller, GetDefaultConstraintType(), dos);
            });
          }
          else if (m_axis != null)
          {
            // An axis whose parent is not a face produces no task, so the click does nothing and
            // the tool is not reset.
            if (m_axis.Parent is IDesignFace)
            {
              // The same-body check below takes the attachment component from docObject, which is
              // now m_axis.
              docObject = m_axis;
              message = Properties.Resources.CreateConstraintFromAxis;
              task = new Task(delegate
              {
                ConstraintWrapper.Create(m_axis.Parent as IDesignFace, m_comp, Controller, GetDefaultConstraintType(), dos);
              });
            }
          }
        }

        // Curves need no derived line; AdjustSelection cleared m_line and m_axis when the curve
        // was accepted.
        IDesignCurve curve = docObject as IDesignCurve;
        if (curve != null)
        {
          message = Properties.Resources.CreateConstraintFromCurve;
          task = new Task(delegate
          {
            ConstraintWrapper.Create(curve, m_comp, Controller, GetDefaultConstraintType(), dos);
          });
        }

        // Only mesh edges receive an m_line from AdjustSelection, so a set m_line here is the line
        // through the edge's first two vertices.
        IDesignMeshTopology meshTopology = docObject as IDesignMeshTopology;
        if (meshTopology != null)
        {
          if (m_line != null)
          {
            message = Properties.Resources.CreateConstraintFromEdge;
            task = new Task(delegate
            {
              ConstraintWrapper.Create(meshTopology,m_comp, Controller, GetDefaultConstraintType(), dos);
            });
          }
        }

        // A task exists only if some category matched. ResetTool runs whether or not the same-body
        // check let the task run, so a refused pick also restarts at base selection.
        if (task != null)
        {
          if (shouldCreateConstraint(m_comp, docObject.GetAncestor<IComponent>(), dos))
          {
            SpaceClaimUtils.ExecuteTask(message, task, false);
          }
          ResetTool();
        }
      }

      // A component preselection, which AdjustSelection returns only in Ctrl mode, becomes the
      // base: it is stored, shown as the secondary selection, and the tool moves to SELECT_AXIS.
      // After a geometry click docObject is not a component, so this block is skipped.
      if (docObject != null)
      {
        IComponent comp = docObject as IComponent;
        if (comp != null)
        {
          m_comp = comp;
          this.Window.ActiveContext.SecondarySelection = new IDocObject[] { comp };
          Step = ConstraintToolStep.SELECT_AXIS;
          return false;
        }
      }

      return false;
    }

    /// <summary>
    /// Filters every hovered object; returning null means nothing is preselected, and with no
    /// simulation controller every hover is rejected. In Ctrl mode the hover resolves to a
    /// simulated component. Otherwise it resolves to joint geometry and, as a side effect, records
    /// m_line or m_axis, so OnMouseDown sees the values left by the last accepted hover.
    /// </summary>
    protected override SpaceClaim.Api.V14.IDocObject AdjustSelection(SpaceClaim.Api.V14.IDocObject docObject)
    {
      if (StructureUtils.TryGetSimulationController(this.Window) == null)
      {
        return null;
      }

      SimulationController controller = this.Controller;
      // Ctrl mode: the nearest ancestor component is returned if the controller holds its Master.
      // Otherwise the parents are walked upward from docObject's parent, and the first component
      // whose Master the controller holds is returned. If the nearest ancestor is null or has no
      // Master, nothing is returned.
      if (m_isControlPressed)
      {
        IComponent comp = docObject.GetAncestor<IComponent>();
        if (comp != null && comp.Master != null)
        {
          DynamicsObjects dos = StructureUtils.LoadDynamicsObjects(this.Window.Document);
          if (controller.HasComponent(comp.Master, dos))
          {
            return comp;
          }
          IDocObject parent = docObject.Parent;
          IComponent comp2 = parent as IComponent;
          while (parent != null)
          {
            comp2 = parent as IComponent;
            if (comp2 != null && comp2.Master != null && controller.HasComponent(comp2.Master, dos))
            {
              return comp2;
            }
            parent = parent.Parent;
          }
        }
      }
      else
      {
        // Check if this part being attached to the first part. If it is then don't return anything
        IComponent attachment = docObject.GetAncestor<IComponent>();

        // Geometry outside any component cannot be attached.
        if (attachment == null)
        {
          return null;
        }

        // Once a base is chosen, an attachment is accepted only if both components map to sub
        // rigid bodies and those resolve to rigid bodies with different Subjects;
        // shouldCreateConstraint repeats this test on click. Before a base is chosen, the test is
        // skipped.
        if (m_comp != null)
        {
          var dos = StructureUtils.LoadDynamicsObjects(this.Window.Document);

          if (!dos.ICompToSubRigidBodies.ContainsKey(attachment) || !dos.ICompToSubRigidBodies.ContainsKey(m_comp))
          {
            return null;
          }

          var subRb = dos.ICompToSubRigidBodies[attachment];
          var subRb2 = dos.ICompToSubRigidBodies[m_comp];

          RigidBodyWrapper rigidBodyWrapper = dos.GetRigidBodyWrapperFromSubRigidBody(subRb);
          RigidBodyWrapper rigidBodyWrapper2 = dos.GetRigidBodyWrapperFromSubRigidBody(subRb2);

          if (rigidBodyWrapper.Subject == rigidBodyWrapper2.Subject)
          {
            return null;
          }
        }

        // An axis is stored as m_axis with m_line cleared; OnMouseDown later also requires its
        // parent to be a face.
        IDesignAxis axis = docObject as IDesignAxis;
        if (axis != null)
        {
          m_line = null;
          m_axis = axis;
          return axis;
        }

        // Only a face whose master shape has a derivable axis passes, tried in the order cylinder,
        // cone, torus, sphere. A sphere has no axis of its own, so a line through its frame origin
        // along DirY is used. Any other surface, such as a plane, returns null and cannot be
        // picked.
        IDesignFace face = docObject as IDesignFace;
        if (face != null)
        {
          Cylinder c = face.Master.Shape.GetGeometry<Cylinder>();
          if (c != null)
          {
            m_line = c.Axis;
            m_axis = null;
            return face;
          }
          Cone cone = face.Master.Shape.GetGeometry<Cone>();
          if (cone != null)
          {
            m_line = cone.Axis;
            m_axis = null;
            return face;
          }
          Torus torus = face.Master.Shape.GetGeometry<Torus>();
          if (torus != null)
          {
            m_line = torus.Axis;
            m_axis = null;
            return face;
          }
          Sphere sphere = face.Master.Shape.GetGeometry<Sphere>();
          if (sphere != null)
          {
            Frame frame = sphere.Frame;
            Line line = Line.Create(frame.Origin, sphere.Frame.DirY);
            m_line = line;
            m_axis = null;
            return face;
          }
          return null;
        }

        // A straight edge supplies its own line. A non-straight edge whose first adjacent face is
        // a cylinder returns that face with the cylinder's axis; if that face is not a cylinder,
        // the result is null. An edge with no faces falls through to the checks below.
        IDesignEdge edge = docObject as IDesignEdge;
        if (edge != null)
        {
          m_line = ((IDesignEdge)edge).Shape.Geometry as Line;
          m_axis = null;

          if (m_line != null)
          {
            return edge;
          }
          if (edge.Faces.Count > 0)
          {
            IDesignFace f = edge.Faces.ElementAt(0);
            Cylinder cylEdge = f.Master.Shape.GetGeometry<Cylinder>();
            if (cylEdge != null)
            {
              m_line = cylEdge.Axis;
              m_axis = null;
              return f;
            }
            return null;
          }
        }

        // Curves are accepted as they are, with both m_line and m_axis cleared.
        IDesignCurve curve = docObject as IDesignCurve;
        if (curve != null)
        {
          m_line = null;
          m_axis = null;
          return curve;
        }
        // Only a mesh edge with at least two vertices is accepted, and its line runs through the
        // positions of its first two vertices. Other mesh topology, and mesh edges with fewer
        // vertices, return null.
        IDesignMeshTopology meshTopology = docObject as IDesignMeshTopology;
        if (meshTopology != null)
        {
          MeshEdge me= meshTopology.Topology as MeshEdge ;
          if( me != null )
{
  if( me.Vertices.Count >= 2 )
  {
    m_line = Line.CreateThroughPoints(me.Vertices[0].Position, me.Vertices[1].Position);
          m_axis = null;
            return meshTopology;
  }
        }
        }
      }
      return null;
    }

    /// <summary>
    /// Returns to the first step: the base component and derived line are cleared, the secondary
    /// selection is emptied, and the status text and selection types are reset through Step. m_axis
    /// is left as is; each accepted non-Ctrl hover overwrites it.
    /// </summary>
    void ResetTool()
    {
      Step = ConstraintToolStep.SELECT_BASE;
      m_comp = null;
      m_line = null;
      Window.ActiveContext.SecondarySelection = new IDocObject[0];
    }

    /// <summary>
    /// Installs an empty ToolGuideLayout.
    /// </summary>
    void SetupToolGuide()
    {
      ToolGuideLayout guide = new ToolGuideLayout();
      SetToolGuideLayout(guide);
    }

    private bool m_isControlPressed;
    /// <summary>
    /// Picking steps: SELECT_BASE before a base component is stored, SELECT_AXIS after.
    /// </summary>
    enum ConstraintToolStep
    {
      SELECT_AXIS,
      SELECT_BASE
    }
    ConstraintToolStep m_step;
    /// <summary>
    /// Axis line derived by AdjustSelection from the last accepted face, edge or mesh edge; it is
    /// null after an axis or curve is accepted.
    /// </summary>
    Line m_line;
    /// <summary>
    /// Set only when the last accepted hover was an IDesignAxis; cleared by every other accepted
    /// geometry hover.
    /// </summary>
    IDesignAxis m_axis;

    /// <summary>
    /// The setter updates the status text and SelectionTypes before storing the step. Both steps
    /// allow the same four design types and differ only in their order and in the status text;
    /// AdjustSelection then narrows what is accepted.
    /// </summary>
    ConstraintToolStep Step
    {
      get { return m_step; }
      set
      {
        if (value == ConstraintToolStep.SELECT_BASE)
        {
          StatusText = Properties.Resources.ConstraintToolSelectBaseText;

          List<Type> types = new List<Type>();
          types.Add(typeof(IDesignFace));
          types.Add(typeof(IDesignEdge));
          types.Add(typeof(IDesignAxis));
          types.Add(typeof(IDesignCurve));
          this.SelectionTypes = types;
        }
        else if (value == ConstraintToolStep.SELECT_AXIS)
        {
          StatusText = Properties.Resources.ConstraintToolSelectAxisText;

          List<Type> types = new List<Type>();
          types.Add(typeof(IDesignEdge));
          types.Add(typeof(IDesignFace));
          types.Add(typeof(IDesignAxis));
          types.Add(typeof(IDesignCurve));
          this.SelectionTypes = types;
        }
        m_step = value;
      }
    }

    /// <summary>
    /// After the type changes, the tool is replaced with a new instance, so its option tree follows
    /// the new type. The static option values carry over, while the instance state starts fresh.
    /// </summary>
    void constraintType_TextChanged(object sender, CommandTextChangedEventArgs e)
    {
      SetDefaultConstraintType(Extensibility.ModificationManager.ConstraintTypeComboBoxCapsule.SelectedType);
      Window window = Window.ActiveWindow;
      window.SetTool(new ConstraintTool());
    }

    /// <summary>
    /// Stores the solver type only; the tool stays as it is.
    /// </summary>
    void constraintSolverType_TextChanged(object sender, CommandTextChangedEventArgs e)
    {
      SetDefaultConstraintSolverType(Extensibility.ModificationManager.ConstraintSolverTypeComboBoxCapsule.SelectedSolverType);
    }

    /// <summary>
    /// Override this method to provide XML describing an option tree for the tool.
    /// </summary>
    public override string OptionsXml
    {
      // Chooses the option tree resource by type: CYLINDRICAL gets the two-DOF tree, LOCK, BALL,
      // HINGE and PRISMATIC each get their own tree, and DISTANCE gets the spring tree. A type
      // with no match gets an empty string.
      get
      {
        if (GetDefaultConstraintType() == (int)ConstraintWrapper.ConstraintType.CYLINDRICAL)
        {
          return Properties.Resources.Constraint2DOFToolOptions;
        }
        else if (GetDefaultConstraintType() == (int)ConstraintWrapper.ConstraintType.LOCK)
        {
          return Properties.Resources.ConstraintLockToolOptions;
        }
        else if (GetDefaultConstraintType() == (int)ConstraintWrapper.ConstraintType.BALL)
        {
          return Properties.Resources.ConstraintBallToolOptions;
        }
        else if (GetDefaultConstraintType() == (int)ConstraintWrapper.ConstraintType.HINGE)
        {
          return Properties.Resources.ConstraintToolOptionsHinge;
        }
        else if (GetDefaultConstraintType() == (int)ConstraintWrapper.ConstraintType.PRISMATIC)
        {
          return Properties.Resources.ConstraintToolOptionsPrismatic;
        }
        else if (GetDefaultConstraintType() == (int)ConstraintWrapper.ConstraintType.DISTANCE)
        {
          return Properties.Resources.ConstraintSpringToolOptions;
        }

        return "";
      }
    }

    /// <summary>
    /// Exposes the base component; it is null until a Ctrl pick stores one, and null again after
    /// ResetTool.
    /// </summary>
    public IComponent Comp
    {
      get { return m_comp; }
    }
  }
}
