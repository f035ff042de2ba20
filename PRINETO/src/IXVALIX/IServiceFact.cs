namespace IXVALIX {
    using System;
    using System.ServiceModel;
    
    // Service contract of ServiceFactClient: for each operation the three members the client forwards to base.Channel.
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [ServiceContract(ConfigurationName="IServiceFact")]
    public interface IServiceFact {
        
        [OperationContract(Action="http://tempuri.org/IServiceFact/GetRulesText", ReplyAction="http://tempuri.org/IServiceFact/GetRulesTextResponse")]
        GEN_MODELS.OptionsModelWarningRulesText[] GetRulesText(int id_construction, int id_employee, string key);
        [OperationContract(AsyncPattern=true, Action="http://tempuri.org/IServiceFact/GetRulesText", ReplyAction="http://tempuri.org/IServiceFact/GetRulesTextResponse")]
        IAsyncResult BeginGetRulesText(int id_construction, int id_employee, string key, AsyncCallback callback, object asyncState);
        GEN_MODELS.OptionsModelWarningRulesText[] EndGetRulesText(IAsyncResult result);
        
        [OperationContract(Action="http://tempuri.org/IServiceFact/GetContactFake", ReplyAction="http://tempuri.org/IServiceFact/GetContactFakeResponse")]
        GEN_MODELS.OptionsModelContactFake[] GetContactFake(int id_construction, int id_employee, string key);
        [OperationContract(AsyncPattern=true, Action="http://tempuri.org/IServiceFact/GetContactFake", ReplyAction="http://tempuri.org/IServiceFact/GetContactFakeResponse")]
        IAsyncResult BeginGetContactFake(int id_construction, int id_employee, string key, AsyncCallback callback, object asyncState);
        GEN_MODELS.OptionsModelContactFake[] EndGetContactFake(IAsyncResult result);
        
        [OperationContract(Action="http://tempuri.org/IServiceFact/SaveError1", ReplyAction="http://tempuri.org/IServiceFact/SaveError1Response")]
        int SaveError1(GEN_MODELS.FactModelBD_ReportError1[] info, int id_construction, int id_employee, string key);
        [OperationContract(AsyncPattern=true, Action="http://tempuri.org/IServiceFact/SaveError1", ReplyAction="http://tempuri.org/IServiceFact/SaveError1Response")]
        IAsyncResult BeginSaveError1(GEN_MODELS.FactModelBD_ReportError1[] info, int id_construction, int id_employee, string key, AsyncCallback callback, object asyncState);
        int EndSaveError1(IAsyncResult result);
        
        [OperationContract(Action="http://tempuri.org/IServiceFact/SaveError2", ReplyAction="http://tempuri.org/IServiceFact/SaveError2Response")]
        int SaveError2(GEN_MODELS.FactModelBD_ReportError2[] info, int id_construction, int id_employee, string key);
        [OperationContract(AsyncPattern=true, Action="http://tempuri.org/IServiceFact/SaveError2", ReplyAction="http://tempuri.org/IServiceFact/SaveError2Response")]
        IAsyncResult BeginSaveError2(GEN_MODELS.FactModelBD_ReportError2[] info, int id_construction, int id_employee, string key, AsyncCallback callback, object asyncState);
        int EndSaveError2(IAsyncResult result);
        
        [OperationContract(Action="http://tempuri.org/IServiceFact/GetBD_ImportantSTKs", ReplyAction="http://tempuri.org/IServiceFact/GetBD_ImportantSTKsResponse")]
        IXVALIX.BD_ImportantSTK[] GetBD_ImportantSTKs(int id_construction, string key);
        [OperationContract(AsyncPattern=true, Action="http://tempuri.org/IServiceFact/GetBD_ImportantSTKs", ReplyAction="http://tempuri.org/IServiceFact/GetBD_ImportantSTKsResponse")]
        IAsyncResult BeginGetBD_ImportantSTKs(int id_construction, string key, AsyncCallback callback, object asyncState);
        IXVALIX.BD_ImportantSTK[] EndGetBD_ImportantSTKs(IAsyncResult result);
        
        [OperationContract(Action="http://tempuri.org/IServiceFact/GetShaxMatV2", ReplyAction="http://tempuri.org/IServiceFact/GetShaxMatV2Response")]
        IXVALIX.Models.SimulatorModelShaxMatV2[] GetShaxMatV2(int id_construction, string key);
        [OperationContract(AsyncPattern=true, Action="http://tempuri.org/IServiceFact/GetShaxMatV2", ReplyAction="http://tempuri.org/IServiceFact/GetShaxMatV2Response")]
        IAsyncResult BeginGetShaxMatV2(int id_construction, string key, AsyncCallback callback, object asyncState);
        IXVALIX.Models.SimulatorModelShaxMatV2[] EndGetShaxMatV2(IAsyncResult result);
        
        [OperationContract(Action="http://tempuri.org/IServiceFact/GetEmployeeConstruction", ReplyAction="http://tempuri.org/IServiceFact/GetEmployeeConstructionResponse")]
        IXVALIX.BD_EmployeeConstruction[] GetEmployeeConstruction(string key);
        [OperationContract(AsyncPattern=true, Action="http://tempuri.org/IServiceFact/GetEmployeeConstruction", ReplyAction="http://tempuri.org/IServiceFact/GetEmployeeConstructionResponse")]
        IAsyncResult BeginGetEmployeeConstruction(string key, AsyncCallback callback, object asyncState);
        IXVALIX.BD_EmployeeConstruction[] EndGetEmployeeConstruction(IAsyncResult result);
        
        [OperationContract(Action="http://tempuri.org/IServiceFact/GetEmployeeConstructionV2", ReplyAction="http://tempuri.org/IServiceFact/GetEmployeeConstructionV2Response")]
        IXVALIX.BD_EmployeeConstructionV2[] GetEmployeeConstructionV2(string key);
        [OperationContract(AsyncPattern=true, Action="http://tempuri.org/IServiceFact/GetEmployeeConstructionV2", ReplyAction="http://tempuri.org/IServiceFact/GetEmployeeConstructionV2Response")]
        IAsyncResult BeginGetEmployeeConstructionV2(string key, AsyncCallback callback, object asyncState);
        IXVALIX.BD_EmployeeConstructionV2[] EndGetEmployeeConstructionV2(IAsyncResult result);
        
        [OperationContract(Action="http://tempuri.org/IServiceFact/GetLabEmployees", ReplyAction="http://tempuri.org/IServiceFact/GetLabEmployeesResponse")]
        IXVALIX.BD_Employee[] GetLabEmployees(string key);
        [OperationContract(AsyncPattern=true, Action="http://tempuri.org/IServiceFact/GetLabEmployees", ReplyAction="http://tempuri.org/IServiceFact/GetLabEmployeesResponse")]
        IAsyncResult BeginGetLabEmployees(string key, AsyncCallback callback, object asyncState);
        IXVALIX.BD_Employee[] EndGetLabEmployees(IAsyncResult result);
        
        [OperationContract(Action="http://tempuri.org/IServiceFact/GetLabConstructions", ReplyAction="http://tempuri.org/IServiceFact/GetLabConstructionsResponse")]
        IXVALIX.BD_Construction[] GetLabConstructions(string key);
        [OperationContract(AsyncPattern=true, Action="http://tempuri.org/IServiceFact/GetLabConstructions", ReplyAction="http://tempuri.org/IServiceFact/GetLabConstructionsResponse")]
        IAsyncResult BeginGetLabConstructions(string key, AsyncCallback callback, object asyncState);
        IXVALIX.BD_Construction[] EndGetLabConstructions(IAsyncResult result);
        
        [OperationContract(Action="http://tempuri.org/IServiceFact/GetObjectL2Sub", ReplyAction="http://tempuri.org/IServiceFact/GetObjectL2SubResponse")]
        IXVALIX.BD_L2Sublayer2[] GetObjectL2Sub(int id_construction, string key);
        [OperationContract(AsyncPattern=true, Action="http://tempuri.org/IServiceFact/GetObjectL2Sub", ReplyAction="http://tempuri.org/IServiceFact/GetObjectL2SubResponse")]
        IAsyncResult BeginGetObjectL2Sub(int id_construction, string key, AsyncCallback callback, object asyncState);
        IXVALIX.BD_L2Sublayer2[] EndGetObjectL2Sub(IAsyncResult result);
        
        [OperationContract(Action="http://tempuri.org/IServiceFact/GetObjectShaxMat", ReplyAction="http://tempuri.org/IServiceFact/GetObjectShaxMatResponse")]
        IXVALIX.BD_ShaxMat[] GetObjectShaxMat(int id_construction, string key);
        [OperationContract(AsyncPattern=true, Action="http://tempuri.org/IServiceFact/GetObjectShaxMat", ReplyAction="http://tempuri.org/IServiceFact/GetObjectShaxMatResponse")]
        IAsyncResult BeginGetObjectShaxMat(int id_construction, string key, AsyncCallback callback, object asyncState);
        IXVALIX.BD_ShaxMat[] EndGetObjectShaxMat(IAsyncResult result);
        
        [OperationContract(Action="http://tempuri.org/IServiceFact/GetEtalonInfo", ReplyAction="http://tempuri.org/IServiceFact/GetEtalonInfoResponse")]
        IXVALIX.BD_EtalonInfo[] GetEtalonInfo(int id_construction, string key);
        [OperationContract(AsyncPattern=true, Action="http://tempuri.org/IServiceFact/GetEtalonInfo", ReplyAction="http://tempuri.org/IServiceFact/GetEtalonInfoResponse")]
        IAsyncResult BeginGetEtalonInfo(int id_construction, string key, AsyncCallback callback, object asyncState);
        IXVALIX.BD_EtalonInfo[] EndGetEtalonInfo(IAsyncResult result);
        
        [OperationContract(Action="http://tempuri.org/IServiceFact/GetObjectTechnologyCard", ReplyAction="http://tempuri.org/IServiceFact/GetObjectTechnologyCardResponse")]
        IXVALIX.BD_TechnologyCard[] GetObjectTechnologyCard(int id_construction, string key);
        [OperationContract(AsyncPattern=true, Action="http://tempuri.org/IServiceFact/GetObjectTechnologyCard", ReplyAction="http://tempuri.org/IServiceFact/GetObjectTechnologyCardResponse")]
        IAsyncResult BeginGetObjectTechnologyCard(int id_construction, string key, AsyncCallback callback, object asyncState);
        IXVALIX.BD_TechnologyCard[] EndGetObjectTechnologyCard(IAsyncResult result);
        
        [OperationContract(Action="http://tempuri.org/IServiceFact/GetObjectL5", ReplyAction="http://tempuri.org/IServiceFact/GetObjectL5Response")]
        IXVALIX.BD_Layer5[] GetObjectL5(int id_construction, string key);
        [OperationContract(AsyncPattern=true, Action="http://tempuri.org/IServiceFact/GetObjectL5", ReplyAction="http://tempuri.org/IServiceFact/GetObjectL5Response")]
        IAsyncResult BeginGetObjectL5(int id_construction, string key, AsyncCallback callback, object asyncState);
        IXVALIX.BD_Layer5[] EndGetObjectL5(IAsyncResult result);
        
        [OperationContract(Action="http://tempuri.org/IServiceFact/GetObjectL6", ReplyAction="http://tempuri.org/IServiceFact/GetObjectL6Response")]
        IXVALIX.BD_Layer6[] GetObjectL6(int id_construction, string key);
        [OperationContract(AsyncPattern=true, Action="http://tempuri.org/IServiceFact/GetObjectL6", ReplyAction="http://tempuri.org/IServiceFact/GetObjectL6Response")]
        IAsyncResult BeginGetObjectL6(int id_construction, string key, AsyncCallback callback, object asyncState);
        IXVALIX.BD_Layer6[] EndGetObjectL6(IAsyncResult result);
        
        [OperationContract(Action="http://tempuri.org/IServiceFact/GetLastFacts", ReplyAction="http://tempuri.org/IServiceFact/GetLastFactsResponse")]
        IXVALIX.BD_Labs[] GetLastFacts(int id_employee, System.DateTime date, int id_construction, string key);
        [OperationContract(AsyncPattern=true, Action="http://tempuri.org/IServiceFact/GetLastFacts", ReplyAction="http://tempuri.org/IServiceFact/GetLastFactsResponse")]
        IAsyncResult BeginGetLastFacts(int id_employee, System.DateTime date, int id_construction, string key, AsyncCallback callback, object asyncState);
        IXVALIX.BD_Labs[] EndGetLastFacts(IAsyncResult result);
        
        [OperationContract(Action="http://tempuri.org/IServiceFact/GetLastFactsV2", ReplyAction="http://tempuri.org/IServiceFact/GetLastFactsV2Response")]
        IXVALIX.BD_LabsV2[] GetLastFactsV2(int id_employee, System.DateTime date, int id_construction, string key);
        [OperationContract(AsyncPattern=true, Action="http://tempuri.org/IServiceFact/GetLastFactsV2", ReplyAction="http://tempuri.org/IServiceFact/GetLastFactsV2Response")]
        IAsyncResult BeginGetLastFactsV2(int id_employee, System.DateTime date, int id_construction, string key, AsyncCallback callback, object asyncState);
        IXVALIX.BD_LabsV2[] EndGetLastFactsV2(IAsyncResult result);
        
        [OperationContract(Action="http://tempuri.org/IServiceFact/GetLastFactsV2DopKK", ReplyAction="http://tempuri.org/IServiceFact/GetLastFactsV2DopKKResponse")]
        IXVALIX.BD_LabsV2[] GetLastFactsV2DopKK(int id_employee, System.DateTime date, int id_construction, string key);
        [OperationContract(AsyncPattern=true, Action="http://tempuri.org/IServiceFact/GetLastFactsV2DopKK", ReplyAction="http://tempuri.org/IServiceFact/GetLastFactsV2DopKKResponse")]
        IAsyncResult BeginGetLastFactsV2DopKK(int id_employee, System.DateTime date, int id_construction, string key, AsyncCallback callback, object asyncState);
        IXVALIX.BD_LabsV2[] EndGetLastFactsV2DopKK(IAsyncResult result);
        
        [OperationContract(Action="http://tempuri.org/IServiceFact/GetLabControlPoints", ReplyAction="http://tempuri.org/IServiceFact/GetLabControlPointsResponse")]
        IXVALIX.BD_ControlPoints[] GetLabControlPoints(int id_employee, System.DateTime date, int id_construction, string key);
        [OperationContract(AsyncPattern=true, Action="http://tempuri.org/IServiceFact/GetLabControlPoints", ReplyAction="http://tempuri.org/IServiceFact/GetLabControlPointsResponse")]
        IAsyncResult BeginGetLabControlPoints(int id_employee, System.DateTime date, int id_construction, string key, AsyncCallback callback, object asyncState);
        IXVALIX.BD_ControlPoints[] EndGetLabControlPoints(IAsyncResult result);
        
        [OperationContract(Action="http://tempuri.org/IServiceFact/GetLabControlPointsDopKK", ReplyAction="http://tempuri.org/IServiceFact/GetLabControlPointsDopKKResponse")]
        IXVALIX.BD_ControlPoints[] GetLabControlPointsDopKK(int id_employee, System.DateTime date, int count_graph, int id_construction, string key);
        [OperationContract(AsyncPattern=true, Action="http://tempuri.org/IServiceFact/GetLabControlPointsDopKK", ReplyAction="http://tempuri.org/IServiceFact/GetLabControlPointsDopKKResponse")]
        IAsyncResult BeginGetLabControlPointsDopKK(int id_employee, System.DateTime date, int count_graph, int id_construction, string key, AsyncCallback callback, object asyncState);
        IXVALIX.BD_ControlPoints[] EndGetLabControlPointsDopKK(IAsyncResult result);
        
        [OperationContract(Action="http://tempuri.org/IServiceFact/GetLabQuantity", ReplyAction="http://tempuri.org/IServiceFact/GetLabQuantityResponse")]
        IXVALIX.BD_Quantity[] GetLabQuantity(int id_construction, int id_employee, string key);
        [OperationContract(AsyncPattern=true, Action="http://tempuri.org/IServiceFact/GetLabQuantity", ReplyAction="http://tempuri.org/IServiceFact/GetLabQuantityResponse")]
        IAsyncResult BeginGetLabQuantity(int id_construction, int id_employee, string key, AsyncCallback callback, object asyncState);
        IXVALIX.BD_Quantity[] EndGetLabQuantity(IAsyncResult result);
        
        [OperationContract(Action="http://tempuri.org/IServiceFact/GetBd_PrivizkaWithSer", ReplyAction="http://tempuri.org/IServiceFact/GetBd_PrivizkaWithSerResponse")]
        IXVALIX.Bd_PrivizkaWithSer[] GetBd_PrivizkaWithSer(int id_construction, int id_employee, string key);
        [OperationContract(AsyncPattern=true, Action="http://tempuri.org/IServiceFact/GetBd_PrivizkaWithSer", ReplyAction="http://tempuri.org/IServiceFact/GetBd_PrivizkaWithSerResponse")]
        IAsyncResult BeginGetBd_PrivizkaWithSer(int id_construction, int id_employee, string key, AsyncCallback callback, object asyncState);
        IXVALIX.Bd_PrivizkaWithSer[] EndGetBd_PrivizkaWithSer(IAsyncResult result);
        
        [OperationContract(Action="http://tempuri.org/IServiceFact/GetLabCC", ReplyAction="http://tempuri.org/IServiceFact/GetLabCCResponse")]
        IXVALIX.BD_CCPoints[] GetLabCC(int id_employee, System.DateTime date, int id_construction, string key);
        [OperationContract(AsyncPattern=true, Action="http://tempuri.org/IServiceFact/GetLabCC", ReplyAction="http://tempuri.org/IServiceFact/GetLabCCResponse")]
        IAsyncResult BeginGetLabCC(int id_employee, System.DateTime date, int id_construction, string key, AsyncCallback callback, object asyncState);
        IXVALIX.BD_CCPoints[] EndGetLabCC(IAsyncResult result);
        
        [OperationContract(Action="http://tempuri.org/IServiceFact/GetLabCCDopKK", ReplyAction="http://tempuri.org/IServiceFact/GetLabCCDopKKResponse")]
        IXVALIX.BD_CCPoints[] GetLabCCDopKK(int id_employee, System.DateTime date, int count_graph, int id_construction, string key);
        [OperationContract(AsyncPattern=true, Action="http://tempuri.org/IServiceFact/GetLabCCDopKK", ReplyAction="http://tempuri.org/IServiceFact/GetLabCCDopKKResponse")]
        IAsyncResult BeginGetLabCCDopKK(int id_employee, System.DateTime date, int count_graph, int id_construction, string key, AsyncCallback callback, object asyncState);
        IXVALIX.BD_CCPoints[] EndGetLabCCDopKK(IAsyncResult result);
        
        [OperationContract(Action="http://tempuri.org/IServiceFact/SaveVandalizm", ReplyAction="http://tempuri.org/IServiceFact/SaveVandalizmResponse")]
        int SaveVandalizm(IXVALIX.Send_Vandalizm item, int id_employee, int id_construction, string key);
        [OperationContract(AsyncPattern=true, Action="http://tempuri.org/IServiceFact/SaveVandalizm", ReplyAction="http://tempuri.org/IServiceFact/SaveVandalizmResponse")]
        IAsyncResult BeginSaveVandalizm(IXVALIX.Send_Vandalizm item, int id_employee, int id_construction, string key, AsyncCallback callback, object asyncState);
        int EndSaveVandalizm(IAsyncResult result);
        
        [OperationContract(Action="http://tempuri.org/IServiceFact/SaveControlSchedule", ReplyAction="http://tempuri.org/IServiceFact/SaveControlScheduleResponse")]
        int SaveControlSchedule(IXVALIX.BD_ControlPoints[] list, string key, int id_construction);
        [OperationContract(AsyncPattern=true, Action="http://tempuri.org/IServiceFact/SaveControlSchedule", ReplyAction="http://tempuri.org/IServiceFact/SaveControlScheduleResponse")]
        IAsyncResult BeginSaveControlSchedule(IXVALIX.BD_ControlPoints[] list, string key, int id_construction, AsyncCallback callback, object asyncState);
        int EndSaveControlSchedule(IAsyncResult result);
        
        [OperationContract(Action="http://tempuri.org/IServiceFact/SaveDevPoint", ReplyAction="http://tempuri.org/IServiceFact/SaveDevPointResponse")]
        int SaveDevPoint(IXVALIX.Send_CCPoints item, int id_employee, int id_construction, System.DateTime control_date, string key);
        [OperationContract(AsyncPattern=true, Action="http://tempuri.org/IServiceFact/SaveDevPoint", ReplyAction="http://tempuri.org/IServiceFact/SaveDevPointResponse")]
        IAsyncResult BeginSaveDevPoint(IXVALIX.Send_CCPoints item, int id_employee, int id_construction, System.DateTime control_date, string key, AsyncCallback callback, object asyncState);
        int EndSaveDevPoint(IAsyncResult result);
        
        [OperationContract(Action="http://tempuri.org/IServiceFact/SaveExtra", ReplyAction="http://tempuri.org/IServiceFact/SaveExtraResponse")]
        int SaveExtra(IXVALIX.Send_CCPoints item, int id_employee, int id_construction, string key);
        [OperationContract(AsyncPattern=true, Action="http://tempuri.org/IServiceFact/SaveExtra", ReplyAction="http://tempuri.org/IServiceFact/SaveExtraResponse")]
        IAsyncResult BeginSaveExtra(IXVALIX.Send_CCPoints item, int id_employee, int id_construction, string key, AsyncCallback callback, object asyncState);
        int EndSaveExtra(IAsyncResult result);
        
        [OperationContract(Action="http://tempuri.org/IServiceFact/SaveQuantity", ReplyAction="http://tempuri.org/IServiceFact/SaveQuantityResponse")]
        int SaveQuantity(IXVALIX.BD_Quantity[] list, int id_construction, System.DateTime control_date, string key);
        [OperationContract(AsyncPattern=true, Action="http://tempuri.org/IServiceFact/SaveQuantity", ReplyAction="http://tempuri.org/IServiceFact/SaveQuantityResponse")]
        IAsyncResult BeginSaveQuantity(IXVALIX.BD_Quantity[] list, int id_construction, System.DateTime control_date, string key, AsyncCallback callback, object asyncState);
        int EndSaveQuantity(IAsyncResult result);
        
        [OperationContract(Action="http://tempuri.org/IServiceFact/SaveQuantityV2", ReplyAction="http://tempuri.org/IServiceFact/SaveQuantityV2Response")]
        int SaveQuantityV2(IXVALIX.BD_Quantity[] list, int id_construction, System.DateTime control_date, string key, int id_employee);
        [OperationContract(AsyncPattern=true, Action="http://tempuri.org/IServiceFact/SaveQuantityV2", ReplyAction="http://tempuri.org/IServiceFact/SaveQuantityV2Response")]
        IAsyncResult BeginSaveQuantityV2(IXVALIX.BD_Quantity[] list, int id_construction, System.DateTime control_date, string key, int id_employee, AsyncCallback callback, object asyncState);
        int EndSaveQuantityV2(IAsyncResult result);
        
        [OperationContract(Action="http://tempuri.org/IServiceFact/SaveQuantitySMR", ReplyAction="http://tempuri.org/IServiceFact/SaveQuantitySMRResponse")]
        int SaveQuantitySMR(IXVALIX.BD_QuantityV2[] list, int id_construction, System.DateTime control_date, int id_employee, string key);
        [OperationContract(AsyncPattern=true, Action="http://tempuri.org/IServiceFact/SaveQuantitySMR", ReplyAction="http://tempuri.org/IServiceFact/SaveQuantitySMRResponse")]
        IAsyncResult BeginSaveQuantitySMR(IXVALIX.BD_QuantityV2[] list, int id_construction, System.DateTime control_date, int id_employee, string key, AsyncCallback callback, object asyncState);
        int EndSaveQuantitySMR(IAsyncResult result);
        
        [OperationContract(Action="http://tempuri.org/IServiceFact/GetLabQuantitySMR", ReplyAction="http://tempuri.org/IServiceFact/GetLabQuantitySMRResponse")]
        IXVALIX.BD_QuantityV2[] GetLabQuantitySMR(int id_construction, int id_employee, string key);
        [OperationContract(AsyncPattern=true, Action="http://tempuri.org/IServiceFact/GetLabQuantitySMR", ReplyAction="http://tempuri.org/IServiceFact/GetLabQuantitySMRResponse")]
        IAsyncResult BeginGetLabQuantitySMR(int id_construction, int id_employee, string key, AsyncCallback callback, object asyncState);
        IXVALIX.BD_QuantityV2[] EndGetLabQuantitySMR(IAsyncResult result);
    }
}
