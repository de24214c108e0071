namespace SelsaTo.Properties {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("SelsaTo.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        public static string AboutAddInRevisionText {
            get {
                return ResourceManager.GetString("AboutAddInRevisionText", resourceCulture);
            }
        }
        
        public static string AboutBuildDateText {
            get {
                return ResourceManager.GetString("AboutBuildDateText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap AboutButtonImage {
            get {
                object obj = ResourceManager.GetObject("AboutButtonImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string AboutCapsuleHint {
            get {
                return ResourceManager.GetString("AboutCapsuleHint", resourceCulture);
            }
        }
        
        public static string AboutCopyrightText {
            get {
                return ResourceManager.GetString("AboutCopyrightText", resourceCulture);
            }
        }
        
        public static string AboutEnterNewLicenseText {
            get {
                return ResourceManager.GetString("AboutEnterNewLicenseText", resourceCulture);
            }
        }
        
        public static string AboutForSampleModelsText {
            get {
                return ResourceManager.GetString("AboutForSampleModelsText", resourceCulture);
            }
        }
        
        public static string AboutGenerateHardwareIDsText {
            get {
                return ResourceManager.GetString("AboutGenerateHardwareIDsText", resourceCulture);
            }
        }
        
        public static string AboutLicenseeText {
            get {
                return ResourceManager.GetString("AboutLicenseeText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap AboutLogoImage {
            get {
                object obj = ResourceManager.GetObject("AboutLogoImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string AboutSerializationText {
            get {
                return ResourceManager.GetString("AboutSerializationText", resourceCulture);
            }
        }
        
        public static string AboutText {
            get {
                return ResourceManager.GetString("AboutText", resourceCulture);
            }
        }
        
        public static string AboutValidUntilText {
            get {
                return ResourceManager.GetString("AboutValidUntilText", resourceCulture);
            }
        }
        
        public static string AboutVersionText {
            get {
                return ResourceManager.GetString("AboutVersionText", resourceCulture);
            }
        }
        
        public static string AccelerationText {
            get {
                return ResourceManager.GetString("AccelerationText", resourceCulture);
            }
        }
        
        public static string ActivateForSimulationHint {
            get {
                return ResourceManager.GetString("ActivateForSimulationHint", resourceCulture);
            }
        }
        
        public static string ActivateForSimulationText {
            get {
                return ResourceManager.GetString("ActivateForSimulationText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ActivateSimulationBigImage {
            get {
                object obj = ResourceManager.GetObject("ActivateSimulationBigImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ActivateSimulationImage {
            get {
                object obj = ResourceManager.GetObject("ActivateSimulationImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap addCurve {
            get {
                object obj = ResourceManager.GetObject("addCurve", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string AddCurveToNewFigureHint {
            get {
                return ResourceManager.GetString("AddCurveToNewFigureHint", resourceCulture);
            }
        }
        
        public static string AddCurveToNewFigureText {
            get {
                return ResourceManager.GetString("AddCurveToNewFigureText", resourceCulture);
            }
        }
        
        public static string AddCurveToOldFigureHint {
            get {
                return ResourceManager.GetString("AddCurveToOldFigureHint", resourceCulture);
            }
        }
        
        public static string AddCurveToOldFigureText {
            get {
                return ResourceManager.GetString("AddCurveToOldFigureText", resourceCulture);
            }
        }
        
        public static string AddNewOperationToSequenceEditorHint {
            get {
                return ResourceManager.GetString("AddNewOperationToSequenceEditorHint", resourceCulture);
            }
        }
        
        public static string AddNewOperationToSequenceEditorText {
            get {
                return ResourceManager.GetString("AddNewOperationToSequenceEditorText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap addPlot {
            get {
                object obj = ResourceManager.GetObject("addPlot", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string AddToGroupHint {
            get {
                return ResourceManager.GetString("AddToGroupHint", resourceCulture);
            }
        }
        
        public static string AddToGroupText {
            get {
                return ResourceManager.GetString("AddToGroupText", resourceCulture);
            }
        }
        
        public static string AddToPlotHint {
            get {
                return ResourceManager.GetString("AddToPlotHint", resourceCulture);
            }
        }
        
        public static string AddToPlotText {
            get {
                return ResourceManager.GetString("AddToPlotText", resourceCulture);
            }
        }
        
        public static string AgxSimulationASCIIFileFormat {
            get {
                return ResourceManager.GetString("AgxSimulationASCIIFileFormat", resourceCulture);
            }
        }
        
        public static string AgxSimulationFileFormat {
            get {
                return ResourceManager.GetString("AgxSimulationFileFormat", resourceCulture);
            }
        }
        
        public static string AgxSimulationFileWithScriptFormat {
            get {
                return ResourceManager.GetString("AgxSimulationFileWithScriptFormat", resourceCulture);
            }
        }
        
        public static string AgxSimulationSceneFileFormat {
            get {
                return ResourceManager.GetString("AgxSimulationSceneFileFormat", resourceCulture);
            }
        }
        
        public static string AllNewDocumentsOptionsText {
            get {
                return ResourceManager.GetString("AllNewDocumentsOptionsText", resourceCulture);
            }
        }
        
        public static string AllowedPenetrationHint {
            get {
                return ResourceManager.GetString("AllowedPenetrationHint", resourceCulture);
            }
        }
        
        public static string AngleDeviationText {
            get {
                return ResourceManager.GetString("AngleDeviationText", resourceCulture);
            }
        }
        
        public static string AnglePropertyText {
            get {
                return ResourceManager.GetString("AnglePropertyText", resourceCulture);
            }
        }
        
        public static string AngularAccelerationText {
            get {
                return ResourceManager.GetString("AngularAccelerationText", resourceCulture);
            }
        }
        
        public static string AngularMotorOptions {
            get {
                return ResourceManager.GetString("AngularMotorOptions", resourceCulture);
            }
        }
        
        public static string AngularPositionText {
            get {
                return ResourceManager.GetString("AngularPositionText", resourceCulture);
            }
        }
        
        public static string AngularPropertyText {
            get {
                return ResourceManager.GetString("AngularPropertyText", resourceCulture);
            }
        }
        
        public static string AngularRangeOptions {
            get {
                return ResourceManager.GetString("AngularRangeOptions", resourceCulture);
            }
        }
        
        public static string AngularSpringOptions {
            get {
                return ResourceManager.GetString("AngularSpringOptions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap AngularVelocity48x48Image {
            get {
                object obj = ResourceManager.GetObject("AngularVelocity48x48Image", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string AngularVelocityText {
            get {
                return ResourceManager.GetString("AngularVelocityText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap AssemblyImage {
            get {
                object obj = ResourceManager.GetObject("AssemblyImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string AutoColorMaterialPairsHint {
            get {
                return ResourceManager.GetString("AutoColorMaterialPairsHint", resourceCulture);
            }
        }
        
        public static string AutoColorMaterialPairsText {
            get {
                return ResourceManager.GetString("AutoColorMaterialPairsText", resourceCulture);
            }
        }
        
        public static string AutoCreateComponentsAndRigidBodiesCaption {
            get {
                return ResourceManager.GetString("AutoCreateComponentsAndRigidBodiesCaption", resourceCulture);
            }
        }
        
        public static string AutoCreateComponentsAndRigidBodiesMessage {
            get {
                return ResourceManager.GetString("AutoCreateComponentsAndRigidBodiesMessage", resourceCulture);
            }
        }
        
        public static string BadForceValueText {
            get {
                return ResourceManager.GetString("BadForceValueText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Ball16x16Image {
            get {
                object obj = ResourceManager.GetObject("Ball16x16Image", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Byte[].
        /// </summary>
        public static byte[] balljoint2 {
            get {
                object obj = ResourceManager.GetObject("balljoint2", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap BallJoint48x48Image {
            get {
                object obj = ResourceManager.GetObject("BallJoint48x48Image", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string BallJointToolHint {
            get {
                return ResourceManager.GetString("BallJointToolHint", resourceCulture);
            }
        }
        
        public static string BallJointToolText {
            get {
                return ResourceManager.GetString("BallJointToolText", resourceCulture);
            }
        }
        
        public static string BallJointType {
            get {
                return ResourceManager.GetString("BallJointType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap BallMotor16x16Image {
            get {
                object obj = ResourceManager.GetObject("BallMotor16x16Image", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string BipFileFormat {
            get {
                return ResourceManager.GetString("BipFileFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Body16x16Image {
            get {
                object obj = ResourceManager.GetObject("Body16x16Image", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string BodyHasNoMassMessage {
            get {
                return ResourceManager.GetString("BodyHasNoMassMessage", resourceCulture);
            }
        }
        
        public static string BodyHasNoSubRigidBodiesMessage {
            get {
                return ResourceManager.GetString("BodyHasNoSubRigidBodiesMessage", resourceCulture);
            }
        }
        
        public static string BodyPropertyText {
            get {
                return ResourceManager.GetString("BodyPropertyText", resourceCulture);
            }
        }
        
        public static string CableAttachmentCreationToolStatusText {
            get {
                return ResourceManager.GetString("CableAttachmentCreationToolStatusText", resourceCulture);
            }
        }
        
        public static string CableAttachmentToolStatusText {
            get {
                return ResourceManager.GetString("CableAttachmentToolStatusText", resourceCulture);
            }
        }
        
        public static string CableBulkPropertiesBreakPointText {
            get {
                return ResourceManager.GetString("CableBulkPropertiesBreakPointText", resourceCulture);
            }
        }
        
        public static string CableBulkPropertiesGroupText {
            get {
                return ResourceManager.GetString("CableBulkPropertiesGroupText", resourceCulture);
            }
        }
        
        public static string CableBulkPropertiesPoissonsRatioText {
            get {
                return ResourceManager.GetString("CableBulkPropertiesPoissonsRatioText", resourceCulture);
            }
        }
        
        public static string CableBulkPropertiesText {
            get {
                return ResourceManager.GetString("CableBulkPropertiesText", resourceCulture);
            }
        }
        
        public static string CableBulkPropertiesYieldPointText {
            get {
                return ResourceManager.GetString("CableBulkPropertiesYieldPointText", resourceCulture);
            }
        }
        
        public static string CableBulkPropertiesYoungsModulusText {
            get {
                return ResourceManager.GetString("CableBulkPropertiesYoungsModulusText", resourceCulture);
            }
        }
        
        public static string CableCreationToolStatusText {
            get {
                return ResourceManager.GetString("CableCreationToolStatusText", resourceCulture);
            }
        }
        
        public static string CableDensityText {
            get {
                return ResourceManager.GetString("CableDensityText", resourceCulture);
            }
        }
        
        public static string CableDirectionLateralText {
            get {
                return ResourceManager.GetString("CableDirectionLateralText", resourceCulture);
            }
        }
        
        public static string CableDirectionShearText {
            get {
                return ResourceManager.GetString("CableDirectionShearText", resourceCulture);
            }
        }
        
        public static string CableDirectionTensileText {
            get {
                return ResourceManager.GetString("CableDirectionTensileText", resourceCulture);
            }
        }
        
        public static string CableDirectionTorsionalText {
            get {
                return ResourceManager.GetString("CableDirectionTorsionalText", resourceCulture);
            }
        }
        
        public static string CableDirectionVerticalText {
            get {
                return ResourceManager.GetString("CableDirectionVerticalText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap CableImage {
            get {
                object obj = ResourceManager.GetObject("CableImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string CableMaterialNameText {
            get {
                return ResourceManager.GetString("CableMaterialNameText", resourceCulture);
            }
        }
        
        public static string CableMaterialText {
            get {
                return ResourceManager.GetString("CableMaterialText", resourceCulture);
            }
        }
        
        public static string CableToolAttachToWorldHint {
            get {
                return ResourceManager.GetString("CableToolAttachToWorldHint", resourceCulture);
            }
        }
        
        public static string CableToolAttachToWorldText {
            get {
                return ResourceManager.GetString("CableToolAttachToWorldText", resourceCulture);
            }
        }
        
        public static string CableToolHint {
            get {
                return ResourceManager.GetString("CableToolHint", resourceCulture);
            }
        }
        
        public static string CableToolOptions {
            get {
                return ResourceManager.GetString("CableToolOptions", resourceCulture);
            }
        }
        
        public static string CableToolOptionsGroupText {
            get {
                return ResourceManager.GetString("CableToolOptionsGroupText", resourceCulture);
            }
        }
        
        public static string CableToolOptionsMaxSegmentLengthText {
            get {
                return ResourceManager.GetString("CableToolOptionsMaxSegmentLengthText", resourceCulture);
            }
        }
        
        public static string CableToolOptionsRadiusLabelText {
            get {
                return ResourceManager.GetString("CableToolOptionsRadiusLabelText", resourceCulture);
            }
        }
        
        public static string CableToolRemoveAttachmentHint {
            get {
                return ResourceManager.GetString("CableToolRemoveAttachmentHint", resourceCulture);
            }
        }
        
        public static string CableToolRemoveAttachmentText {
            get {
                return ResourceManager.GetString("CableToolRemoveAttachmentText", resourceCulture);
            }
        }
        
        public static string CableToolText {
            get {
                return ResourceManager.GetString("CableToolText", resourceCulture);
            }
        }
        
        public static string CalculateDampingAutomaticallyHint {
            get {
                return ResourceManager.GetString("CalculateDampingAutomaticallyHint", resourceCulture);
            }
        }
        
        public static string CalculateDampingAutomaticallyText {
            get {
                return ResourceManager.GetString("CalculateDampingAutomaticallyText", resourceCulture);
            }
        }
        
        public static string CancelText {
            get {
                return ResourceManager.GetString("CancelText", resourceCulture);
            }
        }
        
        public static string CanDisableForSimulationComponentHint {
            get {
                return ResourceManager.GetString("CanDisableForSimulationComponentHint", resourceCulture);
            }
        }
        
        public static string CanDisableForSimulationComponentText {
            get {
                return ResourceManager.GetString("CanDisableForSimulationComponentText", resourceCulture);
            }
        }
        
        public static string CanDisableForSimulationConstraintHint {
            get {
                return ResourceManager.GetString("CanDisableForSimulationConstraintHint", resourceCulture);
            }
        }
        
        public static string CanDisableForSimulationConstraintText {
            get {
                return ResourceManager.GetString("CanDisableForSimulationConstraintText", resourceCulture);
            }
        }
        
        public static string CanDisableForSimulationGeneralHint {
            get {
                return ResourceManager.GetString("CanDisableForSimulationGeneralHint", resourceCulture);
            }
        }
        
        public static string CanDisableForSimulationGeneralText {
            get {
                return ResourceManager.GetString("CanDisableForSimulationGeneralText", resourceCulture);
            }
        }
        
        public static string CanDisableForSimulationGeometryHint {
            get {
                return ResourceManager.GetString("CanDisableForSimulationGeometryHint", resourceCulture);
            }
        }
        
        public static string CanDisableForSimulationGeometryText {
            get {
                return ResourceManager.GetString("CanDisableForSimulationGeometryText", resourceCulture);
            }
        }
        
        public static string CanEnableForSimulationComponentHint {
            get {
                return ResourceManager.GetString("CanEnableForSimulationComponentHint", resourceCulture);
            }
        }
        
        public static string CanEnableForSimulationComponentText {
            get {
                return ResourceManager.GetString("CanEnableForSimulationComponentText", resourceCulture);
            }
        }
        
        public static string CanEnableForSimulationConstraintHint {
            get {
                return ResourceManager.GetString("CanEnableForSimulationConstraintHint", resourceCulture);
            }
        }
        
        public static string CanEnableForSimulationConstraintText {
            get {
                return ResourceManager.GetString("CanEnableForSimulationConstraintText", resourceCulture);
            }
        }
        
        public static string CanEnableForSimulationGeneralHint {
            get {
                return ResourceManager.GetString("CanEnableForSimulationGeneralHint", resourceCulture);
            }
        }
        
        public static string CanEnableForSimulationGeneralText {
            get {
                return ResourceManager.GetString("CanEnableForSimulationGeneralText", resourceCulture);
            }
        }
        
        public static string CanEnableForSimulationGeometryHint {
            get {
                return ResourceManager.GetString("CanEnableForSimulationGeometryHint", resourceCulture);
            }
        }
        
        public static string CanEnableForSimulationGeometryText {
            get {
                return ResourceManager.GetString("CanEnableForSimulationGeometryText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Byte[].
        /// </summary>
        public static byte[] CenterOfMassArrowX {
            get {
                object obj = ResourceManager.GetObject("CenterOfMassArrowX", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Byte[].
        /// </summary>
        public static byte[] CenterOfMassArrowY {
            get {
                object obj = ResourceManager.GetObject("CenterOfMassArrowY", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Byte[].
        /// </summary>
        public static byte[] CenterOfMassArrowZ {
            get {
                object obj = ResourceManager.GetObject("CenterOfMassArrowZ", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        public static string ChangedPlotColour {
            get {
                return ResourceManager.GetString("ChangedPlotColour", resourceCulture);
            }
        }
        
        public static string ChangedPlotFigureName {
            get {
                return ResourceManager.GetString("ChangedPlotFigureName", resourceCulture);
            }
        }
        
        public static string ChangedPlotName {
            get {
                return ResourceManager.GetString("ChangedPlotName", resourceCulture);
            }
        }
        
        public static string ChangedPlotXAxis {
            get {
                return ResourceManager.GetString("ChangedPlotXAxis", resourceCulture);
            }
        }
        
        public static string ChangedPlotYAxis {
            get {
                return ResourceManager.GetString("ChangedPlotYAxis", resourceCulture);
            }
        }
        
        public static string ChangedSimulationScriptText {
            get {
                return ResourceManager.GetString("ChangedSimulationScriptText", resourceCulture);
            }
        }
        
        public static string ChangeDuration {
            get {
                return ResourceManager.GetString("ChangeDuration", resourceCulture);
            }
        }
        
        public static string ChangedWorkingDirectoryInformationText {
            get {
                return ResourceManager.GetString("ChangedWorkingDirectoryInformationText", resourceCulture);
            }
        }
        
        public static string ChangeFrameHint {
            get {
                return ResourceManager.GetString("ChangeFrameHint", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap changeFrameType {
            get {
                object obj = ResourceManager.GetObject("changeFrameType", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string ChangeFrequency {
            get {
                return ResourceManager.GetString("ChangeFrequency", resourceCulture);
            }
        }
        
        public static string ChangeGravity {
            get {
                return ResourceManager.GetString("ChangeGravity", resourceCulture);
            }
        }
        
        public static string ChangeInertiaTensorText {
            get {
                return ResourceManager.GetString("ChangeInertiaTensorText", resourceCulture);
            }
        }
        
        public static string ChangeMaterialPairAdhesionText {
            get {
                return ResourceManager.GetString("ChangeMaterialPairAdhesionText", resourceCulture);
            }
        }
        
        public static string ChangeMaterialPairAdhesiveOverlapText {
            get {
                return ResourceManager.GetString("ChangeMaterialPairAdhesiveOverlapText", resourceCulture);
            }
        }
        
        public static string ChangeMaterialPairAllowedPenetrationText {
            get {
                return ResourceManager.GetString("ChangeMaterialPairAllowedPenetrationText", resourceCulture);
            }
        }
        
        public static string ChangeMaterialPairDampingText {
            get {
                return ResourceManager.GetString("ChangeMaterialPairDampingText", resourceCulture);
            }
        }
        
        public static string ChangeMaterialPairFrictionText {
            get {
                return ResourceManager.GetString("ChangeMaterialPairFrictionText", resourceCulture);
            }
        }
        
        public static string ChangeMaterialPairRestitutionText {
            get {
                return ResourceManager.GetString("ChangeMaterialPairRestitutionText", resourceCulture);
            }
        }
        
        public static string ChangeMaterialPairSolveTypeText {
            get {
                return ResourceManager.GetString("ChangeMaterialPairSolveTypeText", resourceCulture);
            }
        }
        
        public static string ChangeMaterialPairYoungsModulusText {
            get {
                return ResourceManager.GetString("ChangeMaterialPairYoungsModulusText", resourceCulture);
            }
        }
        
        public static string ChangeSpeedFactor {
            get {
                return ResourceManager.GetString("ChangeSpeedFactor", resourceCulture);
            }
        }
        
        public static string ClearMeshDataHint {
            get {
                return ResourceManager.GetString("ClearMeshDataHint", resourceCulture);
            }
        }
        
        public static string ClearMeshDataText {
            get {
                return ResourceManager.GetString("ClearMeshDataText", resourceCulture);
            }
        }
        
        public static string ClearSimulationDataHint {
            get {
                return ResourceManager.GetString("ClearSimulationDataHint", resourceCulture);
            }
        }
        
        public static string ClearSimulationDataText {
            get {
                return ResourceManager.GetString("ClearSimulationDataText", resourceCulture);
            }
        }
        
        public static string ClearSimulationMessage {
            get {
                return ResourceManager.GetString("ClearSimulationMessage", resourceCulture);
            }
        }
        
        public static string ClearSimulationText {
            get {
                return ResourceManager.GetString("ClearSimulationText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Clock {
            get {
                object obj = ResourceManager.GetObject("Clock", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string CollidePropertyText {
            get {
                return ResourceManager.GetString("CollidePropertyText", resourceCulture);
            }
        }
        
        public static string CollisionsText {
            get {
                return ResourceManager.GetString("CollisionsText", resourceCulture);
            }
        }
        
        public static string ColorByBodyHint {
            get {
                return ResourceManager.GetString("ColorByBodyHint", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ColorByBodyImage {
            get {
                object obj = ResourceManager.GetObject("ColorByBodyImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string ColorByBodyText {
            get {
                return ResourceManager.GetString("ColorByBodyText", resourceCulture);
            }
        }
        
        public static string ColorByMaterialHint {
            get {
                return ResourceManager.GetString("ColorByMaterialHint", resourceCulture);
            }
        }
        
        public static string ColorByMaterialText {
            get {
                return ResourceManager.GetString("ColorByMaterialText", resourceCulture);
            }
        }
        
        public static string ColorByMotionHint {
            get {
                return ResourceManager.GetString("ColorByMotionHint", resourceCulture);
            }
        }
        
        public static string ColorByMotionText {
            get {
                return ResourceManager.GetString("ColorByMotionText", resourceCulture);
            }
        }
        
        public static string ComponentPropertyText {
            get {
                return ResourceManager.GetString("ComponentPropertyText", resourceCulture);
            }
        }
        
        public static string ConditionCaption {
            get {
                return ResourceManager.GetString("ConditionCaption", resourceCulture);
            }
        }
        
        public static string ConditionMessage {
            get {
                return ResourceManager.GetString("ConditionMessage", resourceCulture);
            }
        }
        
        public static string Constraint2DOFToolOptions {
            get {
                return ResourceManager.GetString("Constraint2DOFToolOptions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Double.
        /// </summary>
        public static double Constraint3dModelScaling {
            get {
                object obj = ResourceManager.GetObject("Constraint3dModelScaling", resourceCulture);
                return ((double)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Byte[].
        /// </summary>
        public static byte[] constraintArrow {
            get {
                object obj = ResourceManager.GetObject("constraintArrow", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        public static string ConstraintBallToolOptions {
            get {
                return ResourceManager.GetString("ConstraintBallToolOptions", resourceCulture);
            }
        }
        
        public static string ConstraintCollisionEnableHint {
            get {
                return ResourceManager.GetString("ConstraintCollisionEnableHint", resourceCulture);
            }
        }
        
        public static string ConstraintCollisions {
            get {
                return ResourceManager.GetString("ConstraintCollisions", resourceCulture);
            }
        }
        
        public static string ConstraintDampingHint {
            get {
                return ResourceManager.GetString("ConstraintDampingHint", resourceCulture);
            }
        }
        
        public static string ConstraintElasticityHint {
            get {
                return ResourceManager.GetString("ConstraintElasticityHint", resourceCulture);
            }
        }
        
        public static string ConstraintEnable {
            get {
                return ResourceManager.GetString("ConstraintEnable", resourceCulture);
            }
        }
        
        public static string ConstraintEnableHint {
            get {
                return ResourceManager.GetString("ConstraintEnableHint", resourceCulture);
            }
        }
        
        public static string ConstraintHingeRangeHint {
            get {
                return ResourceManager.GetString("ConstraintHingeRangeHint", resourceCulture);
            }
        }
        
        public static string ConstraintIsRigidPropertyText {
            get {
                return ResourceManager.GetString("ConstraintIsRigidPropertyText", resourceCulture);
            }
        }
        
        public static string ConstraintLockOptions {
            get {
                return ResourceManager.GetString("ConstraintLockOptions", resourceCulture);
            }
        }
        
        public static string ConstraintLockToolOptions {
            get {
                return ResourceManager.GetString("ConstraintLockToolOptions", resourceCulture);
            }
        }
        
        public static string ConstraintMaxForceTorqueHint {
            get {
                return ResourceManager.GetString("ConstraintMaxForceTorqueHint", resourceCulture);
            }
        }
        
        public static string ConstraintMinForceTorqueHint {
            get {
                return ResourceManager.GetString("ConstraintMinForceTorqueHint", resourceCulture);
            }
        }
        
        public static string ConstraintMotorLockAtZeroSpeedHint {
            get {
                return ResourceManager.GetString("ConstraintMotorLockAtZeroSpeedHint", resourceCulture);
            }
        }
        
        public static string ConstraintMotorOptions {
            get {
                return ResourceManager.GetString("ConstraintMotorOptions", resourceCulture);
            }
        }
        
        public static string ConstraintOptions {
            get {
                return ResourceManager.GetString("ConstraintOptions", resourceCulture);
            }
        }
        
        public static string ConstraintPositionHint {
            get {
                return ResourceManager.GetString("ConstraintPositionHint", resourceCulture);
            }
        }
        
        public static string ConstraintPrismaticRangeHint {
            get {
                return ResourceManager.GetString("ConstraintPrismaticRangeHint", resourceCulture);
            }
        }
        
        public static string ConstraintPropertiesName {
            get {
                return ResourceManager.GetString("ConstraintPropertiesName", resourceCulture);
            }
        }
        
        public static string ConstraintRangeOptions {
            get {
                return ResourceManager.GetString("ConstraintRangeOptions", resourceCulture);
            }
        }
        
        public static string ConstraintReverseDirectionProperty {
            get {
                return ResourceManager.GetString("ConstraintReverseDirectionProperty", resourceCulture);
            }
        }
        
        public static string ConstraintRotationElasticityHint {
            get {
                return ResourceManager.GetString("ConstraintRotationElasticityHint", resourceCulture);
            }
        }
        
        public static string ConstraintSolverTypeHint {
            get {
                return ResourceManager.GetString("ConstraintSolverTypeHint", resourceCulture);
            }
        }
        
        public static string ConstraintSpeedHint {
            get {
                return ResourceManager.GetString("ConstraintSpeedHint", resourceCulture);
            }
        }
        
        public static string ConstraintSpringToolOptions {
            get {
                return ResourceManager.GetString("ConstraintSpringToolOptions", resourceCulture);
            }
        }
        
        public static string ConstraintToolHint {
            get {
                return ResourceManager.GetString("ConstraintToolHint", resourceCulture);
            }
        }
        
        public static string ConstraintToolOptionsHinge {
            get {
                return ResourceManager.GetString("ConstraintToolOptionsHinge", resourceCulture);
            }
        }
        
        public static string ConstraintToolOptionsPrismatic {
            get {
                return ResourceManager.GetString("ConstraintToolOptionsPrismatic", resourceCulture);
            }
        }
        
        public static string ConstraintToolSelectAxisText {
            get {
                return ResourceManager.GetString("ConstraintToolSelectAxisText", resourceCulture);
            }
        }
        
        public static string ConstraintToolSelectBaseText {
            get {
                return ResourceManager.GetString("ConstraintToolSelectBaseText", resourceCulture);
            }
        }
        
        public static string ConstraintToolText {
            get {
                return ResourceManager.GetString("ConstraintToolText", resourceCulture);
            }
        }
        
        public static string ConstraintTranslationDampingHint {
            get {
                return ResourceManager.GetString("ConstraintTranslationDampingHint", resourceCulture);
            }
        }
        
        public static string ConstraintTranslationElasticityHint {
            get {
                return ResourceManager.GetString("ConstraintTranslationElasticityHint", resourceCulture);
            }
        }
        
        public static string ConstraintTypeHint {
            get {
                return ResourceManager.GetString("ConstraintTypeHint", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Byte[].
        /// </summary>
        public static byte[] contact {
            get {
                object obj = ResourceManager.GetObject("contact", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Double.
        /// </summary>
        public static double Contact3dModelScaling {
            get {
                object obj = ResourceManager.GetObject("Contact3dModelScaling", resourceCulture);
                return ((double)(obj));
            }
        }
        
        public static string ContactResellerText {
            get {
                return ResourceManager.GetString("ContactResellerText", resourceCulture);
            }
        }
        
        public static string ContinueText {
            get {
                return ResourceManager.GetString("ContinueText", resourceCulture);
            }
        }
        
        public static string ConvertToCylindricalHint {
            get {
                return ResourceManager.GetString("ConvertToCylindricalHint", resourceCulture);
            }
        }
        
        public static string ConvertToCylindricalText {
            get {
                return ResourceManager.GetString("ConvertToCylindricalText", resourceCulture);
            }
        }
        
        public static string ConvertToHingeHint {
            get {
                return ResourceManager.GetString("ConvertToHingeHint", resourceCulture);
            }
        }
        
        public static string ConvertToHingeText {
            get {
                return ResourceManager.GetString("ConvertToHingeText", resourceCulture);
            }
        }
        
        public static string ConvertToPrismaticHint {
            get {
                return ResourceManager.GetString("ConvertToPrismaticHint", resourceCulture);
            }
        }
        
        public static string ConvertToPrismaticText {
            get {
                return ResourceManager.GetString("ConvertToPrismaticText", resourceCulture);
            }
        }
        
        public static string ConvertToSplineHint {
            get {
                return ResourceManager.GetString("ConvertToSplineHint", resourceCulture);
            }
        }
        
        public static string ConvertToSplineText {
            get {
                return ResourceManager.GetString("ConvertToSplineText", resourceCulture);
            }
        }
        
        public static string CouldNotCreateConstraint {
            get {
                return ResourceManager.GetString("CouldNotCreateConstraint", resourceCulture);
            }
        }
        
        public static string CouldNotDetermineRigidBodyMassPropertiesMessage {
            get {
                return ResourceManager.GetString("CouldNotDetermineRigidBodyMassPropertiesMessage", resourceCulture);
            }
        }
        
        public static string CouldNotDetermineSolidMassPropertiesMessage {
            get {
                return ResourceManager.GetString("CouldNotDetermineSolidMassPropertiesMessage", resourceCulture);
            }
        }
        
        public static string CouldNotSaveJournalWarningMessage {
            get {
                return ResourceManager.GetString("CouldNotSaveJournalWarningMessage", resourceCulture);
            }
        }
        
        public static string CouldNotSaveMessage {
            get {
                return ResourceManager.GetString("CouldNotSaveMessage", resourceCulture);
            }
        }
        
        public static string CouldNotSaveToMessage {
            get {
                return ResourceManager.GetString("CouldNotSaveToMessage", resourceCulture);
            }
        }
        
        public static string CreateCableFromSpline {
            get {
                return ResourceManager.GetString("CreateCableFromSpline", resourceCulture);
            }
        }
        
        public static string CreateConstraintFromAxis {
            get {
                return ResourceManager.GetString("CreateConstraintFromAxis", resourceCulture);
            }
        }
        
        public static string CreateConstraintFromCurve {
            get {
                return ResourceManager.GetString("CreateConstraintFromCurve", resourceCulture);
            }
        }
        
        public static string CreateConstraintFromCylinder {
            get {
                return ResourceManager.GetString("CreateConstraintFromCylinder", resourceCulture);
            }
        }
        
        public static string CreateConstraintFromEdge {
            get {
                return ResourceManager.GetString("CreateConstraintFromEdge", resourceCulture);
            }
        }
        
        public static string CreateCylindricalHint {
            get {
                return ResourceManager.GetString("CreateCylindricalHint", resourceCulture);
            }
        }
        
        public static string CreateCylindricalText {
            get {
                return ResourceManager.GetString("CreateCylindricalText", resourceCulture);
            }
        }
        
        public static string CreatedObserverText {
            get {
                return ResourceManager.GetString("CreatedObserverText", resourceCulture);
            }
        }
        
        public static string CreateFigureHint {
            get {
                return ResourceManager.GetString("CreateFigureHint", resourceCulture);
            }
        }
        
        public static string CreateFigureText {
            get {
                return ResourceManager.GetString("CreateFigureText", resourceCulture);
            }
        }
        
        public static string CreateGroupHint {
            get {
                return ResourceManager.GetString("CreateGroupHint", resourceCulture);
            }
        }
        
        public static string CreateGroupText {
            get {
                return ResourceManager.GetString("CreateGroupText", resourceCulture);
            }
        }
        
        public static string CreateHingeHint {
            get {
                return ResourceManager.GetString("CreateHingeHint", resourceCulture);
            }
        }
        
        public static string CreateHingeText {
            get {
                return ResourceManager.GetString("CreateHingeText", resourceCulture);
            }
        }
        
        public static string CreateLockJointHint {
            get {
                return ResourceManager.GetString("CreateLockJointHint", resourceCulture);
            }
        }
        
        public static string CreateLockJointText {
            get {
                return ResourceManager.GetString("CreateLockJointText", resourceCulture);
            }
        }
        
        public static string CreateNewCurveText {
            get {
                return ResourceManager.GetString("CreateNewCurveText", resourceCulture);
            }
        }
        
        public static string CreateNewFigureText {
            get {
                return ResourceManager.GetString("CreateNewFigureText", resourceCulture);
            }
        }
        
        public static string CreatePrismaticHint {
            get {
                return ResourceManager.GetString("CreatePrismaticHint", resourceCulture);
            }
        }
        
        public static string CreatePrismaticText {
            get {
                return ResourceManager.GetString("CreatePrismaticText", resourceCulture);
            }
        }
        
        public static string CriticalExceptionMessage {
            get {
                return ResourceManager.GetString("CriticalExceptionMessage", resourceCulture);
            }
        }
        
        public static string CurrentConstraintForceText {
            get {
                return ResourceManager.GetString("CurrentConstraintForceText", resourceCulture);
            }
        }
        
        public static string CurrentConstraintTorqueText {
            get {
                return ResourceManager.GetString("CurrentConstraintTorqueText", resourceCulture);
            }
        }
        
        public static string CurrentLengthPropertyText {
            get {
                return ResourceManager.GetString("CurrentLengthPropertyText", resourceCulture);
            }
        }
        
        public static string CurrentPositionText {
            get {
                return ResourceManager.GetString("CurrentPositionText", resourceCulture);
            }
        }
        
        public static string CustomValueText {
            get {
                return ResourceManager.GetString("CustomValueText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Cylindrical16x16Image {
            get {
                object obj = ResourceManager.GetObject("Cylindrical16x16Image", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Cylindrical48x48Image {
            get {
                object obj = ResourceManager.GetObject("Cylindrical48x48Image", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap CylindricalMotor16x16Image {
            get {
                object obj = ResourceManager.GetObject("CylindricalMotor16x16Image", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string CylindricalType {
            get {
                return ResourceManager.GetString("CylindricalType", resourceCulture);
            }
        }
        
        public static string DampingHint {
            get {
                return ResourceManager.GetString("DampingHint", resourceCulture);
            }
        }
        
        public static string DampingPropertyText {
            get {
                return ResourceManager.GetString("DampingPropertyText", resourceCulture);
            }
        }
        
        public static string DampingText {
            get {
                return ResourceManager.GetString("DampingText", resourceCulture);
            }
        }
        
        public static string DefaultCableName {
            get {
                return ResourceManager.GetString("DefaultCableName", resourceCulture);
            }
        }
        
        public static string DefaultConstraintName {
            get {
                return ResourceManager.GetString("DefaultConstraintName", resourceCulture);
            }
        }
        
        public static string DefaultCurveName {
            get {
                return ResourceManager.GetString("DefaultCurveName", resourceCulture);
            }
        }
        
        public static string DefaultFigureName {
            get {
                return ResourceManager.GetString("DefaultFigureName", resourceCulture);
            }
        }
        
        public static string DefaultGeometryName {
            get {
                return ResourceManager.GetString("DefaultGeometryName", resourceCulture);
            }
        }
        
        public static string DefaultGroupName {
            get {
                return ResourceManager.GetString("DefaultGroupName", resourceCulture);
            }
        }
        
        public static string DefaultMaterialName {
            get {
                return ResourceManager.GetString("DefaultMaterialName", resourceCulture);
            }
        }
        
        public static string DefaultObserverName {
            get {
                return ResourceManager.GetString("DefaultObserverName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap DefaultRigidBodyImage {
            get {
                object obj = ResourceManager.GetObject("DefaultRigidBodyImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap DefaultRigidBodyKinematicImage {
            get {
                object obj = ResourceManager.GetObject("DefaultRigidBodyKinematicImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string DefaultRigidBodyName {
            get {
                return ResourceManager.GetString("DefaultRigidBodyName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap DefaultRigidBodyStaticImage {
            get {
                object obj = ResourceManager.GetObject("DefaultRigidBodyStaticImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string DefaultSubRigidBodyName {
            get {
                return ResourceManager.GetString("DefaultSubRigidBodyName", resourceCulture);
            }
        }
        
        public static string DefaultToolTypeCylindricalHint {
            get {
                return ResourceManager.GetString("DefaultToolTypeCylindricalHint", resourceCulture);
            }
        }
        
        public static string DefaultToolTypeCylindricalText {
            get {
                return ResourceManager.GetString("DefaultToolTypeCylindricalText", resourceCulture);
            }
        }
        
        public static string DefaultToolTypeHingeHint {
            get {
                return ResourceManager.GetString("DefaultToolTypeHingeHint", resourceCulture);
            }
        }
        
        public static string DefaultToolTypeHingeText {
            get {
                return ResourceManager.GetString("DefaultToolTypeHingeText", resourceCulture);
            }
        }
        
        public static string DefaultToolTypePrismaticHint {
            get {
                return ResourceManager.GetString("DefaultToolTypePrismaticHint", resourceCulture);
            }
        }
        
        public static string DefaultToolTypePrismaticText {
            get {
                return ResourceManager.GetString("DefaultToolTypePrismaticText", resourceCulture);
            }
        }
        
        public static string DeleteHint {
            get {
                return ResourceManager.GetString("DeleteHint", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap DeleteImage {
            get {
                object obj = ResourceManager.GetObject("DeleteImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string DeleteOperationsText {
            get {
                return ResourceManager.GetString("DeleteOperationsText", resourceCulture);
            }
        }
        
        public static string DeleteText {
            get {
                return ResourceManager.GetString("DeleteText", resourceCulture);
            }
        }
        
        public static string DependentWarningCaption {
            get {
                return ResourceManager.GetString("DependentWarningCaption", resourceCulture);
            }
        }
        
        public static string DependentWarningText {
            get {
                return ResourceManager.GetString("DependentWarningText", resourceCulture);
            }
        }
        
        public static string DetectConstraintFail_OneBody {
            get {
                return ResourceManager.GetString("DetectConstraintFail_OneBody", resourceCulture);
            }
        }
        
        public static string DetectConstraintFail_TooFewBodies {
            get {
                return ResourceManager.GetString("DetectConstraintFail_TooFewBodies", resourceCulture);
            }
        }
        
        public static string DetectConstraintsHint {
            get {
                return ResourceManager.GetString("DetectConstraintsHint", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap DetectConstraintsImage {
            get {
                object obj = ResourceManager.GetObject("DetectConstraintsImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string DetectConstraintsInstructionText {
            get {
                return ResourceManager.GetString("DetectConstraintsInstructionText", resourceCulture);
            }
        }
        
        public static string DetectConstraintsOptions {
            get {
                return ResourceManager.GetString("DetectConstraintsOptions", resourceCulture);
            }
        }
        
        public static string DetectConstraintsOptionsGroupText {
            get {
                return ResourceManager.GetString("DetectConstraintsOptionsGroupText", resourceCulture);
            }
        }
        
        public static string DetectConstraintsOptionsMaxAngleLabelText {
            get {
                return ResourceManager.GetString("DetectConstraintsOptionsMaxAngleLabelText", resourceCulture);
            }
        }
        
        public static string DetectConstraintsOptionsMaxAxialDistanceInfoText {
            get {
                return ResourceManager.GetString("DetectConstraintsOptionsMaxAxialDistanceInfoText", resourceCulture);
            }
        }
        
        public static string DetectConstraintsOptionsMaxAxialDistanceLabelText {
            get {
                return ResourceManager.GetString("DetectConstraintsOptionsMaxAxialDistanceLabelText", resourceCulture);
            }
        }
        
        public static string DetectConstraintsOptionsMaxDiameterDifferenceInfoText {
            get {
                return ResourceManager.GetString("DetectConstraintsOptionsMaxDiameterDifferenceInfoText", resourceCulture);
            }
        }
        
        public static string DetectConstraintsOptionsMaxDiameterDifferenceLabelText {
            get {
                return ResourceManager.GetString("DetectConstraintsOptionsMaxDiameterDifferenceLabelText", resourceCulture);
            }
        }
        
        public static string DetectConstraintsOptionsMinCylinderOverlapInfoText {
            get {
                return ResourceManager.GetString("DetectConstraintsOptionsMinCylinderOverlapInfoText", resourceCulture);
            }
        }
        
        public static string DetectConstraintsOptionsMinCylinderOverlapLabelText {
            get {
                return ResourceManager.GetString("DetectConstraintsOptionsMinCylinderOverlapLabelText", resourceCulture);
            }
        }
        
        public static string DetectConstraintsText {
            get {
                return ResourceManager.GetString("DetectConstraintsText", resourceCulture);
            }
        }
        
        public static string DetectingConstraintsText_AnalyzingMatches {
            get {
                return ResourceManager.GetString("DetectingConstraintsText_AnalyzingMatches", resourceCulture);
            }
        }
        
        public static string DetectingConstraintsText_FindingCylinders {
            get {
                return ResourceManager.GetString("DetectingConstraintsText_FindingCylinders", resourceCulture);
            }
        }
        
        public static string DetectingConstraintsText_MatchingCylinders {
            get {
                return ResourceManager.GetString("DetectingConstraintsText_MatchingCylinders", resourceCulture);
            }
        }
        
        public static string DetectNumberOfConstraintsFoundText {
            get {
                return ResourceManager.GetString("DetectNumberOfConstraintsFoundText", resourceCulture);
            }
        }
        
        public static string DirectAndIterativeSolverType {
            get {
                return ResourceManager.GetString("DirectAndIterativeSolverType", resourceCulture);
            }
        }
        
        public static string DirectSolveHint {
            get {
                return ResourceManager.GetString("DirectSolveHint", resourceCulture);
            }
        }
        
        public static string DirectSolverType {
            get {
                return ResourceManager.GetString("DirectSolverType", resourceCulture);
            }
        }
        
        public static string DirectSolveText {
            get {
                return ResourceManager.GetString("DirectSolveText", resourceCulture);
            }
        }
        
        public static string DisabledConstraintComponent {
            get {
                return ResourceManager.GetString("DisabledConstraintComponent", resourceCulture);
            }
        }
        
        public static string DisableForSimulationText {
            get {
                return ResourceManager.GetString("DisableForSimulationText", resourceCulture);
            }
        }
        
        public static string DisplacementThresholdPropertyText {
            get {
                return ResourceManager.GetString("DisplacementThresholdPropertyText", resourceCulture);
            }
        }
        
        public static string DistanceJointToolHint {
            get {
                return ResourceManager.GetString("DistanceJointToolHint", resourceCulture);
            }
        }
        
        public static string DistanceJointToolText {
            get {
                return ResourceManager.GetString("DistanceJointToolText", resourceCulture);
            }
        }
        
        public static string DistanceType {
            get {
                return ResourceManager.GetString("DistanceType", resourceCulture);
            }
        }
        
        public static string DurationClampedText {
            get {
                return ResourceManager.GetString("DurationClampedText", resourceCulture);
            }
        }
        
        public static string DurationHint {
            get {
                return ResourceManager.GetString("DurationHint", resourceCulture);
            }
        }
        
        public static string DurationText {
            get {
                return ResourceManager.GetString("DurationText", resourceCulture);
            }
        }
        
        public static string DynamicsForSpaceClaimActivatedText {
            get {
                return ResourceManager.GetString("DynamicsForSpaceClaimActivatedText", resourceCulture);
            }
        }
        
        public static string DynamicsForSpaceClaimText {
            get {
                return ResourceManager.GetString("DynamicsForSpaceClaimText", resourceCulture);
            }
        }
        
        public static string DynamicsForSpaceClaimWebLink {
            get {
                return ResourceManager.GetString("DynamicsForSpaceClaimWebLink", resourceCulture);
            }
        }
        
        public static string DynamicsType {
            get {
                return ResourceManager.GetString("DynamicsType", resourceCulture);
            }
        }
        
        public static string EditCurrentOperationHint {
            get {
                return ResourceManager.GetString("EditCurrentOperationHint", resourceCulture);
            }
        }
        
        public static string EditCurrentOperationText {
            get {
                return ResourceManager.GetString("EditCurrentOperationText", resourceCulture);
            }
        }
        
        public static string EditGroupText {
            get {
                return ResourceManager.GetString("EditGroupText", resourceCulture);
            }
        }
        
        public static string Elasticity {
            get {
                return ResourceManager.GetString("Elasticity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ElasticityOptionsImage {
            get {
                object obj = ResourceManager.GetObject("ElasticityOptionsImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string ElasticityPropertyText {
            get {
                return ResourceManager.GetString("ElasticityPropertyText", resourceCulture);
            }
        }
        
        public static string EmailContactText {
            get {
                return ResourceManager.GetString("EmailContactText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap EmptyImage {
            get {
                object obj = ResourceManager.GetObject("EmptyImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string EnableForSimulationText {
            get {
                return ResourceManager.GetString("EnableForSimulationText", resourceCulture);
            }
        }
        
        public static string EnableMotorHint {
            get {
                return ResourceManager.GetString("EnableMotorHint", resourceCulture);
            }
        }
        
        public static string EnableMotorText {
            get {
                return ResourceManager.GetString("EnableMotorText", resourceCulture);
            }
        }
        
        public static string EnablePropertyText {
            get {
                return ResourceManager.GetString("EnablePropertyText", resourceCulture);
            }
        }
        
        public static string EnableRangeHint {
            get {
                return ResourceManager.GetString("EnableRangeHint", resourceCulture);
            }
        }
        
        public static string EnableRangeText {
            get {
                return ResourceManager.GetString("EnableRangeText", resourceCulture);
            }
        }
        
        public static string EnableSpringHint {
            get {
                return ResourceManager.GetString("EnableSpringHint", resourceCulture);
            }
        }
        
        public static string EnableSpringText {
            get {
                return ResourceManager.GetString("EnableSpringText", resourceCulture);
            }
        }
        
        public static string EndOfSimulationDisabledHint {
            get {
                return ResourceManager.GetString("EndOfSimulationDisabledHint", resourceCulture);
            }
        }
        
        public static string EnteredValidLicenseText {
            get {
                return ResourceManager.GetString("EnteredValidLicenseText", resourceCulture);
            }
        }
        
        public static string EnterNewLicenseCaption {
            get {
                return ResourceManager.GetString("EnterNewLicenseCaption", resourceCulture);
            }
        }
        
        public static string ErrorInitalizingSimulation {
            get {
                return ResourceManager.GetString("ErrorInitalizingSimulation", resourceCulture);
            }
        }
        
        public static string ErrorLoadingSimulationCaption {
            get {
                return ResourceManager.GetString("ErrorLoadingSimulationCaption", resourceCulture);
            }
        }
        
        public static string ErrorLoadingSimulationMessage {
            get {
                return ResourceManager.GetString("ErrorLoadingSimulationMessage", resourceCulture);
            }
        }
        
        public static string ErrorSavingSimulationCaption {
            get {
                return ResourceManager.GetString("ErrorSavingSimulationCaption", resourceCulture);
            }
        }
        
        public static string ErrorSavingSimulationMessage {
            get {
                return ResourceManager.GetString("ErrorSavingSimulationMessage", resourceCulture);
            }
        }
        
        public static string ErrorStartingProcess {
            get {
                return ResourceManager.GetString("ErrorStartingProcess", resourceCulture);
            }
        }
        
        public static string ErrorWhileExportingCaption {
            get {
                return ResourceManager.GetString("ErrorWhileExportingCaption", resourceCulture);
            }
        }
        
        public static string ErrorWhileExportingMessage {
            get {
                return ResourceManager.GetString("ErrorWhileExportingMessage", resourceCulture);
            }
        }
        
        public static string ErrorWritingScriptFile {
            get {
                return ResourceManager.GetString("ErrorWritingScriptFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ExpandImage {
            get {
                object obj = ResourceManager.GetObject("ExpandImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string FailedToInitializeOpenGLWarning {
            get {
                return ResourceManager.GetString("FailedToInitializeOpenGLWarning", resourceCulture);
            }
        }
        
        public static string FailedToSaveLicenseToRegistry {
            get {
                return ResourceManager.GetString("FailedToSaveLicenseToRegistry", resourceCulture);
            }
        }
        
        public static string FalseString {
            get {
                return ResourceManager.GetString("FalseString", resourceCulture);
            }
        }
        
        public static string FbxAnimation {
            get {
                return ResourceManager.GetString("FbxAnimation", resourceCulture);
            }
        }
        
        public static string FBXWriterMessage {
            get {
                return ResourceManager.GetString("FBXWriterMessage", resourceCulture);
            }
        }
        
        public static string FinishMergeHint {
            get {
                return ResourceManager.GetString("FinishMergeHint", resourceCulture);
            }
        }
        
        public static string FlipConstraintHint {
            get {
                return ResourceManager.GetString("FlipConstraintHint", resourceCulture);
            }
        }
        
        public static string FlipConstraintText {
            get {
                return ResourceManager.GetString("FlipConstraintText", resourceCulture);
            }
        }
        
        public static string ForceLimitPropertyText {
            get {
                return ResourceManager.GetString("ForceLimitPropertyText", resourceCulture);
            }
        }
        
        public static string ForceLimitText {
            get {
                return ResourceManager.GetString("ForceLimitText", resourceCulture);
            }
        }
        
        public static string ForcesText {
            get {
                return ResourceManager.GetString("ForcesText", resourceCulture);
            }
        }
        
        public static string ForceText {
            get {
                return ResourceManager.GetString("ForceText", resourceCulture);
            }
        }
        
        public static string FrequencyHint {
            get {
                return ResourceManager.GetString("FrequencyHint", resourceCulture);
            }
        }
        
        public static string FrequencyText {
            get {
                return ResourceManager.GetString("FrequencyText", resourceCulture);
            }
        }
        
        public static string FrictionHint {
            get {
                return ResourceManager.GetString("FrictionHint", resourceCulture);
            }
        }
        
        public static string functionTree {
            get {
                return ResourceManager.GetString("functionTree", resourceCulture);
            }
        }
        
        public static string GeneralText {
            get {
                return ResourceManager.GetString("GeneralText", resourceCulture);
            }
        }
        
        public static string GeometryPropertySensorText {
            get {
                return ResourceManager.GetString("GeometryPropertySensorText", resourceCulture);
            }
        }
        
        public static string GeometryPropertyText {
            get {
                return ResourceManager.GetString("GeometryPropertyText", resourceCulture);
            }
        }
        
        public static string GraphicsTesselationText {
            get {
                return ResourceManager.GetString("GraphicsTesselationText", resourceCulture);
            }
        }
        
        public static string GravityDirection_NegX {
            get {
                return ResourceManager.GetString("GravityDirection_NegX", resourceCulture);
            }
        }
        
        public static string GravityDirection_NegY {
            get {
                return ResourceManager.GetString("GravityDirection_NegY", resourceCulture);
            }
        }
        
        public static string GravityDirection_NegZ {
            get {
                return ResourceManager.GetString("GravityDirection_NegZ", resourceCulture);
            }
        }
        
        public static string GravityDirection_PosX {
            get {
                return ResourceManager.GetString("GravityDirection_PosX", resourceCulture);
            }
        }
        
        public static string GravityDirection_PosY {
            get {
                return ResourceManager.GetString("GravityDirection_PosY", resourceCulture);
            }
        }
        
        public static string GravityDirection_PosZ {
            get {
                return ResourceManager.GetString("GravityDirection_PosZ", resourceCulture);
            }
        }
        
        public static string GravityDirectionHint {
            get {
                return ResourceManager.GetString("GravityDirectionHint", resourceCulture);
            }
        }
        
        public static string GravityDirectionLabel {
            get {
                return ResourceManager.GetString("GravityDirectionLabel", resourceCulture);
            }
        }
        
        public static string GravityStrengthHint {
            get {
                return ResourceManager.GetString("GravityStrengthHint", resourceCulture);
            }
        }
        
        public static string GravityStrengthLabel {
            get {
                return ResourceManager.GetString("GravityStrengthLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap HelpButtonImage {
            get {
                object obj = ResourceManager.GetObject("HelpButtonImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap HelpButtonImageSmall {
            get {
                object obj = ResourceManager.GetObject("HelpButtonImageSmall", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string HelpCapsuleHint {
            get {
                return ResourceManager.GetString("HelpCapsuleHint", resourceCulture);
            }
        }
        
        public static string HelpCapsuleText {
            get {
                return ResourceManager.GetString("HelpCapsuleText", resourceCulture);
            }
        }
        
        public static string HelpFileNotFoundMessage {
            get {
                return ResourceManager.GetString("HelpFileNotFoundMessage", resourceCulture);
            }
        }
        
        public static string HideUnusedDynamicsObjects {
            get {
                return ResourceManager.GetString("HideUnusedDynamicsObjects", resourceCulture);
            }
        }
        
        public static string HighestText {
            get {
                return ResourceManager.GetString("HighestText", resourceCulture);
            }
        }
        
        public static string HighText {
            get {
                return ResourceManager.GetString("HighText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Hinge16x16Image {
            get {
                object obj = ResourceManager.GetObject("Hinge16x16Image", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Hinge48x48Image {
            get {
                object obj = ResourceManager.GetObject("Hinge48x48Image", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap HingeMotor16x16Image {
            get {
                object obj = ResourceManager.GetObject("HingeMotor16x16Image", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string HingeType {
            get {
                return ResourceManager.GetString("HingeType", resourceCulture);
            }
        }
        
        public static string HookOptions {
            get {
                return ResourceManager.GetString("HookOptions", resourceCulture);
            }
        }
        
        public static string IgnoreText {
            get {
                return ResourceManager.GetString("IgnoreText", resourceCulture);
            }
        }
        
        public static string IllegalValueText {
            get {
                return ResourceManager.GetString("IllegalValueText", resourceCulture);
            }
        }
        
        public static string IncludedDocumentContainsDynamicsObjects {
            get {
                return ResourceManager.GetString("IncludedDocumentContainsDynamicsObjects", resourceCulture);
            }
        }
        
        public static string InertiaTensorText {
            get {
                return ResourceManager.GetString("InertiaTensorText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap InfoButtonImage {
            get {
                object obj = ResourceManager.GetObject("InfoButtonImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string InfoCapsuleHint {
            get {
                return ResourceManager.GetString("InfoCapsuleHint", resourceCulture);
            }
        }
        
        public static string InfoCapsuleText {
            get {
                return ResourceManager.GetString("InfoCapsuleText", resourceCulture);
            }
        }
        
        public static string InfoGroupText {
            get {
                return ResourceManager.GetString("InfoGroupText", resourceCulture);
            }
        }
        
        public static string InitialAngularVelocityToolSelectAxisText {
            get {
                return ResourceManager.GetString("InitialAngularVelocityToolSelectAxisText", resourceCulture);
            }
        }
        
        public static string InitialAngularVelocityToolSelectBaseText {
            get {
                return ResourceManager.GetString("InitialAngularVelocityToolSelectBaseText", resourceCulture);
            }
        }
        
        public static string InitialAngularVelocityToolText {
            get {
                return ResourceManager.GetString("InitialAngularVelocityToolText", resourceCulture);
            }
        }
        
        public static string InitialLinearVelocityToolSelectAxisText {
            get {
                return ResourceManager.GetString("InitialLinearVelocityToolSelectAxisText", resourceCulture);
            }
        }
        
        public static string InitialLinearVelocityToolSelectBaseText {
            get {
                return ResourceManager.GetString("InitialLinearVelocityToolSelectBaseText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap InitialVelocityImage {
            get {
                object obj = ResourceManager.GetObject("InitialVelocityImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string InitialVelocityToolText {
            get {
                return ResourceManager.GetString("InitialVelocityToolText", resourceCulture);
            }
        }
        
        public static string InstancesText {
            get {
                return ResourceManager.GetString("InstancesText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap InteractionImage {
            get {
                object obj = ResourceManager.GetObject("InteractionImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string InvalidDensityText {
            get {
                return ResourceManager.GetString("InvalidDensityText", resourceCulture);
            }
        }
        
        public static string InvalidInertia {
            get {
                return ResourceManager.GetString("InvalidInertia", resourceCulture);
            }
        }
        
        public static string InvalidLicenceTitle {
            get {
                return ResourceManager.GetString("InvalidLicenceTitle", resourceCulture);
            }
        }
        
        public static string InvalidLicenseEnteredText {
            get {
                return ResourceManager.GetString("InvalidLicenseEnteredText", resourceCulture);
            }
        }
        
        public static string InvalidLicenseText {
            get {
                return ResourceManager.GetString("InvalidLicenseText", resourceCulture);
            }
        }
        
        public static string InvalidLicenseVersionText {
            get {
                return ResourceManager.GetString("InvalidLicenseVersionText", resourceCulture);
            }
        }
        
        public static string InvalidSelectionNeedTwoComponentsDisabledHint {
            get {
                return ResourceManager.GetString("InvalidSelectionNeedTwoComponentsDisabledHint", resourceCulture);
            }
        }
        
        public static string InvalidSelectionNoConstraintWithModifierDisabledHint {
            get {
                return ResourceManager.GetString("InvalidSelectionNoConstraintWithModifierDisabledHint", resourceCulture);
            }
        }
        
        public static string InvalidSelectionNoRigidBodiesDisabledHint {
            get {
                return ResourceManager.GetString("InvalidSelectionNoRigidBodiesDisabledHint", resourceCulture);
            }
        }
        
        public static string IterativeSolverType {
            get {
                return ResourceManager.GetString("IterativeSolverType", resourceCulture);
            }
        }
        
        public static string JointModifiersGroupText {
            get {
                return ResourceManager.GetString("JointModifiersGroupText", resourceCulture);
            }
        }
        
        public static string JointOptionsText {
            get {
                return ResourceManager.GetString("JointOptionsText", resourceCulture);
            }
        }
        
        public static string JointsGroupText {
            get {
                return ResourceManager.GetString("JointsGroupText", resourceCulture);
            }
        }
        
        public static string JointText {
            get {
                return ResourceManager.GetString("JointText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap KeyframeImage {
            get {
                object obj = ResourceManager.GetObject("KeyframeImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string KinematicsType {
            get {
                return ResourceManager.GetString("KinematicsType", resourceCulture);
            }
        }
        
        public static string LanguageChangedNeedRestartCaption {
            get {
                return ResourceManager.GetString("LanguageChangedNeedRestartCaption", resourceCulture);
            }
        }
        
        public static string LanguageChangedNeedRestartText {
            get {
                return ResourceManager.GetString("LanguageChangedNeedRestartText", resourceCulture);
            }
        }
        
        public static string LargeShapes {
            get {
                return ResourceManager.GetString("LargeShapes", resourceCulture);
            }
        }
        
        public static string LicenseAddLicenseKeyText {
            get {
                return ResourceManager.GetString("LicenseAddLicenseKeyText", resourceCulture);
            }
        }
        
        public static string LicenseEnabledBySpaceClaimText {
            get {
                return ResourceManager.GetString("LicenseEnabledBySpaceClaimText", resourceCulture);
            }
        }
        
        public static string LicenseExpiredText {
            get {
                return ResourceManager.GetString("LicenseExpiredText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Byte[].
        /// </summary>
        public static byte[] LinarSpring {
            get {
                object obj = ResourceManager.GetObject("LinarSpring", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        public static string LinearMotorOptions {
            get {
                return ResourceManager.GetString("LinearMotorOptions", resourceCulture);
            }
        }
        
        public static string LinearPositionText {
            get {
                return ResourceManager.GetString("LinearPositionText", resourceCulture);
            }
        }
        
        public static string LinearPropertyText {
            get {
                return ResourceManager.GetString("LinearPropertyText", resourceCulture);
            }
        }
        
        public static string LinearRangeOptions {
            get {
                return ResourceManager.GetString("LinearRangeOptions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap LinearSpring16x16Image {
            get {
                object obj = ResourceManager.GetObject("LinearSpring16x16Image", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string LinearSpringOptions {
            get {
                return ResourceManager.GetString("LinearSpringOptions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Byte[].
        /// </summary>
        public static byte[] LinearSpringSphere {
            get {
                object obj = ResourceManager.GetObject("LinearSpringSphere", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap LinearVelocity48x48Image {
            get {
                object obj = ResourceManager.GetObject("LinearVelocity48x48Image", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string LinearVelocityText {
            get {
                return ResourceManager.GetString("LinearVelocityText", resourceCulture);
            }
        }
        
        public static string LocateInTreeHint {
            get {
                return ResourceManager.GetString("LocateInTreeHint", resourceCulture);
            }
        }
        
        public static string LocateInTreeText {
            get {
                return ResourceManager.GetString("LocateInTreeText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Lock16x16Image {
            get {
                object obj = ResourceManager.GetObject("Lock16x16Image", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Lock48x48Image {
            get {
                object obj = ResourceManager.GetObject("Lock48x48Image", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string LockedDocumentDisabledHint {
            get {
                return ResourceManager.GetString("LockedDocumentDisabledHint", resourceCulture);
            }
        }
        
        public static string LockJointToolHint {
            get {
                return ResourceManager.GetString("LockJointToolHint", resourceCulture);
            }
        }
        
        public static string LockJointToolText {
            get {
                return ResourceManager.GetString("LockJointToolText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Byte[].
        /// </summary>
        public static byte[] LockMesh {
            get {
                object obj = ResourceManager.GetObject("LockMesh", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        public static string LockType {
            get {
                return ResourceManager.GetString("LockType", resourceCulture);
            }
        }
        
        public static string LowestText {
            get {
                return ResourceManager.GetString("LowestText", resourceCulture);
            }
        }
        
        public static string LowText {
            get {
                return ResourceManager.GetString("LowText", resourceCulture);
            }
        }
        
        public static string Magnitude {
            get {
                return ResourceManager.GetString("Magnitude", resourceCulture);
            }
        }
        
        public static string MakeDynamicsHint {
            get {
                return ResourceManager.GetString("MakeDynamicsHint", resourceCulture);
            }
        }
        
        public static string MakeDynamicsText {
            get {
                return ResourceManager.GetString("MakeDynamicsText", resourceCulture);
            }
        }
        
        public static string MakeKinematicsHint {
            get {
                return ResourceManager.GetString("MakeKinematicsHint", resourceCulture);
            }
        }
        
        public static string MakeKinematicsText {
            get {
                return ResourceManager.GetString("MakeKinematicsText", resourceCulture);
            }
        }
        
        public static string MakeStaticHint {
            get {
                return ResourceManager.GetString("MakeStaticHint", resourceCulture);
            }
        }
        
        public static string MakeStaticText {
            get {
                return ResourceManager.GetString("MakeStaticText", resourceCulture);
            }
        }
        
        public static string ManualComponentAssignCaption {
            get {
                return ResourceManager.GetString("ManualComponentAssignCaption", resourceCulture);
            }
        }
        
        public static string ManualComponentAssignMessage {
            get {
                return ResourceManager.GetString("ManualComponentAssignMessage", resourceCulture);
            }
        }
        
        public static string MassText {
            get {
                return ResourceManager.GetString("MassText", resourceCulture);
            }
        }
        
        public static string MaterialPairsAdhesionText {
            get {
                return ResourceManager.GetString("MaterialPairsAdhesionText", resourceCulture);
            }
        }
        
        public static string MaterialPairsAdhesiveOverlapText {
            get {
                return ResourceManager.GetString("MaterialPairsAdhesiveOverlapText", resourceCulture);
            }
        }
        
        public static string MaterialPairsAllowedPenetrationText {
            get {
                return ResourceManager.GetString("MaterialPairsAllowedPenetrationText", resourceCulture);
            }
        }
        
        public static string MaterialPairsDampingText {
            get {
                return ResourceManager.GetString("MaterialPairsDampingText", resourceCulture);
            }
        }
        
        public static string MaterialPairsDirectSolverText {
            get {
                return ResourceManager.GetString("MaterialPairsDirectSolverText", resourceCulture);
            }
        }
        
        public static string MaterialPairsDirectText {
            get {
                return ResourceManager.GetString("MaterialPairsDirectText", resourceCulture);
            }
        }
        
        public static string MaterialPairsFrictionText {
            get {
                return ResourceManager.GetString("MaterialPairsFrictionText", resourceCulture);
            }
        }
        
        public static string MaterialPairsHint {
            get {
                return ResourceManager.GetString("MaterialPairsHint", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap MaterialPairsImage {
            get {
                object obj = ResourceManager.GetObject("MaterialPairsImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string MaterialPairsInteractionPropertiesText {
            get {
                return ResourceManager.GetString("MaterialPairsInteractionPropertiesText", resourceCulture);
            }
        }
        
        public static string MaterialPairsIterativeText {
            get {
                return ResourceManager.GetString("MaterialPairsIterativeText", resourceCulture);
            }
        }
        
        public static string MaterialPairsMaterialAText {
            get {
                return ResourceManager.GetString("MaterialPairsMaterialAText", resourceCulture);
            }
        }
        
        public static string MaterialPairsMaterialBText {
            get {
                return ResourceManager.GetString("MaterialPairsMaterialBText", resourceCulture);
            }
        }
        
        public static string MaterialPairsRestitutionText {
            get {
                return ResourceManager.GetString("MaterialPairsRestitutionText", resourceCulture);
            }
        }
        
        public static string MaterialPairsRigidContactsText {
            get {
                return ResourceManager.GetString("MaterialPairsRigidContactsText", resourceCulture);
            }
        }
        
        public static string MaterialPairsSolveTypeText {
            get {
                return ResourceManager.GetString("MaterialPairsSolveTypeText", resourceCulture);
            }
        }
        
        public static string MaterialPairsSplitText {
            get {
                return ResourceManager.GetString("MaterialPairsSplitText", resourceCulture);
            }
        }
        
        public static string MaterialPairsText {
            get {
                return ResourceManager.GetString("MaterialPairsText", resourceCulture);
            }
        }
        
        public static string MaterialPairsYoungsModulusText {
            get {
                return ResourceManager.GetString("MaterialPairsYoungsModulusText", resourceCulture);
            }
        }
        
        public static string MaxAspectRatio {
            get {
                return ResourceManager.GetString("MaxAspectRatio", resourceCulture);
            }
        }
        
        public static string MaxEdgeLength {
            get {
                return ResourceManager.GetString("MaxEdgeLength", resourceCulture);
            }
        }
        
        public static string MaxForcePropertyText {
            get {
                return ResourceManager.GetString("MaxForcePropertyText", resourceCulture);
            }
        }
        
        public static string MaxString {
            get {
                return ResourceManager.GetString("MaxString", resourceCulture);
            }
        }
        
        public static string MaxTorquePropertyText {
            get {
                return ResourceManager.GetString("MaxTorquePropertyText", resourceCulture);
            }
        }
        
        public static string MediumText {
            get {
                return ResourceManager.GetString("MediumText", resourceCulture);
            }
        }
        
        public static string MergeFinishStatusText {
            get {
                return ResourceManager.GetString("MergeFinishStatusText", resourceCulture);
            }
        }
        
        public static string MergeHint {
            get {
                return ResourceManager.GetString("MergeHint", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap MergeImage {
            get {
                object obj = ResourceManager.GetObject("MergeImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string MergeNewBodyHint {
            get {
                return ResourceManager.GetString("MergeNewBodyHint", resourceCulture);
            }
        }
        
        public static string MergeNewBodyText {
            get {
                return ResourceManager.GetString("MergeNewBodyText", resourceCulture);
            }
        }
        
        public static string MergeSelectStatusText {
            get {
                return ResourceManager.GetString("MergeSelectStatusText", resourceCulture);
            }
        }
        
        public static string MergeText {
            get {
                return ResourceManager.GetString("MergeText", resourceCulture);
            }
        }
        
        public static string MeshProperties {
            get {
                return ResourceManager.GetString("MeshProperties", resourceCulture);
            }
        }
        
        public static string MinString {
            get {
                return ResourceManager.GetString("MinString", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap MinusImage {
            get {
                object obj = ResourceManager.GetObject("MinusImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string MirroredObjectMessage {
            get {
                return ResourceManager.GetString("MirroredObjectMessage", resourceCulture);
            }
        }
        
        public static string MirroredUnknownObjectMessage {
            get {
                return ResourceManager.GetString("MirroredUnknownObjectMessage", resourceCulture);
            }
        }
        
        public static string MotionControlGroupText {
            get {
                return ResourceManager.GetString("MotionControlGroupText", resourceCulture);
            }
        }
        
        public static string MotionControlHint {
            get {
                return ResourceManager.GetString("MotionControlHint", resourceCulture);
            }
        }
        
        public static string MotionControlPropertyText {
            get {
                return ResourceManager.GetString("MotionControlPropertyText", resourceCulture);
            }
        }
        
        public static string MotionControlText {
            get {
                return ResourceManager.GetString("MotionControlText", resourceCulture);
            }
        }
        
        public static string MotorAutoGenerateForceHint {
            get {
                return ResourceManager.GetString("MotorAutoGenerateForceHint", resourceCulture);
            }
        }
        
        public static string MotorAutoGenerateForceText {
            get {
                return ResourceManager.GetString("MotorAutoGenerateForceText", resourceCulture);
            }
        }
        
        public static string MotorAutoGenerateTorqueHint {
            get {
                return ResourceManager.GetString("MotorAutoGenerateTorqueHint", resourceCulture);
            }
        }
        
        public static string MotorAutoGenerateTorqueText {
            get {
                return ResourceManager.GetString("MotorAutoGenerateTorqueText", resourceCulture);
            }
        }
        
        public static string MotorGamepadAxisPropertyText {
            get {
                return ResourceManager.GetString("MotorGamepadAxisPropertyText", resourceCulture);
            }
        }
        
        public static string MotorGamepadButtonPropertyText {
            get {
                return ResourceManager.GetString("MotorGamepadButtonPropertyText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap MotorOptionsImage {
            get {
                object obj = ResourceManager.GetObject("MotorOptionsImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string MotorText {
            get {
                return ResourceManager.GetString("MotorText", resourceCulture);
            }
        }
        
        public static string MovedOperationText {
            get {
                return ResourceManager.GetString("MovedOperationText", resourceCulture);
            }
        }
        
        public static string NeedLicenseDisabledHint {
            get {
                return ResourceManager.GetString("NeedLicenseDisabledHint", resourceCulture);
            }
        }
        
        public static string NeedsTwoObjectsWarning {
            get {
                return ResourceManager.GetString("NeedsTwoObjectsWarning", resourceCulture);
            }
        }
        
        public static string NewerDynamicsObjectsNotDowngradedText {
            get {
                return ResourceManager.GetString("NewerDynamicsObjectsNotDowngradedText", resourceCulture);
            }
        }
        
        public static string NewGroupText {
            get {
                return ResourceManager.GetString("NewGroupText", resourceCulture);
            }
        }
        
        public static string NewPlotSelectedHint {
            get {
                return ResourceManager.GetString("NewPlotSelectedHint", resourceCulture);
            }
        }
        
        public static string NewPlotSelectedText {
            get {
                return ResourceManager.GetString("NewPlotSelectedText", resourceCulture);
            }
        }
        
        public static string NewPlotText {
            get {
                return ResourceManager.GetString("NewPlotText", resourceCulture);
            }
        }
        
        public static string NoActiveJournalDisabledHint {
            get {
                return ResourceManager.GetString("NoActiveJournalDisabledHint", resourceCulture);
            }
        }
        
        public static string NoActiveSimulationDisabledHint {
            get {
                return ResourceManager.GetString("NoActiveSimulationDisabledHint", resourceCulture);
            }
        }
        
        public static string NoConstraintsFoundText {
            get {
                return ResourceManager.GetString("NoConstraintsFoundText", resourceCulture);
            }
        }
        
        public static string NoKeyshotDisabledHint {
            get {
                return ResourceManager.GetString("NoKeyshotDisabledHint", resourceCulture);
            }
        }
        
        public static string None {
            get {
                return ResourceManager.GetString("None", resourceCulture);
            }
        }
        
        public static string NoSimulationAvailableWhileExportingText {
            get {
                return ResourceManager.GetString("NoSimulationAvailableWhileExportingText", resourceCulture);
            }
        }
        
        public static string NoSimulationData {
            get {
                return ResourceManager.GetString("NoSimulationData", resourceCulture);
            }
        }
        
        public static string NoSimulationDataAvailableWhileExportingText {
            get {
                return ResourceManager.GetString("NoSimulationDataAvailableWhileExportingText", resourceCulture);
            }
        }
        
        public static string NoText {
            get {
                return ResourceManager.GetString("NoText", resourceCulture);
            }
        }
        
        public static string NoWindowDisabledHint {
            get {
                return ResourceManager.GetString("NoWindowDisabledHint", resourceCulture);
            }
        }
        
        public static string ObserverToolHint {
            get {
                return ResourceManager.GetString("ObserverToolHint", resourceCulture);
            }
        }
        
        public static string ObserverToolText {
            get {
                return ResourceManager.GetString("ObserverToolText", resourceCulture);
            }
        }
        
        public static string OfRealTimeHint {
            get {
                return ResourceManager.GetString("OfRealTimeHint", resourceCulture);
            }
        }
        
        public static string OkText {
            get {
                return ResourceManager.GetString("OkText", resourceCulture);
            }
        }
        
        public static string OpenSequenceEditorHint {
            get {
                return ResourceManager.GetString("OpenSequenceEditorHint", resourceCulture);
            }
        }
        
        public static string OpenSequenceEditorText {
            get {
                return ResourceManager.GetString("OpenSequenceEditorText", resourceCulture);
            }
        }
        
        public static string OperationChangedText {
            get {
                return ResourceManager.GetString("OperationChangedText", resourceCulture);
            }
        }
        
        public static string OperationEditParentFormText {
            get {
                return ResourceManager.GetString("OperationEditParentFormText", resourceCulture);
            }
        }
        
        public static string OperationTimeText {
            get {
                return ResourceManager.GetString("OperationTimeText", resourceCulture);
            }
        }
        
        public static string OperationValueText {
            get {
                return ResourceManager.GetString("OperationValueText", resourceCulture);
            }
        }
        
        public static string OptionsPageHint {
            get {
                return ResourceManager.GetString("OptionsPageHint", resourceCulture);
            }
        }
        
        public static string OptionsPageText {
            get {
                return ResourceManager.GetString("OptionsPageText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Byte[].
        /// </summary>
        public static byte[] Origo {
            get {
                object obj = ResourceManager.GetObject("Origo", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        public static string OutdatedDynamicsObjectsNotUpdatedText {
            get {
                return ResourceManager.GetString("OutdatedDynamicsObjectsNotUpdatedText", resourceCulture);
            }
        }
        
        public static string OutdatedDynamicsObjectsRemovedText {
            get {
                return ResourceManager.GetString("OutdatedDynamicsObjectsRemovedText", resourceCulture);
            }
        }
        
        public static string PartGroupText {
            get {
                return ResourceManager.GetString("PartGroupText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap PauseImage {
            get {
                object obj = ResourceManager.GetObject("PauseImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string PhysicalOptions {
            get {
                return ResourceManager.GetString("PhysicalOptions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap PickImage {
            get {
                object obj = ResourceManager.GetObject("PickImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string PlaybackControlViewHint {
            get {
                return ResourceManager.GetString("PlaybackControlViewHint", resourceCulture);
            }
        }
        
        public static string PlaybackControlViewText {
            get {
                return ResourceManager.GetString("PlaybackControlViewText", resourceCulture);
            }
        }
        
        public static string PlaybackMessage {
            get {
                return ResourceManager.GetString("PlaybackMessage", resourceCulture);
            }
        }
        
        public static string PlaybackModeLabelHint {
            get {
                return ResourceManager.GetString("PlaybackModeLabelHint", resourceCulture);
            }
        }
        
        public static string PlaybackModeLabelText {
            get {
                return ResourceManager.GetString("PlaybackModeLabelText", resourceCulture);
            }
        }
        
        public static string PlaybackPlayHint {
            get {
                return ResourceManager.GetString("PlaybackPlayHint", resourceCulture);
            }
        }
        
        public static string PlaybackTaskText {
            get {
                return ResourceManager.GetString("PlaybackTaskText", resourceCulture);
            }
        }
        
        public static string PlayHint {
            get {
                return ResourceManager.GetString("PlayHint", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap PlayImage {
            get {
                object obj = ResourceManager.GetObject("PlayImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap PlayOnceImage {
            get {
                object obj = ResourceManager.GetObject("PlayOnceImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap PlayRibbonImage {
            get {
                object obj = ResourceManager.GetObject("PlayRibbonImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string PlayText {
            get {
                return ResourceManager.GetString("PlayText", resourceCulture);
            }
        }
        
        public static string PlotFailToStart {
            get {
                return ResourceManager.GetString("PlotFailToStart", resourceCulture);
            }
        }
        
        public static string PlotHint {
            get {
                return ResourceManager.GetString("PlotHint", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Icon.
        /// </summary>
        public static System.Drawing.Icon PlotIcon {
            get {
                object obj = ResourceManager.GetObject("PlotIcon", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap PlotImage {
            get {
                object obj = ResourceManager.GetObject("PlotImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string PlotSaveToFailedCaption {
            get {
                return ResourceManager.GetString("PlotSaveToFailedCaption", resourceCulture);
            }
        }
        
        public static string PlotSaveToFailedText {
            get {
                return ResourceManager.GetString("PlotSaveToFailedText", resourceCulture);
            }
        }
        
        public static string PlotSelectedHint {
            get {
                return ResourceManager.GetString("PlotSelectedHint", resourceCulture);
            }
        }
        
        public static string PlotSelectedText {
            get {
                return ResourceManager.GetString("PlotSelectedText", resourceCulture);
            }
        }
        
        public static string PlotText {
            get {
                return ResourceManager.GetString("PlotText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Plus {
            get {
                object obj = ResourceManager.GetObject("Plus", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap PlusImage {
            get {
                object obj = ResourceManager.GetObject("PlusImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string PositionPropertyText {
            get {
                return ResourceManager.GetString("PositionPropertyText", resourceCulture);
            }
        }
        
        public static string PrepareRenderDataMessage {
            get {
                return ResourceManager.GetString("PrepareRenderDataMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Prismatic16x16Image {
            get {
                object obj = ResourceManager.GetObject("Prismatic16x16Image", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Prismatic48x48Image {
            get {
                object obj = ResourceManager.GetObject("Prismatic48x48Image", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap PrismaticMotor16x16Image {
            get {
                object obj = ResourceManager.GetObject("PrismaticMotor16x16Image", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string PrismaticType {
            get {
                return ResourceManager.GetString("PrismaticType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap RangeOptionsImage {
            get {
                object obj = ResourceManager.GetObject("RangeOptionsImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string RangePropertyText {
            get {
                return ResourceManager.GetString("RangePropertyText", resourceCulture);
            }
        }
        
        public static string RangeText {
            get {
                return ResourceManager.GetString("RangeText", resourceCulture);
            }
        }
        
        public static string RealTimeHint {
            get {
                return ResourceManager.GetString("RealTimeHint", resourceCulture);
            }
        }
        
        public static string RealTimeText {
            get {
                return ResourceManager.GetString("RealTimeText", resourceCulture);
            }
        }
        
        public static string RecordedSimulationInvalid {
            get {
                return ResourceManager.GetString("RecordedSimulationInvalid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap RecordImage {
            get {
                object obj = ResourceManager.GetObject("RecordImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string RemindMeInTwoDaysText {
            get {
                return ResourceManager.GetString("RemindMeInTwoDaysText", resourceCulture);
            }
        }
        
        public static string RemoveCurrentOperationHint {
            get {
                return ResourceManager.GetString("RemoveCurrentOperationHint", resourceCulture);
            }
        }
        
        public static string RemoveCurrentOperationText {
            get {
                return ResourceManager.GetString("RemoveCurrentOperationText", resourceCulture);
            }
        }
        
        public static string RemovedCurveText {
            get {
                return ResourceManager.GetString("RemovedCurveText", resourceCulture);
            }
        }
        
        public static string RemovedFigureText {
            get {
                return ResourceManager.GetString("RemovedFigureText", resourceCulture);
            }
        }
        
        public static string RemoveFromSequenceEditorHint {
            get {
                return ResourceManager.GetString("RemoveFromSequenceEditorHint", resourceCulture);
            }
        }
        
        public static string RemoveFromSequenceEditorText {
            get {
                return ResourceManager.GetString("RemoveFromSequenceEditorText", resourceCulture);
            }
        }
        
        public static string RenameHint {
            get {
                return ResourceManager.GetString("RenameHint", resourceCulture);
            }
        }
        
        public static string RenameText {
            get {
                return ResourceManager.GetString("RenameText", resourceCulture);
            }
        }
        
        public static string RenderConstraintsHint {
            get {
                return ResourceManager.GetString("RenderConstraintsHint", resourceCulture);
            }
        }
        
        public static string RenderConstraintsText {
            get {
                return ResourceManager.GetString("RenderConstraintsText", resourceCulture);
            }
        }
        
        public static string RenderContactsHint {
            get {
                return ResourceManager.GetString("RenderContactsHint", resourceCulture);
            }
        }
        
        public static string RenderContactsText {
            get {
                return ResourceManager.GetString("RenderContactsText", resourceCulture);
            }
        }
        
        public static string RenderGroupText {
            get {
                return ResourceManager.GetString("RenderGroupText", resourceCulture);
            }
        }
        
        public static string RenderHint {
            get {
                return ResourceManager.GetString("RenderHint", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap RenderImage {
            get {
                object obj = ResourceManager.GetObject("RenderImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string RenderMeshHint {
            get {
                return ResourceManager.GetString("RenderMeshHint", resourceCulture);
            }
        }
        
        public static string RenderMeshText {
            get {
                return ResourceManager.GetString("RenderMeshText", resourceCulture);
            }
        }
        
        public static string RenderOptions {
            get {
                return ResourceManager.GetString("RenderOptions", resourceCulture);
            }
        }
        
        public static string RenderSpeedFactorHint {
            get {
                return ResourceManager.GetString("RenderSpeedFactorHint", resourceCulture);
            }
        }
        
        public static string RenderSpeedFactorText {
            get {
                return ResourceManager.GetString("RenderSpeedFactorText", resourceCulture);
            }
        }
        
        public static string RenderSpeedFactorUnitText {
            get {
                return ResourceManager.GetString("RenderSpeedFactorUnitText", resourceCulture);
            }
        }
        
        public static string RenderText {
            get {
                return ResourceManager.GetString("RenderText", resourceCulture);
            }
        }
        
        public static string RepeatHint {
            get {
                return ResourceManager.GetString("RepeatHint", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap RepeatImage {
            get {
                object obj = ResourceManager.GetObject("RepeatImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string ReplacedConstraint {
            get {
                return ResourceManager.GetString("ReplacedConstraint", resourceCulture);
            }
        }
        
        public static string ResetDetectConstraintsText {
            get {
                return ResourceManager.GetString("ResetDetectConstraintsText", resourceCulture);
            }
        }
        
        public static string ResetJointViolationHint {
            get {
                return ResourceManager.GetString("ResetJointViolationHint", resourceCulture);
            }
        }
        
        public static string ResetJointViolationText {
            get {
                return ResourceManager.GetString("ResetJointViolationText", resourceCulture);
            }
        }
        
        public static string ResetMaterialPairText {
            get {
                return ResourceManager.GetString("ResetMaterialPairText", resourceCulture);
            }
        }
        
        public static string ResetSimulationHint {
            get {
                return ResourceManager.GetString("ResetSimulationHint", resourceCulture);
            }
        }
        
        public static string ResetSimulationText {
            get {
                return ResourceManager.GetString("ResetSimulationText", resourceCulture);
            }
        }
        
        public static string ResetToDefaultHint {
            get {
                return ResourceManager.GetString("ResetToDefaultHint", resourceCulture);
            }
        }
        
        public static string ResetToDefaultText {
            get {
                return ResourceManager.GetString("ResetToDefaultText", resourceCulture);
            }
        }
        
        public static string RestingLengthPropertyText {
            get {
                return ResourceManager.GetString("RestingLengthPropertyText", resourceCulture);
            }
        }
        
        public static string RestitutionHint {
            get {
                return ResourceManager.GetString("RestitutionHint", resourceCulture);
            }
        }
        
        public static string RetesselateMessage {
            get {
                return ResourceManager.GetString("RetesselateMessage", resourceCulture);
            }
        }
        
        public static string Ribbon {
            get {
                return ResourceManager.GetString("Ribbon", resourceCulture);
            }
        }
        
        public static string RibbonTabText {
            get {
                return ResourceManager.GetString("RibbonTabText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap RigidBody16x16Image {
            get {
                object obj = ResourceManager.GetObject("RigidBody16x16Image", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string RigidBodyAutoCalculateText {
            get {
                return ResourceManager.GetString("RigidBodyAutoCalculateText", resourceCulture);
            }
        }
        
        public static string RigidBodyCenterOfMass {
            get {
                return ResourceManager.GetString("RigidBodyCenterOfMass", resourceCulture);
            }
        }
        
        public static string RigidBodyCombinedCenterOfMass {
            get {
                return ResourceManager.GetString("RigidBodyCombinedCenterOfMass", resourceCulture);
            }
        }
        
        public static string RigidBodyDefaultTransformOptions {
            get {
                return ResourceManager.GetString("RigidBodyDefaultTransformOptions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap RigidBodyGroupImage {
            get {
                object obj = ResourceManager.GetObject("RigidBodyGroupImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string RigidBodyHadBadTransformationText {
            get {
                return ResourceManager.GetString("RigidBodyHadBadTransformationText", resourceCulture);
            }
        }
        
        public static string RigidBodyInitialAngularVelocityOptions {
            get {
                return ResourceManager.GetString("RigidBodyInitialAngularVelocityOptions", resourceCulture);
            }
        }
        
        public static string RigidBodyInitialVelocityOptions {
            get {
                return ResourceManager.GetString("RigidBodyInitialVelocityOptions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap RigidBodyKinematicImage {
            get {
                object obj = ResourceManager.GetObject("RigidBodyKinematicImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string RigidBodyMassPropertiesOptions {
            get {
                return ResourceManager.GetString("RigidBodyMassPropertiesOptions", resourceCulture);
            }
        }
        
        public static string RigidBodyOptions {
            get {
                return ResourceManager.GetString("RigidBodyOptions", resourceCulture);
            }
        }
        
        public static string RigidBodyPrincipleAxis {
            get {
                return ResourceManager.GetString("RigidBodyPrincipleAxis", resourceCulture);
            }
        }
        
        public static string RigidBodyPropertiesCenterOfMassOffset {
            get {
                return ResourceManager.GetString("RigidBodyPropertiesCenterOfMassOffset", resourceCulture);
            }
        }
        
        public static string RigidBodyPropertiesName {
            get {
                return ResourceManager.GetString("RigidBodyPropertiesName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap RigidBodyStaticImage {
            get {
                object obj = ResourceManager.GetObject("RigidBodyStaticImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string RigidConditionErrorReport {
            get {
                return ResourceManager.GetString("RigidConditionErrorReport", resourceCulture);
            }
        }
        
        public static string RigidContactsHint {
            get {
                return ResourceManager.GetString("RigidContactsHint", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Byte[].
        /// </summary>
        public static byte[] rotateArrow {
            get {
                object obj = ResourceManager.GetObject("rotateArrow", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        public static string RotationPropertyText {
            get {
                return ResourceManager.GetString("RotationPropertyText", resourceCulture);
            }
        }
        
        public static string SameBodyMessage {
            get {
                return ResourceManager.GetString("SameBodyMessage", resourceCulture);
            }
        }
        
        public static string SaveSucceededButPlayBackJumped {
            get {
                return ResourceManager.GetString("SaveSucceededButPlayBackJumped", resourceCulture);
            }
        }
        
        public static string SavingSimulation {
            get {
                return ResourceManager.GetString("SavingSimulation", resourceCulture);
            }
        }
        
        public static string ScriptEditorHint {
            get {
                return ResourceManager.GetString("ScriptEditorHint", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Icon.
        /// </summary>
        public static System.Drawing.Icon ScriptEditorIcon {
            get {
                object obj = ResourceManager.GetObject("ScriptEditorIcon", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ScriptEditorImage {
            get {
                object obj = ResourceManager.GetObject("ScriptEditorImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ScriptEditorSmallImage {
            get {
                object obj = ResourceManager.GetObject("ScriptEditorSmallImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string ScriptEditorText {
            get {
                return ResourceManager.GetString("ScriptEditorText", resourceCulture);
            }
        }
        
        public static string SelectAllComponentsHint {
            get {
                return ResourceManager.GetString("SelectAllComponentsHint", resourceCulture);
            }
        }
        
        public static string SelectAllComponentsText {
            get {
                return ResourceManager.GetString("SelectAllComponentsText", resourceCulture);
            }
        }
        
        public static string SelectAllDesignBodiesHint {
            get {
                return ResourceManager.GetString("SelectAllDesignBodiesHint", resourceCulture);
            }
        }
        
        public static string SelectAllDesignBodiesText {
            get {
                return ResourceManager.GetString("SelectAllDesignBodiesText", resourceCulture);
            }
        }
        
        public static string SelectAllRigidBodiesHint {
            get {
                return ResourceManager.GetString("SelectAllRigidBodiesHint", resourceCulture);
            }
        }
        
        public static string SelectAllRigidBodiesText {
            get {
                return ResourceManager.GetString("SelectAllRigidBodiesText", resourceCulture);
            }
        }
        
        public static string SelectAllSimulatedObjectsHint {
            get {
                return ResourceManager.GetString("SelectAllSimulatedObjectsHint", resourceCulture);
            }
        }
        
        public static string SelectAllSimulatedObjectsText {
            get {
                return ResourceManager.GetString("SelectAllSimulatedObjectsText", resourceCulture);
            }
        }
        
        public static string SelectDependentComponentsHint {
            get {
                return ResourceManager.GetString("SelectDependentComponentsHint", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap SelectDependentComponentsImage {
            get {
                object obj = ResourceManager.GetObject("SelectDependentComponentsImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string SelectDependentComponentsText {
            get {
                return ResourceManager.GetString("SelectDependentComponentsText", resourceCulture);
            }
        }
        
        public static string SequenceEditorHint {
            get {
                return ResourceManager.GetString("SequenceEditorHint", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap SequenceEditorImage {
            get {
                object obj = ResourceManager.GetObject("SequenceEditorImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string SequenceEditorNoJointsEnabledText {
            get {
                return ResourceManager.GetString("SequenceEditorNoJointsEnabledText", resourceCulture);
            }
        }
        
        public static string SequenceEditorText {
            get {
                return ResourceManager.GetString("SequenceEditorText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap SequenceImage {
            get {
                object obj = ResourceManager.GetObject("SequenceImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string SetAngularVelocityHint {
            get {
                return ResourceManager.GetString("SetAngularVelocityHint", resourceCulture);
            }
        }
        
        public static string SetAngularVelocityText {
            get {
                return ResourceManager.GetString("SetAngularVelocityText", resourceCulture);
            }
        }
        
        public static string SetCableAttachmentToHint {
            get {
                return ResourceManager.GetString("SetCableAttachmentToHint", resourceCulture);
            }
        }
        
        public static string SetLinearVelocityHint {
            get {
                return ResourceManager.GetString("SetLinearVelocityHint", resourceCulture);
            }
        }
        
        public static string SetLinearVelocityText {
            get {
                return ResourceManager.GetString("SetLinearVelocityText", resourceCulture);
            }
        }
        
        public static string SettingsHint {
            get {
                return ResourceManager.GetString("SettingsHint", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap SettingsImage {
            get {
                object obj = ResourceManager.GetObject("SettingsImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string SettingsText {
            get {
                return ResourceManager.GetString("SettingsText", resourceCulture);
            }
        }
        
        public static string ShowInitialVelocityHint {
            get {
                return ResourceManager.GetString("ShowInitialVelocityHint", resourceCulture);
            }
        }
        
        public static string ShowInitialVelocityText {
            get {
                return ResourceManager.GetString("ShowInitialVelocityText", resourceCulture);
            }
        }
        
        public static string ShowLogFilesText {
            get {
                return ResourceManager.GetString("ShowLogFilesText", resourceCulture);
            }
        }
        
        public static string SimulateTaskText {
            get {
                return ResourceManager.GetString("SimulateTaskText", resourceCulture);
            }
        }
        
        public static string SimulatingMessage {
            get {
                return ResourceManager.GetString("SimulatingMessage", resourceCulture);
            }
        }
        
        public static string SimulationGroupText {
            get {
                return ResourceManager.GetString("SimulationGroupText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap SimulationImage {
            get {
                object obj = ResourceManager.GetObject("SimulationImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string SimulationOptionsDefaultDurationText {
            get {
                return ResourceManager.GetString("SimulationOptionsDefaultDurationText", resourceCulture);
            }
        }
        
        public static string SimulationOptionsDefaultFrequencyText {
            get {
                return ResourceManager.GetString("SimulationOptionsDefaultFrequencyText", resourceCulture);
            }
        }
        
        public static string SimulationOptionsMaxFrequencyCurrentDocumentText {
            get {
                return ResourceManager.GetString("SimulationOptionsMaxFrequencyCurrentDocumentText", resourceCulture);
            }
        }
        
        public static string SimulationOptionsMaxFrequencyNewDocumentsText {
            get {
                return ResourceManager.GetString("SimulationOptionsMaxFrequencyNewDocumentsText", resourceCulture);
            }
        }
        
        public static string SimulationOptionsNumberOfThreadsText {
            get {
                return ResourceManager.GetString("SimulationOptionsNumberOfThreadsText", resourceCulture);
            }
        }
        
        public static string SimulationOptionsOpenSimulationText {
            get {
                return ResourceManager.GetString("SimulationOptionsOpenSimulationText", resourceCulture);
            }
        }
        
        public static string SimulationOptionsRecordingLabel {
            get {
                return ResourceManager.GetString("SimulationOptionsRecordingLabel", resourceCulture);
            }
        }
        
        public static string SimulationOptionsResetOptionsButtonText {
            get {
                return ResourceManager.GetString("SimulationOptionsResetOptionsButtonText", resourceCulture);
            }
        }
        
        public static string SimulationOptionsTesselationMaxAspectRatioText {
            get {
                return ResourceManager.GetString("SimulationOptionsTesselationMaxAspectRatioText", resourceCulture);
            }
        }
        
        public static string SimulationOptionsTesselationMaxEdgeLengthText {
            get {
                return ResourceManager.GetString("SimulationOptionsTesselationMaxEdgeLengthText", resourceCulture);
            }
        }
        
        public static string SimulationOptionsTesselationMaxFacesText {
            get {
                return ResourceManager.GetString("SimulationOptionsTesselationMaxFacesText", resourceCulture);
            }
        }
        
        public static string SimulationOptionsTesselationMaxVerticesText {
            get {
                return ResourceManager.GetString("SimulationOptionsTesselationMaxVerticesText", resourceCulture);
            }
        }
        
        public static string SimulationOptionsTesselationOptionsForText {
            get {
                return ResourceManager.GetString("SimulationOptionsTesselationOptionsForText", resourceCulture);
            }
        }
        
        public static string SimulationOptionsTesselationText {
            get {
                return ResourceManager.GetString("SimulationOptionsTesselationText", resourceCulture);
            }
        }
        
        public static string SimulationOptionsTesselationUseGraphicsText {
            get {
                return ResourceManager.GetString("SimulationOptionsTesselationUseGraphicsText", resourceCulture);
            }
        }
        
        public static string SimulationOptionsWorkingDirectoryBrowserDialogText {
            get {
                return ResourceManager.GetString("SimulationOptionsWorkingDirectoryBrowserDialogText", resourceCulture);
            }
        }
        
        public static string SimulationOptionsWorkingDirectoryText {
            get {
                return ResourceManager.GetString("SimulationOptionsWorkingDirectoryText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap SimulationReport {
            get {
                object obj = ResourceManager.GetObject("SimulationReport", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string SimulationReportCapsuleHint {
            get {
                return ResourceManager.GetString("SimulationReportCapsuleHint", resourceCulture);
            }
        }
        
        public static string SimulationReportContactsHeaderText {
            get {
                return ResourceManager.GetString("SimulationReportContactsHeaderText", resourceCulture);
            }
        }
        
        public static string SimulationReportCumultiveNumberContactsText {
            get {
                return ResourceManager.GetString("SimulationReportCumultiveNumberContactsText", resourceCulture);
            }
        }
        
        public static string SimulationReportCurrentTimeText {
            get {
                return ResourceManager.GetString("SimulationReportCurrentTimeText", resourceCulture);
            }
        }
        
        public static string SimulationReportEnoughInformationToEstimateText {
            get {
                return ResourceManager.GetString("SimulationReportEnoughInformationToEstimateText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap SimulationReportError {
            get {
                object obj = ResourceManager.GetObject("SimulationReportError", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string SimulationReportFormLabel {
            get {
                return ResourceManager.GetString("SimulationReportFormLabel", resourceCulture);
            }
        }
        
        public static string SimulationReportFrequencyText {
            get {
                return ResourceManager.GetString("SimulationReportFrequencyText", resourceCulture);
            }
        }
        
        public static string SimulationReportFrequencyToLowText {
            get {
                return ResourceManager.GetString("SimulationReportFrequencyToLowText", resourceCulture);
            }
        }
        
        public static string SimulationReportHelpButtonHint {
            get {
                return ResourceManager.GetString("SimulationReportHelpButtonHint", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Icon.
        /// </summary>
        public static System.Drawing.Icon SimulationReportIcon {
            get {
                object obj = ResourceManager.GetObject("SimulationReportIcon", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static string SimulationReportLargestFeatureText {
            get {
                return ResourceManager.GetString("SimulationReportLargestFeatureText", resourceCulture);
            }
        }
        
        public static string SimulationReportLengthText {
            get {
                return ResourceManager.GetString("SimulationReportLengthText", resourceCulture);
            }
        }
        
        public static string SimulationReportMaxAngularSpeedText {
            get {
                return ResourceManager.GetString("SimulationReportMaxAngularSpeedText", resourceCulture);
            }
        }
        
        public static string SimulationReportMaxContactFeatureToSpeedRatioText {
            get {
                return ResourceManager.GetString("SimulationReportMaxContactFeatureToSpeedRatioText", resourceCulture);
            }
        }
        
        public static string SimulationReportMaxContactSpeedText {
            get {
                return ResourceManager.GetString("SimulationReportMaxContactSpeedText", resourceCulture);
            }
        }
        
        public static string SimulationReportMaxFeatureSpeedText {
            get {
                return ResourceManager.GetString("SimulationReportMaxFeatureSpeedText", resourceCulture);
            }
        }
        
        public static string SimulationReportMaxLinearSpeedText {
            get {
                return ResourceManager.GetString("SimulationReportMaxLinearSpeedText", resourceCulture);
            }
        }
        
        public static string SimulationReportMaxPenetrationText {
            get {
                return ResourceManager.GetString("SimulationReportMaxPenetrationText", resourceCulture);
            }
        }
        
        public static string SimulationReportMinSimFreqFromContactSpeedToSizeText {
            get {
                return ResourceManager.GetString("SimulationReportMinSimFreqFromContactSpeedToSizeText", resourceCulture);
            }
        }
        
        public static string SimulationReportMinSimFreqFromFeatSpeedToSizeText {
            get {
                return ResourceManager.GetString("SimulationReportMinSimFreqFromFeatSpeedToSizeText", resourceCulture);
            }
        }
        
        public static string SimulationReportMinSimFreqFromGravityToSizeText {
            get {
                return ResourceManager.GetString("SimulationReportMinSimFreqFromGravityToSizeText", resourceCulture);
            }
        }
        
        public static string SimulationReportMinSimFreqFromMinSimFreqsText {
            get {
                return ResourceManager.GetString("SimulationReportMinSimFreqFromMinSimFreqsText", resourceCulture);
            }
        }
        
        public static string SimulationReportNotEnoughInformationToEstimateText {
            get {
                return ResourceManager.GetString("SimulationReportNotEnoughInformationToEstimateText", resourceCulture);
            }
        }
        
        public static string SimulationReportNumberContactsText {
            get {
                return ResourceManager.GetString("SimulationReportNumberContactsText", resourceCulture);
            }
        }
        
        public static string SimulationReportNumberGeometriesText {
            get {
                return ResourceManager.GetString("SimulationReportNumberGeometriesText", resourceCulture);
            }
        }
        
        public static string SimulationReportNumberJointsText {
            get {
                return ResourceManager.GetString("SimulationReportNumberJointsText", resourceCulture);
            }
        }
        
        public static string SimulationReportNumberRigidBodiesText {
            get {
                return ResourceManager.GetString("SimulationReportNumberRigidBodiesText", resourceCulture);
            }
        }
        
        public static string SimulationReportNumberTrianglesText {
            get {
                return ResourceManager.GetString("SimulationReportNumberTrianglesText", resourceCulture);
            }
        }
        
        public static string SimulationReportRigidContactBroken {
            get {
                return ResourceManager.GetString("SimulationReportRigidContactBroken", resourceCulture);
            }
        }
        
        public static string SimulationReportRigidContactErrorExplination {
            get {
                return ResourceManager.GetString("SimulationReportRigidContactErrorExplination", resourceCulture);
            }
        }
        
        public static string SimulationReportRigidErrors {
            get {
                return ResourceManager.GetString("SimulationReportRigidErrors", resourceCulture);
            }
        }
        
        public static string SimulationReportRigidJointBroken {
            get {
                return ResourceManager.GetString("SimulationReportRigidJointBroken", resourceCulture);
            }
        }
        
        public static string SimulationReportRigidJointErrorExplination {
            get {
                return ResourceManager.GetString("SimulationReportRigidJointErrorExplination", resourceCulture);
            }
        }
        
        public static string SimulationReportSetFrequencyCaption {
            get {
                return ResourceManager.GetString("SimulationReportSetFrequencyCaption", resourceCulture);
            }
        }
        
        public static string SimulationReportSetFrequencyCheckText {
            get {
                return ResourceManager.GetString("SimulationReportSetFrequencyCheckText", resourceCulture);
            }
        }
        
        public static string SimulationReportSimulationLengthText {
            get {
                return ResourceManager.GetString("SimulationReportSimulationLengthText", resourceCulture);
            }
        }
        
        public static string SimulationReportSmallestFeatureInContactText {
            get {
                return ResourceManager.GetString("SimulationReportSmallestFeatureInContactText", resourceCulture);
            }
        }
        
        public static string SimulationReportSmallestFeatureText {
            get {
                return ResourceManager.GetString("SimulationReportSmallestFeatureText", resourceCulture);
            }
        }
        
        public static string SimulationReportSuggestionsHeaderText {
            get {
                return ResourceManager.GetString("SimulationReportSuggestionsHeaderText", resourceCulture);
            }
        }
        
        public static string SimulationReportText {
            get {
                return ResourceManager.GetString("SimulationReportText", resourceCulture);
            }
        }
        
        public static string SimulationReportTextBoxHint {
            get {
                return ResourceManager.GetString("SimulationReportTextBoxHint", resourceCulture);
            }
        }
        
        public static string SimulationSpeedFactorHint {
            get {
                return ResourceManager.GetString("SimulationSpeedFactorHint", resourceCulture);
            }
        }
        
        public static string SimulationSpeedFactorText {
            get {
                return ResourceManager.GetString("SimulationSpeedFactorText", resourceCulture);
            }
        }
        
        public static string SimulationSpeedFactorUnitText {
            get {
                return ResourceManager.GetString("SimulationSpeedFactorUnitText", resourceCulture);
            }
        }
        
        public static string SimulationSpeedPropertyText {
            get {
                return ResourceManager.GetString("SimulationSpeedPropertyText", resourceCulture);
            }
        }
        
        public static string SimulationStructureLabel {
            get {
                return ResourceManager.GetString("SimulationStructureLabel", resourceCulture);
            }
        }
        
        public static string SimulationStructureViewHint {
            get {
                return ResourceManager.GetString("SimulationStructureViewHint", resourceCulture);
            }
        }
        
        public static string SimulationStructureViewText {
            get {
                return ResourceManager.GetString("SimulationStructureViewText", resourceCulture);
            }
        }
        
        public static string SimulationThreadCrashedText {
            get {
                return ResourceManager.GetString("SimulationThreadCrashedText", resourceCulture);
            }
        }
        
        public static string SimulationViewCapsuleHint {
            get {
                return ResourceManager.GetString("SimulationViewCapsuleHint", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap SimulationViewCapsuleImage {
            get {
                object obj = ResourceManager.GetObject("SimulationViewCapsuleImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string SimulationViewCapsuleText {
            get {
                return ResourceManager.GetString("SimulationViewCapsuleText", resourceCulture);
            }
        }
        
        public static string SimulationViewHint {
            get {
                return ResourceManager.GetString("SimulationViewHint", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap SimulationViewImage {
            get {
                object obj = ResourceManager.GetObject("SimulationViewImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string SimulationViewText {
            get {
                return ResourceManager.GetString("SimulationViewText", resourceCulture);
            }
        }
        
        public static string SimulationViewUpdateButtonText {
            get {
                return ResourceManager.GetString("SimulationViewUpdateButtonText", resourceCulture);
            }
        }
        
        public static string SimulationViewUpdateHint {
            get {
                return ResourceManager.GetString("SimulationViewUpdateHint", resourceCulture);
            }
        }
        
        public static string SimulationViewUpdateText {
            get {
                return ResourceManager.GetString("SimulationViewUpdateText", resourceCulture);
            }
        }
        
        public static string SingleBodySplitCaption {
            get {
                return ResourceManager.GetString("SingleBodySplitCaption", resourceCulture);
            }
        }
        
        public static string SingleBodySplitMessage {
            get {
                return ResourceManager.GetString("SingleBodySplitMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap SkipEndImage {
            get {
                object obj = ResourceManager.GetObject("SkipEndImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap SkipStartImage {
            get {
                object obj = ResourceManager.GetObject("SkipStartImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Solid16x16Image {
            get {
                object obj = ResourceManager.GetObject("Solid16x16Image", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string SolverTypeText {
            get {
                return ResourceManager.GetString("SolverTypeText", resourceCulture);
            }
        }
        
        public static string SolveTypeHint {
            get {
                return ResourceManager.GetString("SolveTypeHint", resourceCulture);
            }
        }
        
        public static string SortingComponentHint {
            get {
                return ResourceManager.GetString("SortingComponentHint", resourceCulture);
            }
        }
        
        public static string SortingComponentText {
            get {
                return ResourceManager.GetString("SortingComponentText", resourceCulture);
            }
        }
        
        public static string SortingConstraintHint {
            get {
                return ResourceManager.GetString("SortingConstraintHint", resourceCulture);
            }
        }
        
        public static string SortingConstraintText {
            get {
                return ResourceManager.GetString("SortingConstraintText", resourceCulture);
            }
        }
        
        public static string SortingRigidBodyHint {
            get {
                return ResourceManager.GetString("SortingRigidBodyHint", resourceCulture);
            }
        }
        
        public static string SortingRigidBodyText {
            get {
                return ResourceManager.GetString("SortingRigidBodyText", resourceCulture);
            }
        }
        
        public static string SpecifiedDirectoryDoesNotExistText {
            get {
                return ResourceManager.GetString("SpecifiedDirectoryDoesNotExistText", resourceCulture);
            }
        }
        
        public static string SpeedText {
            get {
                return ResourceManager.GetString("SpeedText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Spline16x16Image {
            get {
                object obj = ResourceManager.GetObject("Spline16x16Image", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string SplitHint {
            get {
                return ResourceManager.GetString("SplitHint", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap SplitImage {
            get {
                object obj = ResourceManager.GetObject("SplitImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string SplitText {
            get {
                return ResourceManager.GetString("SplitText", resourceCulture);
            }
        }
        
        public static string SpringAtZeroSpeedLabel {
            get {
                return ResourceManager.GetString("SpringAtZeroSpeedLabel", resourceCulture);
            }
        }
        
        public static string SpringOptions {
            get {
                return ResourceManager.GetString("SpringOptions", resourceCulture);
            }
        }
        
        public static string SpringText {
            get {
                return ResourceManager.GetString("SpringText", resourceCulture);
            }
        }
        
        public static string StaticType {
            get {
                return ResourceManager.GetString("StaticType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap StepBackImage {
            get {
                object obj = ResourceManager.GetObject("StepBackImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string StepBackwardHint {
            get {
                return ResourceManager.GetString("StepBackwardHint", resourceCulture);
            }
        }
        
        public static string StepEndHint {
            get {
                return ResourceManager.GetString("StepEndHint", resourceCulture);
            }
        }
        
        public static string StepForwardHint {
            get {
                return ResourceManager.GetString("StepForwardHint", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap StepForwardImage {
            get {
                object obj = ResourceManager.GetObject("StepForwardImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap StepForwardRibbonImage {
            get {
                object obj = ResourceManager.GetObject("StepForwardRibbonImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string StepSimulationHint {
            get {
                return ResourceManager.GetString("StepSimulationHint", resourceCulture);
            }
        }
        
        public static string StepSimulationText {
            get {
                return ResourceManager.GetString("StepSimulationText", resourceCulture);
            }
        }
        
        public static string StepStartHint {
            get {
                return ResourceManager.GetString("StepStartHint", resourceCulture);
            }
        }
        
        public static string StopHint {
            get {
                return ResourceManager.GetString("StopHint", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap StopImage {
            get {
                object obj = ResourceManager.GetObject("StopImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap StopRibbonImage {
            get {
                object obj = ResourceManager.GetObject("StopRibbonImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string StopText {
            get {
                return ResourceManager.GetString("StopText", resourceCulture);
            }
        }
        
        public static string String1 {
            get {
                return ResourceManager.GetString("String1", resourceCulture);
            }
        }
        
        public static string SurfaceDeviationText {
            get {
                return ResourceManager.GetString("SurfaceDeviationText", resourceCulture);
            }
        }
        
        public static string SurfaceVelocityOptions {
            get {
                return ResourceManager.GetString("SurfaceVelocityOptions", resourceCulture);
            }
        }
        
        public static string TemplatesText {
            get {
                return ResourceManager.GetString("TemplatesText", resourceCulture);
            }
        }
        
        public static string TesselationMessage {
            get {
                return ResourceManager.GetString("TesselationMessage", resourceCulture);
            }
        }
        
        public static string ThisDocumentText {
            get {
                return ResourceManager.GetString("ThisDocumentText", resourceCulture);
            }
        }
        
        public static string TimeEndTextHint {
            get {
                return ResourceManager.GetString("TimeEndTextHint", resourceCulture);
            }
        }
        
        public static string TimeTextHint {
            get {
                return ResourceManager.GetString("TimeTextHint", resourceCulture);
            }
        }
        
        public static string ToggleColorByHint {
            get {
                return ResourceManager.GetString("ToggleColorByHint", resourceCulture);
            }
        }
        
        public static string ToggleColorByText {
            get {
                return ResourceManager.GetString("ToggleColorByText", resourceCulture);
            }
        }
        
        public static string ToolsGroupText {
            get {
                return ResourceManager.GetString("ToolsGroupText", resourceCulture);
            }
        }
        
        public static string TooSlowPlaybackWarning {
            get {
                return ResourceManager.GetString("TooSlowPlaybackWarning", resourceCulture);
            }
        }
        
        public static string TorqueLimitPropertyText {
            get {
                return ResourceManager.GetString("TorqueLimitPropertyText", resourceCulture);
            }
        }
        
        public static string TorqueLimitText {
            get {
                return ResourceManager.GetString("TorqueLimitText", resourceCulture);
            }
        }
        
        public static string TorquesText {
            get {
                return ResourceManager.GetString("TorquesText", resourceCulture);
            }
        }
        
        public static string TorqueText {
            get {
                return ResourceManager.GetString("TorqueText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap TorsionSpring16x16Image {
            get {
                object obj = ResourceManager.GetObject("TorsionSpring16x16Image", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string TotalMassText {
            get {
                return ResourceManager.GetString("TotalMassText", resourceCulture);
            }
        }
        
        public static string TranslationPropertyText {
            get {
                return ResourceManager.GetString("TranslationPropertyText", resourceCulture);
            }
        }
        
        public static string TriedToModifyLockedDocument {
            get {
                return ResourceManager.GetString("TriedToModifyLockedDocument", resourceCulture);
            }
        }
        
        public static string TrueString {
            get {
                return ResourceManager.GetString("TrueString", resourceCulture);
            }
        }
        
        public static string TypePropertyText {
            get {
                return ResourceManager.GetString("TypePropertyText", resourceCulture);
            }
        }
        
        public static string TypeText {
            get {
                return ResourceManager.GetString("TypeText", resourceCulture);
            }
        }
        
        public static string UnconstrainedBodies {
            get {
                return ResourceManager.GetString("UnconstrainedBodies", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap UnconstrainedImage {
            get {
                object obj = ResourceManager.GetObject("UnconstrainedImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string UnfinishMergeHint {
            get {
                return ResourceManager.GetString("UnfinishMergeHint", resourceCulture);
            }
        }
        
        public static string UnnamedEntity {
            get {
                return ResourceManager.GetString("UnnamedEntity", resourceCulture);
            }
        }
        
        public static string UpdateDetectConstraintsText {
            get {
                return ResourceManager.GetString("UpdateDetectConstraintsText", resourceCulture);
            }
        }
        
        public static string UpdateRenderManagerMessage {
            get {
                return ResourceManager.GetString("UpdateRenderManagerMessage", resourceCulture);
            }
        }
        
        public static string UseControlsSelectedHint {
            get {
                return ResourceManager.GetString("UseControlsSelectedHint", resourceCulture);
            }
        }
        
        public static string UseControlsSelectedText {
            get {
                return ResourceManager.GetString("UseControlsSelectedText", resourceCulture);
            }
        }
        
        public static string UseInMassPropertiesText {
            get {
                return ResourceManager.GetString("UseInMassPropertiesText", resourceCulture);
            }
        }
        
        public static string UseRigidConditionsHint {
            get {
                return ResourceManager.GetString("UseRigidConditionsHint", resourceCulture);
            }
        }
        
        public static string UseRigidConditionsText {
            get {
                return ResourceManager.GetString("UseRigidConditionsText", resourceCulture);
            }
        }
        
        public static string ValidLicenseCaptionText {
            get {
                return ResourceManager.GetString("ValidLicenseCaptionText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Byte[].
        /// </summary>
        public static byte[] Vector {
            get {
                object obj = ResourceManager.GetObject("Vector", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        public static string VelocityText {
            get {
                return ResourceManager.GetString("VelocityText", resourceCulture);
            }
        }
        
        public static string VideoCaptureHint {
            get {
                return ResourceManager.GetString("VideoCaptureHint", resourceCulture);
            }
        }
        
        public static string VideoCaptureText {
            get {
                return ResourceManager.GetString("VideoCaptureText", resourceCulture);
            }
        }
        
        public static string ViolationText {
            get {
                return ResourceManager.GetString("ViolationText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Byte[].
        /// </summary>
        public static byte[] XMesh {
            get {
                object obj = ResourceManager.GetObject("XMesh", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        public static string YesText {
            get {
                return ResourceManager.GetString("YesText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Byte[].
        /// </summary>
        public static byte[] YMesh {
            get {
                object obj = ResourceManager.GetObject("YMesh", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        public static string YoungsModulusHint {
            get {
                return ResourceManager.GetString("YoungsModulusHint", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Byte[].
        /// </summary>
        public static byte[] ZMesh {
            get {
                object obj = ResourceManager.GetObject("ZMesh", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ZoomInImage {
            get {
                object obj = ResourceManager.GetObject("ZoomInImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ZoomOutImage {
            get {
                object obj = ResourceManager.GetObject("ZoomOutImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
