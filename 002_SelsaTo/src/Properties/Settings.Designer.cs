namespace SelsaTo.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "12" +
        ".0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default {
            get {
                return defaultInstance;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0.001")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public double DefaultSurfaceDeviation {
            get {
                return ((double)(this["DefaultSurfaceDeviation"]));
            }
            set {
                this["DefaultSurfaceDeviation"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0.261799388")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public double DefaultAngleDeviation {
            get {
                return ((double)(this["DefaultAngleDeviation"]));
            }
            set {
                this["DefaultAngleDeviation"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("300000")]
        public uint DefaultMaxNumberOfVertices {
            get {
                return ((uint)(this["DefaultMaxNumberOfVertices"]));
            }
            set {
                this["DefaultMaxNumberOfVertices"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("300000")]
        public uint DefaultMaxNumberOfFaces {
            get {
                return ((uint)(this["DefaultMaxNumberOfFaces"]));
            }
            set {
                this["DefaultMaxNumberOfFaces"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.SettingsDescriptionAttribute("Specifies the default time step in seconds for a simulation.")]
        [global::System.Configuration.DefaultSettingValueAttribute("300")]
        public double DefaultFrequency {
            get {
                return ((double)(this["DefaultFrequency"]));
            }
            set {
                this["DefaultFrequency"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.SettingsDescriptionAttribute("Specifies the default duration in seconds of a simulation.")]
        [global::System.Configuration.DefaultSettingValueAttribute("10")]
        public double DefaultDuration {
            get {
                return ((double)(this["DefaultDuration"]));
            }
            set {
                this["DefaultDuration"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.SettingsDescriptionAttribute("Specifies where temporary files are to be created.")]
        public string WorkingDirectory {
            get {
                return ((string)(this["WorkingDirectory"]));
            }
            set {
                this["WorkingDirectory"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool DisplayOverwriteWarning {
            get {
                return ((bool)(this["DisplayOverwriteWarning"]));
            }
            set {
                this["DisplayOverwriteWarning"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool DisplayDependentWarning {
            get {
                return ((bool)(this["DisplayDependentWarning"]));
            }
            set {
                this["DisplayDependentWarning"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("10000")]
        public double DefaultMaxAspectRatio {
            get {
                return ((double)(this["DefaultMaxAspectRatio"]));
            }
            set {
                this["DefaultMaxAspectRatio"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("10")]
        public double DefaultMaxEdgeLength {
            get {
                return ((double)(this["DefaultMaxEdgeLength"]));
            }
            set {
                this["DefaultMaxEdgeLength"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool UseGraphicsTessellation {
            get {
                return ((bool)(this["UseGraphicsTessellation"]));
            }
            set {
                this["UseGraphicsTessellation"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool SequenceEditorPlacementOverride {
            get {
                return ((bool)(this["SequenceEditorPlacementOverride"]));
            }
            set {
                this["SequenceEditorPlacementOverride"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int SequenceEditorXPos {
            get {
                return ((int)(this["SequenceEditorXPos"]));
            }
            set {
                this["SequenceEditorXPos"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int SequenceEditorYPos {
            get {
                return ((int)(this["SequenceEditorYPos"]));
            }
            set {
                this["SequenceEditorYPos"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int SequenceEditorWidth {
            get {
                return ((int)(this["SequenceEditorWidth"]));
            }
            set {
                this["SequenceEditorWidth"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int SequenceEditorHeight {
            get {
                return ((int)(this["SequenceEditorHeight"]));
            }
            set {
                this["SequenceEditorHeight"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("-1")]
        public int NumberOfThreads {
            get {
                return ((int)(this["NumberOfThreads"]));
            }
            set {
                this["NumberOfThreads"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("300")]
        public double JournalFrequency {
            get {
                return ((double)(this["JournalFrequency"]));
            }
            set {
                this["JournalFrequency"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("https://updates.example/updater/DynamicsForSpaceClaim/check.php")]
        [global::System.Configuration.SettingsDescriptionAttribute("Specifies the address that the update check asks.")]
        public string UpdaterUrl {
            get {
                return ((string)(this["UpdaterUrl"]));
            }
            set {
                this["UpdaterUrl"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("300")]
        [global::System.Configuration.NoSettingsVersionUpgradeAttribute()]
        [global::System.Obsolete("Please use DefaultFrequency instead")]
        public double DefaultFrequenzy {
            get {
                return ((double)(this["DefaultFrequenzy"]));
            }
            set {
                this["DefaultFrequenzy"] = value;
            }
        }
    }
}
