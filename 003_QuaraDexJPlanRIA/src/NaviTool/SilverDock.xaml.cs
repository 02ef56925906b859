/*
 * Builds a dock of square SilverDockItem controls, one per NavigationDTO in the list that
 * NaviBar.LoadNaviEventHandler delivers. The items list and LayoutRoot's children are kept in step
 * by AddItem and RemoveItem. When the mouse leaves, the dock rebuilds every item from the stored
 * NaviMenus. M and S get default values but are not read here.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using QuaraDex.JPlan.DTO.App;
using QuaraDex.JPlan.RIA.NaviTool;

namespace QuaraDex.JPlan.RIA.NaviTool
{
    public partial class SilverDock : UserControl
    {
        public List<NavigationDTO> NaviMenus { get; set; }

        public double M { get; set; }
        public double S { get; set; }

        public double Size { get; set; }

        /// <summary>
        /// Mirrors LayoutRoot.Children; change it only through AddItem and RemoveItem so the two
        /// stay in step.
        /// </summary>
        internal List<NaviTool.SilverDockItem> items = new List<NaviTool.SilverDockItem>();

        public SilverDock()
        {
            InitializeComponent();
            this.S = 500;
            this.M = 1.7;
            // With Size 30, AddItem makes each item 30 by 30.
            this.Size = 30;
            // Each delivered navigation list is stored before LoadDock runs, because LoadDock
            // reads NaviMenus; it replaces the items of an earlier list.
            NaviBar.LoadNaviEventHandler += (obj, arg) =>
                {
                    this.NaviMenus = arg.NaviList;
                    this.LayoutRoot.Children.Clear();
                    this.items.Clear();
                    this.LoadDock();
                };
        }
        public void AddItem(NaviTool.SilverDockItem item)
        {
            item.Height = this.Size;
            item.Width = this.Size;
            // Gives each item a reference back to this dock.
            item.Dock = this;
            items.Add(item);
            this.LayoutRoot.Children.Add(item);
        }

        public void RemoveItem(SilverDockItem item)
        {
            items.Remove(item);
            this.LayoutRoot.Children.Remove(item);
        }
        /// <summary>
        /// Adds nothing until a navigation list has been delivered.
        /// </summary>
        private void LoadDock()
        {
            if (NaviMenus == null)
                return;
            foreach (var item in NaviMenus)
            {
                var btn = new NaviTool.SilverDockItem() { NaviMenu = item };
                this.AddItem(btn);
            }
        }

        void LayoutRoot_MouseLeave(object sender, MouseEventArgs e)
        {
            // Replaces every item with a new one built from NaviMenus, so any state the old items
            // held is dropped.
            this.LayoutRoot.Children.Clear();
            this.items.Clear();
            this.LoadDock();
        }
        

    }
}
