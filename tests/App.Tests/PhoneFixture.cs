using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.DependencyInjection;
using PhoneHost;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace App.Tests
{
    /// <summary>
    /// Each test gets a phone of its own with an empty home, and a fresh ApiServer with its seed
    /// data on the loopback port the app is pointed at.
    /// </summary>
    public abstract class PhoneTest : IDisposable
    {
        static readonly int Port = FreePort();

        protected readonly string Home = Directory.CreateTempSubdirectory("phone").FullName;
        protected readonly StringWriter Output = new StringWriter();
        protected readonly WebApplication Server;
        protected Phone Phone;

        protected PhoneTest()
        {
            Environment.SetEnvironmentVariable("HOME", Home);
            Environment.SetEnvironmentVariable("API_URL", $"http://127.0.0.1:{Port}/");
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
            Directory.Delete(Home, true);
        }
    }
}
