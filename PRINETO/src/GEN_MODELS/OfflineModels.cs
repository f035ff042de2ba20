using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace GEN_MODELS
{
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name= "OptimizatorModel.Smr", Namespace= "http://schemas.datacontract.org/2004/07/GEN_MODELS")]
    public class OptimizatorModelSmr : object, IExtensibleDataObject
    {
        
        private ExtensionDataObject extensionDataField;
        
        private int idField;
        
        private string l1nameField;
        
        private string l2nameField;
        
        private string messure_nameField;
        
        private decimal quantityField;
        
        private string subcontractor_namesField;
        
        private string ttk_nameField;
        
        public ExtensionDataObject ExtensionData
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
        
        [DataMemberAttribute()]
        public int id
        {
            get
            {
                return this.idField;
            }
            set
            {
                this.idField = value;
            }
        }
        
        [DataMemberAttribute()]
        public string l1name
        {
            get
            {
                return this.l1nameField;
            }
            set
            {
                this.l1nameField = value;
            }
        }
        
        [DataMemberAttribute()]
        public string l2name
        {
            get
            {
                return this.l2nameField;
            }
            set
            {
                this.l2nameField = value;
            }
        }
        
        [DataMemberAttribute()]
        public string messure_name
        {
            get
            {
                return this.messure_nameField;
            }
            set
            {
                this.messure_nameField = value;
            }
        }
        
        [DataMemberAttribute()]
        public decimal quantity
        {
            get
            {
                return this.quantityField;
            }
            set
            {
                this.quantityField = value;
            }
        }
        
        [DataMemberAttribute()]
        public string subcontractor_names
        {
            get
            {
                return this.subcontractor_namesField;
            }
            set
            {
                this.subcontractor_namesField = value;
            }
        }
        
        [DataMemberAttribute()]
        public string ttk_name
        {
            get
            {
                return this.ttk_nameField;
            }
            set
            {
                this.ttk_nameField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name= "OptimizatorModel.SubcontractorFine", Namespace= "http://schemas.datacontract.org/2004/07/GEN_MODELS")]
    public class OptimizatorModelSubcontractorFine : object, IExtensibleDataObject
    {
        
        private ExtensionDataObject extensionDataField;
        
        private int count_fineField;
        
        private string fine_nameField;
        
        private int idField;
        
        private int id_fineField;
        
        private int id_subcontractorField;
        
        private string subcontractor_nameField;
        
        public ExtensionDataObject ExtensionData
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
        
        [DataMemberAttribute()]
        public int count_fine
        {
            get
            {
                return this.count_fineField;
            }
            set
            {
                this.count_fineField = value;
            }
        }
        
        [DataMemberAttribute()]
        public string fine_name
        {
            get
            {
                return this.fine_nameField;
            }
            set
            {
                this.fine_nameField = value;
            }
        }
        
        [DataMemberAttribute()]
        public int id
        {
            get
            {
                return this.idField;
            }
            set
            {
                this.idField = value;
            }
        }
        
        [DataMemberAttribute()]
        public int id_fine
        {
            get
            {
                return this.id_fineField;
            }
            set
            {
                this.id_fineField = value;
            }
        }
        
        [DataMemberAttribute()]
        public int id_subcontractor
        {
            get
            {
                return this.id_subcontractorField;
            }
            set
            {
                this.id_subcontractorField = value;
            }
        }
        
        [DataMemberAttribute()]
        public string subcontractor_name
        {
            get
            {
                return this.subcontractor_nameField;
            }
            set
            {
                this.subcontractor_nameField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name= "OptimizatorModel.MonitoringCenterRating", Namespace= "http://schemas.datacontract.org/2004/07/GEN_MODELS")]
    public class OptimizatorModelMonitoringCenterRating : object, IExtensibleDataObject
    {
        
        private ExtensionDataObject extensionDataField;
        
        private OptimizatorModelFineType[] fine_typeField;
        
        private OptimizatorModelRatingMain[] raiting_mainField;
        
        private OptimizatorModelRatingMainSubcontractor[] raiting_subcontractorField;
        
        private OptimizatorModelRatingDetail[] rating_detailField;

        private OptimizatorModelSubcontractorFine[] subcontractor_fineField;
        
        public ExtensionDataObject ExtensionData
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
        
        [DataMemberAttribute()]
        public OptimizatorModelFineType[] fine_type
        {
            get
            {
                return this.fine_typeField;
            }
            set
            {
                this.fine_typeField = value;
            }
        }
        
        [DataMemberAttribute()]
        public OptimizatorModelRatingMain[] raiting_main
        {
            get
            {
                return this.raiting_mainField;
            }
            set
            {
                this.raiting_mainField = value;
            }
        }
        
        [DataMemberAttribute()]
        public OptimizatorModelRatingMainSubcontractor[] raiting_subcontractor
        {
            get
            {
                return this.raiting_subcontractorField;
            }
            set
            {
                this.raiting_subcontractorField = value;
            }
        }
        
        [DataMemberAttribute()]
        public OptimizatorModelRatingDetail[] rating_detail
        {
            get
            {
                return this.rating_detailField;
            }
            set
            {
                this.rating_detailField = value;
            }
        }
        
        [DataMemberAttribute()]
        public OptimizatorModelSubcontractorFine[] subcontractor_fine
        {
            get
            {
                return this.subcontractor_fineField;
            }
            set
            {
                this.subcontractor_fineField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name= "OptimizatorModel.OptimizatorSaveModel", Namespace= "http://schemas.datacontract.org/2004/07/GEN_MODELS")]
    public class OptimizatorModelOptimizatorSaveModel : object, IExtensibleDataObject
    {
        
        private ExtensionDataObject extensionDataField;
        
        private OptimizatorModelDeviationsInfo deviation_infoField;
        
        private int id_meetingField;
        
        private OptimizatorModelMeetingInfo meeting_infoField;
        
        private string predsedatel_fioField;
        
        private byte[] report_fileField;
        
        private string report_nameField;
        
        public ExtensionDataObject ExtensionData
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
        
        [DataMemberAttribute()]
        public OptimizatorModelDeviationsInfo deviation_info
        {
            get
            {
                return this.deviation_infoField;
            }
            set
            {
                this.deviation_infoField = value;
            }
        }
        
        [DataMemberAttribute()]
        public int id_meeting
        {
            get
            {
                return this.id_meetingField;
            }
            set
            {
                this.id_meetingField = value;
            }
        }
        
        [DataMemberAttribute()]
        public OptimizatorModelMeetingInfo meeting_info
        {
            get
            {
                return this.meeting_infoField;
            }
            set
            {
                this.meeting_infoField = value;
            }
        }
        
        [DataMemberAttribute()]
        public string predsedatel_fio
        {
            get
            {
                return this.predsedatel_fioField;
            }
            set
            {
                this.predsedatel_fioField = value;
            }
        }
        
        [DataMemberAttribute()]
        public byte[] report_file
        {
            get
            {
                return this.report_fileField;
            }
            set
            {
                this.report_fileField = value;
            }
        }
        
        [DataMemberAttribute()]
        public string report_name
        {
            get
            {
                return this.report_nameField;
            }
            set
            {
                this.report_nameField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name= "OptimizatorModel.Comission", Namespace= "http://schemas.datacontract.org/2004/07/GEN_MODELS")]
    public class OptimizatorModelComission : object, IExtensibleDataObject
    {
        
        private ExtensionDataObject extensionDataField;
        
        private OptimizatorModelCommissionLog[] comissionlogField;
        
        private OptimizatorModelDeviationsInfo deviationsField;
        
        private int id_constructionField;
        
        private OptimizatorModelCommissionLogParticipants[] participantsField;
        
        public ExtensionDataObject ExtensionData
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
        
        [DataMemberAttribute()]
        public OptimizatorModelCommissionLog[] comissionlog
        {
            get
            {
                return this.comissionlogField;
            }
            set
            {
                this.comissionlogField = value;
            }
        }
        
        [DataMemberAttribute()]
        public OptimizatorModelDeviationsInfo deviations
        {
            get
            {
                return this.deviationsField;
            }
            set
            {
                this.deviationsField = value;
            }
        }
        
        [DataMemberAttribute()]
        public int id_construction
        {
            get
            {
                return this.id_constructionField;
            }
            set
            {
                this.id_constructionField = value;
            }
        }
        
        [DataMemberAttribute()]
        public OptimizatorModelCommissionLogParticipants[] participants
        {
            get
            {
                return this.participantsField;
            }
            set
            {
                this.participantsField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name= "OptimizatorModel.CommissionLog", Namespace= "http://schemas.datacontract.org/2004/07/GEN_MODELS")]
    public class OptimizatorModelCommissionLog : object, IExtensibleDataObject
    {
        
        private ExtensionDataObject extensionDataField;
        
        private bool closedField;
        
        private System.DateTime datetime_comissionField;
        
        private System.DateTime datetime_endField;
        
        private System.DateTime datetime_startField;
        
        private string executor_emailField;
        
        private string executor_fioField;
        
        private string executor_telField;
        
        private int idField;
        
        private int id_deviationField;
        
        private int id_record_typeField;
        
        private int id_subcontractorField;
        
        private string placeField;
        
        private string problem_locationField;
        
        private string problem_nameField;
        
        private string reasonField;
        
        private string record_typeField;
        
        private string solutionField;
        
        public ExtensionDataObject ExtensionData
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
        
        [DataMemberAttribute()]
        public bool closed
        {
            get
            {
                return this.closedField;
            }
            set
            {
                this.closedField = value;
            }
        }
        
        [DataMemberAttribute()]
        public System.DateTime datetime_comission
        {
            get
            {
                return this.datetime_comissionField;
            }
            set
            {
                this.datetime_comissionField = value;
            }
        }
        
        [DataMemberAttribute()]
        public System.DateTime datetime_end
        {
            get
            {
                return this.datetime_endField;
            }
            set
            {
                this.datetime_endField = value;
            }
        }
        
        [DataMemberAttribute()]
        public System.DateTime datetime_start
        {
            get
            {
                return this.datetime_startField;
            }
            set
            {
                this.datetime_startField = value;
            }
        }
        
        [DataMemberAttribute()]
        public string executor_email
        {
            get
            {
                return this.executor_emailField;
            }
            set
            {
                this.executor_emailField = value;
            }
        }
        
        [DataMemberAttribute()]
        public string executor_fio
        {
            get
            {
                return this.executor_fioField;
            }
            set
            {
                this.executor_fioField = value;
            }
        }
        
        [DataMemberAttribute()]
        public string executor_tel
        {
            get
            {
                return this.executor_telField;
            }
            set
            {
                this.executor_telField = value;
            }
        }
        
        [DataMemberAttribute()]
        public int id
        {
            get
            {
                return this.idField;
            }
            set
            {
                this.idField = value;
            }
        }
        
        [DataMemberAttribute()]
        public int id_deviation
        {
            get
            {
                return this.id_deviationField;
            }
            set
            {
                this.id_deviationField = value;
            }
        }
        
        [DataMemberAttribute()]
        public int id_record_type
        {
            get
            {
                return this.id_record_typeField;
            }
            set
            {
                this.id_record_typeField = value;
            }
        }
        
        [DataMemberAttribute()]
        public int id_subcontractor
        {
            get
            {
                return this.id_subcontractorField;
            }
            set
            {
                this.id_subcontractorField = value;
            }
        }
        
        [DataMemberAttribute()]
        public string place
        {
            get
            {
                return this.placeField;
            }
            set
            {
                this.placeField = value;
            }
        }
        
        [DataMemberAttribute()]
        public string problem_location
        {
            get
            {
                return this.problem_locationField;
            }
            set
            {
                this.problem_locationField = value;
            }
        }
        
        [DataMemberAttribute()]
        public string problem_name
        {
            get
            {
                return this.problem_nameField;
            }
            set
            {
                this.problem_nameField = value;
            }
        }
        
        [DataMemberAttribute()]
        public string reason
        {
            get
            {
                return this.reasonField;
            }
            set
            {
                this.reasonField = value;
            }
        }
        
        [DataMemberAttribute()]
        public string record_type
        {
            get
            {
                return this.record_typeField;
            }
            set
            {
                this.record_typeField = value;
            }
        }
        
        [DataMemberAttribute()]
        public string solution
        {
            get
            {
                return this.solutionField;
            }
            set
            {
                this.solutionField = value;
            }
        }
    }

    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name= "OptimizatorModel.CommissionLogParticipants", Namespace= "http://schemas.datacontract.org/2004/07/GEN_MODELS")]
    public class OptimizatorModelCommissionLogParticipants : object, IExtensibleDataObject
    {
        
        private ExtensionDataObject extensionDataField;
        
        private int idField;
        
        private int id_logField;
        
        private string nameField;
        
        public ExtensionDataObject ExtensionData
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
        
        [DataMemberAttribute()]
        public int id
        {
            get
            {
                return this.idField;
            }
            set
            {
                this.idField = value;
            }
        }
        
        [DataMemberAttribute()]
        public int id_log
        {
            get
            {
                return this.id_logField;
            }
            set
            {
                this.id_logField = value;
            }
        }
        
        [DataMemberAttribute()]
        public string name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }
    }

    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name= "FactModel.BD_Optimization", Namespace= "http://schemas.datacontract.org/2004/07/GEN_MODELS")]
    public class FactModelBD_Optimization : object, IExtensibleDataObject
    {
        
        private ExtensionDataObject extensionDataField;
        
        private System.DateTime date_time_addedField;
        
        private System.Nullable<System.DateTime> date_time_finishedField;
        
        private int id_serverField;
        
        private bool is_doneField;
        
        private string l1Field;
        
        private string l2Field;
        
        private string l3Field;
        
        private string l4Field;
        
        private int percent_doneField;
        
        private string photoField;
        
        private string subcontractor_nameField;
        
        private string work_nameField;
        
        public ExtensionDataObject ExtensionData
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
        
        [DataMemberAttribute()]
        public System.DateTime date_time_added
        {
            get
            {
                return this.date_time_addedField;
            }
            set
            {
                this.date_time_addedField = value;
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<System.DateTime> date_time_finished
        {
            get
            {
                return this.date_time_finishedField;
            }
            set
            {
                this.date_time_finishedField = value;
            }
        }
        
        [DataMemberAttribute()]
        public int id_server
        {
            get
            {
                return this.id_serverField;
            }
            set
            {
                this.id_serverField = value;
            }
        }
        
        [DataMemberAttribute()]
        public bool is_done
        {
            get
            {
                return this.is_doneField;
            }
            set
            {
                this.is_doneField = value;
            }
        }
        
        [DataMemberAttribute()]
        public string l1
        {
            get
            {
                return this.l1Field;
            }
            set
            {
                this.l1Field = value;
            }
        }
        
        [DataMemberAttribute()]
        public string l2
        {
            get
            {
                return this.l2Field;
            }
            set
            {
                this.l2Field = value;
            }
        }
        
        [DataMemberAttribute()]
        public string l3
        {
            get
            {
                return this.l3Field;
            }
            set
            {
                this.l3Field = value;
            }
        }
        
        [DataMemberAttribute()]
        public string l4
        {
            get
            {
                return this.l4Field;
            }
            set
            {
                this.l4Field = value;
            }
        }
        
        [DataMemberAttribute()]
        public int percent_done
        {
            get
            {
                return this.percent_doneField;
            }
            set
            {
                this.percent_doneField = value;
            }
        }
        
        [DataMemberAttribute()]
        public string photo
        {
            get
            {
                return this.photoField;
            }
            set
            {
                this.photoField = value;
            }
        }
        
        [DataMemberAttribute()]
        public string subcontractor_name
        {
            get
            {
                return this.subcontractor_nameField;
            }
            set
            {
                this.subcontractor_nameField = value;
            }
        }
        
        [DataMemberAttribute()]
        public string work_name
        {
            get
            {
                return this.work_nameField;
            }
            set
            {
                this.work_nameField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name= "OyModel.OYInfo", Namespace= "http://schemas.datacontract.org/2004/07/GEN_MODELS")]
    public class OyModelOYInfo : object, IExtensibleDataObject
    {
        
        private ExtensionDataObject extensionDataField;
        
        private OyModelControlReport[] control_reportField;
        
        private OyModelDatesOfGraphControls[] dates_of_graph_controlsField;
        
        private OptimizatorModelDeviationsInfo deviation_infoField;
        
        private OyModelEmployeeInfo[] employee_infoField;
        
        private OyModelL1Info[] l1_infoField;
        
        private OyModelStrElems[] l1sField;
        
        private OyModelL2Info[] l2_infoField;
        
        private OyModelStrElems[] l2sField;
        
        private OyModelL3Info[] l3_infoField;
        
        private OyModelStrElems[] l3sField;
        
        private OyModelStrElems[] l4sField;
        
        private OyModelNewControlReport[] new_control_reportField;
        
        private OyModelObjectInfo obj_infoField;
        
        private OyModelOrganaizer[] organaizerField;
        
        private OyModelSkippedReasons[] skipped_reasonsField;
        
        private OyModelSubcontractorInfo[] sub_infoField;
        
        public ExtensionDataObject ExtensionData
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
        
        [DataMemberAttribute()]
        public OyModelControlReport[] control_report
        {
            get
            {
                return this.control_reportField;
            }
            set
            {
                this.control_reportField = value;
            }
        }
        
        [DataMemberAttribute()]
        public OyModelDatesOfGraphControls[] dates_of_graph_controls
        {
            get
            {
                return this.dates_of_graph_controlsField;
            }
            set
            {
                this.dates_of_graph_controlsField = value;
            }
        }
        
        [DataMemberAttribute()]
        public OptimizatorModelDeviationsInfo deviation_info
        {
            get
            {
                return this.deviation_infoField;
            }
            set
            {
                this.deviation_infoField = value;
            }
        }
        
        [DataMemberAttribute()]
        public OyModelEmployeeInfo[] employee_info
        {
            get
            {
                return this.employee_infoField;
            }
            set
            {
                this.employee_infoField = value;
            }
        }
        
        [DataMemberAttribute()]
        public OyModelL1Info[] l1_info
        {
            get
            {
                return this.l1_infoField;
            }
            set
            {
                this.l1_infoField = value;
            }
        }
        
        [DataMemberAttribute()]
        public OyModelStrElems[] l1s
        {
            get
            {
                return this.l1sField;
            }
            set
            {
                this.l1sField = value;
            }
        }
        
        [DataMemberAttribute()]
        public OyModelL2Info[] l2_info
        {
            get
            {
                return this.l2_infoField;
            }
            set
            {
                this.l2_infoField = value;
            }
        }
        
        [DataMemberAttribute()]
        public OyModelStrElems[] l2s
        {
            get
            {
                return this.l2sField;
            }
            set
            {
                this.l2sField = value;
            }
        }
        
        [DataMemberAttribute()]
        public OyModelL3Info[] l3_info
        {
            get
            {
                return this.l3_infoField;
            }
            set
            {
                this.l3_infoField = value;
            }
        }
        
        [DataMemberAttribute()]
        public OyModelStrElems[] l3s
        {
            get
            {
                return this.l3sField;
            }
            set
            {
                this.l3sField = value;
            }
        }
        
        [DataMemberAttribute()]
        public OyModelStrElems[] l4s
        {
            get
            {
                return this.l4sField;
            }
            set
            {
                this.l4sField = value;
            }
        }
        
        [DataMemberAttribute()]
        public OyModelNewControlReport[] new_control_report
        {
            get
            {
                return this.new_control_reportField;
            }
            set
            {
                this.new_control_reportField = value;
            }
        }
        
        [DataMemberAttribute()]
        public OyModelObjectInfo obj_info
        {
            get
            {
                return this.obj_infoField;
            }
            set
            {
                this.obj_infoField = value;
            }
        }
        
        [DataMemberAttribute()]
        public OyModelOrganaizer[] organaizer
        {
            get
            {
                return this.organaizerField;
            }
            set
            {
                this.organaizerField = value;
            }
        }
        
        [DataMemberAttribute()]
        public OyModelSkippedReasons[] skipped_reasons
        {
            get
            {
                return this.skipped_reasonsField;
            }
            set
            {
                this.skipped_reasonsField = value;
            }
        }
        
        [DataMemberAttribute()]
        public OyModelSubcontractorInfo[] sub_info
        {
            get
            {
                return this.sub_infoField;
            }
            set
            {
                this.sub_infoField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name= "OyModel.ObjectInfo", Namespace= "http://schemas.datacontract.org/2004/07/GEN_MODELS")]
    public class OyModelObjectInfo : object, IExtensibleDataObject
    {
        
        private ExtensionDataObject extensionDataField;
        
        private System.DateTime control_endField;
        
        private int control_procentField;
        
        private System.DateTime control_startField;
        
        private int dev_daysField;
        
        private decimal dev_procentField;
        
        private decimal factField;
        
        private System.Nullable<int> fact_daysField;
        
        private OyModelObjectInfoHistory[] historyField;
        
        private string nameField;
        
        private decimal planField;
        
        private System.Nullable<int> plan_daysField;
        
        private System.Nullable<decimal> plan_v2Field;
        
        private int quality_dev_countField;
        
        private System.Nullable<bool> quality_dev_tendenceField;
        
        private OyModelSafetyModel[] safetyField;
        
        private int safety_pointField;
        
        private int safety_procentField;
        
        private System.Nullable<bool> safety_tendenceField;
        
        private System.Nullable<bool> tendenceField;
        
        private int tendence_daysField;
        
        public ExtensionDataObject ExtensionData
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
        
        [DataMemberAttribute()]
        public System.DateTime control_end
        {
            get
            {
                return this.control_endField;
            }
            set
            {
                this.control_endField = value;
            }
        }
        
        [DataMemberAttribute()]
        public int control_procent
        {
            get
            {
                return this.control_procentField;
            }
            set
            {
                this.control_procentField = value;
            }
        }
        
        [DataMemberAttribute()]
        public System.DateTime control_start
        {
            get
            {
                return this.control_startField;
            }
            set
            {
                this.control_startField = value;
            }
        }
        
        [DataMemberAttribute()]
        public int dev_days
        {
            get
            {
                return this.dev_daysField;
            }
            set
            {
                this.dev_daysField = value;
            }
        }
        
        [DataMemberAttribute()]
        public decimal dev_procent
        {
            get
            {
                return this.dev_procentField;
            }
            set
            {
                this.dev_procentField = value;
            }
        }
        
        [DataMemberAttribute()]
        public decimal fact
        {
            get
            {
                return this.factField;
            }
            set
            {
                this.factField = value;
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<int> fact_days
        {
            get
            {
                return this.fact_daysField;
            }
            set
            {
                this.fact_daysField = value;
            }
        }
        
        [DataMemberAttribute()]
        public OyModelObjectInfoHistory[] history
        {
            get
            {
                return this.historyField;
            }
            set
            {
                this.historyField = value;
            }
        }
        
        [DataMemberAttribute()]
        public string name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }
        
        [DataMemberAttribute()]
        public decimal plan
        {
            get
            {
                return this.planField;
            }
            set
            {
                this.planField = value;
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<int> plan_days
        {
            get
            {
                return this.plan_daysField;
            }
            set
            {
                this.plan_daysField = value;
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<decimal> plan_v2
        {
            get
            {
                return this.plan_v2Field;
            }
            set
            {
                this.plan_v2Field = value;
            }
        }
        
        [DataMemberAttribute()]
        public int quality_dev_count
        {
            get
            {
                return this.quality_dev_countField;
            }
            set
            {
                this.quality_dev_countField = value;
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<bool> quality_dev_tendence
        {
            get
            {
                return this.quality_dev_tendenceField;
            }
            set
            {
                this.quality_dev_tendenceField = value;
            }
        }
        
        [DataMemberAttribute()]
        public OyModelSafetyModel[] safety
        {
            get
            {
                return this.safetyField;
            }
            set
            {
                this.safetyField = value;
            }
        }
        
        [DataMemberAttribute()]
        public int safety_point
        {
            get
            {
                return this.safety_pointField;
            }
            set
            {
                this.safety_pointField = value;
            }
        }
        
        [DataMemberAttribute()]
        public int safety_procent
        {
            get
            {
                return this.safety_procentField;
            }
            set
            {
                this.safety_procentField = value;
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<bool> safety_tendence
        {
            get
            {
                return this.safety_tendenceField;
            }
            set
            {
                this.safety_tendenceField = value;
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<bool> tendence
        {
            get
            {
                return this.tendenceField;
            }
            set
            {
                this.tendenceField = value;
            }
        }
        
        [DataMemberAttribute()]
        public int tendence_days
        {
            get
            {
                return this.tendence_daysField;
            }
            set
            {
                this.tendence_daysField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name= "OyModel.ControlReport", Namespace= "http://schemas.datacontract.org/2004/07/GEN_MODELS")]
    public class OyModelControlReport : object, IExtensibleDataObject
    {
        
        private ExtensionDataObject extensionDataField;
        
        private System.DateTime dateField;
        
        private OyModelEmployeeControlDetails[] detailsField;
        
        private int deviationField;
        
        private int fact_countField;
        
        private int plan_countField;
        
        private OyModelSkippedReport[] skipped_reportField;
        
        public ExtensionDataObject ExtensionData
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
        
        [DataMemberAttribute()]
        public System.DateTime date
        {
            get
            {
                return this.dateField;
            }
            set
            {
                this.dateField = value;
            }
        }
        
        [DataMemberAttribute()]
        public OyModelEmployeeControlDetails[] details
        {
            get
            {
                return this.detailsField;
            }
            set
            {
                this.detailsField = value;
            }
        }
        
        [DataMemberAttribute()]
        public int deviation
        {
            get
            {
                return this.deviationField;
            }
            set
            {
                this.deviationField = value;
            }
        }
        
        [DataMemberAttribute()]
        public int fact_count
        {
            get
            {
                return this.fact_countField;
            }
            set
            {
                this.fact_countField = value;
            }
        }
        
        [DataMemberAttribute()]
        public int plan_count
        {
            get
            {
                return this.plan_countField;
            }
            set
            {
                this.plan_countField = value;
            }
        }
        
        [DataMemberAttribute()]
        public OyModelSkippedReport[] skipped_report
        {
            get
            {
                return this.skipped_reportField;
            }
            set
            {
                this.skipped_reportField = value;
            }
        }
    }
}
