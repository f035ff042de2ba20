namespace GEN_MODELS {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="OptimizatorModel.ObjectQuantityHistory", Namespace="http://schemas.datacontract.org/2004/07/GEN_MODELS")]
    public partial class OptimizatorModelObjectQuantityHistory : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private System.DateTime dateField;
        
        private decimal deltaField;
        
        private System.Nullable<int> dev_daysField;
        
        private decimal factField;
        
        private System.Nullable<int> fact_daysField;
        
        private System.DateTime glg_update_dateField;
        
        private int id_meetingField;
        
        private decimal planField;
        
        private System.Nullable<int> plan_daysField;
        
        private System.Nullable<decimal> plan_v2Field;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime date {
            get {
                return this.dateField;
            }
            set {
                this.dateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal delta {
            get {
                return this.deltaField;
            }
            set {
                this.deltaField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> dev_days {
            get {
                return this.dev_daysField;
            }
            set {
                this.dev_daysField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal fact {
            get {
                return this.factField;
            }
            set {
                this.factField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> fact_days {
            get {
                return this.fact_daysField;
            }
            set {
                this.fact_daysField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime glg_update_date {
            get {
                return this.glg_update_dateField;
            }
            set {
                this.glg_update_dateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int id_meeting {
            get {
                return this.id_meetingField;
            }
            set {
                this.id_meetingField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal plan {
            get {
                return this.planField;
            }
            set {
                this.planField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> plan_days {
            get {
                return this.plan_daysField;
            }
            set {
                this.plan_daysField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
