namespace QAQC.Service.Core.Models.Form.Question
{
    /// <summary>
    /// The names are also the values form.xml and the server use.
    /// </summary>
    public enum QuestionType
    {
        radio_buttons,
        checkboxes,
        stars,
        Facilities,
        SignatureCapture,
        pictures,
        select,
        HelpText,
        comment,
        select3,
        select10,
        select67,
        Time,
        Date,
        FailedSectionCounter,
        FailedQuestionCounter,
        AnswerCounter,
        Complete,
        Submit,
        SectionLocation,
        UserPicker,
        PassFailNA,
        PassFail,
        YesNoNa,
        YesNo
    }
}
