// Stand-in for the Org.Dna.Aurora WPF timeline library (a third-party library that no registry
// serves): the timeline control. It keeps its items, its time range and the span between ticks,
// and shows the items in a scroll viewer.
using System;
using System.Windows;
using System.Windows.Controls;

namespace Org.Dna.Aurora.UIFramework.Wpf.Timeline
{
    public class TimelineControl : ItemsControl
    {
        public TimelineControl()
        {
            FrameworkElementFactory scrollViewer = new FrameworkElementFactory(typeof(ScrollViewer), "PART_ScrollViewer");
            scrollViewer.SetValue(ScrollViewer.HorizontalScrollBarVisibilityProperty, ScrollBarVisibility.Auto);
            scrollViewer.SetValue(ScrollViewer.VerticalScrollBarVisibilityProperty, ScrollBarVisibility.Auto);
            scrollViewer.AppendChild(new FrameworkElementFactory(typeof(ItemsPresenter)));
            Template = new ControlTemplate(typeof(TimelineControl)) { VisualTree = scrollViewer };
        }

        public TimeSpan TickTimeSpan { get; set; }

        /// <summary>
        /// The date at offset zero.
        /// </summary>
        public DateTime? MinimumDate { get; set; }

        public DateTime? MaximumDate { get; set; }

        /// <summary>
        /// The scroll viewer of the applied template; null until the template is applied.
        /// </summary>
        public ScrollViewer ScrollViewer { get; private set; }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            ScrollViewer = GetTemplateChild("PART_ScrollViewer") as ScrollViewer;
        }
    }
}
