namespace QuaraDex.JPlan.RIA.ServiceProxy.MessageService {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class MessageServiceClient : System.ServiceModel.DuplexClientBase<IMessageService>, IMessageService {
        
        private System.ServiceModel.ClientBase<IMessageService>.BeginOperationDelegate onBeginRegisterDelegate;

        private System.ServiceModel.ClientBase<IMessageService>.EndOperationDelegate onEndRegisterDelegate;

        private System.Threading.SendOrPostCallback onRegisterCompletedDelegate;

        private System.ServiceModel.ClientBase<IMessageService>.BeginOperationDelegate onBeginSendMessageDelegate;
        
        private System.ServiceModel.ClientBase<IMessageService>.EndOperationDelegate onEndSendMessageDelegate;
        
        private System.Threading.SendOrPostCallback onSendMessageCompletedDelegate;

        private System.ServiceModel.ClientBase<IMessageService>.BeginOperationDelegate onBeginSendMailDelegate;

        private System.ServiceModel.ClientBase<IMessageService>.EndOperationDelegate onEndSendMailDelegate;

        private System.Threading.SendOrPostCallback onSendMailCompletedDelegate;

        private System.ServiceModel.ClientBase<IMessageService>.BeginOperationDelegate onBeginAddDragUCDelegate;

        private System.ServiceModel.ClientBase<IMessageService>.EndOperationDelegate onEndAddDragUCDelegate;

        private System.Threading.SendOrPostCallback onAddDragUCCompletedDelegate;

        private System.ServiceModel.ClientBase<IMessageService>.BeginOperationDelegate onBeginGetDragUCDelegate;

        private System.ServiceModel.ClientBase<IMessageService>.EndOperationDelegate onEndGetDragUCDelegate;

        private System.Threading.SendOrPostCallback onGetDragUCCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IMessageService>.BeginOperationDelegate onBeginGetMessageSessionsDelegate;
        
        private System.ServiceModel.ClientBase<IMessageService>.EndOperationDelegate onEndGetMessageSessionsDelegate;
        
        private System.Threading.SendOrPostCallback onGetMessageSessionsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IMessageService>.BeginOperationDelegate onBeginGetMessagesBySessionDelegate;
        
        private System.ServiceModel.ClientBase<IMessageService>.EndOperationDelegate onEndGetMessagesBySessionDelegate;
        
        private System.Threading.SendOrPostCallback onGetMessagesBySessionCompletedDelegate;
        
        private bool useGeneratedCallback = false;
        
        private System.ServiceModel.ClientBase<IMessageService>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<IMessageService>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IMessageService>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<IMessageService>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public MessageServiceClient(System.ServiceModel.InstanceContext callbackInstance) : 
                base(callbackInstance) {
        }
        
        public MessageServiceClient(System.ServiceModel.InstanceContext callbackInstance, string endpointConfigurationName) : 
                base(callbackInstance, endpointConfigurationName) {
        }
        
        public MessageServiceClient(System.ServiceModel.InstanceContext callbackInstance, string endpointConfigurationName, string remoteAddress) : 
                base(callbackInstance, endpointConfigurationName, remoteAddress) {
        }
        
        public MessageServiceClient(System.ServiceModel.InstanceContext callbackInstance, string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(callbackInstance, endpointConfigurationName, remoteAddress) {
        }
        
        public MessageServiceClient(System.ServiceModel.InstanceContext callbackInstance, System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(callbackInstance, binding, remoteAddress) {
        }
        
        public MessageServiceClient(string endpointConfigurationName) : 
                this(new MessageServiceClientCallback(), endpointConfigurationName) {
        }
        
        private MessageServiceClient(MessageServiceClientCallback callbackImpl, string endpointConfigurationName) : 
                this(new System.ServiceModel.InstanceContext(callbackImpl), endpointConfigurationName) {
            this.useGeneratedCallback = true;
            callbackImpl.Initialize(this);
        }
        
        public MessageServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                this(new MessageServiceClientCallback(), binding, remoteAddress) {
        }
        
        private MessageServiceClient(MessageServiceClientCallback callbackImpl, System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                this(new System.ServiceModel.InstanceContext(callbackImpl), binding, remoteAddress) {
            this.useGeneratedCallback = true;
            callbackImpl.Initialize(this);
        }

        public MessageServiceClient() : 
                this(new MessageServiceClientCallback()) {
        }
        
        private MessageServiceClient(MessageServiceClientCallback callbackImpl) : 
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
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an HttpCookieCont" +
                            "ainerBindingElement.");
                }
            }
        }
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> RegisterCompleted;
        
        public event System.EventHandler<SendMessageCompletedEventArgs> SendMessageCompleted;
        
        public event System.EventHandler<SendMailCompletedEventArgs> SendMailCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> AddDragUCCompleted;

        public event System.EventHandler<GetDragUCCompletedEventArgs> GetDragUCCompleted;
        
        public event System.EventHandler<GetMessageSessionsCompletedEventArgs> GetMessageSessionsCompleted;
        
        public event System.EventHandler<GetMessagesBySessionCompletedEventArgs> GetMessagesBySessionCompleted;
        
        public event System.EventHandler<GetMessagesReceivedEventArgs> GetMessagesReceived;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMessageService.BeginRegister(string username, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRegister(username, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IMessageService.EndRegister(System.IAsyncResult result) {
            base.Channel.EndRegister(result);
        }
        
        private System.IAsyncResult OnBeginRegister(object[] inValues, System.AsyncCallback callback, object asyncState) {
            this.VerifyCallbackEvents();
            string username = ((string)(inValues[0]));
            return ((IMessageService)(this)).BeginRegister(username, callback, asyncState);
        }
        
        private object[] OnEndRegister(System.IAsyncResult result) {
            ((IMessageService)(this)).EndRegister(result);
            return null;
        }
        
        private void OnRegisterCompleted(object state) {
            if ((this.RegisterCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.RegisterCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void RegisterAsync(string username) {
            this.RegisterAsync(username, null);
        }
        
        public void RegisterAsync(string username, object userState) {
            if ((this.onBeginRegisterDelegate == null)) {
                this.onBeginRegisterDelegate = new System.ServiceModel.ClientBase<IMessageService>.BeginOperationDelegate(this.OnBeginRegister);
            }
            if ((this.onEndRegisterDelegate == null)) {
                this.onEndRegisterDelegate = new System.ServiceModel.ClientBase<IMessageService>.EndOperationDelegate(this.OnEndRegister);
            }
            if ((this.onRegisterCompletedDelegate == null)) {
                this.onRegisterCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRegisterCompleted);
            }
            base.InvokeAsync(this.onBeginRegisterDelegate, new object[] {
                        username}, this.onEndRegisterDelegate, this.onRegisterCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMessageService.BeginSendMessage(QuaraDex.JPlan.DTO.Message.MessageDTO message, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSendMessage(message, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool IMessageService.EndSendMessage(System.IAsyncResult result) {
            return base.Channel.EndSendMessage(result);
        }
        
        private System.IAsyncResult OnBeginSendMessage(object[] inValues, System.AsyncCallback callback, object asyncState) {
            this.VerifyCallbackEvents();
            QuaraDex.JPlan.DTO.Message.MessageDTO message = ((QuaraDex.JPlan.DTO.Message.MessageDTO)(inValues[0]));
            return ((IMessageService)(this)).BeginSendMessage(message, callback, asyncState);
        }
        
        private object[] OnEndSendMessage(System.IAsyncResult result) {
            bool retVal = ((IMessageService)(this)).EndSendMessage(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSendMessageCompleted(object state) {
            if ((this.SendMessageCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SendMessageCompleted(this, new SendMessageCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SendMessageAsync(QuaraDex.JPlan.DTO.Message.MessageDTO message) {
            this.SendMessageAsync(message, null);
        }
        
        public void SendMessageAsync(QuaraDex.JPlan.DTO.Message.MessageDTO message, object userState) {
            if ((this.onBeginSendMessageDelegate == null)) {
                this.onBeginSendMessageDelegate = new System.ServiceModel.ClientBase<IMessageService>.BeginOperationDelegate(this.OnBeginSendMessage);
            }
            if ((this.onEndSendMessageDelegate == null)) {
                this.onEndSendMessageDelegate = new System.ServiceModel.ClientBase<IMessageService>.EndOperationDelegate(this.OnEndSendMessage);
            }
            if ((this.onSendMessageCompletedDelegate == null)) {
                this.onSendMessageCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSendMessageCompleted);
            }
            base.InvokeAsync(this.onBeginSendMessageDelegate, new object[] {
                        message}, this.onEndSendMessageDelegate, this.onSendMessageCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMessageService.BeginSendMail(string From, string To, string Subject, string Content, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSendMail(From, To, Subject, Content, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool IMessageService.EndSendMail(System.IAsyncResult result) {
            return base.Channel.EndSendMail(result);
        }
        
        private System.IAsyncResult OnBeginSendMail(object[] inValues, System.AsyncCallback callback, object asyncState) {
            this.VerifyCallbackEvents();
            string From = ((string)(inValues[0]));
            string To = ((string)(inValues[1]));
            string Subject = ((string)(inValues[2]));
            string Content = ((string)(inValues[3]));
            return ((IMessageService)(this)).BeginSendMail(From, To, Subject, Content, callback, asyncState);
        }
        
        private object[] OnEndSendMail(System.IAsyncResult result) {
            bool retVal = ((IMessageService)(this)).EndSendMail(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSendMailCompleted(object state) {
            if ((this.SendMailCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SendMailCompleted(this, new SendMailCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SendMailAsync(string From, string To, string Subject, string Content) {
            this.SendMailAsync(From, To, Subject, Content, null);
        }
        
        public void SendMailAsync(string From, string To, string Subject, string Content, object userState) {
            if ((this.onBeginSendMailDelegate == null)) {
                this.onBeginSendMailDelegate = new System.ServiceModel.ClientBase<IMessageService>.BeginOperationDelegate(this.OnBeginSendMail);
            }
            if ((this.onEndSendMailDelegate == null)) {
                this.onEndSendMailDelegate = new System.ServiceModel.ClientBase<IMessageService>.EndOperationDelegate(this.OnEndSendMail);
            }
            if ((this.onSendMailCompletedDelegate == null)) {
                this.onSendMailCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSendMailCompleted);
            }
            base.InvokeAsync(this.onBeginSendMailDelegate, new object[] {
                        From,
                        To,
                        Subject,
                        Content}, this.onEndSendMailDelegate, this.onSendMailCompletedDelegate, userState);
        }


        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMessageService.BeginAddDragUC(QuaraDex.JPlan.DTO.Message.DragWinDTO dragWin, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddDragUC(dragWin, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IMessageService.EndAddDragUC(System.IAsyncResult result) {
            base.Channel.EndAddDragUC(result);
        }
        
        private System.IAsyncResult OnBeginAddDragUC(object[] inValues, System.AsyncCallback callback, object asyncState) {
            this.VerifyCallbackEvents();
            QuaraDex.JPlan.DTO.Message.DragWinDTO dragWin = ((QuaraDex.JPlan.DTO.Message.DragWinDTO)(inValues[0]));
            return ((IMessageService)(this)).BeginAddDragUC(dragWin, callback, asyncState);
        }
        
        private object[] OnEndAddDragUC(System.IAsyncResult result) {
            ((IMessageService)(this)).EndAddDragUC(result);
            return null;
        }
        
        private void OnAddDragUCCompleted(object state) {
            if ((this.AddDragUCCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.AddDragUCCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void AddDragUCAsync(QuaraDex.JPlan.DTO.Message.DragWinDTO dragWin) {
            this.AddDragUCAsync(dragWin, null);
        }
        
        public void AddDragUCAsync(QuaraDex.JPlan.DTO.Message.DragWinDTO dragWin, object userState) {
            if ((this.onBeginAddDragUCDelegate == null)) {
                this.onBeginAddDragUCDelegate = new System.ServiceModel.ClientBase<IMessageService>.BeginOperationDelegate(this.OnBeginAddDragUC);
            }
            if ((this.onEndAddDragUCDelegate == null)) {
                this.onEndAddDragUCDelegate = new System.ServiceModel.ClientBase<IMessageService>.EndOperationDelegate(this.OnEndAddDragUC);
            }
            if ((this.onAddDragUCCompletedDelegate == null)) {
                this.onAddDragUCCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddDragUCCompleted);
            }
            base.InvokeAsync(this.onBeginAddDragUCDelegate, new object[] {
                        dragWin}, this.onEndAddDragUCDelegate, this.onAddDragUCCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMessageService.BeginGetDragUC(string strGuid, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetDragUC(strGuid, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QuaraDex.JPlan.DTO.Message.DragWinDTO IMessageService.EndGetDragUC(System.IAsyncResult result) {
            return base.Channel.EndGetDragUC(result);
        }
        
        private System.IAsyncResult OnBeginGetDragUC(object[] inValues, System.AsyncCallback callback, object asyncState) {
            this.VerifyCallbackEvents();
            string strGuid = ((string)(inValues[0]));
            return ((IMessageService)(this)).BeginGetDragUC(strGuid, callback, asyncState);
        }
        
        private object[] OnEndGetDragUC(System.IAsyncResult result) {
            QuaraDex.JPlan.DTO.Message.DragWinDTO retVal = ((IMessageService)(this)).EndGetDragUC(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetDragUCCompleted(object state) {
            if ((this.GetDragUCCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetDragUCCompleted(this, new GetDragUCCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetDragUCAsync(string strGuid) {
            this.GetDragUCAsync(strGuid, null);
        }
        
        public void GetDragUCAsync(string strGuid, object userState) {
            if ((this.onBeginGetDragUCDelegate == null)) {
                this.onBeginGetDragUCDelegate = new System.ServiceModel.ClientBase<IMessageService>.BeginOperationDelegate(this.OnBeginGetDragUC);
            }
            if ((this.onEndGetDragUCDelegate == null)) {
                this.onEndGetDragUCDelegate = new System.ServiceModel.ClientBase<IMessageService>.EndOperationDelegate(this.OnEndGetDragUC);
            }
            if ((this.onGetDragUCCompletedDelegate == null)) {
                this.onGetDragUCCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetDragUCCompleted);
            }
            base.InvokeAsync(this.onBeginGetDragUCDelegate, new object[] {
                        strGuid}, this.onEndGetDragUCDelegate, this.onGetDragUCCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMessageService.BeginGetMessageSessions(string userName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMessageSessions(userName, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<QuaraDex.JPlan.DTO.Message.MessageSessionDTO> IMessageService.EndGetMessageSessions(System.IAsyncResult result) {
            return base.Channel.EndGetMessageSessions(result);
        }
        
        private System.IAsyncResult OnBeginGetMessageSessions(object[] inValues, System.AsyncCallback callback, object asyncState) {
            this.VerifyCallbackEvents();
            string userName = ((string)(inValues[0]));
            return ((IMessageService)(this)).BeginGetMessageSessions(userName, callback, asyncState);
        }
        
        private object[] OnEndGetMessageSessions(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<QuaraDex.JPlan.DTO.Message.MessageSessionDTO> retVal = ((IMessageService)(this)).EndGetMessageSessions(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetMessageSessionsCompleted(object state) {
            if ((this.GetMessageSessionsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetMessageSessionsCompleted(this, new GetMessageSessionsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetMessageSessionsAsync(string userName) {
            this.GetMessageSessionsAsync(userName, null);
        }
        
        public void GetMessageSessionsAsync(string userName, object userState) {
            if ((this.onBeginGetMessageSessionsDelegate == null)) {
                this.onBeginGetMessageSessionsDelegate = new System.ServiceModel.ClientBase<IMessageService>.BeginOperationDelegate(this.OnBeginGetMessageSessions);
            }
            if ((this.onEndGetMessageSessionsDelegate == null)) {
                this.onEndGetMessageSessionsDelegate = new System.ServiceModel.ClientBase<IMessageService>.EndOperationDelegate(this.OnEndGetMessageSessions);
            }
            if ((this.onGetMessageSessionsCompletedDelegate == null)) {
                this.onGetMessageSessionsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMessageSessionsCompleted);
            }
            base.InvokeAsync(this.onBeginGetMessageSessionsDelegate, new object[] {
                        userName}, this.onEndGetMessageSessionsDelegate, this.onGetMessageSessionsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMessageService.BeginGetMessagesBySession(System.Guid sessionId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMessagesBySession(sessionId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<QuaraDex.JPlan.DTO.Message.MessageDTO> IMessageService.EndGetMessagesBySession(System.IAsyncResult result) {
            return base.Channel.EndGetMessagesBySession(result);
        }
        
        private System.IAsyncResult OnBeginGetMessagesBySession(object[] inValues, System.AsyncCallback callback, object asyncState) {
            this.VerifyCallbackEvents();
            System.Guid sessionId = ((System.Guid)(inValues[0]));
            return ((IMessageService)(this)).BeginGetMessagesBySession(sessionId, callback, asyncState);
        }
        
        private object[] OnEndGetMessagesBySession(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<QuaraDex.JPlan.DTO.Message.MessageDTO> retVal = ((IMessageService)(this)).EndGetMessagesBySession(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetMessagesBySessionCompleted(object state) {
            if ((this.GetMessagesBySessionCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetMessagesBySessionCompleted(this, new GetMessagesBySessionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetMessagesBySessionAsync(System.Guid sessionId) {
            this.GetMessagesBySessionAsync(sessionId, null);
        }
        
        public void GetMessagesBySessionAsync(System.Guid sessionId, object userState) {
            if ((this.onBeginGetMessagesBySessionDelegate == null)) {
                this.onBeginGetMessagesBySessionDelegate = new System.ServiceModel.ClientBase<IMessageService>.BeginOperationDelegate(this.OnBeginGetMessagesBySession);
            }
            if ((this.onEndGetMessagesBySessionDelegate == null)) {
                this.onEndGetMessagesBySessionDelegate = new System.ServiceModel.ClientBase<IMessageService>.EndOperationDelegate(this.OnEndGetMessagesBySession);
            }
            if ((this.onGetMessagesBySessionCompletedDelegate == null)) {
                this.onGetMessagesBySessionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMessagesBySessionCompleted);
            }
            base.InvokeAsync(this.onBeginGetMessagesBySessionDelegate, new object[] {
                        sessionId}, this.onEndGetMessagesBySessionDelegate, this.onGetMessagesBySessionCompletedDelegate, userState);
        }
        
        private void OnGetMessagesReceived(object state) {
            if ((this.GetMessagesReceived != null)) {
                object[] results = ((object[])(state));
                this.GetMessagesReceived(this, new GetMessagesReceivedEventArgs(results, null, false, null));
            }
        }
        
        private void VerifyCallbackEvents() {
            if (((this.useGeneratedCallback == false) 
                        && (this.GetMessagesReceived != null))) {
                throw new System.InvalidOperationException("Callback events cannot be used when the callback InstanceContext is specified. Please c" +
                        "hoose between specifying the callback InstanceContext or subscribing to the ca" +
                        "llback events.");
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
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<IMessageService>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<IMessageService>.EndOperationDelegate(this.OnEndOpen);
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
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<IMessageService>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<IMessageService>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override IMessageService CreateChannel() {
            return new MessageServiceClientChannel(this);
        }
        
        private class MessageServiceClientCallback : IMessageServiceCallback {
            
            private MessageServiceClient proxy;
            
            public void Initialize(MessageServiceClient proxy) {
                this.proxy = proxy;
            }
            public void GetMessages(System.Collections.ObjectModel.ObservableCollection<QuaraDex.JPlan.DTO.Message.MessageDTO> ListOfMessages) {
                proxy.OnGetMessagesReceived(new object[] {
                            ListOfMessages});
            }
        }
        
        private class MessageServiceClientChannel : ChannelBase<IMessageService>, IMessageService {
            
            public MessageServiceClientChannel(System.ServiceModel.DuplexClientBase<IMessageService> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginRegister(string username, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = username;
                System.IAsyncResult _result = base.BeginInvoke("Register", _args, callback, asyncState);
                return _result;
            }
            
            public void EndRegister(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("Register", _args, result);
            }
            
            public System.IAsyncResult BeginSendMessage(QuaraDex.JPlan.DTO.Message.MessageDTO message, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = message;
                System.IAsyncResult _result = base.BeginInvoke("SendMessage", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndSendMessage(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("SendMessage", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginSendMail(string From, string To, string Subject, string Content, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = From;
                _args[1] = To;
                _args[2] = Subject;
                _args[3] = Content;
                System.IAsyncResult _result = base.BeginInvoke("SendMail", _args, callback, asyncState);
                return _result;
            }

            public bool EndSendMail(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("SendMail", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginAddDragUC(QuaraDex.JPlan.DTO.Message.DragWinDTO dragWin, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = dragWin;
                System.IAsyncResult _result = base.BeginInvoke("AddDragUC", _args, callback, asyncState);
                return _result;
            }

            public void EndAddDragUC(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("AddDragUC", _args, result);
            }

            public System.IAsyncResult BeginGetDragUC(string strGuid, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = strGuid;
                System.IAsyncResult _result = base.BeginInvoke("GetDragUC", _args, callback, asyncState);
                return _result;
            }

            public QuaraDex.JPlan.DTO.Message.DragWinDTO EndGetDragUC(System.IAsyncResult result) {
                object[] _args = new object[0];
                QuaraDex.JPlan.DTO.Message.DragWinDTO _result = ((QuaraDex.JPlan.DTO.Message.DragWinDTO)(base.EndInvoke("GetDragUC", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginGetMessageSessions(string userName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userName;
                System.IAsyncResult _result = base.BeginInvoke("GetMessageSessions", _args, callback, asyncState);
                return _result;
            }

            public System.Collections.ObjectModel.ObservableCollection<QuaraDex.JPlan.DTO.Message.MessageSessionDTO> EndGetMessageSessions(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<QuaraDex.JPlan.DTO.Message.MessageSessionDTO> _result = ((System.Collections.ObjectModel.ObservableCollection<QuaraDex.JPlan.DTO.Message.MessageSessionDTO>)(base.EndInvoke("GetMessageSessions", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetMessagesBySession(System.Guid sessionId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = sessionId;
                System.IAsyncResult _result = base.BeginInvoke("GetMessagesBySession", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<QuaraDex.JPlan.DTO.Message.MessageDTO> EndGetMessagesBySession(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<QuaraDex.JPlan.DTO.Message.MessageDTO> _result = ((System.Collections.ObjectModel.ObservableCollection<QuaraDex.JPlan.DTO.Message.MessageDTO>)(base.EndInvoke("GetMessagesBySession", _args, result)));
                return _result;
            }
        }
    }
}
