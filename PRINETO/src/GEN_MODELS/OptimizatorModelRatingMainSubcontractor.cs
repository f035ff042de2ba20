namespace GEN_MODELS {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="OptimizatorModel.RatingMainSubcontractor", Namespace="http://schemas.datacontract.org/2004/07/GEN_MODELS")]
    public partial class OptimizatorModelRatingMainSubcontractor : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int idField;
        
        private int id_scriptField;
        
        private int id_subcontractorField;
        
        private string subcontractor_nameField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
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
        public int id_script {
            get {
                return this.id_scriptField;
            }
            set {
                this.id_scriptField = value;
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
        public string subcontractor_name {
            get {
                return this.subcontractor_nameField;
            }
            set {
                this.subcontractor_nameField = value;
            }
        }
    }
}
