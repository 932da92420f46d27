/*
 * Judges checklist answers: a question fails when any selected answer reads "fail" or "no",
 * ignoring case, and the section checks build on that. QuestionChanged just raises the static
 * OnChanged event with the question as sender.
 */
using System;
using System.Linq;
using QAQC.Service.Core.Models.Form.Question;
using QAQC.Service.Core.Models.Form.Section;
using QAQC.Service.Core.Models.Form.Answer;

namespace App.Module.Forms.Tools
{
    public class ChecklistManager
    {
        public static event EventHandler OnChanged;

        public static void QuestionChanged(QuestionModel question)
        {
            OnChanged?.Invoke(question, EventArgs.Empty);
        }

        public static bool IsFormFailed(SectionModel section)
        {
            var failedQuestions = section.Questions.Where(IsQuestionFailed).ToArray();

            // Only a failed question tagged "fatal" makes this return true; the number of failures
            // plays no part.
            var fatal = failedQuestions.FirstOrDefault(q => q.Tag == "fatal");
            if (fatal != null)
            {
                return true;
            }

            return false;
        }

        public static bool IsSectionFailed(SectionModel section)
        {
            var failedQuestions = section.Questions.Where(IsQuestionFailed).ToArray();

            // A single failed "critical" question fails the section outright; otherwise the
            // failure count is compared with FailCondition, so with FailCondition 2, two failed
            // questions fail it and one does not.
            var critical = failedQuestions.FirstOrDefault(q => q.Tag == "critical");
            if (critical != null)
            {
                return true;
            }

            var failedCount = failedQuestions.Count(IsQuestionFailed);
            return failedCount >= section.FailCondition;
        }

        public static bool IsQuestionFailed(QuestionModel question)
        {
            if (question.Answers != null && question.Answers.Count > 0)
            {
                return question.Answers.Any(a => a.Selected && (string.Compare(a.Text, "fail", StringComparison.OrdinalIgnoreCase) == 0 || string.Compare(a.Text, "no",StringComparison.OrdinalIgnoreCase) == 0 ));
            }

            return false;
        }
    }

   
}
