using System;
using System.IO;
using System.Linq;
using App.Module.Forms.Services;
using System.Net;
using System.Net.Sockets;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.DependencyInjection;
using PhoneHost;
using Xamarin.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace App.Tests
{
    /// <summary>
    /// Each test gets a phone of its own with an emptied home (one folder for the whole run, as
    /// the app keeps some paths for its lifetime), and a fresh ApiServer with its seed data on the
    /// loopback port the app is pointed at.
    /// </summary>
    public abstract class PhoneTest : IDisposable
    {
        static readonly int Port = FreePort();
        static bool launched;

        protected static readonly string Home = Directory.CreateTempSubdirectory("phone").FullName;
        protected static readonly string Documents = Path.Combine(Home, "Documents");
        protected readonly StringWriter Output = new StringWriter();
        protected readonly WebApplication Server;
        protected Phone Phone;

        protected PhoneTest()
        {
            // The app keeps its audit database open for its lifetime: its rows are emptied, the
            // rest of the home is deleted.
            foreach (var entry in new DirectoryInfo(Home).GetFileSystemInfos().Where(e => e.Name != "Documents")
                .Concat(Directory.Exists(Documents) ? new DirectoryInfo(Documents).GetFileSystemInfos().Where(e => e.Name != "qaqc.db3") : new FileSystemInfo[0]))
                if (entry is DirectoryInfo folder) folder.Delete(true); else entry.Delete();
            var audits = launched ? DependencyService.Get<DbAuditService>() : null;
            audits?.GetAll().ForEach(a => audits.Delete(a.Id));
            Environment.SetEnvironmentVariable("HOME", Home);
            Environment.SetEnvironmentVariable("API_URL", $"http://127.0.0.1:{Port}/");
            Environment.SetEnvironmentVariable("SUPPORT_URL", $"http://127.0.0.1:{Port}/");
            Server = ApiServer.Server.Create(new[] { "--urls", $"http://127.0.0.1:{Port}", "--Outbox", Path.Combine(Home, "outbox") });
            Server.StartAsync().Wait();
        }

        protected ApiServer.Store Store => Server.Services.GetRequiredService<ApiServer.Store>();

        static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        protected string Launch()
        {
            Phone?.Dispose();
            Phone = new Phone(Output);
            launched = true;
            return Phone.Start(() => new global::App.FenlaZo.App());
        }

        protected string SignIn(string email = "anna@example.com", string password = "anna-pass")
        {
            Launch();
            Phone.Do("type 1 " + email);
            Phone.Do("tap 2");
            Phone.Do("type 1 " + password);
            return Phone.Do("tap 2");
        }

        public void Dispose()
        {
            Phone?.Dispose();
            Server.StopAsync().Wait();
            Environment.SetEnvironmentVariable("NETWORK_ACCESS", null);
        }
    }
}
