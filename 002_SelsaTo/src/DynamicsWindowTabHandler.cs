/*
 * Base for a tool-window tab tied to a command and, optionally, a document. The constructor
 * creates the command and sets its label and hint from delegates, now and again on every culture
 * change. Open wraps the control from the subclass's CreateForm in a WindowTab only when no valid
 * tab exists; OpenOrActivate and ShowIfActiveSimulation choose between Open and Activate. When the
 * tab is activated, the document's window is focused and the Activated hook runs. Closing runs
 * Closing, deletes the tab, then Closed.
 */
using System;
using System.Linq;
using SpaceClaim.Api.V14;
using SC = SpaceClaim.Api.V14;
using System.Windows.Forms;
using SelsaTo.Gui;

namespace SelsaTo
{
    public abstract class DynamicsWindowTabHandler : WindowTabHandler
    {
        protected SC.Command m_command;
        protected Document m_document;
        private WindowTab m_tab;
        private Control m_form;
        private Func<string> m_labelFunc;
        private Func<string> m_hintFunc;
        /// <summary>
        /// Set for the duration of OnActivated so a nested call returns at once.
        /// </summary>
        private bool m_activating = false;

        /// <summary>
        /// All constructors chain to the five-argument one; a null label or hint delegate leaves
        /// that command text unchanged.
        /// </summary>
        public DynamicsWindowTabHandler(string name, System.Drawing.Image image) : this(name, null, image, null) { }
        public DynamicsWindowTabHandler(string name, System.Drawing.Image image, SpaceClaim.Api.V14.Document document) : this(name, null, image, null, document) { }
        public DynamicsWindowTabHandler(string name, Func<string> label, System.Drawing.Image image, Func<string> hint) : this(name, label, image, hint, null) { }
        public DynamicsWindowTabHandler(string name, Func<string> label, System.Drawing.Image image, Func<string> hint, SpaceClaim.Api.V14.Document document)
        {
            m_command = SC.Command.Create(name);
            m_command.Image = image;
            m_document = document;

            m_labelFunc = label;
            m_hintFunc = hint;

            // Re-invoking the delegates on culture change lets the command text follow the current
            // language.
            SC.Options.CultureChanged += Options_CultureChanged;

            UpdateLanguage();
        }

        private void UpdateLanguage()
        {
            if (m_command != null)
            {
                if (m_labelFunc != null)
                {
                    m_command.Text = m_labelFunc.Invoke();
                }
                if (m_hintFunc != null)
                {
                    m_command.Hint = m_hintFunc.Invoke();
                }
            }
        }

        private void Options_CultureChanged(object sender, EventArgs e)
        {
            UpdateLanguage();
        }

        protected abstract Control CreateForm(SimulationController simulationController);

        /// <summary>
        /// Changing the active window or calling Activate can re-raise activation. The flag is set
        /// before those calls and cleared after, so the nested call is ignored.
        /// </summary>
        protected sealed override void OnActivated(SC.WindowTab tab)
        {
            // This function is occasionally called twice.
            if (m_activating)
                return;

            // Fix focus for this document.
            m_activating = true;
            if (m_document != null)
                SpaceClaim.Api.V14.Window.ActiveWindow = GetRelatedWindow(m_tab);

            // Activate only calls m_tab.Activate when this tab is not already the active tab,
            // which avoids repeated activation.
            Activate();
            Activated();
            m_activating = false;
        }

        protected sealed override bool OnClosing(SC.WindowTab tab)
        {
            Closing();
            // The Closing hook runs while the tab still exists and the Closed hook runs after
            // deletion; returning true lets the close proceed.
            tab.Delete();
            Closed();
            return true;
        }

        protected sealed override SpaceClaim.Api.V14.Window GetRelatedWindow(SC.WindowTab tab)
        {
            if (!SpaceClaimUtils.IsValid(m_document))
                return null;

            // Yields the last window showing the document, or null when it has none or the
            // document is no longer valid.
            return SpaceClaim.Api.V14.Window.GetWindows(m_document).DefaultIfEmpty(null).LastOrDefault();
        }

        protected virtual void Activated() { }
        protected virtual void Closing() { }
        protected virtual void Closed() { }

        /// <summary>
        /// Open and create a new plot window.
        /// </summary>
        public void Open(SimulationController simulationController)
        {
            // An existing valid tab is left as is, and a null controller opens nothing.
            if (!IsTabValid() && simulationController != null)
            {
                m_form = CreateForm(simulationController);
                m_tab = WindowTab.Create(m_command, m_form, this);
            }
        }

        public void OpenOrActivate(SimulationController simulationController)
        {
            if (!IsTabValid())
            {
                Open(simulationController);
            }
            else
            {
                Activate();
            }
        }

        /// <summary>
        /// Activates the tab if it is open.
        /// </summary>
        public void Activate()
        {
            if (IsTabValid() && SC.WindowTab.ActiveTab != m_tab)
            {
                m_tab.Activate();
            }
        }

        /// <summary>
        /// Activates the tab if it is open and connect it to the current simulation.
        /// </summary>
        public void ShowIfActiveSimulation()
        {
            SimulationController sim = SimulationController.ActiveSimulationOrNull;
            if (sim != null)
            {
                OpenOrActivate(sim);
            }
        }

        /// <summary>
        /// Close the tab and uninitialize.
        /// <para>Obsolete: Closing the tab does not work if it is undocked, so it must be closed manually by the user.</para>
        /// </summary>
        [Obsolete("Closing the tab does not work if it is undocked, so it must be closed manually by the user.")]
        public void Close()
        {
        }

        /// <summary>
        /// False before the first Open and after the tab has been deleted.
        /// </summary>
        public bool IsTabValid()
        {
            return SpaceClaimUtils.IsValid(m_tab);
        }

        public Command Command { get { return m_command; } }
    }
}
