namespace GEN_MODELS {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="OptimizatorModel.ScriptHistoryLog", Namespace="http://schemas.datacontract.org/2004/07/GEN_MODELS")]
    public partial class OptimizatorModelScriptHistoryLog : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int idField;
        
        private int id_subField;
        
        private System.DateTime now_meetingField;
        
        private System.DateTime prev_meetingField;
        
        private string v2_procent_KK_deviationField;
        
        private string v2_procent_not_amnestyField;
        
        private string v2_procent_qualityField;
        
        private string v2_procent_quantityField;
        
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
        public int id_sub {
            get {
                return this.id_subField;
            }
            set {
                this.id_subField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime now_meeting {
            get {
                return this.now_meetingField;
            }
            set {
                this.now_meetingField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime prev_meeting {
            get {
                return this.prev_meetingField;
            }
            set {
                this.prev_meetingField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string v2_procent_KK_deviation {
            get {
                return this.v2_procent_KK_deviationField;
            }
            set {
                this.v2_procent_KK_deviationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string v2_procent_not_amnesty {
            get {
                return this.v2_procent_not_amnestyField;
            }
            set {
                this.v2_procent_not_amnestyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string v2_procent_quality {
            get {
                return this.v2_procent_qualityField;
            }
            set {
                this.v2_procent_qualityField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string v2_procent_quantity {
            get {
                return this.v2_procent_quantityField;
            }
            set {
                this.v2_procent_quantityField = value;
            }
        }
    }
}
