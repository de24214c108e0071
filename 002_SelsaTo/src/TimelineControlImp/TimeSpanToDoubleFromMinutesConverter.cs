/*
 * Converts a TimeSpan to the natural log of its total seconds, and ConvertBack exponentiates the
 * number back into seconds.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data; 

namespace SelsaTo.TimelineControlImp
{
	public class TimeSpanToDoubleFromMinutesConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
            // 60 seconds gives about 4.094; a zero span gives negative infinity and a negative
            // span gives NaN.
            return Math.Log(((TimeSpan)value).TotalSeconds);
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
            double vall = (double)value;
            return TimeSpan.FromSeconds(Math.Exp(vall));
		}
	}
}
