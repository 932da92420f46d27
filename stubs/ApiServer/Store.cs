// Part of the replacement back end: the data it keeps in memory, loaded from seed.json at start.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Serialization;
using QAQC.Service.Core.Models.Form;
using QAQC.Service.Core.Models.Location;
using QAQC.Service.Core.Models.Task;

namespace ApiServer
{
    public class Company
    {
        public int Id { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Always "free": this back end knows no paid plan.
        /// </summary>
        public string Plan { get; set; }
        public int ExportLimit { get; set; }
        public int ExportCount { get; set; }
    }

    public class User
    {
        public int Id { get; set; }
        public int CompanyId { get; set; }
        public int AppId { get; set; }
        public int ProjectId { get; set; }
        public string Name { get; set; }
        public string Email { get; set; }
        public string Password { get; set; }
        public string Role { get; set; }
    }

    /// <summary>
    /// A completed audit as the app uploaded it: its form with the answers, and the files of its
    /// content/ folder by name.
    /// </summary>
    public class Audit
    {
        public int Id { get; set; }
        public int CompanyId { get; set; }
        public int UserId { get; set; }
        public int FormMetadataId { get; set; }
        public string LocationName { get; set; }
        public DateTime CreationDate { get; set; }
        public FormModel Form { get; set; }
        public Dictionary<string, byte[]> Content { get; set; } = new Dictionary<string, byte[]>();
    }

    /// <summary>
    /// A form template: the company's (CompanyId) or the library's (CompanyId 0).
    /// </summary>
    public class Template
    {
        public int Id { get; set; }
        public int CompanyId { get; set; }
        public string Name { get; set; }
        public bool AutoSave { get; set; }
        public FormModel Form { get; set; }
    }

    public class Store
    {
        public static readonly JsonSerializerOptions Json = new JsonSerializerOptions { Converters = { new JsonStringEnumConverter() } };

        public List<Company> Companies { get; set; } = new List<Company>();
        public List<User> Users { get; set; } = new List<User>();
        public List<Audit> Audits { get; set; } = new List<Audit>();
        public List<LocationModel> Locations { get; set; } = new List<LocationModel>();
        public List<Template> Templates { get; set; } = new List<Template>();
        public List<Template> Library { get; set; } = new List<Template>();
        public List<TaskModel> Tasks { get; set; } = new List<TaskModel>();
        /// <summary>
        /// The tasks' JPEG pictures by the task's GuidId.
        /// </summary>
        public Dictionary<string, byte[]> TaskPictures { get; set; } = new Dictionary<string, byte[]>();

        public static Store Load(string path) => JsonSerializer.Deserialize<Store>(File.ReadAllText(path), Json);

        public static int NextId<T>(List<T> items, Func<T, int> id) => items.Count == 0 ? 1 : items.Max(id) + 1;

        public static FormModel Copy(FormModel form) => JsonSerializer.Deserialize<FormModel>(JsonSerializer.Serialize(form, Json), Json);
    }
}
