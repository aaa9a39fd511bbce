// Part of the stand-in for the app's back end: SOAP 1.1 dispatch of NobatDarmanService.svc on the SOAPAction header.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using Microsoft.AspNetCore.Http;

namespace Jalbero.Apk.NobatDarman.Server
{
    internal static class Soap
    {
        const string Envelope = "http://schemas.xmlsoap.org/soap/envelope/";
        const string Tempuri = "http://tempuri.org/";

        public static async Task Handle(HttpContext ctx, object service, string contract)
        {
            var action = ((string)ctx.Request.Headers["SOAPAction"] ?? "").Trim('"');
            var op = action.StartsWith(Tempuri + contract + "/") ? action.Substring(Tempuri.Length + contract.Length + 1) : null;
            var method = op == null ? null : service.GetType().GetMethod(op, BindingFlags.Public | BindingFlags.Instance);
            byte[] reply;
            var body = new MemoryStream();
            await ctx.Request.Body.CopyToAsync(body);
            body.Position = 0;
            try
            {
                if (method == null)
                    throw new SoapFault("The message with Action '" + action + "' cannot be processed at the receiver");
                var ps = method.GetParameters();
                var args = ps.Select(p => p.ParameterType.IsValueType ? Activator.CreateInstance(p.ParameterType) : null).ToArray();
                using (var reader = XmlDictionaryReader.CreateTextReader(body, XmlDictionaryReaderQuotas.Max))
                {
                    reader.ReadToFollowing("Body", Envelope);
                    if (reader.IsEmptyElement)
                        throw new SoapFault("Empty SOAP body");
                    reader.Read();
                    if (reader.MoveToContent() != XmlNodeType.Element || reader.LocalName != op)
                        throw new SoapFault("Expected element " + op);
                    if (!reader.IsEmptyElement)
                    {
                        reader.ReadStartElement();
                        while (reader.MoveToContent() == XmlNodeType.Element)
                        {
                            int i = Array.FindIndex(ps, p => p.Name == reader.LocalName);
                            if (i < 0)
                            {
                                reader.Skip();
                                continue;
                            }
                            args[i] = new DataContractSerializer(ps[i].ParameterType, ps[i].Name, Tempuri).ReadObject(reader, true);
                        }
                    }
                }
                object result;
                var state = ServerHost.State;
                await state.Hold(op);
                lock (state.Lock)
                {
                    try { result = method.Invoke(service, args); }
                    catch (TargetInvocationException e) { throw e.InnerException; }
                }
                reply = Write(w =>
                {
                    w.WriteStartElement(op + "Response", Tempuri);
                    if (method.ReturnType != typeof(void))
                        new DataContractSerializer(method.ReturnType, op + "Result", Tempuri).WriteObject(w, result);
                    w.WriteEndElement();
                });
                ctx.Response.StatusCode = 200;
            }
            catch (Exception e)
            {
                var client = e is SoapFault || e is SerializationException || e is XmlException;
                reply = Write(w =>
                {
                    w.WriteStartElement("s", "Fault", Envelope);
                    w.WriteElementString("faultcode", "", client ? "s:Client" : "s:Server");
                    w.WriteStartElement("faultstring", "");
                    w.WriteAttributeString("xml", "lang", null, "fa-IR");
                    w.WriteString(e.Message);
                    w.WriteEndElement();
                    w.WriteEndElement();
                });
                ctx.Response.StatusCode = 500;
            }
            ctx.Response.ContentType = "text/xml; charset=utf-8";
            ctx.Response.ContentLength = reply.Length;
            await ctx.Response.Body.WriteAsync(reply, 0, reply.Length);
        }

        static byte[] Write(Action<XmlDictionaryWriter> body)
        {
            var ms = new MemoryStream();
            using (var w = XmlDictionaryWriter.CreateTextWriter(ms, new UTF8Encoding(false), false))
            {
                w.WriteStartElement("s", "Envelope", Envelope);
                w.WriteStartElement("s", "Body", Envelope);
                body(w);
                w.WriteEndElement();
                w.WriteEndElement();
            }
            return ms.ToArray();
        }
    }
}
