namespace QuaraDex.JPlan.RIA.ServiceProxy.ScheduleService {
    using System;
    
    
    /// <summary>
    /// 请注意: 运行生成服务引用时，可能会重新生成代码。
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ServiceProxy.ScheduleService.IScheduleService")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface IScheduleService {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IScheduleService/GetUserAppointmentCategoryList", ReplyAction="http://tempuri.org/IScheduleService/GetUserAppointmentCategoryListResponse")]
        System.IAsyncResult BeginGetUserAppointmentCategoryList(System.Guid ownerId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<QuaraDex.JPlan.DTO.Schedule.AppointmentCategoryDTO> EndGetUserAppointmentCategoryList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IScheduleService/GetAppointmentList", ReplyAction="http://tempuri.org/IScheduleService/GetAppointmentListResponse")]
        System.IAsyncResult BeginGetAppointmentList(System.Guid ownerId, System.DateTime startTime, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<QuaraDex.JPlan.DTO.Schedule.AppointmentDTO> EndGetAppointmentList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IScheduleService/CreateAppointment", ReplyAction="http://tempuri.org/IScheduleService/CreateAppointmentResponse")]
        System.IAsyncResult BeginCreateAppointment(QuaraDex.JPlan.DTO.Schedule.AppointmentDTO dto, System.AsyncCallback callback, object asyncState);
        
        void EndCreateAppointment(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IScheduleService/ModifyAppointment", ReplyAction="http://tempuri.org/IScheduleService/ModifyAppointmentResponse")]
        System.IAsyncResult BeginModifyAppointment(QuaraDex.JPlan.DTO.Schedule.AppointmentDTO dto, System.AsyncCallback callback, object asyncState);
        
        void EndModifyAppointment(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IScheduleService/DeleteAppointment", ReplyAction="http://tempuri.org/IScheduleService/DeleteAppointmentResponse")]
        System.IAsyncResult BeginDeleteAppointment(System.Guid id, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteAppointment(System.IAsyncResult result);
    }
}
