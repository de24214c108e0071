// Stand-in for the Xilium.CefGlue embedded browser runtime: its Windows Forms browser control.
// The browser is only a renderer, so this is an empty control that keeps the address it is given.
namespace Xilium.CefGlue.WindowsForms
{
    public class CefWebBrowser : System.Windows.Forms.Control
    {
        public string StartUrl { get; set; }

        public void ShowDevTools()
        {
        }
    }
}
