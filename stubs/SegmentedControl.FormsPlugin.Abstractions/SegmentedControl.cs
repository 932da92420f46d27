// Replacement of the SegmentedControl.FormsPlugin control, written from the app's calls: a row
// of options of which one is selected; choosing another raises ValueChanged with its index.
using System;
using System.Collections.Generic;
using Xamarin.Forms;

namespace SegmentedControl.FormsPlugin.Abstractions
{
    public class SegmentedControlOption : View
    {
        public string Text { get; set; }
    }

    public class ValueChangedEventArgs : EventArgs
    {
        public int NewValue { get; set; }
    }

    public class SegmentedControl : View
    {
        public static readonly BindableProperty SelectedSegmentProperty = BindableProperty.Create(
            nameof(SelectedSegment), typeof(int), typeof(SegmentedControl), 0,
            propertyChanged: (control, oldValue, newValue) =>
                ((SegmentedControl)control).ValueChanged?.Invoke(control, new ValueChangedEventArgs { NewValue = (int)newValue }));

        public Color TintColor { get; set; }

        public Color SelectedTextColor { get; set; }

        public IList<SegmentedControlOption> Children { get; } = new List<SegmentedControlOption>();

        public int SelectedSegment
        {
            get => (int)GetValue(SelectedSegmentProperty);
            set => SetValue(SelectedSegmentProperty, value);
        }

        public event EventHandler<ValueChangedEventArgs> ValueChanged;
    }
}
