using System;
using System.IO;
using System.Linq;
using Microsoft.AspNetCore.Builder;
using PhoneHost;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace App.Tests
{
    /// <summary>
    /// Starts ApiServer on a free loopback port once and points the app at it.
    /// </summary>
    public class ServerFixture : IDisposable
    {
        readonly WebApplication _server;

        public ServerFixture()
        {
            _server = ApiServer.Server.Create(new[] { "--urls", "http://127.0.0.1:0" });
            _server.StartAsync().Wait();
            Environment.SetEnvironmentVariable("API_URL", _server.Urls.First() + "/");
        }

        public void Dispose() => _server.StopAsync().Wait();
    }

    [CollectionDefinition("server")]
    public class ServerCollection : ICollectionFixture<ServerFixture>
    {
    }

    /// <summary>
    /// Each test gets a phone of its own with an empty Personal folder.
    /// </summary>
    [Collection("server")]
    public abstract class PhoneTest : IDisposable
    {
        protected readonly string Home = Directory.CreateTempSubdirectory("phone").FullName;
        protected readonly StringWriter Output = new StringWriter();
        protected Phone Phone;

        protected PhoneTest()
        {
            Environment.SetEnvironmentVariable("HOME", Home);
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
            Directory.Delete(Home, true);
        }
    }
}
