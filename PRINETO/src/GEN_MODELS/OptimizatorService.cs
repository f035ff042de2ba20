namespace GEN_MODELS {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="OptimizatorModel.Construction", Namespace="http://schemas.datacontract.org/2004/07/GEN_MODELS")]
    public class OptimizatorModelConstruction : object, System.Runtime.Serialization.IExtensibleDataObject {
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string adressField;
        
        private System.Nullable<System.DateTime> complete_dateField;
        
        private string desctiptionField;
        
        private int id_constructionField;
        
        private string imgField;
        
        private System.Nullable<bool> is_completeField;
        
        private string latitudeField;
        
        private string longitudeField;
        
        private string nameField;
        
        private string planField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string adress {
            get {
                return this.adressField;
            }
            set {
                this.adressField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> complete_date {
            get {
                return this.complete_dateField;
            }
            set {
                this.complete_dateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string desctiption {
            get {
                return this.desctiptionField;
            }
            set {
                this.desctiptionField = value;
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
        public string img {
            get {
                return this.imgField;
            }
            set {
                this.imgField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> is_complete {
            get {
                return this.is_completeField;
            }
            set {
                this.is_completeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string latitude {
            get {
                return this.latitudeField;
            }
            set {
                this.latitudeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string longitude {
            get {
                return this.longitudeField;
            }
            set {
                this.longitudeField = value;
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string plan {
            get {
                return this.planField;
            }
            set {
                this.planField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="OptimizatorModel.Employee", Namespace="http://schemas.datacontract.org/2004/07/GEN_MODELS")]
    public class OptimizatorModelEmployee : object, System.Runtime.Serialization.IExtensibleDataObject {
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string emailField;
        
        private int id_employeeField;
        
        private int id_licenceField;
        
        private System.Nullable<int> license_numberField;
        
        private string lkeyField;
        
        private string loginField;
        
        private string passwordField;
        
        private byte[] photoField;
        
        private string positionField;
        
        private string usernameField;
        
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
        public int id_employee {
            get {
                return this.id_employeeField;
            }
            set {
                this.id_employeeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int id_licence {
            get {
                return this.id_licenceField;
            }
            set {
                this.id_licenceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> license_number {
            get {
                return this.license_numberField;
            }
            set {
                this.license_numberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string lkey {
            get {
                return this.lkeyField;
            }
            set {
                this.lkeyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string login {
            get {
                return this.loginField;
            }
            set {
                this.loginField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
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
        public string position {
            get {
                return this.positionField;
            }
            set {
                this.positionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string username {
            get {
                return this.usernameField;
            }
            set {
                this.usernameField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="OptimizatorModel.ConstructionInfo", Namespace="http://schemas.datacontract.org/2004/07/GEN_MODELS")]
    public class OptimizatorModelConstructionInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private GEN_MODELS.OptimizatorModelCommissions[] comissionsField;
        
        private GEN_MODELS.OptimizatorModelSubconstructionL1Positions[] l1positionsField;
        
        private GEN_MODELS.OptimizatorModelStructure[] structureField;
        
        private GEN_MODELS.OptimizatorModelTechnologyCards[] technology_cardsField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public GEN_MODELS.OptimizatorModelCommissions[] comissions {
            get {
                return this.comissionsField;
            }
            set {
                this.comissionsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public GEN_MODELS.OptimizatorModelSubconstructionL1Positions[] l1positions {
            get {
                return this.l1positionsField;
            }
            set {
                this.l1positionsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public GEN_MODELS.OptimizatorModelStructure[] structure {
            get {
                return this.structureField;
            }
            set {
                this.structureField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public GEN_MODELS.OptimizatorModelTechnologyCards[] technology_cards {
            get {
                return this.technology_cardsField;
            }
            set {
                this.technology_cardsField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="OptimizatorModel.SubconstructionL1Positions", Namespace="http://schemas.datacontract.org/2004/07/GEN_MODELS")]
    public class OptimizatorModelSubconstructionL1Positions : object, System.Runtime.Serialization.IExtensibleDataObject {
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string colorField;
        
        private decimal deltaField;
        
        private System.Nullable<int> dev_daysField;
        
        private decimal factField;
        
        private System.Nullable<int> fact_daysField;
        
        private int id_l1Field;
        
        private int leftField;
        
        private string nameField;
        
        private decimal planField;
        
        private System.Nullable<int> plan_daysField;
        
        private System.Nullable<decimal> plan_v2Field;
        
        private System.DateTime planded_finishField;
        
        private System.Nullable<decimal> sizeField;
        
        private System.DateTime tendence_actualField;
        
        private System.DateTime tendence_oldField;
        
        private int topField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string color {
            get {
                return this.colorField;
            }
            set {
                this.colorField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal delta {
            get {
                return this.deltaField;
            }
            set {
                this.deltaField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> dev_days {
            get {
                return this.dev_daysField;
            }
            set {
                this.dev_daysField = value;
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
        public System.Nullable<int> fact_days {
            get {
                return this.fact_daysField;
            }
            set {
                this.fact_daysField = value;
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
        public int left {
            get {
                return this.leftField;
            }
            set {
                this.leftField = value;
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal plan {
            get {
                return this.planField;
            }
            set {
                this.planField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> plan_days {
            get {
                return this.plan_daysField;
            }
            set {
                this.plan_daysField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> plan_v2 {
            get {
                return this.plan_v2Field;
            }
            set {
                this.plan_v2Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime planded_finish {
            get {
                return this.planded_finishField;
            }
            set {
                this.planded_finishField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> size {
            get {
                return this.sizeField;
            }
            set {
                this.sizeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime tendence_actual {
            get {
                return this.tendence_actualField;
            }
            set {
                this.tendence_actualField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime tendence_old {
            get {
                return this.tendence_oldField;
            }
            set {
                this.tendence_oldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int top {
            get {
                return this.topField;
            }
            set {
                this.topField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="OptimizatorModel.Structure", Namespace="http://schemas.datacontract.org/2004/07/GEN_MODELS")]
    public class OptimizatorModelStructure : object, System.Runtime.Serialization.IExtensibleDataObject {
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int idField;
        
        private int id_l1Field;
        
        private int id_l2Field;
        
        private int id_sublayer1Field;
        
        private int id_sublayer2Field;
        
        private string l1_nameField;
        
        private string l2_nameField;
        
        private int serial_l1Field;
        
        private int serial_l2Field;
        
        private int serial_l3Field;
        
        private int serial_l4Field;
        
        private string sublayer1_nameField;
        
        private string sublayer2_nameField;
        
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
        public int id_sublayer2 {
            get {
                return this.id_sublayer2Field;
            }
            set {
                this.id_sublayer2Field = value;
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
        public int serial_l1 {
            get {
                return this.serial_l1Field;
            }
            set {
                this.serial_l1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int serial_l2 {
            get {
                return this.serial_l2Field;
            }
            set {
                this.serial_l2Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int serial_l3 {
            get {
                return this.serial_l3Field;
            }
            set {
                this.serial_l3Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int serial_l4 {
            get {
                return this.serial_l4Field;
            }
            set {
                this.serial_l4Field = value;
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
        public string sublayer2_name {
            get {
                return this.sublayer2_nameField;
            }
            set {
                this.sublayer2_nameField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="OptimizatorModel.TechnologyCards", Namespace="http://schemas.datacontract.org/2004/07/GEN_MODELS")]
    public class OptimizatorModelTechnologyCards : object, System.Runtime.Serialization.IExtensibleDataObject {
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int id_measureField;
        
        private int id_technology_cardField;
        
        private string measure_nameField;
        
        private int serial_numberField;
        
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
        public int id_measure {
            get {
                return this.id_measureField;
            }
            set {
                this.id_measureField = value;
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
        public string measure_name {
            get {
                return this.measure_nameField;
            }
            set {
                this.measure_nameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int serial_number {
            get {
                return this.serial_numberField;
            }
            set {
                this.serial_numberField = value;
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="OptimizatorModel.MeetingInfo", Namespace="http://schemas.datacontract.org/2004/07/GEN_MODELS")]
    public class OptimizatorModelMeetingInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private GEN_MODELS.OptimizatorModelSubcontractorMeetingDetails[] detailsField;
        
        private GEN_MODELS.OptimizatorModelSubcontractorDisable[] disable_listField;
        
        private GEN_MODELS.OptimizatorModelSubcontractorMeeting[] meetingField;
        
        private GEN_MODELS.OptimizatorModelOperativInfo[] operativ_infoField;
        
        private GEN_MODELS.OptimizatorModelOptimizations[] optimizationField;
        
        private GEN_MODELS.OptimizatorModelReportsFile[] reportsField;
        
        private GEN_MODELS.OptimizatorModelSubContractors[] subcontractorsField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public GEN_MODELS.OptimizatorModelSubcontractorMeetingDetails[] details {
            get {
                return this.detailsField;
            }
            set {
                this.detailsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public GEN_MODELS.OptimizatorModelSubcontractorDisable[] disable_list {
            get {
                return this.disable_listField;
            }
            set {
                this.disable_listField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public GEN_MODELS.OptimizatorModelSubcontractorMeeting[] meeting {
            get {
                return this.meetingField;
            }
            set {
                this.meetingField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public GEN_MODELS.OptimizatorModelOperativInfo[] operativ_info {
            get {
                return this.operativ_infoField;
            }
            set {
                this.operativ_infoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public GEN_MODELS.OptimizatorModelOptimizations[] optimization {
            get {
                return this.optimizationField;
            }
            set {
                this.optimizationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public GEN_MODELS.OptimizatorModelReportsFile[] reports {
            get {
                return this.reportsField;
            }
            set {
                this.reportsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public GEN_MODELS.OptimizatorModelSubContractors[] subcontractors {
            get {
                return this.subcontractorsField;
            }
            set {
                this.subcontractorsField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="OptimizatorModel.OperativInfo", Namespace="http://schemas.datacontract.org/2004/07/GEN_MODELS")]
    public class OptimizatorModelOperativInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string arrears_resourcesField;
        
        private int idField;
        
        private int id_serverField;
        
        private int id_subcontractorField;
        
        private int id_subcontractor_meetingField;
        
        private string otherField;
        
        private string safetyField;
        
        private string workersField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string arrears_resources {
            get {
                return this.arrears_resourcesField;
            }
            set {
                this.arrears_resourcesField = value;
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
        public int id_server {
            get {
                return this.id_serverField;
            }
            set {
                this.id_serverField = value;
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
        public int id_subcontractor_meeting {
            get {
                return this.id_subcontractor_meetingField;
            }
            set {
                this.id_subcontractor_meetingField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string other {
            get {
                return this.otherField;
            }
            set {
                this.otherField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string safety {
            get {
                return this.safetyField;
            }
            set {
                this.safetyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string workers {
            get {
                return this.workersField;
            }
            set {
                this.workersField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="OptimizatorModel.Optimizations", Namespace="http://schemas.datacontract.org/2004/07/GEN_MODELS")]
    public class OptimizatorModelOptimizations : object, System.Runtime.Serialization.IExtensibleDataObject {
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private System.DateTime date_time_addedField;
        
        private System.DateTime date_time_finishedField;
        
        private int idField;
        
        private int id_l1Field;
        
        private int id_l2Field;
        
        private int id_l3Field;
        
        private System.Nullable<int> id_meetingField;
        
        private int id_serverField;
        
        private int id_subcontractorField;
        
        private int id_technology_cardField;
        
        private bool is_doneField;
        
        private string l1_nameField;
        
        private string l2_nameField;
        
        private string l3_nameField;
        
        private int percent_doneField;
        
        private string subcontractor_nameField;
        
        private string ttk_nameField;
        
        private string work_descriptionField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime date_time_added {
            get {
                return this.date_time_addedField;
            }
            set {
                this.date_time_addedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime date_time_finished {
            get {
                return this.date_time_finishedField;
            }
            set {
                this.date_time_finishedField = value;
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
        public int id_l3 {
            get {
                return this.id_l3Field;
            }
            set {
                this.id_l3Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> id_meeting {
            get {
                return this.id_meetingField;
            }
            set {
                this.id_meetingField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int id_server {
            get {
                return this.id_serverField;
            }
            set {
                this.id_serverField = value;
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
        public int id_technology_card {
            get {
                return this.id_technology_cardField;
            }
            set {
                this.id_technology_cardField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool is_done {
            get {
                return this.is_doneField;
            }
            set {
                this.is_doneField = value;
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
        public string l3_name {
            get {
                return this.l3_nameField;
            }
            set {
                this.l3_nameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int percent_done {
            get {
                return this.percent_doneField;
            }
            set {
                this.percent_doneField = value;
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ttk_name {
            get {
                return this.ttk_nameField;
            }
            set {
                this.ttk_nameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string work_description {
            get {
                return this.work_descriptionField;
            }
            set {
                this.work_descriptionField = value;
            }
        }
    }
}
