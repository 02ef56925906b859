/*
 * Makes this user control the drag source for moving a docked window, by registering drag-query
 * and drag-info handlers with the Telerik drag-and-drop manager when it is built. During the query
 * phase it accepts the drag and builds a drag cue that shows the title of TargetJWindow. When the
 * drag completes and RemoveTargetJWindow is set, it empties the source tag's window and asks
 * DesktopManager to close that window and its bar.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.DragDrop;

namespace QuaraDex.JPlan.RIA.Desktop.DragAndDrop
{
    public partial class FormDragTag : UserControl
    {

        /// <summary>
        /// 目标dock窗口
        /// </summary>
        public JWindow TargetJWindow { get; set; }

        /// <summary>
        /// 目的窗口内部的子容器（可用于区分同一个窗口内部的 子容器的位置顺序）
        /// </summary>
        public UIElement TargetChildForm { get; set; }
        /// <summary>
        /// 源窗口拖拽离开后是否删除
        /// </summary>
        public bool RemoveTargetJWindow { get; set; }

        public FormDragTag()
        {
            // Required to initialize variables
            InitializeComponent();

            // Defaults to keeping the source window after a drop, so a caller must set this to
            // true for the drag to act as a move.
            this.RemoveTargetJWindow = false;

            RadDragAndDropManager.AddDragQueryHandler(this, OnDragQuery);

            RadDragAndDropManager.AddDragInfoHandler(this, OnDragInfo);
        }

        protected virtual void OnDragQuery(object sender, DragDropQueryEventArgs e)
        {
            if (e.Options.Status == DragStatus.DragQuery)
            {
                e.QueryResult = true;
                e.Handled = true;
                FormDragTag item = e.Options.Source as FormDragTag;
                if (item != null)
                {
                    // Reads TargetJWindow.Title, so TargetJWindow must be assigned before any drag
                    // starts on this tag.
                    e.Options.DragCue = new FormDragView(this.TargetJWindow.Title);
                    e.Options.ArrowCue = RadDragAndDropManager.GenerateArrowCue();
                }
            }
            else if (e.Options.Status == DragStatus.DropSourceQuery)
            {
                e.QueryResult = true;
                e.Handled = true;
            }
        }

        protected virtual void OnDragInfo(object sender, DragDropEventArgs e)
        {
            if (e.Options.Status == DragStatus.DragComplete)
            {
                //把拖拽出来的窗体从原位置移除！
                if (this.RemoveTargetJWindow)
                {
                    FormDragTag item = e.Options.Source as FormDragTag;
                    if (item != null)
                    {
                        // The child form is removed first, and then the window and its bar are
                        // closed by the window's Index.
                        item.TargetJWindow.RemoveChildForm();
                        QuaraDex.JPlan.RIA.Desktop.DesktopManager.Current.CloseWindowAndBar(item.TargetJWindow.Index);
                    }
                }
            }
        }
    }
}
