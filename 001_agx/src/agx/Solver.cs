/*
 * Exposes a native solver object through telvaVoPINVOKE: static helpers translate interaction tag
 * names and MCP algorithm values to and from native strings, and instance methods get and set
 * iteration counts, flags and thresholds and hand out the solver's kernels, buffers, simulation
 * and job graphs. Every object handed out is wrapped with ownership false, so disposing it never
 * deletes native memory, and except for getNlMcpConfig a zero pointer becomes null. Strings cross
 * the boundary as UTF-8 through telvaVo helpers. Unlike SPDMatrix3x3, Dispose never calls a native
 * delete and there is no finalizer.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class Solver : IDisposable {
  /// <summary>
  /// Native solver handle; IntPtr.Zero marks a disposed or null wrapper.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True for wrappers made by the public constructor; Dispose reads it to decide whether to throw.
  /// </summary>
  protected bool swigCMemOwn;

  internal Solver(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null solver becomes a zero handle, so null reaches native code as a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(Solver obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// If this wrapper owns its object, Dispose clears the flag and throws MethodAccessException,
  /// leaving the handle set and finalization unsuppressed; a second call then finds the flag false,
  /// zeroes the handle and suppresses finalization. A non-owning wrapper goes straight to that
  /// second path.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public static uint getInteractionTag(string name) {
    // name is converted to UTF-8 bytes before the call, and any error the native side queued is
    // rethrown.
    uint ret = telvaVoPINVOKE.Solver_getInteractionTag(telvaVo.StringToUtf8Bytes(name));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static string getTagName(uint id) {
    // The native string pointer is decoded from UTF-8; no pending exception is checked, so an
    // unrecognised id raises nothing on this side.
    IntPtr ret = telvaVoPINVOKE.Solver_getTagName(id);
    string s = telvaVo.Utf8BytesToString(ret);
    return s;
  }

  public static string getDescription(Solver.McpAlgoritmType mcpAlgorithm) {
    // The enum travels as its int value, so BLOCK_PIVOT is sent as 0 and HYBRID_PIVOT as 2.
    IntPtr ret = telvaVoPINVOKE.Solver_getDescription((int)mcpAlgorithm);
    string s = telvaVo.Utf8BytesToString(ret);
    return s;
  }

  /// <summary>
  /// Marks the wrapper as owning, which makes the first Dispose call throw.
  /// </summary>
  public Solver() : this(telvaVoPINVOKE.new_Solver(), true) {
  }

  /// <summary>
  /// Iteration counts travel as ulong, matching the native unsigned size.
  /// </summary>
  public ulong getNumRestingIterations() {
    ulong ret = telvaVoPINVOKE.Solver_getNumRestingIterations(swigCPtr);
    return ret;
  }

  public void setNumRestingIterations(ulong numIterations) {
    telvaVoPINVOKE.Solver_setNumRestingIterations(swigCPtr, numIterations);
  }

  public ulong getNumDryFrictionIterations() {
    ulong ret = telvaVoPINVOKE.Solver_getNumDryFrictionIterations(swigCPtr);
    return ret;
  }

  public void setNumDryFrictionIterations(ulong numIterations) {
    telvaVoPINVOKE.Solver_setNumDryFrictionIterations(swigCPtr, numIterations);
  }

  public ulong getNumImpactIterations() {
    ulong ret = telvaVoPINVOKE.Solver_getNumImpactIterations(swigCPtr);
    return ret;
  }

  public void setNumImpactIterations(ulong numIterations) {
    telvaVoPINVOKE.Solver_setNumImpactIterations(swigCPtr, numIterations);
  }

  public bool isForceIterative() {
    bool ret = telvaVoPINVOKE.Solver_isForceIterative(swigCPtr);
    return ret;
  }

  public void setForceIterative(bool flag) {
    telvaVoPINVOKE.Solver_setForceIterative(swigCPtr, flag);
  }

  public SWIGTYPE_p_agx__Solver__NlMcpConfig getNlMcpConfig() {
    // Unlike the other getters, the result is wrapped even when the native pointer is zero, so it
    // is never null here.
    SWIGTYPE_p_agx__Solver__NlMcpConfig ret = new SWIGTYPE_p_agx__Solver__NlMcpConfig(telvaVoPINVOKE.Solver_getNlMcpConfig__SWIG_0(swigCPtr), false);
    return ret;
  }

  public void setMcpAlgorithmType(Solver.McpAlgoritmType mcpType) {
    telvaVoPINVOKE.Solver_setMcpAlgorithmType(swigCPtr, (int)mcpType);
  }

  public Solver.McpAlgoritmType getMcpAlgorithmType() {
    // The returned int is cast back without validation; C# allows a value outside the declared
    // members, such as 7, to come through as an McpAlgoritmType.
    Solver.McpAlgoritmType ret = (Solver.McpAlgoritmType)telvaVoPINVOKE.Solver_getMcpAlgorithmType(swigCPtr);
    return ret;
  }

  public void setImpactSpeedThreshold(double threshold) {
    telvaVoPINVOKE.Solver_setImpactSpeedThreshold(swigCPtr, threshold);
  }

  public double getImpactSpeedThreshold() {
    double ret = telvaVoPINVOKE.Solver_getImpactSpeedThreshold(swigCPtr);
    return ret;
  }

  public bool isStabilityReportEnable() {
    bool ret = telvaVoPINVOKE.Solver_isStabilityReportEnable(swigCPtr);
    return ret;
  }

  public void setStabilityReportEnable(bool enable) {
    telvaVoPINVOKE.Solver_setStabilityReportEnable(swigCPtr, enable);
  }

  public void setUseParallelPgs(bool flag) {
    telvaVoPINVOKE.Solver_setUseParallelPgs(swigCPtr, flag);
  }

  public bool useParallelPgs() {
    bool ret = telvaVoPINVOKE.Solver_useParallelPgs(swigCPtr);
    return ret;
  }

  public bool use32bitGranularBodySolver() {
    bool ret = telvaVoPINVOKE.Solver_use32bitGranularBodySolver(swigCPtr);
    return ret;
  }

  public void setUse32bitGranularBodySolver(bool flag) {
    telvaVoPINVOKE.Solver_setUse32bitGranularBodySolver(swigCPtr, flag);
  }

  public void setCalculateIterationResiduals(bool flag) {
    telvaVoPINVOKE.Solver_setCalculateIterationResiduals(swigCPtr, flag);
  }

  public bool getCalculateIterationResiduals() {
    bool ret = telvaVoPINVOKE.Solver_getCalculateIterationResiduals(swigCPtr);
    return ret;
  }

  public Buffer getIterationResiduals() {
    IntPtr cPtr = telvaVoPINVOKE.Solver_getIterationResiduals(swigCPtr);
    // Null when the native side has no residual buffer; otherwise a non-owning view that must not
    // outlive the solver's buffer.
    Buffer ret = (cPtr == IntPtr.Zero) ? null : new Buffer(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Each kernel getter below follows the same pattern: a zero pointer yields null, anything else a
  /// SolveKernel with ownership false.
  /// </summary>
  public SolveKernel getStoreContactForcesKernel() {
    IntPtr cPtr = telvaVoPINVOKE.Solver_getStoreContactForcesKernel(swigCPtr);
    SolveKernel ret = (cPtr == IntPtr.Zero) ? null : new SolveKernel(cPtr, false);
    return ret;
  }

  public SolveKernel getCommitDirectVelocitiesKernel() {
    IntPtr cPtr = telvaVoPINVOKE.Solver_getCommitDirectVelocitiesKernel(swigCPtr);
    SolveKernel ret = (cPtr == IntPtr.Zero) ? null : new SolveKernel(cPtr, false);
    return ret;
  }

  public SolveKernel getPrepareDirectSolverKernel() {
    IntPtr cPtr = telvaVoPINVOKE.Solver_getPrepareDirectSolverKernel(swigCPtr);
    SolveKernel ret = (cPtr == IntPtr.Zero) ? null : new SolveKernel(cPtr, false);
    return ret;
  }

  public SolveKernel getDirectRhsKernel() {
    IntPtr cPtr = telvaVoPINVOKE.Solver_getDirectRhsKernel(swigCPtr);
    SolveKernel ret = (cPtr == IntPtr.Zero) ? null : new SolveKernel(cPtr, false);
    return ret;
  }

  public SolveKernel getDirectSolverKernel() {
    IntPtr cPtr = telvaVoPINVOKE.Solver_getDirectSolverKernel(swigCPtr);
    SolveKernel ret = (cPtr == IntPtr.Zero) ? null : new SolveKernel(cPtr, false);
    return ret;
  }

  public SolveKernel getSynchronizeIterativeSolverKernel() {
    IntPtr cPtr = telvaVoPINVOKE.Solver_getSynchronizeIterativeSolverKernel(swigCPtr);
    SolveKernel ret = (cPtr == IntPtr.Zero) ? null : new SolveKernel(cPtr, false);
    return ret;
  }

  public SolveKernel getSynchronizeDirectSolverKernel() {
    IntPtr cPtr = telvaVoPINVOKE.Solver_getSynchronizeDirectSolverKernel(swigCPtr);
    SolveKernel ret = (cPtr == IntPtr.Zero) ? null : new SolveKernel(cPtr, false);
    return ret;
  }

  public SolveKernel getUpdateIterationCountKernel() {
    IntPtr cPtr = telvaVoPINVOKE.Solver_getUpdateIterationCountKernel(swigCPtr);
    SolveKernel ret = (cPtr == IntPtr.Zero) ? null : new SolveKernel(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The kernel's handle is passed as is, a null kernel becoming a zero handle; no pending
  /// exception is checked after adding or removing.
  /// </summary>
  public void addKernel(SolveKernel kernel) {
    telvaVoPINVOKE.Solver_addKernel(swigCPtr, SolveKernel.getCPtr(kernel));
  }

  public void removeKernel(SolveKernel kernel) {
    telvaVoPINVOKE.Solver_removeKernel(swigCPtr, SolveKernel.getCPtr(kernel));
  }

  /// <summary>
  /// The wrapper's handle is handed over without transferring ownership; null becomes a zero
  /// handle.
  /// </summary>
  public void setSimulation(SWIGTYPE_p_agxSDK__Simulation simulation) {
    telvaVoPINVOKE.Solver_setSimulation(swigCPtr, SWIGTYPE_p_agxSDK__Simulation.getCPtr(simulation));
  }

  public SWIGTYPE_p_agxSDK__Simulation getSimulation() {
    IntPtr cPtr = telvaVoPINVOKE.Solver_getSimulation(swigCPtr);
    SWIGTYPE_p_agxSDK__Simulation ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxSDK__Simulation(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Wrapped as Task rather than SolveKernel, non-owning and null for a zero pointer.
  /// </summary>
  public Task getGranularVelocityIntegrationKernel() {
    IntPtr cPtr = telvaVoPINVOKE.Solver_getGranularVelocityIntegrationKernel(swigCPtr);
    Task ret = (cPtr == IntPtr.Zero) ? null : new Task(cPtr, false);
    return ret;
  }

  public void reset() {
    telvaVoPINVOKE.Solver_reset(swigCPtr);
  }

  /// <summary>
  /// Values 1 to 6 all fit inside JOB_TYPE_MASK 0xFF, and ITERATION_INDEX_SHIFT of 8 is the bit
  /// position just above that mask, so a value shifted by it never overlaps the masked bits; for
  /// example 3 &lt;&lt; 8 is 0x300.
  /// </summary>
  public enum JobTag {
    ITERATION = 1,
    STORE_CONTACT_FORCES = 2,
    RHS_UPDATE = 3,
    IMPACT_ITERATION = 4,
    DIRECT_SOLVE = 5,
    SYNCHRONIZE_ITERATIVE = 6,
    JOB_TYPE_MASK = 0xFF,
    ITERATION_INDEX_SHIFT = 8
  }

  /// <summary>
  /// NUM_MCP_ALGORITHMS equals 3, the number of algorithm values declared before it (0, 1 and 2).
  /// </summary>
  public enum McpAlgoritmType {
    BLOCK_PIVOT = 0,
    KELLER = 1,
    HYBRID_PIVOT = 2,
    NUM_MCP_ALGORITHMS = 3
  }

  /// <summary>
  /// Every wrapper argument is converted with getCPtr, so any null argument is passed as a zero
  /// handle; the graph comes back non-owning or null, and the pending native error check runs only
  /// after the result has been wrapped.
  /// </summary>
  public SWIGTYPE_p_agx__Solver__ParallelPGS__JobGraph generateParallelPgsJobGraph(SWIGTYPE_p_agx__Physics__SolveIslandPtr solveIsland, Buffer rangeJobBuffer, Buffer wrapperJobBuffer, SWIGTYPE_p_agxData__ArrayT_agx__SolveJob_t solveJobs, SWIGTYPE_p_agxData__ArrayT_agx__JobGroup_t solveWrapperJobs, SWIGTYPE_p_agxSDK__Simulation simulation, SWIGTYPE_p_agx__Physics__HierarchicalGrid__ContactZoneData zone, SWIGTYPE_p_agx__Physics__HierarchicalGrid__ContactZoneDependencyData zoneDependency, SWIGTYPE_p_agx__Physics__HierarchicalGrid__ContactZonePtr iterationStartZone, SWIGTYPE_p_agx__Physics__HierarchicalGrid__ContactZonePtr iterationEndZone, ulong numInternalSubIterations, ulong numTiers) {
    IntPtr cPtr = telvaVoPINVOKE.Solver_generateParallelPgsJobGraph(swigCPtr, SWIGTYPE_p_agx__Physics__SolveIslandPtr.getCPtr(solveIsland), Buffer.getCPtr(rangeJobBuffer), Buffer.getCPtr(wrapperJobBuffer), SWIGTYPE_p_agxData__ArrayT_agx__SolveJob_t.getCPtr(solveJobs), SWIGTYPE_p_agxData__ArrayT_agx__JobGroup_t.getCPtr(solveWrapperJobs), SWIGTYPE_p_agxSDK__Simulation.getCPtr(simulation), SWIGTYPE_p_agx__Physics__HierarchicalGrid__ContactZoneData.getCPtr(zone), SWIGTYPE_p_agx__Physics__HierarchicalGrid__ContactZoneDependencyData.getCPtr(zoneDependency), SWIGTYPE_p_agx__Physics__HierarchicalGrid__ContactZonePtr.getCPtr(iterationStartZone), SWIGTYPE_p_agx__Physics__HierarchicalGrid__ContactZonePtr.getCPtr(iterationEndZone), numInternalSubIterations, numTiers);
    SWIGTYPE_p_agx__Solver__ParallelPGS__JobGraph ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agx__Solver__ParallelPGS__JobGraph(cPtr, false);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a non-owning wrapper or null when the native side holds no graph.
  /// </summary>
  public SWIGTYPE_p_agx__Solver__ParallelPGS__JobGraph getParallelPgsJobGraph() {
    IntPtr cPtr = telvaVoPINVOKE.Solver_getParallelPgsJobGraph(swigCPtr);
    SWIGTYPE_p_agx__Solver__ParallelPGS__JobGraph ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agx__Solver__ParallelPGS__JobGraph(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The installer's handle is passed without ownership transfer and no pending exception is
  /// checked.
  /// </summary>
  public void addLoopInstaller(SWIGTYPE_p_agx__Solver__ParallelPGS__IterationLoopInstaller loopInstaller) {
    telvaVoPINVOKE.Solver_addLoopInstaller(swigCPtr, SWIGTYPE_p_agx__Solver__ParallelPGS__IterationLoopInstaller.getCPtr(loopInstaller));
  }

}

}
