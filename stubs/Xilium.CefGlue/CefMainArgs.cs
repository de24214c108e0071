// Stand-in for the Xilium.CefGlue embedded browser runtime: the command-line arguments of a
// browser process. No process is started, so they are not read.
namespace Xilium.CefGlue
{
    public sealed class CefMainArgs
    {
        public CefMainArgs(string[] args)
        {
        }
    }
}
