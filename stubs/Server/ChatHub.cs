// Part of the stand-in for the app's back end: the SignalR 2 ChatHub (negotiate, long polling), relaying SendMessage as UpdateChatMessage.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Http;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Jalbero.Apk.NobatDarman.Server
{
    /// <summary>
    /// Serves a SignalR 2 long-polling endpoint from memory. Negotiate registers a connection under
    /// a new GUID token, and later requests find that connection by connectionToken. Each
    /// connection keeps a message list; poll and reconnect return the entries from the messageId
    /// index onward, waiting up to PollTimeout for new ones. A ChatHub.SendMessage send is pushed
    /// as UpdateChatMessage to the caller and to open connections whose user matches the recipient
    /// or the caller's user. Abort and Shutdown mark connections closed, so waiting polls answer
    /// with D set.
    /// </summary>
    internal static class ChatHub
    {
        public static TimeSpan PollTimeout = TimeSpan.FromSeconds(20);

        class Conn
        {
            public string Id;
            public string User;
            public readonly List<JToken> Messages = new List<JToken>();
            public bool Closed;
            public TaskCompletionSource<bool> Signal = new TaskCompletionSource<bool>(TaskCreationOptions.RunContinuationsAsynchronously);

            public void Push(JToken m)
            {
                lock (this)
                {
                    Messages.Add(m);
                    Wake();
                }
            }

            public void Wake()
            {
                var s = Signal;
                Signal = new TaskCompletionSource<bool>(TaskCreationOptions.RunContinuationsAsynchronously);
                s.TrySetResult(true);
            }
        }

        static readonly Dictionary<string, Conn> conns = new Dictionary<string, Conn>();

        public static void Shutdown()
        {
            lock (conns)
            {
                foreach (var c in conns.Values)
                    lock (c)
                    {
                        c.Closed = true;
                        c.Wake();
                    }
                conns.Clear();
            }
        }

        public static async Task Handle(HttpContext ctx)
        {
            var path = ctx.Request.Path.Value ?? "";
            var action = path.Substring(path.LastIndexOf('/') + 1).ToLowerInvariant();
            var q = ctx.Request.Query;
            var form = new Dictionary<string, string>();
            var body = await new StreamReader(ctx.Request.Body, Encoding.UTF8).ReadToEndAsync();
            foreach (var pair in body.Split('&'))
            {
                int eq = pair.IndexOf('=');
                if (eq > 0)
                    form[Uri.UnescapeDataString(pair.Substring(0, eq).Replace('+', ' '))] = Uri.UnescapeDataString(pair.Substring(eq + 1).Replace('+', ' '));
            }
            string transport = q["transport"];
            Conn conn = null;
            string token = q["connectionToken"];
            if (token != null)
                lock (conns)
                    conns.TryGetValue(token, out conn);

            switch (action)
            {
                case "negotiate":
                    var id = Guid.NewGuid().ToString();
                    lock (conns)
                        conns[id] = new Conn { Id = id, User = q["username"] };
                    await Json(ctx, new JObject
                    {
                        ["Url"] = path.Substring(0, path.Length - "/negotiate".Length), ["ConnectionToken"] = id, ["ConnectionId"] = id,
                        ["KeepAliveTimeout"] = 20.0, ["DisconnectTimeout"] = 30.0, ["ConnectionTimeout"] = PollTimeout.TotalSeconds, ["TryWebSockets"] = false,
                        ["ProtocolVersion"] = (string)q["clientProtocol"] ?? "1.5", ["TransportConnectTimeout"] = 5.0, ["LongPollDelay"] = 0.0
                    });
                    return;
                case "ping":
                    await Json(ctx, new JObject { ["Response"] = "pong" });
                    return;
            }
            if (conn == null || conn.Closed)
            {
                ctx.Response.StatusCode = 403;
                await ctx.Response.WriteAsync("Unrecognized user identity. The user identity cannot change during an active SignalR connection.");
                return;
            }
            // Only long polling is served, and negotiate reports TryWebSockets false. ASP.NET
            // SignalR 2 also offers the webSockets, serverSentEvents and foreverFrame transports.
            if (transport != "longPolling")
            {
                ctx.Response.StatusCode = 400;
                await ctx.Response.WriteAsync("Transport " + transport + " is not supported");
                return;
            }
            switch (action)
            {
                case "connect":
                    if (!string.IsNullOrEmpty(q["username"]))
                        conn.User = q["username"];
                    await Json(ctx, new JObject { ["C"] = "0", ["S"] = 1, ["M"] = new JArray() });
                    return;
                case "start":
                    await Json(ctx, new JObject { ["Response"] = "started" });
                    return;
                case "poll":
                case "reconnect":
                    string messageId = q["messageId"];
                    if (messageId == null)
                        form.TryGetValue("messageId", out messageId);
                    await Poll(ctx, conn, messageId);
                    return;
                case "send":
                    string data;
                    form.TryGetValue("data", out data);
                    await Json(ctx, Invoke(conn, JObject.Parse(data ?? "{}")));
                    return;
                case "abort":
                    lock (conns)
                        conns.Remove(conn.Id);
                    lock (conn)
                    {
                        conn.Closed = true;
                        conn.Wake();
                    }
                    await ctx.Response.WriteAsync("");
                    return;
            }
            ctx.Response.StatusCode = 404;
        }

        static async Task Poll(HttpContext ctx, Conn conn, string messageId)
        {
            int from;
            int.TryParse(messageId, out from);
            var until = DateTime.UtcNow + PollTimeout;
            while (true)
            {
                Task wait;
                JObject reply = null;
                lock (conn)
                {
                    if (conn.Closed || conn.Messages.Count > from || DateTime.UtcNow >= until)
                    {
                        reply = new JObject { ["C"] = conn.Messages.Count.ToString(), ["M"] = new JArray(conn.Messages.Skip(Math.Min(from, conn.Messages.Count))) };
                        if (conn.Closed)
                            reply["D"] = 1;
                    }
                    wait = conn.Signal.Task;
                }
                if (reply != null)
                {
                    await Json(ctx, reply);
                    return;
                }
                var left = until - DateTime.UtcNow;
                try
                {
                    await Task.WhenAny(wait, Task.Delay(left > TimeSpan.Zero ? left : TimeSpan.Zero, ctx.RequestAborted));
                }
                catch (OperationCanceledException) { }
                if (ctx.RequestAborted.IsCancellationRequested)
                    return;
            }
        }

        static JObject Invoke(Conn caller, JObject msg)
        {
            var reply = new JObject { ["I"] = msg["I"] };
            var hub = (string)msg["H"];
            var method = (string)msg["M"];
            var a = msg["A"] as JArray ?? new JArray();
            if (!string.Equals(hub, "ChatHub", StringComparison.OrdinalIgnoreCase) || !string.Equals(method, "SendMessage", StringComparison.OrdinalIgnoreCase) || a.Count < 4)
            {
                reply["E"] = "'" + method + "' method could not be resolved.";
                return reply;
            }
            var text = (string)a[0];
            var tag = a[1].Type == JTokenType.Integer ? (int)a[1] : 0;
            var user = (string)a[2];
            var who = (string)a[3];
            var reqId = a.Count > 4 && a[4].Type == JTokenType.Integer ? (int)a[4] : 0;
            var update = new JObject { ["H"] = "ChatHub", ["M"] = "UpdateChatMessage", ["A"] = new JArray(text, tag, user, who, reqId) };
            List<Conn> targets;
            lock (conns)
                targets = conns.Values.Where(c => !c.Closed && (c == caller || c.User != null && (c.User == who || c.User == caller.User))).ToList();
            foreach (var c in targets)
                c.Push(update);
            return reply;
        }

        static Task Json(HttpContext ctx, JObject o)
        {
            ctx.Response.ContentType = "application/json; charset=UTF-8";
            return ctx.Response.WriteAsync(o.ToString(Formatting.None));
        }
    }
}
