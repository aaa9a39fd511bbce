using System;
using System.Linq;
using System.ServiceModel;
namespace NobatWcfService {

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[ServiceContract(ConfigurationName = "INobatDarmanService")]
public interface INobatDarmanService
{
    [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/INobatDarmanService/checkMobileInfo2", ReplyAction = "http://tempuri.org/INobatDarmanService/checkMobileInfo2Response")]
    IAsyncResult BegincheckMobileInfo2(string serial, string model, string brand, string version, AsyncCallback callback, object asyncState);

    string EndcheckMobileInfo2(IAsyncResult result);

    [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/INobatDarmanService/checkMobileInfo", ReplyAction = "http://tempuri.org/INobatDarmanService/checkMobileInfoResponse")]
    IAsyncResult BegincheckMobileInfo(string serial, string model, string brand, AsyncCallback callback, object asyncState);

    string EndcheckMobileInfo(IAsyncResult result);

    [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/INobatDarmanService/CheckVersionApp", ReplyAction = "http://tempuri.org/INobatDarmanService/CheckVersionAppResponse")]
    IAsyncResult BeginCheckVersionApp(AsyncCallback callback, object asyncState);

    int EndCheckVersionApp(IAsyncResult result);

    [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/INobatDarmanService/checkRegisterInfo2", ReplyAction = "http://tempuri.org/INobatDarmanService/checkRegisterInfo2Response")]
    IAsyncResult BegincheckRegisterInfo2(string NatinalCode, string birthDay, string serial, string model, string brand, string tokenId, string version, AsyncCallback callback, object asyncState);

    string EndcheckRegisterInfo2(IAsyncResult result);

    [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/INobatDarmanService/checkRegisterInfo", ReplyAction = "http://tempuri.org/INobatDarmanService/checkRegisterInfoResponse")]
    IAsyncResult BegincheckRegisterInfo(string NatinalCode, string birthDay, string serial, string model, string brand, string tokenId, AsyncCallback callback, object asyncState);

    string EndcheckRegisterInfo(IAsyncResult result);

    [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/INobatDarmanService/DeactiveUserAccount", ReplyAction = "http://tempuri.org/INobatDarmanService/DeactiveUserAccountResponse")]
    IAsyncResult BeginDeactiveUserAccount(string natinalCode, string serial, string model, string brand, AsyncCallback callback, object asyncState);

    string EndDeactiveUserAccount(IAsyncResult result);

    [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/INobatDarmanService/ActiveUserAccount", ReplyAction = "http://tempuri.org/INobatDarmanService/ActiveUserAccountResponse")]
    IAsyncResult BeginActiveUserAccount(string natinalCode, string serial, string model, string brand, AsyncCallback callback, object asyncState);

    string EndActiveUserAccount(IAsyncResult result);


    [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/INobatDarmanService/sendverifayCode", ReplyAction = "http://tempuri.org/INobatDarmanService/sendverifayCodeResponse")]
    IAsyncResult BeginsendverifayCode(string mobile, AsyncCallback callback, object asyncState);

    int EndsendverifayCode(IAsyncResult result);

    [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/INobatDarmanService/GetMobileToken", ReplyAction = "http://tempuri.org/INobatDarmanService/GetMobileTokenResponse")]
    IAsyncResult BeginGetMobileToken(string natinalCode, string serial, string model, string brand, AsyncCallback callback, object asyncState);

    string[] EndGetMobileToken(IAsyncResult result);


    [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/INobatDarmanService/SetToPntApp", ReplyAction = "http://tempuri.org/INobatDarmanService/SetToPntAppResponse")]
    IAsyncResult BeginSetToPntApp(pntApp pntInfo, string mode, AsyncCallback callback, object asyncState);

    bool EndSetToPntApp(IAsyncResult result);

    [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/INobatDarmanService/GetPntAppInfo", ReplyAction = "http://tempuri.org/INobatDarmanService/GetPntAppInfoResponse")]
    IAsyncResult BeginGetPntAppInfo(string ntId, AsyncCallback callback, object asyncState);

    pntApp EndGetPntAppInfo(IAsyncResult result);

    [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/INobatDarmanService/GetPntInfoByEstehgh", ReplyAction = "http://tempuri.org/INobatDarmanService/GetPntInfoByEstehghResponse")]
    IAsyncResult BeginGetPntInfoByEstehgh(string ntId, AsyncCallback callback, object asyncState);

    pntApp EndGetPntInfoByEstehgh(IAsyncResult result);

    [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/INobatDarmanService/GetPntImg", ReplyAction = "http://tempuri.org/INobatDarmanService/GetPntImgResponse")]
    IAsyncResult BeginGetPntImg(string ntId, AsyncCallback callback, object asyncState);

    byte[] EndGetPntImg(IAsyncResult result);

    [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/INobatDarmanService/GetInsuranceType", ReplyAction = "http://tempuri.org/INobatDarmanService/GetInsuranceTypeResponse")]
    IAsyncResult BeginGetInsuranceType(AsyncCallback callback, object asyncState);

    genaralType[] EndGetInsuranceType(IAsyncResult result);

    [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/INobatDarmanService/GetMedicalCenter", ReplyAction = "http://tempuri.org/INobatDarmanService/GetMedicalCenterResponse")]
    IAsyncResult BeginGetMedicalCenter(int prvId, string IP, AsyncCallback callback, object asyncState);

    genaralType[] EndGetMedicalCenter(IAsyncResult result);

    [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/INobatDarmanService/GetMedicalCenterOnline", ReplyAction = "http://tempuri.org/INobatDarmanService/GetMedicalCenterOnlineResponse")]
    IAsyncResult BeginGetMedicalCenterOnline(int prvId, string IP, AppointmentService.orgnType typ, AsyncCallback callback, object asyncState);

    genaralType[] EndGetMedicalCenterOnline(IAsyncResult result);

    [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/INobatDarmanService/GetClinik", ReplyAction = "http://tempuri.org/INobatDarmanService/GetClinikResponse")]
    IAsyncResult BeginGetClinik(long orgnId, long prvId, string IP, AsyncCallback callback, object asyncState);

    genaralType[] EndGetClinik(IAsyncResult result);

    [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/INobatDarmanService/GetClinikOnline", ReplyAction = "http://tempuri.org/INobatDarmanService/GetClinikOnlineResponse")]
    IAsyncResult BeginGetClinikOnline(long orgnId, long prvId, string IP, AppointmentService.orgnType typ, AsyncCallback callback, object asyncState);

    genaralType[] EndGetClinikOnline(IAsyncResult result);

    [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/INobatDarmanService/GetDoctor", ReplyAction = "http://tempuri.org/INobatDarmanService/GetDoctorResponse")]
    IAsyncResult BeginGetDoctor(int clinicId, int orgnId, int prvId, string IP, string typeClinic, AsyncCallback callback, object asyncState);

    genaralType[] EndGetDoctor(IAsyncResult result);

    [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/INobatDarmanService/GetdoctorId", ReplyAction = "http://tempuri.org/INobatDarmanService/GetdoctorIdResponse")]
    IAsyncResult BeginGetdoctorId(int PhyNo, AsyncCallback callback, object asyncState);

    int EndGetdoctorId(IAsyncResult result);

    [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/INobatDarmanService/GetTurnTable", ReplyAction = "http://tempuri.org/INobatDarmanService/GetTurnTableResponse")]
    IAsyncResult BeginGetTurnTable(int cliniccId, int pntid, long orgId, int doctorId, string IP, string typeClinic, AsyncCallback callback, object asyncState);

    TurnInfo[] EndGetTurnTable(IAsyncResult result);

    [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/INobatDarmanService/SaveAppointmentInfo", ReplyAction = "http://tempuri.org/INobatDarmanService/SaveAppointmentInfoResponse")]
    IAsyncResult BeginSaveAppointmentInfo(AppointmentInfo appInfo, AsyncCallback callback, object asyncState);

    AppointmentService.FollowAppointment EndSaveAppointmentInfo(IAsyncResult result);

    [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/INobatDarmanService/SaveAppointmentOnlineInfo", ReplyAction = "http://tempuri.org/INobatDarmanService/SaveAppointmentOnlineInfoResponse")]
    IAsyncResult BeginSaveAppointmentOnlineInfo(AppointmentInfo appInfo, AsyncCallback callback, object asyncState);

    AppointmentService.FollowAppointment EndSaveAppointmentOnlineInfo(IAsyncResult result);

    [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/INobatDarmanService/GetPationInfo", ReplyAction = "http://tempuri.org/INobatDarmanService/GetPationInfoResponse")]
    IAsyncResult BeginGetPationInfo(string ntyid, string Ip, AsyncCallback callback, object asyncState);

    AppointmentService.Patient EndGetPationInfo(IAsyncResult result);

    [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/INobatDarmanService/GetLastReservation", ReplyAction = "http://tempuri.org/INobatDarmanService/GetLastReservationResponse")]
    IAsyncResult BeginGetLastReservation(long pntId, long orgnId, long prvnId, string Ip, AsyncCallback callback, object asyncState);

    ReservationInfo[] EndGetLastReservation(IAsyncResult result);

    [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/INobatDarmanService/GetMsgCount", ReplyAction = "http://tempuri.org/INobatDarmanService/GetMsgCountResponse")]
    IAsyncResult BeginGetMsgCount(string num, AsyncCallback callback, object asyncState);

    int EndGetMsgCount(IAsyncResult result);

    [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/INobatDarmanService/GetMsg", ReplyAction = "http://tempuri.org/INobatDarmanService/GetMsgResponse")]
    IAsyncResult BeginGetMsg(string num, AsyncCallback callback, object asyncState);

    AppMsg[] EndGetMsg(IAsyncResult result);

    [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/INobatDarmanService/LoadMsgTodb", ReplyAction = "http://tempuri.org/INobatDarmanService/LoadMsgTodbResponse")]
    IAsyncResult BeginLoadMsgTodb(string num, long id, AsyncCallback callback, object asyncState);

    AppMsg[] EndLoadMsgTodb(IAsyncResult result);

    [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/INobatDarmanService/setReadMsg", ReplyAction = "http://tempuri.org/INobatDarmanService/setReadMsgResponse")]
    IAsyncResult BeginsetReadMsg(long id, AsyncCallback callback, object asyncState);

    bool EndsetReadMsg(IAsyncResult result);

    [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/INobatDarmanService/CheckMobileWithNtId", ReplyAction = "http://tempuri.org/INobatDarmanService/CheckMobileWithNtIdResponse")]
    IAsyncResult BeginCheckMobileWithNtId(string mobile, string ntid, AsyncCallback callback, object asyncState);

    string EndCheckMobileWithNtId(IAsyncResult result);



    [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/INobatDarmanService/SetNotificationToFirebase", ReplyAction = "http://tempuri.org/INobatDarmanService/SetNotificationToFirebaseResponse")]
    IAsyncResult BeginSetNotificationToFirebase(AsyncCallback callback, object asyncState);

    bool EndSetNotificationToFirebase(IAsyncResult result);

    [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/INobatDarmanService/UpdateMobileTokenId", ReplyAction = "http://tempuri.org/INobatDarmanService/UpdateMobileTokenIdResponse")]
    IAsyncResult BeginUpdateMobileTokenId(string ntId, string tokenId, string serial, string model, string brand, AsyncCallback callback, object asyncState);

    string EndUpdateMobileTokenId(IAsyncResult result);

    [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/INobatDarmanService/GetProvinceOnlineList", ReplyAction = "http://tempuri.org/INobatDarmanService/GetProvinceOnlineListResponse")]
    IAsyncResult BeginGetProvinceOnlineList(AppointmentService.orgnType typ, AsyncCallback callback, object asyncState);

    genaralType[] EndGetProvinceOnlineList(IAsyncResult result);

    [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/INobatDarmanService/GetProvinceList", ReplyAction = "http://tempuri.org/INobatDarmanService/GetProvinceListResponse")]
    IAsyncResult BeginGetProvinceList(AsyncCallback callback, object asyncState);

    genaralType[] EndGetProvinceList(IAsyncResult result);

    [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/INobatDarmanService/InsetAppMember", ReplyAction = "http://tempuri.org/INobatDarmanService/InsetAppMemberResponse")]
    IAsyncResult BeginInsetAppMember(string parnNatinalNum, string nationalNum, AsyncCallback callback, object asyncState);

    string EndInsetAppMember(IAsyncResult result);

    [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/INobatDarmanService/CheckHasAppointMent", ReplyAction = "http://tempuri.org/INobatDarmanService/CheckHasAppointMentResponse")]
    IAsyncResult BeginCheckHasAppointMent(long pntid, DateTime dateResrv, string server, AsyncCallback callback, object asyncState);

    int EndCheckHasAppointMent(IAsyncResult result);

    [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/INobatDarmanService/GetTimeOrgn", ReplyAction = "http://tempuri.org/INobatDarmanService/GetTimeOrgnResponse")]
    IAsyncResult BeginGetTimeOrgn(long orgId, string server, AsyncCallback callback, object asyncState);

    ValidTimeGetAppointMent EndGetTimeOrgn(IAsyncResult result);

    [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/INobatDarmanService/GetPationFileSummeryInfo", ReplyAction = "http://tempuri.org/INobatDarmanService/GetPationFileSummeryInfoResponse")]
    IAsyncResult BeginGetPationFileSummeryInfo(string ntlId, DateTime? date, AsyncCallback callback, object asyncState);

    FileSummeryHeader[] EndGetPationFileSummeryInfo(IAsyncResult result);

    [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/INobatDarmanService/GetDetailPrescInfo", ReplyAction = "http://tempuri.org/INobatDarmanService/GetDetailPrescInfoResponse")]
    IAsyncResult BeginGetDetailPrescInfo(int year, string HeadPrescID, string CustType, string DbLinkID, AsyncCallback callback, object asyncState);


    tempuri.org.DetailPrescInfo[] EndGetDetailPrescInfo(IAsyncResult result);

    [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/INobatDarmanService/GetHsyoptDteail", ReplyAction = "http://tempuri.org/INobatDarmanService/GetHsyoptDteailResponse")]
    IAsyncResult BeginGetHsyoptDteail(long id, AsyncCallback callback, object asyncState);

    hsyopdDtl[] EndGetHsyoptDteail(IAsyncResult result);

    [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/INobatDarmanService/GetPationHsyFileSummeryInfo", ReplyAction = "http://tempuri.org/INobatDarmanService/GetPationHsyFileSummeryInfoResponse")]
    IAsyncResult BeginGetPationHsyFileSummeryInfo(string ntlId, AsyncCallback callback, object asyncState);

    hsyopdHdr[] EndGetPationHsyFileSummeryInfo(IAsyncResult result);

    [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/INobatDarmanService/GetHsyipdDtl", ReplyAction = "http://tempuri.org/INobatDarmanService/GetHsyipdDtlResponse")]
    IAsyncResult BeginGetHsyipdDtl(long id, AsyncCallback callback, object asyncState);

    hsyopdDtl[] EndGetHsyipdDtl(IAsyncResult result);

    [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/INobatDarmanService/GethsyipdDlyNskh", ReplyAction = "http://tempuri.org/INobatDarmanService/GethsyipdDlyNskhResponse")]
    IAsyncResult BeginGethsyipdDlyNskh(string ntlId, AsyncCallback callback, object asyncState);

    SttPrs[] EndGethsyipdDlyNskh(IAsyncResult result);

    [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/INobatDarmanService/Gethsyipdcnclt", ReplyAction = "http://tempuri.org/INobatDarmanService/GethsyipdcncltResponse")]
    IAsyncResult BeginGethsyipdcnclt(string ntlId, AsyncCallback callback, object asyncState);

    Advice[] EndGethsyipdcnclt(IAsyncResult result);

    [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/INobatDarmanService/GethsyipdBasTrkh", ReplyAction = "http://tempuri.org/INobatDarmanService/GethsyipdBasTrkhResponse")]
    IAsyncResult BeginGethsyipdBasTrkh(string ntlId, string typ, AsyncCallback callback, object asyncState);

    Advice[] EndGethsyipdBasTrkh(IAsyncResult result);

    #region SaveSuggestion
    [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/INobatDarmanService/GetFeedBackSuggGrp", ReplyAction = "http://tempuri.org/INobatDarmanService/GetFeedBackSuggGrpResponse")]
    IAsyncResult BeginGetFeedBackSuggGrp(AsyncCallback callback, object asyncState);

    SuggGrp[] EndGetFeedBackSuggGrp(IAsyncResult result);

    [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/INobatDarmanService/GetMedicalCenterForSugg", ReplyAction = "http://tempuri.org/INobatDarmanService/GetMedicalCenterForSuggResponse")]
    IAsyncResult BeginGetMedicalCenterForSugg(string ntlId, string type, AsyncCallback callback, object asyncState);

    SuggDate[] EndGetMedicalCenterForSugg(IAsyncResult result);

    [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/INobatDarmanService/GetDateSugg", ReplyAction = "http://tempuri.org/INobatDarmanService/GetDateSuggResponse")]
    IAsyncResult BeginGetDateSugg(string ntlId, int type, long hspId, AsyncCallback callback, object asyncState);

    SuggDate[] EndGetDateSugg(IAsyncResult result);

    [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/INobatDarmanService/GetSuggAnrs", ReplyAction = "http://tempuri.org/INobatDarmanService/GetSuggAnrsResponse")]
    IAsyncResult BeginGetSuggAnrs(long sugGrpId, AsyncCallback callback, object asyncState);

    SuggAnr[] EndGetSuggAnrs(IAsyncResult result);

    [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/INobatDarmanService/GetSuggAnrTyp", ReplyAction = "http://tempuri.org/INobatDarmanService/GetSuggAnrTypResponse")]
    IAsyncResult BeginGetSuggAnrTyp(long id, AsyncCallback callback, object asyncState);

    SuggAnrDtl[] EndGetSuggAnrTyp(IAsyncResult result);

    [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/INobatDarmanService/SaveSuggestionAnr", ReplyAction = "http://tempuri.org/INobatDarmanService/SaveSuggestionAnrResponse")]
    IAsyncResult BeginSaveSuggestionAnr(Suggestion sug, SuggestionDtl[] sugDtlList, AsyncCallback callback, object asyncState);

    double EndSaveSuggestionAnr(IAsyncResult result);

    #endregion

    #region Online Request

    [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/INobatDarmanService/SetOnlineRequest", ReplyAction = "http://tempuri.org/INobatDarmanService/SetOnlineRequestResponse")]
    IAsyncResult BeginSetOnlineRequest(onlineRequestDto req, onlineReqFile[] attachfiles, AsyncCallback callback, object asyncState);

    bool EndSetOnlineRequest(IAsyncResult result);

    [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/INobatDarmanService/onlineReq", ReplyAction = "http://tempuri.org/INobatDarmanService/onlineReqResponse")]
    IAsyncResult BeginonlineReq(onlineRequestDto req, onlineReqFile attachfiles, AsyncCallback callback, object asyncState);

    bool EndonlineReq(IAsyncResult result);

    [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/INobatDarmanService/CheckValidPationOnlineRequest", ReplyAction = "http://tempuri.org/INobatDarmanService/CheckValidPationOnlineRequestResponse")]
    IAsyncResult BeginCheckValidPationOnlineRequest(string ntlId, AsyncCallback callback, object asyncState);

    outPutFile EndCheckValidPationOnlineRequest(IAsyncResult result);

    [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/INobatDarmanService/GetAptPhyList", ReplyAction = "http://tempuri.org/INobatDarmanService/GetAptPhyListResponse")]
    IAsyncResult BeginGetAptPhyList(string ntlId, int clinikId, AsyncCallback callback, object asyncState);

    AptPhy[] EndGetAptPhyList(IAsyncResult result);

    #endregion

    [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/INobatDarmanService/GetPationApointment", ReplyAction = "http://tempuri.org/INobatDarmanService/GetPationApointmentResponse")]
    IAsyncResult BeginGetPationApointment(long pntId, long orgnId, long prvnId, string Ip, DateTime from, DateTime to, int typ, AsyncCallback callback, object asyncState);

    ReservationInfo[] EndGetPationApointment(IAsyncResult result);


    #region Paraclinic

    [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/INobatDarmanService/GetParaServicesType", ReplyAction = "http://tempuri.org/INobatDarmanService/GetParaServicesTypeResponse")]
    IAsyncResult BeginGetParaServicesType(int prvId, string ntlId, AsyncCallback callback, object asyncState);

    genaralType[] EndGetParaServicesType(IAsyncResult result);


    [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/INobatDarmanService/GetParaMedicalService", ReplyAction = "http://tempuri.org/INobatDarmanService/GetParaMedicalServiceResponse")]
    IAsyncResult BeginGetParaMedicalService(int prvId, int srvId, AsyncCallback callback, object asyncState);

    genaralType[] EndGetParaMedicalService(IAsyncResult result);

    [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/INobatDarmanService/SetParaRequest", ReplyAction = "http://tempuri.org/INobatDarmanService/SetParaRequestResponse")]
    IAsyncResult BeginSetParaRequest(para_web_serv.DTO.ParaRequestDTO req, AsyncCallback callback, object asyncState);

    bool EndSetParaRequest(IAsyncResult result);

    #endregion
}
}
