/*
 * Exposes a native exporter to managed code. A caller creates it, opens an output path or connects
 * to a journal, sets the camera, frame rate, image size and time multiplier, and adds meshes and
 * sphere batches; every step is an agxIOSWIGPINVOKE call on swigCPtr. Objects handed back, such as
 * bodies and the particle system, are wrapped without ownership. Calls taking strings or object
 * arguments rethrow any error the native side left pending.
 */
using System;
using System.Runtime.InteropServices;

namespace ralnoBex {

public class KeyshotExporter : agx.Referenced {
  private new HandleRef swigCPtr;

  /// <summary>
  /// The base gets the pointer converted by KeyshotExporter_SWIGUpcast, while swigCPtr keeps the
  /// original for exporter calls.
  /// </summary>
  public KeyshotExporter(IntPtr cPtr, bool cMemoryOwn) : base(agxIOSWIGPINVOKE.KeyshotExporter_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(KeyshotExporter obj)
  {
    if (obj == null) return new HandleRef(null, IntPtr.Zero);
    return obj.swigCPtr;
  }

  ~KeyshotExporter() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          // For reference-counted native objects, disposal releases one reference instead of
          // deleting, and access violations there are swallowed.
          try { unreference(); } catch (System.AccessViolationException) {};
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          agxIOSWIGPINVOKE.delete_KeyshotExporter(swigCPtr);
        }
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Both constructors take ownership; the parameterless one leaves binaryMode to its native
  /// default.
  /// </summary>
  public KeyshotExporter(bool binaryMode) : this(agxIOSWIGPINVOKE.new_KeyshotExporter__SWIG_0(binaryMode), true) {
  }

  public KeyshotExporter() : this(agxIOSWIGPINVOKE.new_KeyshotExporter__SWIG_1(), true) {
  }

  public bool open(string path) {
    bool ret = agxIOSWIGPINVOKE.KeyshotExporter_open(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(path));
    if (agxIOSWIGPINVOKE.SWIGPendingException.Pending) throw agxIOSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// singleFrameIndex is forwarded as given, with no range check here.
  /// </summary>
  public bool connectToJournal(string journalPath, string sessionName, int singleFrameIndex) {
    bool ret = agxIOSWIGPINVOKE.KeyshotExporter_connectToJournal__SWIG_0(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(journalPath), agx.agxSWIG.StringToUtf8Bytes(sessionName), singleFrameIndex);
    if (agxIOSWIGPINVOKE.SWIGPendingException.Pending) throw agxIOSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool connectToJournal(string journalPath, string sessionName) {
    bool ret = agxIOSWIGPINVOKE.KeyshotExporter_connectToJournal__SWIG_1(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(journalPath), agx.agxSWIG.StringToUtf8Bytes(sessionName));
    if (agxIOSWIGPINVOKE.SWIGPendingException.Pending) throw agxIOSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getNumParticles() {
    uint ret = agxIOSWIGPINVOKE.KeyshotExporter_getNumParticles(swigCPtr);
    return ret;
  }

  public agx.ParticleSystem getParticleSystem() {
    IntPtr cPtr = agxIOSWIGPINVOKE.KeyshotExporter_getParticleSystem(swigCPtr);
    agx.ParticleSystem ret = (cPtr == IntPtr.Zero) ? null : new agx.ParticleSystem(cPtr, false);
    return ret;
  }

  public uint getNumBodies() {
    uint ret = agxIOSWIGPINVOKE.KeyshotExporter_getNumBodies(swigCPtr);
    return ret;
  }

  /// <summary>
  /// i is passed unchanged. A zero pointer from native code gives null; otherwise the result is a
  /// RigidBody wrapper without ownership.
  /// </summary>
  public agx.RigidBody getBody(uint i) {
    IntPtr cPtr = agxIOSWIGPINVOKE.KeyshotExporter_getBody(swigCPtr, i);
    agx.RigidBody ret = (cPtr == IntPtr.Zero) ? null : new agx.RigidBody(cPtr, false);
    return ret;
  }

  public void setTimeMultiplier(double multiplier) {
    agxIOSWIGPINVOKE.KeyshotExporter_setTimeMultiplier__SWIG_0(swigCPtr, multiplier);
  }

  /// <summary>
  /// Calls a separate native entry point, which decides the resulting multiplier; read it back with
  /// getTimeMultiplier.
  /// </summary>
  public void setTimeMultiplier() {
    agxIOSWIGPINVOKE.KeyshotExporter_setTimeMultiplier__SWIG_1(swigCPtr);
  }

  public double getTimeMultiplier() {
    double ret = agxIOSWIGPINVOKE.KeyshotExporter_getTimeMultiplier(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Null vectors reach native code as zero pointers through Vec3.getCPtr, and fov is passed as a
  /// float.
  /// </summary>
  public void setCamera(agx.Vec3 position, agx.Vec3 lookAt, agx.Vec3 upDirection, float fov) {
    agxIOSWIGPINVOKE.KeyshotExporter_setCamera(swigCPtr, agx.Vec3.getCPtr(position), agx.Vec3.getCPtr(lookAt), agx.Vec3.getCPtr(upDirection), fov);
    if (agxIOSWIGPINVOKE.SWIGPendingException.Pending) throw agxIOSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setFps(uint fps) {
    agxIOSWIGPINVOKE.KeyshotExporter_setFps(swigCPtr, fps);
  }

  public uint getFps() {
    uint ret = agxIOSWIGPINVOKE.KeyshotExporter_getFps(swigCPtr);
    return ret;
  }

  public void setImage(uint width, uint height) {
    agxIOSWIGPINVOKE.KeyshotExporter_setImage(swigCPtr, width, height);
  }

  /// <summary>
  /// Each argument is sent as its native pointer, so a null managed argument becomes a zero
  /// pointer. The bool result is returned only if no native error is pending.
  /// </summary>
  public bool addMesh(agx.RigidBody body, agx.Vec3Vector vertices, agx.UInt32Vector indices, agx.Vec3Vector normals, agx.Vec2Vector texCoordinates, agx.AffineMatrix4x4 relative_transform, agxCollide.RenderMaterial renderMaterial) {
    bool ret = agxIOSWIGPINVOKE.KeyshotExporter_addMesh(swigCPtr, agx.RigidBody.getCPtr(body), agx.Vec3Vector.getCPtr(vertices), agx.UInt32Vector.getCPtr(indices), agx.Vec3Vector.getCPtr(normals), agx.Vec2Vector.getCPtr(texCoordinates), agx.AffineMatrix4x4.getCPtr(relative_transform), agxCollide.RenderMaterial.getCPtr(renderMaterial));
    if (agxIOSWIGPINVOKE.SWIGPendingException.Pending) throw agxIOSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Centers, radiuses and colors are separate vectors passed side by side; their lengths are not
  /// compared here.
  /// </summary>
  public bool addSpheres(agx.Vec3Vector centers, agx.RealVector radiuses, agx.Vec3Vector colors) {
    bool ret = agxIOSWIGPINVOKE.KeyshotExporter_addSpheres(swigCPtr, agx.Vec3Vector.getCPtr(centers), agx.RealVector.getCPtr(radiuses), agx.Vec3Vector.getCPtr(colors));
    if (agxIOSWIGPINVOKE.SWIGPendingException.Pending) throw agxIOSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool writeParticleShadingMaterial() {
    bool ret = agxIOSWIGPINVOKE.KeyshotExporter_writeParticleShadingMaterial(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Static, so no exporter instance is needed. The material wrapper does not own its native
  /// object, and a pending error throws after the wrapper is built.
  /// </summary>
  public static agxCollide.RenderMaterial parseKeyshotMaterial(string material) {
    IntPtr cPtr = agxIOSWIGPINVOKE.KeyshotExporter_parseKeyshotMaterial(agx.agxSWIG.StringToUtf8Bytes(material));
    agxCollide.RenderMaterial ret = (cPtr == IntPtr.Zero) ? null : new agxCollide.RenderMaterial(cPtr, false);
    if (agxIOSWIGPINVOKE.SWIGPendingException.Pending) throw agxIOSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
