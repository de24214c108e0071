/*
 * Builds a read-only report of the active simulation in a RichTextBoxEx: each figure line is
 * appended as label and value, then the rigid condition errors follow under a bold heading, each
 * writing itself into the box. Link targets written by those errors come back through LinkClicked
 * and are parsed into a time jump and object selections. The selection is applied to the active
 * window only when that window shows the simulation's document. UpdateText rebuilds the report
 * from scratch on every call, and ClearReport only empties it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SelsaTo.Properties;
using SelsaTo.Wrappers.V1;
using SpaceClaim.Api.V14;

namespace SelsaTo
{
    /// <summary>
    /// Window with a text report on the active simulation: time, length, frequency, the number of
    /// bodies, geometries and joints, the deepest penetration and the rigid condition errors. A
    /// link of an error jumps to the end of the recording and selects the objects it names.
    /// </summary>
    public class SimulationReport : Form
    {
        private System.ComponentModel.IContainer components = null;

        public SimulationReport()
        {
            InitializeComponent();
            Text = Resources.SimulationReportFormLabel;
            Icon = Resources.SimulationReportIcon;
            m_toolTip.SetToolTip(m_textBox, Resources.SimulationReportTextBoxHint);
        }

        /// <summary>
        /// Writes the report again from the active simulation; without one the report is empty.
        /// </summary>
        public void UpdateText()
        {
            // This is the RichTextBoxEx Clear, so the stored link ranges are dropped with the text
            // and old links cannot be hit at new positions.
            m_textBox.Clear();
            SimulationController controller = SimulationController.ActiveSimulationOrNull;
            if (controller == null)
                return;

            DynamicsObjects dos = StructureUtils.LoadDynamicsObjects(controller.Document);
            AppendLine(Resources.SimulationReportCurrentTimeText, UnitHelper.Time.SafeFormat(controller.CurrentTime));
            AppendLine(Resources.SimulationReportSimulationLengthText, UnitHelper.Time.SafeFormat(controller.EndTime));
            AppendLine(Resources.SimulationReportFrequencyText, UnitHelper.Frequency.SafeFormat(dos.SimWrapper.Frequency));
            AppendLine(Resources.SimulationReportNumberRigidBodiesText, dos.RigidBodies.Count.ToString());
            AppendLine(Resources.SimulationReportNumberGeometriesText, dos.Geometries.Count.ToString());
            AppendLine(Resources.SimulationReportNumberJointsText, dos.Constraints.Count.ToString());
            AppendLine(Resources.SimulationReportMaxPenetrationText, UnitHelper.Length.SafeFormat(controller.DeepestPenetration));

            // A null or empty list adds no heading.
            List<RigidConditionError> errors = controller.RigidErrors;
            if (errors != null && errors.Count > 0)
            {
                m_textBox.AppendText("\n" + Resources.SimulationReportRigidErrors + "\n", new Font(m_textBox.Font, FontStyle.Bold), m_textBox.ForeColor);
                foreach (RigidConditionError error in errors)
                {
                    // Moves the caret to the end before each error, so that whatever it inserts at
                    // the caret, such as a link, follows the text already written.
                    m_textBox.SelectionStart = m_textBox.TextLength;
                    error.AddToTextBox(m_textBox);
                }
            }
        }

        public void ClearReport()
        {
            m_textBox.Clear();
        }

        private void AppendLine(string label, string value)
        {
            m_textBox.AppendText(label + " " + value + "\n");
        }

        /// <summary>
        /// A link target holds "Kind#Value" parts separated by '|': "Time#End" jumps to the last
        /// frame, "Geometry#id" and "Joint#id" select the object that the engine id belongs to.
        /// </summary>
        private void m_textBox_LinkClicked(object sender, LinkClickedEventArgs e)
        {
            SimulationController controller = SimulationController.ActiveSimulationOrNull;
            if (controller == null)
                return;

            List<IDocObject> selection = new List<IDocObject>();
            // For example "Time#End|Geometry#12|Joint#7" jumps to the end and selects the objects
            // of geometry 12 and joint 7; parts without exactly one '#', or with an id that is not
            // an unsigned number, are skipped.
            foreach (string part in e.LinkText.Split('|'))
            {
                string[] kindValue = part.Split('#');
                if (kindValue.Length != 2)
                    continue;

                uint id;
                if (kindValue[0] == "Time" && kindValue[1] == "End")
                {
                    controller.JumpToFrame(controller.EndFrame, false, true);
                }
                else if (kindValue[0] == "Joint" && uint.TryParse(kindValue[1], out id))
                {
                    // An id with no engine constraint, or a constraint with no custom object, adds
                    // nothing.
                    agx.Constraint constraint = controller.SimulationData.GetAgxConstraint(id);
                    ICustomObject customObject = constraint != null ? controller.SimulationData.GetConstraintCustomObject(constraint) : null;
                    if (customObject != null)
                        selection.Add(customObject);
                }
                else if (kindValue[0] == "Geometry" && uint.TryParse(kindValue[1], out id))
                {
                    // Every custom object whose geometry has the id is added, so one id may select
                    // several objects.
                    foreach (var customObjectGeometry in controller.SimulationData.CustomObjectToGeometries)
                    {
                        if ((uint)customObjectGeometry.Value.getId() == id)
                            selection.Add(customObjectGeometry.Key);
                    }
                }
            }

            Window window = Window.ActiveWindow;
            // The selection replaces the current one only when there is something to select and
            // the active window shows the simulation's document; the time jump above happens
            // regardless.
            if (selection.Count > 0 && window != null && window.Document == controller.Document)
                window.ActiveContext.Selection = selection;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.m_textBox = new SelsaTo.RichTextBoxEx();
            this.m_toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // m_textBox
            // 
            this.m_textBox.BackColor = System.Drawing.SystemColors.Window;
            this.m_textBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_textBox.Name = "m_textBox";
            this.m_textBox.ReadOnly = true;
            this.m_textBox.TabIndex = 0;
            this.m_textBox.LinkClicked += new System.Windows.Forms.LinkClickedEventHandler(this.m_textBox_LinkClicked);
            // 
            // SimulationReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 360);
            this.Controls.Add(this.m_textBox);
            this.Name = "SimulationReport";
            this.ShowInTaskbar = false;
            this.ResumeLayout(false);
        }

        private SelsaTo.RichTextBoxEx m_textBox;
        private System.Windows.Forms.ToolTip m_toolTip;
    }
}
