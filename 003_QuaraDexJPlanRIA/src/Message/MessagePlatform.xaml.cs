/*
 * Hosts one child view at a time in canvas1, chosen by clicking labels: a Session view, a SendMail
 * view, or the current user's message sessions loaded into listBox1 from the message service.
 * Selecting a session in the list fetches that session's messages and shows them in a
 * SessionMessages view sized to the canvas. Each service call uses a new proxy, and its results
 * are handled in that proxy's completed handler. The IChildForm members give a fixed id, an
 * editable title and a default size of 600 by 300, and InitForm and OnClose do nothing.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using QuaraDex.JPlan.IRIA;
using QuaraDex.JPlan.DTO.Message;
using QuaraDex.JPlan.RIA.Helper;
using QuaraDex.JPlan.RIA.ServiceProxy.MessageService;

namespace QuaraDex.JPlan.RIA.Message
{
    public partial class MsgPlat : UserControl, IChildForm
    {
        public MsgPlat()
        {
            InitializeComponent();
            // The label handlers are wired after InitializeComponent, because the labels exist
            // only once it has run.
            this.lblSendMsg.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(lblSendMsg_MouseLeftButtonDown);
            this.lblMyMsgs.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(lblMyMsgs_MouseLeftButtonDown);
            this.lblShowSession.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(lblShowSession_MouseLeftButtonDown);
        }

        void lblShowSession_MouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            Session sess = new Session();
            this.AddControl(sess);
        }

        void lblSendMsg_MouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            this.AddControl(new SendMail());
        }
        /// <summary>
        /// Lists the logged-in user's sessions, newest first; each entry carries its session Id.
        /// </summary>
        void lblMyMsgs_MouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            MessageServiceClient proxy = new MessageServiceClient();
            // A new proxy on each click means the completed handlers do not pile up across clicks,
            // and the handler is attached before the call starts.
            proxy.GetMessageSessionsCompleted += (o, args) =>
            {
                // Clearing first makes a repeated click replace the list instead of appending to
                // it; each item's DataContext holds the session Id that listBox1_SelectionChanged
                // unboxes as a Guid.
                this.listBox1.Items.Clear();
                foreach (MessageSessionDTO session in args.Result)
                    this.listBox1.Items.Add(new ListBoxItem { Content = MsgHelper.GetSessionTitle(session), DataContext = session.Id });
            };
            // Sessions are requested by the SoleName of the current login user.
            proxy.GetMessageSessionsAsync(CurrentUser.CurrentLoginUser.SoleName);
        }
        #region IChildForm接口实现
        public string ChildFormId
        {
            // The id is constant, whatever the title or arguments.
            get { return "MainApp_MyMessage"; }
        }

        private string _initExpr;
        public string InitExpr
        {
            get { return _initExpr; }
            set { _initExpr = value; }
        }

        private string _title = "我的消息";
        public string Title
        {
            get { return _title; }
            set { _title = value; }
        }

        private double? _defaultWidth = 600;
        public double? DefaultWidth
        {
            get { return _defaultWidth; }
            set { _defaultWidth = value; }
        }

        private double? _defaultHeight = 300;
        public double? DefaultHeight
        {
            get { return _defaultHeight; }
            set { _defaultHeight = value; }
        }

        private IDesktopManager _currentDesktopManager;
        public IDesktopManager CurrentDesktopManager
        {
            get { return _currentDesktopManager; }
            set { _currentDesktopManager = value; }
        }

        /// <summary>
        /// Ignores its arguments.
        /// </summary>
        public void InitForm(Dictionary<string, string> initArguments)
        {

        }

        public void OnClose()
        {

        }
        #endregion
        /// <summary>
        /// Shows the selected session's messages in the order sent.
        /// </summary>
        private void listBox1_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            ListBoxItem item = this.listBox1.SelectedItem as ListBoxItem;
            // SelectedItem can be null when the selection is cleared, for example while listBox1
            // is being refilled, and then nothing is requested.
            if (item == null)
                return;
            MessageServiceClient proxy = new MessageServiceClient();
            proxy.GetMessagesBySessionCompleted += (o, args) =>
            {
                // The canvas size is read when the reply arrives, not when the item was selected.
                this.AddControl(new SessionMessages(args.Result) { Width = canvas1.ActualWidth, Height = canvas1.ActualHeight });
            };
            // The DataContext set when the list was filled is unboxed as a Guid.
            proxy.GetMessagesBySessionAsync((System.Guid)item.DataContext);
        }

        public void AddControl(UserControl uc)
        {
            // Clearing before adding keeps at most one child view in the canvas.
            this.canvas1.Children.Clear();
            this.canvas1.Children.Add(uc);
        }
    }

    /// <summary>
    /// A session's messages, one entry each: sender, time and content.
    /// </summary>
    public class SessionMessages : UserControl
    {
        /// <summary>
        /// Adds two text blocks per message in the order given: a header indented by 4 and the
        /// wrapped content indented by 12.
        /// </summary>
        public SessionMessages(IEnumerable<MessageDTO> messages)
        {
            StackPanel panel = new StackPanel();
            foreach (MessageDTO message in messages)
            {
                panel.Children.Add(new TextBlock { Text = message.Sender.DisplayName + "  " + message.SendTime.ToString("yyyy-MM-dd HH:mm:ss"), Margin = new Thickness(4, 4, 4, 0) });
                panel.Children.Add(new TextBlock { Text = message.Content, TextWrapping = TextWrapping.Wrap, Margin = new Thickness(12, 0, 4, 4) });
            }
            // The ScrollViewer lets long message lists scroll vertically within the control's
            // size.
            this.Content = new ScrollViewer { Content = panel, VerticalScrollBarVisibility = ScrollBarVisibility.Auto, BorderThickness = new Thickness(0) };
        }
    }
}
