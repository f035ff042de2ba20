namespace GEN_MODELS {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="OptimizatorModel.ControlInfo", Namespace="http://schemas.datacontract.org/2004/07/GEN_MODELS")]
    public partial class OptimizatorModelControlInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private System.Nullable<int> activated_ttkField;
        
        private int active_ttkField;
        
        private int all_ttkField;
        
        private int controller_countField;
        
        private System.DateTime dateField;
        
        private int id_meetingField;
        
        private System.Nullable<bool> no_safety_planField;
        
        private int points_countField;
        
        private string predsedatel_fioField;
        
        private decimal quantity_valueField;
        
        private decimal score_raiting_qualityField;
        
        private decimal score_raiting_quantityField;
        
        private decimal score_raiting_safetyField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> activated_ttk {
            get {
                return this.activated_ttkField;
            }
            set {
                this.activated_ttkField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int active_ttk {
            get {
                return this.active_ttkField;
            }
            set {
                this.active_ttkField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int all_ttk {
            get {
                return this.all_ttkField;
            }
            set {
                this.all_ttkField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int controller_count {
            get {
                return this.controller_countField;
            }
            set {
                this.controller_countField = value;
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
        public int id_meeting {
            get {
                return this.id_meetingField;
            }
            set {
                this.id_meetingField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> no_safety_plan {
            get {
                return this.no_safety_planField;
            }
            set {
                this.no_safety_planField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int points_count {
            get {
                return this.points_countField;
            }
            set {
                this.points_countField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string predsedatel_fio {
            get {
                return this.predsedatel_fioField;
            }
            set {
                this.predsedatel_fioField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal quantity_value {
            get {
                return this.quantity_valueField;
            }
            set {
                this.quantity_valueField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal score_raiting_quality {
            get {
                return this.score_raiting_qualityField;
            }
            set {
                this.score_raiting_qualityField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal score_raiting_quantity {
            get {
                return this.score_raiting_quantityField;
            }
            set {
                this.score_raiting_quantityField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal score_raiting_safety {
            get {
                return this.score_raiting_safetyField;
            }
            set {
                this.score_raiting_safetyField = value;
            }
        }
    }
}
