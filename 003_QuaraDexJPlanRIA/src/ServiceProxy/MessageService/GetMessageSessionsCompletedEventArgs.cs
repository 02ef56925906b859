#pragma warning disable 1591

namespace QuaraDex.JPlan.RIA.ServiceProxy.MessageService {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GetMessageSessionsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetMessageSessionsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Collections.ObjectModel.ObservableCollection<QuaraDex.JPlan.DTO.Message.MessageSessionDTO> Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Collections.ObjectModel.ObservableCollection<QuaraDex.JPlan.DTO.Message.MessageSessionDTO>)(this.results[0]));
            }
        }
    }
}

#pragma warning restore 1591
