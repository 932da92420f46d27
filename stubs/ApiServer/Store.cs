// Part of the replacement back end: the data it keeps in memory, loaded from seed.json at start.
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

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

    public class Store
    {
        public List<Company> Companies { get; set; } = new List<Company>();
        public List<User> Users { get; set; } = new List<User>();

        public static Store Load(string path) => JsonSerializer.Deserialize<Store>(File.ReadAllText(path));
    }
}
