namespace NobatWcfService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="hsyopdHdr", Namespace="http://schemas.datacontract.org/2004/07/NobatWcfService")]
    public partial class hsyopdHdr : object {
        
        private string CustNameField;
        
        private int CustTypeField;
        
        private string DisplayNameField;
        
        private string DocnameField;
        
        private string InsPriceField;
        
        private string InsUNmField;
        
        private string PrescDateField;
        
        private string ReleaseDateField;

        private int hsptIdField;

        private long idField;

        private string priceField;

        private long srcIdField;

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
        public int CustType {
            get {
                return this.CustTypeField;
            }
            set {
                this.CustTypeField = value;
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
        public int hsptId {
            get {
                return this.hsptIdField;
            }
            set {
                this.hsptIdField = value;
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SttPrs", Namespace="http://schemas.datacontract.org/2004/07/NobatWcfService")]
    public partial class SttPrs : object {
        
        private string DateField;
        
        private string admField;
        
        private string aptField;
        
        private string hsptField;
        
        private string vstField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Date {
            get {
                return this.DateField;
            }
            set {
                this.DateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string adm {
            get {
                return this.admField;
            }
            set {
                this.admField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string apt {
            get {
                return this.aptField;
            }
            set {
                this.aptField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string hspt {
            get {
                return this.hsptField;
            }
            set {
                this.hsptField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string vst {
            get {
                return this.vstField;
            }
            set {
                this.vstField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Advice", Namespace="http://schemas.datacontract.org/2004/07/NobatWcfService")]
    public partial class Advice : object {
        
        private string datField;
        
        private string drField;
        
        private string hspField;
        
        private string pntnmField;
        
        private string wrdField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string dat {
            get {
                return this.datField;
            }
            set {
                this.datField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string dr {
            get {
                return this.drField;
            }
            set {
                this.drField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string hsp {
            get {
                return this.hspField;
            }
            set {
                this.hspField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string pntnm {
            get {
                return this.pntnmField;
            }
            set {
                this.pntnmField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string wrd {
            get {
                return this.wrdField;
            }
            set {
                this.wrdField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SuggGrp", Namespace="http://schemas.datacontract.org/2004/07/NobatWcfService")]
    public partial class SuggGrp : object {

        private string TitleField;

        private string cmntField;

        private int grpField;

        private long idField;

        private int typField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Title {
            get {
                return this.TitleField;
            }
            set {
                this.TitleField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string cmnt {
            get {
                return this.cmntField;
            }
            set {
                this.cmntField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int grp {
            get {
                return this.grpField;
            }
            set {
                this.grpField = value;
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
        public int typ {
            get {
                return this.typField;
            }
            set {
                this.typField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SuggDate", Namespace="http://schemas.datacontract.org/2004/07/NobatWcfService")]
    public partial class SuggDate : object {

        private string datField;

        private int hspIdField;

        private string hspNameField;

        private long idField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string dat {
            get {
                return this.datField;
            }
            set {
                this.datField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int hspId {
            get {
                return this.hspIdField;
            }
            set {
                this.hspIdField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string hspName {
            get {
                return this.hspNameField;
            }
            set {
                this.hspNameField = value;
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
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SuggAnr", Namespace="http://schemas.datacontract.org/2004/07/NobatWcfService")]
    public partial class SuggAnr : object {

        private string AnrTitleField;

        private long idField;

        private int seqField;

        private long suggAnrTypIdField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AnrTitle {
            get {
                return this.AnrTitleField;
            }
            set {
                this.AnrTitleField = value;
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
        public int seq {
            get {
                return this.seqField;
            }
            set {
                this.seqField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public long suggAnrTypId {
            get {
                return this.suggAnrTypIdField;
            }
            set {
                this.suggAnrTypIdField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SuggAnrDtl", Namespace="http://schemas.datacontract.org/2004/07/NobatWcfService")]
    public partial class SuggAnrDtl : object {

        private long IdField;

        private long SuggAnrIdField;

        private string icnField;

        private int pointsField;

        private string titleField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public long Id {
            get {
                return this.IdField;
            }
            set {
                this.IdField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public long SuggAnrId {
            get {
                return this.SuggAnrIdField;
            }
            set {
                this.SuggAnrIdField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string icn {
            get {
                return this.icnField;
            }
            set {
                this.icnField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int points {
            get {
                return this.pointsField;
            }
            set {
                this.pointsField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Suggestion", Namespace="http://schemas.datacontract.org/2004/07/NobatWcfService")]
    public partial class Suggestion : object {
        
        private System.DateTime DField;
        
        private int HsptIdField;
        
        private long IdField;
        
        private long SuggGrpIdField;
        
        private long appMessageIdField;
        
        private string cmntField;
        
        private System.DateTime insDField;
        
        private string ntlIdField;

        private string telField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime D {
            get {
                return this.DField;
            }
            set {
                this.DField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int HsptId {
            get {
                return this.HsptIdField;
            }
            set {
                this.HsptIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long Id {
            get {
                return this.IdField;
            }
            set {
                this.IdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long SuggGrpId {
            get {
                return this.SuggGrpIdField;
            }
            set {
                this.SuggGrpIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long appMessageId {
            get {
                return this.appMessageIdField;
            }
            set {
                this.appMessageIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string cmnt {
            get {
                return this.cmntField;
            }
            set {
                this.cmntField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime insD {
            get {
                return this.insDField;
            }
            set {
                this.insDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ntlId {
            get {
                return this.ntlIdField;
            }
            set {
                this.ntlIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string tel {
            get {
                return this.telField;
            }
            set {
                this.telField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SuggestionDtl", Namespace="http://schemas.datacontract.org/2004/07/NobatWcfService")]
    public partial class SuggestionDtl : object {

        private string SuggAnrDtlIdField;

        private long idField;

        private long suggAnrIdField;

        private long suggestionIdField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SuggAnrDtlId {
            get {
                return this.SuggAnrDtlIdField;
            }
            set {
                this.SuggAnrDtlIdField = value;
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
        public long suggAnrId {
            get {
                return this.suggAnrIdField;
            }
            set {
                this.suggAnrIdField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public long suggestionId {
            get {
                return this.suggestionIdField;
            }
            set {
                this.suggestionIdField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="onlineRequestDto", Namespace="http://schemas.datacontract.org/2004/07/NobatWcfService")]
    public partial class onlineRequestDto : object {
        
        private string HsplNoteField;
        
        private System.Nullable<System.DateTime> aptDField;
        
        private System.Nullable<long> aptidField;
        
        private int dptIdField;
        
        private int hsplIdField;
        
        private int mField;
        
        private string ntlIdField;
        
        private int prvField;
        
        private System.DateTime reqDField;
        
        private string reqNoteField;
        
        private int srvField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HsplNote {
            get {
                return this.HsplNoteField;
            }
            set {
                this.HsplNoteField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> aptD {
            get {
                return this.aptDField;
            }
            set {
                this.aptDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> aptid {
            get {
                return this.aptidField;
            }
            set {
                this.aptidField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int dptId {
            get {
                return this.dptIdField;
            }
            set {
                this.dptIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int hsplId {
            get {
                return this.hsplIdField;
            }
            set {
                this.hsplIdField = value;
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
        public string ntlId {
            get {
                return this.ntlIdField;
            }
            set {
                this.ntlIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int prv {
            get {
                return this.prvField;
            }
            set {
                this.prvField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime reqD {
            get {
                return this.reqDField;
            }
            set {
                this.reqDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string reqNote {
            get {
                return this.reqNoteField;
            }
            set {
                this.reqNoteField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int srv {
            get {
                return this.srvField;
            }
            set {
                this.srvField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="onlineReqFile", Namespace="http://schemas.datacontract.org/2004/07/NobatWcfService")]
    public partial class onlineReqFile : object {
        
        private string fileField;
        
        private string filenameField;

        private long reqParaAptIdField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string file {
            get {
                return this.fileField;
            }
            set {
                this.fileField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string filename {
            get {
                return this.filenameField;
            }
            set {
                this.filenameField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public long reqParaAptId {
            get {
                return this.reqParaAptIdField;
            }
            set {
                this.reqParaAptIdField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="outPutFile", Namespace="http://schemas.datacontract.org/2004/07/NobatWcfService")]
    public partial class outPutFile : object {
        
        private string cmntField;

        private long rslField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string cmnt {
            get {
                return this.cmntField;
            }
            set {
                this.cmntField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public long rsl {
            get {
                return this.rslField;
            }
            set {
                this.rslField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AptPhy", Namespace="http://schemas.datacontract.org/2004/07/NobatWcfService")]
    public partial class AptPhy : object {
        
        private int clcnoField;
        
        private System.DateTime dobField;
        
        private string ntlIdField;
        
        private string pntfnmField;
        
        private string pntlnmField;
        
        private int reqIdField;
        
        private string sexField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int clcno {
            get {
                return this.clcnoField;
            }
            set {
                this.clcnoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime dob {
            get {
                return this.dobField;
            }
            set {
                this.dobField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ntlId {
            get {
                return this.ntlIdField;
            }
            set {
                this.ntlIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string pntfnm {
            get {
                return this.pntfnmField;
            }
            set {
                this.pntfnmField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string pntlnm {
            get {
                return this.pntlnmField;
            }
            set {
                this.pntlnmField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int reqId {
            get {
                return this.reqIdField;
            }
            set {
                this.reqIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string sex {
            get {
                return this.sexField;
            }
            set {
                this.sexField = value;
            }
        }
    }
}
