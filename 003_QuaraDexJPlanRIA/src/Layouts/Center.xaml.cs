/*
 * Builds the main layout once the cache reports it is loaded. The left dock gets one item per
 * cached app, whose body is an AppMenus bound to that app's id. The right dock gets the current
 * user's task list and a message view. The centre grid's side margins then follow the docks'
 * widths. The constructor subscribes to OnLoaded and also runs the handler at once if the cache is
 * already loaded, so binding happens whichever comes first. Pinning or unpinning either dock
 * recomputes the margins.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using QuaraDex.JPlan.RIA.Cache;
using QuaraDex.JPlan.RIA.Task;
using QuaraDex.JPlan.RIA.Helper;
using QuaraDex.JPlan.DTO.Authentication;
using QuaraDex.JPlan.RIA.Message;

namespace QuaraDex.JPlan.RIA.Layouts
{
    public partial class Center : UserControl
    {
        public Center()
        {
            InitializeComponent();

            CacheManager.Current.OnLoaded+=new EventHandler(Current_OnLoaded);
            if (CacheManager.Current.IsLoaded)
               Current_OnLoaded(this,new EventArgs());
        }

        void Current_OnLoaded(object sender, EventArgs e)
        {
            // CenterSizeRefresh runs last so it reads the dock widths after both docks have their
            // orientation and items.
            DoLeftDockDataBind();
            RightDockDataBind();
            CenterSizeRefresh();
        }

        private void DoLeftDockDataBind()
        {

            leftDock.Orientation = "Left";
            List<Item> appList = new List<Item>(); 
            // Item order follows the enumeration order of the dictionary's values.
            foreach (QuaraDex.JPlan.DTO.App.AppDTO App in AppCacheManager.Current.AppDictionary.Values)
            {
                Item ite = new Item()
                {
                    ID = App.Id,
                    Text = App.Name,
                    IconPath = App.IconPath,
                }; 
                AppMenus menus = new AppMenus();
                menus.BindMenus(App.Id);

                ite.Body = menus;
                appList.Add(ite);
            }
            leftDock.Items = appList;

            // This handler is added each time this method runs.
            leftDock.PinedChanged += (sender, e) =>
            {
                CenterSizeRefresh();
            };
        }
        private void RightDockDataBind()
        { 
            rightDock.Orientation = "Right";
            List<Item> rightDockList = new List<Item>();
           
          

            Item MyTasksItem = new Item() { ID = "MyTasks",Text="我的任务",
                IconPath = "/Resources/Common/Icon/Icon-settings.png"};
             MyTasks mytasks = new MyTasks();
             // CurrentUser.CurrentLoginUser must already be set when the cache loads; its SoleName
             // selects whose tasks are listed.
             mytasks.BindList(CurrentUser.CurrentLoginUser.SoleName);
            MyTasksItem.Body = mytasks;
            rightDockList.Add(MyTasksItem);


            
            Item Message = new Item() { ID = "MessageChat",Text="消息",
                 IconPath = "/Resources/Common/Icon/Icon-settings.png"};
             Message.Body = new MessageIndex();
            rightDockList.Add(Message);

          

            rightDock.Items = rightDockList;
            rightDock.PinedChanged += (sender, e) =>
            {
                CenterSizeRefresh();
            };
        }
        private void CenterSizeRefresh()
        {
            // Left margin is the left dock's two widths summed and right margin the right dock's,
            // e.g. left 40+200 gives 240 and right 40+0 gives 40; top and bottom stay 0.
            centerGrid.Margin = new Thickness(leftDock.LeftWidth + leftDock.RightWidth, 0, rightDock.LeftWidth + rightDock.RightWidth, 0);
        }
    }
}
