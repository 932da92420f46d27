/*
 * Builds a one-line caption for an audit from its metadata: the location name, or "Audit" when
 * none is set, then a dash and the creation date.
 */
using QAQC.Service.Core.Models.Audit;
using QAQC.Service.Core.Models.FormMetadata;
using System;
using System.Globalization;
using Xamarin.Forms;

namespace App.Module.Forms.Converters
{
    public class AuditDescriptionConverter : IValueConverter
    {
        public AuditDescriptionConverter()
        {

        }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var auditMetadataModel = value as AuditMetadataModel;

            if (auditMetadataModel == null)
            {
                return "";
            }

            string description = "Audit";

            if (!string.IsNullOrEmpty(auditMetadataModel.LocationName))
            {
                 description = auditMetadataModel.LocationName;
            }

            // The date is formatted by interpolation with the current culture, not the culture
            // argument; a location "Dock" gives "Dock - " followed by that date text.
            return $"{description} - {auditMetadataModel.CreationDate}";
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
