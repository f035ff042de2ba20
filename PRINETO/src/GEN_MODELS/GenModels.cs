using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace GEN_MODELS
{
    [DebuggerStepThrough]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "PlanModel.ConcreteControlReport", Namespace = "http://schemas.datacontract.org/2004/07/GEN_MODELS")]
    public class PlanModelConcreteControlReport : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }

        [DataMember] public bool comission { get; set; }
        [DataMember] public int dev_days { get; set; }
        [DataMember] public decimal dev_procent { get; set; }
        [DataMember] public bool done { get; set; }
        [DataMember] public bool havesmr { get; set; }
        [DataMember] public int id_l1 { get; set; }
        [DataMember] public int id_l2 { get; set; }
        [DataMember] public int id_meeting { get; set; }
        [DataMember] public int id_subcontractor { get; set; }
        [DataMember] public int id_sublayer1 { get; set; }
        [DataMember] public string l1_name { get; set; }
        [DataMember] public string l2_name { get; set; }
        [DataMember] public string lab_comment { get; set; }
        [DataMember] public string lab_photo { get; set; }
        [DataMember] public DateTime meeting_date { get; set; }
        [DataMember] public string primary_source { get; set; }
        [DataMember] public int serial_l1 { get; set; }
        [DataMember] public int serial_l2 { get; set; }
        [DataMember] public int serial_l3 { get; set; }
        [DataMember] public string smr_name { get; set; }
        [DataMember] public string subcontractor_name { get; set; }
        [DataMember] public string sublayer1_name { get; set; }
        [DataMember] public string technology_card_name { get; set; }
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "SafetyModel.SafetyInfo", Namespace = "http://schemas.datacontract.org/2004/07/GEN_MODELS")]
    public class SafetyModelSafetyInfo : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }

        [DataMember] public string construction_logo { get; set; }
        [DataMember] public string construction_name { get; set; }
        [DataMember] public OptimizatorModelDeviationsSafety[] deviations { get; set; }
        [DataMember] public SafetyModelSafetyInfo.EmpNames[] empNames { get; set; }
        [DataMember] public SafetyModelSafetyEvent[] safety_events { get; set; }
        [DataMember] public OptimizatorModelStructure[] structure { get; set; }
        [DataMember] public OptimizatorModelSubContractors[] subcontractors { get; set; }

        [DebuggerStepThrough]
        [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
        [DataContract(Name = "SafetyModel.SafetyInfo.EmpNames", Namespace = "http://schemas.datacontract.org/2004/07/GEN_MODELS")]
        public class EmpNames : IExtensibleDataObject
        {
            public ExtensionDataObject ExtensionData { get; set; }

            [DataMember] public int id { get; set; }
            [DataMember] public string name { get; set; }
        }
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "SafetyModel.SafetyEvent", Namespace = "http://schemas.datacontract.org/2004/07/GEN_MODELS")]
    public class SafetyModelSafetyEvent : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }

        [DataMember] public string event_name { get; set; }
        [DataMember] public string event_procedure { get; set; }
        [DataMember] public int id_event { get; set; }
        [DataMember] public byte[] image { get; set; }
        [DataMember] public SafetyModelSafetyEventsDetails[] list_details { get; set; }
        [DataMember] public int safety_type { get; set; }
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "SafetyModel.SafetyPlanModel", Namespace = "http://schemas.datacontract.org/2004/07/GEN_MODELS")]
    public class SafetyModelSafetyPlanModel : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }

        [DataMember] public bool? done { get; set; }
        [DataMember] public int id { get; set; }
        [DataMember] public int id_construction { get; set; }
        [DataMember] public DateTime period_end { get; set; }
        [DataMember] public DateTime period_start { get; set; }
        [DataMember] public int plan_value { get; set; }
        [DataMember] public DateTime planned_meetings_date { get; set; }
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "OyModel.TopSubcontractorsDeviationHistory", Namespace = "http://schemas.datacontract.org/2004/07/GEN_MODELS")]
    public class OyModelTopSubcontractorsDeviationHistory : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }

        [DataMember] public DateTime date { get; set; }
        [DataMember] public decimal days_dev { get; set; }
        [DataMember] public int id_subcontractor { get; set; }
        [DataMember] public string subcontractor_name { get; set; }
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "ReportsModel.EnemySubcontratorsReport", Namespace = "http://schemas.datacontract.org/2004/07/GEN_MODELS")]
    public class ReportsModelEnemySubcontratorsReport : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }

        [DataMember] public int id_meeting { get; set; }
        [DataMember] public int id_subcontractor { get; set; }
        [DataMember] public ReportsModelEnemySubcontractorLocations[] locations { get; set; }
        [DataMember] public int locations_count { get; set; }
        [DataMember] public DateTime meeting_date { get; set; }
        [DataMember] public string subcontractor_name { get; set; }
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "ReportsModel.EnemySubcontractorLocations", Namespace = "http://schemas.datacontract.org/2004/07/GEN_MODELS")]
    public class ReportsModelEnemySubcontractorLocations : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }

        [DataMember] public int days { get; set; }
        [DataMember] public int id_l1 { get; set; }
        [DataMember] public int id_l2 { get; set; }
        [DataMember] public int id_sublayer1 { get; set; }
        [DataMember] public int id_technology_card { get; set; }
        [DataMember] public string l1_name { get; set; }
        [DataMember] public string l2_name { get; set; }
        [DataMember] public string sublayer1_name { get; set; }
        [DataMember] public string technology_card_name { get; set; }
        [DataMember] public int victum_id_subcontractor { get; set; }
        [DataMember] public string victum_subcontractor_name { get; set; }
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "ReportsModel.EnemySubcontratorsReportV2", Namespace = "http://schemas.datacontract.org/2004/07/GEN_MODELS")]
    public class ReportsModelEnemySubcontratorsReportV2 : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }

        [DataMember] public int days { get; set; }
        [DataMember] public int id_l1 { get; set; }
        [DataMember] public int id_l2 { get; set; }
        [DataMember] public int id_meeting { get; set; }
        [DataMember] public int id_subcontractor { get; set; }
        [DataMember] public int id_sublayer1 { get; set; }
        [DataMember] public int id_technology_card { get; set; }
        [DataMember] public string l1_name { get; set; }
        [DataMember] public string l2_name { get; set; }
        [DataMember] public DateTime meeting_date { get; set; }
        [DataMember] public string subcontractor_name { get; set; }
        [DataMember] public string sublayer1_name { get; set; }
        [DataMember] public string technology_card_name { get; set; }
        [DataMember] public int victum_id_subcontractor { get; set; }
        [DataMember] public string victum_subcontractor_name { get; set; }
    }
}
