/*
 * Plot tab for one document. Each instance takes its command name from a static counter, so every
 * tab gets a distinct command. CreateForm builds a PlotForm from the controller's port, the web
 * plot port (0 when there is no web plot) and the document, and labels the tab with the document's
 * name. Reload, ShowDevTools and ChangePorts forward to the form only while the tab is valid.
 */
using SpaceClaim.Api.V14;
using SC = SpaceClaim.Api.V14;
using SpaceClaim.Api.V14.Extensibility;
using SpaceClaim.Api.V14.Geometry;
using SpaceClaim.Api.V14.Interop.Proxy;
using SpaceClaim.Api.V14.Modeler;

using System.Windows.Forms;

using SelsaTo.Plot;
using SelsaTo.Gui;
using SelsaTo.Wrappers.V1;
using SelsaTo.Properties;

namespace SelsaTo
{
    public class PlotContainer : DynamicsWindowTabHandler
    {
        private static int s_id = 0;

        private PlotForm m_plotForm;
        private int m_id;

        public PlotContainer(Document document) :
            base("SelsaTo.PlotContainer" + s_id, Resources.PlotImage, document)
        {
            m_id = s_id;
            // Increments after use: the first container is "SelsaTo.PlotContainer0", the next
            // "...1".
            s_id++;
        }

        protected override Control CreateForm(SimulationController simulationController)
        {
            m_plotForm = new PlotForm(simulationController.Port, simulationController.SimulationData.WebPlot == null ? 0 : simulationController.SimulationData.WebPlot.getPort(), simulationController.Document);
            m_command.Text = Resources.PlotText + " (" + simulationController.Document.MainPart.DisplayName + ")";
            return m_plotForm;
        }

        public void Reload()
        {
            if (IsTabValid())
                m_plotForm.Reload();
        }

        public void ShowDevTools()
        {
            if (IsTabValid())
                m_plotForm.ShowDevTools();
        }

        public void ChangePorts()
        {
            SimulationController simController = SimulationController.ActiveSimulationOrNull;
            // Ports come from whatever simulation is currently active, not necessarily the one
            // that opened this tab.
            if (IsTabValid() && simController != null)
                m_plotForm.ChangePorts(simController.Port, simController.SimulationData.WebPlot == null ? 0 : simController.SimulationData.WebPlot.getPort());
        }
    }
}
