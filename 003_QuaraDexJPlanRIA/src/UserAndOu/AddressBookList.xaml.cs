/*
 * Implements the child-form contract for an address-book window with a fixed form id, a fixed
 * title and a default size of 750 by 450. The grid is filled by an asynchronous
 * authentication-service call started in the constructor. InitForm and OnClose are empty, so the
 * form keeps no state across opening and closing.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using QuaraDex.JPlan.IRIA;
using System.Collections.Generic;
using QuaraDex.JPlan.RIA.ServiceProxy.AuthenticationService;

namespace QuaraDex.JPlan.RIA.UserAndOu
{
    public partial class AddressBookList : UserControl, IChildForm
    {
        /// <summary>
        /// JWindow uses this id to look up the form's cache entry for its icon.
        /// </summary>
        public string ChildFormId
        {
            get { return "MainApp_ManufacturerAddressBook"; }
        }

        private string title = "厂商通讯录";
        public string Title
        {
            get { return title; }
        }

        /// <summary>
        /// JWindow adds frame padding to these defaults, giving a 762 by 482 window before it is
        /// clamped to the canvas.
        /// </summary>
        private System.Nullable<double> defaultWidth = 750;
        /// <summary>
        /// 窗口默认的宽度
        /// </summary>
        public System.Nullable<double> DefaultWidth
        {
            get { return defaultWidth; }
            set { defaultWidth = value; }
        }

        private System.Nullable<double> defaultHeight = 450;
        /// <summary>
        /// 窗口默认的高度
        /// </summary>
        public System.Nullable<double> DefaultHeight
        {
            get { return defaultHeight; }
            set { defaultHeight = value; }
        }

        private IDesktopManager currentDesktopManager;
        public IDesktopManager CurrentDesktopManager
        {
            get { return currentDesktopManager; }
            set { currentDesktopManager = value; }
        }

        public void InitForm(Dictionary<string, string> initArguments)
        {
            
        }

        string initExpr;
        /// <summary>
        /// 用于重新打开过滤表达式的时候，重载表头
        /// </summary>
        public string InitExpr
        {
            get { return initExpr; }
            set { initExpr = value; }
        }

        /// <summary>
        /// JWindow calls this before its close animation starts.
        /// </summary>
        public void OnClose()
        {
           
        }

        public AddressBookList()
        {
            InitializeComponent();
            // The list is loaded as the form is created. The grid stays empty until the async call
            // returns; the result is bound as it comes back, and a failed call is reported.
            AuthenticationServiceClient client = new AuthenticationServiceClient();
            client.GetAddressBookListCompleted += (o, eve) =>
            {
                if (eve.Error == null)
                    AddressBookDataGrid.ItemsSource = eve.Result;
                else
                    MessageBox.Show("通讯录加载失败");
            };
            // The completion handler is attached before the call starts, so that the result is not
            // missed.
            client.GetAddressBookListAsync();

        }
    }
}
