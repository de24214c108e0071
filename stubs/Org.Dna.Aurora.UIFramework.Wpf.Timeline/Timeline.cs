// Stand-in for the Org.Dna.Aurora WPF timeline library: converts between dates and horizontal
// pixel offsets on a TimelineControl. Offset zero is the control's minimum date and every second
// takes PixelsPerSecond pixels.
using System;

namespace Org.Dna.Aurora.UIFramework.Wpf.Timeline
{
    public static class Timeline
    {
        private const double PixelsPerSecond = 100;

        public static DateTime? GetMinimumDate(TimelineControl timeline)
        {
            return timeline.MinimumDate;
        }

        public static double DateToOffset(DateTime date, TimelineControl timeline)
        {
            return (date - timeline.MinimumDate.GetValueOrDefault()).TotalSeconds * PixelsPerSecond;
        }

        public static DateTime OffsetToDate(double offset, TimelineControl timeline)
        {
            return timeline.MinimumDate.GetValueOrDefault().AddTicks((long)Math.Round(offset / PixelsPerSecond * TimeSpan.TicksPerSecond));
        }
    }
}
