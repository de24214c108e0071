// Stand-in for the native runtime telvaVoRuntime.dll (no physics): the object store behind every
// entry point. Objects are zero-filled blocks (read as a C string they give "") registered with a
// class tag. Nothing is freed except maths values whose single owner deletes them, so deletes and
// unreferences from finalizer threads never free an object still in use. One lock guards it all;
// no managed callback is ever called while it is held. Uuids are 16 bytes: random when made (so each
// object's own uuid differs), or a hash of the string they are made from.
#include "exports.gen.h"

#include <algorithm>
#include <cstdint>
#include <cstdlib>
#include <cstring>
#include <mutex>
#include <random>
#include <string>
#include <unordered_map>
#include <unordered_set>

namespace {

const size_t BLOCK = 256;

struct Obj {
  std::string cls;
  bool value = false;   // maths value type: stored by copy, freed by its owner's delete
  bool shared = false;  // held by the store
  std::unordered_map<std::string, std::vector<Val>> props;
  std::vector<void*> children;
  std::vector<Val> items;
};

std::recursive_mutex& mu = *new std::recursive_mutex;
std::unordered_map<void*, Obj*>& reg = *new std::unordered_map<void*, Obj*>;
std::unordered_set<std::string>& strings = *new std::unordered_set<std::string>;
Obj& globals = *new Obj;
typedef std::lock_guard<std::recursive_mutex> Lock;

Obj& obj(void* p) {
  if (!p) return globals;
  Obj*& o = reg[p];
  if (!o) o = new Obj;
  return *o;
}

const std::unordered_map<std::string, std::string>& bases() {
  static auto* m = [] {
    auto* b = new std::unordered_map<std::string, std::string>;
    for (int i = 0; rt_class_bases[i]; i += 2) (*b)[rt_class_bases[i]] = rt_class_bases[i + 1];
    return b;
  }();
  return *m;
}

bool isa(std::string c, const std::string& target) {
  for (int depth = 0; depth < 64 && !c.empty(); ++depth) {
    if (c == target) return true;
    auto it = bases().find(c);
    if (it == bases().end()) return false;
    c = it->second;
  }
  return false;
}

bool is_value(const std::string& c) {
  static const std::unordered_set<std::string> v = {
      "Vec2", "Vec3", "Vec4", "Vec2f", "Vec3f", "Vec4f", "Vec2i", "Vec3i", "Vec4i", "Quat", "EulerAngles",
      "Matrix3x3", "SPDMatrix3x3", "OrthoMatrix3x3", "AffineMatrix4x4", "Matrix4x4", "Matrix4x4f"};
  return v.count(c) > 0;
}

void init_block(const std::string& c, void* p) {
  double* d = (double*)p;
  if (c == "Quat") d[3] = 1;
  if (c == "Matrix3x3" || c == "SPDMatrix3x3" || c == "OrthoMatrix3x3") d[0] = d[4] = d[8] = 1;
  if (c == "AffineMatrix4x4" || c == "Matrix4x4") d[0] = d[5] = d[10] = d[15] = 1;
  if (c == "Matrix4x4f") ((float*)p)[0] = ((float*)p)[5] = ((float*)p)[10] = ((float*)p)[15] = 1;
  if (c == "Uuid") {
    static std::mt19937_64 bits{std::random_device{}()};
    ((uint64_t*)p)[0] = bits(), ((uint64_t*)p)[1] = bits();
  }
}

std::string norm(std::string s) {
  if (!s.empty()) s[0] = (char)tolower(s[0]);
  if (s.size() > 2 && s.compare(s.size() - 2, 2, "ed") == 0) s.pop_back();
  return s;
}

std::string key(const char* stem, const Val* b, const Val* e) {
  std::string k = stem;
  char buf[64];
  for (; b != e; ++b) {
    k += '\x1f';
    if (b->k == 's') k += b->s;
    else if (b->k == 'p') snprintf(buf, sizeof buf, "%p", b->p), k += buf;
    else if (b->k == 'i') k += std::to_string(b->i);
    else snprintf(buf, sizeof buf, "%.17g", b->d), k += buf;
  }
  return k;
}

bool numeric(const Val& v) { return v.k == 'i' || v.k == 'd' || v.k == 'f'; }

// A value kept by the store: maths values are copied, other objects are marked as held.
Val stored(Val v) {
  if (v.k == 'p' && v.p) {
    Obj& o = obj(v.p);
    if (o.value) {
      v.p = rt_copy(v.p);
      obj(v.p).shared = true;
    } else {
      o.shared = true;
    }
  }
  return v;
}

// Several numbers stored by one setter, read back as one maths value (x,y,z -> Vec3, ...).
void* from_numbers(const std::vector<Val>& t) {
  bool fl = std::any_of(t.begin(), t.end(), [](const Val& v) { return v.k == 'f'; });
  const char* c = t.size() == 2 ? "Vec2" : t.size() == 3 ? (fl ? "Vec3f" : "Vec3") : t.size() == 4 ? (fl ? "Vec4f" : "Vec4")
                : t.size() == 9 ? "Matrix3x3" : t.size() == 16 ? "AffineMatrix4x4" : "";
  void* p = rt_alloc(c);
  for (size_t i = 0; i < t.size() && i < 16; ++i) {
    if (fl) ((float*)p)[i] = (float)t[i].d;
    else ((double*)p)[i] = t[i].d;
  }
  return p;
}

void add_child(void* owner, void* item) {
  auto& ch = obj(owner).children;
  if (std::find(ch.begin(), ch.end(), item) == ch.end()) ch.push_back(item);
}

bool remove_child(void* owner, void* item) {
  auto& ch = obj(owner).children;
  auto it = std::find(ch.begin(), ch.end(), item);
  if (it == ch.end()) return false;
  ch.erase(it);
  return true;
}

// What a simulation holds is also held by its dynamics system (bodies, constraints) and its
// collision space (geometries, including those of added bodies).
void simulation_parts(void* sim, void* item, bool add) {
  void* ds = rt_get(sim, "dynamicsSystem", {}, 'p', "DynamicsSystem").p;
  void* space = rt_get(sim, "space", {}, 'p', "Space").p;
  Obj& io = obj(item);
  std::vector<void*> geoms;
  if (isa(io.cls, "RigidBody") || isa(io.cls, "Constraint")) add ? add_child(ds, item) : (void)remove_child(ds, item);
  if (isa(io.cls, "Geometry")) geoms.push_back(item);
  if (isa(io.cls, "RigidBody"))
    for (void* g : io.children)
      if (isa(obj(g).cls, "Geometry")) {
        geoms.push_back(g);
        add ? add_child(sim, g) : (void)remove_child(sim, g);
      }
  for (void* g : geoms) add ? add_child(space, g) : (void)remove_child(space, g);
}

Val zero() { return Val{0, 0, 0, nullptr, nullptr}; }

bool same(const Val& a, const Val& b) {
  if (a.k == 'p' && b.k == 'p') {
    if (a.p == b.p) return true;
    return a.p && b.p && obj(a.p).value && obj(b.p).value && memcmp(a.p, b.p, 16 * sizeof(double)) == 0;
  }
  if (a.k == 's' && b.k == 's') return strcmp(a.s, b.s) == 0;
  return numeric(a) && numeric(b) && a.d == b.d;
}

void* ref_of(void* item, const std::string& refcls) {
  Obj& io = obj(item);
  if (io.cls.size() > 3 && io.cls.compare(io.cls.size() - 3, 3, "Ref") == 0) return item;
  auto& slot = io.props["#ref:" + refcls];
  if (slot.empty()) {
    void* r = rt_alloc(refcls.c_str());
    obj(r).shared = true;
    obj(r).props[""] = {VP(item)};
    slot = {VP(r)};
  }
  return slot[0].p;
}

}  // namespace

Val VI(long long v) { return Val{'i', (double)v, v, nullptr, nullptr}; }
Val VD(double v) { return Val{'d', v, (long long)v, nullptr, nullptr}; }
Val VF(float v) { return Val{'f', v, (long long)v, nullptr, nullptr}; }
Val VP(void* v) { return Val{'p', 0, v != nullptr, v, nullptr}; }
Val VS(const char* v) { return Val{'s', 0, 0, nullptr, rt_intern(v)}; }

const char* rt_intern(const char* s) {
  Lock l(mu);
  return strings.insert(s ? s : "").first->c_str();
}

char* rt_strret(const char* s) { return strdup(s ? s : ""); }

void* rt_alloc(const char* cls) {
  void* p = calloc(1, BLOCK);
  Lock l(mu);
  Obj& o = obj(p);
  o = Obj();
  o.cls = cls;
  o.value = is_value(o.cls);
  init_block(o.cls, p);
  return p;
}

void* rt_copy(void* p) {
  Lock l(mu);
  if (!p || !obj(p).value) return p;
  void* q = rt_alloc(obj(p).cls.c_str());
  memcpy(q, p, BLOCK);
  return q;
}

void rt_delete(void* p) {
  Lock l(mu);
  auto it = reg.find(p);
  if (it == reg.end() || !it->second->value || it->second->shared) return;
  delete it->second;
  reg.erase(it);
  free(p);
}

void* rt_new(const char* cls, std::initializer_list<Val> args) {
  void* p = rt_alloc(cls);
  Lock l(mu);
  Obj& o = obj(p);
  std::vector<Val> a(args);
  if (o.value && !a.empty() && std::all_of(a.begin(), a.end(), numeric)) {
    for (size_t i = 0; i < a.size() && i < 16; ++i) {
      if (a[i].k == 'f') ((float*)p)[i] = (float)a[i].d;
      else ((double*)p)[i] = a[i].d;
    }
  } else if (!a.empty()) {
    for (Val& v : a) v = stored(v);
    o.props[""] = a;
    if (a[0].k == 's') o.props["name"] = {a[0]};  // a leading text argument names the object
  }
  return p;
}

void* rt_newvec(const char* cls, std::initializer_list<Val> args) {
  void* p = rt_alloc(cls);
  Lock l(mu);
  if (args.size() == 1 && args.begin()->k == 'p' && args.begin()->p)
    for (const Val& v : obj(args.begin()->p).items) obj(p).items.push_back(stored(v));
  return p;
}

void rt_set(void* self, const char* stem, int nkey, std::initializer_list<Val> args) {
  Lock l(mu);
  std::vector<Val> a(args);
  int n = (int)a.size(), k = std::min(std::abs(nkey), n);
  int kb = nkey < 0 ? n - k : 0, vb = nkey < 0 ? 0 : k;
  std::vector<Val> vals;
  for (int i = vb; i < vb + n - k; ++i) vals.push_back(stored(a[i]));
  obj(self).props[key(stem, a.data() + kb, a.data() + kb + k)] = vals;
}

void rt_ref(void* p, int delta) {
  Lock l(mu);
  auto& count = obj(p).props["referenceCount"];
  long long n = (count.empty() ? 0 : count[0].i) + delta;
  count = {VI(n < 0 ? 0 : n)};
}

void* rt_deref(void* ref) {
  Lock l(mu);
  auto& props = obj(ref).props;
  auto it = props.find("");
  return it != props.end() && !it->second.empty() && it->second[0].k == 'p' ? it->second[0].p : ref;
}

bool rt_lookup(void* self, const char* stem, Val& out) {
  Lock l(mu);
  auto& props = obj(self).props;
  auto it = props.find(stem);
  if (it == props.end() || it->second.empty()) return false;
  out = it->second[0];
  return true;
}

Val rt_get(void* self, const char* stem, std::initializer_list<Val> keys, char rk, const char* rcls) {
  Lock l(mu);
  Obj& o = obj(self);
  std::string k = key(stem, keys.begin(), keys.end());
  auto it = o.props.find(k);
  if (it != o.props.end() && !it->second.empty()) {
    const std::vector<Val>& t = it->second;
    if (rk == 's') return t[0].k == 's' ? t[0] : VS("");
    if (rk != 'p') return t[0];
    if (t.size() == 1 && t[0].k == 'p') return VP(obj(t[0].p).value ? rt_copy(t[0].p) : t[0].p);
    if (t.size() == 1 && t[0].k == 's') return VP((void*)t[0].s);
    if (std::all_of(t.begin(), t.end(), numeric)) return VP(from_numbers(t));
  }
  if (rk == 's') return VS("");
  if (rk != 'p') return zero();
  auto& kept = o.props["#kept:" + k];
  if (kept.empty()) {
    void* q = rt_alloc(rcls);
    obj(q).shared = true;
    kept = {VP(q)};
  }
  return VP(obj(kept[0].p).value ? rt_copy(kept[0].p) : kept[0].p);
}

void* rt_kept(void* self, const char* stem, const char* cls) {
  Lock l(mu);
  Obj& o = obj(self);
  auto& slot = o.props[stem];
  if (slot.empty() || slot[0].k != 'p' || !slot[0].p) {
    void* q = rt_alloc(cls);
    obj(q).shared = true;
    slot = {VP(q)};
  }
  return slot[0].p;
}

int rt_has(void* self, const char* stem, std::initializer_list<Val> keys) {
  Lock l(mu);
  auto& props = obj(self).props;
  auto it = props.find(key(stem, keys.begin(), keys.end()));
  return it != props.end() && !it->second.empty();
}

int rt_add(void* self, void* item) {
  Lock l(mu);
  if (!item) return 0;
  auto& ch = obj(self).children;
  if (std::find(ch.begin(), ch.end(), item) != ch.end()) return 0;
  ch.push_back(item);
  Obj& io = obj(item);
  io.shared = true;
  std::string owner = obj(self).cls;
  if (!owner.empty()) io.props[norm(owner)] = {VP(self)};
  if (isa(owner, "Simulation")) simulation_parts(self, item, true);
  return 1;
}

int rt_remove(void* self, void* item) {
  Lock l(mu);
  if (!remove_child(self, item)) return 0;
  std::string owner = obj(self).cls;
  if (!owner.empty()) obj(item).props.erase(norm(owner));
  if (isa(owner, "Simulation")) simulation_parts(self, item, false);
  return 1;
}

int rt_contains(void* self, void* item) {
  Lock l(mu);
  auto& ch = obj(self).children;
  return std::find(ch.begin(), ch.end(), item) != ch.end();
}

bool rt_isa(void* p, const char* cls) {
  Lock l(mu);
  return isa(obj(p).cls, cls);
}

std::vector<void*> rt_children(void* self, const char* cls) {
  Lock l(mu);
  std::vector<void*> out;
  for (void* c : obj(self).children)
    if (!cls || !*cls || isa(obj(c).cls, cls)) out.push_back(c);
  return out;
}

long long rt_count(void* self, const char* cls) { return (long long)rt_children(self, cls).size(); }

void* rt_list(void* self, const char* cls, int enabled_only) {
  Lock l(mu);
  void* c = rt_get(self, (std::string(enabled_only ? "#enabled:" : "#list:") + cls).c_str(), {}, 'p', "").p;
  auto& items = obj(c).items;
  items.clear();
  Val v;
  for (void* ch : rt_children(self, cls))
    if (!enabled_only || !rt_lookup(ch, "enable", v) || v.i) items.push_back(VP(ch));
  return c;
}

void* rt_find(void* self, const char* cls, const char* name) {
  Lock l(mu);
  for (void* c : rt_children(self, cls)) {
    Val v;
    if (rt_lookup(c, "name", v) && v.k == 's' && name && strcmp(v.s, name) == 0) return c;
  }
  return nullptr;
}

void rt_director(void* self, const char* cls, std::initializer_list<void*> fns) {
  Lock l(mu);
  std::vector<Val> v;
  for (void* f : fns) v.push_back(VP(f));
  obj(self).props[std::string("#director:") + cls] = v;
}

std::vector<void*> rt_director_fns(void* self, const char* cls) {
  Lock l(mu);
  std::vector<void*> out;
  auto& props = obj(self).props;
  auto it = props.find(std::string("#director:") + cls);
  if (it != props.end())
    for (const Val& v : it->second) out.push_back(v.p);
  return out;
}

Val rt_vec(const char* cls, void* self, const char* op_, std::initializer_list<Val> args) {
  Lock l(mu);
  std::string op = op_, c = cls;
  std::vector<Val> a(args);
  if (op == "Repeat") {  // static: (value, count); a handle value arrives as self
    Val v = self ? VP(self) : (a.empty() ? zero() : a[0]);
    long long n = a.empty() ? 0 : a.back().i;
    void* r = rt_alloc(cls);
    for (long long i = 0; i < n; ++i) obj(r).items.push_back(stored(v));
    return VP(r);
  }
  auto& it = obj(self).items;
  long long n = (long long)it.size();
  auto idx = [&](size_t k) { return k < a.size() ? a[k].i : -1; };
  auto ok = [&](long long i) { return i >= 0 && i < n; };
  auto range = [&](size_t k) -> std::vector<Val> {
    return k < a.size() && a[k].p ? obj(a[k].p).items : std::vector<Val>();
  };
  if (op == "size" || op == "Count" || op == "capacity") return VI(n);
  if (op == "empty") return VI(n == 0);
  if (op == "Clear" || op == "clear") it.clear();
  else if ((op == "Add" || op == "push_back") && !a.empty()) it.push_back(stored(a[0]));
  else if (op == "pop_back" && n) it.pop_back();
  else if (op == "getitem" || op == "getitemcopy" || op == "at" || op == "get" || op == "back" || op == "front") {
    long long i = op == "back" ? n - 1 : op == "front" ? 0 : idx(0);
    if (!ok(i)) return zero();
    Val v = it[i];
    if (v.k == 'p' && v.p) {
      if (op == "getitemcopy" && obj(v.p).value) v.p = rt_copy(v.p);
      if (c.size() > 9 && c.compare(c.size() - 9, 9, "RefVector") == 0) v.p = ref_of(v.p, c.substr(0, c.size() - 6));
    }
    return v;
  } else if ((op == "setitem" || op == "set") && ok(idx(0)) && a.size() > 1) it[idx(0)] = stored(a[1]);
  else if (op == "Insert" && idx(0) >= 0 && idx(0) <= n && a.size() > 1) it.insert(it.begin() + idx(0), stored(a[1]));
  else if (op == "RemoveAt" && ok(idx(0))) it.erase(it.begin() + idx(0));
  else if (op == "RemoveRange" && ok(idx(0))) it.erase(it.begin() + idx(0), it.begin() + std::min(n, idx(0) + std::max(0LL, idx(1))));
  else if (op == "GetRange") {
    void* r = rt_alloc(cls);
    for (long long i = std::max(0LL, idx(0)); i < std::min(n, idx(0) + idx(1)); ++i) obj(r).items.push_back(stored(it[i]));
    return VP(r);
  } else if (op == "AddRange") {
    for (const Val& v : range(0)) it.push_back(stored(v));
  } else if (op == "InsertRange" && idx(0) >= 0 && idx(0) <= n) {
    std::vector<Val> r;
    for (const Val& v : range(1)) r.push_back(stored(v));
    it.insert(it.begin() + idx(0), r.begin(), r.end());
  } else if (op == "SetRange") {
    long long i = idx(0);
    for (const Val& v : range(1))
      if (ok(i)) it[i++] = stored(v);
  } else if (op == "Reverse") {
    long long b = a.size() >= 2 ? std::max(0LL, idx(0)) : 0, e = a.size() >= 2 ? std::min(n, idx(0) + idx(1)) : n;
    if (b < e) std::reverse(it.begin() + b, it.begin() + e);
  } else if (op == "Contains" || op == "IndexOf" || op == "LastIndexOf" || op == "Remove") {
    long long found = -1;
    for (long long i = 0; i < n && !a.empty(); ++i)
      if (same(it[i], a[0]) && (found < 0 || op == "LastIndexOf")) found = i;
    if (op == "Remove" && found >= 0) it.erase(it.begin() + found);
    return op == "IndexOf" || op == "LastIndexOf" ? VI(found) : VI(found >= 0);
  }
  return zero();
}

// The same string gives the same uuid: two 64-bit FNV-1a hashes of it, the second with one more byte.
EXPORT void* CSharp_Uuid_generateFromString(const char* s) {
  void* u = rt_alloc("Uuid");
  uint64_t* h = (uint64_t*)u;
  h[0] = 14695981039346656037ULL;
  for (const char* c = s ? s : ""; *c; ++c) h[0] = (h[0] ^ (unsigned char)*c) * 1099511628211ULL;
  h[1] = (h[0] ^ 1) * 1099511628211ULL;
  return u;
}
// The usual text form, 8-4-4-4-12 hex digits; the string is kept, as the caller frees nothing.
EXPORT void* CSharp_Uuid_str(void* u) {
  const unsigned char* b = (const unsigned char*)u;
  char s[40];
  int n = 0;
  for (int i = 0; i < 16; ++i) n += snprintf(s + n, sizeof s - n, i == 4 || i == 6 || i == 8 || i == 10 ? "-%02x" : "%02x", b[i]);
  return (void*)rt_intern(s);
}
