// Part of the replacement back end: the audits routes (list with filters, delete, e-mail the
// report, export to PDF or Excel within the plan's export limit).
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using App.Module.Forms.Common.Tools;
using Microsoft.AspNetCore.Builder;
using QAQC.Service.Core.Models.Audit;
using QAQC.Service.Core.Models.Audit.Api;
using QAQC.Service.Core.Models.Audit.Transfer;
using QAQC.Service.Core.Models.Common.Api;
using QAQC.Service.Core.Models.Identity;

namespace ApiServer
{
    public static class Audits
    {
        public static void Map(WebApplication app, Store store, Outbox outbox)
        {
            Audit Find(IdentityRequest identity, int id) =>
                store.Audits.FirstOrDefault(a => a.Id == id && a.CompanyId == identity.CompanyId);

            app.MapPost("/api/audits/list", (GetAuditsRequest request) =>
            {
                lock (store)
                {
                    var audits = store.Audits.Where(a => a.CompanyId == request.Identity.CompanyId);
                    foreach (var filter in request.Filters ?? new())
                    {
                        if (filter.Name == "UserId")
                            audits = audits.Where(a => a.UserId.ToString() == filter.Value);
                        else if (filter.Name == "Search" && !string.IsNullOrEmpty(filter.Value))
                            audits = audits.Where(a => $"{a.Form.Text}\n{a.LocationName}".Contains(filter.Value, StringComparison.OrdinalIgnoreCase));
                    }
                    return audits.Select(a => new AuditMetadataModel { Id = a.Id, FormName = a.Form.Text, LocationName = a.LocationName, CreationDate = a.CreationDate }).ToList();
                }
            });

            app.MapPost("/api/audits/import", (ImportAuditRequest request) =>
            {
                var audit = new Audit
                {
                    CompanyId = request.Identity.CompanyId,
                    UserId = request.Identity.UserId,
                    FormMetadataId = request.FormMetadataId,
                    CreationDate = request.CreationDate
                };
                using (var zip = new ZipArchive(new MemoryStream(request.Data ?? Array.Empty<byte>())))
                {
                    foreach (var entry in zip.Entries)
                    {
                        using var data = new MemoryStream();
                        using (var stream = entry.Open())
                            stream.CopyTo(data);
                        if (entry.FullName == "form.xml")
                            audit.Form = XmlExtensions.Deserialize(new StreamReader(new MemoryStream(data.ToArray())).ReadToEnd());
                        else if (entry.FullName.StartsWith("content/"))
                            audit.Content[entry.Name] = data.ToArray();
                    }
                }
                if (audit.Form == null)
                    return new ImportResponse { Success = false, Message = "The upload holds no form.xml." };
                lock (store)
                {
                    audit.Id = Store.NextId(store.Audits, a => a.Id);
                    audit.LocationName = store.Locations.FirstOrDefault(l => l.Id == request.LocationId && l.CompanyId == audit.CompanyId)?.Name;
                    store.Audits.Add(audit);
                }
                return new ImportResponse { Success = true, AuditId = audit.Id };
            });

            app.MapPost("/api/audits/delete", (IdentityItemRequest request) =>
            {
                lock (store)
                {
                    var audit = Find(request.Identity, request.ItemId);
                    return new OperationResponse { Success = audit != null && store.Audits.Remove(audit) };
                }
            });

            app.MapPost("/api/audits/send", (SendReportRequest request) =>
            {
                Audit audit;
                lock (store)
                    audit = Find(request.Identity, request.AuditMetadataId);
                if (audit == null || string.IsNullOrWhiteSpace(request.Email))
                    return new OperationResponse { Success = false, Message = "No such audit or address." };
                outbox.Send(request.Email, "Audit report: " + Documents.Title(audit), "The audit's report is attached.", "report.pdf", Documents.Pdf(audit));
                return new OperationResponse { Success = true };
            });

            app.MapPost("/api/audits/export", (ExportAuditRequest request) =>
            {
                Audit audit;
                lock (store)
                {
                    audit = Find(request.Identity, request.AuditMetadataId);
                    var company = store.Companies.First(c => c.Id == request.Identity.CompanyId);
                    // The free plan allows ExportLimit exports; past it the export is refused.
                    if (audit == null || company.ExportCount >= company.ExportLimit)
                        return new ExportResponse();
                    company.ExportCount++;
                }
                var excel = request.Type == ExportType.Excel;
                return new ExportResponse
                {
                    Data = excel ? Documents.Excel(audit) : Documents.Pdf(audit),
                    FileName = Documents.Title(audit).Replace(':', '-') + (excel ? ".xlsx" : ".pdf")
                };
            });
        }
    }
}
