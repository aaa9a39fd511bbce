// Part of the stand-in for the app's back end: Firebase Cloud Messaging's legacy HTTP send, keeping each message in the state.
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Http;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Jalbero.Apk.NobatDarman.Server
{
    internal static class Fcm
    {
        static long multicast = 5000000000000000000;

        public static async Task Handle(HttpContext ctx)
        {
            await ServerHost.State.Hold("fcm/send");
            string auth = ctx.Request.Headers["Authorization"];
            // Any key= value is accepted here, whereas FCM also answers 401 to a key it does not
            // recognize.
            if (auth == null || !auth.StartsWith("key="))
            {
                ctx.Response.StatusCode = 401;
                await Text(ctx, "text/html", "<HTML><HEAD><TITLE>The request was missing an Authentication Key.</TITLE></HEAD></HTML>");
                return;
            }
            JObject body;
            try
            {
                body = JObject.Parse(await new StreamReader(ctx.Request.Body, Encoding.UTF8).ReadToEndAsync());
            }
            catch (JsonException)
            {
                ctx.Response.StatusCode = 400;
                await Text(ctx, "text/plain", "JSON_PARSING_ERROR: Unexpected character encountered while parsing value.");
                return;
            }
            var targets = body["registration_ids"] is JArray ids ? ids.Select(t => (string)t).ToList() : new[] { (string)body["to"] }.ToList();
            var data = body["data"] as JObject ?? body["notification"] as JObject ?? new JObject();
            var state = ServerHost.State;
            var results = new JArray();
            int success = 0;
            lock (state.Lock)
            {
                foreach (var to in targets)
                {
                    bool known = !string.IsNullOrEmpty(to) && state.Devices.Any(d => d.token == to);
                    var msg = new FcmMessage
                    {
                        to = to, title = (string)data["title"], body = (string)data["body"],
                        messageId = known ? "0:" + DateTime.UtcNow.Ticks + "%" + Guid.NewGuid().ToString("N").Substring(0, 16) : null
                    };
                    state.FcmMessages.Add(msg);
                    Console.WriteLine("fcm to " + to + ": " + msg.title + " " + msg.body);
                    if (known)
                    {
                        success++;
                        results.Add(new JObject { ["message_id"] = msg.messageId });
                    }
                    else
                        results.Add(new JObject { ["error"] = string.IsNullOrEmpty(to) ? "MissingRegistration" : "NotRegistered" });
                }
            }
            var reply = new JObject
            {
                ["multicast_id"] = ++multicast, ["success"] = success, ["failure"] = targets.Count - success, ["canonical_ids"] = 0, ["results"] = results
            };
            await Text(ctx, "application/json; charset=UTF-8", reply.ToString(Formatting.None));
        }

        static Task Text(HttpContext ctx, string type, string text)
        {
            ctx.Response.ContentType = type;
            return ctx.Response.WriteAsync(text);
        }
    }
}
