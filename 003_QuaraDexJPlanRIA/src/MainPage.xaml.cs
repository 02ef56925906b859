using System;
using System.Windows;
using System.Windows.Controls;
using QuaraDex.JPlan.RIA.Desktop;
using QuaraDex.JPlan.RIA.Helper;
using QuaraDex.JPlan.RIA.Message;
using QuaraDex.JPlan.RIA.UserPersonality;

namespace QuaraDex.JPlan.RIA
{
    /// <summary>
    /// Top and Center (with the Desktop) are built at once, so that they are laid out before the
    /// caches report loaded; the Login covers them until the user has logged in.
    /// </summary>
    public partial class MainPage : UserControl
    {
        private Login loggedIn;

        public MainPage()
        {
            InitializeComponent();
            login.LoginSuccessed += Login_LoginSuccessed;
            LoginHelper.ReLoginEventHandler += LoginHelper_ReLogin;
        }

        void Login_LoginSuccessed(object sender, EventArgs e)
        {
            loggedIn = (Login)sender;
            LayoutRoot.Children.Remove(loggedIn);
            MsgCenter.Register();

            // First login: the user chooses a personality template before going on.
            if (CurrentUser.CurrentLoginUser.UserPersonality == null)
            {
                UserPersonalityChooseWindow chooser = new UserPersonalityChooseWindow();
                chooser.OnChoosed += (o, args) => CurrentUser.Current.UpdatePersonality(args.UserPersonality);
                chooser.ShowDialog();
            }
        }

        /// <summary>
        /// The previous user goes offline, stops receiving messages here and leaves no window
        /// open; a new Login covers the layout, which rebuilds when the next user has logged in.
        /// </summary>
        void LoginHelper_ReLogin(object sender, LoginHelper.ReLoginEventArgs e)
        {
            loggedIn.CloseSession();
            MsgCenter.Unregister();
            DesktopManager.Current.CloseAllWindow();

            Login relogin = new Login();
            Grid.SetRowSpan(relogin, 2);
            relogin.LoginSuccessed += Login_LoginSuccessed;
            LayoutRoot.Children.Add(relogin);
        }
    }
}
