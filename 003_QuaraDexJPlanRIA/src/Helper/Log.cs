/*
 * Sends a log entry to the log service through a new proxy on each call, without waiting for the
 * result.
 */
using System.ServiceModel;
using QuaraDex.JPlan.RIA.ServiceProxy;
using QuaraDex.JPlan.RIA.ServiceProxy.LogService;
using QuaraDex.JPlan.DTO.Log;

namespace QuaraDex.JPlan.RIA.Helper
{
    /// <summary>
    /// 定义对日志信息访问的操作方法
    /// </summary>
    public class Log
    {
        /// <summary>
        /// 记录日志信息
        /// </summary>
        /// <param name="logDTO"></param>
        public static void Write(LogDTO logDTO)
        {
            var service = new LogServiceClient();
            // The completion handler is empty, so no result or error from the call is read.
            service.WriteCompleted += (o, args) =>
            {
            };
            service.WriteAsync(logDTO);
        }
    }
}
