/*
 * Shows a user's icon inside a rounded border, with a hover panel holding quit and switch-user
 * buttons. The panel appears only when the avatar is exactly 40 high. The layout properties are
 * read once, on Loaded, so they must be set before the control is shown. Loaded also starts a
 * 60-second DispatcherTimer that calls the authentication service for User. Unloaded stops that
 * timer. Both service calls use a new proxy each time and ignore failures.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using QuaraDex.JPlan.RIA.Helper;
using System.Windows.Threading;
using QuaraDex.JPlan.DTO.Authentication;
using QuaraDex.JPlan.IRIA;

namespace QuaraDex.JPlan.RIA.Message
{
    /// <summary>
    /// 用户头像控件
    /// </summary>
    public partial class Avatar : UserControl
    {
        #region 构造函数和变量属性
        public Avatar()
        {
            InitializeComponent();

            // On by default. Ticks check this flag, so turning it off later silences polling
            // without stopping the timer.
            this.IsEnableTimerForOnLine = true;

            Button btnQuit = new Button();
            btnQuit.Content = "退出";
            btnQuit.Click += (obj,args)=>{
                // Quitting closes the application's main window directly.
                Application.Current.MainWindow.Close();
            };
            this.spOperate.Children.Add(btnQuit);

            Button btnRelogin = new Button();
            btnRelogin.Content = "切换用户";
            btnRelogin.Click += (obj, args) => {
                LoginHelper.DoReLogin();
            };
            this.spOperate.Children.Add(btnRelogin);

            this.Loaded += new RoutedEventHandler(Avatar_Loaded);
            // Polling stops while the avatar is off screen; the next Loaded starts a new timer.
            this.Unloaded += (obj, args) =>
            {
                if (timer != null) timer.Stop();
            };
        }

        private void Avatar_Loaded(object sender, RoutedEventArgs e)
        {
            // The whole setup is inside an empty catch. An exception, for example from a malformed
            // IconPath, silently skips the steps after it, the timer included.
            try
            {
                // With no User set, nothing is styled and no timer starts.
                if (this.User != null)
                {
                    // Zero counts as unset and is replaced by the defaults of 8 and 5, so a zero
                    // radius or padding cannot be requested.
                    if (this.AvatarCornerRadius == 0)
                        this.AvatarCornerRadius = 8;
                    if (this.AvatarPadding == 0)
                        this.AvatarPadding = 5;

                    this.imgOfIcon.Visibility = Visibility.Visible;
                    this.border.CornerRadius = new CornerRadius(this.AvatarCornerRadius);
                    this.border.Width = this.AvatarWidth;
                    this.border.Height = this.AvatarHeight;
                    this.border.Padding = new Thickness(this.AvatarPadding);

                    if (this.User.IconPath != null)
                    {
                        // IconPath is taken as a relative URI. With a null path the XAML source
                        // stays as it is.
                        this.imgOfIcon.Source = new BitmapImage(new Uri(this.User.IconPath, UriKind.Relative));
                    }

                    // Every 60 s the avatar of the logged-in user also sends a keep-alive before
                    // querying status; other users' avatars only query. A timer from an earlier
                    // load is stopped first, so only one polls.
                    if (timer != null) timer.Stop();
                    timer = new DispatcherTimer();
                    timer.Interval = new TimeSpan(0, 0, 60);
                    timer.Tick += (oo, ee) =>
                    {
                        if (this.IsEnableTimerForOnLine)
                        {
                            // Users are matched by SoleName against the static
                            // CurrentUser.CurrentLoginUser, read anew on every tick, so switching
                            // user changes which avatar sends keep-alives.
                            if (this.User.SoleName == CurrentUser.CurrentLoginUser.SoleName)
                            {
                                KeepOnLine();
                                CheckIsOnLine();
                            }
                            else
                            {
                                CheckIsOnLine();
                            }
                        }
                    };
                    timer.Start();
                }
            }
            catch 
            {
            }
        }

        /// <summary>
        /// 是否显示在线状态
        /// </summary>
        public bool IsShowOnLineStatus
        {
            get;
            set;
        }

        /// <summary>
        /// 是否启用计时器为刷新是否在线
        /// </summary>
        public bool IsEnableTimerForOnLine { get; set; }

        /// <summary>
        /// 用户信息
        /// </summary>
        public UserDTO User { get; set; }

        /// <summary>
        /// 宽度
        /// </summary>
        public double AvatarWidth { get; set; }

        /// <summary>
        /// 高度
        /// </summary>
        public double AvatarHeight { get; set; }

        /// <summary>
        /// 圆角大小
        /// </summary>
        public double AvatarCornerRadius { get; set; }

        /// <summary>
        /// 内填充
        /// </summary>
        public double AvatarPadding { get; set; }

        /// <summary>
        /// Replaced on every Loaded and stopped on Unloaded. It is null until the first load with a
        /// User.
        /// </summary>
        private DispatcherTimer timer;
        #endregion

        private void KeepOnLine()
        {
            try
            {
                // A new proxy is made for each call, and the completion handler is empty, so the
                // keep-alive result and errors are dropped.
                ServiceProxy.AuthenticationService.AuthenticationServiceClient proxy = new ServiceProxy.AuthenticationService.AuthenticationServiceClient();
                proxy.KeepOnLineCompleted += (s, e) =>
                {
                };
                proxy.KeepOnLineAsync(this.User.SoleName);
            }
            catch { }
        }

        private void CheckIsOnLine()
        {
            try
            {
                ServiceProxy.AuthenticationService.AuthenticationServiceClient proxy = new ServiceProxy.AuthenticationService.AuthenticationServiceClient();
                proxy.IsOnLineCompleted += (s, e) =>
                {
                    // Both branches are empty, so the online result does not change this control.
                    if (e.Error == null && e.Result)
                    {
                    }
                    else
                    {
                    }
                };
                proxy.IsOnLineAsync(this.User.SoleName);
            }
            catch { }
        }

        private void LayoutRoot_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            // The panel is tied to an exact AvatarHeight of 40. Avatars of any other height never
            // show the quit and switch-user buttons.
            if (this.AvatarHeight == 40)
            {
                this.spOperate.Visibility = Visibility.Visible;
            }
        }

        private void LayoutRoot_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            if (this.AvatarHeight == 40)
            {
                this.spOperate.Visibility = Visibility.Collapsed;
            }
        }

        private void btnQuit_Click(object sender, RoutedEventArgs e)
        {

            // Does the same as the constructor's quit lambda.
            App.Current.MainWindow.Close();        //关闭主窗体
        }
    }
}
