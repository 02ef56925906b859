using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace QuaraDex.JPlan.RIA.Desktop
{
    /// <summary>
    /// 工作区的窗口状态
    /// </summary>
    public enum WindowState
    {
        Default,    //缺省大小
        Max,        //窗口最大化
        Min,        //窗口最小化
        /// <summary>
        /// Arrange shows several windows at once, unlike the single-window states.
        /// </summary>
        Arrange,    //同时动态显示窗口
    }
}
