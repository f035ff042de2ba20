/*
 * Holds one dated history row as the OyModel.SubcontractorHistory data contract. It has the same
 * decimal dev, fact and plan and optional plan_v2 as OyModelObjectInfoHistory, plus an int
 * quality_dev_count and three nullable bool members whose names end in _tendence. Every member is
 * a plain property over its own field; nothing computes, compares or validates one value against
 * another. Members missing from the input keep their defaults: 0 for the decimals and the count,
 * DateTime.MinValue for date, and null for the nullable members.
 */
namespace GEN_MODELS {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="OyModel.SubcontractorHistory", Namespace="http://schemas.datacontract.org/2004/07/GEN_MODELS")]
    public partial class OyModelSubcontractorHistory : object, global::System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Holds elements not defined by this contract so they survive a read-then-write cycle
        /// through this class.
        /// </summary>
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private System.DateTime dateField;
        
        private decimal devField;
        
        private decimal factField;
        
        /// <summary>
        /// fact_tendence, plan_tendence and quality_dev_tendence are bool?, giving three states:
        /// true, false and null. Null is written as a nil element, so a reader that needs the
        /// distinction must not collapse it into false.
        /// </summary>
        private System.Nullable<bool> fact_tendenceField;
        
        private decimal planField;
        
        private System.Nullable<bool> plan_tendenceField;
        
        private System.Nullable<decimal> plan_v2Field;
        
        /// <summary>
        /// quality_dev_count is a plain int: missing input leaves 0, and nothing here keeps it in
        /// step with quality_dev_tendence or bounds it to non-negative values.
        /// </summary>
        private int quality_dev_countField;
        
        private System.Nullable<bool> quality_dev_tendenceField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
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
        public System.Nullable<bool> fact_tendence {
            get {
                return this.fact_tendenceField;
            }
            set {
                this.fact_tendenceField = value;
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> plan_tendence {
            get {
                return this.plan_tendenceField;
            }
            set {
                this.plan_tendenceField = value;
            }
        }
        
        /// <summary>
        /// plan_v2 sits beside plan as a separate nullable value. The class never copies one into
        /// the other, so a null plan_v2 with a set plan is a valid state.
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int quality_dev_count {
            get {
                return this.quality_dev_countField;
            }
            set {
                this.quality_dev_countField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> quality_dev_tendence {
            get {
                return this.quality_dev_tendenceField;
            }
            set {
                this.quality_dev_tendenceField = value;
            }
        }
    }
}
