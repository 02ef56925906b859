/*
 * Lets a user change a password in a child window hosted by an IDesktopManager. InitForm picks the
 * target user. SaveButton_Click validates the three password boxes, then chains service calls: it
 * has the service hash the old password and compares the result with the stored hash, then sends
 * the modified DTO. On success it requests a hash of the new password and closes the window. The
 * IChildForm members give the host a fixed id and title and a 400 by 200 default size.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using QuaraDex.JPlan.IRIA;
using QuaraDex.JPlan.RIA.ServiceProxy.AuthenticationService;
using QuaraDex.JPlan.DTO.Authentication;

namespace QuaraDex.JPlan.RIA.UserAndOu
{
    public partial class ResetPasswordControl : UserControl, IChildForm
    {
        public IDesktopManager CurrentDesktopManager { get; set; }
        /// <summary>
        /// Target user. It stays null until InitForm runs, and the save path reads its Password, so
        /// InitForm has to be called before Save is clicked.
        /// </summary>
        private UserDTO userDto = null;
        private double? defaultWidth = 400;
        private double? defaultHeight = 200;
        public ResetPasswordControl()
        {
            InitializeComponent();
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            CurrentDesktopManager.CloseWindow(this);
        }

        private void SaveButton_Click(object sender, RoutedEventArgs e)
        {
            string oldPasswordString = OldPasswordBox.Password;
            string firstPasswordString = FirstPasswordBox.Password;
            string resetPasswordString = ResetPasswordBox.Password;

            // Checks run in order and stop at the first failure: old password, new password,
            // confirmation, then whether new and confirmation match. Each failure shows its own
            // message.
            if (string.IsNullOrEmpty(oldPasswordString))
            {
                MessageBox.Show("请输入旧密码");
                return;
            }
            if (string.IsNullOrEmpty(firstPasswordString))
            {
                MessageBox.Show("请输入新密码");
                return;
            }
            if (string.IsNullOrEmpty(resetPasswordString))
            {
                MessageBox.Show("请输入确认密码");
                return;
            }
            if (firstPasswordString != resetPasswordString)
            {
                MessageBox.Show("两次密码输入不一致");
                return;
            }

            AuthenticationServiceClient client = new AuthenticationServiceClient();
            client.PasswordMD5Completed += (o, eventargs) =>
                {
                    if (eventargs.Error == null)
                    {
                        // The old password is verified by comparing its service-computed hash with
                        // the stored Password as strings; a mismatch stops the save before any
                        // modify call.
                        if (this.userDto.Password != eventargs.Result.ToString())
                        {
                            MessageBox.Show("旧密码输入错误");
                            return;
                        }

                        // The DTO sent to ModifyUserPasswordAsync carries the new password in
                        // plain text, and the completion handler replaces it afterwards.
                        userDto.Password = resetPasswordString;

                        // This handler is added to the same client inside the first completion, so
                        // it is attached once per save, before the modify call starts.
                        client.ModifyUserPasswordCompleted += (oj, eve) =>
                            {
                                // The user keeps a hash, as the old-password check above compares
                                // hashes: the old one until the new one has been hashed.
                                userDto.Password = eventargs.Result.ToString();
                                if (eve.Error == null)
                                {
                                    AuthenticationServiceClient hashClient = new AuthenticationServiceClient();
                                    hashClient.PasswordMD5Completed += (oh, eh) =>
                                        {
                                            if (eh.Error == null) userDto.Password = eh.Result;
                                        };
                                    hashClient.PasswordMD5Async(resetPasswordString);
                                    // The message and the close happen right away. The hash
                                    // request completes later and updates userDto only if it
                                    // succeeds.
                                    MessageBox.Show("修改成功");
                                    CurrentDesktopManager.CloseWindow(this);
                                }
                                else
                                {
                                    MessageBox.Show("修改失败");
                                }
                            };
                        client.ModifyUserPasswordAsync(userDto);
                    }
                    else
                    {
                        MessageBox.Show("修改失败");
                    }
                };
            client.PasswordMD5Async(oldPasswordString);
        }

        #region IChildForm 成员

        /// <summary>
        /// Fixed id and title that the desktop host uses for this window.
        /// </summary>
        public string ChildFormId
        {
            get { return "MainApp_UserPassWordReset"; }
        }

        public string Title
        {
            get { return "修改密码"; }
        }

        public double? DefaultWidth
        {
            get
            {
                return defaultWidth;
            }
            set
            {
                defaultWidth = value;
            }
        }

        public double? DefaultHeight
        {
            get
            {
                return defaultHeight;
            }
            set
            {
                defaultHeight = value;
            }
        }

        /// <summary>
        /// Any non-empty argument set selects a cached user through the "CurrentlyUserId" key. That
        /// key must be present and must name a cached SoleName, or the lookup throws. With no
        /// arguments, the logged-in user is edited.
        /// </summary>
        public void InitForm(Dictionary<string, string> initArguments)
        {
            if (initArguments.Count > 0)
            {
                userDto = QuaraDex.JPlan.RIA.Cache.CacheManager.Current.CurrentAuthenticationCache.GetUser(initArguments["CurrentlyUserId"]);
            }
            else
            {
                userDto = Helper.CurrentUser.CurrentLoginUser;
            }
        }

        public string InitExpr
        {
            get;
            set;
        }

        public void OnClose()
        {
        }

        #endregion
    }
}
