/*
 * Keeps a derived tool's SelectionChanged handler attached to its window only while that tool
 * stays active. Handlers are attached in OnInitialize, and each session change checks whether the
 * window still exists and whether its active tool is of the concrete type T. If not, both handlers
 * are detached. SetTool detaches the handlers before it switches tools.
 */
using System;
using System.Linq;
using SpaceClaim.Api.V14.Extensibility;
using SpaceClaim.Api.V14;
using SpaceClaim.Api.V14.Modeler;
using SelsaTo.Wrappers.V1;
using PropertyList = System.Linq.Enumerable;
using SpaceClaim.Api.V14.Display;


using SelsaTo.Properties;


namespace SelsaTo.Extensibility
{
    public abstract class CableToolBase<T> : Tool where T : CableToolBase<T>
    {
        protected abstract void SelectionChanged(object sender, EventArgs e);

        public CableToolBase(InteractionMode modeA, InteractionMode modeB, InteractionMode modeC) :
        base(modeA, modeB, modeC)
        {
        }

        protected override void OnInitialize()
        {
            Window.SelectionChanged += SelectionChanged;
            Application.SessionChanged += SessionChanged;
        }
        private void SessionChanged(object sender, SessionChangedEventArgs e)
        {
            // A missing window, or an active tool of another type, means this tool is no longer
            // current, so its handlers must stop firing.
            if (Window == null || !(Window.ActiveTool is T))
            {
                UnregisterEvents();
            }
        }

        protected void UnregisterEvents()
        {
            if (Window != null)
            {
                Window.SelectionChanged -= SelectionChanged;
            }
            Application.SessionChanged -= SessionChanged;
        }

        protected void SetTool(Tool tool)
        {
            // Detaching comes first so the outgoing tool's handlers are gone before the window
            // activates the new tool.
            UnregisterEvents();
            if (Window != null)
                Window.SetTool(tool);
        }
    }
}
