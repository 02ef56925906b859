/*
 * Keeps the logged-in user in a lazily created singleton, backed by isolated-storage application
 * settings under the keys "User" and "RemeberPassWord". SetUser wipes all settings, stores the
 * user and an optional password, saves, marks the instance loaded and raises OnLoaded. GetUser and
 * GetRememberPwd read those keys back. UpdatePersonality changes the static CurrentLoginUser at
 * once, but replaces the stored user only after the service call reports no error.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO.IsolatedStorage;
using QuaraDex.JPlan.DTO.Authentication;
using QuaraDex.JPlan.RIA.ServiceProxy.AuthenticationService;
using System.ComponentModel;

namespace QuaraDex.JPlan.RIA.Helper
{
    public class CurrentUser
    {
        /// <summary>
        /// 当前初始化完成事件
        /// </summary>
        public event EventHandler OnLoaded;

        /// <summary>
        /// Shared by the static and instance members, so every path reads and writes the same
        /// per-application store.
        /// </summary>
        private static IsolatedStorageSettings userSettings = IsolatedStorageSettings.ApplicationSettings;
        private static CurrentUser _current;
        public static UserDTO CurrentLoginUser { get; set; }
        public bool IsLoaded = false;

        public static CurrentUser Current
        {
            get
            {
                // Created on first access; later reads return the same instance.
                if (_current == null)
                    _current = new CurrentUser();
                return _current;
            }
        }

        public void SetUser(UserDTO user, String password)
        {
            // Clearing first means a password remembered at an earlier login is dropped when an
            // empty password is passed, because only a non-empty one is stored again.
            userSettings.Clear();
            userSettings.Add("User", user);          
            if (password != "")
            {
                if (userSettings.Contains("RemeberPassWord"))
                {
                    userSettings.Remove("RemeberPassWord");
                }
                userSettings.Add("RemeberPassWord", password);
            }
            CurrentLoginUser = user;            
            userSettings.Save();
            IsLoaded = true;

            if (this.OnLoaded != null)
                this.OnLoaded(this, new EventArgs()); 
        }


        public String GetRememberPwd()
        {
            String pwdStr = String.Empty;
            if (userSettings.Contains("RemeberPassWord"))
            {
                pwdStr = userSettings["RemeberPassWord"].ToString();
            }
            return pwdStr;
        }

        #region 修改用户的个性化设置
        /// <summary>
        /// 修改用户的个性化设置
        /// </summary>
        /// <param name="userPersonalityDTO"></param>
        public void UpdatePersonality(UserPersonalityDTO userPersonalityDTO)
        {
            // Set before the call, so the DTO sent to the service already carries the new
            // personality.
            CurrentLoginUser.UserPersonality = userPersonalityDTO;
            AuthenticationServiceClient proxy = new AuthenticationServiceClient();

            proxy.ModifyUserPersonalityCompleted += new System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs>((object o, AsyncCompletedEventArgs eventargs) => 
            {
                if (eventargs.Error == null)
                {
                    // Only the stored user is replaced; a remembered password stays.
                    userSettings.Remove("User");
                    userSettings.Add("User", CurrentLoginUser);
                }                
            });

            proxy.ModifyUserPersonalityAsync(CurrentLoginUser);
        }
        #endregion

        public static UserDTO GetUser()
        {            
            UserDTO user = null;
            // Any stored entry makes it look up "User"; right after SetUser there is at least that
            // entry, while an empty store returns null.
            if (userSettings.Count > 0)
            {
                user = userSettings["User"] as UserDTO; 
            }
            return user;
        }

        public static void ClearUser()
        {
            userSettings.Clear();
        }

    }

}
