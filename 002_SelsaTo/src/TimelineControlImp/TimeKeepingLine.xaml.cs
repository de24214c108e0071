/*
 * Draws a vertical line at the simulation's current time on the timeline. Update sets the line's
 * length to the given height and hides the line unless an active simulation is running and the
 * timeline has a minimum date. The line's x position comes from the time offset of CurrentTime,
 * shifted by the layout offset.
 */
namespace SelsaTo.TimelineControlImp
{
    using agx;
    using Org.Dna.Aurora.UIFramework.Wpf.Timeline;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media;

    /// <summary>
    /// Interaction logic for TimeKeepingLine.xaml
    /// </summary>
    public partial class TimeKeepingLine : UserControl
    {
        private TimelineControl m_timeline;

        public TimeKeepingLine()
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

        public void Update(Point offset, double height, double fixedOffset)
        {
            SimulationController controller = SimulationController.ActiveSimulationOrNull;
            var min = Timeline.GetMinimumDate(this.m_timeline);

            // The length is set before any check, so the line keeps the panel's height even while
            // it is hidden.
            this.CanvasLine.Y2 = height;

            if (min.HasValue)
            {
                if (controller == null)
                {
                    this.CanvasLine.Visibility = Visibility.Hidden;
                }
                else
                {
                    if (!controller.IsSimulating)
                    {
                        this.CanvasLine.Visibility = Visibility.Hidden;
                        return;
                    }

                    this.CanvasLine.Visibility = Visibility.Visible;
                    Point point = new Point(Timeline.DateToOffset(min.Value.AddSeconds(controller.CurrentTime), this.m_timeline), 0);

                    // Move the line in accordance with the current scroll position.
                    point.Offset(offset.X, offset.Y);
                    // A position left of fixedOffset hides the line. For example, CurrentTime
                    // mapping to 250 with offset.X of -300 gives -50, which is below a fixedOffset
                    // of 0. In that case RenderTransform keeps its previous value.
                    if (point.X < fixedOffset)
                    {
                        this.CanvasLine.Visibility = Visibility.Hidden;
                        return;
                    }

                    this.RenderTransform = new TranslateTransform(point.X, point.Y);
                }
            }
        }
    }
}
