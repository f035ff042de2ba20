namespace GEN_MODELS {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ComissionModel.ComissionInfo", Namespace="http://schemas.datacontract.org/2004/07/GEN_MODELS")]
    public class ComissionModelComissionInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private ComissionModelComission[] comissionField;
        
        private ComissionModelComissionImages[] comission_imageField;
        
        private OptimizatorModelDeviationsQuantity[] deviations_quantityField;
        
        private OptimizatorModelDeviationsQuantitySmr[] deviations_quantity_smrField;
        
        private int id_constructionField;
        
        private ComissionModelEtcComissionMember[] membersField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ComissionModelComission[] comission {
            get {
                return this.comissionField;
            }
            set {
                this.comissionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ComissionModelComissionImages[] comission_image {
            get {
                return this.comission_imageField;
            }
            set {
                this.comission_imageField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public OptimizatorModelDeviationsQuantity[] deviations_quantity {
            get {
                return this.deviations_quantityField;
            }
            set {
                this.deviations_quantityField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public OptimizatorModelDeviationsQuantitySmr[] deviations_quantity_smr {
            get {
                return this.deviations_quantity_smrField;
            }
            set {
                this.deviations_quantity_smrField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int id_construction {
            get {
                return this.id_constructionField;
            }
            set {
                this.id_constructionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ComissionModelEtcComissionMember[] members {
            get {
                return this.membersField;
            }
            set {
                this.membersField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ComissionModel.Comission", Namespace="http://schemas.datacontract.org/2004/07/GEN_MODELS")]
    public class ComissionModelComission : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private System.Nullable<bool> archiveField;
        
        private System.DateTime commission_dateField;
        
        private System.Nullable<int> count_amnesty_not_approvedField;
        
        private System.Nullable<int> count_smaller_quantityField;
        
        private int deviation_days_qualityField;
        
        private int deviation_days_quantityField;
        
        private int id_commissionField;
        
        private int id_meetingField;
        
        private int id_subcontractorField;
        
        private System.DateTime meeting_dateField;
        
        private int presence_procentField;
        
        private int raiting_moneyField;
        
        private int scriptField;
        
        private System.Nullable<bool> sendField;
        
        private string skip_reasonField;
        
        private System.Nullable<bool> skippedField;
        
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
        public System.Nullable<bool> archive {
            get {
                return this.archiveField;
            }
            set {
                this.archiveField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime commission_date {
            get {
                return this.commission_dateField;
            }
            set {
                this.commission_dateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> count_amnesty_not_approved {
            get {
                return this.count_amnesty_not_approvedField;
            }
            set {
                this.count_amnesty_not_approvedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> count_smaller_quantity {
            get {
                return this.count_smaller_quantityField;
            }
            set {
                this.count_smaller_quantityField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int deviation_days_quality {
            get {
                return this.deviation_days_qualityField;
            }
            set {
                this.deviation_days_qualityField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int deviation_days_quantity {
            get {
                return this.deviation_days_quantityField;
            }
            set {
                this.deviation_days_quantityField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int id_commission {
            get {
                return this.id_commissionField;
            }
            set {
                this.id_commissionField = value;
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
        public int presence_procent {
            get {
                return this.presence_procentField;
            }
            set {
                this.presence_procentField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int raiting_money {
            get {
                return this.raiting_moneyField;
            }
            set {
                this.raiting_moneyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int script {
            get {
                return this.scriptField;
            }
            set {
                this.scriptField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> send {
            get {
                return this.sendField;
            }
            set {
                this.sendField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string skip_reason {
            get {
                return this.skip_reasonField;
            }
            set {
                this.skip_reasonField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> skipped {
            get {
                return this.skippedField;
            }
            set {
                this.skippedField = value;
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ComissionModel.ComissionImages", Namespace="http://schemas.datacontract.org/2004/07/GEN_MODELS")]
    public class ComissionModelComissionImages : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int idField;
        
        private int id_comissionField;
        
        private string nameField;
        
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
        public int id_comission {
            get {
                return this.id_comissionField;
            }
            set {
                this.id_comissionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ComissionModel.EtcComissionMember", Namespace="http://schemas.datacontract.org/2004/07/GEN_MODELS")]
    public class ComissionModelEtcComissionMember : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string emailField;
        
        private string fioField;
        
        private int idField;
        
        private int id_commissionField;
        
        private int id_typeField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string fio {
            get {
                return this.fioField;
            }
            set {
                this.fioField = value;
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
        public int id_commission {
            get {
                return this.id_commissionField;
            }
            set {
                this.id_commissionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int id_type {
            get {
                return this.id_typeField;
            }
            set {
                this.id_typeField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ComissionModel.SaveComission", Namespace="http://schemas.datacontract.org/2004/07/GEN_MODELS")]
    public class ComissionModelSaveComission : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private ComissionModelComission comissionField;
        
        private OptimizatorModelDeviationsQuantity[] deviations_quantityField;
        
        private OptimizatorModelDeviationsQuantitySmr[] deviations_quantity_smrField;
        
        private ComissionModelEtcComissionMember[] membersField;
        
        private ComissionModelSaveImages[] saveimagesField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ComissionModelComission comission {
            get {
                return this.comissionField;
            }
            set {
                this.comissionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public OptimizatorModelDeviationsQuantity[] deviations_quantity {
            get {
                return this.deviations_quantityField;
            }
            set {
                this.deviations_quantityField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public OptimizatorModelDeviationsQuantitySmr[] deviations_quantity_smr {
            get {
                return this.deviations_quantity_smrField;
            }
            set {
                this.deviations_quantity_smrField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ComissionModelEtcComissionMember[] members {
            get {
                return this.membersField;
            }
            set {
                this.membersField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ComissionModelSaveImages[] saveimages {
            get {
                return this.saveimagesField;
            }
            set {
                this.saveimagesField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ComissionModel.SaveImages", Namespace="http://schemas.datacontract.org/2004/07/GEN_MODELS")]
    public class ComissionModelSaveImages : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int id_comissionField;
        
        private byte[] imageField;
        
        private string nameField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int id_comission {
            get {
                return this.id_comissionField;
            }
            set {
                this.id_comissionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] image {
            get {
                return this.imageField;
            }
            set {
                this.imageField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
    }
}
