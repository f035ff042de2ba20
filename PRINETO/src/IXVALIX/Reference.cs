namespace IXVALIX {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Send_Vandalizm", Namespace="http://schemas.datacontract.org/2004/07/IXVALIX")]
    [System.SerializableAttribute()]
    public partial class Send_Vandalizm : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string etcField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> fact_technadzor_markField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int id_l1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int id_l2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int id_l3Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int id_l4Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int id_l5Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int id_l6Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int id_ttkField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte[] photoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string photonameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int sendField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Id {
            get {
                return this.IdField;
            }
            set {
                this.IdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string etc {
            get {
                return this.etcField;
            }
            set {
                this.etcField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> fact_technadzor_mark {
            get {
                return this.fact_technadzor_markField;
            }
            set {
                this.fact_technadzor_markField = value;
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
        public int id_l4 {
            get {
                return this.id_l4Field;
            }
            set {
                this.id_l4Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int id_l5 {
            get {
                return this.id_l5Field;
            }
            set {
                this.id_l5Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int id_l6 {
            get {
                return this.id_l6Field;
            }
            set {
                this.id_l6Field = value;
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
        public byte[] photo {
            get {
                return this.photoField;
            }
            set {
                this.photoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string photoname {
            get {
                return this.photonameField;
            }
            set {
                this.photonameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int send {
            get {
                return this.sendField;
            }
            set {
                this.sendField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Send_CCPoints", Namespace="http://schemas.datacontract.org/2004/07/IXVALIX")]
    [System.SerializableAttribute()]
    public partial class Send_CCPoints : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string etcField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> fact_technadzor_markField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int id_l1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int id_l2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int id_l3Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int id_l4Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int id_l5Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int id_l6Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int id_thisField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int id_ttkField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte[] photoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string photonameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int sendField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int statusField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime time_doneField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int typeField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Id {
            get {
                return this.IdField;
            }
            set {
                this.IdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string etc {
            get {
                return this.etcField;
            }
            set {
                this.etcField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> fact_technadzor_mark {
            get {
                return this.fact_technadzor_markField;
            }
            set {
                this.fact_technadzor_markField = value;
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
        public int id_l4 {
            get {
                return this.id_l4Field;
            }
            set {
                this.id_l4Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int id_l5 {
            get {
                return this.id_l5Field;
            }
            set {
                this.id_l5Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int id_l6 {
            get {
                return this.id_l6Field;
            }
            set {
                this.id_l6Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int id_this {
            get {
                return this.id_thisField;
            }
            set {
                this.id_thisField = value;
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
        public byte[] photo {
            get {
                return this.photoField;
            }
            set {
                this.photoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string photoname {
            get {
                return this.photonameField;
            }
            set {
                this.photonameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int send {
            get {
                return this.sendField;
            }
            set {
                this.sendField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime time_done {
            get {
                return this.time_doneField;
            }
            set {
                this.time_doneField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="BD_QuantityV2", Namespace="http://schemas.datacontract.org/2004/07/IXVALIX")]
    [System.SerializableAttribute()]
    public partial class BD_QuantityV2 : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int checkField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int id_activityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int id_l1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int id_l2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int id_l3Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int id_ttkField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int order_numField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int procentField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int sendField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string smr_nameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ttk_procentField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ttknameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int value_editField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal vesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool visibleField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Id {
            get {
                return this.IdField;
            }
            set {
                this.IdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int check {
            get {
                return this.checkField;
            }
            set {
                this.checkField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int id_activity {
            get {
                return this.id_activityField;
            }
            set {
                this.id_activityField = value;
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
        public int id_ttk {
            get {
                return this.id_ttkField;
            }
            set {
                this.id_ttkField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int order_num {
            get {
                return this.order_numField;
            }
            set {
                this.order_numField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int procent {
            get {
                return this.procentField;
            }
            set {
                this.procentField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int send {
            get {
                return this.sendField;
            }
            set {
                this.sendField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string smr_name {
            get {
                return this.smr_nameField;
            }
            set {
                this.smr_nameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ttk_procent {
            get {
                return this.ttk_procentField;
            }
            set {
                this.ttk_procentField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ttkname {
            get {
                return this.ttknameField;
            }
            set {
                this.ttknameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int value_edit {
            get {
                return this.value_editField;
            }
            set {
                this.value_editField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ves {
            get {
                return this.vesField;
            }
            set {
                this.vesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool visible {
            get {
                return this.visibleField;
            }
            set {
                this.visibleField = value;
            }
        }
    }
}


namespace GEN_MODELS {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="OptionsModel.WarningRulesText", Namespace="http://schemas.datacontract.org/2004/07/GEN_MODELS")]
    [System.SerializableAttribute()]
    public partial class OptionsModelWarningRulesText : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int id_l1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int id_l2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int id_l3Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string textField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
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
        public string text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="FactModel.BD_ReportError1", Namespace="http://schemas.datacontract.org/2004/07/GEN_MODELS")]
    [System.SerializableAttribute()]
    public partial class FactModelBD_ReportError1 : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int error_typeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int id_l1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int id_l2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int id_l3Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string id_stksField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int sendField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Id {
            get {
                return this.IdField;
            }
            set {
                this.IdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int error_type {
            get {
                return this.error_typeField;
            }
            set {
                this.error_typeField = value;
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
        public string id_stks {
            get {
                return this.id_stksField;
            }
            set {
                this.id_stksField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int send {
            get {
                return this.sendField;
            }
            set {
                this.sendField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="FactModel.BD_ReportError2", Namespace="http://schemas.datacontract.org/2004/07/GEN_MODELS")]
    [System.SerializableAttribute()]
    public partial class FactModelBD_ReportError2 : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte[] add_photo_dataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string add_photo_nameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int id_l1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int id_l2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int id_l3Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int id_l4Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int sendField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string textField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Id {
            get {
                return this.IdField;
            }
            set {
                this.IdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] add_photo_data {
            get {
                return this.add_photo_dataField;
            }
            set {
                this.add_photo_dataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string add_photo_name {
            get {
                return this.add_photo_nameField;
            }
            set {
                this.add_photo_nameField = value;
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
        public int id_l4 {
            get {
                return this.id_l4Field;
            }
            set {
                this.id_l4Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int send {
            get {
                return this.sendField;
            }
            set {
                this.sendField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="OptimizatorModel.ObjectTEP", Namespace="http://schemas.datacontract.org/2004/07/GEN_MODELS")]
    [System.SerializableAttribute()]
    public partial class OptimizatorModelObjectTEP : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal areaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string construction_nameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> control_endField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> control_startField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string developerField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string directorateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string[] engineersField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal factField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string gencontractorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> next_meeting_dateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string[] ruksField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> tendence_dateField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal area {
            get {
                return this.areaField;
            }
            set {
                this.areaField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string construction_name {
            get {
                return this.construction_nameField;
            }
            set {
                this.construction_nameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> control_end {
            get {
                return this.control_endField;
            }
            set {
                this.control_endField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> control_start {
            get {
                return this.control_startField;
            }
            set {
                this.control_startField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string developer {
            get {
                return this.developerField;
            }
            set {
                this.developerField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string directorate {
            get {
                return this.directorateField;
            }
            set {
                this.directorateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] engineers {
            get {
                return this.engineersField;
            }
            set {
                this.engineersField = value;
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
        public string gencontractor {
            get {
                return this.gencontractorField;
            }
            set {
                this.gencontractorField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> next_meeting_date {
            get {
                return this.next_meeting_dateField;
            }
            set {
                this.next_meeting_dateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] ruks {
            get {
                return this.ruksField;
            }
            set {
                this.ruksField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> tendence_date {
            get {
                return this.tendence_dateField;
            }
            set {
                this.tendence_dateField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="FactModel.GraphsControlErrorsCheck", Namespace="http://schemas.datacontract.org/2004/07/GEN_MODELS")]
    [System.SerializableAttribute()]
    public partial class FactModelGraphsControlErrorsCheck : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime control_dateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int graph_numField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int idField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int id_employeeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int statusField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime control_date {
            get {
                return this.control_dateField;
            }
            set {
                this.control_dateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int graph_num {
            get {
                return this.graph_numField;
            }
            set {
                this.graph_numField = value;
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
        public int id_employee {
            get {
                return this.id_employeeField;
            }
            set {
                this.id_employeeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="FactModel.PointsControlErrorsCheck", Namespace="http://schemas.datacontract.org/2004/07/GEN_MODELS")]
    [System.SerializableAttribute()]
    public partial class FactModelPointsControlErrorsCheck : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime control_dateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool finishedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int idField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int id_l1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int id_l2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int id_pointField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int id_sublayer1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int id_technology_cardField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string l1_nameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string l2_nameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int procentField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> real_control_dateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool sendField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> serial_l1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> serial_l2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> serial_l3Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string sublayer1_nameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string technology_card_nameField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime control_date {
            get {
                return this.control_dateField;
            }
            set {
                this.control_dateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool finished {
            get {
                return this.finishedField;
            }
            set {
                this.finishedField = value;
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
        public int id_point {
            get {
                return this.id_pointField;
            }
            set {
                this.id_pointField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int id_sublayer1 {
            get {
                return this.id_sublayer1Field;
            }
            set {
                this.id_sublayer1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int id_technology_card {
            get {
                return this.id_technology_cardField;
            }
            set {
                this.id_technology_cardField = value;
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
        public int procent {
            get {
                return this.procentField;
            }
            set {
                this.procentField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> real_control_date {
            get {
                return this.real_control_dateField;
            }
            set {
                this.real_control_dateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool send {
            get {
                return this.sendField;
            }
            set {
                this.sendField = value;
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
        public string sublayer1_name {
            get {
                return this.sublayer1_nameField;
            }
            set {
                this.sublayer1_nameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string technology_card_name {
            get {
                return this.technology_card_nameField;
            }
            set {
                this.technology_card_nameField = value;
            }
        }
    }
}
