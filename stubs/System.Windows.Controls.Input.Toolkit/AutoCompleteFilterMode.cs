// Stand-in for the WPF Toolkit input controls: how an AutoCompleteBox filters its items. None
// keeps every item, Custom keeps the items that ItemFilter accepts.
namespace System.Windows.Controls
{
    public enum AutoCompleteFilterMode
    {
        None,
        Custom,
    }
}
