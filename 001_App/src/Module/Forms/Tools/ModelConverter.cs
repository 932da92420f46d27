/*
 * Copies a form template into a fresh tree of models: each ToMobile builds a new model with a new
 * Guid Id and copies the display fields, and the form, page and section versions recurse into
 * their children. Because every node gets a new Id, two copies of the same template do not share
 * ids.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using QAQC.Service.Core.Models.Form;
using QAQC.Service.Core.Models.Form.Page;
using QAQC.Service.Core.Models.Form.Section;
using QAQC.Service.Core.Models.Form.Question;
using QAQC.Service.Core.Models.Form.Answer;

namespace App.Module.Forms.Tools
{
    public static class ModelConverter
    {
        public static AnswerModel ToMobile(this AnswerModel answer)
        {
            var answer_mobile = new AnswerModel
            {
                Id = Guid.NewGuid().ToString(),
                Text = answer.Text,
                Color = answer.Color,
                Tag = answer.Tag
            };

            return answer_mobile;
        }

        public static PageModel ToMobile(this PageModel page)
        {
            var page_mobile = new PageModel
            {
                Id = Guid.NewGuid().ToString(),
                Text = page.Text,
                Sections = page.Sections.Select(a => a.ToMobile()).ToList()
            };

            return page_mobile;
        }

        public static QuestionModel ToMobile(this QuestionModel question)
        {
            var question_mobile = new QuestionModel
            {
                Id = Guid.NewGuid().ToString(),
                Text = question.Text,
                Type = question.Type,
                Tag = question.Tag,
                PassCondition = question.PassCondition,
            };

            return question_mobile;
        }

        public static SectionModel ToMobile(this SectionModel section)
        {
            // Weight and both pass and fail thresholds carry over, so ChecklistManager's
            // FailCondition test behaves the same on the copy.
            var section_mobile = new SectionModel
            {
                Id = Guid.NewGuid().ToString(),
                Text = section.Text,
                Questions = section.Questions.Select(q => q.ToMobile()).ToList(),
                Weight = section.Weight,
                PassCondition = section.PassCondition,
                FailCondition = section.FailCondition,
            };

            return section_mobile;
        }

        public static FormModel ToMobile(this FormModel formModel)
        {
            // A form with null Pages becomes an empty page list; pages and sections have no such
            // guard, so their child lists must be non-null.
            var form_mobile = new FormModel()
            {
                Id = Guid.NewGuid().ToString(),
                Text = formModel.Text,
                Pages = formModel.Pages == null ? new List<PageModel>() : formModel.Pages.Select(s => s.ToMobile()).ToList(),
            };

            return form_mobile;
        }
    }
}
