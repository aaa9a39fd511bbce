namespace NobatWcfService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AppointmentInfo", Namespace="http://schemas.datacontract.org/2004/07/NobatWcfService")]
    public class AppointmentInfo : object {
        
        private int AptshftField;
        
        private string IPField;
        
        private int MyPropertyField;
        
        private int ShiftTypeIdField;
        
        private System.DateTime aptDField;
        
        private System.DateTime aptInsDField;
        
        private int clcNoField;
        
        private int clinicIdField;
        
        private string cntNoField;
        
        private int hsptlIdField;
        
        private string mobileField;
        
        private string ntlidField;
        
        private int orgnIdField;
        
        private int phyIdField;
        
        private string phyNmField;
        
        private string phyNoField;
        
        private long pntIdField;
        
        private string pntNmField;
        
        private int prvIdField;
        
        private int srvidField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Aptshft {
            get {
                return this.AptshftField;
            }
            set {
                this.AptshftField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IP {
            get {
                return this.IPField;
            }
            set {
                this.IPField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int MyProperty {
            get {
                return this.MyPropertyField;
            }
            set {
                this.MyPropertyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ShiftTypeId {
            get {
                return this.ShiftTypeIdField;
            }
            set {
                this.ShiftTypeIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime aptD {
            get {
                return this.aptDField;
            }
            set {
                this.aptDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime aptInsD {
            get {
                return this.aptInsDField;
            }
            set {
                this.aptInsDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int clcNo {
            get {
                return this.clcNoField;
            }
            set {
                this.clcNoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int clinicId {
            get {
                return this.clinicIdField;
            }
            set {
                this.clinicIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string cntNo {
            get {
                return this.cntNoField;
            }
            set {
                this.cntNoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int hsptlId {
            get {
                return this.hsptlIdField;
            }
            set {
                this.hsptlIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string mobile {
            get {
                return this.mobileField;
            }
            set {
                this.mobileField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ntlid {
            get {
                return this.ntlidField;
            }
            set {
                this.ntlidField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int orgnId {
            get {
                return this.orgnIdField;
            }
            set {
                this.orgnIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int phyId {
            get {
                return this.phyIdField;
            }
            set {
                this.phyIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string phyNm {
            get {
                return this.phyNmField;
            }
            set {
                this.phyNmField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string phyNo {
            get {
                return this.phyNoField;
            }
            set {
                this.phyNoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long pntId {
            get {
                return this.pntIdField;
            }
            set {
                this.pntIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string pntNm {
            get {
                return this.pntNmField;
            }
            set {
                this.pntNmField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int prvId {
            get {
                return this.prvIdField;
            }
            set {
                this.prvIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int srvid {
            get {
                return this.srvidField;
            }
            set {
                this.srvidField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ReservationInfo", Namespace="http://schemas.datacontract.org/2004/07/NobatWcfService")]
    public class ReservationInfo : object {
        
        private int AppNumberField;
        
        private int clcNoField;
        
        private string clinicNameField;
        
        private string hospitalNameField;
        
        private string phyNmField;
        
        private string phyNtlidField;
        
        private string reservDateField;
        
        private string reservTimeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int AppNumber {
            get {
                return this.AppNumberField;
            }
            set {
                this.AppNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int clcNo {
            get {
                return this.clcNoField;
            }
            set {
                this.clcNoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string clinicName {
            get {
                return this.clinicNameField;
            }
            set {
                this.clinicNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string hospitalName {
            get {
                return this.hospitalNameField;
            }
            set {
                this.hospitalNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string phyNm {
            get {
                return this.phyNmField;
            }
            set {
                this.phyNmField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string phyNtlid {
            get {
                return this.phyNtlidField;
            }
            set {
                this.phyNtlidField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string reservDate {
            get {
                return this.reservDateField;
            }
            set {
                this.reservDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string reservTime {
            get {
                return this.reservTimeField;
            }
            set {
                this.reservTimeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AppMsg", Namespace="http://schemas.datacontract.org/2004/07/NobatWcfService")]
    public class AppMsg : object {
        
        private int hsptIdField;
        
        private string hsptNameField;
        
        private long idField;
        
        private int mField;
        
        private System.DateTime sndDField;
        
        private string subjectField;
        
        private string textField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int hsptId {
            get {
                return this.hsptIdField;
            }
            set {
                this.hsptIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string hsptName {
            get {
                return this.hsptNameField;
            }
            set {
                this.hsptNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int m {
            get {
                return this.mField;
            }
            set {
                this.mField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime sndD {
            get {
                return this.sndDField;
            }
            set {
                this.sndDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string subject {
            get {
                return this.subjectField;
            }
            set {
                this.subjectField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ValidTimeGetAppointMent", Namespace="http://schemas.datacontract.org/2004/07/NobatWcfService")]
    public class ValidTimeGetAppointMent : object {
        
        private string endTimeField;
        
        private bool isValidField;
        
        private string strTimeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string endTime {
            get {
                return this.endTimeField;
            }
            set {
                this.endTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool isValid {
            get {
                return this.isValidField;
            }
            set {
                this.isValidField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string strTime {
            get {
                return this.strTimeField;
            }
            set {
                this.strTimeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="FileSummeryHeader", Namespace="http://schemas.datacontract.org/2004/07/NobatWcfService")]
    public class FileSummeryHeader : object {
        
        private string CustNameField;
        
        private string CustTypeField;
        
        private int DbLinkIDField;
        
        private string DisplayNameField;
        
        private string DocnameField;
        
        private string FileTypeField;
        
        private string HeadPrescIDField;
        
        private string InsPriceField;
        
        private string InsUNmField;
        
        private string PrescDateField;
        
        private string ReleaseDateField;
        
        private string TypeNameField;
        
        private int hsptIdField;
        
        private string priceField;
        
        private long srcIdField;
        
        private string yearField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CustName {
            get {
                return this.CustNameField;
            }
            set {
                this.CustNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CustType {
            get {
                return this.CustTypeField;
            }
            set {
                this.CustTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DbLinkID {
            get {
                return this.DbLinkIDField;
            }
            set {
                this.DbLinkIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DisplayName {
            get {
                return this.DisplayNameField;
            }
            set {
                this.DisplayNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Docname {
            get {
                return this.DocnameField;
            }
            set {
                this.DocnameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FileType {
            get {
                return this.FileTypeField;
            }
            set {
                this.FileTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HeadPrescID {
            get {
                return this.HeadPrescIDField;
            }
            set {
                this.HeadPrescIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string InsPrice {
            get {
                return this.InsPriceField;
            }
            set {
                this.InsPriceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string InsUNm {
            get {
                return this.InsUNmField;
            }
            set {
                this.InsUNmField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PrescDate {
            get {
                return this.PrescDateField;
            }
            set {
                this.PrescDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ReleaseDate {
            get {
                return this.ReleaseDateField;
            }
            set {
                this.ReleaseDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TypeName {
            get {
                return this.TypeNameField;
            }
            set {
                this.TypeNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int hsptId {
            get {
                return this.hsptIdField;
            }
            set {
                this.hsptIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string price {
            get {
                return this.priceField;
            }
            set {
                this.priceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long srcId {
            get {
                return this.srcIdField;
            }
            set {
                this.srcIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string year {
            get {
                return this.yearField;
            }
            set {
                this.yearField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="hsyopdDtl", Namespace="http://schemas.datacontract.org/2004/07/NobatWcfService")]
    public class hsyopdDtl : object {
        
        private string InsuShareField;
        
        private string ItemNameField;
        
        private string ItemsNumField;
        
        private string PrescPriceField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string InsuShare {
            get {
                return this.InsuShareField;
            }
            set {
                this.InsuShareField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ItemName {
            get {
                return this.ItemNameField;
            }
            set {
                this.ItemNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ItemsNum {
            get {
                return this.ItemsNumField;
            }
            set {
                this.ItemsNumField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PrescPrice {
            get {
                return this.PrescPriceField;
            }
            set {
                this.PrescPriceField = value;
            }
        }
    }
}
