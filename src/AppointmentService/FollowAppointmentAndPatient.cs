namespace AppointmentService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="FollowAppointment", Namespace="http://schemas.datacontract.org/2004/07/AppointmentService")]
    public class FollowAppointment : object {
        
        private string AppointmentDateField;
        
        private int AppointmentNumberField;
        
        private string BankNumberField;
        
        private int CancelField;
        
        private string CancelDescriptionField;
        
        private string ClinicNameField;
        
        private string DoctorNameField;
        
        private string EndDateField;
        
        private string IssuingRegistrationNumberField;
        
        private string NationalCodeField;
        
        private long PatientIdField;
        
        private string PatientNameField;
        
        private string PriceField;
        
        private string RefrenceBankField;
        
        private string ShiftField;
        
        private string SkilField;
        
        private string StartDateField;
        
        private long aptIdField;
        
        private int doctorIdField;
        
        private int flgChnPzField;
        
        private int flgCnclField;
        
        private int flgOdatField;
        
        private string orgnNameField;
        
        private int vstIdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AppointmentDate {
            get {
                return this.AppointmentDateField;
            }
            set {
                this.AppointmentDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int AppointmentNumber {
            get {
                return this.AppointmentNumberField;
            }
            set {
                this.AppointmentNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BankNumber {
            get {
                return this.BankNumberField;
            }
            set {
                this.BankNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Cancel {
            get {
                return this.CancelField;
            }
            set {
                this.CancelField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CancelDescription {
            get {
                return this.CancelDescriptionField;
            }
            set {
                this.CancelDescriptionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ClinicName {
            get {
                return this.ClinicNameField;
            }
            set {
                this.ClinicNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DoctorName {
            get {
                return this.DoctorNameField;
            }
            set {
                this.DoctorNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EndDate {
            get {
                return this.EndDateField;
            }
            set {
                this.EndDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IssuingRegistrationNumber {
            get {
                return this.IssuingRegistrationNumberField;
            }
            set {
                this.IssuingRegistrationNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NationalCode {
            get {
                return this.NationalCodeField;
            }
            set {
                this.NationalCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long PatientId {
            get {
                return this.PatientIdField;
            }
            set {
                this.PatientIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PatientName {
            get {
                return this.PatientNameField;
            }
            set {
                this.PatientNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Price {
            get {
                return this.PriceField;
            }
            set {
                this.PriceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RefrenceBank {
            get {
                return this.RefrenceBankField;
            }
            set {
                this.RefrenceBankField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Shift {
            get {
                return this.ShiftField;
            }
            set {
                this.ShiftField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Skil {
            get {
                return this.SkilField;
            }
            set {
                this.SkilField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string StartDate {
            get {
                return this.StartDateField;
            }
            set {
                this.StartDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long aptId {
            get {
                return this.aptIdField;
            }
            set {
                this.aptIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int doctorId {
            get {
                return this.doctorIdField;
            }
            set {
                this.doctorIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int flgChnPz {
            get {
                return this.flgChnPzField;
            }
            set {
                this.flgChnPzField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int flgCncl {
            get {
                return this.flgCnclField;
            }
            set {
                this.flgCnclField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int flgOdat {
            get {
                return this.flgOdatField;
            }
            set {
                this.flgOdatField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string orgnName {
            get {
                return this.orgnNameField;
            }
            set {
                this.orgnNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int vstId {
            get {
                return this.vstIdField;
            }
            set {
                this.vstIdField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Patient", Namespace="http://schemas.datacontract.org/2004/07/AppointmentService")]
    public class Patient : object {
        
        private string BasicInsuranceNumberField;
        
        private System.Nullable<int> BasicInsuranceTypeField;
        
        private System.Nullable<System.DateTime> DateOfBirthField;
        
        private string EmailField;
        
        private string FatherNameField;
        
        private string FirstNameField;
        
        private string LastNameField;
        
        private string MobileField;
        
        private string NationalCodeField;
        
        private long PatientIdField;
        
        private string PatientIdStringField;
        
        private string SexField;
        
        private string SupplementInsuranceNumberField;
        
        private System.Nullable<int> SupplementInsuranceTypeField;
        
        private string TellField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BasicInsuranceNumber {
            get {
                return this.BasicInsuranceNumberField;
            }
            set {
                this.BasicInsuranceNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> BasicInsuranceType {
            get {
                return this.BasicInsuranceTypeField;
            }
            set {
                this.BasicInsuranceTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DateOfBirth {
            get {
                return this.DateOfBirthField;
            }
            set {
                this.DateOfBirthField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Email {
            get {
                return this.EmailField;
            }
            set {
                this.EmailField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FatherName {
            get {
                return this.FatherNameField;
            }
            set {
                this.FatherNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FirstName {
            get {
                return this.FirstNameField;
            }
            set {
                this.FirstNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LastName {
            get {
                return this.LastNameField;
            }
            set {
                this.LastNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Mobile {
            get {
                return this.MobileField;
            }
            set {
                this.MobileField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NationalCode {
            get {
                return this.NationalCodeField;
            }
            set {
                this.NationalCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long PatientId {
            get {
                return this.PatientIdField;
            }
            set {
                this.PatientIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PatientIdString {
            get {
                return this.PatientIdStringField;
            }
            set {
                this.PatientIdStringField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Sex {
            get {
                return this.SexField;
            }
            set {
                this.SexField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SupplementInsuranceNumber {
            get {
                return this.SupplementInsuranceNumberField;
            }
            set {
                this.SupplementInsuranceNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> SupplementInsuranceType {
            get {
                return this.SupplementInsuranceTypeField;
            }
            set {
                this.SupplementInsuranceTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Tell {
            get {
                return this.TellField;
            }
            set {
                this.TellField = value;
            }
        }
    }
}
