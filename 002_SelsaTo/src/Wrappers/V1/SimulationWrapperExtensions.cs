namespace SelsaTo.Wrappers.V1
{
    public static class SimulationWrapperExtensions
    {
        ///<summary>
        ///<para>Like accessing SimulationWrapper.CalculateDampingAutomatically but without crashing at null pointer, will return true if SimulationWrapper is null.</para>
        ///</summary>
        ///<param name="simulationWrapper">reference to the Simulation</param>
        ///<returns>boolean value indicating if damping is supoosed to be calculated for the linear and angular velocity</returns>
        public static bool CalculateDampingAutomaticallyNullSafe(this SimulationWrapper simulationWrapper)
        {
            // With no simulation, the automatic damping calculation is taken as the default.
            return simulationWrapper == null || simulationWrapper.CalculateDampingAutomatically;
        }
    }
}
