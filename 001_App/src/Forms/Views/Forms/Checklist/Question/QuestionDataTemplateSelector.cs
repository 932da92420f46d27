/*
 * Picks a list cell template for each checklist question by its QuestionType and caches one
 * DataTemplate per type in _templates. Each template's factory captures the form view model and
 * the first question seen of that type. Every cell the template later creates gets a new view from
 * GetQuestionView. GetQuestionView maps question types to view classes and falls back to FakeView
 * for any type it does not list.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using App.Forms.ViewModels.Forms;
using App.Module.Forms.Views.Checklist.Question.Views;
using QAQC.Service.Core.Models.Form.Question;
using App.Tools;


namespace App.Forms.Views.Forms.Checklist.Question
{
    public class QuestionDataTemplateSelector : DataTemplateSelector
	{
        /// <summary>
        /// Returning the same DataTemplate instance for every item of a type keeps the set of
        /// distinct templates to at most one per QuestionType.
        /// </summary>
        Dictionary<QuestionType, DataTemplate> _templates = new Dictionary<QuestionType, DataTemplate>();

        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            // The container's binding context is expected to be a FormVM. Picture and counter
            // views use vm, and vm.Form.Id throws when vm is null.
            var vm = (container.BindingContext) as FormVM;
            // The item must be a QuestionModel; otherwise question is null and question.Type
            // throws.
            var question = item as QuestionModel;
            if (_templates.ContainsKey(question.Type))
            {
                return _templates[question.Type];
            }
            // GetQuestionView reads only question.Type and vm. Capturing the first question of a
            // type therefore still gives the right view class for later items of that type, whose
            // cells get their own binding context from the list.
            var dt = new DataTemplate(() =>
            {
                var questionView = GetQuestionView(vm, question);

                var viewCell = new ViewCell()
                {
                    View = questionView
                };
                return viewCell;
            });
            // This point is reached only after ContainsKey returned false, so Add cannot hit a
            // duplicate key.
            _templates.Add(question.Type, dt);
            return _templates[question.Type];
        }

        private ContentView GetQuestionView(FormVM vm, QuestionModel question)
        {
            ContentView questionView = null;
            // Several types share a view: eight choice-style types use HorizontalQuestionView,
            // five list-style types use DropDownView, and Complete and Submit both use
            // CompleteView.
            switch (question.Type)
            {
                case QuestionType.radio_buttons:
                case QuestionType.checkboxes:
                case QuestionType.stars:
                case QuestionType.Facilities:
                case QuestionType.PassFailNA:
                case QuestionType.PassFail:
                case QuestionType.YesNoNa:
                case QuestionType.YesNo:
                    {
                        questionView = new HorizontalQuestionView();
                        break;
                    }
                case QuestionType.SignatureCapture:
                    {
                        questionView = new SignatureView();
                        break;
                    }
                case QuestionType.pictures:
                    {
                        // The picture view is tied to the current form through its Id, taken from
                        // the view model.
                        questionView = new PictureView(vm.Form.Id);
                        break;
                    }
                case QuestionType.select:
                    {
                        questionView = new VerticalQuestionView();
                        break;
                    }
                case QuestionType.HelpText:
                    {
                        questionView = new HelpTextView();
                        break;
                    }
                case QuestionType.comment:
                    {
                        questionView = new TextBoxView();
                        break;
                    }
                case QuestionType.select3:
                case QuestionType.select10:
                case QuestionType.select67:
                case QuestionType.UserPicker:
                case QuestionType.SectionLocation:
                    {
                        questionView = new DropDownView();
                        break;
                    }
                case QuestionType.Time:
                    {
                        questionView = new TimeView();
                        break;
                    }
                case QuestionType.Date:
                    {
                        questionView = new DateView();
                        break;
                    }
                case QuestionType.FailedSectionCounter:
                    {
                        questionView = new FailedSectionCounterView(vm);
                        break;
                    }
                case QuestionType.FailedQuestionCounter:
                    {
                        questionView = new FailedQuestionCounterView(vm);
                        break;
                    }
                case QuestionType.AnswerCounter:
                    {
                        questionView = new AnswerCounterView(vm);
                        break;
                    }
                case QuestionType.Complete:
                case QuestionType.Submit:
                    {
                        questionView = new CompleteView(vm);
                        break;
                    }
                default:
                    {
                        questionView = new FakeView();
                        break;
                    }
            }
            return questionView;
        }
   }
}
