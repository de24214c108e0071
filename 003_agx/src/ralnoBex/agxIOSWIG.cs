/*
 * Static wrappers that load a file into an agxSDK.Simulation or write a simulation out to a file,
 * each returning the native call's bool result. Every overload follows the same path: the filename
 * is converted with StringToUtf8Bytes, each object argument is reduced to its native handle with
 * getCPtr, and a dedicated agxIOSWIGPINVOKE entry point is called. Only after that call is the
 * pending-exception slot checked, so an error raised on the native side surfaces as a managed
 * exception instead of a return value. Shorter overloads leave out trailing arguments by calling a
 * separate entry point, not by passing defaults from C#.
 */
namespace ralnoBex {
public class agxIOSWIG {
  /// <summary>
  /// Full read form: sceneNr and selection are passed through unchanged as int and uint, and parent
  /// goes across by handle next to the simulation.
  /// </summary>
  public static bool readFile(string filename, agxSDK.Simulation simulation, agxSDK.Assembly parent, int sceneNr, uint selection) {
    bool ret = agxIOSWIGPINVOKE.readFile__SWIG_0(agx.agxSWIG.StringToUtf8Bytes(filename), agxSDK.Simulation.getCPtr(simulation), agxSDK.Assembly.getCPtr(parent), sceneNr, selection);
    // This check must follow the native call. If an exception was recorded there, Retrieve
    // rethrows it here and ret is discarded, so a false result only reports failures returned as a
    // value.
    if (agxIOSWIGPINVOKE.SWIGPendingException.Pending) throw agxIOSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Leaves out selection; any value used in its place is decided by readFile__SWIG_1, not here.
  /// </summary>
  public static bool readFile(string filename, agxSDK.Simulation simulation, agxSDK.Assembly parent, int sceneNr) {
    bool ret = agxIOSWIGPINVOKE.readFile__SWIG_1(agx.agxSWIG.StringToUtf8Bytes(filename), agxSDK.Simulation.getCPtr(simulation), agxSDK.Assembly.getCPtr(parent), sceneNr);
    if (agxIOSWIGPINVOKE.SWIGPendingException.Pending) throw agxIOSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool readFile(string filename, agxSDK.Simulation simulation, agxSDK.Assembly parent) {
    bool ret = agxIOSWIGPINVOKE.readFile__SWIG_2(agx.agxSWIG.StringToUtf8Bytes(filename), agxSDK.Simulation.getCPtr(simulation), agxSDK.Assembly.getCPtr(parent));
    if (agxIOSWIGPINVOKE.SWIGPendingException.Pending) throw agxIOSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Minimal read form: only the filename and the target simulation reach the native side.
  /// </summary>
  public static bool readFile(string filename, agxSDK.Simulation simulation) {
    bool ret = agxIOSWIGPINVOKE.readFile__SWIG_3(agx.agxSWIG.StringToUtf8Bytes(filename), agxSDK.Simulation.getCPtr(simulation));
    if (agxIOSWIGPINVOKE.SWIGPendingException.Pending) throw agxIOSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Full write form: from, at and up go across as Vec3 handles, while fovy and aspectRatio are
  /// plain doubles.
  /// </summary>
  public static bool writeFile(string filename, agxSDK.Simulation simulation, agx.Vec3 from, agx.Vec3 at, agx.Vec3 up, double fovy, double aspectRatio) {
    bool ret = agxIOSWIGPINVOKE.writeFile__SWIG_0(agx.agxSWIG.StringToUtf8Bytes(filename), agxSDK.Simulation.getCPtr(simulation), agx.Vec3.getCPtr(from), agx.Vec3.getCPtr(at), agx.Vec3.getCPtr(up), fovy, aspectRatio);
    if (agxIOSWIGPINVOKE.SWIGPendingException.Pending) throw agxIOSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each shorter writeFile overload drops the next trailing parameter in turn, down to filename
  /// and simulation alone.
  /// </summary>
  public static bool writeFile(string filename, agxSDK.Simulation simulation, agx.Vec3 from, agx.Vec3 at, agx.Vec3 up, double fovy) {
    bool ret = agxIOSWIGPINVOKE.writeFile__SWIG_1(agx.agxSWIG.StringToUtf8Bytes(filename), agxSDK.Simulation.getCPtr(simulation), agx.Vec3.getCPtr(from), agx.Vec3.getCPtr(at), agx.Vec3.getCPtr(up), fovy);
    if (agxIOSWIGPINVOKE.SWIGPendingException.Pending) throw agxIOSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool writeFile(string filename, agxSDK.Simulation simulation, agx.Vec3 from, agx.Vec3 at, agx.Vec3 up) {
    bool ret = agxIOSWIGPINVOKE.writeFile__SWIG_2(agx.agxSWIG.StringToUtf8Bytes(filename), agxSDK.Simulation.getCPtr(simulation), agx.Vec3.getCPtr(from), agx.Vec3.getCPtr(at), agx.Vec3.getCPtr(up));
    if (agxIOSWIGPINVOKE.SWIGPendingException.Pending) throw agxIOSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool writeFile(string filename, agxSDK.Simulation simulation, agx.Vec3 from, agx.Vec3 at) {
    bool ret = agxIOSWIGPINVOKE.writeFile__SWIG_3(agx.agxSWIG.StringToUtf8Bytes(filename), agxSDK.Simulation.getCPtr(simulation), agx.Vec3.getCPtr(from), agx.Vec3.getCPtr(at));
    if (agxIOSWIGPINVOKE.SWIGPendingException.Pending) throw agxIOSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool writeFile(string filename, agxSDK.Simulation simulation, agx.Vec3 from) {
    bool ret = agxIOSWIGPINVOKE.writeFile__SWIG_4(agx.agxSWIG.StringToUtf8Bytes(filename), agxSDK.Simulation.getCPtr(simulation), agx.Vec3.getCPtr(from));
    if (agxIOSWIGPINVOKE.SWIGPendingException.Pending) throw agxIOSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool writeFile(string filename, agxSDK.Simulation simulation) {
    bool ret = agxIOSWIGPINVOKE.writeFile__SWIG_5(agx.agxSWIG.StringToUtf8Bytes(filename), agxSDK.Simulation.getCPtr(simulation));
    if (agxIOSWIGPINVOKE.SWIGPendingException.Pending) throw agxIOSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
