namespace QuaraDex.JPlan.RIA.ServiceProxy.AuthenticationService {
    using System;
    
    
    /// <summary>
    /// 请注意: 运行生成服务引用时，可能会重新生成代码。
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ServiceProxy.AuthenticationService.IAuthenticationService", CallbackContract=typeof(QuaraDex.JPlan.RIA.ServiceProxy.AuthenticationService.IAuthenticationServiceCallback))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface IAuthenticationService {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IAuthenticationService/PublicUserPersonalityList", ReplyAction="http://tempuri.org/IAuthenticationService/PublicUserPersonalityListResponse")]
        System.IAsyncResult BeginPublicUserPersonalityList(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<QuaraDex.JPlan.DTO.Authentication.UserPersonalityDTO> EndPublicUserPersonalityList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IAuthenticationService/AddPersonality", ReplyAction="http://tempuri.org/IAuthenticationService/AddPersonalityResponse")]
        System.IAsyncResult BeginAddPersonality(QuaraDex.JPlan.DTO.Authentication.UserPersonalityDTO upDTO, System.AsyncCallback callback, object asyncState);
        
        void EndAddPersonality(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IAuthenticationService/ModifyPersonality", ReplyAction="http://tempuri.org/IAuthenticationService/ModifyPersonalityResponse")]
        System.IAsyncResult BeginModifyPersonality(QuaraDex.JPlan.DTO.Authentication.UserPersonalityDTO upDTO, System.AsyncCallback callback, object asyncState);
        
        void EndModifyPersonality(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IAuthenticationService/ModifyUserPersonality", ReplyAction="http://tempuri.org/IAuthenticationService/ModifyUserPersonalityResponse")]
        System.IAsyncResult BeginModifyUserPersonality(QuaraDex.JPlan.DTO.Authentication.UserDTO upDTO, System.AsyncCallback callback, object asyncState);
        
        void EndModifyUserPersonality(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IAuthenticationService/GetAddressBookList", ReplyAction="http://tempuri.org/IAuthenticationService/GetAddressBookListResponse")]
        System.IAsyncResult BeginGetAddressBookList(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<AddressBookDTO> EndGetAddressBookList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IAuthenticationService/GetUserIconsAll", ReplyAction="http://tempuri.org/IAuthenticationService/GetUserIconsAllResponse")]
        System.IAsyncResult BeginGetUserIconsAll(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<QuaraDex.JPlan.DTO.Authentication.UserIconsDTO> EndGetUserIconsAll(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IAuthenticationService/GetOrganizationAll", ReplyAction="http://tempuri.org/IAuthenticationService/GetOrganizationAllResponse")]
        System.IAsyncResult BeginGetOrganizationAll(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<QuaraDex.JPlan.DTO.Authentication.OrganizationDTO> EndGetOrganizationAll(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IAuthenticationService/GetUserAll", ReplyAction="http://tempuri.org/IAuthenticationService/GetUserAllResponse")]
        System.IAsyncResult BeginGetUserAll(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<QuaraDex.JPlan.DTO.Authentication.UserDTO> EndGetUserAll(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IAuthenticationService/GetUser", ReplyAction="http://tempuri.org/IAuthenticationService/GetUserResponse")]
        System.IAsyncResult BeginGetUser(string userName, System.AsyncCallback callback, object asyncState);
        
        QuaraDex.JPlan.DTO.Authentication.UserDTO EndGetUser(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IAuthenticationService/CreateUser", ReplyAction="http://tempuri.org/IAuthenticationService/CreateUserResponse")]
        System.IAsyncResult BeginCreateUser(QuaraDex.JPlan.DTO.Authentication.UserDTO user, System.AsyncCallback callback, object asyncState);
        
        void EndCreateUser(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IAuthenticationService/ModifyUser", ReplyAction="http://tempuri.org/IAuthenticationService/ModifyUserResponse")]
        System.IAsyncResult BeginModifyUser(QuaraDex.JPlan.DTO.Authentication.UserDTO user, System.AsyncCallback callback, object asyncState);
        
        void EndModifyUser(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IAuthenticationService/PasswordMD5", ReplyAction="http://tempuri.org/IAuthenticationService/PasswordMD5Response")]
        System.IAsyncResult BeginPasswordMD5(string password, System.AsyncCallback callback, object asyncState);
        
        string EndPasswordMD5(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IAuthenticationService/ModifyUserPassword", ReplyAction="http://tempuri.org/IAuthenticationService/ModifyUserPasswordResponse")]
        System.IAsyncResult BeginModifyUserPassword(QuaraDex.JPlan.DTO.Authentication.UserDTO user, System.AsyncCallback callback, object asyncState);
        
        void EndModifyUserPassword(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IAuthenticationService/CreateDepartment", ReplyAction="http://tempuri.org/IAuthenticationService/CreateDepartmentResponse")]
        System.IAsyncResult BeginCreateDepartment(QuaraDex.JPlan.DTO.Authentication.DepartmentDTO department, System.AsyncCallback callback, object asyncState);
        
        void EndCreateDepartment(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IAuthenticationService/ModifyDepartment", ReplyAction="http://tempuri.org/IAuthenticationService/ModifyDepartmentResponse")]
        System.IAsyncResult BeginModifyDepartment(QuaraDex.JPlan.DTO.Authentication.DepartmentDTO department, System.AsyncCallback callback, object asyncState);
        
        void EndModifyDepartment(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IAuthenticationService/CreateWorkGroup", ReplyAction="http://tempuri.org/IAuthenticationService/CreateWorkGroupResponse")]
        System.IAsyncResult BeginCreateWorkGroup(QuaraDex.JPlan.DTO.Authentication.WorkGroupDTO workgoup, System.AsyncCallback callback, object asyncState);
        
        void EndCreateWorkGroup(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IAuthenticationService/ModifyWorkGroup", ReplyAction="http://tempuri.org/IAuthenticationService/ModifyWorkGroupResponse")]
        System.IAsyncResult BeginModifyWorkGroup(QuaraDex.JPlan.DTO.Authentication.WorkGroupDTO workgoup, System.AsyncCallback callback, object asyncState);
        
        void EndModifyWorkGroup(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IAuthenticationService/CreatePosition", ReplyAction="http://tempuri.org/IAuthenticationService/CreatePositionResponse")]
        System.IAsyncResult BeginCreatePosition(QuaraDex.JPlan.DTO.Authentication.PositionDTO position, System.AsyncCallback callback, object asyncState);
        
        void EndCreatePosition(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IAuthenticationService/ModifyPosition", ReplyAction="http://tempuri.org/IAuthenticationService/ModifyPositionResponse")]
        System.IAsyncResult BeginModifyPosition(QuaraDex.JPlan.DTO.Authentication.PositionDTO position, System.AsyncCallback callback, object asyncState);
        
        void EndModifyPosition(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IAuthenticationService/Login", ReplyAction="http://tempuri.org/IAuthenticationService/LoginResponse")]
        System.IAsyncResult BeginLogin(string loginname, string password, System.AsyncCallback callback, object asyncState);
        
        QuaraDex.JPlan.DTO.Authentication.UserDTO EndLogin(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IAuthenticationService/GetAllUserOnLine", ReplyAction="http://tempuri.org/IAuthenticationService/GetAllUserOnLineResponse")]
        System.IAsyncResult BeginGetAllUserOnLine(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<string> EndGetAllUserOnLine(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IAuthenticationService/KeepOnLine", ReplyAction="http://tempuri.org/IAuthenticationService/KeepOnLineResponse")]
        System.IAsyncResult BeginKeepOnLine(string userName, System.AsyncCallback callback, object asyncState);
        
        void EndKeepOnLine(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/IAuthenticationService/IsOnLine", ReplyAction = "http://tempuri.org/IAuthenticationService/IsOnLineResponse")]
        System.IAsyncResult BeginIsOnLine(string userName, System.AsyncCallback callback, object asyncState);

        bool EndIsOnLine(System.IAsyncResult result);
    }
    
    /// <summary>
    /// 请注意: 运行生成服务引用时，可能会重新生成代码。
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface IAuthenticationServiceCallback {
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/IAuthenticationService/ReturnUser")]
        void ReturnUser(QuaraDex.JPlan.DTO.Authentication.UserDTO userDTO);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/IAuthenticationService/ReturnOrganization")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(QuaraDex.JPlan.DTO.Authentication.PositionDTO))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(QuaraDex.JPlan.DTO.Authentication.DepartmentDTO))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(QuaraDex.JPlan.DTO.Authentication.WorkGroupDTO))]
        void ReturnOrganization(QuaraDex.JPlan.DTO.Authentication.OrganizationDTO ouDTO);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/IAuthenticationService/AddOnLineUser")]
        void AddOnLineUser(string userName);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/IAuthenticationService/RemoveOnLineUser")]
        void RemoveOnLineUser(string userName);
    }
}
