using Xilium.CefGlue;

namespace SelsaTo.Plot
{
    /// <summary>
    /// The browser application of the plot window, given to the browser runtime when the add-in
    /// connects. It changes none of the runtime's defaults.
    /// </summary>
    internal class PlotApp : CefApp
    {
    }
}
