/*
 * Drag cue control: the constructor sets the title text, and the write-only IsCanDrop paints the
 * border green for true and gray for false.
 */
using System.Windows.Controls;
using System.Windows.Media;

namespace QuaraDex.JPlan.RIA.Desktop.DragAndDrop
{
    /// <summary>
    /// 拖动窗体时跟随鼠标的提示：显示窗体标题，边框颜色表示当前位置能否放下
    /// </summary>
    public partial class FormDragView : UserControl
    {
        public FormDragView(string title)
        {
            InitializeComponent();
            this.TitleTextBlock.Text = title;
        }

        public bool IsCanDrop
        {
            set { this.CueBorder.BorderBrush = new SolidColorBrush(value ? Colors.Green : Colors.Gray); }
        }
    }
}
