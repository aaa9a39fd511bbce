// Part of the stand-in for the app's back end: the state it keeps in memory, loaded from seed.json.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace Jalbero.Apk.NobatDarman.Server
{
    public class ServerState
    {
        public int AppVersion;
        public List<Item> Provinces = new List<Item>();
        public List<Centre> Centres = new List<Centre>();
        public List<Clinic> Clinics = new List<Clinic>();
        public List<Doctor> Doctors = new List<Doctor>();
        public List<Item> Insurances = new List<Item>();
        public List<Person> Patients = new List<Person>();
        public List<AppUser> Users = new List<AppUser>();
        public List<Device> Devices = new List<Device>();
        public List<Member> Members = new List<Member>();
        public List<Reservation> Reservations = new List<Reservation>();
        public List<Message> Messages = new List<Message>();
        public List<Item> SuggGroups = new List<Item>();
        public List<Question> Questions = new List<Question>();
        public List<Choice> Choices = new List<Choice>();
        public List<SuggestionRecord> Suggestions = new List<SuggestionRecord>();
        public List<FileHeader> Files = new List<FileHeader>();
        public List<Stay> Stays = new List<Stay>();
        public List<Advice> Advices = new List<Advice>();
        public List<Item> ParaServices = new List<Item>();
        public List<Item> ParaStatuses = new List<Item>();
        public List<ParaRequest> ParaRequests = new List<ParaRequest>();
        public List<OnlineRequest> OnlineRequests = new List<OnlineRequest>();
        public List<Kiosk> Kiosks = new List<Kiosk>();

        public List<FcmMessage> FcmMessages = new List<FcmMessage>();
        public List<Sms> SmsMessages = new List<Sms>();

        [JsonIgnore]
        public Func<DateTime> Clock = () => DateTime.Now;
        // awaited before a SOAP or REST operation (by name) runs: a test may hold one answer back
        [JsonIgnore]
        public Func<string, Task> Hold = op => Task.CompletedTask;
        [JsonIgnore]
        public readonly object Lock = new object();

        public DateTime Now { get { return Clock(); } }

        public static ServerState Load()
        {
            string json;
            var path = Path.Combine(AppContext.BaseDirectory, "seed.json");
            if (!File.Exists(path))
                path = Path.Combine(Path.GetDirectoryName(typeof(ServerState).Assembly.Location) ?? "", "seed.json");
            if (File.Exists(path))
                json = File.ReadAllText(path);
            else
                using (var r = new StreamReader(typeof(ServerState).Assembly.GetManifestResourceStream("seed.json")))
                    json = r.ReadToEnd();
            var state = JsonConvert.DeserializeObject<ServerState>(json);
            var today = DateTime.Today;
            foreach (var r in state.Reservations)
                state.Fix(r, today);
            foreach (var p in state.ParaRequests)
            {
                p.reqD = today.AddDays(p.dayOffset).AddHours(9);
                if (p.aptDayOffset.HasValue)
                    p.aptD = today.AddDays(p.aptDayOffset.Value).AddHours(10);
            }
            foreach (var o in state.OnlineRequests)
            {
                var r = state.Reservations.FirstOrDefault(x => x.id == o.reservationId);
                o.aptD = r?.Start;
                o.reqD = r?.InsD ?? today;
            }
            foreach (var m in state.Messages)
                m.sndD = today.AddDays(m.dayOffset).AddHours(10);
            return state;
        }

        void Fix(Reservation r, DateTime today)
        {
            r.Date = today.AddDays(r.dayOffset);
            var h = Doctors.First(d => d.id == r.doctorId).Hours.First(x => x.shiftTypeId == r.shiftTypeId && x.clinicId == r.clinicId);
            r.Start = r.Date + TimeSpan.Parse(h.start) + TimeSpan.FromMinutes((r.number - 1) * h.minutes);
            r.InsD = today.AddDays(r.dayOffset - 3);
        }

        public Person Patient(string ntlId) { return Patients.FirstOrDefault(p => p.ntlId == ntlId); }
        public AppUser User(string ntlId) { return Users.FirstOrDefault(p => p.nationalCode == ntlId); }
        public Centre Centre(long id) { return Centres.FirstOrDefault(c => c.id == id); }
        public Clinic Clinic(long id) { return Clinics.FirstOrDefault(c => c.id == id); }
        public Doctor Doctor(long id) { return Doctors.FirstOrDefault(c => c.id == id); }

        public long NextId<T>(IEnumerable<T> list, Func<T, long> id) { return list.Select(id).DefaultIfEmpty(0).Max() + 1; }

        public static bool IsValidNationalCode(string code)
        {
            if (code == null || code.Length != 10 || !code.All(char.IsDigit) || code.Distinct().Count() == 1)
                return false;
            int sum = 0;
            for (int i = 0; i < 9; i++)
                sum += (code[i] - '0') * (10 - i);
            int r = sum % 11;
            return code[9] - '0' == (r < 2 ? r : 11 - r);
        }

        static readonly PersianCalendar pc = new PersianCalendar();
        static readonly string[] dayNames = { "یکشنبه", "دوشنبه", "سه شنبه", "چهارشنبه", "پنجشنبه", "جمعه", "شنبه" };

        public static string Persian(DateTime d) { return string.Format("{0:0000}/{1:00}/{2:00}", pc.GetYear(d), pc.GetMonth(d), pc.GetDayOfMonth(d)); }
        public static string DayName(DateTime d) { return dayNames[(int)d.DayOfWeek]; }

        public static DateTime? FromPersian(string s)
        {
            var parts = ParseDate(s);
            if (parts == null)
                return null;
            try { return pc.ToDateTime(parts[0], parts[1], parts[2], 0, 0, 0, 0); }
            catch (ArgumentOutOfRangeException) { return null; }
        }

        public static int[] ParseDate(string s)
        {
            if (string.IsNullOrWhiteSpace(s))
                return null;
            s = s.Trim();
            string[] parts = s.Contains("/") ? s.Split('/') : s.Contains("-") ? s.Split('-') : s.Length == 8 ? new[] { s.Substring(0, 4), s.Substring(4, 2), s.Substring(6, 2) } : null;
            int y, m, d;
            if (parts == null || parts.Length != 3 || !int.TryParse(parts[0], out y) || !int.TryParse(parts[1], out m) || !int.TryParse(parts[2], out d))
                return null;
            return new[] { y, m, d };
        }

        public static bool SameDate(string a, string b)
        {
            var x = ParseDate(a);
            var y = ParseDate(b);
            return x != null && y != null && x.SequenceEqual(y);
        }
    }

    public class Item
    {
        public int id;
        public string Title;
        public string IP;
        public string typ;
        public string cmnt;
    }

    public class Centre
    {
        public int id;
        public int prvId;
        public string Title;
        public string IP;
        public string bookFrom = "00:00";
        public string bookTo = "23:59";
        public List<int> paraServices = new List<int>();
    }

    public class Clinic
    {
        public int id;
        public int orgnId;
        public string Title;
        public string typ;
        public bool online { get { return typ == "O"; } }
    }

    public class Doctor
    {
        public int id;
        public string name;
        public string ntlId;
        public string nezam;
        public string skill;
        public List<Hours> Hours = new List<Hours>();
    }

    public class Hours
    {
        public int clinicId;
        public List<DayOfWeek> days = new List<DayOfWeek>();
        public int shiftTypeId;
        public string shift;
        public string shiftType;
        public string start;
        public string end;
        public int capacity;
        public int minutes;
        public int srvid;
    }

    public class Person
    {
        public long PatientId;
        public string ntlId;
        public string name;
        public string family;
        public string fatherName;
        public string birthDate;
        public bool sex;
        public string mobile;
        public string phone;
        public string email;
        public int insuranceType;
        public string insuranceNum;
        public string insuranceTo;
        public string img;
    }

    public class AppUser
    {
        public string nationalCode;
        public string name;
        public string family;
        public string fatherName;
        public string birthDate;
        public bool sex;
        public string mobile;
        public string phone;
        public string email;
        public int insuranceType;
        public string insuranceNum;
        public int type;
        public string img;
    }

    public class Device
    {
        public string serial;
        public string ntlId;
        public string token;
        public bool active;
    }

    public class Member
    {
        public string parent;
        public string member;
    }

    public class Reservation
    {
        public long id;
        public long pntId;
        public string ntlId;
        public int doctorId;
        public int clinicId;
        public int orgnId;
        public int shiftTypeId;
        public int number;
        public bool online;
        public bool cancelled;
        public bool admitted;
        public string mobile;
        public int dayOffset;
        public DateTime Date;
        public DateTime Start;
        public DateTime InsD;
    }

    public class Message
    {
        public long id;
        public string mobile;
        public string subject;
        public string text;
        public int m = 1;
        public int hsptId;
        public string hsptName;
        public int dayOffset;
        public DateTime sndD;
    }

    public class Question
    {
        public long id;
        public long grpId;
        public int seq;
        public string title;
        public long ansType;
    }

    public class Choice
    {
        public long id;
        public long ansType;
        public string icn;
        public string title;
        public int points;
    }

    public class SuggestionRecord
    {
        public long id;
        public long grpId;
        public long appMessageId;
        public string ntlId;
        public string cmnt;
        public List<long> answers = new List<long>();
    }

    public class FileHeader
    {
        public string ntlId;
        public string FileType;
        public string HeadPrescID;
        public string CustType;
        public string CustName;
        public string TypeName;
        public string DisplayName;
        public string Docname;
        public string PrescDate;
        public string ReleaseDate;
        public string price;
        public string InsPrice;
        public string InsUNm;
        public int hsptId;
        public long srcId;
        public int DbLinkID;
        public string year;
        public List<FileItem> items = new List<FileItem>();
        public List<string> result = new List<string>();
    }

    public class FileItem
    {
        public string ItemCode;
        public string ItemName;
        public int ItemsNum;
        public double PrescPrice;
        public double InsuShare;
        public string PrescMonth;
    }

    public class Stay
    {
        public long id;
        public string ntlId;
        public int hsptId;
        public string CustName;
        public string DisplayName;
        public string Docname;
        public string PrescDate;
        public string ReleaseDate;
        public string price;
        public string InsPrice;
        public string InsUNm;
        public List<FileItem> items = new List<FileItem>();
    }

    public class Advice
    {
        public string ntlId;
        public string kind;
        public string dat;
        public string dr;
        public string hsp;
        public string wrd;
    }

    public class ParaRequest
    {
        public long Id;
        public string ntlId;
        public int prvId;
        public int hsplId;
        public int srvId;
        public string reqNote;
        public string HsplNote;
        public int status;
        public string statusTitle;
        public int dayOffset;
        public int? aptDayOffset;
        public DateTime reqD;
        public DateTime? aptD;
        public long? aptid;
        public List<Attachment> images = new List<Attachment>();
    }

    public class Attachment
    {
        public string name;
        public string data;
    }

    public class OnlineRequest
    {
        public long id;
        public string ntlId;
        public int hsplId;
        public long reservationId;
        public string reqNote;
        public DateTime reqD;
        public DateTime? aptD;
        public List<Attachment> files = new List<Attachment>();
    }

    public class Kiosk
    {
        public int code;
        public string wifi;
        public int orgnId;
    }

    public class FcmMessage
    {
        public string to;
        public string title;
        public string body;
        public string messageId;
    }

    public class Sms
    {
        public string mobile;
        public string text;
        public int code;
    }
}
