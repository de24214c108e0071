/*
 * Runs simulation updates through a SpaceClaim apply loop: Apply stores the dynamics objects and
 * starts the loop, and OnApply passes them to the controller's UpdateViewAndPush.
 */
using SpaceClaim.Api.V14;

namespace SelsaTo
{
    public class SimulationApplyLoop : ApplyLoop
    {
        private SimulationController m_simulationController;
        private DynamicsObjects m_dynamicsObjects;

        public SimulationApplyLoop(SimulationController controller): base("Simulating")
        {
            m_simulationController = controller;
        }

        public void Apply(DynamicsObjects dos)
        {
            // Stored before Apply() is called, because OnApply reads this field.
            m_dynamicsObjects = dos;
            Apply();
        }

        protected override bool OnApply()
        {
            m_simulationController.UpdateViewAndPush(m_dynamicsObjects, true);
            return true;
        }
    }
}
