// Small working replacement for the app's back end (ASP.NET Core, loopback only): it keeps its
// data in memory and answers the routes the app posts to under api/.
using System;
using System.IO;
using System.Linq;
using System.Text.Json.Serialization;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.DependencyInjection;
using QAQC.Service.Core.Models.Auth;
using QAQC.Service.Core.Models.Auth.Api;
using QAQC.Service.Core.Models.Identity;

namespace ApiServer
{
    public static class Server
    {
        public static WebApplication Create(string[] args)
        {
            var builder = WebApplication.CreateBuilder(args);
            builder.Services.ConfigureHttpJsonOptions(options =>
            {
                // ASP.NET Core's web default writes camelCase names. A null policy keeps the
                // models' own property names, and the converter sends enums as their names rather
                // than numbers.
                options.SerializerOptions.PropertyNamingPolicy = null;
                options.SerializerOptions.Converters.Add(new JsonStringEnumConverter());
            });
            var store = Store.Load(Path.Combine(AppContext.BaseDirectory, "seed.json"));
            var outbox = new Outbox(builder.Configuration["Outbox"] ?? "outbox");
            builder.Services.AddSingleton(store);
            builder.Services.AddSingleton(outbox);
            var app = builder.Build();

            app.MapGet("/", () => "ApiServer");

            app.MapPost("/api/auth/login", (LoginRequest request) =>
            {
                lock (store)
                {
                    var user = store.Users.FirstOrDefault(u => string.Equals(u.Email, request.Email?.Trim(), StringComparison.OrdinalIgnoreCase));
                    if (user == null || user.Password != request.Password)
                        return new LoginResponse { Success = false, Message = "Wrong email or password." };
                    return new LoginResponse
                    {
                        Success = true,
                        // No plan of this back end is a paid one.
                        Activated = false,
                        User = new AuthUserModel
                        {
                            Id = user.Id,
                            AppId = user.AppId,
                            FacilityId = user.CompanyId,
                            ProjectId = user.ProjectId,
                            Name = user.Name,
                            Email = user.Email
                        }
                    };
                }
            });

            app.MapPost("/api/locations/list", (IdentityRequest identity) =>
            {
                lock (store)
                    return store.Locations.Where(l => l.CompanyId == identity.CompanyId).ToList();
            });

            Audits.Map(app, store, outbox);
            Forms.Map(app, store);
            Editor.Map(app, store);
            Reports.Map(app, store);
            Tasks.Map(app, store);
            Settings.Map(app, store, outbox);
            return app;
        }
    }
}
