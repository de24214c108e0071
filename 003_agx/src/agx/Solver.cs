/*
 * Exposes a native physics solver to C#. Every method forwards to agxSWIGPINVOKE with the handle
 * in swigCPtr and wraps any returned pointer in a managed object that does not own it. Most
 * pointer getters turn a zero pointer into null and build a fresh wrapper on every call, so two
 * calls give distinct C# objects over one native address. Calls that can raise native errors check
 * SWIGPendingException afterwards and rethrow it in C#. The nested NlMcpConfig owns its native
 * memory only when createDefault makes it, and then frees that memory on Dispose or finalization.
 */
namespace agx
{
    public class Solver : Serializable
    {
      /// <summary>
      /// Handle to the native solver typed for this class. The base class holds the upcast pointer
      /// to the same object.
      /// </summary>
      private System.Runtime.InteropServices.HandleRef swigCPtr;

      /// <summary>
      /// cMemoryOwn decides whether Dispose releases the native object. The getters in this file
      /// that build Solver or FmiSolver wrappers pass false.
      /// </summary>
      public Solver(nint cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.Solver_SWIGUpcast(cPtr), cMemoryOwn)
      {
        swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
      }

      /// <summary>
      /// A null argument yields a zero-pointer handle, so the native call receives a null pointer
      /// rather than C# throwing a NullReferenceException.
      /// </summary>
      public static System.Runtime.InteropServices.HandleRef getCPtr(Solver obj)
      {
        return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
      }

      public override void Dispose() {
        lock(this) {
          // Ownership is cleared before the release under the lock, so repeated or concurrent
          // Dispose calls release at most once.
          if(isReferencedClass()) {
            if(swigCMemOwn && swigCPtr.Handle != System.IntPtr.Zero) {
              swigCMemOwn = false;
              try {
                // An AccessViolationException from dropping the reference is caught, so disposal
                // still reaches SuppressFinalize and base.Dispose.
                unreference();
              }
              catch (System.AccessViolationException){};
            }
          }
          else {
            if(swigCMemOwn && swigCPtr.Handle != System.IntPtr.Zero) {
              swigCMemOwn = false;
              // Reached only for an owned native object that is not reference-counted. The throw
              // leaves the rest of Dispose undone, but ownership has already been cleared.
              throw new System.MethodAccessException("C++ destructor does not have public access");
            }
          }
          System.GC.SuppressFinalize(this);
          base.Dispose();
        }
      }

    public static uint getInteractionTag(string name) {
      // The name crosses as UTF-8 bytes. If the native side flagged an error, it is rethrown on
      // the next line and the tag is discarded.
      uint ret = agxSWIGPINVOKE.Solver_getInteractionTag(agxSWIG.StringToUtf8Bytes(name));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static string getTagName(uint id) {
      // The native UTF-8 bytes are decoded into a C# string. Unlike getInteractionTag, no
      // pending-exception check follows.
      return agxSWIG.Utf8BytesToString(agxSWIGPINVOKE.Solver_getTagName(id));
    }

    public static string getDescription(McpAlgoritmType mcpAlgorithm) {
      // The enum is sent as its int value, for example HYBRID_PIVOT as 2.
      return agxSWIG.Utf8BytesToString(agxSWIGPINVOKE.Solver_getDescription((int)mcpAlgorithm));
    }

    /// <summary>
    /// JOB_TYPE_MASK covers the low eight bits, exactly the width that ITERATION_INDEX_SHIFT skips.
    /// A type value from 1 to 6 and a shifted number therefore never overlap: (3 &lt;&lt; 8) | 3
    /// gives 771, and 771 &amp; 255 gives back 3.
    /// </summary>
    public enum JobTag {
      ITERATION = 1,
      STORE_CONTACT_FORCES = 2,
      RHS_UPDATE = 3,
      IMPACT_ITERATION = 4,
      DIRECT_SOLVE = 5,
      SYNCHRONIZE_ITERATIVE = 6,
      JOB_TYPE_MASK = 255,
      ITERATION_INDEX_SHIFT = 8
    }

    /// <summary>
    /// NUM_MCP_ALGORITHMS equals the number of entries before it, 3.
    /// </summary>
    public enum McpAlgoritmType
    {
        BLOCK_PIVOT = 0,
        KELLER = 1,
        HYBRID_PIVOT = 2,
        NUM_MCP_ALGORITHMS = 3
    }

      /// <summary>
      /// Creates a fresh native solver that this wrapper owns.
      /// </summary>
      public Solver() : this(agxSWIGPINVOKE.new_Solver(), true) {
      }

      public uint getNumRestingIterations() {
        uint ret = agxSWIGPINVOKE.Solver_getNumRestingIterations(swigCPtr);
        return ret;
      }

      public void setNumRestingIterations(uint numIterations) {
        agxSWIGPINVOKE.Solver_setNumRestingIterations(swigCPtr, numIterations);
      }

      public uint getNumDryFrictionIterations() {
        uint ret = agxSWIGPINVOKE.Solver_getNumDryFrictionIterations(swigCPtr);
        return ret;
      }

      public void setNumDryFrictionIterations(uint numIterations) {
        agxSWIGPINVOKE.Solver_setNumDryFrictionIterations(swigCPtr, numIterations);
      }

      public uint getNumImpactIterations() {
        uint ret = agxSWIGPINVOKE.Solver_getNumImpactIterations(swigCPtr);
        return ret;
      }

      public void setNumImpactIterations(uint numIterations) {
        agxSWIGPINVOKE.Solver_setNumImpactIterations(swigCPtr, numIterations);
      }

      public bool isForceIterative() {
        bool ret = agxSWIGPINVOKE.Solver_isForceIterative(swigCPtr);
        return ret;
      }

      public void setForceIterative(bool flag) {
        agxSWIGPINVOKE.Solver_setForceIterative(swigCPtr, flag);
      }

      public NlMcpConfig getNlMcpConfig() {
        // The config is wrapped with ownership false and without a null check. Property writes
        // change whatever native object the pointer addresses, and disposing the wrapper frees
        // nothing.
        NlMcpConfig ret = new NlMcpConfig(agxSWIGPINVOKE.Solver_getNlMcpConfig__SWIG_0(swigCPtr), false);
        return ret;
      }

      public void setMcpAlgorithmType(McpAlgoritmType mcpType) {
        agxSWIGPINVOKE.Solver_setMcpAlgorithmType(swigCPtr, (int)mcpType);
      }

      public McpAlgoritmType getMcpAlgorithmType() {
        // The native int is cast back without a range check. A value outside 0 to 3 becomes an
        // enum value that matches no named member.
        McpAlgoritmType ret = (McpAlgoritmType)agxSWIGPINVOKE.Solver_getMcpAlgorithmType(swigCPtr);
        return ret;
      }

      public void setImpactSpeedThreshold(double threshold) {
        agxSWIGPINVOKE.Solver_setImpactSpeedThreshold(swigCPtr, threshold);
      }

      public double getImpactSpeedThreshold() {
        double ret = agxSWIGPINVOKE.Solver_getImpactSpeedThreshold(swigCPtr);
        return ret;
      }

      public bool isStabilityReportEnable() {
        bool ret = agxSWIGPINVOKE.Solver_isStabilityReportEnable(swigCPtr);
        return ret;
      }

      public void setStabilityReportEnable(bool enable) {
        agxSWIGPINVOKE.Solver_setStabilityReportEnable(swigCPtr, enable);
      }

      public void setUseParallelPgs(bool flag) {
        agxSWIGPINVOKE.Solver_setUseParallelPgs(swigCPtr, flag);
      }

      public bool useParallelPgs() {
        bool ret = agxSWIGPINVOKE.Solver_useParallelPgs(swigCPtr);
        return ret;
      }

      public void setUseGranularWarmStarting(bool flag) {
        agxSWIGPINVOKE.Solver_setUseGranularWarmStarting(swigCPtr, flag);
      }
      
      public bool useGranularWarmStarting() {
        bool ret = agxSWIGPINVOKE.Solver_useGranularWarmStarting(swigCPtr);
        return ret;
      }
      
      public bool use32bitGranularBodySolver() {
        bool ret = agxSWIGPINVOKE.Solver_use32bitGranularBodySolver(swigCPtr);
        return ret;
      }

      public void setUse32bitGranularBodySolver(bool flag) {
        agxSWIGPINVOKE.Solver_setUse32bitGranularBodySolver(swigCPtr, flag);
      }

      public void setCalculateIterationResiduals(bool flag) {
        agxSWIGPINVOKE.Solver_setCalculateIterationResiduals(swigCPtr, flag);
      }

      public bool getCalculateIterationResiduals() {
        bool ret = agxSWIGPINVOKE.Solver_getCalculateIterationResiduals(swigCPtr);
        return ret;
      }

      public agxData.Buffer getIterationResiduals() {
        System.IntPtr cPtr = agxSWIGPINVOKE.Solver_getIterationResiduals(swigCPtr);
        // Null when the native side returns a zero pointer. The buffer wrapper does not own the
        // native data.
        agxData.Buffer ret = (cPtr == System.IntPtr.Zero) ? null : new agxData.Buffer(cPtr, false);
        return ret;
      }

      public FmiSolver getFmiSolver() {
        System.IntPtr cPtr = agxSWIGPINVOKE.Solver_getFmiSolver(swigCPtr);
        // The FmiSolver is wrapped with ownership false, so disposing the result neither
        // unreferences nor throws.
        FmiSolver ret = (cPtr == System.IntPtr.Zero) ? null : new FmiSolver(cPtr, false);
        return ret;
      }

      public FmiSolver getFmiReferenceSolver() {
        System.IntPtr cPtr = agxSWIGPINVOKE.Solver_getFmiReferenceSolver(swigCPtr);
        FmiSolver ret = (cPtr == System.IntPtr.Zero) ? null : new FmiSolver(cPtr, false);
        return ret;
      }

      public SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agx__SolveKernel_t_t getKernels() {
        // Unlike the kernel getters below, there is no null check, so a zero pointer still yields
        // a wrapper object.
        SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agx__SolveKernel_t_t ret = new SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agx__SolveKernel_t_t(agxSWIGPINVOKE.Solver_getKernels(swigCPtr), false);
        return ret;
      }

      public SolveKernel getStoreContactForcesKernel() {
        System.IntPtr cPtr = agxSWIGPINVOKE.Solver_getStoreContactForcesKernel(swigCPtr);
        // Like each kernel getter that follows, this returns null for a zero native pointer and
        // otherwise a new wrapper that does not own the kernel.
        SolveKernel ret = (cPtr == System.IntPtr.Zero) ? null : new SolveKernel(cPtr, false);
        return ret;
      }

      public SolveKernel getCommitDirectVelocitiesKernel() {
        System.IntPtr cPtr = agxSWIGPINVOKE.Solver_getCommitDirectVelocitiesKernel(swigCPtr);
        SolveKernel ret = (cPtr == System.IntPtr.Zero) ? null : new SolveKernel(cPtr, false);
        return ret;
      }

      public SolveKernel getPrepareDirectSolverKernel() {
        System.IntPtr cPtr = agxSWIGPINVOKE.Solver_getPrepareDirectSolverKernel(swigCPtr);
        SolveKernel ret = (cPtr == System.IntPtr.Zero) ? null : new SolveKernel(cPtr, false);
        return ret;
      }

      public SolveKernel getDirectRhsKernel() {
        System.IntPtr cPtr = agxSWIGPINVOKE.Solver_getDirectRhsKernel(swigCPtr);
        SolveKernel ret = (cPtr == System.IntPtr.Zero) ? null : new SolveKernel(cPtr, false);
        return ret;
      }

      public SolveKernel getDirectSolverKernel() {
        System.IntPtr cPtr = agxSWIGPINVOKE.Solver_getDirectSolverKernel(swigCPtr);
        SolveKernel ret = (cPtr == System.IntPtr.Zero) ? null : new SolveKernel(cPtr, false);
        return ret;
      }

      public SolveKernel getSynchronizeIterativeSolverKernel() {
        System.IntPtr cPtr = agxSWIGPINVOKE.Solver_getSynchronizeIterativeSolverKernel(swigCPtr);
        SolveKernel ret = (cPtr == System.IntPtr.Zero) ? null : new SolveKernel(cPtr, false);
        return ret;
      }

      public SolveKernel getSynchronizeDirectSolverKernel() {
        System.IntPtr cPtr = agxSWIGPINVOKE.Solver_getSynchronizeDirectSolverKernel(swigCPtr);
        SolveKernel ret = (cPtr == System.IntPtr.Zero) ? null : new SolveKernel(cPtr, false);
        return ret;
      }

      public SolveKernel getUpdateIterationCountKernel() {
        System.IntPtr cPtr = agxSWIGPINVOKE.Solver_getUpdateIterationCountKernel(swigCPtr);
        SolveKernel ret = (cPtr == System.IntPtr.Zero) ? null : new SolveKernel(cPtr, false);
        return ret;
      }

      public void addKernel(SolveKernel kernel) {
        // A null kernel reaches the native call as a zero pointer.
        agxSWIGPINVOKE.Solver_addKernel(swigCPtr, SolveKernel.getCPtr(kernel));
      }

      public void removeKernel(SolveKernel kernel) {
        agxSWIGPINVOKE.Solver_removeKernel(swigCPtr, SolveKernel.getCPtr(kernel));
      }

      public void generateSolveJobs(SWIGTYPE_p_agx__Physics__SolveIslandData solveIsland, SWIGTYPE_p_agx__Physics__SolveGroupData solveGroup, agxSDK.Simulation simulation, SWIGTYPE_p_agx__Physics__HierarchicalGrid__ContactZoneData zone, SWIGTYPE_p_agx__Physics__HierarchicalGrid__ContactZoneDependencyData zoneDependency, SWIGTYPE_p_agx__Physics__HierarchicalGrid__ContactZonePtr iterationStartZone, SWIGTYPE_p_agx__Physics__HierarchicalGrid__ContactZonePtr iterationEndZone, uint numTiers) {
        // Each reference argument goes through its getCPtr, so null arguments cross as zero
        // pointers, and numTiers is passed by value. A native error is rethrown only after the
        // call has returned.
        agxSWIGPINVOKE.Solver_generateSolveJobs(swigCPtr, SWIGTYPE_p_agx__Physics__SolveIslandData.getCPtr(solveIsland), SWIGTYPE_p_agx__Physics__SolveGroupData.getCPtr(solveGroup), agxSDK.Simulation.getCPtr(simulation), SWIGTYPE_p_agx__Physics__HierarchicalGrid__ContactZoneData.getCPtr(zone), SWIGTYPE_p_agx__Physics__HierarchicalGrid__ContactZoneDependencyData.getCPtr(zoneDependency), SWIGTYPE_p_agx__Physics__HierarchicalGrid__ContactZonePtr.getCPtr(iterationStartZone), SWIGTYPE_p_agx__Physics__HierarchicalGrid__ContactZonePtr.getCPtr(iterationEndZone), numTiers);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      }

      public SWIGTYPE_p_agx__DirectSolverData getSharedSolverData(SWIGTYPE_p_agx__Physics__SolveIslandPtr island) {
        System.IntPtr cPtr = agxSWIGPINVOKE.Solver_getSharedSolverData(swigCPtr, SWIGTYPE_p_agx__Physics__SolveIslandPtr.getCPtr(island));
        SWIGTYPE_p_agx__DirectSolverData ret = (cPtr == System.IntPtr.Zero) ? null : new SWIGTYPE_p_agx__DirectSolverData(cPtr, false);
        // If a native error is pending, the wrapper already built is discarded and the exception
        // is thrown instead.
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public void registerDirectSolverData(SWIGTYPE_p_agx__Physics__SolveIslandPtr island, SWIGTYPE_p_agx__DirectSolverData data) {
        // island and data cross as raw pointers, and a native error raised during registration
        // surfaces here as a C# exception.
        agxSWIGPINVOKE.Solver_registerDirectSolverData(swigCPtr, SWIGTYPE_p_agx__Physics__SolveIslandPtr.getCPtr(island), SWIGTYPE_p_agx__DirectSolverData.getCPtr(data));
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      }

      public void clearDirectSolverData() {
        // No pending-exception check follows, unlike the other direct-solver-data calls.
        agxSWIGPINVOKE.Solver_clearDirectSolverData(swigCPtr);
      }

      public SWIGTYPE_p_agx__DirectSolverData getDirectSolverData(SWIGTYPE_p_agx__Physics__SolveIslandPtr island) {
        // Same pattern as getSharedSolverData: null for a zero pointer, and any pending native
        // error is thrown in place of the result.
        System.IntPtr cPtr = agxSWIGPINVOKE.Solver_getDirectSolverData(swigCPtr, SWIGTYPE_p_agx__Physics__SolveIslandPtr.getCPtr(island));
        SWIGTYPE_p_agx__DirectSolverData ret = (cPtr == System.IntPtr.Zero) ? null : new SWIGTYPE_p_agx__DirectSolverData(cPtr, false);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public void setSimulation(agxSDK.Simulation simulation) {
        // Passing null sends a zero pointer to the native solver.
        agxSWIGPINVOKE.Solver_setSimulation(swigCPtr, agxSDK.Simulation.getCPtr(simulation));
      }

      public agxSDK.Simulation getSimulation() {
        System.IntPtr cPtr = agxSWIGPINVOKE.Solver_getSimulation(swigCPtr);
        // Each call builds a new non-owning Simulation wrapper, so two results are not
        // reference-equal even when they address the same native simulation.
        agxSDK.Simulation ret = (cPtr == System.IntPtr.Zero) ? null : new agxSDK.Simulation(cPtr, false);
        return ret;
      }

      public Task getGranularVelocityIntegrationKernel() {
        System.IntPtr cPtr = agxSWIGPINVOKE.Solver_getGranularVelocityIntegrationKernel(swigCPtr);
        // The native pointer is wrapped as a Task rather than as a SolveKernel.
        Task ret = (cPtr == System.IntPtr.Zero) ? null : new Task(cPtr, false);
        return ret;
      }

      public void reset() {
        agxSWIGPINVOKE.Solver_reset(swigCPtr);
      }

      public SWIGTYPE_p_agx__Solver__ParallelPGS__JobGraph generateParallelPgsJobGraph(SWIGTYPE_p_agx__Physics__SolveIslandPtr solveIsland, agxSDK.Simulation simulation, SWIGTYPE_p_agx__Physics__HierarchicalGrid__ContactZoneData zone, SWIGTYPE_p_agx__Physics__HierarchicalGrid__ContactZoneDependencyData zoneDependency, SWIGTYPE_p_agx__Physics__HierarchicalGrid__ContactZonePtr iterationStartZone, SWIGTYPE_p_agx__Physics__HierarchicalGrid__ContactZonePtr iterationEndZone, uint numTiers) {
        // Takes a single island pointer, where generateSolveJobs also takes group data. The graph
        // is returned as a non-owning wrapper, or null for a zero pointer.
        System.IntPtr cPtr = agxSWIGPINVOKE.Solver_generateParallelPgsJobGraph(swigCPtr, SWIGTYPE_p_agx__Physics__SolveIslandPtr.getCPtr(solveIsland), agxSDK.Simulation.getCPtr(simulation), SWIGTYPE_p_agx__Physics__HierarchicalGrid__ContactZoneData.getCPtr(zone), SWIGTYPE_p_agx__Physics__HierarchicalGrid__ContactZoneDependencyData.getCPtr(zoneDependency), SWIGTYPE_p_agx__Physics__HierarchicalGrid__ContactZonePtr.getCPtr(iterationStartZone), SWIGTYPE_p_agx__Physics__HierarchicalGrid__ContactZonePtr.getCPtr(iterationEndZone), numTiers);
        SWIGTYPE_p_agx__Solver__ParallelPGS__JobGraph ret = (cPtr == System.IntPtr.Zero) ? null : new SWIGTYPE_p_agx__Solver__ParallelPGS__JobGraph(cPtr, false);
        // A pending native error discards the graph wrapper and throws.
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public SWIGTYPE_p_agx__Solver__ParallelPGS__JobGraph getParallelPgsJobGraph() {
        System.IntPtr cPtr = agxSWIGPINVOKE.Solver_getParallelPgsJobGraph(swigCPtr);
        // Null when the native solver returns a zero pointer for its job graph.
        SWIGTYPE_p_agx__Solver__ParallelPGS__JobGraph ret = (cPtr == System.IntPtr.Zero) ? null : new SWIGTYPE_p_agx__Solver__ParallelPGS__JobGraph(cPtr, false);
        return ret;
      }

      public void addJobGraphInstaller(SWIGTYPE_p_Job loopInstaller) {
        // A null installer crosses as a zero pointer.
        agxSWIGPINVOKE.Solver_addJobGraphInstaller(swigCPtr, SWIGTYPE_p_Job.getCPtr(loopInstaller));
      }

      /// <summary>
      /// MCP settings whose properties read and write native fields on every access. Whether the
      /// wrapper frees its native memory depends on swigCMemOwn.
      /// </summary>
      public class NlMcpConfig : CSBase, System.IDisposable
      {
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// True only while this wrapper must free its native config. It is cleared before freeing,
        /// so the finalizer and any later Dispose skip the release.
        /// </summary>
        protected bool swigCMemOwn;

        public NlMcpConfig(nint cPtr, bool cMemoryOwn) : base(false)
        {
          swigCMemOwn = cMemoryOwn;
          swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        public static System.Runtime.InteropServices.HandleRef getCPtr(NlMcpConfig obj)
        {
          return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Runs Dispose so that an owned config from createDefault is freed even if it is never
        /// disposed explicitly.
        /// </summary>
        ~NlMcpConfig()
        {
          Dispose();
        }

        public virtual void Dispose()
        {
          lock(this)
          {
            if (isReferencedClass())
            {
              if (swigCMemOwn && swigCPtr.Handle != System.IntPtr.Zero)
              {
                swigCMemOwn = false;
                try {
                  // Reference-counted configs drop one reference, and an AccessViolationException
                  // from that step is caught so disposal can finish.
                  unreference();
                }
                catch (System.AccessViolationException){};
              }
            }
            else
            {
              if (swigCMemOwn && swigCPtr.Handle != System.IntPtr.Zero)
              {
                swigCMemOwn = false;
                // Deletes the native config directly, whereas Solver throws in the matching
                // branch.
                agxSWIGPINVOKE.delete_Solver_NlMcpConfig(swigCPtr);
              }
            }
            // Prevents the finalizer from running Dispose again after an explicit call.
            System.GC.SuppressFinalize(this);
            base.Dispose();
          }
        }

        public static NlMcpConfig createDefault()
        {
          // Returns a wrapper that owns its native config, unlike the non-owning one from
          // getNlMcpConfig.
          NlMcpConfig ret = new NlMcpConfig(agxSWIGPINVOKE.Solver_NlMcpConfig_createDefault(), true);
          return ret;
        }

        /// <summary>
        /// Nothing is cached on the C# side: each get and set crosses to native code, and the enum
        /// round-trips as an int.
        /// </summary>
        public McpAlgoritmType mcpAlgorithmType { set{ agxSWIGPINVOKE.Solver_NlMcpConfig_mcpAlgorithmType_set(swigCPtr, (int)value); } get{ return (McpAlgoritmType)agxSWIGPINVOKE.Solver_NlMcpConfig_mcpAlgorithmType_get(swigCPtr); } }
        public uint numMcpIterations { set{ agxSWIGPINVOKE.Solver_NlMcpConfig_numMcpIterations_set(swigCPtr, value); } get{ return agxSWIGPINVOKE.Solver_NlMcpConfig_numMcpIterations_get(swigCPtr); } }
        public uint numOuterIterations { set{ agxSWIGPINVOKE.Solver_NlMcpConfig_numOuterIterations_set(swigCPtr, value); } get{ return agxSWIGPINVOKE.Solver_NlMcpConfig_numOuterIterations_get(swigCPtr); } }
        /// <summary>
        /// Both tolerances are plain doubles passed through unchanged, with no range check on this
        /// side.
        /// </summary>
        public double mcpTolerance { set{ agxSWIGPINVOKE.Solver_NlMcpConfig_mcpTolerance_set(swigCPtr, value); } get{ return agxSWIGPINVOKE.Solver_NlMcpConfig_mcpTolerance_get(swigCPtr); } }
        public double outerTolerance { set{ agxSWIGPINVOKE.Solver_NlMcpConfig_outerTolerance_set(swigCPtr, value); } get{ return agxSWIGPINVOKE.Solver_NlMcpConfig_outerTolerance_get(swigCPtr); } }
      }

    }
}
