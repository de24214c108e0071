// Stand-in for the native runtime telvaVoRuntime.dll (no physics): the cable (Deformable1D), in place of
// the generated defaults of its node route, nodes, attachments and iterator. A node made from a transform
// gets its own rigid body placed there; its position and direction (its z axis) are those of that body.
// The route keeps the nodes added to it, in order, each with its length; a cable made from the route
// takes them as its nodes, gives each node's body one geometry, and holds the bodies. An attachment added
// to a node is kept in order; its rigid body is the one it was made with (none: the world). The iterator
// walks the cable's nodes from the first and ends after the last. An assembly added to a simulation
// brings its bodies, geometries and constraints with it. Nothing moves.
#include "exports.gen.h"

namespace {

std::vector<void*> nodes(void* owner) { return rt_children(owner, "Deformable1DNode"); }
void* node_body(void* node) { return CSharp_Deformable1DNode_getRigidBody(node); }
long long index_of(void* it) { return rt_get(it, "#index", {}, 'i', "").i; }

}  // namespace

EXPORT void* CSharp_new_Deformable1DNode__SWIG_0(void* transform) {
  void* node = rt_new("Deformable1DNode", {});
  void* body = CSharp_new_RigidBody__SWIG_1();
  CSharp_RigidBody_setTransform(body, transform);
  rt_set(node, "rigidBody", 0, {VP(body)});
  return node;
}
EXPORT void* CSharp_Deformable1DNode_getPosition(void* node) { return CSharp_RigidBody_getPosition(node_body(node)); }
EXPORT void* CSharp_Deformable1DNode_getDirection(void* node) {
  double z[3] = {0, 0, 1}, d[3];
  mat_point((double*)CSharp_RigidBody_getTransform(node_body(node)), z, 0, d);
  return vec3(d);
}
EXPORT void* CSharp_Deformable1DNode_getAttachment__SWIG_0(void* node, unsigned int i) {
  std::vector<void*> refs = rt_children(node, "NodeAttachmentRef");
  return i < refs.size() ? rt_deref(refs[i]) : nullptr;
}
EXPORT void* CSharp_NodeAttachment_getRigidBody(void* attachment) {
  Val made;  // the constructor's arguments: (rigid body, relative position)
  return rt_lookup(attachment, "", made) && made.k == 'p' ? made.p : nullptr;
}

EXPORT void* CSharp_Deformable1DNodeRoute_add(void* route, void* ref, double length) {
  void* node = rt_deref(ref);
  rt_add(route, node);
  rt_set(node, "length", 0, {VD(length)});
  return rt_new("Deformable1DNodeRef", {VP(node)});
}

EXPORT void* CSharp_new_Deformable1D(void* route, void* factory) {
  void* cable = rt_new("Deformable1D", {});
  rt_set(cable, "route", 0, {VP(route)});
  rt_set(cable, "geometryFactory", 0, {VP(factory)});
  for (void* node : nodes(route)) {
    rt_add(cable, node);
    void* body = node_body(node);
    CSharp_RigidBody_add__SWIG_3(body, CSharp_new_Geometry__SWIG_1());
    rt_add(cable, body);
  }
  return cable;
}

EXPORT void* CSharp_Deformable1D_getBeginIterator(void* cable) {
  void* it = rt_new("Deformable1DIterator", {VP(cable)});
  rt_set(it, "#index", 0, {VI(0)});
  return it;
}
EXPORT int CSharp_Deformable1DIterator_isEnd(void* it) { return index_of(it) >= (long long)nodes(rt_deref(it)).size(); }
EXPORT void* CSharp_Deformable1DIterator_inc(void* it) {
  rt_set(it, "#index", 0, {VI(index_of(it) + 1)});
  return it;
}
EXPORT void* CSharp_Deformable1DIterator_get(void* it) {
  std::vector<void*> all = nodes(rt_deref(it));
  long long i = index_of(it);
  return i >= 0 && i < (long long)all.size() ? all[i] : nullptr;
}

EXPORT int CSharp_Simulation_add__SWIG_9(void* sim, void* assembly) {
  if (!rt_add(sim, assembly)) return 0;
  for (const char* cls : {"RigidBody", "Geometry", "Constraint"})
    for (void* part : rt_children(assembly, cls)) rt_add(sim, part);
  return 1;
}
