/*
 * Declares three data-contract classes that the DataContractSerializer maps to and from XML
 * elements in the namespace given on each DataContract attribute: two row types holding only
 * strings, and one detail record that mixes integers, doubles and strings. Each property reads and
 * writes a private backing field with no validation or conversion, so date-like and code values
 * stay as raw strings. Element order and presence come only from the DataMember attributes.
 * Members without an Order are written first, alphabetically, and the rest follow by ascending
 * Order. Strings marked EmitDefaultValue=false are left out when null.
 */
namespace tempuri.org {
    
    
    /// <summary>
    /// The contract Name fixes the XML element name as sumhist_row, so renaming the class leaves
    /// the wire format unchanged. Renaming a property changes its element name, because no member
    /// sets its own Name.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="sumhist_row", Namespace="http://tempuri.org/")]
    public class sumhist_row {
        
        /// <summary>
        /// Backing fields start null, and with EmitDefaultValue=false an unset string produces no
        /// element at all rather than an empty one.
        /// </summary>
        private string rEQUESTDATEField;
        
        private string sUMHISTField;
        
        private string rISUNATCODEField;
        
        private string hTracking_CodeField;
        
        /// <summary>
        /// REQUESTDATE and SUMHIST both lack an Order, so they are serialized first, alphabetically
        /// (REQUESTDATE then SUMHIST). RISUNATCODE (Order 2) and HTracking_Code (Order 3) follow
        /// them.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string REQUESTDATE {
            get {
                return this.rEQUESTDATEField;
            }
            set {
                this.rEQUESTDATEField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string SUMHIST {
            get {
                return this.sUMHISTField;
            }
            set {
                this.sUMHISTField = value;
            }
        }
        
        /// <summary>
        /// Order values need not be consecutive; no member here uses Order 1, and the numbers only
        /// set relative position.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string RISUNATCODE {
            get {
                return this.rISUNATCODEField;
            }
            set {
                this.rISUNATCODEField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string HTracking_Code {
            get {
                return this.hTracking_CodeField;
            }
            set {
                this.hTracking_CodeField = value;
            }
        }
    }
    
    /// <summary>
    /// Shares SUMHIST and REQUESTDATE with sumhist_row but in a different sequence: TRACK_STAT has
    /// no Order and comes first, then SUMHIST, REQUESTDATE and CREATEDT at Orders 1 to 3.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="HTRACK_ROW", Namespace="http://tempuri.org/")]
    public class HTRACK_ROW {
        
        private string tRACK_STATField;
        
        private string sUMHISTField;
        
        private string rEQUESTDATEField;
        
        /// <summary>
        /// Held as a string like REQUESTDATE; nothing here parses it, so its format is whatever the
        /// sender supplies.
        /// </summary>
        private string cREATEDTField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string TRACK_STAT {
            get {
                return this.tRACK_STATField;
            }
            set {
                this.tRACK_STATField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string SUMHIST {
            get {
                return this.sUMHISTField;
            }
            set {
                this.sUMHISTField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string REQUESTDATE {
            get {
                return this.rEQUESTDATEField;
            }
            set {
                this.rEQUESTDATEField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string CREATEDT {
            get {
                return this.cREATEDTField;
            }
            set {
                this.cREATEDTField = value;
            }
        }
    }
    
    /// <summary>
    /// Every int and double member is marked IsRequired=true, so its element is always written,
    /// zero included, and deserialization throws if it is missing. Every string member is optional
    /// and omitted when null.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="DetailPrescInfo", Namespace="http://tempuri.org/")]
    public class DetailPrescInfo {
        
        /// <summary>
        /// Ints and doubles start at 0 and 0.0, so a freshly constructed instance serializes zeros
        /// for every required member until they are set.
        /// </summary>
        private int headPrescIDField;
        
        private int dbLinksIDField;
        
        private string bletSerialField;
        
        private string itemCodeField;
        
        private string prescSeqField;
        
        private string itemNameField;
        
        private int itemsNumField;
        
        private double prescPriceField;
        
        private double insuShareField;
        
        private string prescMonthField;
        
        private int detailPrescIDField;
        
        /// <summary>
        /// HeadPrescID has no Order and is therefore written first. The remaining members follow in
        /// sequence from DbLinksID at Order 1 to DetailPrescID at Order 10.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int HeadPrescID {
            get {
                return this.headPrescIDField;
            }
            set {
                this.headPrescIDField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=1)]
        public int DbLinksID {
            get {
                return this.dbLinksIDField;
            }
            set {
                this.dbLinksIDField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string BletSerial {
            get {
                return this.bletSerialField;
            }
            set {
                this.bletSerialField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string ItemCode {
            get {
                return this.itemCodeField;
            }
            set {
                this.itemCodeField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string PrescSeq {
            get {
                return this.prescSeqField;
            }
            set {
                this.prescSeqField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string ItemName {
            get {
                return this.itemNameField;
            }
            set {
                this.itemNameField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=6)]
        public int ItemsNum {
            get {
                return this.itemsNumField;
            }
            set {
                this.itemsNumField = value;
            }
        }
        
        /// <summary>
        /// PrescPrice and InsuShare are doubles serialized as xs:double, and no rounding or
        /// currency handling is applied here.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=7)]
        public double PrescPrice {
            get {
                return this.prescPriceField;
            }
            set {
                this.prescPriceField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=8)]
        public double InsuShare {
            get {
                return this.insuShareField;
            }
            set {
                this.insuShareField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=9)]
        public string PrescMonth {
            get {
                return this.prescMonthField;
            }
            set {
                this.prescMonthField = value;
            }
        }
        
        /// <summary>
        /// At Order 10, DetailPrescID is serialized last. As with the other required members, a
        /// missing element makes deserialization fail.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=10)]
        public int DetailPrescID {
            get {
                return this.detailPrescIDField;
            }
            set {
                this.detailPrescIDField = value;
            }
        }
    }
}
