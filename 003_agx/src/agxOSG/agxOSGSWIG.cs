/*
 * Static wrappers that forward calls to native code through agxOSGSWIGPINVOKE. They load a
 * scene-graph node from a file, load a file into a simulation and scene root, and run scripts.
 * Each wrapper turns managed proxy arguments into raw native pointers with getCPtr, makes the
 * native call, then checks SWIGPendingException and rethrows any exception the native side
 * recorded before the result is returned. Each shorter overload calls its own numbered native
 * entry point rather than forwarding to a longer overload, so the omitted trailing arguments are
 * left to that entry point. The two script-error helpers call native code directly without the
 * pending-exception check.
 */
namespace agxOSG
{
using System;

public class agxOSGSWIG {
  /// <summary>
  /// Wraps the returned native node pointer in a proxy built with false as its second argument, so
  /// the proxy is not marked as owning the native node. A zero pointer yields null instead of a
  /// wrapper, so callers must null-check the result before use.
  /// </summary>
  public static SWIGTYPE_p_osg__Node readNodeFile(string filename, bool searchForIve) {
    IntPtr cPtr = agxOSGSWIGPINVOKE.readNodeFile__SWIG_0(filename, searchForIve);
    SWIGTYPE_p_osg__Node ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_osg__Node(cPtr, false);
    // The check must follow the native call: if a pending exception was set during the call, it is
    // thrown here and the wrapper built on the previous line is never returned.
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the overload above, but without the searchForIve flag; it calls native entry
  /// readNodeFile__SWIG_1.
  /// </summary>
  public static SWIGTYPE_p_osg__Node readNodeFile(string filename) {
    IntPtr cPtr = agxOSGSWIGPINVOKE.readNodeFile__SWIG_1(filename);
    SWIGTYPE_p_osg__Node ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_osg__Node(cPtr, false);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The options proxy is converted to its native pointer before the call; the node result is
  /// handled the same way as in the other readNodeFile overloads.
  /// </summary>
  public static SWIGTYPE_p_osg__Node readNodeFile(string filename, SWIGTYPE_p_osgDB__ReaderWriter__Options options, bool searchForIve) {
    IntPtr cPtr = agxOSGSWIGPINVOKE.readNodeFile__SWIG_2(filename, SWIGTYPE_p_osgDB__ReaderWriter__Options.getCPtr(options), searchForIve);
    SWIGTYPE_p_osg__Node ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_osg__Node(cPtr, false);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static SWIGTYPE_p_osg__Node readNodeFile(string filename, SWIGTYPE_p_osgDB__ReaderWriter__Options options) {
    IntPtr cPtr = agxOSGSWIGPINVOKE.readNodeFile__SWIG_3(filename, SWIGTYPE_p_osgDB__ReaderWriter__Options.getCPtr(options));
    SWIGTYPE_p_osg__Node ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_osg__Node(cPtr, false);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This is the longest readFile_osg overload. The bool result comes straight from native code,
  /// and an exception is thrown instead only if one is pending after the call.
  /// </summary>
  public static bool readFile_osg(string filename, agxSDK.Simulation simulation, Group root, agxSDK.Assembly parent, SWIGTYPE_p_agxOSG__ExampleApplication application, double detailRatio, bool createAxis, int sceneNr, uint selection) {
    bool ret = agxOSGSWIGPINVOKE.readFile_osg__SWIG_0(filename, agxSDK.Simulation.getCPtr(simulation), Group.getCPtr(root), agxSDK.Assembly.getCPtr(parent), SWIGTYPE_p_agxOSG__ExampleApplication.getCPtr(application), detailRatio, createAxis, sceneNr, selection);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each overload from here on drops one more trailing parameter, down to the three-argument form,
  /// and calls the native entry with the next _SWIG_ number.
  /// </summary>
  public static bool readFile_osg(string filename, agxSDK.Simulation simulation, Group root, agxSDK.Assembly parent, SWIGTYPE_p_agxOSG__ExampleApplication application, double detailRatio, bool createAxis, int sceneNr) {
    bool ret = agxOSGSWIGPINVOKE.readFile_osg__SWIG_1(filename, agxSDK.Simulation.getCPtr(simulation), Group.getCPtr(root), agxSDK.Assembly.getCPtr(parent), SWIGTYPE_p_agxOSG__ExampleApplication.getCPtr(application), detailRatio, createAxis, sceneNr);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool readFile_osg(string filename, agxSDK.Simulation simulation, Group root, agxSDK.Assembly parent, SWIGTYPE_p_agxOSG__ExampleApplication application, double detailRatio, bool createAxis) {
    bool ret = agxOSGSWIGPINVOKE.readFile_osg__SWIG_2(filename, agxSDK.Simulation.getCPtr(simulation), Group.getCPtr(root), agxSDK.Assembly.getCPtr(parent), SWIGTYPE_p_agxOSG__ExampleApplication.getCPtr(application), detailRatio, createAxis);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool readFile_osg(string filename, agxSDK.Simulation simulation, Group root, agxSDK.Assembly parent, SWIGTYPE_p_agxOSG__ExampleApplication application, double detailRatio) {
    bool ret = agxOSGSWIGPINVOKE.readFile_osg__SWIG_3(filename, agxSDK.Simulation.getCPtr(simulation), Group.getCPtr(root), agxSDK.Assembly.getCPtr(parent), SWIGTYPE_p_agxOSG__ExampleApplication.getCPtr(application), detailRatio);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool readFile_osg(string filename, agxSDK.Simulation simulation, Group root, agxSDK.Assembly parent, SWIGTYPE_p_agxOSG__ExampleApplication application) {
    bool ret = agxOSGSWIGPINVOKE.readFile_osg__SWIG_4(filename, agxSDK.Simulation.getCPtr(simulation), Group.getCPtr(root), agxSDK.Assembly.getCPtr(parent), SWIGTYPE_p_agxOSG__ExampleApplication.getCPtr(application));
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool readFile_osg(string filename, agxSDK.Simulation simulation, Group root, agxSDK.Assembly parent) {
    bool ret = agxOSGSWIGPINVOKE.readFile_osg__SWIG_5(filename, agxSDK.Simulation.getCPtr(simulation), Group.getCPtr(root), agxSDK.Assembly.getCPtr(parent));
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This is the shortest form: only the filename, the simulation and the root group are passed.
  /// </summary>
  public static bool readFile_osg(string filename, agxSDK.Simulation simulation, Group root) {
    bool ret = agxOSGSWIGPINVOKE.readFile_osg__SWIG_6(filename, agxSDK.Simulation.getCPtr(simulation), Group.getCPtr(root));
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Runs the named function from a script file, with the simulation, application and root group
  /// passed to native code as pointers.
  /// </summary>
  public static bool executeScript(string filename, string function, agxSDK.Simulation simulation, SWIGTYPE_p_agxOSG__ExampleApplication application, Group root) {
    bool ret = agxOSGSWIGPINVOKE.executeScript(filename, function, agxSDK.Simulation.getCPtr(simulation), SWIGTYPE_p_agxOSG__ExampleApplication.getCPtr(application), Group.getCPtr(root));
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Works like executeScript but takes the script text instead of a file name; errorMessage is
  /// filled by the native call through the out parameter.
  /// </summary>
  public static bool executeScriptString(string script, string function, agxSDK.Simulation simulation, SWIGTYPE_p_agxOSG__ExampleApplication application, Group root, out string errorMessage) {
    bool ret = agxOSGSWIGPINVOKE.executeScriptString(script, function, agxSDK.Simulation.getCPtr(simulation), SWIGTYPE_p_agxOSG__ExampleApplication.getCPtr(application), Group.getCPtr(root), out errorMessage);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the stored script error text as a string; unlike the other wrappers, it does not check
  /// for a pending exception.
  /// </summary>
  public static string readScriptError() {
    string ret = agxOSGSWIGPINVOKE.readScriptError();
    return ret;
  }

  /// <summary>
  /// Clears the stored script error through a native call.
  /// </summary>
  public static void resetScriptError() {
    agxOSGSWIGPINVOKE.resetScriptError();
  }

}

}
