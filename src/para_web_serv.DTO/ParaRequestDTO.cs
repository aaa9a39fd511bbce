namespace para_web_serv.DTO {
    using System.Runtime.Serialization;
    using System;
    

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ParaRequestDTO", Namespace="http://schemas.datacontract.org/2004/07/para_web_serv.DTO")]
    public class ParaRequestDTO : object {
        
        private string HsplNoteField;
        
        private System.Nullable<System.DateTime> aptDField;
        
        private System.Nullable<long> aptidField;
        
        private System.Nullable<int> dptIdField;
        
        private System.Nullable<int> hsptlIdField;
        
        private ParaReqImgDTO[] imagesField;
        
        private int mField;
        
        private string ntlIdField;
        
        private System.Nullable<System.DateTime> reqDField;
        
        private long reqIdField;
        
        private string reqNoteField;
        
        private System.Nullable<int> srvIdField;
        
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
        public System.Nullable<int> dptId {
            get {
                return this.dptIdField;
            }
            set {
                this.dptIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> hsptlId {
            get {
                return this.hsptlIdField;
            }
            set {
                this.hsptlIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ParaReqImgDTO[] images {
            get {
                return this.imagesField;
            }
            set {
                this.imagesField = value;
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
        public System.Nullable<System.DateTime> reqD {
            get {
                return this.reqDField;
            }
            set {
                this.reqDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long reqId {
            get {
                return this.reqIdField;
            }
            set {
                this.reqIdField = value;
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
        public System.Nullable<int> srvId {
            get {
                return this.srvIdField;
            }
            set {
                this.srvIdField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ParaReqImgDTO", Namespace="http://schemas.datacontract.org/2004/07/para_web_serv.DTO")]
    public class ParaReqImgDTO : object {
        
        private long idField;
        
        private byte[] imgField;
        
        private System.Nullable<long> reqParaAptIdField;
        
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
        public byte[] img {
            get {
                return this.imgField;
            }
            set {
                this.imgField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> reqParaAptId {
            get {
                return this.reqParaAptIdField;
            }
            set {
                this.reqParaAptIdField = value;
            }
        }
    }
}
