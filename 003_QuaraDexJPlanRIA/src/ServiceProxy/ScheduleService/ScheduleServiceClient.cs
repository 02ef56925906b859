namespace QuaraDex.JPlan.RIA.ServiceProxy.ScheduleService {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ScheduleServiceClient : System.ServiceModel.ClientBase<QuaraDex.JPlan.RIA.ServiceProxy.ScheduleService.IScheduleService>, QuaraDex.JPlan.RIA.ServiceProxy.ScheduleService.IScheduleService {
        
        private System.ServiceModel.ClientBase<IScheduleService>.BeginOperationDelegate onBeginGetUserAppointmentCategoryListDelegate;
        
        private System.ServiceModel.ClientBase<IScheduleService>.EndOperationDelegate onEndGetUserAppointmentCategoryListDelegate;
        
        private System.Threading.SendOrPostCallback onGetUserAppointmentCategoryListCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IScheduleService>.BeginOperationDelegate onBeginGetAppointmentListDelegate;
        
        private System.ServiceModel.ClientBase<IScheduleService>.EndOperationDelegate onEndGetAppointmentListDelegate;
        
        private System.Threading.SendOrPostCallback onGetAppointmentListCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IScheduleService>.BeginOperationDelegate onBeginCreateAppointmentDelegate;
        
        private System.ServiceModel.ClientBase<IScheduleService>.EndOperationDelegate onEndCreateAppointmentDelegate;
        
        private System.Threading.SendOrPostCallback onCreateAppointmentCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IScheduleService>.BeginOperationDelegate onBeginModifyAppointmentDelegate;
        
        private System.ServiceModel.ClientBase<IScheduleService>.EndOperationDelegate onEndModifyAppointmentDelegate;
        
        private System.Threading.SendOrPostCallback onModifyAppointmentCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IScheduleService>.BeginOperationDelegate onBeginDeleteAppointmentDelegate;
        
        private System.ServiceModel.ClientBase<IScheduleService>.EndOperationDelegate onEndDeleteAppointmentDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteAppointmentCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IScheduleService>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<IScheduleService>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IScheduleService>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<IScheduleService>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public ScheduleServiceClient() {
        }
        
        public ScheduleServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ScheduleServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ScheduleServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ScheduleServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public System.Net.CookieContainer CookieContainer {
            get {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = ((System.ServiceModel.Channels.IHttpCookieContainerManager)(this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>()));
                if ((httpCookieContainerManager != null)) {
                    return httpCookieContainerManager.CookieContainer;
                }
                else {
                    return null;
                }
            }
            set {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = ((System.ServiceModel.Channels.IHttpCookieContainerManager)(this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>()));
                if ((httpCookieContainerManager != null)) {
                    httpCookieContainerManager.CookieContainer = value;
                }
                else {
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contai" +
                            "ns an HttpCookieContainerBindingElement.");
                }
            }
        }
        
        public event System.EventHandler<GetUserAppointmentCategoryListCompletedEventArgs> GetUserAppointmentCategoryListCompleted;
        
        public event System.EventHandler<GetAppointmentListCompletedEventArgs> GetAppointmentListCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CreateAppointmentCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> ModifyAppointmentCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteAppointmentCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult QuaraDex.JPlan.RIA.ServiceProxy.ScheduleService.IScheduleService.BeginGetUserAppointmentCategoryList(System.Guid ownerId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetUserAppointmentCategoryList(ownerId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<QuaraDex.JPlan.DTO.Schedule.AppointmentCategoryDTO> QuaraDex.JPlan.RIA.ServiceProxy.ScheduleService.IScheduleService.EndGetUserAppointmentCategoryList(System.IAsyncResult result) {
            return base.Channel.EndGetUserAppointmentCategoryList(result);
        }
        
        private System.IAsyncResult OnBeginGetUserAppointmentCategoryList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Guid ownerId = ((System.Guid)(inValues[0]));
            return ((QuaraDex.JPlan.RIA.ServiceProxy.ScheduleService.IScheduleService)(this)).BeginGetUserAppointmentCategoryList(ownerId, callback, asyncState);
        }
        
        private object[] OnEndGetUserAppointmentCategoryList(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<QuaraDex.JPlan.DTO.Schedule.AppointmentCategoryDTO> retVal = ((QuaraDex.JPlan.RIA.ServiceProxy.ScheduleService.IScheduleService)(this)).EndGetUserAppointmentCategoryList(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetUserAppointmentCategoryListCompleted(object state) {
            if ((this.GetUserAppointmentCategoryListCompleted != null)) {
                System.ServiceModel.ClientBase<IScheduleService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IScheduleService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetUserAppointmentCategoryListCompleted(this, new GetUserAppointmentCategoryListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetUserAppointmentCategoryListAsync(System.Guid ownerId) {
            this.GetUserAppointmentCategoryListAsync(ownerId, null);
        }
        
        public void GetUserAppointmentCategoryListAsync(System.Guid ownerId, object userState) {
            if ((this.onBeginGetUserAppointmentCategoryListDelegate == null)) {
                this.onBeginGetUserAppointmentCategoryListDelegate = new System.ServiceModel.ClientBase<IScheduleService>.BeginOperationDelegate(this.OnBeginGetUserAppointmentCategoryList);
            }
            if ((this.onEndGetUserAppointmentCategoryListDelegate == null)) {
                this.onEndGetUserAppointmentCategoryListDelegate = new System.ServiceModel.ClientBase<IScheduleService>.EndOperationDelegate(this.OnEndGetUserAppointmentCategoryList);
            }
            if ((this.onGetUserAppointmentCategoryListCompletedDelegate == null)) {
                this.onGetUserAppointmentCategoryListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetUserAppointmentCategoryListCompleted);
            }
            base.InvokeAsync(this.onBeginGetUserAppointmentCategoryListDelegate, new object[] {
                        ownerId}, this.onEndGetUserAppointmentCategoryListDelegate, this.onGetUserAppointmentCategoryListCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult QuaraDex.JPlan.RIA.ServiceProxy.ScheduleService.IScheduleService.BeginGetAppointmentList(System.Guid ownerId, System.DateTime startTime, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAppointmentList(ownerId, startTime, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<QuaraDex.JPlan.DTO.Schedule.AppointmentDTO> QuaraDex.JPlan.RIA.ServiceProxy.ScheduleService.IScheduleService.EndGetAppointmentList(System.IAsyncResult result) {
            return base.Channel.EndGetAppointmentList(result);
        }
        
        private System.IAsyncResult OnBeginGetAppointmentList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Guid ownerId = ((System.Guid)(inValues[0]));
            System.DateTime startTime = ((System.DateTime)(inValues[1]));
            return ((QuaraDex.JPlan.RIA.ServiceProxy.ScheduleService.IScheduleService)(this)).BeginGetAppointmentList(ownerId, startTime, callback, asyncState);
        }
        
        private object[] OnEndGetAppointmentList(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<QuaraDex.JPlan.DTO.Schedule.AppointmentDTO> retVal = ((QuaraDex.JPlan.RIA.ServiceProxy.ScheduleService.IScheduleService)(this)).EndGetAppointmentList(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetAppointmentListCompleted(object state) {
            if ((this.GetAppointmentListCompleted != null)) {
                System.ServiceModel.ClientBase<IScheduleService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IScheduleService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAppointmentListCompleted(this, new GetAppointmentListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetAppointmentListAsync(System.Guid ownerId, System.DateTime startTime) {
            this.GetAppointmentListAsync(ownerId, startTime, null);
        }
        
        public void GetAppointmentListAsync(System.Guid ownerId, System.DateTime startTime, object userState) {
            if ((this.onBeginGetAppointmentListDelegate == null)) {
                this.onBeginGetAppointmentListDelegate = new System.ServiceModel.ClientBase<IScheduleService>.BeginOperationDelegate(this.OnBeginGetAppointmentList);
            }
            if ((this.onEndGetAppointmentListDelegate == null)) {
                this.onEndGetAppointmentListDelegate = new System.ServiceModel.ClientBase<IScheduleService>.EndOperationDelegate(this.OnEndGetAppointmentList);
            }
            if ((this.onGetAppointmentListCompletedDelegate == null)) {
                this.onGetAppointmentListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAppointmentListCompleted);
            }
            base.InvokeAsync(this.onBeginGetAppointmentListDelegate, new object[] {
                        ownerId,
                        startTime}, this.onEndGetAppointmentListDelegate, this.onGetAppointmentListCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult QuaraDex.JPlan.RIA.ServiceProxy.ScheduleService.IScheduleService.BeginCreateAppointment(QuaraDex.JPlan.DTO.Schedule.AppointmentDTO dto, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCreateAppointment(dto, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void QuaraDex.JPlan.RIA.ServiceProxy.ScheduleService.IScheduleService.EndCreateAppointment(System.IAsyncResult result) {
            base.Channel.EndCreateAppointment(result);
        }
        
        private System.IAsyncResult OnBeginCreateAppointment(object[] inValues, System.AsyncCallback callback, object asyncState) {
            QuaraDex.JPlan.DTO.Schedule.AppointmentDTO dto = ((QuaraDex.JPlan.DTO.Schedule.AppointmentDTO)(inValues[0]));
            return ((QuaraDex.JPlan.RIA.ServiceProxy.ScheduleService.IScheduleService)(this)).BeginCreateAppointment(dto, callback, asyncState);
        }
        
        private object[] OnEndCreateAppointment(System.IAsyncResult result) {
            ((QuaraDex.JPlan.RIA.ServiceProxy.ScheduleService.IScheduleService)(this)).EndCreateAppointment(result);
            return null;
        }
        
        private void OnCreateAppointmentCompleted(object state) {
            if ((this.CreateAppointmentCompleted != null)) {
                System.ServiceModel.ClientBase<IScheduleService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IScheduleService>.InvokeAsyncCompletedEventArgs)(state));
                this.CreateAppointmentCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CreateAppointmentAsync(QuaraDex.JPlan.DTO.Schedule.AppointmentDTO dto) {
            this.CreateAppointmentAsync(dto, null);
        }
        
        public void CreateAppointmentAsync(QuaraDex.JPlan.DTO.Schedule.AppointmentDTO dto, object userState) {
            if ((this.onBeginCreateAppointmentDelegate == null)) {
                this.onBeginCreateAppointmentDelegate = new System.ServiceModel.ClientBase<IScheduleService>.BeginOperationDelegate(this.OnBeginCreateAppointment);
            }
            if ((this.onEndCreateAppointmentDelegate == null)) {
                this.onEndCreateAppointmentDelegate = new System.ServiceModel.ClientBase<IScheduleService>.EndOperationDelegate(this.OnEndCreateAppointment);
            }
            if ((this.onCreateAppointmentCompletedDelegate == null)) {
                this.onCreateAppointmentCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCreateAppointmentCompleted);
            }
            base.InvokeAsync(this.onBeginCreateAppointmentDelegate, new object[] {
                        dto}, this.onEndCreateAppointmentDelegate, this.onCreateAppointmentCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult QuaraDex.JPlan.RIA.ServiceProxy.ScheduleService.IScheduleService.BeginModifyAppointment(QuaraDex.JPlan.DTO.Schedule.AppointmentDTO dto, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginModifyAppointment(dto, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void QuaraDex.JPlan.RIA.ServiceProxy.ScheduleService.IScheduleService.EndModifyAppointment(System.IAsyncResult result) {
            base.Channel.EndModifyAppointment(result);
        }
        
        private System.IAsyncResult OnBeginModifyAppointment(object[] inValues, System.AsyncCallback callback, object asyncState) {
            QuaraDex.JPlan.DTO.Schedule.AppointmentDTO dto = ((QuaraDex.JPlan.DTO.Schedule.AppointmentDTO)(inValues[0]));
            return ((QuaraDex.JPlan.RIA.ServiceProxy.ScheduleService.IScheduleService)(this)).BeginModifyAppointment(dto, callback, asyncState);
        }
        
        private object[] OnEndModifyAppointment(System.IAsyncResult result) {
            ((QuaraDex.JPlan.RIA.ServiceProxy.ScheduleService.IScheduleService)(this)).EndModifyAppointment(result);
            return null;
        }
        
        private void OnModifyAppointmentCompleted(object state) {
            if ((this.ModifyAppointmentCompleted != null)) {
                System.ServiceModel.ClientBase<IScheduleService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IScheduleService>.InvokeAsyncCompletedEventArgs)(state));
                this.ModifyAppointmentCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ModifyAppointmentAsync(QuaraDex.JPlan.DTO.Schedule.AppointmentDTO dto) {
            this.ModifyAppointmentAsync(dto, null);
        }
        
        public void ModifyAppointmentAsync(QuaraDex.JPlan.DTO.Schedule.AppointmentDTO dto, object userState) {
            if ((this.onBeginModifyAppointmentDelegate == null)) {
                this.onBeginModifyAppointmentDelegate = new System.ServiceModel.ClientBase<IScheduleService>.BeginOperationDelegate(this.OnBeginModifyAppointment);
            }
            if ((this.onEndModifyAppointmentDelegate == null)) {
                this.onEndModifyAppointmentDelegate = new System.ServiceModel.ClientBase<IScheduleService>.EndOperationDelegate(this.OnEndModifyAppointment);
            }
            if ((this.onModifyAppointmentCompletedDelegate == null)) {
                this.onModifyAppointmentCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnModifyAppointmentCompleted);
            }
            base.InvokeAsync(this.onBeginModifyAppointmentDelegate, new object[] {
                        dto}, this.onEndModifyAppointmentDelegate, this.onModifyAppointmentCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult QuaraDex.JPlan.RIA.ServiceProxy.ScheduleService.IScheduleService.BeginDeleteAppointment(System.Guid id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteAppointment(id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void QuaraDex.JPlan.RIA.ServiceProxy.ScheduleService.IScheduleService.EndDeleteAppointment(System.IAsyncResult result) {
            base.Channel.EndDeleteAppointment(result);
        }
        
        private System.IAsyncResult OnBeginDeleteAppointment(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Guid id = ((System.Guid)(inValues[0]));
            return ((QuaraDex.JPlan.RIA.ServiceProxy.ScheduleService.IScheduleService)(this)).BeginDeleteAppointment(id, callback, asyncState);
        }
        
        private object[] OnEndDeleteAppointment(System.IAsyncResult result) {
            ((QuaraDex.JPlan.RIA.ServiceProxy.ScheduleService.IScheduleService)(this)).EndDeleteAppointment(result);
            return null;
        }
        
        private void OnDeleteAppointmentCompleted(object state) {
            if ((this.DeleteAppointmentCompleted != null)) {
                System.ServiceModel.ClientBase<IScheduleService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IScheduleService>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteAppointmentCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteAppointmentAsync(System.Guid id) {
            this.DeleteAppointmentAsync(id, null);
        }
        
        public void DeleteAppointmentAsync(System.Guid id, object userState) {
            if ((this.onBeginDeleteAppointmentDelegate == null)) {
                this.onBeginDeleteAppointmentDelegate = new System.ServiceModel.ClientBase<IScheduleService>.BeginOperationDelegate(this.OnBeginDeleteAppointment);
            }
            if ((this.onEndDeleteAppointmentDelegate == null)) {
                this.onEndDeleteAppointmentDelegate = new System.ServiceModel.ClientBase<IScheduleService>.EndOperationDelegate(this.OnEndDeleteAppointment);
            }
            if ((this.onDeleteAppointmentCompletedDelegate == null)) {
                this.onDeleteAppointmentCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteAppointmentCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteAppointmentDelegate, new object[] {
                        id}, this.onEndDeleteAppointmentDelegate, this.onDeleteAppointmentCompletedDelegate, userState);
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
                System.ServiceModel.ClientBase<IScheduleService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IScheduleService>.InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<IScheduleService>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<IScheduleService>.EndOperationDelegate(this.OnEndOpen);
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
                System.ServiceModel.ClientBase<IScheduleService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IScheduleService>.InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<IScheduleService>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<IScheduleService>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override QuaraDex.JPlan.RIA.ServiceProxy.ScheduleService.IScheduleService CreateChannel() {
            return new ScheduleServiceClientChannel(this);
        }
        
        private class ScheduleServiceClientChannel : System.ServiceModel.ClientBase<QuaraDex.JPlan.RIA.ServiceProxy.ScheduleService.IScheduleService>.ChannelBase<QuaraDex.JPlan.RIA.ServiceProxy.ScheduleService.IScheduleService>, QuaraDex.JPlan.RIA.ServiceProxy.ScheduleService.IScheduleService {
            
            public ScheduleServiceClientChannel(System.ServiceModel.ClientBase<QuaraDex.JPlan.RIA.ServiceProxy.ScheduleService.IScheduleService> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginGetUserAppointmentCategoryList(System.Guid ownerId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = ownerId;
                System.IAsyncResult _result = base.BeginInvoke("GetUserAppointmentCategoryList", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<QuaraDex.JPlan.DTO.Schedule.AppointmentCategoryDTO> EndGetUserAppointmentCategoryList(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<QuaraDex.JPlan.DTO.Schedule.AppointmentCategoryDTO> _result = ((System.Collections.ObjectModel.ObservableCollection<QuaraDex.JPlan.DTO.Schedule.AppointmentCategoryDTO>)(base.EndInvoke("GetUserAppointmentCategoryList", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetAppointmentList(System.Guid ownerId, System.DateTime startTime, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = ownerId;
                _args[1] = startTime;
                System.IAsyncResult _result = base.BeginInvoke("GetAppointmentList", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<QuaraDex.JPlan.DTO.Schedule.AppointmentDTO> EndGetAppointmentList(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<QuaraDex.JPlan.DTO.Schedule.AppointmentDTO> _result = ((System.Collections.ObjectModel.ObservableCollection<QuaraDex.JPlan.DTO.Schedule.AppointmentDTO>)(base.EndInvoke("GetAppointmentList", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginCreateAppointment(QuaraDex.JPlan.DTO.Schedule.AppointmentDTO dto, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = dto;
                System.IAsyncResult _result = base.BeginInvoke("CreateAppointment", _args, callback, asyncState);
                return _result;
            }
            
            public void EndCreateAppointment(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("CreateAppointment", _args, result);
            }
            
            public System.IAsyncResult BeginModifyAppointment(QuaraDex.JPlan.DTO.Schedule.AppointmentDTO dto, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = dto;
                System.IAsyncResult _result = base.BeginInvoke("ModifyAppointment", _args, callback, asyncState);
                return _result;
            }
            
            public void EndModifyAppointment(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("ModifyAppointment", _args, result);
            }
            
            public System.IAsyncResult BeginDeleteAppointment(System.Guid id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = id;
                System.IAsyncResult _result = base.BeginInvoke("DeleteAppointment", _args, callback, asyncState);
                return _result;
            }
            
            public void EndDeleteAppointment(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteAppointment", _args, result);
            }
        }
    }
}
