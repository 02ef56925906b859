namespace QuaraDex.JPlan.RIA.ServiceProxy.AppService {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class AppServiceClient : System.ServiceModel.ClientBase<QuaraDex.JPlan.RIA.ServiceProxy.AppService.IAppService>, QuaraDex.JPlan.RIA.ServiceProxy.AppService.IAppService {
        
        private System.ServiceModel.ClientBase<QuaraDex.JPlan.RIA.ServiceProxy.AppService.IAppService>.BeginOperationDelegate onBeginGetAppListDelegate;
        
        private System.ServiceModel.ClientBase<QuaraDex.JPlan.RIA.ServiceProxy.AppService.IAppService>.EndOperationDelegate onEndGetAppListDelegate;
        
        private System.Threading.SendOrPostCallback onGetAppListCompletedDelegate;
        
        private System.ServiceModel.ClientBase<QuaraDex.JPlan.RIA.ServiceProxy.AppService.IAppService>.BeginOperationDelegate onBeginCreateTestDataDelegate;
        
        private System.ServiceModel.ClientBase<QuaraDex.JPlan.RIA.ServiceProxy.AppService.IAppService>.EndOperationDelegate onEndCreateTestDataDelegate;
        
        private System.Threading.SendOrPostCallback onCreateTestDataCompletedDelegate;
        
        private System.ServiceModel.ClientBase<QuaraDex.JPlan.RIA.ServiceProxy.AppService.IAppService>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<QuaraDex.JPlan.RIA.ServiceProxy.AppService.IAppService>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<QuaraDex.JPlan.RIA.ServiceProxy.AppService.IAppService>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<QuaraDex.JPlan.RIA.ServiceProxy.AppService.IAppService>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public AppServiceClient() {
        }
        
        public AppServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public AppServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public AppServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public AppServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public event System.EventHandler<GetAppListCompletedEventArgs> GetAppListCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CreateTestDataCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult QuaraDex.JPlan.RIA.ServiceProxy.AppService.IAppService.BeginGetAppList(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAppList(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<QuaraDex.JPlan.DTO.App.AppDTO> QuaraDex.JPlan.RIA.ServiceProxy.AppService.IAppService.EndGetAppList(System.IAsyncResult result) {
            return base.Channel.EndGetAppList(result);
        }
        
        private System.IAsyncResult OnBeginGetAppList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((QuaraDex.JPlan.RIA.ServiceProxy.AppService.IAppService)(this)).BeginGetAppList(callback, asyncState);
        }
        
        private object[] OnEndGetAppList(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<QuaraDex.JPlan.DTO.App.AppDTO> retVal = ((QuaraDex.JPlan.RIA.ServiceProxy.AppService.IAppService)(this)).EndGetAppList(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetAppListCompleted(object state) {
            if ((this.GetAppListCompleted != null)) {
                System.ServiceModel.ClientBase<QuaraDex.JPlan.RIA.ServiceProxy.AppService.IAppService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<QuaraDex.JPlan.RIA.ServiceProxy.AppService.IAppService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAppListCompleted(this, new GetAppListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetAppListAsync() {
            this.GetAppListAsync(null);
        }
        
        public void GetAppListAsync(object userState) {
            if ((this.onBeginGetAppListDelegate == null)) {
                this.onBeginGetAppListDelegate = new System.ServiceModel.ClientBase<QuaraDex.JPlan.RIA.ServiceProxy.AppService.IAppService>.BeginOperationDelegate(this.OnBeginGetAppList);
            }
            if ((this.onEndGetAppListDelegate == null)) {
                this.onEndGetAppListDelegate = new System.ServiceModel.ClientBase<QuaraDex.JPlan.RIA.ServiceProxy.AppService.IAppService>.EndOperationDelegate(this.OnEndGetAppList);
            }
            if ((this.onGetAppListCompletedDelegate == null)) {
                this.onGetAppListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAppListCompleted);
            }
            base.InvokeAsync(this.onBeginGetAppListDelegate, null, this.onEndGetAppListDelegate, this.onGetAppListCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult QuaraDex.JPlan.RIA.ServiceProxy.AppService.IAppService.BeginCreateTestData(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCreateTestData(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void QuaraDex.JPlan.RIA.ServiceProxy.AppService.IAppService.EndCreateTestData(System.IAsyncResult result) {
            base.Channel.EndCreateTestData(result);
        }
        
        private System.IAsyncResult OnBeginCreateTestData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((QuaraDex.JPlan.RIA.ServiceProxy.AppService.IAppService)(this)).BeginCreateTestData(callback, asyncState);
        }
        
        private object[] OnEndCreateTestData(System.IAsyncResult result) {
            ((QuaraDex.JPlan.RIA.ServiceProxy.AppService.IAppService)(this)).EndCreateTestData(result);
            return null;
        }
        
        private void OnCreateTestDataCompleted(object state) {
            if ((this.CreateTestDataCompleted != null)) {
                System.ServiceModel.ClientBase<QuaraDex.JPlan.RIA.ServiceProxy.AppService.IAppService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<QuaraDex.JPlan.RIA.ServiceProxy.AppService.IAppService>.InvokeAsyncCompletedEventArgs)(state));
                this.CreateTestDataCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CreateTestDataAsync() {
            this.CreateTestDataAsync(null);
        }
        
        public void CreateTestDataAsync(object userState) {
            if ((this.onBeginCreateTestDataDelegate == null)) {
                this.onBeginCreateTestDataDelegate = new System.ServiceModel.ClientBase<QuaraDex.JPlan.RIA.ServiceProxy.AppService.IAppService>.BeginOperationDelegate(this.OnBeginCreateTestData);
            }
            if ((this.onEndCreateTestDataDelegate == null)) {
                this.onEndCreateTestDataDelegate = new System.ServiceModel.ClientBase<QuaraDex.JPlan.RIA.ServiceProxy.AppService.IAppService>.EndOperationDelegate(this.OnEndCreateTestData);
            }
            if ((this.onCreateTestDataCompletedDelegate == null)) {
                this.onCreateTestDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCreateTestDataCompleted);
            }
            base.InvokeAsync(this.onBeginCreateTestDataDelegate, null, this.onEndCreateTestDataDelegate, this.onCreateTestDataCompletedDelegate, userState);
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
                System.ServiceModel.ClientBase<QuaraDex.JPlan.RIA.ServiceProxy.AppService.IAppService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<QuaraDex.JPlan.RIA.ServiceProxy.AppService.IAppService>.InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<QuaraDex.JPlan.RIA.ServiceProxy.AppService.IAppService>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<QuaraDex.JPlan.RIA.ServiceProxy.AppService.IAppService>.EndOperationDelegate(this.OnEndOpen);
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
                System.ServiceModel.ClientBase<QuaraDex.JPlan.RIA.ServiceProxy.AppService.IAppService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<QuaraDex.JPlan.RIA.ServiceProxy.AppService.IAppService>.InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<QuaraDex.JPlan.RIA.ServiceProxy.AppService.IAppService>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<QuaraDex.JPlan.RIA.ServiceProxy.AppService.IAppService>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override QuaraDex.JPlan.RIA.ServiceProxy.AppService.IAppService CreateChannel() {
            return new AppServiceClientChannel(this);
        }
        
        private class AppServiceClientChannel : System.ServiceModel.ClientBase<QuaraDex.JPlan.RIA.ServiceProxy.AppService.IAppService>.ChannelBase<QuaraDex.JPlan.RIA.ServiceProxy.AppService.IAppService>, QuaraDex.JPlan.RIA.ServiceProxy.AppService.IAppService {
            
            public AppServiceClientChannel(System.ServiceModel.ClientBase<QuaraDex.JPlan.RIA.ServiceProxy.AppService.IAppService> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginGetAppList(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetAppList", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<QuaraDex.JPlan.DTO.App.AppDTO> EndGetAppList(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<QuaraDex.JPlan.DTO.App.AppDTO> _result = ((System.Collections.ObjectModel.ObservableCollection<QuaraDex.JPlan.DTO.App.AppDTO>)(base.EndInvoke("GetAppList", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginCreateTestData(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("CreateTestData", _args, callback, asyncState);
                return _result;
            }
            
            public void EndCreateTestData(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("CreateTestData", _args, result);
            }
            
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetAppListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetAppListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Collections.ObjectModel.ObservableCollection<QuaraDex.JPlan.DTO.App.AppDTO> Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((System.Collections.ObjectModel.ObservableCollection<QuaraDex.JPlan.DTO.App.AppDTO>)(this.results[0]));
            }
        }
    }
}
