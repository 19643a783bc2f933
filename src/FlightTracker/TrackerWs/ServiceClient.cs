namespace FlightTracker.TrackerWs {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class ServiceClient : System.ServiceModel.ClientBase<IService>, IService {
        
        private System.ServiceModel.ClientBase<IService>.BeginOperationDelegate onBeginGetDataDelegate;
        
        private System.ServiceModel.ClientBase<IService>.EndOperationDelegate onEndGetDataDelegate;
        
        private System.Threading.SendOrPostCallback onGetDataCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IService>.BeginOperationDelegate onBeginGetDeptAirportsDelegate;
        
        private System.ServiceModel.ClientBase<IService>.EndOperationDelegate onEndGetDeptAirportsDelegate;
        
        private System.Threading.SendOrPostCallback onGetDeptAirportsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IService>.BeginOperationDelegate onBeginGetDestAirportsDelegate;
        
        private System.ServiceModel.ClientBase<IService>.EndOperationDelegate onEndGetDestAirportsDelegate;
        
        private System.Threading.SendOrPostCallback onGetDestAirportsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IService>.BeginOperationDelegate onBeginGetAirlinesDelegate;
        
        private System.ServiceModel.ClientBase<IService>.EndOperationDelegate onEndGetAirlinesDelegate;
        
        private System.Threading.SendOrPostCallback onGetAirlinesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IService>.BeginOperationDelegate onBeginGetAircraftsDelegate;
        
        private System.ServiceModel.ClientBase<IService>.EndOperationDelegate onEndGetAircraftsDelegate;
        
        private System.Threading.SendOrPostCallback onGetAircraftsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IService>.BeginOperationDelegate onBeginGetFlightDataDelegate;
        
        private System.ServiceModel.ClientBase<IService>.EndOperationDelegate onEndGetFlightDataDelegate;
        
        private System.Threading.SendOrPostCallback onGetFlightDataCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IService>.BeginOperationDelegate onBeginGetFlightDataXDelegate;
        
        private System.ServiceModel.ClientBase<IService>.EndOperationDelegate onEndGetFlightDataXDelegate;
        
        private System.Threading.SendOrPostCallback onGetFlightDataXCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IService>.BeginOperationDelegate onBeginGetFlightDataYDelegate;
        
        private System.ServiceModel.ClientBase<IService>.EndOperationDelegate onEndGetFlightDataYDelegate;
        
        private System.Threading.SendOrPostCallback onGetFlightDataYCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IService>.BeginOperationDelegate onBeginGetFlightLogDelegate;
        
        private System.ServiceModel.ClientBase<IService>.EndOperationDelegate onEndGetFlightLogDelegate;
        
        private System.Threading.SendOrPostCallback onGetFlightLogCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IService>.BeginOperationDelegate onBeginGetFlightLogXDelegate;
        
        private System.ServiceModel.ClientBase<IService>.EndOperationDelegate onEndGetFlightLogXDelegate;
        
        private System.Threading.SendOrPostCallback onGetFlightLogXCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IService>.BeginOperationDelegate onBeginSendFlightDataDelegate;
        
        private System.ServiceModel.ClientBase<IService>.EndOperationDelegate onEndSendFlightDataDelegate;
        
        private System.Threading.SendOrPostCallback onSendFlightDataCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IService>.BeginOperationDelegate onBeginSendFlightDataListDelegate;
        
        private System.ServiceModel.ClientBase<IService>.EndOperationDelegate onEndSendFlightDataListDelegate;
        
        private System.Threading.SendOrPostCallback onSendFlightDataListCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IService>.BeginOperationDelegate onBeginRegisterDelegate;
        
        private System.ServiceModel.ClientBase<IService>.EndOperationDelegate onEndRegisterDelegate;
        
        private System.Threading.SendOrPostCallback onRegisterCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IService>.BeginOperationDelegate onBeginSendScreenshotDelegate;
        
        private System.ServiceModel.ClientBase<IService>.EndOperationDelegate onEndSendScreenshotDelegate;
        
        private System.Threading.SendOrPostCallback onSendScreenshotCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IService>.BeginOperationDelegate onBeginGetCaptainStatDelegate;
        
        private System.ServiceModel.ClientBase<IService>.EndOperationDelegate onEndGetCaptainStatDelegate;
        
        private System.Threading.SendOrPostCallback onGetCaptainStatCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IService>.BeginOperationDelegate onBeginGetLicenseDataDelegate;
        
        private System.ServiceModel.ClientBase<IService>.EndOperationDelegate onEndGetLicenseDataDelegate;
        
        private System.Threading.SendOrPostCallback onGetLicenseDataCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IService>.BeginOperationDelegate onBeginActivateLicenseDelegate;
        
        private System.ServiceModel.ClientBase<IService>.EndOperationDelegate onEndActivateLicenseDelegate;
        
        private System.Threading.SendOrPostCallback onActivateLicenseCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IService>.BeginOperationDelegate onBeginGetConfigDataDelegate;
        
        private System.ServiceModel.ClientBase<IService>.EndOperationDelegate onEndGetConfigDataDelegate;
        
        private System.Threading.SendOrPostCallback onGetConfigDataCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IService>.BeginOperationDelegate onBeginGetClientVersionDelegate;
        
        private System.ServiceModel.ClientBase<IService>.EndOperationDelegate onEndGetClientVersionDelegate;
        
        private System.Threading.SendOrPostCallback onGetClientVersionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IService>.BeginOperationDelegate onBeginCleanUpDelegate;
        
        private System.ServiceModel.ClientBase<IService>.EndOperationDelegate onEndCleanUpDelegate;
        
        private System.Threading.SendOrPostCallback onCleanUpCompletedDelegate;
        
        public ServiceClient() {
        }
        
        public ServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public event System.EventHandler<GetDataCompletedEventArgs> GetDataCompleted;
        
        public event System.EventHandler<GetDeptAirportsCompletedEventArgs> GetDeptAirportsCompleted;
        
        public event System.EventHandler<GetDestAirportsCompletedEventArgs> GetDestAirportsCompleted;
        
        public event System.EventHandler<GetAirlinesCompletedEventArgs> GetAirlinesCompleted;
        
        public event System.EventHandler<GetAircraftsCompletedEventArgs> GetAircraftsCompleted;
        
        public event System.EventHandler<GetFlightDataCompletedEventArgs> GetFlightDataCompleted;
        
        public event System.EventHandler<GetFlightDataXCompletedEventArgs> GetFlightDataXCompleted;
        
        public event System.EventHandler<GetFlightDataYCompletedEventArgs> GetFlightDataYCompleted;
        
        public event System.EventHandler<GetFlightLogCompletedEventArgs> GetFlightLogCompleted;
        
        public event System.EventHandler<GetFlightLogXCompletedEventArgs> GetFlightLogXCompleted;
        
        public event System.EventHandler<SendFlightDataCompletedEventArgs> SendFlightDataCompleted;
        
        public event System.EventHandler<SendFlightDataListCompletedEventArgs> SendFlightDataListCompleted;
        
        public event System.EventHandler<RegisterCompletedEventArgs> RegisterCompleted;
        
        public event System.EventHandler<SendScreenshotCompletedEventArgs> SendScreenshotCompleted;
        
        public event System.EventHandler<GetCaptainStatCompletedEventArgs> GetCaptainStatCompleted;
        
        public event System.EventHandler<GetLicenseDataCompletedEventArgs> GetLicenseDataCompleted;
        
        public event System.EventHandler<ActivateLicenseCompletedEventArgs> ActivateLicenseCompleted;
        
        public event System.EventHandler<GetConfigDataCompletedEventArgs> GetConfigDataCompleted;
        
        public event System.EventHandler<GetClientVersionCompletedEventArgs> GetClientVersionCompleted;
        
        public event System.EventHandler<CleanUpCompletedEventArgs> CleanUpCompleted;
        
        public string GetData(int value) {
            return base.Channel.GetData(value);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetData(int value, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetData(value, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndGetData(System.IAsyncResult result) {
            return base.Channel.EndGetData(result);
        }
        
        private System.IAsyncResult OnBeginGetData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int value = ((int)(inValues[0]));
            return this.BeginGetData(value, callback, asyncState);
        }
        
        private object[] OnEndGetData(System.IAsyncResult result) {
            string retVal = this.EndGetData(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetDataCompleted(object state) {
            if ((this.GetDataCompleted != null)) {
                System.ServiceModel.ClientBase<IService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetDataCompleted(this, new GetDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetDataAsync(int value) {
            this.GetDataAsync(value, null);
        }
        
        public void GetDataAsync(int value, object userState) {
            if ((this.onBeginGetDataDelegate == null)) {
                this.onBeginGetDataDelegate = new System.ServiceModel.ClientBase<IService>.BeginOperationDelegate(this.OnBeginGetData);
            }
            if ((this.onEndGetDataDelegate == null)) {
                this.onEndGetDataDelegate = new System.ServiceModel.ClientBase<IService>.EndOperationDelegate(this.OnEndGetData);
            }
            if ((this.onGetDataCompletedDelegate == null)) {
                this.onGetDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetDataCompleted);
            }
            base.InvokeAsync(this.onBeginGetDataDelegate, new object[] {
                        value}, this.onEndGetDataDelegate, this.onGetDataCompletedDelegate, userState);
        }
        
        public DropDownModel[] GetDeptAirports(string q) {
            return base.Channel.GetDeptAirports(q);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetDeptAirports(string q, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetDeptAirports(q, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public DropDownModel[] EndGetDeptAirports(System.IAsyncResult result) {
            return base.Channel.EndGetDeptAirports(result);
        }
        
        private System.IAsyncResult OnBeginGetDeptAirports(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string q = ((string)(inValues[0]));
            return this.BeginGetDeptAirports(q, callback, asyncState);
        }
        
        private object[] OnEndGetDeptAirports(System.IAsyncResult result) {
            DropDownModel[] retVal = this.EndGetDeptAirports(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetDeptAirportsCompleted(object state) {
            if ((this.GetDeptAirportsCompleted != null)) {
                System.ServiceModel.ClientBase<IService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetDeptAirportsCompleted(this, new GetDeptAirportsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetDeptAirportsAsync(string q) {
            this.GetDeptAirportsAsync(q, null);
        }
        
        public void GetDeptAirportsAsync(string q, object userState) {
            if ((this.onBeginGetDeptAirportsDelegate == null)) {
                this.onBeginGetDeptAirportsDelegate = new System.ServiceModel.ClientBase<IService>.BeginOperationDelegate(this.OnBeginGetDeptAirports);
            }
            if ((this.onEndGetDeptAirportsDelegate == null)) {
                this.onEndGetDeptAirportsDelegate = new System.ServiceModel.ClientBase<IService>.EndOperationDelegate(this.OnEndGetDeptAirports);
            }
            if ((this.onGetDeptAirportsCompletedDelegate == null)) {
                this.onGetDeptAirportsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetDeptAirportsCompleted);
            }
            base.InvokeAsync(this.onBeginGetDeptAirportsDelegate, new object[] {
                        q}, this.onEndGetDeptAirportsDelegate, this.onGetDeptAirportsCompletedDelegate, userState);
        }
        
        public DropDownModel[] GetDestAirports(string q) {
            return base.Channel.GetDestAirports(q);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetDestAirports(string q, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetDestAirports(q, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public DropDownModel[] EndGetDestAirports(System.IAsyncResult result) {
            return base.Channel.EndGetDestAirports(result);
        }
        
        private System.IAsyncResult OnBeginGetDestAirports(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string q = ((string)(inValues[0]));
            return this.BeginGetDestAirports(q, callback, asyncState);
        }
        
        private object[] OnEndGetDestAirports(System.IAsyncResult result) {
            DropDownModel[] retVal = this.EndGetDestAirports(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetDestAirportsCompleted(object state) {
            if ((this.GetDestAirportsCompleted != null)) {
                System.ServiceModel.ClientBase<IService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetDestAirportsCompleted(this, new GetDestAirportsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetDestAirportsAsync(string q) {
            this.GetDestAirportsAsync(q, null);
        }
        
        public void GetDestAirportsAsync(string q, object userState) {
            if ((this.onBeginGetDestAirportsDelegate == null)) {
                this.onBeginGetDestAirportsDelegate = new System.ServiceModel.ClientBase<IService>.BeginOperationDelegate(this.OnBeginGetDestAirports);
            }
            if ((this.onEndGetDestAirportsDelegate == null)) {
                this.onEndGetDestAirportsDelegate = new System.ServiceModel.ClientBase<IService>.EndOperationDelegate(this.OnEndGetDestAirports);
            }
            if ((this.onGetDestAirportsCompletedDelegate == null)) {
                this.onGetDestAirportsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetDestAirportsCompleted);
            }
            base.InvokeAsync(this.onBeginGetDestAirportsDelegate, new object[] {
                        q}, this.onEndGetDestAirportsDelegate, this.onGetDestAirportsCompletedDelegate, userState);
        }
        
        public DropDownModel[] GetAirlines(string q) {
            return base.Channel.GetAirlines(q);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetAirlines(string q, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAirlines(q, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public DropDownModel[] EndGetAirlines(System.IAsyncResult result) {
            return base.Channel.EndGetAirlines(result);
        }
        
        private System.IAsyncResult OnBeginGetAirlines(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string q = ((string)(inValues[0]));
            return this.BeginGetAirlines(q, callback, asyncState);
        }
        
        private object[] OnEndGetAirlines(System.IAsyncResult result) {
            DropDownModel[] retVal = this.EndGetAirlines(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetAirlinesCompleted(object state) {
            if ((this.GetAirlinesCompleted != null)) {
                System.ServiceModel.ClientBase<IService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAirlinesCompleted(this, new GetAirlinesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetAirlinesAsync(string q) {
            this.GetAirlinesAsync(q, null);
        }
        
        public void GetAirlinesAsync(string q, object userState) {
            if ((this.onBeginGetAirlinesDelegate == null)) {
                this.onBeginGetAirlinesDelegate = new System.ServiceModel.ClientBase<IService>.BeginOperationDelegate(this.OnBeginGetAirlines);
            }
            if ((this.onEndGetAirlinesDelegate == null)) {
                this.onEndGetAirlinesDelegate = new System.ServiceModel.ClientBase<IService>.EndOperationDelegate(this.OnEndGetAirlines);
            }
            if ((this.onGetAirlinesCompletedDelegate == null)) {
                this.onGetAirlinesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAirlinesCompleted);
            }
            base.InvokeAsync(this.onBeginGetAirlinesDelegate, new object[] {
                        q}, this.onEndGetAirlinesDelegate, this.onGetAirlinesCompletedDelegate, userState);
        }
        
        public DropDownModel[] GetAircrafts(string q) {
            return base.Channel.GetAircrafts(q);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetAircrafts(string q, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAircrafts(q, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public DropDownModel[] EndGetAircrafts(System.IAsyncResult result) {
            return base.Channel.EndGetAircrafts(result);
        }
        
        private System.IAsyncResult OnBeginGetAircrafts(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string q = ((string)(inValues[0]));
            return this.BeginGetAircrafts(q, callback, asyncState);
        }
        
        private object[] OnEndGetAircrafts(System.IAsyncResult result) {
            DropDownModel[] retVal = this.EndGetAircrafts(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetAircraftsCompleted(object state) {
            if ((this.GetAircraftsCompleted != null)) {
                System.ServiceModel.ClientBase<IService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAircraftsCompleted(this, new GetAircraftsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetAircraftsAsync(string q) {
            this.GetAircraftsAsync(q, null);
        }
        
        public void GetAircraftsAsync(string q, object userState) {
            if ((this.onBeginGetAircraftsDelegate == null)) {
                this.onBeginGetAircraftsDelegate = new System.ServiceModel.ClientBase<IService>.BeginOperationDelegate(this.OnBeginGetAircrafts);
            }
            if ((this.onEndGetAircraftsDelegate == null)) {
                this.onEndGetAircraftsDelegate = new System.ServiceModel.ClientBase<IService>.EndOperationDelegate(this.OnEndGetAircrafts);
            }
            if ((this.onGetAircraftsCompletedDelegate == null)) {
                this.onGetAircraftsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAircraftsCompleted);
            }
            base.InvokeAsync(this.onBeginGetAircraftsDelegate, new object[] {
                        q}, this.onEndGetAircraftsDelegate, this.onGetAircraftsCompletedDelegate, userState);
        }
        
        public FlightData GetFlightData(int captainID, bool isInitial) {
            return base.Channel.GetFlightData(captainID, isInitial);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetFlightData(int captainID, bool isInitial, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFlightData(captainID, isInitial, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public FlightData EndGetFlightData(System.IAsyncResult result) {
            return base.Channel.EndGetFlightData(result);
        }
        
        private System.IAsyncResult OnBeginGetFlightData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int captainID = ((int)(inValues[0]));
            bool isInitial = ((bool)(inValues[1]));
            return this.BeginGetFlightData(captainID, isInitial, callback, asyncState);
        }
        
        private object[] OnEndGetFlightData(System.IAsyncResult result) {
            FlightData retVal = this.EndGetFlightData(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetFlightDataCompleted(object state) {
            if ((this.GetFlightDataCompleted != null)) {
                System.ServiceModel.ClientBase<IService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetFlightDataCompleted(this, new GetFlightDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetFlightDataAsync(int captainID, bool isInitial) {
            this.GetFlightDataAsync(captainID, isInitial, null);
        }
        
        public void GetFlightDataAsync(int captainID, bool isInitial, object userState) {
            if ((this.onBeginGetFlightDataDelegate == null)) {
                this.onBeginGetFlightDataDelegate = new System.ServiceModel.ClientBase<IService>.BeginOperationDelegate(this.OnBeginGetFlightData);
            }
            if ((this.onEndGetFlightDataDelegate == null)) {
                this.onEndGetFlightDataDelegate = new System.ServiceModel.ClientBase<IService>.EndOperationDelegate(this.OnEndGetFlightData);
            }
            if ((this.onGetFlightDataCompletedDelegate == null)) {
                this.onGetFlightDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetFlightDataCompleted);
            }
            base.InvokeAsync(this.onBeginGetFlightDataDelegate, new object[] {
                        captainID,
                        isInitial}, this.onEndGetFlightDataDelegate, this.onGetFlightDataCompletedDelegate, userState);
        }
        
        public FlightData GetFlightDataX(int captainID, bool isInitial, string userKey) {
            return base.Channel.GetFlightDataX(captainID, isInitial, userKey);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetFlightDataX(int captainID, bool isInitial, string userKey, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFlightDataX(captainID, isInitial, userKey, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public FlightData EndGetFlightDataX(System.IAsyncResult result) {
            return base.Channel.EndGetFlightDataX(result);
        }
        
        private System.IAsyncResult OnBeginGetFlightDataX(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int captainID = ((int)(inValues[0]));
            bool isInitial = ((bool)(inValues[1]));
            string userKey = ((string)(inValues[2]));
            return this.BeginGetFlightDataX(captainID, isInitial, userKey, callback, asyncState);
        }
        
        private object[] OnEndGetFlightDataX(System.IAsyncResult result) {
            FlightData retVal = this.EndGetFlightDataX(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetFlightDataXCompleted(object state) {
            if ((this.GetFlightDataXCompleted != null)) {
                System.ServiceModel.ClientBase<IService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetFlightDataXCompleted(this, new GetFlightDataXCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetFlightDataXAsync(int captainID, bool isInitial, string userKey) {
            this.GetFlightDataXAsync(captainID, isInitial, userKey, null);
        }
        
        public void GetFlightDataXAsync(int captainID, bool isInitial, string userKey, object userState) {
            if ((this.onBeginGetFlightDataXDelegate == null)) {
                this.onBeginGetFlightDataXDelegate = new System.ServiceModel.ClientBase<IService>.BeginOperationDelegate(this.OnBeginGetFlightDataX);
            }
            if ((this.onEndGetFlightDataXDelegate == null)) {
                this.onEndGetFlightDataXDelegate = new System.ServiceModel.ClientBase<IService>.EndOperationDelegate(this.OnEndGetFlightDataX);
            }
            if ((this.onGetFlightDataXCompletedDelegate == null)) {
                this.onGetFlightDataXCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetFlightDataXCompleted);
            }
            base.InvokeAsync(this.onBeginGetFlightDataXDelegate, new object[] {
                        captainID,
                        isInitial,
                        userKey}, this.onEndGetFlightDataXDelegate, this.onGetFlightDataXCompletedDelegate, userState);
        }
        
        public FlightData GetFlightDataY(int captainID, bool isInitial, string userKey, string lastUpdateTime) {
            return base.Channel.GetFlightDataY(captainID, isInitial, userKey, lastUpdateTime);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetFlightDataY(int captainID, bool isInitial, string userKey, string lastUpdateTime, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFlightDataY(captainID, isInitial, userKey, lastUpdateTime, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public FlightData EndGetFlightDataY(System.IAsyncResult result) {
            return base.Channel.EndGetFlightDataY(result);
        }
        
        private System.IAsyncResult OnBeginGetFlightDataY(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int captainID = ((int)(inValues[0]));
            bool isInitial = ((bool)(inValues[1]));
            string userKey = ((string)(inValues[2]));
            string lastUpdateTime = ((string)(inValues[3]));
            return this.BeginGetFlightDataY(captainID, isInitial, userKey, lastUpdateTime, callback, asyncState);
        }
        
        private object[] OnEndGetFlightDataY(System.IAsyncResult result) {
            FlightData retVal = this.EndGetFlightDataY(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetFlightDataYCompleted(object state) {
            if ((this.GetFlightDataYCompleted != null)) {
                System.ServiceModel.ClientBase<IService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetFlightDataYCompleted(this, new GetFlightDataYCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetFlightDataYAsync(int captainID, bool isInitial, string userKey, string lastUpdateTime) {
            this.GetFlightDataYAsync(captainID, isInitial, userKey, lastUpdateTime, null);
        }
        
        public void GetFlightDataYAsync(int captainID, bool isInitial, string userKey, string lastUpdateTime, object userState) {
            if ((this.onBeginGetFlightDataYDelegate == null)) {
                this.onBeginGetFlightDataYDelegate = new System.ServiceModel.ClientBase<IService>.BeginOperationDelegate(this.OnBeginGetFlightDataY);
            }
            if ((this.onEndGetFlightDataYDelegate == null)) {
                this.onEndGetFlightDataYDelegate = new System.ServiceModel.ClientBase<IService>.EndOperationDelegate(this.OnEndGetFlightDataY);
            }
            if ((this.onGetFlightDataYCompletedDelegate == null)) {
                this.onGetFlightDataYCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetFlightDataYCompleted);
            }
            base.InvokeAsync(this.onBeginGetFlightDataYDelegate, new object[] {
                        captainID,
                        isInitial,
                        userKey,
                        lastUpdateTime}, this.onEndGetFlightDataYDelegate, this.onGetFlightDataYCompletedDelegate, userState);
        }
        
        public FlightData GetFlightLog(int flightLogID) {
            return base.Channel.GetFlightLog(flightLogID);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetFlightLog(int flightLogID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFlightLog(flightLogID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public FlightData EndGetFlightLog(System.IAsyncResult result) {
            return base.Channel.EndGetFlightLog(result);
        }
        
        private System.IAsyncResult OnBeginGetFlightLog(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int flightLogID = ((int)(inValues[0]));
            return this.BeginGetFlightLog(flightLogID, callback, asyncState);
        }
        
        private object[] OnEndGetFlightLog(System.IAsyncResult result) {
            FlightData retVal = this.EndGetFlightLog(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetFlightLogCompleted(object state) {
            if ((this.GetFlightLogCompleted != null)) {
                System.ServiceModel.ClientBase<IService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetFlightLogCompleted(this, new GetFlightLogCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetFlightLogAsync(int flightLogID) {
            this.GetFlightLogAsync(flightLogID, null);
        }
        
        public void GetFlightLogAsync(int flightLogID, object userState) {
            if ((this.onBeginGetFlightLogDelegate == null)) {
                this.onBeginGetFlightLogDelegate = new System.ServiceModel.ClientBase<IService>.BeginOperationDelegate(this.OnBeginGetFlightLog);
            }
            if ((this.onEndGetFlightLogDelegate == null)) {
                this.onEndGetFlightLogDelegate = new System.ServiceModel.ClientBase<IService>.EndOperationDelegate(this.OnEndGetFlightLog);
            }
            if ((this.onGetFlightLogCompletedDelegate == null)) {
                this.onGetFlightLogCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetFlightLogCompleted);
            }
            base.InvokeAsync(this.onBeginGetFlightLogDelegate, new object[] {
                        flightLogID}, this.onEndGetFlightLogDelegate, this.onGetFlightLogCompletedDelegate, userState);
        }
        
        public FlightData GetFlightLogX(int flightLogID, int timeOffSet) {
            return base.Channel.GetFlightLogX(flightLogID, timeOffSet);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetFlightLogX(int flightLogID, int timeOffSet, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFlightLogX(flightLogID, timeOffSet, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public FlightData EndGetFlightLogX(System.IAsyncResult result) {
            return base.Channel.EndGetFlightLogX(result);
        }
        
        private System.IAsyncResult OnBeginGetFlightLogX(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int flightLogID = ((int)(inValues[0]));
            int timeOffSet = ((int)(inValues[1]));
            return this.BeginGetFlightLogX(flightLogID, timeOffSet, callback, asyncState);
        }
        
        private object[] OnEndGetFlightLogX(System.IAsyncResult result) {
            FlightData retVal = this.EndGetFlightLogX(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetFlightLogXCompleted(object state) {
            if ((this.GetFlightLogXCompleted != null)) {
                System.ServiceModel.ClientBase<IService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetFlightLogXCompleted(this, new GetFlightLogXCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetFlightLogXAsync(int flightLogID, int timeOffSet) {
            this.GetFlightLogXAsync(flightLogID, timeOffSet, null);
        }
        
        public void GetFlightLogXAsync(int flightLogID, int timeOffSet, object userState) {
            if ((this.onBeginGetFlightLogXDelegate == null)) {
                this.onBeginGetFlightLogXDelegate = new System.ServiceModel.ClientBase<IService>.BeginOperationDelegate(this.OnBeginGetFlightLogX);
            }
            if ((this.onEndGetFlightLogXDelegate == null)) {
                this.onEndGetFlightLogXDelegate = new System.ServiceModel.ClientBase<IService>.EndOperationDelegate(this.OnEndGetFlightLogX);
            }
            if ((this.onGetFlightLogXCompletedDelegate == null)) {
                this.onGetFlightLogXCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetFlightLogXCompleted);
            }
            base.InvokeAsync(this.onBeginGetFlightLogXDelegate, new object[] {
                        flightLogID,
                        timeOffSet}, this.onEndGetFlightLogXDelegate, this.onGetFlightLogXCompletedDelegate, userState);
        }
        
        public Result SendFlightData(FlightData data) {
            return base.Channel.SendFlightData(data);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSendFlightData(FlightData data, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSendFlightData(data, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Result EndSendFlightData(System.IAsyncResult result) {
            return base.Channel.EndSendFlightData(result);
        }
        
        private System.IAsyncResult OnBeginSendFlightData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            FlightData data = ((FlightData)(inValues[0]));
            return this.BeginSendFlightData(data, callback, asyncState);
        }
        
        private object[] OnEndSendFlightData(System.IAsyncResult result) {
            Result retVal = this.EndSendFlightData(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSendFlightDataCompleted(object state) {
            if ((this.SendFlightDataCompleted != null)) {
                System.ServiceModel.ClientBase<IService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IService>.InvokeAsyncCompletedEventArgs)(state));
                this.SendFlightDataCompleted(this, new SendFlightDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SendFlightDataAsync(FlightData data) {
            this.SendFlightDataAsync(data, null);
        }
        
        public void SendFlightDataAsync(FlightData data, object userState) {
            if ((this.onBeginSendFlightDataDelegate == null)) {
                this.onBeginSendFlightDataDelegate = new System.ServiceModel.ClientBase<IService>.BeginOperationDelegate(this.OnBeginSendFlightData);
            }
            if ((this.onEndSendFlightDataDelegate == null)) {
                this.onEndSendFlightDataDelegate = new System.ServiceModel.ClientBase<IService>.EndOperationDelegate(this.OnEndSendFlightData);
            }
            if ((this.onSendFlightDataCompletedDelegate == null)) {
                this.onSendFlightDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSendFlightDataCompleted);
            }
            base.InvokeAsync(this.onBeginSendFlightDataDelegate, new object[] {
                        data}, this.onEndSendFlightDataDelegate, this.onSendFlightDataCompletedDelegate, userState);
        }
        
        public Result[] SendFlightDataList(FlightData[] dataList) {
            return base.Channel.SendFlightDataList(dataList);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSendFlightDataList(FlightData[] dataList, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSendFlightDataList(dataList, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Result[] EndSendFlightDataList(System.IAsyncResult result) {
            return base.Channel.EndSendFlightDataList(result);
        }
        
        private System.IAsyncResult OnBeginSendFlightDataList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            FlightData[] dataList = ((FlightData[])(inValues[0]));
            return this.BeginSendFlightDataList(dataList, callback, asyncState);
        }
        
        private object[] OnEndSendFlightDataList(System.IAsyncResult result) {
            Result[] retVal = this.EndSendFlightDataList(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSendFlightDataListCompleted(object state) {
            if ((this.SendFlightDataListCompleted != null)) {
                System.ServiceModel.ClientBase<IService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IService>.InvokeAsyncCompletedEventArgs)(state));
                this.SendFlightDataListCompleted(this, new SendFlightDataListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SendFlightDataListAsync(FlightData[] dataList) {
            this.SendFlightDataListAsync(dataList, null);
        }
        
        public void SendFlightDataListAsync(FlightData[] dataList, object userState) {
            if ((this.onBeginSendFlightDataListDelegate == null)) {
                this.onBeginSendFlightDataListDelegate = new System.ServiceModel.ClientBase<IService>.BeginOperationDelegate(this.OnBeginSendFlightDataList);
            }
            if ((this.onEndSendFlightDataListDelegate == null)) {
                this.onEndSendFlightDataListDelegate = new System.ServiceModel.ClientBase<IService>.EndOperationDelegate(this.OnEndSendFlightDataList);
            }
            if ((this.onSendFlightDataListCompletedDelegate == null)) {
                this.onSendFlightDataListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSendFlightDataListCompleted);
            }
            base.InvokeAsync(this.onBeginSendFlightDataListDelegate, new object[] {
                        dataList}, this.onEndSendFlightDataListDelegate, this.onSendFlightDataListCompletedDelegate, userState);
        }
        
        public CaptainData Register(CaptainData data) {
            return base.Channel.Register(data);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginRegister(CaptainData data, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRegister(data, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public CaptainData EndRegister(System.IAsyncResult result) {
            return base.Channel.EndRegister(result);
        }
        
        private System.IAsyncResult OnBeginRegister(object[] inValues, System.AsyncCallback callback, object asyncState) {
            CaptainData data = ((CaptainData)(inValues[0]));
            return this.BeginRegister(data, callback, asyncState);
        }
        
        private object[] OnEndRegister(System.IAsyncResult result) {
            CaptainData retVal = this.EndRegister(result);
            return new object[] {
                    retVal};
        }
        
        private void OnRegisterCompleted(object state) {
            if ((this.RegisterCompleted != null)) {
                System.ServiceModel.ClientBase<IService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IService>.InvokeAsyncCompletedEventArgs)(state));
                this.RegisterCompleted(this, new RegisterCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void RegisterAsync(CaptainData data) {
            this.RegisterAsync(data, null);
        }
        
        public void RegisterAsync(CaptainData data, object userState) {
            if ((this.onBeginRegisterDelegate == null)) {
                this.onBeginRegisterDelegate = new System.ServiceModel.ClientBase<IService>.BeginOperationDelegate(this.OnBeginRegister);
            }
            if ((this.onEndRegisterDelegate == null)) {
                this.onEndRegisterDelegate = new System.ServiceModel.ClientBase<IService>.EndOperationDelegate(this.OnEndRegister);
            }
            if ((this.onRegisterCompletedDelegate == null)) {
                this.onRegisterCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRegisterCompleted);
            }
            base.InvokeAsync(this.onBeginRegisterDelegate, new object[] {
                        data}, this.onEndRegisterDelegate, this.onRegisterCompletedDelegate, userState);
        }
        
        public string SendScreenshot(PhotoData data) {
            return base.Channel.SendScreenshot(data);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSendScreenshot(PhotoData data, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSendScreenshot(data, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndSendScreenshot(System.IAsyncResult result) {
            return base.Channel.EndSendScreenshot(result);
        }
        
        private System.IAsyncResult OnBeginSendScreenshot(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PhotoData data = ((PhotoData)(inValues[0]));
            return this.BeginSendScreenshot(data, callback, asyncState);
        }
        
        private object[] OnEndSendScreenshot(System.IAsyncResult result) {
            string retVal = this.EndSendScreenshot(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSendScreenshotCompleted(object state) {
            if ((this.SendScreenshotCompleted != null)) {
                System.ServiceModel.ClientBase<IService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IService>.InvokeAsyncCompletedEventArgs)(state));
                this.SendScreenshotCompleted(this, new SendScreenshotCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SendScreenshotAsync(PhotoData data) {
            this.SendScreenshotAsync(data, null);
        }
        
        public void SendScreenshotAsync(PhotoData data, object userState) {
            if ((this.onBeginSendScreenshotDelegate == null)) {
                this.onBeginSendScreenshotDelegate = new System.ServiceModel.ClientBase<IService>.BeginOperationDelegate(this.OnBeginSendScreenshot);
            }
            if ((this.onEndSendScreenshotDelegate == null)) {
                this.onEndSendScreenshotDelegate = new System.ServiceModel.ClientBase<IService>.EndOperationDelegate(this.OnEndSendScreenshot);
            }
            if ((this.onSendScreenshotCompletedDelegate == null)) {
                this.onSendScreenshotCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSendScreenshotCompleted);
            }
            base.InvokeAsync(this.onBeginSendScreenshotDelegate, new object[] {
                        data}, this.onEndSendScreenshotDelegate, this.onSendScreenshotCompletedDelegate, userState);
        }
        
        public CaptainData GetCaptainStat(Request request) {
            return base.Channel.GetCaptainStat(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetCaptainStat(Request request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCaptainStat(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public CaptainData EndGetCaptainStat(System.IAsyncResult result) {
            return base.Channel.EndGetCaptainStat(result);
        }
        
        private System.IAsyncResult OnBeginGetCaptainStat(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Request request = ((Request)(inValues[0]));
            return this.BeginGetCaptainStat(request, callback, asyncState);
        }
        
        private object[] OnEndGetCaptainStat(System.IAsyncResult result) {
            CaptainData retVal = this.EndGetCaptainStat(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetCaptainStatCompleted(object state) {
            if ((this.GetCaptainStatCompleted != null)) {
                System.ServiceModel.ClientBase<IService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetCaptainStatCompleted(this, new GetCaptainStatCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetCaptainStatAsync(Request request) {
            this.GetCaptainStatAsync(request, null);
        }
        
        public void GetCaptainStatAsync(Request request, object userState) {
            if ((this.onBeginGetCaptainStatDelegate == null)) {
                this.onBeginGetCaptainStatDelegate = new System.ServiceModel.ClientBase<IService>.BeginOperationDelegate(this.OnBeginGetCaptainStat);
            }
            if ((this.onEndGetCaptainStatDelegate == null)) {
                this.onEndGetCaptainStatDelegate = new System.ServiceModel.ClientBase<IService>.EndOperationDelegate(this.OnEndGetCaptainStat);
            }
            if ((this.onGetCaptainStatCompletedDelegate == null)) {
                this.onGetCaptainStatCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCaptainStatCompleted);
            }
            base.InvokeAsync(this.onBeginGetCaptainStatDelegate, new object[] {
                        request}, this.onEndGetCaptainStatDelegate, this.onGetCaptainStatCompletedDelegate, userState);
        }
        
        public LicenseData GetLicenseData(Request request) {
            return base.Channel.GetLicenseData(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetLicenseData(Request request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetLicenseData(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public LicenseData EndGetLicenseData(System.IAsyncResult result) {
            return base.Channel.EndGetLicenseData(result);
        }
        
        private System.IAsyncResult OnBeginGetLicenseData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Request request = ((Request)(inValues[0]));
            return this.BeginGetLicenseData(request, callback, asyncState);
        }
        
        private object[] OnEndGetLicenseData(System.IAsyncResult result) {
            LicenseData retVal = this.EndGetLicenseData(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetLicenseDataCompleted(object state) {
            if ((this.GetLicenseDataCompleted != null)) {
                System.ServiceModel.ClientBase<IService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetLicenseDataCompleted(this, new GetLicenseDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetLicenseDataAsync(Request request) {
            this.GetLicenseDataAsync(request, null);
        }
        
        public void GetLicenseDataAsync(Request request, object userState) {
            if ((this.onBeginGetLicenseDataDelegate == null)) {
                this.onBeginGetLicenseDataDelegate = new System.ServiceModel.ClientBase<IService>.BeginOperationDelegate(this.OnBeginGetLicenseData);
            }
            if ((this.onEndGetLicenseDataDelegate == null)) {
                this.onEndGetLicenseDataDelegate = new System.ServiceModel.ClientBase<IService>.EndOperationDelegate(this.OnEndGetLicenseData);
            }
            if ((this.onGetLicenseDataCompletedDelegate == null)) {
                this.onGetLicenseDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetLicenseDataCompleted);
            }
            base.InvokeAsync(this.onBeginGetLicenseDataDelegate, new object[] {
                        request}, this.onEndGetLicenseDataDelegate, this.onGetLicenseDataCompletedDelegate, userState);
        }
        
        public Result ActivateLicense(Request request) {
            return base.Channel.ActivateLicense(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginActivateLicense(Request request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginActivateLicense(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Result EndActivateLicense(System.IAsyncResult result) {
            return base.Channel.EndActivateLicense(result);
        }
        
        private System.IAsyncResult OnBeginActivateLicense(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Request request = ((Request)(inValues[0]));
            return this.BeginActivateLicense(request, callback, asyncState);
        }
        
        private object[] OnEndActivateLicense(System.IAsyncResult result) {
            Result retVal = this.EndActivateLicense(result);
            return new object[] {
                    retVal};
        }
        
        private void OnActivateLicenseCompleted(object state) {
            if ((this.ActivateLicenseCompleted != null)) {
                System.ServiceModel.ClientBase<IService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IService>.InvokeAsyncCompletedEventArgs)(state));
                this.ActivateLicenseCompleted(this, new ActivateLicenseCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ActivateLicenseAsync(Request request) {
            this.ActivateLicenseAsync(request, null);
        }
        
        public void ActivateLicenseAsync(Request request, object userState) {
            if ((this.onBeginActivateLicenseDelegate == null)) {
                this.onBeginActivateLicenseDelegate = new System.ServiceModel.ClientBase<IService>.BeginOperationDelegate(this.OnBeginActivateLicense);
            }
            if ((this.onEndActivateLicenseDelegate == null)) {
                this.onEndActivateLicenseDelegate = new System.ServiceModel.ClientBase<IService>.EndOperationDelegate(this.OnEndActivateLicense);
            }
            if ((this.onActivateLicenseCompletedDelegate == null)) {
                this.onActivateLicenseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnActivateLicenseCompleted);
            }
            base.InvokeAsync(this.onBeginActivateLicenseDelegate, new object[] {
                        request}, this.onEndActivateLicenseDelegate, this.onActivateLicenseCompletedDelegate, userState);
        }
        
        public ConfigData GetConfigData() {
            return base.Channel.GetConfigData();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetConfigData(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetConfigData(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ConfigData EndGetConfigData(System.IAsyncResult result) {
            return base.Channel.EndGetConfigData(result);
        }
        
        private System.IAsyncResult OnBeginGetConfigData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginGetConfigData(callback, asyncState);
        }
        
        private object[] OnEndGetConfigData(System.IAsyncResult result) {
            ConfigData retVal = this.EndGetConfigData(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetConfigDataCompleted(object state) {
            if ((this.GetConfigDataCompleted != null)) {
                System.ServiceModel.ClientBase<IService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetConfigDataCompleted(this, new GetConfigDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetConfigDataAsync() {
            this.GetConfigDataAsync(null);
        }
        
        public void GetConfigDataAsync(object userState) {
            if ((this.onBeginGetConfigDataDelegate == null)) {
                this.onBeginGetConfigDataDelegate = new System.ServiceModel.ClientBase<IService>.BeginOperationDelegate(this.OnBeginGetConfigData);
            }
            if ((this.onEndGetConfigDataDelegate == null)) {
                this.onEndGetConfigDataDelegate = new System.ServiceModel.ClientBase<IService>.EndOperationDelegate(this.OnEndGetConfigData);
            }
            if ((this.onGetConfigDataCompletedDelegate == null)) {
                this.onGetConfigDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetConfigDataCompleted);
            }
            base.InvokeAsync(this.onBeginGetConfigDataDelegate, null, this.onEndGetConfigDataDelegate, this.onGetConfigDataCompletedDelegate, userState);
        }
        
        public string GetClientVersion() {
            return base.Channel.GetClientVersion();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetClientVersion(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetClientVersion(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndGetClientVersion(System.IAsyncResult result) {
            return base.Channel.EndGetClientVersion(result);
        }
        
        private System.IAsyncResult OnBeginGetClientVersion(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginGetClientVersion(callback, asyncState);
        }
        
        private object[] OnEndGetClientVersion(System.IAsyncResult result) {
            string retVal = this.EndGetClientVersion(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetClientVersionCompleted(object state) {
            if ((this.GetClientVersionCompleted != null)) {
                System.ServiceModel.ClientBase<IService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetClientVersionCompleted(this, new GetClientVersionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetClientVersionAsync() {
            this.GetClientVersionAsync(null);
        }
        
        public void GetClientVersionAsync(object userState) {
            if ((this.onBeginGetClientVersionDelegate == null)) {
                this.onBeginGetClientVersionDelegate = new System.ServiceModel.ClientBase<IService>.BeginOperationDelegate(this.OnBeginGetClientVersion);
            }
            if ((this.onEndGetClientVersionDelegate == null)) {
                this.onEndGetClientVersionDelegate = new System.ServiceModel.ClientBase<IService>.EndOperationDelegate(this.OnEndGetClientVersion);
            }
            if ((this.onGetClientVersionCompletedDelegate == null)) {
                this.onGetClientVersionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetClientVersionCompleted);
            }
            base.InvokeAsync(this.onBeginGetClientVersionDelegate, null, this.onEndGetClientVersionDelegate, this.onGetClientVersionCompletedDelegate, userState);
        }
        
        public string CleanUp(string keyToken) {
            return base.Channel.CleanUp(keyToken);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginCleanUp(string keyToken, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCleanUp(keyToken, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndCleanUp(System.IAsyncResult result) {
            return base.Channel.EndCleanUp(result);
        }
        
        private System.IAsyncResult OnBeginCleanUp(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string keyToken = ((string)(inValues[0]));
            return this.BeginCleanUp(keyToken, callback, asyncState);
        }
        
        private object[] OnEndCleanUp(System.IAsyncResult result) {
            string retVal = this.EndCleanUp(result);
            return new object[] {
                    retVal};
        }
        
        private void OnCleanUpCompleted(object state) {
            if ((this.CleanUpCompleted != null)) {
                System.ServiceModel.ClientBase<IService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IService>.InvokeAsyncCompletedEventArgs)(state));
                this.CleanUpCompleted(this, new CleanUpCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CleanUpAsync(string keyToken) {
            this.CleanUpAsync(keyToken, null);
        }
        
        public void CleanUpAsync(string keyToken, object userState) {
            if ((this.onBeginCleanUpDelegate == null)) {
                this.onBeginCleanUpDelegate = new System.ServiceModel.ClientBase<IService>.BeginOperationDelegate(this.OnBeginCleanUp);
            }
            if ((this.onEndCleanUpDelegate == null)) {
                this.onEndCleanUpDelegate = new System.ServiceModel.ClientBase<IService>.EndOperationDelegate(this.OnEndCleanUp);
            }
            if ((this.onCleanUpCompletedDelegate == null)) {
                this.onCleanUpCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCleanUpCompleted);
            }
            base.InvokeAsync(this.onBeginCleanUpDelegate, new object[] {
                        keyToken}, this.onEndCleanUpDelegate, this.onCleanUpCompletedDelegate, userState);
        }
    }
}
