/*
 * Wraps a native FBX writer so managed code can gather meshes and their transforms over time and
 * then write them to a file. An instance is built with an output path, with no arguments, or
 * around an existing native pointer. Each method passes swigCPtr to a matching agxOSGSWIGPINVOKE
 * entry point and returns its bool result. Meshes are added with addMesh and moved with
 * addAnimationStepForMesh, or the writer is connected to a simulation or journal; writeToFile then
 * produces the output. Calls that marshal strings or objects rethrow any pending native exception
 * as a managed one.
 */
using System;
using System.Runtime.InteropServices;

namespace agxOSG {

public class FBXWriter : agx.Referenced {
  /// <summary>
  /// Native pointer is held in a HandleRef, which keeps this wrapper alive until each P/Invoke call
  /// that receives it has returned.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the pointer after FBXWriter_SWIGUpcast, so agx.Referenced works on its
  /// own view of the object. cMemoryOwn records whether Dispose should release it.
  /// </summary>
  public FBXWriter(IntPtr cPtr, bool cMemoryOwn) : base(agxOSGSWIGPINVOKE.FBXWriter_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper becomes a zero pointer, so native code receives a null pointer instead of the
  /// call failing with a managed exception.
  /// </summary>
  public static HandleRef getCPtr(FBXWriter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public override void Dispose() {
    lock(this) {
      if (isReferencedClass()) {
        // Ownership is cleared before unreference, so a second Dispose call does nothing instead
        // of releasing the object twice.
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {}
        }
      } else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        // When the object is not reference counted, ownership is dropped and a
        // MethodAccessException is thrown. The throw leaves the method before SuppressFinalize and
        // base.Dispose run.
        swigCMemOwn = false;
        throw new global::System.MethodAccessException("C++ destructor does not have public access");
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
/// <summary>
/// The path is passed as UTF-8 bytes. Ownership is true because this wrapper created the native
/// object.
/// </summary>
public FBXWriter(string path) : this(agxOSGSWIGPINVOKE.new_FBXWriter__SWIG_0(agx.agxSWIG.StringToUtf8Bytes(path)), true) {
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public FBXWriter() : this(agxOSGSWIGPINVOKE.new_FBXWriter__SWIG_1(), true) {
  }

  public bool connectToSimulation(agxSDK.Simulation simulation) {
    bool ret = agxOSGSWIGPINVOKE.FBXWriter_connectToSimulation(swigCPtr, agxSDK.Simulation.getCPtr(simulation));
    return ret;
  }

  public bool connectToJournal(agxSDK.SimulationController simulationController) {
    bool ret = agxOSGSWIGPINVOKE.FBXWriter_connectToJournal(swigCPtr, agxSDK.SimulationController.getCPtr(simulationController));
    return ret;
  }

  /// <summary>
  /// Here id is a string, unlike the uint id taken by the overloads that build a mesh from buffers.
  /// </summary>
  public bool addMesh(string id, string objPath, agx.AffineMatrix4x4 transform) {
    bool ret = agxOSGSWIGPINVOKE.FBXWriter_addMesh__SWIG_0(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(id), agx.agxSWIG.StringToUtf8Bytes(objPath), agx.AffineMatrix4x4.getCPtr(transform));
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool addAnimationStepForMesh(string id, double time, agx.AffineMatrix4x4 newTransform) {
    bool ret = agxOSGSWIGPINVOKE.FBXWriter_addAnimationStepForMesh(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(id), time, agx.AffineMatrix4x4.getCPtr(newTransform));
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool disconnectFromSimulation() {
    bool ret = agxOSGSWIGPINVOKE.FBXWriter_disconnectFromSimulation(swigCPtr);
    return ret;
  }

  public bool clearNode(uint id) {
    bool ret = agxOSGSWIGPINVOKE.FBXWriter_clearNode(swigCPtr, id);
    return ret;
  }

  /// <summary>
  /// The four buffers, the transform and the material are each passed as native pointers through
  /// getCPtr, so a null argument arrives as a zero pointer.
  /// </summary>
  public bool addMesh(uint id, agxSDK.Vec3StdVector vertices, agx.UInt32Vector indices, agxSDK.Vec3StdVector normals, agxSDK.Vec2StdVector texCoordinates, agx.AffineMatrix4x4 transform, agxCollide.RenderMaterial material) {
    bool ret = agxOSGSWIGPINVOKE.FBXWriter_addMesh__SWIG_1(swigCPtr, id, agxSDK.Vec3StdVector.getCPtr(vertices), agx.UInt32Vector.getCPtr(indices), agxSDK.Vec3StdVector.getCPtr(normals), agxSDK.Vec2StdVector.getCPtr(texCoordinates), agx.AffineMatrix4x4.getCPtr(transform), agxCollide.RenderMaterial.getCPtr(material));
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the overload above but without a material, and it calls a separate native entry point.
  /// </summary>
  public bool addMesh(uint id, agxSDK.Vec3StdVector vertices, agx.UInt32Vector indices, agxSDK.Vec3StdVector normals, agxSDK.Vec2StdVector texCoordinates, agx.AffineMatrix4x4 transform) {
    bool ret = agxOSGSWIGPINVOKE.FBXWriter_addMesh__SWIG_2(swigCPtr, id, agxSDK.Vec3StdVector.getCPtr(vertices), agx.UInt32Vector.getCPtr(indices), agxSDK.Vec3StdVector.getCPtr(normals), agxSDK.Vec2StdVector.getCPtr(texCoordinates), agx.AffineMatrix4x4.getCPtr(transform));
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool writeToFile() {
    bool ret = agxOSGSWIGPINVOKE.FBXWriter_writeToFile(swigCPtr);
    return ret;
  }

}

}
