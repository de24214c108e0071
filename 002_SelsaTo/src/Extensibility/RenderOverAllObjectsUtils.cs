/*
 * Builds display graphics for the rigid bodies of a dynamics scene, filled by rigid body, motion
 * control state or material, plus a wireframe variant drawn from simulation meshes. GetRBRendering
 * and GetRBRenderingMeshes walk every rigid body and its sub-bodies through
 * AddSubRigidBodyToGraphics, which wraps each visible geometry in a normal and a selected style.
 * Colors given to custom objects and materials are cached in static dictionaries, and the running
 * color index is threaded through the simulation controller's NumColors. A separate static depth
 * level is clamped against the deepest nesting of body groups.
 */
using System.Collections.Generic;

using SpaceClaim.Api.V14;
using SpaceClaim.Api.V14.Display;
using SpaceClaim.Api.V14.Geometry;

using ReserWrappers = SelsaTo.Wrappers.V1;

namespace SelsaTo.Extensibility
{
    public static class RenderOverAllObjectsUtils
    {

        /// <summary>
        /// Maps each rigid body's custom object to its color table entry; nothing in this class
        /// removes entries, so an object keeps its first color on later renderings.
        /// </summary>
        static Dictionary<CustomObject, uint> m_rbColors = new Dictionary<CustomObject, uint>();

        /// <summary>
        /// Same cache for materials, used only when no material pair is selected.
        /// </summary>
        static Dictionary<DocumentMaterial, uint> m_materialColors = new Dictionary<DocumentMaterial, uint>();

        /// <summary>
        /// Current depth, kept by SetDepth between 0 and the deepest group nesting.
        /// </summary>
        static int m_level = 0;

        /// <summary>
        /// Fill colors used while a material pair is selected: members of side A, side B, and any
        /// other material.
        /// </summary>
        public static readonly System.Drawing.Color MATERIAL_A_COLOR = System.Drawing.Color.FromArgb(237, 28, 36);
        public static readonly System.Drawing.Color MATERIAL_B_COLOR = System.Drawing.Color.FromArgb(51, 51, 153);
        public static readonly System.Drawing.Color MATERIAL_NO_COLOR = System.Drawing.Color.Gray;

        /// <summary>
        /// Fill colors for coloring by motion control; the disabled color overrides the mode.
        /// </summary>
        public static readonly System.Drawing.Color MOTION_CONTROL_DISABLED_COLOR = System.Drawing.Color.FromArgb(148, 148, 148);
        public static readonly System.Drawing.Color MOTION_CONTROL_DYNAMICS_COLOR = System.Drawing.Color.FromArgb(97, 163, 97);
        public static readonly System.Drawing.Color MOTION_CONTROL_KINEMATICS_COLOR = System.Drawing.Color.FromArgb(189, 182, 134);
        public static readonly System.Drawing.Color MOTION_CONTROL_STATIC_COLOR = System.Drawing.Color.FromArgb(0xC2, 0x8A, 0x8A);

        /// <summary>
        /// Only the top-level groups found by CalculateLevels end up in the fresh list, which is
        /// then discarded.
        /// </summary>
        public static int GetMaximumDepth(DynamicsObjects dos)
        {
            List<ReserWrappers.BodyGroupWrapper> groups = new List<ReserWrappers.BodyGroupWrapper>();

            return CalculateLevels(dos, groups);
        }

        public static int GetDepth()
        {
            return m_level;
        }

        public static void SetDepth(DynamicsObjects dos, int depth)
        {
            // The maximum is recomputed on every call, so the clamp follows the current group
            // tree: with a maximum of 3, a request of 5 stores 3 and a request of -1 stores 0.
            int maxdepth = GetMaximumDepth(dos);
            if (depth > maxdepth)
                m_level = maxdepth;
            else if (depth < 0)
                m_level = 0;
            else
                m_level = depth;
        }

        /// <summary>
        /// Returns the level of the deepest group below this one, counting this group as currLevel
        /// + 1. Example: a top group called with 0 becomes level 1; its only child, childless,
        /// returns 2; so the result is 2.
        /// </summary>
        private static int GetLevelOfGroup(ReserWrappers.BodyGroupWrapper group, int currLevel)
        {
            currLevel++;
            int maxlevels = 0;
            foreach (ReserWrappers.BodyGroupWrapper child in group.GetGroups())
            {
                int ret = GetLevelOfGroup(child, currLevel);
                if (ret > maxlevels)
                    maxlevels = ret;
            }

            // Every child returns at least currLevel + 1, so zero here only means the group has no
            // children.
            if (maxlevels == 0)
                return currLevel;

            return maxlevels;
        }

        /// <summary>
        /// Top-level groups are those not listed as a child of any group; the result is the deepest
        /// level among them, or 0 when there are no groups.
        /// </summary>
        private static int CalculateLevels(DynamicsObjects dos, List<ReserWrappers.BodyGroupWrapper> baseLevelGroups)
        {
            int levels = 0;
            baseLevelGroups.AddRange(dos.BodyGroups);
            foreach (ReserWrappers.BodyGroupWrapper bodyGroup in dos.BodyGroups)
                foreach (ReserWrappers.BodyGroupWrapper childs in bodyGroup.GetGroups())
                    baseLevelGroups.Remove(childs);

            foreach (ReserWrappers.BodyGroupWrapper topGroup in baseLevelGroups)
            {
                int ret = GetLevelOfGroup(topGroup, 0);
                if (ret > levels)
                    levels = ret;
            }

            return levels;
        }

        /// <summary>
        /// Picks a fill color in one of three ways. With a selected material pair, membership in A
        /// or B decides it. Without a pair, a null material is gray. In both of these cases index
        /// is passed back unchanged as used. Otherwise the material's cached color entry is used.
        /// </summary>
        static void GetStyleFromMaterial(DocumentMaterial material, uint index, out uint used, out GraphicStyle style)
        {
            System.Drawing.Color color;

            var mpw = ReserWrappers.MaterialPairWrapper.SelectedMaterialPairWrapper;
            if (mpw != null)
            {
                if (mpw.HasMaterialA(material))
                    color = MATERIAL_A_COLOR;
                else if (mpw.HasMaterialB(material))
                    color = MATERIAL_B_COLOR;
                else
                    color = MATERIAL_NO_COLOR;
                used = index;
            }
            else if (material == null)
            {
                color = System.Drawing.Color.Gray;
                used = index;
            }
            else
            {
                // On first sight the material is given an entry for index, with the entries
                // already held by other materials passed along; the following call turns the
                // cached entry into a color and reports through used the index the caller should
                // advance from.
                if (!m_materialColors.ContainsKey(material))
                {
                    uint col;
                    SpaceClaimUtils.GetColorFromTable(index, out col, m_materialColors.Values);
                    m_materialColors[material] = col;
                }
                color = SpaceClaimUtils.GetColorFromTable(m_materialColors[material], out used, new List<uint>());
            }

            style = new GraphicStyle()
            {
                LineWidth = 3f,
                FillColor = color,
                LineColor = System.Drawing.Color.Transparent,
                EnableDepthBuffer = true,
                IsSelectable = false,
            };
        }

        /// <summary>
        /// Same per-object caching as for materials, then a second style for the selected state.
        /// </summary>
        static void GetStyleFromCustomObject(CustomObject co, uint index, out uint used, out GraphicStyle style, out GraphicStyle selectedStyle)
        {
            if (!m_rbColors.ContainsKey(co))
            {
                uint col;
                SpaceClaimUtils.GetColorFromTable(index, out col, m_rbColors.Values);
                m_rbColors[co] = col;
            }
            System.Drawing.Color color = SpaceClaimUtils.GetColorFromTable(m_rbColors[co], out used, new List<uint>());
            style = new GraphicStyle()
            {
                LineWidth = 3f,
                FillColor = color,
                LineColor = System.Drawing.Color.Transparent,
                EnableDepthBuffer = true,
                IsSelectable = false,
            };

            // The selected fill is the base color darkened to 85 percent per channel, truncated:
            // (200, 100, 40) becomes (170, 85, 34); alpha is kept.
            System.Drawing.Color col2 = System.Drawing.Color.FromArgb(color.A, (int)(color.R * 0.85), (int)(color.G * 0.85), (int)(color.B * 0.85));
            selectedStyle = new GraphicStyle()
            {
                LineWidth = 3f,
                FillColor = col2,
                LineColor = System.Drawing.Color.Black,
                EnableDepthBuffer = true,
                IsSelectable = false,
                ShowWhen = ShowWhen.SelectedOnly,
            };
        }

        static void GetStyleFromMotionControl(bool enabled, int motionControl, out GraphicStyle style)
        {
            System.Drawing.Color col;
            // A disabled body is gray whatever its mode, and any mode other than dynamics or
            // kinematics falls through to the static color.
            if (!enabled)
                col = MOTION_CONTROL_DISABLED_COLOR;
            else if (motionControl == ReserWrappers.RigidBodyWrapper.MOTIONCONTROL_DYNAMICS)
                col = MOTION_CONTROL_DYNAMICS_COLOR;
            else if (motionControl == ReserWrappers.RigidBodyWrapper.MOTIONCONTROL_KINEMATICS)
                col = MOTION_CONTROL_KINEMATICS_COLOR;
            else
                col = MOTION_CONTROL_STATIC_COLOR;

            style = new GraphicStyle()
            {
                LineWidth = 3f,
                FillColor = col,
                LineColor = System.Drawing.Color.Transparent,
                EnableDepthBuffer = true,
                IsSelectable = false,
            };
        }

        /// <summary>
        /// Adds one composite graphic per visible geometry of a sub rigid body and returns the next
        /// free color index, so callers can chain it across sub-bodies. A null style means material
        /// coloring, where every geometry gets its own material style and advances the index;
        /// otherwise the given styles are shared.
        /// </summary>
        static uint AddSubRigidBodyToGraphics(ReserWrappers.SubRigidBodyWrapper srb, DynamicsObjects dos, GraphicStyle style, GraphicStyle styleSelected, List<Graphic> graphicShapes, SimulationData simulationData, bool useMesh, uint numColor, Matrix componentTransform)
        {
            Matrix placementMatrix = srb.Component.GetCompositePlacementMatrix();
            var geometries = dos.GetGeometriesFromSubRigidBody(srb.Subject);
            foreach (ReserWrappers.GeometryWrapper geom in geometries)
            {
                GraphicStyle g_style;
                GraphicStyle g_styleSelected;
                if (style == null)
                {
                    // The style is chosen before the visibility check, so hidden geometries still
                    // consume a color index.
                    GetStyleFromMaterial(PhysicsUtils.GetMaterialFromDesignBodyMesh(geom.DesignBodyMesh), numColor, out uint used, out g_style);
                    g_styleSelected = g_style;
                    numColor = used + 1;
                }
                else
                {
                    g_style = style;
                    g_styleSelected = styleSelected;
                }

                var dBodyMesh = geom.DesignBodyMesh;
                if (dBodyMesh != null && dBodyMesh.IsVisible())
                {
                    Graphic subGraphic;
                    if (!useMesh)
                    {
                        // Solid rendering comes from the geometry itself, placed by the caller's
                        // transform.
                        subGraphic = geom.GetColorByRendering(componentTransform);
                    }
                    else
                    {
                        List<Primitive> prims = new List<Primitive>();
                        // Wireframe path: the simulation's mesh for this geometry is turned into
                        // line segments; when it has no mesh the graphic stays empty.
                        var geomMesh = simulationData.MeshBuffer.GetShape(geom, dos.SimWrapper);
                        List<PositionNormal> pns = new List<PositionNormal>();

                        if (geomMesh.Mesh != null)
                        {
                            for (int i = 0; i < geomMesh.Mesh.Vertices.Count; i++)
                                pns.Add(new PositionNormal(geomMesh.Mesh.Vertices[i].ToPoint(), geomMesh.Mesh.Normals[i].ToDirection()));

                            for (int i = 0; i < geomMesh.Mesh.NumTriangles(); i++)
                            {
                                // Triangle i uses three consecutive indices: triangle 2 reads
                                // TriangleIndices[6], [7] and [8]. Each triangle adds its three
                                // edges, so an edge shared by two triangles is drawn twice.
                                int i1 = (int)geomMesh.Mesh.TriangleIndices[i * 3];
                                int i2 = (int)geomMesh.Mesh.TriangleIndices[i * 3 + 1];
                                int i3 = (int)geomMesh.Mesh.TriangleIndices[i * 3 + 2];

                                prims.Add(LinePrimitive.Create(new LineSegment(pns[i1].Position, pns[i2].Position)));
                                prims.Add(LinePrimitive.Create(new LineSegment(pns[i1].Position, pns[i3].Position)));
                                prims.Add(LinePrimitive.Create(new LineSegment(pns[i2].Position, pns[i3].Position)));
                            }
                        }
                        subGraphic = Graphic.Create(null, prims, null, Matrix.Identity);
                    }

                    // Both wrappers share one sub graphic and the sub rigid body's composite
                    // placement matrix, differing only in style.
                    var g1 = Graphic.Create(g_style, null, new Graphic[] { subGraphic }, placementMatrix);
                    var g2 = Graphic.Create(g_styleSelected, null, new Graphic[] { subGraphic }, placementMatrix);

                    var graphic = Graphic.Create(null, null, new Graphic[] { g2, g1 }, Matrix.Identity);
                    graphicShapes.Add(graphic);
                }
            }
            return numColor;
        }

        /// <summary>
        /// Picks styles for one rigid body, then renders each sub rigid body with its placement
        /// chain and solid rendering. In rigid-body mode the whole body shares one color and the
        /// counter advances once. In material mode, or for unknown types, null styles make each
        /// geometry pick its own material color.
        /// </summary>
        public static void AddRigidBodyToGraphics(ReserWrappers.RigidBodyWrapper rb, DynamicsObjects dos, List<Graphic> graphicShapes, SimulationController simController, ColorByType colorByType)
        {
            GraphicStyle style = null;
            GraphicStyle styleSelected = null;

            switch (colorByType)
            {
                case ColorByType.RIGID_BODY:
                    GetStyleFromCustomObject(rb.Subject, simController.NumColors, out uint numCol, out style, out styleSelected);
                    simController.NumColors = numCol + 1;
                    break;
                case ColorByType.MOTION_CONTROL:
                    GetStyleFromMotionControl(rb.GetHierarchicalEnable(dos), rb.MotionControl, out style);
                    styleSelected = style;
                    break;
                case ColorByType.MATERIAL:
                default:
                    styleSelected = null;
                    style = null;
                    break;
            }

            foreach (ReserWrappers.SubRigidBodyWrapper sub in rb.SubRigidBodyWrappers)
            {
                var componentTransform = sub.PlacementChain;
                // The counter is written back after each sub-body so the next one and the next
                // rigid body continue from it.
                simController.NumColors = AddSubRigidBodyToGraphics(sub, dos, style, styleSelected, graphicShapes, simController.SimulationData, false, simController.NumColors, componentTransform);
            }
        }

        /// <summary>
        /// Returns null without a controller; otherwise one group graphic over all rigid bodies,
        /// empty when there are none.
        /// </summary>
        public static Graphic GetRBRendering(SimulationController simController, DynamicsObjects dos, ColorByType colorByType)
        {
            List<Graphic> graphicShapes = new List<Graphic>();
            if (simController == null)
                return null;

            foreach (ReserWrappers.RigidBodyWrapper rigidBody in dos.RigidBodies)
            {
                AddRigidBodyToGraphics(rigidBody, dos, graphicShapes, simController, colorByType);
            }
            var graphic = Graphic.Create(null, null, graphicShapes);
            return graphic;
        }

        /// <summary>
        /// Wireframe variant: every geometry gets a transparent fill and black lines from the
        /// simulation meshes, placed with identity instead of the placement chain.
        /// </summary>
        public static Graphic GetRBRenderingMeshes(SimulationController simController, DynamicsObjects dos, DynamicsObjectsSelection doss)
        {
            List<Graphic> graphicShapes = new List<Graphic>();
            if (simController == null)
                return null;

            foreach (ReserWrappers.RigidBodyWrapper rigidBody in dos.RigidBodies)
            {
                GraphicStyle style = new GraphicStyle()
                {
                    LineWidth = 3f,
                    FillColor = System.Drawing.Color.Transparent,
                    LineColor = System.Drawing.Color.Black,
                    EnableDepthBuffer = true,
                    IsSelectable = false,
                };
                GraphicStyle styleSelected = style;
                // A style is always passed here, so the index comes back unchanged and the
                // controller's NumColors is not touched.
                uint numColor = 0;
                foreach (ReserWrappers.SubRigidBodyWrapper sub in rigidBody.SubRigidBodyWrappers)
                    numColor = AddSubRigidBodyToGraphics(sub, dos, style, styleSelected, graphicShapes, simController.SimulationData, true, numColor, Matrix.Identity);
            }
            var graphic = Graphic.Create(null, null, graphicShapes);
            return graphic;
        }

    }
}
