namespace QuaraDex.JPlan.RIA.ServiceProxy.TaskService {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class TaskServiceClient : System.ServiceModel.ClientBase<ITaskService>, ITaskService {
        
        private System.ServiceModel.ClientBase<ITaskService>.BeginOperationDelegate onBeginGetTasksDelegate;
        
        private System.ServiceModel.ClientBase<ITaskService>.EndOperationDelegate onEndGetTasksDelegate;
        
        private System.Threading.SendOrPostCallback onGetTasksCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ITaskService>.BeginOperationDelegate onBeginGetTaskDelegate;
        
        private System.ServiceModel.ClientBase<ITaskService>.EndOperationDelegate onEndGetTaskDelegate;
        
        private System.Threading.SendOrPostCallback onGetTaskCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ITaskService>.BeginOperationDelegate onBeginAddTaskDelegate;
        
        private System.ServiceModel.ClientBase<ITaskService>.EndOperationDelegate onEndAddTaskDelegate;
        
        private System.Threading.SendOrPostCallback onAddTaskCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ITaskService>.BeginOperationDelegate onBeginEditTaskDelegate;
        
        private System.ServiceModel.ClientBase<ITaskService>.EndOperationDelegate onEndEditTaskDelegate;
        
        private System.Threading.SendOrPostCallback onEditTaskCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ITaskService>.BeginOperationDelegate onBeginAddTaskForServiceDelegate;
        
        private System.ServiceModel.ClientBase<ITaskService>.EndOperationDelegate onEndAddTaskForServiceDelegate;
        
        private System.Threading.SendOrPostCallback onAddTaskForServiceCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ITaskService>.BeginOperationDelegate onBeginEditTaskForServiceDelegate;
        
        private System.ServiceModel.ClientBase<ITaskService>.EndOperationDelegate onEndEditTaskForServiceDelegate;
        
        private System.Threading.SendOrPostCallback onEditTaskForServiceCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ITaskService>.BeginOperationDelegate onBeginGetTaskForServiceDelegate;
        
        private System.ServiceModel.ClientBase<ITaskService>.EndOperationDelegate onEndGetTaskForServiceDelegate;
        
        private System.Threading.SendOrPostCallback onGetTaskForServiceCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ITaskService>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<ITaskService>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ITaskService>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<ITaskService>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public TaskServiceClient() {
        }
        
        public TaskServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public TaskServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public TaskServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public TaskServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
                    throw new System.InvalidOperationException("无法设置 CookieContainer。请确保绑定包含 HttpCookieContainerBindingElement。");
                }
            }
        }
        
        public event System.EventHandler<GetTasksCompletedEventArgs> GetTasksCompleted;
        
        public event System.EventHandler<GetTaskCompletedEventArgs> GetTaskCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> AddTaskCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> EditTaskCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> AddTaskForServiceCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> EditTaskForServiceCompleted;
        
        public event System.EventHandler<GetTaskForServiceCompletedEventArgs> GetTaskForServiceCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ITaskService.BeginGetTasks(string userid, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTasks(userid, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<QuaraDex.JPlan.DTO.Task.TaskDTO> ITaskService.EndGetTasks(System.IAsyncResult result) {
            return base.Channel.EndGetTasks(result);
        }
        
        private System.IAsyncResult OnBeginGetTasks(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string userid = ((string)(inValues[0]));
            return ((ITaskService)(this)).BeginGetTasks(userid, callback, asyncState);
        }
        
        private object[] OnEndGetTasks(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<QuaraDex.JPlan.DTO.Task.TaskDTO> retVal = ((ITaskService)(this)).EndGetTasks(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetTasksCompleted(object state) {
            if ((this.GetTasksCompleted != null)) {
                System.ServiceModel.ClientBase<ITaskService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ITaskService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetTasksCompleted(this, new GetTasksCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetTasksAsync(string userid) {
            this.GetTasksAsync(userid, null);
        }
        
        public void GetTasksAsync(string userid, object userState) {
            if ((this.onBeginGetTasksDelegate == null)) {
                this.onBeginGetTasksDelegate = new System.ServiceModel.ClientBase<ITaskService>.BeginOperationDelegate(this.OnBeginGetTasks);
            }
            if ((this.onEndGetTasksDelegate == null)) {
                this.onEndGetTasksDelegate = new System.ServiceModel.ClientBase<ITaskService>.EndOperationDelegate(this.OnEndGetTasks);
            }
            if ((this.onGetTasksCompletedDelegate == null)) {
                this.onGetTasksCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetTasksCompleted);
            }
            base.InvokeAsync(this.onBeginGetTasksDelegate, new object[] {
                        userid}, this.onEndGetTasksDelegate, this.onGetTasksCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ITaskService.BeginGetTask(System.Guid taskId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTask(taskId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QuaraDex.JPlan.DTO.Task.TaskDTO ITaskService.EndGetTask(System.IAsyncResult result) {
            return base.Channel.EndGetTask(result);
        }
        
        private System.IAsyncResult OnBeginGetTask(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Guid taskId = ((System.Guid)(inValues[0]));
            return ((ITaskService)(this)).BeginGetTask(taskId, callback, asyncState);
        }
        
        private object[] OnEndGetTask(System.IAsyncResult result) {
            QuaraDex.JPlan.DTO.Task.TaskDTO retVal = ((ITaskService)(this)).EndGetTask(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetTaskCompleted(object state) {
            if ((this.GetTaskCompleted != null)) {
                System.ServiceModel.ClientBase<ITaskService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ITaskService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetTaskCompleted(this, new GetTaskCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetTaskAsync(System.Guid taskId) {
            this.GetTaskAsync(taskId, null);
        }
        
        public void GetTaskAsync(System.Guid taskId, object userState) {
            if ((this.onBeginGetTaskDelegate == null)) {
                this.onBeginGetTaskDelegate = new System.ServiceModel.ClientBase<ITaskService>.BeginOperationDelegate(this.OnBeginGetTask);
            }
            if ((this.onEndGetTaskDelegate == null)) {
                this.onEndGetTaskDelegate = new System.ServiceModel.ClientBase<ITaskService>.EndOperationDelegate(this.OnEndGetTask);
            }
            if ((this.onGetTaskCompletedDelegate == null)) {
                this.onGetTaskCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetTaskCompleted);
            }
            base.InvokeAsync(this.onBeginGetTaskDelegate, new object[] {
                        taskId}, this.onEndGetTaskDelegate, this.onGetTaskCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ITaskService.BeginAddTask(QuaraDex.JPlan.DTO.Task.TaskDTO taskDTO, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddTask(taskDTO, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void ITaskService.EndAddTask(System.IAsyncResult result) {
            base.Channel.EndAddTask(result);
        }
        
        private System.IAsyncResult OnBeginAddTask(object[] inValues, System.AsyncCallback callback, object asyncState) {
            QuaraDex.JPlan.DTO.Task.TaskDTO taskDTO = ((QuaraDex.JPlan.DTO.Task.TaskDTO)(inValues[0]));
            return ((ITaskService)(this)).BeginAddTask(taskDTO, callback, asyncState);
        }
        
        private object[] OnEndAddTask(System.IAsyncResult result) {
            ((ITaskService)(this)).EndAddTask(result);
            return null;
        }
        
        private void OnAddTaskCompleted(object state) {
            if ((this.AddTaskCompleted != null)) {
                System.ServiceModel.ClientBase<ITaskService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ITaskService>.InvokeAsyncCompletedEventArgs)(state));
                this.AddTaskCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void AddTaskAsync(QuaraDex.JPlan.DTO.Task.TaskDTO taskDTO) {
            this.AddTaskAsync(taskDTO, null);
        }
        
        public void AddTaskAsync(QuaraDex.JPlan.DTO.Task.TaskDTO taskDTO, object userState) {
            if ((this.onBeginAddTaskDelegate == null)) {
                this.onBeginAddTaskDelegate = new System.ServiceModel.ClientBase<ITaskService>.BeginOperationDelegate(this.OnBeginAddTask);
            }
            if ((this.onEndAddTaskDelegate == null)) {
                this.onEndAddTaskDelegate = new System.ServiceModel.ClientBase<ITaskService>.EndOperationDelegate(this.OnEndAddTask);
            }
            if ((this.onAddTaskCompletedDelegate == null)) {
                this.onAddTaskCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddTaskCompleted);
            }
            base.InvokeAsync(this.onBeginAddTaskDelegate, new object[] {
                        taskDTO}, this.onEndAddTaskDelegate, this.onAddTaskCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ITaskService.BeginEditTask(QuaraDex.JPlan.DTO.Task.TaskDTO taskDTO, string operatorId, string summary, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginEditTask(taskDTO, operatorId, summary, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void ITaskService.EndEditTask(System.IAsyncResult result) {
            base.Channel.EndEditTask(result);
        }
        
        private System.IAsyncResult OnBeginEditTask(object[] inValues, System.AsyncCallback callback, object asyncState) {
            QuaraDex.JPlan.DTO.Task.TaskDTO taskDTO = ((QuaraDex.JPlan.DTO.Task.TaskDTO)(inValues[0]));
            string operatorId = ((string)(inValues[1]));
            string summary = ((string)(inValues[2]));
            return ((ITaskService)(this)).BeginEditTask(taskDTO, operatorId, summary, callback, asyncState);
        }
        
        private object[] OnEndEditTask(System.IAsyncResult result) {
            ((ITaskService)(this)).EndEditTask(result);
            return null;
        }
        
        private void OnEditTaskCompleted(object state) {
            if ((this.EditTaskCompleted != null)) {
                System.ServiceModel.ClientBase<ITaskService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ITaskService>.InvokeAsyncCompletedEventArgs)(state));
                this.EditTaskCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void EditTaskAsync(QuaraDex.JPlan.DTO.Task.TaskDTO taskDTO, string operatorId, string summary) {
            this.EditTaskAsync(taskDTO, operatorId, summary, null);
        }
        
        public void EditTaskAsync(QuaraDex.JPlan.DTO.Task.TaskDTO taskDTO, string operatorId, string summary, object userState) {
            if ((this.onBeginEditTaskDelegate == null)) {
                this.onBeginEditTaskDelegate = new System.ServiceModel.ClientBase<ITaskService>.BeginOperationDelegate(this.OnBeginEditTask);
            }
            if ((this.onEndEditTaskDelegate == null)) {
                this.onEndEditTaskDelegate = new System.ServiceModel.ClientBase<ITaskService>.EndOperationDelegate(this.OnEndEditTask);
            }
            if ((this.onEditTaskCompletedDelegate == null)) {
                this.onEditTaskCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnEditTaskCompleted);
            }
            base.InvokeAsync(this.onBeginEditTaskDelegate, new object[] {
                        taskDTO,
                        operatorId,
                        summary}, this.onEndEditTaskDelegate, this.onEditTaskCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ITaskService.BeginAddTaskForService(TaskServiceDTO taskServiceDTO, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddTaskForService(taskServiceDTO, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void ITaskService.EndAddTaskForService(System.IAsyncResult result) {
            base.Channel.EndAddTaskForService(result);
        }
        
        private System.IAsyncResult OnBeginAddTaskForService(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TaskServiceDTO taskServiceDTO = ((TaskServiceDTO)(inValues[0]));
            return ((ITaskService)(this)).BeginAddTaskForService(taskServiceDTO, callback, asyncState);
        }
        
        private object[] OnEndAddTaskForService(System.IAsyncResult result) {
            ((ITaskService)(this)).EndAddTaskForService(result);
            return null;
        }
        
        private void OnAddTaskForServiceCompleted(object state) {
            if ((this.AddTaskForServiceCompleted != null)) {
                System.ServiceModel.ClientBase<ITaskService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ITaskService>.InvokeAsyncCompletedEventArgs)(state));
                this.AddTaskForServiceCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void AddTaskForServiceAsync(TaskServiceDTO taskServiceDTO) {
            this.AddTaskForServiceAsync(taskServiceDTO, null);
        }
        
        public void AddTaskForServiceAsync(TaskServiceDTO taskServiceDTO, object userState) {
            if ((this.onBeginAddTaskForServiceDelegate == null)) {
                this.onBeginAddTaskForServiceDelegate = new System.ServiceModel.ClientBase<ITaskService>.BeginOperationDelegate(this.OnBeginAddTaskForService);
            }
            if ((this.onEndAddTaskForServiceDelegate == null)) {
                this.onEndAddTaskForServiceDelegate = new System.ServiceModel.ClientBase<ITaskService>.EndOperationDelegate(this.OnEndAddTaskForService);
            }
            if ((this.onAddTaskForServiceCompletedDelegate == null)) {
                this.onAddTaskForServiceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddTaskForServiceCompleted);
            }
            base.InvokeAsync(this.onBeginAddTaskForServiceDelegate, new object[] {
                        taskServiceDTO}, this.onEndAddTaskForServiceDelegate, this.onAddTaskForServiceCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ITaskService.BeginEditTaskForService(TaskServiceDTO taskServiceDTO, string OperatorId, string summary, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginEditTaskForService(taskServiceDTO, OperatorId, summary, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void ITaskService.EndEditTaskForService(System.IAsyncResult result) {
            base.Channel.EndEditTaskForService(result);
        }
        
        private System.IAsyncResult OnBeginEditTaskForService(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TaskServiceDTO taskServiceDTO = ((TaskServiceDTO)(inValues[0]));
            string OperatorId = ((string)(inValues[1]));
            string summary = ((string)(inValues[2]));
            return ((ITaskService)(this)).BeginEditTaskForService(taskServiceDTO, OperatorId, summary, callback, asyncState);
        }
        
        private object[] OnEndEditTaskForService(System.IAsyncResult result) {
            ((ITaskService)(this)).EndEditTaskForService(result);
            return null;
        }
        
        private void OnEditTaskForServiceCompleted(object state) {
            if ((this.EditTaskForServiceCompleted != null)) {
                System.ServiceModel.ClientBase<ITaskService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ITaskService>.InvokeAsyncCompletedEventArgs)(state));
                this.EditTaskForServiceCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void EditTaskForServiceAsync(TaskServiceDTO taskServiceDTO, string OperatorId, string summary) {
            this.EditTaskForServiceAsync(taskServiceDTO, OperatorId, summary, null);
        }
        
        public void EditTaskForServiceAsync(TaskServiceDTO taskServiceDTO, string OperatorId, string summary, object userState) {
            if ((this.onBeginEditTaskForServiceDelegate == null)) {
                this.onBeginEditTaskForServiceDelegate = new System.ServiceModel.ClientBase<ITaskService>.BeginOperationDelegate(this.OnBeginEditTaskForService);
            }
            if ((this.onEndEditTaskForServiceDelegate == null)) {
                this.onEndEditTaskForServiceDelegate = new System.ServiceModel.ClientBase<ITaskService>.EndOperationDelegate(this.OnEndEditTaskForService);
            }
            if ((this.onEditTaskForServiceCompletedDelegate == null)) {
                this.onEditTaskForServiceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnEditTaskForServiceCompleted);
            }
            base.InvokeAsync(this.onBeginEditTaskForServiceDelegate, new object[] {
                        taskServiceDTO,
                        OperatorId,
                        summary}, this.onEndEditTaskForServiceDelegate, this.onEditTaskForServiceCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ITaskService.BeginGetTaskForService(System.Guid taskId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTaskForService(taskId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TaskServiceDTO ITaskService.EndGetTaskForService(System.IAsyncResult result) {
            return base.Channel.EndGetTaskForService(result);
        }
        
        private System.IAsyncResult OnBeginGetTaskForService(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Guid taskId = ((System.Guid)(inValues[0]));
            return ((ITaskService)(this)).BeginGetTaskForService(taskId, callback, asyncState);
        }
        
        private object[] OnEndGetTaskForService(System.IAsyncResult result) {
            TaskServiceDTO retVal = ((ITaskService)(this)).EndGetTaskForService(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetTaskForServiceCompleted(object state) {
            if ((this.GetTaskForServiceCompleted != null)) {
                System.ServiceModel.ClientBase<ITaskService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ITaskService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetTaskForServiceCompleted(this, new GetTaskForServiceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetTaskForServiceAsync(System.Guid taskId) {
            this.GetTaskForServiceAsync(taskId, null);
        }
        
        public void GetTaskForServiceAsync(System.Guid taskId, object userState) {
            if ((this.onBeginGetTaskForServiceDelegate == null)) {
                this.onBeginGetTaskForServiceDelegate = new System.ServiceModel.ClientBase<ITaskService>.BeginOperationDelegate(this.OnBeginGetTaskForService);
            }
            if ((this.onEndGetTaskForServiceDelegate == null)) {
                this.onEndGetTaskForServiceDelegate = new System.ServiceModel.ClientBase<ITaskService>.EndOperationDelegate(this.OnEndGetTaskForService);
            }
            if ((this.onGetTaskForServiceCompletedDelegate == null)) {
                this.onGetTaskForServiceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetTaskForServiceCompleted);
            }
            base.InvokeAsync(this.onBeginGetTaskForServiceDelegate, new object[] {
                        taskId}, this.onEndGetTaskForServiceDelegate, this.onGetTaskForServiceCompletedDelegate, userState);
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
                System.ServiceModel.ClientBase<ITaskService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ITaskService>.InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<ITaskService>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<ITaskService>.EndOperationDelegate(this.OnEndOpen);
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
                System.ServiceModel.ClientBase<ITaskService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ITaskService>.InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<ITaskService>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<ITaskService>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override ITaskService CreateChannel() {
            return new TaskServiceClientChannel(this);
        }
        
        private class TaskServiceClientChannel : System.ServiceModel.ClientBase<ITaskService>.ChannelBase<ITaskService>, ITaskService {
            
            public TaskServiceClientChannel(System.ServiceModel.ClientBase<ITaskService> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginGetTasks(string userid, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userid;
                System.IAsyncResult _result = base.BeginInvoke("GetTasks", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<QuaraDex.JPlan.DTO.Task.TaskDTO> EndGetTasks(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<QuaraDex.JPlan.DTO.Task.TaskDTO> _result = ((System.Collections.ObjectModel.ObservableCollection<QuaraDex.JPlan.DTO.Task.TaskDTO>)(base.EndInvoke("GetTasks", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetTask(System.Guid taskId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = taskId;
                System.IAsyncResult _result = base.BeginInvoke("GetTask", _args, callback, asyncState);
                return _result;
            }
            
            public QuaraDex.JPlan.DTO.Task.TaskDTO EndGetTask(System.IAsyncResult result) {
                object[] _args = new object[0];
                QuaraDex.JPlan.DTO.Task.TaskDTO _result = ((QuaraDex.JPlan.DTO.Task.TaskDTO)(base.EndInvoke("GetTask", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginAddTask(QuaraDex.JPlan.DTO.Task.TaskDTO taskDTO, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = taskDTO;
                System.IAsyncResult _result = base.BeginInvoke("AddTask", _args, callback, asyncState);
                return _result;
            }
            
            public void EndAddTask(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("AddTask", _args, result);
            }
            
            public System.IAsyncResult BeginEditTask(QuaraDex.JPlan.DTO.Task.TaskDTO taskDTO, string operatorId, string summary, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = taskDTO;
                _args[1] = operatorId;
                _args[2] = summary;
                System.IAsyncResult _result = base.BeginInvoke("EditTask", _args, callback, asyncState);
                return _result;
            }
            
            public void EndEditTask(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("EditTask", _args, result);
            }
            
            public System.IAsyncResult BeginAddTaskForService(TaskServiceDTO taskServiceDTO, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = taskServiceDTO;
                System.IAsyncResult _result = base.BeginInvoke("AddTaskForService", _args, callback, asyncState);
                return _result;
            }
            
            public void EndAddTaskForService(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("AddTaskForService", _args, result);
            }
            
            public System.IAsyncResult BeginEditTaskForService(TaskServiceDTO taskServiceDTO, string OperatorId, string summary, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = taskServiceDTO;
                _args[1] = OperatorId;
                _args[2] = summary;
                System.IAsyncResult _result = base.BeginInvoke("EditTaskForService", _args, callback, asyncState);
                return _result;
            }
            
            public void EndEditTaskForService(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("EditTaskForService", _args, result);
            }
            
            public System.IAsyncResult BeginGetTaskForService(System.Guid taskId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = taskId;
                System.IAsyncResult _result = base.BeginInvoke("GetTaskForService", _args, callback, asyncState);
                return _result;
            }
            
            public TaskServiceDTO EndGetTaskForService(System.IAsyncResult result) {
                object[] _args = new object[0];
                TaskServiceDTO _result = ((TaskServiceDTO)(base.EndInvoke("GetTaskForService", _args, result)));
                return _result;
            }
        }
    }
}
