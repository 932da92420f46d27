/*
 * The inverse of the list check: true when the bound value is null, not an ICollection, or empty,
 * so a placeholder shows exactly when the list has nothing to display.
 */
using System;
using System.Collections;
using System.Globalization;
using Xamarin.Forms;

namespace App.Module.Forms.Common.Converters
{
    public class PlaceholderVisibilityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var collectionObject = value as ICollection;
            return collectionObject == null || collectionObject.Count == 0;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
