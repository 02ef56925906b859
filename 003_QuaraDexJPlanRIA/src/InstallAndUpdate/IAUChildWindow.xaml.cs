/*
 * Dialog that starts a check for a newer client version as soon as it is built. Once the check
 * completes without error, it switches from its updating view to a result view with the OK button.
 * Operation tells the caller whether a new version was downloaded, and the OK and Cancel buttons
 * close the window through DialogResult.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

using System.Windows.Browser;
using System.Runtime.InteropServices.Automation;

namespace QuaraDex.JPlan.RIA.InstallAndUpdate
{
    public partial class IAUChildWindow : ChildWindow
    {

        /// <summary>
        /// True after a successful check found and downloaded an update, and false after one found
        /// none. It keeps its default of false while the check is running or if the check fails.
        /// </summary>
        public bool Operation { get; set; }

        public IAUChildWindow()
        {
            InitializeComponent();
            Application.Current.InstallStateChanged += new EventHandler(Current_InstallStateChanged);
            // Both handlers are attached before the update check starts, so its completion event
            // cannot be raised before anything listens.
            Application.Current.CheckAndDownloadUpdateCompleted += new CheckAndDownloadUpdateCompletedEventHandler(
                Current_CheckAndDownloadUpdateCompleted);
            Application.Current.CheckAndDownloadUpdateAsync();
            // Opened from the login's install button, a user action, so the client may install itself.
            if (Application.Current.InstallState == InstallState.NotInstalled)
                Application.Current.Install();
        }

        private void Current_CheckAndDownloadUpdateCompleted(object sender, CheckAndDownloadUpdateCompletedEventArgs e)
        {
            // When the check reports an error nothing changes: the updating view stays on screen
            // and OK stays hidden.
            if (e.Error == null)
            {
                if (e.UpdateAvailable)
                {
                    Operation = true;
                    UpdateStatusTextBlock.Text = "新版本已下载、安装成功！请重新启动！";
                }
                else
                {
                    UpdateStatusTextBlock.Text = "无更新！";
                    Operation = false;
                }

                UpdatingGrid.Visibility = Visibility.Collapsed;
                UpdatedGrid.Visibility = Visibility.Visible;
                OKButton.Visibility = Visibility.Visible ;
                return;
            }
        }

        private void Current_Exit(object sender, EventArgs e)
        {
            dynamic shell = AutomationFactory.CreateObject("WScript.Shell");
            using (shell)
            {
            }
        }

        private void Current_InstallStateChanged(object sender, EventArgs e)
        {
            switch (Application.Current.InstallState)
            {
                case InstallState.Installing:
                    break;
                case InstallState.Installed:
                    break;
                default:
                    return;
            }
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

    }
}
