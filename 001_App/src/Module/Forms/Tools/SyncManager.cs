/*
 * Packs a saved audit into a zip in memory and uploads it through the audit transfer service.
 * SyncAuditAsync takes the audit folder AuditManager gives for the form Id, writes form.xml and
 * the files of its content folder with WriteZipEntry, finds the selected location answer through
 * GetQuestion, and sends the bytes with the form ids, location id and current time as an import
 * request.
 */
using App.Forms;
using App.Module.Forms.Common.Tools;
using App.Module.Forms.Services;
using QAQC.Service.Core.Models.Audit.Transfer;
using QAQC.Service.Core.Models.Form;
using QAQC.Service.Core.Models.Form.Answer;
using QAQC.Service.Core.Models.Form.Question;
using QAQC.Service.Core.Services.Audit;
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace App.Module.Forms.Tools
{
    public class SyncManager
    {
        private static void WriteZipEntry(ZipArchive zipWrite, string filePath, string zipFolder = null)
        {
            string fileName = Path.GetFileName(filePath);
            // Entries sit at the archive root or under one folder, named by the file's bare name;
            // Path.Combine puts the platform separator between them.
            string entryPath = zipFolder != null ? Path.Combine(zipFolder, fileName) : fileName;

            ZipArchiveEntry entry = zipWrite.CreateEntry(entryPath);
            using (FileStream fileStream = File.OpenRead(filePath))
            {
                Stream stream = entry.Open();
                fileStream.CopyTo(stream);
                stream.Close();
            }
        }

        public static QuestionModel GetQuestion(FormModel formModel, QuestionType type)
        {
            // Walks pages, sections and questions in order and returns the first question of the
            // given type, or null when none matches.
            foreach (var page in formModel.Pages)
            {
                foreach (var section in page.Sections)
                {
                    foreach (var q in section.Questions)
                    {
                        if (q.Type == type)
                        {
                            return q;
                        }
                    }
                }
            }

            return null;
        }

        public async static Task<ImportResponse> SyncAuditAsync(FormModel formModel, QAQC.Service.Core.Models.Identity.IdentityRequest identity)
        {
            byte[] data;

            string auditDirPath = AuditManager.GetAuditDirPath(formModel.Id);

            using (var compressedFileStream = new MemoryStream())
            {
                // The form.xml entry is written first and must exist, since File.OpenRead throws
                // for a missing file and the upload is then abandoned.
                using (var zipFile = new ZipArchive(compressedFileStream, ZipArchiveMode.Create))
                {
                    {
                        //file form.xml
                        WriteZipEntry(zipFile, Path.Combine(auditDirPath, "form.xml"));
                    }

                    {
                        var contents = Path.Combine(auditDirPath, "content");
                        if (Directory.Exists(contents))
                        {
                            // EnumerateFiles lists only the top level of content, so files in
                            // subfolders are left out of the archive.
                            foreach (var file in Directory.EnumerateFiles(contents).ToList())
                            {
                                WriteZipEntry(zipFile, file, "content");
                            }
                        }
                    }
                }

                // Read after the ZipArchive is disposed, because disposal writes the archive's
                // central directory; bytes taken earlier would not form a complete zip.
                data = compressedFileStream.ToArray();

                Console.WriteLine($"Archive created successfully. Size: {data.Length} bytes");

                //get answer for location 
                int? locationId = null;

                var locationQuestion = GetQuestion(formModel, QuestionType.SectionLocation);
                if (locationQuestion != null)
                {
                    var locationAnswer = locationQuestion.Answers.FirstOrDefault(a => a.Selected);

                    if (locationAnswer != null)
                    {

                        if (!string.IsNullOrEmpty(locationAnswer.Tag))
                        {
                            // The selected answer's Tag holds the numeric location id; a Tag that
                            // is not an integer throws FormatException, while an empty Tag leaves
                            // the id null.
                            locationId = Convert.ToInt32(locationAnswer.Tag);
                        }
                    }
                }

                //create request
                var request = new ImportAuditRequest()
                {
                    Identity = identity,
                    Data = data,
                    FormId = formModel.Id,
                    FormMetadataId = formModel.FormMetadataId,
                    LocationId = locationId,
                    CreationDate = DateTime.Now
                };

                var auditTransferService = new AuditTransferService();

                // The import call runs on the thread pool and its response is handed back to the
                // caller unchanged.
                var response = await Task.Run(() => auditTransferService.Import(request));

                return response;
            }
        }
    }
}
