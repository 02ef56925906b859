using System;
using System.Windows;
using System.Windows.Controls;
using QuaraDex.JPlan.RIA.Message;

namespace QuaraDex.JPlan.RIA
{
    /// <summary>
    /// Top and Center (with the Desktop) are built at once, so that they are laid out before the
    /// caches report loaded; the Login covers them until the user has logged in.
    /// </summary>
    public partial class MainPage : UserControl
    {
        public MainPage()
        {
            InitializeComponent();
            login.LoginSuccessed += Login_LoginSuccessed;
            LoginHelper.ReLoginEventHandler += LoginHelper_ReLogin;
        }

        void Login_LoginSuccessed(object sender, EventArgs e)
        {
            LayoutRoot.Children.Remove((UIElement)sender);
            MsgCenter.Register();
        }

        void LoginHelper_ReLogin(object sender, LoginHelper.ReLoginEventArgs e)
        {
            Login relogin = new Login();
            Grid.SetRowSpan(relogin, 2);
            relogin.LoginSuccessed += Login_LoginSuccessed;
            LayoutRoot.Children.Add(relogin);
        }
    }
}
