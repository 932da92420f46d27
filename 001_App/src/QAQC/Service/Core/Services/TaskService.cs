/*
 * Lists, saves and deletes the company's tasks on the server, each call posting its request as
 * JSON to its own endpoint through PostJson.
 */
using System.Collections.Generic;
using QAQC.Service.Core.Models.Common.Api;
using QAQC.Service.Core.Models.Identity;
using QAQC.Service.Core.Models.Task;
using QAQC.Service.Core.Models.Task.Api;

namespace QAQC.Service.Core.Services
{
    public class TaskService : JsonService
    {
        /// <summary>
        /// The company's tasks; empty when the server cannot be reached.
        /// </summary>
        public List<TaskModel> All(IdentityRequest request)
        {
            return PostJson<List<TaskModel>>("api/tasks/list", request) ?? new List<TaskModel>();
        }

        /// <summary>
        /// Saves the model, and the new picture when Picture is set; the result is null when the
        /// server cannot be reached.
        /// </summary>
        public OperationResponse CreateOrEdit(EditTaskRequest request)
        {
            return PostJson<OperationResponse>("api/tasks/edit", request);
        }

        public OperationResponse Delete(IdentityItemRequest request)
        {
            return PostJson<OperationResponse>("api/tasks/delete", request);
        }
    }
}
