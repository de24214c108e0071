// Stand-in for the native runtime telvaVoRuntime.dll (no physics): the runtime's log file. Logger
// opens one file (a path in the Windows form that the program builds, '\' as separator, its folders
// made as needed), names it back, and appends each message at or above the log notify level.
#include <cstdio>
#include <mutex>
#include <string>
#include <sys/stat.h>

#include "exports.gen.h"

namespace {

std::mutex log_mu;
FILE* log_file = nullptr;
const char* log_name = "";

int log_level(void* self) {
  Val v;
  return rt_lookup(self, "logNotifyLevel", v) ? (int)v.i : 0;
}

void log_write(void* self, int level, const char* msg) {
  std::lock_guard<std::mutex> l(log_mu);
  if (!log_file || level < log_level(self))
    return;
  fputs(msg ? msg : "", log_file);
  fflush(log_file);
}

}  // namespace

EXPORT int CSharp_Logger_openLogfile(void* self, const char* path, int overwrite, int closeAndOpen) {
  std::lock_guard<std::mutex> l(log_mu);
  if (log_file && !closeAndOpen)
    return 1;
  std::string p = path ? path : "";
  for (char& c : p)
    if (c == '\\')
      c = '/';
  for (size_t i = p.find('/', 1); i != std::string::npos; i = p.find('/', i + 1))
    mkdir(p.substr(0, i).c_str(), 0777);
  FILE* f = fopen(p.c_str(), overwrite ? "w" : "a");
  if (!f)
    return 0;
  if (log_file)
    fclose(log_file);
  log_file = f;
  log_name = rt_intern(p.c_str());
  return 1;
}

EXPORT void* CSharp_Logger_getLogFilename(void* self) { return (void*)log_name; }
EXPORT void CSharp_Logger_debug(void* self, const char* msg) { log_write(self, 0, msg); }
EXPORT void CSharp_Logger_info(void* self, const char* msg) { log_write(self, 1, msg); }
EXPORT void CSharp_Logger_warning(void* self, const char* msg) { log_write(self, 2, msg); }
EXPORT void CSharp_Logger_error(void* self, const char* msg) { log_write(self, 3, msg); }
