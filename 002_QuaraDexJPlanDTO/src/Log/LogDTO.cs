using System.Runtime.Serialization;

namespace QuaraDex.JPlan.DTO.Log
{
    /// <summary>
    /// 日志
    /// </summary>
    [DataContract(IsReference = true)]
    public class LogDTO
    {
    }
}
