using System.ServiceModel;

namespace QuaraDex.JPlan.RIA.ServiceProxy.VideoService
{
    [ServiceContractAttribute(ConfigurationName="ServiceProxy.VideoService.IVideoService", CallbackContract=typeof(QuaraDex.JPlan.RIA.ServiceProxy.VideoService.IVideoServiceCallback))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface IVideoService
    {
        
        [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IVideoService/SendVideo", ReplyAction="http://tempuri.org/IVideoService/SendVideoResponse")]
        System.IAsyncResult BeginSendVideo(QuaraDex.JPlan.RIA.ServiceProxy.VideoService.UserVideo userVideo, System.AsyncCallback callback, object asyncState);
        
        void EndSendVideo(System.IAsyncResult result);
        
        [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IVideoService/Upload", ReplyAction="http://tempuri.org/IVideoService/UploadResponse")]
        System.IAsyncResult BeginUpload(byte[] files, System.AsyncCallback callback, object asyncState);
        
        void EndUpload(System.IAsyncResult result);

        [OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/IVideoService/GetListString", ReplyAction = "http://tempuri.org/IVideoService/GetListStringResponse")]
        System.IAsyncResult BeginGetListString(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<string> EndGetListString(System.IAsyncResult result);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface IVideoServiceCallback
    {
        
        [OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/IVideoService/GetVideos")]
        void GetVideos(QuaraDex.JPlan.RIA.ServiceProxy.VideoService.UserVideo Video);
    }
    
}
