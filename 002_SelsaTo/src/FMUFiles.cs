/*
 * Saves the active simulation as an FMU through an external exporter. FMUFileSaveHandler.SaveFile
 * makes a fresh working folder beside the chosen path, ends the active simulation and saves it
 * there as scene.agx, writes bindings.xml from the document's FMI data, runs the fmiexporter tool
 * on that folder, and then deletes the folder. Each step runs whatever the previous one returned,
 * and exporter failures are reported to the user by log and message box.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using SelsaTo.Wrappers.V1;
using SpaceClaim.Api.V14;
using SpaceClaim.Api.V14.Extensibility;
using SpaceClaim.Api.V14.Geometry;
using Application = SpaceClaim.Api.V14.Application;
using File = System.IO.File;
using MessageBox = System.Windows.Forms.MessageBox;

namespace SelsaTo
{
    static class SaveFMUFile
    {
        private static string FMIExporterName = "fmiexporter";

        public static bool CreateLuaScript(string fmuDir)
        {
            var luaFileName = fmuDir + Path.DirectorySeparatorChar + "main.agxLua";
            return true;
        }

        public static bool CreateDirectoryStructure(string fmuDir)
        {
            // Creates any missing parent folders too; an existing folder is left as is.
            Directory.CreateDirectory(fmuDir);

            return true;
        }

        /// <summary>
        /// Reads the active simulation. With no simulation open nothing is written and it returns
        /// false.
        /// </summary>
        public static bool CreateXmlBindingFile(string fmuDir)
        {
            var simulationController = SimulationController.ActiveSimulationOrNull;
            if (simulationController == null)
                return false;
            var engineer = StructureUtils.LoadDynamicsObjects(simulationController.Document);
            var fmi = engineer.FMI;
            // Written into the working folder next to scene.agx.
            var xmlBindingsFileName = fmuDir + Path.DirectorySeparatorChar + "bindings.xml";
            var bindingsGenerator = new FMIBindingsGenerator(fmi, simulationController);
            return bindingsGenerator.GenerateXMLBindings(xmlBindingsFileName);
        }

        public static bool StoreSimulation(string fmuDir, string agxName)
        {
            var agxPath = fmuDir + Path.DirectorySeparatorChar + agxName;

            // Without an active simulation nothing is saved.
            if (SimulationController.ActiveSimulationOrNull != null)
            {
                SimulationController.ActiveSimulationOrNull.SimulationData.EndSimulation();
                SaveAgXFile.Save(agxPath);
            }

            return true;
        }

        private static void doNothing(object o)
        {
        }

        /// <summary>
        /// Runs the tool by the name fmiexporter, with the working folder as both argument and
        /// working directory. For folder out\pump, name pump and version 1 the arguments are
        /// "out\pump" -n "pump" --fmiPluginFormat Cpp  -v 1. Exit code 0 logs success; any other
        /// code, or an exception such as the tool not starting, logs the error, warns with the
        /// collected standard error and shows it in a message box.
        /// </summary>
        public static bool RunFMIExporter(string fileDir, string fmuName, int version)
        {
            var versionString = version.ToString();
            var si = new ProcessStartInfo();
            si.UseShellExecute = false;

            var args = "\"" + fileDir + "\" -n \"" + fmuName + "\" --fmiPluginFormat Cpp  -v " + versionString;
            si.FileName = FMIExporterName;
            si.WorkingDirectory = fileDir;
            si.Arguments = args;
            si.CreateNoWindow = true;
            si.RedirectStandardError = true;
            si.RedirectStandardOutput = true;

            var proc = new Process();
            var error = "";
            int exitCode = -1;
            try
            {
                proc.StartInfo = si;
                proc.Start();

                // Standard error is drained in the background while standard output is read, so
                // the child cannot block on either full pipe.
                var errorTask = proc.StandardError.ReadToEndAsync();
                proc.StandardOutput.ReadToEnd();
                error = errorTask.Result;

                proc.WaitForExit();

                exitCode = proc.ExitCode;
            }
            catch (System.Exception e)
            {
                // The exception text is appended to any standard error already read, and exitCode
                // -1 sends it to the failure branch.
                var exception = " Caught Exception: " + e.Message;
                error += exception;
                exitCode = -1;
            }

            if (exitCode == 0)
            {
                Logger.InfoUser(null, "Successfully exported .scdoc to FMU in path: "+ fileDir + "\\" + fmuName);
            }
            else
            {
                Logger.ErrorUser(null, "Failed to export .scdoc to FMU: {0}. Please check the log for details.", fmuName);
                Logger.WarnUser(null, error);
                MessageBox.Show(error, "Failed FMU Export");
            }

            return true;
        }

        /// <summary>
        /// Clears attributes such as read-only before deleting: files first, then subfolders
        /// recursively, and finally the emptied folder with a non-recursive delete.
        /// </summary>
        public static void DeleteDirectory(string targetDir)
        {
            File.SetAttributes(targetDir, FileAttributes.Normal);

            string[] files = Directory.GetFiles(targetDir);
            string[] dirs = Directory.GetDirectories(targetDir);

            foreach (string file in files)
            {
                File.SetAttributes(file, FileAttributes.Normal);
                File.Delete(file);
            }

            foreach (string dir in dirs)
            {
                DeleteDirectory(dir);
            }

            Directory.Delete(targetDir, false);
        }

        public static bool CleanUp(string fmuDir)
        {
            // Removes the whole working folder, including scene.agx and bindings.xml.
            DeleteDirectory(fmuDir);
            return true;
        }

        private static bool IsFileLocked(FileInfo file)
        {
            FileStream stream = null;
            try
            {
                stream = file.Open(FileMode.Open, FileAccess.ReadWrite, FileShare.None);
            }
            catch (IOException)
            {
                //the file is unavailable because it is:
                //still being written to
                //or being processed by another thread
                //or does not exist (has already been processed)
                return true;
            }
            finally
            {
                if (stream != null)
                    stream.Close();
            }
            // File is not locked
            return false;
        }
    }

    internal class FMUFileSaveHandler : FileSaveHandler
    {
        public FMUFileSaveHandler() : base("FMU1", ".fmu")
        {
        }

        /// <summary>
        /// The working folder takes the FMU's name next to the target path, with underscores added
        /// until no folder of that name exists, so that only the folder made here is deleted at the end.
        /// </summary>
        public override void SaveFile(string path)
        {
            Logger.Info(null, "AgxFileSaveHandler.SaveFile( {0} )", path);

            var fmuName = Path.GetFileNameWithoutExtension(path);
            var baseDir = Path.GetDirectoryName(path);
            var agxName = "scene.agx";
            var fmiVersion = 1;
            var fmiName = fmuName;
            // For target pump.fmu in a folder already holding pump, the working folder becomes
            // pump_, or pump__ if that exists too.
            var fmuDir = baseDir + Path.DirectorySeparatorChar + Path.GetFileNameWithoutExtension(path);
            while (Directory.Exists(fmuDir))
                fmuDir += "_";

            // The steps share fmuDir: the folder is made first, the exporter runs on it after
            // scene.agx and bindings.xml are written, and cleanup comes last.
            SaveFMUFile.CreateDirectoryStructure(fmuDir);
            SaveFMUFile.StoreSimulation(fmuDir, agxName);
            SaveFMUFile.CreateXmlBindingFile(fmuDir);
           // FMI version 1 reaches the tool as -v 1.
           SaveFMUFile.RunFMIExporter(fmuDir, fmiName, fmiVersion);

            SaveFMUFile.CleanUp(fmuDir);
        }
    }
}
