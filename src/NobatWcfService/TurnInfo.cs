namespace NobatWcfService {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TurnInfo", Namespace="http://schemas.datacontract.org/2004/07/NobatWcfService")]
    public class TurnInfo : object {
        
        private int DoctorIdField;
        
        private string DoctorNameField;
        
        private string DoctorNezamField;
        
        private int ShiftTypeIdField;
        
        private string dayNameField;
        
        private string endTimeField;
        
        private string numField;
        
        private string shiftField;
        
        private string shiftDateField;
        
        private string shiftTypeField;
        
        private string skillField;
        
        private int srvidField;
        
        private string startTimeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DoctorId {
            get {
                return this.DoctorIdField;
            }
            set {
                this.DoctorIdField = value;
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
        public string DoctorNezam {
            get {
                return this.DoctorNezamField;
            }
            set {
                this.DoctorNezamField = value;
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
        public string dayName {
            get {
                return this.dayNameField;
            }
            set {
                this.dayNameField = value;
            }
        }
        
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
        public string num {
            get {
                return this.numField;
            }
            set {
                this.numField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string shift {
            get {
                return this.shiftField;
            }
            set {
                this.shiftField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string shiftDate {
            get {
                return this.shiftDateField;
            }
            set {
                this.shiftDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string shiftType {
            get {
                return this.shiftTypeField;
            }
            set {
                this.shiftTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string skill {
            get {
                return this.skillField;
            }
            set {
                this.skillField = value;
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string startTime {
            get {
                return this.startTimeField;
            }
            set {
                this.startTimeField = value;
            }
        }
    }
}
