namespace NobatWcfService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="pntApp", Namespace="http://schemas.datacontract.org/2004/07/NobatWcfService")]
    
    
    public class pntApp : object {
        
        private string birthDateField;
        
        private string emailField;
        
        private string familyField;
        
        private string fatherNameField;
        
        private byte[] imgField;
        
        private string insuranceNumField;
        
        private int insuranceTypeField;
        
        private string mobileField;
        
        private string nameField;
        
        private string nationalCodeField;
        
        private string phoneField;
        
        private bool sexField;
        
        private int typeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string birthDate {
            get {
                return this.birthDateField;
            }
            set {
                this.birthDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string family {
            get {
                return this.familyField;
            }
            set {
                this.familyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string fatherName {
            get {
                return this.fatherNameField;
            }
            set {
                this.fatherNameField = value;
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
        public string insuranceNum {
            get {
                return this.insuranceNumField;
            }
            set {
                this.insuranceNumField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int insuranceType {
            get {
                return this.insuranceTypeField;
            }
            set {
                this.insuranceTypeField = value;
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
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string nationalCode {
            get {
                return this.nationalCodeField;
            }
            set {
                this.nationalCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string phone {
            get {
                return this.phoneField;
            }
            set {
                this.phoneField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool sex {
            get {
                return this.sexField;
            }
            set {
                this.sexField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
    }
}
