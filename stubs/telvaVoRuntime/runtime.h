// Stand-in for the native runtime telvaVoRuntime.dll (no physics): the small object store that the
// generated entry points (exports.gen.cpp) and the hand-written ones share. Objects are zero-filled
// blocks with a class tag; each keeps named values (what setters store and getters return), the
// objects added to it, container items and the director callbacks the managed side connected.
#pragma once
#include <initializer_list>
#include <map>
#include <string>
#include <vector>

#define EXPORT extern "C" __attribute__((visibility("default")))

// One value crossing an entry point: k = 'i' integer, 'd' double, 'f' float, 'p' pointer, 's' string.
struct Val {
  char k;
  double d;
  long long i;
  void* p;
  const char* s;
};
Val VI(long long v);
Val VD(double v);
Val VF(float v);
Val VP(void* v);
Val VS(const char* v);

extern const char* const rt_class_bases[];

// Used by the generated defaults. rt_set keys the value by its first nkey arguments, or by its
// last -nkey arguments when nkey is negative.
void* rt_new(const char* cls, std::initializer_list<Val> args);
void* rt_newvec(const char* cls, std::initializer_list<Val> args);
void rt_delete(void* p);
void rt_ref(void* p, int delta);
void* rt_deref(void* ref);
void rt_set(void* self, const char* stem, int nkey, std::initializer_list<Val> args);
Val rt_get(void* self, const char* stem, std::initializer_list<Val> keys, char rk, const char* rcls);
int rt_has(void* self, const char* stem, std::initializer_list<Val> keys);
int rt_add(void* self, void* item);
int rt_remove(void* self, void* item);
int rt_contains(void* self, void* item);
long long rt_count(void* self, const char* cls);
void* rt_list(void* self, const char* cls, int enabled_only);
void* rt_find(void* self, const char* cls, const char* name);
void rt_director(void* self, const char* cls, std::initializer_list<void*> fns);
Val rt_vec(const char* cls, void* self, const char* op, std::initializer_list<Val> args);
char* rt_strret(const char* s);

// Used by the hand-written parts.
void* rt_alloc(const char* cls);
void* rt_copy(void* p);
void* rt_kept(void* self, const char* stem, const char* cls);  // the held object itself, never a copy
bool rt_lookup(void* self, const char* stem, Val& out);
bool rt_isa(void* p, const char* cls);
std::vector<void*> rt_children(void* self, const char* cls);
std::vector<void*> rt_director_fns(void* self, const char* cls);
const char* rt_intern(const char* s);
bool rt_read_journal(const char* path, std::vector<double>& times, std::vector<void*>& bodies, std::map<std::string, std::string>* extra);
void* vec3(const double* v);  // simulation.cpp: a new Vec3 holding v
void rt_gamepad_step(void* sim, double t);  // gamepad.cpp: the joystick's changes up to t go to its listeners

// Maths helpers (maths.cpp) on raw layouts: q = (x, y, z, w), m = 16 doubles, row vectors.
void mat_set_rotate(double* m, const double* q);
void mat_get_rotate(const double* m, double* q);
void mat_point(const double* m, const double* p, double w, double* out);
void mat_inverse(const double* m, double* out);
void euler_to_quat(const double* e, double* q);
void ortho_to_quat(const double* m3, double* q);
