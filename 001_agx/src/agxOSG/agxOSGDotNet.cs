/*
 * Static entry points that load scene nodes and run scripts through agxOSGDotNetPINVOKE. The four
 * readNodeFile overloads differ only in whether they pass reader options and the searchForIve
 * flag. Each wraps the returned node pointer or returns null. readFile and the two script runners
 * pass a Simulation and a root Group and return the native bool. readScriptError and
 * resetScriptError read and reset a native error string.
 */
namespace agxOSG {
using System;

public class agxOSGDotNet {
  public static SWIGTYPE_p_osg__Node readNodeFile(string filename, bool searchForIve) {
    IntPtr cPtr = agxOSGDotNetPINVOKE.readNodeFile__SWIG_0(filename, searchForIve);
    // A zero pointer means no node came back and becomes null. Otherwise the wrapper is built with
    // ownership false, so disposing it leaves the native node alone.
    SWIGTYPE_p_osg__Node ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_osg__Node(cPtr, false);
    // Checked after wrapping, so a native read error is thrown and the new wrapper is dropped.
    if (agxOSGDotNetPINVOKE.SWIGPendingException.Pending) throw agxOSGDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static SWIGTYPE_p_osg__Node readNodeFile(string filename) {
    // Calls the native overload that takes only a file name.
    IntPtr cPtr = agxOSGDotNetPINVOKE.readNodeFile__SWIG_1(filename);
    SWIGTYPE_p_osg__Node ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_osg__Node(cPtr, false);
    if (agxOSGDotNetPINVOKE.SWIGPendingException.Pending) throw agxOSGDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static SWIGTYPE_p_osg__Node readNodeFile(string filename, SWIGTYPE_p_osgDB__ReaderWriter__Options options, bool searchForIve) {
    // options crosses as its native pointer; null options become a zero pointer.
    IntPtr cPtr = agxOSGDotNetPINVOKE.readNodeFile__SWIG_2(filename, SWIGTYPE_p_osgDB__ReaderWriter__Options.getCPtr(options), searchForIve);
    SWIGTYPE_p_osg__Node ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_osg__Node(cPtr, false);
    if (agxOSGDotNetPINVOKE.SWIGPendingException.Pending) throw agxOSGDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static SWIGTYPE_p_osg__Node readNodeFile(string filename, SWIGTYPE_p_osgDB__ReaderWriter__Options options) {
    IntPtr cPtr = agxOSGDotNetPINVOKE.readNodeFile__SWIG_3(filename, SWIGTYPE_p_osgDB__ReaderWriter__Options.getCPtr(options));
    SWIGTYPE_p_osg__Node ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_osg__Node(cPtr, false);
    if (agxOSGDotNetPINVOKE.SWIGPendingException.Pending) throw agxOSGDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool readFile(string filename, agxSDK.Simulation simulation, Group root) {
    // simulation and root cross as native pointers, and the bool comes straight from native code.
    bool ret = agxOSGDotNetPINVOKE.readFile(filename, agxSDK.Simulation.getCPtr(simulation), Group.getCPtr(root));
    if (agxOSGDotNetPINVOKE.SWIGPendingException.Pending) throw agxOSGDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool executeScript(string filename, string function, agxSDK.Simulation simulation, SWIGTYPE_p_agxOSG__ExampleApplication application, Group root) {
    // The script is named by file, unlike executeScriptString, which takes the script text itself.
    bool ret = agxOSGDotNetPINVOKE.executeScript(filename, function, agxSDK.Simulation.getCPtr(simulation), SWIGTYPE_p_agxOSG__ExampleApplication.getCPtr(application), Group.getCPtr(root));
    if (agxOSGDotNetPINVOKE.SWIGPendingException.Pending) throw agxOSGDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool executeScriptString(string script, string function, agxSDK.Simulation simulation, SWIGTYPE_p_agxOSG__ExampleApplication application, Group root, out string errorMessage) {
    // errorMessage is assigned through the P/Invoke out parameter, so the caller always receives a
    // value from the native call.
    bool ret = agxOSGDotNetPINVOKE.executeScriptString(script, function, agxSDK.Simulation.getCPtr(simulation), SWIGTYPE_p_agxOSG__ExampleApplication.getCPtr(application), Group.getCPtr(root), out errorMessage);
    if (agxOSGDotNetPINVOKE.SWIGPendingException.Pending) throw agxOSGDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static string readScriptError() {
    // Unlike the calls above, this and resetScriptError do not check for a pending native
    // exception.
    string ret = agxOSGDotNetPINVOKE.readScriptError();
    return ret;
  }

  public static void resetScriptError() {
    agxOSGDotNetPINVOKE.resetScriptError();
  }

}

}
