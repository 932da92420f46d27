namespace QAQC.Service.Core.Models.Form.Answer
{
    public class AnswerModel
    {
        public string Id { get; set; }
        public string Text { get; set; }
        public bool Selected { get; set; }
        /// <summary>
        /// For a SectionLocation answer, the id of its location.
        /// </summary>
        public string Tag { get; set; }
        public int Weight { get; set; }
        public string Color { get; set; }

        /// <summary>
        /// Pickers show an answer by its text.
        /// </summary>
        public override string ToString() => Text;
    }
}
