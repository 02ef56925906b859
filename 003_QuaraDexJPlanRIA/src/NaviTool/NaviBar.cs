/*
 * Pushes navigation menu lists to listeners through the static LoadNaviEventHandler event. A list
 * can be given as NavigationDTO objects or as codes, which are looked up in the app cache's
 * NavigationDictionary. Both overloads raise the event with a null sender and do nothing when no
 * subscriber is attached.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using QuaraDex.JPlan.DTO.App;
using QuaraDex.JPlan.RIA.Cache;
using QuaraDex.JPlan.RIA.Desktop;




namespace QuaraDex.JPlan.RIA.NaviTool
{
    public class NaviBar
    {
        #region Public Function

        /// <summary>
        /// 用List装菜单列表参数显示菜单
        /// </summary>
        /// <param name="NaviList"></param>
        public static void LoadNaviList(List<NavigationDTO> NaviList)
        {
            if (LoadNaviEventHandler != null)
            {
                // The caller's list instance is passed on as is, so handlers and the caller share
                // it.
                LoadNaviEventHandler(null , new LoadNaviEventArgs(NaviList));
            }
        }

        /// <summary>
        /// 用code装菜单参数显示菜单
        /// </summary>
        public static void LoadNaviList(List<string> NaviList)
        {
            // The built list keeps the order of the given codes, duplicates included, with one
            // looked-up entry per code.
            List<NavigationDTO> nlist = new List<NavigationDTO>();
            foreach (string code in NaviList)
            {
                nlist.Add(AppCacheManager.Current.NavigationDictionary[code]);
            }

            if (LoadNaviEventHandler != null)
            {
                LoadNaviEventHandler(null, new LoadNaviEventArgs(nlist));
            }

        }
        #endregion
        #region 自定义事件
        /// <summary>
        /// Static, so a subscriber receives every later menu load from either overload.
        /// </summary>
        public static event EventHandler< LoadNaviEventArgs > LoadNaviEventHandler;
        #endregion

        #region 自定义参数
        /// <summary>
        /// Carries the menu list to LoadNaviEventHandler subscribers.
        /// </summary>
        public class LoadNaviEventArgs : EventArgs
        {
            private List<NavigationDTO> _NaviList;
            public LoadNaviEventArgs(List<NavigationDTO> naviList)
            {
                this.NaviList = naviList;
            }

            public List<NavigationDTO> NaviList
            {
                get { return _NaviList; }
                set { _NaviList = value; }
            }

        }
        #endregion
    }
}
