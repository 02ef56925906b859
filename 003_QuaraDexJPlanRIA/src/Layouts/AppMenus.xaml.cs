/*
 * Builds a side navigation panel for one application from cached navigation entries, nesting items
 * recursively and leaving out entries whose permission rule fails. Each item carries its
 * navigation id as DataContext. Selecting an item looks that id up again and asks the desktop to
 * open the target window.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Imaging;
using Telerik.Windows.Controls;
using System;
using QuaraDex.JPlan.DTO.App;

namespace QuaraDex.JPlan.RIA.Layouts
{
    public partial class AppMenus : UserControl
    {
        private AppDTO currentApp;

        public AppMenus()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 应用编码标识
        /// </summary>
        private string appID;
        /// <summary>
        /// 应用编码标识
        /// </summary>
        public string AppID
        {
            get { return appID; }
            set { appID = value; }
        }

        /// <summary>
        /// Rebinds from scratch: the item list is cleared, then only root entries (those with no
        /// ParentId) are added in OrderNumber order, and the first item is expanded when any
        /// remain.
        /// </summary>
        public void BindMenus(string appId)
        {
            AppID = appId;
            currentApp = QuaraDex.JPlan.RIA.Cache.AppCacheManager.Current.AppDictionary[appId];

            menuPannelBar.HorizontalAlignment = System.Windows.HorizontalAlignment.Center;
            menuPannelBar.FontSize = 12;
            menuPannelBar.Width = 140;
            menuPannelBar.BorderThickness = new Thickness(0, 0, 0, 0);
            menuPannelBar.Items.Clear();

            IOrderedEnumerable<NavigationDTO> children = currentApp.Navigations.Where(nav => nav.ParentId == null).OrderBy(nav => nav.OrderNumber);
            foreach (var child in children)
            {
                if (child.PermissionRule == null || Helper.AuthenticationHelper.Check(child.PermissionRule))
                    menuPannelBar.Items.Add(GetNewMenuItem(child, 32));
            }

            if (menuPannelBar.Items.Count > 0)
                (menuPannelBar.Items[0] as RadPanelBarItem).IsExpanded = true;
        }

        /// <summary>
        /// 构造菜单
        /// </summary>
        /// <param name="nav"></param>
        /// <param name="size">菜单大小</param>
        /// <returns></returns>
        private RadPanelBarItem GetNewMenuItem(NavigationDTO nav, double size)
        {

            // Each level shrinks the icon by 8 and widens its left margin by the same amount, so
            // nesting shows as indentation: size 32 gives margin 0, 24 gives 8, and 16 gives 16.
            Image iconImage = new Image()
            {
                Margin = new Thickness(32 - size, 0, 4, 0),
                Width = size,
                Height = size,
                Source = new BitmapImage(new Uri(nav.IconPath, UriKind.RelativeOrAbsolute))
            };
            // The vertical margin of size/2 - 7 lines the text up against the icon: at size 32 it
            // is 9, and at size 24 it is 5.
            TextBlock titleTextBlock = new TextBlock()
            {
                Margin = new Thickness(0, size / 2 - 7, 0, size / 2 - 7),
                Text = nav.Name
            };

            StackPanel stackpanel = new StackPanel()
            {
                Orientation = Orientation.Horizontal,
                Margin = new Thickness(4)
            };
            stackpanel.Children.Add(iconImage);
            stackpanel.Children.Add(titleTextBlock);

            RadPanelBarItem rpbi = new RadPanelBarItem()
            {
                Header = stackpanel,
                DataContext = nav.Id
            };

            // Children are added in their stored order without sorting. A child that fails its
            // permission check is dropped together with its whole subtree.
            if (nav.Children != null)
            {
                foreach (NavigationDTO child in nav.Children)
                {
                    if (child.PermissionRule == null || Helper.AuthenticationHelper.Check(child.PermissionRule))
                        rpbi.Items.Add(GetNewMenuItem(child, size - 8));
                }
            }

            return rpbi;
        }

        private void menuPannelBar_Selected(object sender, Telerik.Windows.RadRoutedEventArgs e)
        {
            RadPanelBarItem rpbi = e.Source as RadPanelBarItem;
            if (rpbi == null)
                return;
            // Relies on DataContext holding the id set in GetNewMenuItem. Entries with an empty or
            // missing TargetFormId open nothing when selected.
            string strNavId = rpbi.DataContext.ToString();
            NavigationDTO nav = QuaraDex.JPlan.RIA.Cache.AppCacheManager.Current.NavigationDictionary[strNavId];
            if (nav.TargetFormId != null && nav.TargetFormId != "")
                Desktop.DesktopManager.Current.OpenWindow(nav);
        }
    }
}
