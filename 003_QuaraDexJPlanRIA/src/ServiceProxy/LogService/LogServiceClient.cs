namespace QuaraDex.JPlan.RIA.ServiceProxy.LogService {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class LogServiceClient : System.ServiceModel.ClientBase<QuaraDex.JPlan.RIA.ServiceProxy.LogService.ILogService>, QuaraDex.JPlan.RIA.ServiceProxy.LogService.ILogService {
        
        private System.ServiceModel.ClientBase<QuaraDex.JPlan.RIA.ServiceProxy.LogService.ILogService>.BeginOperationDelegate onBeginWriteDelegate;
        
        private System.ServiceModel.ClientBase<QuaraDex.JPlan.RIA.ServiceProxy.LogService.ILogService>.EndOperationDelegate onEndWriteDelegate;
        
        private System.Threading.SendOrPostCallback onWriteCompletedDelegate;
        
        private System.ServiceModel.ClientBase<QuaraDex.JPlan.RIA.ServiceProxy.LogService.ILogService>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<QuaraDex.JPlan.RIA.ServiceProxy.LogService.ILogService>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<QuaraDex.JPlan.RIA.ServiceProxy.LogService.ILogService>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<QuaraDex.JPlan.RIA.ServiceProxy.LogService.ILogService>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public LogServiceClient() {
        }
        
        public LogServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public LogServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public LogServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public LogServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> WriteCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult QuaraDex.JPlan.RIA.ServiceProxy.LogService.ILogService.BeginWrite(QuaraDex.JPlan.DTO.Log.LogDTO dto, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginWrite(dto, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void QuaraDex.JPlan.RIA.ServiceProxy.LogService.ILogService.EndWrite(System.IAsyncResult result) {
            base.Channel.EndWrite(result);
        }
        
        private System.IAsyncResult OnBeginWrite(object[] inValues, System.AsyncCallback callback, object asyncState) {
            QuaraDex.JPlan.DTO.Log.LogDTO dto = ((QuaraDex.JPlan.DTO.Log.LogDTO)(inValues[0]));
            return ((QuaraDex.JPlan.RIA.ServiceProxy.LogService.ILogService)(this)).BeginWrite(dto, callback, asyncState);
        }
        
        private object[] OnEndWrite(System.IAsyncResult result) {
            ((QuaraDex.JPlan.RIA.ServiceProxy.LogService.ILogService)(this)).EndWrite(result);
            return null;
        }
        
        private void OnWriteCompleted(object state) {
            if ((this.WriteCompleted != null)) {
                System.ServiceModel.ClientBase<QuaraDex.JPlan.RIA.ServiceProxy.LogService.ILogService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<QuaraDex.JPlan.RIA.ServiceProxy.LogService.ILogService>.InvokeAsyncCompletedEventArgs)(state));
                this.WriteCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void WriteAsync(QuaraDex.JPlan.DTO.Log.LogDTO dto) {
            this.WriteAsync(dto, null);
        }
        
        public void WriteAsync(QuaraDex.JPlan.DTO.Log.LogDTO dto, object userState) {
            if ((this.onBeginWriteDelegate == null)) {
                this.onBeginWriteDelegate = new System.ServiceModel.ClientBase<QuaraDex.JPlan.RIA.ServiceProxy.LogService.ILogService>.BeginOperationDelegate(this.OnBeginWrite);
            }
            if ((this.onEndWriteDelegate == null)) {
                this.onEndWriteDelegate = new System.ServiceModel.ClientBase<QuaraDex.JPlan.RIA.ServiceProxy.LogService.ILogService>.EndOperationDelegate(this.OnEndWrite);
            }
            if ((this.onWriteCompletedDelegate == null)) {
                this.onWriteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnWriteCompleted);
            }
            base.InvokeAsync(this.onBeginWriteDelegate, new object[] {
                        dto}, this.onEndWriteDelegate, this.onWriteCompletedDelegate, userState);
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
                System.ServiceModel.ClientBase<QuaraDex.JPlan.RIA.ServiceProxy.LogService.ILogService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<QuaraDex.JPlan.RIA.ServiceProxy.LogService.ILogService>.InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<QuaraDex.JPlan.RIA.ServiceProxy.LogService.ILogService>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<QuaraDex.JPlan.RIA.ServiceProxy.LogService.ILogService>.EndOperationDelegate(this.OnEndOpen);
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
                System.ServiceModel.ClientBase<QuaraDex.JPlan.RIA.ServiceProxy.LogService.ILogService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<QuaraDex.JPlan.RIA.ServiceProxy.LogService.ILogService>.InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<QuaraDex.JPlan.RIA.ServiceProxy.LogService.ILogService>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<QuaraDex.JPlan.RIA.ServiceProxy.LogService.ILogService>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override QuaraDex.JPlan.RIA.ServiceProxy.LogService.ILogService CreateChannel() {
            return new LogServiceClientChannel(this);
        }
        
        private class LogServiceClientChannel : System.ServiceModel.ClientBase<QuaraDex.JPlan.RIA.ServiceProxy.LogService.ILogService>.ChannelBase<QuaraDex.JPlan.RIA.ServiceProxy.LogService.ILogService>, QuaraDex.JPlan.RIA.ServiceProxy.LogService.ILogService {
            
            public LogServiceClientChannel(System.ServiceModel.ClientBase<QuaraDex.JPlan.RIA.ServiceProxy.LogService.ILogService> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginWrite(QuaraDex.JPlan.DTO.Log.LogDTO dto, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = dto;
                System.IAsyncResult _result = base.BeginInvoke("Write", _args, callback, asyncState);
                return _result;
            }
            
            public void EndWrite(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("Write", _args, result);
            }
            
        }
    }
}
