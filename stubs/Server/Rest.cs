// Part of the stand-in for the app's back end: the ABP-style REST api under api/services/app/apointment/, answered from the state.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Http;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Jalbero.Apk.NobatDarman.Server
{
    internal class GeneralType
    {
        public int id;
        public string Title;
        public string IP;
        public string typ;
    }

    internal class ReqDto
    {
        public long Id;
        public GeneralType srv;
        public GeneralType prv;
        public string reqNote;
        public GeneralType hspl;
        public int dptId;
        public string ntlId;
        public DateTime reqD;
        public List<ImgDto> images;
        public DateTime? aptD;
        public long? aptid;
        public GeneralType m;
        public string HsplNote;
    }

    internal class ImgDto
    {
        public byte[] img;
        public string path;
        public long reqParaAptId;
        public string imgNm;
        public string imgBase64Encoded;
    }

    internal static class Rest
    {
        public const string Prefix = "/api/services/app/apointment/";

        public static async Task Handle(HttpContext ctx, string op)
        {
            var state = ServerHost.State;
            var q = ctx.Request.Query;
            string body = null;
            IFormFileCollection files = null;
            if (ctx.Request.HasFormContentType)
                files = (await ctx.Request.ReadFormAsync()).Files;
            else
                body = await new StreamReader(ctx.Request.Body, Encoding.UTF8).ReadToEndAsync();
            object result;
            try
            {
                await state.Hold(op);
                lock (state.Lock)
                {
                    var api = new Api(state, ServerHost.Service);
                    switch (op.ToLowerInvariant())
                    {
                        case "getprovincelist": result = api.GetProvinceList(); break;
                        case "getservicetype": result = api.GetServiceType(Int(q["prvId"]), q["ntlId"], Int(q["forceIncludeSrvId"])); break;
                        case "getmedicalcentre": result = api.GetMedicalCentre(Int(q["prvId"]), Int(q["srvId"])); break;
                        case "setpararequest": result = api.SetParaRequest(Body<ReqDto>(body)); break;
                        case "updatepararequest": result = api.UpdateParaRequest(Body<ReqDto>(body)); break;
                        case "getparareqinfo": result = api.GetParaReqInfo(Int(q["days_difference"]), q["ntlId"]); break;
                        case "getpararequestattachedimages": result = api.GetParaRequestAttachedImages(Long(q["reqId"])); break;
                        case "cancelpararequest": result = api.CancelParaRequest(Long(q["reqId"])); break;
                        case "getparareqfollowupntlid": result = api.GetParaReqFollowUpNtlId(NtlIds(body, q["ntlIds"])); break;
                        case "getparakinikresponse": result = api.GetparaKinikresponse(Long(q["ParaclinicId"]), Int(q["ParaclinicTypeId"]), Int(q["ID"]), Long(q["PatientId"])); break;
                        case "checkhealth3": result = api.CheckHealth3(Body<JObject>(body)); break;
                        case "setonlinerequest": result = api.SetOnlineRequest(Body<ReqDto>(body)); break;
                        case "setonlinereqfile": result = api.setOnlineReqFile(Long(q["reqid"]), files); break;
                        case "getaptpntreqinfobyid": result = api.GetAptPntReqInfoById(Long(q["reqId"])); break;
                        case "registrationacceptance": result = api.RegistrationAcceptance(q["wifiName"], Int(q["kskCode"]), q["mobile"], q["nationalId"]); break;
                        default:
                            throw new KeyNotFoundException("There is no action " + op + " defined for api controller app/apointment");
                    }
                }
            }
            catch (KeyNotFoundException e)
            {
                await Reply(ctx, 404, null, e.Message);
                return;
            }
            catch (Exception e)
            {
                await Reply(ctx, 500, null, e.Message);
                return;
            }
            await Reply(ctx, 200, result, null);
        }

        static int Int(string s) { int v; return int.TryParse(s, out v) ? v : 0; }
        static long Long(string s) { long v; return long.TryParse(s, out v) ? v : 0; }

        static T Body<T>(string body)
        {
            var v = string.IsNullOrWhiteSpace(body) ? default(T) : JsonConvert.DeserializeObject<T>(body);
            if (v == null)
                throw new SoapFault("Request body is empty");
            return v;
        }

        static List<string> NtlIds(string body, string query)
        {
            if (!string.IsNullOrWhiteSpace(body))
            {
                var t = JToken.Parse(body);
                var arr = t as JArray ?? t["ntlIds"] as JArray;
                if (arr != null)
                    return arr.Select(x => (string)x).ToList();
            }
            return (query ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).ToList();
        }

        static Task Reply(HttpContext ctx, int status, object result, string error)
        {
            ctx.Response.StatusCode = status;
            ctx.Response.ContentType = "application/json; charset=utf-8";
            var o = new JObject
            {
                ["result"] = result == null ? JValue.CreateNull() : JToken.FromObject(result),
                ["targetUrl"] = null,
                ["success"] = error == null,
                ["error"] = error == null ? null : new JObject { ["code"] = 0, ["message"] = error, ["details"] = null, ["validationErrors"] = null },
                ["unAuthorizedRequest"] = false,
                ["__abp"] = true
            };
            return ctx.Response.WriteAsync(o.ToString(Formatting.None));
        }
    }

    internal class Api
    {
        readonly ServerState s;
        readonly NobatDarmanService soap;

        public Api(ServerState state, NobatDarmanService service)
        {
            s = state;
            soap = service;
        }

        static GeneralType G(int id, string title, string ip = null, string typ = null)
        {
            return new GeneralType { id = id, Title = title, IP = ip, typ = typ };
        }

        GeneralType Status(int id)
        {
            var st = s.ParaStatuses.FirstOrDefault(x => x.id == id);
            return G(id, st?.Title);
        }

        #region paraclinic requests

        public List<GeneralType> GetProvinceList()
        {
            return s.Provinces.Where(p => s.Centres.Any(c => c.prvId == p.id && c.paraServices.Count > 0)).Select(p => G(p.id, p.Title, p.IP)).ToList();
        }

        public List<GeneralType> GetServiceType(int prvId, string ntlId, int forceIncludeSrvId)
        {
            var ids = s.Centres.Where(c => c.prvId == prvId).SelectMany(c => c.paraServices).ToList();
            return s.ParaServices.Where(x => ids.Contains(x.id) || x.id == forceIncludeSrvId).Select(x => G(x.id, x.Title)).ToList();
        }

        public List<GeneralType> GetMedicalCentre(int prvId, int srvId)
        {
            return s.Centres.Where(c => c.prvId == prvId && c.paraServices.Contains(srvId)).Select(c => G(c.id, c.Title, c.IP)).ToList();
        }

        static List<Attachment> Images(ReqDto r)
        {
            return (r.images ?? new List<ImgDto>()).Select(i => new Attachment
            {
                name = Path.GetFileName(i.imgNm ?? i.path ?? "image.jpg"),
                data = i.imgBase64Encoded ?? (i.img == null ? null : Convert.ToBase64String(i.img))
            }).Where(a => a.data != null).ToList();
        }

        bool Check(ReqDto r, out Centre c)
        {
            c = r.hspl == null ? null : s.Centre(r.hspl.id);
            return ServerState.IsValidNationalCode(r.ntlId) && c != null && r.srv != null && c.paraServices.Contains(r.srv.id);
        }

        public bool SetParaRequest(ReqDto r)
        {
            Centre c;
            if (!Check(r, out c))
                return false;
            s.ParaRequests.Add(new ParaRequest
            {
                Id = s.NextId(s.ParaRequests, x => x.Id), ntlId = r.ntlId, prvId = c.prvId, hsplId = c.id, srvId = r.srv.id, reqNote = r.reqNote,
                status = 0, reqD = s.Now, images = Images(r)
            });
            return true;
        }

        public bool UpdateParaRequest(ReqDto r)
        {
            var old = s.ParaRequests.FirstOrDefault(x => x.Id == r.Id);
            Centre c;
            if (old == null || (old.status != 0 && old.status != 6) || !Check(r, out c))
                return false;
            old.ntlId = r.ntlId;
            old.prvId = c.prvId;
            old.hsplId = c.id;
            old.srvId = r.srv.id;
            old.reqNote = r.reqNote;
            old.status = r.m?.id ?? 0;
            old.statusTitle = null;
            old.images = Images(r);
            return true;
        }

        ReqDto Dto(ParaRequest r, bool data)
        {
            var c = s.Centre(r.hsplId);
            var prv = s.Provinces.FirstOrDefault(p => p.id == r.prvId);
            var srv = s.ParaServices.FirstOrDefault(x => x.id == r.srvId);
            var st = Status(r.status);
            if (r.statusTitle != null)
                st.Title = r.statusTitle;
            return new ReqDto
            {
                Id = r.Id, ntlId = r.ntlId, reqNote = r.reqNote, HsplNote = r.HsplNote, reqD = r.reqD, aptD = r.aptD, aptid = r.aptid, m = st,
                hspl = G(c.id, c.Title, c.IP), prv = prv == null ? null : G(prv.id, prv.Title, prv.IP), srv = srv == null ? null : G(srv.id, srv.Title),
                images = r.images.Select(i => new ImgDto { imgNm = i.name, reqParaAptId = r.Id, imgBase64Encoded = data ? i.data : null }).ToList()
            };
        }

        public List<ReqDto> GetParaReqInfo(int days_difference, string ntlId)
        {
            var from = s.Now.Date.AddDays(-(days_difference <= 0 ? 90 : days_difference));
            return s.ParaRequests.Where(r => r.ntlId == ntlId && r.reqD >= from).OrderByDescending(r => r.reqD).Select(r => Dto(r, false)).ToList();
        }

        public List<ImgDto> GetParaRequestAttachedImages(long reqId)
        {
            var r = s.ParaRequests.FirstOrDefault(x => x.Id == reqId);
            return r == null ? new List<ImgDto>() : Dto(r, true).images;
        }

        public bool CancelParaRequest(long reqId)
        {
            var r = s.ParaRequests.FirstOrDefault(x => x.Id == reqId);
            if (r == null || r.status == 5 || r.status == 7 || r.status == 8)
                return false;
            r.status = 5;
            r.statusTitle = "لغو شده توسط بیمار";
            return true;
        }

        public string GetParaReqFollowUpNtlId(List<string> ntlIds)
        {
            var latest = s.ParaRequests.Where(r => ntlIds.Contains(r.ntlId)).OrderByDescending(r => r.reqD).ThenByDescending(r => r.Id).FirstOrDefault();
            return latest?.ntlId ?? ntlIds.FirstOrDefault();
        }

        public string GetparaKinikresponse(long ParaclinicId, int ParaclinicTypeId, int ID, long PatientId)
        {
            var f = s.Files.FirstOrDefault(x => x.srcId == ParaclinicId && x.hsptId == ID && x.CustType == ParaclinicTypeId.ToString() && x.result.Count > 0);
            if (f == null || long.Parse(f.ntlId.Substring(0, 9)) != PatientId)
                return null;
            var p = s.Patient(f.ntlId);
            var lines = new List<string> { "Paraclinic result " + f.srcId, "Patient: " + f.ntlId + (p == null ? "" : " (" + p.PatientId + ")"), "Date: " + f.PrescDate, "" };
            lines.AddRange(f.result);
            return Convert.ToBase64String(Pdf(lines));
        }

        static byte[] Pdf(List<string> lines)
        {
            var text = new StringBuilder("BT /F1 12 Tf 50 780 Td 16 TL\n");
            foreach (var l in lines)
                text.Append("(" + new string(l.Select(ch => ch < 128 ? ch : '?').ToArray()).Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)") + ") Tj T*\n");
            text.Append("ET");
            var objs = new[]
            {
                "<< /Type /Catalog /Pages 2 0 R >>",
                "<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
                "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 4 0 R >> >> /Contents 5 0 R >>",
                "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica >>",
                "<< /Length " + text.Length + " >>\nstream\n" + text + "\nendstream"
            };
            var pdf = new StringBuilder("%PDF-1.4\n");
            var offsets = new List<int>();
            for (int i = 0; i < objs.Length; i++)
            {
                offsets.Add(pdf.Length);
                pdf.Append(i + 1).Append(" 0 obj\n").Append(objs[i]).Append("\nendobj\n");
            }
            int xref = pdf.Length;
            pdf.Append("xref\n0 ").Append(objs.Length + 1).Append("\n0000000000 65535 f \n");
            foreach (var o in offsets)
                pdf.Append(o.ToString("0000000000")).Append(" 00000 n \n");
            pdf.Append("trailer\n<< /Size ").Append(objs.Length + 1).Append(" /Root 1 0 R >>\nstartxref\n").Append(xref).Append("\n%%EOF\n");
            return Encoding.ASCII.GetBytes(pdf.ToString());
        }

        #endregion

        #region insurance check

        public JObject CheckHealth3(JObject req)
        {
            var ntl = (string)req["identityId"];
            var today = ServerState.ParseDate((string)req["dateNow"]);
            var p = s.Patient(ntl);
            var u = s.User(ntl);
            var info = new JObject { ["NATIONALID"] = ntl, ["NATCODE"] = ntl, ["Message"] = "" };
            var health = new JObject { ["errorCode"] = "0", ["errorMessage"] = "" };
            if (p?.name == null && u == null)
            {
                info["Message"] = "اطلاعات بیمه ای برای این کد ملی یافت نشد";
                health["errorCode"] = "404";
                health["errorMessage"] = "not found";
                return new JObject { ["info"] = info, ["healthInfo"] = health };
            }
            int type = p?.insuranceType ?? u.insuranceType;
            var ins = s.Insurances.FirstOrDefault(i => i.id == type);
            info["FIRST_NAME"] = p?.name ?? u.name;
            info["LAST_NAME"] = p?.family ?? u.family;
            info["FATHER_NAME"] = p?.fatherName ?? u.fatherName;
            info["BIRTH_DATE"] = p?.birthDate ?? u.birthDate;
            info["GENDER"] = (p?.sex ?? u.sex) ? "مرد" : "زن";
            info["INSURANCE_TYPE"] = ins?.Title;
            info["RISUID"] = p?.insuranceNum ?? u.insuranceNum;
            info["LAST_BOOKLET_DATE"] = p?.insuranceTo;
            var to = ServerState.ParseDate(p?.insuranceTo);
            if (ins == null || ins.typ == "none")
                info["Message"] = "بیمار فاقد بیمه پایه است و هزینه به صورت آزاد محاسبه می گردد";
            else if (to != null && today != null && to[0] * 10000 + to[1] * 100 + to[2] < today[0] * 10000 + today[1] * 100 + today[2])
                info["Message"] = "اعتبار دفترچه " + ins.Title + " شما در تاریخ " + p.insuranceTo + " به پایان رسیده است";
            return new JObject { ["info"] = info, ["healthInfo"] = health };
        }

        #endregion

        #region online visit requests

        public long SetOnlineRequest(ReqDto r)
        {
            var open = s.Reservations.Where(x => x.ntlId == r.ntlId && x.online && !x.cancelled && x.Date >= s.Now.Date && !s.OnlineRequests.Any(o => o.reservationId == x.id)).ToList();
            var apt = open.FirstOrDefault(x => x.id == r.aptid) ?? open.FirstOrDefault(x => r.aptD.HasValue && x.Start == r.aptD.Value) ?? open.OrderByDescending(x => x.InsD).FirstOrDefault();
            if (apt == null)
                throw new SoapFault("برای این کد ملی نوبت ویزیت آنلاین ثبت نشده است");
            var req = new OnlineRequest
            {
                id = s.NextId(s.OnlineRequests, x => x.id), ntlId = r.ntlId, hsplId = r.hspl?.id ?? apt.orgnId, reservationId = apt.id, reqNote = r.reqNote,
                aptD = apt.Start, reqD = s.Now, files = Images(r)
            };
            s.OnlineRequests.Add(req);
            return req.id;
        }

        public bool setOnlineReqFile(long reqid, IFormFileCollection files)
        {
            var req = s.OnlineRequests.FirstOrDefault(x => x.id == reqid);
            if (req == null || files == null || files.Count == 0)
                return false;
            foreach (var f in files)
                using (var ms = new MemoryStream())
                {
                    f.CopyTo(ms);
                    req.files.Add(new Attachment { name = Path.GetFileName((f.FileName ?? "file").Trim('"').Replace('\\', '/')), data = Convert.ToBase64String(ms.ToArray()) });
                }
            return true;
        }

        public ReqDto GetAptPntReqInfoById(long reqId)
        {
            var req = s.OnlineRequests.FirstOrDefault(x => x.id == reqId);
            if (req == null)
                return null;
            var c = s.Centre(req.hsplId);
            return new ReqDto
            {
                Id = req.id, ntlId = req.ntlId, reqNote = req.reqNote, reqD = req.reqD, aptD = req.aptD, aptid = req.reservationId, hspl = c == null ? null : G(c.id, c.Title, c.IP),
                images = req.files.Select(f => new ImgDto { imgNm = f.name, img = Convert.FromBase64String(f.data), reqParaAptId = req.id }).ToList()
            };
        }

        #endregion

        #region kiosk

        public string RegistrationAcceptance(string wifiName, int kskCode, string mobile, string nationalId)
        {
            var k = s.Kiosks.FirstOrDefault(x => x.code == kskCode && x.wifi == wifiName);
            if (k == null)
                return "codeError";
            var r = s.Reservations.Where(x => x.ntlId == nationalId && !x.online && !x.cancelled && x.orgnId == k.orgnId && x.Date == s.Now.Date).OrderBy(x => x.Start).FirstOrDefault();
            if (r == null)
                return "error";
            if (!r.admitted)
            {
                r.admitted = true;
                var c = s.Centre(k.orgnId);
                soap.AddMessage(string.IsNullOrEmpty(mobile) ? r.mobile : mobile, "پذیرش",
                    string.Format("پذیرش نوبت شماره {0} شما در {1} انجام شد. لطفا در ساعت {2} به {3} مراجعه نمایید.", r.number, c.Title, r.Start.ToString("HH:mm"), s.Clinic(r.clinicId).Title), c);
            }
            return "accept";
        }

        #endregion
    }
}
