namespace GEN_MODELS
{
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ReportsModel.ScriptHistory", Namespace="http://schemas.datacontract.org/2004/07/GEN_MODELS")]
    public partial class ReportsModelScriptHistory : object, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int id_meetingField;
        
        private System.DateTime meeting_dateField;
        
        private int scenarioField;
        
        private System.Nullable<int> scenario2_procentField;
        
        private bool script_1_qualityField;
        
        private bool script_1_quantityField;
        
        private bool script_1_tbField;
        
        private decimal script_2_procentField;
        
        private decimal script_3_procentField;
        
        private decimal script_4_procentField;
        
        private GEN_MODELS.ReportsModelScriptSubcontractor[] subcontractorsField;
        
        private decimal type1_impactField;
        
        private decimal type2_impactField;
        
        private decimal type3_impactField;
        
        private decimal type4_impactField;
        
        private decimal type5_impactField;

        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int id_meeting
        {
            get
            {
                return this.id_meetingField;
            }
            set
            {
                if ((this.id_meetingField.Equals(value) != true))
                {
                    this.id_meetingField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime meeting_date
        {
            get
            {
                return this.meeting_dateField;
            }
            set
            {
                if ((this.meeting_dateField.Equals(value) != true))
                {
                    this.meeting_dateField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int scenario
        {
            get
            {
                return this.scenarioField;
            }
            set
            {
                if ((this.scenarioField.Equals(value) != true))
                {
                    this.scenarioField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> scenario2_procent
        {
            get
            {
                return this.scenario2_procentField;
            }
            set
            {
                if ((this.scenario2_procentField.Equals(value) != true))
                {
                    this.scenario2_procentField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool script_1_quality
        {
            get
            {
                return this.script_1_qualityField;
            }
            set
            {
                if ((this.script_1_qualityField.Equals(value) != true))
                {
                    this.script_1_qualityField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool script_1_quantity
        {
            get
            {
                return this.script_1_quantityField;
            }
            set
            {
                if ((this.script_1_quantityField.Equals(value) != true))
                {
                    this.script_1_quantityField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool script_1_tb
        {
            get
            {
                return this.script_1_tbField;
            }
            set
            {
                if ((this.script_1_tbField.Equals(value) != true))
                {
                    this.script_1_tbField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal script_2_procent
        {
            get
            {
                return this.script_2_procentField;
            }
            set
            {
                if ((this.script_2_procentField.Equals(value) != true))
                {
                    this.script_2_procentField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal script_3_procent
        {
            get
            {
                return this.script_3_procentField;
            }
            set
            {
                if ((this.script_3_procentField.Equals(value) != true))
                {
                    this.script_3_procentField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal script_4_procent
        {
            get
            {
                return this.script_4_procentField;
            }
            set
            {
                if ((this.script_4_procentField.Equals(value) != true))
                {
                    this.script_4_procentField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public GEN_MODELS.ReportsModelScriptSubcontractor[] subcontractors
        {
            get
            {
                return this.subcontractorsField;
            }
            set
            {
                if ((object.ReferenceEquals(this.subcontractorsField, value) != true))
                {
                    this.subcontractorsField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal type1_impact
        {
            get
            {
                return this.type1_impactField;
            }
            set
            {
                if ((this.type1_impactField.Equals(value) != true))
                {
                    this.type1_impactField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal type2_impact
        {
            get
            {
                return this.type2_impactField;
            }
            set
            {
                if ((this.type2_impactField.Equals(value) != true))
                {
                    this.type2_impactField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal type3_impact
        {
            get
            {
                return this.type3_impactField;
            }
            set
            {
                if ((this.type3_impactField.Equals(value) != true))
                {
                    this.type3_impactField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal type4_impact
        {
            get
            {
                return this.type4_impactField;
            }
            set
            {
                if ((this.type4_impactField.Equals(value) != true))
                {
                    this.type4_impactField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal type5_impact
        {
            get
            {
                return this.type5_impactField;
            }
            set
            {
                if ((this.type5_impactField.Equals(value) != true))
                {
                    this.type5_impactField = value;
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ReportsModel.ScriptSubcontractor", Namespace="http://schemas.datacontract.org/2004/07/GEN_MODELS")]
    public partial class ReportsModelScriptSubcontractor : object, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private bool have_qualityField;
        
        private bool have_quantityField;
        
        private bool have_tbField;
        
        private int id_subcontractorField;
        
        private System.Nullable<int> prev_scriptField;
        
        private System.Nullable<int> scriptField;
        
        private string subcontractor_nameField;
        
        private decimal sumField;
        
        private decimal type1Field;
        
        private decimal type2Field;
        
        private decimal type3Field;
        
        private decimal type4Field;
        
        private decimal type5Field;
        
        private System.Nullable<int> v2_count_quantityField;
        
        private System.Nullable<decimal> v2_procent_KK_deviationField;
        
        private System.Nullable<decimal> v2_procent_not_amnestyField;
        
        private System.Nullable<decimal> v2_procent_qualityField;

        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool have_quality
        {
            get
            {
                return this.have_qualityField;
            }
            set
            {
                if ((this.have_qualityField.Equals(value) != true))
                {
                    this.have_qualityField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool have_quantity
        {
            get
            {
                return this.have_quantityField;
            }
            set
            {
                if ((this.have_quantityField.Equals(value) != true))
                {
                    this.have_quantityField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool have_tb
        {
            get
            {
                return this.have_tbField;
            }
            set
            {
                if ((this.have_tbField.Equals(value) != true))
                {
                    this.have_tbField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int id_subcontractor
        {
            get
            {
                return this.id_subcontractorField;
            }
            set
            {
                if ((this.id_subcontractorField.Equals(value) != true))
                {
                    this.id_subcontractorField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> prev_script
        {
            get
            {
                return this.prev_scriptField;
            }
            set
            {
                if ((this.prev_scriptField.Equals(value) != true))
                {
                    this.prev_scriptField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> script
        {
            get
            {
                return this.scriptField;
            }
            set
            {
                if ((this.scriptField.Equals(value) != true))
                {
                    this.scriptField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string subcontractor_name
        {
            get
            {
                return this.subcontractor_nameField;
            }
            set
            {
                if ((object.ReferenceEquals(this.subcontractor_nameField, value) != true))
                {
                    this.subcontractor_nameField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal sum
        {
            get
            {
                return this.sumField;
            }
            set
            {
                if ((this.sumField.Equals(value) != true))
                {
                    this.sumField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal type1
        {
            get
            {
                return this.type1Field;
            }
            set
            {
                if ((this.type1Field.Equals(value) != true))
                {
                    this.type1Field = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal type2
        {
            get
            {
                return this.type2Field;
            }
            set
            {
                if ((this.type2Field.Equals(value) != true))
                {
                    this.type2Field = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal type3
        {
            get
            {
                return this.type3Field;
            }
            set
            {
                if ((this.type3Field.Equals(value) != true))
                {
                    this.type3Field = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal type4
        {
            get
            {
                return this.type4Field;
            }
            set
            {
                if ((this.type4Field.Equals(value) != true))
                {
                    this.type4Field = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal type5
        {
            get
            {
                return this.type5Field;
            }
            set
            {
                if ((this.type5Field.Equals(value) != true))
                {
                    this.type5Field = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> v2_count_quantity
        {
            get
            {
                return this.v2_count_quantityField;
            }
            set
            {
                if ((this.v2_count_quantityField.Equals(value) != true))
                {
                    this.v2_count_quantityField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> v2_procent_KK_deviation
        {
            get
            {
                return this.v2_procent_KK_deviationField;
            }
            set
            {
                if ((this.v2_procent_KK_deviationField.Equals(value) != true))
                {
                    this.v2_procent_KK_deviationField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> v2_procent_not_amnesty
        {
            get
            {
                return this.v2_procent_not_amnestyField;
            }
            set
            {
                if ((this.v2_procent_not_amnestyField.Equals(value) != true))
                {
                    this.v2_procent_not_amnestyField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> v2_procent_quality
        {
            get
            {
                return this.v2_procent_qualityField;
            }
            set
            {
                if ((this.v2_procent_qualityField.Equals(value) != true))
                {
                    this.v2_procent_qualityField = value;
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="OyModel.WorkWithoutSubcontractorV2", Namespace="http://schemas.datacontract.org/2004/07/GEN_MODELS")]
    public partial class OyModelWorkWithoutSubcontractorV2 : object, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int id_technology_cardField;
        
        private string l1nameField;
        
        private string l2nameField;
        
        private string nameField;

        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int id_technology_card
        {
            get
            {
                return this.id_technology_cardField;
            }
            set
            {
                if ((this.id_technology_cardField.Equals(value) != true))
                {
                    this.id_technology_cardField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string l1name
        {
            get
            {
                return this.l1nameField;
            }
            set
            {
                if ((object.ReferenceEquals(this.l1nameField, value) != true))
                {
                    this.l1nameField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string l2name
        {
            get
            {
                return this.l2nameField;
            }
            set
            {
                if ((object.ReferenceEquals(this.l2nameField, value) != true))
                {
                    this.l2nameField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                if ((object.ReferenceEquals(this.nameField, value) != true))
                {
                    this.nameField = value;
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ReportsModel.HistoryChanges", Namespace="http://schemas.datacontract.org/2004/07/GEN_MODELS")]
    public partial class ReportsModelHistoryChanges : object, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private System.DateTime dateField;
        
        private string employeeField;
        
        private string name_valueField;
        
        private string new_valueField;
        
        private string prev_valueField;

        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime date
        {
            get
            {
                return this.dateField;
            }
            set
            {
                if ((this.dateField.Equals(value) != true))
                {
                    this.dateField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string employee
        {
            get
            {
                return this.employeeField;
            }
            set
            {
                if ((object.ReferenceEquals(this.employeeField, value) != true))
                {
                    this.employeeField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string name_value
        {
            get
            {
                return this.name_valueField;
            }
            set
            {
                if ((object.ReferenceEquals(this.name_valueField, value) != true))
                {
                    this.name_valueField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string new_value
        {
            get
            {
                return this.new_valueField;
            }
            set
            {
                if ((object.ReferenceEquals(this.new_valueField, value) != true))
                {
                    this.new_valueField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string prev_value
        {
            get
            {
                return this.prev_valueField;
            }
            set
            {
                if ((object.ReferenceEquals(this.prev_valueField, value) != true))
                {
                    this.prev_valueField = value;
                }
            }
        }
    }
}
