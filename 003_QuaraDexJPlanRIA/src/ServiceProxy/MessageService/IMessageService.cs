namespace QuaraDex.JPlan.RIA.ServiceProxy.MessageService {
    using System;
    
    
    /// <summary>
    /// 请注意: 运行生成服务引用时，可能会重新生成代码。
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ServiceProxy.MessageService.IMessageService", CallbackContract=typeof(QuaraDex.JPlan.RIA.ServiceProxy.MessageService.IMessageServiceCallback))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface IMessageService {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMessageService/Register", ReplyAction="http://tempuri.org/IMessageService/RegisterResponse")]
        System.IAsyncResult BeginRegister(string username, System.AsyncCallback callback, object asyncState);
        
        void EndRegister(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMessageService/SendMessage", ReplyAction="http://tempuri.org/IMessageService/SendMessageResponse")]
        System.IAsyncResult BeginSendMessage(QuaraDex.JPlan.DTO.Message.MessageDTO message, System.AsyncCallback callback, object asyncState);
        
        bool EndSendMessage(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMessageService/SendMail", ReplyAction="http://tempuri.org/IMessageService/SendMailResponse")]
        System.IAsyncResult BeginSendMail(string From, string To, string Subject, string Content, System.AsyncCallback callback, object asyncState);
        
        bool EndSendMail(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMessageService/AddDragUC", ReplyAction="http://tempuri.org/IMessageService/AddDragUCResponse")]
        System.IAsyncResult BeginAddDragUC(QuaraDex.JPlan.DTO.Message.DragWinDTO dragWin, System.AsyncCallback callback, object asyncState);
        
        void EndAddDragUC(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMessageService/GetDragUC", ReplyAction="http://tempuri.org/IMessageService/GetDragUCResponse")]
        System.IAsyncResult BeginGetDragUC(string strGuid, System.AsyncCallback callback, object asyncState);
        
        QuaraDex.JPlan.DTO.Message.DragWinDTO EndGetDragUC(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMessageService/GetMessageSessions", ReplyAction="http://tempuri.org/IMessageService/GetMessageSessionsResponse")]
        System.IAsyncResult BeginGetMessageSessions(string userName, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<QuaraDex.JPlan.DTO.Message.MessageSessionDTO> EndGetMessageSessions(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMessageService/GetMessagesBySession", ReplyAction="http://tempuri.org/IMessageService/GetMessagesBySessionResponse")]
        System.IAsyncResult BeginGetMessagesBySession(System.Guid sessionId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<QuaraDex.JPlan.DTO.Message.MessageDTO> EndGetMessagesBySession(System.IAsyncResult result);
    }
    
    /// <summary>
    /// 请注意: 运行生成服务引用时，可能会重新生成代码。
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface IMessageServiceCallback {
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/IMessageService/GetMessages")]
        void GetMessages(System.Collections.ObjectModel.ObservableCollection<QuaraDex.JPlan.DTO.Message.MessageDTO> ListOfMessages);
    }
}
