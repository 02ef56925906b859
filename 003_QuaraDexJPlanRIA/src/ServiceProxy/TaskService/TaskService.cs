namespace QuaraDex.JPlan.RIA.ServiceProxy.TaskService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TaskServiceDTO", Namespace="http://schemas.datacontract.org/2004/07/QuaraDex.JPlan.DTO.Task", IsReference=true)]
    public class TaskServiceDTO : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Collections.ObjectModel.ObservableCollection<string> ActorsField;
        
        private string CreateUserIdField;
        
        private System.DateTime DutTimeField;
        
        private string ExecutePageUrlField;
        
        private System.Nullable<System.DateTime> FinishedTimeField;
        
        private System.Guid IdField;
        
        private int PercentComplateField;
        
        private string RequireContentField;
        
        private string ResultContentField;
        
        private System.DateTime StartTimeField;
        
        private int StateField;
        
        private string SubjectField;
        
        private string TaskOriginIdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<string> Actors {
            get {
                return this.ActorsField;
            }
            set {
                if ((object.ReferenceEquals(this.ActorsField, value) != true)) {
                    this.ActorsField = value;
                    this.RaisePropertyChanged("Actors");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CreateUserId {
            get {
                return this.CreateUserIdField;
            }
            set {
                if ((object.ReferenceEquals(this.CreateUserIdField, value) != true)) {
                    this.CreateUserIdField = value;
                    this.RaisePropertyChanged("CreateUserId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DutTime {
            get {
                return this.DutTimeField;
            }
            set {
                if ((this.DutTimeField.Equals(value) != true)) {
                    this.DutTimeField = value;
                    this.RaisePropertyChanged("DutTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ExecutePageUrl {
            get {
                return this.ExecutePageUrlField;
            }
            set {
                if ((object.ReferenceEquals(this.ExecutePageUrlField, value) != true)) {
                    this.ExecutePageUrlField = value;
                    this.RaisePropertyChanged("ExecutePageUrl");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> FinishedTime {
            get {
                return this.FinishedTimeField;
            }
            set {
                if ((this.FinishedTimeField.Equals(value) != true)) {
                    this.FinishedTimeField = value;
                    this.RaisePropertyChanged("FinishedTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid Id {
            get {
                return this.IdField;
            }
            set {
                if ((this.IdField.Equals(value) != true)) {
                    this.IdField = value;
                    this.RaisePropertyChanged("Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PercentComplate {
            get {
                return this.PercentComplateField;
            }
            set {
                if ((this.PercentComplateField.Equals(value) != true)) {
                    this.PercentComplateField = value;
                    this.RaisePropertyChanged("PercentComplate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RequireContent {
            get {
                return this.RequireContentField;
            }
            set {
                if ((object.ReferenceEquals(this.RequireContentField, value) != true)) {
                    this.RequireContentField = value;
                    this.RaisePropertyChanged("RequireContent");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ResultContent {
            get {
                return this.ResultContentField;
            }
            set {
                if ((object.ReferenceEquals(this.ResultContentField, value) != true)) {
                    this.ResultContentField = value;
                    this.RaisePropertyChanged("ResultContent");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime StartTime {
            get {
                return this.StartTimeField;
            }
            set {
                if ((this.StartTimeField.Equals(value) != true)) {
                    this.StartTimeField = value;
                    this.RaisePropertyChanged("StartTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int State {
            get {
                return this.StateField;
            }
            set {
                if ((this.StateField.Equals(value) != true)) {
                    this.StateField = value;
                    this.RaisePropertyChanged("State");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Subject {
            get {
                return this.SubjectField;
            }
            set {
                if ((object.ReferenceEquals(this.SubjectField, value) != true)) {
                    this.SubjectField = value;
                    this.RaisePropertyChanged("Subject");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TaskOriginId {
            get {
                return this.TaskOriginIdField;
            }
            set {
                if ((object.ReferenceEquals(this.TaskOriginIdField, value) != true)) {
                    this.TaskOriginIdField = value;
                    this.RaisePropertyChanged("TaskOriginId");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class GetTasksCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;

        public GetTasksCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public System.Collections.ObjectModel.ObservableCollection<QuaraDex.JPlan.DTO.Task.TaskDTO> Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Collections.ObjectModel.ObservableCollection<QuaraDex.JPlan.DTO.Task.TaskDTO>)(this.results[0]));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class GetTaskCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetTaskCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public QuaraDex.JPlan.DTO.Task.TaskDTO Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((QuaraDex.JPlan.DTO.Task.TaskDTO)(this.results[0]));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class GetTaskForServiceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetTaskForServiceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TaskServiceDTO Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TaskServiceDTO)(this.results[0]));
            }
        }
    }
}
