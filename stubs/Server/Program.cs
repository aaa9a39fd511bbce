// Part of the stand-in for the app's back end: the host, bound to 127.0.0.1 on the ports the app's addresses name.
using System;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Http.Features;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;

namespace Jalbero.Apk.NobatDarman.Server
{
    public static class ServerHost
    {
        public const int SoapPort = 2254, RestPort = 2253, ChatPort = 3030;

        static readonly object sync = new object();
        static WebApplication app;
        static ServerState state;
        static NobatDarmanService service;

        public static ServerState State
        {
            get
            {
                lock (sync)
                    return state ?? (state = ServerState.Load());
            }
        }

        internal static NobatDarmanService Service
        {
            get
            {
                lock (sync)
                    return service ?? (service = new NobatDarmanService(State));
            }
        }

        public static void Start()
        {
            Start(false);
        }

        internal static void Start(bool console)
        {
            lock (sync)
            {
                if (app != null)
                    return;
                var builder = WebApplication.CreateSlimBuilder(new WebApplicationOptions { ContentRootPath = AppContext.BaseDirectory });
                builder.Logging.ClearProviders();
                builder.Services.Configure<HostOptions>(o => o.ShutdownTimeout = TimeSpan.FromSeconds(3));
                builder.Services.Configure<FormOptions>(o => o.MultipartBodyLengthLimit = long.MaxValue);
                if (!console)
                    builder.Services.AddSingleton<IHostLifetime, InProcessLifetime>();
                builder.WebHost.ConfigureKestrel(o =>
                {
                    o.Limits.MaxRequestBodySize = null;
                    o.Listen(IPAddress.Loopback, SoapPort);
                    o.Listen(IPAddress.Loopback, RestPort);
                    o.Listen(IPAddress.Loopback, ChatPort);
                });
                var web = builder.Build();
                web.Run(Dispatch);
                web.StartAsync().GetAwaiter().GetResult();
                app = web;
            }
        }

        public static void Stop()
        {
            WebApplication web;
            lock (sync)
            {
                web = app;
                app = null;
            }
            if (web == null)
                return;
            ChatHub.Shutdown();
            web.StopAsync().GetAwaiter().GetResult();
            ((IDisposable)web).Dispose();
        }

        // until Ctrl+C or SIGTERM
        public static void WaitForShutdown()
        {
            WebApplication web;
            lock (sync)
                web = app;
            if (web == null)
                return;
            web.Lifetime.ApplicationStopping.WaitHandle.WaitOne();
            Stop();
        }

        // back to the seed, as at the first start
        public static void Reset()
        {
            ChatHub.Shutdown();
            lock (sync)
            {
                state = ServerState.Load();
                service = new NobatDarmanService(state);
            }
        }

        static Task Dispatch(HttpContext ctx)
        {
            var path = ctx.Request.Path.Value ?? "";
            switch (ctx.Connection.LocalPort)
            {
                case ChatPort:
                    return ChatHub.Handle(ctx);
                case RestPort:
                    if (path.StartsWith(Rest.Prefix, StringComparison.OrdinalIgnoreCase))
                        return Rest.Handle(ctx, Uri.UnescapeDataString(path.Substring(Rest.Prefix.Length)).Trim());
                    break;
                case SoapPort:
                    if (path.Equals("/NobatDarmanService.svc", StringComparison.OrdinalIgnoreCase) && HttpMethods.IsPost(ctx.Request.Method))
                        return Soap.Handle(ctx, Service, "INobatDarmanService");
                    if (path.Equals("/fcm/send", StringComparison.OrdinalIgnoreCase) && HttpMethods.IsPost(ctx.Request.Method))
                        return Fcm.Handle(ctx);
                    break;
            }
            ctx.Response.StatusCode = 404;
            return Task.CompletedTask;
        }
    }

    // in a test or the launcher the host process owns Ctrl+C and SIGTERM
    internal class InProcessLifetime : IHostLifetime
    {
        public Task WaitForStartAsync(CancellationToken cancellationToken) { return Task.CompletedTask; }
        public Task StopAsync(CancellationToken cancellationToken) { return Task.CompletedTask; }
    }

    public static class Program
    {
        public static void Main(string[] args)
        {
            ServerHost.Start(true);
            Console.WriteLine("server stand-in listening on 127.0.0.1:{0} (NobatDarmanService.svc, fcm/send), :{1} (api/services/app/apointment), :{2} (signalr ChatHub)",
                ServerHost.SoapPort, ServerHost.RestPort, ServerHost.ChatPort);
            ServerHost.WaitForShutdown();
        }
    }
}
