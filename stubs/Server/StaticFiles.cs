// Stand-in for the game's update server: serves a folder's files over HTTP on 127.0.0.1.
using System;
using System.IO;
using System.Linq;
using System.Net;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.FileProviders;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;

namespace Server
{
    public static class StaticFiles
    {
        // Starts serving the folder at the port (0: a free one); missing files answer 404.
        public static WebApplication Start(string www, int port)
        {
            var builder = WebApplication.CreateSlimBuilder();
            builder.Logging.ClearProviders();
            builder.WebHost.UseKestrel(o => o.Listen(IPAddress.Loopback, port));
            var app = builder.Build();
            app.Use(async (context, next) =>
            {
                await next();
                Console.WriteLine("[server] " + context.Request.Path + " " + context.Response.StatusCode);
            });
            app.UseStaticFiles(new StaticFileOptions
            {
                FileProvider = new PhysicalFileProvider(Path.GetFullPath(www)),
                ServeUnknownFileTypes = true,
                DefaultContentType = "application/octet-stream",
            });
            app.StartAsync().GetAwaiter().GetResult();
            return app;
        }

        // The root url that the server answers at, ending in '/'.
        public static string Url(WebApplication app)
        {
            return app.Urls.First().TrimEnd('/') + "/";
        }
    }
}
