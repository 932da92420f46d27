// Part of the replacement back end: builds an audit's report from its answers, as a PDF
// (PdfSharpCore, DejaVu Sans) or an Excel workbook (ClosedXML).
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using ClosedXML.Excel;
using PdfSharpCore.Drawing;
using PdfSharpCore.Drawing.Layout;
using PdfSharpCore.Pdf;
using QAQC.Service.Core.Models.Form.Question;

namespace ApiServer
{
    public static class Documents
    {
        /// <summary>
        /// One line a question that has an answer: page and section, question, answer, notes.
        /// </summary>
        public static IEnumerable<(string section, string question, string answer, string notes)> Answers(Audit audit) =>
            from page in audit.Form.Pages ?? new()
            from section in page.Sections ?? new()
            from question in section.Questions ?? new()
            let answer = Answer(question)
            where !string.IsNullOrEmpty(answer) || !string.IsNullOrEmpty(question.Notes)
            select (section.Text, question.Text, answer, question.Notes);

        static string Answer(QuestionModel question)
        {
            var selected = (question.Answers ?? new()).Where(a => a.Selected).Select(a => a.Text).ToList();
            return selected.Count > 0 ? string.Join(", ", selected) : question.Answer;
        }

        public static string Title(Audit audit) =>
            $"{audit.Form.Text} - {audit.LocationName ?? "Audit"} - {audit.CreationDate.ToString("yyyy-MM-dd HH:mm", CultureInfo.InvariantCulture)}";

        public static byte[] Pdf(Audit audit)
        {
            var document = new PdfDocument();
            document.Info.Title = Title(audit);
            var heading = new XFont("DejaVu Sans", 14, XFontStyle.Bold);
            var font = new XFont("DejaVu Sans", 10);
            PdfPage page = null;
            XGraphics graphics = null;
            double y = 0;
            void Write(string text, XFont with)
            {
                var height = with.GetHeight() * (1 + text.Length / 90);
                if (page == null || y + height > page.Height - 40)
                {
                    graphics?.Dispose();
                    page = document.AddPage();
                    graphics = XGraphics.FromPdfPage(page);
                    y = 40;
                }
                new XTextFormatter(graphics).DrawString(text, with, XBrushes.Black, new XRect(40, y, page.Width - 80, height));
                y += height + 4;
            }
            Write(Title(audit), heading);
            foreach (var (section, question, answer, notes) in Answers(audit))
                Write($"{section} / {question}: {answer}" + (string.IsNullOrEmpty(notes) ? "" : $" ({notes})"), font);
            graphics?.Dispose();
            using var stream = new MemoryStream();
            document.Save(stream);
            return stream.ToArray();
        }

        public static byte[] Excel(Audit audit)
        {
            using var workbook = new XLWorkbook();
            var sheet = workbook.Worksheets.Add("Audit");
            sheet.Cell(1, 1).Value = Title(audit);
            var rows = Answers(audit).Select(a => new[] { a.section, a.question, a.answer, a.notes }).Prepend(new[] { "Section", "Question", "Answer", "Notes" });
            var row = 1;
            foreach (var cells in rows)
            {
                row++;
                for (var column = 0; column < cells.Length; column++)
                    sheet.Cell(row, column + 1).Value = cells[column];
            }
            using var stream = new MemoryStream();
            workbook.SaveAs(stream);
            return stream.ToArray();
        }
    }
}
