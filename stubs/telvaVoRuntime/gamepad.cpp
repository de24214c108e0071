// Stand-in for the native runtime telvaVoRuntime.dll (no physics): the gamepad, a device. The sensor
// manager always opens one joystick, whose button and axis changes are read, at each init, from the
// plain text file that the environment variable TELVAVO_GAMEPAD names (none: nothing changes), one
// change a line, at a simulation time in seconds:
//   TIME button N down        TIME button N up        TIME axis N VALUE
// N is the joystick's own button or axis index, from 0; VALUE an axis position from -32767 to 32767,
// which normalize turns into -1 to 1. Other lines are skipped. While a simulation steps, each
// joystick manager in it hands the changes up to the step's start time, in order and each once, to
// its listeners: a button to buttonChanged, an axis to axisUpdate with the joystick's state holding
// the axis positions.
#include <algorithm>
#include <cstdlib>
#include <fstream>
#include <mutex>
#include <sstream>
#include <string>

#include "exports.gen.h"

namespace {

struct Change {
  double time;
  bool axis;
  int index, value;
};
std::mutex& mu = *new std::mutex;
std::vector<Change>& changes = *new std::vector<Change>;

}  // namespace

EXPORT int CSharp_SensorManager_init(void*, long long) {
  std::lock_guard<std::mutex> l(mu);
  changes.clear();
  const char* path = getenv("TELVAVO_GAMEPAD");
  std::ifstream f(path ? path : "");
  for (std::string line, kind, value; std::getline(f, line);) {
    std::istringstream in(line);
    Change c;
    if (in >> c.time >> kind >> c.index >> value && (kind == "axis" || kind == "button")) {
      c.axis = kind == "axis";
      c.value = c.axis ? atoi(value.c_str()) : value == "down";
      changes.push_back(c);
    }
  }
  std::stable_sort(changes.begin(), changes.end(), [](const Change& a, const Change& b) { return a.time < b.time; });
  return 1;
}
EXPORT double CSharp_JoystickManager_normalize(void*, int value) { return std::max(-1.0, std::min(1.0, value / 32767.0)); }

void rt_gamepad_step(void* sim, double t) {
  for (void* m : rt_children(sim, "JoystickManager")) {
    std::vector<Change> due;
    {
      std::lock_guard<std::mutex> l(mu);
      size_t next = (size_t)rt_get(m, "#next", {}, 'i', "").i;
      for (; next < changes.size() && changes[next].time <= t + 1e-9; ++next) due.push_back(changes[next]);
      rt_set(m, "#next", 0, {VI((long long)next)});
    }
    void* state = rt_kept(m, "#state", "JoystickState");
    void* axes = rt_get(state, "axes", {}, 'p', "IntVector").p;
    for (const Change& c : due) {
      if (c.axis) {
        while ((int)CSharp_IntVector_size(axes) <= c.index) rt_vec("IntVector", axes, "Add", {VI(0)});
        rt_vec("IntVector", axes, "setitem", {VI(c.index), VI(c.value)});
      }
      for (void* listener : rt_children(m, "JoystickListener")) {
        std::vector<void*> fns = rt_director_fns(listener, "JoystickListener");
        if (!c.axis && fns.size() > 0 && fns[0]) ((int (*)(void*, int, int))fns[0])(state, c.index, c.value);
        if (c.axis && fns.size() > 1 && fns[1]) ((int (*)(void*, int))fns[1])(state, c.index);
      }
    }
  }
}
