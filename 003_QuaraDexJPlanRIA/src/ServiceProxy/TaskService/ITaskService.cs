using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Collections.ObjectModel;


namespace QuaraDex.JPlan.RIA.ServiceProxy.TaskService
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [ServiceContractAttribute(ConfigurationName = "ServiceProxy.TaskService.ITaskService")]
    public interface ITaskService
    {
        [OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/ITaskService/GetTasks", ReplyAction = "http://tempuri.org/ITaskService/GetTasksResponse")]
        IAsyncResult BeginGetTasks(string userid, AsyncCallback callback, object asyncState);
        
        ObservableCollection<QuaraDex.JPlan.DTO.Task.TaskDTO> EndGetTasks(IAsyncResult result);

		[OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/ITaskService/GetTask", ReplyAction = "http://tempuri.org/ITaskService/GetTaskResponse")]
        IAsyncResult BeginGetTask(System.Guid taskId, AsyncCallback callback, object asyncState);
        
        QuaraDex.JPlan.DTO.Task.TaskDTO EndGetTask(IAsyncResult result);
        
		[OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/ITaskService/AddTask", ReplyAction = "http://tempuri.org/ITaskService/AddTaskResponse")]
        IAsyncResult BeginAddTask(QuaraDex.JPlan.DTO.Task.TaskDTO taskDTO, AsyncCallback callback, object asyncState);
        
        void EndAddTask(IAsyncResult result);
        
		[OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/ITaskService/EditTask", ReplyAction = "http://tempuri.org/ITaskService/EditTaskResponse")]
        IAsyncResult BeginEditTask(QuaraDex.JPlan.DTO.Task.TaskDTO taskDTO, string operatorId, string summary, AsyncCallback callback, object asyncState);
        
        void EndEditTask(IAsyncResult result);
        
    	[OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITaskService/AddTaskForService", ReplyAction="http://tempuri.org/ITaskService/AddTaskForServiceResponse")]
        System.IAsyncResult BeginAddTaskForService(QuaraDex.JPlan.RIA.ServiceProxy.TaskService.TaskServiceDTO taskServiceDTO, System.AsyncCallback callback, object asyncState);
        
        void EndAddTaskForService(System.IAsyncResult result);
        
		[OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITaskService/EditTaskForService", ReplyAction="http://tempuri.org/ITaskService/EditTaskForServiceResponse")]
        System.IAsyncResult BeginEditTaskForService(QuaraDex.JPlan.RIA.ServiceProxy.TaskService.TaskServiceDTO taskServiceDTO, string OperatorId, string summary, System.AsyncCallback callback, object asyncState);
        
        void EndEditTaskForService(System.IAsyncResult result);
        
		[OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITaskService/GetTaskForService", ReplyAction="http://tempuri.org/ITaskService/GetTaskForServiceResponse")]
        System.IAsyncResult BeginGetTaskForService(System.Guid taskId, System.AsyncCallback callback, object asyncState);
        
        QuaraDex.JPlan.RIA.ServiceProxy.TaskService.TaskServiceDTO EndGetTaskForService(System.IAsyncResult result);
    }
}
