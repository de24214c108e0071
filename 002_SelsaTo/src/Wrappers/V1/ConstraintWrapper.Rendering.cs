/*
 * Builds the viewport symbol for one constraint from its current state and stores it in Rendering,
 * and recolours or clears the hook symbols at its two ends. UpdateRendering first returns early
 * when rendering is off, the constraint is not alive, a body or hook is missing, or a save is
 * under way; in that case it clears both the symbol and the hook renderings. Otherwise it picks a
 * five-colour palette. The choice depends on whether the constraint is enabled, has a motor, or is
 * tied to the world or a non-dynamic body, or, in playback, on its violation. It then assembles
 * type-specific pieces (axis line, rotate and arrow marks, lock, ball or spring symbols, axis
 * triads) and wraps them in one styled layer per selection state. With onlyHooks it stops once the
 * hooks are updated.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Media.Media3D;
using SpaceClaim.Api.V14.Display;
using SpaceClaim.Api.V14.Geometry;
using SpaceClaim.Api.V14;
using Point = SpaceClaim.Api.V14.Geometry.Point;

namespace SelsaTo.Wrappers.V1
{
    public partial class ConstraintWrapper : DynamicsCustomWrapper<ConstraintWrapper>
    {
        /// <summary>
        /// dos supplies the render setting and the body lookup. onlyHooks refreshes the hook
        /// colours and leaves Rendering untouched. saving always takes the cleared path, so nothing
        /// is drawn during a save.
        /// </summary>
        public void UpdateRendering(DynamicsObjects dos, bool onlyHooks = false, bool saving = false)
        {
            // Both bodies are looked up before the guard. dos may be null, and then no body is
            // found.
            RigidBodyWrapper rbBase = GetRigidBodyBase(dos), rbAttach = GetRigidBodyAttachment(dos);
            // The controller is used only on the enabled, non-motor path, where it supplies
            // PlaybackMode, SimulationData and GreatestViolation.
            SimulationController controller = Controller;

            // && binds tighter than ||, so the render setting applies only when dos is given.
            // Without a base body (always so without dos) the symbol has nowhere to be drawn. Any
            // match clears the constraint symbol and the hook tints before any colour is chosen.
            if (dos != null && !dos.SimWrapper.RenderConstraints || !IsAlive || rbBase == null || GetBaseHook(true) == null || (GetAttachHook(true) == null && Attachment != null) || saving)
            {
                // Clearing Rendering removes the constraint symbol itself. The hooks are handled
                // separately below.
                Rendering = null;
                HookWrapper hook;
                // Hook symbols are voided as well. Otherwise a hook tinted by an earlier
                // distance-constraint pass would keep its colour after the constraint stops
                // drawing.
                if (GetBaseHook(true) != null)
                {
                    hook = HookWrapper.GetWrapper(GetBaseHook(true).Master);
                    hook.VoidRendering();
                }
                if (GetAttachHook(true) != null)
                {
                    hook = HookWrapper.GetWrapper(GetAttachHook(true).Master);
                    hook.VoidRendering();
                }
                return;
            }

            // hasWorld marks a constraint tied to the world or to a body whose MotionControl is
            // not dynamics. motionControlCount counts how many of the two bodies are not
            // dynamics-driven, from 0 to 2, and is counted only when there is an attachment.
            bool hasWorld = false;
            int motionControlCount = 0;
            Color preSelected, selected, unSelected, preSelectedHalo, selectedHalo;

            // With no attachment the base body is joined to the world, so the world palette
            // applies and motionControlCount stays 0.
            if (Attachment == null)
            {
                hasWorld = true;
            }
            else
            {
                // An attached body that is not dynamics-driven acts like the world for colouring.
                if (rbAttach != null && rbAttach.MotionControl != RigidBodyWrapper.MOTIONCONTROL_DYNAMICS)
                {
                    hasWorld = true;
                    motionControlCount++;
                }
                // Example: if both bodies are kinematic, the count reaches 2. The enabled branch
                // below requires fewer than 2, so such a constraint always gets a disabled
                // palette.
                if (rbBase != null && rbBase.MotionControl != RigidBodyWrapper.MOTIONCONTROL_DYNAMICS)
                {
                    motionControlCount++;
                    if (!hasWorld)
                    {
                        hasWorld = true;
                    }
                }
            }

            // Logic to decide which color will be used
            if (motionControlCount < 2 && dos != null && GetHierarchicalEnable(dos) && !HasSameRigidParentRigidBody(dos))
            {
                // In playback with rigid conditions, the violation colour overrides the motor,
                // world and plain choice. All five colours are taken from this constraint's
                // violation relative to controller.GreatestViolation.
                if (controller.PlaybackMode && dos.SimWrapper.UseRigidConditions)
                {
                    double value = GetViolation(controller.SimulationData);
                    double greatestVio = controller.GreatestViolation;
                    // A non-positive maximum becomes 1, which prevents division by zero. Example:
                    // a violation of 0.3 with a greatest of 1.2 gives 0.25 as the scale value
                    // between the blue and red end points.
                    greatestVio = greatestVio > 0 ? greatestVio : 1;

                    Color colorS = SpaceClaimUtils.GetColorFromScale(System.Drawing.Color.Blue, System.Drawing.Color.Red, value / greatestVio);

                    // Uses the same for all, to have a static rendering
                    unSelected = selected = preSelected = preSelectedHalo = selectedHalo = colorS;
                }
                else if (HasAnyMotorEnabled)
                {
                    // Among the enabled palettes the priority is motor, then world, then plain. A
                    // motorised constraint linked to the world still gets the motor colours.
                    preSelected = m_preSelectedMotorColorEnabled;
                    selected = m_selectedMotorColorEnabled;
                    unSelected = m_unSelectedMotorColorEnabled;
                    preSelectedHalo = m_preSelectedMotorHaloColorEnabled;
                    selectedHalo = m_selectedMotorHaloColorEnabled;
                }
                else if (hasWorld)
                {
                    preSelected = m_preSelectedWorldColorEnabled;
                    selected = m_selectedWorldColorEnabled;
                    unSelected = m_unSelectedWorldColorEnabled;
                    preSelectedHalo = m_preSelectedWorldHaloColorEnabled;
                    selectedHalo = m_selectedWorldHaloColorEnabled;
                }
                else
                {
                    preSelected = m_preSelectedColorEnabled;
                    selected = m_selectedColorEnabled;
                    unSelected = m_unSelectedColorEnabled;
                    preSelectedHalo = m_preSelectedHaloColorEnabled;
                    selectedHalo = m_selectedHaloColorEnabled;
                }
            }
            else if (HasAnyMotorEnabled)
            {
                // The disabled palettes are used when the constraint is not hierarchically
                // enabled, when HasSameRigidParentRigidBody(dos) is true, or when both bodies are
                // non-dynamic. They follow the same motor, world, plain priority as the enabled
                // ones.
                preSelected = m_preSelectedMotorColorDisabled;
                selected = m_selectedMotorColorDisabled;
                unSelected = m_unSelectedMotorColorDisabled;
                preSelectedHalo = m_preSelectedMotorHaloColorDisabled;
                selectedHalo = m_selectedMotorHaloColorDisabled;
            }
            else if (hasWorld)
            {
                preSelected = m_preSelectedWorldColorDisabled;
                selected = m_selectedWorldColorDisabled;
                unSelected = m_unSelectedWorldColorDisabled;
                preSelectedHalo = m_preSelectedWorldHaloColorDisabled;
                selectedHalo = m_selectedWorldHaloColorDisabled;
            }
            else
            {
                preSelected = m_preSelectedColorDisabled;
                selected = m_selectedColorDisabled;
                unSelected = m_unSelectedColorDisabled;
                preSelectedHalo = m_preSelectedHaloColorDisabled;
                selectedHalo = m_selectedHaloColorDisabled;
            }

            // Constraint rendering logic
            List<Graphic> graphs = new List<Graphic>();
            List<Graphic> hookToToHookGraphs = new List<Graphic>();
            // Only distance constraints show their hooks, tinted with the palette chosen above.
            // Every other type voids both hook renderings, so hooks drawn under an earlier state
            // disappear.
            if (CType == ConstraintType.DISTANCE)
            {
                // Updates hook rendering, so the color is changed if needed
                HookWrapper hook;
                if (GetBaseHook(true) != null)
                {
                    hook = HookWrapper.GetWrapper(GetBaseHook(true).Master);
                    hook.UpdateRendering(preSelected, selected, unSelected, preSelectedHalo, selectedHalo);
                }
                if (GetAttachHook(true) != null)
                {
                    hook = HookWrapper.GetWrapper(GetAttachHook(true).Master);
                    hook.UpdateRendering(preSelected, selected, unSelected, preSelectedHalo, selectedHalo);
                }
            }
            else
            {
                HookWrapper hook;
                if (GetBaseHook(true) != null)
                {
                    hook = HookWrapper.GetWrapper(GetBaseHook(true).Master);
                    hook.VoidRendering();
                }
                if (GetAttachHook(true) != null)
                {
                    hook = HookWrapper.GetWrapper(GetAttachHook(true).Master);
                    hook.VoidRendering();
                }
            }

            // At this point the hooks are final. With onlyHooks the constraint symbol is not
            // rebuilt, and Rendering keeps whatever it held before.
            if (onlyHooks)
                return;

            // This repeats the rbBase lookup. The guard has already returned whenever the base
            // body was missing, so InitialToCurrent can be read here.
            RigidBodyWrapper rbBaseWrap = GetRigidBodyBase(dos);
            // Start and end are rounded to 15 decimal places. They are then carried from the
            // body's initial pose into its current pose through InitialToCurrent.
            Point pos = Point.Create(Math.Round(m_start.X, 15), Math.Round(m_start.Y, 15), Math.Round(m_start.Z, 15));
            Point end = Point.Create(Math.Round(m_end.X, 15), Math.Round(m_end.Y, 15), Math.Round(m_end.Z, 15));
            Point locStart = rbBaseWrap.InitialToCurrent * pos;
            Point locEnd = rbBaseWrap.InitialToCurrent * end;

            // Line rendering
            if (m_type != ConstraintType.DISTANCE && m_type != ConstraintType.LOCK && m_type != ConstraintType.BALL)
            {
                // Only joint types other than distance, lock and ball draw the straight segment
                // between the transformed start and end points. It is drawn with no style of its
                // own, so it takes its colours from the layers built at the end.
                IList<Primitive> lineGeometry = new List<Primitive>();
                lineGeometry.Add(CreateLinePrimitive(locStart, locEnd));
                Graphic lineGraph = Graphic.Create(null, lineGeometry);
                graphs.Add(lineGraph);
            }

            // Orientation graph
            HookWrapper orientationHook = HookWrapper.GetWrapper(GetBaseHook(true).Master);
            // ms is the base hook's transformation and places every type-specific symbol. mt,
            // aliased as mp, is the constraint's own transformation and places the axis triads of
            // non-distance types.
            Matrix ms = orientationHook.Transformation;
            Matrix mt = GetTransformation(dos);
            Matrix mp = mt;
            // s2 turns culling on, makes lines transparent and sizes in pixel space, so these
            // symbols keep a fixed on-screen size rather than scaling with the model.
            GraphicStyle s2 = new GraphicStyle()
            {
                EnableCulling = true,
                LineColor = Color.Transparent,
                IsPixelSpace = true,
            };

            if (m_type != ConstraintType.DISTANCE && m_type != ConstraintType.LOCK && m_type != ConstraintType.BALL)
            {
                // The rotate mark is drawn for every type but prismatic, and the arrow mark for
                // every type but hinge. A hinge therefore gets only the rotate mark, a prismatic
                // only the arrow, and any other type in this branch gets both.
                if (m_type != ConstraintType.PRISMATIC)
                {
                    Graphic ag = Graphic.Create(s2, null, new[] { SelsaToPlugin.RotateGraphic }, ms, MeshEdgeDisplay.None);
                    graphs.Add(ag);
                }

                if (m_type != ConstraintType.HINGE)
                {
                    Graphic og = Graphic.Create(s2, null, new[] { SelsaToPlugin.ArrowGraphic }, ms, MeshEdgeDisplay.None);
                    graphs.Add(og);
                }
            }
            else
            {
                if (m_type == ConstraintType.LOCK)
                {
                    // A lock constraint gets the lock symbol plus X, Y and Z glyphs filled with
                    // the axis colours. Both groups are placed at the base hook transformation ms.
                    Graphic lg = Graphic.Create(null, null, new[] { SelsaToPlugin.LockGraphic }, Matrix.Identity, MeshEdgeDisplay.None);
                    Graphic gz = Graphic.Create(new GraphicStyle() { FillColor = m_zAxisColor }, null, new[] { SelsaToPlugin.ZGraphic }, Matrix.Identity, MeshEdgeDisplay.None);
                    Graphic gx = Graphic.Create(new GraphicStyle() { FillColor = m_xAxisColor }, null, new[] { SelsaToPlugin.XGraphic }, Matrix.Identity, MeshEdgeDisplay.None);
                    Graphic gy = Graphic.Create(new GraphicStyle() { FillColor = m_yAxisColor }, null, new[] { SelsaToPlugin.YGraphic }, Matrix.Identity, MeshEdgeDisplay.None);
                    Graphic lock0 = Graphic.Create(s2, null, new[] { lg }, ms, MeshEdgeDisplay.None);
                    graphs.Add(lock0);
                    Graphic glock0 = Graphic.Create(s2, null, new[] { gz, gx, gy }, ms, MeshEdgeDisplay.None);
                    graphs.Add(glock0);
                }

                if (m_type == ConstraintType.BALL)
                {
                    Graphic bea = Graphic.Create(s2, null, new[] { SelsaToPlugin.BallJointGraphic }, ms, MeshEdgeDisplay.None);
                    graphs.Add(bea);
                }

                if (m_type == ConstraintType.DISTANCE)
                {
                    // A distance constraint is drawn between the base hook location and the
                    // attachment hook location.
                    HookWrapper hook1 = HookWrapper.GetWrapper(GetAttachHook(true).Master);
                    Vector v2 = (orientationHook.Location - hook1.Location);
                    double l2 = v2.Magnitude;
                    // When the hooks coincide within 1E-6, neither the connecting line nor the
                    // spring is drawn.
                    if (l2 > 1E-6)
                    {
                        var g1s = new List<Primitive>
                        {
                            CreateLinePrimitive(orientationHook.Location, hook1.Location),
                        };

                        Graphic g0s = Graphic.Create(null, g1s);
                        hookToToHookGraphs.Add(g0s);
                        // GetTransformationFromPointsWithoutBody places the spring symbol from the
                        // two hook locations with the factor 0.5. The line and the spring go to
                        // hookToToHookGraphs, not graphs, which controls which layers below
                        // include them.
                        Graphic gg0s = Graphic.Create(s2, null, new[] { SelsaToPlugin.SpringGraphic }, GetTransformationFromPointsWithoutBody(orientationHook.Location, hook1.Location, 0.5), MeshEdgeDisplay.None);
                        hookToToHookGraphs.Add(gg0s);
                    }
                }
            }
            

            // Four pixel-space markers with alpha 200 are built, in red, green, blue and yellow,
            // for the X, Y, Z and origin center-of-mass graphics. Each marker's own style is
            // AlwaysHide.
            GraphicStyle COGhidden = new GraphicStyle()
            {
                LineColor = Color.Transparent,
                FillColor = Color.FromArgb(200, Color.Red),
                ShowWhen = ShowWhen.AlwaysHide,
                IsPixelSpace = true,
                LineWidth = 1f
            };
            Graphic COGhiddenXg = Graphic.Create(COGhidden, null, new[] { SelsaToPlugin.CenterOfMassXGraphic }, Matrix.Identity, MeshEdgeDisplay.None);
            COGhidden = new GraphicStyle()
            {
                LineColor = Color.Transparent,
                FillColor = Color.FromArgb(200, Color.Green),
                ShowWhen = ShowWhen.AlwaysHide,
                IsPixelSpace = true,
                LineWidth = 1f
            };
            Graphic COGhiddenYg = Graphic.Create(COGhidden, null, new[] { SelsaToPlugin.CenterOfMassYGraphic }, Matrix.Identity, MeshEdgeDisplay.None);
            COGhidden = new GraphicStyle()
            {
                LineColor = Color.Transparent,
                FillColor = Color.FromArgb(200, Color.Blue),
                ShowWhen = ShowWhen.AlwaysHide,
                IsPixelSpace = true,
                LineWidth = 1f
            };
            Graphic COGhiddenZg = Graphic.Create(COGhidden, null, new[] { SelsaToPlugin.CenterOfMassZGraphic }, Matrix.Identity, MeshEdgeDisplay.None);
            COGhidden = new GraphicStyle()
            {
                LineColor = Color.Transparent,
                FillColor = Color.FromArgb(200, Color.Yellow),
                ShowWhen = ShowWhen.AlwaysHide,
                IsPixelSpace = true,
                LineWidth = 1f
            };
            Graphic COGhiddenOrigog = Graphic.Create(COGhidden, null, new[] { SelsaToPlugin.CenterOfMassOrigoGraphic }, Matrix.Identity, MeshEdgeDisplay.None);
            var abox = new List<Primitive>();
            // The X, Y and Z text labels sit 90 units along their own axes, with black lines at
            // alpha 200 and a transparent fill.
            var txtprim = TextPrimitive.Create("X", LocationPoint.CENTER, Point.Create(90, 0, 0));
            abox.Add(txtprim);
            Graphic mcogx = Graphic.Create(new GraphicStyle()
            {
                LineColor = Color.FromArgb(200, Color.Black),
                FillColor = Color.FromArgb(200, Color.Transparent)
            }, abox, null, Matrix.Identity, MeshEdgeDisplay.None);
            abox = new List<Primitive>();
            txtprim = TextPrimitive.Create("Y", LocationPoint.CENTER, Point.Create(0, 90, 0));
            abox.Add(txtprim);
            Graphic mcogy = Graphic.Create(new GraphicStyle()
            {
                LineColor = Color.FromArgb(200, Color.Black),
                FillColor = Color.FromArgb(200, Color.Transparent)
            }, abox, null, Matrix.Identity, MeshEdgeDisplay.None);
            abox = new List<Primitive>();
            txtprim = TextPrimitive.Create("Z", LocationPoint.CENTER, Point.Create(0, 0, 90));
            abox.Add(txtprim);
            Graphic mcogz = Graphic.Create(new GraphicStyle()
            {
                LineColor = Color.FromArgb(200, Color.Black),
                FillColor = Color.FromArgb(200, Color.Transparent)
            }, abox, null, Matrix.Identity, MeshEdgeDisplay.None);

            // Each triad is added twice with identical children, once in an AlwaysHide group and
            // once in an AlwaysShow group.
            if (CType == ConstraintType.DISTANCE)
            {
                GraphicStyle scale = new GraphicStyle()
                {
                    ShowWhen = ShowWhen.AlwaysHide,
                    IsPixelSpace = true
                };
                // For distance constraints the triad is placed by translation to the base hook
                // location only. It takes none of the hook's rotation.
                Graphic cogboth = Graphic.Create(scale, null, new[] { COGhiddenZg, COGhiddenYg, COGhiddenXg, COGhiddenOrigog, mcogx, mcogy, mcogz }, Matrix.CreateTranslation(orientationHook.Location.Vector), MeshEdgeDisplay.None);
                graphs.Add(cogboth);
                scale = new GraphicStyle()
                {
                    ShowWhen = ShowWhen.AlwaysShow,
                    IsPixelSpace = true
                };
                cogboth = Graphic.Create(scale, null, new[] { COGhiddenZg, COGhiddenYg, COGhiddenXg, COGhiddenOrigog, mcogx, mcogy, mcogz }, Matrix.CreateTranslation(orientationHook.Location.Vector), MeshEdgeDisplay.None);
                graphs.Add(cogboth);

                // When there is an attachment, a second pair of triads is placed at the attachment
                // hook location in the same way.
                if (Attachment != null)
                {
                    HookWrapper hook = HookWrapper.GetWrapper(GetAttachHook(true).Master);
                    scale = new GraphicStyle()
                    {
                        ShowWhen = ShowWhen.AlwaysHide,
                        IsPixelSpace = true
                    };
                    cogboth = Graphic.Create(scale, null, new[] { COGhiddenZg, COGhiddenYg, COGhiddenXg, COGhiddenOrigog, mcogx, mcogy, mcogz }, Matrix.CreateTranslation(hook.Location.Vector), MeshEdgeDisplay.None);
                    graphs.Add(cogboth);
                    scale = new GraphicStyle()
                    {
                        ShowWhen = ShowWhen.AlwaysShow,
                        IsPixelSpace = true
                    };
                    cogboth = Graphic.Create(scale, null, new[] { COGhiddenZg, COGhiddenYg, COGhiddenXg, COGhiddenOrigog, mcogx, mcogy, mcogz }, Matrix.CreateTranslation(hook.Location.Vector), MeshEdgeDisplay.None);
                    graphs.Add(cogboth);
                }
            }
            else
            {
                GraphicStyle scale = new GraphicStyle()
                {
                    ShowWhen = ShowWhen.AlwaysHide,
                    IsPixelSpace = true
                };
                // Every non-distance type places its triad pair with the constraint transformation
                // mp instead of a hook location.
                Graphic cogboth = Graphic.Create(scale, null, new[] { COGhiddenZg, COGhiddenYg, COGhiddenXg, COGhiddenOrigog, mcogx, mcogy, mcogz }, mp, MeshEdgeDisplay.None);
                graphs.Add(cogboth);
                scale = new GraphicStyle()
                {
                    ShowWhen = ShowWhen.AlwaysShow,
                    IsPixelSpace = true
                };
                cogboth = Graphic.Create(scale, null, new[] { COGhiddenZg, COGhiddenYg, COGhiddenXg, COGhiddenOrigog, mcogx, mcogy, mcogz }, mp, MeshEdgeDisplay.None);
                graphs.Add(cogboth);
            }

            //Create Graphic
            GraphicStyle s1 = new GraphicStyle()
            {
                ShowWhen = ShowWhen.None,
                LineWidth = 3.0f,
                LineColor = unSelected,
                FillColor = unSelected,
                EnableDepthBuffer = false,
            };
            // g5 is the unselected layer. It is built from graphs before hookToToHookGraphs is
            // appended, while every layer after it is built from the list after that append.
            Graphic g5 = Graphic.Create(s1, null, graphs);
            graphs.AddRange(hookToToHookGraphs);

            s1 = new GraphicStyle()
            {
                ShowWhen = ShowWhen.Selected,
                LineWidth = 3.0f,
                EnableDepthBuffer = false,
                FillColor = selected,
                LineColor = selected
            };
            // The selected layer and the AlwaysShow layer g7 both use the selected colour, and the
            // PartiallyVisible layer g8 uses the preselected colour. All of them have the depth
            // buffer disabled and a line width of 3.
            Graphic g6 = Graphic.Create(s1, null, graphs);
            s1 = new GraphicStyle()
            {
                ShowWhen = ShowWhen.AlwaysShow,
                LineWidth = 3.0f,
                EnableDepthBuffer = false,
                FillColor = selected,
                LineColor = selected
            };
            Graphic g7 = Graphic.Create(s1, null, graphs);
            s1 = new GraphicStyle()
            {
                ShowWhen = ShowWhen.PartiallyVisible,
                LineWidth = 3.0f,
                EnableDepthBuffer = false,
                FillColor = preSelected,
                LineColor = preSelected
            };
            Graphic g8 = Graphic.Create(s1, null, graphs);
            s1 = new GraphicStyle()
            {
                ShowWhen = ShowWhen.PartiallyVisible,
                LineColor = preSelectedHalo,
                LineWidth = 5.0f,
            };
            // The halo layers use line widths of 5 for preselection and 7 for selection, against 3
            // for the main layers. They are grouped in g12.
            Graphic g9 = Graphic.Create(s1, null, graphs);
            s1 = new GraphicStyle()
            {
                ShowWhen = ShowWhen.Selected,
                LineColor = selectedHalo,
                LineWidth = 7.0f
            };
            Graphic gx9 = Graphic.Create(s1, null, graphs);

            s1 = new GraphicStyle();
            Graphic g12 = Graphic.Create(s1, null, new[] { g9, gx9 });
            // The final group stacks the layers in this order: always-show, unselected, partially
            // visible, selected, then the halos, all at identity. Assigning it to Rendering
            // replaces the previous constraint symbol.
            Graphic g10 = Graphic.Create(null, null, new[] { g7, g5, g8, g6, g12 }, Matrix.Identity, MeshEdgeDisplay.None);

            Rendering = g10;
        }
    }
}
