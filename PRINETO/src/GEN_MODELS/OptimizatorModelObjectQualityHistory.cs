namespace GEN_MODELS {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="OptimizatorModel.ObjectQualityHistory", Namespace="http://schemas.datacontract.org/2004/07/GEN_MODELS")]
    public partial class OptimizatorModelObjectQualityHistory : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int all_countField;
        
        private System.DateTime dateField;
        
        private decimal fix_countField;
        
        private int id_meetingField;
        
        private System.Nullable<int> not_fix_srochnField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int all_count {
            get {
                return this.all_countField;
            }
            set {
                this.all_countField = value;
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
        public decimal fix_count {
            get {
                return this.fix_countField;
            }
            set {
                this.fix_countField = value;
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
        public System.Nullable<int> not_fix_srochn {
            get {
                return this.not_fix_srochnField;
            }
            set {
                this.not_fix_srochnField = value;
            }
        }
    }
}
