namespace QuaraDex.JPlan.RIA.ServiceProxy.AuthenticationService {
    /// <summary>
    /// QuaraDex.JPlan.RIA.ServiceProxy.AuthenticationService.AddressBookDTO
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="AddressBookDTO", Namespace="http://schemas.datacontract.org/2004/07/QuaraDex.JPlan.DTO.Authentication",
        IsReference=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class AddressBookDTO : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string FixNameField;
        
        private int IDField;
        
        private string LinkManField;
        
        private string LongNameField;
        
        private string MobileField;
        
        private string ShortNameField;
        
        private string SpecNameField;
        
        private string TelField;
        
        private string UnityTelField;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FixName {
            get {
                return this.FixNameField;
            }
            set {
                if ((object.ReferenceEquals(this.FixNameField, value) != true)) {
                    this.FixNameField = value;
                    this.RaisePropertyChanged("FixName");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ID {
            get {
                return this.IDField;
            }
            set {
                if ((this.IDField.Equals(value) != true)) {
                    this.IDField = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LinkMan {
            get {
                return this.LinkManField;
            }
            set {
                if ((object.ReferenceEquals(this.LinkManField, value) != true)) {
                    this.LinkManField = value;
                    this.RaisePropertyChanged("LinkMan");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LongName {
            get {
                return this.LongNameField;
            }
            set {
                if ((object.ReferenceEquals(this.LongNameField, value) != true)) {
                    this.LongNameField = value;
                    this.RaisePropertyChanged("LongName");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Mobile {
            get {
                return this.MobileField;
            }
            set {
                if ((object.ReferenceEquals(this.MobileField, value) != true)) {
                    this.MobileField = value;
                    this.RaisePropertyChanged("Mobile");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ShortName {
            get {
                return this.ShortNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ShortNameField, value) != true)) {
                    this.ShortNameField = value;
                    this.RaisePropertyChanged("ShortName");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SpecName {
            get {
                return this.SpecNameField;
            }
            set {
                if ((object.ReferenceEquals(this.SpecNameField, value) != true)) {
                    this.SpecNameField = value;
                    this.RaisePropertyChanged("SpecName");
                }
            }
        }
        /// <summary>
        /// 电话
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Tel {
            get {
                return this.TelField;
            }
            set {
                if ((object.ReferenceEquals(this.TelField, value) != true)) {
                    this.TelField = value;
                    this.RaisePropertyChanged("Tel");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UnityTel {
            get {
                return this.UnityTelField;
            }
            set {
                if ((object.ReferenceEquals(this.UnityTelField, value) != true)) {
                    this.UnityTelField = value;
                    this.RaisePropertyChanged("UnityTel");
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
}
namespace QuaraDex.JPlan.RIA.ServiceProxy.AuthenticationService {
    /// <summary>
    /// QuaraDex.JPlan.RIA.ServiceProxy.AuthenticationService.PublicUserPersonalityListCompletedEventArgs
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class PublicUserPersonalityListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public PublicUserPersonalityListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// 公用用户个性化设置列表,
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<QuaraDex.JPlan.DTO.Authentication.UserPersonalityDTO> Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((System.Collections.ObjectModel.ObservableCollection<QuaraDex.JPlan.DTO.Authentication.UserPersonalityDTO>)(this.results[0]));
            }
        }
    }
}
