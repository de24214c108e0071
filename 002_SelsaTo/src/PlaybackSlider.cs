using System.Windows;
using System.Windows.Controls;

namespace SelsaTo
{
  /// <summary>
  /// The playback slider: Value is the frame shown and BufferedValue the last frame that has
  /// results, between Minimum and Maximum.
  /// </summary>
  public class PlaybackSlider : Slider
  {
    public static readonly DependencyProperty BufferedValueProperty =
      DependencyProperty.Register("BufferedValue", typeof(double), typeof(PlaybackSlider),
      new FrameworkPropertyMetadata(0.0));

    public double BufferedValue
    {
      get { return (double)GetValue(BufferedValueProperty); }
      set { SetValue(BufferedValueProperty, value); }
    }
  }
}
