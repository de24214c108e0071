// Stand-in for the native runtime telvaVoRuntime.dll (no physics): simulation time and stepping,
// step event listeners and controller callbacks (and the gamepad's changes due, gamepad.cpp), the recording
// journal, frames and rigid body placement, the number of threads set, and the licence runtime, which refuses
// every key. Nothing moves: a step only advances the time and calls, with the pointers the program registered,
// the listeners (before and after the step) and the controller's step callbacks (after it). A jump to a recorded
// frame calls the jump callbacks, then the step callbacks at that frame, as a step would. The journal frequency
// taken follows from the time step. Ending playback drops the frames after the current one; the runtime's
// shutdown ends every controller's run loop.
#include <algorithm>
#include <atomic>
#include <chrono>
#include <cmath>
#include <condition_variable>
#include <cstring>
#include <fstream>
#include <map>
#include <sstream>
#include <mutex>
#include <string>
#include <thread>
#include <unordered_map>

#include "exports.gen.h"

namespace {

double* D(void* p) { return (double*)p; }

// ---- simulation --------------------------------------------------------------------------------
double time_step(void* sim) {
  Val v;
  return rt_lookup(sim, "timeStep", v) ? v.d : 1.0 / 60.0;
}
double time_stamp(void* sim) {
  Val v;
  return rt_lookup(sim, "timeStamp", v) ? v.d : 0.0;
}
void set_time_stamp(void* sim, double t) { rt_set(sim, "timeStamp", 0, {VD(t)}); }

typedef void (*TimeFn)(double);
enum { PRE_COLLIDE = 1, PRE_STEP = 2, POST_STEP = 4, LAST_STEP = 8, DEFAULT_MASK = PRE_STEP | POST_STEP };

void step(void* sim) {
  struct L { int mask; std::vector<void*> fns; };
  std::vector<L> ls;
  for (void* l : rt_children(sim, "StepEventListener")) {
    Val v;
    if (rt_lookup(l, "enable", v) && !v.i) continue;
    std::vector<void*> fns = rt_director_fns(l, "StepEventListener");
    if (fns.size() >= 13) ls.push_back({rt_lookup(l, "mask", v) ? (int)v.i : DEFAULT_MASK, fns});
  }
  auto call = [&](int bit, int slot, double t) {
    for (const L& l : ls)
      if ((l.mask & bit) && l.fns[slot]) ((TimeFn)l.fns[slot])(t);
  };
  double t = time_stamp(sim);
  call(PRE_COLLIDE, 9, t);
  call(PRE_STEP, 10, t);
  rt_gamepad_step(sim, t);
  t += time_step(sim);
  set_time_stamp(sim, t);
  call(POST_STEP, 11, t);
  call(LAST_STEP, 12, t);
}

// ---- simulation controller -----------------------------------------------------------------------
struct Ctl {
  std::mutex m;
  std::condition_variable cv;
  bool running = false;
  int pending = 0;
  bool started = false;  // startRunLoopThread was called
  int threads = 0, loops = 0;
  unsigned gen = 0, frame = 0;
  std::vector<double> times{0.0};
  std::unordered_map<std::string, std::vector<void*>> signals;
  bool recording = false, journal_open = false;
  std::string journal, session;  // the journal file and its session
  std::map<std::string, std::string> extra;
};
std::mutex& ctls_mu = *new std::mutex;
std::unordered_map<void*, Ctl*>& ctls = *new std::unordered_map<void*, Ctl*>;
std::atomic<int> loop_threads{0};  // loop threads of every controller that have not returned
std::atomic<bool> shut_down{false};

Ctl& ctl(void* c) {
  std::lock_guard<std::mutex> l(ctls_mu);
  Ctl*& k = ctls[c];
  if (!k) k = new Ctl;
  return *k;
}
void* ctl_sim(void* c) { return rt_get(c, "simulation", {}, 'p', "Simulation").p; }

std::vector<void*> signal_list(Ctl& k, const char* name) {
  std::lock_guard<std::mutex> l(k.m);
  return k.signals[name];
}
void fire(void* c, const char* name, const char* wrapper, double value) {
  for (void* cb : signal_list(ctl(c), name)) {
    std::vector<void*> fns = rt_director_fns(cb, wrapper);
    if (fns.empty() || !fns[0]) continue;
    if (!strcmp(wrapper, "CallbackWrapper_Real")) ((void (*)(void*, double))fns[0])(c, value);
    else if (!strcmp(wrapper, "CallbackWrapper_Bool")) ((void (*)(void*, int))fns[0])(c, value != 0);
    else ((void (*)(void*))fns[0])(c);
  }
}
void do_register(void* c, const char* name, void* cb, bool add) {
  Ctl& k = ctl(c);
  std::lock_guard<std::mutex> l(k.m);
  auto& v = k.signals[name];
  auto it = std::find(v.begin(), v.end(), cb);
  if (add && it == v.end()) v.push_back(cb);
  if (!add && it != v.end()) v.erase(it);
}

void ctl_step(void* c) {
  void* sim = ctl_sim(c);
  Ctl& k = ctl(c);
  double t = -1;
  {
    // A journal that is open and not recording plays back: a step goes to the next recorded frame.
    std::lock_guard<std::mutex> l(k.m);
    if (k.journal_open && !k.recording) t = k.times[k.frame = std::min<size_t>(k.frame + 1, k.times.size() - 1)];
  }
  if (t >= 0) {
    set_time_stamp(sim, t);
    fire(c, "step", "CallbackWrapper_Real", t);
    return;
  }
  step(sim);
  {
    std::lock_guard<std::mutex> l(k.m);
    k.times.resize(++k.frame);
    k.times.push_back(time_stamp(sim));
  }
  fire(c, "step", "CallbackWrapper_Real", time_stamp(sim));
}

// The run loop steps while playing or while single steps are pending. A started loop (the thread
// variant) ends its thread whenever it has nothing to do and starts a new one on play or step, so
// that no thread that has called into managed code stays blocked in native code.
void run_loop(void* c, unsigned gen, bool blocking) {
  Ctl& k = ctl(c);
  for (;;) {
    {
      std::unique_lock<std::mutex> l(k.m);
      if (blocking) k.cv.wait(l, [&] { return k.gen != gen || k.running || k.pending > 0; });
      if (k.gen != gen || (!k.running && k.pending == 0)) {
        if (!blocking && k.gen == gen) k.threads--;
        if (!blocking) loop_threads--;
        return;
      }
      if (k.pending > 0) --k.pending;
    }
    ctl_step(c);
    Val rts;
    bool real_time = rt_lookup(c, "realTimeSync", rts) && rts.i;
    std::this_thread::sleep_for(std::chrono::duration<double>(real_time ? time_step(ctl_sim(c)) : 0.001));
  }
}
// Called with k.m held: starts a loop thread if the loop runs as a thread and none is active.
void wake(void* c, Ctl& k) {
  k.cv.notify_all();
  if (k.started && !k.threads) {
    k.threads++;
    loop_threads++;
    std::thread(run_loop, c, k.gen, false).detach();
  }
}
void stop_loops(void* c) {
  Ctl& k = ctl(c);
  {
    std::lock_guard<std::mutex> l(k.m);
    ++k.gen;
    k.threads = 0;
    k.started = false;
    k.running = false;
  }
  k.cv.notify_all();
}

// ---- frames and bodies ---------------------------------------------------------------------------
double* fmat(void* frame) { return D(rt_kept(frame, "#matrix", "AffineMatrix4x4")); }
void* new_frame(const double* m) {
  void* f = rt_new("Frame", {});
  if (m) memcpy(fmat(f), m, 16 * sizeof(double));
  return f;
}
void* body_frame(void* body) { return rt_get(body, "frame", {}, 'p', "Frame").p; }
void* quat_of(void* frame) {
  void* q = rt_alloc("Quat");
  mat_get_rotate(fmat(frame), D(q));
  return q;
}
void set_translate(void* frame, double x, double y, double z) {
  double* m = fmat(frame);
  m[12] = x, m[13] = y, m[14] = z;
}
void set_quat(void* frame, const double* q) { mat_set_rotate(fmat(frame), q); }
void set_euler(void* frame, void* e) {
  double q[4];
  euler_to_quat(D(e), q);
  set_quat(frame, q);
}
void set_ortho(void* frame, void* o) {
  double q[4];
  ortho_to_quat(D(o), q);
  set_quat(frame, q);
}
void* transform(void* frame, const double* v, double w, bool to_local, void* out) {
  double inv[16], r[3];
  const double* m = fmat(frame);
  if (to_local) mat_inverse(m, inv), m = inv;
  mat_point(m, v, w, r);
  void* o = out ? out : rt_alloc("Vec3");
  memcpy(o, r, sizeof r);
  return o;
}

}  // namespace

void* vec3(const double* v) {
  void* p = rt_alloc("Vec3");
  memcpy(p, v, 3 * sizeof(double));
  return p;
}

// The number of threads set is kept.
EXPORT unsigned int CSharp_getNumThreads() {
  Val v;
  return rt_lookup(nullptr, "numThreads", v) ? (unsigned int)v.i : 0;
}

// Simulation and listeners.
EXPORT double CSharp_Simulation_getTimeStep(void* sim) { return time_step(sim); }
EXPORT void CSharp_Simulation_stepForward(void* sim) { step(sim); }
EXPORT double CSharp_Simulation_stepTo(void* sim, double t) {
  while (time_step(sim) > 0 && time_stamp(sim) + 1e-9 < t) step(sim);
  return time_stamp(sim);
}
EXPORT void* CSharp_new_StepEventListener__SWIG_0(int mask) {
  void* l = rt_new("StepEventListener", {});
  rt_set(l, "mask", 0, {VI(mask)});
  return l;
}
EXPORT void* CSharp_new_StepEventListener__SWIG_1() { return CSharp_new_StepEventListener__SWIG_0(DEFAULT_MASK); }

// Simulation controller: a run-loop thread steps while playing; step callbacks get the controller.
EXPORT void CSharp_SimulationController_registerStepSignalCallback(void* c, void* cb) { do_register(c, "step", cb, true); }
EXPORT void CSharp_SimulationController_unregisterStepSignalCallback(void* c, void* cb) { do_register(c, "step", cb, false); }
EXPORT void CSharp_SimulationController_registerPlaySignalCallback(void* c, void* cb) { do_register(c, "play", cb, true); }
EXPORT void CSharp_SimulationController_registerPauseSignalCallback(void* c, void* cb) { do_register(c, "pause", cb, true); }
EXPORT void CSharp_SimulationController_registerJumpSignalCallback(void* c, void* cb) { do_register(c, "jump", cb, true); }
EXPORT void CSharp_SimulationController_registerRealTimeSignalCallback(void* c, void* cb) { do_register(c, "realTime", cb, true); }
EXPORT void CSharp_SimulationController_registerErrorSignalCallback(void* c, void* cb) { do_register(c, "error", cb, true); }
EXPORT void CSharp_SimulationController_startRunLoopThread(void* c) {
  Ctl& k = ctl(c);
  std::lock_guard<std::mutex> l(k.m);
  k.started = true;
  if (k.running || k.pending) wake(c, k);
}
EXPORT void CSharp_SimulationController_runLoop(void* c) {
  Ctl& k = ctl(c);
  unsigned gen;
  {
    std::lock_guard<std::mutex> l(k.m);
    k.loops++;
    gen = k.gen;
  }
  run_loop(c, gen, true);
  std::lock_guard<std::mutex> l(k.m);
  k.loops--;
}
EXPORT void CSharp_SimulationController_stopRunLoop(void* c) { stop_loops(c); }
EXPORT void CSharp_delete_SimulationController(void* c) { stop_loops(c); }
// The runtime's shutdown ends every controller's run loop and returns once no loop thread is left in it.
EXPORT void CSharp_shutdown() {
  std::vector<void*> cs;
  {
    std::lock_guard<std::mutex> l(ctls_mu);
    for (auto& e : ctls) cs.push_back(e.first);
  }
  shut_down = true;
  for (void* c : cs) stop_loops(c);
  while (loop_threads) std::this_thread::sleep_for(std::chrono::milliseconds(1));
}
EXPORT int CSharp_isShutdown() { return shut_down; }
EXPORT void CSharp_SimulationController_play(void* c) {
  Ctl& k = ctl(c);
  {
    std::lock_guard<std::mutex> l(k.m);
    k.running = true;
    wake(c, k);
  }
  fire(c, "play", "CallbackWrapper", 0);
}
EXPORT void CSharp_SimulationController_pause(void* c) {
  Ctl& k = ctl(c);
  {
    std::lock_guard<std::mutex> l(k.m);
    k.running = false;
  }
  fire(c, "pause", "CallbackWrapper", 0);
}
EXPORT int CSharp_SimulationController_isRunning(void* c) {
  Ctl& k = ctl(c);
  std::lock_guard<std::mutex> l(k.m);
  return k.running;
}
// An asynchronous step goes to a running loop; a synchronous one is done before it returns.
EXPORT void CSharp_SimulationController_singleStep__SWIG_0(void* c, int asynchronous) {
  Ctl& k = ctl(c);
  {
    std::lock_guard<std::mutex> l(k.m);
    if ((k.started || k.loops) && (asynchronous || k.running)) {
      ++k.pending;
      wake(c, k);
      return;
    }
  }
  ctl_step(c);
}
EXPORT void CSharp_SimulationController_singleStep__SWIG_1(void* c) { CSharp_SimulationController_singleStep__SWIG_0(c, 1); }
EXPORT void CSharp_SimulationController_setRealTimeSync(void* c, int on) {
  rt_set(c, "realTimeSync", 0, {VI(on)});
  fire(c, "realTime", "CallbackWrapper_Bool", on);
}
EXPORT double CSharp_SimulationController_getTime(void* c) { return time_stamp(ctl_sim(c)); }
EXPORT unsigned int CSharp_SimulationController_getCurrentFrameIndex(void* c) {
  Ctl& k = ctl(c);
  std::lock_guard<std::mutex> l(k.m);
  return k.frame;
}
EXPORT unsigned int CSharp_SimulationController_getFirstFrameIndex(void*) { return 0; }
EXPORT unsigned int CSharp_SimulationController_getLastFrameIndex(void* c) {
  Ctl& k = ctl(c);
  std::lock_guard<std::mutex> l(k.m);
  return (unsigned)k.times.size() - 1;
}
EXPORT unsigned int CSharp_SimulationController_getNumFrames(void* c) { return CSharp_SimulationController_getLastFrameIndex(c) + 1; }
EXPORT double CSharp_SimulationController_getFirstFrameTimeStamp(void* c) {
  Ctl& k = ctl(c);
  std::lock_guard<std::mutex> l(k.m);
  return k.times.front();
}
EXPORT double CSharp_SimulationController_getLastFrameTimeStamp(void* c) {
  Ctl& k = ctl(c);
  std::lock_guard<std::mutex> l(k.m);
  return k.times.back();
}
EXPORT int CSharp_SimulationController_jumpToFrame(void* c, unsigned int i) {
  Ctl& k = ctl(c);
  double t;
  {
    std::lock_guard<std::mutex> l(k.m);
    if (i >= k.times.size()) return 0;
    k.frame = i;
    t = k.times[i];
  }
  set_time_stamp(ctl_sim(c), t);
  fire(c, "jump", "CallbackWrapper_Real", t);
  fire(c, "step", "CallbackWrapper_Real", t);  // a jump ends as a step does, at the frame jumped to
  return 1;
}
EXPORT int CSharp_SimulationController_jumpToTime(void* c, double t) {
  Ctl& k = ctl(c);
  unsigned i = 0;
  {
    std::lock_guard<std::mutex> l(k.m);
    while (i + 1 < k.times.size() && k.times[i + 1] <= t + 1e-9) ++i;
  }
  return CSharp_SimulationController_jumpToFrame(c, i);
}
EXPORT void CSharp_SimulationController_clearSimulation(void* c) {
  void* sim = ctl_sim(c);
  for (void* ch : rt_children(sim, "")) rt_remove(sim, ch);
  set_time_stamp(sim, 0);
  Ctl& k = ctl(c);
  std::lock_guard<std::mutex> l(k.m);
  k.frame = 0;
  k.times.assign(1, 0.0);
}

// Journal: a text file of the recorded frames' time stamps, the simulation's bodies and the extra
// data, one per line ("frame T", "body ID NAME", "extra KEY VALUE"), written whenever a recording
// is started, stopped or given data.
namespace {
bool write_journal(void* c, Ctl& k) {
  std::ofstream f(k.journal, std::ios::trunc);
  f.precision(17);
  f << "session " << k.session << "\n";
  for (double t : k.times) f << "frame " << t << "\n";
  for (void* b : rt_children(ctl_sim(c), "RigidBody")) {
    Val name;
    f << "body " << CSharp_RigidBody_getId(b) << " " << (rt_lookup(b, "name", name) && name.k == 's' ? name.s : "") << "\n";
  }
  for (auto& e : k.extra) f << "extra " << e.first << " " << e.second << "\n";
  return (bool)f;
}
}  // namespace
EXPORT int CSharp_SimulationController_startRecording__SWIG_0(void* c, const char*, const char* path, const char* session) {
  Ctl& k = ctl(c);
  std::lock_guard<std::mutex> l(k.m);
  k.journal = path, k.session = session, k.extra.clear();
  k.recording = k.journal_open = write_journal(c, k);
  return k.recording;
}
EXPORT int CSharp_SimulationController_resumeRecording(void* c, const char* session, const char*) {
  Ctl& k = ctl(c);
  std::lock_guard<std::mutex> l(k.m);
  if (k.journal.empty()) return 0;
  k.session = session;
  return k.recording = k.journal_open = true;
}
EXPORT int CSharp_SimulationController_stopRecording__SWIG_0(void* c, int) {
  Ctl& k = ctl(c);
  std::lock_guard<std::mutex> l(k.m);
  if (!k.recording) return 0;
  k.recording = false;
  return write_journal(c, k);
}
// Ending playback leaves the recording at the current frame: the frames after it are discarded and steps
// simulate again, until the recording resumes from there or a new one starts.
EXPORT int CSharp_SimulationController_endPlayback__SWIG_0(void* c, int) {
  Ctl& k = ctl(c);
  std::lock_guard<std::mutex> l(k.m);
  if (!k.journal_open || k.recording) return 0;
  k.times.resize(k.frame + 1);
  k.journal_open = false;
  return 1;
}
EXPORT int CSharp_SimulationController_endPlayback__SWIG_1(void* c) { return CSharp_SimulationController_endPlayback__SWIG_0(c, 1); }
EXPORT int CSharp_SimulationController_isRecording(void* c) {
  Ctl& k = ctl(c);
  std::lock_guard<std::mutex> l(k.m);
  return k.recording;
}
EXPORT int CSharp_SimulationController_stopTrack(void* c) {
  Ctl& k = ctl(c);
  std::lock_guard<std::mutex> l(k.m);
  return k.journal_open && write_journal(c, k);
}
EXPORT int CSharp_SimulationController_startTrack(void* c) {
  Ctl& k = ctl(c);
  std::lock_guard<std::mutex> l(k.m);
  return k.journal_open;
}
EXPORT int CSharp_SimulationController_truncate(void* c, unsigned int n) {
  Ctl& k = ctl(c);
  std::lock_guard<std::mutex> l(k.m);
  if (n == 0 || n > k.times.size()) return 0;
  k.times.resize(n);
  k.frame = std::min(k.frame, n - 1);
  return true;
}
EXPORT int CSharp_SimulationController_recordExtraData(void* c, const char* key, const char* value) {
  Ctl& k = ctl(c);
  std::lock_guard<std::mutex> l(k.m);
  k.extra[key] = value;
  return k.journal_open && write_journal(c, k);
}
EXPORT void* CSharp_SimulationController_retrieveExtraData(void* c, const char* key) {
  Ctl& k = ctl(c);
  std::lock_guard<std::mutex> l(k.m);
  auto it = k.extra.find(key);
  return rt_strret(it == k.extra.end() ? "" : it->second.c_str());
}
EXPORT void* CSharp_SimulationController_getCurrentSessionName(void* c) {
  Ctl& k = ctl(c);
  std::lock_guard<std::mutex> l(k.m);
  return rt_strret(k.session.c_str());
}
// Reads a journal written as above; its bodies come back as new bodies with the recorded id and name.
bool rt_read_journal(const char* path, std::vector<double>& times, std::vector<void*>& bodies, std::map<std::string, std::string>* extra) {
  std::ifstream f(path);
  if (!f) return false;
  for (std::string line, word; std::getline(f, line);) {
    std::istringstream in(line);
    in >> word;
    if (word == "frame") times.push_back(0), in >> times.back();
    else if (word == "extra" && in >> word && extra) std::getline(in >> std::ws, (*extra)[word]);
    else if (word == "body") {
      long long id = 0;
      std::string name;
      std::getline(in >> id >> std::ws, name);
      bodies.push_back(rt_new("RigidBody", {}));
      rt_set(bodies.back(), "id", 0, {VI(id)});
      rt_set(bodies.back(), "name", 0, {VS(name.c_str())});
    }
  }
  return !times.empty();
}
// Opens a journal at its first frame, its bodies in the dynamics system; the session name is taken as given.
EXPORT int CSharp_SimulationController_openJournal__SWIG_0(void* c, const char* path, const char* session, int, int) {
  std::vector<double> times;
  std::vector<void*> bodies;
  std::map<std::string, std::string> extra;
  if (!rt_read_journal(path, times, bodies, &extra)) return 0;
  void* system = CSharp_Simulation_getDynamicsSystem__SWIG_0(ctl_sim(c));
  for (void* b : bodies) rt_add(system, b);
  Ctl& k = ctl(c);
  {
    std::lock_guard<std::mutex> l(k.m);
    k.journal = path, k.session = session, k.extra = extra, k.times = times;
    k.frame = 0, k.recording = false, k.journal_open = true;
  }
  set_time_stamp(ctl_sim(c), times[0]);
  return 1;
}
EXPORT int CSharp_SimulationController_openJournal__SWIG_1(void* c, const char* path, const char* session, int a) {
  return CSharp_SimulationController_openJournal__SWIG_0(c, path, session, a, 0);
}
// A journal can't be written more often than the simulation steps: the frequency taken, and given
// back, is the step frequency over the whole number of steps (at least one) nearest the one asked for.
EXPORT double CSharp_SimulationController_setJournalFrequency(void* c, double f) {
  double steps = 1.0 / time_step(ctl_sim(c));
  f = steps / std::max(1.0, std::round(steps / f));
  rt_set(c, "journalFrequency", 0, {VD(f)});
  return f;
}
EXPORT int CSharp_SimulationController_sanityCheck(void* c) {
  Ctl& k = ctl(c);
  std::lock_guard<std::mutex> l(k.m);
  return k.journal_open;
}

// Frames: one matrix each, world and local alike (no parents).
EXPORT void* CSharp_new_Frame__SWIG_0() { return new_frame(nullptr); }
EXPORT void* CSharp_new_Frame__SWIG_1(void* m) { return new_frame(D(m)); }
EXPORT void* CSharp_new_Frame__SWIG_2(void* f) { return new_frame(fmat(f)); }
EXPORT void* CSharp_Frame_Assign(void* f, void* o) { memcpy(fmat(f), fmat(o), 16 * sizeof(double)); return f; }
EXPORT void* CSharp_Frame_getMatrix(void* f) { return fmat(f); }
EXPORT void* CSharp_Frame_getLocalMatrix(void* f) { return fmat(f); }
EXPORT void CSharp_Frame_setMatrix(void* f, void* m) { memcpy(fmat(f), m, 16 * sizeof(double)); }
EXPORT void CSharp_Frame_setLocalMatrix(void* f, void* m) { CSharp_Frame_setMatrix(f, m); }
EXPORT void* CSharp_Frame_getTranslate(void* f) { return vec3(fmat(f) + 12); }
EXPORT void* CSharp_Frame_getLocalTranslate(void* f) { return vec3(fmat(f) + 12); }
EXPORT void* CSharp_Frame_getRotate(void* f) { return quat_of(f); }
EXPORT void* CSharp_Frame_getLocalRotate(void* f) { return quat_of(f); }
EXPORT void CSharp_Frame_setTranslate__SWIG_0(void* f, void* v) { set_translate(f, D(v)[0], D(v)[1], D(v)[2]); }
EXPORT void CSharp_Frame_setTranslate__SWIG_1(void* f, double x, double y, double z) { set_translate(f, x, y, z); }
EXPORT void CSharp_Frame_setLocalTranslate__SWIG_0(void* f, void* v) { set_translate(f, D(v)[0], D(v)[1], D(v)[2]); }
EXPORT void CSharp_Frame_setLocalTranslate__SWIG_1(void* f, double x, double y, double z) { set_translate(f, x, y, z); }
EXPORT void CSharp_Frame_setRotate__SWIG_0(void* f, void* q) { set_quat(f, D(q)); }
EXPORT void CSharp_Frame_setRotate__SWIG_1(void* f, void* o) { set_ortho(f, o); }
EXPORT void CSharp_Frame_setRotate__SWIG_2(void* f, void* e) { set_euler(f, e); }
EXPORT void CSharp_Frame_setLocalRotate__SWIG_0(void* f, void* q) { set_quat(f, D(q)); }
EXPORT void CSharp_Frame_setLocalRotate__SWIG_1(void* f, void* e) { set_euler(f, e); }
EXPORT int CSharp_Frame_isFinite(void* f) {
  const double* m = fmat(f);
  return std::all_of(m, m + 16, [](double v) { return std::isfinite(v); });
}
EXPORT void* CSharp_Frame_transformPointToWorld__SWIG_0(void* f, void* p) { return transform(f, D(p), 1, false, nullptr); }
EXPORT void* CSharp_Frame_transformPointToWorld__SWIG_1(void* f, double x, double y, double z) { double p[3] = {x, y, z}; return transform(f, p, 1, false, nullptr); }
EXPORT void* CSharp_Frame_transformPointToWorld__SWIG_2(void* f, void* p, void* out) { return transform(f, D(p), 1, false, out); }
EXPORT void* CSharp_Frame_transformPointToLocal__SWIG_0(void* f, void* p) { return transform(f, D(p), 1, true, nullptr); }
EXPORT void* CSharp_Frame_transformPointToLocal__SWIG_1(void* f, double x, double y, double z) { double p[3] = {x, y, z}; return transform(f, p, 1, true, nullptr); }
EXPORT void* CSharp_Frame_transformPointToLocal__SWIG_2(void* f, void* p, void* out) { return transform(f, D(p), 1, true, out); }
EXPORT void* CSharp_Frame_transformVectorToWorld__SWIG_0(void* f, void* v) { return transform(f, D(v), 0, false, nullptr); }
EXPORT void* CSharp_Frame_transformVectorToWorld__SWIG_1(void* f, double x, double y, double z) { double v[3] = {x, y, z}; return transform(f, v, 0, false, nullptr); }
EXPORT void* CSharp_Frame_transformVectorToWorld__SWIG_2(void* f, void* v, void* out) { return transform(f, D(v), 0, false, out); }
EXPORT void* CSharp_Frame_transformVectorToLocal__SWIG_0(void* f, void* v) { return transform(f, D(v), 0, true, nullptr); }
EXPORT void* CSharp_Frame_transformVectorToLocal__SWIG_1(void* f, double x, double y, double z) { double v[3] = {x, y, z}; return transform(f, v, 0, true, nullptr); }
EXPORT void* CSharp_Frame_transformVectorToLocal__SWIG_2(void* f, void* v, void* out) { return transform(f, D(v), 0, true, out); }

// Rigid bodies: placed by their frame; velocities and the rest are plain stored values.
EXPORT void* CSharp_new_RigidBody__SWIG_2(void* geometry) {
  void* b = rt_new("RigidBody", {});
  rt_add(b, geometry);
  return b;
}
// Each body gets its own id when first asked.
EXPORT unsigned int CSharp_RigidBody_getId(void* b) {
  static std::mutex mu;
  static unsigned int next = 1;
  std::lock_guard<std::mutex> l(mu);
  Val v;
  if (rt_lookup(b, "id", v)) return (unsigned int)v.i;
  rt_set(b, "id", 0, {VI(next)});
  return next++;
}
EXPORT void* CSharp_RigidBody_getPosition(void* b) { return CSharp_Frame_getTranslate(body_frame(b)); }
EXPORT void* CSharp_RigidBody_getLocalPosition(void* b) { return CSharp_Frame_getTranslate(body_frame(b)); }
EXPORT void CSharp_RigidBody_setPosition__SWIG_0(void* b, double x, double y, double z) { set_translate(body_frame(b), x, y, z); }
EXPORT void CSharp_RigidBody_setPosition__SWIG_1(void* b, void* v) { CSharp_Frame_setTranslate__SWIG_0(body_frame(b), v); }
EXPORT void CSharp_RigidBody_setLocalPosition__SWIG_0(void* b, void* v) { CSharp_Frame_setTranslate__SWIG_0(body_frame(b), v); }
EXPORT void CSharp_RigidBody_setLocalPosition__SWIG_1(void* b, double x, double y, double z) { set_translate(body_frame(b), x, y, z); }
EXPORT void* CSharp_RigidBody_getRotation(void* b) { return quat_of(body_frame(b)); }
EXPORT void* CSharp_RigidBody_getLocalRotation(void* b) { return quat_of(body_frame(b)); }
EXPORT void CSharp_RigidBody_setRotation__SWIG_0(void* b, void* q) { set_quat(body_frame(b), D(q)); }
EXPORT void CSharp_RigidBody_setRotation__SWIG_1(void* b, void* e) { set_euler(body_frame(b), e); }
EXPORT void CSharp_RigidBody_setRotation__SWIG_2(void* b, void* o) { set_ortho(body_frame(b), o); }
EXPORT void CSharp_RigidBody_setLocalRotation__SWIG_0(void* b, void* q) { set_quat(body_frame(b), D(q)); }
EXPORT void CSharp_RigidBody_setLocalRotation__SWIG_1(void* b, void* e) { set_euler(body_frame(b), e); }
EXPORT void* CSharp_RigidBody_getTransform(void* b) { return fmat(body_frame(b)); }
EXPORT void* CSharp_RigidBody_getLocalTransform(void* b) { return fmat(body_frame(b)); }
EXPORT void CSharp_RigidBody_setTransform(void* b, void* m) { CSharp_Frame_setMatrix(body_frame(b), m); }
EXPORT void CSharp_RigidBody_setLocalTransform(void* b, void* m) { CSharp_Frame_setMatrix(body_frame(b), m); }

// Licence: no key unlocks the runtime and no module is ever enabled.
EXPORT int CSharp_Runtime_unlock__SWIG_0(void*, const char*) { return 0; }
EXPORT int CSharp_Runtime_isModuleEnabled(void*, const char*) { return 0; }
EXPORT int CSharp_Runtime_isValid(void*) { return 0; }
EXPORT void* CSharp_Runtime_getStatus(void*) { return (void*)rt_intern("No valid license"); }
