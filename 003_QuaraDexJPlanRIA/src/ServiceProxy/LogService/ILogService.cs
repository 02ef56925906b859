namespace QuaraDex.JPlan.RIA.ServiceProxy.LogService {
    using System;
    
    
    /// <summary>
    /// 请注意: 运行生成服务引用时，可能会重新生成代码。
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ServiceProxy.LogService.ILogService")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface ILogService {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ILogService/Write", ReplyAction="http://tempuri.org/ILogService/WriteResponse")]
        System.IAsyncResult BeginWrite(QuaraDex.JPlan.DTO.Log.LogDTO dto, System.AsyncCallback callback, object asyncState);
        
        void EndWrite(System.IAsyncResult result);
    }
}
