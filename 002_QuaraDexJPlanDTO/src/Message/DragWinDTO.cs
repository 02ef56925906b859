/*
 * Carries a window's id string, its height and width, a class name and a dictionary of named
 * parameters; it has no data contract attributes.
 */
using System.Collections.Generic;

namespace QuaraDex.JPlan.DTO.Message
{
    /// <summary>
    /// 拖动窗体实体类
    /// </summary>
    public class DragWinDTO
    {
        public DragWinDTO() { }
        //GUID值
        public string strGuid { get; set; }

        //高度
        public double Height { get; set; }

        //宽度
        public double Width { get; set; }

        //类名
        public string ClassName { get; set; }

        //参数集合
        public Dictionary<string, object> Dic { get; set; }
    }
}
