/*
 * Exports the active simulation from save handlers that each register a label and file extension.
 * The .agx, .aagx and .agxScene handlers, and the path-file and script variants, all call
 * SaveAgXFile.Save. It synchronizes physics, hangs tessellated render meshes on the collision
 * shapes, saves, then detaches them again. The FBX handler replays the simulation's journal in a
 * second agxSDK controller, registers each rigid body's meshes on an FBX writer, and starts
 * playback; a step callback writes the file once the last frame is reached. The BIP path feeds the
 * same kind of meshes to a KeyShot exporter connected to the journal, and GetRenderMaterial builds
 * the materials for the AGX, FBX and BIP paths.
 */
using agx;
using agxCollide;
using agxModel;
using agxSDK;
using SelsaTo;
using SelsaTo.Wrappers.V1;
using SpaceClaim.Api.V14;
using SpaceClaim.Api.V14.Extensibility;
using SpaceClaim.Api.V14.Geometry;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace SelsaTo
{
    /// <summary>
    /// Holds the save logic shared by the AGX-format handlers. AttachRenderMeshes and
    /// ClearRenderData communicate through s_renderShapes, so Save must call them as a pair around
    /// the actual save.
    /// </summary>
    internal static class SaveAgXFile
    {
        /// <summary>
        /// Shapes that received render data during the current Save, kept so the render data can be
        /// detached afterwards. It is null when no save is in progress or when nothing was
        /// attached.
        /// </summary>
        private static List<Shape> s_renderShapes;

        /// <summary>
        /// Tessellates the SpaceClaim mesh behind each custom object and attaches it as RenderData
        /// to the first shape of the matching geometry, so the saved file carries visuals. An entry
        /// is skipped when it has no geometry wrapper, an invalid or null mesh, or a geometry
        /// without shapes. Skipped entries do not advance the progress counter, so progress can
        /// stop short of the total.
        /// </summary>
        private static void AttachRenderMeshes(SimulationController simController)
        {
            Dictionary<ICustomObject, Geometry> customObjectsToGeoms = simController.SimulationData.CustomObjectToGeometries;
            // With no mappings the method returns before allocating s_renderShapes. That leaves it
            // null, so the later ClearRenderData call does nothing.
            if (customObjectsToGeoms.Count == 0)
                return;

            s_renderShapes = new List<Shape>();

            using (ProgressTracker progressTracker = ProgressTracker.Create(customObjectsToGeoms.Count))
            {
                progressTracker.Message = Properties.Resources.PrepareRenderDataMessage + " (" + progressTracker.Progress + "/" + customObjectsToGeoms.Count + ")";

                foreach (KeyValuePair<ICustomObject, Geometry> kvp in customObjectsToGeoms)
                {
                    Geometry geom = kvp.Value;
                    ICustomObject customObj = kvp.Key;

                    GeometryWrapper geomWrapper = GeometryWrapper.GetWrapper(customObj.Master);
                    if (geomWrapper == null)
                        continue; // Wrapper not found, skipping.

                    DesignBodyMesh dBodyMesh = geomWrapper.DesignBodyMesh;
                    if (!SpaceClaimUtils.IsValid(dBodyMesh))
                        continue;

                    MeshUtils.Mesh mesh = dBodyMesh.GetShapeAsMesh(TessellationSettings.DefaultSettings);
                    if (mesh == null)
                        continue;

                    Vec3Vector renderVertices = mesh.Vertices;
                    UInt32Vector renderTriangles = mesh.TriangleIndices;
                    Vec3Vector renderNormals = mesh.Normals;
                    Vec2Vector renderTexCoords = mesh.TextureCoordinates;

                    // The loop multiplies both components of each texture coordinate it enumerates
                    // by 32, so a coordinate of (0.5, 0.25) becomes (16, 8). The BIP export
                    // applies the same factor.
                    const double cDiffuseTexScaleU = 32;
                    const double cDiffuseTexScaleV = 32;

                    foreach (Vec2 v in renderTexCoords)
                    {
                        v.x *= cDiffuseTexScaleU;
                        v.y *= cDiffuseTexScaleV;
                    }

                    RenderMaterial renderMaterial = BipExporter.GetRenderMaterial(geomWrapper, dBodyMesh);

                    // A geometry with no shapes has nowhere to hold render data. When it has
                    // several shapes, only the first one receives the mesh.
                    if (geom.getShapes().Count == 0)
                        continue;

                    ShapeRef shapeRef = geom.getShapes()[0];

                    RenderData renderData = new RenderData();
                    renderData.setVertexArray(renderVertices);
                    renderData.setIndexArray(renderTriangles, RenderData.Mode.TRIANGLES);
                    renderData.setNormalArray(renderNormals);
                    renderData.setTexCoordArray(renderTexCoords);
                    renderData.setRenderMaterial(renderMaterial);
                    // The visibility is read once, at save time. Hidden meshes are still attached
                    // here but marked not to render, whereas the FBX and BIP exports skip hidden
                    // meshes entirely.
                    renderData.setShouldRender(dBodyMesh.IsVisible()); // Visibility might change during simulation!

                    shapeRef.setRenderData(renderData);

                    ++progressTracker.Progress;
                    progressTracker.Message = Properties.Resources.PrepareRenderDataMessage + "(" + progressTracker.Progress + "/" + customObjectsToGeoms.Count + ")";

                    // Recording the shape lets ClearRenderData remove the render data after the
                    // save, so the live simulation does not keep it.
                    s_renderShapes.Add(shapeRef.get()); // Keep track of shape, so we can remove it afterwards
                }
            }
        }

        /// <summary>
        /// Sets the render data of every recorded shape back to null, then drops the list. A later
        /// Save therefore starts with no leftover shapes. It returns at once when nothing was
        /// recorded.
        /// </summary>
        private static void ClearRenderData()
        {
            if (s_renderShapes == null)
                return;

            foreach (Shape shape in s_renderShapes)
            {
                shape.setRenderData(null);
            }

            s_renderShapes.Clear();
            s_renderShapes = null;
        }

        /// <summary>
        /// Needs an active simulation, and otherwise only warns the user. The steps run in this
        /// order: synchronize physics, attach render meshes, save to the path, clear render data. A
        /// false return from simController.Save only produces a warning, and ClearRenderData still
        /// runs afterwards.
        /// </summary>
        public static void Save(string path)
        {
            Logger.Info(null, "SaveAgXFile.SaveFile( {0} )", path);

            SimulationController simController = SimulationController.ActiveSimulationOrNull;
            if (simController != null)
            {
                simController.PhysicsSynchronization(false, true);

                AttachRenderMeshes(simController);

                if (!simController.Save(path))
                {
                    string message = string.Format(Properties.Resources.ErrorWhileExportingMessage, path);
                    Logger.WarnUser(simController, message);
                }

                ClearRenderData();
            }
            else
            {
                string text = Properties.Resources.NoSimulationAvailableWhileExportingText;
                Logger.WarnUser(simController, text);
            }
        }
    }

    /// <summary>
    /// The .agx, .aagx and .agxScene handlers differ only in the label and extension they pass to
    /// the base class. Each one logs and forwards the chosen path unchanged to SaveAgXFile.Save.
    /// </summary>
    internal class AgxFileSaveHandler : FileSaveHandler
    {
        public AgxFileSaveHandler() : base(Properties.Resources.AgxSimulationFileFormat, ".agx")
        {
        }

        public override void SaveFile(string path)
        {
            Logger.Info(null, "AgxFileSaveHandler.SaveFile( {0} )", path);

            SaveAgXFile.Save(path);
        }
    }

    /// <summary>
    /// Registers the ASCII AGX label with the .aagx extension and delegates to the same shared
    /// Save.
    /// </summary>
    internal class AAgxFileSaveHandler : FileSaveHandler
    {
        public AAgxFileSaveHandler() : base(Properties.Resources.AgxSimulationASCIIFileFormat, ".aagx")
        {
        }

        public override void SaveFile(string path)
        {
            Logger.Info(null, "AAgxFileSaveHandler.SaveFile( {0} )", path);

            SaveAgXFile.Save(path);
        }
    }

    /// <summary>
    /// Registers the scene label with the .agxScene extension and delegates to the same shared
    /// Save.
    /// </summary>
    internal class AgxSceneFileSaveHandler : FileSaveHandler
    {
        public AgxSceneFileSaveHandler() : base(Properties.Resources.AgxSimulationSceneFileFormat, ".agxScene")
        {
        }

        public override void SaveFile(string path)
        {
            Logger.Info(null, "AgxSceneFileSaveHandler.SaveFile( {0} )", path);

            SaveAgXFile.Save(path);
        }
    }

    /// <summary>
    /// Produces an FBX animation by replaying the journal. The controller and step callback are
    /// kept in fields because the file is written asynchronously, after SaveFile has already
    /// returned.
    /// </summary>
    internal class FbxFileSaveHandler : FileSaveHandler
    {
        public FbxFileSaveHandler() : base(Properties.Resources.FbxAnimation, ".fbx")
        {
            m_simulationStepCallback = null;
        }

        ~FbxFileSaveHandler()
        {
        }

        /// <summary>
        /// Requires an active simulation that is simulating, and warns and returns otherwise. It
        /// opens the journal in a fresh agxSDK controller, adds each body's visible meshes to the
        /// writer, and starts playback only if at least one mesh was added. The FBX file itself is
        /// written later, by the step callback at the last frame.
        /// </summary>
        public override void SaveFile(string path)
        {
            using (ScopeLogger scopeLogger = new ScopeLogger(null, "FbxFileSaveHandler.SaveFile( {0} )", path))
            {
                SimulationController simController = SimulationController.ActiveSimulationOrNull;
                if (simController == null)
                {
                    Logger.WarnUser(simController, Properties.Resources.NoSimulationAvailableWhileExportingText);
                    return;
                }

                if (!simController.IsSimulating)
                {
                    string message = string.Format(Properties.Resources.NoSimulationDataAvailableWhileExportingText, path);
                    Logger.WarnUser(simController, message);
                    return;
                }

                DynamicsObjects dos = StructureUtils.LoadDynamicsObjects(simController.Document);

                bool hasExported = false;

                // A new controller is created on every call and replaces any earlier one held in
                // the field.
                m_simulationController = new agxSDK.SimulationController();

                bool hasOpenedJournal = false;

                try
                {
                    // The journal is opened using the live simulation's current session name. A
                    // native SEHException leads to an error popup, while a false result leads to a
                    // warning; both end the export.
                    hasOpenedJournal = m_simulationController.openJournal(simController.JournalPath, simController.SimulationData.SimulationController.getCurrentSessionName(), true);
                }
                catch (System.Runtime.InteropServices.SEHException exception)
                {
                    string message = string.Format(Properties.Resources.ErrorWhileExportingMessage, path) + "\n" + exception.Message;
                    Logger.ShowErrorPopup(simController, message, Properties.Resources.ErrorWhileExportingCaption);
                    return;
                }

                if (!hasOpenedJournal)
                {
                    string message = string.Format(Properties.Resources.CouldNotSaveToMessage, path);
                    Logger.WarnUser(simController, message);
                    return;
                }

                SimulationData simulationData = simController.SimulationData;

                // The bodies come from the replayed journal simulation, not from the live one. An
                // empty list means there is nothing to animate.
                RigidBodyRefVector rigidBodies = m_simulationController.getSimulation().getDynamicsSystem().getRigidBodies();
                if (rigidBodies.Count == 0)
                {
                    string message = Properties.Resources.NoSimulationAvailableWhileExportingText;
                    Logger.WarnUser(simController, message);
                    return;
                }

                agxOSG.FBXWriter fbxWriter = new agxOSG.FBXWriter(path);
                // The callback is registered and the run loop thread is started before any meshes
                // are added. play() is only reached further down, after all bodies have been
                // processed.
                m_simulationStepCallback = new SimulationStepCallback(fbxWriter);
                m_simulationController.registerStepSignalCallback(m_simulationStepCallback);
                m_simulationController.startRunLoopThread();

                fbxWriter.connectToJournal(m_simulationController);

                using (ProgressTracker progressTracker = ProgressTracker.Create(rigidBodies.Count))
                {
                    progressTracker.Message = Properties.Resources.RetesselateMessage + " (" + progressTracker.Progress + "/" + rigidBodies.Count + ")";

                    foreach (RigidBodyRef rigidBodyRef in rigidBodies)
                    {
                        RigidBody rigidBody = rigidBodyRef.get();

                        // A body without a custom object or without a buffered wrapper is skipped.
                        // Its progress step is then not counted either.
                        ICustomObject customObj = simulationData.GetRigidBodyCustomObject(rigidBody);
                        if (customObj == null)
                            continue;

                        RigidBodyWrapper rigidBodyWrapper = dos.GetBufferedRigidBodyWrapper(customObj.Master);
                        if (rigidBodyWrapper == null)
                            continue;

                        uint rigidBodyId = rigidBody.getId();
                        // The writer node for this body id is cleared before the body's meshes are
                        // added to it.
                        fbxWriter.clearNode(rigidBodyId);

                        List<SubRigidBodyWrapper> subRigidBodyWrappers = rigidBodyWrapper.SubRigidBodyWrappers;

                        foreach (SubRigidBodyWrapper subwrap in subRigidBodyWrappers)
                        {
                            List<GeometryWrapper> geometryWrappers = StructureUtils.GetGeometriesFromSubRigidBody(subwrap.Subject, dos.DesignBodyMeshesToGeoms);

                            foreach (GeometryWrapper geometryWrapper in geometryWrappers)
                            {
                                DesignBodyMesh dBodyMesh = geometryWrapper.DesignBodyMesh;
                                if (dBodyMesh == null || !dBodyMesh.IsVisible())
                                    continue;

                                // ExportSettings is used for tessellation here, whereas
                                // AttachRenderMeshes uses DefaultSettings.
                                MeshUtils.Mesh mesh = dBodyMesh.GetShapeAsMesh(TessellationSettings.ExportSettings);
                                if (mesh == null)
                                    continue;

                                RenderMaterial renderMaterial = BipExporter.GetRenderMaterial(geometryWrapper, dBodyMesh);

                                Vec3Vector renderVertices = mesh.Vertices;
                                UInt32Vector renderTriangles = mesh.TriangleIndices;
                                Vec3Vector renderNormals = mesh.Normals;

                                // Vertices and normals are copied into Vec3StdVector because that
                                // is the type the writer's addMesh takes. Texture coordinates are
                                // passed as an empty vector, so the FBX meshes carry no UVs.
                                Vec3StdVector fbxVertices = new Vec3StdVector();
                                Vec3StdVector fbxNormals = new Vec3StdVector();

                                foreach (Vec3 vec in renderVertices)
                                {
                                    fbxVertices.Add(vec);
                                }

                                foreach (Vec3 vec in renderNormals)
                                {
                                    fbxNormals.Add(vec);
                                }

                                bool isSRBRigid;
                                // ConvertMatrix returns the sub-body's placement-chain matrix and
                                // reports whether that placement is rigid. A non-rigid placement,
                                // which the warning calls a mirrored object, is reported and the
                                // mesh is skipped.
                                AffineMatrix4x4 toWorldMatrix = ConversionUtils.ConvertMatrix(subwrap.PlacementChain, out isSRBRigid);
                                if (!isSRBRigid)
                                {
                                    SpaceClaimUtils.ReportDocObj(
                                        simController,
                                        dBodyMesh,
                                        StatusMessageType.Warning,
                                        Properties.Resources.CouldNotSaveMessage + " " + Properties.Resources.MirroredObjectMessage,
                                        geometryWrapper.Name);
                                    continue;
                                }
                                // Multiplying by the inverse of the body's transform expresses the
                                // mesh placement relative to the rigid body, which the writer
                                // animates by body id.
                                toWorldMatrix.postMult(rigidBody.getTransform().inverse());

                                fbxWriter.addMesh(
                                    rigidBodyId,
                                    fbxVertices,
                                    renderTriangles,
                                    fbxNormals,
                                    new agxSDK.Vec2StdVector(),
                                    toWorldMatrix,
                                    renderMaterial);
                                // The flag is set only after a mesh has actually been added. It
                                // decides whether playback starts at all.
                                hasExported = true;
                            }
                        }

                        ++progressTracker.Progress;
                        progressTracker.Message = Properties.Resources.RetesselateMessage + " (" + progressTracker.Progress + "/" + rigidBodies.Count + ")";
                    }
                }

                if (hasExported)
                {
                    // Playback drives the step callback on each frame. At the last frame the
                    // callback pauses playback and schedules the file write.
                    m_simulationController.play();
                }
                else
                {
                    string message = Properties.Resources.NoSimulationAvailableWhileExportingText;
                    Logger.WarnUser(simController, message);
                }
            }
        }

        /// <summary>
        /// Tracks replay progress and finishes the FBX export when the controller reaches its last
        /// frame.
        /// </summary>
        private class SimulationStepCallback : agxSDK.CallbackWrapper_Real
        {
            public SimulationStepCallback(agxOSG.FBXWriter writer)
            {
                m_writer = writer;
                m_progressTracker = null;
            }

            /// <summary>
            /// The finalizer and Dispose both release a progress tracker that is still open, for
            /// example when the callback is disposed before the last frame is reached.
            /// </summary>
            ~SimulationStepCallback()
            {
                if (m_progressTracker != null)
                    m_progressTracker.Dispose();
            }

            public override void Dispose()
            {
                if (m_progressTracker != null)
                    m_progressTracker.Dispose();
            }

            /// <summary>
            /// The first call creates a tracker whose step count is the last frame index. Later
            /// calls advance it by one, but never past the step count. For a last frame index of
            /// 100, the tracker starts at 0/100 and stops at 100/100. When the current frame equals
            /// the last frame index, the callback disposes the tracker, pauses the controller and
            /// queues StopAndSave through SpaceClaimUtils.BeginInvoke.
            /// </summary>
            public override void callback(agxSDK.SimulationController controller, System.Double value)
            {
                base.callback(controller, value);

                if (m_progressTracker == null)
                {
                    m_progressTracker = ProgressTracker.Create((int)controller.getLastFrameIndex());
                    m_progressTracker.Message = Properties.Resources.FBXWriterMessage + " (" + m_progressTracker.Progress + "/" + m_progressTracker.StepCount + ")";
                }
                else
                {
                    if (m_progressTracker.Progress != m_progressTracker.StepCount)
                    {
                        ++m_progressTracker.Progress;
                        m_progressTracker.Message = Properties.Resources.FBXWriterMessage + " (" + m_progressTracker.Progress + "/" + m_progressTracker.StepCount + ")";
                    }
                }

                ulong frameIndex = controller.getCurrentFrameIndex();
                if (frameIndex != controller.getLastFrameIndex())
                    return;

                // The tracker is never null here, because the branch above creates it whenever it
                // is missing. If the first step is already the last frame, the tracker is created
                // and disposed in the same call.
                m_progressTracker.Dispose();
                m_progressTracker = null;

                controller.pause();
                // The callback passes itself along, so that StopAndSave can unregister it from the
                // controller.
                SpaceClaimUtils.BeginInvoke(
                    new StopAndSaveDelegate(StopAndSave),
                    m_writer,
                    controller,
                    this
                    );
            }

            private delegate void StopAndSaveDelegate(agxOSG.FBXWriter writer, agxSDK.SimulationController simulationController, SimulationStepCallback simulationStepCallback);

            /// <summary>
            /// Runs through SpaceClaimUtils.BeginInvoke. It detaches the writer from the
            /// simulation, writes the FBX file, unregisters the step callback and finally clears
            /// the replay simulation, in that order.
            /// </summary>
            private static void StopAndSave(agxOSG.FBXWriter writer, agxSDK.SimulationController simulationController, SimulationStepCallback simulationStepCallback)
            {
                writer.disconnectFromSimulation();
                writer.writeToFile();

                simulationController.unregisterStepSignalCallback(simulationStepCallback);
                simulationController.clearSimulation();
            }

            private ProgressTracker m_progressTracker;
            private agxOSG.FBXWriter m_writer;
        }

        /// <summary>
        /// The journal replay controller created by the latest SaveFile call.
        /// </summary>
        private agxSDK.SimulationController m_simulationController;
        /// <summary>
        /// The callback registered on m_simulationController. It stays null until meshes are about
        /// to be added.
        /// </summary>
        private SimulationStepCallback m_simulationStepCallback;
    }

    /// <summary>
    /// Saves the .agx file and then writes a companion .path file with the polyline of a design
    /// curve. For example, out/scene.agx produces out/scene.path.
    /// </summary>
    internal class AgxFilePathFileSaveHandler : FileSaveHandler
    {
        public AgxFilePathFileSaveHandler() : base(Properties.Resources.AgxSimulationFileFormat + " with a path file", ".agx")
        {
        }

        public override void SaveFile(string path)
        {
            SpaceClaim.Api.V14.Window window = Window.ActiveWindow;
            SpaceClaim.Api.V14.Document doc = null;
            IList<Point> polyLine = null;
            PolylineOptions polyLineOptions = PolylineOptions.Default;
            string nameOfPath = "PathToFollow";

            if (window != null)
                doc = window.Document;

            Logger.Info(doc, "AgxFilePathFileSaveHandler.SaveFile( {0} )", path);

            // The AGX save runs even when there is no active window. The path step is skipped in
            // that case.
            SaveAgXFile.Save(path);

            if (doc == null)
                return;

            // The first curve in the main part named "PathToFollow" is used.
            foreach (var designCurve in doc.MainPart.Curves)
            {
                if (designCurve.Name != nameOfPath)
                    continue;

                polyLine = designCurve.Shape.GetPolyline(polyLineOptions);
                break;
            }

            if (polyLine == null)
            {
                // When no curve has that name, the part's curve is used only if it is the sole
                // curve. With zero or several curves, an error is reported.
                if (doc.MainPart.Curves.Count != 1)
                {
                    Logger.ErrorUser(doc, "A path with the name \"{0}\" was not found.", nameOfPath);
                    return;
                }
                else
                {
                    polyLine = doc.MainPart.Curves.First().Shape.GetPolyline(polyLineOptions);
                }
            }

            if (polyLine.Count == 0)
            {
                Logger.ErrorUser(doc, "The path could not be converted to a poly line.");
                return;
            }

            try
            {
                // A fixed "." decimal separator keeps the file independent of the current culture.
                // Each point becomes one line such as "0.5 1 -2.25".
                NumberFormatInfo nfi = new NumberFormatInfo();
                nfi.NumberDecimalSeparator = ".";

                // A failure while creating or writing the file is caught below and reported to the
                // user. The .agx file already saved stays in place.
                using (var sw = new StreamWriter(Path.Combine(Path.GetDirectoryName(path), Path.GetFileNameWithoutExtension(path) + ".path")))
                {
                    foreach (var p in polyLine)
                    {
                        sw.WriteLine("{0} {1} {2}", p.X.ToString(nfi), p.Y.ToString(nfi), p.Z.ToString(nfi));
                    }
                }
            }
            catch (Exception exp)
            {
                Logger.ErrorUser(doc, "The path could not be written to the path file: {0}", exp.Message);
            }
        }
    }

    /// <summary>
    /// Saves the .agx file and then writes the simulation wrapper's Lua script beside it, with the
    /// same base name and the .agxLua extension.
    /// </summary>
    internal class AgxFileWithScriptSaveHandler : FileSaveHandler
    {
        public AgxFileWithScriptSaveHandler() : base(Properties.Resources.AgxSimulationFileWithScriptFormat, ".agx")
        {
        }

        public override void SaveFile(string path)
        {
            SpaceClaim.Api.V14.Window window = Window.ActiveWindow;
            SpaceClaim.Api.V14.Document doc = null;

            if (window != null)
                doc = window.Document;

            Logger.Info(doc, "AgxFileWithScriptSaveHandler.SaveFile( {0} )", path);

            // The AGX save happens first and independently. The script is written even if that
            // save only produced a warning.
            SaveAgXFile.Save(path);


            SimulationWrapper simWrapper = StructureUtils.TryGetActiveSimWrapper();
            // No script file is written when there is no active simulation wrapper or when the
            // script is the empty string.
            if (simWrapper != null && simWrapper.LuaScript != "")
            {
                try
                {
                    using (var sw = new StreamWriter(Path.Combine(Path.GetDirectoryName(path), Path.GetFileNameWithoutExtension(path) + ".agxLua")))
                    {
                        sw.Write(simWrapper.LuaScript);
                    }
                }
                catch (Exception exp)
                {
                    Logger.ErrorUser(doc, Properties.Resources.ErrorWritingScriptFile, exp.Message);
                }
            }
        }
    }

    /// <summary>
    /// Delegates to BipExporter using the document's dynamics objects. Without an active simulation
    /// it returns silently, and the bool result of the export is not used.
    /// </summary>
    internal class BipFileSaveHandler : FileSaveHandler
    {
        public BipFileSaveHandler() : base(Properties.Resources.BipFileFormat, ".bip")
        {
        }

        ~BipFileSaveHandler()
        {
        }

        public override void SaveFile(string path)
        {
            SimulationController simController = SimulationController.ActiveSimulationOrNull;
            if (simController != null)
            {
                DynamicsObjects dos = StructureUtils.LoadDynamicsObjects(simController.Document);

                BipExporter bipExporter = new BipExporter();
                bipExporter.SaveFile(path, dos);
            }
        }
    }



    /// <summary>
    /// This class will save a simulation data object as a .bip file for rendering in Keyshot.
    /// </summary>
    public class BipExporter
    {
        /// <summary>
        /// Picks a material in this priority: a KeyShot surface material parsed from its bip text,
        /// then the mesh or layer colour, then a default colour. The name becomes the KeyShot
        /// material name, the colour's name, "diffuse_" plus the subject's extracted uuid, or stays
        /// empty.
        /// </summary>
        public static RenderMaterial GetRenderMaterial(GeometryWrapper geometryWrapper, DesignBodyMesh dBodyMesh)
        {
            // The default colour is about (0.561, 0.686, 0.561) with an alpha of 1.
            Vec4 defaultColor = new Vec4(143d / 255d, 175d / 255d, 143d / 255d, 1);

            // A colour set on the mesh takes precedence over the colour of its layer.
            System.Drawing.Color? meshColor = dBodyMesh.GetColor() ?? dBodyMesh.Layer.GetColor(null);
            string renderMaterialName = "";
            // Find the material appearance in the PRJ file.
            var material = dBodyMesh.KeyShotSurfaceMaterial;

            // Check if the mesh has a texture surface material assigned to it
            var textureMaterial = dBodyMesh.TextureSurfaceMaterial;
            if(textureMaterial != null)
            {
                string filePath = textureMaterial.FileName;

                // There is a texture surface material, but we are unsure if there is a
                // corresponding KeyShot material too, so we don't know what to do yet.
                // For now, fall back to the KeyShot material or the color.
            }

            RenderMaterial renderMaterial = null;

            // If a SpaceClaim KeyShot surface material exists
            if (material != null)
            {
                string materialBip = material.Bip;
                renderMaterialName = material.Name;
                // When parsing returns null, the code falls through to the colour branch. The name
                // keeps the KeyShot material's name unless a colour is present and overwrites it.
                renderMaterial = ralnoBex.KeyshotExporter.parseKeyshotMaterial(materialBip);
                if (renderMaterial != null)
                    renderMaterial.setMaterialSpecification(materialBip);
            }

            // Otherwise, use the color from the SpaceClaim mesh, if available.
            if (renderMaterial == null && meshColor != null)
            {
                if (meshColor.Value.IsNamedColor)
                    renderMaterialName = meshColor.Value.Name;
                else
                {
                    renderMaterialName = "diffuse_" + PhysicsUtils.ExtractUuid(geometryWrapper.Subject.Moniker.ToString());
                }
                // Set diffuse color transparency from the alpha channel
                defaultColor.x = (double)meshColor.Value.R / 255;
                defaultColor.y = (double)meshColor.Value.G / 255;
                defaultColor.z = (double)meshColor.Value.B / 255;
                defaultColor.w = (double)meshColor.Value.A / 255;
            }

            // Create a material if it was not created from the SpaceClaim bip using ralnoBex.KeyshotExporter.paraseKeyshotMaterial
            if (renderMaterial == null)
            {
                renderMaterial = new RenderMaterial();
                // Set the diffuse color
                renderMaterial.setDiffuseColor(defaultColor);
                // Set the ambient color to 0.3 of the diffuse color
                double ambientMultiplier = 0.3;
                // The ambient colour is 0.3 times the diffuse RGB with the same alpha. For the
                // default colour this gives about (0.168, 0.206, 0.168, 1) and a transparency of
                // 0, while an alpha of 0.502 gives a transparency of about 0.498.
                Vec4 ambientColor = new Vec4(defaultColor[0] * ambientMultiplier, defaultColor[1] * ambientMultiplier, defaultColor[2] * ambientMultiplier, defaultColor[3]);
                renderMaterial.setAmbientColor(ambientColor);
                // Set the transparency from the alpha channel
                renderMaterial.setTransparency((float)(1.0 - defaultColor.w));
                // Set the default specular colour
                renderMaterial.setSpecularColor(new Vec4(0.9, 0.9, 0.9, 1));
            }

            renderMaterial.setName(renderMaterialName);

            return renderMaterial;
        }

        /// <summary>
        /// Returns true only if at least one mesh was added, and logs a warning for each way of
        /// returning false. The steps run in this order: connect the exporter to the journal, check
        /// the body count, set the image size and fps, open the output file, then add the meshes
        /// body by body.
        /// </summary>
        public bool SaveFile(string path, DynamicsObjects dos)
        {
            Logger.Info(null, "Exporting to BIP: {0}", path);

            bool hasExported = false;

            SimulationController simController = SimulationController.ActiveSimulationOrNull;
            if (simController == null)
            {
                string text = Properties.Resources.NoSimulationAvailableWhileExportingText;
                Logger.WarnUser(simController, text);
                return false;
            }

            ralnoBex.KeyshotExporter bipFile = new ralnoBex.KeyshotExporter();
            // The time multiplier is the reciprocal of the realtime factor, so a factor of 2 gives
            // 0.5.
            bipFile.setTimeMultiplier(1.0 / Extensibility.Render.RenderOptions.RealtimeFactor);

            if (!bipFile.connectToJournal(simController.JournalPath, simController.SimulationData.SimulationController.getCurrentSessionName()))
            {
                string message = string.Format(Properties.Resources.NoSimulationDataAvailableWhileExportingText, path);
                Logger.WarnUser(simController, message);
                return false;
            }

            if (bipFile.getNumBodies() == 0)
            {
                string message = Properties.Resources.NoSimulationDataAvailableWhileExportingText;
                Logger.WarnUser(simController, message);
                return false;
            }

            // The image size and frame rate are fixed at 1280x720 and 30 fps.
            uint resX = 1280;
            uint resY = 720;
            uint fps = 30;

            bipFile.setImage(resX, resY);
            bipFile.setFps(fps);


            if (!bipFile.open(path))
            {
                string message = string.Format(Properties.Resources.CouldNotSaveToMessage, path);
                Logger.WarnUser(simController, message);
                return false;
            }

            SimulationData simulationData = simController.SimulationData;

            using (ProgressTracker progressTracker = ProgressTracker.Create((int)bipFile.getNumBodies()))
            {
                progressTracker.Message = Properties.Resources.RetesselateMessage + " (" + progressTracker.Progress + "/" + bipFile.getNumBodies() + ")";

                for (uint i = 0; i < bipFile.getNumBodies(); ++i)
                {
                    // Bodies are read from the exporter's journal data. They are matched back to
                    // SpaceClaim objects through their custom objects, and bodies without a custom
                    // object or buffered wrapper are skipped without advancing progress.
                    RigidBody rigidBody = bipFile.getBody(i);

                    ICustomObject customObj = simulationData.GetRigidBodyCustomObject(rigidBody);
                    if (customObj == null)
                        continue;

                    RigidBodyWrapper rigidBodyWrapper = dos.GetBufferedRigidBodyWrapper(customObj.Master);
                    if (rigidBodyWrapper == null)
                        continue;

                    List<SubRigidBodyWrapper> subRigidBodyWrappers = rigidBodyWrapper.SubRigidBodyWrappers;

                    foreach (SubRigidBodyWrapper subwrap in subRigidBodyWrappers)
                    {
                        List<GeometryWrapper> geometryWrappers = StructureUtils.GetGeometriesFromSubRigidBody(subwrap.Subject, dos.DesignBodyMeshesToGeoms);

                        foreach (GeometryWrapper geometryWrapper in geometryWrappers)
                        {
                            DesignBodyMesh dBodyMesh = geometryWrapper.DesignBodyMesh;
                            // Hidden meshes are left out of the BIP file, just as they are in the
                            // FBX export.
                            if (dBodyMesh == null || !dBodyMesh.IsVisible())
                                continue;

                            MeshUtils.Mesh mesh = dBodyMesh.GetShapeAsMesh(TessellationSettings.ExportSettings);
                            if (mesh == null)
                                continue;

                            RenderMaterial renderMaterial = GetRenderMaterial(geometryWrapper, dBodyMesh);

                            Vec3Vector renderVertices = mesh.Vertices;
                            UInt32Vector renderTriangles = mesh.TriangleIndices;
                            Vec3Vector renderNormals = mesh.Normals;
                            Vec2Vector renderTexCoords = mesh.TextureCoordinates;

                            // The ×32 factor matches AttachRenderMeshes. Unlike the FBX export,
                            // the texture coordinates are passed on to the exporter here.
                            foreach (Vec2 v in renderTexCoords)
                            {
                                v.x *= 32;
                                v.y *= 32;
                            }

                            bool isSRBRigid;
                            AffineMatrix4x4 toWorldMatrix = ConversionUtils.ConvertMatrix(subwrap.PlacementChain, out isSRBRigid);
                            if(!isSRBRigid)
                            {
                                SpaceClaimUtils.ReportDocObj(
                                    simController,
                                    dBodyMesh,
                                    StatusMessageType.Warning,
                                    Properties.Resources.CouldNotSaveMessage + " " + Properties.Resources.MirroredObjectMessage,
                                    geometryWrapper.Name);
                                continue;
                            }

                            // The placement-chain matrix goes to the exporter as is. The rigid
                            // body itself is passed alongside, rather than folding in its inverse
                            // transform as the FBX export does.
                            bipFile.addMesh(rigidBody, renderVertices, renderTriangles, renderNormals, renderTexCoords, toWorldMatrix, renderMaterial);
                            hasExported = true;
                        }
                    }

                    ++progressTracker.Progress;
                    progressTracker.Message = Properties.Resources.RetesselateMessage + " (" + progressTracker.Progress + "/" + bipFile.getNumBodies() + ")";
                }
            }

            // If every mesh was skipped, for example because all were hidden or mirrored, the
            // export is reported as having no data.
            if (!hasExported)
            {
                string message = Properties.Resources.NoSimulationDataAvailableWhileExportingText;
                Logger.WarnUser(simController, message);
                return false;
            }

            return true;
        }
    }
}
