/*
 * Hosts one child form inside a movable, resizable window on a desktop canvas, and animates its
 * close, minimize, maximize, arrange and restore transitions. The title-bar buttons first raise a
 * select event and then a command event. The desktop code that owns the window handles these and
 * calls the matching Do or Revoke method. The close, minimize and maximize animations end by
 * raising completion events. SaveUserSet records a snapshot of size, position and state, and the
 * Revoke methods animate back to that snapshot. Dragging the title thumb moves the window and
 * dragging the edge thumbs resizes it, but only while the state is Default or Arrange.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using Telerik.Windows.Controls;
using System.Windows.Controls.Primitives;
using QuaraDex.JPlan.RIA.Cache;
using QuaraDex.JPlan.DTO.App;

namespace QuaraDex.JPlan.RIA.Desktop
{
    public partial class JWindow : UserControl
    {
        //参数
        private const double DOUBLE_MinHeight = 150; //最窄高度
        /// <summary>
        /// Thumb_DragDelta enforces these limits when resizing; ChangeSizeByChildForm does not
        /// apply them.
        /// </summary>
        private const double DOUBLE_MinWidth = 200;  //最窄宽度

        //属性
        //窗体标题
        public String Title
        {
            get { return headerContent.Content.ToString(); }
            set { headerContent.Content = value; }
        }

        private int index;
        public int Index
        {
            get { return index; }
            set { index = value; }
        }

        private QuaraDex.JPlan.IRIA.IChildForm childForm;
        public QuaraDex.JPlan.IRIA.IChildForm ChildForm
        {
            get { return childForm; }
            set { childForm = value; }
        }

        /// <summary>
        /// Only this class changes the state, through the private setter. Thumb_DragDelta,
        /// Header_MouseLeftButtonUp and every Revoke method branch on it.
        /// </summary>
        private WindowState windowState;
        public WindowState State
        {
            get { return windowState; }
            private set { windowState = value; }
        }

        /*-----------------------------------------------------窗口事件-----------------------------------------------------------*/

        public event EventHandler OnWindowCloseCommand; //关闭窗口事件
        public event EventHandler OnWindowMinimizeCommand;//最小化窗口事件
        public event EventHandler OnWindowMaximizeCommand;//最大化窗口事件
        public event EventHandler OnWindowRestoreCommand;//还原窗口事件
        /// <summary>
        /// Raised on a click inside the child form, on a title-thumb press, at drag start and
        /// before each button command, so the host can bring this window forward.
        /// </summary>
        public event EventHandler OnWindowPitchOnCommand;//选中窗口事件


        //动画执行动作事件
        public event EventHandler DoWindowCloseCompleted;//动画执行关闭当前窗体
        /// <summary>
        /// These are raised from storyboard Completed handlers. The restore, maximize-restore and
        /// arrange animations raise no completion event.
        /// </summary>
        public event EventHandler DoWindowMinimizeComplated;//动画执行最小化当前窗体
        public event EventHandler DoWindowMaximizeComplated;//动画执行最大话当前窗体



        /*-----------------------------------------------------窗体方法-----------------------------------------------------------*/
        #region Public Method

        /// <summary>
        /// 构造函数
        /// </summary>
        public JWindow(QuaraDex.JPlan.IRIA.IChildForm childForm)
        {
            InitializeComponent();

            // If childForm is null or not a UIElement, nothing is wired: the window stays empty
            // and ChildForm stays null.
            if (childForm != null)
            {
                UIElement child = childForm as UIElement;

                if (child != null)
                {
                    childForm.CurrentDesktopManager = DesktopManager.Current;

                    //窗体标题
                    SLFormDTO dto;
                    // The icon is replaced only when the cache holds an entry for this form id
                    // with a non-empty IconPath, which is read as a relative Uri.
                    if (AppCacheManager.Current.FormDictionary.ContainsKey(childForm.ChildFormId))
                    {
                        dto = AppCacheManager.Current.FormDictionary[childForm.ChildFormId] as SLFormDTO;
                        if (dto.IconPath != null && dto.IconPath != "")
                            this.IconImage.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri(dto.IconPath, UriKind.Relative));
                    }

                    //加载当前的WindowForm并激活它
                    ChildForm = childForm;
                    // ChildForm must be assigned before ChangeSizeByChildForm runs, because that
                    // method reads its default size.
                    Title = childForm.Title;

                    UIElement childElement = childForm as UIElement;
                    // A click anywhere inside the child form selects this window. RemoveChildForm
                    // detaches this same handler.
                    childElement.MouseLeftButtonDown += new MouseButtonEventHandler(childElement_MouseLeftButtonDown);
                    childFormScrollViewer.Content = childElement;

                    //通过子窗体大小,设置父窗体的大小
                    ChangeSizeByChildForm();

                    //保存用户原始设置
                    SaveUserSet();

                    //拖拽到父窗种Tag赋值
                    this.formDragTag.TargetChildForm = child;
                    this.formDragTag.TargetJWindow = this;
                    this.formDragTag.RemoveTargetJWindow = true;
                }
            }
        }

        /// <summary>
        /// 选中窗口,所要执行的动作
        /// </summary>
        void childElement_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            this.OnWindowPitchOnCommand(this, new EventArgs());
        }

        //选择当前窗口,所要执行的动作
        private void Thumb_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            this.OnWindowPitchOnCommand(this, new EventArgs());
        }

        //最小化点击事件
        private void PART_MinimizeButton_Click(object sender, RoutedEventArgs e)
        {
            this.OnWindowPitchOnCommand(this, new EventArgs()); //选择当前窗体
            this.OnWindowMinimizeCommand(this, new EventArgs());   //执行最小化事件
        }

        private void PART_RestoreButton_Click(object sender, RoutedEventArgs e)
        {
            this.OnWindowPitchOnCommand(this, new EventArgs());//选择当前窗体
            this.OnWindowRestoreCommand(this, new EventArgs());   //执行还原事件
        }

        private void PART_MaximizeButton_Click(object sender, RoutedEventArgs e)
        {
            this.OnWindowPitchOnCommand(this, new EventArgs()); //选择当前窗体
            this.OnWindowMaximizeCommand(this, new EventArgs());   //执行最大化事件
        }

        private void PART_CloseButton_Click(object sender, RoutedEventArgs e)
        {
            this.OnWindowPitchOnCommand(this, new EventArgs()); //选择当前窗体
            this.OnWindowCloseCommand(this, new EventArgs());   //执行关闭事件
        }


        //将子窗体从当前窗体中移除
        public void RemoveChildForm()
        {
            // A form moved elsewhere (EasyPad) must no longer select this window when clicked.
            UIElement childElement = childFormScrollViewer.Content as UIElement;
            if (childElement != null)
                childElement.MouseLeftButtonDown -= new MouseButtonEventHandler(childElement_MouseLeftButtonDown);
            childFormScrollViewer.Content = null;
        }

        //执行关闭的动画效果
        public void DoWindowClose()
        {
            //了解子窗体要关闭
            ChildForm.OnClose();

            Storyboard storyboard = new Storyboard();
            // The fade and the shrink run in parallel on one storyboard. The child and the window
            // are removed only in Completed, so the animation stays visible until it ends.
            FormAnimationFiller.FillOpacityTransform(this, storyboard, 1, 0, 100);              //透明度
            FormAnimationFiller.FillScaleTransform(this, storyboard, 1, 0.5, 100, true);        //缩放                      -中心缩小x
            storyboard.Completed += new EventHandler(CloseStory_Completed);
            storyboard.Begin();
        }

        //动画执行完成后,关闭窗体
        private void CloseStory_Completed(object sender, EventArgs e)
        {
            RemoveChildForm();      //移除子窗体

            Canvas c = this.Parent as Canvas;
            // The window must be a direct child of a Canvas. It is taken off the canvas before the
            // completion event is raised.
            c.Children.Remove(this);       //移除当前窗体

            //关闭窗口时执行的指令
            DoWindowCloseCompleted(this, new EventArgs());
        }

        //执行最小化的动画效果
        public void DoWindowMinimize(double scaleTo, double topTo, double leftTo)
        {
            //保存用户态时设置
            SaveUserSet();

            //动画效果,缩小到最小化按钮所在的位置,这时候,把当前窗体禁用,并且不出现在CanvasButton中 , 当点击CanvasButton上的按钮时,再恢复该页面
            State = WindowState.Min;
            // State becomes Min only after SaveUserSet, so the snapshot keeps the earlier state
            // for RevokeWindowMinimize to return to.
            Storyboard storyboard = new Storyboard();
            FormAnimationFiller.FillScaleTransform(this, storyboard, 1, scaleTo, 100, false);      //缩放
            FormAnimationFiller.FillLocalityTransform(this, storyboard, topTo, leftTo, 200);//位置,大小, 因为是缩小一个逼真的效果,所以宽度也应该缩小，高度和位置不需要重新指定，需要再已经在缩放里面已经指定了

            // Collapsing the window waits for Completed, so the shrink toward the taskbar position
            // is seen first.
            storyboard.Completed += new EventHandler(MinimizeForm_Completed); //把所有的子窗体都禁止出现
            storyboard.Begin();
        }

        //窗体最小化后,把所有的子窗体都禁止出现
        private void MinimizeForm_Completed(object sender, EventArgs e)
        {
            this.Visibility = System.Windows.Visibility.Collapsed;

            //触发最小化动画执行完毕事件
            this.DoWindowMinimizeComplated(this, new EventArgs());
        }

        //执行还原最小化动画效果
        public void RevokeWindowMinimize()
        {
            // Does nothing unless the window is minimized, so calling it on a visible window does
            // not replay the animation.
            if (State == WindowState.Min)
            {
                // Returns to the state recorded by SaveUserSet in DoWindowMinimize, for example
                // Max if the window was maximized when minimized.
                State = _userWindowState;

                //动画,当再次重新选择CanvasButton上的元素时出现,把当前MDIForm的Visibility状态变为Visible，并且让子窗体恢复原态
                Storyboard storyboard = new Storyboard();
                // Scales back from the minimised size to full size.
                FormAnimationFiller.FillScaleTransform(this, storyboard, 1, 100, false);       //缩放
                FormAnimationFiller.FillLocalityTransform(this, storyboard, _userSetTop, _userSetLeft, 100);//位置,大小
                // The window is made visible before Begin so that the scale-up is seen.
                this.Visibility = System.Windows.Visibility.Visible;   //更换为可见
                storyboard.Begin();
            }
        }

        //执行最大化动画效果
        public void DoWindowMaximize()
        {
            //修改窗体状态
            State = WindowState.Max;

            //动画效果,放大到主窗体一样,按钮由放大变为还原
            SaveUserSet();
            // Swap the title-bar buttons so that the next click restores the window.
            PART_MaximizeButton.Visibility = System.Windows.Visibility.Collapsed;
            PART_RestoreButton.Visibility = System.Windows.Visibility.Visible;

            Storyboard storyboard = new Storyboard();
            // MaxHeight and MaxWidth were set to the canvas size in ChangeSizeByChildForm, so the
            // window grows to fill the canvas from its top-left corner (0, 0).
            FormAnimationFiller.FillSizeTransform(this, storyboard, this.MaxHeight, this.MaxWidth, _duration);//设置位置,大小
            FormAnimationFiller.FillLocalityTransform(this, storyboard, 0, 0, _duration);                          //位置,大小
            storyboard.Completed += new EventHandler(maximizeStoryboard_Completed);
            storyboard.Begin();
        }

        //执行最大化还原动画效果
        public void RevokeWindowMaximize()
        {
            // Acts only from Max, and the state always becomes Default, whatever state the
            // snapshot holds.
            if (State == WindowState.Max)
            {
                //修改窗体状态
                State = WindowState.Default;

                PART_MaximizeButton.Visibility = System.Windows.Visibility.Visible;
                PART_RestoreButton.Visibility = System.Windows.Visibility.Collapsed;

                //动画效果
                Storyboard storyboard = new Storyboard();
                // Size and position come from the snapshot taken by SaveUserSet in
                // DoWindowMaximize.
                FormAnimationFiller.FillSizeTransform(this, storyboard, _userSetHeight, _userSetWidth, _duration);       //缩放
                FormAnimationFiller.FillLocalityTransform(this, storyboard, _userSetTop, _userSetLeft, _duration);      //位置,大小
                storyboard.Begin();
            }
        }

        //最大化动画效果执行完成后: 恢复到主窗体大小
        private void maximizeStoryboard_Completed(object sender, EventArgs e)
        {
            //窗口最大化之后需要执行的操作
            this.DoWindowMaximizeComplated(this, new EventArgs());
        }

        //执行窗体的排列动画的效果, 用于层叠窗体
        public void DoWindowArrange(double newTop, double newLeft, double newWidth, double newHeight)
        {
            //保存用户设置
            SaveUserSet();

            //修改窗体状态
            State = WindowState.Arrange;

            //层叠 -- 改变大小和横纵间距
            Storyboard storyboard = new Storyboard();
            // Size and position are supplied by the caller, which lays out the cascade. The
            // snapshot taken just above lets RevokeWindowArrange undo it.
            FormAnimationFiller.FillSizeTransform(this, storyboard, newHeight, newWidth, _duration);       //缩放
            FormAnimationFiller.FillLocalityTransform(this, storyboard, newTop, newLeft, _duration);       //位置
            storyboard.Begin();
        }

        //还原窗体的排列动画的效果
        public void RevokeWindowArrange()
        {
            // Acts only from Arrange. Dragging an arranged window sets the state to Default, after
            // which this method does nothing.
            if (State == WindowState.Arrange)
            {
                //修改窗体状态
                State = _userWindowState;

                //动画效果
                Storyboard storyboard = new Storyboard();
                FormAnimationFiller.FillSizeTransform(this, storyboard, _userSetHeight, _userSetWidth, _duration);       //缩放
                FormAnimationFiller.FillLocalityTransform(this, storyboard, _userSetTop, _userSetLeft, _duration);      //位置,大小
                storyboard.Begin();
            }
        }

        //保存窗体最初的大小,以后所有还原动画,都要参考此标记
        public void SaveUserSet()
        {
            // Each call overwrites the previous snapshot. DoWindowMinimize, DoWindowMaximize and
            // DoWindowArrange all call it before changing the geometry.
            _userSetWidth = this.Width;
            _userSetHeight = this.Height;
            _userSetLeft = Canvas.GetLeft(this);
            _userSetTop = Canvas.GetTop(this);
            _userWindowState = State;
        }

        //通过子窗体大小,设置父窗体的大小
        public void ChangeSizeByChildForm()
        {
            QuaraDex.JPlan.IRIA.IChildForm cf = ChildForm;

            // Falls back to 500 by 400 when the child gives no default size. Otherwise it adds 12
            // to the width and 32 to the height for the window frame. For example, a 750 by 450
            // child gives a 762 by 482 window.
            double w = 500;
            double h = 400;
            if (cf.DefaultWidth.HasValue)
            {
                w = cf.DefaultWidth.Value + 12;
            }
            if (cf.DefaultHeight.HasValue)
                h = cf.DefaultHeight.Value + 32;

            // The size is clamped to the current canvas. For example, a 762 wide window on a 700
            // wide canvas becomes 700 wide.
            this.MaxWidth = DesktopManager.Current.CurrentWindowCanvasWidth;
            this.MaxHeight = DesktopManager.Current.CurrentWindowCanvasHeight;

            if (w > MaxWidth)
                this.Width = MaxWidth;
            else
                this.Width = w;
            if (h > MaxHeight)
                this.Height = MaxHeight;
            else
                this.Height = h;
        }
        #endregion

        /*-----------------------------------------------------Thumb拖动修改窗体参数-----------------------------------------------------------*/
        private double _duration = 200; //动画持续时间

        //参数
        private double _minLeft = 0; //左边距最小距离
        private double _maxLeft = 0; //左边距最大距离
        private double _minTop = 0; //顶部边距最小距离
        private double _maxTop = 0; //顶部边距最大距离

        //用户保存的窗体设置
        private double _userSetWidth;
        private double _userSetHeight;
        private double _userSetLeft;
        private double _userSetTop;
        private WindowState _userWindowState;

        //拖动窗体时,锁定容器显示区域
        private void Thumb_DragStarted(object sender, DragStartedEventArgs e)
        {
            this.OnWindowPitchOnCommand(this, new EventArgs()); //拖动时
            // The left edge may move half the window width past either side of the canvas. For
            // example, with ActualWidth 400 on a 1000 wide canvas, left must stay strictly between
            // -200 and 800.
            _minLeft = 0 - (this.ActualWidth / 2);
            _maxLeft = DesktopManager.Current.CurrentWindowCanvasWidth - (this.ActualWidth / 2);
            _minTop = 0;
            // The top can't go above 0 and must stay more than 30 above the canvas bottom, so the
            // title bar stays reachable.
            _maxTop = DesktopManager.Current.CurrentWindowCanvasHeight - 30;
        }

        private void Thumb_DragDelta(object sender, DragDeltaEventArgs e)
        {
            //如果是排列状态的话,变为默认状态
            if (State == WindowState.Arrange)
                State = WindowState.Default;

            // Dragging is ignored while the window is maximized or minimized.
            if (State == WindowState.Default)
            {
                Thumb t = sender as Thumb;

                if (t != null)
                {
                    string name = t.Name;
                    double t1 = Canvas.GetTop(this);
                    double l1 = Canvas.GetLeft(this);

                    double vc = e.VerticalChange;
                    double hc = e.HorizontalChange;
                    double newTop = vc + t1;
                    double newLeft = hc + l1;

                    // A move applies only when the new top and left are strictly inside the
                    // bounds. A title-thumb drag outside them reaches the else branch, where no
                    // edge name matches, so the window stays still.
                    if (name == "titleThumb" && newTop > _minTop && newTop < _maxTop && newLeft > _minLeft && newLeft < _maxLeft)//移动
                    {
                        Canvas.SetTop(this, newTop);
                        Canvas.SetLeft(this, newLeft);
                    }
                    else
                    {
                        // A top-edge drag moves the top by vc and changes the height by -vc, so
                        // the bottom edge stays fixed. For example, Height 300 with vc -20 gives
                        // height 320 and a top 20 higher.
                        if (name == "N" || name == "NW" || name == "NE")//改变高度 top
                            if (this.Height - vc > DOUBLE_MinHeight && newTop > _minTop && newTop < _maxTop)
                            {
                                Canvas.SetTop(this, newTop);
                                this.Height -= vc;
                            }
                        if (name == "W" || name == "SW" || name == "NW")//改变宽度 left
                            if (this.Width - hc > DOUBLE_MinWidth && newLeft > _minLeft && newLeft < _maxLeft)
                            {
                                Canvas.SetLeft(this, newLeft);
                                this.Width -= hc;
                            }
                        // Right-edge and bottom-edge resizes check only the minimum size, not the
                        // canvas bounds.
                        if (name == "E" || name == "NE" || name == "SE")//改变宽度 left
                            if (this.Width + hc > DOUBLE_MinWidth)
                                this.Width += hc;
                        if (name == "S" || name == "SE" || name == "SW")//改变高度 top
                            if (this.Height + vc > DOUBLE_MinHeight)
                                this.Height += vc;
                    }
                }
            }
        }

        //双击窗口最大化
        private DateTime _lastMouseUpTime = DateTime.Today;

        private void Header_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Two left-button releases on the header less than 300 apart (as measured by TimeDiff)
            // count as a double-click. The click then raises the restore or maximize command
            // rather than animating directly.
            long span = TimeDiff(DateTime.Now, _lastMouseUpTime); 
            _lastMouseUpTime = DateTime.Now;
            if (span < 300)
            {
                if (State == WindowState.Max)
                    OnWindowRestoreCommand(this, new EventArgs());
                else
                    OnWindowMaximizeCommand(this, new EventArgs());
            }
        }

        private long TimeDiff(DateTime t, DateTime t2)
        {
            // Adds up the hour, minute, second and millisecond parts of t minus t2 in
            // milliseconds. For example, a gap of 1.25 seconds gives 1250.
            long diff = -1;
            TimeSpan tst = new TimeSpan(t.Ticks);
            TimeSpan tst2 = new TimeSpan(t2.Ticks);
            TimeSpan oTS = TimeSpan.Zero;
            try
            {
                oTS = tst.Subtract(tst2);
                int oth = oTS.Hours;
                int otm = oTS.Minutes;
                int ots = oTS.Seconds;
                int otms = oTS.Milliseconds;
                diff = oth * 3600 * 1000 + otm * 60 * 1000 + ots * 1000 + otms;
            }
            catch (Exception et)
            {
                throw new Exception(et.Message);
            }
            return diff;
        }
    }
}
