/*
 * Wraps a native FMI solver that extends Solver, and forwards each call through agxSWIGPINVOKE
 * using the handle stored at construction. The base class gets the upcast pointer while this class
 * keeps the original one, so both layers reach the same native object through the pointer type
 * each needs. Getters wrap returned pointers without taking ownership, and return null for a zero
 * pointer.
 */
namespace agx
{
    public class FmiSolver : Solver
    {
      /// <summary>
      /// Native pointer for this class's own calls, kept separate from the upcast handle that the
      /// base class holds.
      /// </summary>
      private System.Runtime.InteropServices.HandleRef swigCPtr;

      public FmiSolver(nint cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.FmiSolver_SWIGUpcast(cPtr), cMemoryOwn)
      {
        swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
      }

      public static System.Runtime.InteropServices.HandleRef getCPtr(FmiSolver obj)
      {
        return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
      }

      public override void Dispose() {
        lock(this) {
          // A reference-counted native object is released by dropping one reference. Ownership is
          // cleared first, so a second Dispose does nothing.
          if(isReferencedClass()) {
            if(swigCMemOwn && swigCPtr.Handle != System.IntPtr.Zero) {
              swigCMemOwn = false;
              try {
                unreference();
              }
              catch (System.AccessViolationException){};
            }
          }
          else {
            if(swigCMemOwn && swigCPtr.Handle != System.IntPtr.Zero) {
              swigCMemOwn = false;
              // An owned native object without reference counting cannot be deleted here, so this
              // throws and skips SuppressFinalize and base.Dispose.
              throw new System.MethodAccessException("C++ destructor does not have public access");
            }
          }
          System.GC.SuppressFinalize(this);
          base.Dispose();
        }
      }

      /// <summary>
      /// The new wrapper owns the native object it creates. A null masterSolver is passed across as
      /// a zero pointer.
      /// </summary>
      public FmiSolver(Solver masterSolver, bool isReference) : this(agxSWIGPINVOKE.new_FmiSolver(Solver.getCPtr(masterSolver), isReference), true) {
      }

      public Solver getMasterSolver() {
        System.IntPtr cPtr = agxSWIGPINVOKE.FmiSolver_getMasterSolver(swigCPtr);
        Solver ret = (cPtr == System.IntPtr.Zero) ? null : new Solver(cPtr, false);
        return ret;
      }

      public bool isReferenceSolver() {
        bool ret = agxSWIGPINVOKE.FmiSolver_isReferenceSolver(swigCPtr);
        return ret;
      }

      public void addKernelCopy(SolveKernel kernel) {
        agxSWIGPINVOKE.FmiSolver_addKernelCopy(swigCPtr, SolveKernel.getCPtr(kernel));
      }

      public void removeKernelCopy(SolveKernel kernel) {
        agxSWIGPINVOKE.FmiSolver_removeKernelCopy(swigCPtr, SolveKernel.getCPtr(kernel));
      }

      public SolveKernel getFmiKernel(SolveKernel kernel) {
        System.IntPtr cPtr = agxSWIGPINVOKE.FmiSolver_getFmiKernel(swigCPtr, SolveKernel.getCPtr(kernel));
        SolveKernel ret = (cPtr == System.IntPtr.Zero) ? null : new SolveKernel(cPtr, false);
        return ret;
      }

      public void prepare() {
        agxSWIGPINVOKE.FmiSolver_prepare(swigCPtr);
      }

      public void verify() {
        agxSWIGPINVOKE.FmiSolver_verify(swigCPtr);
      }

    }
}
