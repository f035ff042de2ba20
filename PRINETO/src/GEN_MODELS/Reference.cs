namespace GEN_MODELS
{
    using System.Runtime.Serialization;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="OyModel.DatesOfGraphControls", Namespace="http://schemas.datacontract.org/2004/07/GEN_MODELS")]
    public partial class OyModelDatesOfGraphControls : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private System.Nullable<System.DateTime> end_dateField;
        
        private int id_typeField;
        
        private string nameField;
        
        private System.Nullable<System.DateTime> start_dateField;

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> end_date {
            get {
                return this.end_dateField;
            }
            set {
                this.end_dateField = value;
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
        public System.Nullable<System.DateTime> start_date {
            get {
                return this.start_dateField;
            }
            set {
                this.start_dateField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="OyModel.L1Info", Namespace="http://schemas.datacontract.org/2004/07/GEN_MODELS")]
    public partial class OyModelL1Info : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string colorField;
        
        private int control_procentField;
        
        private System.Nullable<int> deferred_quality_devField;
        
        private System.Nullable<decimal> deferred_quality_dev_procentField;
        
        private decimal devField;
        
        private int dev_daysField;
        
        private decimal factField;
        
        private System.Nullable<int> fact_daysField;
        
        private int id_l1Field;
        
        private string nameField;
        
        private decimal planField;
        
        private System.Nullable<int> plan_daysField;
        
        private System.Nullable<decimal> plan_v2Field;
        
        private int quality_dev_countField;
        
        private System.Nullable<bool> quality_dev_tendenceField;
        
        private System.Nullable<int> serial_numberField;
        
        private System.Nullable<decimal> sizeField;
        
        private System.Nullable<int> sum_quality_devField;
        
        private System.Nullable<bool> tendenceField;
        
        private int tendence_daysField;
        
        private System.Nullable<int> urgent_quality_devField;
        
        private System.Nullable<decimal> urgent_quality_dev_procentField;
        
        private int xField;
        
        private int yField;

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
        public int control_procent {
            get {
                return this.control_procentField;
            }
            set {
                this.control_procentField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> deferred_quality_dev {
            get {
                return this.deferred_quality_devField;
            }
            set {
                this.deferred_quality_devField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> deferred_quality_dev_procent {
            get {
                return this.deferred_quality_dev_procentField;
            }
            set {
                this.deferred_quality_dev_procentField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal dev {
            get {
                return this.devField;
            }
            set {
                this.devField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int dev_days {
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
        public int quality_dev_count {
            get {
                return this.quality_dev_countField;
            }
            set {
                this.quality_dev_countField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> quality_dev_tendence {
            get {
                return this.quality_dev_tendenceField;
            }
            set {
                this.quality_dev_tendenceField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> serial_number {
            get {
                return this.serial_numberField;
            }
            set {
                this.serial_numberField = value;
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
        public System.Nullable<int> sum_quality_dev {
            get {
                return this.sum_quality_devField;
            }
            set {
                this.sum_quality_devField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> tendence {
            get {
                return this.tendenceField;
            }
            set {
                this.tendenceField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int tendence_days {
            get {
                return this.tendence_daysField;
            }
            set {
                this.tendence_daysField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> urgent_quality_dev {
            get {
                return this.urgent_quality_devField;
            }
            set {
                this.urgent_quality_devField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> urgent_quality_dev_procent {
            get {
                return this.urgent_quality_dev_procentField;
            }
            set {
                this.urgent_quality_dev_procentField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int x {
            get {
                return this.xField;
            }
            set {
                this.xField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int y {
            get {
                return this.yField;
            }
            set {
                this.yField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="OyModel.L2Info", Namespace="http://schemas.datacontract.org/2004/07/GEN_MODELS")]
    public partial class OyModelL2Info : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private System.Nullable<int> deferred_quality_devField;
        
        private System.Nullable<decimal> deferred_quality_dev_procentField;
        
        private decimal devField;
        
        private int dev_daysField;
        
        private decimal factField;
        
        private int id_l1Field;
        
        private int id_l2Field;
        
        private string name_l1Field;
        
        private string name_l2Field;
        
        private decimal planField;
        
        private System.Nullable<decimal> plan_v2Field;
        
        private int quality_dev_countField;
        
        private System.Nullable<bool> quality_dev_tendenceField;
        
        private int serial_numberField;
        
        private System.Nullable<int> sum_quality_devField;
        
        private System.Nullable<bool> tendenceField;
        
        private int tendence_daysField;
        
        private System.Nullable<int> urgent_quality_devField;
        
        private System.Nullable<decimal> urgent_quality_dev_procentField;

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> deferred_quality_dev {
            get {
                return this.deferred_quality_devField;
            }
            set {
                this.deferred_quality_devField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> deferred_quality_dev_procent {
            get {
                return this.deferred_quality_dev_procentField;
            }
            set {
                this.deferred_quality_dev_procentField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal dev {
            get {
                return this.devField;
            }
            set {
                this.devField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int dev_days {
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
        public string name_l1 {
            get {
                return this.name_l1Field;
            }
            set {
                this.name_l1Field = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string name_l2 {
            get {
                return this.name_l2Field;
            }
            set {
                this.name_l2Field = value;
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
        public System.Nullable<decimal> plan_v2 {
            get {
                return this.plan_v2Field;
            }
            set {
                this.plan_v2Field = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int quality_dev_count {
            get {
                return this.quality_dev_countField;
            }
            set {
                this.quality_dev_countField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> quality_dev_tendence {
            get {
                return this.quality_dev_tendenceField;
            }
            set {
                this.quality_dev_tendenceField = value;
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
        public System.Nullable<int> sum_quality_dev {
            get {
                return this.sum_quality_devField;
            }
            set {
                this.sum_quality_devField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> tendence {
            get {
                return this.tendenceField;
            }
            set {
                this.tendenceField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int tendence_days {
            get {
                return this.tendence_daysField;
            }
            set {
                this.tendence_daysField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> urgent_quality_dev {
            get {
                return this.urgent_quality_devField;
            }
            set {
                this.urgent_quality_devField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> urgent_quality_dev_procent {
            get {
                return this.urgent_quality_dev_procentField;
            }
            set {
                this.urgent_quality_dev_procentField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="OyModel.L3Info", Namespace="http://schemas.datacontract.org/2004/07/GEN_MODELS")]
    public partial class OyModelL3Info : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private System.Nullable<int> deferred_quality_devField;
        
        private System.Nullable<decimal> deferred_quality_dev_procentField;
        
        private decimal devField;
        
        private int dev_daysField;
        
        private decimal factField;
        
        private int id_l1Field;
        
        private int id_l2Field;
        
        private int id_l3Field;
        
        private string name_l1Field;
        
        private string name_l2Field;
        
        private string name_l3Field;
        
        private decimal planField;
        
        private System.Nullable<decimal> plan_v2Field;
        
        private int quality_dev_countField;
        
        private System.Nullable<bool> quality_dev_tendenceField;
        
        private int serial_numberField;
        
        private System.Nullable<int> sum_quality_devField;
        
        private System.Nullable<bool> tendenceField;
        
        private int tendence_daysField;
        
        private System.Nullable<int> urgent_quality_devField;
        
        private System.Nullable<decimal> urgent_quality_dev_procentField;

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> deferred_quality_dev {
            get {
                return this.deferred_quality_devField;
            }
            set {
                this.deferred_quality_devField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> deferred_quality_dev_procent {
            get {
                return this.deferred_quality_dev_procentField;
            }
            set {
                this.deferred_quality_dev_procentField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal dev {
            get {
                return this.devField;
            }
            set {
                this.devField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int dev_days {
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
        public string name_l1 {
            get {
                return this.name_l1Field;
            }
            set {
                this.name_l1Field = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string name_l2 {
            get {
                return this.name_l2Field;
            }
            set {
                this.name_l2Field = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string name_l3 {
            get {
                return this.name_l3Field;
            }
            set {
                this.name_l3Field = value;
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
        public System.Nullable<decimal> plan_v2 {
            get {
                return this.plan_v2Field;
            }
            set {
                this.plan_v2Field = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int quality_dev_count {
            get {
                return this.quality_dev_countField;
            }
            set {
                this.quality_dev_countField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> quality_dev_tendence {
            get {
                return this.quality_dev_tendenceField;
            }
            set {
                this.quality_dev_tendenceField = value;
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
        public System.Nullable<int> sum_quality_dev {
            get {
                return this.sum_quality_devField;
            }
            set {
                this.sum_quality_devField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> tendence {
            get {
                return this.tendenceField;
            }
            set {
                this.tendenceField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int tendence_days {
            get {
                return this.tendence_daysField;
            }
            set {
                this.tendence_daysField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> urgent_quality_dev {
            get {
                return this.urgent_quality_devField;
            }
            set {
                this.urgent_quality_devField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> urgent_quality_dev_procent {
            get {
                return this.urgent_quality_dev_procentField;
            }
            set {
                this.urgent_quality_dev_procentField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="OyModel.NewControlReport", Namespace="http://schemas.datacontract.org/2004/07/GEN_MODELS")]
    public partial class OyModelNewControlReport : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int id_l1Field;
        
        private int id_l2Field;
        
        private int id_sublayer1Field;
        
        private int id_sublayer2Field;
        
        private OyModelNewControlReportInfo[] infoField;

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
        public OyModelNewControlReportInfo[] info {
            get {
                return this.infoField;
            }
            set {
                this.infoField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="OyModel.SubcontractorInfo", Namespace="http://schemas.datacontract.org/2004/07/GEN_MODELS")]
    public partial class OyModelSubcontractorInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private decimal devField;
        
        private int dev_daysField;
        
        private decimal factField;
        
        private OyModelSubcontractorHistory[] historyField;
        
        private int id_subcontractorField;
        
        private string[] l1sField;
        
        private string nameField;
        
        private decimal planField;
        
        private System.Nullable<decimal> plan_v2Field;
        
        private int quality_dev_countField;
        
        private System.Nullable<bool> quality_dev_tendenceField;
        
        private System.Nullable<bool> tendenceField;
        
        private int tendence_daysField;
        
        private string[] worksField;

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal dev {
            get {
                return this.devField;
            }
            set {
                this.devField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int dev_days {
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
        public OyModelSubcontractorHistory[] history {
            get {
                return this.historyField;
            }
            set {
                this.historyField = value;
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
        public string[] l1s {
            get {
                return this.l1sField;
            }
            set {
                this.l1sField = value;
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
        public System.Nullable<decimal> plan_v2 {
            get {
                return this.plan_v2Field;
            }
            set {
                this.plan_v2Field = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int quality_dev_count {
            get {
                return this.quality_dev_countField;
            }
            set {
                this.quality_dev_countField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> quality_dev_tendence {
            get {
                return this.quality_dev_tendenceField;
            }
            set {
                this.quality_dev_tendenceField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> tendence {
            get {
                return this.tendenceField;
            }
            set {
                this.tendenceField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int tendence_days {
            get {
                return this.tendence_daysField;
            }
            set {
                this.tendence_daysField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] works {
            get {
                return this.worksField;
            }
            set {
                this.worksField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="OyModel.EmployeeControlDetails", Namespace="http://schemas.datacontract.org/2004/07/GEN_MODELS")]
    public partial class OyModelEmployeeControlDetails : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private bool graph_downloadedField;
        
        private int graph_procentField;
        
        private bool graph_sendField;
        
        private int id_employeeField;

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool graph_downloaded {
            get {
                return this.graph_downloadedField;
            }
            set {
                this.graph_downloadedField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int graph_procent {
            get {
                return this.graph_procentField;
            }
            set {
                this.graph_procentField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool graph_send {
            get {
                return this.graph_sendField;
            }
            set {
                this.graph_sendField = value;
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
    }
}
