// The stand-ins' program: Kestrel on 127.0.0.1 with the certificate that stubs/setup.sh makes for every name in
// stubs/hosts.txt; each outside service has its own file whose static Map(WebApplication) maps its routes by host name.
using System;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using System.Text.Json;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.Extensions.Logging;

namespace Stubs
{
    public static class Program
    {
        public static string DataDir = Path.Combine(AppContext.BaseDirectory, "..", "data");
        static readonly JsonSerializerOptions Json = new JsonSerializerOptions { PropertyNameCaseInsensitive = true, IncludeFields = true };

        /// <summary>A JSON data file of stubs/data/ read as T (member names in any case, fields too).</summary>
        public static T Load<T>(string file) => JsonSerializer.Deserialize<T>(File.ReadAllText(Path.Combine(DataDir, file)), Json);

        public static void Main(string[] args)
        {
            string certDir = Environment.GetEnvironmentVariable("STUBS_CERT_DIR") ?? "/var/lib/enterprise-stubs";
            var cert = X509CertificateLoader.LoadPkcs12FromFile(Path.Combine(certDir, "server.pfx"), "");
            var builder = WebApplication.CreateBuilder(args);
            builder.Logging.SetMinimumLevel(LogLevel.Warning);
            builder.WebHost.ConfigureKestrel(k =>
            {
                k.Listen(System.Net.IPAddress.Loopback, 80);
                foreach (int port in new[] { 443, 10214 })
                    k.Listen(System.Net.IPAddress.Loopback, port, o => o.UseHttps(cert));
            });
            var app = builder.Build();
            foreach (var type in typeof(Program).Assembly.GetTypes())
                type.GetMethod("Map", new[] { typeof(WebApplication) })?.Invoke(null, new object[] { app });
            app.Run();
        }
    }
}
