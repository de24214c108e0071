// Stand-in for the native runtime telvaVoRuntime.dll (no physics): writing a simulation to a file and
// running a scene script. Whatever the extension, writeFile writes a plain text record of what the
// simulation holds: its time, then one line per body, geometry and constraint with its name.
// executeScriptString hands a scene script to the Lua 5.4 interpreter, which compiles it: a syntax
// error comes back as Lua gives it ("[string "..."]:LINE: message"). The engine's own script API
// (requestPlugin, its modules) is not rebuilt here, so nothing of the script is run: a line must
// begin by defining the function asked for (buildScene), as "function NAME(" or "NAME = function"
// before any "--" comment, else Lua's error for calling a missing function comes back.
// The animation (FBX) writer and the rendering scene (KeyShot) exporter write a plain text record
// of what they were given: the bodies with their meshes, and the frames.
#include <cstdio>
#include <lua5.4/lua.hpp>
#include <mutex>
#include <regex>
#include <sstream>

#include "exports.gen.h"

namespace {

double sim_time(void* sim) {
  Val v;
  return rt_lookup(sim, "timeStamp", v) ? v.d : 0.0;
}

void write_items(FILE* f, void* owner, const char* cls, const char* label) {
  for (void* item : rt_children(owner, cls)) {
    Val name;
    fprintf(f, "%s %s\n", label, rt_lookup(item, "name", name) && name.k == 's' ? name.s : "");
  }
}

int write_simulation(const char* path, void* sim) {
  if (!path || !sim) return 0;
  FILE* f = fopen(path, "w");
  if (!f) return 0;
  fprintf(f, "simulation time %.17g\n", sim_time(sim));
  write_items(f, sim, "RigidBody", "body");
  write_items(f, sim, "Geometry", "geometry");
  write_items(f, sim, "Constraint", "constraint");
  return fclose(f) == 0;
}

const char* name_of(void* body) {
  Val name;
  return rt_lookup(body, "name", name) && name.k == 's' ? name.s : "";
}

// An FBX writer's meshes (vertices, triangles) by body id and the controller whose journal it follows.
struct Fbx {
  std::map<unsigned int, std::vector<std::pair<unsigned, unsigned>>> meshes;
  void* journal = nullptr;
};
std::mutex& fbx_mu = *new std::mutex;
std::map<void*, Fbx>& fbxs = *new std::map<void*, Fbx>;

}  // namespace

EXPORT int CSharp_FBXWriter_clearNode(void* w, unsigned int id) {
  std::lock_guard<std::mutex> l(fbx_mu);
  return fbxs[w].meshes.erase(id) > 0;
}
EXPORT int CSharp_FBXWriter_addMesh__SWIG_1(void* w, unsigned int id, void* vertices, void* triangles, void*, void*, void*, void*) {
  std::lock_guard<std::mutex> l(fbx_mu);
  fbxs[w].meshes[id].push_back({CSharp_Vec3StdVector_size(vertices), CSharp_UInt32Vector_size(triangles) / 3});
  return 1;
}
EXPORT int CSharp_FBXWriter_addMesh__SWIG_2(void* w, unsigned int id, void* vertices, void* triangles, void* normals, void* uvs, void* transform) {
  return CSharp_FBXWriter_addMesh__SWIG_1(w, id, vertices, triangles, normals, uvs, transform, nullptr);
}
EXPORT int CSharp_FBXWriter_connectToJournal(void* w, void* controller) {
  std::lock_guard<std::mutex> l(fbx_mu);
  fbxs[w].journal = controller;
  return 1;
}
EXPORT int CSharp_FBXWriter_disconnectFromSimulation(void*) { return 1; }
EXPORT int CSharp_FBXWriter_writeToFile(void* w) {
  Val path;
  if (!rt_lookup(w, "name", path) || path.k != 's') return 0;
  std::lock_guard<std::mutex> l(fbx_mu);
  Fbx& x = fbxs[w];
  FILE* f = fopen(path.s, "w");
  if (!f) return 0;
  std::map<unsigned int, const char*> names;
  if (x.journal) {
    for (void* b : rt_children(CSharp_Simulation_getDynamicsSystem__SWIG_0(CSharp_SimulationController_getSimulation__SWIG_0(x.journal)), "RigidBody"))
      names[CSharp_RigidBody_getId(b)] = name_of(b);
    fprintf(f, "frames %u from %g to %g\n", CSharp_SimulationController_getNumFrames(x.journal),
            CSharp_SimulationController_getFirstFrameTimeStamp(x.journal), CSharp_SimulationController_getLastFrameTimeStamp(x.journal));
  }
  for (auto& m : x.meshes)
    for (auto& mesh : m.second)
      fprintf(f, "body %u %s mesh %u vertices %u triangles\n", m.first, names.count(m.first) ? names[m.first] : "", mesh.first, mesh.second);
  return fclose(f) == 0;
}

// KeyShot exporter: the journal's bodies and frames, then one line per mesh as it is added.
EXPORT int CSharp_KeyshotExporter_connectToJournal__SWIG_0(void* e, const char* path, const char*, int) {
  std::vector<double> times;
  std::vector<void*> bodies;
  if (!rt_read_journal(path, times, bodies, nullptr)) return 0;
  for (void* b : bodies) rt_add(e, b);
  rt_set(e, "frames", 0, {VI((long long)times.size())});
  rt_set(e, "endTime", 0, {VD(times.back())});
  return 1;
}
EXPORT int CSharp_KeyshotExporter_connectToJournal__SWIG_1(void* e, const char* path, const char* session) {
  return CSharp_KeyshotExporter_connectToJournal__SWIG_0(e, path, session, 0);
}
EXPORT unsigned int CSharp_KeyshotExporter_getNumBodies(void* e) { return (unsigned int)rt_count(e, "RigidBody"); }
EXPORT void* CSharp_KeyshotExporter_getBody(void* e, unsigned int i) {
  std::vector<void*> bodies = rt_children(e, "RigidBody");
  return i < bodies.size() ? bodies[i] : nullptr;
}
EXPORT int CSharp_KeyshotExporter_open(void* e, const char* path) {
  FILE* f = fopen(path, "w");
  if (!f) return 0;
  Val v;
  rt_set(e, "path", 0, {VS(path)});
  fprintf(f, "fps %lld time multiplier %g\n", rt_get(e, "fps", {}, 'i', "").i, rt_lookup(e, "timeMultiplier", v) ? v.d : 1.0);
  fprintf(f, "frames %lld to %g\n", rt_get(e, "frames", {}, 'i', "").i, rt_get(e, "endTime", {}, 'd', "").d);
  for (void* b : rt_children(e, "RigidBody")) fprintf(f, "body %u %s\n", CSharp_RigidBody_getId(b), name_of(b));
  return fclose(f) == 0;
}
EXPORT int CSharp_KeyshotExporter_addMesh(void* e, void* body, void* vertices, void* triangles, void*, void*, void*, void*) {
  Val path;
  if (!rt_lookup(e, "path", path) || path.k != 's') return 0;
  FILE* f = fopen(path.s, "a");
  if (!f) return 0;
  fprintf(f, "body %u %s mesh %u vertices %u triangles\n", CSharp_RigidBody_getId(body), name_of(body), CSharp_Vec3Vector_size(vertices),
          CSharp_UInt32Vector_size(triangles) / 3);
  return fclose(f) == 0;
}

EXPORT int CSharp_writeFile__SWIG_0(const char* path, void* sim, void*, void*, void*, double, double) { return write_simulation(path, sim); }
EXPORT int CSharp_writeFile__SWIG_1(const char* path, void* sim, void*, void*, void*, double) { return write_simulation(path, sim); }
EXPORT int CSharp_writeFile__SWIG_2(const char* path, void* sim, void*, void*, void*) { return write_simulation(path, sim); }
EXPORT int CSharp_writeFile__SWIG_3(const char* path, void* sim, void*, void*) { return write_simulation(path, sim); }
EXPORT int CSharp_writeFile__SWIG_4(const char* path, void* sim, void*) { return write_simulation(path, sim); }
EXPORT int CSharp_writeFile__SWIG_5(const char* path, void* sim) { return write_simulation(path, sim); }

EXPORT int CSharp_executeScriptString(const char* script, const char* function, void*, void*, void*, char** error) {
  lua_State* L = luaL_newstate();
  int failed = luaL_loadstring(L, script);
  if (!failed) {
    std::regex defined("^\\s*(function\\s+" + std::string(function) + "\\s*\\(|" + function + "\\s*=\\s*function\\b)");
    std::istringstream in(script);
    bool found = false;
    for (std::string line; !found && std::getline(in, line);) found = std::regex_search(line.substr(0, line.find("--")), defined);
    lua_getglobal(L, function);  // nil: nothing of the script has run
    failed = !found && lua_pcall(L, 0, 0, 0);
  }
  if (error) *error = rt_strret(failed ? lua_tostring(L, -1) : "");
  lua_close(L);
  return !failed;
}
