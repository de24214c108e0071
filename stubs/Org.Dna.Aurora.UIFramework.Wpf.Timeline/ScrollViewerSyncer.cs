// Stand-in for the Org.Dna.Aurora WPF timeline library: keeps the vertical offsets of two scroll
// viewers equal, so rows beside each other scroll together.
using System.Windows.Controls;

namespace Org.Dna.Aurora.UIFramework.Wpf.Timeline
{
    public class ScrollViewerSyncer
    {
        private readonly ScrollViewer m_first;
        private readonly ScrollViewer m_second;

        public ScrollViewerSyncer(ScrollViewer first, ScrollViewer second)
        {
            m_first = first;
            m_second = second;
            m_first.ScrollChanged += First_ScrollChanged;
            m_second.ScrollChanged += Second_ScrollChanged;
        }

        private void First_ScrollChanged(object sender, ScrollChangedEventArgs e)
        {
            if (m_second.VerticalOffset != m_first.VerticalOffset)
                m_second.ScrollToVerticalOffset(m_first.VerticalOffset);
        }

        private void Second_ScrollChanged(object sender, ScrollChangedEventArgs e)
        {
            if (m_first.VerticalOffset != m_second.VerticalOffset)
                m_first.ScrollToVerticalOffset(m_second.VerticalOffset);
        }
    }
}
