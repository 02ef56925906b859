/*
 * Broadcasts a re-login request through a static event: DoReLogin raises ReLoginEventHandler with
 * a null sender and an empty PreArgs string. It does nothing when no handler is attached.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace QuaraDex.JPlan.RIA
{
    public class LoginHelper
    {
        public static event EventHandler<ReLoginEventArgs> ReLoginEventHandler;


        /// <summary>
        /// 自定义,处理EventArgs 参数类
        /// </summary>
        public class ReLoginEventArgs : EventArgs
        {
            private string _preArgs;

            public ReLoginEventArgs(string preArgs)
            {
                this.PreArgs = preArgs;
            }

            public string PreArgs
            {
                get { return _preArgs; }
                set { _preArgs = value; }
            }
        }

        public static void DoReLogin()
        {
            // The null check keeps a call with no subscribers from throwing a
            // NullReferenceException.
            if (ReLoginEventHandler != null)
            {
                ReLoginEventHandler(null, new ReLoginEventArgs(""));
            }
        }
    }
}
