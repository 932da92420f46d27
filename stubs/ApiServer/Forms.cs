// Part of the replacement back end: the form template routes (list, one template, delete) and
// the library the company copies templates from.
using System.Linq;
using Microsoft.AspNetCore.Builder;
using QAQC.Service.Core.Models.Common.Api;
using QAQC.Service.Core.Models.FormMetadata;
using QAQC.Service.Core.Models.Identity;

namespace ApiServer
{
    public static class Forms
    {
        public static void Map(WebApplication app, Store store)
        {
            Template Find(IdentityItemRequest request) =>
                store.Templates.FirstOrDefault(t => t.Id == request.ItemId && t.CompanyId == request.Identity.CompanyId);

            FormMetadataModel Metadata(Template t) => new FormMetadataModel { Id = t.Id, Name = t.Name, AutoSave = t.AutoSave };

            app.MapPost("/api/forms/list", (IdentityRequest identity) =>
            {
                lock (store)
                    return store.Templates.Where(t => t.CompanyId == identity.CompanyId).Select(Metadata).ToList();
            });

            app.MapPost("/api/forms/get", (IdentityItemRequest request) =>
            {
                lock (store)
                {
                    var template = Find(request);
                    if (template == null)
                        return null;
                    var form = Store.Copy(template.Form);
                    form.Text = template.Name;
                    return form;
                }
            });

            app.MapPost("/api/forms/delete", (IdentityItemRequest request) =>
            {
                lock (store)
                    return new OperationResponse { Success = store.Templates.Remove(Find(request)) };
            });

            app.MapPost("/api/library/list", (IdentityRequest identity) =>
            {
                lock (store)
                    return store.Library.Select(Metadata).ToList();
            });

            app.MapPost("/api/library/copy", (IdentityItemRequest request) =>
            {
                lock (store)
                {
                    var template = store.Library.FirstOrDefault(t => t.Id == request.ItemId);
                    if (template == null)
                        return new OperationResponse { Success = false, Message = "No such library form." };
                    store.Templates.Add(new Template
                    {
                        Id = Store.NextId(store.Templates.Concat(store.Library).ToList(), t => t.Id),
                        CompanyId = request.Identity.CompanyId,
                        Name = template.Name,
                        AutoSave = template.AutoSave,
                        Form = Store.Copy(template.Form)
                    });
                    return new OperationResponse { Success = true };
                }
            });
        }
    }
}
