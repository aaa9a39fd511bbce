/*
 * Makes the asynchronous calls of the INobatDarmanService contract through a WCF channel, using
 * the Begin/End pattern. Each Begin method puts its arguments into an object array in the
 * contract's parameter order. It passes that array, the operation name, the callback and the state
 * to ChannelBase.BeginInvoke, and returns the IAsyncResult it gets back. The caller later passes
 * that IAsyncResult to the End method of the same operation. Each End method calls EndInvoke with
 * the same operation name and an empty array, because none of these operations has out or ref
 * parameters. It then casts the returned object to that operation's result type.
 */
namespace NobatWcfService {
public partial class NobatDarmanServiceClient : System.ServiceModel.ClientBase<INobatDarmanService>, INobatDarmanService {
    
    private partial class NobatDarmanServiceClientChannel : System.ServiceModel.ClientBase<INobatDarmanService>.ChannelBase<INobatDarmanService>, INobatDarmanService {
        
        
        /// <summary>
        /// Needs the IAsyncResult from the call that began "GetMobileToken", and the name string
        /// here has to match that call exactly.
        /// </summary>
        public string[] EndGetMobileToken(System.IAsyncResult result) {
            // Length is zero because the operation has no out or ref parameters for EndInvoke to
            // fill in.
            object[] _args = new object[0];
            // If the call is still running, EndInvoke waits for the reply, and the object it
            // returns is then cast to string[]. A null reply comes back as a null array, and a
            // reply of any other type throws InvalidCastException.
            return ((string[])(base.EndInvoke("GetMobileToken", _args, result)));
        }
        
        /// <summary>
        /// Starts "SetToPntApp" without waiting for it. The callback runs when the reply is ready,
        /// and asyncState comes back to the caller as result.AsyncState.
        /// </summary>
        public System.IAsyncResult BeginSetToPntApp(NobatWcfService.pntApp pntInfo, string mode, System.AsyncCallback callback, object asyncState) {
            // There are two slots because the operation takes pntInfo and then mode. Position in
            // the array, not the parameter name, decides which contract parameter gets each value.
            object[] _args = new object[2];
            _args[0] = pntInfo;
            _args[1] = mode;
            // The channel finds the operation by this string, so it must match the contract's
            // operation name exactly, capital letters included.
            return base.BeginInvoke("SetToPntApp", _args, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the call begun by BeginSetToPntApp. Both methods use the same operation name,
        /// so the reply is read as this operation's result.
        /// </summary>
        public bool EndSetToPntApp(System.IAsyncResult result) {
            object[] _args = new object[0];
            // Unboxes the reply to bool. This only works if the reply is a boxed Boolean: unboxing
            // null or a value of another type throws.
            return ((bool)(base.EndInvoke("SetToPntApp", _args, result)));
        }
        
        /// <summary>
        /// The operation has one argument, so the array has length 1 and ntId sits at index 0.
        /// </summary>
        public System.IAsyncResult BeginGetPntAppInfo(string ntId, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[1];
            _args[0] = ntId;
            return base.BeginInvoke("GetPntAppInfo", _args, callback, asyncState);
        }
        
        /// <summary>
        /// Casts the reply to pntApp, the same type that BeginSetToPntApp sends, so a value read
        /// here can be passed back to that method.
        /// </summary>
        public NobatWcfService.pntApp EndGetPntAppInfo(System.IAsyncResult result) {
            object[] _args = new object[0];
            return ((NobatWcfService.pntApp)(base.EndInvoke("GetPntAppInfo", _args, result)));
        }
        
        /// <summary>
        /// Has the same shape as BeginGetPntAppInfo, one string in and a pntApp out, but names a
        /// different operation. The two methods cannot share an IAsyncResult.
        /// </summary>
        public System.IAsyncResult BeginGetPntInfoByEstehgh(string ntId, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[1];
            _args[0] = ntId;
            return base.BeginInvoke("GetPntInfoByEstehgh", _args, callback, asyncState);
        }
        
        /// <summary>
        /// This is a cast to a reference type, so a null reply comes back as null instead of
        /// throwing, and callers must check for null themselves.
        /// </summary>
        public NobatWcfService.pntApp EndGetPntInfoByEstehgh(System.IAsyncResult result) {
            object[] _args = new object[0];
            return ((NobatWcfService.pntApp)(base.EndInvoke("GetPntInfoByEstehgh", _args, result)));
        }
        
        /// <summary>
        /// ntId is the only argument and goes to index 0.
        /// </summary>
        public System.IAsyncResult BeginGetPntImg(string ntId, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[1];
            _args[0] = ntId;
            return base.BeginInvoke("GetPntImg", _args, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the byte array as EndInvoke hands it back; the cast does not copy it.
        /// </summary>
        public byte[] EndGetPntImg(System.IAsyncResult result) {
            object[] _args = new object[0];
            return ((byte[])(base.EndInvoke("GetPntImg", _args, result)));
        }
        
        /// <summary>
        /// The operation takes no arguments, so only the callback and the state are passed on.
        /// </summary>
        public System.IAsyncResult BeginGetInsuranceType(System.AsyncCallback callback, object asyncState) {
            // The empty array stands for zero arguments; no null array is passed.
            object[] _args = new object[0];
            return base.BeginInvoke("GetInsuranceType", _args, callback, asyncState);
        }
        
        /// <summary>
        /// Casts the reply to genaralType[], the result type that many of the list operations below
        /// share.
        /// </summary>
        public NobatWcfService.genaralType[] EndGetInsuranceType(System.IAsyncResult result) {
            object[] _args = new object[0];
            return ((NobatWcfService.genaralType[])(base.EndInvoke("GetInsuranceType", _args, result)));
        }
        
        /// <summary>
        /// prvId is an int, so the array stores it as a boxed System.Int32, with IP after it at
        /// index 1.
        /// </summary>
        public System.IAsyncResult BeginGetMedicalCenter(int prvId, string IP, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[2];
            _args[0] = prvId;
            _args[1] = IP;
            return base.BeginInvoke("GetMedicalCenter", _args, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the call begun by BeginGetMedicalCenter; the operation name must be spelled
        /// the same in both methods.
        /// </summary>
        public NobatWcfService.genaralType[] EndGetMedicalCenter(System.IAsyncResult result) {
            object[] _args = new object[0];
            return ((NobatWcfService.genaralType[])(base.EndInvoke("GetMedicalCenter", _args, result)));
        }
        
        /// <summary>
        /// Takes the same two leading arguments as BeginGetMedicalCenter, plus an orgnType from the
        /// AppointmentService namespace at the end.
        /// </summary>
        public System.IAsyncResult BeginGetMedicalCenterOnline(int prvId, string IP, AppointmentService.orgnType typ, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[3];
            _args[0] = prvId;
            _args[1] = IP;
            // An enum value keeps its enum type when it is boxed; it is not boxed as its
            // underlying integer.
            _args[2] = typ;
            return base.BeginInvoke("GetMedicalCenterOnline", _args, callback, asyncState);
        }
        
        /// <summary>
        /// Has the same result type as EndGetMedicalCenter, but reads the reply of the "Online"
        /// operation.
        /// </summary>
        public NobatWcfService.genaralType[] EndGetMedicalCenterOnline(System.IAsyncResult result) {
            object[] _args = new object[0];
            return ((NobatWcfService.genaralType[])(base.EndInvoke("GetMedicalCenterOnline", _args, result)));
        }
        
        /// <summary>
        /// Here orgnId and prvId are long, unlike the int prvId of BeginGetMedicalCenter, so both
        /// are boxed as Int64.
        /// </summary>
        public System.IAsyncResult BeginGetClinik(long orgnId, long prvId, string IP, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[3];
            _args[0] = orgnId;
            _args[1] = prvId;
            _args[2] = IP;
            return base.BeginInvoke("GetClinik", _args, callback, asyncState);
        }
        
        /// <summary>
        /// Casts the reply to genaralType[]; a null reply comes back as null.
        /// </summary>
        public NobatWcfService.genaralType[] EndGetClinik(System.IAsyncResult result) {
            object[] _args = new object[0];
            return ((NobatWcfService.genaralType[])(base.EndInvoke("GetClinik", _args, result)));
        }
        
        /// <summary>
        /// Takes the same three leading arguments as BeginGetClinik, plus typ at index 3.
        /// </summary>
        public System.IAsyncResult BeginGetClinikOnline(long orgnId, long prvId, string IP, AppointmentService.orgnType typ, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[4];
            _args[0] = orgnId;
            _args[1] = prvId;
            _args[2] = IP;
            // typ comes last, after IP, which follows the parameter order of the contract
            // operation.
            _args[3] = typ;
            return base.BeginInvoke("GetClinikOnline", _args, callback, asyncState);
        }
        
        /// <summary>
        /// Reads the reply of "GetClinikOnline"; it cannot be paired with the IAsyncResult from
        /// BeginGetClinik.
        /// </summary>
        public NobatWcfService.genaralType[] EndGetClinikOnline(System.IAsyncResult result) {
            object[] _args = new object[0];
            return ((NobatWcfService.genaralType[])(base.EndInvoke("GetClinikOnline", _args, result)));
        }
        
        /// <summary>
        /// The five arguments fill indexes 0 to 4. For example, clinicId 12, orgnId 3 and prvId 1
        /// give the array [12, 3, 1, IP, typeClinic]. In this operation orgnId and prvId are int,
        /// not long.
        /// </summary>
        public System.IAsyncResult BeginGetDoctor(int clinicId, int orgnId, int prvId, string IP, string typeClinic, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[5];
            _args[0] = clinicId;
            _args[1] = orgnId;
            _args[2] = prvId;
            _args[3] = IP;
            _args[4] = typeClinic;
            // The operation name is passed together with the five-slot array built above.
            return base.BeginInvoke("GetDoctor", _args, callback, asyncState);
        }
        
        /// <summary>
        /// Casts the reply to genaralType[], like the other lookup operations.
        /// </summary>
        public NobatWcfService.genaralType[] EndGetDoctor(System.IAsyncResult result) {
            object[] _args = new object[0];
            return ((NobatWcfService.genaralType[])(base.EndInvoke("GetDoctor", _args, result)));
        }
        
        /// <summary>
        /// PhyNo is the only argument and is boxed as Int32 at index 0.
        /// </summary>
        public System.IAsyncResult BeginGetdoctorId(int PhyNo, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[1];
            _args[0] = PhyNo;
            return base.BeginInvoke("GetdoctorId", _args, callback, asyncState);
        }
        
        /// <summary>
        /// Returns an int that comes from unboxing, so the reply must be a non-null boxed Int32.
        /// </summary>
        public int EndGetdoctorId(System.IAsyncResult result) {
            object[] _args = new object[0];
            return ((int)(base.EndInvoke("GetdoctorId", _args, result)));
        }
        
        /// <summary>
        /// Takes six arguments of mixed types: cliniccId, pntid and doctorId are int, orgId is
        /// long, and IP and typeClinic are strings. Each value keeps its own declared type when it
        /// is boxed.
        /// </summary>
        public System.IAsyncResult BeginGetTurnTable(int cliniccId, int pntid, long orgId, int doctorId, string IP, string typeClinic, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[6];
            _args[0] = cliniccId;
            _args[1] = pntid;
            _args[2] = orgId;
            _args[3] = doctorId;
            _args[4] = IP;
            _args[5] = typeClinic;
            // The array length matches the parameter count of six, and typeClinic fills the last
            // index, 5.
            return base.BeginInvoke("GetTurnTable", _args, callback, asyncState);
        }
        
        /// <summary>
        /// Casts the reply to TurnInfo[]; a null reply comes back as null.
        /// </summary>
        public NobatWcfService.TurnInfo[] EndGetTurnTable(System.IAsyncResult result) {
            object[] _args = new object[0];
            return ((NobatWcfService.TurnInfo[])(base.EndInvoke("GetTurnTable", _args, result)));
        }
        
        /// <summary>
        /// The whole AppointmentInfo object goes into index 0 as one element.
        /// </summary>
        public System.IAsyncResult BeginSaveAppointmentInfo(NobatWcfService.AppointmentInfo appInfo, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[1];
            _args[0] = appInfo;
            return base.BeginInvoke("SaveAppointmentInfo", _args, callback, asyncState);
        }
        
        /// <summary>
        /// The request type is in the NobatWcfService namespace, but the result type comes from
        /// AppointmentService, and this cast must name that exact type.
        /// </summary>
        public AppointmentService.FollowAppointment EndSaveAppointmentInfo(System.IAsyncResult result) {
            object[] _args = new object[0];
            return ((AppointmentService.FollowAppointment)(base.EndInvoke("SaveAppointmentInfo", _args, result)));
        }
        
        /// <summary>
        /// Uses the same argument and result types as BeginSaveAppointmentInfo. Only the operation
        /// name is different, so that string alone decides which server operation runs.
        /// </summary>
        public System.IAsyncResult BeginSaveAppointmentOnlineInfo(NobatWcfService.AppointmentInfo appInfo, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[1];
            _args[0] = appInfo;
            return base.BeginInvoke("SaveAppointmentOnlineInfo", _args, callback, asyncState);
        }
        
        /// <summary>
        /// Must be given the IAsyncResult from BeginSaveAppointmentOnlineInfo, not from
        /// BeginSaveAppointmentInfo.
        /// </summary>
        public AppointmentService.FollowAppointment EndSaveAppointmentOnlineInfo(System.IAsyncResult result) {
            object[] _args = new object[0];
            return ((AppointmentService.FollowAppointment)(base.EndInvoke("SaveAppointmentOnlineInfo", _args, result)));
        }
        
        /// <summary>
        /// ntyid goes to index 0 and Ip to index 1.
        /// </summary>
        public System.IAsyncResult BeginGetPationInfo(string ntyid, string Ip, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[2];
            _args[0] = ntyid;
            _args[1] = Ip;
            return base.BeginInvoke("GetPationInfo", _args, callback, asyncState);
        }
        
        /// <summary>
        /// Casts the reply to AppointmentService.Patient; a null reply comes back as null.
        /// </summary>
        public AppointmentService.Patient EndGetPationInfo(System.IAsyncResult result) {
            object[] _args = new object[0];
            return ((AppointmentService.Patient)(base.EndInvoke("GetPationInfo", _args, result)));
        }
        
        /// <summary>
        /// The four arguments are three long ids followed by Ip. The same four, in the same order,
        /// start the argument list of BeginGetPationApointment.
        /// </summary>
        public System.IAsyncResult BeginGetLastReservation(long pntId, long orgnId, long prvnId, string Ip, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[4];
            _args[0] = pntId;
            _args[1] = orgnId;
            _args[2] = prvnId;
            _args[3] = Ip;
            return base.BeginInvoke("GetLastReservation", _args, callback, asyncState);
        }
        
        /// <summary>
        /// Returns ReservationInfo[], the same element type that EndGetPationApointment returns.
        /// </summary>
        public NobatWcfService.ReservationInfo[] EndGetLastReservation(System.IAsyncResult result) {
            object[] _args = new object[0];
            return ((NobatWcfService.ReservationInfo[])(base.EndInvoke("GetLastReservation", _args, result)));
        }
        
        /// <summary>
        /// num is the only argument and goes to index 0.
        /// </summary>
        public System.IAsyncResult BeginGetMsgCount(string num, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[1];
            _args[0] = num;
            return base.BeginInvoke("GetMsgCount", _args, callback, asyncState);
        }
        
        /// <summary>
        /// If the call has not finished yet, this method waits for it before it unboxes the int.
        /// </summary>
        public int EndGetMsgCount(System.IAsyncResult result) {
            object[] _args = new object[0];
            return ((int)(base.EndInvoke("GetMsgCount", _args, result)));
        }
        
        /// <summary>
        /// Takes the same single string argument as BeginGetMsgCount, but names a different
        /// operation.
        /// </summary>
        public System.IAsyncResult BeginGetMsg(string num, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[1];
            _args[0] = num;
            return base.BeginInvoke("GetMsg", _args, callback, asyncState);
        }
        
        /// <summary>
        /// Casts the reply to AppMsg[]; a null reply comes back as null.
        /// </summary>
        public NobatWcfService.AppMsg[] EndGetMsg(System.IAsyncResult result) {
            object[] _args = new object[0];
            return ((NobatWcfService.AppMsg[])(base.EndInvoke("GetMsg", _args, result)));
        }
        
        /// <summary>
        /// num goes to index 0 and the long id to index 1, boxed as Int64.
        /// </summary>
        public System.IAsyncResult BeginLoadMsgTodb(string num, long id, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[2];
            _args[0] = num;
            _args[1] = id;
            return base.BeginInvoke("LoadMsgTodb", _args, callback, asyncState);
        }
        
        /// <summary>
        /// Returns AppMsg[] like EndGetMsg, but reads the reply of "LoadMsgTodb".
        /// </summary>
        public NobatWcfService.AppMsg[] EndLoadMsgTodb(System.IAsyncResult result) {
            object[] _args = new object[0];
            return ((NobatWcfService.AppMsg[])(base.EndInvoke("LoadMsgTodb", _args, result)));
        }
        
        /// <summary>
        /// The operation name begins with a lowercase letter, and the Begin and End methods both
        /// use that exact spelling.
        /// </summary>
        public System.IAsyncResult BeginsetReadMsg(long id, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[1];
            _args[0] = id;
            return base.BeginInvoke("setReadMsg", _args, callback, asyncState);
        }
        
        /// <summary>
        /// Unboxes the reply to bool, so the reply must be a boxed Boolean.
        /// </summary>
        public bool EndsetReadMsg(System.IAsyncResult result) {
            object[] _args = new object[0];
            return ((bool)(base.EndInvoke("setReadMsg", _args, result)));
        }
        
        /// <summary>
        /// Takes two strings in the order mobile, then ntid. Because both are strings, the compiler
        /// will not catch them being swapped at the call site.
        /// </summary>
        public System.IAsyncResult BeginCheckMobileWithNtId(string mobile, string ntid, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[2];
            _args[0] = mobile;
            _args[1] = ntid;
            return base.BeginInvoke("CheckMobileWithNtId", _args, callback, asyncState);
        }
        
        /// <summary>
        /// Returns a string reply as it is; null passes through.
        /// </summary>
        public string EndCheckMobileWithNtId(System.IAsyncResult result) {
            object[] _args = new object[0];
            return ((string)(base.EndInvoke("CheckMobileWithNtId", _args, result)));
        }
        
        /// <summary>
        /// The operation takes no arguments; only the callback and the state are passed on.
        /// </summary>
        public System.IAsyncResult BeginSetNotificationToFirebase(System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[0];
            return base.BeginInvoke("SetNotificationToFirebase", _args, callback, asyncState);
        }
        
        /// <summary>
        /// Unboxes the reply to bool; a null reply would throw.
        /// </summary>
        public bool EndSetNotificationToFirebase(System.IAsyncResult result) {
            object[] _args = new object[0];
            return ((bool)(base.EndInvoke("SetNotificationToFirebase", _args, result)));
        }
        
        /// <summary>
        /// Takes five strings in a fixed order: ntId, tokenId, serial, model, brand. Because they
        /// all have the same type, swapping two of them at the call site still compiles.
        /// </summary>
        public System.IAsyncResult BeginUpdateMobileTokenId(string ntId, string tokenId, string serial, string model, string brand, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[5];
            _args[0] = ntId;
            _args[1] = tokenId;
            _args[2] = serial;
            _args[3] = model;
            _args[4] = brand;
            return base.BeginInvoke("UpdateMobileTokenId", _args, callback, asyncState);
        }
        
        /// <summary>
        /// Casts the reply to string; a null reply comes back as null.
        /// </summary>
        public string EndUpdateMobileTokenId(System.IAsyncResult result) {
            object[] _args = new object[0];
            return ((string)(base.EndInvoke("UpdateMobileTokenId", _args, result)));
        }
        
        /// <summary>
        /// Takes an orgnType, while BeginGetProvinceList takes no arguments; both return
        /// genaralType[].
        /// </summary>
        public System.IAsyncResult BeginGetProvinceOnlineList(AppointmentService.orgnType typ, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[1];
            _args[0] = typ;
            return base.BeginInvoke("GetProvinceOnlineList", _args, callback, asyncState);
        }
        
        /// <summary>
        /// Reads the reply of "GetProvinceOnlineList".
        /// </summary>
        public NobatWcfService.genaralType[] EndGetProvinceOnlineList(System.IAsyncResult result) {
            object[] _args = new object[0];
            return ((NobatWcfService.genaralType[])(base.EndInvoke("GetProvinceOnlineList", _args, result)));
        }
        
        /// <summary>
        /// The empty argument array matches an operation with no parameters.
        /// </summary>
        public System.IAsyncResult BeginGetProvinceList(System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[0];
            return base.BeginInvoke("GetProvinceList", _args, callback, asyncState);
        }
        
        /// <summary>
        /// Casts the reply to genaralType[], the same type EndGetProvinceOnlineList returns.
        /// </summary>
        public NobatWcfService.genaralType[] EndGetProvinceList(System.IAsyncResult result) {
            object[] _args = new object[0];
            return ((NobatWcfService.genaralType[])(base.EndInvoke("GetProvinceList", _args, result)));
        }
        
        /// <summary>
        /// Takes two strings in the order parnNatinalNum, then nationalNum. Because both are
        /// strings, reversing them at the call site compiles.
        /// </summary>
        public System.IAsyncResult BeginInsetAppMember(string parnNatinalNum, string nationalNum, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[2];
            _args[0] = parnNatinalNum;
            _args[1] = nationalNum;
            return base.BeginInvoke("InsetAppMember", _args, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the string reply; a null reply comes back as null.
        /// </summary>
        public string EndInsetAppMember(System.IAsyncResult result) {
            object[] _args = new object[0];
            return ((string)(base.EndInvoke("InsetAppMember", _args, result)));
        }
        
        /// <summary>
        /// Takes a long, a DateTime and a string, at indexes 0, 1 and 2.
        /// </summary>
        public System.IAsyncResult BeginCheckHasAppointMent(long pntid, System.DateTime dateResrv, string server, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[3];
            _args[0] = pntid;
            // DateTime is a struct, so boxing it stores a copy of dateResrv as it was at the
            // moment of the call.
            _args[1] = dateResrv;
            _args[2] = server;
            return base.BeginInvoke("CheckHasAppointMent", _args, callback, asyncState);
        }
        
        /// <summary>
        /// Unboxes the reply to int, so the reply must be a boxed Int32.
        /// </summary>
        public int EndCheckHasAppointMent(System.IAsyncResult result) {
            object[] _args = new object[0];
            return ((int)(base.EndInvoke("CheckHasAppointMent", _args, result)));
        }
        
        /// <summary>
        /// orgId is boxed as Int64 at index 0, followed by server.
        /// </summary>
        public System.IAsyncResult BeginGetTimeOrgn(long orgId, string server, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[2];
            _args[0] = orgId;
            _args[1] = server;
            return base.BeginInvoke("GetTimeOrgn", _args, callback, asyncState);
        }
        
        /// <summary>
        /// Casts the reply to ValidTimeGetAppointMent; a null reply comes back as null.
        /// </summary>
        public NobatWcfService.ValidTimeGetAppointMent EndGetTimeOrgn(System.IAsyncResult result) {
            object[] _args = new object[0];
            return ((NobatWcfService.ValidTimeGetAppointMent)(base.EndInvoke("GetTimeOrgn", _args, result)));
        }
        
        /// <summary>
        /// date is a Nullable&lt;DateTime&gt;, so callers may leave it without a value.
        /// </summary>
        public System.IAsyncResult BeginGetPationFileSummeryInfo(string ntlId, System.Nullable<System.DateTime> date, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[2];
            _args[0] = ntlId;
            // When date has no value, boxing stores a null reference at index 1. When it has a
            // value, the box holds a plain DateTime.
            _args[1] = date;
            return base.BeginInvoke("GetPationFileSummeryInfo", _args, callback, asyncState);
        }
        
        /// <summary>
        /// Casts the reply to FileSummeryHeader[]; a null reply comes back as null.
        /// </summary>
        public NobatWcfService.FileSummeryHeader[] EndGetPationFileSummeryInfo(System.IAsyncResult result) {
            object[] _args = new object[0];
            return ((NobatWcfService.FileSummeryHeader[])(base.EndInvoke("GetPationFileSummeryInfo", _args, result)));
        }
        
        /// <summary>
        /// year is an int at index 0, followed by three strings in the order HeadPrescID, CustType,
        /// DbLinkID.
        /// </summary>
        public System.IAsyncResult BeginGetDetailPrescInfo(int year, string HeadPrescID, string CustType, string DbLinkID, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[4];
            _args[0] = year;
            _args[1] = HeadPrescID;
            _args[2] = CustType;
            _args[3] = DbLinkID;
            return base.BeginInvoke("GetDetailPrescInfo", _args, callback, asyncState);
        }
        
        /// <summary>
        /// The result type is in the tempuri.org namespace, unlike the other results here, and the
        /// cast must name it exactly.
        /// </summary>
        public tempuri.org.DetailPrescInfo[] EndGetDetailPrescInfo(System.IAsyncResult result) {
            object[] _args = new object[0];
            return ((tempuri.org.DetailPrescInfo[])(base.EndInvoke("GetDetailPrescInfo", _args, result)));
        }
        
        /// <summary>
        /// id is boxed as Int64 at index 0.
        /// </summary>
        public System.IAsyncResult BeginGetHsyoptDteail(long id, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[1];
            _args[0] = id;
            return base.BeginInvoke("GetHsyoptDteail", _args, callback, asyncState);
        }
        
        /// <summary>
        /// Returns hsyopdDtl[], the same element type that EndGetHsyipdDtl returns.
        /// </summary>
        public NobatWcfService.hsyopdDtl[] EndGetHsyoptDteail(System.IAsyncResult result) {
            object[] _args = new object[0];
            return ((NobatWcfService.hsyopdDtl[])(base.EndInvoke("GetHsyoptDteail", _args, result)));
        }
        
        /// <summary>
        /// ntlId is the only argument and goes to index 0.
        /// </summary>
        public System.IAsyncResult BeginGetPationHsyFileSummeryInfo(string ntlId, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[1];
            _args[0] = ntlId;
            return base.BeginInvoke("GetPationHsyFileSummeryInfo", _args, callback, asyncState);
        }
        
        /// <summary>
        /// Casts the reply to hsyopdHdr[]; a null reply comes back as null.
        /// </summary>
        public NobatWcfService.hsyopdHdr[] EndGetPationHsyFileSummeryInfo(System.IAsyncResult result) {
            object[] _args = new object[0];
            return ((NobatWcfService.hsyopdHdr[])(base.EndInvoke("GetPationHsyFileSummeryInfo", _args, result)));
        }
        
        /// <summary>
        /// Takes the same long argument as BeginGetHsyoptDteail, but names a different operation.
        /// </summary>
        public System.IAsyncResult BeginGetHsyipdDtl(long id, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[1];
            _args[0] = id;
            return base.BeginInvoke("GetHsyipdDtl", _args, callback, asyncState);
        }
        
        /// <summary>
        /// Returns hsyopdDtl[] like EndGetHsyoptDteail, but reads the reply of "GetHsyipdDtl".
        /// </summary>
        public NobatWcfService.hsyopdDtl[] EndGetHsyipdDtl(System.IAsyncResult result) {
            object[] _args = new object[0];
            return ((NobatWcfService.hsyopdDtl[])(base.EndInvoke("GetHsyipdDtl", _args, result)));
        }
        
        /// <summary>
        /// ntlId is the only argument and goes to index 0.
        /// </summary>
        public System.IAsyncResult BeginGethsyipdDlyNskh(string ntlId, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[1];
            _args[0] = ntlId;
            return base.BeginInvoke("GethsyipdDlyNskh", _args, callback, asyncState);
        }
        
        /// <summary>
        /// Casts the reply to SttPrs[].
        /// </summary>
        public NobatWcfService.SttPrs[] EndGethsyipdDlyNskh(System.IAsyncResult result) {
            object[] _args = new object[0];
            return ((NobatWcfService.SttPrs[])(base.EndInvoke("GethsyipdDlyNskh", _args, result)));
        }
        
        /// <summary>
        /// Takes the same single string argument as BeginGethsyipdDlyNskh, but names a different
        /// operation.
        /// </summary>
        public System.IAsyncResult BeginGethsyipdcnclt(string ntlId, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[1];
            _args[0] = ntlId;
            return base.BeginInvoke("Gethsyipdcnclt", _args, callback, asyncState);
        }
        
        /// <summary>
        /// Returns Advice[], the same element type that EndGethsyipdBasTrkh returns.
        /// </summary>
        public NobatWcfService.Advice[] EndGethsyipdcnclt(System.IAsyncResult result) {
            object[] _args = new object[0];
            return ((NobatWcfService.Advice[])(base.EndInvoke("Gethsyipdcnclt", _args, result)));
        }
        
        /// <summary>
        /// ntlId goes to index 0 and typ to index 1; both are strings.
        /// </summary>
        public System.IAsyncResult BeginGethsyipdBasTrkh(string ntlId, string typ, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[2];
            _args[0] = ntlId;
            _args[1] = typ;
            return base.BeginInvoke("GethsyipdBasTrkh", _args, callback, asyncState);
        }
        
        /// <summary>
        /// Casts the reply to Advice[]; a null reply comes back as null.
        /// </summary>
        public NobatWcfService.Advice[] EndGethsyipdBasTrkh(System.IAsyncResult result) {
            object[] _args = new object[0];
            return ((NobatWcfService.Advice[])(base.EndInvoke("GethsyipdBasTrkh", _args, result)));
        }
        
        /// <summary>
        /// The operation takes no arguments, so an empty array is passed.
        /// </summary>
        public System.IAsyncResult BeginGetFeedBackSuggGrp(System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[0];
            return base.BeginInvoke("GetFeedBackSuggGrp", _args, callback, asyncState);
        }
        
        /// <summary>
        /// Casts the reply to SuggGrp[].
        /// </summary>
        public NobatWcfService.SuggGrp[] EndGetFeedBackSuggGrp(System.IAsyncResult result) {
            object[] _args = new object[0];
            return ((NobatWcfService.SuggGrp[])(base.EndInvoke("GetFeedBackSuggGrp", _args, result)));
        }
        
        /// <summary>
        /// Here type is a string, unlike the int type of BeginGetDateSugg.
        /// </summary>
        public System.IAsyncResult BeginGetMedicalCenterForSugg(string ntlId, string type, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[2];
            _args[0] = ntlId;
            _args[1] = type;
            return base.BeginInvoke("GetMedicalCenterForSugg", _args, callback, asyncState);
        }
        
        /// <summary>
        /// Returns SuggDate[], the same element type that EndGetDateSugg returns.
        /// </summary>
        public NobatWcfService.SuggDate[] EndGetMedicalCenterForSugg(System.IAsyncResult result) {
            object[] _args = new object[0];
            return ((NobatWcfService.SuggDate[])(base.EndInvoke("GetMedicalCenterForSugg", _args, result)));
        }
        
        /// <summary>
        /// Takes a string, an int and a long, boxed at indexes 0, 1 and 2 as String, Int32 and
        /// Int64.
        /// </summary>
        public System.IAsyncResult BeginGetDateSugg(string ntlId, int type, long hspId, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[3];
            _args[0] = ntlId;
            _args[1] = type;
            _args[2] = hspId;
            return base.BeginInvoke("GetDateSugg", _args, callback, asyncState);
        }
        
        /// <summary>
        /// Casts the reply to SuggDate[].
        /// </summary>
        public NobatWcfService.SuggDate[] EndGetDateSugg(System.IAsyncResult result) {
            object[] _args = new object[0];
            return ((NobatWcfService.SuggDate[])(base.EndInvoke("GetDateSugg", _args, result)));
        }
        
        /// <summary>
        /// sugGrpId is boxed as Int64 at index 0.
        /// </summary>
        public System.IAsyncResult BeginGetSuggAnrs(long sugGrpId, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[1];
            _args[0] = sugGrpId;
            return base.BeginInvoke("GetSuggAnrs", _args, callback, asyncState);
        }
        
        /// <summary>
        /// Casts the reply to SuggAnr[]; a null reply comes back as null.
        /// </summary>
        public NobatWcfService.SuggAnr[] EndGetSuggAnrs(System.IAsyncResult result) {
            object[] _args = new object[0];
            return ((NobatWcfService.SuggAnr[])(base.EndInvoke("GetSuggAnrs", _args, result)));
        }
        
        /// <summary>
        /// id is boxed as Int64 at index 0.
        /// </summary>
        public System.IAsyncResult BeginGetSuggAnrTyp(long id, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[1];
            _args[0] = id;
            return base.BeginInvoke("GetSuggAnrTyp", _args, callback, asyncState);
        }
        
        /// <summary>
        /// Casts the reply to SuggAnrDtl[].
        /// </summary>
        public NobatWcfService.SuggAnrDtl[] EndGetSuggAnrTyp(System.IAsyncResult result) {
            object[] _args = new object[0];
            return ((NobatWcfService.SuggAnrDtl[])(base.EndInvoke("GetSuggAnrTyp", _args, result)));
        }
        
        /// <summary>
        /// Sends one Suggestion together with an array of SuggestionDtl items.
        /// </summary>
        public System.IAsyncResult BeginSaveSuggestionAnr(NobatWcfService.Suggestion sug, NobatWcfService.SuggestionDtl[] sugDtlList, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[2];
            _args[0] = sug;
            // The whole sugDtlList array fills index 1 as a single object; its items are not
            // spread across slots. The array therefore keeps length 2 whatever the size of the
            // list, whether it is empty or null.
            _args[1] = sugDtlList;
            return base.BeginInvoke("SaveSuggestionAnr", _args, callback, asyncState);
        }
        
        /// <summary>
        /// Completes "SaveSuggestionAnr"; it has the only double result among these methods.
        /// </summary>
        public double EndSaveSuggestionAnr(System.IAsyncResult result) {
            object[] _args = new object[0];
            // The reply must be a boxed Double. Unboxing a boxed Int32 as double throws
            // InvalidCastException even though the number would fit.
            return ((double)(base.EndInvoke("SaveSuggestionAnr", _args, result)));
        }
        
        /// <summary>
        /// Here attachfiles is an onlineReqFile array, while BeginonlineReq takes a single
        /// onlineReqFile.
        /// </summary>
        public System.IAsyncResult BeginSetOnlineRequest(NobatWcfService.onlineRequestDto req, NobatWcfService.onlineReqFile[] attachfiles, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[2];
            _args[0] = req;
            _args[1] = attachfiles;
            return base.BeginInvoke("SetOnlineRequest", _args, callback, asyncState);
        }
        
        /// <summary>
        /// Unboxes the reply to bool; the reply must be a boxed Boolean.
        /// </summary>
        public bool EndSetOnlineRequest(System.IAsyncResult result) {
            object[] _args = new object[0];
            return ((bool)(base.EndInvoke("SetOnlineRequest", _args, result)));
        }
        
        /// <summary>
        /// Takes a single attachment, which goes to index 1 as one object.
        /// </summary>
        public System.IAsyncResult BeginonlineReq(NobatWcfService.onlineRequestDto req, NobatWcfService.onlineReqFile attachfiles, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[2];
            _args[0] = req;
            _args[1] = attachfiles;
            return base.BeginInvoke("onlineReq", _args, callback, asyncState);
        }
        
        /// <summary>
        /// Reads the reply of "onlineReq"; its name begins with a lowercase letter in both methods.
        /// </summary>
        public bool EndonlineReq(System.IAsyncResult result) {
            object[] _args = new object[0];
            return ((bool)(base.EndInvoke("onlineReq", _args, result)));
        }
        
        /// <summary>
        /// ntlId is the only argument and goes to index 0.
        /// </summary>
        public System.IAsyncResult BeginCheckValidPationOnlineRequest(string ntlId, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[1];
            _args[0] = ntlId;
            return base.BeginInvoke("CheckValidPationOnlineRequest", _args, callback, asyncState);
        }
        
        /// <summary>
        /// Casts the reply to outPutFile; a null reply comes back as null.
        /// </summary>
        public NobatWcfService.outPutFile EndCheckValidPationOnlineRequest(System.IAsyncResult result) {
            object[] _args = new object[0];
            return ((NobatWcfService.outPutFile)(base.EndInvoke("CheckValidPationOnlineRequest", _args, result)));
        }
        
        /// <summary>
        /// ntlId goes to index 0 and clinikId, boxed as Int32, to index 1.
        /// </summary>
        public System.IAsyncResult BeginGetAptPhyList(string ntlId, int clinikId, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[2];
            _args[0] = ntlId;
            _args[1] = clinikId;
            return base.BeginInvoke("GetAptPhyList", _args, callback, asyncState);
        }
        
        /// <summary>
        /// Casts the reply to AptPhy[].
        /// </summary>
        public NobatWcfService.AptPhy[] EndGetAptPhyList(System.IAsyncResult result) {
            object[] _args = new object[0];
            return ((NobatWcfService.AptPhy[])(base.EndInvoke("GetAptPhyList", _args, result)));
        }
        
        /// <summary>
        /// Has the longest argument list among these methods: seven values at indexes 0 to 6, in
        /// parameter order.
        /// </summary>
        public System.IAsyncResult BeginGetPationApointment(long pntId, long orgnId, long prvnId, string Ip, System.DateTime from, System.DateTime to, int typ, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[7];
            _args[0] = pntId;
            _args[1] = orgnId;
            _args[2] = prvnId;
            _args[3] = Ip;
            _args[4] = from;
            _args[5] = to;
            // typ is an int at index 6. from and to sit at indexes 4 and 5 as boxed copies of the
            // DateTime values.
            _args[6] = typ;
            return base.BeginInvoke("GetPationApointment", _args, callback, asyncState);
        }
        
        /// <summary>
        /// Returns ReservationInfo[], the same element type that EndGetLastReservation returns.
        /// </summary>
        public NobatWcfService.ReservationInfo[] EndGetPationApointment(System.IAsyncResult result) {
            object[] _args = new object[0];
            return ((NobatWcfService.ReservationInfo[])(base.EndInvoke("GetPationApointment", _args, result)));
        }
        
        /// <summary>
        /// prvId is boxed as Int32 at index 0 and ntlId goes to index 1.
        /// </summary>
        public System.IAsyncResult BeginGetParaServicesType(int prvId, string ntlId, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[2];
            _args[0] = prvId;
            _args[1] = ntlId;
            return base.BeginInvoke("GetParaServicesType", _args, callback, asyncState);
        }
        
        /// <summary>
        /// Casts the reply to genaralType[].
        /// </summary>
        public NobatWcfService.genaralType[] EndGetParaServicesType(System.IAsyncResult result) {
            object[] _args = new object[0];
            return ((NobatWcfService.genaralType[])(base.EndInvoke("GetParaServicesType", _args, result)));
        }
        
        /// <summary>
        /// Takes two ints, prvId and srvId, at indexes 0 and 1.
        /// </summary>
        public System.IAsyncResult BeginGetParaMedicalService(int prvId, int srvId, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[2];
            _args[0] = prvId;
            _args[1] = srvId;
            return base.BeginInvoke("GetParaMedicalService", _args, callback, asyncState);
        }
        
        /// <summary>
        /// Reads the reply of "GetParaMedicalService" as genaralType[].
        /// </summary>
        public NobatWcfService.genaralType[] EndGetParaMedicalService(System.IAsyncResult result) {
            object[] _args = new object[0];
            return ((NobatWcfService.genaralType[])(base.EndInvoke("GetParaMedicalService", _args, result)));
        }
        
        /// <summary>
        /// The request DTO comes from the para_web_serv.DTO namespace and goes to index 0 as one
        /// object.
        /// </summary>
        public System.IAsyncResult BeginSetParaRequest(para_web_serv.DTO.ParaRequestDTO req, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[1];
            _args[0] = req;
            return base.BeginInvoke("SetParaRequest", _args, callback, asyncState);
        }
        
        /// <summary>
        /// Completes "SetParaRequest" with the IAsyncResult returned by BeginSetParaRequest.
        /// </summary>
        public bool EndSetParaRequest(System.IAsyncResult result) {
            object[] _args = new object[0];
            // Unboxes the reply to bool; a null reply or one of another type throws.
            return ((bool)(base.EndInvoke("SetParaRequest", _args, result)));
        }
    }
}
}
