#pragma warning disable 1591

using System.ServiceModel;

namespace QuaraDex.JPlan.RIA.ServiceProxy.AuthenticationService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class AuthenticationServiceClient : System.ServiceModel.DuplexClientBase<IAuthenticationService>, IAuthenticationService {
        
        private System.ServiceModel.ClientBase<IAuthenticationService>.BeginOperationDelegate onBeginPublicUserPersonalityListDelegate;
        
        private System.ServiceModel.ClientBase<IAuthenticationService>.EndOperationDelegate onEndPublicUserPersonalityListDelegate;
        
        private System.Threading.SendOrPostCallback onPublicUserPersonalityListCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IAuthenticationService>.BeginOperationDelegate onBeginAddPersonalityDelegate;
        
        private System.ServiceModel.ClientBase<IAuthenticationService>.EndOperationDelegate onEndAddPersonalityDelegate;
        
        private System.Threading.SendOrPostCallback onAddPersonalityCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IAuthenticationService>.BeginOperationDelegate onBeginModifyPersonalityDelegate;
        
        private System.ServiceModel.ClientBase<IAuthenticationService>.EndOperationDelegate onEndModifyPersonalityDelegate;
        
        private System.Threading.SendOrPostCallback onModifyPersonalityCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IAuthenticationService>.BeginOperationDelegate onBeginModifyUserPersonalityDelegate;
        
        private System.ServiceModel.ClientBase<IAuthenticationService>.EndOperationDelegate onEndModifyUserPersonalityDelegate;
        
        private System.Threading.SendOrPostCallback onModifyUserPersonalityCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IAuthenticationService>.BeginOperationDelegate onBeginGetAddressBookListDelegate;
        
        private System.ServiceModel.ClientBase<IAuthenticationService>.EndOperationDelegate onEndGetAddressBookListDelegate;
        
        private System.Threading.SendOrPostCallback onGetAddressBookListCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IAuthenticationService>.BeginOperationDelegate onBeginGetUserIconsAllDelegate;
        
        private System.ServiceModel.ClientBase<IAuthenticationService>.EndOperationDelegate onEndGetUserIconsAllDelegate;
        
        private System.Threading.SendOrPostCallback onGetUserIconsAllCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IAuthenticationService>.BeginOperationDelegate onBeginGetOrganizationAllDelegate;
        
        private System.ServiceModel.ClientBase<IAuthenticationService>.EndOperationDelegate onEndGetOrganizationAllDelegate;
        
        private System.Threading.SendOrPostCallback onGetOrganizationAllCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IAuthenticationService>.BeginOperationDelegate onBeginGetUserAllDelegate;
        
        private System.ServiceModel.ClientBase<IAuthenticationService>.EndOperationDelegate onEndGetUserAllDelegate;
        
        private System.Threading.SendOrPostCallback onGetUserAllCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IAuthenticationService>.BeginOperationDelegate onBeginGetUserDelegate;
        
        private System.ServiceModel.ClientBase<IAuthenticationService>.EndOperationDelegate onEndGetUserDelegate;
        
        private System.Threading.SendOrPostCallback onGetUserCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IAuthenticationService>.BeginOperationDelegate onBeginCreateUserDelegate;
        
        private System.ServiceModel.ClientBase<IAuthenticationService>.EndOperationDelegate onEndCreateUserDelegate;
        
        private System.Threading.SendOrPostCallback onCreateUserCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IAuthenticationService>.BeginOperationDelegate onBeginModifyUserDelegate;
        
        private System.ServiceModel.ClientBase<IAuthenticationService>.EndOperationDelegate onEndModifyUserDelegate;
        
        private System.Threading.SendOrPostCallback onModifyUserCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IAuthenticationService>.BeginOperationDelegate onBeginPasswordMD5Delegate;
        
        private System.ServiceModel.ClientBase<IAuthenticationService>.EndOperationDelegate onEndPasswordMD5Delegate;
        
        private System.Threading.SendOrPostCallback onPasswordMD5CompletedDelegate;
        
        private System.ServiceModel.ClientBase<IAuthenticationService>.BeginOperationDelegate onBeginModifyUserPasswordDelegate;
        
        private System.ServiceModel.ClientBase<IAuthenticationService>.EndOperationDelegate onEndModifyUserPasswordDelegate;
        
        private System.Threading.SendOrPostCallback onModifyUserPasswordCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IAuthenticationService>.BeginOperationDelegate onBeginCreateDepartmentDelegate;
        
        private System.ServiceModel.ClientBase<IAuthenticationService>.EndOperationDelegate onEndCreateDepartmentDelegate;
        
        private System.Threading.SendOrPostCallback onCreateDepartmentCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IAuthenticationService>.BeginOperationDelegate onBeginModifyDepartmentDelegate;
        
        private System.ServiceModel.ClientBase<IAuthenticationService>.EndOperationDelegate onEndModifyDepartmentDelegate;
        
        private System.Threading.SendOrPostCallback onModifyDepartmentCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IAuthenticationService>.BeginOperationDelegate onBeginCreateWorkGroupDelegate;
        
        private System.ServiceModel.ClientBase<IAuthenticationService>.EndOperationDelegate onEndCreateWorkGroupDelegate;
        
        private System.Threading.SendOrPostCallback onCreateWorkGroupCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IAuthenticationService>.BeginOperationDelegate onBeginModifyWorkGroupDelegate;
        
        private System.ServiceModel.ClientBase<IAuthenticationService>.EndOperationDelegate onEndModifyWorkGroupDelegate;
        
        private System.Threading.SendOrPostCallback onModifyWorkGroupCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IAuthenticationService>.BeginOperationDelegate onBeginCreatePositionDelegate;
        
        private System.ServiceModel.ClientBase<IAuthenticationService>.EndOperationDelegate onEndCreatePositionDelegate;
        
        private System.Threading.SendOrPostCallback onCreatePositionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IAuthenticationService>.BeginOperationDelegate onBeginModifyPositionDelegate;
        
        private System.ServiceModel.ClientBase<IAuthenticationService>.EndOperationDelegate onEndModifyPositionDelegate;
        
        private System.Threading.SendOrPostCallback onModifyPositionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IAuthenticationService>.BeginOperationDelegate onBeginLoginDelegate;
        
        private System.ServiceModel.ClientBase<IAuthenticationService>.EndOperationDelegate onEndLoginDelegate;
        
        private System.Threading.SendOrPostCallback onLoginCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IAuthenticationService>.BeginOperationDelegate onBeginGetAllUserOnLineDelegate;
        
        private System.ServiceModel.ClientBase<IAuthenticationService>.EndOperationDelegate onEndGetAllUserOnLineDelegate;
        
        private System.Threading.SendOrPostCallback onGetAllUserOnLineCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IAuthenticationService>.BeginOperationDelegate onBeginKeepOnLineDelegate;
        
        private System.ServiceModel.ClientBase<IAuthenticationService>.EndOperationDelegate onEndKeepOnLineDelegate;
        
        private System.Threading.SendOrPostCallback onKeepOnLineCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IAuthenticationService>.BeginOperationDelegate onBeginIsOnLineDelegate;
        
        private System.ServiceModel.ClientBase<IAuthenticationService>.EndOperationDelegate onEndIsOnLineDelegate;
        
        private System.Threading.SendOrPostCallback onIsOnLineCompletedDelegate;
        
        private bool useGeneratedCallback = false;
        
        private System.ServiceModel.ClientBase<IAuthenticationService>.BeginOperationDelegate onBeginOpenDelegate;
        private System.ServiceModel.ClientBase<IAuthenticationService>.EndOperationDelegate onEndOpenDelegate;
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IAuthenticationService>.BeginOperationDelegate onBeginCloseDelegate;
        private System.ServiceModel.ClientBase<IAuthenticationService>.EndOperationDelegate onEndCloseDelegate;
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public AuthenticationServiceClient(System.ServiceModel.InstanceContext callbackInstance) : 
                base(callbackInstance) {
        }
        
        public AuthenticationServiceClient(System.ServiceModel.InstanceContext callbackInstance, string endpointConfigurationName) : 
                base(callbackInstance, endpointConfigurationName) {
        }
        
        public AuthenticationServiceClient(System.ServiceModel.InstanceContext callbackInstance, string endpointConfigurationName, string remoteAddress) : 
                base(callbackInstance, endpointConfigurationName, remoteAddress) {
        }

        public AuthenticationServiceClient(System.ServiceModel.InstanceContext callbackInstance, string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(callbackInstance, endpointConfigurationName, remoteAddress) {
        }
        
        public AuthenticationServiceClient(System.ServiceModel.InstanceContext callbackInstance, System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(callbackInstance, binding, remoteAddress) {
        }

        public AuthenticationServiceClient(string endpointConfigurationName) : 
                this(new AuthenticationServiceClientCallback(), endpointConfigurationName) {
        }
        
        private AuthenticationServiceClient(AuthenticationServiceClientCallback callbackImpl, string endpointConfigurationName) : 
                this(new System.ServiceModel.InstanceContext(callbackImpl), endpointConfigurationName) {
            this.useGeneratedCallback = true;
            callbackImpl.Initialize(this);
        }

        public AuthenticationServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                this(new AuthenticationServiceClientCallback(), binding, remoteAddress) {
        }
        
        private AuthenticationServiceClient(AuthenticationServiceClientCallback callbackImpl, System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                this(new System.ServiceModel.InstanceContext(callbackImpl), binding, remoteAddress) {
            this.useGeneratedCallback = true;
            callbackImpl.Initialize(this);
        }

        public AuthenticationServiceClient() : 
                this(new AuthenticationServiceClientCallback()) {
        }
        
        private AuthenticationServiceClient(AuthenticationServiceClientCallback callbackImpl) : 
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
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an HttpCookieContainerB" +
                            "indingElement.");
                }
            }
        }

        public event System.EventHandler<PublicUserPersonalityListCompletedEventArgs> PublicUserPersonalityListCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> AddPersonalityCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> ModifyPersonalityCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> ModifyUserPersonalityCompleted;
        
        public event System.EventHandler<GetAddressBookListCompletedEventArgs> GetAddressBookListCompleted;
        
        public event System.EventHandler<GetUserIconsAllCompletedEventArgs> GetUserIconsAllCompleted;
        
        public event System.EventHandler<GetOrganizationAllCompletedEventArgs> GetOrganizationAllCompleted;
        
        public event System.EventHandler<GetUserAllCompletedEventArgs> GetUserAllCompleted;
        
        public event System.EventHandler<GetUserCompletedEventArgs> GetUserCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CreateUserCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> ModifyUserCompleted;
        
        public event System.EventHandler<PasswordMD5CompletedEventArgs> PasswordMD5Completed;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> ModifyUserPasswordCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CreateDepartmentCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> ModifyDepartmentCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CreateWorkGroupCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> ModifyWorkGroupCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CreatePositionCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> ModifyPositionCompleted;
        
        public event System.EventHandler<LoginCompletedEventArgs> LoginCompleted;
        
        public event System.EventHandler<GetAllUserOnLineCompletedEventArgs> GetAllUserOnLineCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> KeepOnLineCompleted;
        
        public event System.EventHandler<IsOnLineCompletedEventArgs> IsOnLineCompleted;
        
        public event System.EventHandler<ReturnUserReceivedEventArgs> ReturnUserReceived;
        
        public event System.EventHandler<ReturnOrganizationReceivedEventArgs> ReturnOrganizationReceived;
        
        public event System.EventHandler<AddOnLineUserReceivedEventArgs> AddOnLineUserReceived;
        
        public event System.EventHandler<RemoveOnLineUserReceivedEventArgs> RemoveOnLineUserReceived;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IAuthenticationService.BeginPublicUserPersonalityList(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginPublicUserPersonalityList(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<QuaraDex.JPlan.DTO.Authentication.UserPersonalityDTO> IAuthenticationService.EndPublicUserPersonalityList(System.IAsyncResult result) {
            return base.Channel.EndPublicUserPersonalityList(result);
        }
        
        private System.IAsyncResult OnBeginPublicUserPersonalityList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            this.VerifyCallbackEvents();
            return ((IAuthenticationService)(this)).BeginPublicUserPersonalityList(callback, asyncState);
        }
        
        private object[] OnEndPublicUserPersonalityList(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<QuaraDex.JPlan.DTO.Authentication.UserPersonalityDTO> retVal = ((IAuthenticationService)(this)).EndPublicUserPersonalityList(result);
            return new object[] {
                    retVal};
        }
        
        private void OnPublicUserPersonalityListCompleted(object state) {
            if ((this.PublicUserPersonalityListCompleted != null)) {
                ClientBase<IAuthenticationService>.InvokeAsyncCompletedEventArgs e = ((ClientBase<IAuthenticationService>.InvokeAsyncCompletedEventArgs)(state));
                this.PublicUserPersonalityListCompleted(this, new PublicUserPersonalityListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void PublicUserPersonalityListAsync() {
            this.PublicUserPersonalityListAsync(null);
        }
        
        public void PublicUserPersonalityListAsync(object userState) {
            if ((this.onBeginPublicUserPersonalityListDelegate == null)) {
                this.onBeginPublicUserPersonalityListDelegate = new ClientBase<IAuthenticationService>.BeginOperationDelegate(this.OnBeginPublicUserPersonalityList);
            }
            if ((this.onEndPublicUserPersonalityListDelegate == null)) {
                this.onEndPublicUserPersonalityListDelegate = new ClientBase<IAuthenticationService>.EndOperationDelegate(this.OnEndPublicUserPersonalityList);
            }
            if ((this.onPublicUserPersonalityListCompletedDelegate == null)) {
                this.onPublicUserPersonalityListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPublicUserPersonalityListCompleted);
            }
            base.InvokeAsync(this.onBeginPublicUserPersonalityListDelegate, null, this.onEndPublicUserPersonalityListDelegate, this.onPublicUserPersonalityListCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IAuthenticationService.BeginAddPersonality(QuaraDex.JPlan.DTO.Authentication.UserPersonalityDTO upDTO, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddPersonality(upDTO, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IAuthenticationService.EndAddPersonality(System.IAsyncResult result) {
            base.Channel.EndAddPersonality(result);
        }
        
        private System.IAsyncResult OnBeginAddPersonality(object[] inValues, System.AsyncCallback callback, object asyncState) {
            this.VerifyCallbackEvents();
            QuaraDex.JPlan.DTO.Authentication.UserPersonalityDTO upDTO = ((QuaraDex.JPlan.DTO.Authentication.UserPersonalityDTO)(inValues[0]));
            return ((IAuthenticationService)(this)).BeginAddPersonality(upDTO, callback, asyncState);
        }
        
        private object[] OnEndAddPersonality(System.IAsyncResult result) {
            ((IAuthenticationService)(this)).EndAddPersonality(result);
            return null;
        }
        
        private void OnAddPersonalityCompleted(object state) {
            if ((this.AddPersonalityCompleted != null)) {
                ClientBase<IAuthenticationService>.InvokeAsyncCompletedEventArgs e = ((ClientBase<IAuthenticationService>.InvokeAsyncCompletedEventArgs)(state));
                this.AddPersonalityCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void AddPersonalityAsync(QuaraDex.JPlan.DTO.Authentication.UserPersonalityDTO upDTO) {
            this.AddPersonalityAsync(upDTO, null);
        }
        
        public void AddPersonalityAsync(QuaraDex.JPlan.DTO.Authentication.UserPersonalityDTO upDTO, object userState) {
            if ((this.onBeginAddPersonalityDelegate == null)) {
                this.onBeginAddPersonalityDelegate = new ClientBase<IAuthenticationService>.BeginOperationDelegate(this.OnBeginAddPersonality);
            }
            if ((this.onEndAddPersonalityDelegate == null)) {
                this.onEndAddPersonalityDelegate = new ClientBase<IAuthenticationService>.EndOperationDelegate(this.OnEndAddPersonality);
            }
            if ((this.onAddPersonalityCompletedDelegate == null)) {
                this.onAddPersonalityCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddPersonalityCompleted);
            }
            base.InvokeAsync(this.onBeginAddPersonalityDelegate, new object[] {
                        upDTO}, this.onEndAddPersonalityDelegate, this.onAddPersonalityCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IAuthenticationService.BeginModifyPersonality(QuaraDex.JPlan.DTO.Authentication.UserPersonalityDTO upDTO, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginModifyPersonality(upDTO, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IAuthenticationService.EndModifyPersonality(System.IAsyncResult result) {
            base.Channel.EndModifyPersonality(result);
        }
        
        private System.IAsyncResult OnBeginModifyPersonality(object[] inValues, System.AsyncCallback callback, object asyncState) {
            this.VerifyCallbackEvents();
            QuaraDex.JPlan.DTO.Authentication.UserPersonalityDTO upDTO = ((QuaraDex.JPlan.DTO.Authentication.UserPersonalityDTO)(inValues[0]));
            return ((IAuthenticationService)(this)).BeginModifyPersonality(upDTO, callback, asyncState);
        }
        
        private object[] OnEndModifyPersonality(System.IAsyncResult result) {
            ((IAuthenticationService)(this)).EndModifyPersonality(result);
            return null;
        }
        
        private void OnModifyPersonalityCompleted(object state) {
            if ((this.ModifyPersonalityCompleted != null)) {
                ClientBase<IAuthenticationService>.InvokeAsyncCompletedEventArgs e = ((ClientBase<IAuthenticationService>.InvokeAsyncCompletedEventArgs)(state));
                this.ModifyPersonalityCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ModifyPersonalityAsync(QuaraDex.JPlan.DTO.Authentication.UserPersonalityDTO upDTO) {
            this.ModifyPersonalityAsync(upDTO, null);
        }
        
        public void ModifyPersonalityAsync(QuaraDex.JPlan.DTO.Authentication.UserPersonalityDTO upDTO, object userState) {
            if ((this.onBeginModifyPersonalityDelegate == null)) {
                this.onBeginModifyPersonalityDelegate = new ClientBase<IAuthenticationService>.BeginOperationDelegate(this.OnBeginModifyPersonality);
            }
            if ((this.onEndModifyPersonalityDelegate == null)) {
                this.onEndModifyPersonalityDelegate = new ClientBase<IAuthenticationService>.EndOperationDelegate(this.OnEndModifyPersonality);
            }
            if ((this.onModifyPersonalityCompletedDelegate == null)) {
                this.onModifyPersonalityCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnModifyPersonalityCompleted);
            }
            base.InvokeAsync(this.onBeginModifyPersonalityDelegate, new object[] {
                        upDTO}, this.onEndModifyPersonalityDelegate, this.onModifyPersonalityCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IAuthenticationService.BeginModifyUserPersonality(QuaraDex.JPlan.DTO.Authentication.UserDTO upDTO, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginModifyUserPersonality(upDTO, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IAuthenticationService.EndModifyUserPersonality(System.IAsyncResult result) {
            base.Channel.EndModifyUserPersonality(result);
        }
        
        private System.IAsyncResult OnBeginModifyUserPersonality(object[] inValues, System.AsyncCallback callback, object asyncState) {
            this.VerifyCallbackEvents();
            QuaraDex.JPlan.DTO.Authentication.UserDTO upDTO = ((QuaraDex.JPlan.DTO.Authentication.UserDTO)(inValues[0]));
            return ((IAuthenticationService)(this)).BeginModifyUserPersonality(upDTO, callback, asyncState);
        }
        
        private object[] OnEndModifyUserPersonality(System.IAsyncResult result) {
            ((IAuthenticationService)(this)).EndModifyUserPersonality(result);
            return null;
        }
        
        private void OnModifyUserPersonalityCompleted(object state) {
            if ((this.ModifyUserPersonalityCompleted != null)) {
                ClientBase<IAuthenticationService>.InvokeAsyncCompletedEventArgs e = ((ClientBase<IAuthenticationService>.InvokeAsyncCompletedEventArgs)(state));
                this.ModifyUserPersonalityCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ModifyUserPersonalityAsync(QuaraDex.JPlan.DTO.Authentication.UserDTO upDTO) {
            this.ModifyUserPersonalityAsync(upDTO, null);
        }
        
        public void ModifyUserPersonalityAsync(QuaraDex.JPlan.DTO.Authentication.UserDTO upDTO, object userState) {
            if ((this.onBeginModifyUserPersonalityDelegate == null)) {
                this.onBeginModifyUserPersonalityDelegate = new ClientBase<IAuthenticationService>.BeginOperationDelegate(this.OnBeginModifyUserPersonality);
            }
            if ((this.onEndModifyUserPersonalityDelegate == null)) {
                this.onEndModifyUserPersonalityDelegate = new ClientBase<IAuthenticationService>.EndOperationDelegate(this.OnEndModifyUserPersonality);
            }
            if ((this.onModifyUserPersonalityCompletedDelegate == null)) {
                this.onModifyUserPersonalityCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnModifyUserPersonalityCompleted);
            }
            base.InvokeAsync(this.onBeginModifyUserPersonalityDelegate, new object[] {
                        upDTO}, this.onEndModifyUserPersonalityDelegate, this.onModifyUserPersonalityCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IAuthenticationService.BeginGetAddressBookList(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAddressBookList(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<AddressBookDTO> IAuthenticationService.EndGetAddressBookList(System.IAsyncResult result) {
            return base.Channel.EndGetAddressBookList(result);
        }
        
        private System.IAsyncResult OnBeginGetAddressBookList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            this.VerifyCallbackEvents();
            return ((IAuthenticationService)(this)).BeginGetAddressBookList(callback, asyncState);
        }
        
        private object[] OnEndGetAddressBookList(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<AddressBookDTO> retVal = ((IAuthenticationService)(this)).EndGetAddressBookList(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetAddressBookListCompleted(object state) {
            if ((this.GetAddressBookListCompleted != null)) {
                ClientBase<IAuthenticationService>.InvokeAsyncCompletedEventArgs e = ((ClientBase<IAuthenticationService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAddressBookListCompleted(this, new GetAddressBookListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetAddressBookListAsync() {
            this.GetAddressBookListAsync(null);
        }
        
        public void GetAddressBookListAsync(object userState) {
            if ((this.onBeginGetAddressBookListDelegate == null)) {
                this.onBeginGetAddressBookListDelegate = new ClientBase<IAuthenticationService>.BeginOperationDelegate(this.OnBeginGetAddressBookList);
            }
            if ((this.onEndGetAddressBookListDelegate == null)) {
                this.onEndGetAddressBookListDelegate = new ClientBase<IAuthenticationService>.EndOperationDelegate(this.OnEndGetAddressBookList);
            }
            if ((this.onGetAddressBookListCompletedDelegate == null)) {
                this.onGetAddressBookListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAddressBookListCompleted);
            }
            base.InvokeAsync(this.onBeginGetAddressBookListDelegate, null, this.onEndGetAddressBookListDelegate, this.onGetAddressBookListCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IAuthenticationService.BeginGetUserIconsAll(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetUserIconsAll(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<QuaraDex.JPlan.DTO.Authentication.UserIconsDTO> IAuthenticationService.EndGetUserIconsAll(System.IAsyncResult result) {
            return base.Channel.EndGetUserIconsAll(result);
        }
        
        private System.IAsyncResult OnBeginGetUserIconsAll(object[] inValues, System.AsyncCallback callback, object asyncState) {
            this.VerifyCallbackEvents();
            return ((IAuthenticationService)(this)).BeginGetUserIconsAll(callback, asyncState);
        }
        
        private object[] OnEndGetUserIconsAll(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<QuaraDex.JPlan.DTO.Authentication.UserIconsDTO> retVal = ((IAuthenticationService)(this)).EndGetUserIconsAll(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetUserIconsAllCompleted(object state) {
            if ((this.GetUserIconsAllCompleted != null)) {
                ClientBase<IAuthenticationService>.InvokeAsyncCompletedEventArgs e = ((ClientBase<IAuthenticationService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetUserIconsAllCompleted(this, new GetUserIconsAllCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetUserIconsAllAsync() {
            this.GetUserIconsAllAsync(null);
        }
        
        public void GetUserIconsAllAsync(object userState) {
            if ((this.onBeginGetUserIconsAllDelegate == null)) {
                this.onBeginGetUserIconsAllDelegate = new ClientBase<IAuthenticationService>.BeginOperationDelegate(this.OnBeginGetUserIconsAll);
            }
            if ((this.onEndGetUserIconsAllDelegate == null)) {
                this.onEndGetUserIconsAllDelegate = new ClientBase<IAuthenticationService>.EndOperationDelegate(this.OnEndGetUserIconsAll);
            }
            if ((this.onGetUserIconsAllCompletedDelegate == null)) {
                this.onGetUserIconsAllCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetUserIconsAllCompleted);
            }
            base.InvokeAsync(this.onBeginGetUserIconsAllDelegate, null, this.onEndGetUserIconsAllDelegate, this.onGetUserIconsAllCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IAuthenticationService.BeginGetOrganizationAll(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetOrganizationAll(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<QuaraDex.JPlan.DTO.Authentication.OrganizationDTO> IAuthenticationService.EndGetOrganizationAll(System.IAsyncResult result) {
            return base.Channel.EndGetOrganizationAll(result);
        }
        
        private System.IAsyncResult OnBeginGetOrganizationAll(object[] inValues, System.AsyncCallback callback, object asyncState) {
            this.VerifyCallbackEvents();
            return ((IAuthenticationService)(this)).BeginGetOrganizationAll(callback, asyncState);
        }
        
        private object[] OnEndGetOrganizationAll(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<QuaraDex.JPlan.DTO.Authentication.OrganizationDTO> retVal = ((IAuthenticationService)(this)).EndGetOrganizationAll(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetOrganizationAllCompleted(object state) {
            if ((this.GetOrganizationAllCompleted != null)) {
                ClientBase<IAuthenticationService>.InvokeAsyncCompletedEventArgs e = ((ClientBase<IAuthenticationService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetOrganizationAllCompleted(this, new GetOrganizationAllCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetOrganizationAllAsync() {
            this.GetOrganizationAllAsync(null);
        }
        
        public void GetOrganizationAllAsync(object userState) {
            if ((this.onBeginGetOrganizationAllDelegate == null)) {
                this.onBeginGetOrganizationAllDelegate = new ClientBase<IAuthenticationService>.BeginOperationDelegate(this.OnBeginGetOrganizationAll);
            }
            if ((this.onEndGetOrganizationAllDelegate == null)) {
                this.onEndGetOrganizationAllDelegate = new ClientBase<IAuthenticationService>.EndOperationDelegate(this.OnEndGetOrganizationAll);
            }
            if ((this.onGetOrganizationAllCompletedDelegate == null)) {
                this.onGetOrganizationAllCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetOrganizationAllCompleted);
            }
            base.InvokeAsync(this.onBeginGetOrganizationAllDelegate, null, this.onEndGetOrganizationAllDelegate, this.onGetOrganizationAllCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IAuthenticationService.BeginGetUserAll(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetUserAll(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<QuaraDex.JPlan.DTO.Authentication.UserDTO> IAuthenticationService.EndGetUserAll(System.IAsyncResult result) {
            return base.Channel.EndGetUserAll(result);
        }
        
        private System.IAsyncResult OnBeginGetUserAll(object[] inValues, System.AsyncCallback callback, object asyncState) {
            this.VerifyCallbackEvents();
            return ((IAuthenticationService)(this)).BeginGetUserAll(callback, asyncState);
        }
        
        private object[] OnEndGetUserAll(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<QuaraDex.JPlan.DTO.Authentication.UserDTO> retVal = ((IAuthenticationService)(this)).EndGetUserAll(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetUserAllCompleted(object state) {
            if ((this.GetUserAllCompleted != null)) {
                ClientBase<IAuthenticationService>.InvokeAsyncCompletedEventArgs e = ((ClientBase<IAuthenticationService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetUserAllCompleted(this, new GetUserAllCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetUserAllAsync() {
            this.GetUserAllAsync(null);
        }
        
        public void GetUserAllAsync(object userState) {
            if ((this.onBeginGetUserAllDelegate == null)) {
                this.onBeginGetUserAllDelegate = new ClientBase<IAuthenticationService>.BeginOperationDelegate(this.OnBeginGetUserAll);
            }
            if ((this.onEndGetUserAllDelegate == null)) {
                this.onEndGetUserAllDelegate = new ClientBase<IAuthenticationService>.EndOperationDelegate(this.OnEndGetUserAll);
            }
            if ((this.onGetUserAllCompletedDelegate == null)) {
                this.onGetUserAllCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetUserAllCompleted);
            }
            base.InvokeAsync(this.onBeginGetUserAllDelegate, null, this.onEndGetUserAllDelegate, this.onGetUserAllCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IAuthenticationService.BeginGetUser(string userName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetUser(userName, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QuaraDex.JPlan.DTO.Authentication.UserDTO IAuthenticationService.EndGetUser(System.IAsyncResult result) {
            return base.Channel.EndGetUser(result);
        }
        
        private System.IAsyncResult OnBeginGetUser(object[] inValues, System.AsyncCallback callback, object asyncState) {
            this.VerifyCallbackEvents();
            string userName = ((string)(inValues[0]));
            return ((IAuthenticationService)(this)).BeginGetUser(userName, callback, asyncState);
        }
        
        private object[] OnEndGetUser(System.IAsyncResult result) {
            QuaraDex.JPlan.DTO.Authentication.UserDTO retVal = ((IAuthenticationService)(this)).EndGetUser(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetUserCompleted(object state) {
            if ((this.GetUserCompleted != null)) {
                ClientBase<IAuthenticationService>.InvokeAsyncCompletedEventArgs e = ((ClientBase<IAuthenticationService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetUserCompleted(this, new GetUserCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetUserAsync(string userName) {
            this.GetUserAsync(userName, null);
        }
        
        public void GetUserAsync(string userName, object userState) {
            if ((this.onBeginGetUserDelegate == null)) {
                this.onBeginGetUserDelegate = new ClientBase<IAuthenticationService>.BeginOperationDelegate(this.OnBeginGetUser);
            }
            if ((this.onEndGetUserDelegate == null)) {
                this.onEndGetUserDelegate = new ClientBase<IAuthenticationService>.EndOperationDelegate(this.OnEndGetUser);
            }
            if ((this.onGetUserCompletedDelegate == null)) {
                this.onGetUserCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetUserCompleted);
            }
            base.InvokeAsync(this.onBeginGetUserDelegate, new object[] {
                        userName}, this.onEndGetUserDelegate, this.onGetUserCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IAuthenticationService.BeginCreateUser(QuaraDex.JPlan.DTO.Authentication.UserDTO user, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCreateUser(user, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IAuthenticationService.EndCreateUser(System.IAsyncResult result) {
            base.Channel.EndCreateUser(result);
        }
        
        private System.IAsyncResult OnBeginCreateUser(object[] inValues, System.AsyncCallback callback, object asyncState) {
            this.VerifyCallbackEvents();
            QuaraDex.JPlan.DTO.Authentication.UserDTO user = ((QuaraDex.JPlan.DTO.Authentication.UserDTO)(inValues[0]));
            return ((IAuthenticationService)(this)).BeginCreateUser(user, callback, asyncState);
        }
        
        private object[] OnEndCreateUser(System.IAsyncResult result) {
            ((IAuthenticationService)(this)).EndCreateUser(result);
            return null;
        }
        
        private void OnCreateUserCompleted(object state) {
            if ((this.CreateUserCompleted != null)) {
                ClientBase<IAuthenticationService>.InvokeAsyncCompletedEventArgs e = ((ClientBase<IAuthenticationService>.InvokeAsyncCompletedEventArgs)(state));
                this.CreateUserCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CreateUserAsync(QuaraDex.JPlan.DTO.Authentication.UserDTO user) {
            this.CreateUserAsync(user, null);
        }
        
        public void CreateUserAsync(QuaraDex.JPlan.DTO.Authentication.UserDTO user, object userState) {
            if ((this.onBeginCreateUserDelegate == null)) {
                this.onBeginCreateUserDelegate = new ClientBase<IAuthenticationService>.BeginOperationDelegate(this.OnBeginCreateUser);
            }
            if ((this.onEndCreateUserDelegate == null)) {
                this.onEndCreateUserDelegate = new ClientBase<IAuthenticationService>.EndOperationDelegate(this.OnEndCreateUser);
            }
            if ((this.onCreateUserCompletedDelegate == null)) {
                this.onCreateUserCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCreateUserCompleted);
            }
            base.InvokeAsync(this.onBeginCreateUserDelegate, new object[] {
                        user}, this.onEndCreateUserDelegate, this.onCreateUserCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IAuthenticationService.BeginModifyUser(QuaraDex.JPlan.DTO.Authentication.UserDTO user, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginModifyUser(user, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IAuthenticationService.EndModifyUser(System.IAsyncResult result) {
            base.Channel.EndModifyUser(result);
        }
        
        private System.IAsyncResult OnBeginModifyUser(object[] inValues, System.AsyncCallback callback, object asyncState) {
            this.VerifyCallbackEvents();
            QuaraDex.JPlan.DTO.Authentication.UserDTO user = ((QuaraDex.JPlan.DTO.Authentication.UserDTO)(inValues[0]));
            return ((IAuthenticationService)(this)).BeginModifyUser(user, callback, asyncState);
        }
        
        private object[] OnEndModifyUser(System.IAsyncResult result) {
            ((IAuthenticationService)(this)).EndModifyUser(result);
            return null;
        }
        
        private void OnModifyUserCompleted(object state) {
            if ((this.ModifyUserCompleted != null)) {
                ClientBase<IAuthenticationService>.InvokeAsyncCompletedEventArgs e = ((ClientBase<IAuthenticationService>.InvokeAsyncCompletedEventArgs)(state));
                this.ModifyUserCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ModifyUserAsync(QuaraDex.JPlan.DTO.Authentication.UserDTO user) {
            this.ModifyUserAsync(user, null);
        }
        
        public void ModifyUserAsync(QuaraDex.JPlan.DTO.Authentication.UserDTO user, object userState) {
            if ((this.onBeginModifyUserDelegate == null)) {
                this.onBeginModifyUserDelegate = new ClientBase<IAuthenticationService>.BeginOperationDelegate(this.OnBeginModifyUser);
            }
            if ((this.onEndModifyUserDelegate == null)) {
                this.onEndModifyUserDelegate = new ClientBase<IAuthenticationService>.EndOperationDelegate(this.OnEndModifyUser);
            }
            if ((this.onModifyUserCompletedDelegate == null)) {
                this.onModifyUserCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnModifyUserCompleted);
            }
            base.InvokeAsync(this.onBeginModifyUserDelegate, new object[] {
                        user}, this.onEndModifyUserDelegate, this.onModifyUserCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IAuthenticationService.BeginPasswordMD5(string password, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginPasswordMD5(password, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IAuthenticationService.EndPasswordMD5(System.IAsyncResult result) {
            return base.Channel.EndPasswordMD5(result);
        }
        
        private System.IAsyncResult OnBeginPasswordMD5(object[] inValues, System.AsyncCallback callback, object asyncState) {
            this.VerifyCallbackEvents();
            string password = ((string)(inValues[0]));
            return ((IAuthenticationService)(this)).BeginPasswordMD5(password, callback, asyncState);
        }
        
        private object[] OnEndPasswordMD5(System.IAsyncResult result) {
            string retVal = ((IAuthenticationService)(this)).EndPasswordMD5(result);
            return new object[] {
                    retVal};
        }
        
        private void OnPasswordMD5Completed(object state) {
            if ((this.PasswordMD5Completed != null)) {
                ClientBase<IAuthenticationService>.InvokeAsyncCompletedEventArgs e = ((ClientBase<IAuthenticationService>.InvokeAsyncCompletedEventArgs)(state));
                this.PasswordMD5Completed(this, new PasswordMD5CompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void PasswordMD5Async(string password) {
            this.PasswordMD5Async(password, null);
        }
        
        public void PasswordMD5Async(string password, object userState) {
            if ((this.onBeginPasswordMD5Delegate == null)) {
                this.onBeginPasswordMD5Delegate = new ClientBase<IAuthenticationService>.BeginOperationDelegate(this.OnBeginPasswordMD5);
            }
            if ((this.onEndPasswordMD5Delegate == null)) {
                this.onEndPasswordMD5Delegate = new ClientBase<IAuthenticationService>.EndOperationDelegate(this.OnEndPasswordMD5);
            }
            if ((this.onPasswordMD5CompletedDelegate == null)) {
                this.onPasswordMD5CompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPasswordMD5Completed);
            }
            base.InvokeAsync(this.onBeginPasswordMD5Delegate, new object[] {
                        password}, this.onEndPasswordMD5Delegate, this.onPasswordMD5CompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IAuthenticationService.BeginModifyUserPassword(QuaraDex.JPlan.DTO.Authentication.UserDTO user, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginModifyUserPassword(user, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IAuthenticationService.EndModifyUserPassword(System.IAsyncResult result) {
            base.Channel.EndModifyUserPassword(result);
        }
        
        private System.IAsyncResult OnBeginModifyUserPassword(object[] inValues, System.AsyncCallback callback, object asyncState) {
            this.VerifyCallbackEvents();
            QuaraDex.JPlan.DTO.Authentication.UserDTO user = ((QuaraDex.JPlan.DTO.Authentication.UserDTO)(inValues[0]));
            return ((IAuthenticationService)(this)).BeginModifyUserPassword(user, callback, asyncState);
        }
        
        private object[] OnEndModifyUserPassword(System.IAsyncResult result) {
            ((IAuthenticationService)(this)).EndModifyUserPassword(result);
            return null;
        }
        
        private void OnModifyUserPasswordCompleted(object state) {
            if ((this.ModifyUserPasswordCompleted != null)) {
                ClientBase<IAuthenticationService>.InvokeAsyncCompletedEventArgs e = ((ClientBase<IAuthenticationService>.InvokeAsyncCompletedEventArgs)(state));
                this.ModifyUserPasswordCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ModifyUserPasswordAsync(QuaraDex.JPlan.DTO.Authentication.UserDTO user) {
            this.ModifyUserPasswordAsync(user, null);
        }
        
        public void ModifyUserPasswordAsync(QuaraDex.JPlan.DTO.Authentication.UserDTO user, object userState) {
            if ((this.onBeginModifyUserPasswordDelegate == null)) {
                this.onBeginModifyUserPasswordDelegate = new ClientBase<IAuthenticationService>.BeginOperationDelegate(this.OnBeginModifyUserPassword);
            }
            if ((this.onEndModifyUserPasswordDelegate == null)) {
                this.onEndModifyUserPasswordDelegate = new ClientBase<IAuthenticationService>.EndOperationDelegate(this.OnEndModifyUserPassword);
            }
            if ((this.onModifyUserPasswordCompletedDelegate == null)) {
                this.onModifyUserPasswordCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnModifyUserPasswordCompleted);
            }
            base.InvokeAsync(this.onBeginModifyUserPasswordDelegate, new object[] {
                        user}, this.onEndModifyUserPasswordDelegate, this.onModifyUserPasswordCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IAuthenticationService.BeginCreateDepartment(QuaraDex.JPlan.DTO.Authentication.DepartmentDTO department, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCreateDepartment(department, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IAuthenticationService.EndCreateDepartment(System.IAsyncResult result) {
            base.Channel.EndCreateDepartment(result);
        }
        
        private System.IAsyncResult OnBeginCreateDepartment(object[] inValues, System.AsyncCallback callback, object asyncState) {
            this.VerifyCallbackEvents();
            QuaraDex.JPlan.DTO.Authentication.DepartmentDTO department = ((QuaraDex.JPlan.DTO.Authentication.DepartmentDTO)(inValues[0]));
            return ((IAuthenticationService)(this)).BeginCreateDepartment(department, callback, asyncState);
        }
        
        private object[] OnEndCreateDepartment(System.IAsyncResult result) {
            ((IAuthenticationService)(this)).EndCreateDepartment(result);
            return null;
        }
        
        private void OnCreateDepartmentCompleted(object state) {
            if ((this.CreateDepartmentCompleted != null)) {
                ClientBase<IAuthenticationService>.InvokeAsyncCompletedEventArgs e = ((ClientBase<IAuthenticationService>.InvokeAsyncCompletedEventArgs)(state));
                this.CreateDepartmentCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CreateDepartmentAsync(QuaraDex.JPlan.DTO.Authentication.DepartmentDTO department) {
            this.CreateDepartmentAsync(department, null);
        }
        
        public void CreateDepartmentAsync(QuaraDex.JPlan.DTO.Authentication.DepartmentDTO department, object userState) {
            if ((this.onBeginCreateDepartmentDelegate == null)) {
                this.onBeginCreateDepartmentDelegate = new ClientBase<IAuthenticationService>.BeginOperationDelegate(this.OnBeginCreateDepartment);
            }
            if ((this.onEndCreateDepartmentDelegate == null)) {
                this.onEndCreateDepartmentDelegate = new ClientBase<IAuthenticationService>.EndOperationDelegate(this.OnEndCreateDepartment);
            }
            if ((this.onCreateDepartmentCompletedDelegate == null)) {
                this.onCreateDepartmentCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCreateDepartmentCompleted);
            }
            base.InvokeAsync(this.onBeginCreateDepartmentDelegate, new object[] {
                        department}, this.onEndCreateDepartmentDelegate, this.onCreateDepartmentCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IAuthenticationService.BeginModifyDepartment(QuaraDex.JPlan.DTO.Authentication.DepartmentDTO department, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginModifyDepartment(department, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IAuthenticationService.EndModifyDepartment(System.IAsyncResult result) {
            base.Channel.EndModifyDepartment(result);
        }
        
        private System.IAsyncResult OnBeginModifyDepartment(object[] inValues, System.AsyncCallback callback, object asyncState) {
            this.VerifyCallbackEvents();
            QuaraDex.JPlan.DTO.Authentication.DepartmentDTO department = ((QuaraDex.JPlan.DTO.Authentication.DepartmentDTO)(inValues[0]));
            return ((IAuthenticationService)(this)).BeginModifyDepartment(department, callback, asyncState);
        }
        
        private object[] OnEndModifyDepartment(System.IAsyncResult result) {
            ((IAuthenticationService)(this)).EndModifyDepartment(result);
            return null;
        }
        
        private void OnModifyDepartmentCompleted(object state) {
            if ((this.ModifyDepartmentCompleted != null)) {
                ClientBase<IAuthenticationService>.InvokeAsyncCompletedEventArgs e = ((ClientBase<IAuthenticationService>.InvokeAsyncCompletedEventArgs)(state));
                this.ModifyDepartmentCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ModifyDepartmentAsync(QuaraDex.JPlan.DTO.Authentication.DepartmentDTO department) {
            this.ModifyDepartmentAsync(department, null);
        }
        
        public void ModifyDepartmentAsync(QuaraDex.JPlan.DTO.Authentication.DepartmentDTO department, object userState) {
            if ((this.onBeginModifyDepartmentDelegate == null)) {
                this.onBeginModifyDepartmentDelegate = new ClientBase<IAuthenticationService>.BeginOperationDelegate(this.OnBeginModifyDepartment);
            }
            if ((this.onEndModifyDepartmentDelegate == null)) {
                this.onEndModifyDepartmentDelegate = new ClientBase<IAuthenticationService>.EndOperationDelegate(this.OnEndModifyDepartment);
            }
            if ((this.onModifyDepartmentCompletedDelegate == null)) {
                this.onModifyDepartmentCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnModifyDepartmentCompleted);
            }
            base.InvokeAsync(this.onBeginModifyDepartmentDelegate, new object[] {
                        department}, this.onEndModifyDepartmentDelegate, this.onModifyDepartmentCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IAuthenticationService.BeginCreateWorkGroup(QuaraDex.JPlan.DTO.Authentication.WorkGroupDTO workgoup, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCreateWorkGroup(workgoup, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IAuthenticationService.EndCreateWorkGroup(System.IAsyncResult result) {
            base.Channel.EndCreateWorkGroup(result);
        }
        
        private System.IAsyncResult OnBeginCreateWorkGroup(object[] inValues, System.AsyncCallback callback, object asyncState) {
            this.VerifyCallbackEvents();
            QuaraDex.JPlan.DTO.Authentication.WorkGroupDTO workgoup = ((QuaraDex.JPlan.DTO.Authentication.WorkGroupDTO)(inValues[0]));
            return ((IAuthenticationService)(this)).BeginCreateWorkGroup(workgoup, callback, asyncState);
        }
        
        private object[] OnEndCreateWorkGroup(System.IAsyncResult result) {
            ((IAuthenticationService)(this)).EndCreateWorkGroup(result);
            return null;
        }
        
        private void OnCreateWorkGroupCompleted(object state) {
            if ((this.CreateWorkGroupCompleted != null)) {
                ClientBase<IAuthenticationService>.InvokeAsyncCompletedEventArgs e = ((ClientBase<IAuthenticationService>.InvokeAsyncCompletedEventArgs)(state));
                this.CreateWorkGroupCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CreateWorkGroupAsync(QuaraDex.JPlan.DTO.Authentication.WorkGroupDTO workgoup) {
            this.CreateWorkGroupAsync(workgoup, null);
        }
        
        public void CreateWorkGroupAsync(QuaraDex.JPlan.DTO.Authentication.WorkGroupDTO workgoup, object userState) {
            if ((this.onBeginCreateWorkGroupDelegate == null)) {
                this.onBeginCreateWorkGroupDelegate = new ClientBase<IAuthenticationService>.BeginOperationDelegate(this.OnBeginCreateWorkGroup);
            }
            if ((this.onEndCreateWorkGroupDelegate == null)) {
                this.onEndCreateWorkGroupDelegate = new ClientBase<IAuthenticationService>.EndOperationDelegate(this.OnEndCreateWorkGroup);
            }
            if ((this.onCreateWorkGroupCompletedDelegate == null)) {
                this.onCreateWorkGroupCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCreateWorkGroupCompleted);
            }
            base.InvokeAsync(this.onBeginCreateWorkGroupDelegate, new object[] {
                        workgoup}, this.onEndCreateWorkGroupDelegate, this.onCreateWorkGroupCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IAuthenticationService.BeginModifyWorkGroup(QuaraDex.JPlan.DTO.Authentication.WorkGroupDTO workgoup, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginModifyWorkGroup(workgoup, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IAuthenticationService.EndModifyWorkGroup(System.IAsyncResult result) {
            base.Channel.EndModifyWorkGroup(result);
        }
        
        private System.IAsyncResult OnBeginModifyWorkGroup(object[] inValues, System.AsyncCallback callback, object asyncState) {
            this.VerifyCallbackEvents();
            QuaraDex.JPlan.DTO.Authentication.WorkGroupDTO workgoup = ((QuaraDex.JPlan.DTO.Authentication.WorkGroupDTO)(inValues[0]));
            return ((IAuthenticationService)(this)).BeginModifyWorkGroup(workgoup, callback, asyncState);
        }
        
        private object[] OnEndModifyWorkGroup(System.IAsyncResult result) {
            ((IAuthenticationService)(this)).EndModifyWorkGroup(result);
            return null;
        }
        
        private void OnModifyWorkGroupCompleted(object state) {
            if ((this.ModifyWorkGroupCompleted != null)) {
                ClientBase<IAuthenticationService>.InvokeAsyncCompletedEventArgs e = ((ClientBase<IAuthenticationService>.InvokeAsyncCompletedEventArgs)(state));
                this.ModifyWorkGroupCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ModifyWorkGroupAsync(QuaraDex.JPlan.DTO.Authentication.WorkGroupDTO workgoup) {
            this.ModifyWorkGroupAsync(workgoup, null);
        }
        
        public void ModifyWorkGroupAsync(QuaraDex.JPlan.DTO.Authentication.WorkGroupDTO workgoup, object userState) {
            if ((this.onBeginModifyWorkGroupDelegate == null)) {
                this.onBeginModifyWorkGroupDelegate = new ClientBase<IAuthenticationService>.BeginOperationDelegate(this.OnBeginModifyWorkGroup);
            }
            if ((this.onEndModifyWorkGroupDelegate == null)) {
                this.onEndModifyWorkGroupDelegate = new ClientBase<IAuthenticationService>.EndOperationDelegate(this.OnEndModifyWorkGroup);
            }
            if ((this.onModifyWorkGroupCompletedDelegate == null)) {
                this.onModifyWorkGroupCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnModifyWorkGroupCompleted);
            }
            base.InvokeAsync(this.onBeginModifyWorkGroupDelegate, new object[] {
                        workgoup}, this.onEndModifyWorkGroupDelegate, this.onModifyWorkGroupCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IAuthenticationService.BeginCreatePosition(QuaraDex.JPlan.DTO.Authentication.PositionDTO position, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCreatePosition(position, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IAuthenticationService.EndCreatePosition(System.IAsyncResult result) {
            base.Channel.EndCreatePosition(result);
        }
        
        private System.IAsyncResult OnBeginCreatePosition(object[] inValues, System.AsyncCallback callback, object asyncState) {
            this.VerifyCallbackEvents();
            QuaraDex.JPlan.DTO.Authentication.PositionDTO position = ((QuaraDex.JPlan.DTO.Authentication.PositionDTO)(inValues[0]));
            return ((IAuthenticationService)(this)).BeginCreatePosition(position, callback, asyncState);
        }
        
        private object[] OnEndCreatePosition(System.IAsyncResult result) {
            ((IAuthenticationService)(this)).EndCreatePosition(result);
            return null;
        }
        
        private void OnCreatePositionCompleted(object state) {
            if ((this.CreatePositionCompleted != null)) {
                ClientBase<IAuthenticationService>.InvokeAsyncCompletedEventArgs e = ((ClientBase<IAuthenticationService>.InvokeAsyncCompletedEventArgs)(state));
                this.CreatePositionCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CreatePositionAsync(QuaraDex.JPlan.DTO.Authentication.PositionDTO position) {
            this.CreatePositionAsync(position, null);
        }
        
        public void CreatePositionAsync(QuaraDex.JPlan.DTO.Authentication.PositionDTO position, object userState) {
            if ((this.onBeginCreatePositionDelegate == null)) {
                this.onBeginCreatePositionDelegate = new ClientBase<IAuthenticationService>.BeginOperationDelegate(this.OnBeginCreatePosition);
            }
            if ((this.onEndCreatePositionDelegate == null)) {
                this.onEndCreatePositionDelegate = new ClientBase<IAuthenticationService>.EndOperationDelegate(this.OnEndCreatePosition);
            }
            if ((this.onCreatePositionCompletedDelegate == null)) {
                this.onCreatePositionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCreatePositionCompleted);
            }
            base.InvokeAsync(this.onBeginCreatePositionDelegate, new object[] {
                        position}, this.onEndCreatePositionDelegate, this.onCreatePositionCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IAuthenticationService.BeginModifyPosition(QuaraDex.JPlan.DTO.Authentication.PositionDTO position, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginModifyPosition(position, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IAuthenticationService.EndModifyPosition(System.IAsyncResult result) {
            base.Channel.EndModifyPosition(result);
        }
        
        private System.IAsyncResult OnBeginModifyPosition(object[] inValues, System.AsyncCallback callback, object asyncState) {
            this.VerifyCallbackEvents();
            QuaraDex.JPlan.DTO.Authentication.PositionDTO position = ((QuaraDex.JPlan.DTO.Authentication.PositionDTO)(inValues[0]));
            return ((IAuthenticationService)(this)).BeginModifyPosition(position, callback, asyncState);
        }
        
        private object[] OnEndModifyPosition(System.IAsyncResult result) {
            ((IAuthenticationService)(this)).EndModifyPosition(result);
            return null;
        }
        
        private void OnModifyPositionCompleted(object state) {
            if ((this.ModifyPositionCompleted != null)) {
                ClientBase<IAuthenticationService>.InvokeAsyncCompletedEventArgs e = ((ClientBase<IAuthenticationService>.InvokeAsyncCompletedEventArgs)(state));
                this.ModifyPositionCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ModifyPositionAsync(QuaraDex.JPlan.DTO.Authentication.PositionDTO position) {
            this.ModifyPositionAsync(position, null);
        }
        
        public void ModifyPositionAsync(QuaraDex.JPlan.DTO.Authentication.PositionDTO position, object userState) {
            if ((this.onBeginModifyPositionDelegate == null)) {
                this.onBeginModifyPositionDelegate = new ClientBase<IAuthenticationService>.BeginOperationDelegate(this.OnBeginModifyPosition);
            }
            if ((this.onEndModifyPositionDelegate == null)) {
                this.onEndModifyPositionDelegate = new ClientBase<IAuthenticationService>.EndOperationDelegate(this.OnEndModifyPosition);
            }
            if ((this.onModifyPositionCompletedDelegate == null)) {
                this.onModifyPositionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnModifyPositionCompleted);
            }
            base.InvokeAsync(this.onBeginModifyPositionDelegate, new object[] {
                        position}, this.onEndModifyPositionDelegate, this.onModifyPositionCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IAuthenticationService.BeginLogin(string loginname, string password, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginLogin(loginname, password, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QuaraDex.JPlan.DTO.Authentication.UserDTO IAuthenticationService.EndLogin(System.IAsyncResult result) {
            return base.Channel.EndLogin(result);
        }
        
        private System.IAsyncResult OnBeginLogin(object[] inValues, System.AsyncCallback callback, object asyncState) {
            this.VerifyCallbackEvents();
            string loginname = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            return ((IAuthenticationService)(this)).BeginLogin(loginname, password, callback, asyncState);
        }
        
        private object[] OnEndLogin(System.IAsyncResult result) {
            QuaraDex.JPlan.DTO.Authentication.UserDTO retVal = ((IAuthenticationService)(this)).EndLogin(result);
            return new object[] {
                    retVal};
        }
        
        private void OnLoginCompleted(object state) {
            if ((this.LoginCompleted != null)) {
                ClientBase<IAuthenticationService>.InvokeAsyncCompletedEventArgs e = ((ClientBase<IAuthenticationService>.InvokeAsyncCompletedEventArgs)(state));
                this.LoginCompleted(this, new LoginCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void LoginAsync(string loginname, string password) {
            this.LoginAsync(loginname, password, null);
        }
        
        public void LoginAsync(string loginname, string password, object userState) {
            if ((this.onBeginLoginDelegate == null)) {
                this.onBeginLoginDelegate = new ClientBase<IAuthenticationService>.BeginOperationDelegate(this.OnBeginLogin);
            }
            if ((this.onEndLoginDelegate == null)) {
                this.onEndLoginDelegate = new ClientBase<IAuthenticationService>.EndOperationDelegate(this.OnEndLogin);
            }
            if ((this.onLoginCompletedDelegate == null)) {
                this.onLoginCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnLoginCompleted);
            }
            base.InvokeAsync(this.onBeginLoginDelegate, new object[] {
                        loginname,
                        password}, this.onEndLoginDelegate, this.onLoginCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IAuthenticationService.BeginGetAllUserOnLine(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllUserOnLine(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<string> IAuthenticationService.EndGetAllUserOnLine(System.IAsyncResult result) {
            return base.Channel.EndGetAllUserOnLine(result);
        }
        
        private System.IAsyncResult OnBeginGetAllUserOnLine(object[] inValues, System.AsyncCallback callback, object asyncState) {
            this.VerifyCallbackEvents();
            return ((IAuthenticationService)(this)).BeginGetAllUserOnLine(callback, asyncState);
        }
        
        private object[] OnEndGetAllUserOnLine(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<string> retVal = ((IAuthenticationService)(this)).EndGetAllUserOnLine(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetAllUserOnLineCompleted(object state) {
            if ((this.GetAllUserOnLineCompleted != null)) {
                ClientBase<IAuthenticationService>.InvokeAsyncCompletedEventArgs e = ((ClientBase<IAuthenticationService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAllUserOnLineCompleted(this, new GetAllUserOnLineCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetAllUserOnLineAsync() {
            this.GetAllUserOnLineAsync(null);
        }
        
        public void GetAllUserOnLineAsync(object userState) {
            if ((this.onBeginGetAllUserOnLineDelegate == null)) {
                this.onBeginGetAllUserOnLineDelegate = new ClientBase<IAuthenticationService>.BeginOperationDelegate(this.OnBeginGetAllUserOnLine);
            }
            if ((this.onEndGetAllUserOnLineDelegate == null)) {
                this.onEndGetAllUserOnLineDelegate = new ClientBase<IAuthenticationService>.EndOperationDelegate(this.OnEndGetAllUserOnLine);
            }
            if ((this.onGetAllUserOnLineCompletedDelegate == null)) {
                this.onGetAllUserOnLineCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAllUserOnLineCompleted);
            }
            base.InvokeAsync(this.onBeginGetAllUserOnLineDelegate, null, this.onEndGetAllUserOnLineDelegate, this.onGetAllUserOnLineCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IAuthenticationService.BeginKeepOnLine(string userName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginKeepOnLine(userName, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IAuthenticationService.EndKeepOnLine(System.IAsyncResult result) {
            base.Channel.EndKeepOnLine(result);
        }
        
        private System.IAsyncResult OnBeginKeepOnLine(object[] inValues, System.AsyncCallback callback, object asyncState) {
            this.VerifyCallbackEvents();
            string userName = ((string)(inValues[0]));
            return ((IAuthenticationService)(this)).BeginKeepOnLine(userName, callback, asyncState);
        }
        
        private object[] OnEndKeepOnLine(System.IAsyncResult result) {
            ((IAuthenticationService)(this)).EndKeepOnLine(result);
            return null;
        }
        
        private void OnKeepOnLineCompleted(object state) {
            if ((this.KeepOnLineCompleted != null)) {
                ClientBase<IAuthenticationService>.InvokeAsyncCompletedEventArgs e = ((ClientBase<IAuthenticationService>.InvokeAsyncCompletedEventArgs)(state));
                this.KeepOnLineCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void KeepOnLineAsync(string userName) {
            this.KeepOnLineAsync(userName, null);
        }
        
        public void KeepOnLineAsync(string userName, object userState) {
            if ((this.onBeginKeepOnLineDelegate == null)) {
                this.onBeginKeepOnLineDelegate = new ClientBase<IAuthenticationService>.BeginOperationDelegate(this.OnBeginKeepOnLine);
            }
            if ((this.onEndKeepOnLineDelegate == null)) {
                this.onEndKeepOnLineDelegate = new ClientBase<IAuthenticationService>.EndOperationDelegate(this.OnEndKeepOnLine);
            }
            if ((this.onKeepOnLineCompletedDelegate == null)) {
                this.onKeepOnLineCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnKeepOnLineCompleted);
            }
            base.InvokeAsync(this.onBeginKeepOnLineDelegate, new object[] {
                        userName}, this.onEndKeepOnLineDelegate, this.onKeepOnLineCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IAuthenticationService.BeginIsOnLine(string userName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginIsOnLine(userName, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool IAuthenticationService.EndIsOnLine(System.IAsyncResult result) {
            return base.Channel.EndIsOnLine(result);
        }
        
        private System.IAsyncResult OnBeginIsOnLine(object[] inValues, System.AsyncCallback callback, object asyncState) {
            this.VerifyCallbackEvents();
            string userName = ((string)(inValues[0]));
            return ((IAuthenticationService)(this)).BeginIsOnLine(userName, callback, asyncState);
        }
        
        private object[] OnEndIsOnLine(System.IAsyncResult result) {
            bool retVal = ((IAuthenticationService)(this)).EndIsOnLine(result);
            return new object[] {
                    retVal};
        }
        
        private void OnIsOnLineCompleted(object state) {
            if ((this.IsOnLineCompleted != null)) {
                ClientBase<IAuthenticationService>.InvokeAsyncCompletedEventArgs e = ((ClientBase<IAuthenticationService>.InvokeAsyncCompletedEventArgs)(state));
                this.IsOnLineCompleted(this, new IsOnLineCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void IsOnLineAsync(string userName) {
            this.IsOnLineAsync(userName, null);
        }
        
        public void IsOnLineAsync(string userName, object userState) {
            if ((this.onBeginIsOnLineDelegate == null)) {
                this.onBeginIsOnLineDelegate = new ClientBase<IAuthenticationService>.BeginOperationDelegate(this.OnBeginIsOnLine);
            }
            if ((this.onEndIsOnLineDelegate == null)) {
                this.onEndIsOnLineDelegate = new ClientBase<IAuthenticationService>.EndOperationDelegate(this.OnEndIsOnLine);
            }
            if ((this.onIsOnLineCompletedDelegate == null)) {
                this.onIsOnLineCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnIsOnLineCompleted);
            }
            base.InvokeAsync(this.onBeginIsOnLineDelegate, new object[] {
                        userName}, this.onEndIsOnLineDelegate, this.onIsOnLineCompletedDelegate, userState);
        }
        
        private void OnReturnUserReceived(object state) {
            if ((this.ReturnUserReceived != null)) {
                object[] results = ((object[])(state));
                this.ReturnUserReceived(this, new ReturnUserReceivedEventArgs(results, null, false, null));
            }
        }
        
        private void OnReturnOrganizationReceived(object state) {
            if ((this.ReturnOrganizationReceived != null)) {
                object[] results = ((object[])(state));
                this.ReturnOrganizationReceived(this, new ReturnOrganizationReceivedEventArgs(results, null, false, null));
            }
        }
        
        private void OnAddOnLineUserReceived(object state) {
            if ((this.AddOnLineUserReceived != null)) {
                object[] results = ((object[])(state));
                this.AddOnLineUserReceived(this, new AddOnLineUserReceivedEventArgs(results, null, false, null));
            }
        }
        
        private void OnRemoveOnLineUserReceived(object state) {
            if ((this.RemoveOnLineUserReceived != null)) {
                object[] results = ((object[])(state));
                this.RemoveOnLineUserReceived(this, new RemoveOnLineUserReceivedEventArgs(results, null, false, null));
            }
        }
        
        private void VerifyCallbackEvents() {
            if (((this.useGeneratedCallback != true) 
                        && ((this.ReturnUserReceived != null) 
                        || ((this.ReturnOrganizationReceived != null) 
                        || ((this.AddOnLineUserReceived != null) 
                        || (this.RemoveOnLineUserReceived != null)))))) {
                throw new System.InvalidOperationException("Callback events cannot be used when the callback InstanceContext is specified. Pl" +
                            "ease choose between specifying the callback InstanceContext or subscribing to t" +
                            "he callback events.");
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
                ClientBase<IAuthenticationService>.InvokeAsyncCompletedEventArgs e = ((ClientBase<IAuthenticationService>.InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new ClientBase<IAuthenticationService>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new ClientBase<IAuthenticationService>.EndOperationDelegate(this.OnEndOpen);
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
                ClientBase<IAuthenticationService>.InvokeAsyncCompletedEventArgs e = ((ClientBase<IAuthenticationService>.InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new ClientBase<IAuthenticationService>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new ClientBase<IAuthenticationService>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override IAuthenticationService CreateChannel() {
            return new AuthenticationServiceClientChannel(this);
        }
        
        private class AuthenticationServiceClientCallback : IAuthenticationServiceCallback {
            
            private AuthenticationServiceClient proxy;
            
            public void Initialize(AuthenticationServiceClient proxy) {
                this.proxy = proxy;
            }
            
            public void ReturnUser(QuaraDex.JPlan.DTO.Authentication.UserDTO userDTO) {
                this.proxy.OnReturnUserReceived(new object[] {
                            userDTO});
            }
            
            public void ReturnOrganization(QuaraDex.JPlan.DTO.Authentication.OrganizationDTO ouDTO) {
                this.proxy.OnReturnOrganizationReceived(new object[] {
                            ouDTO});
            }
            
            public void AddOnLineUser(string userName) {
                this.proxy.OnAddOnLineUserReceived(new object[] {
                            userName});
            }
            
            public void RemoveOnLineUser(string userName) {
                this.proxy.OnRemoveOnLineUserReceived(new object[] {
                            userName});
            }
        }
        
        private class AuthenticationServiceClientChannel : ClientBase<IAuthenticationService>.ChannelBase<IAuthenticationService>, IAuthenticationService {
            
            public AuthenticationServiceClientChannel(System.ServiceModel.DuplexClientBase<IAuthenticationService> client) : 
                    base(client) {
            }

            public System.IAsyncResult BeginPublicUserPersonalityList(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("PublicUserPersonalityList", _args, callback, asyncState);
                return _result;
            }
        
            public System.Collections.ObjectModel.ObservableCollection<QuaraDex.JPlan.DTO.Authentication.UserPersonalityDTO> EndPublicUserPersonalityList(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<QuaraDex.JPlan.DTO.Authentication.UserPersonalityDTO> _result = ((System.Collections.ObjectModel.ObservableCollection<QuaraDex.JPlan.DTO.Authentication.UserPersonalityDTO>)(base.EndInvoke("PublicUserPersonalityList", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginAddPersonality(QuaraDex.JPlan.DTO.Authentication.UserPersonalityDTO upDTO, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = upDTO;
                System.IAsyncResult _result = base.BeginInvoke("AddPersonality", _args, callback, asyncState);
                return _result;
            }
        
            public void EndAddPersonality(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("AddPersonality", _args, result);
            }

            public System.IAsyncResult BeginModifyPersonality(QuaraDex.JPlan.DTO.Authentication.UserPersonalityDTO upDTO, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = upDTO;
                System.IAsyncResult _result = base.BeginInvoke("ModifyPersonality", _args, callback, asyncState);
                return _result;
            }
        
            public void EndModifyPersonality(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("ModifyPersonality", _args, result);
            }

            public System.IAsyncResult BeginModifyUserPersonality(QuaraDex.JPlan.DTO.Authentication.UserDTO upDTO, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = upDTO;
                System.IAsyncResult _result = base.BeginInvoke("ModifyUserPersonality", _args, callback, asyncState);
                return _result;
            }
        
            public void EndModifyUserPersonality(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("ModifyUserPersonality", _args, result);
            }

            public System.IAsyncResult BeginGetAddressBookList(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetAddressBookList", _args, callback, asyncState);
                return _result;
            }
        
            public System.Collections.ObjectModel.ObservableCollection<AddressBookDTO> EndGetAddressBookList(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<AddressBookDTO> _result = ((System.Collections.ObjectModel.ObservableCollection<AddressBookDTO>)(base.EndInvoke("GetAddressBookList", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginGetUserIconsAll(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetUserIconsAll", _args, callback, asyncState);
                return _result;
            }
        
            public System.Collections.ObjectModel.ObservableCollection<QuaraDex.JPlan.DTO.Authentication.UserIconsDTO> EndGetUserIconsAll(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<QuaraDex.JPlan.DTO.Authentication.UserIconsDTO> _result = ((System.Collections.ObjectModel.ObservableCollection<QuaraDex.JPlan.DTO.Authentication.UserIconsDTO>)(base.EndInvoke("GetUserIconsAll", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginGetOrganizationAll(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetOrganizationAll", _args, callback, asyncState);
                return _result;
            }
        
            public System.Collections.ObjectModel.ObservableCollection<QuaraDex.JPlan.DTO.Authentication.OrganizationDTO> EndGetOrganizationAll(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<QuaraDex.JPlan.DTO.Authentication.OrganizationDTO> _result = ((System.Collections.ObjectModel.ObservableCollection<QuaraDex.JPlan.DTO.Authentication.OrganizationDTO>)(base.EndInvoke("GetOrganizationAll", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginGetUserAll(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetUserAll", _args, callback, asyncState);
                return _result;
            }
        
            public System.Collections.ObjectModel.ObservableCollection<QuaraDex.JPlan.DTO.Authentication.UserDTO> EndGetUserAll(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<QuaraDex.JPlan.DTO.Authentication.UserDTO> _result = ((System.Collections.ObjectModel.ObservableCollection<QuaraDex.JPlan.DTO.Authentication.UserDTO>)(base.EndInvoke("GetUserAll", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginGetUser(string userName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userName;
                System.IAsyncResult _result = base.BeginInvoke("GetUser", _args, callback, asyncState);
                return _result;
            }
        
            public QuaraDex.JPlan.DTO.Authentication.UserDTO EndGetUser(System.IAsyncResult result) {
                object[] _args = new object[0];
                QuaraDex.JPlan.DTO.Authentication.UserDTO _result = ((QuaraDex.JPlan.DTO.Authentication.UserDTO)(base.EndInvoke("GetUser", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginCreateUser(QuaraDex.JPlan.DTO.Authentication.UserDTO user, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = user;
                System.IAsyncResult _result = base.BeginInvoke("CreateUser", _args, callback, asyncState);
                return _result;
            }
        
            public void EndCreateUser(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("CreateUser", _args, result);
            }

            public System.IAsyncResult BeginModifyUser(QuaraDex.JPlan.DTO.Authentication.UserDTO user, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = user;
                System.IAsyncResult _result = base.BeginInvoke("ModifyUser", _args, callback, asyncState);
                return _result;
            }
        
            public void EndModifyUser(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("ModifyUser", _args, result);
            }

            public System.IAsyncResult BeginPasswordMD5(string password, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = password;
                System.IAsyncResult _result = base.BeginInvoke("PasswordMD5", _args, callback, asyncState);
                return _result;
            }
        
            public string EndPasswordMD5(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("PasswordMD5", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginModifyUserPassword(QuaraDex.JPlan.DTO.Authentication.UserDTO user, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = user;
                System.IAsyncResult _result = base.BeginInvoke("ModifyUserPassword", _args, callback, asyncState);
                return _result;
            }
        
            public void EndModifyUserPassword(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("ModifyUserPassword", _args, result);
            }

            public System.IAsyncResult BeginCreateDepartment(QuaraDex.JPlan.DTO.Authentication.DepartmentDTO department, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = department;
                System.IAsyncResult _result = base.BeginInvoke("CreateDepartment", _args, callback, asyncState);
                return _result;
            }
        
            public void EndCreateDepartment(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("CreateDepartment", _args, result);
            }

            public System.IAsyncResult BeginModifyDepartment(QuaraDex.JPlan.DTO.Authentication.DepartmentDTO department, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = department;
                System.IAsyncResult _result = base.BeginInvoke("ModifyDepartment", _args, callback, asyncState);
                return _result;
            }
        
            public void EndModifyDepartment(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("ModifyDepartment", _args, result);
            }

            public System.IAsyncResult BeginCreateWorkGroup(QuaraDex.JPlan.DTO.Authentication.WorkGroupDTO workgoup, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = workgoup;
                System.IAsyncResult _result = base.BeginInvoke("CreateWorkGroup", _args, callback, asyncState);
                return _result;
            }
        
            public void EndCreateWorkGroup(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("CreateWorkGroup", _args, result);
            }

            public System.IAsyncResult BeginModifyWorkGroup(QuaraDex.JPlan.DTO.Authentication.WorkGroupDTO workgoup, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = workgoup;
                System.IAsyncResult _result = base.BeginInvoke("ModifyWorkGroup", _args, callback, asyncState);
                return _result;
            }
        
            public void EndModifyWorkGroup(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("ModifyWorkGroup", _args, result);
            }

            public System.IAsyncResult BeginCreatePosition(QuaraDex.JPlan.DTO.Authentication.PositionDTO position, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = position;
                System.IAsyncResult _result = base.BeginInvoke("CreatePosition", _args, callback, asyncState);
                return _result;
            }
        
            public void EndCreatePosition(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("CreatePosition", _args, result);
            }

            public System.IAsyncResult BeginModifyPosition(QuaraDex.JPlan.DTO.Authentication.PositionDTO position, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = position;
                System.IAsyncResult _result = base.BeginInvoke("ModifyPosition", _args, callback, asyncState);
                return _result;
            }
        
            public void EndModifyPosition(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("ModifyPosition", _args, result);
            }

            public System.IAsyncResult BeginLogin(string loginname, string password, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = loginname;
                _args[1] = password;
                System.IAsyncResult _result = base.BeginInvoke("Login", _args, callback, asyncState);
                return _result;
            }
        
            public QuaraDex.JPlan.DTO.Authentication.UserDTO EndLogin(System.IAsyncResult result) {
                object[] _args = new object[0];
                QuaraDex.JPlan.DTO.Authentication.UserDTO _result = ((QuaraDex.JPlan.DTO.Authentication.UserDTO)(base.EndInvoke("Login", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginGetAllUserOnLine(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetAllUserOnLine", _args, callback, asyncState);
                return _result;
            }
        
            public System.Collections.ObjectModel.ObservableCollection<string> EndGetAllUserOnLine(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<string> _result = ((System.Collections.ObjectModel.ObservableCollection<string>)(base.EndInvoke("GetAllUserOnLine", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginKeepOnLine(string userName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userName;
                System.IAsyncResult _result = base.BeginInvoke("KeepOnLine", _args, callback, asyncState);
                return _result;
            }
        
            public void EndKeepOnLine(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("KeepOnLine", _args, result);
            }

            public System.IAsyncResult BeginIsOnLine(string userName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userName;
                System.IAsyncResult _result = base.BeginInvoke("IsOnLine", _args, callback, asyncState);
                return _result;
            }
        
            public bool EndIsOnLine(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("IsOnLine", _args, result)));
                return _result;
            }
        }
    }
}
#pragma warning restore 1591
