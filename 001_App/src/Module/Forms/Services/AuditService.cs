/*
 * Tracks form audits in two places: a row in the SQLite table audits inside qaqc.db3 and a
 * form.xml file under Audits/<FormId> in the personal folder. Save upserts the row by FormId and
 * rewrites the XML, GetForm reads the XML back through the row's FormId, and Delete removes the
 * folder and then the row. GetNotCompletedAudit and AuditComplete cover open audits, and GetAll
 * lists rows newest first with optional text search. The row's FormId links table and file, so
 * both must stay in step.
 */
using App.Forms.Tools;
using QAQC.Service.Core.Models.Form;
using SQLite;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace App.Module.Forms.Services
{
    /// <summary>
    /// FormId is the string key shared with the on-disk folder, while Id is the integer SQLite
    /// generates.
    /// </summary>
    [Table("audits")]
    public class DbAuditRecord
    {
        /// <summary>
        /// Stays 0 until Insert fills it, which is how Save tells a new row from an existing one.
        /// </summary>
        [PrimaryKey, AutoIncrement, Column("id")]
        public int Id { get; set; }

        [Column("form_id")]
        public string FormId { get; set; }

        [Column("form_metadata_id")]
        public int FormMetadataId { get; set; }

        [Column("audit_metadata_id")]
        public int AuditMetadataId { get; set; }

        [Column("name")]
        public string Name { get; set; }

        [Column("location")]
        public string Location { get; set; }

        [Column("responsible")]
        public string Responsible { get; set; }

        [Column("tag")]
        public string Tag { get; set; }

        [Column("completed")]
        public bool Completed { get; set; }

        [Column("creation_date")]
        public DateTime CreationDate { get; set; }

        [Column("sync_date")]
        public DateTime? SyncDate { get; set; }
    }

    public class DbAuditService
    {
        SQLiteConnection _connection;

        public DbAuditService()
        {
            var dbPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "qaqc.db3");
            _connection = new SQLiteConnection(dbPath);
            // Creates the audits table if it is absent; an existing table and its rows are kept.
            _connection.CreateTable<DbAuditRecord>();
        }

        public DbAuditRecord GetNotCompletedAudit(int formMetadataId)
        {
            // Gives the first open audit for that form template, or null when none exists or all
            // are completed.
            return _connection.Table<DbAuditRecord>()
                .Where(a => a.Completed == false && a.FormMetadataId == formMetadataId)
                .FirstOrDefault();
        }

        public void AuditComplete(DbAuditRecord dbRecord)
        {
            // Reloads the row by Id before flagging it, so other fields changed on the passed
            // object are not written back.
            var record = _connection.Find<DbAuditRecord>(dbRecord.Id);
            record.Completed = true;
            _connection.Update(record);
        }

        public DbAuditRecord Save(FormModel formModel)
        {
            // Looks up by the form's own string Id, so saving the same form again updates its row
            // instead of adding another.
            var dbRecord = _connection.Table<DbAuditRecord>()
                .Where(a => a.FormId == formModel.Id)
                .FirstOrDefault();

            // A new row is dated when it is first saved, so GetAll can list the newest first.
            if (dbRecord == null)
            {
                dbRecord = new DbAuditRecord { CreationDate = DateTime.Now };
            }

            dbRecord.FormId = formModel.Id;
            dbRecord.FormMetadataId = formModel.FormMetadataId;
            dbRecord.AuditMetadataId = formModel.AuditMetadataId;
            dbRecord.Name = formModel.Text;
            dbRecord.Location = Tools.AuditManager.GetLocationName(formModel);

            if (dbRecord.Id == 0)
            {
                _connection.Insert(dbRecord);
            }
            else
            {
                _connection.Update(dbRecord);
            }

            //Save audit form xml
            var auditDir = GetAuditDirectoryPath(formModel.Id);
            if (!Directory.Exists(auditDir))
            {
                Directory.CreateDirectory(auditDir);
            }
            var auditFilePath = Path.Combine(auditDir, "form.xml");
            var xml = Common.Tools.XmlExtensions.Serialize(formModel);
            // The whole form is serialized and overwritten on every save; GetForm reads this same
            // file.
            File.WriteAllText(auditFilePath, xml, Encoding.UTF8);

            return dbRecord;
        }

        private string GetAuditDirectoryPath(string auditKey)
        {
            var auditsDir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "Audits");
            return Path.Combine(auditsDir, auditKey);
        }

        public bool Delete(int id)
        {
            var record = _connection.Find<DbAuditRecord>(id);
            var auditDir = GetAuditDirectoryPath(record.FormId);
            //Delete dir
            if (Directory.Exists(auditDir))
            {
                // Recursive delete removes form.xml and anything else in the folder before the row
                // goes.
                Directory.Delete(auditDir, true);
            }

            _connection.Delete(record);

            return true;
        }

        public List<DbAuditRecord> GetAll(string searchKeyword = "")
        {
            var result = _connection.Table<DbAuditRecord>();

            if (!string.IsNullOrEmpty(searchKeyword))
            {
                searchKeyword = searchKeyword.ToLower();

                // Lower-cases both sides so the match ignores case; for example "Pump" finds a row
                // named "Main PUMP room".
                result = result.Where(a => a.Name.ToLower().Contains(searchKeyword)
                                      || a.Location.ToLower().Contains(searchKeyword));
            }

            return result.OrderByDescending(a => a.CreationDate)
                .ToList();
        }

        public FormModel GetForm(int dbAuditRecordId)
        {
            var record = _connection.Find<DbAuditRecord>(dbAuditRecordId);
            var auditDir = GetAuditDirectoryPath(record.FormId);
            var formFilePath = Path.Combine(auditDir, "form.xml");
            // A row whose XML file is missing yields null rather than an exception.
            if (!File.Exists(formFilePath))
            {
                return null;
            }
            var formString = File.ReadAllText(formFilePath);
            var formModel = Common.Tools.XmlExtensions.Deserialize(formString);
            return formModel;
        }
    }
}
