/*
 * Thin managed handles for native render objects and enum-like values that have no richer binding
 * here; RenderManager uses them as parameter and return types. Each class stores one HandleRef.
 * The pointer constructor wraps a native address, and the parameterless one yields a zero handle.
 * The static getCPtr maps a null reference to a zero handle, so callers can pass null straight to
 * native code. None of these classes has Dispose or members beyond these three, and the empty
 * agxSDKSWIG class at the end only declares a type in namespace agxSDK.
 */
using System;
using System.Runtime.InteropServices;

namespace agxRender {

/// <summary>
/// Handle for the box proxy returned by RenderManager.acquireBox.
/// </summary>
public class SWIGTYPE_p_agxRender__BoxProxy {
  /// <summary>
  /// HandleRef ties the native pointer to this wrapper and keeps the wrapper reachable for the
  /// length of a platform invoke call that receives it.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Any address is accepted, including zero. RenderManager builds these only from nonzero pointers
  /// and returns null otherwise.
  /// </summary>
  public SWIGTYPE_p_agxRender__BoxProxy(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A default-constructed handle is zero, so passing it to native code is the same as passing null
  /// through getCPtr.
  /// </summary>
  public SWIGTYPE_p_agxRender__BoxProxy() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// Static rather than an instance method, so a null reference can become a zero handle without
  /// being dereferenced.
  /// </summary>
  public static HandleRef getCPtr(SWIGTYPE_p_agxRender__BoxProxy obj) {
    if (obj != null) {
      return obj.swigCPtr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }
}

}
namespace agxRender {

/// <summary>
/// Returned by both acquireCapsule overloads, whichever native entry point produced it.
/// </summary>
public class SWIGTYPE_p_agxRender__CapsuleProxy {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agxRender__CapsuleProxy(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agxRender__CapsuleProxy() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agxRender__CapsuleProxy obj) {
    if (obj != null) {
      return obj.swigCPtr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }
}

}
namespace agxRender {

/// <summary>
/// Returned by acquireCone; same layout and null handling as the box handle.
/// </summary>
public class SWIGTYPE_p_agxRender__ConeProxy {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agxRender__ConeProxy(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agxRender__ConeProxy() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agxRender__ConeProxy obj) {
    if (obj != null) {
      return obj.swigCPtr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }
}

}
namespace agxRender {

/// <summary>
/// Returned by both acquireCylinder overloads.
/// </summary>
public class SWIGTYPE_p_agxRender__CylinderProxy {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agxRender__CylinderProxy(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agxRender__CylinderProxy() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agxRender__CylinderProxy obj) {
    if (obj != null) {
      return obj.swigCPtr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }
}

}
namespace agxRender {

/// <summary>
/// Returned by acquireLine.
/// </summary>
public class SWIGTYPE_p_agxRender__LineProxy {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agxRender__LineProxy(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agxRender__LineProxy() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agxRender__LineProxy obj) {
    if (obj != null) {
      return obj.swigCPtr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }
}

}
namespace agxRender {

/// <summary>
/// Returned by acquirePlane.
/// </summary>
public class SWIGTYPE_p_agxRender__PlaneProxy {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agxRender__PlaneProxy(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agxRender__PlaneProxy() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agxRender__PlaneProxy obj) {
    if (obj != null) {
      return obj.swigCPtr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }
}

}
namespace agxRender {

/// <summary>
/// Generic proxy handle returned by findShapeProxy. It is a separate class from the shape-specific
/// handles, and no conversion between them exists here.
/// </summary>
public class SWIGTYPE_p_agxRender__RenderProxy {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agxRender__RenderProxy(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agxRender__RenderProxy() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agxRender__RenderProxy obj) {
    if (obj != null) {
      return obj.swigCPtr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }
}

}
namespace agxRender {

/// <summary>
/// Passed to setProxyFactory and returned by getProxyFactory. Since each get makes a new instance,
/// compare getCPtr(...).Handle values rather than references to tell whether two are the same
/// factory.
/// </summary>
public class SWIGTYPE_p_agxRender__RenderProxyFactory {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agxRender__RenderProxyFactory(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agxRender__RenderProxyFactory() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agxRender__RenderProxyFactory obj) {
    if (obj != null) {
      return obj.swigCPtr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }
}

}
namespace agxRender {

/// <summary>
/// Though named for an event type, this is a pointer wrapper rather than a C# enum, so values
/// cannot be written as literals; updateAllProxies takes it.
/// </summary>
public class SWIGTYPE_p_agxRender__RenderProxy__EventType {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agxRender__RenderProxy__EventType(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agxRender__RenderProxy__EventType() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agxRender__RenderProxy__EventType obj) {
    if (obj != null) {
      return obj.swigCPtr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }
}

}
namespace agxRender {

/// <summary>
/// Render mode handle taken by setDefaultRenderMode, also a pointer rather than an enum value.
/// </summary>
public class SWIGTYPE_p_agxRender__RenderProxy__RenderMode {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agxRender__RenderProxy__RenderMode(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agxRender__RenderProxy__RenderMode() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agxRender__RenderProxy__RenderMode obj) {
    if (obj != null) {
      return obj.swigCPtr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }
}

}
namespace agxRender {

/// <summary>
/// Returned by acquireSphere.
/// </summary>
public class SWIGTYPE_p_agxRender__SphereProxy {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agxRender__SphereProxy(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agxRender__SphereProxy() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agxRender__SphereProxy obj) {
    if (obj != null) {
      return obj.swigCPtr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }
}

}
namespace agxRender {

/// <summary>
/// Returned by acquireText.
/// </summary>
public class SWIGTYPE_p_agxRender__TextProxy {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agxRender__TextProxy(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agxRender__TextProxy() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agxRender__TextProxy obj) {
    if (obj != null) {
      return obj.swigCPtr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }
}

}
namespace agxRender {

/// <summary>
/// Returned by acquireContacts.
/// </summary>
public class SWIGTYPE_p_ContactsProxy {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_ContactsProxy(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_ContactsProxy() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_ContactsProxy obj) {
    if (obj != null) {
      return obj.swigCPtr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }
}

}
namespace agxRender {

/// <summary>
/// Accepted by addRenderable, hasRenderable and removeRenderable; RenderManager never returns this
/// type.
/// </summary>
public class SWIGTYPE_p_Renderable {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_Renderable(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_Renderable() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_Renderable obj) {
    if (obj != null) {
      return obj.swigCPtr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }
}

}
namespace agxRender {

/// <summary>
/// Returned by acquireRigidBodies.
/// </summary>
public class SWIGTYPE_p_RigidBodyBatchRenderProxy {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_RigidBodyBatchRenderProxy(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_RigidBodyBatchRenderProxy() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_RigidBodyBatchRenderProxy obj) {
    if (obj != null) {
      return obj.swigCPtr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }
}

}
namespace agxRender {

/// <summary>
/// Returned by acquireWire.
/// </summary>
public class SWIGTYPE_p_WireRenderProxy {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_WireRenderProxy(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_WireRenderProxy() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_WireRenderProxy obj) {
    if (obj != null) {
      return obj.swigCPtr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }
}

}
namespace agxSDK {

/// <summary>
/// Declares no members, so it carries no state or behavior.
/// </summary>
public class agxSDKSWIG {
}

}
