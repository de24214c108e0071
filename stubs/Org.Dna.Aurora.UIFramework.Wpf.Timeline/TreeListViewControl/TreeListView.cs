// Stand-in for the Org.Dna.Aurora WPF timeline library: the tree of rows shown beside a
// TimelineControl, a plain tree view.
using System.Windows.Controls;

namespace Org.Dna.Aurora.UIFramework.Wpf.Timeline.TreeListViewControl
{
    public class TreeListView : TreeView
    {
    }
}
