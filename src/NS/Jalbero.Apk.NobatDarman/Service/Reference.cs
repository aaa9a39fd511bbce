namespace Jalbero.Apk.NobatDarman.NobatDarmanService {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class NobatDarmanServiceClient : System.ServiceModel.ClientBase<Jalbero.Apk.NobatDarman.NobatDarmanService.INobatDarmanService>, Jalbero.Apk.NobatDarman.NobatDarmanService.INobatDarmanService {
        
        private System.ServiceModel.ClientBase<Jalbero.Apk.NobatDarman.NobatDarmanService.INobatDarmanService>.BeginOperationDelegate onBegincheckMobileInfo2Delegate;
        
        private System.ServiceModel.ClientBase<Jalbero.Apk.NobatDarman.NobatDarmanService.INobatDarmanService>.EndOperationDelegate onEndcheckMobileInfo2Delegate;
        
        private System.Threading.SendOrPostCallback oncheckMobileInfo2CompletedDelegate;
        
        private System.ServiceModel.ClientBase<Jalbero.Apk.NobatDarman.NobatDarmanService.INobatDarmanService>.BeginOperationDelegate onBegincheckMobileInfoDelegate;
        
        private System.ServiceModel.ClientBase<Jalbero.Apk.NobatDarman.NobatDarmanService.INobatDarmanService>.EndOperationDelegate onEndcheckMobileInfoDelegate;
        
        private System.Threading.SendOrPostCallback oncheckMobileInfoCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Jalbero.Apk.NobatDarman.NobatDarmanService.INobatDarmanService>.BeginOperationDelegate onBeginCheckVersionAppDelegate;
        
        private System.ServiceModel.ClientBase<Jalbero.Apk.NobatDarman.NobatDarmanService.INobatDarmanService>.EndOperationDelegate onEndCheckVersionAppDelegate;
        
        private System.Threading.SendOrPostCallback onCheckVersionAppCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Jalbero.Apk.NobatDarman.NobatDarmanService.INobatDarmanService>.BeginOperationDelegate onBegincheckRegisterInfo2Delegate;
        
        private System.ServiceModel.ClientBase<Jalbero.Apk.NobatDarman.NobatDarmanService.INobatDarmanService>.EndOperationDelegate onEndcheckRegisterInfo2Delegate;
        
        private System.Threading.SendOrPostCallback oncheckRegisterInfo2CompletedDelegate;
        
        private System.ServiceModel.ClientBase<Jalbero.Apk.NobatDarman.NobatDarmanService.INobatDarmanService>.BeginOperationDelegate onBegincheckRegisterInfoDelegate;
        
        private System.ServiceModel.ClientBase<Jalbero.Apk.NobatDarman.NobatDarmanService.INobatDarmanService>.EndOperationDelegate onEndcheckRegisterInfoDelegate;
        
        private System.Threading.SendOrPostCallback oncheckRegisterInfoCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Jalbero.Apk.NobatDarman.NobatDarmanService.INobatDarmanService>.BeginOperationDelegate onBeginDeactiveUserAccountDelegate;
        
        private System.ServiceModel.ClientBase<Jalbero.Apk.NobatDarman.NobatDarmanService.INobatDarmanService>.EndOperationDelegate onEndDeactiveUserAccountDelegate;
        
        private System.Threading.SendOrPostCallback onDeactiveUserAccountCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Jalbero.Apk.NobatDarman.NobatDarmanService.INobatDarmanService>.BeginOperationDelegate onBeginActiveUserAccountDelegate;
        
        private System.ServiceModel.ClientBase<Jalbero.Apk.NobatDarman.NobatDarmanService.INobatDarmanService>.EndOperationDelegate onEndActiveUserAccountDelegate;
        
        private System.Threading.SendOrPostCallback onActiveUserAccountCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Jalbero.Apk.NobatDarman.NobatDarmanService.INobatDarmanService>.BeginOperationDelegate onBeginsendverifayCodeDelegate;
        
        private System.ServiceModel.ClientBase<Jalbero.Apk.NobatDarman.NobatDarmanService.INobatDarmanService>.EndOperationDelegate onEndsendverifayCodeDelegate;
        
        private System.Threading.SendOrPostCallback onsendverifayCodeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Jalbero.Apk.NobatDarman.NobatDarmanService.INobatDarmanService>.BeginOperationDelegate onBeginGetMobileTokenDelegate;
        
        private System.ServiceModel.ClientBase<Jalbero.Apk.NobatDarman.NobatDarmanService.INobatDarmanService>.EndOperationDelegate onEndGetMobileTokenDelegate;
        
        private System.Threading.SendOrPostCallback onGetMobileTokenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Jalbero.Apk.NobatDarman.NobatDarmanService.INobatDarmanService>.BeginOperationDelegate onBeginSetToPntAppDelegate;
        
        private System.ServiceModel.ClientBase<Jalbero.Apk.NobatDarman.NobatDarmanService.INobatDarmanService>.EndOperationDelegate onEndSetToPntAppDelegate;
        
        private System.Threading.SendOrPostCallback onSetToPntAppCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Jalbero.Apk.NobatDarman.NobatDarmanService.INobatDarmanService>.BeginOperationDelegate onBeginGetPntAppInfoDelegate;
        
        private System.ServiceModel.ClientBase<Jalbero.Apk.NobatDarman.NobatDarmanService.INobatDarmanService>.EndOperationDelegate onEndGetPntAppInfoDelegate;
        
        private System.Threading.SendOrPostCallback onGetPntAppInfoCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Jalbero.Apk.NobatDarman.NobatDarmanService.INobatDarmanService>.BeginOperationDelegate onBeginGetPntInfoByEstehghDelegate;
        
        private System.ServiceModel.ClientBase<Jalbero.Apk.NobatDarman.NobatDarmanService.INobatDarmanService>.EndOperationDelegate onEndGetPntInfoByEstehghDelegate;
        
        private System.Threading.SendOrPostCallback onGetPntInfoByEstehghCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Jalbero.Apk.NobatDarman.NobatDarmanService.INobatDarmanService>.BeginOperationDelegate onBeginGetPntImgDelegate;
        
        private System.ServiceModel.ClientBase<Jalbero.Apk.NobatDarman.NobatDarmanService.INobatDarmanService>.EndOperationDelegate onEndGetPntImgDelegate;
        
        private System.Threading.SendOrPostCallback onGetPntImgCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Jalbero.Apk.NobatDarman.NobatDarmanService.INobatDarmanService>.BeginOperationDelegate onBeginGetInsuranceTypeDelegate;
        
        private System.ServiceModel.ClientBase<Jalbero.Apk.NobatDarman.NobatDarmanService.INobatDarmanService>.EndOperationDelegate onEndGetInsuranceTypeDelegate;
        
        private System.Threading.SendOrPostCallback onGetInsuranceTypeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Jalbero.Apk.NobatDarman.NobatDarmanService.INobatDarmanService>.BeginOperationDelegate onBeginGetMedicalCenterDelegate;
        
        private System.ServiceModel.ClientBase<Jalbero.Apk.NobatDarman.NobatDarmanService.INobatDarmanService>.EndOperationDelegate onEndGetMedicalCenterDelegate;
        
        private System.Threading.SendOrPostCallback onGetMedicalCenterCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Jalbero.Apk.NobatDarman.NobatDarmanService.INobatDarmanService>.BeginOperationDelegate onBeginGetMedicalCenterOnlineDelegate;
        
        private System.ServiceModel.ClientBase<Jalbero.Apk.NobatDarman.NobatDarmanService.INobatDarmanService>.EndOperationDelegate onEndGetMedicalCenterOnlineDelegate;
        
        private System.Threading.SendOrPostCallback onGetMedicalCenterOnlineCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Jalbero.Apk.NobatDarman.NobatDarmanService.INobatDarmanService>.BeginOperationDelegate onBeginGetClinikDelegate;
        
        private System.ServiceModel.ClientBase<Jalbero.Apk.NobatDarman.NobatDarmanService.INobatDarmanService>.EndOperationDelegate onEndGetClinikDelegate;
        
        private System.Threading.SendOrPostCallback onGetClinikCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Jalbero.Apk.NobatDarman.NobatDarmanService.INobatDarmanService>.BeginOperationDelegate onBeginGetClinikOnlineDelegate;
        
        private System.ServiceModel.ClientBase<Jalbero.Apk.NobatDarman.NobatDarmanService.INobatDarmanService>.EndOperationDelegate onEndGetClinikOnlineDelegate;
        
        private System.Threading.SendOrPostCallback onGetClinikOnlineCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Jalbero.Apk.NobatDarman.NobatDarmanService.INobatDarmanService>.BeginOperationDelegate onBeginGetDoctorDelegate;
        
        private System.ServiceModel.ClientBase<Jalbero.Apk.NobatDarman.NobatDarmanService.INobatDarmanService>.EndOperationDelegate onEndGetDoctorDelegate;
        
        private System.Threading.SendOrPostCallback onGetDoctorCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Jalbero.Apk.NobatDarman.NobatDarmanService.INobatDarmanService>.BeginOperationDelegate onBeginGetdoctorIdDelegate;
        
        private System.ServiceModel.ClientBase<Jalbero.Apk.NobatDarman.NobatDarmanService.INobatDarmanService>.EndOperationDelegate onEndGetdoctorIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetdoctorIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Jalbero.Apk.NobatDarman.NobatDarmanService.INobatDarmanService>.BeginOperationDelegate onBeginGetTurnTableDelegate;
        
        private System.ServiceModel.ClientBase<Jalbero.Apk.NobatDarman.NobatDarmanService.INobatDarmanService>.EndOperationDelegate onEndGetTurnTableDelegate;
        
        private System.Threading.SendOrPostCallback onGetTurnTableCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Jalbero.Apk.NobatDarman.NobatDarmanService.INobatDarmanService>.BeginOperationDelegate onBeginSaveAppointmentInfoDelegate;
        
        private System.ServiceModel.ClientBase<Jalbero.Apk.NobatDarman.NobatDarmanService.INobatDarmanService>.EndOperationDelegate onEndSaveAppointmentInfoDelegate;
        
        private System.Threading.SendOrPostCallback onSaveAppointmentInfoCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Jalbero.Apk.NobatDarman.NobatDarmanService.INobatDarmanService>.BeginOperationDelegate onBeginSaveAppointmentOnlineInfoDelegate;
        
        private System.ServiceModel.ClientBase<Jalbero.Apk.NobatDarman.NobatDarmanService.INobatDarmanService>.EndOperationDelegate onEndSaveAppointmentOnlineInfoDelegate;
        
        private System.Threading.SendOrPostCallback onSaveAppointmentOnlineInfoCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Jalbero.Apk.NobatDarman.NobatDarmanService.INobatDarmanService>.BeginOperationDelegate onBeginGetPationInfoDelegate;
        
        private System.ServiceModel.ClientBase<Jalbero.Apk.NobatDarman.NobatDarmanService.INobatDarmanService>.EndOperationDelegate onEndGetPationInfoDelegate;
        
        private System.Threading.SendOrPostCallback onGetPationInfoCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Jalbero.Apk.NobatDarman.NobatDarmanService.INobatDarmanService>.BeginOperationDelegate onBeginGetLastReservationDelegate;
        
        private System.ServiceModel.ClientBase<Jalbero.Apk.NobatDarman.NobatDarmanService.INobatDarmanService>.EndOperationDelegate onEndGetLastReservationDelegate;
        
        private System.Threading.SendOrPostCallback onGetLastReservationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Jalbero.Apk.NobatDarman.NobatDarmanService.INobatDarmanService>.BeginOperationDelegate onBeginGetMsgCountDelegate;
        
        private System.ServiceModel.ClientBase<Jalbero.Apk.NobatDarman.NobatDarmanService.INobatDarmanService>.EndOperationDelegate onEndGetMsgCountDelegate;
        
        private System.Threading.SendOrPostCallback onGetMsgCountCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Jalbero.Apk.NobatDarman.NobatDarmanService.INobatDarmanService>.BeginOperationDelegate onBeginGetMsgDelegate;
        
        private System.ServiceModel.ClientBase<Jalbero.Apk.NobatDarman.NobatDarmanService.INobatDarmanService>.EndOperationDelegate onEndGetMsgDelegate;
        
        private System.Threading.SendOrPostCallback onGetMsgCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Jalbero.Apk.NobatDarman.NobatDarmanService.INobatDarmanService>.BeginOperationDelegate onBeginLoadMsgTodbDelegate;
        
        private System.ServiceModel.ClientBase<Jalbero.Apk.NobatDarman.NobatDarmanService.INobatDarmanService>.EndOperationDelegate onEndLoadMsgTodbDelegate;
        
        private System.Threading.SendOrPostCallback onLoadMsgTodbCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Jalbero.Apk.NobatDarman.NobatDarmanService.INobatDarmanService>.BeginOperationDelegate onBeginsetReadMsgDelegate;
        
        private System.ServiceModel.ClientBase<Jalbero.Apk.NobatDarman.NobatDarmanService.INobatDarmanService>.EndOperationDelegate onEndsetReadMsgDelegate;
        
        private System.Threading.SendOrPostCallback onsetReadMsgCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Jalbero.Apk.NobatDarman.NobatDarmanService.INobatDarmanService>.BeginOperationDelegate onBeginCheckMobileWithNtIdDelegate;
        
        private System.ServiceModel.ClientBase<Jalbero.Apk.NobatDarman.NobatDarmanService.INobatDarmanService>.EndOperationDelegate onEndCheckMobileWithNtIdDelegate;
        
        private System.Threading.SendOrPostCallback onCheckMobileWithNtIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Jalbero.Apk.NobatDarman.NobatDarmanService.INobatDarmanService>.BeginOperationDelegate onBeginSetNotificationToFirebaseDelegate;
        
        private System.ServiceModel.ClientBase<Jalbero.Apk.NobatDarman.NobatDarmanService.INobatDarmanService>.EndOperationDelegate onEndSetNotificationToFirebaseDelegate;
        
        private System.Threading.SendOrPostCallback onSetNotificationToFirebaseCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Jalbero.Apk.NobatDarman.NobatDarmanService.INobatDarmanService>.BeginOperationDelegate onBeginUpdateMobileTokenIdDelegate;
        
        private System.ServiceModel.ClientBase<Jalbero.Apk.NobatDarman.NobatDarmanService.INobatDarmanService>.EndOperationDelegate onEndUpdateMobileTokenIdDelegate;
        
        private System.Threading.SendOrPostCallback onUpdateMobileTokenIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Jalbero.Apk.NobatDarman.NobatDarmanService.INobatDarmanService>.BeginOperationDelegate onBeginGetProvinceOnlineListDelegate;
        
        private System.ServiceModel.ClientBase<Jalbero.Apk.NobatDarman.NobatDarmanService.INobatDarmanService>.EndOperationDelegate onEndGetProvinceOnlineListDelegate;
        
        private System.Threading.SendOrPostCallback onGetProvinceOnlineListCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Jalbero.Apk.NobatDarman.NobatDarmanService.INobatDarmanService>.BeginOperationDelegate onBeginGetProvinceListDelegate;
        
        private System.ServiceModel.ClientBase<Jalbero.Apk.NobatDarman.NobatDarmanService.INobatDarmanService>.EndOperationDelegate onEndGetProvinceListDelegate;
        
        private System.Threading.SendOrPostCallback onGetProvinceListCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Jalbero.Apk.NobatDarman.NobatDarmanService.INobatDarmanService>.BeginOperationDelegate onBeginInsetAppMemberDelegate;
        
        private System.ServiceModel.ClientBase<Jalbero.Apk.NobatDarman.NobatDarmanService.INobatDarmanService>.EndOperationDelegate onEndInsetAppMemberDelegate;
        
        private System.Threading.SendOrPostCallback onInsetAppMemberCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Jalbero.Apk.NobatDarman.NobatDarmanService.INobatDarmanService>.BeginOperationDelegate onBeginCheckHasAppointMentDelegate;
        
        private System.ServiceModel.ClientBase<Jalbero.Apk.NobatDarman.NobatDarmanService.INobatDarmanService>.EndOperationDelegate onEndCheckHasAppointMentDelegate;
        
        private System.Threading.SendOrPostCallback onCheckHasAppointMentCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Jalbero.Apk.NobatDarman.NobatDarmanService.INobatDarmanService>.BeginOperationDelegate onBeginGetTimeOrgnDelegate;
        
        private System.ServiceModel.ClientBase<Jalbero.Apk.NobatDarman.NobatDarmanService.INobatDarmanService>.EndOperationDelegate onEndGetTimeOrgnDelegate;
        
        private System.Threading.SendOrPostCallback onGetTimeOrgnCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Jalbero.Apk.NobatDarman.NobatDarmanService.INobatDarmanService>.BeginOperationDelegate onBeginGetPationFileSummeryInfoDelegate;
        
        private System.ServiceModel.ClientBase<Jalbero.Apk.NobatDarman.NobatDarmanService.INobatDarmanService>.EndOperationDelegate onEndGetPationFileSummeryInfoDelegate;
        
        private System.Threading.SendOrPostCallback onGetPationFileSummeryInfoCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Jalbero.Apk.NobatDarman.NobatDarmanService.INobatDarmanService>.BeginOperationDelegate onBeginGetDetailPrescInfoDelegate;
        
        private System.ServiceModel.ClientBase<Jalbero.Apk.NobatDarman.NobatDarmanService.INobatDarmanService>.EndOperationDelegate onEndGetDetailPrescInfoDelegate;
        
        private System.Threading.SendOrPostCallback onGetDetailPrescInfoCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Jalbero.Apk.NobatDarman.NobatDarmanService.INobatDarmanService>.BeginOperationDelegate onBeginGetHsyoptDteailDelegate;
        
        private System.ServiceModel.ClientBase<Jalbero.Apk.NobatDarman.NobatDarmanService.INobatDarmanService>.EndOperationDelegate onEndGetHsyoptDteailDelegate;
        
        private System.Threading.SendOrPostCallback onGetHsyoptDteailCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Jalbero.Apk.NobatDarman.NobatDarmanService.INobatDarmanService>.BeginOperationDelegate onBeginGetPationHsyFileSummeryInfoDelegate;
        
        private System.ServiceModel.ClientBase<Jalbero.Apk.NobatDarman.NobatDarmanService.INobatDarmanService>.EndOperationDelegate onEndGetPationHsyFileSummeryInfoDelegate;
        
        private System.Threading.SendOrPostCallback onGetPationHsyFileSummeryInfoCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Jalbero.Apk.NobatDarman.NobatDarmanService.INobatDarmanService>.BeginOperationDelegate onBeginGetHsyipdDtlDelegate;
        
        private System.ServiceModel.ClientBase<Jalbero.Apk.NobatDarman.NobatDarmanService.INobatDarmanService>.EndOperationDelegate onEndGetHsyipdDtlDelegate;
        
        private System.Threading.SendOrPostCallback onGetHsyipdDtlCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Jalbero.Apk.NobatDarman.NobatDarmanService.INobatDarmanService>.BeginOperationDelegate onBeginGethsyipdDlyNskhDelegate;
        
        private System.ServiceModel.ClientBase<Jalbero.Apk.NobatDarman.NobatDarmanService.INobatDarmanService>.EndOperationDelegate onEndGethsyipdDlyNskhDelegate;
        
        private System.Threading.SendOrPostCallback onGethsyipdDlyNskhCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Jalbero.Apk.NobatDarman.NobatDarmanService.INobatDarmanService>.BeginOperationDelegate onBeginGethsyipdcncltDelegate;
        
        private System.ServiceModel.ClientBase<Jalbero.Apk.NobatDarman.NobatDarmanService.INobatDarmanService>.EndOperationDelegate onEndGethsyipdcncltDelegate;
        
        private System.Threading.SendOrPostCallback onGethsyipdcncltCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Jalbero.Apk.NobatDarman.NobatDarmanService.INobatDarmanService>.BeginOperationDelegate onBeginGethsyipdBasTrkhDelegate;
        
        private System.ServiceModel.ClientBase<Jalbero.Apk.NobatDarman.NobatDarmanService.INobatDarmanService>.EndOperationDelegate onEndGethsyipdBasTrkhDelegate;
        
        private System.Threading.SendOrPostCallback onGethsyipdBasTrkhCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Jalbero.Apk.NobatDarman.NobatDarmanService.INobatDarmanService>.BeginOperationDelegate onBeginGetFeedBackSuggGrpDelegate;
        
        private System.ServiceModel.ClientBase<Jalbero.Apk.NobatDarman.NobatDarmanService.INobatDarmanService>.EndOperationDelegate onEndGetFeedBackSuggGrpDelegate;
        
        private System.Threading.SendOrPostCallback onGetFeedBackSuggGrpCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Jalbero.Apk.NobatDarman.NobatDarmanService.INobatDarmanService>.BeginOperationDelegate onBeginGetMedicalCenterForSuggDelegate;
        
        private System.ServiceModel.ClientBase<Jalbero.Apk.NobatDarman.NobatDarmanService.INobatDarmanService>.EndOperationDelegate onEndGetMedicalCenterForSuggDelegate;
        
        private System.Threading.SendOrPostCallback onGetMedicalCenterForSuggCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Jalbero.Apk.NobatDarman.NobatDarmanService.INobatDarmanService>.BeginOperationDelegate onBeginGetDateSuggDelegate;
        
        private System.ServiceModel.ClientBase<Jalbero.Apk.NobatDarman.NobatDarmanService.INobatDarmanService>.EndOperationDelegate onEndGetDateSuggDelegate;
        
        private System.Threading.SendOrPostCallback onGetDateSuggCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Jalbero.Apk.NobatDarman.NobatDarmanService.INobatDarmanService>.BeginOperationDelegate onBeginGetSuggAnrsDelegate;
        
        private System.ServiceModel.ClientBase<Jalbero.Apk.NobatDarman.NobatDarmanService.INobatDarmanService>.EndOperationDelegate onEndGetSuggAnrsDelegate;
        
        private System.Threading.SendOrPostCallback onGetSuggAnrsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Jalbero.Apk.NobatDarman.NobatDarmanService.INobatDarmanService>.BeginOperationDelegate onBeginGetSuggAnrTypDelegate;
        
        private System.ServiceModel.ClientBase<Jalbero.Apk.NobatDarman.NobatDarmanService.INobatDarmanService>.EndOperationDelegate onEndGetSuggAnrTypDelegate;
        
        private System.Threading.SendOrPostCallback onGetSuggAnrTypCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Jalbero.Apk.NobatDarman.NobatDarmanService.INobatDarmanService>.BeginOperationDelegate onBeginSaveSuggestionAnrDelegate;
        
        private System.ServiceModel.ClientBase<Jalbero.Apk.NobatDarman.NobatDarmanService.INobatDarmanService>.EndOperationDelegate onEndSaveSuggestionAnrDelegate;
        
        private System.Threading.SendOrPostCallback onSaveSuggestionAnrCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Jalbero.Apk.NobatDarman.NobatDarmanService.INobatDarmanService>.BeginOperationDelegate onBeginSetOnlineRequestDelegate;
        
        private System.ServiceModel.ClientBase<Jalbero.Apk.NobatDarman.NobatDarmanService.INobatDarmanService>.EndOperationDelegate onEndSetOnlineRequestDelegate;
        
        private System.Threading.SendOrPostCallback onSetOnlineRequestCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Jalbero.Apk.NobatDarman.NobatDarmanService.INobatDarmanService>.BeginOperationDelegate onBeginonlineReqDelegate;
        
        private System.ServiceModel.ClientBase<Jalbero.Apk.NobatDarman.NobatDarmanService.INobatDarmanService>.EndOperationDelegate onEndonlineReqDelegate;
        
        private System.Threading.SendOrPostCallback ononlineReqCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Jalbero.Apk.NobatDarman.NobatDarmanService.INobatDarmanService>.BeginOperationDelegate onBeginCheckValidPationOnlineRequestDelegate;
        
        private System.ServiceModel.ClientBase<Jalbero.Apk.NobatDarman.NobatDarmanService.INobatDarmanService>.EndOperationDelegate onEndCheckValidPationOnlineRequestDelegate;
        
        private System.Threading.SendOrPostCallback onCheckValidPationOnlineRequestCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Jalbero.Apk.NobatDarman.NobatDarmanService.INobatDarmanService>.BeginOperationDelegate onBeginGetAptPhyListDelegate;
        
        private System.ServiceModel.ClientBase<Jalbero.Apk.NobatDarman.NobatDarmanService.INobatDarmanService>.EndOperationDelegate onEndGetAptPhyListDelegate;
        
        private System.Threading.SendOrPostCallback onGetAptPhyListCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Jalbero.Apk.NobatDarman.NobatDarmanService.INobatDarmanService>.BeginOperationDelegate onBeginGetPationApointmentDelegate;
        
        private System.ServiceModel.ClientBase<Jalbero.Apk.NobatDarman.NobatDarmanService.INobatDarmanService>.EndOperationDelegate onEndGetPationApointmentDelegate;
        
        private System.Threading.SendOrPostCallback onGetPationApointmentCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Jalbero.Apk.NobatDarman.NobatDarmanService.INobatDarmanService>.BeginOperationDelegate onBeginGetParaServicesTypeDelegate;
        
        private System.ServiceModel.ClientBase<Jalbero.Apk.NobatDarman.NobatDarmanService.INobatDarmanService>.EndOperationDelegate onEndGetParaServicesTypeDelegate;
        
        private System.Threading.SendOrPostCallback onGetParaServicesTypeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Jalbero.Apk.NobatDarman.NobatDarmanService.INobatDarmanService>.BeginOperationDelegate onBeginGetParaMedicalServiceDelegate;
        
        private System.ServiceModel.ClientBase<Jalbero.Apk.NobatDarman.NobatDarmanService.INobatDarmanService>.EndOperationDelegate onEndGetParaMedicalServiceDelegate;
        
        private System.Threading.SendOrPostCallback onGetParaMedicalServiceCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Jalbero.Apk.NobatDarman.NobatDarmanService.INobatDarmanService>.BeginOperationDelegate onBeginSetParaRequestDelegate;
        
        private System.ServiceModel.ClientBase<Jalbero.Apk.NobatDarman.NobatDarmanService.INobatDarmanService>.EndOperationDelegate onEndSetParaRequestDelegate;
        
        private System.Threading.SendOrPostCallback onSetParaRequestCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Jalbero.Apk.NobatDarman.NobatDarmanService.INobatDarmanService>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<Jalbero.Apk.NobatDarman.NobatDarmanService.INobatDarmanService>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Jalbero.Apk.NobatDarman.NobatDarmanService.INobatDarmanService>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<Jalbero.Apk.NobatDarman.NobatDarmanService.INobatDarmanService>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public NobatDarmanServiceClient() {
        }
        
        public NobatDarmanServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public NobatDarmanServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public NobatDarmanServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public NobatDarmanServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public System.Net.CookieContainer CookieContainer {
            get {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    return httpCookieContainerManager.CookieContainer;
                }
                else {
                    return null;
                }
            }
            set {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    httpCookieContainerManager.CookieContainer = value;
                }
                else {
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an " +
                            "HttpCookieContainerBindingElement.");
                }
            }
        }

        public event System.EventHandler<checkMobileInfo2CompletedEventArgs> checkMobileInfo2Completed;

        public event System.EventHandler<checkMobileInfoCompletedEventArgs> checkMobileInfoCompleted;

        public event System.EventHandler<Jalbero.Apk.NobatDarman.NobatDarmanService.CheckVersionAppCompletedEventArgs> CheckVersionAppCompleted;

        public event System.EventHandler<checkRegisterInfo2CompletedEventArgs> checkRegisterInfo2Completed;

        public event System.EventHandler<checkRegisterInfoCompletedEventArgs> checkRegisterInfoCompleted;

        public event System.EventHandler<Jalbero.Apk.NobatDarman.NobatDarmanService.DeactiveUserAccountCompletedEventArgs> DeactiveUserAccountCompleted;

        public event System.EventHandler<Jalbero.Apk.NobatDarman.NobatDarmanService.ActiveUserAccountCompletedEventArgs> ActiveUserAccountCompleted;

        public event System.EventHandler<sendverifayCodeCompletedEventArgs> sendverifayCodeCompleted;

        public event System.EventHandler<Jalbero.Apk.NobatDarman.NobatDarmanService.GetMobileTokenCompletedEventArgs> GetMobileTokenCompleted;

        public event System.EventHandler<Jalbero.Apk.NobatDarman.NobatDarmanService.SetToPntAppCompletedEventArgs> SetToPntAppCompleted;

        public event System.EventHandler<Jalbero.Apk.NobatDarman.NobatDarmanService.GetPntAppInfoCompletedEventArgs> GetPntAppInfoCompleted;

        public event System.EventHandler<Jalbero.Apk.NobatDarman.NobatDarmanService.GetPntInfoByEstehghCompletedEventArgs> GetPntInfoByEstehghCompleted;

        public event System.EventHandler<Jalbero.Apk.NobatDarman.NobatDarmanService.GetPntImgCompletedEventArgs> GetPntImgCompleted;

        public event System.EventHandler<Jalbero.Apk.NobatDarman.NobatDarmanService.GetInsuranceTypeCompletedEventArgs> GetInsuranceTypeCompleted;

        public event System.EventHandler<Jalbero.Apk.NobatDarman.NobatDarmanService.GetMedicalCenterCompletedEventArgs> GetMedicalCenterCompleted;

        public event System.EventHandler<Jalbero.Apk.NobatDarman.NobatDarmanService.GetMedicalCenterOnlineCompletedEventArgs> GetMedicalCenterOnlineCompleted;

        public event System.EventHandler<Jalbero.Apk.NobatDarman.NobatDarmanService.GetClinikCompletedEventArgs> GetClinikCompleted;

        public event System.EventHandler<Jalbero.Apk.NobatDarman.NobatDarmanService.GetClinikOnlineCompletedEventArgs> GetClinikOnlineCompleted;

        public event System.EventHandler<Jalbero.Apk.NobatDarman.NobatDarmanService.GetDoctorCompletedEventArgs> GetDoctorCompleted;

        public event System.EventHandler<Jalbero.Apk.NobatDarman.NobatDarmanService.GetdoctorIdCompletedEventArgs> GetdoctorIdCompleted;

        public event System.EventHandler<Jalbero.Apk.NobatDarman.NobatDarmanService.GetTurnTableCompletedEventArgs> GetTurnTableCompleted;

        public event System.EventHandler<Jalbero.Apk.NobatDarman.NobatDarmanService.SaveAppointmentInfoCompletedEventArgs> SaveAppointmentInfoCompleted;

        public event System.EventHandler<Jalbero.Apk.NobatDarman.NobatDarmanService.SaveAppointmentOnlineInfoCompletedEventArgs> SaveAppointmentOnlineInfoCompleted;

        public event System.EventHandler<Jalbero.Apk.NobatDarman.NobatDarmanService.GetPationInfoCompletedEventArgs> GetPationInfoCompleted;

        public event System.EventHandler<Jalbero.Apk.NobatDarman.NobatDarmanService.GetLastReservationCompletedEventArgs> GetLastReservationCompleted;

        public event System.EventHandler<Jalbero.Apk.NobatDarman.NobatDarmanService.GetMsgCountCompletedEventArgs> GetMsgCountCompleted;

        public event System.EventHandler<Jalbero.Apk.NobatDarman.NobatDarmanService.GetMsgCompletedEventArgs> GetMsgCompleted;

        public event System.EventHandler<Jalbero.Apk.NobatDarman.NobatDarmanService.LoadMsgTodbCompletedEventArgs> LoadMsgTodbCompleted;

        public event System.EventHandler<setReadMsgCompletedEventArgs> setReadMsgCompleted;

        public event System.EventHandler<Jalbero.Apk.NobatDarman.NobatDarmanService.CheckMobileWithNtIdCompletedEventArgs> CheckMobileWithNtIdCompleted;

        public event System.EventHandler<Jalbero.Apk.NobatDarman.NobatDarmanService.SetNotificationToFirebaseCompletedEventArgs> SetNotificationToFirebaseCompleted;

        public event System.EventHandler<Jalbero.Apk.NobatDarman.NobatDarmanService.UpdateMobileTokenIdCompletedEventArgs> UpdateMobileTokenIdCompleted;

        public event System.EventHandler<Jalbero.Apk.NobatDarman.NobatDarmanService.GetProvinceOnlineListCompletedEventArgs> GetProvinceOnlineListCompleted;

        public event System.EventHandler<Jalbero.Apk.NobatDarman.NobatDarmanService.GetProvinceListCompletedEventArgs> GetProvinceListCompleted;

        public event System.EventHandler<Jalbero.Apk.NobatDarman.NobatDarmanService.InsetAppMemberCompletedEventArgs> InsetAppMemberCompleted;

        public event System.EventHandler<Jalbero.Apk.NobatDarman.NobatDarmanService.CheckHasAppointMentCompletedEventArgs> CheckHasAppointMentCompleted;

        public event System.EventHandler<Jalbero.Apk.NobatDarman.NobatDarmanService.GetTimeOrgnCompletedEventArgs> GetTimeOrgnCompleted;

        public event System.EventHandler<Jalbero.Apk.NobatDarman.NobatDarmanService.GetPationFileSummeryInfoCompletedEventArgs> GetPationFileSummeryInfoCompleted;

        public event System.EventHandler<Jalbero.Apk.NobatDarman.NobatDarmanService.GetDetailPrescInfoCompletedEventArgs> GetDetailPrescInfoCompleted;

        public event System.EventHandler<Jalbero.Apk.NobatDarman.NobatDarmanService.GetHsyoptDteailCompletedEventArgs> GetHsyoptDteailCompleted;

        public event System.EventHandler<Jalbero.Apk.NobatDarman.NobatDarmanService.GetPationHsyFileSummeryInfoCompletedEventArgs> GetPationHsyFileSummeryInfoCompleted;

        public event System.EventHandler<Jalbero.Apk.NobatDarman.NobatDarmanService.GetHsyipdDtlCompletedEventArgs> GetHsyipdDtlCompleted;

        public event System.EventHandler<Jalbero.Apk.NobatDarman.NobatDarmanService.GethsyipdDlyNskhCompletedEventArgs> GethsyipdDlyNskhCompleted;

        public event System.EventHandler<Jalbero.Apk.NobatDarman.NobatDarmanService.GethsyipdcncltCompletedEventArgs> GethsyipdcncltCompleted;

        public event System.EventHandler<Jalbero.Apk.NobatDarman.NobatDarmanService.GethsyipdBasTrkhCompletedEventArgs> GethsyipdBasTrkhCompleted;

        public event System.EventHandler<Jalbero.Apk.NobatDarman.NobatDarmanService.GetFeedBackSuggGrpCompletedEventArgs> GetFeedBackSuggGrpCompleted;

        public event System.EventHandler<Jalbero.Apk.NobatDarman.NobatDarmanService.GetMedicalCenterForSuggCompletedEventArgs> GetMedicalCenterForSuggCompleted;

        public event System.EventHandler<Jalbero.Apk.NobatDarman.NobatDarmanService.GetDateSuggCompletedEventArgs> GetDateSuggCompleted;

        public event System.EventHandler<Jalbero.Apk.NobatDarman.NobatDarmanService.GetSuggAnrsCompletedEventArgs> GetSuggAnrsCompleted;

        public event System.EventHandler<Jalbero.Apk.NobatDarman.NobatDarmanService.GetSuggAnrTypCompletedEventArgs> GetSuggAnrTypCompleted;

        public event System.EventHandler<Jalbero.Apk.NobatDarman.NobatDarmanService.SaveSuggestionAnrCompletedEventArgs> SaveSuggestionAnrCompleted;

        public event System.EventHandler<Jalbero.Apk.NobatDarman.NobatDarmanService.SetOnlineRequestCompletedEventArgs> SetOnlineRequestCompleted;

        public event System.EventHandler<onlineReqCompletedEventArgs> onlineReqCompleted;

        public event System.EventHandler<Jalbero.Apk.NobatDarman.NobatDarmanService.CheckValidPationOnlineRequestCompletedEventArgs> CheckValidPationOnlineRequestCompleted;

        public event System.EventHandler<Jalbero.Apk.NobatDarman.NobatDarmanService.GetAptPhyListCompletedEventArgs> GetAptPhyListCompleted;

        public event System.EventHandler<Jalbero.Apk.NobatDarman.NobatDarmanService.GetPationApointmentCompletedEventArgs> GetPationApointmentCompleted;

        public event System.EventHandler<Jalbero.Apk.NobatDarman.NobatDarmanService.GetParaServicesTypeCompletedEventArgs> GetParaServicesTypeCompleted;

        public event System.EventHandler<Jalbero.Apk.NobatDarman.NobatDarmanService.GetParaMedicalServiceCompletedEventArgs> GetParaMedicalServiceCompleted;

        public event System.EventHandler<Jalbero.Apk.NobatDarman.NobatDarmanService.SetParaRequestCompletedEventArgs> SetParaRequestCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Jalbero.Apk.NobatDarman.NobatDarmanService.INobatDarmanService.BegincheckMobileInfo2(string serial, string model, string brand, string version, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincheckMobileInfo2(serial, model, brand, version, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Jalbero.Apk.NobatDarman.NobatDarmanService.INobatDarmanService.EndcheckMobileInfo2(System.IAsyncResult result) {
            return base.Channel.EndcheckMobileInfo2(result);
        }
        
        private System.IAsyncResult OnBegincheckMobileInfo2(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string serial = ((string)(inValues[0]));
            string model = ((string)(inValues[1]));
            string brand = ((string)(inValues[2]));
            string version = ((string)(inValues[3]));
            return ((Jalbero.Apk.NobatDarman.NobatDarmanService.INobatDarmanService)(this)).BegincheckMobileInfo2(serial, model, brand, version, callback, asyncState);
        }

        private object[] OnEndcheckMobileInfo2(System.IAsyncResult result) {
            string retVal = ((Jalbero.Apk.NobatDarman.NobatDarmanService.INobatDarmanService)(this)).EndcheckMobileInfo2(result);
            return new object[] {
                    retVal};
        }
    }
}
