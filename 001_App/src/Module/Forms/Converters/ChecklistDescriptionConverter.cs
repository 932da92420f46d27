/*
 * Labels a form entry "Form", adding " [auto saved]" when its metadata has AutoSave set; a null or
 * non-metadata value yields an empty string, and ConvertBack throws, so the binding must be
 * one-way.
 */
using QAQC.Service.Core.Models.FormMetadata;
using System;
using System.Globalization;
using Xamarin.Forms;

namespace App.Module.Forms.Converters
{
    public class ChecklistDescriptionConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var formMetadataModel = value as FormMetadataModel;

            if (formMetadataModel == null)
            {
                return "";
            }

            if (!formMetadataModel.AutoSave)
            {
                return $"Form";
            }

            return $"Form [auto saved]";
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
