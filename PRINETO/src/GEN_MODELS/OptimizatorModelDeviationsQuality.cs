namespace GEN_MODELS {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="OptimizatorModel.DeviationsQuality", Namespace="http://schemas.datacontract.org/2004/07/GEN_MODELS")]
    public partial class OptimizatorModelDeviationsQuality : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private System.Nullable<System.DateTime> comission_dateField;
        
        private string deviation_commentField;
        
        private System.DateTime deviation_dateField;
        
        private System.Nullable<System.DateTime> fix_dateField;
        
        private int idField;
        
        private System.Nullable<int> id_commissionField;
        
        private int id_l1Field;
        
        private int id_l2Field;
        
        private int id_l3Field;
        
        private int id_serverField;
        
        private int id_subcontractorField;
        
        private int id_ttkField;
        
        private string l1_nameField;
        
        private string l2_nameField;
        
        private string l3_nameField;
        
        private string l4_nameField;
        
        private string l5_nameField;
        
        private string l6_nameField;
        
        private System.Nullable<bool> nostrafField;
        
        private System.Nullable<System.DateTime> optimization_dateField;
        
        private System.Nullable<int> optimization_procentField;
        
        private string optimization_textField;
        
        private string photo_pathField;
        
        private string primary_sourceField;
        
        private string scheme_pathField;
        
        private System.Nullable<int> strafField;
        
        private string subcontractor_nameField;
        
        private string tech_card_nameField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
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
        public string deviation_comment {
            get {
                return this.deviation_commentField;
            }
            set {
                this.deviation_commentField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime deviation_date {
            get {
                return this.deviation_dateField;
            }
            set {
                this.deviation_dateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> fix_date {
            get {
                return this.fix_dateField;
            }
            set {
                this.fix_dateField = value;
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
        public string l4_name {
            get {
                return this.l4_nameField;
            }
            set {
                this.l4_nameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string l5_name {
            get {
                return this.l5_nameField;
            }
            set {
                this.l5_nameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string l6_name {
            get {
                return this.l6_nameField;
            }
            set {
                this.l6_nameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> nostraf {
            get {
                return this.nostrafField;
            }
            set {
                this.nostrafField = value;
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
        public string photo_path {
            get {
                return this.photo_pathField;
            }
            set {
                this.photo_pathField = value;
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
        public string scheme_path {
            get {
                return this.scheme_pathField;
            }
            set {
                this.scheme_pathField = value;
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
    }
}
