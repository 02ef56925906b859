/*
 * Carry the result of asynchronous authentication calls to their completion handlers, one class
 * per call. Each wraps an object array alongside the error, cancel flag and user state kept by
 * AsyncCompletedEventArgs. Each typed property first calls RaiseExceptionIfNecessary, which throws
 * when the call failed or was cancelled, and only then casts the first array element to its type.
 * Nothing is checked when the object is built, so a wrong or empty array surfaces only when the
 * property is read.
 */
namespace QuaraDex.JPlan.RIA.ServiceProxy.AuthenticationService {
    
    
    public class ReturnUserReceivedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Kept as passed in; only element 0 is read.
        /// </summary>
        private object[] results;
        
        public ReturnUserReceivedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public QuaraDex.JPlan.DTO.Authentication.UserDTO userDTO {
            get {
                // Throws if Error is set or Cancelled is true, so a result is never read from a
                // failed or cancelled call.
                base.RaiseExceptionIfNecessary();
                return ((QuaraDex.JPlan.DTO.Authentication.UserDTO)(this.results[0]));
            }
        }
    }
    
    public class ReturnOrganizationReceivedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public ReturnOrganizationReceivedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public QuaraDex.JPlan.DTO.Authentication.OrganizationDTO ouDTO {
            get {
                base.RaiseExceptionIfNecessary();
                return ((QuaraDex.JPlan.DTO.Authentication.OrganizationDTO)(this.results[0]));
            }
        }
    }
    
    public class AddOnLineUserReceivedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public AddOnLineUserReceivedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Same pattern with a string result: an element of another type throws on the cast when
        /// read.
        /// </summary>
        public string userName {
            get {
                base.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    public class RemoveOnLineUserReceivedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public RemoveOnLineUserReceivedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string userName {
            get {
                base.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
}
