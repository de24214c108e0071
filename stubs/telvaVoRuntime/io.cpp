// Stand-in for the native runtime telvaVoRuntime.dll (no physics): writing a simulation to a file and
// running a scene script. Whatever the extension, writeFile writes a plain text record of what the
// simulation holds: its time, then one line per body, geometry and constraint with its name. There
// is no script interpreter: executeScriptString runs nothing, reports no error and succeeds.
#include <cstdio>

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

}  // namespace

EXPORT int CSharp_writeFile__SWIG_0(const char* path, void* sim, void*, void*, void*, double, double) { return write_simulation(path, sim); }
EXPORT int CSharp_writeFile__SWIG_1(const char* path, void* sim, void*, void*, void*, double) { return write_simulation(path, sim); }
EXPORT int CSharp_writeFile__SWIG_2(const char* path, void* sim, void*, void*, void*) { return write_simulation(path, sim); }
EXPORT int CSharp_writeFile__SWIG_3(const char* path, void* sim, void*, void*) { return write_simulation(path, sim); }
EXPORT int CSharp_writeFile__SWIG_4(const char* path, void* sim, void*) { return write_simulation(path, sim); }
EXPORT int CSharp_writeFile__SWIG_5(const char* path, void* sim) { return write_simulation(path, sim); }

EXPORT int CSharp_executeScriptString(const char*, const char*, void*, void*, void*, char** error) {
  if (error) *error = rt_strret("");
  return 1;
}
