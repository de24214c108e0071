/*
 * Shows a form for editing the contact properties of a pair of document materials, chosen in two
 * list boxes, and routes every edit through a named SpaceClaim command. Picking materials runs the
 * selection command. Its handler finds or creates the pair, stores it as the selected pair and
 * fills the fields. Each later field edit runs its own command, whose handler parses the value
 * (through SetProperty for numbers) and writes it to that pair inside a task. Load saves the
 * simulation's render settings and subscribes to window, session and controller events;
 * FormClosing pushes the field values once more, unsubscribes and restores those settings, so the
 * two must stay paired. Static state (remembered rows, the material map, saved render settings and
 * the commands) outlives a single form instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using SpaceClaim.Api.V14;
using SpaceClaim.Api.V14.Extensibility;

using SpaceClaim.Api.V14.Geometry;
using SpaceClaim.Api.V14.Modeler;

using SelsaTo.Extensibility;
using SelsaTo.Wrappers.V1;
using System.Drawing;

using Application = SpaceClaim.Api.V14.Application;

namespace SelsaTo
{
    public partial class MaterialPairs : Form
    {
        /// <summary>
        /// Builds the unit presentations from the active document's units before
        /// InitializeComponent, replaces designer texts with resource strings, attaches the command
        /// and text box handlers, and rebinds the solve type combo. It dereferences
        /// Window.ActiveWindow.Document without a null check, so an active window must exist when
        /// the form is constructed.
        /// </summary>
        public MaterialPairs()
        {
            var UnitSystem = Window.ActiveWindow.Document.Units;
            // Restitution and friction use MeasurementUnit.System directly; the other quantities
            // get presentations built from the document's unit system.
            RestitutionUnit = MeasurementUnit.System;
            FrictionUnit = MeasurementUnit.System;
            YoungsModulusUnit = new PressureMeasurementUnit(UnitSystem);
            DampingUnit = new TimeMeasurementUnit(UnitSystem, false);
            AdhesionUnit = new ForceMeasurementUnit(UnitSystem);
            AdhesiveOverlapUnit = new DistanceMeasurementUnit(UnitSystem);
            PenetrationDepthUnit = new DistanceMeasurementUnit(UnitSystem);
            InitializeComponent();

            MaterialA.Text = Properties.Resources.MaterialPairsMaterialAText;
            MaterialB.Text = Properties.Resources.MaterialPairsMaterialBText;
            DirectSolverLable.Text = Properties.Resources.MaterialPairsDirectSolverText;
            SolveTypeLabel.Text = Properties.Resources.MaterialPairsSolveTypeText;
            AdhesiveOverlapLabel.Text = Properties.Resources.MaterialPairsAdhesiveOverlapText;
            ResetToDefaultButton.Text = Properties.Resources.ResetToDefaultText;
            AdhesionLabel.Text = Properties.Resources.MaterialPairsAdhesionText;
            RestitutionLabel.Text = Properties.Resources.MaterialPairsRestitutionText;
            YoungsModulusLabel.Text = Properties.Resources.MaterialPairsYoungsModulusText;
            FrictionLabel.Text = Properties.Resources.MaterialPairsFrictionText;
            InteractionPropertiesLabel.Text = Properties.Resources.MaterialPairsInteractionPropertiesText;
            RigidContactsLabel.Text = Properties.Resources.MaterialPairsRigidContactsText;
            AllowedPenetrationLabel.Text = Properties.Resources.MaterialPairsAllowedPenetrationText;

            MaterialAColor.BackColor = RenderOverAllObjectsUtils.MATERIAL_A_COLOR;
            MaterialBColor.BackColor = RenderOverAllObjectsUtils.MATERIAL_B_COLOR;

            // The commands are static, so each instance attaches its handlers here and must detach
            // them in MaterialPairs_FormClosing, or a closed form would keep reacting to later
            // runs of the same command.
            m_selectionCommand.Executing += selectionCommand_Executing;
            m_restitutionCommand.Executing += restitutionCommand_Executing;
            m_frictionCommand.Executing += frictionCommand_Executing;
            m_youngsModulusCommand.Executing += youngsModulusCommand_Executing;
            m_dampingCommand.Executing += dampingCommand_Executing;
            m_adhesionCommand.Executing += adhesionCommand_Executing;
            m_adhesiveOverlapCommand.Executing += adhesiveOverlapCommand_Executing;
            m_solveTypeCommand.Executing += solveTypeCommand_Executing;
            m_directSolveCommand.Executing += directSolveCommand_Executing;
            m_rigidContactsCommand.Executing += rigidContactsCommand_Executing;
            m_allowedPenetrationCommand.Executing += allowedPenetrationCommand_Executing;

            // Every command in this form gets IsWriteBlock false; the handlers wrap their model
            // writes in tasks through SpaceClaimUtils.ExecuteTask.
            m_selectionCommand.IsWriteBlock = false;
            m_restitutionCommand.IsWriteBlock = false;
            m_frictionCommand.IsWriteBlock = false;
            m_youngsModulusCommand.IsWriteBlock = false;
            m_dampingCommand.IsWriteBlock = false;
            m_adhesionCommand.IsWriteBlock = false;
            m_adhesiveOverlapCommand.IsWriteBlock = false;
            m_solveTypeCommand.IsWriteBlock = false;
            m_directSolveCommand.IsWriteBlock = false;
            m_rigidContactsCommand.IsWriteBlock = false;
            m_allowedPenetrationCommand.IsWriteBlock = false;

            // Keys are display strings and values are solver enums; with DisplayMember Key and
            // ValueMember Value, SelectedValue is an agx.FrictionModel.SolveType whose ToString
            // becomes the solve type command data. DIRECT is only offered with developer
            // licensing, matching the check in solveTypeCommand_Executing.
            Dictionary<string, agx.FrictionModel.SolveType> dict = new Dictionary<string, agx.FrictionModel.SolveType>();
            dict.Add(Properties.Resources.MaterialPairsIterativeText, agx.FrictionModel.SolveType.ITERATIVE);
            dict.Add(Properties.Resources.MaterialPairsSplitText, agx.FrictionModel.SolveType.SPLIT);

            if (LicenseControl.IsDeveloperEnabled)
                dict.Add(Properties.Resources.MaterialPairsDirectText, agx.FrictionModel.SolveType.DIRECT);
            // Drops the two strings the designer added, so only the bound dictionary entries are
            // listed.
            SolveTypeComboBox.Items.Clear();
            SolveTypeComboBox.DataSource = new BindingSource(dict, null);
            SolveTypeComboBox.DisplayMember = "Key";
            SolveTypeComboBox.ValueMember = "Value";
            toolTip.SetToolTip(RestitutionLabel, Properties.Resources.RestitutionHint);
            toolTip.SetToolTip(RestitutionTextBox, Properties.Resources.RestitutionHint);
            toolTip.SetToolTip(FrictionLabel, Properties.Resources.FrictionHint);
            toolTip.SetToolTip(FrictionTextBox, Properties.Resources.FrictionHint);
            toolTip.SetToolTip(YoungsModulusLabel, Properties.Resources.YoungsModulusHint);
            toolTip.SetToolTip(YoungsModulusTextBox, Properties.Resources.YoungsModulusHint);
            toolTip.SetToolTip(DampingLabel, Properties.Resources.DampingHint);
            toolTip.SetToolTip(DampingTextBox, Properties.Resources.DampingHint);
            toolTip.SetToolTip(SolveTypeLabel, Properties.Resources.SolveTypeHint);
            toolTip.SetToolTip(SolveTypeComboBox, Properties.Resources.SolveTypeHint);
            toolTip.SetToolTip(DirectSolverLable, Properties.Resources.DirectSolveHint);
            toolTip.SetToolTip(DirectSolverCheckBox, Properties.Resources.DirectSolveHint);
            toolTip.SetToolTip(RigidContactsLabel, Properties.Resources.RigidContactsHint);
            toolTip.SetToolTip(RigidContactsCheckBox, Properties.Resources.RigidContactsHint);
            toolTip.SetToolTip(AllowedPenetrationLabel, Properties.Resources.AllowedPenetrationHint);
            toolTip.SetToolTip(AllowedPenetrationTextBox, Properties.Resources.AllowedPenetrationHint);
            toolTip.SetToolTip(ResetToDefaultButton, Properties.Resources.ResetToDefaultHint);

            // Text values are committed only on Leave or Return, both ending in TextBoxSetValue;
            // typing alone does not touch the material pair.
            RestitutionTextBox.Leave += TextBoxLeave;
            RestitutionTextBox.KeyDown += TextBoxKeyDown;
            FrictionTextBox.Leave += TextBoxLeave;
            FrictionTextBox.KeyDown += TextBoxKeyDown;
            YoungsModulusTextBox.Leave += TextBoxLeave;
            YoungsModulusTextBox.KeyDown += TextBoxKeyDown;
            DampingTextBox.Leave += TextBoxLeave;
            DampingTextBox.KeyDown += TextBoxKeyDown;
            AdhesionTextBox.Leave += TextBoxLeave;
            AdhesionTextBox.KeyDown += TextBoxKeyDown;
            AdhesiveOverlapTextBox.Leave += TextBoxLeave;
            AdhesiveOverlapTextBox.KeyDown += TextBoxKeyDown;
            AllowedPenetrationTextBox.Leave += TextBoxLeave;
            AllowedPenetrationTextBox.KeyDown += TextBoxKeyDown;
        }

        /// <summary>
        /// Reads both list values, treats deleted materials as null, makes sure a pair exists for
        /// them, then runs the selection command with both names joined by DELIMITER. The command
        /// handler does the field loading. For example, Steel and Wood give the data "Steel¬Wood".
        /// </summary>
        private void MaterialPairSelected()
        {
            var materialA = MaterialAList.SelectedValue as DocumentMaterial;
            var materialB = MaterialBList.SelectedValue as DocumentMaterial;
            var simulationController = SimulationController.ActiveSimulationOrNull;
            var window = Window.ActiveWindow;

            if (materialA != null && materialA.IsDeleted)
                materialA = null;
            if (materialB != null && materialB.IsDeleted)
                materialB = null;

            // Without an active window or simulation nothing is created or run, and the fields
            // keep their previous text.
            if (window != null && simulationController != null)
            {
                // Wait until the simulation collection is marked active (which will always happen one undo too soon) 
                // to do this create new MaterialPair, because otherwise it could be created and GC-ed inbetween the 
                // soon to happen Cancel and the next Undo, which wouldn't restore it.
                MaterialPairWrapper.GetOrCreate(window.Document.MainPart, materialA, materialB);

                // Make the material pair selection part of the simulation collection history, so that the material pair values are properly restored on undo/redo.
                m_selectionCommand.ExecuteWithData($"{SpaceClaimUtils.NameOrEmptyString(materialA)}{DELIMITER}{SpaceClaimUtils.NameOrEmptyString(materialB)}");

            }
        }

        /// <summary>
        /// Separator inside the selection command data; selectionCommand_Executing splits on it and
        /// acts only when exactly two parts come back.
        /// </summary>
        static readonly char DELIMITER = '¬';

        /// <summary>
        /// Escape closes the form. Any Ctrl chord is looked up as a SpaceClaim command and
        /// executed, so application shortcuts still work while the form has focus. The key is
        /// passed on to the base handler in every case.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
                Close();
            if (keyData.HasFlag(Keys.Control))
            {
                var command = Command.GetCommand(keyData);
                if (command != null)
                    command.Execute();
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Name-to-material map used by both list boxes as their data source. It is static and is
        /// cleared and refilled on each Load, so s_indexA and s_indexB are positions in its
        /// enumeration order.
        /// </summary>
        static Dictionary<string, DocumentMaterial> s_usedMaterials = new Dictionary<string, DocumentMaterial>();

        private void MaterialPairs_Load(object sender, EventArgs e)
        {
            // Cleared in place because the BindingSources below wrap this same static instance.
            s_usedMaterials.Clear();

            if (SpaceClaimUtils.ActiveMainPart != null)
            {
                StructureUtils.LoadMaterials(SpaceClaimUtils.ActiveMainPart, s_usedMaterials);
            }

            // Each list gets its own BindingSource over the same dictionary, so both show
            // identical items in the same order while their current positions move independently.
            MaterialAList.Items.Clear();
            MaterialAList.DataSource = new BindingSource(s_usedMaterials, null);
            MaterialAList.DisplayMember = "Key";
            MaterialAList.ValueMember = "Value";

            MaterialBList.Items.Clear();
            MaterialBList.DataSource = new BindingSource(s_usedMaterials, null);
            MaterialBList.DisplayMember = "Key";
            MaterialBList.ValueMember = "Value";

            var simulationController = SimulationController.ActiveSimulationOrNull;
            if (simulationController != null)
            {
                var dynamicsObjects = StructureUtils.LoadDynamicsObjects(simulationController.Document);
                // The current render flags are saved in statics for MaterialPairs_FormClosing to
                // restore. While the form is open the view colors by material, and rigid bodies
                // render according to the simulation's AutoColorMaterialPairs setting.
                s_lastRenderRigidBodies = simulationController.RenderRigidBodies;
                s_lastColorByType = simulationController.ColorByType;
                simulationController.ColorByType = ColorByType.MATERIAL;
                simulationController.RenderRigidBodies = dynamicsObjects.SimWrapper.AutoColorMaterialPairs;

                // Starting playback closes the form through BeforePlay.
                simulationController.BeforePlay += BeforePlay;


                // Kept so FormClosing restores settings on, and detaches BeforePlay from, this
                // same controller even if another one is active by then.
                s_simulationController = simulationController;
            }

            var window = Window.ActiveWindow;
            if (window != null)
                window.SelectionChanged += SelectionChanged;
            // Remembered so FormClosing unsubscribes from the window it subscribed to, not from
            // whichever window is active at close; null when none was active.
            m_window = window;

            Application.SessionRolled += SessionRolled;

            SimulationController.ActiveSimulationControllerChanged += ActiveSimulationControllerChanged;

            // Runs after the lists are bound, so the indices it sets refer to the freshly loaded
            // materials; the resulting selection changes reach MaterialPairSelected.
            SetMaterialsFromSelection();

            // Total pixels removed from the property panel: 25 when the damping row is hidden and
            // 50 more when the two adhesion rows are hidden, so at most 75. Rows below a hidden
            // row move up by this total, and the form, panels and lists shrink by it.
            int changedMaxHeight = 0;

            var simWrapper = StructureUtils.LoadActiveSimulationWrapper();
            if (simWrapper != null && simWrapper.CalculateDampingAutomatically)
            {
                DampingLabel.Hide();
                DampingTextBox.Hide();
                changedMaxHeight += 25;

                // The adhesion rows lie below damping, so they move up by its 25 pixels. If they
                // are hidden in the next block, the move has no visible effect.
                MoveControlVertically(AdhesionLabel, changedMaxHeight);
                MoveControlVertically(AdhesionTextBox, changedMaxHeight);
                MoveControlVertically(AdhesiveOverlapLabel, changedMaxHeight);
                MoveControlVertically(AdhesiveOverlapTextBox, changedMaxHeight);
            }
            if (!LicenseControl.IsDeveloperEnabled)
            {
                AdhesionLabel.Hide();
                AdhesionTextBox.Hide();
                AdhesiveOverlapLabel.Hide();
                AdhesiveOverlapTextBox.Hide();
                changedMaxHeight += 50;
            }

            // With both cases the total is 75, so Direct Solver moves from Y 167 to 92, Rigid
            // Contacts from 216 to 141, and the reset button from 272 to 197.
            if (changedMaxHeight != 0)
            {
                MoveControlVertically(DirectSolverLable, changedMaxHeight);
                MoveControlVertically(DirectSolverCheckBox, changedMaxHeight);

                MoveControlVertically(SolveTypeLabel, changedMaxHeight);
                MoveControlVertically(SolveTypeComboBox, changedMaxHeight);

                MoveControlVertically(RigidContactsLabel, changedMaxHeight);
                MoveControlVertically(RigidContactsCheckBox, changedMaxHeight);
                MoveControlVertically(AllowedPenetrationLabel, changedMaxHeight);
                MoveControlVertically(AllowedPenetrationTextBox, changedMaxHeight);

                // Shrinks the form's outer Size, and the inner panels and lists, by the same
                // amount as the rows moved; for example the lists go from 221 to 146 pixels high
                // at 75.
                ShrinkControl(this, changedMaxHeight);
                ShrinkControl(InteractionPropertiesInnerPanel, changedMaxHeight);
                ShrinkControl(MaterialAPanel, changedMaxHeight);
                ShrinkControl(MaterialBPanel, changedMaxHeight);
                ShrinkControl(MaterialAList, changedMaxHeight);
                ShrinkControl(MaterialBList, changedMaxHeight);
                MoveControlVertically(ResetToDefaultButton, changedMaxHeight);
            }

            // Editable controls are disabled when no simulation is active. List boxes are not
            // among the collected types, so materials stay selectable.
            SetEnableOnAllControls(simulationController != null);
        }

        /// <summary>
        /// Collects every TextBox, ComboBox, CheckBox and Button nested anywhere in the form and
        /// sets Enabled on all of them. The solve type combo is then disabled again while the
        /// selected pair uses direct solve, matching directSolveCommand_Executing.
        /// </summary>
        private void SetEnableOnAllControls(bool enable)
        {
            var controls = new List<Control>();
            controls.AddRange(FindAllChildrenByType<TextBox>(this).ToList<TextBox>());
            controls.AddRange(FindAllChildrenByType<ComboBox>(this).ToList<ComboBox>());
            controls.AddRange(FindAllChildrenByType<CheckBox>(this).ToList<CheckBox>());
            controls.AddRange(FindAllChildrenByType<Button>(this).ToList<Button>());
            controls.ForEach(control => { control.Enabled = enable; });

            MaterialPairWrapper materialPair;
            if (GetMaterialPairWrapper(out materialPair))
            {
                SolveTypeComboBox.Enabled = enable && !materialPair.DirectSolve;
            }

        }

        /// <summary>
        /// Gathers materials from selected meshes (directly or through an ancestor mesh), from
        /// components via GetMaterialFromComponentUpAndDown, and from selected cables. Exactly one
        /// material is selected in both lists; exactly two go to A and B in the set's enumeration
        /// order; any other count keeps the remembered static indices.
        /// </summary>
        private void SetMaterialsFromSelection()
        {
            var materials = new HashSet<DocumentMaterial>();
            var window = Window.ActiveWindow;
            if (window != null)
            {
                foreach (var docObject in window.ActiveContext.Selection)
                {
                    var designBodyMesh = docObject.ToDesignBodyMesh();
                    if (designBodyMesh == null)
                    {
                        designBodyMesh = docObject.GetAncestorDesignBodyMesh();
                    }
                    if (designBodyMesh != null)
                        materials.Add(designBodyMesh.GetMaterialFromDesignBodyMesh());
                    var component = docObject as IComponent;
                    if (component != null)
                    {
                        component.GetMaterialFromComponentUpAndDown(materials);
                    }
                }
                foreach (var cableWrapper in StructureUtils.LoadDynamicsObjectsSelection(window).Cables)
                {
                    materials.Add(cableWrapper.Material);
                }

                // IndexOf gives -1 for a material that is not in the listed map; the -1 then falls
                // through to the first-item default below.
                if (materials.Count == 1)
                    s_indexA = s_indexB = s_usedMaterials.Values.ToList().IndexOf(materials.ToList()[0]);
                if (materials.Count == 2)
                {
                    s_indexA = s_usedMaterials.Values.ToList().IndexOf(materials.ToList()[0]);
                    s_indexB = s_usedMaterials.Values.ToList().IndexOf(materials.ToList()[1]);
                }
            }

            // The Count check skips a remembered index beyond the current list, e.g. s_indexA 3
            // with only two materials listed; disabled lists are not changed.
            if (MaterialAList.Items.Count > s_indexA && MaterialAList.Enabled)
                MaterialAList.SelectedIndex = s_indexA;
            if (MaterialBList.Items.Count > s_indexB && MaterialBList.Enabled)
                MaterialBList.SelectedIndex = s_indexB;

            // Falls back to the first item when no row is selected, so the form always starts with
            // a pair chosen.
            if (MaterialAList.SelectedIndex == -1 && MaterialAList.Enabled) MaterialAList.SelectedIndex = 0;
            if (MaterialBList.SelectedIndex == -1 && MaterialBList.Enabled) MaterialBList.SelectedIndex = 0;
        }

        /// <summary>
        /// Subtracts from Y, so a positive amount moves the control up.
        /// </summary>
        private void MoveControlVertically(Control control, int shrinkHeight)
        {
            System.Drawing.Point location = control.Location;
            location.Y -= shrinkHeight;
            control.Location = location;
        }

        /// <summary>
        /// Reduces only the height; the top edge stays where it is.
        /// </summary>
        private void ShrinkControl(Control control, int shrinkHeight)
        {
            System.Drawing.Size size = control.Size;
            size.Height -= shrinkHeight;
            control.Size = size;
        }

        /// <summary>
        /// UpdateProperties runs first, so text not yet committed with Leave or Return is written
        /// to the selected pair before that pair is cleared below. The rest undoes what the
        /// constructor and Load attached and restores the saved render settings.
        /// </summary>
        private void MaterialPairs_FormClosing(object sender, FormClosingEventArgs e)
        {
            UpdateProperties();

            // Remove all event handlers since some SC objects might be left behind because of undo states

            m_selectionCommand.Executing -= selectionCommand_Executing;
            m_restitutionCommand.Executing -= restitutionCommand_Executing;
            m_frictionCommand.Executing -= frictionCommand_Executing;
            m_youngsModulusCommand.Executing -= youngsModulusCommand_Executing;
            m_dampingCommand.Executing -= dampingCommand_Executing;
            m_adhesionCommand.Executing -= adhesionCommand_Executing;
            m_adhesiveOverlapCommand.Executing -= adhesiveOverlapCommand_Executing;
            m_solveTypeCommand.Executing -= solveTypeCommand_Executing;
            m_directSolveCommand.Executing -= directSolveCommand_Executing;
            m_allowedPenetrationCommand.Executing -= allowedPenetrationCommand_Executing;
            m_rigidContactsCommand.Executing -= rigidContactsCommand_Executing;

            // Cleared so any later command run finds no pair through GetMaterialPairWrapper and
            // does nothing.
            MaterialPairWrapper.SelectedMaterialPairWrapper = null;
            var simulationController = s_simulationController;
            if (simulationController != null)
            {
                simulationController.RenderRigidBodies = s_lastRenderRigidBodies;
                simulationController.ColorByType = s_lastColorByType;

                simulationController.BeforePlay -= BeforePlay;
            }

            // Saved in statics so the next opening can reselect the same rows when the current
            // selection does not name the materials.
            s_indexA = MaterialAList.SelectedIndex;
            s_indexB = MaterialBList.SelectedIndex;

            var window = m_window;
            if (window != null)
                window.SelectionChanged -= SelectionChanged;
            m_window = null;

            Application.SessionRolled -= SessionRolled;
            SimulationController.ActiveSimulationControllerChanged -= ActiveSimulationControllerChanged;

            // Use an empty task to clear the dropdown arrow; otherwise the button is set to enabled due to
            // the update started by changing the active window.
            SpaceClaimUtils.AppendTask(new Task(() => { }));
        }

        /// <summary>
        /// Keeps the lists in step with what is selected in the window while the form is open.
        /// </summary>
        private void SelectionChanged(object sender, EventArgs e)
        {
            SetMaterialsFromSelection();
        }

        /// <summary>
        /// Raised on Application.SessionRolled; refreshes the form through
        /// SimulationControllerUpdated.
        /// </summary>
        private void SessionRolled(object sender, EventArgs e)
        {
            SimulationControllerUpdated();
        }

        /// <summary>
        /// The form is tied to one controller through s_simulationController, so a change of
        /// controller closes it instead of rebinding.
        /// </summary>
        private void ActiveSimulationControllerChanged(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// With an active simulation the selection is rerun so the fields show the pair's current
        /// values; without one the form closes.
        /// </summary>
        private void SimulationControllerUpdated()
        {
            var enable = SimulationController.ActiveSimulationOrNull != null;
            SetEnableOnAllControls(enable);

            if (enable)
            {
                MaterialPairSelected();
            }
            else
            {
                Close();
            }
        }

        /// <summary>
        /// Closing before playback also runs FormClosing, which commits the fields and restores the
        /// render settings.
        /// </summary>
        private void BeforePlay(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Either list change reruns the whole pair selection, so setting both indices in
        /// SetMaterialsFromSelection can run it twice.
        /// </summary>
        private void MaterialAList_SelectedIndexChanged(object sender, EventArgs e)
        {
            MaterialPairSelected();
        }

        private void MaterialBList_SelectedIndexChanged(object sender, EventArgs e)
        {
            MaterialPairSelected();
        }

        /// <summary>
        /// Recursive walk: first the direct children of type T, then each child's descendants, so
        /// controls inside the inner panel are included. The result is lazy and reflects the
        /// control tree at enumeration time.
        /// </summary>
        private static IEnumerable<T> FindAllChildrenByType<T>(Control control)
        {
            var controls = control.Controls.Cast<Control>();

            return controls.OfType<T>().Concat(controls.SelectMany(ctrl => FindAllChildrenByType<T>(ctrl)));
        }

        /// <summary>
        /// Writes default values as formatted text into the controls, then runs UpdateProperties in
        /// a task so each command parses its box and sets the pair. Defaults are restitution 0.2,
        /// friction 0.15, Young's modulus 2E11, damping 0.075, adhesion and overlap 0, split solve,
        /// no direct solve, rigid contacts on and penetration 0.01. Changing the combo or check
        /// boxes also fires their changed handlers, which run their own commands.
        /// </summary>
        private void ResetToDefault_Click(object sender, EventArgs e)
        {
            MaterialPairWrapper materialPair;
            Task task = null;
            if (GetMaterialPairWrapper(out materialPair))
            {
                RestitutionTextBox.Text = RestitutionUnit.Format(0.2);
                FrictionTextBox.Text = FrictionUnit.Format(0.15);
                YoungsModulusTextBox.Text = YoungsModulusUnit.Format(2E11);
                DampingTextBox.Text = DampingUnit.Format(0.075);
                AdhesionTextBox.Text = AdhesionUnit.Format(0);
                AdhesiveOverlapTextBox.Text = AdhesiveOverlapUnit.Format(0);
                SolveTypeComboBox.SelectedValue = agx.FrictionModel.SolveType.SPLIT;
                DirectSolverCheckBox.Checked = false;
                SolveTypeComboBox.Enabled = true;
                RigidContactsCheckBox.Checked = true;
                AllowedPenetrationTextBox.Text = PenetrationDepthUnit.Format(0.01);
                AllowedPenetrationTextBox.Enabled = true;

                // Runs through SpaceClaimUtils.ExecuteTask under the ResetMaterialPairText label.
                SpaceClaimUtils.ExecuteTask(Properties.Resources.ResetMaterialPairText, task ?? new Task(() => UpdateProperties()));
            }
        }

        /// <summary>
        /// Pushes every control's value through its command. Each handler compares against the pair
        /// and writes only changed values, and the text handlers also reformat their box and set
        /// its font.
        /// </summary>
        private void UpdateProperties()
        {
            m_restitutionCommand.ExecuteWithData(RestitutionTextBox.Text);
            m_frictionCommand.ExecuteWithData(FrictionTextBox.Text);
            m_youngsModulusCommand.ExecuteWithData(YoungsModulusTextBox.Text);
            m_dampingCommand.ExecuteWithData(DampingTextBox.Text);
            m_adhesionCommand.ExecuteWithData(AdhesionTextBox.Text);
            m_adhesiveOverlapCommand.ExecuteWithData(AdhesiveOverlapTextBox.Text);
            m_solveTypeCommand.ExecuteWithData(SolveTypeComboBox.SelectedValue.ToString());
            m_directSolveCommand.ExecuteWithData(DirectSolverCheckBox.Checked.ToString());
            m_rigidContactsCommand.ExecuteWithData(RigidContactsCheckBox.Checked.ToString());
            m_allowedPenetrationCommand.ExecuteWithData(AllowedPenetrationTextBox.Text);
        }

        /// <summary>
        /// Commits the box the user is leaving; sender is any of the seven property text boxes.
        /// </summary>
        private void TextBoxLeave(object sender, EventArgs e)
        {
            var textBox = sender as TextBox;
            if (textBox != null)
                TextBoxSetValue(textBox);
        }

        /// <summary>
        /// After the commit, SelectAll selects the reformatted text, so the next typing replaces
        /// it.
        /// </summary>
        private void TextBoxKeyDown(object sender, KeyEventArgs e)
        {
            var textBox = sender as TextBox;
            if (e.KeyCode == Keys.Return && textBox != null)
            {
                TextBoxSetValue(textBox);
                textBox.SelectAll();
            }
        }

        /// <summary>
        /// Maps the box to its command by reference; a box not listed runs nothing.
        /// </summary>
        private void TextBoxSetValue(TextBox textBox)
        {
            Command command = null;
            if (textBox == RestitutionTextBox)
                command = m_restitutionCommand;
            else if (textBox == FrictionTextBox)
                command = m_frictionCommand;
            else if (textBox == YoungsModulusTextBox)
                command = m_youngsModulusCommand;
            else if (textBox == DampingTextBox)
                command = m_dampingCommand;
            else if (textBox == AdhesionTextBox)
                command = m_adhesionCommand;
            else if (textBox == AdhesiveOverlapTextBox)
                command = m_adhesiveOverlapCommand;
            else if (textBox == AllowedPenetrationTextBox)
                command = m_allowedPenetrationCommand;

            if (command != null)
                command.ExecuteWithData(textBox.Text);
        }

        /// <summary>
        /// Rebuilds the pair from the names in the command data, not from the list state, so each
        /// run of the command resolves the same pair. Names are looked up in a fresh material map
        /// of the current main part; a name not found becomes null.
        /// </summary>
        private void selectionCommand_Executing(object sender, CommandExecutingEventArgs e)
        {
            var mainPart = SpaceClaimUtils.ActiveMainPart;
            var simulationController = SimulationController.ActiveSimulationOrNull;

            if (mainPart != null && simulationController != null)
            {
                // For example, "Steel¬Wood" splits into two parts; data with any other number of
                // parts is ignored.
                var data = e.Context.Data.Split(DELIMITER);
                if (data.Length == 2)
                {
                    var materialAName = data[0];
                    var materialBName = data[1];
                    DocumentMaterial documentMaterialA = null;
                    DocumentMaterial documentMaterialB = null;

                    var usedMaterials = new Dictionary<string, DocumentMaterial>();
                    StructureUtils.LoadMaterials(mainPart, usedMaterials);

                    if (!usedMaterials.TryGetValue(materialAName, out documentMaterialA))
                        documentMaterialA = null;
                    if (!usedMaterials.TryGetValue(materialBName, out documentMaterialB))
                        documentMaterialB = null;

                    // The found or created pair becomes the shared selected pair that every
                    // property handler reads through GetMaterialPairWrapper.
                    MaterialPairWrapper materialPair = MaterialPairWrapper.GetOrCreate(mainPart.Master, documentMaterialA, documentMaterialB);
                    MaterialPairWrapper.SelectedMaterialPairWrapper = materialPair;

                    // The fields are filled from the pair before UpdateProperties, so the command
                    // runs that follow see equal values and write nothing. They still apply the
                    // bold or regular font that marks non-default values.
                    RestitutionTextBox.Text = RestitutionUnit.Format(materialPair.Restitution);
                    FrictionTextBox.Text = FrictionUnit.Format(materialPair.Friction);
                    YoungsModulusTextBox.Text = YoungsModulusUnit.Format(materialPair.YoungsModulus);
                    DampingTextBox.Text = DampingUnit.Format(materialPair.Damping);
                    AdhesionTextBox.Text = AdhesionUnit.Format(materialPair.Adhesion);
                    AdhesiveOverlapTextBox.Text = AdhesiveOverlapUnit.Format(materialPair.AdhesiveOverlap);
                    DirectSolverCheckBox.Checked = materialPair.DirectSolve;
                    SolveTypeComboBox.SelectedValue = materialPair.SolveType;
                    // Direct solve locks the solve type choice, as in
                    // directSolveCommand_Executing.
                    SolveTypeComboBox.Enabled = !materialPair.DirectSolve;
                    RigidContactsCheckBox.Checked = materialPair.UseRigidContacts;
                    AllowedPenetrationTextBox.Text = PenetrationDepthUnit.Format(materialPair.PenetrationThreshold);
                    AllowedPenetrationTextBox.Enabled = materialPair.UseRigidContacts;

                    var dynamicsObjects = StructureUtils.LoadDynamicsObjects(simulationController.Document);
                    // The rigid contact rows are shown only when the simulation uses rigid
                    // conditions.
                    RigidContactsCheckBox.Visible = dynamicsObjects.SimWrapper.UseRigidConditions;
                    RigidContactsLabel.Visible = dynamicsObjects.SimWrapper.UseRigidConditions;
                    AllowedPenetrationTextBox.Visible = dynamicsObjects.SimWrapper.UseRigidConditions;
                    AllowedPenetrationLabel.Visible = dynamicsObjects.SimWrapper.UseRigidConditions;

                    UpdateProperties();
                    // Update other parts that use this material pair to resize the contact normals.
                    simulationController.UpdateRendering(StructureUtils.LoadActiveDynamicsObjects());

                    // Empty, meaningless task since the command writes but never undoes. The old
                    // tasks should be removed when the material selection is changed.
                    SpaceClaimUtils.BeginInvoke(new Action(() => { SpaceClaimUtils.AppendTask(new Task(() => { })); }));
                }
            }

        }

        /// <summary>
        /// Each numeric handler passes SetProperty the command data, an undo label, its text box,
        /// the getter, setter and default test of one pair property, its unit and its allowed
        /// interval. The handlers below differ only in which property they bind.
        /// </summary>
        private void restitutionCommand_Executing(object sender, CommandExecutingEventArgs e)
        {
            MaterialPairWrapper materialPair;
            if (GetMaterialPairWrapper(out materialPair))
            {
                SetProperty(e.Context.Data, Properties.Resources.ChangeMaterialPairRestitutionText, RestitutionTextBox,
                    () => materialPair.Restitution,
                    value => materialPair.Restitution = value,
                    () => materialPair.HasDefaultRestitution,
                    RestitutionUnit, PhysicsUtils.RestitutionInterval);
            }
        }

        /// <summary>
        /// Same pattern for friction, limited by PhysicsUtils.FrictionInterval.
        /// </summary>
        private void frictionCommand_Executing(object sender, CommandExecutingEventArgs e)
        {
            MaterialPairWrapper materialPair;
            if (GetMaterialPairWrapper(out materialPair))
            {
                SetProperty(e.Context.Data, Properties.Resources.ChangeMaterialPairFrictionText, FrictionTextBox,
                    () => materialPair.Friction,
                    value => materialPair.Friction = value,
                    () => materialPair.HasDefaultFriction,
                    FrictionUnit, PhysicsUtils.FrictionInterval);
            }
        }

        /// <summary>
        /// Same pattern for Young's modulus, parsed and shown in the document's pressure unit.
        /// </summary>
        private void youngsModulusCommand_Executing(object sender, CommandExecutingEventArgs e)
        {
            MaterialPairWrapper materialPair;
            if (GetMaterialPairWrapper(out materialPair))
            {
                SetProperty(e.Context.Data, Properties.Resources.ChangeMaterialPairYoungsModulusText, YoungsModulusTextBox,
                    () => materialPair.YoungsModulus,
                    value => materialPair.YoungsModulus = value,
                    () => materialPair.HasDefaultYoungsModulus,
                    YoungsModulusUnit, PhysicsUtils.YoungsModulusInterval);
            }
        }

        /// <summary>
        /// Same pattern for damping, parsed and shown in the document's time unit.
        /// </summary>
        private void dampingCommand_Executing(object sender, CommandExecutingEventArgs e)
        {
            MaterialPairWrapper materialPair;
            if (GetMaterialPairWrapper(out materialPair))
            {
                SetProperty(e.Context.Data, Properties.Resources.ChangeMaterialPairDampingText, DampingTextBox,
                    () => materialPair.Damping,
                    value => materialPair.Damping = value,
                    () => materialPair.HasDefaultDamping,
                    DampingUnit, PhysicsUtils.DampingInterval);
            }
        }

        /// <summary>
        /// Same pattern for adhesion, parsed and shown in the document's force unit.
        /// </summary>
        private void adhesionCommand_Executing(object sender, CommandExecutingEventArgs e)
        {
            MaterialPairWrapper materialPair;
            if (GetMaterialPairWrapper(out materialPair))
            {
                SetProperty(e.Context.Data, Properties.Resources.ChangeMaterialPairAdhesionText, AdhesionTextBox,
                    () => materialPair.Adhesion,
                    value => materialPair.Adhesion = value,
                    () => materialPair.HasDefaultAdhesion,
                    AdhesionUnit, PhysicsUtils.AdhesionInterval);
            }
        }

        /// <summary>
        /// Same pattern for adhesive overlap, parsed and shown in the document's distance unit.
        /// </summary>
        private void adhesiveOverlapCommand_Executing(object sender, CommandExecutingEventArgs e)
        {
            MaterialPairWrapper materialPair;
            if (GetMaterialPairWrapper(out materialPair))
            {
                SetProperty(e.Context.Data, Properties.Resources.ChangeMaterialPairAdhesiveOverlapText, AdhesiveOverlapTextBox,
                    () => materialPair.AdhesiveOverlap,
                    value => materialPair.AdhesiveOverlap = value,
                    () => materialPair.HasDefaultAdhesiveOverlap,
                    AdhesiveOverlapUnit, PhysicsUtils.AdhesiveOverlapInterval);
            }
        }

        /// <summary>
        /// Same pattern for the pair's PenetrationThreshold, shown in the allowed penetration box.
        /// </summary>
        private void allowedPenetrationCommand_Executing(object sender, CommandExecutingEventArgs e)
        {
            MaterialPairWrapper materialPair;
            if (GetMaterialPairWrapper(out materialPair))
            {
                SetProperty(e.Context.Data, Properties.Resources.ChangeMaterialPairAllowedPenetrationText, AllowedPenetrationTextBox,
                    () => materialPair.PenetrationThreshold,
                    value => materialPair.PenetrationThreshold = value,
                    () => materialPair.HasDefaultPenetrationThreshold,
                    PenetrationDepthUnit, PhysicsUtils.PenetrationDepthInterval);
            }
        }

        /// <summary>
        /// Returns the static selected pair set by selectionCommand_Executing. It is false before
        /// any selection and after FormClosing clears it, and every handler then skips its work.
        /// </summary>
        private bool GetMaterialPairWrapper(out MaterialPairWrapper materialPair)
        {
            materialPair = MaterialPairWrapper.SelectedMaterialPairWrapper;
            return materialPair != null;
        }

        /// <summary>
        /// Writes the parsed value only when parsing in the given unit and interval succeeds and
        /// the value differs from the current one. The write happens in a task labelled undoText.
        /// Afterwards the box is always rewritten from the property, so rejected input reverts to
        /// the stored value. The box is bold when the property is not at its default.
        /// </summary>
        private void SetProperty(string text, string undoText, TextBox textBox, Func<double> getProperty, Action<double> setProperty, Func<bool> getHasDefaultProperty, INumericPresentation unit, PhysicsUtils.Interval interval)
        {
            Task task = null;
            {
                double value;
                // Uses Accuracy.EqualLengths for the comparison, so a value within that tolerance
                // of the current one counts as unchanged and adds no task.
                if (UnitHelper.TryParse(text, unit, out value, interval) && !Accuracy.EqualLengths(value, getProperty.Invoke()))
                {
                    SpaceClaimUtils.ExecuteTask(undoText, task ?? new Task(() =>
                    {
                        // The setter runs only when CheckAndJumpBackIfLocked returns false for the
                        // active document.
                        if (!SpaceClaimUtils.CheckAndJumpBackIfLocked(SpaceClaimUtils.ActiveDocument))
                        {
                            setProperty.Invoke(value);
                        }
                    }));
                }
            }
            // Reformatting from the getter normalises what the user typed into the unit's own
            // format.
            textBox.Text = unit.Format(getProperty.Invoke());

            if (getHasDefaultProperty.Invoke())
            {
                textBox.Font = new Font(textBox.Font, FontStyle.Regular);
            }
            else
            {
                textBox.Font = new Font(textBox.Font, FontStyle.Bold);
            }
        }

        /// <summary>
        /// Changes made while Created is false, such as during construction, do not run the
        /// command.
        /// </summary>
        private void RigidContactsCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (Created == true)
                m_rigidContactsCommand.ExecuteWithData(RigidContactsCheckBox.Checked.ToString());
        }

        /// <summary>
        /// Data equal to true.ToString() means on and any other string means off. A task runs only
        /// when the pair differs, but the penetration box's enabled state follows the data in every
        /// case.
        /// </summary>
        private void rigidContactsCommand_Executing(object sender, CommandExecutingEventArgs e)
        {
            MaterialPairWrapper materialPair;
            if (GetMaterialPairWrapper(out materialPair))
            {
                bool rigidContacts = e.Context.Data == true.ToString();
                if (materialPair.UseRigidContacts != rigidContacts)
                {
                    SpaceClaimUtils.ExecuteTask(Properties.Resources.DirectSolveText, new Task(() => materialPair.UseRigidContacts = rigidContacts));
                }
                AllowedPenetrationTextBox.Enabled = rigidContacts;
            }
        }

        /// <summary>
        /// Sends the enum name of the selected value, not the display text, as command data.
        /// </summary>
        private void SolveTypeComboBox_SelectedValueChanged(object sender, EventArgs e)
        {
            if (Created == true)
                m_solveTypeCommand.ExecuteWithData(SolveTypeComboBox.SelectedValue.ToString());
        }

        /// <summary>
        /// Maps the enum name back to the enum. DIRECT is accepted only with developer licensing,
        /// and any other unmatched name becomes NOT_DEFINED, which is written if it differs from
        /// the pair's value. The combo font is bold when the solve type is not the default.
        /// </summary>
        private void solveTypeCommand_Executing(object sender, CommandExecutingEventArgs e)
        {
            MaterialPairWrapper materialPair;
            if (GetMaterialPairWrapper(out materialPair))
            {
                agx.FrictionModel.SolveType newSolveType;
                if (LicenseControl.IsDeveloperEnabled && e.Context.Data == agx.FrictionModel.SolveType.DIRECT.ToString())
                    newSolveType = agx.FrictionModel.SolveType.DIRECT;
                else if (e.Context.Data == agx.FrictionModel.SolveType.ITERATIVE.ToString())
                    newSolveType = agx.FrictionModel.SolveType.ITERATIVE;
                else if (e.Context.Data == agx.FrictionModel.SolveType.SPLIT.ToString())
                    newSolveType = agx.FrictionModel.SolveType.SPLIT;
                else
                    newSolveType = agx.FrictionModel.SolveType.NOT_DEFINED;

                if (materialPair.SolveType != newSolveType)
                {
                    SpaceClaimUtils.ExecuteTask(Properties.Resources.ChangeMaterialPairSolveTypeText, new Task(() => materialPair.SolveType = newSolveType));
                }

                if (materialPair.HasDefaultSolveType)
                {
                    SolveTypeComboBox.Font = new Font(SolveTypeComboBox.Font, FontStyle.Regular);
                }
                else
                {
                    SolveTypeComboBox.Font = new Font(SolveTypeComboBox.Font, FontStyle.Bold);
                }
            }
        }

        /// <summary>
        /// Guarded by Created like the other check box and combo handlers.
        /// </summary>
        private void DirectSolverCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (Created == true)
                m_directSolveCommand.ExecuteWithData(DirectSolverCheckBox.Checked.ToString());
        }

        /// <summary>
        /// Same true.ToString() test as rigid contacts. The solve type combo is disabled while
        /// direct solve is on, whether or not the pair changed.
        /// </summary>
        private void directSolveCommand_Executing(object sender, CommandExecutingEventArgs e)
        {
            MaterialPairWrapper materialPair;
            if (GetMaterialPairWrapper(out materialPair))
            {
                bool directSolve = e.Context.Data == true.ToString();
                if (materialPair.DirectSolve != directSolve)
                {
                    SpaceClaimUtils.ExecuteTask(Properties.Resources.DirectSolveText, new Task(() => materialPair.DirectSolve = directSolve));
                }
                SolveTypeComboBox.Enabled = !directSolve;
            }
        }

        /// <summary>
        /// Composited painting draws the form and its children together, which with DoubleBuffered
        /// limits flicker when rows move or fonts change.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000;   // Turn on WS_EX_COMPOSITED
                return cp;
            }
        }

        private void InteractionPropertiesInnerPanel_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Static commands shared by every form instance and identified by these names. Their data
        /// strings carry the value, and each instance attaches its handlers in the constructor.
        /// </summary>
        private static readonly Command m_selectionCommand = Command.Create("SelsaTo.MaterialPairs.Selection");
        private static readonly Command m_restitutionCommand = Command.Create("SelsaTo.MaterialPairs.Restitution");
        private static readonly Command m_frictionCommand = Command.Create("SelsaTo.MaterialPairs.Friction");
        private static readonly Command m_youngsModulusCommand = Command.Create("SelsaTo.MaterialPairs.YoungsModulus");
        private static readonly Command m_dampingCommand = Command.Create("SelsaTo.MaterialPairs.Damping");
        private static readonly Command m_adhesionCommand = Command.Create("SelsaTo.MaterialPairs.Adhesion");
        private static readonly Command m_adhesiveOverlapCommand = Command.Create("SelsaTo.MaterialPairs.AdhesiveOverlap");
        private static readonly Command m_solveTypeCommand = Command.Create("SelsaTo.MaterialPairs.SolveType");
        private static readonly Command m_directSolveCommand = Command.Create("SelsaTo.MaterialPairs.DirectSolve");
        private static readonly Command m_rigidContactsCommand = Command.Create("SelsaTo.MaterialPairs.RigidContacts");
        private static readonly Command m_allowedPenetrationCommand = Command.Create("SelsaTo.MaterialPairs.AllowedPenetration");

        /// <summary>
        /// Built from the active document's units at construction; used both to parse typed text
        /// and to format stored values.
        /// </summary>
        private INumericPresentation RestitutionUnit;
        private INumericPresentation FrictionUnit;
        private INumericPresentation YoungsModulusUnit;
        private INumericPresentation DampingUnit;
        private INumericPresentation AdhesionUnit;
        private INumericPresentation AdhesiveOverlapUnit;
        private INumericPresentation PenetrationDepthUnit;

        /// <summary>
        /// -1 means no remembered row. Kept across instances and overwritten on close with the
        /// lists' selected indices.
        /// </summary>
        private static int s_indexA = -1;
        private static int s_indexB = -1;
        /// <summary>
        /// Saved by Load and restored by FormClosing on s_simulationController.
        /// </summary>
        private static bool s_lastRenderRigidBodies = false;
        private static ColorByType s_lastColorByType = ColorByType.MATERIAL;
        private static SimulationController s_simulationController = null;
        private Window m_window = null;
    }
}
