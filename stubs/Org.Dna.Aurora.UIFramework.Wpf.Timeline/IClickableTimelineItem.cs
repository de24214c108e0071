// Stand-in for the Org.Dna.Aurora WPF timeline library: marks an item of a TimelineControl that
// takes mouse clicks.
namespace Org.Dna.Aurora.UIFramework.Wpf.Timeline
{
    public interface IClickableTimelineItem
    {
    }
}
