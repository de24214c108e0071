// Stand-in for the Org.Dna.Aurora WPF timeline library: a source that hands out items by count and
// by range.
using System.Collections.Generic;

namespace Org.Dna.Aurora.UIFramework.Wpf.Timeline
{
    public interface IItemsProvider<T>
    {
        int FetchCount();

        IList<T> FetchRange(int startIndex, int count);
    }
}
