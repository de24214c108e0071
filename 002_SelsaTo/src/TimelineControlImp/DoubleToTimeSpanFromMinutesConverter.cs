/*
 * Converts a double holding the natural log of a duration in seconds to a TimeSpan with Math.Exp,
 * and ConvertBack undoes it with Math.Log.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace SelsaTo.TimelineControlImp
{
	public class DoubleToTimeSpanFromMinutesConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			double vall = (double) value;
			// An input of 0 gives 1 second, and 4.094 gives about 60 seconds.
			return TimeSpan.FromSeconds(Math.Exp(vall));
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			return Math.Log(((TimeSpan) value).TotalSeconds);
		}
	}
}
