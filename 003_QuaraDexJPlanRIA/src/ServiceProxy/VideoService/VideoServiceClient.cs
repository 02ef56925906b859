namespace QuaraDex.JPlan.RIA.ServiceProxy.VideoService {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class VideoServiceClient : System.ServiceModel.DuplexClientBase<IVideoService>, IVideoService {
        
        private System.ServiceModel.ClientBase<IVideoService>.BeginOperationDelegate onBeginSendVideoDelegate;
        
        private System.ServiceModel.ClientBase<IVideoService>.EndOperationDelegate onEndSendVideoDelegate;
        
        private System.Threading.SendOrPostCallback onSendVideoCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IVideoService>.BeginOperationDelegate onBeginUploadDelegate;
        
        private System.ServiceModel.ClientBase<IVideoService>.EndOperationDelegate onEndUploadDelegate;
        
        private System.Threading.SendOrPostCallback onUploadCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IVideoService>.BeginOperationDelegate onBeginGetListStringDelegate;
        
        private System.ServiceModel.ClientBase<IVideoService>.EndOperationDelegate onEndGetListStringDelegate;
        
        private System.Threading.SendOrPostCallback onGetListStringCompletedDelegate;
        
        private bool useGeneratedCallback;
        
        private System.ServiceModel.ClientBase<IVideoService>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<IVideoService>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IVideoService>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<IVideoService>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public VideoServiceClient(System.ServiceModel.InstanceContext callbackInstance) : 
                base(callbackInstance) {
        }
        
        public VideoServiceClient(System.ServiceModel.InstanceContext callbackInstance, string endpointConfigurationName) : 
                base(callbackInstance, endpointConfigurationName) {
        }
        
        public VideoServiceClient(System.ServiceModel.InstanceContext callbackInstance, string endpointConfigurationName, string remoteAddress) : 
                base(callbackInstance, endpointConfigurationName, remoteAddress) {
        }
        
        public VideoServiceClient(System.ServiceModel.InstanceContext callbackInstance, string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(callbackInstance, endpointConfigurationName, remoteAddress) {
        }
        
        public VideoServiceClient(System.ServiceModel.InstanceContext callbackInstance, System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(callbackInstance, binding, remoteAddress) {
        }
        
        public VideoServiceClient(string endpointConfigurationName) : 
                this(new VideoServiceClientCallback(), endpointConfigurationName) {
        }
        
        private VideoServiceClient(VideoServiceClientCallback callbackImpl, string endpointConfigurationName) : 
                this(new System.ServiceModel.InstanceContext(callbackImpl), endpointConfigurationName) {
            this.useGeneratedCallback = true;
            callbackImpl.Initialize(this);
        }
        
        public VideoServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                this(new VideoServiceClientCallback(), binding, remoteAddress) {
        }
        
        private VideoServiceClient(VideoServiceClientCallback callbackImpl, System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                this(new System.ServiceModel.InstanceContext(callbackImpl), binding, remoteAddress) {
            this.useGeneratedCallback = true;
            callbackImpl.Initialize(this);
        }
        
        public VideoServiceClient() : 
                this(new VideoServiceClientCallback()) {
        }
        
        private VideoServiceClient(VideoServiceClientCallback callbackImpl) : 
                this(new System.ServiceModel.InstanceContext(callbackImpl)) {
            this.useGeneratedCallback = true;
            callbackImpl.Initialize(this);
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
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an " +
                            "HttpCookieContainerBindingElement.");
                }
            }
        }
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SendVideoCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> UploadCompleted;
        
        public event System.EventHandler<GetListStringCompletedEventArgs> GetListStringCompleted;
        
        public event System.EventHandler<GetVideosReceivedEventArgs> GetVideosReceived;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult QuaraDex.JPlan.RIA.ServiceProxy.VideoService.IVideoService.BeginSendVideo(UserVideo userVideo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSendVideo(userVideo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void QuaraDex.JPlan.RIA.ServiceProxy.VideoService.IVideoService.EndSendVideo(System.IAsyncResult result) {
            base.Channel.EndSendVideo(result);
        }
        
        private System.IAsyncResult OnBeginSendVideo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            this.VerifyCallbackEvents();
            UserVideo userVideo = ((UserVideo)(inValues[0]));
            return ((IVideoService)(this)).BeginSendVideo(userVideo, callback, asyncState);
        }
        
        private object[] OnEndSendVideo(System.IAsyncResult result) {
            ((IVideoService)(this)).EndSendVideo(result);
            return null;
        }
        
        private void OnSendVideoCompleted(object state) {
            if ((this.SendVideoCompleted != null)) {
                System.ServiceModel.ClientBase<IVideoService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IVideoService>.InvokeAsyncCompletedEventArgs)(state));
                this.SendVideoCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SendVideoAsync(UserVideo userVideo) {
            this.SendVideoAsync(userVideo, null);
        }
        
        public void SendVideoAsync(UserVideo userVideo, object userState) {
            if ((this.onBeginSendVideoDelegate == null)) {
                this.onBeginSendVideoDelegate = new System.ServiceModel.ClientBase<IVideoService>.BeginOperationDelegate(this.OnBeginSendVideo);
            }
            if ((this.onEndSendVideoDelegate == null)) {
                this.onEndSendVideoDelegate = new System.ServiceModel.ClientBase<IVideoService>.EndOperationDelegate(this.OnEndSendVideo);
            }
            if ((this.onSendVideoCompletedDelegate == null)) {
                this.onSendVideoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSendVideoCompleted);
            }
            base.InvokeAsync(this.onBeginSendVideoDelegate, new object[] {
                        userVideo}, this.onEndSendVideoDelegate, this.onSendVideoCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult QuaraDex.JPlan.RIA.ServiceProxy.VideoService.IVideoService.BeginUpload(byte[] files, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUpload(files, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void QuaraDex.JPlan.RIA.ServiceProxy.VideoService.IVideoService.EndUpload(System.IAsyncResult result) {
            base.Channel.EndUpload(result);
        }
        
        private System.IAsyncResult OnBeginUpload(object[] inValues, System.AsyncCallback callback, object asyncState) {
            this.VerifyCallbackEvents();
            byte[] files = ((byte[])(inValues[0]));
            return ((IVideoService)(this)).BeginUpload(files, callback, asyncState);
        }
        
        private object[] OnEndUpload(System.IAsyncResult result) {
            ((IVideoService)(this)).EndUpload(result);
            return null;
        }
        
        private void OnUploadCompleted(object state) {
            if ((this.UploadCompleted != null)) {
                System.ServiceModel.ClientBase<IVideoService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IVideoService>.InvokeAsyncCompletedEventArgs)(state));
                this.UploadCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void UploadAsync(byte[] files) {
            this.UploadAsync(files, null);
        }
        
        public void UploadAsync(byte[] files, object userState) {
            if ((this.onBeginUploadDelegate == null)) {
                this.onBeginUploadDelegate = new System.ServiceModel.ClientBase<IVideoService>.BeginOperationDelegate(this.OnBeginUpload);
            }
            if ((this.onEndUploadDelegate == null)) {
                this.onEndUploadDelegate = new System.ServiceModel.ClientBase<IVideoService>.EndOperationDelegate(this.OnEndUpload);
            }
            if ((this.onUploadCompletedDelegate == null)) {
                this.onUploadCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUploadCompleted);
            }
            base.InvokeAsync(this.onBeginUploadDelegate, new object[] {
                        files}, this.onEndUploadDelegate, this.onUploadCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult QuaraDex.JPlan.RIA.ServiceProxy.VideoService.IVideoService.BeginGetListString(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetListString(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<string> QuaraDex.JPlan.RIA.ServiceProxy.VideoService.IVideoService.EndGetListString(System.IAsyncResult result) {
            return base.Channel.EndGetListString(result);
        }
        
        private System.IAsyncResult OnBeginGetListString(object[] inValues, System.AsyncCallback callback, object asyncState) {
            this.VerifyCallbackEvents();
            return ((IVideoService)(this)).BeginGetListString(callback, asyncState);
        }
        
        private object[] OnEndGetListString(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<string> retVal = ((IVideoService)(this)).EndGetListString(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetListStringCompleted(object state) {
            if ((this.GetListStringCompleted != null)) {
                System.ServiceModel.ClientBase<IVideoService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IVideoService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetListStringCompleted(this, new GetListStringCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetListStringAsync() {
            this.GetListStringAsync(null);
        }
        
        public void GetListStringAsync(object userState) {
            if ((this.onBeginGetListStringDelegate == null)) {
                this.onBeginGetListStringDelegate = new System.ServiceModel.ClientBase<IVideoService>.BeginOperationDelegate(this.OnBeginGetListString);
            }
            if ((this.onEndGetListStringDelegate == null)) {
                this.onEndGetListStringDelegate = new System.ServiceModel.ClientBase<IVideoService>.EndOperationDelegate(this.OnEndGetListString);
            }
            if ((this.onGetListStringCompletedDelegate == null)) {
                this.onGetListStringCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetListStringCompleted);
            }
            base.InvokeAsync(this.onBeginGetListStringDelegate, null, this.onEndGetListStringDelegate, this.onGetListStringCompletedDelegate, userState);
        }
        
        private void OnGetVideosReceived(object state) {
            if ((this.GetVideosReceived != null)) {
                object[] results = ((object[])(state));
                this.GetVideosReceived(this, new GetVideosReceivedEventArgs(results, null, false, null));
            }
        }
        
        private void VerifyCallbackEvents() {
            if (((this.useGeneratedCallback != true) 
                        && (this.GetVideosReceived != null))) {
                throw new System.InvalidOperationException("Callback events cannot be used when the callback InstanceContext is specif" +
                        "ied. Please choose between specifying the callback InstanceContext or subscribing" +
                        " to the callback events.");
            }
        }
        
        private System.IAsyncResult OnBeginOpen(object[] inValues, System.AsyncCallback callback, object asyncState) {
            this.VerifyCallbackEvents();
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(callback, asyncState);
        }
        
        private object[] OnEndOpen(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndOpen(result);
            return null;
        }
        
        private void OnOpenCompleted(object state) {
            if ((this.OpenCompleted != null)) {
                System.ServiceModel.ClientBase<IVideoService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IVideoService>.InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<IVideoService>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<IVideoService>.EndOperationDelegate(this.OnEndOpen);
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
                System.ServiceModel.ClientBase<IVideoService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IVideoService>.InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<IVideoService>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<IVideoService>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override IVideoService CreateChannel() {
            return new VideoServiceClientChannel(this);
        }
        
        private class VideoServiceClientCallback : IVideoServiceCallback {
            
            private VideoServiceClient proxy;
            
            public void Initialize(VideoServiceClient proxy) {
                this.proxy = proxy;
            }

            public void GetVideos(UserVideo Video)
            {
                this.proxy.OnGetVideosReceived(new object[] {
                        Video});
            }
        }
        
        private class VideoServiceClientChannel : System.ServiceModel.ClientBase<IVideoService>.ChannelBase<IVideoService>, IVideoService {
            
            public VideoServiceClientChannel(System.ServiceModel.DuplexClientBase<IVideoService> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginSendVideo(UserVideo userVideo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userVideo;
                System.IAsyncResult _result = base.BeginInvoke("SendVideo", _args, callback, asyncState);
                return _result;
            }
            
            public void EndSendVideo(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SendVideo", _args, result);
            }
            
            public System.IAsyncResult BeginUpload(byte[] files, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = files;
                System.IAsyncResult _result = base.BeginInvoke("Upload", _args, callback, asyncState);
                return _result;
            }
            
            public void EndUpload(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("Upload", _args, result);
            }
            
            public System.IAsyncResult BeginGetListString(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetListString", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<string> EndGetListString(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<string> _result = ((System.Collections.ObjectModel.ObservableCollection<string>)(base.EndInvoke("GetListString", _args, result)));
                return _result;
            }
        }
    }

    public class GetVideosReceivedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        public GetVideosReceivedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public UserVideo Video
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((UserVideo)(this.results[0]));
            }
        }
    }
}
