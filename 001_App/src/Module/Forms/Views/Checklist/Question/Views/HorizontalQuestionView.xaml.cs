/*
 * Renders a question as up to three side-by-side answer buttons plus a details icon, and keeps
 * exactly one answer selected when a button is clicked. Invalidate is the single redraw path: it
 * fills in default answers for fixed-choice question types, then styles each button and picks the
 * details icon. It runs when the binding context changes, after each answer click and when the
 * details page closes. Answer clicks change the bound QuestionModel directly and then report it
 * through ChecklistManager.QuestionChanged.
 */
using System;
using System.Collections.Generic;
using App.Forms.ViewModels.Forms;
using App.Module.Forms.Tools;
using QAQC.Service.Core.Models.Form.Answer;
using QAQC.Service.Core.Models.Form.Question;
using Xamarin.Forms;

namespace App.Module.Forms.Views.Checklist.Question.Views
{
    public partial class HorizontalQuestionView : ContentView
    {
        /// <summary>
        /// The button's CommandParameter is taken as the position in questionModel.Answers, so
        /// clicking the second button selects Answers[1].
        /// </summary>
        void AnswerClicked(object sender, EventArgs e)
        {
            Button button = sender as Button;
            int index = Convert.ToInt32(button.CommandParameter);

            QuestionModel questionModel = (BindingContext as QuestionModel);

            // Clearing every answer before setting one keeps the selection single; without it
            // earlier choices would stay highlighted.
            foreach (AnswerModel answerModel in questionModel.Answers){
                answerModel.Selected = false;
            }
            questionModel.Answers[index].Selected = true;

            // Redraw first so the buttons show the new selection, then hand the changed model on.
            Invalidate();
            ChecklistManager.QuestionChanged(questionModel);
        }

        public HorizontalQuestionView()
        {
            InitializeComponent();

            // A new QuestionModel can arrive after construction, so the buttons are rebuilt
            // whenever the context changes.
            BindingContextChanged += (sender, e) =>{
                Invalidate();
            };

            TapGestureRecognizer tapGestureRecognizer = new TapGestureRecognizer();
            tapGestureRecognizer.Tapped += (sender, e) =>
            {
                // The details page needs the form view model, which is read from the parent view's
                // binding context.
                FormVM formVM = ParentView.BindingContext as FormVM;

                QuestionModel questionModel = (BindingContext as QuestionModel);

                var page = new QuestionDetailsPage(formVM, questionModel);
                page.BindingContext = questionModel;

                // Redrawing on close lets the icon switch between details_on and add_image if
                // notes or pictures were added or removed.
                page.OnClosed += (s2, e2) =>{
                    Invalidate();
                };

                ParentView.Navigation.PushAsync(page);
            };
            detailsImg.GestureRecognizers.Add(tapGestureRecognizer);
        }

        /// <summary>
        /// Builds unselected answers in the given order, e.g. {"Yes","No"} gives two answers with
        /// those texts.
        /// </summary>
        List<AnswerModel> GetAnswers(string[] answers){
            List<AnswerModel> answerModels = new List<AnswerModel>();

            foreach(string text in answers){
                answerModels.Add(new AnswerModel()
                {
                    Text = text
                });
            }

            return answerModels;
        }

        void Invalidate()
        {
            QuestionModel model = (BindingContext as QuestionModel);

            if (model == null)
                return;

            // Defaults are written into the model only when it has no answers, so existing answers
            // and their selection are kept; other question types stay empty and all buttons are
            // hidden.
            if (model.Answers.Count == 0)
            {
                //Pass Fail NA
                if (model.Type == QuestionType.PassFailNA)
                {
                    model.Answers = GetAnswers(new String[]{
                        "Pass", "Fail", "NA"
                    });
                }

                //Pass Fail
                if (model.Type == QuestionType.PassFail)
                {
                    model.Answers = GetAnswers(new String[]{
                        "Pass", "Fail"
                    });
                }

                if (model.Type == QuestionType.YesNoNa)
                {
                    model.Answers = GetAnswers(new String[]{
                       "Yes", "No", "NA"
                    });
                }

                if (model.Type == QuestionType.YesNo)
                {
                    model.Answers = GetAnswers(new String[]{
                        "Yes", "No"
                    });
                }
            }

            // Only three buttons exist, so answers past index 2 are not shown.
            InitAnswer(model.Answers, 0, answerBtn1);
            InitAnswer(model.Answers, 1, answerBtn2);
            InitAnswer(model.Answers, 2, answerBtn3);

            // Details count as present when there is non-empty note text or at least one picture.
            bool hasDetails = (!string.IsNullOrEmpty(model.Notes)) ||
                   ((model.Pictures != null) && (model.Pictures.Count > 0));

            detailsImg.Source = (hasDetails ? ImageSource.FromFile("details_on") : ImageSource.FromFile("add_image"));
        }

        /// <summary>
        /// Hides the button when the list has no entry at answerIndex, e.g. a two-answer list hides
        /// answerBtn3.
        /// </summary>
        void InitAnswer(List<AnswerModel> answers, int answerIndex, Button button){
            if (answers.Count <= answerIndex){
                button.IsVisible = false;
                return;
            }

            button.IsVisible = true;

            AnswerModel answerModel = answers[answerIndex];

            button.Text = answerModel.Text;

            if (answerModel.Selected)
            {
                button.TextColor = Color.White;

                Color color = Color.FromHex("6EA968");

                // Checks run in order on the lowercased text: "Disagree" contains "agree" but is
                // excluded here and turns red in the next branch. Text matching no list keeps the
                // default green.
                if (StrContains(answerModel.Text.ToLower(), new string[] { "yes", "pass", "agree", "perfect" }) &&
                    !StrContains(answerModel.Text.ToLower(), new string[] { "disagree" })){
                    color = Color.FromHex("6EA968");
                }

                else if (StrContains(answerModel.Text.ToLower(), new string[] { "no", "fail", "disagree", "poor" })){
                    color = Color.FromHex("cc2900");
                }

                else if (StrContains(answerModel.Text.ToLower(), new string[] { "na", "n/a", "average" })){
                    color = Color.FromHex("737373");
                }

                button.TextColor = color;
                button.FontAttributes = FontAttributes.Bold | FontAttributes.Italic;
            }
            else{
                button.TextColor = Color.Black;
                button.FontAttributes = FontAttributes.None;
            }
        }

        /// <summary>
        /// Plain substring test, so "yes" also matches inside longer words.
        /// </summary>
        bool StrContains(string source, string[] checks){
            foreach (string check in checks){
                if (source.Contains(check))
                    return true;
            }
            return false;
        }
    }
}
