namespace GEN_MODELS
{
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ReportsModel.EnemySubcontratorsReportV3Inc", Namespace="http://schemas.datacontract.org/2004/07/GEN_MODELS")]
    public partial class ReportsModelEnemySubcontratorsReportV3Inc : object, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int daysField;
        
        private int id_l1Field;
        
        private int id_l2Field;
        
        private int id_meetingField;
        
        private int id_sublayer1Field;
        
        private int id_technology_cardField;
        
        private string l1_nameField;
        
        private string l2_nameField;
        
        private System.DateTime meeting_dateField;
        private string sublayer1_nameField;
        
        private string technology_card_nameField;
        
        private int victum_id_subcontractorField;
        private string victum_subcontractor_nameField;

        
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
        public int days
        {
            get
            {
                return this.daysField;
            }
            set
            {
                if ((this.daysField.Equals(value) != true))
                {
                    this.daysField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int id_l1
        {
            get
            {
                return this.id_l1Field;
            }
            set
            {
                if ((this.id_l1Field.Equals(value) != true))
                {
                    this.id_l1Field = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int id_l2
        {
            get
            {
                return this.id_l2Field;
            }
            set
            {
                if ((this.id_l2Field.Equals(value) != true))
                {
                    this.id_l2Field = value;
                }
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
        public int id_sublayer1
        {
            get
            {
                return this.id_sublayer1Field;
            }
            set
            {
                if ((this.id_sublayer1Field.Equals(value) != true))
                {
                    this.id_sublayer1Field = value;
                }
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
        public string l1_name
        {
            get
            {
                return this.l1_nameField;
            }
            set
            {
                if ((object.ReferenceEquals(this.l1_nameField, value) != true))
                {
                    this.l1_nameField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string l2_name
        {
            get
            {
                return this.l2_nameField;
            }
            set
            {
                if ((object.ReferenceEquals(this.l2_nameField, value) != true))
                {
                    this.l2_nameField = value;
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
        public string sublayer1_name
        {
            get
            {
                return this.sublayer1_nameField;
            }
            set
            {
                if ((object.ReferenceEquals(this.sublayer1_nameField, value) != true))
                {
                    this.sublayer1_nameField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string technology_card_name
        {
            get
            {
                return this.technology_card_nameField;
            }
            set
            {
                if ((object.ReferenceEquals(this.technology_card_nameField, value) != true))
                {
                    this.technology_card_nameField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int victum_id_subcontractor
        {
            get
            {
                return this.victum_id_subcontractorField;
            }
            set
            {
                if ((this.victum_id_subcontractorField.Equals(value) != true))
                {
                    this.victum_id_subcontractorField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string victum_subcontractor_name
        {
            get
            {
                return this.victum_subcontractor_nameField;
            }
            set
            {
                if ((object.ReferenceEquals(this.victum_subcontractor_nameField, value) != true))
                {
                    this.victum_subcontractor_nameField = value;
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="OyModel.StkProblem", Namespace="http://schemas.datacontract.org/2004/07/GEN_MODELS")]
    public partial class OyModelStkProblem : object, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private decimal coefficientField;
        
        private int id_technology_cardField;
        
        private string mesureField;
        
        private string nameField;
        
        private decimal trudozatratField;

        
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
        public decimal coefficient
        {
            get
            {
                return this.coefficientField;
            }
            set
            {
                if ((this.coefficientField.Equals(value) != true))
                {
                    this.coefficientField = value;
                }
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
        public string mesure
        {
            get
            {
                return this.mesureField;
            }
            set
            {
                if ((object.ReferenceEquals(this.mesureField, value) != true))
                {
                    this.mesureField = value;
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal trudozatrat
        {
            get
            {
                return this.trudozatratField;
            }
            set
            {
                if ((this.trudozatratField.Equals(value) != true))
                {
                    this.trudozatratField = value;
                }
            }
        }
    }
}
