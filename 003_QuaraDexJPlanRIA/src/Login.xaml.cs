/*
 * Drives the login screen. A full form takes a user name and password, and a quick panel asks only
 * for the password of a stored user. Both paths go through CheckLoginByUserNameAndPwd, which makes
 * a fresh authentication proxy, wires its completion and push handlers and starts the asynchronous
 * login. A successful reply stores the user, with or without the password depending on the
 * matching remember box, then raises LoginSuccessed. CurrentClickButtonName records which path
 * started the attempt, and the service field keeps the proxy for CloseSession.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.ComponentModel;
using QuaraDex.JPlan.RIA.ServiceProxy.AuthenticationService;
using QuaraDex.JPlan.RIA.Cache;
using QuaraDex.JPlan.RIA.Helper;
using System.Windows.Media.Imaging;
using QuaraDex.JPlan.RIA.InstallAndUpdate;

namespace QuaraDex.JPlan.RIA
{
    public partial class Login : UserControl
    {
        public event EventHandler LoginSuccessed;
        private const string DefaultIconUrl = "/Resources/UserIcon/NewUser.png";
        /// <summary>
        /// Holds "LoginButton" or "LoginButton1". Both the click and the Enter paths set it before
        /// each attempt, and the asynchronous reply reads it later to choose which remember box
        /// applies.
        /// </summary>
        private string CurrentClickButtonName = string.Empty;
        /// <summary>
        /// Replaced on every login attempt, so CloseSession acts on whichever proxy was made last.
        /// </summary>
        private AuthenticationServiceClient service;

        public Login()
        {
            InitializeComponent();
            PassWordTextBox.KeyDown += PassWordTextBox_KeyDown;
            PassWordTextBox1.KeyDown += PassWordTextBox_KeyDown1;
            InitialImage();
        }

        private void InitialImage()
        {
            // When a stored user exists, the quick panel is filled with that user's icon, name and
            // remembered password; otherwise the icon area is collapsed.
            QuaraDex.JPlan.DTO.Authentication.UserDTO CurrentUserDTO = Helper.CurrentUser.GetUser();
            if ( CurrentUserDTO != null)
            {
                // A null IconPath falls back to DefaultIconUrl, and both branches also set the
                // anonymous icons to the default.
                if (CurrentUserDTO.IconPath != null)
                {
                    string Url = CurrentUserDTO.IconPath;
                    BigIconImg.Source = new BitmapImage(new Uri(Url, UriKind.Relative));
                    SmallIconImg.Source = new BitmapImage(new Uri(Url, UriKind.Relative));
                    DisplayAnonymousIconImg();
                }
                else
                {
                    BigIconImg.Source = new BitmapImage(new Uri(DefaultIconUrl, UriKind.Relative));
                    SmallIconImg.Source = new BitmapImage(new Uri(DefaultIconUrl, UriKind.Relative));
                    DisplayAnonymousIconImg();
                }
                UserNametextBlock.Text = CurrentUserDTO.DisplayName;
                UserCurrencyTextBlock.Text = CurrentUserDTO.DisplayName;
                // The hidden block keeps SoleName, which CheckLogin1 sends as the user name, while
                // the visible blocks show DisplayName.
                UserTextBlockHidden.Text = CurrentUserDTO.SoleName;
                PassWordTextBox1.Password = QuaraDex.JPlan.RIA.Helper.CurrentUser.Current.GetRememberPwd();
                // Ticks the remember box only when a remembered password was filled in.
                cbRemeberPwd.IsChecked = (PassWordTextBox1.Password != "") ? true : false;
            }
            else
            {
                // With no stored user, collapsing the border and zeroing the icon column width and
                // row height hides the icon panel.
                GlassBorder1.Visibility = Visibility.Collapsed;
                columnIcon.MaxWidth = 0;
                rowIcon.MinHeight = 0;
            }
        }

        private void DisplayAnonymousIconImg()
        {
            SmallAnonymousIconImg.Source = new BitmapImage(new Uri(DefaultIconUrl, UriKind.Relative));
            BigAnonymousIconImg.Source = new BitmapImage(new Uri(DefaultIconUrl, UriKind.Relative));
        }

        private void PassWordTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                CurrentClickButtonName = "LoginButton";
                LoginAction();
            }
        }

        private void PassWordTextBox_KeyDown1(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                CurrentClickButtonName = "LoginButton1";
                LoginAction1();
            }
        }

        private void LoginButton_Click(object sender, RoutedEventArgs e)
        {
            CurrentClickButtonName = "LoginButton";
            LoginAction();
        }
        private void LoginButton1_Click(object sender, RoutedEventArgs e)
        {
            CurrentClickButtonName = "LoginButton1";
            LoginAction1();
        }

        private void LoginAction()
        {
            // Both fields must be non-empty before the server is called; otherwise only a message
            // is shown.
            if (UserNameTextBox.Text == "" || PassWordTextBox.Password == "") MessageBox.Show("请输入用户名，密码!");
            else CheckLogin();
        }

        private void CheckLogin()
        {
            CheckLoginByUserNameAndPwd(UserNameTextBox.Text, PassWordTextBox.Password);
        }

        private void LoginAction1()
        {
            // Only the password is checked here, because the user name comes from the stored user.
            if (PassWordTextBox1.Password == "") MessageBox.Show("请输入密码!");
            else CheckLogin1();
        }

        private void CheckLogin1()
        {
            CheckLoginByUserNameAndPwd(UserTextBlockHidden.Text, PassWordTextBox1.Password);
        }

        private void CheckLoginByUserNameAndPwd(string username, string password)
        {
            // A fresh proxy per attempt means the handlers wired below belong to this attempt
            // only; earlier proxies keep their own handlers.
            service = new AuthenticationServiceClient();
            #region 登录
            service.LoginCompleted += (o, e) =>
            {
                // A transport or service error shows the failure message. A null Result with no
                // error means the credentials were rejected.
                if (e.Error == null)
                {
                    if (e.Result == null)
                    {
                        MessageBox.Show("用户名或密码错误！");
                    }
                    else
                    {
                        // The quick panel (LoginButton1) pairs with cbRemeberPwd, the box that
                        // InitialImage ticks, and the full form (LoginButton) pairs with
                        // cbRemeberPwd1. A ticked match stores the typed password; anything else
                        // stores an empty one, so no password is remembered.
                        if ((cbRemeberPwd.IsChecked.Value && CurrentClickButtonName == "LoginButton1") || (cbRemeberPwd1.IsChecked.Value && CurrentClickButtonName == "LoginButton"))
                        {
                            QuaraDex.JPlan.RIA.Helper.CurrentUser.Current.SetUser(e.Result, password);
                        }
                        else
                        {
                            QuaraDex.JPlan.RIA.Helper.CurrentUser.Current.SetUser(e.Result, "");
                        }
                        LoginSuccessed(this,new EventArgs());
                    }
                }
                else
                {
                    MessageBox.Show("登录失败！");
                }
            };
            service.LoginAsync(username, password);
            #endregion
            #region 登录时获取当前登入者及机构信息

            // These push handlers update the authentication cache with the user and organization
            // the server sends. A reply with an error leaves the cache as it was.
            service.ReturnUserReceived += (o, args) =>
            {
                if (args.Error == null)
                {
                    AuthenticationCacheManager.Current.UpdateUser(args.userDTO);
                }
            };

            service.ReturnOrganizationReceived += (o, args) =>
            {
                if (args.Error == null)
                {
                    AuthenticationCacheManager.Current.UpdateOu(args.ouDTO);
                }
            };
            #endregion
            #region 登录时增加的事件

            // Online and offline notices are passed to OnLineUserManage as "on" and "off",
            // together with the user name.
            service.AddOnLineUserReceived += (o, args) =>
            {
                if (args.Error == null)
                {
                    OnLineUserManage.DoEvent(args.userName, "on");
                }
            };
            #endregion
            #region 退出时调用的事件

            service.RemoveOnLineUserReceived += (o, args) =>
            {
                if (args.Error == null)
                {
                    OnLineUserManage.DoEvent(args.userName, "off");
                }
            };
            #endregion
        }

        /// <summary>
        /// Closes the session that logged in, so the server takes the user offline.
        /// </summary>
        public void CloseSession()
        {
            service.CloseAsync();
        }

        private void buttonChange_Click(object sender, RoutedEventArgs e)
        {
            this.myStoryboard.Begin();
        }

        private void UserButton1_Click(object sender, RoutedEventArgs e)
        {
            this.myStoryboard2.Begin();
        }

        private void UserButton2_Click(object sender, RoutedEventArgs e)
        {
            this.myStoryboard1.Begin();
            UserNameTextBox.Focus();
        }

        private void TextBlock_MouseLeftButtonUp_1(object sender, MouseButtonEventArgs e)
        {
            this.myStoryboard1.Begin();
            UserNameTextBox.Focus();
        }
        private void TextBlock_MouseLeftButtonUp_2(object sender, MouseButtonEventArgs e)
        {
            this.myStoryboard2.Begin();
        }

        private void UserNameTextBox_KeyUp(object sender, KeyEventArgs e)
        {
            // DisplayInitName acts as a placeholder: it is shown while the user name box is empty
            // and hidden once text is typed.
            if (string.IsNullOrEmpty(UserNameTextBox.Text))
                DisplayInitName.Visibility = Visibility.Visible;
            else
                DisplayInitName.Visibility = Visibility.Collapsed;
        }

        private void DisplayInitName_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            UserNameTextBox.Focus();
        }

        private void InstallButton_Click(object sender, RoutedEventArgs e)
        {
            IAUChildWindow iauWindow = new IAUChildWindow();
            iauWindow.Closed += new EventHandler(iauWindow_Closed);
            iauWindow.Width = 340;
            iauWindow.Height = 260;
            iauWindow.Show();
        }
        void iauWindow_Closed(object sender, EventArgs e)
        {
            IAUChildWindow iauWindow = (IAUChildWindow)sender;
            // If Operation is set on the install window when it closes, the main window is closed
            // as well.
            if (iauWindow.Operation) Application.Current.MainWindow.Close();
        }
    }
}
