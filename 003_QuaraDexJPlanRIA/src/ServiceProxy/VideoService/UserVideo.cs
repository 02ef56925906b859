using System.ComponentModel;
using System.Runtime.Serialization;

namespace QuaraDex.JPlan.RIA.ServiceProxy.VideoService
{
    [DataContract(Name = "UserVideo", Namespace = "http://schemas.datacontract.org/2004/07/QuaraDex.JPlan.WCFService")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class UserVideo : INotifyPropertyChanged
    {
        private string PartnerNameField;

        private string UserNameField;

        private byte[] VideoByteField;

        [DataMember()]
        public string PartnerName
        {
            get
            {
                return this.PartnerNameField;
            }
            set
            {
                if ((object.ReferenceEquals(this.PartnerNameField, value) != true))
                {
                    this.PartnerNameField = value;
                    this.RaisePropertyChanged("PartnerName");
                }
            }
        }

        [DataMember()]
        public string UserName
        {
            get
            {
                return this.UserNameField;
            }
            set
            {
                if ((object.ReferenceEquals(this.UserNameField, value) != true))
                {
                    this.UserNameField = value;
                    this.RaisePropertyChanged("UserName");
                }
            }
        }

        [DataMember()]
        public byte[] VideoByte
        {
            get
            {
                return this.VideoByteField;
            }
            set
            {
                if ((object.ReferenceEquals(this.VideoByteField, value) != true))
                {
                    this.VideoByteField = value;
                    this.RaisePropertyChanged("VideoByte");
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
