namespace GEN_MODELS {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="OptimizatorModel.DeviationsQuantity", Namespace="http://schemas.datacontract.org/2004/07/GEN_MODELS")]
    public partial class OptimizatorModelDeviationsQuantity : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private System.Nullable<bool> amnestyField;
        
        private System.Nullable<bool> approved_amnestyField;
        
        private System.Nullable<System.DateTime> comission_dateField;
        
        private string commentField;
        
        private System.Nullable<int> day_to_workField;
        
        private int deviation_daysField;
        
        private decimal deviation_percentField;
        
        private System.Nullable<bool> editedField;
        
        private decimal factField;
        
        private int idField;
        
        private System.Nullable<int> id_commissionField;
        
        private System.Nullable<int> id_enemy_subcontractorField;
        
        private int id_l1Field;
        
        private int id_l2Field;
        
        private int id_l3Field;
        
        private int id_serverField;
        
        private int id_subcontractorField;
        
        private int id_ttkField;
        
        private string l1_nameField;
        
        private string l2_nameField;
        
        private string l3_nameField;
        
        private System.Nullable<System.DateTime> last_controlField;
        
        private System.Nullable<System.DateTime> optimization_dateField;
        
        private System.Nullable<int> optimization_procentField;
        
        private string optimization_textField;
        
        private decimal planField;
        
        private System.Nullable<int> plus_daysField;
        
        private string primary_sourceField;
        
        private System.Nullable<int> serial_l1Field;
        
        private System.Nullable<int> serial_l2Field;
        
        private System.Nullable<int> serial_l3Field;
        
        private System.Nullable<int> strafField;
        
        private System.Nullable<int> straf_onceField;
        
        private string subcontractor_nameField;
        
        private string tech_card_nameField;
        
        private int tendence_daysField;
        
        private System.Nullable<int> ttk_serial_numField;
        
        private System.Nullable<bool> with_problemField;
        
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
        public System.Nullable<System.DateTime> comission_date {
            get {
                return this.comission_dateField;
            }
            set {
                this.comission_dateField = value;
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
        public System.Nullable<int> day_to_work {
            get {
                return this.day_to_workField;
            }
            set {
                this.day_to_workField = value;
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
        public System.Nullable<bool> edited {
            get {
                return this.editedField;
            }
            set {
                this.editedField = value;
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
        public System.Nullable<int> id_commission {
            get {
                return this.id_commissionField;
            }
            set {
                this.id_commissionField = value;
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
        public int id_l1 {
            get {
                return this.id_l1Field;
            }
            set {
                this.id_l1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int id_l2 {
            get {
                return this.id_l2Field;
            }
            set {
                this.id_l2Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int id_l3 {
            get {
                return this.id_l3Field;
            }
            set {
                this.id_l3Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int id_server {
            get {
                return this.id_serverField;
            }
            set {
                this.id_serverField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int id_subcontractor {
            get {
                return this.id_subcontractorField;
            }
            set {
                this.id_subcontractorField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int id_ttk {
            get {
                return this.id_ttkField;
            }
            set {
                this.id_ttkField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string l1_name {
            get {
                return this.l1_nameField;
            }
            set {
                this.l1_nameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string l2_name {
            get {
                return this.l2_nameField;
            }
            set {
                this.l2_nameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string l3_name {
            get {
                return this.l3_nameField;
            }
            set {
                this.l3_nameField = value;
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
        public System.Nullable<int> plus_days {
            get {
                return this.plus_daysField;
            }
            set {
                this.plus_daysField = value;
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
        public System.Nullable<int> serial_l1 {
            get {
                return this.serial_l1Field;
            }
            set {
                this.serial_l1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> serial_l2 {
            get {
                return this.serial_l2Field;
            }
            set {
                this.serial_l2Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> serial_l3 {
            get {
                return this.serial_l3Field;
            }
            set {
                this.serial_l3Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> straf {
            get {
                return this.strafField;
            }
            set {
                this.strafField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> straf_once {
            get {
                return this.straf_onceField;
            }
            set {
                this.straf_onceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string subcontractor_name {
            get {
                return this.subcontractor_nameField;
            }
            set {
                this.subcontractor_nameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string tech_card_name {
            get {
                return this.tech_card_nameField;
            }
            set {
                this.tech_card_nameField = value;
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ttk_serial_num {
            get {
                return this.ttk_serial_numField;
            }
            set {
                this.ttk_serial_numField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> with_problem {
            get {
                return this.with_problemField;
            }
            set {
                this.with_problemField = value;
            }
        }
    }
}
