namespace QuaraDex.JPlan.RIA.ServiceProxy.ScheduleService {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetUserAppointmentCategoryListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetUserAppointmentCategoryListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Collections.ObjectModel.ObservableCollection<QuaraDex.JPlan.DTO.Schedule.AppointmentCategoryDTO> Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Collections.ObjectModel.ObservableCollection<QuaraDex.JPlan.DTO.Schedule.AppointmentCategoryDTO>)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetAppointmentListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetAppointmentListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Collections.ObjectModel.ObservableCollection<QuaraDex.JPlan.DTO.Schedule.AppointmentDTO> Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Collections.ObjectModel.ObservableCollection<QuaraDex.JPlan.DTO.Schedule.AppointmentDTO>)(this.results[0]));
            }
        }
    }
}
