// Stand-in for the Xilium.CefGlue embedded browser runtime: the settings given to
// CefRuntime.Initialize, kept as plain values.
namespace Xilium.CefGlue
{
    public enum CefLogSeverity
    {
        Disable,
    }

    public sealed class CefSettings
    {
        public bool SingleProcess { get; set; }

        public bool MultiThreadedMessageLoop { get; set; }

        public bool NoSandbox { get; set; }

        public CefLogSeverity LogSeverity { get; set; }

        public string LogFile { get; set; }
    }
}
