/*
 * Event data for a finished child-form build: it carries the built IChildForm and whatever extra
 * object the caller passed through, both settable after construction.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using QuaraDex.JPlan.IRIA;
using QuaraDex.JPlan.RIA.Desktop;

namespace QuaraDex.JPlan.RIA.Desktop
{
    public class BuildChildFormCompletedEventArgs : EventArgs
    {
        private IChildForm childForm;
        /// <summary>
        /// Passed through untouched; this class never reads or checks it, so it may be null.
        /// </summary>
        private object customArgs;

        public BuildChildFormCompletedEventArgs(IChildForm childForm, object customArgs)
        {
            this.ChildForm = childForm;
            this.CustomArgs = customArgs;
        }

        public IChildForm ChildForm
        {
            get { return childForm; }
            set { childForm = value; }
        }

        public object CustomArgs
        {
            get { return customArgs; }
            set { customArgs = value; }
        }
    }
}
