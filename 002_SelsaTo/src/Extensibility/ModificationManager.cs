/*
 * Static hub for the add-in's user interface and document lifecycle. The static constructor runs
 * Initialize once. Initialize builds every command capsule, keeps many of them in fields behind
 * read-only properties, and gathers them, along with unnamed label and option capsules, into the
 * array that CommandCapsules returns. Document events drive the simulation. Opening a document
 * schedules NewDocument, which reactivates the simulation controller and loads the journal file
 * stored beside the document; saving refreshes material strings first and writes that journal
 * afterwards. Selection changes rebuild a secondary selection so that related simulation objects
 * stay highlighted, and the wasOurSelection flag lets that selection be cleared exactly once.
 * Context menus, both the host's and Windows Forms strips, are filled from the same capsules,
 * while save handlers and property displays grow with the license flags that are read on each
 * property access.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using SelsaTo.Extensibility.Render;
using SelsaTo.Extensibility.SimulationOptions;
using SelsaTo.Wrappers.V1;
using SpaceClaim.Api.V14;
using SpaceClaim.Api.V14.Extensibility;

namespace SelsaTo.Extensibility
{
    /// <summary>
    /// All state in this class is static and shared by every document and window in the process.
    /// The static constructor guarantees that Initialize has run before any member is first used.
    /// </summary>
    class ModificationManager
    {
        /// <summary>
        /// Each capsule field below is assigned in Initialize and, where a matching static property
        /// is declared, read through it. A later call to Initialize replaces every instance, and
        /// the properties then return the new objects.
        /// </summary>
        static CommandCapsule m_simulationStructureViewCapsule;

        static CommandCapsule m_playbackControllerViewCapsule;

        static CommandCapsule m_detectConstraintsPanelCapsule;

        /// <summary>
        /// Holds the capsule for the ribbon tab itself. It is one of the commands that
        /// AllowedCommands always lists.
        /// </summary>
        static CommandCapsule m_ribbonTab;

        static PlayStopCapsule m_playStopCapsule;
        static SimulationViewCapsule m_simulationViewCapsule;
        /// <summary>
        /// The tab handler is created alongside the capsules but is not placed in the capsules
        /// array. Its own Command is exposed separately through SimulationViewCommand.
        /// </summary>
        static SimulationViewWindowTabHandler m_simulationViewWindowTabHandler;

        static CommandCapsule m_simulationGroupCapsule;
        static CommandCapsule m_infoGroupCapsule;

        static CommandCapsule m_updateDetectConstraintsButton;

        static CommandCapsule m_resetDetectConstraintsButton;

        /// <summary>
        /// The two combo box capsules are kept in fields so that other code can read their current
        /// state through the matching properties, and they are also registered in the capsules
        /// array.
        /// </summary>
        static ConstraintTypeComboBoxCapsule m_constraintTypeComboBoxCapsule;

        static ConstraintSolverTypeComboBoxCapsule m_constraintSolverTypeComboBoxCapsule;

        /// <summary>
        /// Group capsule for the lock options; its image is fetched from ConstraintTool once, when
        /// Initialize runs, rather than on each display.
        /// </summary>
        static CommandCapsule m_constraintToolLockGroup;

        static MergeCapsule m_mergeCapsule;

        static SplitCapsule m_splitCapsule;

        static MaterialPairsCapsule m_materialPairsCapsule;

        static SortingComponentCapsule m_sortingComponentCapsule;

        static SortingRigidBodyCapsule m_sortingRigidBodyCapsule;

        static SortingConstraintCapsule m_sortingConstraintCapsule;

        static MakeStaticCapsule m_makeStaticCapsule;

        static MakeKinematicsCapsule m_makeKinematicsCapsule;

        static MakeDynamicsCapsule m_makeDynamicsCapsule;

        static UseInSequenceEditorSelectedCapsule m_useControlsSelectedCapsule;

        static CommandCapsule m_simulationOptionsPageCapsule;

        static CreateHingeFromSelectionCapsule m_createHingeFromSelectionCapsule;

        static CreatePrismaticFromSelectionCapsule m_createPrismaticFromSelectionCapsule;

        static CreateCylindricalFromSelectionCapsule m_createCylindricalFromSelectionCapsule;

        static CreateLockJointFromSelectionCapsule m_createLockJointFromSelectionCapsule;

        static CableAttachToWorldCapsule m_cableAttachToWorldCapsule;

        static CableRemoveAttachmentCapsule m_cableRemoveAttachmentCapsule;

        static CableHingeAttachmentCapsule m_cableHingeAttachmentCapsule;

        static CablePrismaticAttachmentCapsule m_cablePrismaticAttachmentCapsule;

        static CableBallJointAttachmentCapsule m_cableBallJointAttachmentCapsule;

        static CableLockAttachmentCapsule m_cableLockAttachmentCapsule;

        static DetectConstraintsCapsule m_detectConstraintsCapsule;

        static SetLinearVelocityCapsule m_setLinearVelocityCapsule;

        static SetAngularVelocityCapsule m_setAngularVelocityCapsule;

        static RenameCapsule m_renameCapsule;

        static AddNewOperationCapsule m_addNewOperationCapsule;

        static EditCurrentOperationCapsule m_editCurrentOperationCapsule;

        static RemoveCurrentOperationCapsule m_removeCurrentOperationCapsule;

        static SequenceEditorWindowTabHandler m_sequenceEditorWindowTabHandler;

        static OpenSequenceEditorCapsule m_openSequenceEditorCapsule;

        static ScriptEditorWindowTabHandler m_scriptEditorWindowTabHandler;

        static ScriptEditorCapsule m_scriptEditorCapsule;

        static ConvertToHingeCapsule m_convertToHingeCapsule;

        static ConvertToPrismaticCapsule m_convertToPrismaticCapsule;

        static ConvertToCylindricalCapsule m_convertToCylindricalCapsule;

        static EnableForSimulationCapsule m_enableForSimulationCapsule;

        static DisableForSimulationCapsule m_disableForSimulationCapsule;

        static SelectAllSimulatedObjectsCapsule m_selectAllSimulatedObjectsCapsule;

        static RemoveFromSequenceEditorCapsule m_removeFromSequenceEditorCapsule;

        static LocateInTreeCapsule m_locateInTreeCapsule;

        static FlipConstraintCapsule m_flipConstraintCapsule;

        static ConvertCableToSplineCapsule m_convertCableToSplineCapsule;

        static CreateGroupCapsule m_createGroupCapsule;

        static AddToGroupCapsule m_addToGroupCapsule;

        /// <summary>
        /// Used only as the parent command of the add-to-group submenu in OnContextOpen; its
        /// refreshed visibility decides whether that submenu is added at all.
        /// </summary>
        static AddToGroupSubMenuCapsule m_addToGroupSubMenuCapsule;

        static ToggleColorByCapsule m_toggleColorByCapsule;

        static InfoCapsule m_infoCapsule;

        static SimulationReportCapsule m_simulationReportCapsule;

        static SelectAllComponentsCapsule m_selectAllComponentsCapsule;

        static SelectAllDesignBodiesCapsule m_selectAllDesignBodiesCapsule;

        static SelectAllRigidBodiesCapsule m_selectAllRigidBodiesCapsule;

        static ResetJointViolationCapsule m_resetJointViolationCapsule;

        static DeleteSelectionCapsule m_deleteSelectionCapsule;

        /// <summary>
        /// Parent command of the motion-control submenu; like the add-to-group capsule, it is
        /// refreshed before its visibility is read in OnContextOpen.
        /// </summary>
        static SelectMotionControlCapsule m_selectMotionControlCapsule;

        static EnterLicenseCapsule m_enterLicenseCapsule;

        static AddCurveToFigureCapsule m_addCurveToFigureCapsule;

        /// <summary>
        /// Parent command of the add-to-figure submenu, whose entries come from
        /// GetAddToFigureCommands.
        /// </summary>
        static AddToFigureSubMenuCapsule m_addToFigureSubMenuCapsule;

        static PlotSetupCapsule m_plotSetupCapsule;

        static FMISetupCapsule m_fmiSetupCapsule;

        /// <summary>
        /// Pool of item capsules behind the add-to-group submenu entries. The list reference is
        /// readonly and Initialize never resets it, so pooled items survive a re-initialisation and
        /// are reused by GetAddToCommands.
        /// </summary>
        static readonly List<AddToGroupItemCapsule> m_addToGroupItemCapsules = new List<AddToGroupItemCapsule>();

        /// <summary>
        /// Same kind of pool for the add-to-figure entries, filled and reused by
        /// GetAddToFigureCommands through GetAddToCommands.
        /// </summary>
        static readonly List<AddToFigureItemCapsule> m_addToFigureItemCapsules = new List<AddToFigureItemCapsule>();

        /// <summary>
        /// Full registration list built at the end of Initialize. It includes capsules that are
        /// only reachable through this array because no field keeps them.
        /// </summary>
        static CommandCapsule[] capsules;

        /// <summary>
        /// Initialize runs before the license handler is attached, so an unlock never finds the
        /// capsule fields unset. A static constructor runs once, so the handler is attached once
        /// even if Initialize is called again later.
        /// </summary>
        static ModificationManager()
        {
            Initialize();
            LicenseControl.Unlocked += LicenseControl_Unlocked;
        }

        /// <summary>
        /// The named capsules are created first and the capsules array is built last, because the
        /// array copies the current field values; building it earlier would store nulls in place of
        /// those capsules.
        /// </summary>
        public static void Initialize()
        {
            // Texts and hints are passed as lambdas, so the resource lookup happens every time the
            // capsule evaluates them instead of once here, and labels follow the resource culture
            // in effect at that moment.
            m_simulationStructureViewCapsule = new TranslationCommandCapsule(
                "SelsaTo.SimulationStructureView",
                () => Properties.Resources.SimulationStructureViewText,
                () => Properties.Resources.SimulationStructureViewHint);

            m_playbackControllerViewCapsule = new TranslationCommandCapsule(
                "SelsaTo.PlaybackControlView",
                () => Properties.Resources.PlaybackControlViewText,
                () => Properties.Resources.PlaybackControlViewHint);

            m_detectConstraintsPanelCapsule = new TranslationCommandCapsule(
                "SelsaTo.DetectConstraintsPanel",
                () => Properties.Resources.DetectConstraintsText,
                () => Properties.Resources.DetectConstraintsHint);

            m_ribbonTab = new TranslationCommandCapsule(
                "SelsaTo.RibbonTab",
                () => Properties.Resources.RibbonTabText);

            // Capsules with their own types take no arguments here; their identifiers and texts
            // come from their own classes.
            m_playStopCapsule = new PlayStopCapsule();
            m_simulationViewCapsule = new SimulationViewCapsule();
            m_simulationViewWindowTabHandler = new SimulationViewWindowTabHandler();

            m_simulationGroupCapsule = new TranslationCommandCapsule(
                "SelsaTo.SimulationGroup",
                () => Properties.Resources.SimulationGroupText);
            m_infoGroupCapsule = new TranslationCommandCapsule(
                "SelsaTo.InfoGroup",
                () => Properties.Resources.InfoGroupText);

            m_updateDetectConstraintsButton = new TranslationCommandCapsule(
                "SelsaTo.DetectConstraintsTool.Update",
                () => Properties.Resources.UpdateDetectConstraintsText);

            m_resetDetectConstraintsButton = new TranslationCommandCapsule(
                "SelsaTo.DetectConstraintsTool.Reset",
                () => Properties.Resources.ResetDetectConstraintsText);

            m_constraintTypeComboBoxCapsule = new ConstraintTypeComboBoxCapsule();

            m_constraintSolverTypeComboBoxCapsule = new ConstraintSolverTypeComboBoxCapsule();

            // Unlike the text, which is a lambda, the image argument is a plain call, so it is
            // evaluated once at this point.
            m_constraintToolLockGroup = new TranslationCommandCapsule(
                "SelsaTo.ConstraintTool.LockOptions",
                () => Properties.Resources.ConstraintLockOptions,
                ConstraintTool.GetCurrentToolLockImage());

            m_mergeCapsule = new MergeCapsule();
            m_splitCapsule = new SplitCapsule();
            m_materialPairsCapsule = new MaterialPairsCapsule();
            m_sortingComponentCapsule = new SortingComponentCapsule();
            m_sortingRigidBodyCapsule = new SortingRigidBodyCapsule();
            m_sortingConstraintCapsule = new SortingConstraintCapsule();
            m_makeStaticCapsule = new MakeStaticCapsule();
            m_makeKinematicsCapsule = new MakeKinematicsCapsule();
            m_makeDynamicsCapsule = new MakeDynamicsCapsule();
            m_useControlsSelectedCapsule = new UseInSequenceEditorSelectedCapsule();

            // This overload takes an extra null argument and a string argument; both are passed
            // through unchanged to TranslationCommandCapsule.
            m_simulationOptionsPageCapsule = new TranslationCommandCapsule(
                "SelsaTo.SimulationOptionsPage",
                () => Properties.Resources.OptionsPageText,
                null,
                () => Properties.Resources.OptionsPageHint,
                "Add-In Options");

            m_createHingeFromSelectionCapsule = new CreateHingeFromSelectionCapsule();
            m_createCylindricalFromSelectionCapsule = new CreateCylindricalFromSelectionCapsule();
            m_createPrismaticFromSelectionCapsule = new CreatePrismaticFromSelectionCapsule();
            m_createLockJointFromSelectionCapsule = new CreateLockJointFromSelectionCapsule();
            m_cableAttachToWorldCapsule = new CableAttachToWorldCapsule();
            m_cableRemoveAttachmentCapsule = new CableRemoveAttachmentCapsule();
            m_cableHingeAttachmentCapsule = new CableHingeAttachmentCapsule();
            m_cablePrismaticAttachmentCapsule = new CablePrismaticAttachmentCapsule();
            m_cableBallJointAttachmentCapsule = new CableBallJointAttachmentCapsule();
            m_cableLockAttachmentCapsule = new CableLockAttachmentCapsule();
            m_detectConstraintsCapsule = new DetectConstraintsCapsule();
            m_setLinearVelocityCapsule = new SetLinearVelocityCapsule();
            m_setAngularVelocityCapsule = new SetAngularVelocityCapsule();
            m_renameCapsule = new RenameCapsule();
            m_addNewOperationCapsule = new AddNewOperationCapsule();
            m_editCurrentOperationCapsule = new EditCurrentOperationCapsule();
            m_removeCurrentOperationCapsule = new RemoveCurrentOperationCapsule();
            m_sequenceEditorWindowTabHandler = new SequenceEditorWindowTabHandler();
            m_openSequenceEditorCapsule = new OpenSequenceEditorCapsule();
            m_scriptEditorWindowTabHandler = new ScriptEditorWindowTabHandler();
            m_scriptEditorCapsule = new ScriptEditorCapsule();
            m_removeFromSequenceEditorCapsule = new RemoveFromSequenceEditorCapsule();
            m_convertToHingeCapsule = new ConvertToHingeCapsule();
            m_convertToPrismaticCapsule = new ConvertToPrismaticCapsule();
            m_convertToCylindricalCapsule = new ConvertToCylindricalCapsule();
            m_enableForSimulationCapsule = new EnableForSimulationCapsule();
            m_disableForSimulationCapsule = new DisableForSimulationCapsule();
            m_selectAllSimulatedObjectsCapsule = new SelectAllSimulatedObjectsCapsule();
            m_locateInTreeCapsule = new LocateInTreeCapsule();
            m_flipConstraintCapsule = new FlipConstraintCapsule();
            m_convertCableToSplineCapsule = new ConvertCableToSplineCapsule();
            m_addCurveToFigureCapsule = new AddCurveToFigureCapsule();
            m_createGroupCapsule = new CreateGroupCapsule();
            m_addToGroupCapsule = new AddToGroupCapsule();
            m_addToGroupSubMenuCapsule = new AddToGroupSubMenuCapsule();
            m_toggleColorByCapsule = new ToggleColorByCapsule();
            m_infoCapsule = new InfoCapsule();
            m_simulationReportCapsule = new SimulationReportCapsule();
            m_selectAllComponentsCapsule = new SelectAllComponentsCapsule();
            m_selectAllDesignBodiesCapsule = new SelectAllDesignBodiesCapsule();
            m_selectAllRigidBodiesCapsule = new SelectAllRigidBodiesCapsule();
            m_deleteSelectionCapsule = new DeleteSelectionCapsule();
            m_resetJointViolationCapsule = new ResetJointViolationCapsule();
            m_selectMotionControlCapsule = new SelectMotionControlCapsule();
            m_enterLicenseCapsule = new EnterLicenseCapsule();
            m_addToFigureSubMenuCapsule = new AddToFigureSubMenuCapsule();
            m_plotSetupCapsule = new PlotSetupCapsule();
            m_fmiSetupCapsule = new FMISetupCapsule();

            // Built from an embedded resource each time Initialize runs and exposed through
            // FunctionTree.
            m_functionTree = new CallTree(Properties.Resources.functionTree);

            // Order follows the listing below. Anonymous label and group capsules appear only
            // here. m_infoCapsule is absent and is appended later by CommandCapsules. The
            // damping-options entry carries a lambda that returns true only when the active
            // simulation does not calculate damping automatically, and that lambda is re-evaluated
            // on every call.
            capsules = new CommandCapsule[]
            {
                m_simulationStructureViewCapsule,
                m_playbackControllerViewCapsule,
                m_detectConstraintsPanelCapsule,
                m_simulationReportCapsule,
                m_ribbonTab,
                new TranslationCommandCapsule(
                    "SelsaTo.PartGroup",
                    () => Properties.Resources.PartGroupText),
                m_playStopCapsule,
                new StepSimulationCapsule(),
                m_mergeCapsule,
                m_splitCapsule,
                new SelectDependentComponentsCapsule(),
                m_materialPairsCapsule,
                new ShowInitialVelocityCapsule(),
                m_simulationViewCapsule,
                new SelsaTo.Extensibility.SimulationOptions.SimulationOptionsCapsule(),
                new TranslationCommandCapsule(
                    "SelsaTo.SimulationOptions.TextBoxes.DurationLabel",
                    () => Properties.Resources.DurationText,
                    null,
                    () => Properties.Resources.DurationHint,
                    "Ribbon Simulation",
                    "Settings"),
                new SelsaTo.Extensibility.SimulationOptions.DurationCapsule(),
                new TranslationCommandCapsule(
                    "SelsaTo.SimulationOptions.TextBoxes.FrequencyLabel",
                    () => Properties.Resources.FrequencyText,
                    null,
                    () => Properties.Resources.FrequencyHint,
                    "Ribbon Simulation",
                    "Settings"),
                new SelsaTo.Extensibility.SimulationOptions.FrequencyCapsule(),
                new SelsaTo.Extensibility.SimulationOptions.SpeedControllerLabelCapsule(),
                new SelsaTo.Extensibility.SimulationOptions.SpeedControllerCapsule(),
                new SelsaTo.Extensibility.SimulationOptions.SpeedControllerOfRealTimeCapsule(),
                new SelsaTo.Extensibility.SimulationOptions.CalculateDampingAutomaticallyCapsule(),
                new SelsaTo.Extensibility.SimulationOptions.UseRigidConditionsCapsule(),
                new SelsaTo.Extensibility.Render.RenderCapsule(),
                new SelsaTo.Extensibility.Render.RenderOptionsCapsule(),
                new SelsaTo.Extensibility.Render.SpeedControllerLabelCapsule(),
                new SelsaTo.Extensibility.Render.SpeedControllerCapsule(),
                new SelsaTo.Extensibility.Render.SpeedControllerOfRealTimeCapsule(),
                new PickToolCapsule(),
                new InteractionToolCapsule(),
                new CableToolCapsule(),
                new TranslationCommandCapsule(
                    "SelsaTo.CableTool.Options.Group",
                    () => Properties.Resources.CableToolOptionsGroupText),
                new TranslationCommandCapsule(
                    "SelsaTo.CableTool.Options.Radius.Label",
                    () => Properties.Resources.CableToolOptionsRadiusLabelText + ":"),
                new TranslationCommandCapsule(
                    "SelsaTo.CableTool.Options.MaxSegmentLength.Label",
                    () => Properties.Resources.CableToolOptionsMaxSegmentLengthText + ":"),
                new TranslationCommandCapsule(
                    "SelsaTo.CableTool.Options.Lateral.Group",
                    () => Properties.Resources.CableDirectionLateralText + " " + Properties.Resources.CableBulkPropertiesGroupText),
                new TranslationCommandCapsule(
                    "SelsaTo.CableTool.Options.Vertical.Group",
                    () => Properties.Resources.CableDirectionVerticalText + " " + Properties.Resources.CableBulkPropertiesGroupText),
                new TranslationCommandCapsule(
                    "SelsaTo.CableTool.Options.Torsional.Group",
                    () => Properties.Resources.CableDirectionTorsionalText + " " + Properties.Resources.CableBulkPropertiesGroupText),
                new TranslationCommandCapsule(
                    "SelsaTo.CableTool.Options.Tensile.Group",
                    () => Properties.Resources.CableDirectionTensileText + " " + Properties.Resources.CableBulkPropertiesGroupText),
                new TranslationCommandCapsule(
                    "SelsaTo.CableTool.Options.BreakPoint.Label",
                    () => Properties.Resources.CableBulkPropertiesBreakPointText + ":"),
                new TranslationCommandCapsule(
                    "SelsaTo.CableTool.Options.PoissonsRatio.Label",
                    () => Properties.Resources.CableBulkPropertiesPoissonsRatioText + ":"),
                new TranslationCommandCapsule(
                    "SelsaTo.CableTool.Options.YieldPoint.Label",
                    () => Properties.Resources.CableBulkPropertiesYieldPointText + ":"),
                new TranslationCommandCapsule(
                    "SelsaTo.CableTool.Options.YoungsModulus.Label",
                    () => Properties.Resources.CableBulkPropertiesYoungsModulusText + ":"),
                m_simulationGroupCapsule,
                new TranslationCommandCapsule(
                    "SelsaTo.RenderGroup",
                    () => Properties.Resources.RenderGroupText),
                new TranslationCommandCapsule(
                    "SelsaTo.EditGroup",
                    () => Properties.Resources.EditGroupText),
                new TranslationCommandCapsule(
                    "SelsaTo.MotionControlGroup",
                    () => Properties.Resources.MotionControlGroupText),
                new TranslationCommandCapsule(
                    "SelsaTo.ToolsGroup",
                    () => Properties.Resources.ToolsGroupText),
                new TranslationCommandCapsule(
                    "SelsaTo.JointsGroup",
                    () => Properties.Resources.JointsGroupText),
                new TranslationCommandCapsule(
                    "SelsaTo.JointModifiersGroup",
                    () => Properties.Resources.JointModifiersGroupText),
                m_infoGroupCapsule,
                new TranslationCommandCapsule(
                    "SelsaTo.DetectConstraintsTool.Options.Group",
                    () => Properties.Resources.DetectConstraintsOptionsGroupText),
                new TranslationCommandCapsule(
                    "SelsaTo.DetectConstraintsTool.Options.MaxDiameterDifference.Label",
                    () => Properties.Resources.DetectConstraintsOptionsMaxDiameterDifferenceLabelText),
                new TranslationCommandCapsule(
                    "SelsaTo.DetectConstraintsTool.Options.MaxDiameterDifference.Info",
                    () => Properties.Resources.DetectConstraintsOptionsMaxDiameterDifferenceInfoText),
                new TranslationCommandCapsule(
                    "SelsaTo.DetectConstraintsTool.Options.MaxAxialDistance.Label",
                    () => Properties.Resources.DetectConstraintsOptionsMaxAxialDistanceLabelText),
                new TranslationCommandCapsule(
                    "SelsaTo.DetectConstraintsTool.Options.MaxAxialDistance.Info",
                    () => Properties.Resources.DetectConstraintsOptionsMaxAxialDistanceInfoText),
                new TranslationCommandCapsule(
                    "SelsaTo.DetectConstraintsTool.Options.MinCylinderOverlap.Label",
                    () => Properties.Resources.DetectConstraintsOptionsMinCylinderOverlapLabelText),
                new TranslationCommandCapsule(
                    "SelsaTo.DetectConstraintsTool.Options.MinCylinderOverlap.Info",
                    () => Properties.Resources.DetectConstraintsOptionsMinCylinderOverlapInfoText),
                new TranslationCommandCapsule(
                    "SelsaTo.DetectConstraintsTool.Options.MaxAngle.Label",
                    () => Properties.Resources.DetectConstraintsOptionsMaxAngleLabelText),
                m_resetDetectConstraintsButton,
                m_updateDetectConstraintsButton,
                m_constraintTypeComboBoxCapsule,
                m_constraintSolverTypeComboBoxCapsule,
                new TranslationCommandCapsule(
                    "SelsaTo.ConstraintTool.ElasticityOptions",
                    () => Properties.Resources.Elasticity,
                    Properties.Resources.ElasticityOptionsImage),
                new TranslationCommandCapsule(
                    "SelsaTo.ConstraintTool.DampingOptions",
                    () => Properties.Resources.DampingPropertyText,
                    Properties.Resources.ElasticityOptionsImage,
                    () => !StructureUtils.LoadActiveSimulationWrapper().CalculateDampingAutomaticallyNullSafe()),
                new TranslationCommandCapsule(
                    "SelsaTo.ConstraintTool.MotorOptions",
                    () => Properties.Resources.ConstraintMotorOptions,
                    Properties.Resources.MotorOptionsImage),
                m_constraintToolLockGroup,
                new TranslationCommandCapsule(
                    "SelsaTo.ConstraintTool.RangeOptions",
                    () => Properties.Resources.ConstraintRangeOptions,
                    Properties.Resources.RangeOptionsImage),
                new TranslationCommandCapsule(
                    "SelsaTo.ConstraintTool.LinearMotorOptions",
                    () => Properties.Resources.LinearMotorOptions,
                    Properties.Resources.MotorOptionsImage),
                new TranslationCommandCapsule(
                    "SelsaTo.ConstraintTool.LinearLockOptions",
                    () => Properties.Resources.LinearSpringOptions,
                    Properties.Resources.LinearSpring16x16Image),
                new TranslationCommandCapsule(
                    "SelsaTo.ConstraintTool.LinearRangeOptions",
                    () => Properties.Resources.LinearRangeOptions,
                    Properties.Resources.RangeOptionsImage),
                new TranslationCommandCapsule(
                    "SelsaTo.ConstraintTool.AngularMotorOptions",
                    () => Properties.Resources.AngularMotorOptions,
                    Properties.Resources.MotorOptionsImage),
                new TranslationCommandCapsule(
                    "SelsaTo.ConstraintTool.AngularLockOptions",
                    () => Properties.Resources.AngularSpringOptions,
                    Properties.Resources.TorsionSpring16x16Image),
                new TranslationCommandCapsule(
                    "SelsaTo.ConstraintTool.AngularRangeOptions",
                    () => Properties.Resources.AngularRangeOptions,
                    Properties.Resources.RangeOptionsImage),
                new TranslationCommandCapsule(
                    "SelsaTo.ConstraintTool.SpringOptions",
                    () => Properties.Resources.SpringOptions,
                    Properties.Resources.LinearSpring16x16Image),
                new TranslationCommandCapsule(
                    "SelsaTo.ConstraintTool.Options.Constraint.Group",
                    () => Properties.Resources.JointOptionsText),
                new TranslationCommandCapsule(
                    "SelsaTo.ConstraintTool.Options.Constraint.TypeLabel",
                    () => Properties.Resources.TypeText),
                new TranslationCommandCapsule(
                    "SelsaTo.ConstraintTool.Options.Constraint.SolverTypeLabel",
                    () => Properties.Resources.SolverTypeText),
                new TranslationCommandCapsule(
                    "SelsaTo.ConstraintTool.Options.Constraint.CollisionEnabledLabel",
                    () => Properties.Resources.CollisionsText),
                new TranslationCommandCapsule(
                    "SelsaTo.ConstraintTool.Options.SpeedLabel",
                    () => Properties.Resources.SpeedText),
                new TranslationCommandCapsule(
                    "SelsaTo.ConstraintTool.Options.ForceLabel",
                    () => Properties.Resources.ForceLimitText),
                new TranslationCommandCapsule(
                    "SelsaTo.ConstraintTool.Options.TorqueLabel",
                    () => Properties.Resources.TorqueLimitText),
                new TranslationCommandCapsule(
                    "SelsaTo.ConstraintTool.Options.MinLabel",
                    () => Properties.Resources.MinString),
                new TranslationCommandCapsule(
                    "SelsaTo.ConstraintTool.Options.MaxLabel",
                    () => Properties.Resources.MaxString),
                new TranslationCommandCapsule(
                    "SelsaTo.ConstraintTool.Options.MaxForceLabel",
                    () => Properties.Resources.MaxForcePropertyText),
                new TranslationCommandCapsule(
                    "SelsaTo.ConstraintTool.Options.MaxTorqueLabel",
                    () => Properties.Resources.MaxTorquePropertyText),
                new TranslationCommandCapsule(
                    "SelsaTo.ConstraintTool.Options.ElasticityLabel",
                    () => Properties.Resources.ElasticityPropertyText),
                new TranslationCommandCapsule(
                    "SelsaTo.ConstraintTool.Options.DampingLabel",
                    () => Properties.Resources.DampingPropertyText),
                new TranslationCommandCapsule(
                    "SelsaTo.ConstraintTool.Options.PositionLabel",
                    () => Properties.Resources.PositionPropertyText),
                new TranslationCommandCapsule(
                    "SelsaTo.ConstraintTool.Options.RangeLabel",
                    () => Properties.Resources.RangePropertyText),
                new TranslationCommandCapsule(
                    "SelsaTo.ConstraintTool.Options.TranslationXLabel",
                    () => Properties.Resources.TranslationPropertyText + " X"),
                new TranslationCommandCapsule(
                    "SelsaTo.ConstraintTool.Options.TranslationYLabel",
                    () => Properties.Resources.TranslationPropertyText + " Y"),
                new TranslationCommandCapsule(
                    "SelsaTo.ConstraintTool.Options.TranslationZLabel",
                    () => Properties.Resources.TranslationPropertyText + " Z"),
                new TranslationCommandCapsule(
                    "SelsaTo.ConstraintTool.Options.RotationXLabel",
                    () => Properties.Resources.RotationPropertyText + " X"),
                new TranslationCommandCapsule(
                    "SelsaTo.ConstraintTool.Options.RotationYLabel",
                    () => Properties.Resources.RotationPropertyText + " Y"),
                new TranslationCommandCapsule(
                    "SelsaTo.ConstraintTool.Options.RotationZLabel",
                    () => Properties.Resources.RotationPropertyText + " Z"),
                new ConstraintToolCapsule(),
                new TranslationCommandCapsule(
                    "SelsaTo.Gravity.Direction",
                    () => Properties.Resources.GravityDirectionLabel,
                    () => Properties.Resources.GravityDirectionHint,
                    "Ribbon Simulation",
                    "Settings"),
                new TranslationCommandCapsule(
                    "SelsaTo.Gravity.StrengthLabel",
                    () => Properties.Resources.GravityStrengthLabel,
                    () => Properties.Resources.GravityStrengthHint,
                    "Ribbon Simulation",
                    "Settings"),
                new GravityStrengthCapsule(),
                new GravityDirCapsule_PosX(),
                new GravityDirCapsule_NegX(),
                new GravityDirCapsule_PosY(),
                new GravityDirCapsule_NegY(),
                new GravityDirCapsule_PosZ(),
                new GravityDirCapsule_NegZ(),
                m_makeStaticCapsule,
                m_makeKinematicsCapsule,
                m_makeDynamicsCapsule,
                new CreateLockJointCapsule(),
                new CreateCylindricalCapsule(),
                new CreateHingeCapsule(),
                new CreatePrismaticCapsule(),
                new CreateBallJointCapsule(),
                new CreateDistanceJointCapsule(),
                m_useControlsSelectedCapsule,
                m_sortingComponentCapsule,
                m_sortingRigidBodyCapsule,
                m_sortingConstraintCapsule,
                m_simulationOptionsPageCapsule,
                new SelsaTo.Extensibility.SimulationOptions.RenderContactsCapsule(),
                new SelsaTo.Extensibility.SimulationOptions.RenderConstraintsCapsule(),
                new SelsaTo.Extensibility.SimulationOptions.RealTimeCapsule(),
                new SelsaTo.Extensibility.SimulationOptions.VideoCaptureCapsule(),
                new ElasticityUnitCapsule(),
                m_convertToHingeCapsule,
                m_convertToPrismaticCapsule,
                m_convertToCylindricalCapsule,
                new AboutCapsule(),
                new FullHelpCapsule(),
                new PositionUnitCapsule(),
                new SpeedUnitCapsule(),
                new ForceUnitCapsule(),
                m_createHingeFromSelectionCapsule,
                m_createPrismaticFromSelectionCapsule,
                m_createCylindricalFromSelectionCapsule,
                m_createLockJointFromSelectionCapsule,
                m_cableAttachToWorldCapsule,
                m_cableRemoveAttachmentCapsule,
                m_cableHingeAttachmentCapsule,
                m_cablePrismaticAttachmentCapsule,
                m_cableBallJointAttachmentCapsule,
                m_cableLockAttachmentCapsule,
                m_detectConstraintsCapsule,
                new ClearSimulationDataCapsule(),
                m_setLinearVelocityCapsule,
                m_setAngularVelocityCapsule,
                m_renameCapsule,
                m_addNewOperationCapsule,
                m_editCurrentOperationCapsule,
                m_removeCurrentOperationCapsule,
                m_openSequenceEditorCapsule,
                m_scriptEditorCapsule,
                m_enableForSimulationCapsule,
                m_disableForSimulationCapsule,
                m_selectAllSimulatedObjectsCapsule,
                m_removeFromSequenceEditorCapsule,
                m_locateInTreeCapsule,
                m_flipConstraintCapsule,
                m_convertCableToSplineCapsule,
                new FrequencyHelpCapsule(),
                new EnableMotorCapsule(),
                new EnableRangeCapsule(),
                new EnableSpringCapsule(),
                m_selectAllComponentsCapsule,
                m_selectAllDesignBodiesCapsule,
                m_selectAllRigidBodiesCapsule,
                m_createGroupCapsule,
                m_addToGroupCapsule,
                m_addToGroupSubMenuCapsule,
                m_toggleColorByCapsule,
                m_deleteSelectionCapsule,
                m_selectMotionControlCapsule,
                new DoRenameCapsule(),
                new ToggleRenderMeshCapsule(),
                new MergeToolCapsule(),
                new ColorByBodyCapsule(),
                new ColorByMaterialCapsule(),
                new ColorByMotionCapsule(),
                new ClearMeshDataCapsule(),
                new ReloadJournalCapsule(),
                new AutoColorMaterialPairsCapsule(),
                m_resetJointViolationCapsule,
                m_enterLicenseCapsule,
                m_addCurveToFigureCapsule, 
                m_addToFigureSubMenuCapsule,
                m_plotSetupCapsule, 
                new ShowPlotDevToolsCapsule(),
                m_fmiSetupCapsule,
            };
        }

        /// <summary>
        /// Handler for a finished document load. It never works on the document directly; it only
        /// schedules NewDocument.
        /// </summary>
        public static void OnDocumentCompleted(
            object sender,
            SubjectEventArgs<Document> args)
        {
            // A completed event without a document has nothing to reactivate, so it is ignored.
            if (args.Subject == null)
                return;

            // Wait until we are out of any load session so we don't
            // mess up window management
            SpaceClaimUtils.BeginInvoke(new NewDocumentDelegate(NewDocument), args.Subject);
        }

        /// <summary>
        /// Runs after a save. When the save has a target path, it writes the simulation journal
        /// next to the saved file, and in every case it then synchronises the controller state.
        /// </summary>
        public static void OnDocumentSaved(
            object sender,
            SaveDocumentEventArgs args)
        {
            // The logger scope wraps the whole handler, so entry and exit are logged even when the
            // document turns out to be invalid or has no simulation.
            using (new ScopeLogger(args.Document, "OnDocumentSaved, path: {0}", args.Path))
            {
                var doc = args.Document;
                if (SpaceClaimUtils.IsValid(doc))
                {
                    // Documents that never had a simulation controller produce null here and are
                    // skipped entirely.
                    var sim = StructureUtils.TryGetSimulationController(doc);
                    if (sim != null)
                    {
                        // An empty path gives no place to put the journal, so only the journal
                        // write is skipped; StateSynchronization below still runs.
                        if (args.Path != "")
                        {
                            var dobs = StructureUtils.LoadDynamicsObjects(sim.Document);
                            // The journal sits beside the document under the same base name. For
                            // example, C:\work\robot.design gives C:\work\robot.agxJournal.
                            var path =
                                Path.GetDirectoryName(args.Path) + Path.DirectorySeparatorChar +
                                Path.GetFileNameWithoutExtension(args.Path) +
                                ".agxJournal";
                            sim.SaveJournal(path, dobs);
                        }

                        // Called after the journal write, whether or not a journal was written.
                        sim.StateSynchronization();
                    }
                }
            }
        }

        /// <summary>
        /// Runs before a save. It prepares the journal state and refreshes material strings, so
        /// that the data written with the document and by OnDocumentSaved reflects the current
        /// objects.
        /// </summary>
        public static void OnDocumentSaving(
            object sender,
            SaveDocumentEventArgs args)
        {
            var doc = args.Document;
            using (new ScopeLogger(doc, "OnDocumentSaving, path: {0}", args.Path))
            {
                var sim = StructureUtils.TryGetSimulationController(args.Document);
                if (sim != null)
                {
                    // The dynamics objects are loaded once and shared by the journal preparation
                    // and the material-pair loop below.
                    var dobs = StructureUtils.LoadDynamicsObjects(doc);
                    if (doc != null)
                        sim.BeforeSaveJournal(dobs);

                    // Each material pair rewrites its material strings before the document is
                    // stored; pairs are handled in the order the dynamics objects list them.
                    foreach (var matPair in dobs.MaterialPairs)
                    {
                        matPair.UpdateMaterialStrings();
                    }
                }
            }
        }

        /// <summary>
        /// Extends only the viewport and view-tab context menus; every other menu id passes through
        /// untouched.
        /// </summary>
        public static void OnContextOpen(
            object sender,
            ContextMenuEventArgs e)
        {
            ContextMenu contextMenu = e.ContextMenu;
            if (contextMenu.Id == ContextMenuId.View ||
                contextMenu.Id == ContextMenuId.ViewTab)
            {
                // The argument false asks for commands based on the workspace selection rather
                // than the simulation structure tree.
                var commands = GetCommandsInContext(false);

                // Placing simulation commands in context menu for viewport and view tab
                contextMenu.AddGroup(commands);

                // ExternalUpdate refreshes the capsule's state before IsVisible is read, so the
                // decision reflects the current selection rather than the last update. Both
                // visibility flags are captured before any submenu is added.
                m_addToGroupSubMenuCapsule.ExternalUpdate();
                bool addToGroupSubMenuCommandVisible = m_addToGroupSubMenuCapsule.Command.IsVisible;
                m_selectMotionControlCapsule.ExternalUpdate();
                bool subMenuCommandVisible = m_selectMotionControlCapsule.Command.IsVisible;
                // Submenus are appended in a fixed order: add to group, add to figure, then motion
                // control. Each parent command is reused as the submenu header.
                if (addToGroupSubMenuCommandVisible)
                {
                    // The entries come from the pooled item capsules, with one entry per existing
                    // body group and a final entry for a new group.
                    var subMenu = ContextSubMenu.Create(GetAddToGroupCommands());
                    contextMenu.AddSubMenu(m_addToGroupSubMenuCapsule.Command, subMenu);
                }

                // The figure submenu follows the same refresh-then-check pattern as the group
                // submenu above.
                m_addToFigureSubMenuCapsule.ExternalUpdate();
                bool addToFigureSubMenuCommandVisible = m_addToFigureSubMenuCapsule.Command.IsVisible;
                if (addToFigureSubMenuCommandVisible)
                {
                    var commands2 = GetAddToFigureCommands();
                    var subMenu = ContextSubMenu.Create(commands2);
                    contextMenu.AddSubMenu(m_addToFigureSubMenuCapsule.Command, subMenu);
                }

                // The three motion-control entries are the static, kinematic and dynamic capsules
                // listed by GetSelectMotionControlCommands.
                if (subMenuCommandVisible)
                {
                    var subMenu = ContextSubMenu.Create(GetSelectMotionControlCommands());
                    contextMenu.AddSubMenu(m_selectMotionControlCapsule.Command, subMenu);
                }

                // Only add separator if at least one command is visible
                if (addToGroupSubMenuCommandVisible || addToFigureSubMenuCommandVisible || subMenuCommandVisible)
                {
                    // A single separator closes the block of submenus; when none of the three is
                    // visible, no separator is added.
                    contextMenu.AddSeparator();
                }
            }
        }

        /// <summary>
        /// Copies the command's text, enabled state and hint into a new Windows Forms item at
        /// creation time, so later changes to the command do not reach the item. The command is
        /// stored in Tag so that CommandMenuHandler can execute it on click.
        /// </summary>
        private static System.Windows.Forms.ToolStripMenuItem CreateStripItemFromCommand(Command command)
        {
            System.Windows.Forms.ToolStripMenuItem currentSubItem = new System.Windows.Forms.ToolStripMenuItem();
            currentSubItem.Text = command.Text;
            currentSubItem.Enabled = command.IsEnabled;
            currentSubItem.ToolTipText = command.Hint;
            currentSubItem.Tag = command;
            currentSubItem.Click += CommandMenuHandler;
            return currentSubItem;
        }

        /// <summary>
        /// Adds one item only when the capsule has a command and is visible after its refresh; an
        /// invisible capsule leaves the strip unchanged. The item also receives the command's
        /// image.
        /// </summary>
        public static void AddCommandToContextMenuStrip(
            TranslationCommandCapsule capsule,
            System.Windows.Forms.ContextMenuStrip strip)
        {
            capsule.ExternalUpdate();
            var command = capsule.Command;
            if (command != null && capsule.IsVisible)
            {
                var currentSubItem = CreateStripItemFromCommand(command);
                currentSubItem.Image = command.Image;
                strip.Items.Add(currentSubItem);
            }
        }

        /// <summary>
        /// Variant for toggle commands. It also requires the capsule to be enabled, shows the
        /// command's checked state and sets no image. A disabled capsule is left out rather than
        /// shown greyed.
        /// </summary>
        public static void AddCheckCommandToContextMenuStrip(
            TranslationCommandCapsule capsule,
            System.Windows.Forms.ContextMenuStrip strip)
        {
            capsule.ExternalUpdate();
            var command = capsule.Command;
            if (command != null && capsule.IsEnabled && capsule.IsVisible)
            {
                var currentSubItem = CreateStripItemFromCommand(command);
                currentSubItem.Checked = command.IsChecked;
                strip.Items.Add(currentSubItem);
            }
        }

        /// <summary>
        /// Adds a dropdown child under an existing item after refreshing the capsule. There is no
        /// visibility or enabled filter here: any capsule with a command is added, and a disabled
        /// one is shown as a disabled item.
        /// </summary>
        private static void CreateSubItemFromCommand(TranslationCommandCapsule capsule, System.Windows.Forms.ToolStripMenuItem stripItem)
        {
            capsule.ExternalUpdate();
            var command = capsule.Command;
            if (command != null)
            {
                var currentSubItem = CreateStripItemFromCommand(command);
                currentSubItem.Checked = command.IsChecked;
                stripItem.DropDownItems.Add(currentSubItem);
            }
        }

        /// <summary>
        /// Overload for commands that are already built, such as the pooled add-to entries; it
        /// neither refreshes nor filters by visibility.
        /// </summary>
        private static void CreateSubItemFromCommand(Command command, System.Windows.Forms.ToolStripMenuItem stripItem)
        {
            if (command != null)
            {
                var currentSubItem = CreateStripItemFromCommand(command);
                currentSubItem.Checked = command.IsChecked;
                stripItem.DropDownItems.Add(currentSubItem);
            }
        }

        /// <summary>
        /// Builds a top-level motion-control item in a Windows Forms strip with exactly three
        /// children: static, kinematic and dynamic. The parent item is added even if its children
        /// end up empty.
        /// </summary>
        public static void AddMotionControlCommandsToContextMenuStrip(System.Windows.Forms.ContextMenuStrip contextMenuStrip)
        {
            // Items.Add with a string creates a ToolStripMenuItem, so the cast yields the item
            // that the children are attached to.
            var motionControlMenuItem = contextMenuStrip.Items.Add(Properties.Resources.MotionControlText) as System.Windows.Forms.ToolStripMenuItem;
            motionControlMenuItem.ToolTipText = Properties.Resources.MotionControlHint;

            CreateSubItemFromCommand(MakeStaticCapsule, motionControlMenuItem);
            CreateSubItemFromCommand(MakeKinematicsCapsule, motionControlMenuItem);
            CreateSubItemFromCommand(MakeDynamicsCapsule, motionControlMenuItem);
        }

        /// <summary>
        /// Lists every body group of the document except those in the selection's set of groups
        /// with child body groups, then adds a final new-group entry. Each click forwards the
        /// chosen group, or null, to AddToGroupListener.
        /// </summary>
        public static void AddAddToGroupCommandsToContextMenuStrip(System.Windows.Forms.ContextMenuStrip contextMenuStrip, DynamicsObjects dos, DynamicsObjectsSelection doss)
        {
            var addToGroupMenuItem = contextMenuStrip.Items.Add(Properties.Resources.AddToGroupText) as System.Windows.Forms.ToolStripMenuItem;
            addToGroupMenuItem.ToolTipText = Properties.Resources.AddToGroupHint;
            // The groups to leave out come from the selection object, so the excluded set depends
            // on what is currently selected, not on the document alone.
            var childBodyGroupsRemove = doss.BodyGroupsWithChildBodyGroups;
            
            foreach (var group in dos.BodyGroups)
            {
                if (!childBodyGroupsRemove.Contains(group))
                {
                    System.Windows.Forms.ToolStripMenuItem currentSubItem = new System.Windows.Forms.ToolStripMenuItem();
                    currentSubItem.Text = group.Name;
                    // The group is copied into a local so that each lambda captures the group of
                    // its own iteration.
                    var bodyGroupWrap = group;
                    currentSubItem.Click += (sender, e) => AddToGroupListener(sender, bodyGroupWrap);
                    addToGroupMenuItem.DropDownItems.Add(currentSubItem);
                }
            }
            // The new-group item passes null, which AddToGroupListener turns into a null target
            // group for the add-to-group command.
            System.Windows.Forms.ToolStripMenuItem newGroupItem = new System.Windows.Forms.ToolStripMenuItem();
            newGroupItem.Text = Properties.Resources.NewGroupText;
            newGroupItem.Click += (sender, e) => AddToGroupListener(sender, null);
            addToGroupMenuItem.DropDownItems.Add(newGroupItem);
        }

        /// <summary>
        /// Mirrors the add-to-group strip for plots. Its children come from GetAddToFigureCommands,
        /// so the pooled capsules are refreshed and the last child is always the new-plot entry.
        /// </summary>
        public static void AddAddToFigureCommandsToContextMenuStrip(System.Windows.Forms.ContextMenuStrip contextMenuStrip)
        {
            var addToFigureMenuItem = contextMenuStrip.Items.Add(Properties.Resources.AddToPlotText) as System.Windows.Forms.ToolStripMenuItem;
            addToFigureMenuItem.ToolTipText = Properties.Resources.AddToGroupHint;
            var commands = GetAddToFigureCommands();
            foreach (var command in commands)
            {
                CreateSubItemFromCommand(command, addToFigureMenuItem);
            }
        }

        /// <summary>
        /// The target must be set before Execute, because the command reads the group chosen here.
        /// A null wrapper becomes a null target, and any other wrapper contributes its Subject.
        /// </summary>
        private static void AddToGroupListener(object sender, BodyGroupWrapper group)
        {
            AddToGroupCapsule.SetGroupToAdd(group == null ? null : group.Subject);
            AddToGroupCapsule.Command.Execute();
        }  

        /// <summary>
        /// Adds the body meshes of every child rigid body that has a component to the secondary
        /// selection, then refreshes the parent's rendering. The return value is true only when at
        /// least one mesh was added.
        /// </summary>
        private static bool AddRigidBodyChildsToSecondarySelection(DynamicsObjects dos, RigidBodyWrapper rigidBody, List<IDocObject> secondary)
        {
            bool hadRigidBodyChilds = false;
            foreach (var subRigidBody in rigidBody.SubRigidBodyWrappers)
            {
                var comp = subRigidBody.Component;
                if (comp != null)
                {
                    foreach (var bodyMesh in comp.BodyMeshes())
                    {
                        secondary.Add(bodyMesh.DocObject);
                        hadRigidBodyChilds = true;
                    }
                }
            }
            // The rendering refresh runs even when there were no children or none of them had a
            // component.
            rigidBody.UpdateRendering(dos);
            return hadRigidBodyChilds;
        }

        // This is run both on the main thread, and on the plot thread.
        // The plot thread creates new window for the plots to be in.
        public static void OnSelectionChanged(object sender, SubjectEventArgs<Window> args)
        {
            // Windows without a subject carry no document, so there is nothing to look up or
            // select.
            if (args.Subject == null)
                return;

            // The controller is looked up before the logger scope so that it can be passed to the
            // logger; it may still be null at that point and is only rejected below.
            var sim = StructureUtils.TryGetSimulationController(args.Subject.Document);
            using (var sl = new ScopeLogger(sim, LogLevel.Spam, "ModificationManager.OnSelectionChanged"))
            {
                // We don' want to run the updates during the slow view-updates, since
                // we check on the start() that our init was not done
                if (WriteBlock.IsActive)
                    return;

                if (sim == null)
                    return;

                // Both cached-calculation flags are cleared on every selection change that gets
                // past the early returns, so total mass and combined centre of mass are not
                // reported from the previous selection.
                sim.HasCalculatedTotalMass = false;
                sim.HasCalculatedCombinedCenterOfMass = false;

                // Loaded once and handed to each rigid body whose children are added, so their
                // rendering updates use the same object set.
                var dos = StructureUtils.LoadDynamicsObjects(args.Subject.Document);

                // This is a special case. We currently lose the selection from the ConstraintTool,
                // so we manually add the component to the selection when any auto tool is active
                bool isOurSelection = false;
                var secondarySelection = new List<IDocObject>();
                // Only the ConstraintTool contributes here. Other tools leave the secondary
                // selection to the steps below.
                var constraintTool = args.Subject.ActiveTool as ConstraintTool;
                if (constraintTool != null && constraintTool.Comp != null)
                {
                    secondarySelection.Add(constraintTool.Comp);
                    isOurSelection = true;
                }

                // Built from the window, so it reflects the selection of that window rather than
                // of the whole document.
                var dobSel = StructureUtils.LoadDynamicsObjectsSelection(args.Subject);

                // In order to keep selecting components caused by motion-control, we need to
                // extract their bodymeshs and set the secondary selection to contain these.
                foreach (var bodyMesh in dobSel.BodyMeshesFromConstraints)
                {
                    secondarySelection.Add(bodyMesh.DocObject);
                    isOurSelection = true;
                }

                // We need to add the childs of rigid bodies that are in groups
                foreach (var rigidBody in dobSel.RigidBodiesWithRigidBodiesFromBodyGroups)
                {
                     // Each qualifying rigid body adds its children's meshes. Bodies that add
                     // nothing do not set isOurSelection, although their rendering is still
                     // refreshed.
                     if (AddRigidBodyChildsToSecondarySelection(dos, rigidBody, secondarySelection))
                        isOurSelection = true;
                }

                // Also the selected constraint needs to add the selected hook's constraint to the secondary selection
                // Otherwise hook isn't rendered selected
                foreach (var hook in dobSel.Hooks)
                {
                    secondarySelection.Add(hook.Constraint);
                    isOurSelection = true;
                }

                // We only care about clearing if we did our own selection earlier
                if (isOurSelection || wasOurSelection)
                {
                    // The secondary selection is written when this call added entries, or when the
                    // previous call did. For example, after a hook was selected, was is true;
                    // selecting a plain body then writes an empty list and clears the highlight; a
                    // third such change writes nothing.
                    args.Subject.ActiveContext.SecondarySelection = secondarySelection;
                }

                // Remembered for the next call, so that a selection this method set is cleared
                // exactly once after it stops applying.
                wasOurSelection = isOurSelection;
            }
        }

        /// <summary>
        /// Shared by every window and thread that calls OnSelectionChanged; it records whether the
        /// last call wrote the secondary selection.
        /// </summary>
        private static bool wasOurSelection = false;


        /// <summary>
        /// After an unlock, every open document is processed again by NewDocument, directly rather
        /// than deferred, so that documents loaded while the license was locked get their
        /// simulation state.
        /// </summary>
        private static void LicenseControl_Unlocked(object sender, EventArgs e)
        {
            // A set, so that a document shown in several windows is processed only once.
            var docs = new HashSet<Document>();
            foreach (var w in Window.AllWindows)
            {
                docs.Add(w.Document);
            }
            foreach (var doc in docs)
            {
                NewDocument(doc);
            }
        }

        /// <summary>
        /// Delegate type needed to pass NewDocument to SpaceClaimUtils.BeginInvoke together with
        /// its document argument.
        /// </summary>
        delegate void NewDocumentDelegate(Document document);
        /// <summary>
        /// Reactivates the simulation of a freshly opened document. A document included in the
        /// active window's document instead gets its dynamics objects hidden and is not
        /// reactivated. Otherwise the journal beside the file is loaded, or old plots are cleared,
        /// before the objects are buffered and the sequence editor is filled.
        /// </summary>
        static void NewDocument(Document document)
        {
            Logger.BigBreak(document, "NewDocument");
            using (new ScopeLogger(
                document,
                "ModificationManager.NewDocument: '{0}'",
                StructureUtils.FindGoodName(document)))
            {
                // All three conditions must hold: a removed document, an unsaved one with an empty
                // path, or one without dynamics is skipped and nothing is logged beyond the scope.
                if (!document.IsRemoved &&
                    document.Path != "" && // If we don't have a path, nothing is lost
                    VersionUtils.DocumentHasDynamics(document))
                {
                    // Checking document for included documents, disables AGX objects if document is included in another document
                    Document rootDocument = null;
                    // The root is the active window's document. Without an active window, or with
                    // a removed root, references stays null and the document is treated as a
                    // top-level one.
                    ICollection<Document> references = null;
                    if (Window.ActiveWindow != null)
                        rootDocument = Window.ActiveWindow.Document;
                    if (rootDocument != null && !rootDocument.IsRemoved)
                        references = rootDocument.GetReferencedDocuments(true);

                    // The true argument to GetReferencedDocuments asks for referenced documents at
                    // all depths, so the included-document branch is taken only when this document
                    // appears among them.
                    if (references != null && references.Contains(document))
                    {
                        Logger.WarnUser(
                            rootDocument,
                            Properties.Resources.IncludedDocumentContainsDynamicsObjects,
                            document.MainPart.DisplayName);
                        string description = Properties.Resources.HideUnusedDynamicsObjects;

                        // The hiding work is wrapped in a task so that it runs through
                        // SpaceClaimUtils.ExecuteTask under the HideUnusedDynamicsObjects
                        // description.
                        var task = new Task(() =>
                        {
                            IPart rootPart = null;
                            // Only the first descendant part whose master is this document's main
                            // part is handled; the loop stops there.
                            foreach (var part in rootDocument.MainPart.GetDescendants<IPart>())
                            {
                                if (part.Master == document.MainPart)
                                {
                                    rootPart = part;
                                    break;
                                }
                            }

                            // When no matching part is found, rootPart stays null and the task
                            // changes nothing.
                            if (SpaceClaimUtils.IsValid(rootPart))
                            {
                                foreach (var ico in rootPart.GetDescendants<ICustomObject>())
                                {
                                    if (ico.IsDynamicsObject())
                                    {
                                        // Every dynamics object under that part is hidden. Objects
                                        // that also wrap a constraint get their rendering
                                        // refreshed so that the constraint drawing disappears too.
                                        ico.SetVisibility(null, false);
                                        var constraint =
                                            DynamicsCustomWrapper<ConstraintWrapper>.TryGetWrapper(ico, false);
                                        if (constraint != null)
                                        {
                                            constraint.UpdateRendering(null, false);
                                        }
                                    }
                                }
                            }
                        });
                        SpaceClaimUtils.ExecuteTask(description, task, false);

                        // An included document never reaches reactivation or journal loading.
                        return;
                    }

                    // The journal and plot steps below require both a reactivated controller and
                    // the basic license. If either is missing, the document keeps whatever
                    // ReActivateLoadedDocument left.
                    var sim = SimulationController.ReActivateLoadedDocument(document);
                    if (sim != null && LicenseControl.IsBasicEnabled)
                    {
                        // A path with no directory part is handled by leaving out the separator.
                        // For example, robot.design gives robot.agxJournal, and D:\w\robot.design
                        // gives D:\w\robot.agxJournal.
                        var path = Path.GetDirectoryName(document.Path);
                        if (path != "")
                            path += Path.DirectorySeparatorChar;
                        path = path +
                               Path.GetFileNameWithoutExtension(document.Path) +
                               ".agxJournal";
                        // The journal is loaded only when the file exists and the document holds a
                        // simulation wrapper. A missing file instead clears old plots, if there is
                        // a plot.
                        if (File.Exists(path))
                        {
                            var dobs = StructureUtils.LoadDynamicsObjects(document);

                            if (dobs.SimWrapper != null)
                            {
                                sim.LoadJournal(path, dobs);
                            }
                        }
                        else
                        {
                            var dos = StructureUtils.LoadDynamicsObjects(document);
                            if (dos.Plot != null)
                            {
                                dos.Plot.ClearOldPlots();
                            }
                        }

                        // Buffering runs on both branches, after the journal has been loaded or
                        // the plots cleared.
                        StructureUtils.BufferDynamicsObjects(document, true);

                        // The objects are loaded again after buffering, and the sequence editor is
                        // filled from them together with the controller.
                        var plotWrapper = StructureUtils.LoadDynamicsObjects(document);
                        SelsaTo.TimelineControlImp.SequenceEditor.GetSequenceEditor().SetFromData(sim, plotWrapper);
                    }
                }
            }
        }

        /// <summary>
        /// Shared click handler for every strip item made by CreateStripItemFromCommand; it runs
        /// the command stored in the item's Tag.
        /// </summary>
        static void CommandMenuHandler(object sender, EventArgs args) {
            var item = (System.Windows.Forms.ToolStripItem)sender;
            if (item != null && item.Tag != null) {
                Command command = item.Tag as Command;
                command.Execute();
            }
        }

        /// <summary>
        /// The handlers that FileSaveHandlers always includes, in this order; license-dependent
        /// handlers are appended after them.
        /// </summary>
        readonly static FileSaveHandler[] saveHandlers = {
            new AgxFileSaveHandler(),
            new AAgxFileSaveHandler(),
            new FbxFileSaveHandler(),
            new BipFileSaveHandler(),
        };

        /// <summary>
        /// Empty, so FileOpenHandlers returns an array with no entries.
        /// </summary>
        readonly static FileOpenHandler[] openHandlers = new FileOpenHandler[0];

 
        readonly static OptionsPage[] optionPages = {
            new SimulationOptionsPage()
        };

        /// <summary>
        /// Base list of property displays; PropertyDisplays copies it and appends license-dependent
        /// entries. Cable bulk properties appear once for each of the four cable directions.
        /// </summary>
        readonly static PropertyDisplay[] propertyDisplays = new PropertyDisplay[] {
            new CableRadiusProperty(),
            new CableMaxSegmentLengthProperty(),
            new CableMaterialNameProperty(),
            new CableMaterialDensityProperty(),
            new CableBulkPropertyBreakPoint(CableDirection.Lateral),
            new CableBulkPropertyBreakPoint(CableDirection.Vertical),
            new CableBulkPropertyBreakPoint(CableDirection.Torsional),
            new CableBulkPropertyBreakPoint(CableDirection.Tensile),
            new CableBulkPropertyPoissonsRatio(CableDirection.Lateral),
            new CableBulkPropertyPoissonsRatio(CableDirection.Vertical),
            new CableBulkPropertyPoissonsRatio(CableDirection.Torsional),
            new CableBulkPropertyPoissonsRatio(CableDirection.Tensile),
            new CableBulkPropertyYieldPoint(CableDirection.Lateral),
            new CableBulkPropertyYieldPoint(CableDirection.Vertical),
            new CableBulkPropertyYieldPoint(CableDirection.Torsional),
            new CableBulkPropertyYieldPoint(CableDirection.Tensile),
            new CableBulkPropertyYoungsModulus(CableDirection.Lateral),
            new CableBulkPropertyYoungsModulus(CableDirection.Vertical),
            new CableBulkPropertyYoungsModulus(CableDirection.Torsional),
            new CableBulkPropertyYoungsModulus(CableDirection.Tensile),
            new ConstraintEnableProperty(),
            new ConstraintEnableCollisionProperty(),
            new ConstraintTypeProperty(),
            new ConstraintSolverTypeProperty(),
            new ConstraintComponent1Property(),
            new ConstraintComponent2Property(),
            new ConstraintBody1Property(),
            new ConstraintBody2Property(),
            new ConstraintFlippedProperty(),
            new ConstraintNameProperty(),
            new ConstraintMotor1DEnableProperty(),
            new ConstraintMotor1DSpeedProperty(),
            new ConstraintMotor1DLockAtZeroSpeedEnableProperty(),
            new ConstraintMotor1DMinTorqueProperty(),
            new ConstraintMotor1DMinForceProperty(),
            new ConstraintMotor1DMaxTorqueProperty(),
            new ConstraintMotor1DMaxForceProperty(),
            new ConstraintMotor1DElasticityProperty(),
            new ConstraintMotor1DDampingProperty(),
            new ConstraintMotor1DCurrentForceProperty(),
            new ConstraintMotor1DCurrentTorqueProperty(),
            new ConstraintMotor1DLinearEnableProperty(),
            new ConstraintMotor1DLinearSpeedProperty(),
            new ConstraintMotor1DLinearLockAtZeroSpeedEnableProperty(),
            new ConstraintMotor1DLinearMinForceProperty(),
            new ConstraintMotor1DLinearMaxForceProperty(),
            new ConstraintMotor1DLinearElasticityProperty(),
            new ConstraintMotor1DLinearDampingProperty(),
            new ConstraintMotor1DLinearCurrentForceProperty(),
            new ConstraintMotor1DAngularEnableProperty(),
            new ConstraintMotor1DAngularSpeedProperty(),
            new ConstraintMotor1DAngularLockAtZeroSpeedEnableProperty(),
            new ConstraintMotor1DAngularMinTorqueProperty(),
            new ConstraintMotor1DAngularMaxTorqueProperty(),
            new ConstraintMotor1DAngularElasticityProperty(),
            new ConstraintMotor1DAngularDampingProperty(),
            new ConstraintMotor1DAngularCurrentTorqueProperty(),
            new ConstraintLock1DEnableProperty(),
            new ConstraintLock1DPositionProperty(),
            new ConstraintLock1DMinForceProperty(),
            new ConstraintLock1DMinTorqueProperty(),
            new ConstraintLock1DMaxTorqueProperty(),
            new ConstraintLock1DMaxForceProperty(),
            new ConstraintLock1DElasticityProperty(),
            new ConstraintLock1DDampingProperty(),
            new ConstraintLockElasticityXTranslationProperty(),
            new ConstraintLockElasticityYTranslationProperty(),
            new ConstraintLockElasticityZTranslationProperty(),
            new ConstraintLockElasticityXRotationProperty(),
            new ConstraintLockElasticityYRotationProperty(),
            new ConstraintLockElasticityZRotationProperty(),
            new ConstraintLockDampingXTranslationProperty(),
            new ConstraintLockDampingYTranslationProperty(),
            new ConstraintLockDampingZTranslationProperty(),
            new ConstraintLockDampingXRotationProperty(),
            new ConstraintLockDampingYRotationProperty(),
            new ConstraintLockDampingZRotationProperty(),
            new ConstraintLock1DCurrentForceProperty(),
            new ConstraintLock1DCurrentTorqueProperty(),
            new ConstraintLock1DLinearEnableProperty(),
            new ConstraintLock1DLinearPositionProperty(),
            new ConstraintLock1DLinearMinForceProperty(),
            new ConstraintLock1DLinearMaxForceProperty(),
            new ConstraintLock1DLinearElasticityProperty(),
            new ConstraintLock1DLinearDampingProperty(),
            new ConstraintLock1DLinearCurrentForceProperty(),
            new ConstraintLock1DAngularEnableProperty(),
            new ConstraintLock1DAngularPositionProperty(),
            new ConstraintLock1DAngularMinTorqueProperty(),
            new ConstraintLock1DAngularMaxTorqueProperty(),
            new ConstraintLock1DAngularElasticityProperty(),
            new ConstraintLock1DAngularDampingProperty(),
            new ConstraintLock1DAngularCurrentTorqueProperty(),
            new ConstraintRange1DEnableProperty(),
            new ConstraintRange1DMinRangeProperty(),
            new ConstraintRange1DMaxRangeProperty(),
            new ConstraintRange1DMaxForceProperty(),
            new ConstraintRange1DMaxTorqueProperty(),
            new ConstraintRange1DElasticityProperty(),
            new ConstraintRange1DDampingProperty(),
            new ConstraintRange1DCurrentForceProperty(),
            new ConstraintRange1DCurrentTorqueProperty(),
            new ConstraintRange1DLinearEnableProperty(),
            new ConstraintRange1DLinearMinRangeProperty(),
            new ConstraintRange1DLinearMaxRangeProperty(),
            new ConstraintRange1DLinearMaxForceProperty(),
            new ConstraintRange1DLinearElasticityProperty(),
            new ConstraintRange1DLinearDampingProperty(),
            new ConstraintRange1DLinearCurrentForceProperty(),
            new ConstraintRange1DAngularEnableProperty(),
            new ConstraintRange1DAngularMinRangeProperty(),
            new ConstraintRange1DAngularMaxRangeProperty(),
            new ConstraintRange1DAngularMaxTorqueProperty(),
            new ConstraintRange1DAngularElasticityProperty(),
            new ConstraintRange1DAngularDampingProperty(),
            new ConstraintRange1DAngularCurrentTorqueProperty(),
            new Constraint1DAngularPositionProperty(),
            new Constraint1DLinearPositionProperty(),
            new ConstraintDistanceElasticityProperty(),
            new ConstraintDistanceDampingProperty(),
            new ConstraintDistanceCurrentLengthProperty(),
            new ConstraintDistanceRestingLengthProperty(),
            new ConstraintDistanceCurrentForce(),
            new ConstraintIsRigidProperty(),
            new ConstraintDisplacementThresholdProperty(),
            new HookPositionXProperty(),
            new HookPositionYProperty(),
            new HookPositionZProperty(),
            new UseInMassPropertiesProperty(),
            new CollideProperty(),
            new GeometryPropertySurfaceVelocityX(),
            new GeometryPropertySurfaceVelocityY(),
            new GeometryPropertySurfaceVelocityZ(),
            new GeometryPropertySurfaceDeviation(),
            new GeometryPropertyAngleDeviation(),
            new GeometryPropertyMaxAspectRatio(),
            new GeometryPropertyMaxEdgeLength(),
            new GeometryPropertySensor(),
            new GeometryPropertyEnable(),
            new RigidBodyPropertyInitialVelocityX(),
            new RigidBodyPropertyInitialVelocityY(),
            new RigidBodyPropertyInitialVelocityZ(),
            new RigidBodyPropertyInitialAngularVelocityX(),
            new RigidBodyPropertyInitialAngularVelocityY(),
            new RigidBodyPropertyInitialAngularVelocityZ(),
            new RigidBodyPropertyDefaultTranslationX(),
            new RigidBodyPropertyDefaultTranslationY(),
            new RigidBodyPropertyDefaultTranslationZ(),
            new RigidBodyPropertyDefaultRotationX(),
            new RigidBodyPropertyDefaultRotationY(),
            new RigidBodyPropertyDefaultRotationZ(),
            new RigidBodyPropertyInitialVelocityMagnitude(),
            new RigidBodyPropertyInitialAngularVelocityMagnitude(),
            new RigidBodyPropertyMotionControl(),
            new RigidBodyPropertyEnable(),
            new RigidBodyPropertyMass(),
            new RigidBodyPropertyTotalMass(),
            new RigidBodyPropertyInertiaTensor(),
            new RigidBodyPropertyCoMOffsetX(),
            new RigidBodyPropertyCoMOffsetY(),
            new RigidBodyPropertyCoMOffsetZ(),
            new RigidBodyPropertyDefaultMassValues(),
            new RigidBodyPropertyName(),
            new RigidBodyPropertyCenterOfMass(),
            new RigidBodyPropertyCombinedCenterOfMass(),
            new RigidBodyPropertyPrincipleAxisX(),
            new RigidBodyPropertyPrincipleAxisY(),
            new RigidBodyPropertyPrincipleAxisZ(),
        };

        /// <summary>
        /// Each of these properties returns the instance assigned by the latest Initialize call;
        /// the static constructor ensures that call has run before any property is first read.
        /// </summary>
        public static CommandCapsule SimulationStructureViewCapsule { get { return m_simulationStructureViewCapsule; } }

        public static CommandCapsule PlaybackControllerViewCapsule { get { return m_playbackControllerViewCapsule; } }

        public static CommandCapsule DetectConstraintsPanelCapsule { get { return m_detectConstraintsPanelCapsule; } }

        public static CommandCapsule RibbonTab { get { return m_ribbonTab; } }

        public static SimulationReportCapsule SimulationReportCapsule { get { return m_simulationReportCapsule; } }

        public static PlayStopCapsule PlayStopCapsule { get { return m_playStopCapsule; } }

        public static SimulationViewCapsule SimulationViewCapsule { get { return m_simulationViewCapsule; } }

        public static SimulationViewWindowTabHandler SimulationViewWindowTabHandler { get { return m_simulationViewWindowTabHandler; } }

        /// <summary>
        /// This is the tab handler's own command, distinct from the SimulationViewCapsule command
        /// that sits beside it in AllowedCommands.
        /// </summary>
        public static Command SimulationViewCommand { get { return m_simulationViewWindowTabHandler.Command; } }

        public static CommandCapsule SimulationGroupCapsule { get { return m_simulationGroupCapsule; } }

        public static CommandCapsule InfoGroupCapsule { get { return m_infoGroupCapsule; } }

        public static CommandCapsule UpdateDetectConstraintsButton { get { return m_updateDetectConstraintsButton; } }

        public static CommandCapsule ResetDetectConstraintsButton { get { return m_resetDetectConstraintsButton; } }

        public static ConstraintTypeComboBoxCapsule ConstraintTypeComboBoxCapsule { get { return m_constraintTypeComboBoxCapsule; } }

        public static ConstraintSolverTypeComboBoxCapsule ConstraintSolverTypeComboBoxCapsule { get { return m_constraintSolverTypeComboBoxCapsule; } }

        public static CommandCapsule ConstraintToolLockGroup { get { return m_constraintToolLockGroup; } }

        public static MergeCapsule MergeCapsule { get { return m_mergeCapsule; } }

        public static SplitCapsule SplitCapsule { get { return m_splitCapsule; } }

        public static MaterialPairsCapsule MaterialPairsCapsule { get { return m_materialPairsCapsule; } }

        public static MakeStaticCapsule MakeStaticCapsule { get { return m_makeStaticCapsule; } }

        public static MakeKinematicsCapsule MakeKinematicsCapsule { get { return m_makeKinematicsCapsule; } }

        public static MakeDynamicsCapsule MakeDynamicsCapsule { get { return m_makeDynamicsCapsule; } }

        public static UseInSequenceEditorSelectedCapsule UseControlsSelectedCapsule { get { return m_useControlsSelectedCapsule; } }

        public static SortingComponentCapsule SortingComponentCapsule { get { return m_sortingComponentCapsule; } }

        public static SortingRigidBodyCapsule SortingRigidBodyCapsule { get { return m_sortingRigidBodyCapsule; } }

        public static SortingConstraintCapsule SortingConstraintCapsule { get { return m_sortingConstraintCapsule; } }

        public static CommandCapsule SimulationOptionsPageCapsule { get { return m_simulationOptionsPageCapsule; } }

        public static CreateHingeFromSelectionCapsule CreateHingeFromSelectionCapsule { get { return m_createHingeFromSelectionCapsule; } }

        public static CreatePrismaticFromSelectionCapsule CreatePrismaticFromSelectionCapsule { get { return m_createPrismaticFromSelectionCapsule; } }

        public static CreateCylindricalFromSelectionCapsule CreateCylindricalFromSelectionCapsule { get { return m_createCylindricalFromSelectionCapsule; } }

        public static CreateLockJointFromSelectionCapsule CreateLockJointFromSelectionCapsule { get { return m_createLockJointFromSelectionCapsule; } }

        public static CableAttachToWorldCapsule CableAttachToWorldCapsule { get { return m_cableAttachToWorldCapsule; } }

        public static CableRemoveAttachmentCapsule CableRemoveAttachmentCapsule { get { return m_cableRemoveAttachmentCapsule; } }

        public static CableHingeAttachmentCapsule CableHingeAttachmentCapsule { get { return m_cableHingeAttachmentCapsule; } }

        public static CablePrismaticAttachmentCapsule CablePrismaticAttachmentCapsule { get { return m_cablePrismaticAttachmentCapsule; } }

        public static CableBallJointAttachmentCapsule CableBallJointAttachmentCapsule { get { return m_cableBallJointAttachmentCapsule; } }

        public static CableLockAttachmentCapsule CableLockAttachmentCapsule { get { return m_cableLockAttachmentCapsule; } }

        public static SetLinearVelocityCapsule SetLinearVelocityCapsule { get { return m_setLinearVelocityCapsule; } }

        public static SetAngularVelocityCapsule SetAngularVelocityCapsule { get { return m_setAngularVelocityCapsule; } }

        public static RenameCapsule RenameCapsule { get { return m_renameCapsule; } }

        public static AddNewOperationCapsule AddNewOperationCapsule { get { return m_addNewOperationCapsule; } }

        public static EditCurrentOperationCapsule EditCurrentOperationCapsule { get { return m_editCurrentOperationCapsule; } }

        public static RemoveCurrentOperationCapsule RemoveCurrentOperationCapsule { get { return m_removeCurrentOperationCapsule; } }

        public static SequenceEditorWindowTabHandler SequenceEditorWindowTabHandler { get { return m_sequenceEditorWindowTabHandler; } }

        public static OpenSequenceEditorCapsule OpenSequenceEditorCapsule { get { return m_openSequenceEditorCapsule; } }

        public static AddToFigureSubMenuCapsule AddToFigureSubMenuCapsule { get { return m_addToFigureSubMenuCapsule; } }

        public static ScriptEditorWindowTabHandler ScriptEditorWindowTabHandler { get { return m_scriptEditorWindowTabHandler; } }

        public static ScriptEditorCapsule ScriptEditorCapsule { get { return m_scriptEditorCapsule; } }

        public static EnableForSimulationCapsule EnableForSimulationCapsule { get { return m_enableForSimulationCapsule; } }

        public static DisableForSimulationCapsule DisableForSimulationCapsule { get { return m_disableForSimulationCapsule; } }

        public static SelectAllSimulatedObjectsCapsule SelectAllSimulatedObjectsCapsule { get { return m_selectAllSimulatedObjectsCapsule; } }

        public static RemoveFromSequenceEditorCapsule RemoveFromSequenceEditorCapsule { get { return m_removeFromSequenceEditorCapsule; } }

        public static EnterLicenseCapsule EnterLicenseCapsule { get { return m_enterLicenseCapsule; } }

        public static ConvertToHingeCapsule ConvertToHingeCapsule { get { return m_convertToHingeCapsule; } }

        public static ConvertToPrismaticCapsule ConvertToPrismaticCapsule { get { return m_convertToPrismaticCapsule; } }

        public static ConvertToCylindricalCapsule ConvertToCylindricalCapsule { get { return m_convertToCylindricalCapsule; } }

        public static InfoCapsule InfoCapsule { get { return m_infoCapsule; } }

        /// <summary>
        /// Returns a new array on each call, containing the playback view, ribbon tab, simulation
        /// group, play/stop, simulation view (capsule and tab handler), info group, info capsule
        /// and the command registered as SelsaTo.Playback.Play, followed by the given plot command.
        /// </summary>
        public static Command[] AllowedCommands(Command plotCommand)
        {
            return new Command[] {
                PlaybackControllerViewCapsule.Command,
                RibbonTab.Command,
                SimulationGroupCapsule.Command,
                PlayStopCapsule.Command,
                SimulationViewCapsule.Command,
                SimulationViewCommand,
                InfoGroupCapsule.Command,
                InfoCapsule.Command,
                Command.GetCommand("SelsaTo.Playback.Play"),
                plotCommand
            };
        }

        
        /// <summary>
        /// Copies the capsules array and appends m_infoCapsule, which the array built in Initialize
        /// does not contain, returning a new array on every read.
        /// </summary>
        public static CommandCapsule[] CommandCapsules
        {
            get
            {
                var list = capsules.ToList();
                list.Add(m_infoCapsule);
                return list.ToArray();
            }
        }

        /// <summary>
        /// Read on every access: the base handlers are always present, export-path support adds two
        /// handlers and developer mode adds one. With neither flag set, there are four handlers;
        /// with both, there are seven.
        /// </summary>
        public static FileSaveHandler[] FileSaveHandlers
        {
            get
            {
                var list = saveHandlers.ToList();
                if (LicenseControl.IsExportPathSupportEnabled)
                {
                    // New handler instances are created on each read, so consecutive reads do not
                    // share these extra objects.
                    list.Add(new AgxFilePathFileSaveHandler());
                    list.Add(new AgxFileWithScriptSaveHandler());
                }
                if (LicenseControl.IsDeveloperEnabled)
                {
                    list.Add(new FMUFileSaveHandler());
                }

                return list.ToArray();
            }
        }

        /// <summary>
        /// Always the empty array from openHandlers.
        /// </summary>
        public static FileOpenHandler[] FileOpenHandlers { get { return openHandlers; } }

        /// <summary>
        /// Also recomputed on every read from the base list. Developer mode adds one display, and
        /// gamepad support adds six, two for each motor kind. With both flags set, the result is
        /// the base list plus seven.
        /// </summary>
        public static PropertyDisplay[] PropertyDisplays
        {
            get
            {
                var list = propertyDisplays.ToList();
                if (LicenseControl.IsDeveloperEnabled)
                {
                    //Enables advanced geometry grouping
                    list.Add(new AdvancedGeometryGroupProperty());
                }
                if (LicenseControl.IsGamePadSupportEnabled)
                {
                    //Enables constraint gamepad bindings
                    list.Add(new ConstraintMotor1DGamepadButtonProperty());
                    list.Add(new ConstraintMotor1DGamepadAxisProperty());
                    list.Add(new ConstraintMotor1DLinearGamepadButtonProperty());
                    list.Add(new ConstraintMotor1DLinearGamepadAxisProperty());
                    list.Add(new ConstraintMotor1DAngularGamepadButtonProperty());
                    list.Add(new ConstraintMotor1DAngularGamepadAxisProperty());
                }

                return list.ToArray();
            }
        }

        /// <summary>
        /// Always the single-page array built at class initialisation.
        /// </summary>
        public static OptionsPage[] OptionsPages { get { return optionPages; } }

        public static DetectConstraintsCapsule DetectConstraintsCapsule { get { return m_detectConstraintsCapsule; } }

        public static LocateInTreeCapsule LocateInTreeCapsule { get { return m_locateInTreeCapsule; } }

        public static SelectAllComponentsCapsule SelectAllComponentsCapsule { get { return m_selectAllComponentsCapsule; } }

        public static SelectAllDesignBodiesCapsule SelectAllDesignBodiesCapsule { get { return m_selectAllDesignBodiesCapsule; } }

        public static SelectAllRigidBodiesCapsule SelectAllRigidBodiesCapsule { get { return m_selectAllRigidBodiesCapsule; } }

        public static ResetJointViolationCapsule ResetJointViolationCapsule { get { return m_resetJointViolationCapsule; } }

        public static FlipConstraintCapsule FlipConstraintCapsule { get { return m_flipConstraintCapsule; } }

        public static ConvertCableToSplineCapsule ConvertCableToSplineCapsule { get { return m_convertCableToSplineCapsule; } }

        public static CreateGroupCapsule CreateGroupCapsule { get { return m_createGroupCapsule; } }

        public static AddToGroupCapsule AddToGroupCapsule { get { return m_addToGroupCapsule; } }

        public static ToggleColorByCapsule ToggleColorByCapsule { get { return m_toggleColorByCapsule; } }

        public static DeleteSelectionCapsule DeleteSelectionCapsule { get { return m_deleteSelectionCapsule; } }

        public static AddCurveToFigureCapsule AddCurveToFigureCapsule { get { return m_addCurveToFigureCapsule; } }

        public static PlotSetupCapsule PlotSetupCapsule { get { return m_plotSetupCapsule; } }

        public static FMISetupCapsule FMISetupCapsule { get { return m_fmiSetupCapsule; } }

        /// <summary>
        /// Built from the embedded functionTree resource in Initialize.
        /// </summary>
        public static CallTree FunctionTree { get { return m_functionTree; } }

        private static CallTree m_functionTree;

        /// <summary>
        /// Returns the top-level commands in the selection, be it from the SimulationStructure or the Workspace
        /// </summary>
        /// <returns>topMost simulation commands of selection</returns>
        public static List<Command> GetCommandsInContext(bool fromSimulationStructure)
        {
            List<Command> allCommands = new List<Command>();
            // One command per capsule, in the order SimulationStructureView returns them; an empty
            // selection gives an empty list.
            foreach (var capsule in SimulationStructureView.GetCapsulesFromSelection(fromSimulationStructure))
            {
                allCommands.Add(capsule.Command);
            }

            return allCommands;
        }

        /// <summary>
        /// Generates one command per identifier, reusing the item capsules already created and creating new ones when needed.
        /// A null identifier gets the given null text as its command text.
        /// </summary>
        /// <returns>command items for drop down</returns>
        public static Command[] GetAddToCommands<Capsule, Identifier>(IEnumerable<Identifier> identifiers, List<Capsule> items, string nullIdentifier)
            where Capsule : AddToItemCapsule<Identifier>, new() 
            where Identifier : IIdentifiableName
        {
            // n indexes both the pool and the output. The first call with three identifiers on an
            // empty pool creates three capsules. A later call with two identifiers reuses items[0]
            // and items[1], while items[2] stays pooled with its old text and is not returned, so
            // the pool never shrinks.
            var commands = new List<Command>();
            int n = 0;
            foreach (var i in identifiers)
            {
                string name;
                // A null identifier stands for the extra create-new entry and takes the
                // nullIdentifier text, such as the new-group or new-plot label.
                if (i == null)
                {
                    name = nullIdentifier;
                }
                else
                {
                    name = i.IdentifierName;
                }

                Capsule item;
                // New capsules are initialised before being pooled, so their Command exists before
                // its text is set below.
                if (n >= items.Count)
                {
                    item = new Capsule();
                    item.Initialize();
                    items.Add(item);
                }
                else
                {
                    item = items[n];
                }
                // Text and identifier are overwritten on every call, including on reused capsules,
                // so the entry always describes the current identifier.
                item.Command.Text = name;
                item.Identifier = i;

                commands.Add(item.Command);
                n++;
            }
            return commands.ToArray();
        }

        /// <summary>
        /// Gives one entry per existing plot figure plus a final new-plot entry. Two figures give
        /// three commands, the last one labelled NewPlotText.
        /// </summary>
        public static Command[] GetAddToFigureCommands()
        {
            var dos = StructureUtils.LoadActiveDynamicsObjects();
            var figureEnumerable = dos.Plot.Figures;
            var figures = figureEnumerable.ToList() as List<IPlotFigure>;
            // The trailing null becomes the new-plot entry in GetAddToCommands.
            figures.Add(null);

            return GetAddToCommands(figures, m_addToFigureItemCapsules, Properties.Resources.NewPlotText);
        }

        /// <summary>
        /// One entry per body group of the active document, followed by a new-group entry produced
        /// from the trailing null.
        /// </summary>
        public static Command[] GetAddToGroupCommands()
        {
            var dos = StructureUtils.LoadActiveDynamicsObjects();
            List<BodyGroupWrapper> groups = dos.BodyGroups.ToList();
            groups.Add(null);

            return GetAddToCommands<AddToGroupItemCapsule, BodyGroupWrapper>(groups, m_addToGroupItemCapsules, Properties.Resources.NewGroupText);
        }

        /// <summary>
        /// A new array on each call with the three motion-control commands in a fixed order;
        /// OnContextOpen uses it for the motion-control submenu.
        /// </summary>
        public static Command[] GetSelectMotionControlCommands()
        {
            return new Command[]
            {
                MakeStaticCapsule.Command,
                MakeKinematicsCapsule.Command,
                MakeDynamicsCapsule.Command
            };
        }
    }
}
