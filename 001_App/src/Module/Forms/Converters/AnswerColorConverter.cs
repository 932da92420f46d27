/*
 * Picks a color for one answer button: the parameter names the answer text, and the bound list of
 * answers decides whether that answer is selected.
 */
using QAQC.Service.Core.Models.Form.Answer;
using System;
using System.Collections.Generic;
using System.Globalization;
using Xamarin.Forms;

namespace App.Module.Forms.Converters
{
    public class AnswerColorConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var greyColor = Color.FromHex("cccccc");

            var answers = value as List<AnswerModel>;
            if (answers == null || answers.Count == 0)
            {
                return greyColor;
            }

            var answerStr = parameter as string;
            if (string.IsNullOrEmpty(answerStr))
            {
                return greyColor;
            }

            // Matching is exact and case-sensitive, and the first answer with that text wins; a
            // match that is not selected falls back to grey.
            var answer = answers.Find(obj => obj.Text == answerStr);
            if (answer == null || !answer.Selected)
            {
                return greyColor;
            }

            // Only Yes, No and NA get their own colors; a selected answer with any other text, say
            // "Maybe", stays grey.
            if (answer.Text == "Yes")
            {
                return Color.FromHex("6EA968");
            }
            else if (answer.Text == "No")
            {
                return Color.FromHex("cc2900");
            }
            else if (answer.Text == "NA")
            {
                return Color.FromHex("737373");
            }
            return greyColor;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }

}
