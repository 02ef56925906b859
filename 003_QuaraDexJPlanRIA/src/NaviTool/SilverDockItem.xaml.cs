/*
 * Renders one navigation entry in a dock. On load it shows the entry's icon and name, and a click
 * opens the entry's window. Each mouse move over an item resizes every item of the owning dock by
 * its distance from the pointer.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using QuaraDex.JPlan.RIA.Desktop;
using QuaraDex.JPlan.DTO.App;
using System.Windows.Media.Imaging;

namespace QuaraDex.JPlan.RIA.NaviTool
{
    public partial class SilverDockItem : UserControl
    {
        /// <summary>
        /// The owning dock must set this before the pointer moves over the item, since Change reads
        /// its items and sizing values.
        /// </summary>
        internal SilverDock Dock;

        private NavigationDTO _naviMenu;

        public NavigationDTO NaviMenu
        {
            get { return _naviMenu; }
            set { _naviMenu = value; }
        }

        public SilverDockItem()
        {
            InitializeComponent();
            this.Loaded += new RoutedEventHandler(SilverDockItem_Loaded);
        }

        private void SilverDockItem_Loaded(object sender, RoutedEventArgs e)
        {
            this.imageOfMenu.Source = new BitmapImage(new Uri(NaviMenu.IconPath, UriKind.RelativeOrAbsolute));
            ToolTipService.SetToolTip(this.imageOfMenu, NaviMenu.Name);
        }


        /// <summary>
        /// Scale factor from distance d is m·(d−s)²/(s²+1), never below 1. Example with m=2 and
        /// s=1: d=5 gives 2·16/2=16, and d=1 gives 0, raised to 1.
        /// </summary>
        public double Zoom(double m, double s, double d)
        {
            double result = m * (d - s) * (d - s) / (s * s + 1);
            if (result <= 1)
            {
                return 1;
            }
            return result;
        }
        public double GetDistance(MouseEventArgs e, SilverDockItem target)
        {
            // Distance from the pointer to the target's centre, measured in the target's own
            // coordinates.
            double x = e.GetPosition(target).X - (target.ActualWidth / 2);
            double y = e.GetPosition(target).Y - (target.ActualHeight / 2);
            double ret = Math.Sqrt(x * x + y * y);
            return ret;
        }

        private void Change(MouseEventArgs e)
        {
            foreach (SilverDockItem mnu in this.Dock.items)
            {
                double dis = GetDistance(e, mnu);
                double fs = Zoom(this.Dock.M, this.Dock.S, dis);
                mnu.Height = fs * this.Dock.Size;
                mnu.Width = fs * this.Dock.Size;
                Canvas.SetTop(mnu, -20);
            }
        }

        private void UserControl_MouseMove(object sender, MouseEventArgs e)
        {
            Change(e);
        }

        private void imageOfMenu_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Any failure while opening the window is swallowed, so a click that cannot open does
            // nothing.
            try
            {
                DesktopManager.Current.OpenWindow(this.NaviMenu);
            }
            catch { }
        }
    }
}
