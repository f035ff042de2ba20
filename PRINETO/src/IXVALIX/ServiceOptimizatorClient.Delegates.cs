#pragma warning disable 1591

namespace IXVALIX {
    using System;
    using System.Diagnostics;
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class ServiceOptimizatorClient : System.ServiceModel.ClientBase<IServiceOptimizator>, IServiceOptimizator {
        
        private System.ServiceModel.ClientBase<IServiceOptimizator>.BeginOperationDelegate onBeginGetObjectTEPDelegate;
        
        private System.ServiceModel.ClientBase<IServiceOptimizator>.EndOperationDelegate onEndGetObjectTEPDelegate;
        
        private System.Threading.SendOrPostCallback onGetObjectTEPCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IServiceOptimizator>.BeginOperationDelegate onBeginGetControlErrorsCheckDelegate;
        
        private System.ServiceModel.ClientBase<IServiceOptimizator>.EndOperationDelegate onEndGetControlErrorsCheckDelegate;
        
        private System.Threading.SendOrPostCallback onGetControlErrorsCheckCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IServiceOptimizator>.BeginOperationDelegate onBeginGetPointsErrorCheckDelegate;
        
        private System.ServiceModel.ClientBase<IServiceOptimizator>.EndOperationDelegate onEndGetPointsErrorCheckDelegate;
        
        private System.Threading.SendOrPostCallback onGetPointsErrorCheckCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IServiceOptimizator>.BeginOperationDelegate onBeginSaveControlErrorCheckDelegate;
        
        private System.ServiceModel.ClientBase<IServiceOptimizator>.EndOperationDelegate onEndSaveControlErrorCheckDelegate;
        
        private System.Threading.SendOrPostCallback onSaveControlErrorCheckCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IServiceOptimizator>.BeginOperationDelegate onBeginGetEmployeeInfoDelegate;
        
        private System.ServiceModel.ClientBase<IServiceOptimizator>.EndOperationDelegate onEndGetEmployeeInfoDelegate;
        
        private System.Threading.SendOrPostCallback onGetEmployeeInfoCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IServiceOptimizator>.BeginOperationDelegate onBeginGetEmployeeInfoAutoreportDelegate;
        
        private System.ServiceModel.ClientBase<IServiceOptimizator>.EndOperationDelegate onEndGetEmployeeInfoAutoreportDelegate;
        
        private System.Threading.SendOrPostCallback onGetEmployeeInfoAutoreportCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IServiceOptimizator>.BeginOperationDelegate onBeginGetConstructionInfoDelegate;
        
        private System.ServiceModel.ClientBase<IServiceOptimizator>.EndOperationDelegate onEndGetConstructionInfoDelegate;
        
        private System.Threading.SendOrPostCallback onGetConstructionInfoCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IServiceOptimizator>.BeginOperationDelegate onBeginGetMeetingInfoDelegate;
        
        private System.ServiceModel.ClientBase<IServiceOptimizator>.EndOperationDelegate onEndGetMeetingInfoDelegate;
        
        private System.Threading.SendOrPostCallback onGetMeetingInfoCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IServiceOptimizator>.BeginOperationDelegate onBeginGetMeetingInfoGlobalSubDelegate;
        
        private System.ServiceModel.ClientBase<IServiceOptimizator>.EndOperationDelegate onEndGetMeetingInfoGlobalSubDelegate;
        
        private System.Threading.SendOrPostCallback onGetMeetingInfoGlobalSubCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IServiceOptimizator>.BeginOperationDelegate onBeginGetLastMeetingIDDelegate;
        
        private System.ServiceModel.ClientBase<IServiceOptimizator>.EndOperationDelegate onEndGetLastMeetingIDDelegate;
        
        private System.Threading.SendOrPostCallback onGetLastMeetingIDCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IServiceOptimizator>.BeginOperationDelegate onBeginGetLastStartAndSaveMeetingDatesDelegate;
        
        private System.ServiceModel.ClientBase<IServiceOptimizator>.EndOperationDelegate onEndGetLastStartAndSaveMeetingDatesDelegate;
        
        private System.Threading.SendOrPostCallback onGetLastStartAndSaveMeetingDatesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IServiceOptimizator>.BeginOperationDelegate onBeginGetDeviationsInfoDelegate;
        
        private System.ServiceModel.ClientBase<IServiceOptimizator>.EndOperationDelegate onEndGetDeviationsInfoDelegate;
        
        private System.Threading.SendOrPostCallback onGetDeviationsInfoCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IServiceOptimizator>.BeginOperationDelegate onBeginGetDeviationsInfoGlobalSubDelegate;
        
        private System.ServiceModel.ClientBase<IServiceOptimizator>.EndOperationDelegate onEndGetDeviationsInfoGlobalSubDelegate;
        
        private System.Threading.SendOrPostCallback onGetDeviationsInfoGlobalSubCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IServiceOptimizator>.BeginOperationDelegate onBeginGetMonitoringCenterRatingDelegate;
        
        private System.ServiceModel.ClientBase<IServiceOptimizator>.EndOperationDelegate onEndGetMonitoringCenterRatingDelegate;
        
        private System.Threading.SendOrPostCallback onGetMonitoringCenterRatingCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IServiceOptimizator>.BeginOperationDelegate onBeginGetDeviationsInfoTestDelegate;
        
        private System.ServiceModel.ClientBase<IServiceOptimizator>.EndOperationDelegate onEndGetDeviationsInfoTestDelegate;
        
        private System.Threading.SendOrPostCallback onGetDeviationsInfoTestCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IServiceOptimizator>.BeginOperationDelegate onBeginSaveOptimizatorDelegate;
        
        private System.ServiceModel.ClientBase<IServiceOptimizator>.EndOperationDelegate onEndSaveOptimizatorDelegate;
        
        private System.Threading.SendOrPostCallback onSaveOptimizatorCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IServiceOptimizator>.BeginOperationDelegate onBeginGetComissionDelegate;
        
        private System.ServiceModel.ClientBase<IServiceOptimizator>.EndOperationDelegate onEndGetComissionDelegate;
        
        private System.Threading.SendOrPostCallback onGetComissionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IServiceOptimizator>.BeginOperationDelegate onBeginSaveComissionDelegate;
        
        private System.ServiceModel.ClientBase<IServiceOptimizator>.EndOperationDelegate onEndSaveComissionDelegate;
        
        private System.Threading.SendOrPostCallback onSaveComissionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IServiceOptimizator>.BeginOperationDelegate onBeginSaveOptimizationFactDelegate;
        
        private System.ServiceModel.ClientBase<IServiceOptimizator>.EndOperationDelegate onEndSaveOptimizationFactDelegate;
        
        private System.Threading.SendOrPostCallback onSaveOptimizationFactCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IServiceOptimizator>.BeginOperationDelegate onBeginGetOptimizationFactDelegate;
        
        private System.ServiceModel.ClientBase<IServiceOptimizator>.EndOperationDelegate onEndGetOptimizationFactDelegate;
        
        private System.Threading.SendOrPostCallback onGetOptimizationFactCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IServiceOptimizator>.BeginOperationDelegate onBeginGetOYInfoDelegate;
        
        private System.ServiceModel.ClientBase<IServiceOptimizator>.EndOperationDelegate onEndGetOYInfoDelegate;
        
        private System.Threading.SendOrPostCallback onGetOYInfoCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IServiceOptimizator>.BeginOperationDelegate onBeginGetSubconstructionL1PositionsDelegate;
        
        private System.ServiceModel.ClientBase<IServiceOptimizator>.EndOperationDelegate onEndGetSubconstructionL1PositionsDelegate;
        
        private System.Threading.SendOrPostCallback onGetSubconstructionL1PositionsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IServiceOptimizator>.BeginOperationDelegate onBeginGetQualityReportDelegate;
        
        private System.ServiceModel.ClientBase<IServiceOptimizator>.EndOperationDelegate onEndGetQualityReportDelegate;
        
        private System.Threading.SendOrPostCallback onGetQualityReportCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IServiceOptimizator>.BeginOperationDelegate onBeginGetQualityReportForTechnadzorDelegate;
        
        private System.ServiceModel.ClientBase<IServiceOptimizator>.EndOperationDelegate onEndGetQualityReportForTechnadzorDelegate;
        
        private System.Threading.SendOrPostCallback onGetQualityReportForTechnadzorCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IServiceOptimizator>.BeginOperationDelegate onBeginGetQualityReportForTechnadzorAllDelegate;
        
        private System.ServiceModel.ClientBase<IServiceOptimizator>.EndOperationDelegate onEndGetQualityReportForTechnadzorAllDelegate;
        
        private System.Threading.SendOrPostCallback onGetQualityReportForTechnadzorAllCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IServiceOptimizator>.BeginOperationDelegate onBeginEditQualityReportDelegate;
        
        private System.ServiceModel.ClientBase<IServiceOptimizator>.EndOperationDelegate onEndEditQualityReportDelegate;
        
        private System.Threading.SendOrPostCallback onEditQualityReportCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IServiceOptimizator>.BeginOperationDelegate onBeginEditQualityReportV2Delegate;
        
        private System.ServiceModel.ClientBase<IServiceOptimizator>.EndOperationDelegate onEndEditQualityReportV2Delegate;
        
        private System.Threading.SendOrPostCallback onEditQualityReportV2CompletedDelegate;
        
        private System.ServiceModel.ClientBase<IServiceOptimizator>.BeginOperationDelegate onBeginEditQualityReportV3Delegate;
        
        private System.ServiceModel.ClientBase<IServiceOptimizator>.EndOperationDelegate onEndEditQualityReportV3Delegate;
        
        private System.Threading.SendOrPostCallback onEditQualityReportV3CompletedDelegate;
        
        private System.ServiceModel.ClientBase<IServiceOptimizator>.BeginOperationDelegate onBeginTechndazorQualityReportEditDelegate;
        
        private System.ServiceModel.ClientBase<IServiceOptimizator>.EndOperationDelegate onEndTechndazorQualityReportEditDelegate;
        
        private System.Threading.SendOrPostCallback onTechndazorQualityReportEditCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IServiceOptimizator>.BeginOperationDelegate onBeginEditDeviationReasonsDelegate;
        
        private System.ServiceModel.ClientBase<IServiceOptimizator>.EndOperationDelegate onEndEditDeviationReasonsDelegate;
        
        private System.Threading.SendOrPostCallback onEditDeviationReasonsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IServiceOptimizator>.BeginOperationDelegate onBeginEditDeviationReasonsV2Delegate;
        
        private System.ServiceModel.ClientBase<IServiceOptimizator>.EndOperationDelegate onEndEditDeviationReasonsV2Delegate;
        
        private System.Threading.SendOrPostCallback onEditDeviationReasonsV2CompletedDelegate;
        
        private System.ServiceModel.ClientBase<IServiceOptimizator>.BeginOperationDelegate onBeginApprovedTechndazorQualityDelegate;
        
        private System.ServiceModel.ClientBase<IServiceOptimizator>.EndOperationDelegate onEndApprovedTechndazorQualityDelegate;
        
        private System.Threading.SendOrPostCallback onApprovedTechndazorQualityCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IServiceOptimizator>.BeginOperationDelegate onBeginGetEditQualityHelperDelegate;
        
        private System.ServiceModel.ClientBase<IServiceOptimizator>.EndOperationDelegate onEndGetEditQualityHelperDelegate;
        
        private System.Threading.SendOrPostCallback onGetEditQualityHelperCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IServiceOptimizator>.BeginOperationDelegate onBeginGetComissionInfoDelegate;
        
        private System.ServiceModel.ClientBase<IServiceOptimizator>.EndOperationDelegate onEndGetComissionInfoDelegate;
        
        private System.Threading.SendOrPostCallback onGetComissionInfoCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IServiceOptimizator>.BeginOperationDelegate onBeginSaveComissionInfoDelegate;
        
        private System.ServiceModel.ClientBase<IServiceOptimizator>.EndOperationDelegate onEndSaveComissionInfoDelegate;
        
        private System.Threading.SendOrPostCallback onSaveComissionInfoCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IServiceOptimizator>.BeginOperationDelegate onBeginSaveShablonDelegate;
        
        private System.ServiceModel.ClientBase<IServiceOptimizator>.EndOperationDelegate onEndSaveShablonDelegate;
        
        private System.Threading.SendOrPostCallback onSaveShablonCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IServiceOptimizator>.BeginOperationDelegate onBeginDeleteShablonDelegate;
        
        private System.ServiceModel.ClientBase<IServiceOptimizator>.EndOperationDelegate onEndDeleteShablonDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteShablonCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IServiceOptimizator>.BeginOperationDelegate onBeginEditShablonDelegate;
        
        private System.ServiceModel.ClientBase<IServiceOptimizator>.EndOperationDelegate onEndEditShablonDelegate;
        
        private System.Threading.SendOrPostCallback onEditShablonCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IServiceOptimizator>.BeginOperationDelegate onBeginGetShablonDelegate;
        
        private System.ServiceModel.ClientBase<IServiceOptimizator>.EndOperationDelegate onEndGetShablonDelegate;
        
        private System.Threading.SendOrPostCallback onGetShablonCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IServiceOptimizator>.BeginOperationDelegate onBeginSaveGeneratedReportDelegate;
        
        private System.ServiceModel.ClientBase<IServiceOptimizator>.EndOperationDelegate onEndSaveGeneratedReportDelegate;
        
        private System.Threading.SendOrPostCallback onSaveGeneratedReportCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IServiceOptimizator>.BeginOperationDelegate onBeginDeleteGeneratedReportDelegate;
        
        private System.ServiceModel.ClientBase<IServiceOptimizator>.EndOperationDelegate onEndDeleteGeneratedReportDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteGeneratedReportCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IServiceOptimizator>.BeginOperationDelegate onBeginGetGeneratedReportDelegate;
        
        private System.ServiceModel.ClientBase<IServiceOptimizator>.EndOperationDelegate onEndGetGeneratedReportDelegate;
        
        private System.Threading.SendOrPostCallback onGetGeneratedReportCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IServiceOptimizator>.BeginOperationDelegate onBeginGetOneShablonDelegate;
        
        private System.ServiceModel.ClientBase<IServiceOptimizator>.EndOperationDelegate onEndGetOneShablonDelegate;
        
        private System.Threading.SendOrPostCallback onGetOneShablonCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IServiceOptimizator>.BeginOperationDelegate onBeginGetOneGeneratedReportDelegate;
        
        private System.ServiceModel.ClientBase<IServiceOptimizator>.EndOperationDelegate onEndGetOneGeneratedReportDelegate;
        
        private System.Threading.SendOrPostCallback onGetOneGeneratedReportCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IServiceOptimizator>.BeginOperationDelegate onBeginGetConcreteControlsDelegate;
        
        private System.ServiceModel.ClientBase<IServiceOptimizator>.EndOperationDelegate onEndGetConcreteControlsDelegate;
        
        private System.Threading.SendOrPostCallback onGetConcreteControlsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IServiceOptimizator>.BeginOperationDelegate onBeginGetCCInfoDelegate;
        
        private System.ServiceModel.ClientBase<IServiceOptimizator>.EndOperationDelegate onEndGetCCInfoDelegate;
        
        private System.Threading.SendOrPostCallback onGetCCInfoCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IServiceOptimizator>.BeginOperationDelegate onBeginSaveCCInfoDelegate;
        
        private System.ServiceModel.ClientBase<IServiceOptimizator>.EndOperationDelegate onEndSaveCCInfoDelegate;
        
        private System.Threading.SendOrPostCallback onSaveCCInfoCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IServiceOptimizator>.BeginOperationDelegate onBeginSaveCCInfoPhotoDelegate;
        
        private System.ServiceModel.ClientBase<IServiceOptimizator>.EndOperationDelegate onEndSaveCCInfoPhotoDelegate;
        
        private System.Threading.SendOrPostCallback onSaveCCInfoPhotoCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IServiceOptimizator>.BeginOperationDelegate onBeginGetConcreteControlReportDelegate;
        
        private System.ServiceModel.ClientBase<IServiceOptimizator>.EndOperationDelegate onEndGetConcreteControlReportDelegate;
        
        private System.Threading.SendOrPostCallback onGetConcreteControlReportCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IServiceOptimizator>.BeginOperationDelegate onBeginGetSafetyInfoDelegate;
        
        private System.ServiceModel.ClientBase<IServiceOptimizator>.EndOperationDelegate onEndGetSafetyInfoDelegate;
        
        private System.Threading.SendOrPostCallback onGetSafetyInfoCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IServiceOptimizator>.BeginOperationDelegate onBeginSaveEditDeviationDelegate;
        
        private System.ServiceModel.ClientBase<IServiceOptimizator>.EndOperationDelegate onEndSaveEditDeviationDelegate;
        
        private System.Threading.SendOrPostCallback onSaveEditDeviationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IServiceOptimizator>.BeginOperationDelegate onBeginDeleteSafetyDeviationDelegate;
        
        private System.ServiceModel.ClientBase<IServiceOptimizator>.EndOperationDelegate onEndDeleteSafetyDeviationDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteSafetyDeviationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IServiceOptimizator>.BeginOperationDelegate onBeginGetSafetyPlanDelegate;
        
        private System.ServiceModel.ClientBase<IServiceOptimizator>.EndOperationDelegate onEndGetSafetyPlanDelegate;
        
        private System.Threading.SendOrPostCallback onGetSafetyPlanCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IServiceOptimizator>.BeginOperationDelegate onBeginGetSafetyPlanV2Delegate;
        
        private System.ServiceModel.ClientBase<IServiceOptimizator>.EndOperationDelegate onEndGetSafetyPlanV2Delegate;
        
        private System.Threading.SendOrPostCallback onGetSafetyPlanV2CompletedDelegate;
        
        private System.ServiceModel.ClientBase<IServiceOptimizator>.BeginOperationDelegate onBeginSaveSafetyPlanDelegate;
        
        private System.ServiceModel.ClientBase<IServiceOptimizator>.EndOperationDelegate onEndSaveSafetyPlanDelegate;
        
        private System.Threading.SendOrPostCallback onSaveSafetyPlanCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IServiceOptimizator>.BeginOperationDelegate onBeginSaveSafetyPlanV2Delegate;
        
        private System.ServiceModel.ClientBase<IServiceOptimizator>.EndOperationDelegate onEndSaveSafetyPlanV2Delegate;
        
        private System.Threading.SendOrPostCallback onSaveSafetyPlanV2CompletedDelegate;
        
        private System.ServiceModel.ClientBase<IServiceOptimizator>.BeginOperationDelegate onBeginSaveFileToStringDelegate;
        
        private System.ServiceModel.ClientBase<IServiceOptimizator>.EndOperationDelegate onEndSaveFileToStringDelegate;
        
        private System.Threading.SendOrPostCallback onSaveFileToStringCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IServiceOptimizator>.BeginOperationDelegate onBeginGetTopSubcontractorsDeviationHistoryDelegate;
        
        private System.ServiceModel.ClientBase<IServiceOptimizator>.EndOperationDelegate onEndGetTopSubcontractorsDeviationHistoryDelegate;
        
        private System.Threading.SendOrPostCallback onGetTopSubcontractorsDeviationHistoryCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IServiceOptimizator>.BeginOperationDelegate onBeginGetEnemySubcontratorsReportDelegate;
        
        private System.ServiceModel.ClientBase<IServiceOptimizator>.EndOperationDelegate onEndGetEnemySubcontratorsReportDelegate;
        
        private System.Threading.SendOrPostCallback onGetEnemySubcontratorsReportCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IServiceOptimizator>.BeginOperationDelegate onBeginGetEnemySubcontratorsReportV2Delegate;
        
        private System.ServiceModel.ClientBase<IServiceOptimizator>.EndOperationDelegate onEndGetEnemySubcontratorsReportV2Delegate;
        
        private System.Threading.SendOrPostCallback onGetEnemySubcontratorsReportV2CompletedDelegate;
        
        private System.ServiceModel.ClientBase<IServiceOptimizator>.BeginOperationDelegate onBeginGetEnemySubcontratorsReportV3Delegate;
        
        private System.ServiceModel.ClientBase<IServiceOptimizator>.EndOperationDelegate onEndGetEnemySubcontratorsReportV3Delegate;
        
        private System.Threading.SendOrPostCallback onGetEnemySubcontratorsReportV3CompletedDelegate;
        
        private System.ServiceModel.ClientBase<IServiceOptimizator>.BeginOperationDelegate onBeginGetDeviationsQuantityToMeetingDelegate;
        
        private System.ServiceModel.ClientBase<IServiceOptimizator>.EndOperationDelegate onEndGetDeviationsQuantityToMeetingDelegate;
        
        private System.Threading.SendOrPostCallback onGetDeviationsQuantityToMeetingCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IServiceOptimizator>.BeginOperationDelegate onBeginCalcSafetyRaitingDelegate;
        
        private System.ServiceModel.ClientBase<IServiceOptimizator>.EndOperationDelegate onEndCalcSafetyRaitingDelegate;
        
        private System.Threading.SendOrPostCallback onCalcSafetyRaitingCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IServiceOptimizator>.BeginOperationDelegate onBeginGetSubconstructionProblemDelegate;
        
        private System.ServiceModel.ClientBase<IServiceOptimizator>.EndOperationDelegate onEndGetSubconstructionProblemDelegate;
        
        private System.Threading.SendOrPostCallback onGetSubconstructionProblemCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IServiceOptimizator>.BeginOperationDelegate onBeginGetSubconstructionProblemV2Delegate;
        
        private System.ServiceModel.ClientBase<IServiceOptimizator>.EndOperationDelegate onEndGetSubconstructionProblemV2Delegate;
        
        private System.Threading.SendOrPostCallback onGetSubconstructionProblemV2CompletedDelegate;
        
        private System.ServiceModel.ClientBase<IServiceOptimizator>.BeginOperationDelegate onBeginGetScriptHistoryDelegate;
        
        private System.ServiceModel.ClientBase<IServiceOptimizator>.EndOperationDelegate onEndGetScriptHistoryDelegate;
        
        private System.Threading.SendOrPostCallback onGetScriptHistoryCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IServiceOptimizator>.BeginOperationDelegate onBeginGetTagsContentLableDelegate;
        
        private System.ServiceModel.ClientBase<IServiceOptimizator>.EndOperationDelegate onEndGetTagsContentLableDelegate;
        
        private System.Threading.SendOrPostCallback onGetTagsContentLableCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IServiceOptimizator>.BeginOperationDelegate onBeginGetWorkWithoutSubcontractorDelegate;
        
        private System.ServiceModel.ClientBase<IServiceOptimizator>.EndOperationDelegate onEndGetWorkWithoutSubcontractorDelegate;
        
        private System.Threading.SendOrPostCallback onGetWorkWithoutSubcontractorCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IServiceOptimizator>.BeginOperationDelegate onBeginGetWorkWithoutSubcontractorV2Delegate;
        
        private System.ServiceModel.ClientBase<IServiceOptimizator>.EndOperationDelegate onEndGetWorkWithoutSubcontractorV2Delegate;
        
        private System.Threading.SendOrPostCallback onGetWorkWithoutSubcontractorV2CompletedDelegate;
        
        private System.ServiceModel.ClientBase<IServiceOptimizator>.BeginOperationDelegate onBeginGetStrafPrisutstriveHistoryDelegate;
        
        private System.ServiceModel.ClientBase<IServiceOptimizator>.EndOperationDelegate onEndGetStrafPrisutstriveHistoryDelegate;
        
        private System.Threading.SendOrPostCallback onGetStrafPrisutstriveHistoryCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IServiceOptimizator>.BeginOperationDelegate onBeginGetHistoryChangesDelegate;
        
        private System.ServiceModel.ClientBase<IServiceOptimizator>.EndOperationDelegate onEndGetHistoryChangesDelegate;
        
        private System.Threading.SendOrPostCallback onGetHistoryChangesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IServiceOptimizator>.BeginOperationDelegate onBeginGetAttentionsDelegate;
        
        private System.ServiceModel.ClientBase<IServiceOptimizator>.EndOperationDelegate onEndGetAttentionsDelegate;
        
        private System.Threading.SendOrPostCallback onGetAttentionsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IServiceOptimizator>.BeginOperationDelegate onBeginFixPoseshaemostRatingDelegate;
        
        private System.ServiceModel.ClientBase<IServiceOptimizator>.EndOperationDelegate onEndFixPoseshaemostRatingDelegate;
        
        private System.Threading.SendOrPostCallback onFixPoseshaemostRatingCompletedDelegate;
        
        public ServiceOptimizatorClient() {
        }
        
        public ServiceOptimizatorClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public event System.EventHandler<GetObjectTEPCompletedEventArgs> GetObjectTEPCompleted;
        
        public event System.EventHandler<GetControlErrorsCheckCompletedEventArgs> GetControlErrorsCheckCompleted;

        public event System.EventHandler<GetPointsErrorCheckCompletedEventArgs> GetPointsErrorCheckCompleted;
        
        public event System.EventHandler<SaveControlErrorCheckCompletedEventArgs> SaveControlErrorCheckCompleted;
        
        public event System.EventHandler<GetEmployeeInfoCompletedEventArgs> GetEmployeeInfoCompleted;
        
        public event System.EventHandler<GetEmployeeInfoAutoreportCompletedEventArgs> GetEmployeeInfoAutoreportCompleted;
        
        public event System.EventHandler<GetConstructionInfoCompletedEventArgs> GetConstructionInfoCompleted;
        
        public event System.EventHandler<GetMeetingInfoCompletedEventArgs> GetMeetingInfoCompleted;
        
        public event System.EventHandler<GetMeetingInfoGlobalSubCompletedEventArgs> GetMeetingInfoGlobalSubCompleted;
        
        public event System.EventHandler<GetLastMeetingIDCompletedEventArgs> GetLastMeetingIDCompleted;
        
        public event System.EventHandler<GetLastStartAndSaveMeetingDatesCompletedEventArgs> GetLastStartAndSaveMeetingDatesCompleted;
        
        public event System.EventHandler<GetDeviationsInfoCompletedEventArgs> GetDeviationsInfoCompleted;
        
        public event System.EventHandler<GetDeviationsInfoGlobalSubCompletedEventArgs> GetDeviationsInfoGlobalSubCompleted;
        
        public event System.EventHandler<GetMonitoringCenterRatingCompletedEventArgs> GetMonitoringCenterRatingCompleted;
        
        public event System.EventHandler<GetDeviationsInfoTestCompletedEventArgs> GetDeviationsInfoTestCompleted;
        
        public event System.EventHandler<SaveOptimizatorCompletedEventArgs> SaveOptimizatorCompleted;
        
        public event System.EventHandler<GetComissionCompletedEventArgs> GetComissionCompleted;
        
        public event System.EventHandler<SaveComissionCompletedEventArgs> SaveComissionCompleted;
        
        public event System.EventHandler<SaveOptimizationFactCompletedEventArgs> SaveOptimizationFactCompleted;
        
        public event System.EventHandler<GetOptimizationFactCompletedEventArgs> GetOptimizationFactCompleted;
        
        public event System.EventHandler<GetOYInfoCompletedEventArgs> GetOYInfoCompleted;
        
        public event System.EventHandler<GetSubconstructionL1PositionsCompletedEventArgs> GetSubconstructionL1PositionsCompleted;
        
        public event System.EventHandler<GetQualityReportCompletedEventArgs> GetQualityReportCompleted;
        
        public event System.EventHandler<GetQualityReportForTechnadzorCompletedEventArgs> GetQualityReportForTechnadzorCompleted;
        
        public event System.EventHandler<GetQualityReportForTechnadzorAllCompletedEventArgs> GetQualityReportForTechnadzorAllCompleted;
        
        public event System.EventHandler<EditQualityReportCompletedEventArgs> EditQualityReportCompleted;
        
        public event System.EventHandler<EditQualityReportV2CompletedEventArgs> EditQualityReportV2Completed;
        
        public event System.EventHandler<EditQualityReportV3CompletedEventArgs> EditQualityReportV3Completed;
        
        public event System.EventHandler<TechndazorQualityReportEditCompletedEventArgs> TechndazorQualityReportEditCompleted;
        
        public event System.EventHandler<EditDeviationReasonsCompletedEventArgs> EditDeviationReasonsCompleted;
        
        public event System.EventHandler<EditDeviationReasonsV2CompletedEventArgs> EditDeviationReasonsV2Completed;
        
        public event System.EventHandler<ApprovedTechndazorQualityCompletedEventArgs> ApprovedTechndazorQualityCompleted;
        
        public event System.EventHandler<GetEditQualityHelperCompletedEventArgs> GetEditQualityHelperCompleted;
        
        public event System.EventHandler<GetComissionInfoCompletedEventArgs> GetComissionInfoCompleted;
        
    }
}

#pragma warning restore 1591
