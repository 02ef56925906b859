/*
 * Hosts a user control that fulfils IChildForm. ChildFormId and Title return the empty string on
 * every read. The default size, minimum size, desktop manager and init expression properties each
 * keep whatever a caller assigns and return it unchanged. InitForm and OnClose change nothing.
 */
using System.Collections.Generic;
using System.Windows.Controls;
using QuaraDex.JPlan.IRIA;

namespace QuaraDex.JPlan.RIA.Desktop
{
    public partial class HTMLChildForm : UserControl, IChildForm
    {
        public HTMLChildForm()
        {
            InitializeComponent();
        }

        #region IChildForm 成员

        /// <summary>
        /// Every instance reports the same empty id, so callers cannot tell two of these forms
        /// apart by this value.
        /// </summary>
        public string ChildFormId
        {
            get 
            {
                return "";
            }
        }

        public string Title
        {
            get 
            {
                return "";
            }
        }

        /// <summary>
        /// Stays null until a caller assigns a value; there is no range check, so a negative or
        /// zero width is kept as given.
        /// </summary>
        private double? defWidth;
        public double? DefaultWidth
        {
            get
            {
                return defWidth;
            }
            set
            {
                defWidth = value;
            }
        }

        private double? defHeight;
        public double? DefaultHeight
        {
            get
            {
                return defHeight;
            }
            set
            {
                defHeight = value;
            }
        }

        private double? mWidth;
        public double? MinimumWidth
        {
            get
            {
                return mWidth;
            }
            set
            {
                mWidth = value;
            }
        }

        private double? mHeight;
        public double? MinimumHeight
        {
            get
            {
                return mHeight;
            }
            set
            {
                mHeight = value;
            }
        }

        /// <summary>
        /// Only the property getter reads this field; the class itself never calls the manager.
        /// </summary>
        private IDesktopManager iDM;
        public IDesktopManager CurrentDesktopManager
        {
            get
            {
                return iDM;
            }
            set
            {
                iDM = value;
            }
        }

        /// <summary>
        /// The argument dictionary is not read, so calling this with null or any keys leaves the
        /// form as it was.
        /// </summary>
        public void InitForm(Dictionary<string, string> initArguments)
        {
           

        }

        private string iEx;
        public string InitExpr
        {
            get
            {
                return iEx;
            }
            set
            {
                iEx = value;
            }
        }

        public void OnClose()
        {
        }

        #endregion
    }
}
