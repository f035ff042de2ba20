// Data contracts of the ServiceFact operations that IXVALIX/Reference.cs does not hold.
namespace IXVALIX {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="BD_Employee", Namespace="http://schemas.datacontract.org/2004/07/IXVALIX")]
    public partial class BD_Employee : object, System.Runtime.Serialization.IExtensibleDataObject {
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public int Id { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public int id_employee { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string employee_name { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string username { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string password { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string email { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public int id_license { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public int open { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="BD_Construction", Namespace="http://schemas.datacontract.org/2004/07/IXVALIX")]
    public partial class BD_Construction : object, System.Runtime.Serialization.IExtensibleDataObject {
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public int Id { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public int id_construction { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string name { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string link_plan { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="BD_EmployeeConstructionV2", Namespace="http://schemas.datacontract.org/2004/07/IXVALIX")]
    public partial class BD_EmployeeConstructionV2 : object, System.Runtime.Serialization.IExtensibleDataObject {
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public int Id { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public int id_construction { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public int id_employee { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="BD_Labs", Namespace="http://schemas.datacontract.org/2004/07/IXVALIX")]
    public partial class BD_Labs : object, System.Runtime.Serialization.IExtensibleDataObject {
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public int Id { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public int id_lab { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public System.DateTime labdate { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public int status { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public int id_employee { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public int id_construction { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="BD_LabsV2", Namespace="http://schemas.datacontract.org/2004/07/IXVALIX")]
    public partial class BD_LabsV2 : object, System.Runtime.Serialization.IExtensibleDataObject {
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public int Id { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public System.DateTime labdate { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public bool smr_types { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public int count_graph { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="BD_L2Sublayer2", Namespace="http://schemas.datacontract.org/2004/07/IXVALIX")]
    public partial class BD_L2Sublayer2 : object, System.Runtime.Serialization.IExtensibleDataObject {
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public int Id { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public int id_l1 { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public int id_l2 { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public int id_sublayer1 { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public int id_sublayer2 { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public int serial_number { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public int id_etalon { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string l1_name { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string l2_name { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string sublayer1_name { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string sublayer2_name { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string scheme_link { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="BD_EtalonInfo", Namespace="http://schemas.datacontract.org/2004/07/IXVALIX")]
    public partial class BD_EtalonInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public int Id { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public int id_etalon { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public int id_sublayer3 { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public int id_l6 { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string name5 { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string name6 { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public int id_technology_card { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="BD_Layer5", Namespace="http://schemas.datacontract.org/2004/07/IXVALIX")]
    public partial class BD_Layer5 : object, System.Runtime.Serialization.IExtensibleDataObject {
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public int Id { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public int id_sublayer3 { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string name { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="BD_Layer6", Namespace="http://schemas.datacontract.org/2004/07/IXVALIX")]
    public partial class BD_Layer6 : object, System.Runtime.Serialization.IExtensibleDataObject {
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public int Id { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public int id_l6 { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string name { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="BD_TechnologyCard", Namespace="http://schemas.datacontract.org/2004/07/IXVALIX")]
    public partial class BD_TechnologyCard : object, System.Runtime.Serialization.IExtensibleDataObject {
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public int Id { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public int id_ttk { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string name { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string procedure { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="BD_ShaxMat", Namespace="http://schemas.datacontract.org/2004/07/IXVALIX")]
    public partial class BD_ShaxMat : object, System.Runtime.Serialization.IExtensibleDataObject {
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public int Id { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public int element_id { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public int id_sublayer3 { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public int id_etalon { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="BD_ImportantSTK", Namespace="http://schemas.datacontract.org/2004/07/IXVALIX")]
    public partial class BD_ImportantSTK : object, System.Runtime.Serialization.IExtensibleDataObject {
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public int Id { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public int id_ttk { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string comment { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Bd_PrivizkaWithSer", Namespace="http://schemas.datacontract.org/2004/07/IXVALIX")]
    public partial class Bd_PrivizkaWithSer : object, System.Runtime.Serialization.IExtensibleDataObject {
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public int Id { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public int id_l1 { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public int id_l2 { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public int id_l3 { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public int id_ttk { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public int serial { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="BD_ControlPoints", Namespace="http://schemas.datacontract.org/2004/07/IXVALIX")]
    public partial class BD_ControlPoints : object, System.Runtime.Serialization.IExtensibleDataObject {
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public int Id { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public int id_control_schedule { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public int id_l1 { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public int id_l2 { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public int id_l3 { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public int id_l4 { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public int id_l5 { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string name1 { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string name2 { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string name3 { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string name4 { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public System.DateTime time_plan { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public System.DateTime time_done { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public int quantity_done { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public int skipped { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public int turbo { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public int send { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public int nonewdev { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string l4comment { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="BD_CCPoints", Namespace="http://schemas.datacontract.org/2004/07/IXVALIX")]
    public partial class BD_CCPoints : object, System.Runtime.Serialization.IExtensibleDataObject {
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public int Id { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public int id_this { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public int id_l1 { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public int id_l2 { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public int id_l3 { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public int id_l4 { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public int id_l5 { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public int id_l6 { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string etc { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string photo { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public int id_ttk { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public int status { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public System.DateTime time_done { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public int type { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public int send { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public System.Nullable<bool> fact_technadzor_mark { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string l4comment { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="BD_Quantity", Namespace="http://schemas.datacontract.org/2004/07/IXVALIX")]
    public partial class BD_Quantity : object, System.Runtime.Serialization.IExtensibleDataObject {
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public int Id { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public int id_l1 { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public int id_l2 { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public int id_l3 { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public int id_ttk { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string ttkname { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public int procent { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public int order_num { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public int send { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public int check { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public int value_edit { get; set; }
    }
}

namespace IXVALIX.Models {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SimulatorModel.ShaxMatV2", Namespace="http://schemas.datacontract.org/2004/07/IXVALIX.Models")]
    public partial class SimulatorModelShaxMatV2 : object, System.Runtime.Serialization.IExtensibleDataObject {
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public int a { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public int b { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public int[] c { get; set; }
    }
}
