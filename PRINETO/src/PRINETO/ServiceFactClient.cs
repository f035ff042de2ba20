#pragma warning disable 1591

namespace IXVALIX {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ServiceFactClient : System.ServiceModel.ClientBase<IServiceFact>, IServiceFact {
        private BeginOperationDelegate onBeginGetRulesTextDelegate;
        private EndOperationDelegate onEndGetRulesTextDelegate;
        private System.Threading.SendOrPostCallback onGetRulesTextCompletedDelegate;
        private BeginOperationDelegate onBeginGetContactFakeDelegate;
        private EndOperationDelegate onEndGetContactFakeDelegate;
        private System.Threading.SendOrPostCallback onGetContactFakeCompletedDelegate;
        private BeginOperationDelegate onBeginSaveError1Delegate;
        private EndOperationDelegate onEndSaveError1Delegate;
        private System.Threading.SendOrPostCallback onSaveError1CompletedDelegate;
        private BeginOperationDelegate onBeginSaveError2Delegate;
        private EndOperationDelegate onEndSaveError2Delegate;
        private System.Threading.SendOrPostCallback onSaveError2CompletedDelegate;
        private BeginOperationDelegate onBeginGetBD_ImportantSTKsDelegate;
        private EndOperationDelegate onEndGetBD_ImportantSTKsDelegate;
        private System.Threading.SendOrPostCallback onGetBD_ImportantSTKsCompletedDelegate;
        private BeginOperationDelegate onBeginGetShaxMatV2Delegate;
        private EndOperationDelegate onEndGetShaxMatV2Delegate;
        private System.Threading.SendOrPostCallback onGetShaxMatV2CompletedDelegate;
        private BeginOperationDelegate onBeginGetEmployeeConstructionDelegate;
        private EndOperationDelegate onEndGetEmployeeConstructionDelegate;
        private System.Threading.SendOrPostCallback onGetEmployeeConstructionCompletedDelegate;
        private BeginOperationDelegate onBeginGetEmployeeConstructionV2Delegate;
        private EndOperationDelegate onEndGetEmployeeConstructionV2Delegate;
        private System.Threading.SendOrPostCallback onGetEmployeeConstructionV2CompletedDelegate;
        private BeginOperationDelegate onBeginGetLabEmployeesDelegate;
        private EndOperationDelegate onEndGetLabEmployeesDelegate;
        private System.Threading.SendOrPostCallback onGetLabEmployeesCompletedDelegate;
        private BeginOperationDelegate onBeginGetLabConstructionsDelegate;
        private EndOperationDelegate onEndGetLabConstructionsDelegate;
        private System.Threading.SendOrPostCallback onGetLabConstructionsCompletedDelegate;
        private BeginOperationDelegate onBeginGetObjectL2SubDelegate;
        private EndOperationDelegate onEndGetObjectL2SubDelegate;
        private System.Threading.SendOrPostCallback onGetObjectL2SubCompletedDelegate;
        private BeginOperationDelegate onBeginGetObjectShaxMatDelegate;
        private EndOperationDelegate onEndGetObjectShaxMatDelegate;
        private System.Threading.SendOrPostCallback onGetObjectShaxMatCompletedDelegate;
        private BeginOperationDelegate onBeginGetEtalonInfoDelegate;
        private EndOperationDelegate onEndGetEtalonInfoDelegate;
        private System.Threading.SendOrPostCallback onGetEtalonInfoCompletedDelegate;
        private BeginOperationDelegate onBeginGetObjectTechnologyCardDelegate;
        private EndOperationDelegate onEndGetObjectTechnologyCardDelegate;
        private System.Threading.SendOrPostCallback onGetObjectTechnologyCardCompletedDelegate;
        private BeginOperationDelegate onBeginGetObjectL5Delegate;
        private EndOperationDelegate onEndGetObjectL5Delegate;
        private System.Threading.SendOrPostCallback onGetObjectL5CompletedDelegate;
        private BeginOperationDelegate onBeginGetObjectL6Delegate;
        private EndOperationDelegate onEndGetObjectL6Delegate;
        private System.Threading.SendOrPostCallback onGetObjectL6CompletedDelegate;
        private BeginOperationDelegate onBeginGetLastFactsDelegate;
        private EndOperationDelegate onEndGetLastFactsDelegate;
        private System.Threading.SendOrPostCallback onGetLastFactsCompletedDelegate;
        private BeginOperationDelegate onBeginGetLastFactsV2Delegate;
        private EndOperationDelegate onEndGetLastFactsV2Delegate;
        private System.Threading.SendOrPostCallback onGetLastFactsV2CompletedDelegate;
        private BeginOperationDelegate onBeginGetLastFactsV2DopKKDelegate;
        private EndOperationDelegate onEndGetLastFactsV2DopKKDelegate;
        private System.Threading.SendOrPostCallback onGetLastFactsV2DopKKCompletedDelegate;
        private BeginOperationDelegate onBeginGetLabControlPointsDelegate;
        private EndOperationDelegate onEndGetLabControlPointsDelegate;
        private System.Threading.SendOrPostCallback onGetLabControlPointsCompletedDelegate;
        private BeginOperationDelegate onBeginGetLabControlPointsDopKKDelegate;
        private EndOperationDelegate onEndGetLabControlPointsDopKKDelegate;
        private System.Threading.SendOrPostCallback onGetLabControlPointsDopKKCompletedDelegate;
        private BeginOperationDelegate onBeginGetLabQuantityDelegate;
        private EndOperationDelegate onEndGetLabQuantityDelegate;
        private System.Threading.SendOrPostCallback onGetLabQuantityCompletedDelegate;
        private BeginOperationDelegate onBeginGetBd_PrivizkaWithSerDelegate;
        private EndOperationDelegate onEndGetBd_PrivizkaWithSerDelegate;
        private System.Threading.SendOrPostCallback onGetBd_PrivizkaWithSerCompletedDelegate;
        private BeginOperationDelegate onBeginGetLabCCDelegate;
        private EndOperationDelegate onEndGetLabCCDelegate;
        private System.Threading.SendOrPostCallback onGetLabCCCompletedDelegate;
        private BeginOperationDelegate onBeginGetLabCCDopKKDelegate;
        private EndOperationDelegate onEndGetLabCCDopKKDelegate;
        private System.Threading.SendOrPostCallback onGetLabCCDopKKCompletedDelegate;
        private BeginOperationDelegate onBeginSaveVandalizmDelegate;
        private EndOperationDelegate onEndSaveVandalizmDelegate;
        private System.Threading.SendOrPostCallback onSaveVandalizmCompletedDelegate;
        private BeginOperationDelegate onBeginSaveControlScheduleDelegate;
        private EndOperationDelegate onEndSaveControlScheduleDelegate;
        private System.Threading.SendOrPostCallback onSaveControlScheduleCompletedDelegate;
        private BeginOperationDelegate onBeginSaveDevPointDelegate;
        private EndOperationDelegate onEndSaveDevPointDelegate;
        private System.Threading.SendOrPostCallback onSaveDevPointCompletedDelegate;
        private BeginOperationDelegate onBeginSaveExtraDelegate;
        private EndOperationDelegate onEndSaveExtraDelegate;
        private System.Threading.SendOrPostCallback onSaveExtraCompletedDelegate;
        private BeginOperationDelegate onBeginSaveQuantityDelegate;
        private EndOperationDelegate onEndSaveQuantityDelegate;
        private System.Threading.SendOrPostCallback onSaveQuantityCompletedDelegate;
        private BeginOperationDelegate onBeginSaveQuantityV2Delegate;
        private EndOperationDelegate onEndSaveQuantityV2Delegate;
        private System.Threading.SendOrPostCallback onSaveQuantityV2CompletedDelegate;
        private BeginOperationDelegate onBeginSaveQuantitySMRDelegate;
        private EndOperationDelegate onEndSaveQuantitySMRDelegate;
        private System.Threading.SendOrPostCallback onSaveQuantitySMRCompletedDelegate;
        private BeginOperationDelegate onBeginGetLabQuantitySMRDelegate;
        private EndOperationDelegate onEndGetLabQuantitySMRDelegate;
        private System.Threading.SendOrPostCallback onGetLabQuantitySMRCompletedDelegate;
        
        public ServiceFactClient() {
        }
        
        public ServiceFactClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public event System.EventHandler<GetRulesTextCompletedEventArgs> GetRulesTextCompleted;
        
        public event System.EventHandler<GetContactFakeCompletedEventArgs> GetContactFakeCompleted;
        
        public event System.EventHandler<SaveError1CompletedEventArgs> SaveError1Completed;
        
        public event System.EventHandler<SaveError2CompletedEventArgs> SaveError2Completed;
        
        public event System.EventHandler<GetBD_ImportantSTKsCompletedEventArgs> GetBD_ImportantSTKsCompleted;
        
        public event System.EventHandler<GetShaxMatV2CompletedEventArgs> GetShaxMatV2Completed;
        
        public event System.EventHandler<GetEmployeeConstructionCompletedEventArgs> GetEmployeeConstructionCompleted;
        
        public event System.EventHandler<GetEmployeeConstructionV2CompletedEventArgs> GetEmployeeConstructionV2Completed;
        
        public event System.EventHandler<GetLabEmployeesCompletedEventArgs> GetLabEmployeesCompleted;
        
        public event System.EventHandler<GetLabConstructionsCompletedEventArgs> GetLabConstructionsCompleted;
        
        public event System.EventHandler<GetObjectL2SubCompletedEventArgs> GetObjectL2SubCompleted;
        
        public event System.EventHandler<GetObjectShaxMatCompletedEventArgs> GetObjectShaxMatCompleted;
        
        public event System.EventHandler<GetEtalonInfoCompletedEventArgs> GetEtalonInfoCompleted;
        
        public event System.EventHandler<GetObjectTechnologyCardCompletedEventArgs> GetObjectTechnologyCardCompleted;
        
        public event System.EventHandler<GetObjectL5CompletedEventArgs> GetObjectL5Completed;
        
        public event System.EventHandler<GetObjectL6CompletedEventArgs> GetObjectL6Completed;
        
        public event System.EventHandler<GetLastFactsCompletedEventArgs> GetLastFactsCompleted;
        
        public event System.EventHandler<GetLastFactsV2CompletedEventArgs> GetLastFactsV2Completed;
        
        public event System.EventHandler<GetLastFactsV2DopKKCompletedEventArgs> GetLastFactsV2DopKKCompleted;
        
        public event System.EventHandler<GetLabControlPointsCompletedEventArgs> GetLabControlPointsCompleted;
        
        public event System.EventHandler<GetLabControlPointsDopKKCompletedEventArgs> GetLabControlPointsDopKKCompleted;
        
        public event System.EventHandler<GetLabQuantityCompletedEventArgs> GetLabQuantityCompleted;
        
        public event System.EventHandler<GetBd_PrivizkaWithSerCompletedEventArgs> GetBd_PrivizkaWithSerCompleted;
        
        public event System.EventHandler<GetLabCCCompletedEventArgs> GetLabCCCompleted;
        
        public event System.EventHandler<GetLabCCDopKKCompletedEventArgs> GetLabCCDopKKCompleted;
        
        public event System.EventHandler<SaveVandalizmCompletedEventArgs> SaveVandalizmCompleted;
        
        public event System.EventHandler<SaveControlScheduleCompletedEventArgs> SaveControlScheduleCompleted;
        
        public event System.EventHandler<SaveDevPointCompletedEventArgs> SaveDevPointCompleted;
        
        public event System.EventHandler<SaveExtraCompletedEventArgs> SaveExtraCompleted;
        
        public event System.EventHandler<SaveQuantityCompletedEventArgs> SaveQuantityCompleted;
        
        public event System.EventHandler<SaveQuantityV2CompletedEventArgs> SaveQuantityV2Completed;
        
        public event System.EventHandler<SaveQuantitySMRCompletedEventArgs> SaveQuantitySMRCompleted;
        
        public event System.EventHandler<GetLabQuantitySMRCompletedEventArgs> GetLabQuantitySMRCompleted;
        
        public GEN_MODELS.OptionsModelWarningRulesText[] GetRulesText(int id_construction, int id_employee, string key) {
            return base.Channel.GetRulesText(id_construction, id_employee, key);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetRulesText(int id_construction, int id_employee, string key, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRulesText(id_construction, id_employee, key, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GEN_MODELS.OptionsModelWarningRulesText[] EndGetRulesText(System.IAsyncResult result) {
            return base.Channel.EndGetRulesText(result);
        }
        
        private System.IAsyncResult OnBeginGetRulesText(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int id_construction = ((int)(inValues[0]));
            int id_employee = ((int)(inValues[1]));
            string key = ((string)(inValues[2]));
            return this.BeginGetRulesText(id_construction, id_employee, key, callback, asyncState);
        }
        
        private object[] OnEndGetRulesText(System.IAsyncResult result) {
            GEN_MODELS.OptionsModelWarningRulesText[] retVal = this.EndGetRulesText(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetRulesTextCompleted(object state) {
            if ((this.GetRulesTextCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetRulesTextCompleted(this, new GetRulesTextCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetRulesTextAsync(int id_construction, int id_employee, string key) {
            this.GetRulesTextAsync(id_construction, id_employee, key, null);
        }
        
        public void GetRulesTextAsync(int id_construction, int id_employee, string key, object userState) {
            if ((this.onBeginGetRulesTextDelegate == null)) {
                this.onBeginGetRulesTextDelegate = new BeginOperationDelegate(this.OnBeginGetRulesText);
            }
            if ((this.onEndGetRulesTextDelegate == null)) {
                this.onEndGetRulesTextDelegate = new EndOperationDelegate(this.OnEndGetRulesText);
            }
            if ((this.onGetRulesTextCompletedDelegate == null)) {
                this.onGetRulesTextCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetRulesTextCompleted);
            }
            base.InvokeAsync(this.onBeginGetRulesTextDelegate, new object[] {
                        id_construction,
                        id_employee,
                        key}, this.onEndGetRulesTextDelegate, this.onGetRulesTextCompletedDelegate, userState);
        }
        
        public GEN_MODELS.OptionsModelContactFake[] GetContactFake(int id_construction, int id_employee, string key) {
            return base.Channel.GetContactFake(id_construction, id_employee, key);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetContactFake(int id_construction, int id_employee, string key, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetContactFake(id_construction, id_employee, key, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GEN_MODELS.OptionsModelContactFake[] EndGetContactFake(System.IAsyncResult result) {
            return base.Channel.EndGetContactFake(result);
        }
        
        private System.IAsyncResult OnBeginGetContactFake(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int id_construction = ((int)(inValues[0]));
            int id_employee = ((int)(inValues[1]));
            string key = ((string)(inValues[2]));
            return this.BeginGetContactFake(id_construction, id_employee, key, callback, asyncState);
        }
        
        private object[] OnEndGetContactFake(System.IAsyncResult result) {
            GEN_MODELS.OptionsModelContactFake[] retVal = this.EndGetContactFake(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetContactFakeCompleted(object state) {
            if ((this.GetContactFakeCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetContactFakeCompleted(this, new GetContactFakeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetContactFakeAsync(int id_construction, int id_employee, string key) {
            this.GetContactFakeAsync(id_construction, id_employee, key, null);
        }
        
        public void GetContactFakeAsync(int id_construction, int id_employee, string key, object userState) {
            if ((this.onBeginGetContactFakeDelegate == null)) {
                this.onBeginGetContactFakeDelegate = new BeginOperationDelegate(this.OnBeginGetContactFake);
            }
            if ((this.onEndGetContactFakeDelegate == null)) {
                this.onEndGetContactFakeDelegate = new EndOperationDelegate(this.OnEndGetContactFake);
            }
            if ((this.onGetContactFakeCompletedDelegate == null)) {
                this.onGetContactFakeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetContactFakeCompleted);
            }
            base.InvokeAsync(this.onBeginGetContactFakeDelegate, new object[] {
                        id_construction,
                        id_employee,
                        key}, this.onEndGetContactFakeDelegate, this.onGetContactFakeCompletedDelegate, userState);
        }
        
        public int SaveError1(GEN_MODELS.FactModelBD_ReportError1[] info, int id_construction, int id_employee, string key) {
            return base.Channel.SaveError1(info, id_construction, id_employee, key);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSaveError1(GEN_MODELS.FactModelBD_ReportError1[] info, int id_construction, int id_employee, string key, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveError1(info, id_construction, id_employee, key, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int EndSaveError1(System.IAsyncResult result) {
            return base.Channel.EndSaveError1(result);
        }
        
        private System.IAsyncResult OnBeginSaveError1(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GEN_MODELS.FactModelBD_ReportError1[] info = ((GEN_MODELS.FactModelBD_ReportError1[])(inValues[0]));
            int id_construction = ((int)(inValues[1]));
            int id_employee = ((int)(inValues[2]));
            string key = ((string)(inValues[3]));
            return this.BeginSaveError1(info, id_construction, id_employee, key, callback, asyncState);
        }
        
        private object[] OnEndSaveError1(System.IAsyncResult result) {
            int retVal = this.EndSaveError1(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveError1Completed(object state) {
            if ((this.SaveError1Completed != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveError1Completed(this, new SaveError1CompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveError1Async(GEN_MODELS.FactModelBD_ReportError1[] info, int id_construction, int id_employee, string key) {
            this.SaveError1Async(info, id_construction, id_employee, key, null);
        }
        
        public void SaveError1Async(GEN_MODELS.FactModelBD_ReportError1[] info, int id_construction, int id_employee, string key, object userState) {
            if ((this.onBeginSaveError1Delegate == null)) {
                this.onBeginSaveError1Delegate = new BeginOperationDelegate(this.OnBeginSaveError1);
            }
            if ((this.onEndSaveError1Delegate == null)) {
                this.onEndSaveError1Delegate = new EndOperationDelegate(this.OnEndSaveError1);
            }
            if ((this.onSaveError1CompletedDelegate == null)) {
                this.onSaveError1CompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveError1Completed);
            }
            base.InvokeAsync(this.onBeginSaveError1Delegate, new object[] {
                        info,
                        id_construction,
                        id_employee,
                        key}, this.onEndSaveError1Delegate, this.onSaveError1CompletedDelegate, userState);
        }
        
        public int SaveError2(GEN_MODELS.FactModelBD_ReportError2[] info, int id_construction, int id_employee, string key) {
            return base.Channel.SaveError2(info, id_construction, id_employee, key);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSaveError2(GEN_MODELS.FactModelBD_ReportError2[] info, int id_construction, int id_employee, string key, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveError2(info, id_construction, id_employee, key, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int EndSaveError2(System.IAsyncResult result) {
            return base.Channel.EndSaveError2(result);
        }
        
        private System.IAsyncResult OnBeginSaveError2(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GEN_MODELS.FactModelBD_ReportError2[] info = ((GEN_MODELS.FactModelBD_ReportError2[])(inValues[0]));
            int id_construction = ((int)(inValues[1]));
            int id_employee = ((int)(inValues[2]));
            string key = ((string)(inValues[3]));
            return this.BeginSaveError2(info, id_construction, id_employee, key, callback, asyncState);
        }
        
        private object[] OnEndSaveError2(System.IAsyncResult result) {
            int retVal = this.EndSaveError2(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveError2Completed(object state) {
            if ((this.SaveError2Completed != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveError2Completed(this, new SaveError2CompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveError2Async(GEN_MODELS.FactModelBD_ReportError2[] info, int id_construction, int id_employee, string key) {
            this.SaveError2Async(info, id_construction, id_employee, key, null);
        }
        
        public void SaveError2Async(GEN_MODELS.FactModelBD_ReportError2[] info, int id_construction, int id_employee, string key, object userState) {
            if ((this.onBeginSaveError2Delegate == null)) {
                this.onBeginSaveError2Delegate = new BeginOperationDelegate(this.OnBeginSaveError2);
            }
            if ((this.onEndSaveError2Delegate == null)) {
                this.onEndSaveError2Delegate = new EndOperationDelegate(this.OnEndSaveError2);
            }
            if ((this.onSaveError2CompletedDelegate == null)) {
                this.onSaveError2CompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveError2Completed);
            }
            base.InvokeAsync(this.onBeginSaveError2Delegate, new object[] {
                        info,
                        id_construction,
                        id_employee,
                        key}, this.onEndSaveError2Delegate, this.onSaveError2CompletedDelegate, userState);
        }
        
        public IXVALIX.BD_ImportantSTK[] GetBD_ImportantSTKs(int id_construction, string key) {
            return base.Channel.GetBD_ImportantSTKs(id_construction, key);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetBD_ImportantSTKs(int id_construction, string key, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetBD_ImportantSTKs(id_construction, key, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public IXVALIX.BD_ImportantSTK[] EndGetBD_ImportantSTKs(System.IAsyncResult result) {
            return base.Channel.EndGetBD_ImportantSTKs(result);
        }
        
        private System.IAsyncResult OnBeginGetBD_ImportantSTKs(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int id_construction = ((int)(inValues[0]));
            string key = ((string)(inValues[1]));
            return this.BeginGetBD_ImportantSTKs(id_construction, key, callback, asyncState);
        }
        
        private object[] OnEndGetBD_ImportantSTKs(System.IAsyncResult result) {
            IXVALIX.BD_ImportantSTK[] retVal = this.EndGetBD_ImportantSTKs(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetBD_ImportantSTKsCompleted(object state) {
            if ((this.GetBD_ImportantSTKsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetBD_ImportantSTKsCompleted(this, new GetBD_ImportantSTKsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetBD_ImportantSTKsAsync(int id_construction, string key) {
            this.GetBD_ImportantSTKsAsync(id_construction, key, null);
        }
        
        public void GetBD_ImportantSTKsAsync(int id_construction, string key, object userState) {
            if ((this.onBeginGetBD_ImportantSTKsDelegate == null)) {
                this.onBeginGetBD_ImportantSTKsDelegate = new BeginOperationDelegate(this.OnBeginGetBD_ImportantSTKs);
            }
            if ((this.onEndGetBD_ImportantSTKsDelegate == null)) {
                this.onEndGetBD_ImportantSTKsDelegate = new EndOperationDelegate(this.OnEndGetBD_ImportantSTKs);
            }
            if ((this.onGetBD_ImportantSTKsCompletedDelegate == null)) {
                this.onGetBD_ImportantSTKsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetBD_ImportantSTKsCompleted);
            }
            base.InvokeAsync(this.onBeginGetBD_ImportantSTKsDelegate, new object[] {
                        id_construction,
                        key}, this.onEndGetBD_ImportantSTKsDelegate, this.onGetBD_ImportantSTKsCompletedDelegate, userState);
        }
        
        public IXVALIX.Models.SimulatorModelShaxMatV2[] GetShaxMatV2(int id_construction, string key) {
            return base.Channel.GetShaxMatV2(id_construction, key);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetShaxMatV2(int id_construction, string key, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetShaxMatV2(id_construction, key, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public IXVALIX.Models.SimulatorModelShaxMatV2[] EndGetShaxMatV2(System.IAsyncResult result) {
            return base.Channel.EndGetShaxMatV2(result);
        }
        
        private System.IAsyncResult OnBeginGetShaxMatV2(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int id_construction = ((int)(inValues[0]));
            string key = ((string)(inValues[1]));
            return this.BeginGetShaxMatV2(id_construction, key, callback, asyncState);
        }
        
        private object[] OnEndGetShaxMatV2(System.IAsyncResult result) {
            IXVALIX.Models.SimulatorModelShaxMatV2[] retVal = this.EndGetShaxMatV2(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetShaxMatV2Completed(object state) {
            if ((this.GetShaxMatV2Completed != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetShaxMatV2Completed(this, new GetShaxMatV2CompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetShaxMatV2Async(int id_construction, string key) {
            this.GetShaxMatV2Async(id_construction, key, null);
        }
        
        public void GetShaxMatV2Async(int id_construction, string key, object userState) {
            if ((this.onBeginGetShaxMatV2Delegate == null)) {
                this.onBeginGetShaxMatV2Delegate = new BeginOperationDelegate(this.OnBeginGetShaxMatV2);
            }
            if ((this.onEndGetShaxMatV2Delegate == null)) {
                this.onEndGetShaxMatV2Delegate = new EndOperationDelegate(this.OnEndGetShaxMatV2);
            }
            if ((this.onGetShaxMatV2CompletedDelegate == null)) {
                this.onGetShaxMatV2CompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetShaxMatV2Completed);
            }
            base.InvokeAsync(this.onBeginGetShaxMatV2Delegate, new object[] {
                        id_construction,
                        key}, this.onEndGetShaxMatV2Delegate, this.onGetShaxMatV2CompletedDelegate, userState);
        }
        
        public IXVALIX.BD_EmployeeConstruction[] GetEmployeeConstruction(string key) {
            return base.Channel.GetEmployeeConstruction(key);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetEmployeeConstruction(string key, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetEmployeeConstruction(key, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public IXVALIX.BD_EmployeeConstruction[] EndGetEmployeeConstruction(System.IAsyncResult result) {
            return base.Channel.EndGetEmployeeConstruction(result);
        }
        
        private System.IAsyncResult OnBeginGetEmployeeConstruction(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string key = ((string)(inValues[0]));
            return this.BeginGetEmployeeConstruction(key, callback, asyncState);
        }
        
        private object[] OnEndGetEmployeeConstruction(System.IAsyncResult result) {
            IXVALIX.BD_EmployeeConstruction[] retVal = this.EndGetEmployeeConstruction(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetEmployeeConstructionCompleted(object state) {
            if ((this.GetEmployeeConstructionCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetEmployeeConstructionCompleted(this, new GetEmployeeConstructionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetEmployeeConstructionAsync(string key) {
            this.GetEmployeeConstructionAsync(key, null);
        }
        
        public void GetEmployeeConstructionAsync(string key, object userState) {
            if ((this.onBeginGetEmployeeConstructionDelegate == null)) {
                this.onBeginGetEmployeeConstructionDelegate = new BeginOperationDelegate(this.OnBeginGetEmployeeConstruction);
            }
            if ((this.onEndGetEmployeeConstructionDelegate == null)) {
                this.onEndGetEmployeeConstructionDelegate = new EndOperationDelegate(this.OnEndGetEmployeeConstruction);
            }
            if ((this.onGetEmployeeConstructionCompletedDelegate == null)) {
                this.onGetEmployeeConstructionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetEmployeeConstructionCompleted);
            }
            base.InvokeAsync(this.onBeginGetEmployeeConstructionDelegate, new object[] {
                        key}, this.onEndGetEmployeeConstructionDelegate, this.onGetEmployeeConstructionCompletedDelegate, userState);
        }
        
        public IXVALIX.BD_EmployeeConstructionV2[] GetEmployeeConstructionV2(string key) {
            return base.Channel.GetEmployeeConstructionV2(key);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetEmployeeConstructionV2(string key, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetEmployeeConstructionV2(key, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public IXVALIX.BD_EmployeeConstructionV2[] EndGetEmployeeConstructionV2(System.IAsyncResult result) {
            return base.Channel.EndGetEmployeeConstructionV2(result);
        }
        
        private System.IAsyncResult OnBeginGetEmployeeConstructionV2(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string key = ((string)(inValues[0]));
            return this.BeginGetEmployeeConstructionV2(key, callback, asyncState);
        }
        
        private object[] OnEndGetEmployeeConstructionV2(System.IAsyncResult result) {
            IXVALIX.BD_EmployeeConstructionV2[] retVal = this.EndGetEmployeeConstructionV2(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetEmployeeConstructionV2Completed(object state) {
            if ((this.GetEmployeeConstructionV2Completed != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetEmployeeConstructionV2Completed(this, new GetEmployeeConstructionV2CompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetEmployeeConstructionV2Async(string key) {
            this.GetEmployeeConstructionV2Async(key, null);
        }
        
        public void GetEmployeeConstructionV2Async(string key, object userState) {
            if ((this.onBeginGetEmployeeConstructionV2Delegate == null)) {
                this.onBeginGetEmployeeConstructionV2Delegate = new BeginOperationDelegate(this.OnBeginGetEmployeeConstructionV2);
            }
            if ((this.onEndGetEmployeeConstructionV2Delegate == null)) {
                this.onEndGetEmployeeConstructionV2Delegate = new EndOperationDelegate(this.OnEndGetEmployeeConstructionV2);
            }
            if ((this.onGetEmployeeConstructionV2CompletedDelegate == null)) {
                this.onGetEmployeeConstructionV2CompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetEmployeeConstructionV2Completed);
            }
            base.InvokeAsync(this.onBeginGetEmployeeConstructionV2Delegate, new object[] {
                        key}, this.onEndGetEmployeeConstructionV2Delegate, this.onGetEmployeeConstructionV2CompletedDelegate, userState);
        }
        
        public IXVALIX.BD_Employee[] GetLabEmployees(string key) {
            return base.Channel.GetLabEmployees(key);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetLabEmployees(string key, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetLabEmployees(key, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public IXVALIX.BD_Employee[] EndGetLabEmployees(System.IAsyncResult result) {
            return base.Channel.EndGetLabEmployees(result);
        }
        
        private System.IAsyncResult OnBeginGetLabEmployees(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string key = ((string)(inValues[0]));
            return this.BeginGetLabEmployees(key, callback, asyncState);
        }
        
        private object[] OnEndGetLabEmployees(System.IAsyncResult result) {
            IXVALIX.BD_Employee[] retVal = this.EndGetLabEmployees(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetLabEmployeesCompleted(object state) {
            if ((this.GetLabEmployeesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetLabEmployeesCompleted(this, new GetLabEmployeesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetLabEmployeesAsync(string key) {
            this.GetLabEmployeesAsync(key, null);
        }
        
        public void GetLabEmployeesAsync(string key, object userState) {
            if ((this.onBeginGetLabEmployeesDelegate == null)) {
                this.onBeginGetLabEmployeesDelegate = new BeginOperationDelegate(this.OnBeginGetLabEmployees);
            }
            if ((this.onEndGetLabEmployeesDelegate == null)) {
                this.onEndGetLabEmployeesDelegate = new EndOperationDelegate(this.OnEndGetLabEmployees);
            }
            if ((this.onGetLabEmployeesCompletedDelegate == null)) {
                this.onGetLabEmployeesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetLabEmployeesCompleted);
            }
            base.InvokeAsync(this.onBeginGetLabEmployeesDelegate, new object[] {
                        key}, this.onEndGetLabEmployeesDelegate, this.onGetLabEmployeesCompletedDelegate, userState);
        }
        
        public IXVALIX.BD_Construction[] GetLabConstructions(string key) {
            return base.Channel.GetLabConstructions(key);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetLabConstructions(string key, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetLabConstructions(key, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public IXVALIX.BD_Construction[] EndGetLabConstructions(System.IAsyncResult result) {
            return base.Channel.EndGetLabConstructions(result);
        }
        
        private System.IAsyncResult OnBeginGetLabConstructions(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string key = ((string)(inValues[0]));
            return this.BeginGetLabConstructions(key, callback, asyncState);
        }
        
        private object[] OnEndGetLabConstructions(System.IAsyncResult result) {
            IXVALIX.BD_Construction[] retVal = this.EndGetLabConstructions(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetLabConstructionsCompleted(object state) {
            if ((this.GetLabConstructionsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetLabConstructionsCompleted(this, new GetLabConstructionsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetLabConstructionsAsync(string key) {
            this.GetLabConstructionsAsync(key, null);
        }
        
        public void GetLabConstructionsAsync(string key, object userState) {
            if ((this.onBeginGetLabConstructionsDelegate == null)) {
                this.onBeginGetLabConstructionsDelegate = new BeginOperationDelegate(this.OnBeginGetLabConstructions);
            }
            if ((this.onEndGetLabConstructionsDelegate == null)) {
                this.onEndGetLabConstructionsDelegate = new EndOperationDelegate(this.OnEndGetLabConstructions);
            }
            if ((this.onGetLabConstructionsCompletedDelegate == null)) {
                this.onGetLabConstructionsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetLabConstructionsCompleted);
            }
            base.InvokeAsync(this.onBeginGetLabConstructionsDelegate, new object[] {
                        key}, this.onEndGetLabConstructionsDelegate, this.onGetLabConstructionsCompletedDelegate, userState);
        }
        
        public IXVALIX.BD_L2Sublayer2[] GetObjectL2Sub(int id_construction, string key) {
            return base.Channel.GetObjectL2Sub(id_construction, key);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetObjectL2Sub(int id_construction, string key, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetObjectL2Sub(id_construction, key, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public IXVALIX.BD_L2Sublayer2[] EndGetObjectL2Sub(System.IAsyncResult result) {
            return base.Channel.EndGetObjectL2Sub(result);
        }
        
        private System.IAsyncResult OnBeginGetObjectL2Sub(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int id_construction = ((int)(inValues[0]));
            string key = ((string)(inValues[1]));
            return this.BeginGetObjectL2Sub(id_construction, key, callback, asyncState);
        }
        
        private object[] OnEndGetObjectL2Sub(System.IAsyncResult result) {
            IXVALIX.BD_L2Sublayer2[] retVal = this.EndGetObjectL2Sub(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetObjectL2SubCompleted(object state) {
            if ((this.GetObjectL2SubCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetObjectL2SubCompleted(this, new GetObjectL2SubCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetObjectL2SubAsync(int id_construction, string key) {
            this.GetObjectL2SubAsync(id_construction, key, null);
        }
        
        public void GetObjectL2SubAsync(int id_construction, string key, object userState) {
            if ((this.onBeginGetObjectL2SubDelegate == null)) {
                this.onBeginGetObjectL2SubDelegate = new BeginOperationDelegate(this.OnBeginGetObjectL2Sub);
            }
            if ((this.onEndGetObjectL2SubDelegate == null)) {
                this.onEndGetObjectL2SubDelegate = new EndOperationDelegate(this.OnEndGetObjectL2Sub);
            }
            if ((this.onGetObjectL2SubCompletedDelegate == null)) {
                this.onGetObjectL2SubCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetObjectL2SubCompleted);
            }
            base.InvokeAsync(this.onBeginGetObjectL2SubDelegate, new object[] {
                        id_construction,
                        key}, this.onEndGetObjectL2SubDelegate, this.onGetObjectL2SubCompletedDelegate, userState);
        }
        
        public IXVALIX.BD_ShaxMat[] GetObjectShaxMat(int id_construction, string key) {
            return base.Channel.GetObjectShaxMat(id_construction, key);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetObjectShaxMat(int id_construction, string key, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetObjectShaxMat(id_construction, key, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public IXVALIX.BD_ShaxMat[] EndGetObjectShaxMat(System.IAsyncResult result) {
            return base.Channel.EndGetObjectShaxMat(result);
        }
        
        private System.IAsyncResult OnBeginGetObjectShaxMat(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int id_construction = ((int)(inValues[0]));
            string key = ((string)(inValues[1]));
            return this.BeginGetObjectShaxMat(id_construction, key, callback, asyncState);
        }
        
        private object[] OnEndGetObjectShaxMat(System.IAsyncResult result) {
            IXVALIX.BD_ShaxMat[] retVal = this.EndGetObjectShaxMat(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetObjectShaxMatCompleted(object state) {
            if ((this.GetObjectShaxMatCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetObjectShaxMatCompleted(this, new GetObjectShaxMatCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetObjectShaxMatAsync(int id_construction, string key) {
            this.GetObjectShaxMatAsync(id_construction, key, null);
        }
        
        public void GetObjectShaxMatAsync(int id_construction, string key, object userState) {
            if ((this.onBeginGetObjectShaxMatDelegate == null)) {
                this.onBeginGetObjectShaxMatDelegate = new BeginOperationDelegate(this.OnBeginGetObjectShaxMat);
            }
            if ((this.onEndGetObjectShaxMatDelegate == null)) {
                this.onEndGetObjectShaxMatDelegate = new EndOperationDelegate(this.OnEndGetObjectShaxMat);
            }
            if ((this.onGetObjectShaxMatCompletedDelegate == null)) {
                this.onGetObjectShaxMatCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetObjectShaxMatCompleted);
            }
            base.InvokeAsync(this.onBeginGetObjectShaxMatDelegate, new object[] {
                        id_construction,
                        key}, this.onEndGetObjectShaxMatDelegate, this.onGetObjectShaxMatCompletedDelegate, userState);
        }
        
        public IXVALIX.BD_EtalonInfo[] GetEtalonInfo(int id_construction, string key) {
            return base.Channel.GetEtalonInfo(id_construction, key);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetEtalonInfo(int id_construction, string key, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetEtalonInfo(id_construction, key, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public IXVALIX.BD_EtalonInfo[] EndGetEtalonInfo(System.IAsyncResult result) {
            return base.Channel.EndGetEtalonInfo(result);
        }
        
        private System.IAsyncResult OnBeginGetEtalonInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int id_construction = ((int)(inValues[0]));
            string key = ((string)(inValues[1]));
            return this.BeginGetEtalonInfo(id_construction, key, callback, asyncState);
        }
        
        private object[] OnEndGetEtalonInfo(System.IAsyncResult result) {
            IXVALIX.BD_EtalonInfo[] retVal = this.EndGetEtalonInfo(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetEtalonInfoCompleted(object state) {
            if ((this.GetEtalonInfoCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetEtalonInfoCompleted(this, new GetEtalonInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetEtalonInfoAsync(int id_construction, string key) {
            this.GetEtalonInfoAsync(id_construction, key, null);
        }
        
        public void GetEtalonInfoAsync(int id_construction, string key, object userState) {
            if ((this.onBeginGetEtalonInfoDelegate == null)) {
                this.onBeginGetEtalonInfoDelegate = new BeginOperationDelegate(this.OnBeginGetEtalonInfo);
            }
            if ((this.onEndGetEtalonInfoDelegate == null)) {
                this.onEndGetEtalonInfoDelegate = new EndOperationDelegate(this.OnEndGetEtalonInfo);
            }
            if ((this.onGetEtalonInfoCompletedDelegate == null)) {
                this.onGetEtalonInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetEtalonInfoCompleted);
            }
            base.InvokeAsync(this.onBeginGetEtalonInfoDelegate, new object[] {
                        id_construction,
                        key}, this.onEndGetEtalonInfoDelegate, this.onGetEtalonInfoCompletedDelegate, userState);
        }
        
        public IXVALIX.BD_TechnologyCard[] GetObjectTechnologyCard(int id_construction, string key) {
            return base.Channel.GetObjectTechnologyCard(id_construction, key);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetObjectTechnologyCard(int id_construction, string key, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetObjectTechnologyCard(id_construction, key, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public IXVALIX.BD_TechnologyCard[] EndGetObjectTechnologyCard(System.IAsyncResult result) {
            return base.Channel.EndGetObjectTechnologyCard(result);
        }
        
        private System.IAsyncResult OnBeginGetObjectTechnologyCard(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int id_construction = ((int)(inValues[0]));
            string key = ((string)(inValues[1]));
            return this.BeginGetObjectTechnologyCard(id_construction, key, callback, asyncState);
        }
        
        private object[] OnEndGetObjectTechnologyCard(System.IAsyncResult result) {
            IXVALIX.BD_TechnologyCard[] retVal = this.EndGetObjectTechnologyCard(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetObjectTechnologyCardCompleted(object state) {
            if ((this.GetObjectTechnologyCardCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetObjectTechnologyCardCompleted(this, new GetObjectTechnologyCardCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetObjectTechnologyCardAsync(int id_construction, string key) {
            this.GetObjectTechnologyCardAsync(id_construction, key, null);
        }
        
        public void GetObjectTechnologyCardAsync(int id_construction, string key, object userState) {
            if ((this.onBeginGetObjectTechnologyCardDelegate == null)) {
                this.onBeginGetObjectTechnologyCardDelegate = new BeginOperationDelegate(this.OnBeginGetObjectTechnologyCard);
            }
            if ((this.onEndGetObjectTechnologyCardDelegate == null)) {
                this.onEndGetObjectTechnologyCardDelegate = new EndOperationDelegate(this.OnEndGetObjectTechnologyCard);
            }
            if ((this.onGetObjectTechnologyCardCompletedDelegate == null)) {
                this.onGetObjectTechnologyCardCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetObjectTechnologyCardCompleted);
            }
            base.InvokeAsync(this.onBeginGetObjectTechnologyCardDelegate, new object[] {
                        id_construction,
                        key}, this.onEndGetObjectTechnologyCardDelegate, this.onGetObjectTechnologyCardCompletedDelegate, userState);
        }
        
        public IXVALIX.BD_Layer5[] GetObjectL5(int id_construction, string key) {
            return base.Channel.GetObjectL5(id_construction, key);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetObjectL5(int id_construction, string key, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetObjectL5(id_construction, key, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public IXVALIX.BD_Layer5[] EndGetObjectL5(System.IAsyncResult result) {
            return base.Channel.EndGetObjectL5(result);
        }
        
        private System.IAsyncResult OnBeginGetObjectL5(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int id_construction = ((int)(inValues[0]));
            string key = ((string)(inValues[1]));
            return this.BeginGetObjectL5(id_construction, key, callback, asyncState);
        }
        
        private object[] OnEndGetObjectL5(System.IAsyncResult result) {
            IXVALIX.BD_Layer5[] retVal = this.EndGetObjectL5(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetObjectL5Completed(object state) {
            if ((this.GetObjectL5Completed != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetObjectL5Completed(this, new GetObjectL5CompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetObjectL5Async(int id_construction, string key) {
            this.GetObjectL5Async(id_construction, key, null);
        }
        
        public void GetObjectL5Async(int id_construction, string key, object userState) {
            if ((this.onBeginGetObjectL5Delegate == null)) {
                this.onBeginGetObjectL5Delegate = new BeginOperationDelegate(this.OnBeginGetObjectL5);
            }
            if ((this.onEndGetObjectL5Delegate == null)) {
                this.onEndGetObjectL5Delegate = new EndOperationDelegate(this.OnEndGetObjectL5);
            }
            if ((this.onGetObjectL5CompletedDelegate == null)) {
                this.onGetObjectL5CompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetObjectL5Completed);
            }
            base.InvokeAsync(this.onBeginGetObjectL5Delegate, new object[] {
                        id_construction,
                        key}, this.onEndGetObjectL5Delegate, this.onGetObjectL5CompletedDelegate, userState);
        }
        
        public IXVALIX.BD_Layer6[] GetObjectL6(int id_construction, string key) {
            return base.Channel.GetObjectL6(id_construction, key);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetObjectL6(int id_construction, string key, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetObjectL6(id_construction, key, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public IXVALIX.BD_Layer6[] EndGetObjectL6(System.IAsyncResult result) {
            return base.Channel.EndGetObjectL6(result);
        }
        
        private System.IAsyncResult OnBeginGetObjectL6(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int id_construction = ((int)(inValues[0]));
            string key = ((string)(inValues[1]));
            return this.BeginGetObjectL6(id_construction, key, callback, asyncState);
        }
        
        private object[] OnEndGetObjectL6(System.IAsyncResult result) {
            IXVALIX.BD_Layer6[] retVal = this.EndGetObjectL6(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetObjectL6Completed(object state) {
            if ((this.GetObjectL6Completed != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetObjectL6Completed(this, new GetObjectL6CompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetObjectL6Async(int id_construction, string key) {
            this.GetObjectL6Async(id_construction, key, null);
        }
        
        public void GetObjectL6Async(int id_construction, string key, object userState) {
            if ((this.onBeginGetObjectL6Delegate == null)) {
                this.onBeginGetObjectL6Delegate = new BeginOperationDelegate(this.OnBeginGetObjectL6);
            }
            if ((this.onEndGetObjectL6Delegate == null)) {
                this.onEndGetObjectL6Delegate = new EndOperationDelegate(this.OnEndGetObjectL6);
            }
            if ((this.onGetObjectL6CompletedDelegate == null)) {
                this.onGetObjectL6CompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetObjectL6Completed);
            }
            base.InvokeAsync(this.onBeginGetObjectL6Delegate, new object[] {
                        id_construction,
                        key}, this.onEndGetObjectL6Delegate, this.onGetObjectL6CompletedDelegate, userState);
        }
        
        public IXVALIX.BD_Labs[] GetLastFacts(int id_employee, System.DateTime date, int id_construction, string key) {
            return base.Channel.GetLastFacts(id_employee, date, id_construction, key);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetLastFacts(int id_employee, System.DateTime date, int id_construction, string key, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetLastFacts(id_employee, date, id_construction, key, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public IXVALIX.BD_Labs[] EndGetLastFacts(System.IAsyncResult result) {
            return base.Channel.EndGetLastFacts(result);
        }
        
        private System.IAsyncResult OnBeginGetLastFacts(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int id_employee = ((int)(inValues[0]));
            System.DateTime date = ((System.DateTime)(inValues[1]));
            int id_construction = ((int)(inValues[2]));
            string key = ((string)(inValues[3]));
            return this.BeginGetLastFacts(id_employee, date, id_construction, key, callback, asyncState);
        }
        
        private object[] OnEndGetLastFacts(System.IAsyncResult result) {
            IXVALIX.BD_Labs[] retVal = this.EndGetLastFacts(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetLastFactsCompleted(object state) {
            if ((this.GetLastFactsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetLastFactsCompleted(this, new GetLastFactsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetLastFactsAsync(int id_employee, System.DateTime date, int id_construction, string key) {
            this.GetLastFactsAsync(id_employee, date, id_construction, key, null);
        }
        
        public void GetLastFactsAsync(int id_employee, System.DateTime date, int id_construction, string key, object userState) {
            if ((this.onBeginGetLastFactsDelegate == null)) {
                this.onBeginGetLastFactsDelegate = new BeginOperationDelegate(this.OnBeginGetLastFacts);
            }
            if ((this.onEndGetLastFactsDelegate == null)) {
                this.onEndGetLastFactsDelegate = new EndOperationDelegate(this.OnEndGetLastFacts);
            }
            if ((this.onGetLastFactsCompletedDelegate == null)) {
                this.onGetLastFactsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetLastFactsCompleted);
            }
            base.InvokeAsync(this.onBeginGetLastFactsDelegate, new object[] {
                        id_employee,
                        date,
                        id_construction,
                        key}, this.onEndGetLastFactsDelegate, this.onGetLastFactsCompletedDelegate, userState);
        }
        
        public IXVALIX.BD_LabsV2[] GetLastFactsV2(int id_employee, System.DateTime date, int id_construction, string key) {
            return base.Channel.GetLastFactsV2(id_employee, date, id_construction, key);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetLastFactsV2(int id_employee, System.DateTime date, int id_construction, string key, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetLastFactsV2(id_employee, date, id_construction, key, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public IXVALIX.BD_LabsV2[] EndGetLastFactsV2(System.IAsyncResult result) {
            return base.Channel.EndGetLastFactsV2(result);
        }
        
        private System.IAsyncResult OnBeginGetLastFactsV2(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int id_employee = ((int)(inValues[0]));
            System.DateTime date = ((System.DateTime)(inValues[1]));
            int id_construction = ((int)(inValues[2]));
            string key = ((string)(inValues[3]));
            return this.BeginGetLastFactsV2(id_employee, date, id_construction, key, callback, asyncState);
        }
        
        private object[] OnEndGetLastFactsV2(System.IAsyncResult result) {
            IXVALIX.BD_LabsV2[] retVal = this.EndGetLastFactsV2(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetLastFactsV2Completed(object state) {
            if ((this.GetLastFactsV2Completed != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetLastFactsV2Completed(this, new GetLastFactsV2CompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetLastFactsV2Async(int id_employee, System.DateTime date, int id_construction, string key) {
            this.GetLastFactsV2Async(id_employee, date, id_construction, key, null);
        }
        
        public void GetLastFactsV2Async(int id_employee, System.DateTime date, int id_construction, string key, object userState) {
            if ((this.onBeginGetLastFactsV2Delegate == null)) {
                this.onBeginGetLastFactsV2Delegate = new BeginOperationDelegate(this.OnBeginGetLastFactsV2);
            }
            if ((this.onEndGetLastFactsV2Delegate == null)) {
                this.onEndGetLastFactsV2Delegate = new EndOperationDelegate(this.OnEndGetLastFactsV2);
            }
            if ((this.onGetLastFactsV2CompletedDelegate == null)) {
                this.onGetLastFactsV2CompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetLastFactsV2Completed);
            }
            base.InvokeAsync(this.onBeginGetLastFactsV2Delegate, new object[] {
                        id_employee,
                        date,
                        id_construction,
                        key}, this.onEndGetLastFactsV2Delegate, this.onGetLastFactsV2CompletedDelegate, userState);
        }
        
        public IXVALIX.BD_LabsV2[] GetLastFactsV2DopKK(int id_employee, System.DateTime date, int id_construction, string key) {
            return base.Channel.GetLastFactsV2DopKK(id_employee, date, id_construction, key);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetLastFactsV2DopKK(int id_employee, System.DateTime date, int id_construction, string key, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetLastFactsV2DopKK(id_employee, date, id_construction, key, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public IXVALIX.BD_LabsV2[] EndGetLastFactsV2DopKK(System.IAsyncResult result) {
            return base.Channel.EndGetLastFactsV2DopKK(result);
        }
        
        private System.IAsyncResult OnBeginGetLastFactsV2DopKK(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int id_employee = ((int)(inValues[0]));
            System.DateTime date = ((System.DateTime)(inValues[1]));
            int id_construction = ((int)(inValues[2]));
            string key = ((string)(inValues[3]));
            return this.BeginGetLastFactsV2DopKK(id_employee, date, id_construction, key, callback, asyncState);
        }
        
        private object[] OnEndGetLastFactsV2DopKK(System.IAsyncResult result) {
            IXVALIX.BD_LabsV2[] retVal = this.EndGetLastFactsV2DopKK(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetLastFactsV2DopKKCompleted(object state) {
            if ((this.GetLastFactsV2DopKKCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetLastFactsV2DopKKCompleted(this, new GetLastFactsV2DopKKCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetLastFactsV2DopKKAsync(int id_employee, System.DateTime date, int id_construction, string key) {
            this.GetLastFactsV2DopKKAsync(id_employee, date, id_construction, key, null);
        }
        
        public void GetLastFactsV2DopKKAsync(int id_employee, System.DateTime date, int id_construction, string key, object userState) {
            if ((this.onBeginGetLastFactsV2DopKKDelegate == null)) {
                this.onBeginGetLastFactsV2DopKKDelegate = new BeginOperationDelegate(this.OnBeginGetLastFactsV2DopKK);
            }
            if ((this.onEndGetLastFactsV2DopKKDelegate == null)) {
                this.onEndGetLastFactsV2DopKKDelegate = new EndOperationDelegate(this.OnEndGetLastFactsV2DopKK);
            }
            if ((this.onGetLastFactsV2DopKKCompletedDelegate == null)) {
                this.onGetLastFactsV2DopKKCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetLastFactsV2DopKKCompleted);
            }
            base.InvokeAsync(this.onBeginGetLastFactsV2DopKKDelegate, new object[] {
                        id_employee,
                        date,
                        id_construction,
                        key}, this.onEndGetLastFactsV2DopKKDelegate, this.onGetLastFactsV2DopKKCompletedDelegate, userState);
        }
        
        public IXVALIX.BD_ControlPoints[] GetLabControlPoints(int id_employee, System.DateTime date, int id_construction, string key) {
            return base.Channel.GetLabControlPoints(id_employee, date, id_construction, key);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetLabControlPoints(int id_employee, System.DateTime date, int id_construction, string key, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetLabControlPoints(id_employee, date, id_construction, key, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public IXVALIX.BD_ControlPoints[] EndGetLabControlPoints(System.IAsyncResult result) {
            return base.Channel.EndGetLabControlPoints(result);
        }
        
        private System.IAsyncResult OnBeginGetLabControlPoints(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int id_employee = ((int)(inValues[0]));
            System.DateTime date = ((System.DateTime)(inValues[1]));
            int id_construction = ((int)(inValues[2]));
            string key = ((string)(inValues[3]));
            return this.BeginGetLabControlPoints(id_employee, date, id_construction, key, callback, asyncState);
        }
        
        private object[] OnEndGetLabControlPoints(System.IAsyncResult result) {
            IXVALIX.BD_ControlPoints[] retVal = this.EndGetLabControlPoints(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetLabControlPointsCompleted(object state) {
            if ((this.GetLabControlPointsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetLabControlPointsCompleted(this, new GetLabControlPointsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetLabControlPointsAsync(int id_employee, System.DateTime date, int id_construction, string key) {
            this.GetLabControlPointsAsync(id_employee, date, id_construction, key, null);
        }
        
        public void GetLabControlPointsAsync(int id_employee, System.DateTime date, int id_construction, string key, object userState) {
            if ((this.onBeginGetLabControlPointsDelegate == null)) {
                this.onBeginGetLabControlPointsDelegate = new BeginOperationDelegate(this.OnBeginGetLabControlPoints);
            }
            if ((this.onEndGetLabControlPointsDelegate == null)) {
                this.onEndGetLabControlPointsDelegate = new EndOperationDelegate(this.OnEndGetLabControlPoints);
            }
            if ((this.onGetLabControlPointsCompletedDelegate == null)) {
                this.onGetLabControlPointsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetLabControlPointsCompleted);
            }
            base.InvokeAsync(this.onBeginGetLabControlPointsDelegate, new object[] {
                        id_employee,
                        date,
                        id_construction,
                        key}, this.onEndGetLabControlPointsDelegate, this.onGetLabControlPointsCompletedDelegate, userState);
        }
        
        public IXVALIX.BD_ControlPoints[] GetLabControlPointsDopKK(int id_employee, System.DateTime date, int count_graph, int id_construction, string key) {
            return base.Channel.GetLabControlPointsDopKK(id_employee, date, count_graph, id_construction, key);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetLabControlPointsDopKK(int id_employee, System.DateTime date, int count_graph, int id_construction, string key, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetLabControlPointsDopKK(id_employee, date, count_graph, id_construction, key, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public IXVALIX.BD_ControlPoints[] EndGetLabControlPointsDopKK(System.IAsyncResult result) {
            return base.Channel.EndGetLabControlPointsDopKK(result);
        }
        
        private System.IAsyncResult OnBeginGetLabControlPointsDopKK(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int id_employee = ((int)(inValues[0]));
            System.DateTime date = ((System.DateTime)(inValues[1]));
            int count_graph = ((int)(inValues[2]));
            int id_construction = ((int)(inValues[3]));
            string key = ((string)(inValues[4]));
            return this.BeginGetLabControlPointsDopKK(id_employee, date, count_graph, id_construction, key, callback, asyncState);
        }
        
        private object[] OnEndGetLabControlPointsDopKK(System.IAsyncResult result) {
            IXVALIX.BD_ControlPoints[] retVal = this.EndGetLabControlPointsDopKK(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetLabControlPointsDopKKCompleted(object state) {
            if ((this.GetLabControlPointsDopKKCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetLabControlPointsDopKKCompleted(this, new GetLabControlPointsDopKKCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetLabControlPointsDopKKAsync(int id_employee, System.DateTime date, int count_graph, int id_construction, string key) {
            this.GetLabControlPointsDopKKAsync(id_employee, date, count_graph, id_construction, key, null);
        }
        
        public void GetLabControlPointsDopKKAsync(int id_employee, System.DateTime date, int count_graph, int id_construction, string key, object userState) {
            if ((this.onBeginGetLabControlPointsDopKKDelegate == null)) {
                this.onBeginGetLabControlPointsDopKKDelegate = new BeginOperationDelegate(this.OnBeginGetLabControlPointsDopKK);
            }
            if ((this.onEndGetLabControlPointsDopKKDelegate == null)) {
                this.onEndGetLabControlPointsDopKKDelegate = new EndOperationDelegate(this.OnEndGetLabControlPointsDopKK);
            }
            if ((this.onGetLabControlPointsDopKKCompletedDelegate == null)) {
                this.onGetLabControlPointsDopKKCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetLabControlPointsDopKKCompleted);
            }
            base.InvokeAsync(this.onBeginGetLabControlPointsDopKKDelegate, new object[] {
                        id_employee,
                        date,
                        count_graph,
                        id_construction,
                        key}, this.onEndGetLabControlPointsDopKKDelegate, this.onGetLabControlPointsDopKKCompletedDelegate, userState);
        }
        
        public IXVALIX.BD_Quantity[] GetLabQuantity(int id_construction, int id_employee, string key) {
            return base.Channel.GetLabQuantity(id_construction, id_employee, key);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetLabQuantity(int id_construction, int id_employee, string key, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetLabQuantity(id_construction, id_employee, key, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public IXVALIX.BD_Quantity[] EndGetLabQuantity(System.IAsyncResult result) {
            return base.Channel.EndGetLabQuantity(result);
        }
        
        private System.IAsyncResult OnBeginGetLabQuantity(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int id_construction = ((int)(inValues[0]));
            int id_employee = ((int)(inValues[1]));
            string key = ((string)(inValues[2]));
            return this.BeginGetLabQuantity(id_construction, id_employee, key, callback, asyncState);
        }
        
        private object[] OnEndGetLabQuantity(System.IAsyncResult result) {
            IXVALIX.BD_Quantity[] retVal = this.EndGetLabQuantity(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetLabQuantityCompleted(object state) {
            if ((this.GetLabQuantityCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetLabQuantityCompleted(this, new GetLabQuantityCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetLabQuantityAsync(int id_construction, int id_employee, string key) {
            this.GetLabQuantityAsync(id_construction, id_employee, key, null);
        }
        
        public void GetLabQuantityAsync(int id_construction, int id_employee, string key, object userState) {
            if ((this.onBeginGetLabQuantityDelegate == null)) {
                this.onBeginGetLabQuantityDelegate = new BeginOperationDelegate(this.OnBeginGetLabQuantity);
            }
            if ((this.onEndGetLabQuantityDelegate == null)) {
                this.onEndGetLabQuantityDelegate = new EndOperationDelegate(this.OnEndGetLabQuantity);
            }
            if ((this.onGetLabQuantityCompletedDelegate == null)) {
                this.onGetLabQuantityCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetLabQuantityCompleted);
            }
            base.InvokeAsync(this.onBeginGetLabQuantityDelegate, new object[] {
                        id_construction,
                        id_employee,
                        key}, this.onEndGetLabQuantityDelegate, this.onGetLabQuantityCompletedDelegate, userState);
        }
        
        public IXVALIX.Bd_PrivizkaWithSer[] GetBd_PrivizkaWithSer(int id_construction, int id_employee, string key) {
            return base.Channel.GetBd_PrivizkaWithSer(id_construction, id_employee, key);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetBd_PrivizkaWithSer(int id_construction, int id_employee, string key, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetBd_PrivizkaWithSer(id_construction, id_employee, key, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public IXVALIX.Bd_PrivizkaWithSer[] EndGetBd_PrivizkaWithSer(System.IAsyncResult result) {
            return base.Channel.EndGetBd_PrivizkaWithSer(result);
        }
        
        private System.IAsyncResult OnBeginGetBd_PrivizkaWithSer(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int id_construction = ((int)(inValues[0]));
            int id_employee = ((int)(inValues[1]));
            string key = ((string)(inValues[2]));
            return this.BeginGetBd_PrivizkaWithSer(id_construction, id_employee, key, callback, asyncState);
        }
        
        private object[] OnEndGetBd_PrivizkaWithSer(System.IAsyncResult result) {
            IXVALIX.Bd_PrivizkaWithSer[] retVal = this.EndGetBd_PrivizkaWithSer(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetBd_PrivizkaWithSerCompleted(object state) {
            if ((this.GetBd_PrivizkaWithSerCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetBd_PrivizkaWithSerCompleted(this, new GetBd_PrivizkaWithSerCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetBd_PrivizkaWithSerAsync(int id_construction, int id_employee, string key) {
            this.GetBd_PrivizkaWithSerAsync(id_construction, id_employee, key, null);
        }
        
        public void GetBd_PrivizkaWithSerAsync(int id_construction, int id_employee, string key, object userState) {
            if ((this.onBeginGetBd_PrivizkaWithSerDelegate == null)) {
                this.onBeginGetBd_PrivizkaWithSerDelegate = new BeginOperationDelegate(this.OnBeginGetBd_PrivizkaWithSer);
            }
            if ((this.onEndGetBd_PrivizkaWithSerDelegate == null)) {
                this.onEndGetBd_PrivizkaWithSerDelegate = new EndOperationDelegate(this.OnEndGetBd_PrivizkaWithSer);
            }
            if ((this.onGetBd_PrivizkaWithSerCompletedDelegate == null)) {
                this.onGetBd_PrivizkaWithSerCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetBd_PrivizkaWithSerCompleted);
            }
            base.InvokeAsync(this.onBeginGetBd_PrivizkaWithSerDelegate, new object[] {
                        id_construction,
                        id_employee,
                        key}, this.onEndGetBd_PrivizkaWithSerDelegate, this.onGetBd_PrivizkaWithSerCompletedDelegate, userState);
        }
        
        public IXVALIX.BD_CCPoints[] GetLabCC(int id_employee, System.DateTime date, int id_construction, string key) {
            return base.Channel.GetLabCC(id_employee, date, id_construction, key);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetLabCC(int id_employee, System.DateTime date, int id_construction, string key, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetLabCC(id_employee, date, id_construction, key, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public IXVALIX.BD_CCPoints[] EndGetLabCC(System.IAsyncResult result) {
            return base.Channel.EndGetLabCC(result);
        }
        
        private System.IAsyncResult OnBeginGetLabCC(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int id_employee = ((int)(inValues[0]));
            System.DateTime date = ((System.DateTime)(inValues[1]));
            int id_construction = ((int)(inValues[2]));
            string key = ((string)(inValues[3]));
            return this.BeginGetLabCC(id_employee, date, id_construction, key, callback, asyncState);
        }
        
        private object[] OnEndGetLabCC(System.IAsyncResult result) {
            IXVALIX.BD_CCPoints[] retVal = this.EndGetLabCC(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetLabCCCompleted(object state) {
            if ((this.GetLabCCCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetLabCCCompleted(this, new GetLabCCCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetLabCCAsync(int id_employee, System.DateTime date, int id_construction, string key) {
            this.GetLabCCAsync(id_employee, date, id_construction, key, null);
        }
        
        public void GetLabCCAsync(int id_employee, System.DateTime date, int id_construction, string key, object userState) {
            if ((this.onBeginGetLabCCDelegate == null)) {
                this.onBeginGetLabCCDelegate = new BeginOperationDelegate(this.OnBeginGetLabCC);
            }
            if ((this.onEndGetLabCCDelegate == null)) {
                this.onEndGetLabCCDelegate = new EndOperationDelegate(this.OnEndGetLabCC);
            }
            if ((this.onGetLabCCCompletedDelegate == null)) {
                this.onGetLabCCCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetLabCCCompleted);
            }
            base.InvokeAsync(this.onBeginGetLabCCDelegate, new object[] {
                        id_employee,
                        date,
                        id_construction,
                        key}, this.onEndGetLabCCDelegate, this.onGetLabCCCompletedDelegate, userState);
        }
        
        public IXVALIX.BD_CCPoints[] GetLabCCDopKK(int id_employee, System.DateTime date, int count_graph, int id_construction, string key) {
            return base.Channel.GetLabCCDopKK(id_employee, date, count_graph, id_construction, key);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetLabCCDopKK(int id_employee, System.DateTime date, int count_graph, int id_construction, string key, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetLabCCDopKK(id_employee, date, count_graph, id_construction, key, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public IXVALIX.BD_CCPoints[] EndGetLabCCDopKK(System.IAsyncResult result) {
            return base.Channel.EndGetLabCCDopKK(result);
        }
        
        private System.IAsyncResult OnBeginGetLabCCDopKK(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int id_employee = ((int)(inValues[0]));
            System.DateTime date = ((System.DateTime)(inValues[1]));
            int count_graph = ((int)(inValues[2]));
            int id_construction = ((int)(inValues[3]));
            string key = ((string)(inValues[4]));
            return this.BeginGetLabCCDopKK(id_employee, date, count_graph, id_construction, key, callback, asyncState);
        }
        
        private object[] OnEndGetLabCCDopKK(System.IAsyncResult result) {
            IXVALIX.BD_CCPoints[] retVal = this.EndGetLabCCDopKK(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetLabCCDopKKCompleted(object state) {
            if ((this.GetLabCCDopKKCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetLabCCDopKKCompleted(this, new GetLabCCDopKKCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetLabCCDopKKAsync(int id_employee, System.DateTime date, int count_graph, int id_construction, string key) {
            this.GetLabCCDopKKAsync(id_employee, date, count_graph, id_construction, key, null);
        }
        
        public void GetLabCCDopKKAsync(int id_employee, System.DateTime date, int count_graph, int id_construction, string key, object userState) {
            if ((this.onBeginGetLabCCDopKKDelegate == null)) {
                this.onBeginGetLabCCDopKKDelegate = new BeginOperationDelegate(this.OnBeginGetLabCCDopKK);
            }
            if ((this.onEndGetLabCCDopKKDelegate == null)) {
                this.onEndGetLabCCDopKKDelegate = new EndOperationDelegate(this.OnEndGetLabCCDopKK);
            }
            if ((this.onGetLabCCDopKKCompletedDelegate == null)) {
                this.onGetLabCCDopKKCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetLabCCDopKKCompleted);
            }
            base.InvokeAsync(this.onBeginGetLabCCDopKKDelegate, new object[] {
                        id_employee,
                        date,
                        count_graph,
                        id_construction,
                        key}, this.onEndGetLabCCDopKKDelegate, this.onGetLabCCDopKKCompletedDelegate, userState);
        }
        
        public int SaveVandalizm(IXVALIX.Send_Vandalizm item, int id_employee, int id_construction, string key) {
            return base.Channel.SaveVandalizm(item, id_employee, id_construction, key);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSaveVandalizm(IXVALIX.Send_Vandalizm item, int id_employee, int id_construction, string key, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveVandalizm(item, id_employee, id_construction, key, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int EndSaveVandalizm(System.IAsyncResult result) {
            return base.Channel.EndSaveVandalizm(result);
        }
        
        private System.IAsyncResult OnBeginSaveVandalizm(object[] inValues, System.AsyncCallback callback, object asyncState) {
            IXVALIX.Send_Vandalizm item = ((IXVALIX.Send_Vandalizm)(inValues[0]));
            int id_employee = ((int)(inValues[1]));
            int id_construction = ((int)(inValues[2]));
            string key = ((string)(inValues[3]));
            return this.BeginSaveVandalizm(item, id_employee, id_construction, key, callback, asyncState);
        }
        
        private object[] OnEndSaveVandalizm(System.IAsyncResult result) {
            int retVal = this.EndSaveVandalizm(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveVandalizmCompleted(object state) {
            if ((this.SaveVandalizmCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveVandalizmCompleted(this, new SaveVandalizmCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveVandalizmAsync(IXVALIX.Send_Vandalizm item, int id_employee, int id_construction, string key) {
            this.SaveVandalizmAsync(item, id_employee, id_construction, key, null);
        }
        
        public void SaveVandalizmAsync(IXVALIX.Send_Vandalizm item, int id_employee, int id_construction, string key, object userState) {
            if ((this.onBeginSaveVandalizmDelegate == null)) {
                this.onBeginSaveVandalizmDelegate = new BeginOperationDelegate(this.OnBeginSaveVandalizm);
            }
            if ((this.onEndSaveVandalizmDelegate == null)) {
                this.onEndSaveVandalizmDelegate = new EndOperationDelegate(this.OnEndSaveVandalizm);
            }
            if ((this.onSaveVandalizmCompletedDelegate == null)) {
                this.onSaveVandalizmCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveVandalizmCompleted);
            }
            base.InvokeAsync(this.onBeginSaveVandalizmDelegate, new object[] {
                        item,
                        id_employee,
                        id_construction,
                        key}, this.onEndSaveVandalizmDelegate, this.onSaveVandalizmCompletedDelegate, userState);
        }
        
        public int SaveControlSchedule(IXVALIX.BD_ControlPoints[] list, string key, int id_construction) {
            return base.Channel.SaveControlSchedule(list, key, id_construction);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSaveControlSchedule(IXVALIX.BD_ControlPoints[] list, string key, int id_construction, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveControlSchedule(list, key, id_construction, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int EndSaveControlSchedule(System.IAsyncResult result) {
            return base.Channel.EndSaveControlSchedule(result);
        }
        
        private System.IAsyncResult OnBeginSaveControlSchedule(object[] inValues, System.AsyncCallback callback, object asyncState) {
            IXVALIX.BD_ControlPoints[] list = ((IXVALIX.BD_ControlPoints[])(inValues[0]));
            string key = ((string)(inValues[1]));
            int id_construction = ((int)(inValues[2]));
            return this.BeginSaveControlSchedule(list, key, id_construction, callback, asyncState);
        }
        
        private object[] OnEndSaveControlSchedule(System.IAsyncResult result) {
            int retVal = this.EndSaveControlSchedule(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveControlScheduleCompleted(object state) {
            if ((this.SaveControlScheduleCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveControlScheduleCompleted(this, new SaveControlScheduleCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveControlScheduleAsync(IXVALIX.BD_ControlPoints[] list, string key, int id_construction) {
            this.SaveControlScheduleAsync(list, key, id_construction, null);
        }
        
        public void SaveControlScheduleAsync(IXVALIX.BD_ControlPoints[] list, string key, int id_construction, object userState) {
            if ((this.onBeginSaveControlScheduleDelegate == null)) {
                this.onBeginSaveControlScheduleDelegate = new BeginOperationDelegate(this.OnBeginSaveControlSchedule);
            }
            if ((this.onEndSaveControlScheduleDelegate == null)) {
                this.onEndSaveControlScheduleDelegate = new EndOperationDelegate(this.OnEndSaveControlSchedule);
            }
            if ((this.onSaveControlScheduleCompletedDelegate == null)) {
                this.onSaveControlScheduleCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveControlScheduleCompleted);
            }
            base.InvokeAsync(this.onBeginSaveControlScheduleDelegate, new object[] {
                        list,
                        key,
                        id_construction}, this.onEndSaveControlScheduleDelegate, this.onSaveControlScheduleCompletedDelegate, userState);
        }
        
        public int SaveDevPoint(IXVALIX.Send_CCPoints item, int id_employee, int id_construction, System.DateTime control_date, string key) {
            return base.Channel.SaveDevPoint(item, id_employee, id_construction, control_date, key);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSaveDevPoint(IXVALIX.Send_CCPoints item, int id_employee, int id_construction, System.DateTime control_date, string key, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveDevPoint(item, id_employee, id_construction, control_date, key, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int EndSaveDevPoint(System.IAsyncResult result) {
            return base.Channel.EndSaveDevPoint(result);
        }
        
        private System.IAsyncResult OnBeginSaveDevPoint(object[] inValues, System.AsyncCallback callback, object asyncState) {
            IXVALIX.Send_CCPoints item = ((IXVALIX.Send_CCPoints)(inValues[0]));
            int id_employee = ((int)(inValues[1]));
            int id_construction = ((int)(inValues[2]));
            System.DateTime control_date = ((System.DateTime)(inValues[3]));
            string key = ((string)(inValues[4]));
            return this.BeginSaveDevPoint(item, id_employee, id_construction, control_date, key, callback, asyncState);
        }
        
        private object[] OnEndSaveDevPoint(System.IAsyncResult result) {
            int retVal = this.EndSaveDevPoint(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveDevPointCompleted(object state) {
            if ((this.SaveDevPointCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveDevPointCompleted(this, new SaveDevPointCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveDevPointAsync(IXVALIX.Send_CCPoints item, int id_employee, int id_construction, System.DateTime control_date, string key) {
            this.SaveDevPointAsync(item, id_employee, id_construction, control_date, key, null);
        }
        
        public void SaveDevPointAsync(IXVALIX.Send_CCPoints item, int id_employee, int id_construction, System.DateTime control_date, string key, object userState) {
            if ((this.onBeginSaveDevPointDelegate == null)) {
                this.onBeginSaveDevPointDelegate = new BeginOperationDelegate(this.OnBeginSaveDevPoint);
            }
            if ((this.onEndSaveDevPointDelegate == null)) {
                this.onEndSaveDevPointDelegate = new EndOperationDelegate(this.OnEndSaveDevPoint);
            }
            if ((this.onSaveDevPointCompletedDelegate == null)) {
                this.onSaveDevPointCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveDevPointCompleted);
            }
            base.InvokeAsync(this.onBeginSaveDevPointDelegate, new object[] {
                        item,
                        id_employee,
                        id_construction,
                        control_date,
                        key}, this.onEndSaveDevPointDelegate, this.onSaveDevPointCompletedDelegate, userState);
        }
        
        public int SaveExtra(IXVALIX.Send_CCPoints item, int id_employee, int id_construction, string key) {
            return base.Channel.SaveExtra(item, id_employee, id_construction, key);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSaveExtra(IXVALIX.Send_CCPoints item, int id_employee, int id_construction, string key, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveExtra(item, id_employee, id_construction, key, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int EndSaveExtra(System.IAsyncResult result) {
            return base.Channel.EndSaveExtra(result);
        }
        
        private System.IAsyncResult OnBeginSaveExtra(object[] inValues, System.AsyncCallback callback, object asyncState) {
            IXVALIX.Send_CCPoints item = ((IXVALIX.Send_CCPoints)(inValues[0]));
            int id_employee = ((int)(inValues[1]));
            int id_construction = ((int)(inValues[2]));
            string key = ((string)(inValues[3]));
            return this.BeginSaveExtra(item, id_employee, id_construction, key, callback, asyncState);
        }
        
        private object[] OnEndSaveExtra(System.IAsyncResult result) {
            int retVal = this.EndSaveExtra(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveExtraCompleted(object state) {
            if ((this.SaveExtraCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveExtraCompleted(this, new SaveExtraCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveExtraAsync(IXVALIX.Send_CCPoints item, int id_employee, int id_construction, string key) {
            this.SaveExtraAsync(item, id_employee, id_construction, key, null);
        }
        
        public void SaveExtraAsync(IXVALIX.Send_CCPoints item, int id_employee, int id_construction, string key, object userState) {
            if ((this.onBeginSaveExtraDelegate == null)) {
                this.onBeginSaveExtraDelegate = new BeginOperationDelegate(this.OnBeginSaveExtra);
            }
            if ((this.onEndSaveExtraDelegate == null)) {
                this.onEndSaveExtraDelegate = new EndOperationDelegate(this.OnEndSaveExtra);
            }
            if ((this.onSaveExtraCompletedDelegate == null)) {
                this.onSaveExtraCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveExtraCompleted);
            }
            base.InvokeAsync(this.onBeginSaveExtraDelegate, new object[] {
                        item,
                        id_employee,
                        id_construction,
                        key}, this.onEndSaveExtraDelegate, this.onSaveExtraCompletedDelegate, userState);
        }
        
        public int SaveQuantity(IXVALIX.BD_Quantity[] list, int id_construction, System.DateTime control_date, string key) {
            return base.Channel.SaveQuantity(list, id_construction, control_date, key);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSaveQuantity(IXVALIX.BD_Quantity[] list, int id_construction, System.DateTime control_date, string key, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveQuantity(list, id_construction, control_date, key, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int EndSaveQuantity(System.IAsyncResult result) {
            return base.Channel.EndSaveQuantity(result);
        }
        
        private System.IAsyncResult OnBeginSaveQuantity(object[] inValues, System.AsyncCallback callback, object asyncState) {
            IXVALIX.BD_Quantity[] list = ((IXVALIX.BD_Quantity[])(inValues[0]));
            int id_construction = ((int)(inValues[1]));
            System.DateTime control_date = ((System.DateTime)(inValues[2]));
            string key = ((string)(inValues[3]));
            return this.BeginSaveQuantity(list, id_construction, control_date, key, callback, asyncState);
        }
        
        private object[] OnEndSaveQuantity(System.IAsyncResult result) {
            int retVal = this.EndSaveQuantity(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveQuantityCompleted(object state) {
            if ((this.SaveQuantityCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveQuantityCompleted(this, new SaveQuantityCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveQuantityAsync(IXVALIX.BD_Quantity[] list, int id_construction, System.DateTime control_date, string key) {
            this.SaveQuantityAsync(list, id_construction, control_date, key, null);
        }
        
        public void SaveQuantityAsync(IXVALIX.BD_Quantity[] list, int id_construction, System.DateTime control_date, string key, object userState) {
            if ((this.onBeginSaveQuantityDelegate == null)) {
                this.onBeginSaveQuantityDelegate = new BeginOperationDelegate(this.OnBeginSaveQuantity);
            }
            if ((this.onEndSaveQuantityDelegate == null)) {
                this.onEndSaveQuantityDelegate = new EndOperationDelegate(this.OnEndSaveQuantity);
            }
            if ((this.onSaveQuantityCompletedDelegate == null)) {
                this.onSaveQuantityCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveQuantityCompleted);
            }
            base.InvokeAsync(this.onBeginSaveQuantityDelegate, new object[] {
                        list,
                        id_construction,
                        control_date,
                        key}, this.onEndSaveQuantityDelegate, this.onSaveQuantityCompletedDelegate, userState);
        }
        
        public int SaveQuantityV2(IXVALIX.BD_Quantity[] list, int id_construction, System.DateTime control_date, string key, int id_employee) {
            return base.Channel.SaveQuantityV2(list, id_construction, control_date, key, id_employee);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSaveQuantityV2(IXVALIX.BD_Quantity[] list, int id_construction, System.DateTime control_date, string key, int id_employee, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveQuantityV2(list, id_construction, control_date, key, id_employee, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int EndSaveQuantityV2(System.IAsyncResult result) {
            return base.Channel.EndSaveQuantityV2(result);
        }
        
        private System.IAsyncResult OnBeginSaveQuantityV2(object[] inValues, System.AsyncCallback callback, object asyncState) {
            IXVALIX.BD_Quantity[] list = ((IXVALIX.BD_Quantity[])(inValues[0]));
            int id_construction = ((int)(inValues[1]));
            System.DateTime control_date = ((System.DateTime)(inValues[2]));
            string key = ((string)(inValues[3]));
            int id_employee = ((int)(inValues[4]));
            return this.BeginSaveQuantityV2(list, id_construction, control_date, key, id_employee, callback, asyncState);
        }
        
        private object[] OnEndSaveQuantityV2(System.IAsyncResult result) {
            int retVal = this.EndSaveQuantityV2(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveQuantityV2Completed(object state) {
            if ((this.SaveQuantityV2Completed != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveQuantityV2Completed(this, new SaveQuantityV2CompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveQuantityV2Async(IXVALIX.BD_Quantity[] list, int id_construction, System.DateTime control_date, string key, int id_employee) {
            this.SaveQuantityV2Async(list, id_construction, control_date, key, id_employee, null);
        }
        
        public void SaveQuantityV2Async(IXVALIX.BD_Quantity[] list, int id_construction, System.DateTime control_date, string key, int id_employee, object userState) {
            if ((this.onBeginSaveQuantityV2Delegate == null)) {
                this.onBeginSaveQuantityV2Delegate = new BeginOperationDelegate(this.OnBeginSaveQuantityV2);
            }
            if ((this.onEndSaveQuantityV2Delegate == null)) {
                this.onEndSaveQuantityV2Delegate = new EndOperationDelegate(this.OnEndSaveQuantityV2);
            }
            if ((this.onSaveQuantityV2CompletedDelegate == null)) {
                this.onSaveQuantityV2CompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveQuantityV2Completed);
            }
            base.InvokeAsync(this.onBeginSaveQuantityV2Delegate, new object[] {
                        list,
                        id_construction,
                        control_date,
                        key,
                        id_employee}, this.onEndSaveQuantityV2Delegate, this.onSaveQuantityV2CompletedDelegate, userState);
        }
        
        public int SaveQuantitySMR(IXVALIX.BD_QuantityV2[] list, int id_construction, System.DateTime control_date, int id_employee, string key) {
            return base.Channel.SaveQuantitySMR(list, id_construction, control_date, id_employee, key);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSaveQuantitySMR(IXVALIX.BD_QuantityV2[] list, int id_construction, System.DateTime control_date, int id_employee, string key, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveQuantitySMR(list, id_construction, control_date, id_employee, key, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int EndSaveQuantitySMR(System.IAsyncResult result) {
            return base.Channel.EndSaveQuantitySMR(result);
        }
        
        private System.IAsyncResult OnBeginSaveQuantitySMR(object[] inValues, System.AsyncCallback callback, object asyncState) {
            IXVALIX.BD_QuantityV2[] list = ((IXVALIX.BD_QuantityV2[])(inValues[0]));
            int id_construction = ((int)(inValues[1]));
            System.DateTime control_date = ((System.DateTime)(inValues[2]));
            int id_employee = ((int)(inValues[3]));
            string key = ((string)(inValues[4]));
            return this.BeginSaveQuantitySMR(list, id_construction, control_date, id_employee, key, callback, asyncState);
        }
        
        private object[] OnEndSaveQuantitySMR(System.IAsyncResult result) {
            int retVal = this.EndSaveQuantitySMR(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveQuantitySMRCompleted(object state) {
            if ((this.SaveQuantitySMRCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveQuantitySMRCompleted(this, new SaveQuantitySMRCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveQuantitySMRAsync(IXVALIX.BD_QuantityV2[] list, int id_construction, System.DateTime control_date, int id_employee, string key) {
            this.SaveQuantitySMRAsync(list, id_construction, control_date, id_employee, key, null);
        }
        
        public void SaveQuantitySMRAsync(IXVALIX.BD_QuantityV2[] list, int id_construction, System.DateTime control_date, int id_employee, string key, object userState) {
            if ((this.onBeginSaveQuantitySMRDelegate == null)) {
                this.onBeginSaveQuantitySMRDelegate = new BeginOperationDelegate(this.OnBeginSaveQuantitySMR);
            }
            if ((this.onEndSaveQuantitySMRDelegate == null)) {
                this.onEndSaveQuantitySMRDelegate = new EndOperationDelegate(this.OnEndSaveQuantitySMR);
            }
            if ((this.onSaveQuantitySMRCompletedDelegate == null)) {
                this.onSaveQuantitySMRCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveQuantitySMRCompleted);
            }
            base.InvokeAsync(this.onBeginSaveQuantitySMRDelegate, new object[] {
                        list,
                        id_construction,
                        control_date,
                        id_employee,
                        key}, this.onEndSaveQuantitySMRDelegate, this.onSaveQuantitySMRCompletedDelegate, userState);
        }
        
        public IXVALIX.BD_QuantityV2[] GetLabQuantitySMR(int id_construction, int id_employee, string key) {
            return base.Channel.GetLabQuantitySMR(id_construction, id_employee, key);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetLabQuantitySMR(int id_construction, int id_employee, string key, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetLabQuantitySMR(id_construction, id_employee, key, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public IXVALIX.BD_QuantityV2[] EndGetLabQuantitySMR(System.IAsyncResult result) {
            return base.Channel.EndGetLabQuantitySMR(result);
        }
        
        private System.IAsyncResult OnBeginGetLabQuantitySMR(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int id_construction = ((int)(inValues[0]));
            int id_employee = ((int)(inValues[1]));
            string key = ((string)(inValues[2]));
            return this.BeginGetLabQuantitySMR(id_construction, id_employee, key, callback, asyncState);
        }
        
        private object[] OnEndGetLabQuantitySMR(System.IAsyncResult result) {
            IXVALIX.BD_QuantityV2[] retVal = this.EndGetLabQuantitySMR(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetLabQuantitySMRCompleted(object state) {
            if ((this.GetLabQuantitySMRCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetLabQuantitySMRCompleted(this, new GetLabQuantitySMRCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetLabQuantitySMRAsync(int id_construction, int id_employee, string key) {
            this.GetLabQuantitySMRAsync(id_construction, id_employee, key, null);
        }
        
        public void GetLabQuantitySMRAsync(int id_construction, int id_employee, string key, object userState) {
            if ((this.onBeginGetLabQuantitySMRDelegate == null)) {
                this.onBeginGetLabQuantitySMRDelegate = new BeginOperationDelegate(this.OnBeginGetLabQuantitySMR);
            }
            if ((this.onEndGetLabQuantitySMRDelegate == null)) {
                this.onEndGetLabQuantitySMRDelegate = new EndOperationDelegate(this.OnEndGetLabQuantitySMR);
            }
            if ((this.onGetLabQuantitySMRCompletedDelegate == null)) {
                this.onGetLabQuantitySMRCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetLabQuantitySMRCompleted);
            }
            base.InvokeAsync(this.onBeginGetLabQuantitySMRDelegate, new object[] {
                        id_construction,
                        id_employee,
                        key}, this.onEndGetLabQuantitySMRDelegate, this.onGetLabQuantitySMRCompletedDelegate, userState);
        }
    }
}
#pragma warning restore 1591
