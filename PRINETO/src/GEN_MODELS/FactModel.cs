namespace GEN_MODELS {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="FactModel.ConcreteControls", Namespace="http://schemas.datacontract.org/2004/07/GEN_MODELS")]
    public class FactModelConcreteControls : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private System.DateTime control_dateField;
        
        private int graph_numField;
        
        private int idField;
        
        private int id_employeeField;
        
        private bool smr_enableField;
        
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
        public bool smr_enable {
            get {
                return this.smr_enableField;
            }
            set {
                this.smr_enableField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="FactModel.CCInfo", Namespace="http://schemas.datacontract.org/2004/07/GEN_MODELS")]
    public class FactModelCCInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int id_constructionField;
        
        private int id_employeeField;
        
        private FactModelConcreteControlLocations[] locationsField;
        
        private FactModelPointSmrs[] pointSmrsField;
        
        private FactModelPointInfo[] pointsField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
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
        public int id_employee {
            get {
                return this.id_employeeField;
            }
            set {
                this.id_employeeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FactModelConcreteControlLocations[] locations {
            get {
                return this.locationsField;
            }
            set {
                this.locationsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FactModelPointSmrs[] pointSmrs {
            get {
                return this.pointSmrsField;
            }
            set {
                this.pointSmrsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FactModelPointInfo[] points {
            get {
                return this.pointsField;
            }
            set {
                this.pointsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="FactModel.ConcreteControlLocations", Namespace="http://schemas.datacontract.org/2004/07/GEN_MODELS")]
    public class FactModelConcreteControlLocations : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private System.DateTime control_timeField;
        
        private int idField;
        
        private int id_l1Field;
        
        private int id_l2Field;
        
        private int id_sublayer1Field;
        
        private string l1nameField;
        
        private string l2nameField;
        
        private string l3nameField;
        
        private bool sendField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime control_time {
            get {
                return this.control_timeField;
            }
            set {
                this.control_timeField = value;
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
        public int id_sublayer1 {
            get {
                return this.id_sublayer1Field;
            }
            set {
                this.id_sublayer1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string l1name {
            get {
                return this.l1nameField;
            }
            set {
                this.l1nameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string l2name {
            get {
                return this.l2nameField;
            }
            set {
                this.l2nameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string l3name {
            get {
                return this.l3nameField;
            }
            set {
                this.l3nameField = value;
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
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="FactModel.PointSmrs", Namespace="http://schemas.datacontract.org/2004/07/GEN_MODELS")]
    public class FactModelPointSmrs : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int idField;
        
        private int id_activityField;
        
        private int id_pointField;
        
        private int procentField;
        
        private string smr_nameField;
        
        private decimal vesField;
        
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
        public int id_activity {
            get {
                return this.id_activityField;
            }
            set {
                this.id_activityField = value;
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
        public int procent {
            get {
                return this.procentField;
            }
            set {
                this.procentField = value;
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
        public decimal ves {
            get {
                return this.vesField;
            }
            set {
                this.vesField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="FactModel.PointInfo", Namespace="http://schemas.datacontract.org/2004/07/GEN_MODELS")]
    public class FactModelPointInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private bool havesmrField;
        
        private int idField;
        
        private int id_deviation_serverField;
        
        private int id_locField;
        
        private int id_ttkField;
        
        private string lab_commentField;
        
        private byte[] lab_photoField;
        
        private string lab_photo_nameField;
        
        private System.Nullable<System.DateTime> planned_dateField;
        
        private int planned_procentField;
        
        private int procentField;
        
        private System.Nullable<System.DateTime> real_control_timeField;
        
        private string ttk_nameField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool havesmr {
            get {
                return this.havesmrField;
            }
            set {
                this.havesmrField = value;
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
        public int id_deviation_server {
            get {
                return this.id_deviation_serverField;
            }
            set {
                this.id_deviation_serverField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int id_loc {
            get {
                return this.id_locField;
            }
            set {
                this.id_locField = value;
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
        public string lab_comment {
            get {
                return this.lab_commentField;
            }
            set {
                this.lab_commentField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] lab_photo {
            get {
                return this.lab_photoField;
            }
            set {
                this.lab_photoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string lab_photo_name {
            get {
                return this.lab_photo_nameField;
            }
            set {
                this.lab_photo_nameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> planned_date {
            get {
                return this.planned_dateField;
            }
            set {
                this.planned_dateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int planned_procent {
            get {
                return this.planned_procentField;
            }
            set {
                this.planned_procentField = value;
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
        public System.Nullable<System.DateTime> real_control_time {
            get {
                return this.real_control_timeField;
            }
            set {
                this.real_control_timeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ttk_name {
            get {
                return this.ttk_nameField;
            }
            set {
                this.ttk_nameField = value;
            }
        }
    }
}
