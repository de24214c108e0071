/*
 * Wraps a native writer object: every method forwards to an entry point in agxOSGDotNetPINVOKE,
 * passing swigCPtr together with the native handles of its arguments, and returns the native bool
 * result. Meshes are registered under an id, either from a file path or from vertex, index, normal
 * and texture-coordinate vectors, and animation steps for an id are recorded with a time and a
 * transform. The writer can be linked to a simulation or a journal controller and unlinked again,
 * and writeToFile emits the output. Dispose releases the native object once, and only when this
 * wrapper owns it.
 */
namespace agxOSG {

using System;
using System.Runtime.InteropServices;

public class FBXWriter : agx.Referenced {
  /// <summary>
  /// Native pointer used by every call; it is reset to zero after Dispose, so calls after disposal
  /// pass a null handle.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the upcast pointer, and cMemoryOwn decides whether Dispose deletes the
  /// native object.
  /// </summary>
  internal FBXWriter(IntPtr cPtr, bool cMemoryOwn) : base(agxOSGDotNetPINVOKE.FBXWriter_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(FBXWriter obj) {
    // A null wrapper maps to a zero handle, so the native side receives a null pointer instead of
    // managed code throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~FBXWriter() {
    Dispose();
  }

  public override void Dispose() {
    // The lock and the zero-handle check keep an explicit Dispose and the finalizer from deleting
    // twice, and the ownership flag is cleared before the delete.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          agxOSGDotNetPINVOKE.delete_FBXWriter(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Both public constructors pass true, so this wrapper owns the native object; an error recorded
  /// by the native side is rethrown here as a .NET exception.
  /// </summary>
  public FBXWriter(string path) : this(agxOSGDotNetPINVOKE.new_FBXWriter__SWIG_0(agx.telvaVo.StringToUtf8Bytes(path)), true) {
    if (agxOSGDotNetPINVOKE.SWIGPendingException.Pending) throw agxOSGDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  public FBXWriter() : this(agxOSGDotNetPINVOKE.new_FBXWriter__SWIG_1(), true) {
  }

  public bool connectToSimulation(agxSDK.Simulation simulation) {
    bool ret = agxOSGDotNetPINVOKE.FBXWriter_connectToSimulation(swigCPtr, agxSDK.Simulation.getCPtr(simulation));
    return ret;
  }

  public bool connectToJournal(agxSDK.SimulationController simulationController) {
    bool ret = agxOSGDotNetPINVOKE.FBXWriter_connectToJournal(swigCPtr, agxSDK.SimulationController.getCPtr(simulationController));
    return ret;
  }

  public bool addMesh(string id, string objPath, agx.AffineMatrix4x4 transform) {
    bool ret = agxOSGDotNetPINVOKE.FBXWriter_addMesh__SWIG_0(swigCPtr, agx.telvaVo.StringToUtf8Bytes(id), agx.telvaVo.StringToUtf8Bytes(objPath), agx.AffineMatrix4x4.getCPtr(transform));
    if (agxOSGDotNetPINVOKE.SWIGPendingException.Pending) throw agxOSGDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool addAnimationStepForMesh(string id, double time, agx.AffineMatrix4x4 newTransform) {
    bool ret = agxOSGDotNetPINVOKE.FBXWriter_addAnimationStepForMesh(swigCPtr, agx.telvaVo.StringToUtf8Bytes(id), time, agx.AffineMatrix4x4.getCPtr(newTransform));
    if (agxOSGDotNetPINVOKE.SWIGPendingException.Pending) throw agxOSGDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool disconnectFromSimulation() {
    bool ret = agxOSGDotNetPINVOKE.FBXWriter_disconnectFromSimulation(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Takes the uint id used by the vector-based addMesh overloads, not the string id.
  /// </summary>
  public bool clearNode(uint id) {
    bool ret = agxOSGDotNetPINVOKE.FBXWriter_clearNode(swigCPtr, id);
    return ret;
  }

  public bool addMesh(uint id, agxSDK.Vec3StdVector vertices, agx.UInt32Vector indices, agxSDK.Vec3StdVector normals, agxSDK.Vec2StdVector texCoordinates, agx.AffineMatrix4x4 transform, agxCollide.RenderMaterial material) {
    bool ret = agxOSGDotNetPINVOKE.FBXWriter_addMesh__SWIG_1(swigCPtr, id, agxSDK.Vec3StdVector.getCPtr(vertices), agx.UInt32Vector.getCPtr(indices), agxSDK.Vec3StdVector.getCPtr(normals), agxSDK.Vec2StdVector.getCPtr(texCoordinates), agx.AffineMatrix4x4.getCPtr(transform), agxCollide.RenderMaterial.getCPtr(material));
    if (agxOSGDotNetPINVOKE.SWIGPendingException.Pending) throw agxOSGDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the overload above but without a render material.
  /// </summary>
  public bool addMesh(uint id, agxSDK.Vec3StdVector vertices, agx.UInt32Vector indices, agxSDK.Vec3StdVector normals, agxSDK.Vec2StdVector texCoordinates, agx.AffineMatrix4x4 transform) {
    bool ret = agxOSGDotNetPINVOKE.FBXWriter_addMesh__SWIG_2(swigCPtr, id, agxSDK.Vec3StdVector.getCPtr(vertices), agx.UInt32Vector.getCPtr(indices), agxSDK.Vec3StdVector.getCPtr(normals), agxSDK.Vec2StdVector.getCPtr(texCoordinates), agx.AffineMatrix4x4.getCPtr(transform));
    if (agxOSGDotNetPINVOKE.SWIGPendingException.Pending) throw agxOSGDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the native result is returned; no pending exception is checked here.
  /// </summary>
  public bool writeToFile() {
    bool ret = agxOSGDotNetPINVOKE.FBXWriter_writeToFile(swigCPtr);
    return ret;
  }

}

}
