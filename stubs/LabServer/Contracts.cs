// Stands in for the backend's WCF contracts: sync copies of the app's IServiceFact / IServiceOptimizator
// (IXVALIX/IServiceFact.cs, IXVALIX/IServiceOptimizator.cs) for the operations this server serves, Action strings kept.
using System;
using System.ServiceModel;
using GEN_MODELS;
using IXVALIX;
using IXVALIX.Models;

namespace LabServer;

[ServiceContract(Name = "IServiceFact")]
public interface IFactServer
{
    [OperationContract(Action = "http://tempuri.org/IServiceFact/GetEmployeeConstructionV2", ReplyAction = "http://tempuri.org/IServiceFact/GetEmployeeConstructionV2Response")]
    BD_EmployeeConstructionV2[] GetEmployeeConstructionV2(string key);
    [OperationContract(Action = "http://tempuri.org/IServiceFact/GetLabEmployees", ReplyAction = "http://tempuri.org/IServiceFact/GetLabEmployeesResponse")]
    BD_Employee[] GetLabEmployees(string key);
    [OperationContract(Action = "http://tempuri.org/IServiceFact/GetLabConstructions", ReplyAction = "http://tempuri.org/IServiceFact/GetLabConstructionsResponse")]
    BD_Construction[] GetLabConstructions(string key);
    [OperationContract(Action = "http://tempuri.org/IServiceFact/GetLastFactsV2", ReplyAction = "http://tempuri.org/IServiceFact/GetLastFactsV2Response")]
    BD_LabsV2[] GetLastFactsV2(int id_employee, DateTime date, int id_construction, string key);
    [OperationContract(Action = "http://tempuri.org/IServiceFact/GetLastFactsV2DopKK", ReplyAction = "http://tempuri.org/IServiceFact/GetLastFactsV2DopKKResponse")]
    BD_LabsV2[] GetLastFactsV2DopKK(int id_employee, DateTime date, int id_construction, string key);
    [OperationContract(Action = "http://tempuri.org/IServiceFact/GetLabControlPoints", ReplyAction = "http://tempuri.org/IServiceFact/GetLabControlPointsResponse")]
    BD_ControlPoints[] GetLabControlPoints(int id_employee, DateTime date, int id_construction, string key);
    [OperationContract(Action = "http://tempuri.org/IServiceFact/GetLabControlPointsDopKK", ReplyAction = "http://tempuri.org/IServiceFact/GetLabControlPointsDopKKResponse")]
    BD_ControlPoints[] GetLabControlPointsDopKK(int id_employee, DateTime date, int count_graph, int id_construction, string key);
    [OperationContract(Action = "http://tempuri.org/IServiceFact/GetLabCC", ReplyAction = "http://tempuri.org/IServiceFact/GetLabCCResponse")]
    BD_CCPoints[] GetLabCC(int id_employee, DateTime date, int id_construction, string key);
    [OperationContract(Action = "http://tempuri.org/IServiceFact/GetLabCCDopKK", ReplyAction = "http://tempuri.org/IServiceFact/GetLabCCDopKKResponse")]
    BD_CCPoints[] GetLabCCDopKK(int id_employee, DateTime date, int count_graph, int id_construction, string key);
    [OperationContract(Action = "http://tempuri.org/IServiceFact/GetLabQuantity", ReplyAction = "http://tempuri.org/IServiceFact/GetLabQuantityResponse")]
    BD_Quantity[] GetLabQuantity(int id_construction, int id_employee, string key);
    [OperationContract(Action = "http://tempuri.org/IServiceFact/GetLabQuantitySMR", ReplyAction = "http://tempuri.org/IServiceFact/GetLabQuantitySMRResponse")]
    BD_QuantityV2[] GetLabQuantitySMR(int id_construction, int id_employee, string key);
    [OperationContract(Action = "http://tempuri.org/IServiceFact/GetObjectL2Sub", ReplyAction = "http://tempuri.org/IServiceFact/GetObjectL2SubResponse")]
    BD_L2Sublayer2[] GetObjectL2Sub(int id_construction, string key);
    [OperationContract(Action = "http://tempuri.org/IServiceFact/GetEtalonInfo", ReplyAction = "http://tempuri.org/IServiceFact/GetEtalonInfoResponse")]
    BD_EtalonInfo[] GetEtalonInfo(int id_construction, string key);
    [OperationContract(Action = "http://tempuri.org/IServiceFact/GetObjectL5", ReplyAction = "http://tempuri.org/IServiceFact/GetObjectL5Response")]
    BD_Layer5[] GetObjectL5(int id_construction, string key);
    [OperationContract(Action = "http://tempuri.org/IServiceFact/GetObjectL6", ReplyAction = "http://tempuri.org/IServiceFact/GetObjectL6Response")]
    BD_Layer6[] GetObjectL6(int id_construction, string key);
    [OperationContract(Action = "http://tempuri.org/IServiceFact/GetShaxMatV2", ReplyAction = "http://tempuri.org/IServiceFact/GetShaxMatV2Response")]
    SimulatorModelShaxMatV2[] GetShaxMatV2(int id_construction, string key);
    [OperationContract(Action = "http://tempuri.org/IServiceFact/GetObjectTechnologyCard", ReplyAction = "http://tempuri.org/IServiceFact/GetObjectTechnologyCardResponse")]
    BD_TechnologyCard[] GetObjectTechnologyCard(int id_construction, string key);
    [OperationContract(Action = "http://tempuri.org/IServiceFact/GetBD_ImportantSTKs", ReplyAction = "http://tempuri.org/IServiceFact/GetBD_ImportantSTKsResponse")]
    BD_ImportantSTK[] GetBD_ImportantSTKs(int id_construction, string key);
    [OperationContract(Action = "http://tempuri.org/IServiceFact/GetBd_PrivizkaWithSer", ReplyAction = "http://tempuri.org/IServiceFact/GetBd_PrivizkaWithSerResponse")]
    Bd_PrivizkaWithSer[] GetBd_PrivizkaWithSer(int id_construction, int id_employee, string key);
    [OperationContract(Action = "http://tempuri.org/IServiceFact/GetContactFake", ReplyAction = "http://tempuri.org/IServiceFact/GetContactFakeResponse")]
    OptionsModelContactFake[] GetContactFake(int id_construction, int id_employee, string key);
    [OperationContract(Action = "http://tempuri.org/IServiceFact/GetRulesText", ReplyAction = "http://tempuri.org/IServiceFact/GetRulesTextResponse")]
    OptionsModelWarningRulesText[] GetRulesText(int id_construction, int id_employee, string key);
    [OperationContract(Action = "http://tempuri.org/IServiceFact/SaveVandalizm", ReplyAction = "http://tempuri.org/IServiceFact/SaveVandalizmResponse")]
    int SaveVandalizm(Send_Vandalizm item, int id_employee, int id_construction, string key);
    [OperationContract(Action = "http://tempuri.org/IServiceFact/SaveControlSchedule", ReplyAction = "http://tempuri.org/IServiceFact/SaveControlScheduleResponse")]
    int SaveControlSchedule(BD_ControlPoints[] list, string key, int id_construction);
    [OperationContract(Action = "http://tempuri.org/IServiceFact/SaveDevPoint", ReplyAction = "http://tempuri.org/IServiceFact/SaveDevPointResponse")]
    int SaveDevPoint(Send_CCPoints item, int id_employee, int id_construction, DateTime control_date, string key);
    [OperationContract(Action = "http://tempuri.org/IServiceFact/SaveExtra", ReplyAction = "http://tempuri.org/IServiceFact/SaveExtraResponse")]
    int SaveExtra(Send_CCPoints item, int id_employee, int id_construction, string key);
    [OperationContract(Action = "http://tempuri.org/IServiceFact/SaveQuantity", ReplyAction = "http://tempuri.org/IServiceFact/SaveQuantityResponse")]
    int SaveQuantity(BD_Quantity[] list, int id_construction, DateTime control_date, string key);
    [OperationContract(Action = "http://tempuri.org/IServiceFact/SaveQuantityV2", ReplyAction = "http://tempuri.org/IServiceFact/SaveQuantityV2Response")]
    int SaveQuantityV2(BD_Quantity[] list, int id_construction, DateTime control_date, string key, int id_employee);
    [OperationContract(Action = "http://tempuri.org/IServiceFact/SaveQuantitySMR", ReplyAction = "http://tempuri.org/IServiceFact/SaveQuantitySMRResponse")]
    int SaveQuantitySMR(BD_QuantityV2[] list, int id_construction, DateTime control_date, int id_employee, string key);
    [OperationContract(Action = "http://tempuri.org/IServiceFact/SaveError1", ReplyAction = "http://tempuri.org/IServiceFact/SaveError1Response")]
    int SaveError1(FactModelBD_ReportError1[] info, int id_construction, int id_employee, string key);
    [OperationContract(Action = "http://tempuri.org/IServiceFact/SaveError2", ReplyAction = "http://tempuri.org/IServiceFact/SaveError2Response")]
    int SaveError2(FactModelBD_ReportError2[] info, int id_construction, int id_employee, string key);
}

[ServiceContract(Name = "IServiceOptimizator")]
public interface IOptimizatorServer
{
    [OperationContract(Action = "http://tempuri.org/IServiceOptimizator/GetOptimizationFact", ReplyAction = "http://tempuri.org/IServiceOptimizator/GetOptimizationFactResponse")]
    FactModelBD_Optimization[] GetOptimizationFact(int id_construction, string key, int id_employee);
    [OperationContract(Action = "http://tempuri.org/IServiceOptimizator/SaveOptimizationFact", ReplyAction = "http://tempuri.org/IServiceOptimizator/SaveOptimizationFactResponse")]
    int SaveOptimizationFact(FactModelBD_Optimization item, byte[] photo, int id_construction, string key, int id_employee);
    [OperationContract(Action = "http://tempuri.org/IServiceOptimizator/GetControlErrorsCheck", ReplyAction = "http://tempuri.org/IServiceOptimizator/GetControlErrorsCheckResponse")]
    FactModelGraphsControlErrorsCheck[] GetControlErrorsCheck(int id_construction, string key, int id_employee);
    [OperationContract(Action = "http://tempuri.org/IServiceOptimizator/GetConcreteControls", ReplyAction = "http://tempuri.org/IServiceOptimizator/GetConcreteControlsResponse")]
    FactModelConcreteControls[] GetConcreteControls(int id_construction, string key, int id_employee);
    [OperationContract(Action = "http://tempuri.org/IServiceOptimizator/GetCCInfo", ReplyAction = "http://tempuri.org/IServiceOptimizator/GetCCInfoResponse")]
    FactModelCCInfo GetCCInfo(int id_employee, int id_construction, string key, DateTime control_date, bool smr_enable, int graph_num);
    [OperationContract(Action = "http://tempuri.org/IServiceOptimizator/GetPointsErrorCheck", ReplyAction = "http://tempuri.org/IServiceOptimizator/GetPointsErrorCheckResponse")]
    FactModelPointsControlErrorsCheck[] GetPointsErrorCheck(int id_construction, string key, int id_employee, DateTime to_date, int graph_num);
    [OperationContract(Action = "http://tempuri.org/IServiceOptimizator/SaveCCInfo", ReplyAction = "http://tempuri.org/IServiceOptimizator/SaveCCInfoResponse")]
    string SaveCCInfo(FactModelCCInfo model, int id_employee, int id_construction, string key);
    [OperationContract(Action = "http://tempuri.org/IServiceOptimizator/SaveCCInfoPhoto", ReplyAction = "http://tempuri.org/IServiceOptimizator/SaveCCInfoPhotoResponse")]
    int SaveCCInfoPhoto(FactModelPointInfo model, int id_employee, int id_construction, string key);
    [OperationContract(Action = "http://tempuri.org/IServiceOptimizator/SaveControlErrorCheck", ReplyAction = "http://tempuri.org/IServiceOptimizator/SaveControlErrorCheckResponse")]
    string SaveControlErrorCheck(int id_construction, string key, int id_employee, FactModelPointsControlErrorsCheck[] points, int graph_num, DateTime to_date);
}
