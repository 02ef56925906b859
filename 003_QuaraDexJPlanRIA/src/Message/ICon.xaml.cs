using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using QuaraDex.JPlan.RIA.Cache;
using System.Windows.Media.Imaging;

namespace QuaraDex.JPlan.RIA.Message
{
    public partial class ICon : UserControl
    {
        /// <summary>
        /// Another user's icon shows that user's online status; the logged-in user's own icon
        /// always shows online, whether the name was set through the setter or by binding.
        /// </summary>
        private static void UserNamePropertyChangedCallback(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {

            if (args.NewValue != null && (string)args.NewValue != Helper.CurrentUser.CurrentLoginUser.SoleName)
            {
                ICon c = (ICon)obj;

                bool isonline = OnLineUserManage.GetUserIsOnLine(args.NewValue.ToString());
                if (isonline)
                {
                    c.SetImage("OnLine2");
                }
                else
                {
                    c.SetImage("OffLine2");
                }
            }
            else if (args.NewValue != null)
            {
                ((ICon)obj).SetImage("OnLine2");
            }


        }

        /// <summary>
        /// Binding sets the dependency property directly and skips this setter; the property
        /// changed callback sets the icon in both cases.
        /// </summary>
        public string UserName
        {
            get { return (string)GetValue(UserNameProperty); }
            set { 
                SetValue(UserNameProperty, value);
                if (UserName == Helper.CurrentUser.CurrentLoginUser.SoleName)
                {
                    this.SetImage("OnLine2");
                }

            }
        }

        public static readonly DependencyProperty UserNameProperty =
            DependencyProperty.Register("UserName", typeof(string), typeof(ICon), new PropertyMetadata(UserNamePropertyChangedCallback));

        public ICon()
        {
            this.InitializeComponent();

            // The icon listens to the static event only while it is on screen, so a discarded icon
            // is not kept alive by OnLineUserManage.
            statusUpdated = new EventHandler<OnLineUserManage.UpdateEventArgs>((o, args) =>
            {
                if (args.UserName != ""  && args.UserName == this.UserName)
                {
                    // ActionType values other than "on" and "off" leave the image unchanged.
                    if (args.ActionType == "on")
                    {
                        this.SetImage("OnLine2");
                    }
                    else if (args.ActionType == "off")
                    {
                        this.SetImage("OffLine2");
                    }


                }

   
            });
            this.Loaded += (o, e) =>
            {
                OnLineUserManage.UserOnLineStatusUpdateEvent -= statusUpdated;
                OnLineUserManage.UserOnLineStatusUpdateEvent += statusUpdated;
            };
            this.Unloaded += (o, e) => OnLineUserManage.UserOnLineStatusUpdateEvent -= statusUpdated;
        }

        private EventHandler<OnLineUserManage.UpdateEventArgs> statusUpdated;

        /// <summary>
        /// Title:SetImage
        /// Description:显示不同的状态图片
        /// </summary>
        /// <param name="imageName"></param>
        public void SetImage(string imageName)
        {
            // The tooltip follows the image name: any name containing "Off" counts as offline, and
            // every other name as online.
            if(imageName.Contains("Off")==true){
                ToolTipService.SetToolTip(this.image1, "离线");
            }
            else
            {
                ToolTipService.SetToolTip(this.image1, "在线");
            }
            this.image1.Source = new BitmapImage(new Uri("/QuaraDex.JPlan.RIA;component/Themes/Image/" + imageName + ".png", UriKind.RelativeOrAbsolute));
        }
    }
}
