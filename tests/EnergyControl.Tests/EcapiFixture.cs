using System;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using EnergyControl.Model.Authorization;
using EnergyControl.SOLRITO;
using EnergyControl.Sys;
using Newtonsoft.Json;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace EnergyControl.Tests
{
    /// <summary>
    /// The stand-in ECAPI server, started with its seed data on a free loopback port; the
    /// program's server setting points at it. Settings files go to a temporary folder.
    /// </summary>
    public sealed class EcapiFixture : IDisposable
    {
        public const string AdminUser = "admin";
        public const string AdminPassword = "admin123";
        public const string RestrictedUser = "guest";
        public const string RestrictedPassword = "guest123";

        private readonly EcapiServer.EcapiServer server;
        private readonly string settings = Path.Combine(Path.GetTempPath(), "ec-ecapi-" + Guid.NewGuid().ToString("N"));

        public EcapiFixture()
        {
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", settings);
            // As at the program's start, which creates the settings folder.
            APPSetting.GetServerList();
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            server = new EcapiServer.EcapiServer(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ecapi-seed.json"), port);
            server.Start();
            HandleSolrito.SetEcapiUrl(new EcapiUrls { ServerUrl = $"http://127.0.0.1:{port}/", IsLocalUrl = true, Selected = true });
        }

        public LoginResult LogIn(string user = AdminUser, string password = AdminPassword)
        {
            return ManageAccount.LogInAsync(user, password, false, false).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Reads a resource as the server keeps it, for what the client only writes.
        /// </summary>
        public T Get<T>(string path)
        {
            using (var client = new HttpClient())
            {
                client.DefaultRequestHeaders.Add("Apikey", LoggedInUser.ZenvaZaTokenId ?? "");
                return JsonConvert.DeserializeObject<T>(client.GetStringAsync(new Uri(HandleSolrito.baseUrl, path)).Result);
            }
        }

        /// <summary>
        /// Writes a resource as another client would; returns the server's answer.
        /// </summary>
        public T Send<T>(HttpMethod method, string path, object body = null)
        {
            using (var client = new HttpClient())
            {
                client.DefaultRequestHeaders.Add("Apikey", LoggedInUser.ZenvaZaTokenId ?? "");
                var request = new HttpRequestMessage(method, new Uri(HandleSolrito.baseUrl, path));
                if (body != null)
                    request.Content = new StringContent(JsonConvert.SerializeObject(body), System.Text.Encoding.UTF8, "application/json");
                return JsonConvert.DeserializeObject<T>(client.SendAsync(request).Result.Content.ReadAsStringAsync().Result);
            }
        }

        public void Dispose()
        {
            server.Dispose();
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", null);
            if (Directory.Exists(settings)) Directory.Delete(settings, true);
        }
    }
}
