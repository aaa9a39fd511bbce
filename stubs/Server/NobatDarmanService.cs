// Part of the stand-in for the app's back end: the operations of NobatDarmanService.svc that the app calls, answered from the state.
using System;
using System.Collections.Generic;
using System.Linq;
using AppointmentService;
using NobatWcfService;

namespace Jalbero.Apk.NobatDarman.Server
{
    internal class SoapFault : Exception
    {
        public SoapFault(string message) : base(message) { }
    }

    internal class NobatDarmanService
    {
        readonly ServerState s;
        static readonly Random random = new Random();

        public NobatDarmanService(ServerState state)
        {
            s = state;
        }

        static genaralType G(int id, string title, string ip = null, string typ = null)
        {
            return new genaralType { id = id, Title = title, IP = ip, typ = typ };
        }

        void Route(string ip)
        {
            if (!string.IsNullOrEmpty(ip) && !s.Provinces.Any(p => p.IP == ip) && !s.Centres.Any(c => c.IP == ip))
                throw new SoapFault("ارتباط با سرور مرکز درمانی " + ip + " برقرار نشد");
        }

        IEnumerable<Centre> Routed(string ip)
        {
            var prv = s.Provinces.FirstOrDefault(p => p.IP == ip);
            return string.IsNullOrEmpty(ip) ? s.Centres : prv != null ? s.Centres.Where(c => c.prvId == prv.id) : s.Centres.Where(c => c.IP == ip);
        }

        bool HasClinics(Centre c, orgnType typ)
        {
            return s.Clinics.Any(k => k.orgnId == c.id && (typ == orgnType.All || k.online == (typ == orgnType.Online)));
        }

        #region login and device

        public string checkMobileInfo2(string serial, string model, string brand, string version)
        {
            var d = s.Devices.FirstOrDefault(x => x.serial == serial && x.active && s.User(x.ntlId) != null);
            return d == null ? "0" : d.ntlId;
        }

        public int CheckVersionApp()
        {
            return s.AppVersion;
        }

        public string checkRegisterInfo2(string NatinalCode, string birthDay, string serial, string model, string brand, string tokenId, string version)
        {
            if (s.Devices.Any(x => x.serial == serial && x.active && x.ntlId != NatinalCode && s.User(x.ntlId) != null))
                return "canNotLogin";
            var user = s.User(NatinalCode);
            if (user == null)
                return "NotRegister";
            if (!ServerState.SameDate(user.birthDate, birthDay))
                return "incorrectBth";
            var device = s.Devices.FirstOrDefault(x => x.serial == serial && x.ntlId == NatinalCode);
            if (device != null && !device.active)
                return "HasDeactiveUser";
            if (device == null)
            {
                if (s.Devices.Any(x => x.ntlId == NatinalCode && x.active))
                    return "CanActive";
                s.Devices.RemoveAll(x => x.serial == serial);
                device = new Device { serial = serial, ntlId = NatinalCode, active = true };
                s.Devices.Add(device);
            }
            if (!string.IsNullOrEmpty(tokenId))
                device.token = tokenId;
            return "Login";
        }

        public string ActiveUserAccount(string natinalCode, string serial, string model, string brand)
        {
            if (s.User(natinalCode) == null)
                return "error: کاربر یافت نشد";
            if (s.Devices.Any(x => x.serial == serial && x.active && x.ntlId != natinalCode && s.User(x.ntlId) != null))
                return "canNotLogin";
            foreach (var d in s.Devices.Where(x => x.ntlId == natinalCode))
                d.active = false;
            var old = s.Devices.FirstOrDefault(x => x.serial == serial);
            s.Devices.RemoveAll(x => x.serial == serial);
            s.Devices.Add(new Device { serial = serial, ntlId = natinalCode, token = old?.token, active = true });
            return "success";
        }

        public string DeactiveUserAccount(string natinalCode, string serial, string model, string brand)
        {
            var device = s.Devices.FirstOrDefault(x => x.serial == serial && x.ntlId == natinalCode && x.active);
            if (device == null)
                return "notFound";
            device.active = false;
            return "success";
        }

        public string[] GetMobileToken(string natinalCode, string serial, string model, string brand)
        {
            return s.Devices.Where(x => x.ntlId == natinalCode && x.active && x.serial != serial && !string.IsNullOrEmpty(x.token)).Select(x => x.token).ToArray();
        }

        public string UpdateMobileTokenId(string ntId, string tokenId, string serial, string model, string brand)
        {
            var device = s.Devices.FirstOrDefault(x => x.serial == serial && (string.IsNullOrEmpty(ntId) || x.ntlId == ntId));
            if (device == null || string.IsNullOrEmpty(tokenId))
                return "notFound";
            device.token = tokenId;
            return "success";
        }

        #endregion

        #region registration and profile

        public int sendverifayCode(string mobile)
        {
            if (mobile == null || mobile.Length != 11 || !mobile.StartsWith("09") || !mobile.All(char.IsDigit))
                return 0;
            int code;
            lock (random)
                code = random.Next(10000, 100000);
            s.SmsMessages.Add(new Sms { mobile = mobile, code = code, text = "کد فعال سازی شما " + code + " می باشد" });
            Console.WriteLine("sms to " + mobile + ": " + s.SmsMessages.Last().text);
            return code;
        }

        public string CheckMobileWithNtId(string mobile, string ntid)
        {
            if (mobile == null || mobile.Length != 11 || !mobile.StartsWith("09"))
                return "invalidMobile";
            if (s.Users.Any(u => u.mobile == mobile && u.nationalCode != ntid) || s.Patients.Any(p => p.mobile == mobile && p.ntlId != ntid))
                return "notAccept";
            return "accept";
        }

        public bool SetToPntApp(pntApp pntInfo, string mode)
        {
            if (pntInfo == null || !ServerState.IsValidNationalCode(pntInfo.nationalCode))
                return false;
            var user = s.User(pntInfo.nationalCode);
            if (mode == "Ins")
            {
                if (user != null)
                    return false;
                user = new AppUser { nationalCode = pntInfo.nationalCode };
                s.Users.Add(user);
            }
            else if (mode != "Upd" || user == null)
                return false;
            user.name = pntInfo.name;
            user.family = pntInfo.family;
            user.fatherName = pntInfo.fatherName;
            user.birthDate = pntInfo.birthDate;
            user.sex = pntInfo.sex;
            user.mobile = pntInfo.mobile;
            user.phone = pntInfo.phone;
            user.email = pntInfo.email;
            user.insuranceType = pntInfo.insuranceType;
            user.insuranceNum = pntInfo.insuranceNum ?? user.insuranceNum;
            if (pntInfo.img != null)
                user.img = Convert.ToBase64String(pntInfo.img);
            else if (mode == "Ins")
                user.img = s.Patient(pntInfo.nationalCode)?.img;
            return true;
        }

        public pntApp GetPntAppInfo(string ntId)
        {
            var u = s.User(ntId);
            if (u == null)
                throw new SoapFault("کاربری با این کد ملی ثبت نام نکرده است");
            return new pntApp
            {
                nationalCode = u.nationalCode, name = u.name, family = u.family, fatherName = u.fatherName, birthDate = u.birthDate, sex = u.sex,
                mobile = u.mobile, phone = u.phone, email = u.email, insuranceType = u.insuranceType, insuranceNum = u.insuranceNum, type = u.type, img = Bytes(u.img)
            };
        }

        public pntApp GetPntInfoByEstehgh(string ntId)
        {
            var p = s.Patient(ntId);
            if (p == null)
                return s.User(ntId) != null ? GetPntAppInfo(ntId) : new pntApp { nationalCode = ntId };
            return new pntApp
            {
                nationalCode = p.ntlId, name = p.name, family = p.family, fatherName = p.fatherName, birthDate = p.birthDate, sex = p.sex,
                mobile = p.mobile, phone = p.phone, email = p.email, insuranceType = p.insuranceType, insuranceNum = p.insuranceNum, img = Bytes(p.img)
            };
        }

        public byte[] GetPntImg(string ntId)
        {
            return Bytes(s.User(ntId)?.img ?? s.Patient(ntId)?.img);
        }

        static byte[] Bytes(string base64)
        {
            return string.IsNullOrEmpty(base64) ? null : Convert.FromBase64String(base64);
        }

        public genaralType[] GetInsuranceType()
        {
            return s.Insurances.Select(i => G(i.id, i.Title)).ToArray();
        }

        public string InsetAppMember(string parnNatinalNum, string nationalNum)
        {
            if (!ServerState.IsValidNationalCode(nationalNum) || parnNatinalNum == nationalNum)
                return "invalid";
            if (s.Members.Any(m => m.parent == parnNatinalNum && m.member == nationalNum))
                return "exist";
            s.Members.Add(new Member { parent = parnNatinalNum, member = nationalNum });
            return "success";
        }

        #endregion

        #region messages

        public AppMsg[] LoadMsgTodb(string num, long id)
        {
            return s.Messages.Where(m => m.mobile == num && m.id > id).OrderBy(m => m.id)
                .Select(m => new AppMsg { id = m.id, m = m.m, sndD = m.sndD, subject = m.subject, text = m.text, hsptId = m.hsptId, hsptName = m.hsptName }).ToArray();
        }

        public bool setReadMsg(long id)
        {
            var msg = s.Messages.FirstOrDefault(m => m.id == id);
            if (msg == null)
                return false;
            msg.m = 3;
            return true;
        }

        internal void AddMessage(string mobile, string subject, string text, Centre c)
        {
            if (string.IsNullOrEmpty(mobile))
                return;
            s.Messages.Add(new Message { id = s.NextId(s.Messages, m => m.id), mobile = mobile, subject = subject, text = text, sndD = s.Now, hsptId = c?.id ?? 0, hsptName = c?.Title });
        }

        #endregion

        #region provinces, centres, clinics, doctors

        public genaralType[] GetProvinceList()
        {
            return s.Provinces.Where(p => s.Centres.Any(c => c.prvId == p.id)).Select(p => G(p.id, p.Title, p.IP)).ToArray();
        }

        public genaralType[] GetProvinceOnlineList(orgnType typ)
        {
            return s.Provinces.Where(p => s.Centres.Any(c => c.prvId == p.id && HasClinics(c, typ))).Select(p => G(p.id, p.Title, p.IP)).ToArray();
        }

        public genaralType[] GetMedicalCenter(int prvId, string IP)
        {
            return GetMedicalCenterOnline(prvId, IP, orgnType.AppInternetTell);
        }

        public genaralType[] GetMedicalCenterOnline(int prvId, string IP, orgnType typ)
        {
            Route(IP);
            return s.Centres.Where(c => c.prvId == prvId && HasClinics(c, typ)).Select(c => G(c.id, c.Title, c.IP)).ToArray();
        }

        public genaralType[] GetClinik(long orgnId, long prvId, string IP)
        {
            return GetClinikOnline(orgnId, prvId, IP, orgnType.AppInternetTell);
        }

        public genaralType[] GetClinikOnline(long orgnId, long prvId, string IP, orgnType typ)
        {
            Route(IP);
            return s.Clinics.Where(k => k.orgnId == orgnId && (typ == orgnType.All || k.online == (typ == orgnType.Online)))
                .Select(k => G(k.id, k.Title, null, k.typ)).ToArray();
        }

        public genaralType[] GetDoctor(int clinicId, int orgnId, int prvId, string IP, string typeClinic)
        {
            Route(IP);
            return s.Doctors.Where(d => d.Hours.Any(h => h.clinicId == clinicId)).Select(d => G(d.id, d.name)).ToArray();
        }

        public ValidTimeGetAppointMent GetTimeOrgn(long orgId, string server)
        {
            Route(server);
            var c = s.Centre(orgId);
            if (c == null)
                throw new SoapFault("مرکز درمانی یافت نشد");
            var now = s.Now.TimeOfDay;
            return new ValidTimeGetAppointMent { isValid = now >= TimeSpan.Parse(c.bookFrom) && now <= TimeSpan.Parse(c.bookTo), strTime = c.bookFrom, endTime = c.bookTo };
        }

        #endregion

        #region patients and turns

        public Patient GetPationInfo(string ntyid, string Ip)
        {
            Route(Ip);
            var p = PatientFile(ntyid);
            DateTime? dob = ServerState.FromPersian(p.birthDate);
            return new Patient
            {
                PatientId = p.PatientId, PatientIdString = p.PatientId.ToString(), NationalCode = p.ntlId, FirstName = p.name, LastName = p.family,
                FatherName = p.fatherName, DateOfBirth = dob, Sex = p.name == null ? null : p.sex ? "M" : "F", Mobile = p.mobile, Tell = p.phone, Email = p.email,
                BasicInsuranceType = p.insuranceType == 0 ? (int?)null : p.insuranceType, BasicInsuranceNumber = p.insuranceNum
            };
        }

        Person PatientFile(string ntlId)
        {
            if (!ServerState.IsValidNationalCode(ntlId))
                throw new SoapFault("کد ملی وارد شده معتبر نمی باشد");
            var p = s.Patient(ntlId);
            if (p != null)
                return p;
            var u = s.User(ntlId);
            p = new Person { PatientId = s.NextId(s.Patients, x => x.PatientId), ntlId = ntlId };
            if (u != null)
            {
                p.name = u.name; p.family = u.family; p.fatherName = u.fatherName; p.birthDate = u.birthDate; p.sex = u.sex;
                p.mobile = u.mobile; p.phone = u.phone; p.email = u.email; p.insuranceType = u.insuranceType; p.insuranceNum = u.insuranceNum;
            }
            s.Patients.Add(p);
            return p;
        }

        public int CheckHasAppointMent(long pntid, DateTime dateResrv, string server)
        {
            Route(server);
            var centres = Routed(server).Select(c => c.id).ToList();
            return s.Reservations.Count(r => r.pntId == pntid && !r.cancelled && !r.online && r.Date >= dateResrv.Date && centres.Contains(r.orgnId));
        }

        int Used(int doctorId, int clinicId, int shiftTypeId, DateTime date)
        {
            return s.Reservations.Count(r => r.doctorId == doctorId && r.clinicId == clinicId && r.shiftTypeId == shiftTypeId && r.Date == date && !r.cancelled);
        }

        public TurnInfo[] GetTurnTable(int cliniccId, int pntid, long orgId, int doctorId, string IP, string typeClinic)
        {
            Route(IP);
            var d = s.Doctor(doctorId);
            var clinic = s.Clinic(cliniccId);
            if (d == null || clinic == null)
                return new TurnInfo[0];
            var list = new List<TurnInfo>();
            for (int i = 1; i <= 7; i++)
            {
                var date = s.Now.Date.AddDays(i);
                foreach (var h in d.Hours.Where(x => x.clinicId == cliniccId && x.days.Contains(date.DayOfWeek)))
                {
                    int used = Used(d.id, cliniccId, h.shiftTypeId, date);
                    list.Add(new TurnInfo
                    {
                        DoctorId = d.id, DoctorName = d.name, DoctorNezam = d.nezam, skill = d.skill, ShiftTypeId = h.shiftTypeId, shift = h.shift, shiftType = h.shiftType,
                        srvid = h.srvid, dayName = ServerState.DayName(date), shiftDate = ServerState.Persian(date), num = Math.Max(0, h.capacity - used).ToString(),
                        startTime = (date + TimeSpan.Parse(h.start) + TimeSpan.FromMinutes(Math.Min(used, h.capacity - 1) * h.minutes)).ToString("yyyy-MM-ddTHH:mm:ss"),
                        endTime = (date + TimeSpan.Parse(h.end)).ToString("yyyy-MM-ddTHH:mm:ss")
                    });
                }
            }
            return list.ToArray();
        }

        public FollowAppointment SaveAppointmentInfo(NobatWcfService.AppointmentInfo appInfo)
        {
            return Save(appInfo, false);
        }

        public FollowAppointment SaveAppointmentOnlineInfo(NobatWcfService.AppointmentInfo appInfo)
        {
            return Save(appInfo, true);
        }

        FollowAppointment Save(NobatWcfService.AppointmentInfo a, bool online)
        {
            Route(a.IP);
            var p = s.Patients.FirstOrDefault(x => x.PatientId == a.pntId) ?? (a.ntlid != null ? PatientFile(a.ntlid) : null);
            var d = s.Doctor(a.phyId);
            var clinic = s.Clinic(a.clinicId);
            var date = a.aptInsD.Date;
            var h = d?.Hours.FirstOrDefault(x => x.clinicId == a.clinicId && x.shiftTypeId == a.ShiftTypeId && x.days.Contains(date.DayOfWeek));
            if (p == null || clinic == null || h == null || clinic.online != online || date <= s.Now.Date || date > s.Now.Date.AddDays(7))
                throw new SoapFault("نوبت انتخاب شده معتبر نمی باشد");
            var centre = s.Centre(clinic.orgnId);
            if (online ? OpenOnline(p.ntlId) != null : s.Reservations.Any(r => r.pntId == p.PatientId && !r.online && !r.cancelled && r.Date > s.Now.Date && r.orgnId == centre.id))
                return new FollowAppointment { aptId = -2 };
            int used = Used(d.id, clinic.id, h.shiftTypeId, date);
            if (used >= h.capacity)
                return new FollowAppointment { aptId = -1 };
            var r = new Reservation
            {
                id = s.NextId(s.Reservations, x => x.id), pntId = p.PatientId, ntlId = p.ntlId, doctorId = d.id, clinicId = clinic.id, orgnId = centre.id,
                shiftTypeId = h.shiftTypeId, number = used + 1, online = online, mobile = a.mobile, Date = date,
                Start = date + TimeSpan.Parse(h.start) + TimeSpan.FromMinutes(used * h.minutes), InsD = s.Now
            };
            s.Reservations.Add(r);
            var f = Follow(r);
            AddMessage(a.mobile, online ? "ثبت ویزیت آنلاین" : "ثبت نوبت",
                string.Format("نوبت شماره {0} در تاریخ {1} ساعت {2} برای {3} نزد {4} در {5} ثبت گردید.", r.number, f.AppointmentDate, f.StartDate, f.PatientName, d.name, centre.Title), centre);
            return f;
        }

        FollowAppointment Follow(Reservation r)
        {
            var p = s.Patients.First(x => x.PatientId == r.pntId);
            var d = s.Doctor(r.doctorId);
            var h = d.Hours.First(x => x.clinicId == r.clinicId && x.shiftTypeId == r.shiftTypeId);
            return new FollowAppointment
            {
                aptId = r.id, AppointmentNumber = r.number, AppointmentDate = ServerState.Persian(r.Date), StartDate = r.Start.ToString("HH:mm"),
                EndDate = r.Start.AddMinutes(h.minutes).ToString("HH:mm"), NationalCode = p.ntlId, PatientId = p.PatientId, PatientName = (p.name + " " + p.family).Trim(),
                doctorId = d.id, DoctorName = d.name, Skil = d.skill, ClinicName = s.Clinic(r.clinicId).Title, orgnName = s.Centre(r.orgnId).Title, Shift = h.shift
            };
        }

        ReservationInfo Info(Reservation r)
        {
            var d = s.Doctor(r.doctorId);
            return new ReservationInfo
            {
                AppNumber = r.number, clcNo = r.clinicId, clinicName = s.Clinic(r.clinicId).Title, hospitalName = s.Centre(r.orgnId).Title, phyNm = d.name,
                phyNtlid = d.ntlId, reservDate = ServerState.Persian(r.Date), reservTime = r.Start.ToString("HH:mm")
            };
        }

        IEnumerable<Reservation> Of(long pntId, long orgnId, long prvnId)
        {
            return s.Reservations.Where(r => r.pntId == pntId && !r.cancelled && (orgnId <= 0 || r.orgnId == orgnId) && (prvnId <= 0 || s.Centre(r.orgnId).prvId == prvnId));
        }

        public ReservationInfo[] GetLastReservation(long pntId, long orgnId, long prvnId, string Ip)
        {
            Route(Ip);
            return Of(pntId, orgnId, prvnId).Where(r => !r.online).OrderByDescending(r => r.InsD).Take(1).Select(Info).ToArray();
        }

        public ReservationInfo[] GetPationApointment(long pntId, long orgnId, long prvnId, string Ip, DateTime from, DateTime to, int typ)
        {
            Route(Ip);
            return Of(pntId, orgnId, prvnId).Where(r => (typ == 2 || r.online == (typ == 0)) && r.Date >= from.Date && r.Date <= to)
                .OrderBy(r => r.Start).Select(Info).ToArray();
        }

        internal Reservation OpenOnline(string ntlId)
        {
            return s.Reservations.FirstOrDefault(r => r.ntlId == ntlId && r.online && !r.cancelled && r.Date >= s.Now.Date);
        }

        public outPutFile CheckValidPationOnlineRequest(string ntlId)
        {
            if (!ServerState.IsValidNationalCode(ntlId))
                return new outPutFile { rsl = 2, cmnt = "کد ملی وارد شده معتبر نمی باشد" };
            var r = OpenOnline(ntlId);
            if (r != null)
                return new outPutFile { rsl = 1, cmnt = string.Format("برای این کد ملی یک درخواست ویزیت آنلاین در تاریخ {0} ثبت شده است", ServerState.Persian(r.Date)) };
            return new outPutFile { rsl = 0, cmnt = "" };
        }

        public AptPhy[] GetAptPhyList(string ntlId, int clinikId)
        {
            var d = s.Doctors.FirstOrDefault(x => x.ntlId == ntlId);
            if (d == null)
                return new AptPhy[0];
            return s.Reservations.Where(r => r.doctorId == d.id && r.online && !r.cancelled && r.Date >= s.Now.Date && (clinikId <= 0 || r.clinicId == clinikId || r.orgnId == clinikId))
                .OrderBy(r => r.Start).Select(r =>
                {
                    var p = s.Patients.First(x => x.PatientId == r.pntId);
                    var req = s.OnlineRequests.FirstOrDefault(o => o.reservationId == r.id);
                    return new AptPhy
                    {
                        clcno = r.number, ntlId = p.ntlId, pntfnm = p.name, pntlnm = p.family, sex = p.sex ? "M" : "F",
                        dob = ServerState.FromPersian(p.birthDate) ?? DateTime.MinValue, reqId = (int)(req?.id ?? 0)
                    };
                }).ToArray();
        }

        #endregion

        #region file summary

        public FileSummeryHeader[] GetPationFileSummeryInfo(string ntlId, DateTime? date)
        {
            var from = date.HasValue ? ServerState.Persian(date.Value).Replace("/", "") : null;
            return s.Files.Where(f => f.ntlId == ntlId && (from == null || string.CompareOrdinal(f.PrescDate, from) >= 0)).Select(f => new FileSummeryHeader
            {
                FileType = f.FileType, HeadPrescID = f.HeadPrescID, CustType = f.CustType, CustName = f.CustName, TypeName = f.TypeName, DisplayName = f.DisplayName,
                Docname = f.Docname, PrescDate = f.PrescDate, ReleaseDate = f.ReleaseDate, price = f.price, InsPrice = f.InsPrice, InsUNm = f.InsUNm,
                hsptId = f.hsptId, srcId = f.srcId, DbLinkID = f.DbLinkID, year = f.year
            }).ToArray();
        }

        public tempuri.org.DetailPrescInfo[] GetDetailPrescInfo(int year, string HeadPrescID, string CustType, string DbLinkID)
        {
            var f = s.Files.FirstOrDefault(x => x.FileType == "A" && x.HeadPrescID == HeadPrescID && x.CustType == CustType && x.DbLinkID.ToString() == DbLinkID && x.year == year.ToString());
            if (f == null)
                return new tempuri.org.DetailPrescInfo[0];
            int head;
            int.TryParse(f.HeadPrescID, out head);
            return f.items.Select((i, n) => new tempuri.org.DetailPrescInfo
            {
                HeadPrescID = head, DbLinksID = f.DbLinkID, DetailPrescID = n + 1, PrescSeq = (n + 1).ToString(), ItemCode = i.ItemCode, ItemName = i.ItemName,
                ItemsNum = i.ItemsNum, PrescPrice = i.PrescPrice, InsuShare = i.InsuShare, PrescMonth = i.PrescMonth, BletSerial = f.srcId.ToString()
            }).ToArray();
        }

        static hsyopdDtl Dtl(FileItem i)
        {
            return new hsyopdDtl { ItemName = i.ItemName, ItemsNum = i.ItemsNum.ToString(), PrescPrice = i.PrescPrice.ToString("0"), InsuShare = i.InsuShare.ToString("0") };
        }

        public hsyopdDtl[] GetHsyoptDteail(long id)
        {
            var f = s.Files.FirstOrDefault(x => x.FileType != "A" && x.HeadPrescID == id.ToString());
            return f == null ? new hsyopdDtl[0] : f.items.Select(Dtl).ToArray();
        }

        public hsyopdHdr[] GetPationHsyFileSummeryInfo(string ntlId)
        {
            return s.Stays.Where(x => x.ntlId == ntlId).Select(x => new hsyopdHdr
            {
                id = x.id, srcId = x.id, hsptId = x.hsptId, CustName = x.CustName, CustType = 1, DisplayName = x.DisplayName, Docname = x.Docname,
                PrescDate = x.PrescDate, ReleaseDate = x.ReleaseDate, price = x.price, InsPrice = x.InsPrice, InsUNm = x.InsUNm
            }).ToArray();
        }

        public hsyopdDtl[] GetHsyipdDtl(long id)
        {
            var x = s.Stays.FirstOrDefault(a => a.id == id);
            return x == null ? new hsyopdDtl[0] : x.items.Select(Dtl).ToArray();
        }

        /// <summary>The doctor whose national code is sent; a code that is no doctor's has no rows.</summary>
        Doctor DoctorOf(string ntlId)
        {
            return s.Doctors.FirstOrDefault(x => x.ntlId == ntlId) ?? new Doctor { name = "" };
        }

        public SttPrs[] GethsyipdDlyNskh(string ntlId)
        {
            var d = DoctorOf(ntlId);
            var rows = new List<Tuple<string, string, string>>();
            foreach (var r in s.Reservations.Where(r => r.doctorId == d.id && !r.cancelled))
                rows.Add(Tuple.Create(ServerState.Persian(r.Date).Substring(0, 7), s.Centre(r.orgnId).Title, "apt"));
            foreach (var f in s.Files.Where(f => f.Docname == d.name && f.FileType != "A"))
                rows.Add(Tuple.Create(Month(f.PrescDate), f.CustName, "vst"));
            foreach (var x in s.Stays.Where(x => x.Docname == d.name))
                rows.Add(Tuple.Create(Month(x.PrescDate), x.CustName, "adm"));
            return rows.GroupBy(t => new { t.Item1, t.Item2 }).OrderByDescending(g => g.Key.Item1).Select(g => new SttPrs
            {
                Date = g.Key.Item1, hspt = g.Key.Item2, apt = g.Count(t => t.Item3 == "apt").ToString(), vst = g.Count(t => t.Item3 == "vst").ToString(),
                adm = g.Count(t => t.Item3 == "adm").ToString()
            }).ToArray();
        }

        static string Month(string d)
        {
            d = (d ?? "").Replace("/", "");
            return d.Length >= 6 ? d.Substring(0, 4) + "/" + d.Substring(4, 2) : d;
        }

        NobatWcfService.Advice[] Advices(string ntlId, Func<Advice, bool> kind)
        {
            var dr = DoctorOf(ntlId).name;
            return s.Advices.Where(a => a.dr == dr && kind(a))
                .Select(a => new NobatWcfService.Advice { dat = a.dat, dr = a.dr, hsp = a.hsp, wrd = a.wrd, pntnm = s.Patient(a.ntlId) is Person p ? p.name + " " + p.family : null }).ToArray();
        }

        public NobatWcfService.Advice[] Gethsyipdcnclt(string ntlId)
        {
            return Advices(ntlId, a => a.kind == "cnclt");
        }

        public NobatWcfService.Advice[] GethsyipdBasTrkh(string ntlId, string typ)
        {
            return Advices(ntlId, a => a.kind != "cnclt" && (string.IsNullOrEmpty(typ) || string.Equals(a.kind, typ, StringComparison.OrdinalIgnoreCase)));
        }

        #endregion

        #region feedback

        public SuggGrp[] GetFeedBackSuggGrp()
        {
            return s.SuggGroups.Select(g => new SuggGrp { id = g.id, Title = g.Title, cmnt = g.cmnt, grp = g.id, typ = int.Parse(g.typ) }).ToArray();
        }

        IEnumerable<SuggDate> Visits(string ntlId, int type)
        {
            var visits = type == 2
                ? s.Stays.Where(x => x.ntlId == ntlId).Select(x => new SuggDate { id = x.id, hspId = x.hsptId, hspName = x.CustName, dat = Slashed(x.PrescDate) })
                : s.Files.Where(f => f.ntlId == ntlId && f.FileType != "A").Select(f => new SuggDate { id = f.srcId, hspId = f.hsptId, hspName = f.CustName, dat = Slashed(f.PrescDate) });
            var grps = s.SuggGroups.Where(g => g.typ == type.ToString()).Select(g => (long)g.id).ToList();
            return visits.Where(v => !s.Suggestions.Any(x => x.ntlId == ntlId && x.appMessageId == v.id && grps.Contains(x.grpId))).ToList();
        }

        static string Slashed(string d)
        {
            d = (d ?? "").Replace("/", "");
            return d.Length == 8 ? d.Substring(0, 4) + "/" + d.Substring(4, 2) + "/" + d.Substring(6, 2) : d;
        }

        public SuggDate[] GetMedicalCenterForSugg(string ntlId, string type)
        {
            int t;
            int.TryParse(type, out t);
            return Visits(ntlId, t).GroupBy(v => v.hspId).Select(g => new SuggDate { hspId = g.Key, hspName = g.First().hspName }).ToArray();
        }

        public SuggDate[] GetDateSugg(string ntlId, int type, long hspId)
        {
            return Visits(ntlId, type).Where(v => v.hspId == hspId).ToArray();
        }

        public SuggAnr[] GetSuggAnrs(long sugGrpId)
        {
            return s.Questions.Where(q => q.grpId == sugGrpId).OrderBy(q => q.seq).Select(q => new SuggAnr { id = q.id, AnrTitle = q.title, seq = q.seq, suggAnrTypId = q.ansType }).ToArray();
        }

        public SuggAnrDtl[] GetSuggAnrTyp(long id)
        {
            var q = s.Questions.FirstOrDefault(x => x.id == id);
            if (q == null)
                return new SuggAnrDtl[0];
            return s.Choices.Where(c => c.ansType == q.ansType).Select(c => new SuggAnrDtl { Id = c.id, SuggAnrId = q.id, icn = c.icn, title = c.title, points = c.points }).ToArray();
        }

        public double SaveSuggestionAnr(Suggestion sug, SuggestionDtl[] sugDtlList)
        {
            if (sug == null)
                throw new SoapFault("اطلاعات نظرسنجی ارسال نشده است");
            int got = 0, max = 0;
            var answers = new List<long>();
            foreach (var d in sugDtlList ?? new SuggestionDtl[0])
            {
                long cid;
                long.TryParse(d.SuggAnrDtlId, out cid);
                var q = s.Questions.FirstOrDefault(x => x.id == d.suggAnrId && x.grpId == sug.SuggGrpId);
                var c = s.Choices.FirstOrDefault(x => x.id == cid);
                if (q == null || c == null || c.ansType != q.ansType)
                    continue;
                answers.Add(c.id);
                if (c.icn == "y")
                    continue;
                got += c.points;
                max += s.Choices.Where(x => x.ansType == q.ansType).Max(x => x.points);
            }
            double score = max == 0 ? 0 : Math.Round(100.0 * got / max, 2);
            s.Suggestions.RemoveAll(x => x.ntlId == sug.ntlId && x.grpId == sug.SuggGrpId && x.appMessageId == sug.appMessageId);
            s.Suggestions.Add(new SuggestionRecord
            {
                id = s.NextId(s.Suggestions, x => x.id), grpId = sug.SuggGrpId, appMessageId = sug.appMessageId, ntlId = sug.ntlId,
                cmnt = sug.cmnt, answers = answers
            });
            return score;
        }

        #endregion
    }
}
