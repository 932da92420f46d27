/*
 * Returns true only when the bound value is an ICollection with at least one item, so a list shows
 * only when it has entries; null or any non-collection gives false.
 */
using System;
using System.Collections;
using System.Globalization;
using Xamarin.Forms;

namespace App.Module.Forms.Common.Converters
{
    public class ListVisibilityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var collectionObject = value as ICollection;
            return collectionObject != null && collectionObject.Count > 0;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
