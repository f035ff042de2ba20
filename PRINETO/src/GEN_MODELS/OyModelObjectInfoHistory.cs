/*
 * Holds one dated row of decimal figures, dev, fact, plan and an optional plan_v2, as the
 * OyModel.ObjectInfoHistory data contract. There is no logic beyond field-backed properties, and
 * nothing here computes or checks one figure from another.
 */
namespace GEN_MODELS {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="OyModel.ObjectInfoHistory", Namespace="http://schemas.datacontract.org/2004/07/GEN_MODELS")]
    public partial class OyModelObjectInfoHistory : object, global::System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private System.DateTime dateField;
        
        private decimal devField;
        
        private decimal factField;
        
        private decimal planField;
        
        private System.Nullable<decimal> plan_v2Field;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <summary>
        /// date is a non-nullable DateTime, so when its element is missing it stays
        /// DateTime.MinValue rather than null; its Kind follows how the serialized value was
        /// written.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime date {
            get {
                return this.dateField;
            }
            set {
                this.dateField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal dev {
            get {
                return this.devField;
            }
            set {
                this.devField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal fact {
            get {
                return this.factField;
            }
            set {
                this.factField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal plan {
            get {
                return this.planField;
            }
            set {
                this.planField = value;
            }
        }
        
        /// <summary>
        /// plan_v2 is the only nullable figure: null is written as an explicit nil element and
        /// reads back as no value, whereas dev, fact and plan fall back to 0 when their elements
        /// are missing.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> plan_v2 {
            get {
                return this.plan_v2Field;
            }
            set {
                this.plan_v2Field = value;
            }
        }
    }
}
