namespace RIATasks.wsRIATasks {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class WebServiceSoapClient : System.ServiceModel.ClientBase<RIATasks.wsRIATasks.WebServiceSoap>, RIATasks.wsRIATasks.WebServiceSoap {
        
        private BeginOperationDelegate onBeginGetTasksDelegate;
        
        private EndOperationDelegate onEndGetTasksDelegate;
        
        private System.Threading.SendOrPostCallback onGetTasksCompletedDelegate;
        
        private BeginOperationDelegate onBeginDeleteTaskDelegate;
        
        private EndOperationDelegate onEndDeleteTaskDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteTaskCompletedDelegate;
        
        private BeginOperationDelegate onBeginUpdateTaskDelegate;
        
        private EndOperationDelegate onEndUpdateTaskDelegate;
        
        private System.Threading.SendOrPostCallback onUpdateTaskCompletedDelegate;
        
        private BeginOperationDelegate onBeginInsertTaskDelegate;
        
        private EndOperationDelegate onEndInsertTaskDelegate;
        
        private System.Threading.SendOrPostCallback onInsertTaskCompletedDelegate;
        
        private BeginOperationDelegate onBeginOpenDelegate;
        
        private EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private BeginOperationDelegate onBeginCloseDelegate;
        
        private EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public WebServiceSoapClient() {
        }
        
#if NETFRAMEWORK
        public WebServiceSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public WebServiceSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public WebServiceSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
#endif
        public WebServiceSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public System.Net.CookieContainer CookieContainer {
            get {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    return httpCookieContainerManager.CookieContainer;
                }
                else {
                    return null;
                }
            }
            set {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    httpCookieContainerManager.CookieContainer = value;
                }
                else {
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an HttpC" +
                            "ookieContainerBindingElement.");
                }
            }
        }
        
        public event System.EventHandler<GetTasksCompletedEventArgs> GetTasksCompleted;
        
        public event System.EventHandler<DeleteTaskCompletedEventArgs> DeleteTaskCompleted;
        
        public event System.EventHandler<UpdateTaskCompletedEventArgs> UpdateTaskCompleted;
        
        public event System.EventHandler<InsertTaskCompletedEventArgs> InsertTaskCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RIATasks.wsRIATasks.WebServiceSoap.BeginGetTasks(RIATasks.wsRIATasks.GetTasksRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTasks(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginGetTasks(System.AsyncCallback callback, object asyncState) {
            RIATasks.wsRIATasks.GetTasksRequest inValue = new RIATasks.wsRIATasks.GetTasksRequest();
            inValue.Body = new RIATasks.wsRIATasks.GetTasksRequestBody();
            return ((RIATasks.wsRIATasks.WebServiceSoap)(this)).BeginGetTasks(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RIATasks.wsRIATasks.GetTasksResponse RIATasks.wsRIATasks.WebServiceSoap.EndGetTasks(System.IAsyncResult result) {
            return base.Channel.EndGetTasks(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.Collections.ObjectModel.ObservableCollection<RIATasks.wsRIATasks.Task> EndGetTasks(System.IAsyncResult result) {
            RIATasks.wsRIATasks.GetTasksResponse retVal = ((RIATasks.wsRIATasks.WebServiceSoap)(this)).EndGetTasks(result);
            return retVal.Body.GetTasksResult;
        }
        
        private System.IAsyncResult OnBeginGetTasks(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginGetTasks(callback, asyncState);
        }
        
        private object[] OnEndGetTasks(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RIATasks.wsRIATasks.Task> retVal = this.EndGetTasks(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetTasksCompleted(object state) {
            if ((this.GetTasksCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetTasksCompleted(this, new GetTasksCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetTasksAsync() {
            this.GetTasksAsync(null);
        }
        
        public void GetTasksAsync(object userState) {
            if ((this.onBeginGetTasksDelegate == null)) {
                this.onBeginGetTasksDelegate = new BeginOperationDelegate(this.OnBeginGetTasks);
            }
            if ((this.onEndGetTasksDelegate == null)) {
                this.onEndGetTasksDelegate = new EndOperationDelegate(this.OnEndGetTasks);
            }
            if ((this.onGetTasksCompletedDelegate == null)) {
                this.onGetTasksCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetTasksCompleted);
            }
            base.InvokeAsync(this.onBeginGetTasksDelegate, null, this.onEndGetTasksDelegate, this.onGetTasksCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RIATasks.wsRIATasks.WebServiceSoap.BeginDeleteTask(RIATasks.wsRIATasks.DeleteTaskRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteTask(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginDeleteTask(int TaskID, System.AsyncCallback callback, object asyncState) {
            RIATasks.wsRIATasks.DeleteTaskRequest inValue = new RIATasks.wsRIATasks.DeleteTaskRequest();
            inValue.Body = new RIATasks.wsRIATasks.DeleteTaskRequestBody();
            inValue.Body.TaskID = TaskID;
            return ((RIATasks.wsRIATasks.WebServiceSoap)(this)).BeginDeleteTask(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RIATasks.wsRIATasks.DeleteTaskResponse RIATasks.wsRIATasks.WebServiceSoap.EndDeleteTask(System.IAsyncResult result) {
            return base.Channel.EndDeleteTask(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private RIATasks.wsRIATasks.Task EndDeleteTask(System.IAsyncResult result) {
            RIATasks.wsRIATasks.DeleteTaskResponse retVal = ((RIATasks.wsRIATasks.WebServiceSoap)(this)).EndDeleteTask(result);
            return retVal.Body.DeleteTaskResult;
        }
        
        private System.IAsyncResult OnBeginDeleteTask(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int TaskID = ((int)(inValues[0]));
            return this.BeginDeleteTask(TaskID, callback, asyncState);
        }
        
        private object[] OnEndDeleteTask(System.IAsyncResult result) {
            RIATasks.wsRIATasks.Task retVal = this.EndDeleteTask(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteTaskCompleted(object state) {
            if ((this.DeleteTaskCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DeleteTaskCompleted(this, new DeleteTaskCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteTaskAsync(int TaskID) {
            this.DeleteTaskAsync(TaskID, null);
        }
        
        public void DeleteTaskAsync(int TaskID, object userState) {
            if ((this.onBeginDeleteTaskDelegate == null)) {
                this.onBeginDeleteTaskDelegate = new BeginOperationDelegate(this.OnBeginDeleteTask);
            }
            if ((this.onEndDeleteTaskDelegate == null)) {
                this.onEndDeleteTaskDelegate = new EndOperationDelegate(this.OnEndDeleteTask);
            }
            if ((this.onDeleteTaskCompletedDelegate == null)) {
                this.onDeleteTaskCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteTaskCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteTaskDelegate, new object[] {
                        TaskID}, this.onEndDeleteTaskDelegate, this.onDeleteTaskCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RIATasks.wsRIATasks.WebServiceSoap.BeginUpdateTask(RIATasks.wsRIATasks.UpdateTaskRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUpdateTask(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginUpdateTask(RIATasks.wsRIATasks.Task objTask, System.AsyncCallback callback, object asyncState) {
            RIATasks.wsRIATasks.UpdateTaskRequest inValue = new RIATasks.wsRIATasks.UpdateTaskRequest();
            inValue.Body = new RIATasks.wsRIATasks.UpdateTaskRequestBody();
            inValue.Body.objTask = objTask;
            return ((RIATasks.wsRIATasks.WebServiceSoap)(this)).BeginUpdateTask(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RIATasks.wsRIATasks.UpdateTaskResponse RIATasks.wsRIATasks.WebServiceSoap.EndUpdateTask(System.IAsyncResult result) {
            return base.Channel.EndUpdateTask(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private RIATasks.wsRIATasks.Task EndUpdateTask(System.IAsyncResult result) {
            RIATasks.wsRIATasks.UpdateTaskResponse retVal = ((RIATasks.wsRIATasks.WebServiceSoap)(this)).EndUpdateTask(result);
            return retVal.Body.UpdateTaskResult;
        }
        
        private System.IAsyncResult OnBeginUpdateTask(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RIATasks.wsRIATasks.Task objTask = ((RIATasks.wsRIATasks.Task)(inValues[0]));
            return this.BeginUpdateTask(objTask, callback, asyncState);
        }
        
        private object[] OnEndUpdateTask(System.IAsyncResult result) {
            RIATasks.wsRIATasks.Task retVal = this.EndUpdateTask(result);
            return new object[] {
                    retVal};
        }
        
        private void OnUpdateTaskCompleted(object state) {
            if ((this.UpdateTaskCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.UpdateTaskCompleted(this, new UpdateTaskCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void UpdateTaskAsync(RIATasks.wsRIATasks.Task objTask) {
            this.UpdateTaskAsync(objTask, null);
        }
        
        public void UpdateTaskAsync(RIATasks.wsRIATasks.Task objTask, object userState) {
            if ((this.onBeginUpdateTaskDelegate == null)) {
                this.onBeginUpdateTaskDelegate = new BeginOperationDelegate(this.OnBeginUpdateTask);
            }
            if ((this.onEndUpdateTaskDelegate == null)) {
                this.onEndUpdateTaskDelegate = new EndOperationDelegate(this.OnEndUpdateTask);
            }
            if ((this.onUpdateTaskCompletedDelegate == null)) {
                this.onUpdateTaskCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdateTaskCompleted);
            }
            base.InvokeAsync(this.onBeginUpdateTaskDelegate, new object[] {
                        objTask}, this.onEndUpdateTaskDelegate, this.onUpdateTaskCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RIATasks.wsRIATasks.WebServiceSoap.BeginInsertTask(RIATasks.wsRIATasks.InsertTaskRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginInsertTask(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginInsertTask(RIATasks.wsRIATasks.Task objTask, System.AsyncCallback callback, object asyncState) {
            RIATasks.wsRIATasks.InsertTaskRequest inValue = new RIATasks.wsRIATasks.InsertTaskRequest();
            inValue.Body = new RIATasks.wsRIATasks.InsertTaskRequestBody();
            inValue.Body.objTask = objTask;
            return ((RIATasks.wsRIATasks.WebServiceSoap)(this)).BeginInsertTask(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RIATasks.wsRIATasks.InsertTaskResponse RIATasks.wsRIATasks.WebServiceSoap.EndInsertTask(System.IAsyncResult result) {
            return base.Channel.EndInsertTask(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private RIATasks.wsRIATasks.Task EndInsertTask(System.IAsyncResult result) {
            RIATasks.wsRIATasks.InsertTaskResponse retVal = ((RIATasks.wsRIATasks.WebServiceSoap)(this)).EndInsertTask(result);
            return retVal.Body.InsertTaskResult;
        }
        
        private System.IAsyncResult OnBeginInsertTask(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RIATasks.wsRIATasks.Task objTask = ((RIATasks.wsRIATasks.Task)(inValues[0]));
            return this.BeginInsertTask(objTask, callback, asyncState);
        }
        
        private object[] OnEndInsertTask(System.IAsyncResult result) {
            RIATasks.wsRIATasks.Task retVal = this.EndInsertTask(result);
            return new object[] {
                    retVal};
        }
        
        private void OnInsertTaskCompleted(object state) {
            if ((this.InsertTaskCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.InsertTaskCompleted(this, new InsertTaskCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void InsertTaskAsync(RIATasks.wsRIATasks.Task objTask) {
            this.InsertTaskAsync(objTask, null);
        }
        
        public void InsertTaskAsync(RIATasks.wsRIATasks.Task objTask, object userState) {
            if ((this.onBeginInsertTaskDelegate == null)) {
                this.onBeginInsertTaskDelegate = new BeginOperationDelegate(this.OnBeginInsertTask);
            }
            if ((this.onEndInsertTaskDelegate == null)) {
                this.onEndInsertTaskDelegate = new EndOperationDelegate(this.OnEndInsertTask);
            }
            if ((this.onInsertTaskCompletedDelegate == null)) {
                this.onInsertTaskCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnInsertTaskCompleted);
            }
            base.InvokeAsync(this.onBeginInsertTaskDelegate, new object[] {
                        objTask}, this.onEndInsertTaskDelegate, this.onInsertTaskCompletedDelegate, userState);
        }
        
        private System.IAsyncResult OnBeginOpen(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(callback, asyncState);
        }
        
        private object[] OnEndOpen(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndOpen(result);
            return null;
        }
        
        private void OnOpenCompleted(object state) {
            if ((this.OpenCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new EndOperationDelegate(this.OnEndOpen);
            }
            if ((this.onOpenCompletedDelegate == null)) {
                this.onOpenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnOpenCompleted);
            }
            base.InvokeAsync(this.onBeginOpenDelegate, null, this.onEndOpenDelegate, this.onOpenCompletedDelegate, userState);
        }
        
        private System.IAsyncResult OnBeginClose(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginClose(callback, asyncState);
        }
        
        private object[] OnEndClose(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndClose(result);
            return null;
        }
        
        private void OnCloseCompleted(object state) {
            if ((this.CloseCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override RIATasks.wsRIATasks.WebServiceSoap CreateChannel() {
            return new WebServiceSoapClientChannel(this);
        }
        
        private class WebServiceSoapClientChannel : ChannelBase<RIATasks.wsRIATasks.WebServiceSoap>, RIATasks.wsRIATasks.WebServiceSoap {
            
            public WebServiceSoapClientChannel(System.ServiceModel.ClientBase<RIATasks.wsRIATasks.WebServiceSoap> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginGetTasks(RIATasks.wsRIATasks.GetTasksRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("GetTasks", _args, callback, asyncState);
                return _result;
            }
            
            public RIATasks.wsRIATasks.GetTasksResponse EndGetTasks(System.IAsyncResult result) {
                object[] _args = new object[0];
                RIATasks.wsRIATasks.GetTasksResponse _result = ((RIATasks.wsRIATasks.GetTasksResponse)(base.EndInvoke("GetTasks", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDeleteTask(RIATasks.wsRIATasks.DeleteTaskRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("DeleteTask", _args, callback, asyncState);
                return _result;
            }
            
            public RIATasks.wsRIATasks.DeleteTaskResponse EndDeleteTask(System.IAsyncResult result) {
                object[] _args = new object[0];
                RIATasks.wsRIATasks.DeleteTaskResponse _result = ((RIATasks.wsRIATasks.DeleteTaskResponse)(base.EndInvoke("DeleteTask", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginUpdateTask(RIATasks.wsRIATasks.UpdateTaskRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("UpdateTask", _args, callback, asyncState);
                return _result;
            }
            
            public RIATasks.wsRIATasks.UpdateTaskResponse EndUpdateTask(System.IAsyncResult result) {
                object[] _args = new object[0];
                RIATasks.wsRIATasks.UpdateTaskResponse _result = ((RIATasks.wsRIATasks.UpdateTaskResponse)(base.EndInvoke("UpdateTask", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginInsertTask(RIATasks.wsRIATasks.InsertTaskRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("InsertTask", _args, callback, asyncState);
                return _result;
            }
            
            public RIATasks.wsRIATasks.InsertTaskResponse EndInsertTask(System.IAsyncResult result) {
                object[] _args = new object[0];
                RIATasks.wsRIATasks.InsertTaskResponse _result = ((RIATasks.wsRIATasks.InsertTaskResponse)(base.EndInvoke("InsertTask", _args, result)));
                return _result;
            }
        }
    }
}
