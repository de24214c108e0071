/*
 * Loads the active simulation's Lua script, caret position and last reported error from its
 * dynamics objects when constructed, and on each edit writes the text and caret back in a document
 * task. The m_loading flag is raised around every programmatic change of text, selection or
 * colour, so that TextChanged ignores them and stores only the user's edits. Without an active
 * simulation at construction no document is bound and the box starts empty.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SelsaTo.Properties;
using SpaceClaim.Api.V14;

namespace SelsaTo
{
    /// <summary>
    /// Editor of the Lua script that the simulation runs when it starts. It edits the script of
    /// the simulation that was active when it was created; every change is stored in that
    /// document, and a reported script error marks its line.
    /// </summary>
    public class ScriptEditorForm : Form
    {
        private System.ComponentModel.IContainer components = null;

        private Document m_document;
        private bool m_loading;

        public ScriptEditorForm()
        {
            InitializeComponent();
            TopLevel = false;
            Icon = Resources.ScriptEditorIcon;

            SimulationController controller = SimulationController.ActiveSimulationOrNull;
            if (controller == null)
                return;
            m_document = controller.Document;

            DynamicsObjects dos = StructureUtils.LoadDynamicsObjects(m_document);
            m_loading = true;
            m_scriptTextBox.Text = dos.SimWrapper.LuaScript ?? "";
            // The stored position may lie past the text, for example 120 against an 80-character
            // script, so it is clamped to the text length.
            m_scriptTextBox.SelectionStart = Math.Min(dos.SimWrapper.LuaScriptCurrentPosition, m_scriptTextBox.TextLength);
            m_loading = false;
            // Line numbers start at 1; zero or less means there is no error to show.
            if (dos.SimWrapper.LuaScriptErrorLine > 0)
                SetErrorLine(dos.SimWrapper.LuaScriptErrorLine, dos.SimWrapper.LuaScriptErrorMessage);
        }

        /// <summary>
        /// Marks the given line, counted from 1, puts the caret at its start and shows the message
        /// below the script. Earlier marks are removed.
        /// </summary>
        public void SetErrorLine(int errorLine, string errorMessage)
        {
            m_loading = true;
            // Saved so that the caret returns where it was when the line is out of range; the
            // SelectAll below would otherwise move it.
            int caret = m_scriptTextBox.SelectionStart;
            m_scriptTextBox.SelectAll();
            // Clears every earlier mark by painting the whole text in the box's own background.
            m_scriptTextBox.SelectionBackColor = m_scriptTextBox.BackColor;

            int index = errorLine - 1;
            // For errorLine 3 the index is 2; a line outside the text gets no mark, but the
            // message below is still shown.
            if (index >= 0 && index < m_scriptTextBox.Lines.Length)
            {
                int start = m_scriptTextBox.GetFirstCharIndexFromLine(index);
                m_scriptTextBox.Select(start, m_scriptTextBox.Lines[index].Length);
                m_scriptTextBox.SelectionBackColor = Color.LightPink;
                caret = start;
            }
            m_scriptTextBox.Select(caret, 0);
            m_loading = false;

            m_errorLabel.Text = errorLine + ": " + errorMessage;
            m_errorLabel.Visible = true;
        }

        /// <summary>
        /// Stores the script and the caret position in the document as one task. The error mark
        /// stays until the next run reports again.
        /// </summary>
        private void m_scriptTextBox_TextChanged(object sender, EventArgs e)
        {
            if (m_loading || !SpaceClaimUtils.IsValid(m_document))
                return;

            // Text and caret are read here and captured, and the dynamics objects are loaded again
            // inside the task, so the write works on the document's current objects.
            string script = m_scriptTextBox.Text;
            int position = m_scriptTextBox.SelectionStart;
            SpaceClaimUtils.ExecuteTask(Resources.ChangedSimulationScriptText, new Task(() =>
            {
                DynamicsObjects dos = StructureUtils.LoadDynamicsObjects(m_document);
                dos.SimWrapper.LuaScript = script;
                dos.SimWrapper.LuaScriptCurrentPosition = position;
            }));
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
            this.m_scriptTextBox = new System.Windows.Forms.RichTextBox();
            this.m_errorLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // m_scriptTextBox
            // 
            this.m_scriptTextBox.AcceptsTab = true;
            this.m_scriptTextBox.DetectUrls = false;
            this.m_scriptTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_scriptTextBox.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericMonospace, 9.75F);
            this.m_scriptTextBox.Name = "m_scriptTextBox";
            this.m_scriptTextBox.TabIndex = 0;
            this.m_scriptTextBox.WordWrap = false;
            this.m_scriptTextBox.TextChanged += new System.EventHandler(this.m_scriptTextBox_TextChanged);
            // 
            // m_errorLabel
            // 
            this.m_errorLabel.AutoSize = false;
            this.m_errorLabel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.m_errorLabel.ForeColor = System.Drawing.Color.DarkRed;
            this.m_errorLabel.Name = "m_errorLabel";
            this.m_errorLabel.Size = new System.Drawing.Size(630, 20);
            this.m_errorLabel.Visible = false;
            // 
            // ScriptEditorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(630, 466);
            this.Controls.Add(this.m_scriptTextBox);
            this.Controls.Add(this.m_errorLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "ScriptEditorForm";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.RichTextBox m_scriptTextBox;
        private System.Windows.Forms.Label m_errorLabel;
    }
}
