/*
 * Turns a bound DateTime into a short weekday, day and month label, and passes null through
 * unchanged. Converting back is not supported.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace App.Forms.Report.Views.Converters
{
    public class DateTimeConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null)
            {
                return null;
            }
            // Names follow the thread's current culture, not the culture argument.
            return ((DateTime)value).ToString("ddd, dd MMM");
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }

    }
}
