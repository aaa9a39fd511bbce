namespace tempuri.org {
    using System.Runtime.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="ArrayOfBookletModel", Namespace="http://tempuri.org/", ItemName="bookletModel")]
    public class ArrayOfBookletModel : System.Collections.Generic.List<tempuri.org.bookletModel> {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="bookletModel", Namespace="http://tempuri.org/")]
    public partial class bookletModel : object {
        
        private string IDField;
        
        private string RISUIDField;
        
        private string FRISUIDField;
        
        private string PARENT_RISUIDField;
        
        private string PENSIONERIDField;
        
        private string NATIONALIDField;
        
        private string FIRST_NAMEField;
        
        private string LAST_NAMEField;
        
        private string FATHER_NAMEField;
        
        private string ID_NUMBERField;
        
        private string BIRTH_DATEField;
        
        private string GENDERField;
        
        private string PARENT_LAST_NAMEField;
        
        private string PARENT_FIRST_NAMEField;
        
        private string HEALTH_BOOKLET_DATEField;
        
        private string LAST_BOOKLET_DATEField;
        
        private string INSURANCE_TYPEField;
        
        private string DEPENDENCE_TYPEField;
        
        private string REGWORKSHOPIDField;
        
        private string REGWORKSHOPNAMEField;
        
        private string BRHCODEField;
        
        private string PROVINCECODEField;
        
        private string BRHNAMEField;
        
        private string PROVINCENAMEField;
        
        private string NATCODEField;
        
        private string PARENTNATCODEField;
        
        private string PARENTFISUIDField;
        
        private string FERANSHIZField;
        
        private string Tracking_CodeField;
        
        private string Revoke_StatusField;
        
        private string Revoke_CodeField;
        
        private string Revoke_dateField;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string ID {
            get {
                return this.IDField;
            }
            set {
                this.IDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string RISUID {
            get {
                return this.RISUIDField;
            }
            set {
                this.RISUIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string FRISUID {
            get {
                return this.FRISUIDField;
            }
            set {
                this.FRISUIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string PARENT_RISUID {
            get {
                return this.PARENT_RISUIDField;
            }
            set {
                this.PARENT_RISUIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string PENSIONERID {
            get {
                return this.PENSIONERIDField;
            }
            set {
                this.PENSIONERIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string NATIONALID {
            get {
                return this.NATIONALIDField;
            }
            set {
                this.NATIONALIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string FIRST_NAME {
            get {
                return this.FIRST_NAMEField;
            }
            set {
                this.FIRST_NAMEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public string LAST_NAME {
            get {
                return this.LAST_NAMEField;
            }
            set {
                this.LAST_NAMEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=8)]
        public string FATHER_NAME {
            get {
                return this.FATHER_NAMEField;
            }
            set {
                this.FATHER_NAMEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=9)]
        public string ID_NUMBER {
            get {
                return this.ID_NUMBERField;
            }
            set {
                this.ID_NUMBERField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=10)]
        public string BIRTH_DATE {
            get {
                return this.BIRTH_DATEField;
            }
            set {
                this.BIRTH_DATEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=11)]
        public string GENDER {
            get {
                return this.GENDERField;
            }
            set {
                this.GENDERField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=12)]
        public string PARENT_LAST_NAME {
            get {
                return this.PARENT_LAST_NAMEField;
            }
            set {
                this.PARENT_LAST_NAMEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=13)]
        public string PARENT_FIRST_NAME {
            get {
                return this.PARENT_FIRST_NAMEField;
            }
            set {
                this.PARENT_FIRST_NAMEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=14)]
        public string HEALTH_BOOKLET_DATE {
            get {
                return this.HEALTH_BOOKLET_DATEField;
            }
            set {
                this.HEALTH_BOOKLET_DATEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=15)]
        public string LAST_BOOKLET_DATE {
            get {
                return this.LAST_BOOKLET_DATEField;
            }
            set {
                this.LAST_BOOKLET_DATEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=16)]
        public string INSURANCE_TYPE {
            get {
                return this.INSURANCE_TYPEField;
            }
            set {
                this.INSURANCE_TYPEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=17)]
        public string DEPENDENCE_TYPE {
            get {
                return this.DEPENDENCE_TYPEField;
            }
            set {
                this.DEPENDENCE_TYPEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=18)]
        public string REGWORKSHOPID {
            get {
                return this.REGWORKSHOPIDField;
            }
            set {
                this.REGWORKSHOPIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=19)]
        public string REGWORKSHOPNAME {
            get {
                return this.REGWORKSHOPNAMEField;
            }
            set {
                this.REGWORKSHOPNAMEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=20)]
        public string BRHCODE {
            get {
                return this.BRHCODEField;
            }
            set {
                this.BRHCODEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=21)]
        public string PROVINCECODE {
            get {
                return this.PROVINCECODEField;
            }
            set {
                this.PROVINCECODEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=22)]
        public string BRHNAME {
            get {
                return this.BRHNAMEField;
            }
            set {
                this.BRHNAMEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=23)]
        public string PROVINCENAME {
            get {
                return this.PROVINCENAMEField;
            }
            set {
                this.PROVINCENAMEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=24)]
        public string NATCODE {
            get {
                return this.NATCODEField;
            }
            set {
                this.NATCODEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=25)]
        public string PARENTNATCODE {
            get {
                return this.PARENTNATCODEField;
            }
            set {
                this.PARENTNATCODEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=26)]
        public string PARENTFISUID {
            get {
                return this.PARENTFISUIDField;
            }
            set {
                this.PARENTFISUIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=27)]
        public string FERANSHIZ {
            get {
                return this.FERANSHIZField;
            }
            set {
                this.FERANSHIZField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=28)]
        public string Tracking_Code {
            get {
                return this.Tracking_CodeField;
            }
            set {
                this.Tracking_CodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=29)]
        public string Revoke_Status {
            get {
                return this.Revoke_StatusField;
            }
            set {
                this.Revoke_StatusField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=30)]
        public string Revoke_Code {
            get {
                return this.Revoke_CodeField;
            }
            set {
                this.Revoke_CodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=31)]
        public string Revoke_date {
            get {
                return this.Revoke_dateField;
            }
            set {
                this.Revoke_dateField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TRACK_ROW", Namespace="http://tempuri.org/")]
    public partial class TRACK_ROW : object {

        private string TRACK_STATField;

        private string BLETENDDATEField;

        private string REQUESTDATEField;

        private string FERANSHIZField;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string TRACK_STAT {
            get {
                return this.TRACK_STATField;
            }
            set {
                this.TRACK_STATField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string BLETENDDATE {
            get {
                return this.BLETENDDATEField;
            }
            set {
                this.BLETENDDATEField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string REQUESTDATE {
            get {
                return this.REQUESTDATEField;
            }
            set {
                this.REQUESTDATEField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string FERANSHIZ {
            get {
                return this.FERANSHIZField;
            }
            set {
                this.FERANSHIZField = value;
            }
        }
    }
}
