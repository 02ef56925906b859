/*
 * Manages a desktop of JWindow child windows on one canvas and a matching row of BarTag buttons on
 * a bar canvas, with one shared instance reached through Current. A window's Index equals its
 * position both in the window canvas children and in the bar canvas children, and window z-indexes
 * run without gaps from 0 to count minus one. Opening appends to both lists, while closing and
 * activating renumber them so these rules keep holding. Opening goes through ChildFormBuilder,
 * whose completed event creates the window, wires its command and completion events back into this
 * class, animates it in and adds its tag. The completion events of close and minimise pick the
 * next window to activate through GetLastVisible.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using QuaraDex.JPlan.IRIA;
using QuaraDex.JPlan.RIA.Cache;
using QuaraDex.JPlan.DTO.App;
using QuaraDex.JPlan.RIA.Helper;
using System.Windows.Browser;
using System.Runtime.InteropServices.Automation;

namespace QuaraDex.JPlan.RIA.Desktop
{
    public class DesktopManager : IDesktopManager
    {

        /// <summary>
        /// Set by the constructor and again by CreateCurrent, so each later CreateCurrent replaces
        /// the instance that Current returns.
        /// </summary>
        private static DesktopManager _currentDesktopManager = null;

        #region 字段定义

        private const double DOUBLE_DefaultTagWidth = 180;

        private Canvas _barCanvas = null;
        private Canvas _windowCanvas = null;
        /// <summary>
        /// Cascade position of the last window opened without an explicit position;
        /// SetPositionForNewWindow advances it.
        /// </summary>
        private Point _lastFormPosition = new Point(20, 20);
        /// <summary>
        /// PitchOnWindowAndBar compares against this field, so activating the window that is
        /// already active does not reorder z-indexes.
        /// </summary>
        private JWindow _nowPitchOnWindow = null;

        #endregion

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="barCanvas">状态Bar存放容器</param>
        /// <param name="windowCanvas">窗体存放容器</param>
        private DesktopManager(Canvas barCanvas, Canvas windowCanvas)
        {
            _barCanvas = barCanvas;
            _windowCanvas = windowCanvas;

            _windowCanvas.SizeChanged += new SizeChangedEventHandler(_windowCanvas_SizeChanged);

            _currentDesktopManager = this;

        }

        private void _windowCanvas_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // Each child is cast to JWindow, so the canvas is expected to hold only windows.
            foreach (UIElement child in _windowCanvas.Children)
            {
                JWindow temp = child as JWindow;
                if (temp.State == WindowState.Max)
                {
                    temp.Width = e.NewSize.Width;
                    temp.Height = e.NewSize.Height;
                }
                else
                {
                    // Clamps only a window that starts too far right or too far down. Its left
                    // edge may be at most the canvas width minus half its width, and its top at
                    // most 30 pixels above the bottom. For example, on a 1000-wide canvas a
                    // 400-wide window at left 900 moves to 800.
                    double dl = e.NewSize.Width - temp.Width / 2;
                    double dh = e.NewSize.Height - 30;
                    
                    if(Canvas.GetLeft(temp)>dl)
                        Canvas.SetLeft(temp, dl);
                    if (Canvas.GetTop(temp) > dh)
                        Canvas.SetTop(temp, dh);
                }

                // Maximised and normal windows alike are capped at the new canvas size.
                temp.MaxHeight = e.NewSize.Height;
                temp.MaxWidth = e.NewSize.Width;
            }
        }

        #region 属性定义
        /// <summary>
        /// DesktopManager 静态实例
        /// </summary>
        public static DesktopManager Current
        {
            get
            {
                return _currentDesktopManager;
            }
        }

        /// <summary>
        /// Current returns null until this or the constructor has run.
        /// </summary>
        public static DesktopManager CreateCurrent(Canvas barCanvas, Canvas windowCanvas)
        {
            DesktopManager dm = new DesktopManager(barCanvas, windowCanvas);

            _currentDesktopManager = dm;

            return dm;
        }

        /// <summary>
        /// 当前DesktopManager的WindowCanvas 的高
        /// </summary>
        public double CurrentWindowCanvasHeight
        {
            get
            {
                return _windowCanvas.ActualHeight;
            }
        }

        /// <summary>
        /// 当前DesktopManager的WindowCanvas 的宽
        /// </summary>
        public double CurrentWindowCanvasWidth
        {
            get { return _windowCanvas.ActualWidth; }
        }
        #endregion

        #region 事件定义
        public event EventHandler<SendMessageToEveryFormEventArgs> SendMessageToEveryForm;

        #endregion

        #region 公开方法
        /// <summary>
        /// 打开子窗体
        /// </summary>
        /// <param name="childFormId">子窗体Id</param>
        /// <param name="initExpr">参数</param>
        public void OpenWindow(string childFormId, string initExpr)
        {
            // The expression becomes a dictionary, and the overload below resolves the form id.
            OpenWindow(childFormId, ExprHelper.BuildFormArguments(initExpr));
        }

        /// <summary>
        /// 打开子窗体
        /// </summary>
        /// <param name="childFormId">子窗体Id</param>
        /// <param name="initArguments">参数</param>
        public void OpenWindow(string childFormId, Dictionary<string, string> initArguments)
        {
            // The id must be present in the form cache, because the dictionary indexer throws for
            // an unknown key.
            FormDTO temp = AppCacheManager.Current.FormDictionary[childFormId];

            // Silverlight forms open as desktop windows at the cascade position. Web forms bypass
            // the desktop and open in a browser at UrlRoot joined to UrlPath, with no separator
            // added between them.
            if (temp is SLFormDTO)
                OpenWindow(temp, initArguments, null);
            else
            {
                WebFormDTO web = temp as WebFormDTO;
                OpenHtml(web.UrlRoot + web.UrlPath);
            }
        }

        /// <summary>
        /// 关闭子窗体
        /// </summary>
        /// <param name="childForm">子窗体</param>
        public void CloseWindow(IChildForm childForm)
        {
            // If no window holds childForm (e.g. it was moved into EasyPad), nothing is closed.
            int Index = -1;

            foreach (UIElement child in _windowCanvas.Children)
            {
                JWindow temp = child as JWindow;
                if (temp.ChildForm == childForm)
                {
                    Index = temp.Index;
                    break;
                }
            }

            if (Index >= 0)
                CloseWindowAndBar(Index);
        }

        public void DoSendMessageToEveryForm(IChildForm sender, string sendTo, Dictionary<string, object> messages)
        {
            // With nothing subscribed there is no form to tell.
            if (SendMessageToEveryForm != null)
                SendMessageToEveryForm(sender, new SendMessageToEveryFormEventArgs(sendTo, messages));
        }

        /// <summary>
        /// Finds the window hosting childForm by reference and asks it to fit its form's size; if
        /// no window matches, nothing changes.
        /// </summary>
        public void ApplyChildFormNewSize(IChildForm childForm)
        {
            foreach (UIElement child in _windowCanvas.Children)
            {
                JWindow temp = child as JWindow;
                if (temp.ChildForm == childForm)
                {
                    temp.ChangeSizeByChildForm();
                    break;
                }
            }
        }

        #endregion

        #region 私有方法
        /// <summary>
        /// 打开子窗体
        /// </summary>
        /// <param name="navigation">子窗体导航</param>
        public void OpenWindow(NavigationDTO navigation)
        {
            // Goes through the string overload, so the navigation's target id is resolved in the
            // form cache and its expression is parsed.
            OpenWindow(navigation.TargetFormId, navigation.InitializeExpr);
        }
        /// <summary>
        /// 打开子窗体
        /// </summary>
        /// <param name="formDTO">子窗体DTO</param>
        /// <param name="initArguments">子窗体参数</param>
        /// <param name="position">定位</param>
        public void OpenWindow(FormDTO formDTO, Dictionary<string, string> initArguments, Point? position)
        {
            // The window exists only once the builder raises its completed event, which may happen
            // inside BuildChildFormAsync or after a download; the delegate below therefore does
            // all of the work.
            ChildFormBuilder builder = new ChildFormBuilder(formDTO, initArguments);
            builder.BuildChildFormCompleted += delegate(object sender,BuildChildFormCompletedEventArgs e)
            {              
                JWindow newJWindow = new JWindow(e.ChildForm);
                // The window's Index and its tag's Index are the current count, which is the slot
                // both Add calls below fill. This keeps windows and tags aligned by position.
                int windowsIndex = _windowCanvas.Children.Count;
                newJWindow.Index = windowsIndex;
                // The count is taken before the Add, so a new window gets the z-index of its slot,
                // above every open window. PitchOnWindowAndBar is later called with isNew = true,
                // which skips raising it.
                Canvas.SetZIndex(newJWindow, _windowCanvas.Children.Count);

                // Commands from the window's own controls are routed back here, where they are
                // handled by Index.
                newJWindow.OnWindowPitchOnCommand += new EventHandler(newJWindow_OnWindowPitchOnCommand);
                newJWindow.OnWindowCloseCommand += new EventHandler(newJWindow_OnWindowCloseCommand);
                newJWindow.OnWindowMinimizeCommand += new EventHandler(newJWindow_OnWindowMinimizeCommand);
                newJWindow.OnWindowMaximizeCommand += new EventHandler(newJWindow_OnWindowMaximizeCommand);
                newJWindow.OnWindowRestoreCommand += new EventHandler(newJWindow_OnWindowRestoreCommand);

                newJWindow.DoWindowCloseCompleted += new EventHandler(newJWindow_DoWindowCloseCompleted);
                newJWindow.DoWindowMaximizeComplated += new EventHandler(newJWindow_DoWindowMaximizeComplated);
                newJWindow.DoWindowMinimizeComplated += new EventHandler(newJWindow_DoWindowMinimizeComplated);

                // A null position selects the cascade.
                SetPositionForNewWindow(newJWindow, position);

                Storyboard menuStoryboard = new Storyboard();
                // The window fades in from transparent and grows from half size. The storyboard is
                // started only after the window has been added to the canvas.
                FormAnimationFiller.FillOpacityTransform(newJWindow, menuStoryboard, 0, 1, null);
                FormAnimationFiller.FillScaleTransform(newJWindow, menuStoryboard, 0.5, 1, null, true);

                _windowCanvas.Children.Add(newJWindow);
                menuStoryboard.Begin();

                newJWindow.SaveUserSet();

                BarTag newBarTag = new BarTag();
                newBarTag.Index = windowsIndex;
                newBarTag.Title = newJWindow.Title;
                newBarTag.SetIconPath(formDTO.IconPath);
                newBarTag.MouseLeftButtonDown += new MouseButtonEventHandler(newBarTag_MouseLeftButtonDown);
                // Added at the same position as its window.
                _barCanvas.Children.Add(newBarTag);

                // Lays out every tag for the new count before the new window is activated.
                TidyBar();
                PitchOnWindowAndBar(windowsIndex, true);
            };

            builder.BuildChildFormAsync(null);
        }

        /// <summary>
        /// 打开Html窗体
        /// </summary>
        /// <param name="url">Html文件URL地址</param>
        public void OpenHtml(string url)
        {
            if (Application.Current.IsRunningOutOfBrowser)
            {
                // Out of browser, the URL is passed to iexplore.exe through the COM WScript.Shell
                // object. Double quotes are stripped so the URL stays one quoted argument, and a
                // null URL becomes an empty one.
                dynamic winShell = AutomationFactory.CreateObject("WScript.Shell");

                using (winShell)
                {
                    winShell.Run("iexplore.exe \"" + (url ?? "").Replace("\"", "") + "\"");
                }
            }
            else
            {
                // In the browser, window.open is called through the HTML bridge with the toolbar,
                // location, status and menu bars turned off.
                HtmlPage.Window.Invoke("open", url, "", "toolbar=no,location=no,status=no,menubar=no,");
            }

        }

        /// <summary>
        /// 设定新窗体的位置
        /// </summary>
        /// <param name="newJWindow">新的JWindow</param>
        /// <param name="position">定位</param>
        private void SetPositionForNewWindow(JWindow newJWindow, Point? position)
        {
            if (position == null)
            {
                // Positions step by (20, 10) from (20, 20): (40, 30), (60, 40) and so on up to
                // (140, 80). Because X is then past 120, the seventh window wraps: 140 % 20 + 5 =
                // 5 and 80 % 10 + 5 = 5, plus the step, gives (25, 15), and the cascade starts
                // over from there.
                if (_lastFormPosition.X > 120)
                {
                    _lastFormPosition.X = _lastFormPosition.X % 20 + 5;
                    _lastFormPosition.Y = _lastFormPosition.Y % 10 + 5;
                }

                _lastFormPosition.X += 20;
                _lastFormPosition.Y += 10;

                Canvas.SetLeft(newJWindow, _lastFormPosition.X);
                Canvas.SetTop(newJWindow, _lastFormPosition.Y);

            }
            else
            {
                // An explicit position is used as given and leaves the cascade state unchanged.
                Canvas.SetLeft(newJWindow, position.Value.X);
                Canvas.SetTop(newJWindow, position.Value.Y);
            }
        }


        void newJWindow_OnWindowPitchOnCommand(object sender, EventArgs e)
        {
            // Not a new window, so it is raised to the top of the z order if it isn't already
            // there.
            PitchOnWindowAndBar((sender as JWindow).Index, false);
        }

        /// <summary>
        /// 窗体恢复
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void newJWindow_OnWindowRestoreCommand(object sender, EventArgs e)
        {
            JWindow win = sender as JWindow;
            // This only undoes maximise; a minimised window is restored through its bar tag.
            win.RevokeWindowMaximize();
        }

        /// <summary>
        /// 窗体最大化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void newJWindow_OnWindowMaximizeCommand(object sender, EventArgs e)
        {
            MaximizeWindow(sender as JWindow);
        }

        /// <summary>
        /// 窗体最小化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void newJWindow_OnWindowMinimizeCommand(object sender, EventArgs e)
        {
            MinimizeWindow((sender as JWindow).Index);
        }

        /// <summary>
        /// 关闭窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void newJWindow_OnWindowCloseCommand(object sender, EventArgs e)
        {
            // Only starts the close; renumbering happens in newJWindow_DoWindowCloseCompleted when
            // the window reports completion.
            CloseWindowAndBar((sender as JWindow).Index);
        }

        void newBarTag_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            BarTag bt = sender as BarTag;
            // Tag and window share the same Index, so the tag finds its window by position.
            JWindow jw = _windowCanvas.Children[bt.Index] as JWindow;
            // Clicking the active tag minimises its window. Clicking any other tag restores that
            // window if it is minimised and then activates it.
            if (bt.IsPitchOn)
                MinimizeWindow(bt.Index);
            else
            {
                if (jw.State == WindowState.Min)
                    jw.RevokeWindowMinimize();

                PitchOnWindowAndBar(bt.Index, false);
            }
        }

        /// <summary>
        /// 关闭窗体
        /// </summary>
        public void CloseWindowAndBar(int index)
        {
            JWindow window = _windowCanvas.Children[index] as JWindow;
            window.DoWindowClose();
        }

        void newJWindow_DoWindowCloseCompleted(object sender, EventArgs e)
        {
            JWindow window = sender as JWindow;

            {
                // Removing the tag at the closed window's Index shifts every later tag down one
                // position.
                _barCanvas.Children.RemoveAt(window.Index);

                foreach (UIElement child in _windowCanvas.Children)
                {
                    JWindow temp = child as JWindow;

                    // Windows after the closed one take the next lower Index. The tag list has
                    // already shifted, so the tag now at that lower position belongs to this
                    // window, and its Index is lowered to match.
                    if (temp.Index > window.Index)
                    {
                        temp.Index -= 1;
                        BarTag bt = _barCanvas.Children[temp.Index] as BarTag;
                        bt.Index -= 1;
                    }

                    // Z-indexes above the closed window's drop by one so that they run without a
                    // gap again. For example, closing the window at z 1 out of z 0 to 3 turns 2
                    // and 3 into 1 and 2.
                    int zindex = Canvas.GetZIndex(temp);
                    if (zindex > Canvas.GetZIndex(window))
                    {
                        temp.SetValue(Canvas.ZIndexProperty, zindex - 1);
                    }
                }

                TidyBar();

                // The visible window highest in z order becomes active, or none when
                // GetLastVisible returns -1.
                PitchOnWindowAndBar(GetLastVisible(), false);
            }
        }

        /// <summary>
        /// Closes every window; each close re-indexes the windows after it when it completes.
        /// </summary>
        public void CloseAllWindow()
        {
            for (int i = _windowCanvas.Children.Count - 1; i >= 0; i--)
                CloseWindowAndBar(i);
        }

        /// <summary>
        /// 窗体最小化
        /// </summary>
        public void MinimizeWindow(int index)
        {
            // Both lists are read at the same position. The ratio of tag width to window width,
            // the canvas height and the tag's left edge give JWindow the tag's size and place for
            // its minimise.
            BarTag bt = _barCanvas.Children[index] as BarTag;
            JWindow jw = _windowCanvas.Children[index] as JWindow;
            jw.DoWindowMinimize(bt.ActualWidth / jw.ActualWidth, _windowCanvas.ActualHeight,Canvas.GetLeft(bt));
        }

        void newJWindow_DoWindowMinimizeComplated(object sender, EventArgs e)
        {
            // Activation moves to the topmost window that is still visible, so the minimised
            // window is passed over if minimising hid it.
            PitchOnWindowAndBar(GetLastVisible(), false);
        }

        /// <summary>
        /// 窗体最大化
        /// </summary>
        /// <param name="window"></param>
        public void MaximizeWindow(JWindow window)
        {
            window.DoWindowMaximize();
        }

        void newJWindow_DoWindowMaximizeComplated(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 整理状态条
        /// </summary>
        private void TidyBar()
        {
            int barCount = _barCanvas.Children.Count;
            double barWidth = _barCanvas.ActualWidth;
            double tagWidth = DOUBLE_DefaultTagWidth;
            // Tags keep the 180-pixel default until they no longer fit, and then share the bar
            // equally. For example, 6 tags on a 900-pixel bar would need 1080, so each gets 150
            // and they sit at left 0, 150, up to 750. With no tags no division happens and the
            // loop does nothing.
            if (barCount * DOUBLE_DefaultTagWidth > barWidth)
                tagWidth = barWidth / barCount;

            for (int i = 0; i < barCount; i++)
            {
                BarTag temp = _barCanvas.Children[i] as BarTag;
                temp.Width = tagWidth;
                temp.SetValue(Canvas.LeftProperty, tagWidth * i);
            }
        }

        /// <summary>
        /// 激活窗口和状态条
        /// </summary>
        /// <param name="index"></param>
        public void PitchOnWindowAndBar(int index, bool isNew)
        {
            // Every active tag first returns to its default look, so at most one tag shows as
            // active afterwards.
            foreach (UIElement ub in _barCanvas.Children)
            {
                BarTag bt = ub as BarTag;
                if (bt.IsPitchOn)
                    bt.ChangeToDefault();
            }

            // A negative index, which GetLastVisible returns when no window is visible, clears the
            // active window.
            if (index >= 0)
            {
                BarTag bt = _barCanvas.Children[index] as BarTag;

                bt.ChangeToPitchOn();

                JWindow jw = _windowCanvas.Children[index] as JWindow;
                // Activating the current window again leaves all z-indexes as they are.
                if (jw != _nowPitchOnWindow)
                {
                    _nowPitchOnWindow = jw;
                    //激活的窗体顶置
                    if (!isNew)
                    {
                        // Lowers every z-index above the window by one and gives the window count
                        // - 1. For example, with four windows and the target at z 1, the windows
                        // at 2 and 3 become 1 and 2, and the target becomes 3.
                        int count = _windowCanvas.Children.Count;
                        int fromZIndex = (int)jw.GetValue(Canvas.ZIndexProperty);
                        if (fromZIndex != count - 1)
                        {
                            foreach (UIElement child in _windowCanvas.Children)
                            {
                                int zindex = Canvas.GetZIndex(child);
                                if (zindex > fromZIndex)
                                    child.SetValue(Canvas.ZIndexProperty, zindex - 1);
                            }
                            jw.SetValue(Canvas.ZIndexProperty, count - 1);
                        }
                    }
                }

            }
            else
                _nowPitchOnWindow = null;
        }

        private int GetLastVisible()
        {
            // Returns the Index of the visible window with the highest z-index, or -1 when no
            // window is visible.
            int maxZIndex = -1;
            int maxIndex = -1;
            foreach (UIElement child in _windowCanvas.Children)
            {
                if (child.Visibility == System.Windows.Visibility.Visible)
                {
                    int zindex = Canvas.GetZIndex(child);
                    if (zindex > maxZIndex)
                    {
                        maxIndex = (child as JWindow).Index;
                        maxZIndex = zindex;
                    }
                }
            }

            return maxIndex;
        }

        /// <summary>
        /// Tiles the visible windows in two columns of (count + 1) / 2 rows. A single window fills
        /// the whole area. For example, 5 windows on 1000 x 600 give 3 rows: each window is 490 x
        /// 190, and the last cell stays empty. Each cell has 10 pixels subtracted for spacing.
        /// </summary>
        public void ArrangeAllWindow()
        {
            //获取当前窗口数量
            int count = 0;
            List<JWindow> jwl = new List<JWindow>();

            foreach (UIElement child in _windowCanvas.Children)
            {
                if (child.Visibility == System.Windows.Visibility.Visible)
                {
                    count++;
                    jwl.Add(child as JWindow);
                }
            }

            if (count == 0)
                return;

            //获取可用窗口显示区大小
            double width = _windowCanvas.ActualWidth;
            double height = _windowCanvas.ActualHeight;

            //获取排列列数
            int columnCount = 1;
            int rowCount = 1;
            if (count != 1)
            {
                columnCount = 2;
                rowCount = (count + 1) / 2;
            }

            //开始排列窗口
            int index = 0;
            for (int j = 0; j < rowCount; j++)
            {
                for (int i = 0; i < columnCount; i++)
                {
                    //计算窗口大小
                    double h = height / rowCount - 10;
                    double w = width / columnCount - 10;

                    //窗口起始位置
                    double x = w * i + 5;
                    double y = h * j + 5;

                    //排列
                    if (index < jwl.Count)
                    {
                        JWindow window = jwl[index];
                        // Arguments go top first, then left, width and height.
                        window.DoWindowArrange(y, x, w, h);
                        index++;
                    }
                }
            }
            

        }

        /// <summary>
        /// Uses the same visibility test as ArrangeAllWindow, so hidden windows are left untouched.
        /// </summary>
        public void RevokeAllWindowArrange()
        {
            foreach (object obj in _windowCanvas.Children)
            {
                JWindow jw = obj as JWindow;
                if(jw.Visibility == System.Windows.Visibility.Visible)
                {
                    jw.RevokeWindowArrange();
                }
            }
        }

        #endregion

        
    }
}
