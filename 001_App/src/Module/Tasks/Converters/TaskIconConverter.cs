/*
 * Maps a task's TaskStatus to the name of its row icon for XAML bindings. Only this direction is
 * supported, so ConvertBack throws.
 */
using System;
using System.Globalization;
using System.Reflection;

using Xamarin.Forms;

using QAQC.Service.Core.Models.Task;

namespace App.Module.Tasks.Converters
{
    public class TaskIconConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var status = (TaskStatus)value;
            // Statuses other than Open and Closed fall back to the open icon. A null value fails
            // at the cast above.
            var icon = "task_open_row";
            switch (status)
            {
                case TaskStatus.Open:
                    icon = "task_open_row";
                    break;

                case TaskStatus.Closed:
                    icon = "task_closed_row";
                    break;
            }

            return icon;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
