namespace GEN_MODELS {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="OptimizatorModel.RatingDetail", Namespace="http://schemas.datacontract.org/2004/07/GEN_MODELS")]
    public partial class OptimizatorModelRatingDetail : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int count_fineField;
        
        private int deviation_countField;
        
        private int id_fineField;
        
        private int id_meetingField;
        
        private int id_subcontractorField;
        
        private System.DateTime meeting_dateField;
        
        private int numberField;
        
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
        public int deviation_count {
            get {
                return this.deviation_countField;
            }
            set {
                this.deviation_countField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int id_fine {
            get {
                return this.id_fineField;
            }
            set {
                this.id_fineField = value;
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
        public int id_subcontractor {
            get {
                return this.id_subcontractorField;
            }
            set {
                this.id_subcontractorField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime meeting_date {
            get {
                return this.meeting_dateField;
            }
            set {
                this.meeting_dateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int number {
            get {
                return this.numberField;
            }
            set {
                this.numberField = value;
            }
        }
    }
}
