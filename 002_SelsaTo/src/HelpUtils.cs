using SpaceClaimLocal = SpaceClaim.Api.V14;
using SelsaTo.Properties;

using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Threading;
using System.Drawing.Design;

namespace SelsaTo
{
    /// <summary>
    /// Class used to display a chm file associated to the plugin
    /// </summary>
    public static class HelpUtils
    {
        /// <summary>
        /// Always false here, so every path below uses the chm beside the plugin assembly.
        /// </summary>
        private static bool HasInstalledHelpFile()
        {
            return false;
        }
        const string CHM_FILENAME = "SC_MelnevexDynamicsForSpaceClaim_en.chm";

        /// <summary>
        /// The chm file can be installed in the SpaceClaim directory or in the plugin directory
        /// </summary>
        static private string HelpFilePath
        {
            get
            {
                if(HasInstalledHelpFile())
                {
                    return "SpaceClaim.chm";
                }
                // The help file is expected in the same folder as the executing assembly.
                return Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\" + CHM_FILENAME;
            }
        }

        /// <summary>
        /// Builds a topic path inside the chm. Example: file "Joints", topic "hinge" gives
        /// "/html/Dynamics Joints.htm#hinge". Empty file or topic parts are left out.
        /// </summary>
        static private string GetHelpFilePath(string file= "Introduction", String topic="", bool extension=true)
        {
            String chmFilePath = "";
            if (HasInstalledHelpFile())
            {
                chmFilePath = "SpaceClaim.chm::/" + CHM_FILENAME + "::";
            }
            if (file != "")
            {
                file = "/html/Dynamics " + file + (extension ? ".htm" : "");
            }
            if(topic != "")
            {
                topic = "#" + topic;
            }
            return chmFilePath + file + topic;
        }

        /// <summary>
        /// Shows the help file in a separate thread and prints a message for the user if it cannot be opened
        /// </summary>
        public static void ShowHelp()
        {
            // Help runs on its own thread so the viewer does not block the caller; errors are
            // caught on that thread because an exception there would not reach the caller.
            new Thread(() =>
            {
                try
                {
                    // A null parent control leaves the help window unowned.
                    Control ctrl = null;
                    if (HasInstalledHelpFile())
                    {
                        Help.ShowHelp(ctrl, HelpFilePath, HelpNavigator.Topic, GetHelpFilePath());
                    }
                    else
                    {
                        Help.ShowHelp(ctrl, HelpFilePath);
                    }
                }
                catch (Exception)
                {
                    Logger.ErrorUser(null, SelsaTo.Properties.Resources.HelpFileNotFoundMessage);
                }
            }).Start();
        }

        public static void ShowHelpFile(string file, String topic="")
        {
            new Thread(() =>
            {
                try
                {
                    Control ctrl = null;

                    // A non-empty keyword opens that topic, as HelpNavigator.Topic does; Mono's
                    // WinForms hands only this form to its help viewer.
                    Help.ShowHelp(ctrl, HelpFilePath, GetHelpFilePath(file, topic));
                }
                catch (Exception)
                {
                    Logger.ErrorUser(null, SelsaTo.Properties.Resources.HelpFileNotFoundMessage);
                }
            }).Start();
        }

        /// <summary>
        /// Without extension the id is the chm path plus "::" plus the topic path, for example
        /// "...\SC_MelnevexDynamicsForSpaceClaim_en.chm::/html/Dynamics Joints#hinge".
        /// </summary>
        public static string GetHelpId(string file, String topic = "")
        {
            var res = "";
            if (!HasInstalledHelpFile())
            {
                res = HelpFilePath + "::";
            }
            return res + GetHelpFilePath(file, topic, false);
        }
        }
}
