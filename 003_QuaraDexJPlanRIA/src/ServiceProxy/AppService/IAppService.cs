namespace QuaraDex.JPlan.RIA.ServiceProxy.AppService {
    using System;
    
    
    /// <summary>
    /// 请注意: 运行生成服务引用时，可能会重新生成代码。
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ServiceProxy.AppService.IAppService")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface IAppService {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IAppService/GetAppList", ReplyAction="http://tempuri.org/IAppService/GetAppListResponse")]
        System.IAsyncResult BeginGetAppList(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<QuaraDex.JPlan.DTO.App.AppDTO> EndGetAppList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IAppService/CreateTestData", ReplyAction="http://tempuri.org/IAppService/CreateTestDataResponse")]
        System.IAsyncResult BeginCreateTestData(System.AsyncCallback callback, object asyncState);
        
        void EndCreateTestData(System.IAsyncResult result);
    }
}
