/*
 * Decides which plugin features the license allows by unlocking the agx runtime with a license
 * text and reading back its fields and enabled modules. Init finds that text (an explicit
 * argument, then a registry value, then an agx.lic file) and caches the outcome in static fields.
 * After the first call, a non-silent Init only rechecks the end date, while a silent call always
 * repeats the full unlock. The Is...Enabled properties call Init before reading the cached flags,
 * and IsBasicEnabled first tries an embedded floating key when the host reports a floating
 * license. Failures store a message for ShowLicenseMessageBox, and Unlocked fires when a license
 * turns valid.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.Reflection;
using System.Security.Cryptography;
using System.Windows.Forms;

using SpaceClaim.Api.V14;

namespace SelsaTo
{
    static class LicenseControl
    {
        /// <summary>
        /// Name of the registry value that Init reads the stored license text from.
        /// </summary>
        public const string LICENSE_REGISTRY_KEY = "LicenseKey";

#pragma warning disable 67
        /// <summary>
        /// Raised by Init with a null sender, only when a call finds a valid license after the
        /// previous state was invalid.
        /// </summary>
        public static event System.EventHandler Unlocked;
#pragma warning restore

        /// <summary>
        /// Because of the Conditional attribute, calls to these three methods are dropped unless
        /// the named symbol is defined, and each one selects one of the embedded key texts as
        /// s_licenseText.
        /// </summary>
        [Conditional("LICENSE_PRO")]
        static void ProfessionalLicense() { s_licenseText = s_professionalLicense; }
         [Conditional("LICENSE_BASIC")]
        static void BasicLicense() { s_licenseText = s_basicLicense; }
        [Conditional("LICENSE_DEVELOPER")]
        static void DeveloperLicense() { s_licenseText = s_developerLicense; }
        /// <summary>
        /// Set by Init, and true only when the runtime accepted the key and reports the "AgX"
        /// module as enabled.
        /// </summary>
        static bool s_validLicenseFile = false;
        static bool s_first = true;
        static bool s_haveBasicLicense = false;
        static bool s_haveProLicense = false;
        static bool s_haveDeveloperLicense = false;
        /// <summary>
        /// Stays null until CheckForFloating asks the host, so UsingFloating can tell "not asked
        /// yet" apart from "no".
        /// </summary>
        static bool? s_haveFloatingLicense = null;
        static bool s_haveCableLicense = false;
        static bool s_haveParticlesLicense = false;
        static string s_statusMessage;
        /// <summary>
        /// The EndDate, User, Contact and Id1 fields read back from the runtime after each unlock,
        /// whether or not it succeeded.
        /// </summary>
        static string s_EndDate;
        static string s_User;
        static string s_Contact;
        static string s_d4scVersion;
        static string s_errorMessageText;

        /// <summary>
        /// Embedded key texts in the block format that the runtime's unlock accepts. The
        /// conditional methods choose among the first three, and IsBasicEnabled passes the floating
        /// one to Init.
        /// </summary>
        static string s_professionalLicense =
@"Key {
  User         ""DynamicsForSpaceClaimBeta4/Melnevex Simulation""
  Contact      ""contact@vendor.example""
  EndDate      ""2013-12-14""
  HwKey        ""none""
  Modules      ""AgX,DynamicsPro""
  Version      ""2""
  Info         ""AgX Multiphysics Toolkit""
  Url          ""http://www.vendor.example""

  License      ""<LICENSE_SIGNATURE>""
}
  ";
        static string s_basicLicense =
@"Key {
  User         ""DynamicsForSpaceClaimBeta4/Melnevex Simulation""
  Contact      ""contact@vendor.example""
  EndDate      ""2013-12-14""
  HwKey        ""none""
  Modules      ""AgX,DynamicsPro""
  Version      ""2""
  Info         ""AgX Multiphysics Toolkit""
  Url          ""http://www.vendor.example""

  License      ""<LICENSE_SIGNATURE>""
}
  ";
        static string s_developerLicense =
@"Key {
      User         ""Melnevex Simulation""
      Contact      ""contact@vendor.example""
      EndDate      ""2014-12-31""
      HwKey        ""none""
      Modules      ""AgX,AgX-Buoyancy,AgX-ConstraintFluid,AgX-MultiWires,AgX-Particles,AgX-PowerLine,AgX-Simulink,AgX-Terrain,AgX-Tires,AgX-WireLink,AgX-Wires,DynamicsDeveloper,DynamicsPro""
      Version      ""2""
      Info         ""Dynamics for SpaceClaim""
      Url          ""http://www.vendor.example/products/dynamics-for-spaceclaim/""
      Id1          ""1.3""
      Id2          """"

      License      ""<LICENSE_SIGNATURE>""
    }
    ";
        static string s_floatingLicense =
@"Key {
      User         ""Melnevex Simulation/DynamicsForSpaceClaim""
      Contact      ""contact@vendor.example""
      EndDate      ""2020-12-31""
      HwKey        ""none""
      Modules      ""AgX,DynamicsPro""
      Version      ""2""
      Info         ""Dynamics for SpaceClaim""
      Url          ""http://www.vendor.example/products/dynamics-for-spaceclaim/""
      Id1          ""1.5""
      Id2          """"

      License      ""<LICENSE_SIGNATURE>""
}";


        /// <summary>
        /// Filled from the registry by Init when no license argument is given, and used as the
        /// first candidate text.
        /// </summary>
        static string s_licenseText = "";
        /// <summary>
        /// Only assigned when the Basic or Pro module is enabled, so it keeps its earlier value
        /// otherwise.
        /// </summary>
        static string s_licenseKey = "";

        static DateTime s_nextTimeToCheckLicenseDate = DateTime.UtcNow;

        static LicenseControl()
        {
            // Moving the start ten hours into the past makes sure the first CheckDate call parses
            // the end date straight away instead of waiting out the ten-minute interval.
            s_nextTimeToCheckLicenseDate = s_nextTimeToCheckLicenseDate.Subtract(new TimeSpan(10, 0, 0)); //10hrs ago
        }

        /// <summary>
        /// Called by Init on repeat non-silent calls. It clears both license flags when no basic
        /// license or end date is present, and otherwise compares the end date with the clock at
        /// most once every ten minutes.
        /// </summary>
        static void CheckDate()
        {
            if (!s_haveBasicLicense || s_EndDate.Length == 0)
            {
                s_haveBasicLicense = false;
                s_validLicenseFile = false;
                return;
            }

            // Despite its name, this ends up true while the current local time is still before the
            // end date. It also stays true between timed checks.
            bool expired = true;
            DateTime currUtcTime = DateTime.UtcNow;
            if (currUtcTime > s_nextTimeToCheckLicenseDate)
            {
                s_nextTimeToCheckLicenseDate = currUtcTime.AddMinutes(10);
                try
                {
                    // The Swedish culture reads dates in year-month-day form, which matches the
                    // EndDate values in the embedded keys.
                    CultureInfo culture = CultureInfo.CreateSpecificCulture("sv-SE");
                    expired = DateTime.Now < DateTime.Parse(s_EndDate, culture);
                }
                catch (Exception)
                {
                    Logger.Info(null, "Could not parse \"{0}\" as a date.", s_EndDate);
                    s_haveBasicLicense = false;
                    s_validLicenseFile = false;
                }
            }
            // This branch is reached when the date check found the end date already passed: it
            // clears both flags, stores the expiry text and shows the message box.
            if (s_haveBasicLicense && !expired)
            {
                s_haveBasicLicense = false;
                s_validLicenseFile = false;
                s_errorMessageText = string.Format(SelsaTo.Properties.Resources.LicenseExpiredText, About.AssemblyProduct) +
                    "\r\n" + SelsaTo.Properties.Resources.LicenseAddLicenseKeyText;
                ShowLicenseMessageBox();
            }
            // Between checks this sets the flag back to true, because expired kept its initial
            // value.
            s_haveBasicLicense = expired;
        }

        /// <summary>
        /// Counts whole days until EndDate, truncated toward zero and clamped to at least 0. For
        /// example, 2.7 days ahead gives 2. An unparseable or missing date also gives 0.
        /// </summary>
        public static int DaysLeft
        {
            get
            {
                int diff = 0;
                try
                {
                    CultureInfo culture = CultureInfo.CreateSpecificCulture("sv-SE");
                    diff = (DateTime.Parse(s_EndDate, culture) - DateTime.Now).Days;
                }
                catch (Exception)
                {

                    Logger.Info(null, "Could not parse \"{0}\" as a date.", s_EndDate);
                    diff = 0;
                }
                return System.Math.Max(0, diff);
            }
        }

        /// <summary>
        /// When silent is true, warnings are not sent to the user, and the unlock is always redone
        /// even after the first call. When raiseEvent is true, a change from an invalid to a valid
        /// license raises Unlocked. When license is given, it is used instead of the registry value
        /// or the file.
        /// </summary>
        public static bool Init(bool silent = false, bool raiseEvent = true, string license = null)
        {
            // After the first call, a non-silent call returns the cached result after a date check
            // and ignores any license argument.
            if (!s_first && (!silent))
            {
                CheckDate();
                return s_validLicenseFile;
            }

            // Captured before unlocking so that the Unlocked event fires only on the change from
            // invalid to valid.
            bool hadInvalidLicense = !s_validLicenseFile;
            s_first = false;
            if (license == null)
            {
                object regValue = SelsaToPlugin.GetAndMigrateRegistryValue(LICENSE_REGISTRY_KEY, "");
                if (regValue != null)
                    s_licenseText = (string)regValue;
                license = s_licenseText;

                // An empty registry value makes Init fall back to an agx.lic file located through
                // the runtime's search path. If that file cannot be read, the text becomes empty.
                if (license.Length == 0)
                {
                    string filepath = ralnoBex.Environment.instance().getFilePath().find("agx.lic");
                    if (filepath.Length > 0)
                    {
                        try
                        {
                            license = System.IO.File.ReadAllText(filepath);
                        }
                        catch (Exception)
                        {
                            license = "";
                        }
                    }
                }
            }

            // The fields are read even when unlock fails, so User, EndDate and the other fields
            // reflect whatever the runtime holds afterwards.
            s_validLicenseFile = agx.Runtime.instance().unlock(license);
            s_EndDate = agx.Runtime.instance().readValue("EndDate");
            s_User = agx.Runtime.instance().readValue("User");
            s_Contact = agx.Runtime.instance().readValue("Contact");
            s_d4scVersion = agx.Runtime.instance().readValue("Id1");

            // A key the runtime accepts still counts as invalid unless it enables the base "AgX"
            // module.
            if(s_validLicenseFile && !agx.Runtime.instance().isModuleEnabled("AgX"))
                s_validLicenseFile = false;

            // The error text combines the runtime's status message with the add-key and contact
            // hints, and ShowLicenseMessageBox displays it later.
            if (!s_validLicenseFile)
            {
                s_statusMessage = agx.Runtime.instance().getStatus();
                string text = string.Format("{0}.\n\r{1}\n\r{2}",
                    SelsaTo.Properties.Resources.InvalidLicenseText,
                    s_statusMessage, SelsaTo.Properties.Resources.LicenseAddLicenseKeyText);
                if (!silent)
                    Logger.WarnUser(null, text);

                text += "\r\n\r\n" + string.Format(SelsaTo.Properties.Resources.EmailContactText);
                s_errorMessageText = text;
                s_validLicenseFile = false;
                return false;
            }

            s_haveDeveloperLicense = agx.Runtime.instance().isModuleEnabled("DynamicsDeveloper");
            s_haveBasicLicense = agx.Runtime.instance().isModuleEnabled("DynamicsBasic");
            s_haveProLicense = agx.Runtime.instance().isModuleEnabled("DynamicsPro");
            s_haveParticlesLicense = agx.Runtime.instance().isModuleEnabled("AgX-Particles");
            s_haveCableLicense = agx.Runtime.instance().isModuleEnabled("AgX-Cable");

            // Pro implies Basic, Basic implies Pro, and Developer later forces both, so after
            // these steps the Basic and Pro flags always hold the same value.
            if (s_haveProLicense)
                s_haveBasicLicense = true;

            if (s_haveBasicLicense)
            {
                s_haveProLicense = true;
                s_licenseKey = agx.Runtime.instance().readValue("License");
            }

            if (s_haveDeveloperLicense)
            {
                Logger.InfoUser(null, "Dynamics license: Developer features enabled.");
                if (!s_haveParticlesLicense)
                    Logger.WarnUser(null, "Dynamics license: Developer license found, but without AgX-Particles.");

                if (!s_haveCableLicense)
                    Logger.WarnUser(null, "Dynamics license: Developer license found, but without AgX-Cable, disabling cable support.");

                s_haveBasicLicense = true;
                s_haveProLicense = true;
            }

            // When no basic-level module is enabled, this fails only for non-silent calls. A
            // silent call goes on and can still return true with Basic disabled.
            if (!s_haveBasicLicense && !silent)
            {
                string text = SelsaTo.Properties.Resources.InvalidLicenseText;
                if (!silent)
                    Logger.WarnUser(null, text);
                text += "\r\n\r\n" + string.Format(SelsaTo.Properties.Resources.EmailContactText);
                s_errorMessageText = text;
                s_validLicenseFile = false;
                return false;
            }

            // An empty Id1 skips the version check. Otherwise the runtime compares Id1 with the
            // plugin's major, minor and build numbers.
            if(s_d4scVersion.Length > 0)
            {
                int d4sc_major_version = int.Parse( SelsaTo.Version.Major );
                int d4sc_minor_version = int.Parse( SelsaTo.Version.Minor );
                int d4sc_build_version = int.Parse( SelsaTo.Version.Build );
                bool versionOk = agx.Runtime.instance().checkVersion(s_d4scVersion, d4sc_major_version, d4sc_minor_version, d4sc_build_version);
                // Also accepts keys whose Id1 starts with "1.2" when the plugin is version 1.3.x.
                // For example, Id1 "1.2" with plugin 1.3.0 passes even if checkVersion rejects it.
                versionOk |= (s_d4scVersion.Length >= 3 && s_d4scVersion.Substring(0, 3) == "1.2" && d4sc_major_version == 1 && d4sc_minor_version == 3);
                if (!versionOk)
                {
                    string text = string.Format("{0}\n\r{1}", SelsaTo.Properties.Resources.InvalidLicenseVersionText, SelsaTo.Properties.Resources.LicenseAddLicenseKeyText);
                    if (!silent)
                        Logger.WarnUser(null, text);
                    text += "\r\n\r\n" + string.Format(SelsaTo.Properties.Resources.EmailContactText);
                    s_errorMessageText = text;
                    s_validLicenseFile = false;
                    // A version mismatch clears every feature flag, so the Is...Enabled properties
                    // report false.
                    s_haveDeveloperLicense = false;
                    s_haveBasicLicense = false;
                    s_haveProLicense = false;
                    return false;
                }
            }

            if (hadInvalidLicense && s_validLicenseFile)
            {
                if (raiseEvent && Unlocked != null)
                    Unlocked(null, System.EventArgs.Empty);
            }

            return true;
        }

        /// <summary>
        /// Passes through the unique ids that the agx runtime reports for this machine.
        /// </summary>
        public static agx.UniqueIdVector GetHardwareIDs()
        {
            return agx.Runtime.instance().getUniqueIds();
        }

        /// <summary>
        /// Does nothing while the basic license flag is set. Otherwise it shows the last stored
        /// error text, owned by the SpaceClaim main window.
        /// </summary>
        public static void ShowLicenseMessageBox()
        {
            if (s_haveBasicLicense)
                return;
            System.Windows.Forms.IWin32Window window = SpaceClaim.Api.V14.Application.MainWindow;
            MessageBox.Show(window, s_errorMessageText, SelsaTo.Properties.Resources.InvalidLicenceTitle, MessageBoxButtons.OK);
        }

        /// <summary>
        /// Asks the host application once and caches the answer in s_haveFloatingLicense for later
        /// calls and for UsingFloating.
        /// </summary>
        private static bool CheckForFloating( string message )
        {
            if( !s_haveFloatingLicense.HasValue )
                s_haveFloatingLicense = SpaceClaim.Api.V14.Application.CheckLicense( "Melnevex" );
            return s_haveFloatingLicense.Value;
        }

        /// <summary>
        /// Reports false until CheckForFloating has queried the host at least once.
        /// </summary>
        public static bool UsingFloating
        {
            get 
            {
                return s_haveFloatingLicense != null && s_haveFloatingLicense.Value;
            }
        }

        /// <summary>
        /// With a floating license, this first tries the embedded floating key and falls back to
        /// the normal Init path if that fails. Init only uses that key on its first call, because
        /// later non-silent calls just recheck the date.
        /// </summary>
        public static bool IsBasicEnabled
        {
            get
            {
                bool check = false;
                if( CheckForFloating( "Basic is enabled via floating license" ) )
                {
                    if(Init(false, true, s_floatingLicense))
                        check = true;
                }

                if(!check && !Init())
                    return false;

                return s_haveBasicLicense;
            }
        }

        /// <summary>
        /// Also used by the cable, game-pad and export-path properties below, so all of those
        /// follow the developer module.
        /// </summary>
        public static bool IsDeveloperEnabled
        {
            get
            {
                if(!Init())
                    return false;
                return s_haveDeveloperLicense;
            }
        }

        /// <summary>
        /// Requires both the developer license and the AgX-Cable module, as Init's warning about
        /// disabling cable support announces.
        /// </summary>
        public static bool IsCableSupportEnabled
        {
            get
            {
                return IsDeveloperEnabled && s_haveCableLicense;
            }
        }

        public static bool IsGamePadSupportEnabled
        {
            get
            {
                return IsDeveloperEnabled;
            }
        }

        public static bool IsExportPathSupportEnabled
        {
            get
            {
                return IsDeveloperEnabled;
            }
        }

        public static string User
        {
            get
            {
                return s_User;
            }
        }

        public static string EndDate
        {
            get
            {
                return s_EndDate;
            }
        }

        public static string Contact
        {
            get
            {
                return s_Contact;
            }
        }

        public static string LicenseKey
        {
            get
            {
                return s_licenseKey;
            }
        }
    }
}
