// Stand-in for the native runtime telvaVoRuntime.dll (no physics): the pick handler that drags a
// body with the mouse. attachBody keeps the body and the picked point in the body's own frame;
// the world attachment point is that point where the body is now. updateAttachment keeps the
// mouse's last world point (the picked point until the mouse moves). Nothing pulls the body.
#include "exports.gen.h"

EXPORT int CSharp_PickHandler_attachBody__SWIG_2(void* h, void* point, void* body) {
  if (!body) return 0;
  double inverse[16], local[3];
  mat_inverse((double*)CSharp_RigidBody_getTransform(body), inverse);
  mat_point(inverse, (double*)point, 1, local);
  rt_set(h, "rigidBody", 0, {VP(body)});
  rt_set(h, "#local", 0, {VD(local[0]), VD(local[1]), VD(local[2])});
  CSharp_PickHandler_updateAttachment(h, point);
  return 1;
}
EXPORT int CSharp_PickHandler_updateAttachment(void* h, void* point) {
  const double* p = (double*)point;
  rt_set(h, "#mouse", 0, {VD(p[0]), VD(p[1]), VD(p[2])});
  return rt_has(h, "rigidBody", {});
}
EXPORT void* CSharp_PickHandler_getCurrentWorldMousePoint(void* h) { return rt_get(h, "#mouse", {}, 'p', "Vec3").p; }
EXPORT void* CSharp_PickHandler_getWorldAttachmentPoint(void* h) {
  Val body;
  double world[3] = {0, 0, 0};
  if (rt_lookup(h, "rigidBody", body)) {
    void* local = rt_get(h, "#local", {}, 'p', "Vec3").p;
    mat_point((double*)CSharp_RigidBody_getTransform(body.p), (double*)local, 1, world);
    rt_delete(local);
  }
  return vec3(world);
}
