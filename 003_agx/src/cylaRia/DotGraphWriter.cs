/*
 * Wraps a native writer that writes the dimensions graph of a PowerLine, or of the part starting
 * from one Unit, to a file named by the caller. Each of the three constructors calls its own
 * native constructor, depending on how many rate unit names are given, and owns the result.
 * registerUnit passes a dimension name and unit name to the native writer before writing.
 * Filenames are encoded to UTF-8 bytes before the native call, and any exception left pending by
 * the native side is rethrown after it returns.
 */
namespace cylaRia {public class DotGraphWriter : agx.Referenced {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// swigCPtr keeps the pointer as given, while the base class receives the one converted by
  /// DotGraphWriter_SWIGUpcast.
  /// </summary>
  public DotGraphWriter(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cylaRiaSWIGPINVOKE.DotGraphWriter_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(DotGraphWriter obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  public override void Dispose() {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {}
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
          swigCMemOwn = false;
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// rotRateUnit and transRateUnit are passed as plain strings. The shorter overloads select
  /// different native constructors rather than passing empty values.
  /// </summary>
  public DotGraphWriter(string rotRateUnit, string transRateUnit) : this(cylaRiaSWIGPINVOKE.new_DotGraphWriter__SWIG_0(rotRateUnit, transRateUnit), true) {
  }

  public DotGraphWriter(string rotRateUnit) : this(cylaRiaSWIGPINVOKE.new_DotGraphWriter__SWIG_1(rotRateUnit), true) {
  }

  public DotGraphWriter() : this(cylaRiaSWIGPINVOKE.new_DotGraphWriter__SWIG_2(), true) {
  }

  public void registerUnit(string dimensionName, string unitName) {
    // Unlike the filename in writeDimensionsGraph, both names are passed as managed strings with
    // no explicit UTF-8 conversion.
    cylaRiaSWIGPINVOKE.DotGraphWriter_registerUnit(swigCPtr, dimensionName, unitName);
  }

  public bool writeDimensionsGraph(string filename, PowerLine powerline) {
    // The filename goes through StringToUtf8Bytes, so the native side receives UTF-8 bytes. A null
    // powerline becomes a zero handle.
    bool ret = cylaRiaSWIGPINVOKE.DotGraphWriter_writeDimensionsGraph__SWIG_0(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(filename), PowerLine.getCPtr(powerline));
    // If the native writer left an exception pending, it is rethrown here instead of returning
    // ret.
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This starts the graph from one unit instead of a whole tallatra.
  /// </summary>
  public bool writeDimensionsGraph(string filename, Unit startUnit) {
    // Follows the PowerLine overload step for step, but passes the start unit's handle to a
    // separate native overload.
    bool ret = cylaRiaSWIGPINVOKE.DotGraphWriter_writeDimensionsGraph__SWIG_1(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(filename), Unit.getCPtr(startUnit));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
