// Part of the replacement back end: the settings tab's routes: the company's account (its plan,
// always the free one, and its PDF exports), its users and locations, and support messages,
// which go to the outbox.
using System;
using System.Collections.Generic;
using System.Linq;
using App.Module.Support.Models;
using Microsoft.AspNetCore.Builder;
using QAQC.Service.Core.Models.Common;
using QAQC.Service.Core.Models.Common.Api;
using QAQC.Service.Core.Models.Company;
using QAQC.Service.Core.Models.Identity;
using QAQC.Service.Core.Models.Location;
using QAQC.Service.Core.Models.Location.Api;
using QAQC.Service.Core.Models.User;
using QAQC.Service.Core.Models.User.Api;

namespace ApiServer
{
    public static class Settings
    {
        /// <summary>
        /// The company's item with the id, or for id 0 a new one, added to the list; null when the
        /// company has no item with the id.
        /// </summary>
        static T Edited<T>(List<T> items, int id, Func<T, int> idOf, Func<T, bool> ofCompany, Func<int, T> create)
        {
            if (id != 0)
                return items.FirstOrDefault(i => idOf(i) == id && ofCompany(i));
            var item = create(Store.NextId(items, idOf));
            items.Add(item);
            return item;
        }

        public static void Map(WebApplication app, Store store, Outbox outbox)
        {
            app.MapPost("/api/company/account", (IdentityRequest identity) =>
            {
                lock (store)
                {
                    var company = store.Companies.First(c => c.Id == identity.CompanyId);
                    // No plan of this back end is a paid one: every company is on the free plan.
                    return new AccountModel { CompanyStatus = CompanyStatus.Basic, ExportLimit = company.ExportLimit, ExportCount = company.ExportCount };
                }
            });

            // The passwords stay on the server.
            app.MapPost("/api/users/list", (ItemRequest request) =>
            {
                lock (store)
                    return store.Users.Where(u => u.CompanyId == request.ItemId)
                        .Select(u => new UserModel { Id = u.Id, CompanyId = u.CompanyId, Name = u.Name, Email = u.Email, Role = Enum.Parse<UserRole>(u.Role) }).ToList();
            });

            // A new user gets the password and role it is sent with; an edit changes the name and
            // e-mail. An e-mail signs in one user only.
            app.MapPost("/api/users/edit", (EditUserRequest request) =>
            {
                lock (store)
                {
                    var model = request.Model;
                    if (store.Users.Any(u => u.Id != model.Id && string.Equals(u.Email, model.Email, StringComparison.OrdinalIgnoreCase)))
                        return new OperationResponse { Success = false, Message = "This email is already used by another account." };
                    var creator = store.Users.First(u => u.Id == request.Identity.UserId);
                    var user = Edited(store.Users, model.Id, u => u.Id, u => u.CompanyId == creator.CompanyId,
                        id => new User { Id = id, CompanyId = creator.CompanyId, AppId = creator.AppId, ProjectId = creator.ProjectId, Password = model.Password, Role = model.Role.ToString() });
                    if (user == null)
                        return new OperationResponse { Success = false, Message = "No such user." };
                    user.Name = model.Name;
                    user.Email = model.Email;
                    return new OperationResponse { Success = true };
                }
            });

            app.MapPost("/api/users/delete", (IdentityItemRequest request) =>
            {
                lock (store)
                    return new OperationResponse { Success = store.Users.RemoveAll(u => u.Id == request.ItemId && u.CompanyId == request.Identity.CompanyId) > 0 };
            });

            app.MapPost("/api/locations/edit", (EditLocationRequest request) =>
            {
                lock (store)
                {
                    var model = request.Model;
                    var companyId = request.Identity.CompanyId;
                    var location = Edited(store.Locations, model.Id, l => l.Id, l => l.CompanyId == companyId, id => new LocationModel { Id = id, CompanyId = companyId });
                    if (location == null)
                        return new OperationResponse { Success = false, Message = "No such location." };
                    location.Name = model.Name;
                    location.Address = model.Address;
                    return new OperationResponse { Success = true };
                }
            });

            app.MapPost("/api/locations/delete", (IdentityItemRequest request) =>
            {
                lock (store)
                    return new OperationResponse { Success = store.Locations.RemoveAll(l => l.Id == request.ItemId && l.CompanyId == request.Identity.CompanyId) > 0 };
            });

            app.MapPost("/api/support/send", (SupportRequest request) =>
            {
                var model = request.Model;
                outbox.Send("Support", $"{model.AppName} ({model.Platform}): support request", $"From: {model.Name} <{model.Email}>\n\n{model.Message}");
                return new OperationResponse { Success = true };
            });
        }
    }
}
