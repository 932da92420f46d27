// Part of the replacement back end: the tasks routes (list, create or edit with a new picture,
// delete) and the tasks' pictures, served at the PicturePath the tasks carry.
using System.Linq;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using QAQC.Service.Core.Models.Common.Api;
using QAQC.Service.Core.Models.Identity;
using QAQC.Service.Core.Models.Task;
using QAQC.Service.Core.Models.Task.Api;

namespace ApiServer
{
    public static class Tasks
    {
        public static void Map(WebApplication app, Store store)
        {
            TaskModel Find(IdentityRequest identity, int id) =>
                store.Tasks.FirstOrDefault(t => t.Id == id && t.CompanyId == identity.CompanyId);

            app.MapPost("/api/tasks/list", (IdentityRequest identity) =>
            {
                lock (store)
                    return store.Tasks.Where(t => t.CompanyId == identity.CompanyId).ToList();
            });

            app.MapPost("/api/tasks/edit", (EditTaskRequest request, HttpRequest http) =>
            {
                lock (store)
                {
                    var task = request.Model;
                    var old = Find(request.Identity, task.Id);
                    if (task.Id != 0 && old == null)
                        return new OperationResponse { Success = false, Message = "No such task." };
                    task.CompanyId = request.Identity.CompanyId;
                    if (request.Picture != null)
                    {
                        store.TaskPictures[task.GuidId] = request.Picture;
                        task.PicturePath = $"{http.Scheme}://{http.Host}/api/tasks/picture/{task.GuidId}";
                    }
                    if (old == null)
                    {
                        task.Id = store.Tasks.Select(t => t.Id).DefaultIfEmpty().Max() + 1;
                        store.Tasks.Add(task);
                    }
                    else
                        store.Tasks[store.Tasks.IndexOf(old)] = task;
                    return new OperationResponse { Success = true };
                }
            });

            app.MapPost("/api/tasks/delete", (IdentityItemRequest request) =>
            {
                lock (store)
                {
                    var task = Find(request.Identity, request.ItemId);
                    if (task != null)
                        store.TaskPictures.Remove(task.GuidId);
                    return new OperationResponse { Success = task != null && store.Tasks.Remove(task) };
                }
            });

            app.MapGet("/api/tasks/picture/{guidId}", (string guidId) =>
            {
                lock (store)
                    return store.TaskPictures.TryGetValue(guidId, out var jpeg) ? Results.File(jpeg, "image/jpeg") : Results.NotFound();
            });
        }
    }
}
