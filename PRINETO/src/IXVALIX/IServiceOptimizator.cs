#pragma warning disable 1591

namespace IXVALIX {
    /// <summary>
    /// Optimizator Service
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="IServiceOptimizator")]
    public interface IServiceOptimizator {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceOptimizator/GetObjectTEP", ReplyAction="http://tempuri.org/IServiceOptimizator/GetObjectTEPResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(string), Action="http://tempuri.org/IServiceOptimizator/GetObjectTEPStringFault", Name="string", Namespace="http://schemas.microsoft.com/2003/10/Serialization/")]
        GEN_MODELS.OptimizatorModelObjectTEP GetObjectTEP(int id_construction, string key, int id_employee);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IServiceOptimizator/GetObjectTEP", ReplyAction="http://tempuri.org/IServiceOptimizator/GetObjectTEPResponse")]
        System.IAsyncResult BeginGetObjectTEP(int id_construction, string key, int id_employee, System.AsyncCallback callback, object asyncState);
        
        GEN_MODELS.OptimizatorModelObjectTEP EndGetObjectTEP(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceOptimizator/GetControlErrorsCheck", ReplyAction="http://tempuri.org/IServiceOptimizator/GetControlErrorsCheckResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(string), Action="http://tempuri.org/IServiceOptimizator/GetControlErrorsCheckStringFault", Name="string", Namespace="http://schemas.microsoft.com/2003/10/Serialization/")]
        GEN_MODELS.FactModelGraphsControlErrorsCheck[] GetControlErrorsCheck(int id_construction, string key, int id_employee);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IServiceOptimizator/GetControlErrorsCheck", ReplyAction="http://tempuri.org/IServiceOptimizator/GetControlErrorsCheckResponse")]
        System.IAsyncResult BeginGetControlErrorsCheck(int id_construction, string key, int id_employee, System.AsyncCallback callback, object asyncState);
        
        GEN_MODELS.FactModelGraphsControlErrorsCheck[] EndGetControlErrorsCheck(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceOptimizator/GetPointsErrorCheck", ReplyAction="http://tempuri.org/IServiceOptimizator/GetPointsErrorCheckResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(string), Action="http://tempuri.org/IServiceOptimizator/GetPointsErrorCheckStringFault", Name="string", Namespace="http://schemas.microsoft.com/2003/10/Serialization/")]
        GEN_MODELS.FactModelPointsControlErrorsCheck[] GetPointsErrorCheck(int id_construction, string key, int id_employee, System.DateTime to_date, int graph_num);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IServiceOptimizator/GetPointsErrorCheck", ReplyAction="http://tempuri.org/IServiceOptimizator/GetPointsErrorCheckResponse")]
        System.IAsyncResult BeginGetPointsErrorCheck(int id_construction, string key, int id_employee, System.DateTime to_date, int graph_num, System.AsyncCallback callback, object asyncState);
        
        GEN_MODELS.FactModelPointsControlErrorsCheck[] EndGetPointsErrorCheck(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceOptimizator/SaveControlErrorCheck", ReplyAction="http://tempuri.org/IServiceOptimizator/SaveControlErrorCheckResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(string), Action="http://tempuri.org/IServiceOptimizator/SaveControlErrorCheckStringFault", Name="string", Namespace="http://schemas.microsoft.com/2003/10/Serialization/")]
        string SaveControlErrorCheck(int id_construction, string key, int id_employee, GEN_MODELS.FactModelPointsControlErrorsCheck[] points, int graph_num, System.DateTime to_date);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IServiceOptimizator/SaveControlErrorCheck", ReplyAction="http://tempuri.org/IServiceOptimizator/SaveControlErrorCheckResponse")]
        System.IAsyncResult BeginSaveControlErrorCheck(int id_construction, string key, int id_employee, GEN_MODELS.FactModelPointsControlErrorsCheck[] points, int graph_num, System.DateTime to_date, System.AsyncCallback callback, object asyncState);
        
        string EndSaveControlErrorCheck(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceOptimizator/GetEmployeeInfo", ReplyAction="http://tempuri.org/IServiceOptimizator/GetEmployeeInfoResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(string), Action="http://tempuri.org/IServiceOptimizator/GetEmployeeInfoStringFault", Name="string", Namespace="http://schemas.microsoft.com/2003/10/Serialization/")]
        GEN_MODELS.OptimizatorModelEmployeeInfo GetEmployeeInfo(string key);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IServiceOptimizator/GetEmployeeInfo", ReplyAction="http://tempuri.org/IServiceOptimizator/GetEmployeeInfoResponse")]
        System.IAsyncResult BeginGetEmployeeInfo(string key, System.AsyncCallback callback, object asyncState);
        
        GEN_MODELS.OptimizatorModelEmployeeInfo EndGetEmployeeInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceOptimizator/GetEmployeeInfoAutoreport", ReplyAction="http://tempuri.org/IServiceOptimizator/GetEmployeeInfoAutoreportResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(string), Action="http://tempuri.org/IServiceOptimizator/GetEmployeeInfoAutoreportStringFault", Name="string", Namespace="http://schemas.microsoft.com/2003/10/Serialization/")]
        GEN_MODELS.OptimizatorModelEmployeeInfo GetEmployeeInfoAutoreport(string key);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IServiceOptimizator/GetEmployeeInfoAutoreport", ReplyAction="http://tempuri.org/IServiceOptimizator/GetEmployeeInfoAutoreportResponse")]
        System.IAsyncResult BeginGetEmployeeInfoAutoreport(string key, System.AsyncCallback callback, object asyncState);
        
        GEN_MODELS.OptimizatorModelEmployeeInfo EndGetEmployeeInfoAutoreport(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceOptimizator/GetConstructionInfo", ReplyAction="http://tempuri.org/IServiceOptimizator/GetConstructionInfoResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(string), Action="http://tempuri.org/IServiceOptimizator/GetConstructionInfoStringFault", Name="string", Namespace="http://schemas.microsoft.com/2003/10/Serialization/")]
        GEN_MODELS.OptimizatorModelConstructionInfo GetConstructionInfo(int id_construction, string key, int id_employee);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IServiceOptimizator/GetConstructionInfo", ReplyAction="http://tempuri.org/IServiceOptimizator/GetConstructionInfoResponse")]
        System.IAsyncResult BeginGetConstructionInfo(int id_construction, string key, int id_employee, System.AsyncCallback callback, object asyncState);
        
        GEN_MODELS.OptimizatorModelConstructionInfo EndGetConstructionInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceOptimizator/GetMeetingInfo", ReplyAction="http://tempuri.org/IServiceOptimizator/GetMeetingInfoResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(string), Action="http://tempuri.org/IServiceOptimizator/GetMeetingInfoStringFault", Name="string", Namespace="http://schemas.microsoft.com/2003/10/Serialization/")]
        GEN_MODELS.OptimizatorModelMeetingInfo GetMeetingInfo(int id_construction, string key, int id_employee);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IServiceOptimizator/GetMeetingInfo", ReplyAction="http://tempuri.org/IServiceOptimizator/GetMeetingInfoResponse")]
        System.IAsyncResult BeginGetMeetingInfo(int id_construction, string key, int id_employee, System.AsyncCallback callback, object asyncState);
        
        GEN_MODELS.OptimizatorModelMeetingInfo EndGetMeetingInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceOptimizator/GetMeetingInfoGlobalSub", ReplyAction="http://tempuri.org/IServiceOptimizator/GetMeetingInfoGlobalSubResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(string), Action="http://tempuri.org/IServiceOptimizator/GetMeetingInfoGlobalSubStringFault", Name="string", Namespace="http://schemas.microsoft.com/2003/10/Serialization/")]
        GEN_MODELS.OptimizatorModelMeetingInfo GetMeetingInfoGlobalSub(int id_construction, string key, int id_employee);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IServiceOptimizator/GetMeetingInfoGlobalSub", ReplyAction="http://tempuri.org/IServiceOptimizator/GetMeetingInfoGlobalSubResponse")]
        System.IAsyncResult BeginGetMeetingInfoGlobalSub(int id_construction, string key, int id_employee, System.AsyncCallback callback, object asyncState);
        
        GEN_MODELS.OptimizatorModelMeetingInfo EndGetMeetingInfoGlobalSub(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceOptimizator/GetLastMeetingID", ReplyAction="http://tempuri.org/IServiceOptimizator/GetLastMeetingIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(string), Action="http://tempuri.org/IServiceOptimizator/GetLastMeetingIDStringFault", Name="string", Namespace="http://schemas.microsoft.com/2003/10/Serialization/")]
        int GetLastMeetingID(int id_construction, string key, int id_employee);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IServiceOptimizator/GetLastMeetingID", ReplyAction="http://tempuri.org/IServiceOptimizator/GetLastMeetingIDResponse")]
        System.IAsyncResult BeginGetLastMeetingID(int id_construction, string key, int id_employee, System.AsyncCallback callback, object asyncState);
        
        int EndGetLastMeetingID(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceOptimizator/GetLastStartAndSaveMeetingDates", ReplyAction="http://tempuri.org/IServiceOptimizator/GetLastStartAndSaveMeetingDatesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(string), Action="http://tempuri.org/IServiceOptimizator/GetLastStartAndSaveMeetingDatesStringFault", Name="string", Namespace="http://schemas.microsoft.com/2003/10/Serialization/")]
        GEN_MODELS.OptimizatorModelSaveMeetingInfo GetLastStartAndSaveMeetingDates(int id_construction, string key, int id_employee);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IServiceOptimizator/GetLastStartAndSaveMeetingDates", ReplyAction="http://tempuri.org/IServiceOptimizator/GetLastStartAndSaveMeetingDatesResponse")]
        System.IAsyncResult BeginGetLastStartAndSaveMeetingDates(int id_construction, string key, int id_employee, System.AsyncCallback callback, object asyncState);
        
        GEN_MODELS.OptimizatorModelSaveMeetingInfo EndGetLastStartAndSaveMeetingDates(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceOptimizator/GetDeviationsInfo", ReplyAction="http://tempuri.org/IServiceOptimizator/GetDeviationsInfoResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(string), Action="http://tempuri.org/IServiceOptimizator/GetDeviationsInfoStringFault", Name="string", Namespace="http://schemas.microsoft.com/2003/10/Serialization/")]
        GEN_MODELS.OptimizatorModelDeviationsInfo GetDeviationsInfo(int id_construction, string key, int id_employee);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IServiceOptimizator/GetDeviationsInfo", ReplyAction="http://tempuri.org/IServiceOptimizator/GetDeviationsInfoResponse")]
        System.IAsyncResult BeginGetDeviationsInfo(int id_construction, string key, int id_employee, System.AsyncCallback callback, object asyncState);
        
        GEN_MODELS.OptimizatorModelDeviationsInfo EndGetDeviationsInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceOptimizator/GetDeviationsInfoGlobalSub", ReplyAction="http://tempuri.org/IServiceOptimizator/GetDeviationsInfoGlobalSubResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(string), Action="http://tempuri.org/IServiceOptimizator/GetDeviationsInfoGlobalSubStringFault", Name="string", Namespace="http://schemas.microsoft.com/2003/10/Serialization/")]
        GEN_MODELS.OptimizatorModelDeviationsInfo GetDeviationsInfoGlobalSub(int id_construction, string key, int id_employee);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IServiceOptimizator/GetDeviationsInfoGlobalSub", ReplyAction="http://tempuri.org/IServiceOptimizator/GetDeviationsInfoGlobalSubResponse")]
        System.IAsyncResult BeginGetDeviationsInfoGlobalSub(int id_construction, string key, int id_employee, System.AsyncCallback callback, object asyncState);
        
        GEN_MODELS.OptimizatorModelDeviationsInfo EndGetDeviationsInfoGlobalSub(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceOptimizator/GetMonitoringCenterRating", ReplyAction="http://tempuri.org/IServiceOptimizator/GetMonitoringCenterRatingResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(string), Action="http://tempuri.org/IServiceOptimizator/GetMonitoringCenterRatingStringFault", Name="string", Namespace="http://schemas.microsoft.com/2003/10/Serialization/")]
        GEN_MODELS.OptimizatorModelMonitoringCenterRating GetMonitoringCenterRating(int id_construction, string key, int id_employee, int log_emplyee_module, int log_id_report);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IServiceOptimizator/GetMonitoringCenterRating", ReplyAction="http://tempuri.org/IServiceOptimizator/GetMonitoringCenterRatingResponse")]
        System.IAsyncResult BeginGetMonitoringCenterRating(int id_construction, string key, int id_employee, int log_emplyee_module, int log_id_report, System.AsyncCallback callback, object asyncState);
        
        GEN_MODELS.OptimizatorModelMonitoringCenterRating EndGetMonitoringCenterRating(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceOptimizator/GetDeviationsInfoTest", ReplyAction="http://tempuri.org/IServiceOptimizator/GetDeviationsInfoTestResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(string), Action="http://tempuri.org/IServiceOptimizator/GetDeviationsInfoTestStringFault", Name="string", Namespace="http://schemas.microsoft.com/2003/10/Serialization/")]
        GEN_MODELS.OptimizatorModelDeviationsInfo GetDeviationsInfoTest(int id_construction, string key, int id_employee);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IServiceOptimizator/GetDeviationsInfoTest", ReplyAction="http://tempuri.org/IServiceOptimizator/GetDeviationsInfoTestResponse")]
        System.IAsyncResult BeginGetDeviationsInfoTest(int id_construction, string key, int id_employee, System.AsyncCallback callback, object asyncState);
        
        GEN_MODELS.OptimizatorModelDeviationsInfo EndGetDeviationsInfoTest(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceOptimizator/SaveOptimizator", ReplyAction="http://tempuri.org/IServiceOptimizator/SaveOptimizatorResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(string), Action="http://tempuri.org/IServiceOptimizator/SaveOptimizatorStringFault", Name="string", Namespace="http://schemas.microsoft.com/2003/10/Serialization/")]
        string SaveOptimizator(GEN_MODELS.OptimizatorModelOptimizatorSaveModel model, int id_construction, string key, int id_employee);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IServiceOptimizator/SaveOptimizator", ReplyAction="http://tempuri.org/IServiceOptimizator/SaveOptimizatorResponse")]
        System.IAsyncResult BeginSaveOptimizator(GEN_MODELS.OptimizatorModelOptimizatorSaveModel model, int id_construction, string key, int id_employee, System.AsyncCallback callback, object asyncState);
        
        string EndSaveOptimizator(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceOptimizator/GetComission", ReplyAction="http://tempuri.org/IServiceOptimizator/GetComissionResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(string), Action="http://tempuri.org/IServiceOptimizator/GetComissionStringFault", Name="string", Namespace="http://schemas.microsoft.com/2003/10/Serialization/")]
        GEN_MODELS.OptimizatorModelComission GetComission(int id_construction, string key, int id_employee);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IServiceOptimizator/GetComission", ReplyAction="http://tempuri.org/IServiceOptimizator/GetComissionResponse")]
        System.IAsyncResult BeginGetComission(int id_construction, string key, int id_employee, System.AsyncCallback callback, object asyncState);
        
        GEN_MODELS.OptimizatorModelComission EndGetComission(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceOptimizator/SaveComission", ReplyAction="http://tempuri.org/IServiceOptimizator/SaveComissionResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(string), Action="http://tempuri.org/IServiceOptimizator/SaveComissionStringFault", Name="string", Namespace="http://schemas.microsoft.com/2003/10/Serialization/")]
        string SaveComission(GEN_MODELS.OptimizatorModelComission model, int id_construction, string key, int id_employee);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IServiceOptimizator/SaveComission", ReplyAction="http://tempuri.org/IServiceOptimizator/SaveComissionResponse")]
        System.IAsyncResult BeginSaveComission(GEN_MODELS.OptimizatorModelComission model, int id_construction, string key, int id_employee, System.AsyncCallback callback, object asyncState);
        
        string EndSaveComission(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceOptimizator/SaveOptimizationFact", ReplyAction="http://tempuri.org/IServiceOptimizator/SaveOptimizationFactResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(string), Action="http://tempuri.org/IServiceOptimizator/SaveOptimizationFactStringFault", Name="string", Namespace="http://schemas.microsoft.com/2003/10/Serialization/")]
        int SaveOptimizationFact(GEN_MODELS.FactModelBD_Optimization item, byte[] photo, int id_construction, string key, int id_employee);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IServiceOptimizator/SaveOptimizationFact", ReplyAction="http://tempuri.org/IServiceOptimizator/SaveOptimizationFactResponse")]
        System.IAsyncResult BeginSaveOptimizationFact(GEN_MODELS.FactModelBD_Optimization item, byte[] photo, int id_construction, string key, int id_employee, System.AsyncCallback callback, object asyncState);
        
        int EndSaveOptimizationFact(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceOptimizator/GetOptimizationFact", ReplyAction="http://tempuri.org/IServiceOptimizator/GetOptimizationFactResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(string), Action="http://tempuri.org/IServiceOptimizator/GetOptimizationFactStringFault", Name="string", Namespace="http://schemas.microsoft.com/2003/10/Serialization/")]
        GEN_MODELS.FactModelBD_Optimization[] GetOptimizationFact(int id_construction, string key, int id_employee);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IServiceOptimizator/GetOptimizationFact", ReplyAction="http://tempuri.org/IServiceOptimizator/GetOptimizationFactResponse")]
        System.IAsyncResult BeginGetOptimizationFact(int id_construction, string key, int id_employee, System.AsyncCallback callback, object asyncState);
        
        GEN_MODELS.FactModelBD_Optimization[] EndGetOptimizationFact(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceOptimizator/GetOYInfo", ReplyAction="http://tempuri.org/IServiceOptimizator/GetOYInfoResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(string), Action="http://tempuri.org/IServiceOptimizator/GetOYInfoStringFault", Name="string", Namespace="http://schemas.microsoft.com/2003/10/Serialization/")]
        GEN_MODELS.OyModelOYInfo GetOYInfo(int id_construction, string key, int id_employee);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IServiceOptimizator/GetOYInfo", ReplyAction="http://tempuri.org/IServiceOptimizator/GetOYInfoResponse")]
        System.IAsyncResult BeginGetOYInfo(int id_construction, string key, int id_employee, System.AsyncCallback callback, object asyncState);
        
        GEN_MODELS.OyModelOYInfo EndGetOYInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceOptimizator/GetSubconstructionL1Positions", ReplyAction="http://tempuri.org/IServiceOptimizator/GetSubconstructionL1PositionsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(string), Action="http://tempuri.org/IServiceOptimizator/GetSubconstructionL1PositionsStringFault", Name="string", Namespace="http://schemas.microsoft.com/2003/10/Serialization/")]
        GEN_MODELS.OptimizatorModelSubconstructionL1Positions[] GetSubconstructionL1Positions(int id_construction, string key, int id_employee);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IServiceOptimizator/GetSubconstructionL1Positions", ReplyAction="http://tempuri.org/IServiceOptimizator/GetSubconstructionL1PositionsResponse")]
        System.IAsyncResult BeginGetSubconstructionL1Positions(int id_construction, string key, int id_employee, System.AsyncCallback callback, object asyncState);
        
        GEN_MODELS.OptimizatorModelSubconstructionL1Positions[] EndGetSubconstructionL1Positions(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceOptimizator/GetQualityReport", ReplyAction="http://tempuri.org/IServiceOptimizator/GetQualityReportResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(string), Action="http://tempuri.org/IServiceOptimizator/GetQualityReportStringFault", Name="string", Namespace="http://schemas.microsoft.com/2003/10/Serialization/")]
        GEN_MODELS.OyModelQualityReport[] GetQualityReport(int id_construction, string key, int id_employee, int log_emplyee_module, int log_id_report);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IServiceOptimizator/GetQualityReport", ReplyAction="http://tempuri.org/IServiceOptimizator/GetQualityReportResponse")]
        System.IAsyncResult BeginGetQualityReport(int id_construction, string key, int id_employee, int log_emplyee_module, int log_id_report, System.AsyncCallback callback, object asyncState);
        
        GEN_MODELS.OyModelQualityReport[] EndGetQualityReport(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceOptimizator/GetQualityReportForTechnadzor", ReplyAction="http://tempuri.org/IServiceOptimizator/GetQualityReportForTechnadzorResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(string), Action="http://tempuri.org/IServiceOptimizator/GetQualityReportForTechnadzorStringFault", Name="string", Namespace="http://schemas.microsoft.com/2003/10/Serialization/")]
        GEN_MODELS.OyModelQualityReport[] GetQualityReportForTechnadzor(int id_construction, string key);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IServiceOptimizator/GetQualityReportForTechnadzor", ReplyAction="http://tempuri.org/IServiceOptimizator/GetQualityReportForTechnadzorResponse")]
        System.IAsyncResult BeginGetQualityReportForTechnadzor(int id_construction, string key, System.AsyncCallback callback, object asyncState);
        
        GEN_MODELS.OyModelQualityReport[] EndGetQualityReportForTechnadzor(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceOptimizator/GetQualityReportForTechnadzorAll", ReplyAction="http://tempuri.org/IServiceOptimizator/GetQualityReportForTechnadzorAllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(string), Action="http://tempuri.org/IServiceOptimizator/GetQualityReportForTechnadzorAllStringFault", Name="string", Namespace="http://schemas.microsoft.com/2003/10/Serialization/")]
        GEN_MODELS.OyModelQualityReport[] GetQualityReportForTechnadzorAll(int id_construction, string key, int log_emplyee_module, int log_id_report, int id_employee);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IServiceOptimizator/GetQualityReportForTechnadzorAll", ReplyAction="http://tempuri.org/IServiceOptimizator/GetQualityReportForTechnadzorAllResponse")]
        System.IAsyncResult BeginGetQualityReportForTechnadzorAll(int id_construction, string key, int log_emplyee_module, int log_id_report, int id_employee, System.AsyncCallback callback, object asyncState);
        
        GEN_MODELS.OyModelQualityReport[] EndGetQualityReportForTechnadzorAll(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceOptimizator/EditQualityReport", ReplyAction="http://tempuri.org/IServiceOptimizator/EditQualityReportResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(string), Action="http://tempuri.org/IServiceOptimizator/EditQualityReportStringFault", Name="string", Namespace="http://schemas.microsoft.com/2003/10/Serialization/")]
        string EditQualityReport(GEN_MODELS.OyModelQualityReport item, bool delete, bool changephoto, byte[] photo, int id_construction, string key, int id_employee);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IServiceOptimizator/EditQualityReport", ReplyAction="http://tempuri.org/IServiceOptimizator/EditQualityReportResponse")]
        System.IAsyncResult BeginEditQualityReport(GEN_MODELS.OyModelQualityReport item, bool delete, bool changephoto, byte[] photo, int id_construction, string key, int id_employee, System.AsyncCallback callback, object asyncState);
        
        string EndEditQualityReport(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceOptimizator/EditQualityReportV2", ReplyAction="http://tempuri.org/IServiceOptimizator/EditQualityReportV2Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(string), Action="http://tempuri.org/IServiceOptimizator/EditQualityReportV2StringFault", Name="string", Namespace="http://schemas.microsoft.com/2003/10/Serialization/")]
        GEN_MODELS.OyModelEditQualityReportV2Result EditQualityReportV2(GEN_MODELS.OyModelQualityReport item, bool delete, bool changephoto, byte[] photo, byte[] proof_doc, int id_construction, string key, int id_employee);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IServiceOptimizator/EditQualityReportV2", ReplyAction="http://tempuri.org/IServiceOptimizator/EditQualityReportV2Response")]
        System.IAsyncResult BeginEditQualityReportV2(GEN_MODELS.OyModelQualityReport item, bool delete, bool changephoto, byte[] photo, byte[] proof_doc, int id_construction, string key, int id_employee, System.AsyncCallback callback, object asyncState);
        
        GEN_MODELS.OyModelEditQualityReportV2Result EndEditQualityReportV2(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceOptimizator/EditQualityReportV3", ReplyAction="http://tempuri.org/IServiceOptimizator/EditQualityReportV3Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(string), Action="http://tempuri.org/IServiceOptimizator/EditQualityReportV3StringFault", Name="string", Namespace="http://schemas.microsoft.com/2003/10/Serialization/")]
        GEN_MODELS.OyModelEditQualityReportV2Result EditQualityReportV3(GEN_MODELS.OyModelQualityReport item, bool delete, bool changephoto, byte[] photo, byte[] proof_doc, int id_construction, string key, int id_employee, System.Nullable<System.DateTime> extra_date);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IServiceOptimizator/EditQualityReportV3", ReplyAction="http://tempuri.org/IServiceOptimizator/EditQualityReportV3Response")]
        System.IAsyncResult BeginEditQualityReportV3(GEN_MODELS.OyModelQualityReport item, bool delete, bool changephoto, byte[] photo, byte[] proof_doc, int id_construction, string key, int id_employee, System.Nullable<System.DateTime> extra_date, System.AsyncCallback callback, object asyncState);
        
        GEN_MODELS.OyModelEditQualityReportV2Result EndEditQualityReportV3(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceOptimizator/TechndazorQualityReportEdit", ReplyAction="http://tempuri.org/IServiceOptimizator/TechndazorQualityReportEditResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(string), Action="http://tempuri.org/IServiceOptimizator/TechndazorQualityReportEditStringFault", Name="string", Namespace="http://schemas.microsoft.com/2003/10/Serialization/")]
        string TechndazorQualityReportEdit(GEN_MODELS.OyModelTechndazorQualityReportEdit item, byte[] photo, int id_construction, string key);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IServiceOptimizator/TechndazorQualityReportEdit", ReplyAction="http://tempuri.org/IServiceOptimizator/TechndazorQualityReportEditResponse")]
        System.IAsyncResult BeginTechndazorQualityReportEdit(GEN_MODELS.OyModelTechndazorQualityReportEdit item, byte[] photo, int id_construction, string key, System.AsyncCallback callback, object asyncState);
        
        string EndTechndazorQualityReportEdit(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceOptimizator/EditDeviationReasons", ReplyAction="http://tempuri.org/IServiceOptimizator/EditDeviationReasonsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(string), Action="http://tempuri.org/IServiceOptimizator/EditDeviationReasonsStringFault", Name="string", Namespace="http://schemas.microsoft.com/2003/10/Serialization/")]
        string EditDeviationReasons(int[] ids, int id_reason, int id_construction, string key, int id_employee);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IServiceOptimizator/EditDeviationReasons", ReplyAction="http://tempuri.org/IServiceOptimizator/EditDeviationReasonsResponse")]
        System.IAsyncResult BeginEditDeviationReasons(int[] ids, int id_reason, int id_construction, string key, int id_employee, System.AsyncCallback callback, object asyncState);
        
        string EndEditDeviationReasons(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceOptimizator/EditDeviationReasonsV2", ReplyAction="http://tempuri.org/IServiceOptimizator/EditDeviationReasonsV2Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(string), Action="http://tempuri.org/IServiceOptimizator/EditDeviationReasonsV2StringFault", Name="string", Namespace="http://schemas.microsoft.com/2003/10/Serialization/")]
        string EditDeviationReasonsV2(int[] ids, int id_reason, int id_construction, string key, int id_employee, System.Nullable<System.DateTime> extra_date);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IServiceOptimizator/EditDeviationReasonsV2", ReplyAction="http://tempuri.org/IServiceOptimizator/EditDeviationReasonsV2Response")]
        System.IAsyncResult BeginEditDeviationReasonsV2(int[] ids, int id_reason, int id_construction, string key, int id_employee, System.Nullable<System.DateTime> extra_date, System.AsyncCallback callback, object asyncState);
        
        string EndEditDeviationReasonsV2(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceOptimizator/ApprovedTechndazorQuality", ReplyAction="http://tempuri.org/IServiceOptimizator/ApprovedTechndazorQualityResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(string), Action="http://tempuri.org/IServiceOptimizator/ApprovedTechndazorQualityStringFault", Name="string", Namespace="http://schemas.microsoft.com/2003/10/Serialization/")]
        string ApprovedTechndazorQuality(GEN_MODELS.OyModelApprovedTechndazorQuality[] approveds, int id_construction, string key, int id_employee);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IServiceOptimizator/ApprovedTechndazorQuality", ReplyAction="http://tempuri.org/IServiceOptimizator/ApprovedTechndazorQualityResponse")]
        System.IAsyncResult BeginApprovedTechndazorQuality(GEN_MODELS.OyModelApprovedTechndazorQuality[] approveds, int id_construction, string key, int id_employee, System.AsyncCallback callback, object asyncState);
        
        string EndApprovedTechndazorQuality(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceOptimizator/GetEditQualityHelper", ReplyAction="http://tempuri.org/IServiceOptimizator/GetEditQualityHelperResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(string), Action="http://tempuri.org/IServiceOptimizator/GetEditQualityHelperStringFault", Name="string", Namespace="http://schemas.microsoft.com/2003/10/Serialization/")]
        GEN_MODELS.OyModelEditQualityHelper GetEditQualityHelper(int id_construction, string key, int id_employee);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IServiceOptimizator/GetEditQualityHelper", ReplyAction="http://tempuri.org/IServiceOptimizator/GetEditQualityHelperResponse")]
        System.IAsyncResult BeginGetEditQualityHelper(int id_construction, string key, int id_employee, System.AsyncCallback callback, object asyncState);
        
        GEN_MODELS.OyModelEditQualityHelper EndGetEditQualityHelper(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceOptimizator/GetComissionInfo", ReplyAction="http://tempuri.org/IServiceOptimizator/GetComissionInfoResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(string), Action="http://tempuri.org/IServiceOptimizator/GetComissionInfoStringFault", Name="string", Namespace="http://schemas.microsoft.com/2003/10/Serialization/")]
        GEN_MODELS.ComissionModelComissionInfo GetComissionInfo(int id_construction, string key, int id_employee, int log_emplyee_module, int log_id_report);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IServiceOptimizator/GetComissionInfo", ReplyAction="http://tempuri.org/IServiceOptimizator/GetComissionInfoResponse")]
        System.IAsyncResult BeginGetComissionInfo(int id_construction, string key, int id_employee, int log_emplyee_module, int log_id_report, System.AsyncCallback callback, object asyncState);
        
        GEN_MODELS.ComissionModelComissionInfo EndGetComissionInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceOptimizator/SaveComissionInfo", ReplyAction="http://tempuri.org/IServiceOptimizator/SaveComissionInfoResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(string), Action="http://tempuri.org/IServiceOptimizator/SaveComissionInfoStringFault", Name="string", Namespace="http://schemas.microsoft.com/2003/10/Serialization/")]
        string SaveComissionInfo(GEN_MODELS.ComissionModelSaveComission model, int id_construction, string key, int id_employee);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IServiceOptimizator/SaveComissionInfo", ReplyAction="http://tempuri.org/IServiceOptimizator/SaveComissionInfoResponse")]
        System.IAsyncResult BeginSaveComissionInfo(GEN_MODELS.ComissionModelSaveComission model, int id_construction, string key, int id_employee, System.AsyncCallback callback, object asyncState);
        
        string EndSaveComissionInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceOptimizator/SaveShablon", ReplyAction="http://tempuri.org/IServiceOptimizator/SaveShablonResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(string), Action="http://tempuri.org/IServiceOptimizator/SaveShablonStringFault", Name="string", Namespace="http://schemas.microsoft.com/2003/10/Serialization/")]
        string SaveShablon(GEN_MODELS.AutoDokladModelShablon model, int id_construction, string key, int id_employee);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IServiceOptimizator/SaveShablon", ReplyAction="http://tempuri.org/IServiceOptimizator/SaveShablonResponse")]
        System.IAsyncResult BeginSaveShablon(GEN_MODELS.AutoDokladModelShablon model, int id_construction, string key, int id_employee, System.AsyncCallback callback, object asyncState);
        
        string EndSaveShablon(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceOptimizator/DeleteShablon", ReplyAction="http://tempuri.org/IServiceOptimizator/DeleteShablonResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(string), Action="http://tempuri.org/IServiceOptimizator/DeleteShablonStringFault", Name="string", Namespace="http://schemas.microsoft.com/2003/10/Serialization/")]
        string DeleteShablon(int id_shablon, int id_construction, string key, int id_employee);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IServiceOptimizator/DeleteShablon", ReplyAction="http://tempuri.org/IServiceOptimizator/DeleteShablonResponse")]
        System.IAsyncResult BeginDeleteShablon(int id_shablon, int id_construction, string key, int id_employee, System.AsyncCallback callback, object asyncState);
        
        string EndDeleteShablon(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceOptimizator/EditShablon", ReplyAction="http://tempuri.org/IServiceOptimizator/EditShablonResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(string), Action="http://tempuri.org/IServiceOptimizator/EditShablonStringFault", Name="string", Namespace="http://schemas.microsoft.com/2003/10/Serialization/")]
        string EditShablon(GEN_MODELS.AutoDokladModelShablon model, int id_construction, string key, int id_employee);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IServiceOptimizator/EditShablon", ReplyAction="http://tempuri.org/IServiceOptimizator/EditShablonResponse")]
        System.IAsyncResult BeginEditShablon(GEN_MODELS.AutoDokladModelShablon model, int id_construction, string key, int id_employee, System.AsyncCallback callback, object asyncState);
        
        string EndEditShablon(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceOptimizator/GetShablon", ReplyAction="http://tempuri.org/IServiceOptimizator/GetShablonResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(string), Action="http://tempuri.org/IServiceOptimizator/GetShablonStringFault", Name="string", Namespace="http://schemas.microsoft.com/2003/10/Serialization/")]
        GEN_MODELS.AutoDokladModelShablon[] GetShablon(int id_construction, string key, int id_employee);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IServiceOptimizator/GetShablon", ReplyAction="http://tempuri.org/IServiceOptimizator/GetShablonResponse")]
        System.IAsyncResult BeginGetShablon(int id_construction, string key, int id_employee, System.AsyncCallback callback, object asyncState);
        
        GEN_MODELS.AutoDokladModelShablon[] EndGetShablon(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceOptimizator/SaveGeneratedReport", ReplyAction="http://tempuri.org/IServiceOptimizator/SaveGeneratedReportResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(string), Action="http://tempuri.org/IServiceOptimizator/SaveGeneratedReportStringFault", Name="string", Namespace="http://schemas.microsoft.com/2003/10/Serialization/")]
        string SaveGeneratedReport(GEN_MODELS.AutoDokladModelGeneratedReport report, int id_construction, string key, int id_employee);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IServiceOptimizator/SaveGeneratedReport", ReplyAction="http://tempuri.org/IServiceOptimizator/SaveGeneratedReportResponse")]
        System.IAsyncResult BeginSaveGeneratedReport(GEN_MODELS.AutoDokladModelGeneratedReport report, int id_construction, string key, int id_employee, System.AsyncCallback callback, object asyncState);
        
        string EndSaveGeneratedReport(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceOptimizator/DeleteGeneratedReport", ReplyAction="http://tempuri.org/IServiceOptimizator/DeleteGeneratedReportResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(string), Action="http://tempuri.org/IServiceOptimizator/DeleteGeneratedReportStringFault", Name="string", Namespace="http://schemas.microsoft.com/2003/10/Serialization/")]
        string DeleteGeneratedReport(int id_report, int id_construction, string key, int id_employee);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IServiceOptimizator/DeleteGeneratedReport", ReplyAction="http://tempuri.org/IServiceOptimizator/DeleteGeneratedReportResponse")]
        System.IAsyncResult BeginDeleteGeneratedReport(int id_report, int id_construction, string key, int id_employee, System.AsyncCallback callback, object asyncState);
        
        string EndDeleteGeneratedReport(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceOptimizator/GetGeneratedReport", ReplyAction="http://tempuri.org/IServiceOptimizator/GetGeneratedReportResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(string), Action="http://tempuri.org/IServiceOptimizator/GetGeneratedReportStringFault", Name="string", Namespace="http://schemas.microsoft.com/2003/10/Serialization/")]
        GEN_MODELS.AutoDokladModelGeneratedReport[] GetGeneratedReport(int id_construction, string key, int id_employee);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IServiceOptimizator/GetGeneratedReport", ReplyAction="http://tempuri.org/IServiceOptimizator/GetGeneratedReportResponse")]
        System.IAsyncResult BeginGetGeneratedReport(int id_construction, string key, int id_employee, System.AsyncCallback callback, object asyncState);
        
        GEN_MODELS.AutoDokladModelGeneratedReport[] EndGetGeneratedReport(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceOptimizator/GetOneShablon", ReplyAction="http://tempuri.org/IServiceOptimizator/GetOneShablonResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(string), Action="http://tempuri.org/IServiceOptimizator/GetOneShablonStringFault", Name="string", Namespace="http://schemas.microsoft.com/2003/10/Serialization/")]
        GEN_MODELS.AutoDokladModelShablon GetOneShablon(int id_construction, string key, int id_employee, int id_shablon);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IServiceOptimizator/GetOneShablon", ReplyAction="http://tempuri.org/IServiceOptimizator/GetOneShablonResponse")]
        System.IAsyncResult BeginGetOneShablon(int id_construction, string key, int id_employee, int id_shablon, System.AsyncCallback callback, object asyncState);
        
        GEN_MODELS.AutoDokladModelShablon EndGetOneShablon(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceOptimizator/GetOneGeneratedReport", ReplyAction="http://tempuri.org/IServiceOptimizator/GetOneGeneratedReportResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(string), Action="http://tempuri.org/IServiceOptimizator/GetOneGeneratedReportStringFault", Name="string", Namespace="http://schemas.microsoft.com/2003/10/Serialization/")]
        GEN_MODELS.AutoDokladModelGeneratedReport GetOneGeneratedReport(int id_construction, string key, int id_employee, int id_report);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IServiceOptimizator/GetOneGeneratedReport", ReplyAction="http://tempuri.org/IServiceOptimizator/GetOneGeneratedReportResponse")]
        System.IAsyncResult BeginGetOneGeneratedReport(int id_construction, string key, int id_employee, int id_report, System.AsyncCallback callback, object asyncState);
        
        GEN_MODELS.AutoDokladModelGeneratedReport EndGetOneGeneratedReport(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceOptimizator/GetConcreteControls", ReplyAction="http://tempuri.org/IServiceOptimizator/GetConcreteControlsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(string), Action="http://tempuri.org/IServiceOptimizator/GetConcreteControlsStringFault", Name="string", Namespace="http://schemas.microsoft.com/2003/10/Serialization/")]
        GEN_MODELS.FactModelConcreteControls[] GetConcreteControls(int id_construction, string key, int id_employee);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IServiceOptimizator/GetConcreteControls", ReplyAction="http://tempuri.org/IServiceOptimizator/GetConcreteControlsResponse")]
        System.IAsyncResult BeginGetConcreteControls(int id_construction, string key, int id_employee, System.AsyncCallback callback, object asyncState);
        
        GEN_MODELS.FactModelConcreteControls[] EndGetConcreteControls(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceOptimizator/GetCCInfo", ReplyAction="http://tempuri.org/IServiceOptimizator/GetCCInfoResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(string), Action="http://tempuri.org/IServiceOptimizator/GetCCInfoStringFault", Name="string", Namespace="http://schemas.microsoft.com/2003/10/Serialization/")]
        GEN_MODELS.FactModelCCInfo GetCCInfo(int id_employee, int id_construction, string key, System.DateTime control_date, bool smr_enable, int graph_num);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IServiceOptimizator/GetCCInfo", ReplyAction="http://tempuri.org/IServiceOptimizator/GetCCInfoResponse")]
        System.IAsyncResult BeginGetCCInfo(int id_employee, int id_construction, string key, System.DateTime control_date, bool smr_enable, int graph_num, System.AsyncCallback callback, object asyncState);
        
        GEN_MODELS.FactModelCCInfo EndGetCCInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceOptimizator/SaveCCInfo", ReplyAction="http://tempuri.org/IServiceOptimizator/SaveCCInfoResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(string), Action="http://tempuri.org/IServiceOptimizator/SaveCCInfoStringFault", Name="string", Namespace="http://schemas.microsoft.com/2003/10/Serialization/")]
        string SaveCCInfo(GEN_MODELS.FactModelCCInfo model, int id_employee, int id_construction, string key);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IServiceOptimizator/SaveCCInfo", ReplyAction="http://tempuri.org/IServiceOptimizator/SaveCCInfoResponse")]
        System.IAsyncResult BeginSaveCCInfo(GEN_MODELS.FactModelCCInfo model, int id_employee, int id_construction, string key, System.AsyncCallback callback, object asyncState);
        
        string EndSaveCCInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceOptimizator/SaveCCInfoPhoto", ReplyAction="http://tempuri.org/IServiceOptimizator/SaveCCInfoPhotoResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(string), Action="http://tempuri.org/IServiceOptimizator/SaveCCInfoPhotoStringFault", Name="string", Namespace="http://schemas.microsoft.com/2003/10/Serialization/")]
        int SaveCCInfoPhoto(GEN_MODELS.FactModelPointInfo model, int id_employee, int id_construction, string key);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IServiceOptimizator/SaveCCInfoPhoto", ReplyAction="http://tempuri.org/IServiceOptimizator/SaveCCInfoPhotoResponse")]
        System.IAsyncResult BeginSaveCCInfoPhoto(GEN_MODELS.FactModelPointInfo model, int id_employee, int id_construction, string key, System.AsyncCallback callback, object asyncState);
        
        int EndSaveCCInfoPhoto(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceOptimizator/GetConcreteControlReport", ReplyAction="http://tempuri.org/IServiceOptimizator/GetConcreteControlReportResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(string), Action="http://tempuri.org/IServiceOptimizator/GetConcreteControlReportStringFault", Name="string", Namespace="http://schemas.microsoft.com/2003/10/Serialization/")]
        GEN_MODELS.PlanModelConcreteControlReport[] GetConcreteControlReport(int id_employee, int id_construction, string key, int log_emplyee_module, int log_id_report);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IServiceOptimizator/GetConcreteControlReport", ReplyAction="http://tempuri.org/IServiceOptimizator/GetConcreteControlReportResponse")]
        System.IAsyncResult BeginGetConcreteControlReport(int id_employee, int id_construction, string key, int log_emplyee_module, int log_id_report, System.AsyncCallback callback, object asyncState);
        
        GEN_MODELS.PlanModelConcreteControlReport[] EndGetConcreteControlReport(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceOptimizator/GetSafetyInfo", ReplyAction="http://tempuri.org/IServiceOptimizator/GetSafetyInfoResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(string), Action="http://tempuri.org/IServiceOptimizator/GetSafetyInfoStringFault", Name="string", Namespace="http://schemas.microsoft.com/2003/10/Serialization/")]
        GEN_MODELS.SafetyModelSafetyInfo GetSafetyInfo(int id_employee, int id_construction, string key, int log_emplyee_module, int log_id_report);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IServiceOptimizator/GetSafetyInfo", ReplyAction="http://tempuri.org/IServiceOptimizator/GetSafetyInfoResponse")]
        System.IAsyncResult BeginGetSafetyInfo(int id_employee, int id_construction, string key, int log_emplyee_module, int log_id_report, System.AsyncCallback callback, object asyncState);
        
        GEN_MODELS.SafetyModelSafetyInfo EndGetSafetyInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceOptimizator/SaveEditDeviation", ReplyAction="http://tempuri.org/IServiceOptimizator/SaveEditDeviationResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(string), Action="http://tempuri.org/IServiceOptimizator/SaveEditDeviationStringFault", Name="string", Namespace="http://schemas.microsoft.com/2003/10/Serialization/")]
        string SaveEditDeviation(GEN_MODELS.OptimizatorModelDeviationsSafety edit_dev, int id_employee, int id_construction, string key);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IServiceOptimizator/SaveEditDeviation", ReplyAction="http://tempuri.org/IServiceOptimizator/SaveEditDeviationResponse")]
        System.IAsyncResult BeginSaveEditDeviation(GEN_MODELS.OptimizatorModelDeviationsSafety edit_dev, int id_employee, int id_construction, string key, System.AsyncCallback callback, object asyncState);
        
        string EndSaveEditDeviation(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceOptimizator/DeleteSafetyDeviation", ReplyAction="http://tempuri.org/IServiceOptimizator/DeleteSafetyDeviationResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(string), Action="http://tempuri.org/IServiceOptimizator/DeleteSafetyDeviationStringFault", Name="string", Namespace="http://schemas.microsoft.com/2003/10/Serialization/")]
        string DeleteSafetyDeviation(int id_deviation, int id_employee, int id_construction, string key);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IServiceOptimizator/DeleteSafetyDeviation", ReplyAction="http://tempuri.org/IServiceOptimizator/DeleteSafetyDeviationResponse")]
        System.IAsyncResult BeginDeleteSafetyDeviation(int id_deviation, int id_employee, int id_construction, string key, System.AsyncCallback callback, object asyncState);
        
        string EndDeleteSafetyDeviation(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceOptimizator/GetSafetyPlan", ReplyAction="http://tempuri.org/IServiceOptimizator/GetSafetyPlanResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(string), Action="http://tempuri.org/IServiceOptimizator/GetSafetyPlanStringFault", Name="string", Namespace="http://schemas.microsoft.com/2003/10/Serialization/")]
        GEN_MODELS.SafetyModelSafetyPlanModel[] GetSafetyPlan(int id_employee, int id_construction, string key);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IServiceOptimizator/GetSafetyPlan", ReplyAction="http://tempuri.org/IServiceOptimizator/GetSafetyPlanResponse")]
        System.IAsyncResult BeginGetSafetyPlan(int id_employee, int id_construction, string key, System.AsyncCallback callback, object asyncState);
        
        GEN_MODELS.SafetyModelSafetyPlanModel[] EndGetSafetyPlan(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceOptimizator/GetSafetyPlanV2", ReplyAction="http://tempuri.org/IServiceOptimizator/GetSafetyPlanV2Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(string), Action="http://tempuri.org/IServiceOptimizator/GetSafetyPlanV2StringFault", Name="string", Namespace="http://schemas.microsoft.com/2003/10/Serialization/")]
        GEN_MODELS.SafetyModelSafetyPlanModelV2[] GetSafetyPlanV2(int id_employee, int id_construction, string key);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IServiceOptimizator/GetSafetyPlanV2", ReplyAction="http://tempuri.org/IServiceOptimizator/GetSafetyPlanV2Response")]
        System.IAsyncResult BeginGetSafetyPlanV2(int id_employee, int id_construction, string key, System.AsyncCallback callback, object asyncState);
        
        GEN_MODELS.SafetyModelSafetyPlanModelV2[] EndGetSafetyPlanV2(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceOptimizator/SaveSafetyPlan", ReplyAction="http://tempuri.org/IServiceOptimizator/SaveSafetyPlanResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(string), Action="http://tempuri.org/IServiceOptimizator/SaveSafetyPlanStringFault", Name="string", Namespace="http://schemas.microsoft.com/2003/10/Serialization/")]
        string SaveSafetyPlan(GEN_MODELS.SafetyModelSafetyPlanModel model, int id_employee, int id_construction, string key);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IServiceOptimizator/SaveSafetyPlan", ReplyAction="http://tempuri.org/IServiceOptimizator/SaveSafetyPlanResponse")]
        System.IAsyncResult BeginSaveSafetyPlan(GEN_MODELS.SafetyModelSafetyPlanModel model, int id_employee, int id_construction, string key, System.AsyncCallback callback, object asyncState);
        
        string EndSaveSafetyPlan(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceOptimizator/SaveSafetyPlanV2", ReplyAction="http://tempuri.org/IServiceOptimizator/SaveSafetyPlanV2Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(string), Action="http://tempuri.org/IServiceOptimizator/SaveSafetyPlanV2StringFault", Name="string", Namespace="http://schemas.microsoft.com/2003/10/Serialization/")]
        string SaveSafetyPlanV2(int set_value, int id_employee, int id_construction, string key);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IServiceOptimizator/SaveSafetyPlanV2", ReplyAction="http://tempuri.org/IServiceOptimizator/SaveSafetyPlanV2Response")]
        System.IAsyncResult BeginSaveSafetyPlanV2(int set_value, int id_employee, int id_construction, string key, System.AsyncCallback callback, object asyncState);
        
        string EndSaveSafetyPlanV2(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceOptimizator/SaveFileToString", ReplyAction="http://tempuri.org/IServiceOptimizator/SaveFileToStringResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(string), Action="http://tempuri.org/IServiceOptimizator/SaveFileToStringStringFault", Name="string", Namespace="http://schemas.microsoft.com/2003/10/Serialization/")]
        string SaveFileToString(byte[] file, string extension, int id_employee, int id_construction, string key);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IServiceOptimizator/SaveFileToString", ReplyAction="http://tempuri.org/IServiceOptimizator/SaveFileToStringResponse")]
        System.IAsyncResult BeginSaveFileToString(byte[] file, string extension, int id_employee, int id_construction, string key, System.AsyncCallback callback, object asyncState);
        
        string EndSaveFileToString(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceOptimizator/GetTopSubcontractorsDeviationHistory", ReplyAction="http://tempuri.org/IServiceOptimizator/GetTopSubcontractorsDeviationHistoryResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(string), Action="http://tempuri.org/IServiceOptimizator/GetTopSubcontractorsDeviationHistoryStringFault", Name="string", Namespace="http://schemas.microsoft.com/2003/10/Serialization/")]
        GEN_MODELS.OyModelTopSubcontractorsDeviationHistory[] GetTopSubcontractorsDeviationHistory(int id_employee, int id_construction, string key);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IServiceOptimizator/GetTopSubcontractorsDeviationHistory", ReplyAction="http://tempuri.org/IServiceOptimizator/GetTopSubcontractorsDeviationHistoryResponse")]
        System.IAsyncResult BeginGetTopSubcontractorsDeviationHistory(int id_employee, int id_construction, string key, System.AsyncCallback callback, object asyncState);
        
        GEN_MODELS.OyModelTopSubcontractorsDeviationHistory[] EndGetTopSubcontractorsDeviationHistory(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceOptimizator/GetEnemySubcontratorsReport", ReplyAction="http://tempuri.org/IServiceOptimizator/GetEnemySubcontratorsReportResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(string), Action="http://tempuri.org/IServiceOptimizator/GetEnemySubcontratorsReportStringFault", Name="string", Namespace="http://schemas.microsoft.com/2003/10/Serialization/")]
        GEN_MODELS.ReportsModelEnemySubcontratorsReport[] GetEnemySubcontratorsReport(int id_employee, int id_construction, string key);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IServiceOptimizator/GetEnemySubcontratorsReport", ReplyAction="http://tempuri.org/IServiceOptimizator/GetEnemySubcontratorsReportResponse")]
        System.IAsyncResult BeginGetEnemySubcontratorsReport(int id_employee, int id_construction, string key, System.AsyncCallback callback, object asyncState);
        
        GEN_MODELS.ReportsModelEnemySubcontratorsReport[] EndGetEnemySubcontratorsReport(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceOptimizator/GetEnemySubcontratorsReportV2", ReplyAction="http://tempuri.org/IServiceOptimizator/GetEnemySubcontratorsReportV2Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(string), Action="http://tempuri.org/IServiceOptimizator/GetEnemySubcontratorsReportV2StringFault", Name="string", Namespace="http://schemas.microsoft.com/2003/10/Serialization/")]
        GEN_MODELS.ReportsModelEnemySubcontratorsReportV2[] GetEnemySubcontratorsReportV2(int id_employee, int id_construction, string key);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IServiceOptimizator/GetEnemySubcontratorsReportV2", ReplyAction="http://tempuri.org/IServiceOptimizator/GetEnemySubcontratorsReportV2Response")]
        System.IAsyncResult BeginGetEnemySubcontratorsReportV2(int id_employee, int id_construction, string key, System.AsyncCallback callback, object asyncState);
        
        GEN_MODELS.ReportsModelEnemySubcontratorsReportV2[] EndGetEnemySubcontratorsReportV2(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceOptimizator/GetEnemySubcontratorsReportV3", ReplyAction="http://tempuri.org/IServiceOptimizator/GetEnemySubcontratorsReportV3Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(string), Action="http://tempuri.org/IServiceOptimizator/GetEnemySubcontratorsReportV3StringFault", Name="string", Namespace="http://schemas.microsoft.com/2003/10/Serialization/")]
        GEN_MODELS.ReportsModelEnemySubcontratorsReportV3[] GetEnemySubcontratorsReportV3(int id_employee, int id_construction, string key, int log_emplyee_module, int log_id_report);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IServiceOptimizator/GetEnemySubcontratorsReportV3", ReplyAction="http://tempuri.org/IServiceOptimizator/GetEnemySubcontratorsReportV3Response")]
        System.IAsyncResult BeginGetEnemySubcontratorsReportV3(int id_employee, int id_construction, string key, int log_emplyee_module, int log_id_report, System.AsyncCallback callback, object asyncState);
        
        GEN_MODELS.ReportsModelEnemySubcontratorsReportV3[] EndGetEnemySubcontratorsReportV3(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceOptimizator/GetDeviationsQuantityToMeeting", ReplyAction="http://tempuri.org/IServiceOptimizator/GetDeviationsQuantityToMeetingResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(string), Action="http://tempuri.org/IServiceOptimizator/GetDeviationsQuantityToMeetingStringFault", Name="string", Namespace="http://schemas.microsoft.com/2003/10/Serialization/")]
        GEN_MODELS.OptimizatorModelDeviationsQuantityToMeeting GetDeviationsQuantityToMeeting(int id_meeting, int id_employee, int id_construction, string key);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IServiceOptimizator/GetDeviationsQuantityToMeeting", ReplyAction="http://tempuri.org/IServiceOptimizator/GetDeviationsQuantityToMeetingResponse")]
        System.IAsyncResult BeginGetDeviationsQuantityToMeeting(int id_meeting, int id_employee, int id_construction, string key, System.AsyncCallback callback, object asyncState);
        
        GEN_MODELS.OptimizatorModelDeviationsQuantityToMeeting EndGetDeviationsQuantityToMeeting(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceOptimizator/CalcSafetyRaiting", ReplyAction="http://tempuri.org/IServiceOptimizator/CalcSafetyRaitingResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(string), Action="http://tempuri.org/IServiceOptimizator/CalcSafetyRaitingStringFault", Name="string", Namespace="http://schemas.microsoft.com/2003/10/Serialization/")]
        string CalcSafetyRaiting(int id_contruction, int id_meeting);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IServiceOptimizator/CalcSafetyRaiting", ReplyAction="http://tempuri.org/IServiceOptimizator/CalcSafetyRaitingResponse")]
        System.IAsyncResult BeginCalcSafetyRaiting(int id_contruction, int id_meeting, System.AsyncCallback callback, object asyncState);
        
        string EndCalcSafetyRaiting(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceOptimizator/GetSubconstructionProblem", ReplyAction="http://tempuri.org/IServiceOptimizator/GetSubconstructionProblemResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(string), Action="http://tempuri.org/IServiceOptimizator/GetSubconstructionProblemStringFault", Name="string", Namespace="http://schemas.microsoft.com/2003/10/Serialization/")]
        GEN_MODELS.OyModelSubconstructionProblem GetSubconstructionProblem(int id_employee, int id_construction, string key);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IServiceOptimizator/GetSubconstructionProblem", ReplyAction="http://tempuri.org/IServiceOptimizator/GetSubconstructionProblemResponse")]
        System.IAsyncResult BeginGetSubconstructionProblem(int id_employee, int id_construction, string key, System.AsyncCallback callback, object asyncState);
        
        GEN_MODELS.OyModelSubconstructionProblem EndGetSubconstructionProblem(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceOptimizator/GetSubconstructionProblemV2", ReplyAction="http://tempuri.org/IServiceOptimizator/GetSubconstructionProblemV2Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(string), Action="http://tempuri.org/IServiceOptimizator/GetSubconstructionProblemV2StringFault", Name="string", Namespace="http://schemas.microsoft.com/2003/10/Serialization/")]
        GEN_MODELS.OyModelSubconstructionProblemV2 GetSubconstructionProblemV2(int id_employee, int id_construction, string key);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IServiceOptimizator/GetSubconstructionProblemV2", ReplyAction="http://tempuri.org/IServiceOptimizator/GetSubconstructionProblemV2Response")]
        System.IAsyncResult BeginGetSubconstructionProblemV2(int id_employee, int id_construction, string key, System.AsyncCallback callback, object asyncState);
        
        GEN_MODELS.OyModelSubconstructionProblemV2 EndGetSubconstructionProblemV2(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceOptimizator/GetScriptHistory", ReplyAction="http://tempuri.org/IServiceOptimizator/GetScriptHistoryResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(string), Action="http://tempuri.org/IServiceOptimizator/GetScriptHistoryStringFault", Name="string", Namespace="http://schemas.microsoft.com/2003/10/Serialization/")]
        GEN_MODELS.ReportsModelScriptHistory[] GetScriptHistory(int id_employee, int id_construction, string key, int log_emplyee_module, int log_id_report);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IServiceOptimizator/GetScriptHistory", ReplyAction="http://tempuri.org/IServiceOptimizator/GetScriptHistoryResponse")]
        System.IAsyncResult BeginGetScriptHistory(int id_employee, int id_construction, string key, int log_emplyee_module, int log_id_report, System.AsyncCallback callback, object asyncState);
        
        GEN_MODELS.ReportsModelScriptHistory[] EndGetScriptHistory(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceOptimizator/GetTagsContentLable", ReplyAction="http://tempuri.org/IServiceOptimizator/GetTagsContentLableResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(string), Action="http://tempuri.org/IServiceOptimizator/GetTagsContentLableStringFault", Name="string", Namespace="http://schemas.microsoft.com/2003/10/Serialization/")]
        GEN_MODELS.OyModelTagsContentLable[] GetTagsContentLable(int id_employee, int id_construction, string key);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IServiceOptimizator/GetTagsContentLable", ReplyAction="http://tempuri.org/IServiceOptimizator/GetTagsContentLableResponse")]
        System.IAsyncResult BeginGetTagsContentLable(int id_employee, int id_construction, string key, System.AsyncCallback callback, object asyncState);
        
        GEN_MODELS.OyModelTagsContentLable[] EndGetTagsContentLable(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceOptimizator/GetWorkWithoutSubcontractor", ReplyAction="http://tempuri.org/IServiceOptimizator/GetWorkWithoutSubcontractorResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(string), Action="http://tempuri.org/IServiceOptimizator/GetWorkWithoutSubcontractorStringFault", Name="string", Namespace="http://schemas.microsoft.com/2003/10/Serialization/")]
        GEN_MODELS.OyModelWorkWithoutSubcontractor[] GetWorkWithoutSubcontractor(int id_employee, int id_construction, string key);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IServiceOptimizator/GetWorkWithoutSubcontractor", ReplyAction="http://tempuri.org/IServiceOptimizator/GetWorkWithoutSubcontractorResponse")]
        System.IAsyncResult BeginGetWorkWithoutSubcontractor(int id_employee, int id_construction, string key, System.AsyncCallback callback, object asyncState);
        
        GEN_MODELS.OyModelWorkWithoutSubcontractor[] EndGetWorkWithoutSubcontractor(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceOptimizator/GetWorkWithoutSubcontractorV2", ReplyAction="http://tempuri.org/IServiceOptimizator/GetWorkWithoutSubcontractorV2Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(string), Action="http://tempuri.org/IServiceOptimizator/GetWorkWithoutSubcontractorV2StringFault", Name="string", Namespace="http://schemas.microsoft.com/2003/10/Serialization/")]
        GEN_MODELS.OyModelWorkWithoutSubcontractorV2[] GetWorkWithoutSubcontractorV2(int id_employee, int id_construction, string key);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IServiceOptimizator/GetWorkWithoutSubcontractorV2", ReplyAction="http://tempuri.org/IServiceOptimizator/GetWorkWithoutSubcontractorV2Response")]
        System.IAsyncResult BeginGetWorkWithoutSubcontractorV2(int id_employee, int id_construction, string key, System.AsyncCallback callback, object asyncState);
        
        GEN_MODELS.OyModelWorkWithoutSubcontractorV2[] EndGetWorkWithoutSubcontractorV2(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceOptimizator/GetStrafPrisutstriveHistory", ReplyAction="http://tempuri.org/IServiceOptimizator/GetStrafPrisutstriveHistoryResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(string), Action="http://tempuri.org/IServiceOptimizator/GetStrafPrisutstriveHistoryStringFault", Name="string", Namespace="http://schemas.microsoft.com/2003/10/Serialization/")]
        GEN_MODELS.OptimizatorModelStrafPrisutstriveHistory[] GetStrafPrisutstriveHistory(int id_employee, int id_construction, string key);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IServiceOptimizator/GetStrafPrisutstriveHistory", ReplyAction="http://tempuri.org/IServiceOptimizator/GetStrafPrisutstriveHistoryResponse")]
        System.IAsyncResult BeginGetStrafPrisutstriveHistory(int id_employee, int id_construction, string key, System.AsyncCallback callback, object asyncState);
        
        GEN_MODELS.OptimizatorModelStrafPrisutstriveHistory[] EndGetStrafPrisutstriveHistory(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceOptimizator/GetHistoryChanges", ReplyAction="http://tempuri.org/IServiceOptimizator/GetHistoryChangesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(string), Action="http://tempuri.org/IServiceOptimizator/GetHistoryChangesStringFault", Name="string", Namespace="http://schemas.microsoft.com/2003/10/Serialization/")]
        GEN_MODELS.ReportsModelHistoryChanges[] GetHistoryChanges(int id_employee, int id_construction, string type_name, int id_elem, string key);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IServiceOptimizator/GetHistoryChanges", ReplyAction="http://tempuri.org/IServiceOptimizator/GetHistoryChangesResponse")]
        System.IAsyncResult BeginGetHistoryChanges(int id_employee, int id_construction, string type_name, int id_elem, string key, System.AsyncCallback callback, object asyncState);
        
        GEN_MODELS.ReportsModelHistoryChanges[] EndGetHistoryChanges(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceOptimizator/GetAttentions", ReplyAction="http://tempuri.org/IServiceOptimizator/GetAttentionsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(string), Action="http://tempuri.org/IServiceOptimizator/GetAttentionsStringFault", Name="string", Namespace="http://schemas.microsoft.com/2003/10/Serialization/")]
        GEN_MODELS.OyModelAttentions[] GetAttentions(int id_employee, int id_construction, string key);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IServiceOptimizator/GetAttentions", ReplyAction="http://tempuri.org/IServiceOptimizator/GetAttentionsResponse")]
        System.IAsyncResult BeginGetAttentions(int id_employee, int id_construction, string key, System.AsyncCallback callback, object asyncState);
        
        GEN_MODELS.OyModelAttentions[] EndGetAttentions(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceOptimizator/FixPoseshaemostRating", ReplyAction="http://tempuri.org/IServiceOptimizator/FixPoseshaemostRatingResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(string), Action="http://tempuri.org/IServiceOptimizator/FixPoseshaemostRatingStringFault", Name="string", Namespace="http://schemas.microsoft.com/2003/10/Serialization/")]
        string FixPoseshaemostRating(int id_employee, int id_construction, int current_meeting, string key);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IServiceOptimizator/FixPoseshaemostRating", ReplyAction="http://tempuri.org/IServiceOptimizator/FixPoseshaemostRatingResponse")]
        System.IAsyncResult BeginFixPoseshaemostRating(int id_employee, int id_construction, int current_meeting, string key, System.AsyncCallback callback, object asyncState);
        
        string EndFixPoseshaemostRating(System.IAsyncResult result);
    }
}

#pragma warning restore 1591
