namespace NobatWcfService {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class NobatDarmanServiceClient : System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>, NobatWcfService.INobatDarmanService {
        
        private System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.BeginOperationDelegate onBegincheckMobileInfo2Delegate;
        
        private System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.EndOperationDelegate onEndcheckMobileInfo2Delegate;
        
        private System.Threading.SendOrPostCallback oncheckMobileInfo2CompletedDelegate;
        
        private System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.BeginOperationDelegate onBegincheckMobileInfoDelegate;
        
        private System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.EndOperationDelegate onEndcheckMobileInfoDelegate;
        
        private System.Threading.SendOrPostCallback oncheckMobileInfoCompletedDelegate;
        
        private System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.BeginOperationDelegate onBeginCheckVersionAppDelegate;
        
        private System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.EndOperationDelegate onEndCheckVersionAppDelegate;
        
        private System.Threading.SendOrPostCallback onCheckVersionAppCompletedDelegate;
        
        private System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.BeginOperationDelegate onBegincheckRegisterInfo2Delegate;
        
        private System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.EndOperationDelegate onEndcheckRegisterInfo2Delegate;
        
        private System.Threading.SendOrPostCallback oncheckRegisterInfo2CompletedDelegate;
        
        private System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.BeginOperationDelegate onBegincheckRegisterInfoDelegate;
        
        private System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.EndOperationDelegate onEndcheckRegisterInfoDelegate;
        
        private System.Threading.SendOrPostCallback oncheckRegisterInfoCompletedDelegate;
        
        private System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.BeginOperationDelegate onBeginDeactiveUserAccountDelegate;
        
        private System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.EndOperationDelegate onEndDeactiveUserAccountDelegate;
        
        private System.Threading.SendOrPostCallback onDeactiveUserAccountCompletedDelegate;
        
        private System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.BeginOperationDelegate onBeginActiveUserAccountDelegate;
        
        private System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.EndOperationDelegate onEndActiveUserAccountDelegate;
        
        private System.Threading.SendOrPostCallback onActiveUserAccountCompletedDelegate;
        
        private System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.BeginOperationDelegate onBeginsendverifayCodeDelegate;
        
        private System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.EndOperationDelegate onEndsendverifayCodeDelegate;
        
        private System.Threading.SendOrPostCallback onsendverifayCodeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.BeginOperationDelegate onBeginGetMobileTokenDelegate;
        
        private System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.EndOperationDelegate onEndGetMobileTokenDelegate;
        
        private System.Threading.SendOrPostCallback onGetMobileTokenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.BeginOperationDelegate onBeginSetToPntAppDelegate;
        
        private System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.EndOperationDelegate onEndSetToPntAppDelegate;
        
        private System.Threading.SendOrPostCallback onSetToPntAppCompletedDelegate;
        
        private System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.BeginOperationDelegate onBeginGetPntAppInfoDelegate;
        
        private System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.EndOperationDelegate onEndGetPntAppInfoDelegate;
        
        private System.Threading.SendOrPostCallback onGetPntAppInfoCompletedDelegate;
        
        private System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.BeginOperationDelegate onBeginGetPntInfoByEstehghDelegate;
        
        private System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.EndOperationDelegate onEndGetPntInfoByEstehghDelegate;
        
        private System.Threading.SendOrPostCallback onGetPntInfoByEstehghCompletedDelegate;
        
        private System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.BeginOperationDelegate onBeginGetPntImgDelegate;
        
        private System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.EndOperationDelegate onEndGetPntImgDelegate;
        
        private System.Threading.SendOrPostCallback onGetPntImgCompletedDelegate;
        
        private System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.BeginOperationDelegate onBeginGetInsuranceTypeDelegate;
        
        private System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.EndOperationDelegate onEndGetInsuranceTypeDelegate;
        
        private System.Threading.SendOrPostCallback onGetInsuranceTypeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.BeginOperationDelegate onBeginGetMedicalCenterDelegate;
        
        private System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.EndOperationDelegate onEndGetMedicalCenterDelegate;
        
        private System.Threading.SendOrPostCallback onGetMedicalCenterCompletedDelegate;
        
        private System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.BeginOperationDelegate onBeginGetMedicalCenterOnlineDelegate;
        
        private System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.EndOperationDelegate onEndGetMedicalCenterOnlineDelegate;
        
        private System.Threading.SendOrPostCallback onGetMedicalCenterOnlineCompletedDelegate;
        
        private System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.BeginOperationDelegate onBeginGetClinikDelegate;
        
        private System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.EndOperationDelegate onEndGetClinikDelegate;
        
        private System.Threading.SendOrPostCallback onGetClinikCompletedDelegate;
        
        private System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.BeginOperationDelegate onBeginGetClinikOnlineDelegate;
        
        private System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.EndOperationDelegate onEndGetClinikOnlineDelegate;
        
        private System.Threading.SendOrPostCallback onGetClinikOnlineCompletedDelegate;
        
        private System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.BeginOperationDelegate onBeginGetDoctorDelegate;
        
        private System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.EndOperationDelegate onEndGetDoctorDelegate;
        
        private System.Threading.SendOrPostCallback onGetDoctorCompletedDelegate;
        
        private System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.BeginOperationDelegate onBeginGetdoctorIdDelegate;
        
        private System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.EndOperationDelegate onEndGetdoctorIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetdoctorIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.BeginOperationDelegate onBeginGetTurnTableDelegate;
        
        private System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.EndOperationDelegate onEndGetTurnTableDelegate;
        
        private System.Threading.SendOrPostCallback onGetTurnTableCompletedDelegate;
        
        private System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.BeginOperationDelegate onBeginSaveAppointmentInfoDelegate;
        
        private System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.EndOperationDelegate onEndSaveAppointmentInfoDelegate;
        
        private System.Threading.SendOrPostCallback onSaveAppointmentInfoCompletedDelegate;
        
        private System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.BeginOperationDelegate onBeginSaveAppointmentOnlineInfoDelegate;
        
        private System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.EndOperationDelegate onEndSaveAppointmentOnlineInfoDelegate;
        
        private System.Threading.SendOrPostCallback onSaveAppointmentOnlineInfoCompletedDelegate;
        
        private System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.BeginOperationDelegate onBeginGetPationInfoDelegate;
        
        private System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.EndOperationDelegate onEndGetPationInfoDelegate;
        
        private System.Threading.SendOrPostCallback onGetPationInfoCompletedDelegate;
        
        private System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.BeginOperationDelegate onBeginGetLastReservationDelegate;
        
        private System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.EndOperationDelegate onEndGetLastReservationDelegate;
        
        private System.Threading.SendOrPostCallback onGetLastReservationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.BeginOperationDelegate onBeginGetMsgCountDelegate;
        
        private System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.EndOperationDelegate onEndGetMsgCountDelegate;
        
        private System.Threading.SendOrPostCallback onGetMsgCountCompletedDelegate;
        
        private System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.BeginOperationDelegate onBeginGetMsgDelegate;
        
        private System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.EndOperationDelegate onEndGetMsgDelegate;
        
        private System.Threading.SendOrPostCallback onGetMsgCompletedDelegate;
        
        private System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.BeginOperationDelegate onBeginLoadMsgTodbDelegate;
        
        private System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.EndOperationDelegate onEndLoadMsgTodbDelegate;
        
        private System.Threading.SendOrPostCallback onLoadMsgTodbCompletedDelegate;
        
        private System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.BeginOperationDelegate onBeginsetReadMsgDelegate;
        
        private System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.EndOperationDelegate onEndsetReadMsgDelegate;
        
        private System.Threading.SendOrPostCallback onsetReadMsgCompletedDelegate;
        
        private System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.BeginOperationDelegate onBeginCheckMobileWithNtIdDelegate;
        
        private System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.EndOperationDelegate onEndCheckMobileWithNtIdDelegate;
        
        private System.Threading.SendOrPostCallback onCheckMobileWithNtIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.BeginOperationDelegate onBeginSetNotificationToFirebaseDelegate;
        
        private System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.EndOperationDelegate onEndSetNotificationToFirebaseDelegate;
        
        private System.Threading.SendOrPostCallback onSetNotificationToFirebaseCompletedDelegate;
        
        private System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.BeginOperationDelegate onBeginUpdateMobileTokenIdDelegate;
        
        private System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.EndOperationDelegate onEndUpdateMobileTokenIdDelegate;
        
        private System.Threading.SendOrPostCallback onUpdateMobileTokenIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.BeginOperationDelegate onBeginGetProvinceOnlineListDelegate;
        
        private System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.EndOperationDelegate onEndGetProvinceOnlineListDelegate;
        
        private System.Threading.SendOrPostCallback onGetProvinceOnlineListCompletedDelegate;
        
        private System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.BeginOperationDelegate onBeginGetProvinceListDelegate;
        
        private System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.EndOperationDelegate onEndGetProvinceListDelegate;
        
        private System.Threading.SendOrPostCallback onGetProvinceListCompletedDelegate;
        
        private System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.BeginOperationDelegate onBeginInsetAppMemberDelegate;
        
        private System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.EndOperationDelegate onEndInsetAppMemberDelegate;
        
        private System.Threading.SendOrPostCallback onInsetAppMemberCompletedDelegate;
        
        private System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.BeginOperationDelegate onBeginCheckHasAppointMentDelegate;
        
        private System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.EndOperationDelegate onEndCheckHasAppointMentDelegate;
        
        private System.Threading.SendOrPostCallback onCheckHasAppointMentCompletedDelegate;
        
        private System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.BeginOperationDelegate onBeginGetTimeOrgnDelegate;
        
        private System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.EndOperationDelegate onEndGetTimeOrgnDelegate;
        
        private System.Threading.SendOrPostCallback onGetTimeOrgnCompletedDelegate;
        
        private System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.BeginOperationDelegate onBeginGetPationFileSummeryInfoDelegate;
        
        private System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.EndOperationDelegate onEndGetPationFileSummeryInfoDelegate;
        
        private System.Threading.SendOrPostCallback onGetPationFileSummeryInfoCompletedDelegate;
        
        private System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.BeginOperationDelegate onBeginGetDetailPrescInfoDelegate;
        
        private System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.EndOperationDelegate onEndGetDetailPrescInfoDelegate;
        
        private System.Threading.SendOrPostCallback onGetDetailPrescInfoCompletedDelegate;
        
        private System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.BeginOperationDelegate onBeginGetHsyoptDteailDelegate;
        
        private System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.EndOperationDelegate onEndGetHsyoptDteailDelegate;
        
        private System.Threading.SendOrPostCallback onGetHsyoptDteailCompletedDelegate;
        
        private System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.BeginOperationDelegate onBeginGetPationHsyFileSummeryInfoDelegate;
        
        private System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.EndOperationDelegate onEndGetPationHsyFileSummeryInfoDelegate;
        
        private System.Threading.SendOrPostCallback onGetPationHsyFileSummeryInfoCompletedDelegate;
        
        private System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.BeginOperationDelegate onBeginGetHsyipdDtlDelegate;
        
        private System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.EndOperationDelegate onEndGetHsyipdDtlDelegate;
        
        private System.Threading.SendOrPostCallback onGetHsyipdDtlCompletedDelegate;
        
        private System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.BeginOperationDelegate onBeginGethsyipdDlyNskhDelegate;
        
        private System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.EndOperationDelegate onEndGethsyipdDlyNskhDelegate;
        
        private System.Threading.SendOrPostCallback onGethsyipdDlyNskhCompletedDelegate;
        
        private System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.BeginOperationDelegate onBeginGethsyipdcncltDelegate;
        
        private System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.EndOperationDelegate onEndGethsyipdcncltDelegate;
        
        private System.Threading.SendOrPostCallback onGethsyipdcncltCompletedDelegate;
        
        private System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.BeginOperationDelegate onBeginGethsyipdBasTrkhDelegate;
        
        private System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.EndOperationDelegate onEndGethsyipdBasTrkhDelegate;
        
        private System.Threading.SendOrPostCallback onGethsyipdBasTrkhCompletedDelegate;
        
        private System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.BeginOperationDelegate onBeginGetFeedBackSuggGrpDelegate;
        
        private System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.EndOperationDelegate onEndGetFeedBackSuggGrpDelegate;
        
        private System.Threading.SendOrPostCallback onGetFeedBackSuggGrpCompletedDelegate;
        
        private System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.BeginOperationDelegate onBeginGetMedicalCenterForSuggDelegate;
        
        private System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.EndOperationDelegate onEndGetMedicalCenterForSuggDelegate;
        
        private System.Threading.SendOrPostCallback onGetMedicalCenterForSuggCompletedDelegate;
        
        private System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.BeginOperationDelegate onBeginGetDateSuggDelegate;
        
        private System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.EndOperationDelegate onEndGetDateSuggDelegate;
        
        private System.Threading.SendOrPostCallback onGetDateSuggCompletedDelegate;
        
        private System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.BeginOperationDelegate onBeginGetSuggAnrsDelegate;
        
        private System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.EndOperationDelegate onEndGetSuggAnrsDelegate;
        
        private System.Threading.SendOrPostCallback onGetSuggAnrsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.BeginOperationDelegate onBeginGetSuggAnrTypDelegate;
        
        private System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.EndOperationDelegate onEndGetSuggAnrTypDelegate;
        
        private System.Threading.SendOrPostCallback onGetSuggAnrTypCompletedDelegate;
        
        private System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.BeginOperationDelegate onBeginSaveSuggestionAnrDelegate;
        
        private System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.EndOperationDelegate onEndSaveSuggestionAnrDelegate;
        
        private System.Threading.SendOrPostCallback onSaveSuggestionAnrCompletedDelegate;
        
        private System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.BeginOperationDelegate onBeginSetOnlineRequestDelegate;
        
        private System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.EndOperationDelegate onEndSetOnlineRequestDelegate;
        
        private System.Threading.SendOrPostCallback onSetOnlineRequestCompletedDelegate;
        
        private System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.BeginOperationDelegate onBeginonlineReqDelegate;
        
        private System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.EndOperationDelegate onEndonlineReqDelegate;
        
        private System.Threading.SendOrPostCallback ononlineReqCompletedDelegate;
        
        private System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.BeginOperationDelegate onBeginCheckValidPationOnlineRequestDelegate;
        
        private System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.EndOperationDelegate onEndCheckValidPationOnlineRequestDelegate;
        
        private System.Threading.SendOrPostCallback onCheckValidPationOnlineRequestCompletedDelegate;
        
        private System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.BeginOperationDelegate onBeginGetAptPhyListDelegate;
        
        private System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.EndOperationDelegate onEndGetAptPhyListDelegate;
        
        private System.Threading.SendOrPostCallback onGetAptPhyListCompletedDelegate;
        
        private System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.BeginOperationDelegate onBeginGetPationApointmentDelegate;
        
        private System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.EndOperationDelegate onEndGetPationApointmentDelegate;
        
        private System.Threading.SendOrPostCallback onGetPationApointmentCompletedDelegate;
        
        private System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.BeginOperationDelegate onBeginGetParaServicesTypeDelegate;
        
        private System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.EndOperationDelegate onEndGetParaServicesTypeDelegate;
        
        private System.Threading.SendOrPostCallback onGetParaServicesTypeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.BeginOperationDelegate onBeginGetParaMedicalServiceDelegate;
        
        private System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.EndOperationDelegate onEndGetParaMedicalServiceDelegate;
        
        private System.Threading.SendOrPostCallback onGetParaMedicalServiceCompletedDelegate;
        
        private System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.BeginOperationDelegate onBeginSetParaRequestDelegate;
        
        private System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.EndOperationDelegate onEndSetParaRequestDelegate;
        
        private System.Threading.SendOrPostCallback onSetParaRequestCompletedDelegate;
        
        private System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<NobatWcfService.INobatDarmanService>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public NobatDarmanServiceClient() {
        }
        
#if !NETCOREAPP
        public NobatDarmanServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public NobatDarmanServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public NobatDarmanServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
#endif
        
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

        public event System.EventHandler<NobatWcfService.CheckVersionAppCompletedEventArgs> CheckVersionAppCompleted;

        public event System.EventHandler<checkRegisterInfo2CompletedEventArgs> checkRegisterInfo2Completed;

        public event System.EventHandler<checkRegisterInfoCompletedEventArgs> checkRegisterInfoCompleted;

        public event System.EventHandler<NobatWcfService.DeactiveUserAccountCompletedEventArgs> DeactiveUserAccountCompleted;

        public event System.EventHandler<NobatWcfService.ActiveUserAccountCompletedEventArgs> ActiveUserAccountCompleted;

        public event System.EventHandler<sendverifayCodeCompletedEventArgs> sendverifayCodeCompleted;

        public event System.EventHandler<NobatWcfService.GetMobileTokenCompletedEventArgs> GetMobileTokenCompleted;

        public event System.EventHandler<NobatWcfService.SetToPntAppCompletedEventArgs> SetToPntAppCompleted;

        public event System.EventHandler<NobatWcfService.GetPntAppInfoCompletedEventArgs> GetPntAppInfoCompleted;

        public event System.EventHandler<NobatWcfService.GetPntInfoByEstehghCompletedEventArgs> GetPntInfoByEstehghCompleted;

        public event System.EventHandler<NobatWcfService.GetPntImgCompletedEventArgs> GetPntImgCompleted;

        public event System.EventHandler<NobatWcfService.GetInsuranceTypeCompletedEventArgs> GetInsuranceTypeCompleted;

        public event System.EventHandler<NobatWcfService.GetMedicalCenterCompletedEventArgs> GetMedicalCenterCompleted;

        public event System.EventHandler<NobatWcfService.GetMedicalCenterOnlineCompletedEventArgs> GetMedicalCenterOnlineCompleted;

        public event System.EventHandler<NobatWcfService.GetClinikCompletedEventArgs> GetClinikCompleted;

        public event System.EventHandler<NobatWcfService.GetClinikOnlineCompletedEventArgs> GetClinikOnlineCompleted;

        public event System.EventHandler<NobatWcfService.GetDoctorCompletedEventArgs> GetDoctorCompleted;

        public event System.EventHandler<NobatWcfService.GetdoctorIdCompletedEventArgs> GetdoctorIdCompleted;

        public event System.EventHandler<NobatWcfService.GetTurnTableCompletedEventArgs> GetTurnTableCompleted;

        public event System.EventHandler<NobatWcfService.SaveAppointmentInfoCompletedEventArgs> SaveAppointmentInfoCompleted;

        public event System.EventHandler<NobatWcfService.SaveAppointmentOnlineInfoCompletedEventArgs> SaveAppointmentOnlineInfoCompleted;

        public event System.EventHandler<NobatWcfService.GetPationInfoCompletedEventArgs> GetPationInfoCompleted;

        public event System.EventHandler<NobatWcfService.GetLastReservationCompletedEventArgs> GetLastReservationCompleted;

        public event System.EventHandler<NobatWcfService.GetMsgCountCompletedEventArgs> GetMsgCountCompleted;

        public event System.EventHandler<NobatWcfService.GetMsgCompletedEventArgs> GetMsgCompleted;

        public event System.EventHandler<NobatWcfService.LoadMsgTodbCompletedEventArgs> LoadMsgTodbCompleted;

        public event System.EventHandler<setReadMsgCompletedEventArgs> setReadMsgCompleted;

        public event System.EventHandler<NobatWcfService.CheckMobileWithNtIdCompletedEventArgs> CheckMobileWithNtIdCompleted;

        public event System.EventHandler<NobatWcfService.SetNotificationToFirebaseCompletedEventArgs> SetNotificationToFirebaseCompleted;

        public event System.EventHandler<NobatWcfService.UpdateMobileTokenIdCompletedEventArgs> UpdateMobileTokenIdCompleted;

        public event System.EventHandler<NobatWcfService.GetProvinceOnlineListCompletedEventArgs> GetProvinceOnlineListCompleted;

        public event System.EventHandler<NobatWcfService.GetProvinceListCompletedEventArgs> GetProvinceListCompleted;

        public event System.EventHandler<NobatWcfService.InsetAppMemberCompletedEventArgs> InsetAppMemberCompleted;

        public event System.EventHandler<NobatWcfService.CheckHasAppointMentCompletedEventArgs> CheckHasAppointMentCompleted;

        public event System.EventHandler<NobatWcfService.GetTimeOrgnCompletedEventArgs> GetTimeOrgnCompleted;

        public event System.EventHandler<NobatWcfService.GetPationFileSummeryInfoCompletedEventArgs> GetPationFileSummeryInfoCompleted;

        public event System.EventHandler<NobatWcfService.GetDetailPrescInfoCompletedEventArgs> GetDetailPrescInfoCompleted;

        public event System.EventHandler<NobatWcfService.GetHsyoptDteailCompletedEventArgs> GetHsyoptDteailCompleted;

        public event System.EventHandler<NobatWcfService.GetPationHsyFileSummeryInfoCompletedEventArgs> GetPationHsyFileSummeryInfoCompleted;

        public event System.EventHandler<NobatWcfService.GetHsyipdDtlCompletedEventArgs> GetHsyipdDtlCompleted;

        public event System.EventHandler<NobatWcfService.GethsyipdDlyNskhCompletedEventArgs> GethsyipdDlyNskhCompleted;

        public event System.EventHandler<NobatWcfService.GethsyipdcncltCompletedEventArgs> GethsyipdcncltCompleted;

        public event System.EventHandler<NobatWcfService.GethsyipdBasTrkhCompletedEventArgs> GethsyipdBasTrkhCompleted;

        public event System.EventHandler<NobatWcfService.GetFeedBackSuggGrpCompletedEventArgs> GetFeedBackSuggGrpCompleted;

        public event System.EventHandler<NobatWcfService.GetMedicalCenterForSuggCompletedEventArgs> GetMedicalCenterForSuggCompleted;

        public event System.EventHandler<NobatWcfService.GetDateSuggCompletedEventArgs> GetDateSuggCompleted;

        public event System.EventHandler<NobatWcfService.GetSuggAnrsCompletedEventArgs> GetSuggAnrsCompleted;

        public event System.EventHandler<NobatWcfService.GetSuggAnrTypCompletedEventArgs> GetSuggAnrTypCompleted;

        public event System.EventHandler<NobatWcfService.SaveSuggestionAnrCompletedEventArgs> SaveSuggestionAnrCompleted;

        public event System.EventHandler<NobatWcfService.SetOnlineRequestCompletedEventArgs> SetOnlineRequestCompleted;

        public event System.EventHandler<onlineReqCompletedEventArgs> onlineReqCompleted;

        public event System.EventHandler<NobatWcfService.CheckValidPationOnlineRequestCompletedEventArgs> CheckValidPationOnlineRequestCompleted;

        public event System.EventHandler<NobatWcfService.GetAptPhyListCompletedEventArgs> GetAptPhyListCompleted;

        public event System.EventHandler<NobatWcfService.GetPationApointmentCompletedEventArgs> GetPationApointmentCompleted;

        public event System.EventHandler<NobatWcfService.GetParaServicesTypeCompletedEventArgs> GetParaServicesTypeCompleted;

        public event System.EventHandler<NobatWcfService.GetParaMedicalServiceCompletedEventArgs> GetParaMedicalServiceCompleted;

        public event System.EventHandler<NobatWcfService.SetParaRequestCompletedEventArgs> SetParaRequestCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult NobatWcfService.INobatDarmanService.BegincheckMobileInfo2(string serial, string model, string brand, string version, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincheckMobileInfo2(serial, model, brand, version, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string NobatWcfService.INobatDarmanService.EndcheckMobileInfo2(System.IAsyncResult result) {
            return base.Channel.EndcheckMobileInfo2(result);
        }
        
        private System.IAsyncResult OnBegincheckMobileInfo2(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string serial = ((string)(inValues[0]));
            string model = ((string)(inValues[1]));
            string brand = ((string)(inValues[2]));
            string version = ((string)(inValues[3]));
            return ((NobatWcfService.INobatDarmanService)(this)).BegincheckMobileInfo2(serial, model, brand, version, callback, asyncState);
        }

        private object[] OnEndcheckMobileInfo2(System.IAsyncResult result) {
            string retVal = ((NobatWcfService.INobatDarmanService)(this)).EndcheckMobileInfo2(result);
            return new object[] {
                    retVal};
        }
    }
}
