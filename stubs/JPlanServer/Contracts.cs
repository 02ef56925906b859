// Replacement for the platform's services (not part of the product): the server side of the contracts that the
// Silverlight client's proxies call, named as the proxies expect (namespace http://tempuri.org/, same operation and
// parameter names, which are on the wire).
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Web;
using QuaraDex.JPlan.DTO.App;
using QuaraDex.JPlan.DTO.Authentication;
using QuaraDex.JPlan.DTO.Log;
using QuaraDex.JPlan.DTO.Message;
using QuaraDex.JPlan.DTO.Schedule;
using QuaraDex.JPlan.DTO.Task;

namespace QuaraDex.JPlan.JPlanServer
{
    [ServiceContract]
    public interface IAppService
    {
        [OperationContract] List<AppDTO> GetAppList();
    }

    [ServiceContract]
    public interface ILogService
    {
        [OperationContract] void Write(LogDTO dto);
    }

    [ServiceContract]
    public interface IScheduleService
    {
        [OperationContract] List<AppointmentDTO> GetAppointmentList(Guid ownerId, DateTime startTime);
        [OperationContract] void CreateAppointment(AppointmentDTO dto);
        [OperationContract] void ModifyAppointment(AppointmentDTO dto);
        [OperationContract] void DeleteAppointment(Guid id);
    }

    [ServiceContract]
    public interface ITaskService
    {
        [OperationContract] List<TaskDTO> GetTasks(string userid);
        [OperationContract] TaskDTO GetTask(Guid taskId);
        [OperationContract] void AddTask(TaskDTO taskDTO);
        [OperationContract] void EditTask(TaskDTO taskDTO, string operatorId, string summary);
    }

    /// <summary>
    /// The client's proxy also has result types for GetUserIconsAll and GetUser, two operations
    /// this stub contract does not declare, so calling either one reaches nothing here.
    /// </summary>
    [ServiceContract(CallbackContract = typeof(IAuthenticationServiceCallback))]
    public interface IAuthenticationService
    {
        [OperationContract] List<UserPersonalityDTO> PublicUserPersonalityList();
        [OperationContract] void ModifyUserPersonality(UserDTO upDTO);
        [OperationContract] List<AddressBookDTO> GetAddressBookList();
        [OperationContract] List<OrganizationDTO> GetOrganizationAll();
        [OperationContract] List<UserDTO> GetUserAll();
        [OperationContract] void CreateUser(UserDTO user);
        [OperationContract] void ModifyUser(UserDTO user);
        [OperationContract] string PasswordMD5(string password);
        [OperationContract] void ModifyUserPassword(UserDTO user);
        [OperationContract] void CreateDepartment(DepartmentDTO department);
        [OperationContract] void ModifyDepartment(DepartmentDTO department);
        [OperationContract] void CreateWorkGroup(WorkGroupDTO workgoup);
        [OperationContract] void ModifyWorkGroup(WorkGroupDTO workgoup);
        [OperationContract] void CreatePosition(PositionDTO position);
        [OperationContract] void ModifyPosition(PositionDTO position);
        [OperationContract] UserDTO Login(string loginname, string password);
        [OperationContract] List<string> GetAllUserOnLine();
        [OperationContract] void KeepOnLine(string userName);
        [OperationContract] bool IsOnLine(string userName);
    }

    public interface IAuthenticationServiceCallback
    {
        [OperationContract(IsOneWay = true)] void ReturnUser(UserDTO userDTO);
        [OperationContract(IsOneWay = true)]
        [ServiceKnownType(typeof(PositionDTO))]
        [ServiceKnownType(typeof(DepartmentDTO))]
        [ServiceKnownType(typeof(WorkGroupDTO))]
        void ReturnOrganization(OrganizationDTO ouDTO);
        [OperationContract(IsOneWay = true)] void AddOnLineUser(string userName);
        [OperationContract(IsOneWay = true)] void RemoveOnLineUser(string userName);
    }

    [ServiceContract(CallbackContract = typeof(IMessageServiceCallback))]
    public interface IMessageService
    {
        [OperationContract] void Register(string username);
        [OperationContract] bool SendMessage(MessageDTO message);
        [OperationContract] bool SendMail(string From, string To, string Subject, string Content);
        [OperationContract] void AddDragUC(DragWinDTO dragWin);
        [OperationContract] DragWinDTO GetDragUC(string strGuid);
        [OperationContract] List<MessageSessionDTO> GetMessageSessions(string userName);
        [OperationContract] List<MessageDTO> GetMessagesBySession(Guid sessionId);
    }

    public interface IMessageServiceCallback
    {
        [OperationContract(IsOneWay = true)] void GetMessages(List<MessageDTO> ListOfMessages);
    }

    /// <summary>
    /// Only SendVideo is declared here, while the client's proxy contract also declares Upload and
    /// GetListString, so those two client calls find no matching operation in this stub.
    /// </summary>
    [ServiceContract(CallbackContract = typeof(IVideoServiceCallback))]
    public interface IVideoService
    {
        [OperationContract] void SendVideo(UserVideo userVideo);
    }

    public interface IVideoServiceCallback
    {
        [OperationContract(IsOneWay = true)] void GetVideos(UserVideo Video);
    }

    /// <summary>The files the client needs over HTTP: clientaccesspolicy.xml, the .xap and its page, /Dll/RIA.dll.</summary>
    [ServiceContract]
    public interface IFileService
    {
        [OperationContract, WebGet(UriTemplate = "/{*path}")] Stream Get(string path);
    }

    /// <summary>厂商通讯录 (declared by the client's proxy, not by the DTO library).</summary>
    [DataContract(Name = "AddressBookDTO", Namespace = "http://schemas.datacontract.org/2004/07/QuaraDex.JPlan.DTO.Authentication", IsReference = true)]
    public class AddressBookDTO
    {
        [DataMember] public string FixName { get; set; }
        [DataMember] public int ID { get; set; }
        [DataMember] public string LinkMan { get; set; }
        [DataMember] public string LongName { get; set; }
        [DataMember] public string Mobile { get; set; }
        [DataMember] public string ShortName { get; set; }
        [DataMember] public string SpecName { get; set; }
        [DataMember] public string Tel { get; set; }
        [DataMember] public string UnityTel { get; set; }
    }

    /// <summary>One video frame (declared by the client's proxy in the old server's namespace).</summary>
    [DataContract(Name = "UserVideo", Namespace = "http://schemas.datacontract.org/2004/07/QuaraDex.JPlan.WCFService")]
    public class UserVideo
    {
        [DataMember] public string PartnerName { get; set; }
        [DataMember] public string UserName { get; set; }
        [DataMember] public byte[] VideoByte { get; set; }
    }
}
