// Stand-in for the Xilium.CefGlue embedded browser runtime: the base class of a browser
// application. It starts nothing.
namespace Xilium.CefGlue
{
    public abstract class CefApp
    {
    }
}
