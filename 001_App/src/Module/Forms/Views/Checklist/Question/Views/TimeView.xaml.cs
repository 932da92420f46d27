using QAQC.Service.Core.Models.Form.Question;
using System;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.Xaml;

namespace App.Module.Forms.Views.Checklist.Question.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TimeView : ContentView
    {
        public TimeView()
        {
            InitializeComponent();

            timePickerControl.PropertyChanged += (_, e) =>
            {
                if (e.PropertyName == nameof(timePickerControl.Time)) SelectTime();
            };

            BindingContextChanged += (_, __) =>
            {
                // Only a QuestionModel gets an answer; any other or null binding context leaves
                // the picker untouched. A stored answer is kept; an unanswered question gets the
                // current time.
                if (!(BindingContext is QuestionModel question)) return;
                var current = TimeSpan.TryParse(question.Answer, out var saved) ? saved : DateTime.Now.TimeOfDay;
                question.Answer = $"{current}";
                // Setting Time raises the picker's PropertyChanged, so SelectTime usually rewrites
                // the answer at once in hh:mm:ss form, e.g. "14:05:09".
                timePickerControl.Time = current;
            };
        }
        void SelectTime()
        {
            if (!(this.BindingContext is QuestionModel question)) return;
            // Fractional seconds are dropped, so 14:05:09.73 is stored as "14:05:09".
            question.Answer = timePickerControl.Time.ToString(@"hh\:mm\:ss");
        }
    }
}
