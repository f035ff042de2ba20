namespace GEN_MODELS {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="OptimizatorModel.DeviationsQuantitySmr", Namespace="http://schemas.datacontract.org/2004/07/GEN_MODELS")]
    public partial class OptimizatorModelDeviationsQuantitySmr : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private System.Nullable<bool> amnestyField;
        
        private System.Nullable<bool> approved_amnestyField;
        
        private string commentField;
        
        private int deviation_daysField;
        
        private decimal deviation_percentField;
        
        private decimal factField;
        
        private int idField;
        
        private System.Nullable<int> id_enemy_subcontractorField;
        
        private int id_quantityField;
        
        private int id_smrField;
        
        private System.Nullable<System.DateTime> last_controlField;
        
        private System.Nullable<System.DateTime> optimization_dateField;
        
        private System.Nullable<int> optimization_procentField;
        
        private string optimization_textField;
        
        private decimal planField;
        
        private string primary_sourceField;
        
        private string smr_nameField;
        
        private int tendence_daysField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> amnesty {
            get {
                return this.amnestyField;
            }
            set {
                this.amnestyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> approved_amnesty {
            get {
                return this.approved_amnestyField;
            }
            set {
                this.approved_amnestyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string comment {
            get {
                return this.commentField;
            }
            set {
                this.commentField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int deviation_days {
            get {
                return this.deviation_daysField;
            }
            set {
                this.deviation_daysField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal deviation_percent {
            get {
                return this.deviation_percentField;
            }
            set {
                this.deviation_percentField = value;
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
        public int id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> id_enemy_subcontractor {
            get {
                return this.id_enemy_subcontractorField;
            }
            set {
                this.id_enemy_subcontractorField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int id_quantity {
            get {
                return this.id_quantityField;
            }
            set {
                this.id_quantityField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int id_smr {
            get {
                return this.id_smrField;
            }
            set {
                this.id_smrField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> last_control {
            get {
                return this.last_controlField;
            }
            set {
                this.last_controlField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> optimization_date {
            get {
                return this.optimization_dateField;
            }
            set {
                this.optimization_dateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> optimization_procent {
            get {
                return this.optimization_procentField;
            }
            set {
                this.optimization_procentField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string optimization_text {
            get {
                return this.optimization_textField;
            }
            set {
                this.optimization_textField = value;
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
        public string primary_source {
            get {
                return this.primary_sourceField;
            }
            set {
                this.primary_sourceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string smr_name {
            get {
                return this.smr_nameField;
            }
            set {
                this.smr_nameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int tendence_days {
            get {
                return this.tendence_daysField;
            }
            set {
                this.tendence_daysField = value;
            }
        }
    }
}
