// Stand-in for the WPF Toolkit input controls (a third-party library that no registry serves):
// the predicate that decides whether an item matches the text typed into an AutoCompleteBox.
namespace System.Windows.Controls
{
    public delegate bool AutoCompleteFilterPredicate<T>(string search, T item);
}
