namespace GEN_MODELS {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="OptimizatorModel.DeviationsInfo", Namespace="http://schemas.datacontract.org/2004/07/GEN_MODELS")]
    public partial class OptimizatorModelDeviationsInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private GEN_MODELS.OptimizatorModelControlInfo[] control_infoField;
        
        private GEN_MODELS.OptimizatorModelFineType[] fine_typeField;
        
        private bool meeting_finisedField;
        
        private GEN_MODELS.OptimizatorModelPointsInfo[] points_infoField;
        
        private GEN_MODELS.OptimizatorModelDeviationsQuality[] qualityField;
        
        private GEN_MODELS.OptimizatorModelObjectQualityHistory[] quality_historyField;
        
        private GEN_MODELS.OptimizatorModelDeviationsQuantity[] quantityField;
        
        private GEN_MODELS.OptimizatorModelObjectQuantityHistory[] quantity_historyField;
        
        private GEN_MODELS.OptimizatorModelDeviationsQuantitySmr[] quantity_smrField;
        
        private GEN_MODELS.OptimizatorModelRatingMain[] raiting_mainField;
        
        private GEN_MODELS.OptimizatorModelRatingMainSubcontractor[] raiting_subcontractorField;
        
        private GEN_MODELS.OptimizatorModelRatingDetail[] rating_detailField;
        
        private GEN_MODELS.OptimizatorModelDeviationsSafety[] safetyField;
        
        private GEN_MODELS.OptimizatorModelScriptHistoryLog[] scriptHistoryLogsField;
        
        private GEN_MODELS.OptimizatorModelSmr[] smrsField;
        
        private GEN_MODELS.OptimizatorModelSubcontractorFine[] subcontractor_fineField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public GEN_MODELS.OptimizatorModelControlInfo[] control_info {
            get {
                return this.control_infoField;
            }
            set {
                this.control_infoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public GEN_MODELS.OptimizatorModelFineType[] fine_type {
            get {
                return this.fine_typeField;
            }
            set {
                this.fine_typeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool meeting_finised {
            get {
                return this.meeting_finisedField;
            }
            set {
                this.meeting_finisedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public GEN_MODELS.OptimizatorModelPointsInfo[] points_info {
            get {
                return this.points_infoField;
            }
            set {
                this.points_infoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public GEN_MODELS.OptimizatorModelDeviationsQuality[] quality {
            get {
                return this.qualityField;
            }
            set {
                this.qualityField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public GEN_MODELS.OptimizatorModelObjectQualityHistory[] quality_history {
            get {
                return this.quality_historyField;
            }
            set {
                this.quality_historyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public GEN_MODELS.OptimizatorModelDeviationsQuantity[] quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public GEN_MODELS.OptimizatorModelObjectQuantityHistory[] quantity_history {
            get {
                return this.quantity_historyField;
            }
            set {
                this.quantity_historyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public GEN_MODELS.OptimizatorModelDeviationsQuantitySmr[] quantity_smr {
            get {
                return this.quantity_smrField;
            }
            set {
                this.quantity_smrField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public GEN_MODELS.OptimizatorModelRatingMain[] raiting_main {
            get {
                return this.raiting_mainField;
            }
            set {
                this.raiting_mainField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public GEN_MODELS.OptimizatorModelRatingMainSubcontractor[] raiting_subcontractor {
            get {
                return this.raiting_subcontractorField;
            }
            set {
                this.raiting_subcontractorField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public GEN_MODELS.OptimizatorModelRatingDetail[] rating_detail {
            get {
                return this.rating_detailField;
            }
            set {
                this.rating_detailField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public GEN_MODELS.OptimizatorModelDeviationsSafety[] safety {
            get {
                return this.safetyField;
            }
            set {
                this.safetyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public GEN_MODELS.OptimizatorModelScriptHistoryLog[] scriptHistoryLogs {
            get {
                return this.scriptHistoryLogsField;
            }
            set {
                this.scriptHistoryLogsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public GEN_MODELS.OptimizatorModelSmr[] smrs {
            get {
                return this.smrsField;
            }
            set {
                this.smrsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public GEN_MODELS.OptimizatorModelSubcontractorFine[] subcontractor_fine {
            get {
                return this.subcontractor_fineField;
            }
            set {
                this.subcontractor_fineField = value;
            }
        }
    }
}
