// Part of the replacement back end: a plain HTML form editor for new and existing templates.
// A template is its name and its questions, one a line as "Type: Text | answer | answer"; a line
// "## Name" starts a section. A SectionLocation question gets the company's locations as answers.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using QAQC.Service.Core.Models.Form;
using QAQC.Service.Core.Models.Form.Answer;
using QAQC.Service.Core.Models.Form.Page;
using QAQC.Service.Core.Models.Form.Question;
using QAQC.Service.Core.Models.Form.Section;

namespace ApiServer
{
    public static class Editor
    {
        public static void Map(WebApplication app, Store store)
        {
            Template Find(string id, int companyId) =>
                store.Templates.FirstOrDefault(t => t.Id.ToString() == id && t.CompanyId == companyId);

            app.MapGet("/editor/forms/{id}", (string id, int companyId) =>
            {
                lock (store)
                {
                    var template = Find(id, companyId);
                    if (template == null && id != "new")
                        return Results.NotFound();
                    return Results.Content(Page(template?.Name, template?.AutoSave == true, template == null ? "" : Lines(template.Form), ""), "text/html");
                }
            });

            app.MapPost("/editor/forms/{id}", async (string id, int companyId, HttpRequest request) =>
            {
                var fields = await request.ReadFormAsync();
                string name = fields["name"], lines = fields["questions"];
                lock (store)
                {
                    var template = Find(id, companyId);
                    if (template == null && id != "new")
                        return Results.NotFound();
                    if (string.IsNullOrWhiteSpace(name))
                        return Results.Content(Page(name, fields.ContainsKey("autoSave"), lines, "A form needs a name."), "text/html");
                    if (template == null)
                    {
                        template = new Template { Id = Store.NextId(store.Templates.Concat(store.Library).ToList(), t => t.Id), CompanyId = companyId };
                        store.Templates.Add(template);
                    }
                    template.Name = name.Trim();
                    template.AutoSave = fields.ContainsKey("autoSave");
                    var form = Parse(template.Name, lines, store.Locations.Where(l => l.CompanyId == companyId)
                        .Select(l => new AnswerModel { Id = Guid.NewGuid().ToString(), Text = l.Name, Tag = l.Id.ToString() }));
                    if (template.Form != null)
                        KeepScoring(template.Form, form);
                    template.Form = form;
                    return Results.Content(Page(template.Name, template.AutoSave, Lines(template.Form), "Saved."), "text/html");
                }
            });
        }

        static string Lines(FormModel form) => string.Join("\n",
            from page in form.Pages
            from section in page.Sections
            from line in section.Questions.Select(q => $"{q.Type}: {string.Join(" | ", q.Answers.Where(a => q.Type != QuestionType.SectionLocation).Select(a => a.Text).Prepend(q.Text))}").Prepend("## " + section.Text)
            select line);

        // What the editor does not show (sections' fail condition and weight, questions' tag and
        // pass condition, answers' weights) stays with the sections and questions that stay: the
        // same section name, the same question type and text.
        static void KeepScoring(FormModel old, FormModel form)
        {
            foreach (var section in form.Pages.SelectMany(p => p.Sections))
            {
                var oldSection = old.Pages.SelectMany(p => p.Sections).FirstOrDefault(s => s.Text == section.Text);
                if (oldSection == null)
                    continue;
                section.FailCondition = oldSection.FailCondition;
                section.Weight = oldSection.Weight;
                foreach (var question in section.Questions)
                {
                    var oldQuestion = oldSection.Questions.FirstOrDefault(q => q.Type == question.Type && q.Text == question.Text);
                    if (oldQuestion == null)
                        continue;
                    question.Tag = oldQuestion.Tag;
                    question.PassCondition = oldQuestion.PassCondition;
                    foreach (var answer in question.Answers)
                        answer.Weight = oldQuestion.Answers.FirstOrDefault(a => a.Text == answer.Text)?.Weight ?? 0;
                }
            }
        }

        static FormModel Parse(string name, string lines, IEnumerable<AnswerModel> locations)
        {
            var sections = new List<SectionModel>();
            foreach (var line in (lines ?? "").Split('\n').Select(l => l.Trim()).Where(l => l.Length > 0))
            {
                if (line.StartsWith("##") || sections.Count == 0)
                    sections.Add(new SectionModel { Id = Guid.NewGuid().ToString(), Text = line.StartsWith("##") ? line.TrimStart('#').Trim() : "Questions", Order = sections.Count + 1, Questions = new List<QuestionModel>() });
                if (line.StartsWith("##"))
                    continue;
                var typeAndRest = line.Split(new[] { ':' }, 2);
                var type = QuestionType.comment;
                var known = typeAndRest.Length == 2 && Enum.TryParse(typeAndRest[0].Trim(), out type);
                var parts = (known ? typeAndRest[1] : line).Split('|').Select(p => p.Trim()).ToList();
                var section = sections.Last();
                section.Questions.Add(new QuestionModel
                {
                    Id = Guid.NewGuid().ToString(),
                    Text = parts[0],
                    Type = type,
                    Order = section.Questions.Count + 1,
                    Answers = type == QuestionType.SectionLocation ? locations.ToList()
                        : parts.Skip(1).Select(a => new AnswerModel { Id = Guid.NewGuid().ToString(), Text = a }).ToList()
                });
            }
            return new FormModel { Text = name, Pages = new List<PageModel> { new PageModel { Id = Guid.NewGuid().ToString(), Text = "Page 1", Sections = sections } } };
        }

        static string Page(string name, bool autoSave, string lines, string message) =>
            $@"<!DOCTYPE html>
<html><head><meta charset=""utf-8""><title>Form editor</title></head><body>
<h1>Form editor</h1>
<p>{WebUtility.HtmlEncode(message)}</p>
<form method=""post"">
<p><label>Name <input name=""name"" value=""{WebUtility.HtmlEncode(name ?? "")}""></label>
<label><input type=""checkbox"" name=""autoSave""{(autoSave ? " checked" : "")}> Auto save</label></p>
<p>One question a line, as <code>Type: Text | answer | answer</code>; a line <code>## Name</code> starts a section.
Types: {string.Join(", ", Enum.GetNames(typeof(QuestionType)))}.</p>
<p><textarea name=""questions"" rows=""20"" cols=""90"">{WebUtility.HtmlEncode(lines)}</textarea></p>
<p><button type=""submit"">Save</button></p>
</form></body></html>";
    }
}
