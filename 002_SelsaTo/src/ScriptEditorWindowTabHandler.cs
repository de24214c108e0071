/*
 * Hosts a ScriptEditorForm in a dynamics window tab and keeps a reference to the form it last
 * created. It forwards error lines to that form only while the tab is valid. When the tab closes,
 * it calls ExternalUpdate on the script editor command.
 */
using System.Windows.Forms;
using SelsaTo.Extensibility;

namespace SelsaTo
{
    public class ScriptEditorWindowTabHandler : DynamicsWindowTabHandler
    {
        /// <summary>
        /// This field is reassigned each time CreateForm runs, so it always refers to the most
        /// recently created form.
        /// </summary>
        private ScriptEditorForm m_scriptEditor;

        public ScriptEditorWindowTabHandler() : base(
            "SelsaTo.ScriptEditor",
            () => "Script Editor (Lua)",
            Properties.Resources.ScriptEditorSmallImage,
            () => "")
        {
        }

        protected override Control CreateForm(SimulationController simulationController)
        {
            m_scriptEditor = new ScriptEditorForm();
            return m_scriptEditor;
        }

        protected override void Closed()
        {
            ModificationManager.ScriptEditorCapsule.ExternalUpdate();
        }

        public void HighlightErrorLine(int errorLine, string errorMessage)
        {
            // Without a valid tab the error is dropped silently, so callers do not need to check
            // the tab first.
            if (IsTabValid())
                m_scriptEditor.SetErrorLine(errorLine, errorMessage);
        }
    }
}
