namespace IXVALIX
{
    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContract(Name = "BD_EmployeeConstruction", Namespace = "http://schemas.datacontract.org/2004/07/IXVALIX")]
    public class BD_EmployeeConstruction : System.Runtime.Serialization.IExtensibleDataObject
    {
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        private int IdField;

        private string construction_nameField;

        private int id_constructionField;

        private int id_employeeField;

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get { return this.extensionDataField; }
            set { this.extensionDataField = value; }
        }

        [System.Runtime.Serialization.DataMember]
        public int Id
        {
            get { return this.IdField; }
            set { this.IdField = value; }
        }

        [System.Runtime.Serialization.DataMember]
        public string construction_name
        {
            get { return this.construction_nameField; }
            set { this.construction_nameField = value; }
        }

        [System.Runtime.Serialization.DataMember]
        public int id_construction
        {
            get { return this.id_constructionField; }
            set { this.id_constructionField = value; }
        }

        [System.Runtime.Serialization.DataMember]
        public int id_employee
        {
            get { return this.id_employeeField; }
            set { this.id_employeeField = value; }
        }

        public BD_EmployeeConstruction()
        {
        }
    }
}
