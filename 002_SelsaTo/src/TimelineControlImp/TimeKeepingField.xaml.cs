/*
 * Draws a rectangle over the part of the timeline that the running simulation has already covered,
 * from the visible left edge up to the simulation's end time. The caller passes the layout offset,
 * the height and the horizontal scroll offset to Update. The rectangle is hidden when there is no
 * active simulation or it is not simulating, and it is left untouched when the timeline has no
 * minimum date.
 */
namespace SelsaTo.TimelineControlImp
{
    using agx;
    using Org.Dna.Aurora.UIFramework.Wpf.Timeline;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media;

    /// <summary>
    /// Interaction logic for TimeKeepingField.xaml
    /// </summary>
    public partial class TimeKeepingField : UserControl
    {
        private TimelineControl m_timeline;

        public TimeKeepingField()
        {
            this.InitializeComponent();
        }

        public TimelineControl TimelineControl
        {
            get
            {
                return this.m_timeline;
            }

            set
            {
                this.m_timeline = value;
            }
        }

        public void Update(Point offset, double height, double scrollOffset)
        {
            SimulationController controller = SimulationController.ActiveSimulationOrNull;
            var min = Timeline.GetMinimumDate(this.m_timeline);

            // The height is applied before any check, so it stays in step with the layout even
            // while the rectangle is hidden.
            this.CanvasRectangle.Height = height;

            if (min.HasValue)
            {
                if (controller == null)
                {
                    this.CanvasRectangle.Visibility = Visibility.Hidden;
                }
                else
                {
                    if (!controller.IsSimulating)
                    {
                        this.CanvasRectangle.Visibility = Visibility.Hidden;
                        return;
                    }

                    this.CanvasRectangle.Visibility = Visibility.Visible;

                    // Move the rectangle in accordance with the current scroll position.
                    double val = Timeline.DateToOffset(min.Value.AddSeconds(controller.EndTime), this.m_timeline) - scrollOffset;
                    this.CanvasRectangle.Width = val < 0 ? 0 : val;
                    this.RenderTransform = new TranslateTransform(offset.X + scrollOffset, offset.Y);
                }
            }
        }
    }
}
