namespace GEN_MODELS {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="OptimizatorModel.RatingMain", Namespace="http://schemas.datacontract.org/2004/07/GEN_MODELS")]
    public partial class OptimizatorModelRatingMain : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int count_fineField;
        
        private int id_scriptField;
        
        private string script_nameField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int count_fine {
            get {
                return this.count_fineField;
            }
            set {
                this.count_fineField = value;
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
        public string script_name {
            get {
                return this.script_nameField;
            }
            set {
                this.script_nameField = value;
            }
        }
    }
}
