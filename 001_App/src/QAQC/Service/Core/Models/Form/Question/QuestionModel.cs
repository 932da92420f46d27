/*
 * A form question with its answer choices, the answer given, notes and pictures, which can notify
 * bindings through PropertyChanged.
 */
using System.Collections.Generic;
using System.ComponentModel;
using QAQC.Service.Core.Models.Form.Answer;
using QAQC.Service.Core.Models.Form.Picture;

namespace QAQC.Service.Core.Models.Form.Question
{
    public class QuestionModel : INotifyPropertyChanged
    {
        public string Id { get; set; }
        public string Text { get; set; }
        public QuestionType Type { get; set; }
        public string Tag { get; set; }
        public int Order { get; set; }
        public int PassCondition { get; set; }
        /// <summary>
        /// Starts empty, so a question built without answers still has a list to iterate.
        /// </summary>
        public List<AnswerModel> Answers { get; set; } = new List<AnswerModel>();
        public string Answer { get; set; }
        public string Notes { get; set; }
        public List<PictureModel> Pictures { get; set; } = new List<PictureModel>();
        public string UserNotes { get; set; }
        public bool NotesVisible { get; set; }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The setters raise nothing themselves, so a caller that changes a property must call this
        /// with the property's name for bound views to update.
        /// </summary>
        public void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
