/*
 * Builds the top bar of the layout once the application cache has loaded. It adds an avatar for
 * the logged-in user, a navigation bar of up to ten permitted entries, and a horizontal row
 * holding a dock and two clickable text links. The constructor subscribes to
 * CacheManager.Current.OnLoaded and also calls the handler at once when IsLoaded is already true,
 * so the bar is built whether this control is created before or after the load. Navigation entries
 * are read from AppCacheManager.Current.NavigationDictionary.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using QuaraDex.JPlan.RIA.Cache;
using QuaraDex.JPlan.RIA.Helper;
using System.Windows.Controls.Primitives;
using QuaraDex.JPlan.DTO.Authentication;
using QuaraDex.JPlan.RIA.Message;
using QuaraDex.JPlan.DTO.App;
using QuaraDex.JPlan.RIA.NaviTool;
using QuaraDex.JPlan.RIA.Desktop;

namespace QuaraDex.JPlan.RIA.Layouts
{
    public partial class Top : UserControl
    {
        public Top()
        {
            InitializeComponent();
            // Subscribing first and then checking IsLoaded covers both orders of creation and load
            // completion.
            CacheManager.Current.OnLoaded += new EventHandler(Current_OnLoaded);
            if (CacheManager.Current.IsLoaded)
                Current_OnLoaded(this, new EventArgs());
        }

        void Current_OnLoaded(object sender, EventArgs e)
        {
            Avatar avatar = new Avatar();
            avatar.User = CurrentUser.CurrentLoginUser;
            avatar.AvatarCornerRadius = 5;
            avatar.AvatarHeight = 40;
            avatar.AvatarWidth = 40;
            avatar.AvatarPadding = 3;
            this.avatarBorder.Child = avatar;

            // Copied to a list of key/value pairs so entries can be walked by index.
            var listMenu = AppCacheManager.Current.NavigationDictionary.ToList();
            var listMenus = new List<NavigationDTO>();
            // Takes at most the first ten navigation entries, in dictionary enumeration order, that
            // open a form and that the user may open; fewer if the cache holds fewer.
            for (int k = 0; listMenus.Count < 10 && k < listMenu.Count; k++)
            {
                NavigationDTO nav = listMenu[k].Value;
                // An entry qualifies when TargetFormId is neither null nor empty and it either has
                // no PermissionRule or AuthenticationHelper.Check passes it; with 15 entries of
                // which 12 qualify, the first 10 qualifying ones are kept.
                if (nav.TargetFormId != null && nav.TargetFormId != "" && (nav.PermissionRule == null || AuthenticationHelper.Check(nav.PermissionRule)))
                    listMenus.Add(nav);
            }

            // The dock comes first, followed by the service link, a separator and the help link,
            // laid out left to right.
            var stackPanel = new StackPanel();
            stackPanel.Children.Add(new SilverDock());
            // NaviBar gets only the filtered list built above.
            NaviBar.LoadNaviList(listMenus);
            TextBlock textBlockPlanServic = new TextBlock();
            textBlockPlanServic.Text = "平台客服";
            textBlockPlanServic.Width = 60;
            textBlockPlanServic.Height = 20;
            textBlockPlanServic.FontSize = 12;
            textBlockPlanServic.Foreground = new SolidColorBrush(Colors.White);
            textBlockPlanServic.VerticalAlignment = System.Windows.VerticalAlignment.Bottom;
            // The 20-pixel left margin separates the service link from the dock.
            textBlockPlanServic.Margin = new Thickness(20,0,0,0);
            textBlockPlanServic.Cursor = Cursors.Hand;
            textBlockPlanServic.MouseLeftButtonDown += new MouseButtonEventHandler(hlbPlanServic_MouseLeftButtonDown);
           
            TextBlock textBlockSplit = new TextBlock();
            textBlockSplit.Text = " | ";
            textBlockSplit.Width = 20;
            textBlockSplit.Height = 20;
            textBlockSplit.FontSize = 12;
            textBlockSplit.Foreground = new SolidColorBrush(Colors.White);
            textBlockSplit.VerticalAlignment = System.Windows.VerticalAlignment.Bottom;
           

            TextBlock textBlockHelp = new TextBlock();
            textBlockHelp.Text = "帮助";
            textBlockHelp.Width = 40;
            textBlockHelp.Height = 20;
            textBlockHelp.FontSize = 12;
            textBlockHelp.Foreground = new SolidColorBrush(Colors.White);
            textBlockHelp.VerticalAlignment = System.Windows.VerticalAlignment.Bottom;
            textBlockHelp.Cursor = Cursors.Hand;
            textBlockHelp.MouseLeftButtonDown += new MouseButtonEventHandler(hlbHelp_MouseLeftButtonDown);

            stackPanel.Children.Add(textBlockPlanServic);
            stackPanel.Children.Add(textBlockSplit);
            stackPanel.Children.Add(textBlockHelp);

            stackPanel.Orientation = System.Windows.Controls.Orientation.Horizontal;
            // Replaces whatever the container held, so running the handler again rebuilds the row
            // instead of appending.
            this.TopMenuContainer.Child = stackPanel;  

        }

        private void hlbHelp_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {

            // Opens a window with both arguments empty.
            DesktopManager.Current.OpenWindow("", "");
        }

        private void hlbPlanServic_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Opens the window for form id "MORC_Form_Index".
            DesktopManager.Current.OpenWindow("MORC_Form_Index", "");
        }
    }
}
