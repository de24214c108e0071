// Stand-in for the Windows user32.dll functions that the add-in calls itself through DllImport
// (the structure tree keeps its scroll position with GetScrollPos and SetScrollPos). There are no
// native scroll bars under Mono: a position set on a window's bar is kept and read back.
#include <cstdint>
#include <map>
#include <mutex>
#include <utility>

namespace
{
    std::mutex lock;
    std::map<std::pair<std::intptr_t, int>, int> positions;
}

extern "C" __attribute__((visibility("default"))) int GetScrollPos(std::intptr_t window, int bar)
{
    std::lock_guard<std::mutex> guard(lock);
    auto found = positions.find({window, bar});
    return found == positions.end() ? 0 : found->second;
}

extern "C" __attribute__((visibility("default"))) int SetScrollPos(std::intptr_t window, int bar, int position, int redraw)
{
    std::lock_guard<std::mutex> guard(lock);
    int& stored = positions[{window, bar}];
    int previous = stored;
    stored = position;
    return previous;
}
