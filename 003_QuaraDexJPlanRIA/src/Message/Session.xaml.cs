/*
 * Shows a collapsible list of message sessions. The constructor hooks the toggle image's click and
 * starts an asynchronous load that adds a title string, built by MsgHelper, for each session of
 * the logged-in user. Each click flips IsExanded, swaps the toggle image, and shows or collapses
 * the list.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.Windows.Media.Imaging;
using Telerik.Windows.Controls;
using QuaraDex.JPlan.DTO.Message;
using QuaraDex.JPlan.RIA.Helper;
using QuaraDex.JPlan.RIA.ServiceProxy.MessageService;
namespace QuaraDex.JPlan.RIA.Message
{
    public partial class Session : UserControl
    {
        /// <summary>
        /// Starts false, so the first click takes the expand branch.
        /// </summary>
        bool IsExanded = false;
        public Session()
        {
            InitializeComponent();
            this.imageExand.MouseLeftButtonDown += new MouseButtonEventHandler(imageExand_MouseLeftButtonDown);
            BindSession();
        }

        void imageExand_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
           
            string imageUrl = string.Empty;
            // Expanded: collapse the list and show exand.jpg. Collapsed: show the list and show
            // subexand.jpg.
            if (IsExanded)
            {
                imageUrl = "/QuaraDex.JPlan.RIA;component/Themes/Image/exand.jpg";
                IsExanded = false;
                SetExandOff();

            }
            else
            {
                imageUrl = "/QuaraDex.JPlan.RIA;component/Themes/Image/subexand.jpg";
                IsExanded = true;
                SetExandOn();
            }
            // The relative URI points at an image resource inside the QuaraDex.JPlan.RIA assembly.
            this.imageExand.Source = new BitmapImage(new Uri(imageUrl, UriKind.Relative));
        }

        private void SetExandOn()
        {
            this.sessionList.Visibility = Visibility.Visible;
        }
        private void SetExandOff()
        {
            this.sessionList.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// Loads the logged-in user's sessions, newest first.
        /// </summary>
        private void BindSession()
        {
            MessageServiceClient proxy = new MessageServiceClient();
            // The handler is attached before the async call so the completion is not missed;
            // titles are appended in the order the service returns them.
            proxy.GetMessageSessionsCompleted += (o, e) =>
            {
                foreach (MessageSessionDTO session in e.Result)
                    this.sessionList.Items.Add(MsgHelper.GetSessionTitle(session));
            };
            // A new proxy is created on each call, and sessions are requested by the user's
            // SoleName.
            proxy.GetMessageSessionsAsync(CurrentUser.CurrentLoginUser.SoleName);
        }
    }
}
