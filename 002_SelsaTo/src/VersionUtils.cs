/*
 * Upgrades the dynamics data stored in a SpaceClaim document to the serialization format this
 * add-in writes. UpdateDynamicsForDocument reads a version marker from one of three places in the
 * document, parses it into a SerializationVersion and, if it is older than CURRENT_SERIALIZATION,
 * calls UpdateDocument. UpdateDocument walks an ordered list of upgrade steps; for each step past
 * the document's version it builds an Updater by reflection for each custom object that supports
 * one and applies the step. Afterwards the default simulation, geometry group manager, plot and
 * FMI objects are made to exist and the version attributes are rewritten. Documents with no marker
 * get fresh default objects, and documents whose marker cannot be parsed are cleared and rebuilt.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;

using SpaceClaim.Api.V14;
using SpaceClaim.Api.V14.Extensibility;

using SelsaTo.Wrappers.V1;

namespace SelsaTo
{
    /// <summary>
    /// Static helpers that detect, compare and upgrade the dynamics version stored in a document;
    /// all state is constants or static readonly fields built once.
    /// </summary>
    public static class VersionUtils {
        /// <summary>
        /// Add-in version written to the DYNAMICS_ADDIN_VERSION_KEY text attribute by
        /// UpdateSerializationVersionsFromDocument, and shown to the user when a document cannot be
        /// handled.
        /// </summary>
        public const string CURRENT_VERSION = "1.5.2.4445";

        /// <summary>
        /// Key of the document custom property that TryGetDocumentDynamicsSerializationVersion
        /// checks last, when neither text attribute is present.
        /// </summary>
        public const string DYNAMICS_ADDIN_ALPHA_VERSION_KEY = "agx_version";
        /// <summary>
        /// Text attribute on the main part holding the add-in version; if the serialization
        /// attribute is missing, this value is read as the serialization as well.
        /// </summary>
        public const string DYNAMICS_ADDIN_VERSION_KEY       = "DynamicsForSpaceClaim.Version";
        /// <summary>
        /// Text attribute on the main part holding the serialization version; it takes priority
        /// over the other two keys when present.
        /// </summary>
        public const string DYNAMICS_ADDIN_SERIALIZATION_KEY = "DynamicsForSpaceClaim.Serialization";

        /// <summary>
        /// Last write time of the executing assembly file, formatted with the current culture's
        /// default DateTime format when the class is first initialized.
        /// </summary>
        public static readonly string BUILD_DATE = (new FileInfo(Assembly.GetExecutingAssembly().Location)).LastWriteTime.ToString();

        /// <summary>
        /// Signature of one upgrade step: it calls a single UpdateFrom_X_to_Y method on an updater
        /// already bound to one custom object's wrapper.
        /// </summary>
        private delegate void UpdateFun(Updater up, Document document);
        /// <summary>
        /// Version of the stored dynamics data, in one of two forms: a single Serialization number,
        /// or a dotted Major.Minor.Build with optional Revision. The constructors fill exactly one
        /// form and leave the other null. In comparisons a dotted version always sorts below any
        /// numeric serialization, so 1.3.1 &lt; 1.
        /// </summary>
        public struct SerializationVersion
        {
            public Nullable<UInt32> Serialization;
            public Nullable<UInt32> Major;
            public Nullable<UInt32> Minor;
            public Nullable<UInt32> Build;
            public Nullable<UInt32> Revision;

            /// <summary>
            /// Gives the serialization number alone, or the dotted form with the revision appended
            /// only when it has a value, e.g. 1.2.3 or 1.2.3.7.
            /// </summary>
            public override string ToString()
            {
                if (HasSerializationVersion)
                    return Serialization.ToString();

                if (Revision.HasValue)
                    return Major + "." + Minor + "." + Build + "." + Revision;

                return Major + "." + Minor + "." + Build;
            }

            public SerializationVersion(UInt32 serialization)
            {
                Serialization = serialization;
                Major         = null;
                Minor         = null;
                Build         = null;
                Revision      = null;
            }

            public SerializationVersion(UInt32 major, UInt32 minor, UInt32 build, Nullable<UInt32> revision = null)
            {
                Serialization = null;
                Major = major;
                Minor = minor;
                Build = build;
                Revision = revision;
            }

            public static bool operator <(SerializationVersion a, SerializationVersion b)
            {
                if (a.HasSerializationVersion && b.HasSerializationVersion)
                    return a.Serialization < b.Serialization;

                if (a.HasSerializationVersion && !b.HasSerializationVersion)
                    return false;

                if (!a.HasSerializationVersion && b.HasSerializationVersion)
                    return true;

                if (a.Major != b.Major)
                    return a.Major < b.Major;

                if (a.Minor != b.Minor)
                    return a.Minor < b.Minor;

                if (a.Build != b.Build)
                    return a.Build < b.Build;

                return false;
            }

            /// <summary>
            /// Mirror of operator &lt;, with the same rules: a numeric version is greater than any
            /// dotted one, and Revision is ignored.
            /// </summary>
            public static bool operator >(SerializationVersion a, SerializationVersion b)
            {
                if (a.HasSerializationVersion && b.HasSerializationVersion)
                    return a.Serialization > b.Serialization;

                if (a.HasSerializationVersion && !b.HasSerializationVersion)
                    return true;

                if (!a.HasSerializationVersion && b.HasSerializationVersion)
                    return false;

                if (a.Major != b.Major)
                    return a.Major > b.Major;

                if (a.Minor != b.Minor)
                    return a.Minor > b.Minor;

                if (a.Build != b.Build)
                    return a.Build > b.Build;

                return false;
            }

            /// <summary>
            /// Equality covers Serialization, Major, Minor and Build but not Revision; a numeric
            /// version never equals a dotted one because one side's Serialization is null.
            /// </summary>
            public static bool operator ==(SerializationVersion a, SerializationVersion b)
            {
                return a.Serialization == b.Serialization
                    && a.Major         == b.Major
                    && a.Minor         == b.Minor
                    && a.Build         == b.Build;
            }
            public static bool operator !=(SerializationVersion a, SerializationVersion b)
            {
                return !(a == b);
            }

            public bool Equals(SerializationVersion v)
            {
                return this == v;
            }
            public override bool Equals(Object obj)
            {
                if (obj == null || !(obj is SerializationVersion))
                    return false;

                return Equals((SerializationVersion)obj);
            }
            /// <summary>
            /// Numeric versions hash to their number. Dotted versions pack Major, Minor and Build
            /// into separate bytes and XOR them, e.g. 1.2.3 gives 0x01020300; Revision is left out,
            /// matching operator ==.
            /// </summary>
            public override int GetHashCode()
            {
                if (HasSerializationVersion)
                    return (int)Serialization.Value;

                UInt32? major = Major == null ? null : Major << 24;
                UInt32? minor = Minor == null ? null : Minor << 16;
                UInt32? build = Build == null ? null : Build << 8;

                UInt32? maj_min_build = major ^ minor ^ build;

                return (int)maj_min_build.Value;
            }

            /// <summary>
            /// True for the numeric form; this is what splits the comparison operators into their
            /// numeric and dotted branches.
            /// </summary>
            public bool HasSerializationVersion { get { return Serialization.HasValue; } }
        }

        /// <summary>
        /// Target of every upgrade. It must equal the last `to` in UpdateDocument's list, otherwise
        /// an upgraded document stops below it and UpdateDynamicsForDocument reports it as not
        /// updated.
        /// </summary>
        public static readonly SerializationVersion CURRENT_SERIALIZATION = new SerializationVersion(UInt32.Parse("11"));

        /// <summary>
        /// Steps whose targets are dotted versions; each field's name gives the version it upgrades
        /// to, and UpdateDocument lists them in ascending order.
        /// </summary>
        private static readonly UpdateFun VersionUpdate_1_1_1  = delegate(Updater up, Document doc) { up.UpdateFrom_1_1_0_to_1_1_1(doc);   };
        private static readonly UpdateFun VersionUpdate_1_1_2  = delegate(Updater up, Document doc) { up.UpdateFrom_1_1_1_to_1_1_2(doc);   };
        private static readonly UpdateFun VersionUpdate_1_1_3  = delegate(Updater up, Document doc) { up.UpdateFrom_1_1_2_to_1_1_3(doc);   };
        private static readonly UpdateFun VersionUpdate_1_1_4  = delegate(Updater up, Document doc) { up.UpdateFrom_1_1_3_to_1_1_4(doc);   };
        private static readonly UpdateFun VersionUpdate_1_1_5  = delegate(Updater up, Document doc) { up.UpdateFrom_1_1_4_to_1_1_5(doc);   };
        private static readonly UpdateFun VersionUpdate_1_1_6  = delegate(Updater up, Document doc) { up.UpdateFrom_1_1_5_to_1_1_6(doc);   };
        private static readonly UpdateFun VersionUpdate_1_1_7  = delegate(Updater up, Document doc) { up.UpdateFrom_1_1_6_to_1_1_7(doc);   };
        private static readonly UpdateFun VersionUpdate_1_1_8  = delegate(Updater up, Document doc) { up.UpdateFrom_1_1_7_to_1_1_8(doc);   };
        private static readonly UpdateFun VersionUpdate_1_1_9  = delegate(Updater up, Document doc) { up.UpdateFrom_1_1_8_to_1_1_9(doc);   };
        private static readonly UpdateFun VersionUpdate_1_1_10 = delegate(Updater up, Document doc) { up.UpdateFrom_1_1_9_to_1_1_10(doc);  };
        private static readonly UpdateFun VersionUpdate_1_1_11 = delegate(Updater up, Document doc) { up.UpdateFrom_1_1_10_to_1_1_11(doc); };
        private static readonly UpdateFun VersionUpdate_1_1_12 = delegate(Updater up, Document doc) { up.UpdateFrom_1_1_11_to_1_1_12(doc); };
        private static readonly UpdateFun VersionUpdate_1_1_13 = delegate(Updater up, Document doc) { up.UpdateFrom_1_1_12_to_1_1_13(doc); };
        private static readonly UpdateFun VersionUpdate_1_1_14 = delegate(Updater up, Document doc) { up.UpdateFrom_1_1_13_to_1_1_14(doc); };
        private static readonly UpdateFun VersionUpdate_1_1_15 = delegate(Updater up, Document doc) { up.UpdateFrom_1_1_14_to_1_1_15(doc); };
        private static readonly UpdateFun VersionUpdate_1_1_16 = delegate(Updater up, Document doc) { up.UpdateFrom_1_1_15_to_1_1_16(doc); };
        private static readonly UpdateFun VersionUpdate_1_1_17 = delegate(Updater up, Document doc) { up.UpdateFrom_1_1_16_to_1_1_17(doc); };
        private static readonly UpdateFun VersionUpdate_1_1_18 = delegate(Updater up, Document doc) { up.UpdateFrom_1_1_17_to_1_1_18(doc); };
        private static readonly UpdateFun VersionUpdate_1_2_0  = delegate(Updater up, Document doc) { up.UpdateFrom_1_1_18_to_1_2_0(doc);  };
        private static readonly UpdateFun VersionUpdate_1_2_1  = delegate(Updater up, Document doc) { up.UpdateFrom_1_2_0_to_1_2_1(doc);   };
        private static readonly UpdateFun VersionUpdate_1_2_2  = delegate(Updater up, Document doc) { up.UpdateFrom_1_2_1_to_1_2_2(doc);   };
        private static readonly UpdateFun VersionUpdate_1_2_3  = delegate(Updater up, Document doc) { up.UpdateFrom_1_2_2_to_1_2_3(doc);   };
        private static readonly UpdateFun VersionUpdate_1_2_4  = delegate(Updater up, Document doc) { up.UpdateFrom_1_2_3_to_1_2_4(doc);   };
        private static readonly UpdateFun VersionUpdate_1_2_5  = delegate(Updater up, Document doc) { up.UpdateFrom_1_2_4_to_1_2_5(doc);   };
        private static readonly UpdateFun VersionUpdate_1_2_6  = delegate(Updater up, Document doc) { up.UpdateFrom_1_2_5_to_1_2_6(doc);   };
        private static readonly UpdateFun VersionUpdate_1_2_7  = delegate(Updater up, Document doc) { up.UpdateFrom_1_2_6_to_1_2_7(doc);   };
        private static readonly UpdateFun VersionUpdate_1_2_8  = delegate(Updater up, Document doc) { up.UpdateFrom_1_2_7_to_1_2_8(doc);   };
        private static readonly UpdateFun VersionUpdate_1_2_9  = delegate(Updater up, Document doc) { up.UpdateFrom_1_2_8_to_1_2_9(doc);   };
        private static readonly UpdateFun VersionUpdate_1_3_0  = delegate(Updater up, Document doc) { up.UpdateFrom_1_2_9_to_1_3_0(doc);   };
        private static readonly UpdateFun VersionUpdate_1_3_1  = delegate(Updater up, Document doc) { up.UpdateFrom_1_3_0_to_1_3_1(doc);   };

        /// <summary>
        /// Steps whose targets are numeric serializations; the first one goes from the last dotted
        /// version, 1.3.1, to serialization 1. No step targets 9, so a document at 8 goes straight
        /// to the step for 10.
        /// </summary>
        private static readonly UpdateFun VersionUpdate_1      = delegate(Updater up, Document doc) { up.UpdateFrom_1_3_1_to_1(doc);       };
        private static readonly UpdateFun VersionUpdate_2      = delegate(Updater up, Document doc) { up.UpdateFrom_1_to_2(doc);           };
        private static readonly UpdateFun VersionUpdate_3      = delegate(Updater up, Document doc) { up.UpdateFrom_2_to_3(doc);           };
        private static readonly UpdateFun VersionUpdate_4      = delegate(Updater up, Document doc) { up.UpdateFrom_3_to_4(doc);           };
        private static readonly UpdateFun VersionUpdate_5      = delegate(Updater up, Document doc) { up.UpdateFrom_4_to_5(doc);           };
        private static readonly UpdateFun VersionUpdate_6      = delegate(Updater up, Document doc) { up.UpdateFrom_5_to_6(doc);           };
        private static readonly UpdateFun VersionUpdate_7      = delegate(Updater up, Document doc) { up.UpdateFrom_6_to_7(doc);           };
        private static readonly UpdateFun VersionUpdate_8      = delegate(Updater up, Document doc) { up.UpdateFrom_7_to_8(doc);           };
        private static readonly UpdateFun VersionUpdate_10     = delegate(Updater up, Document doc) { up.UpdateFrom_9_to_10(doc);          };
        private static readonly UpdateFun VersionUpdate_11     = delegate(Updater up, Document doc) { up.UpdateFrom_10_to_11(doc);         };

        /// <summary>
        /// Brings a document's dynamics data to CURRENT_SERIALIZATION and makes sure the default
        /// simulation, geometry group manager, plot and FMI objects exist. The version attributes
        /// are rewritten at the end unless the document is newer or was not fully upgraded.
        /// </summary>
        public static void UpdateDynamicsForDocument(Document document)
        {
            // serialization is the stored format marker; version is the add-in version that saved
            // it, or "" when only the serialization attribute exists.
            string serialization, version;

            // False only when the document carries none of the three markers; that case is handled
            // in the final else branch.
            if (TryGetDocumentDynamicsSerializationVersion(document, out serialization, out version))
            {
                SerializationVersion docSerV, currentSerV;
                // An empty add-in version is accepted. ParseSerializationVersion("") fails and
                // leaves currentSerV at 0.0.0, which is what the log line then prints. Any other
                // parse failure goes to the branch that clears all dynamics objects.
                if (ParseSerializationVersion(serialization, out docSerV) &&
                    (ParseSerializationVersion(version, out currentSerV) || version == ""))
                {
                    Logger.Info(document, "Document has serialization version {0}, saved with version {1} of the add-in.", docSerV, currentSerV);
                    // Newer data is left untouched, and the early return also skips the version
                    // rewrite at the end, so the document keeps its newer markers.
                    if (docSerV > CURRENT_SERIALIZATION)
                    {
                        Logger.ErrorUser(document, Properties.Resources.NewerDynamicsObjectsNotDowngradedText, currentSerV, CURRENT_VERSION);
                        return;
                    }
                    else
                    {
                        // UpdateDocument returns the last step target it reached; a document
                        // already at the current serialization skips this block.
                        if (docSerV < CURRENT_SERIALIZATION) {
                            using(var scopeLog = new ScopeLogger(document, "Updating document to serialization version {0}", CURRENT_SERIALIZATION))
                            {
                                docSerV = UpdateDocument(document, docSerV);
                            }
                        }

                        // Uses operator ==, so a dotted docSerV never equals the numeric
                        // CURRENT_SERIALIZATION. Returning here keeps the old markers in place
                        // instead of stamping the current version.
                        if (docSerV != CURRENT_SERIALIZATION)
                        {
                            string text = String.Format(Properties.Resources.OutdatedDynamicsObjectsNotUpdatedText, currentSerV, CURRENT_VERSION);
                            Logger.ErrorUser(document, text);
                            return;
                        }
                        else
                        {
                            // Default objects are created only where loading found none, so the
                            // existing simulation, plot and FMI objects in an upgraded document
                            // are kept.
                            var all = StructureUtils.LoadDynamicsObjects(document);
                            var sim = all.SimWrapper;

                            if (sim == null)
                                sim = SimulationWrapper.Create(document.MainPart);

                            var ggm = StructureUtils.GetGeometryGroupManagerWrapper(document.MainPart);
                            if (ggm == null)
                                ggm = GeometryGroupManagerWrapper.Create(document.MainPart);

                            var plot = all.Plot;
                            // The plot is created with the simulation wrapper, which is why sim is
                            // resolved first.
                            if (plot == null)
                                plot = PlotWrapper.Create(document.MainPart, sim);

                            var fmi = all.FMI;
                            if (fmi == null)
                                fmi = FMIWrapper.Create(document.MainPart);
                        }
                    }
                }
                else
                {
                    // Reached when the stored markers cannot be parsed, e.g. a serialization of
                    // "1.2"; everything is discarded and rebuilt from defaults.
                    Logger.ErrorUser(document, Properties.Resources.OutdatedDynamicsObjectsRemovedText);
                    StructureUtils.ClearDynamicsObjectsFromDocument(document);

                    var sim = SimulationWrapper.Create(document.MainPart);
                    var ggm = GeometryGroupManagerWrapper.Create(document.MainPart);
                    // As in the other branches, the new simulation must exist before the plot that
                    // is tied to it.
                    var plot = PlotWrapper.Create(document.MainPart, sim);
                    var fmi = FMIWrapper.Create(document.MainPart);
                }
            }
            else
            {
                // No marker at all: defaults are created without loading or clearing anything
                // already in the document.
                var sim = SimulationWrapper.Create(document.MainPart);
                var ggm = GeometryGroupManagerWrapper.Create(document.MainPart);
                var plot = PlotWrapper.Create(document.MainPart, sim);
                var fmi = FMIWrapper.Create(document.MainPart);

                // Only a document that had no dynamics marker gets its gravity direction guessed;
                // upgraded and cleared documents do not.
                sim.GuessGravityDir();
            }

            // Reached on the upgraded, cleared and fresh paths; the three early returns above skip
            // it.
            UpdateSerializationVersionsFromDocument(document);
        }

        private static bool ParseSerializationVersion(string documentSerializationVersion, out SerializationVersion version)
        {
            version = new SerializationVersion(0, 0, 0);
            try
            {
                if (!documentSerializationVersion.Contains('.'))
                {
                    version = new SerializationVersion(Convert.ToUInt32(documentSerializationVersion));
                    return true;
                }
                else
                {
                    var splits = documentSerializationVersion.Split('.');
                    if (splits.Length < 3 || splits.Length > 4) {
                        return false;
                    }
                    else {
                        version.Major = Convert.ToUInt32(splits[0]);
                        version.Minor = Convert.ToUInt32(splits[1]);
                        version.Build = Convert.ToUInt32(splits[2]);
                        if (splits.Length == 4) {
                            version.Revision = Convert.ToUInt32(splits[3]);
                        }
                    }
                    return true;
                }
            }
            catch (Exception)
            {
            }
            return false;
        }

        /// <summary>
        /// True when any of the serialization attribute, the version attribute or the alpha custom
        /// property is present.
        /// </summary>
        public static bool DocumentHasDynamics(Document document)
        {
            string v1, v2;
            return TryGetDocumentDynamicsSerializationVersion(document, out v1, out v2);
        }

        /// <summary>
        /// Looks in three places in priority order: the serialization attribute, then the version
        /// attribute alone, then the alpha custom property. In the two older layouts the single
        /// stored value fills both outputs. Both outputs are always assigned, and they are "" when
        /// it returns false.
        /// </summary>
        public static bool TryGetDocumentDynamicsSerializationVersion(Document document, out string serialization, out string version)
        {
            //V1 and onward
            if (document.MainPart.TryGetTextAttribute(DYNAMICS_ADDIN_SERIALIZATION_KEY, out serialization))
            {
                if (!document.MainPart.TryGetTextAttribute(DYNAMICS_ADDIN_VERSION_KEY, out version))
                {
                    version = "";
                }
            }
            //V0.1 through V0.8
            else if (document.MainPart.TryGetTextAttribute(DYNAMICS_ADDIN_VERSION_KEY, out serialization))
            {
                version = serialization;
            }
            //alpha 0.1.1 and onwards
            else
            {
                CustomProperty property;
                if (document.CustomProperties.TryGetValue(DYNAMICS_ADDIN_ALPHA_VERSION_KEY, out property))
                {
                    // The property value is cast directly to string, so this path needs the alpha
                    // property to hold a string.
                    serialization = (string)property.Value;
                    version = serialization;
                }
                //unknown version, pre alpha 0.1.1
                else
                {
                    serialization = version = "";
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Always deletes the alpha custom property when present; the two text attributes are
        /// removed too unless keepTextAttributes is true.
        /// </summary>
        public static void RemoveOldSerializationVersionsFromDocument(Document document, bool keepTextAttributes = false)
        {
            CustomProperty version;
            if (document.CustomProperties.TryGetValue(DYNAMICS_ADDIN_ALPHA_VERSION_KEY, out version))
            {
                document.CustomProperties[DYNAMICS_ADDIN_ALPHA_VERSION_KEY].Delete();
            }

            if (!keepTextAttributes)
            {
                document.MainPart.RemoveTextAttribute(DYNAMICS_ADDIN_VERSION_KEY);
                document.MainPart.RemoveTextAttribute(DYNAMICS_ADDIN_SERIALIZATION_KEY);
            }
        }

        /// <summary>
        /// Leaves only the current markers on the document: the alpha property is removed, and each
        /// text attribute is written only when it is missing or holds a different value.
        /// </summary>
        public static void UpdateSerializationVersionsFromDocument(Document document)
        {
            RemoveOldSerializationVersionsFromDocument(document, true);

            string str;
            if (!document.MainPart.TryGetTextAttribute(DYNAMICS_ADDIN_VERSION_KEY, out str) || str != CURRENT_VERSION)
            {
                document.MainPart.SetTextAttribute(DYNAMICS_ADDIN_VERSION_KEY, CURRENT_VERSION);
            }

            // Compared through ToString, so the stored text is the plain number, e.g. "11".
            if (!document.MainPart.TryGetTextAttribute(DYNAMICS_ADDIN_SERIALIZATION_KEY, out str) || str != CURRENT_SERIALIZATION.ToString())
            {
                document.MainPart.SetTextAttribute(DYNAMICS_ADDIN_SERIALIZATION_KEY, CURRENT_SERIALIZATION.ToString());
            }
        }

        /// <summary>
        /// Typed base for the per-wrapper updaters. When GetUpdater assigns Wrapper, the wrapper is
        /// stored as T, and m_wrapper stays null if the wrapper is not a T.
        /// </summary>
        public class Updater<T> : Updater where T : CustomWrapper
        {
            protected T m_wrapper = null;

            public Updater() : base()
            {
                
            }

            public override CustomWrapper Wrapper
            {
                set
                {
                    m_wrapper = value as T;
                }
            }
        }

        /// <summary>
        /// Builds an updater for one custom object by reflection. cObj.Type is used as a type name,
        /// its nested type Updater is resolved, and the wrapper comes from a static GetWrapper
        /// found two levels up the wrapper type's base chain. It returns null for deleted objects,
        /// unresolvable types, a missing method or constructor, or a null wrapper.
        /// </summary>
        private static Updater GetUpdater(CustomObject cObj)
        {
            Type wrapperType = null, updaterType = null;
            if (!cObj.IsDeleted)
            {
                wrapperType = Type.GetType(cObj.Type);
                // "+" is the reflection separator for nested types, so this resolves the nested
                // class named Updater inside the wrapper type.
                updaterType = Type.GetType(cObj.Type + "+Updater");
                if (wrapperType != null && updaterType != null)
                {
                    MethodInfo getWrapper = wrapperType.BaseType.BaseType.GetMethod("GetWrapper");

                    ConstructorInfo updaterConstructor = updaterType.GetConstructor(Type.EmptyTypes);

                    CustomWrapper wrapper = null;
                    if (getWrapper != null)
                    {
                        // Invoked with a null target, so GetWrapper must be static and take the
                        // custom object as its only argument.
                        wrapper = (CustomWrapper)getWrapper.Invoke(null, new object[] { cObj });
                    }

                    if (updaterConstructor != null && wrapper != null)
                    {
                        Updater updater = (Updater)updaterConstructor.Invoke(null);
                        updater.Wrapper = wrapper;
                        return updater;
                    }
                }
            }

            // Only these five wrapper types trigger a user-facing error when no updater can be
            // built; any other object without an updater is skipped silently.
            if (cObj.Type == Wrappers.V1.SimulationWrapper.Type ||
                cObj.Type == Wrappers.V1.RigidBodyWrapper.Type ||
                cObj.Type == Wrappers.V1.ConstraintWrapper.Type ||
                cObj.Type == Wrappers.V1.SubRigidBodyWrapper.Type ||
                cObj.Type == Wrappers.V1.GeometryWrapper.Type)
            {
                Logger.ErrorUser(cObj.Document, Properties.Resources.OutdatedDynamicsObjectsNotUpdatedText);
            }
            return null;
        }

        /// <summary>
        /// Runs every step whose target is above the document's version, in list order, and returns
        /// the last target reached. A document at 1.2.8 skips the steps up to 1.2.8, then runs
        /// 1.2.9, 1.3.0 and 1.3.1, followed by every numeric step. Because dotted versions sort
        /// below numeric ones, any dotted starting version runs all numeric steps. The list must
        /// stay in ascending order.
        /// </summary>
        private static SerializationVersion UpdateDocument(Document document, SerializationVersion docSerializationVersion)
        {
            var orderedUpdates = new [] {
                new { to = new SerializationVersion(1, 1, 1),  upper = VersionUpdate_1_1_1  },
                new { to = new SerializationVersion(1, 1, 2),  upper = VersionUpdate_1_1_2  },
                new { to = new SerializationVersion(1, 1, 3),  upper = VersionUpdate_1_1_3  },
                new { to = new SerializationVersion(1, 1, 4),  upper = VersionUpdate_1_1_4  },
                new { to = new SerializationVersion(1, 1, 5),  upper = VersionUpdate_1_1_5  },
                new { to = new SerializationVersion(1, 1, 6),  upper = VersionUpdate_1_1_6  },
                new { to = new SerializationVersion(1, 1, 7),  upper = VersionUpdate_1_1_7  },
                new { to = new SerializationVersion(1, 1, 8),  upper = VersionUpdate_1_1_8  },
                new { to = new SerializationVersion(1, 1, 9),  upper = VersionUpdate_1_1_9  },
                new { to = new SerializationVersion(1, 1, 10), upper = VersionUpdate_1_1_10 },
                new { to = new SerializationVersion(1, 1, 11), upper = VersionUpdate_1_1_11 },
                new { to = new SerializationVersion(1, 1, 12), upper = VersionUpdate_1_1_12 },
                new { to = new SerializationVersion(1, 1, 13), upper = VersionUpdate_1_1_13 },
                new { to = new SerializationVersion(1, 1, 14), upper = VersionUpdate_1_1_14 },
                new { to = new SerializationVersion(1, 1, 15), upper = VersionUpdate_1_1_15 },
                new { to = new SerializationVersion(1, 1, 16), upper = VersionUpdate_1_1_16 },
                new { to = new SerializationVersion(1, 1, 17), upper = VersionUpdate_1_1_17 },
                new { to = new SerializationVersion(1, 1, 18), upper = VersionUpdate_1_1_18 },
                new { to = new SerializationVersion(1, 2, 0),  upper = VersionUpdate_1_2_0  },
                new { to = new SerializationVersion(1, 2, 1),  upper = VersionUpdate_1_2_1  },
                new { to = new SerializationVersion(1, 2, 2),  upper = VersionUpdate_1_2_2  },
                new { to = new SerializationVersion(1, 2, 3),  upper = VersionUpdate_1_2_3  },
                new { to = new SerializationVersion(1, 2, 4),  upper = VersionUpdate_1_2_4  },
                new { to = new SerializationVersion(1, 2, 5),  upper = VersionUpdate_1_2_5  },
                new { to = new SerializationVersion(1, 2, 6),  upper = VersionUpdate_1_2_6  },
                new { to = new SerializationVersion(1, 2, 7),  upper = VersionUpdate_1_2_7  },
                new { to = new SerializationVersion(1, 2, 8),  upper = VersionUpdate_1_2_8  },
                new { to = new SerializationVersion(1, 2, 9),  upper = VersionUpdate_1_2_9  },
                new { to = new SerializationVersion(1, 3, 0),  upper = VersionUpdate_1_3_0  },
                new { to = new SerializationVersion(1, 3, 1),  upper = VersionUpdate_1_3_1  },
                new { to = new SerializationVersion(1),        upper = VersionUpdate_1      },
                new { to = new SerializationVersion(2),        upper = VersionUpdate_2      },
                new { to = new SerializationVersion(3),        upper = VersionUpdate_3      },
                new { to = new SerializationVersion(4),        upper = VersionUpdate_4      },
                new { to = new SerializationVersion(5),        upper = VersionUpdate_5      },
                new { to = new SerializationVersion(6),        upper = VersionUpdate_6      },
                new { to = new SerializationVersion(7),        upper = VersionUpdate_7      },
                new { to = new SerializationVersion(8),        upper = VersionUpdate_8      },
                new { to = new SerializationVersion(10),       upper = VersionUpdate_10     },
                new { to = new SerializationVersion(11),       upper = VersionUpdate_11     },
            };

            foreach (var update in orderedUpdates)
            {
                if (docSerializationVersion < update.to)
                {
                    // Each object gets a new updater from GetUpdater for each step, and its
                    // changes are committed right after that step, before the next object.
                    foreach (CustomObject cObj in document.MainPart.CustomObjects)
                    {
                        var updater = GetUpdater(cObj);
                        if (updater != null)
                        {
                            update.upper(updater,document);
                            updater.Commit();
                        }
                    }

                    // The version advances even when no object had an updater, so a document whose
                    // objects all return null still reaches the last target.
                    docSerializationVersion = update.to;
                }
            }

            return docSerializationVersion;
        }
    }
}
