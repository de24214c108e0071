// Stand-in for the Xilium.CefGlue embedded browser runtime (a third-party library that no registry
// serves). Loading and initialising succeed in this process and start nothing.
using System;

namespace Xilium.CefGlue
{
    public static class CefRuntime
    {
        public static void Load()
        {
        }

        /// <summary>
        /// Returns -1: this process is always the main browser process, never a sub-process.
        /// </summary>
        public static int ExecuteProcess(CefMainArgs args, CefApp application, IntPtr windowsSandboxInfo)
        {
            return -1;
        }

        public static void Initialize(CefMainArgs args, CefSettings settings, CefApp application, IntPtr windowsSandboxInfo)
        {
        }

        public static void DoMessageLoopWork()
        {
        }

        public static void Shutdown()
        {
        }
    }
}
