/*
 * Wraps the application's user settings as static properties and migrates older stored values. The
 * static constructor runs on first use of a non-constant member. It moves a working directory that
 * is empty or still set to the old documents-folder path to the application-data path, and it
 * carries a legacy frequency value over into DefaultFrequency. Every property reads from and
 * writes to the shared Settings.Default instance, and every setter saves at once, so each
 * assignment is persisted on its own. TessellationSettings combines several mesh properties into
 * one object.
 */
namespace SelsaTo
{
    using SelsaTo.Properties;
    using System;
    using System.Drawing;
    using System.IO;

    internal static class ApplicationValues
    {
        /// <summary>
        /// Each key constant holds the setting name of its own property: the surface key names
        /// the surface setting and the angle key names the angle setting.
        /// </summary>
        public const string MeshSurfaceDeviationKey = "DefaultSurfaceDeviation";
        public const string MeshAngleDeviationKey = "DefaultAngleDeviation";
        public const string MeshAspectRatioKey = "DefaultMaxAspectRatio";
        public const string MeshMaxEdgeLengthKey = "DefaultMaxEdgeLength";
        public const string MaxNumberOfVerticesKey = "DefaultMaxNumberOfVertices";
        public const string MaxNumberOfFacesKey = "DefaultMaxNumberOfFaces";
        public const string DefaultFrequencyKey = "DefaultFrequency";
        public const string DefaultDurationKey = "DefaultDuration";
        public const string WorkingDirectoryKey = "WorkingDirectory";
        public const string NumberOfThreadsKey = "NumberOfThreads";
        #region Migration helpers
        /// <summary>
        /// Marker value left in the DefaultFrequenzy setting once its value has been moved. It is a
        /// constant, so the compiler inlines it, and reading it does not run the static
        /// constructor.
        /// </summary>
        public const double OLD_DEFAULT_FREQUENCY = 300;
        public const string OLD_DEFAULT_FREQUENCY_STRING = "300";
        /// <summary>
        /// Runs once, before the first access to a static property or method of this class. Reading
        /// the const keys above does not trigger it, because constants are compiled into the
        /// calling code.
        /// </summary>
        static ApplicationValues ()
        {
            SelsaTo.Properties.Settings settings = SelsaTo.Properties.Settings.Default;
            // When the stored directory is still the old documents-folder path, that folder is
            // deleted recursively with its contents. Any exception, such as a missing folder, a
            // locked file or a denied permission, is swallowed so that startup continues.
            if ( settings.WorkingDirectory == GetOldDefaultWorkingDirectory () )
            {
                try { Directory.Delete ( GetOldDefaultWorkingDirectory (), true ); }
                catch { } // We tried to delete, if it doesn't work we ignore the "stale" directory.
            }
            // An empty path and the old path are both replaced by the application-data path and
            // saved at once. The == comparison is an exact, case-sensitive match, so the old path
            // written with a trailing separator or in different case is left unchanged.
            if ( settings.WorkingDirectory.Length == 0 || settings.WorkingDirectory == GetOldDefaultWorkingDirectory () )
            {
                ResetWorkingDirectory ( settings );
                settings.Save ();
            }
            // A non-positive legacy value is replaced by the marker 300 in memory only. It reaches
            // disk with the next Save call, and because it now equals the marker, the copy below
            // is skipped.
            if ( settings.DefaultFrequenzy <= 0 )
                settings.DefaultFrequenzy = OLD_DEFAULT_FREQUENCY;
            // Any other legacy value is copied once into DefaultFrequency, and the legacy setting
            // is set back to the marker so later starts skip this block. For example, 500 becomes
            // DefaultFrequency 500 and DefaultFrequenzy 300. A legacy value of exactly 300 cannot
            // be told apart from the marker and is never copied.
            if ( settings.DefaultFrequenzy != OLD_DEFAULT_FREQUENCY )
            {
                settings.DefaultFrequency = settings.DefaultFrequenzy;
                settings.DefaultFrequenzy = OLD_DEFAULT_FREQUENCY;
                settings.Save ();
            }
        }

        public static string GetOldDefaultWorkingDirectory ()
        {
            // Built by plain concatenation with a backslash. The stored setting must equal this
            // string character for character for the migration checks in the static constructor to
            // match.
            return Environment.GetFolderPath ( Environment.SpecialFolder.Personal ) + @"\DynamicsForSpaceClaim";
        }

        /// <summary>
        /// The per-user application-data folder with the program folder appended. Both the
        /// migration and ResetValues use it.
        /// </summary>
        public static string GetDefaultWorkingDirectory ()
        {
            return Path.Combine // Concatenate directory path according to platform.
            ( Environment.GetFolderPath // Get user application data directory
                ( Environment.SpecialFolder.ApplicationData )
            , "DynamicsForSpaceClaim" // And add this program's directory
            );
        }

        /// <summary>
        /// Changes only the in-memory setting. Both callers save afterwards.
        /// </summary>
        private static void ResetWorkingDirectory ( SelsaTo.Properties.Settings settings )
        {
            settings.WorkingDirectory = ApplicationValues.GetDefaultWorkingDirectory ();
        }
        #endregion

        /// <summary>
        /// Restores every setting to its declared default. It then sets the working directory to
        /// the application-data path before saving, so after a reset the working directory is
        /// always that path.
        /// </summary>
        public static void ResetValues ()
        {
            SelsaTo.Properties.Settings settings = SelsaTo.Properties.Settings.Default;
            settings.Reset ();
            ResetWorkingDirectory ( settings );
            settings.Save ();
        }

        /// <summary>
        /// Every setter here writes one value and then saves the whole settings set, so a run of
        /// assignments writes the settings file once per assignment.
        /// </summary>
        public static double MeshSurfaceDeviation
        {
            get { SelsaTo.Properties.Settings settings = SelsaTo.Properties.Settings.Default; return settings.DefaultSurfaceDeviation; }
            set { SelsaTo.Properties.Settings settings = SelsaTo.Properties.Settings.Default; settings.DefaultSurfaceDeviation = value; settings.Save (); }
        }

        public static double MeshAngleDeviation
        {
            get { SelsaTo.Properties.Settings settings = SelsaTo.Properties.Settings.Default; return settings.DefaultAngleDeviation; }
            set { SelsaTo.Properties.Settings settings = SelsaTo.Properties.Settings.Default; settings.DefaultAngleDeviation = value; settings.Save (); }
        }

        public static double MeshMaxAspectRatio
        {
            get
            {
                SelsaTo.Properties.Settings settings = SelsaTo.Properties.Settings.Default;
                // Values below 1 are clamped by assigning through the setter, which also saves.
                // For example, a stored 0.5 is rewritten as 1 and 1 is returned, so reading this
                // property can write the settings file.
                if ( settings.DefaultMaxAspectRatio < 1 ) MeshMaxAspectRatio = 1;
                return settings.DefaultMaxAspectRatio;
            }
            set { SelsaTo.Properties.Settings settings = SelsaTo.Properties.Settings.Default; settings.DefaultMaxAspectRatio = value; settings.Save (); }
        }

        public static double MeshMaxEdgeLength
        {
            get { SelsaTo.Properties.Settings settings = SelsaTo.Properties.Settings.Default; return settings.DefaultMaxEdgeLength; }
            set { SelsaTo.Properties.Settings settings = SelsaTo.Properties.Settings.Default; settings.DefaultMaxEdgeLength = value; settings.Save (); }
        }

        public static uint MaxNumberOfVertices
        {
            get { SelsaTo.Properties.Settings settings = SelsaTo.Properties.Settings.Default; return settings.DefaultMaxNumberOfVertices; }
            set { SelsaTo.Properties.Settings settings = SelsaTo.Properties.Settings.Default; settings.DefaultMaxNumberOfVertices = value; settings.Save (); }
        }

        public static uint MaxNumberOfFaces
        {
            get { SelsaTo.Properties.Settings settings = SelsaTo.Properties.Settings.Default; return settings.DefaultMaxNumberOfFaces; }
            set { SelsaTo.Properties.Settings settings = SelsaTo.Properties.Settings.Default; settings.DefaultMaxNumberOfFaces = value; settings.Save (); }
        }

        public static TessellationSettings TessellationSettings
        {
            get
            {
                // Builds a new object from the current values on every read, so an instance
                // already handed out does not follow later changes. Because it reads
                // MeshMaxAspectRatio, the ratio passed on is at least 1.
                return new TessellationSettings ( ApplicationValues.UseGraphicsTessellation,
                                                  new SpaceClaim.Api.V14.Modeler.TessellationOptions(MeshSurfaceDeviation, MeshAngleDeviation, MeshMaxAspectRatio, MeshMaxEdgeLength),
                                                  MaxNumberOfVertices, MaxNumberOfFaces );
            }
        }
        public static double DefaultDuration
        {
            get { SelsaTo.Properties.Settings settings = SelsaTo.Properties.Settings.Default; return settings.DefaultDuration; }
            set { SelsaTo.Properties.Settings settings = SelsaTo.Properties.Settings.Default; settings.DefaultDuration = value; settings.Save (); }
        }

        public static double DefaultFrequency
        {
            get { SelsaTo.Properties.Settings settings = SelsaTo.Properties.Settings.Default; return settings.DefaultFrequency; }
            set { SelsaTo.Properties.Settings settings = SelsaTo.Properties.Settings.Default; settings.DefaultFrequency = value; settings.Save (); }
        }

        public static string WorkingDirectory
        {
            get { SelsaTo.Properties.Settings settings = SelsaTo.Properties.Settings.Default; return settings.WorkingDirectory; }
            set { SelsaTo.Properties.Settings settings = SelsaTo.Properties.Settings.Default; settings.WorkingDirectory = value; settings.Save (); }
        }

        public static bool UseGraphicsTessellation
        {
            get { SelsaTo.Properties.Settings settings = SelsaTo.Properties.Settings.Default; return settings.UseGraphicsTessellation; }
            set { SelsaTo.Properties.Settings settings = SelsaTo.Properties.Settings.Default; settings.UseGraphicsTessellation = value; settings.Save (); }
        }

        public static bool DisplayOverwriteWarning
        {
            get { SelsaTo.Properties.Settings settings = SelsaTo.Properties.Settings.Default; return settings.DisplayOverwriteWarning; }
            set { SelsaTo.Properties.Settings settings = SelsaTo.Properties.Settings.Default; settings.DisplayOverwriteWarning = value; settings.Save (); }
        }

        public static bool DisplayDependentWarning
        {
            get { SelsaTo.Properties.Settings settings = SelsaTo.Properties.Settings.Default; return settings.DisplayDependentWarning; }
            set { SelsaTo.Properties.Settings settings = SelsaTo.Properties.Settings.Default; settings.DisplayDependentWarning = value; settings.Save (); }
        }

        public static Rectangle? SequenceEditorSize
        {
            get
            {
                SelsaTo.Properties.Settings settings = SelsaTo.Properties.Settings.Default;
                // The getter returns null whenever the override flag is off, whatever coordinates
                // are stored.
                if ( settings.SequenceEditorPlacementOverride ) return new Rectangle ( settings.SequenceEditorXPos, settings.SequenceEditorYPos, settings.SequenceEditorWidth,settings.SequenceEditorHeight );
                else return null;
            }
            set
            {
                SelsaTo.Properties.Settings settings = SelsaTo.Properties.Settings.Default;

                // Assigning null only turns the flag off and leaves the old coordinates in the
                // settings. They are ignored until a new rectangle is assigned.
                if ( value.HasValue )
                {
                    Rectangle window = value.Value;
                    settings.SequenceEditorPlacementOverride = true;
                    settings.SequenceEditorXPos = window.X;
                    settings.SequenceEditorYPos = window.Y;
                    settings.SequenceEditorWidth = window.Width;
                    settings.SequenceEditorHeight = window.Height;
                }
                else settings.SequenceEditorPlacementOverride = false;

                settings.Save ();
            }
        }

        /// <summary>
        /// Passed through without a range check, so a zero or negative count is stored as given.
        /// </summary>
        public static int NumberOfThreads
        {
            get
            {
                 SelsaTo.Properties.Settings settings = SelsaTo.Properties.Settings.Default;
                return settings.NumberOfThreads;

            }
            set
            {
                SelsaTo.Properties.Settings settings = SelsaTo.Properties.Settings.Default;
                settings.NumberOfThreads = value;
                settings.Save ();
            }
        }

        /// <summary>
        /// Stored and returned unchanged, with no bounds applied.
        /// </summary>
        public static double JournalFrequency
        {
            get
            {
                SelsaTo.Properties.Settings settings = SelsaTo.Properties.Settings.Default;
                return settings.JournalFrequency;
            }
            set
            {
                SelsaTo.Properties.Settings settings = SelsaTo.Properties.Settings.Default;
                settings.JournalFrequency = value;
                settings.Save ();
            }
        }

        /// <summary>
        /// Stored and returned as given, with no format check.
        /// </summary>
        public static string UpdaterUrl
        {
            get { SelsaTo.Properties.Settings settings = SelsaTo.Properties.Settings.Default; return settings.UpdaterUrl; }
            set { SelsaTo.Properties.Settings settings = SelsaTo.Properties.Settings.Default; settings.UpdaterUrl = value; settings.Save (); }
        }
    }
}
