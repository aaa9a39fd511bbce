namespace Nobat.Clinic.Client.Droid.NobatWcfService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Advice", Namespace="http://schemas.datacontract.org/2004/07/")]
    [System.SerializableAttribute()]
    public partial class Advice : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DEdtTmField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool DstblFlgField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long IdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PrfDEdtTmField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PrfDStrtTmField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PrfFullnmField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PrfHspAdrsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PrfHspNmField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PrfHspTelField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PrfImgField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PrfPresFlgField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PrfRsltTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PrfSpceltyNmField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RmVstStsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StrtTmField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool VstHstryFlgField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DEdtTm {
            get {
                return this.DEdtTmField;
            }
            set {
                this.DEdtTmField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool DstblFlg {
            get {
                return this.DstblFlgField;
            }
            set {
                this.DstblFlgField = value;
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
        public string PrfDEdtTm {
            get {
                return this.PrfDEdtTmField;
            }
            set {
                this.PrfDEdtTmField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PrfDStrtTm {
            get {
                return this.PrfDStrtTmField;
            }
            set {
                this.PrfDStrtTmField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PrfFullnm {
            get {
                return this.PrfFullnmField;
            }
            set {
                this.PrfFullnmField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PrfHspAdrs {
            get {
                return this.PrfHspAdrsField;
            }
            set {
                this.PrfHspAdrsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PrfHspNm {
            get {
                return this.PrfHspNmField;
            }
            set {
                this.PrfHspNmField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PrfHspTel {
            get {
                return this.PrfHspTelField;
            }
            set {
                this.PrfHspTelField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PrfImg {
            get {
                return this.PrfImgField;
            }
            set {
                this.PrfImgField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PrfPresFlg {
            get {
                return this.PrfPresFlgField;
            }
            set {
                this.PrfPresFlgField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PrfRsltType {
            get {
                return this.PrfRsltTypeField;
            }
            set {
                this.PrfRsltTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PrfSpceltyNm {
            get {
                return this.PrfSpceltyNmField;
            }
            set {
                this.PrfSpceltyNmField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RmVstSts {
            get {
                return this.RmVstStsField;
            }
            set {
                this.RmVstStsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string StrtTm {
            get {
                return this.StrtTmField;
            }
            set {
                this.StrtTmField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool VstHstryFlg {
            get {
                return this.VstHstryFlgField;
            }
            set {
                this.VstHstryFlgField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Suggestion", Namespace="http://schemas.datacontract.org/2004/07/")]
    [System.SerializableAttribute()]
    public partial class Suggestion : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double AmntField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CmntField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> IdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NtnlIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> RckNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime ShrTmField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long SugGrpIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int SugTypeField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double Amnt {
            get {
                return this.AmntField;
            }
            set {
                this.AmntField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Cmnt {
            get {
                return this.CmntField;
            }
            set {
                this.CmntField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> Id {
            get {
                return this.IdField;
            }
            set {
                this.IdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NtnlId {
            get {
                return this.NtnlIdField;
            }
            set {
                this.NtnlIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> RckNo {
            get {
                return this.RckNoField;
            }
            set {
                this.RckNoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime ShrTm {
            get {
                return this.ShrTmField;
            }
            set {
                this.ShrTmField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long SugGrpId {
            get {
                return this.SugGrpIdField;
            }
            set {
                this.SugGrpIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int SugType {
            get {
                return this.SugTypeField;
            }
            set {
                this.SugTypeField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SuggestionDtl", Namespace="http://schemas.datacontract.org/2004/07/")]
    [System.SerializableAttribute()]
    public partial class SuggestionDtl : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> AnrIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> DfltFlgField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double FeeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> IdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> RqTypIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long SugGrpDtlIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long SugIdField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> AnrId {
            get {
                return this.AnrIdField;
            }
            set {
                this.AnrIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> DfltFlg {
            get {
                return this.DfltFlgField;
            }
            set {
                this.DfltFlgField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double Fee {
            get {
                return this.FeeField;
            }
            set {
                this.FeeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> Id {
            get {
                return this.IdField;
            }
            set {
                this.IdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> RqTypId {
            get {
                return this.RqTypIdField;
            }
            set {
                this.RqTypIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long SugGrpDtlId {
            get {
                return this.SugGrpDtlIdField;
            }
            set {
                this.SugGrpDtlIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long SugId {
            get {
                return this.SugIdField;
            }
            set {
                this.SugIdField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SttPrs", Namespace="http://schemas.datacontract.org/2004/07/")]
    [System.SerializableAttribute()]
    public partial class SttPrs : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int AnswrFlgField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AnswrRspnsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DEdtTmField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool DlyFlgField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long IdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long PrfsrIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PrfsrSpceltyNmField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StrtTmField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UsrFullNmField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int VstStsField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int AnswrFlg {
            get {
                return this.AnswrFlgField;
            }
            set {
                this.AnswrFlgField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AnswrRspns {
            get {
                return this.AnswrRspnsField;
            }
            set {
                this.AnswrRspnsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DEdtTm {
            get {
                return this.DEdtTmField;
            }
            set {
                this.DEdtTmField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool DlyFlg {
            get {
                return this.DlyFlgField;
            }
            set {
                this.DlyFlgField = value;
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
        public long PrfsrId {
            get {
                return this.PrfsrIdField;
            }
            set {
                this.PrfsrIdField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PrfsrSpceltyNm {
            get {
                return this.PrfsrSpceltyNmField;
            }
            set {
                this.PrfsrSpceltyNmField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string StrtTm {
            get {
                return this.StrtTmField;
            }
            set {
                this.StrtTmField = value;
            }
        }
       
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UsrFullNm {
            get {
                return this.UsrFullNmField;
            }
            set {
                this.UsrFullNmField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int VstSts {
            get {
                return this.VstStsField;
            }
            set {
                this.VstStsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/")]
    public partial class ArrayOfSomeTypeOfchemistry : object, System.ComponentModel.INotifyPropertyChanged {
        
        private ArrayOfSomeTypeOfchemistrySomeTypeOfchemistry[] someTypeOfchemistryField;
        
        [System.Xml.Serialization.XmlElementAttribute("SomeTypeOfchemistry", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ArrayOfSomeTypeOfchemistrySomeTypeOfchemistry[] SomeTypeOfchemistry {
            get {
                return this.someTypeOfchemistryField;
            }
            set {
                this.someTypeOfchemistryField = value;
                this.RaisePropertyChanged("SomeTypeOfchemistry");
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class ArrayOfSomeTypeOfchemistrySomeTypeOfchemistry : object, System.ComponentModel.INotifyPropertyChanged {
        
        private long idField;
        
        private string titleField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
                this.RaisePropertyChanged("id");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
                this.RaisePropertyChanged("title");
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlType(Namespace="http://tempuri.org/")]
    public enum ArrayOfSomeTypeOfchemistrySomeTypeOfchemistryTypeOfchemistry {
        
        Tablet,
        
        Syrup,
        
        Enema,
        
        Capsule,
        
        Drop,
        
        Granula,
        
        Pessary,
        
        [System.Xml.Serialization.XmlEnumAttribute("Chewable-Tablet")]
        Chewable_Tablet,
        
        [System.Xml.Serialization.XmlEnumAttribute("Inhalation-Dose")]
        Inhalation_Dose,
        
        [System.Xml.Serialization.XmlEnumAttribute("Oral-Jelly")]
        Oral_Jelly,
        
        Powder,
        
        Pellet,
        
        Ampul,
        
        Ampul2,
        
        Bag,
        
        [System.Xml.Serialization.XmlEnumAttribute("Prefilled-Syringe")]
        Prefilled_Syringe,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/")]
    public partial class ArrayOfSomeTypeOfDimension : object, System.ComponentModel.INotifyPropertyChanged {
        
        private ArrayOfSomeTypeOfDimensionSomeTypeOfDimension[] someTypeOfDimensionField;
        
        [System.Xml.Serialization.XmlElementAttribute("SomeTypeOfDimension", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ArrayOfSomeTypeOfDimensionSomeTypeOfDimension[] SomeTypeOfDimension {
            get {
                return this.someTypeOfDimensionField;
            }
            set {
                this.someTypeOfDimensionField = value;
                this.RaisePropertyChanged("SomeTypeOfDimension");
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class ArrayOfSomeTypeOfDimensionSomeTypeOfDimension : object, System.ComponentModel.INotifyPropertyChanged {
        
        private long idField;
        
        private string titleField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
                this.RaisePropertyChanged("id");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
                this.RaisePropertyChanged("title");
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlType(Namespace="http://tempuri.org/")]
    public enum ArrayOfSomeTypeOfDimensionSomeTypeOfDimensionTypeOfDimension {
        
        Pack,
        
        Bottle,
        
        Box,
        
        Ampoul,
        
        Aktalira,
        
        Syringe,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/")]
    public partial class ArrayOfSomeTypeOfSuggestionE : object, System.ComponentModel.INotifyPropertyChanged {

        private ArrayOfSomeTypeOfSuggestionESomeTypeOfSuggestionE[] someTypeOfSuggestionEField;

        [System.Xml.Serialization.XmlElementAttribute("SomeTypeOfSuggestionE", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ArrayOfSomeTypeOfSuggestionESomeTypeOfSuggestionE[] SomeTypeOfSuggestionE {
            get {
                return this.someTypeOfSuggestionEField;
            }
            set {
                this.someTypeOfSuggestionEField = value;
                this.RaisePropertyChanged("SomeTypeOfSuggestionE");
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class ArrayOfSomeTypeOfSuggestionESomeTypeOfSuggestionE : object, System.ComponentModel.INotifyPropertyChanged {

        private long idField;

        private string titleField;

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
                this.RaisePropertyChanged("id");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
                this.RaisePropertyChanged("title");
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlType(Namespace="http://tempuri.org/")]
    public enum ArrayOfSomeTypeOfSuggestionESomeTypeOfSuggestionETypeOfSuggestionE {
        
        Allergy,
        
        Dates,
        
        Disease,
        
        [System.Xml.Serialization.XmlEnumAttribute("Medical-History")]
        Medical_History,
        
        [System.Xml.Serialization.XmlEnumAttribute("Surgical-History")]
        Surgical_History,
        
        Vaccination,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/")]
    public partial class ArrayOfSomeTypeOfQuestionnaire : object, System.ComponentModel.INotifyPropertyChanged {
        
        private ArrayOfSomeTypeOfQuestionnaireSomeTypeOfQuestionnaire[] someTypeOfQuestionnaireField;
        
        [System.Xml.Serialization.XmlElementAttribute("SomeTypeOfQuestionnaire", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ArrayOfSomeTypeOfQuestionnaireSomeTypeOfQuestionnaire[] SomeTypeOfQuestionnaire {
            get {
                return this.someTypeOfQuestionnaireField;
            }
            set {
                this.someTypeOfQuestionnaireField = value;
                this.RaisePropertyChanged("SomeTypeOfQuestionnaire");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class ArrayOfSomeTypeOfQuestionnaireSomeTypeOfQuestionnaire : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string answerTypeTitleField;
        
        private AnswerType answrTypIdField;
        
        private long idField;
        
        private System.Nullable<long> mandatoryFlgField;
        
        private long priorityField;
        
        private string questionField;
        
        private ArrayOfSomeTypeOfQuestionnaireSomeTypeOfQuestionnaireQsntrOption[] qsntrOptionsField;
        
        private System.Nullable<long> usrAnswrIdField;
        
        private System.Nullable<int> usrAnswrValueField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string answerTypeTitle {
            get {
                return this.answerTypeTitleField;
            }
            set {
                this.answerTypeTitleField = value;
                this.RaisePropertyChanged("answerTypeTitle");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public AnswerType AnswrTypId {
            get {
                return this.answrTypIdField;
            }
            set {
                this.answrTypIdField = value;
                this.RaisePropertyChanged("AnswrTypId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
                this.RaisePropertyChanged("Id");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.Nullable<long> mandatoryFlg {
            get {
                return this.mandatoryFlgField;
            }
            set {
                this.mandatoryFlgField = value;
                this.RaisePropertyChanged("mandatoryFlg");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long priority {
            get {
                return this.priorityField;
            }
            set {
                this.priorityField = value;
                this.RaisePropertyChanged("priority");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string question {
            get {
                return this.questionField;
            }
            set {
                this.questionField = value;
                this.RaisePropertyChanged("question");
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("QsntrOption", typeof(ArrayOfSomeTypeOfQuestionnaireSomeTypeOfQuestionnaireQsntrOption), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public ArrayOfSomeTypeOfQuestionnaireSomeTypeOfQuestionnaireQsntrOption[] QsntrOptions {
            get {
                return this.qsntrOptionsField;
            }
            set {
                this.qsntrOptionsField = value;
                this.RaisePropertyChanged("QsntrOptions");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.Nullable<long> usrAnswrId {
            get {
                return this.usrAnswrIdField;
            }
            set {
                this.usrAnswrIdField = value;
                this.RaisePropertyChanged("usrAnswrId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.Nullable<int> usrAnswrValue {
            get {
                return this.usrAnswrValueField;
            }
            set {
                this.usrAnswrValueField = value;
                this.RaisePropertyChanged("usrAnswrValue");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class ArrayOfSomeTypeOfQuestionnaireSomeTypeOfQuestionnaireQsntrOption : object, System.ComponentModel.INotifyPropertyChanged {
        
        private long answrVluField;
        
        private long idField;
        
        private string spculQsntrField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long AnswrVlu {
            get {
                return this.answrVluField;
            }
            set {
                this.answrVluField = value;
                this.RaisePropertyChanged("AnswrVlu");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
                this.RaisePropertyChanged("Id");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SpculQsntr {
            get {
                return this.spculQsntrField;
            }
            set {
                this.spculQsntrField = value;
                this.RaisePropertyChanged("SpculQsntr");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("value");
            }
        }
    }
}
