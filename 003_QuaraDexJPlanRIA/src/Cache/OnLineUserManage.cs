/*
 * Keeps the app-wide list of online user names and, on each presence notice, raises one static
 * event carrying the user name, the action and that user's organization codes. SetOrderByHeader
 * separately reorders a tree node's user items so online users come first. The list and the event
 * are static, so every subscriber and caller shares them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using QuaraDex.JPlan.DTO.Authentication;

namespace QuaraDex.JPlan.RIA.Cache
{
    /// <summary>
    /// 在线用户管理：保存在线用户名单，并在用户上线、下线时通知头像和组织树
    /// </summary>
    public static class OnLineUserManage
    {
        /// <summary>
        /// DoEvent never adds a name that is already listed, so a single "off" removal clears it.
        /// </summary>
        public static List<string> ListOfOnLineUsers = new List<string>();

        public static event EventHandler<UpdateEventArgs> UserOnLineStatusUpdateEvent;

        public static bool GetUserIsOnLine(string userName)
        {
            return ListOfOnLineUsers.Contains(userName);
        }

        /// <summary>
        /// action 为 "on" 或 "off"
        /// </summary>
        public static void DoEvent(string userName, string action)
        {
            // Any action other than "on" or "off", for example "away", changes no list entry, yet
            // the event below still fires.
            if (action == "on" && !ListOfOnLineUsers.Contains(userName)) ListOfOnLineUsers.Add(userName);
            if (action == "off") ListOfOnLineUsers.Remove(userName);

            string[] ouCodes = new string[0];
            UserDTO user;
            // A user missing from the cache, or one without organizations, yields an empty array
            // rather than null.
            if (AuthenticationCacheManager.Current.UserDictionary.TryGetValue(userName, out user) && user.Organizations != null)
                ouCodes = user.Organizations.Where(o => o != null && !string.IsNullOrEmpty(o.Code)).Select(o => o.Code).ToArray();

            if (UserOnLineStatusUpdateEvent != null)
                UserOnLineStatusUpdateEvent(null, new UpdateEventArgs(userName, action, ouCodes));
        }

        /// <summary>
        /// 把编号为 ouCode 的单位节点下的人员重新排序：在线的在前，再按显示名
        /// </summary>
        public static void SetOrderByHeader(string ouCode, TreeView tree)
        {
            TreeViewItem node = FindNode(tree.Items, ouCode);
            if (node == null) return;
            // Only UserDTO items are moved: removing and then re-adding them puts them after every
            // other child, e.g. [ouA, userB, ouC] becomes [ouA, ouC, userB].
            List<TreeViewItem> users = node.Items.OfType<TreeViewItem>().Where(i => i.DataContext is UserDTO).ToList();
            List<TreeViewItem> ordered = users.OrderBy(i => GetUserIsOnLine(((UserDTO)i.DataContext).SoleName) ? 0 : 1)
                                              .ThenBy(i => Convert.ToString(i.Header)).ToList();
            foreach (TreeViewItem item in users) node.Items.Remove(item);
            foreach (TreeViewItem item in ordered) node.Items.Add(item);
        }

        /// <summary>
        /// Depth-first preorder search on TreeViewItem.Name; returns the first match, or null.
        /// </summary>
        private static TreeViewItem FindNode(ItemCollection items, string ouCode)
        {
            foreach (TreeViewItem item in items.OfType<TreeViewItem>())
            {
                if (item.Name == ouCode) return item;
                TreeViewItem found = FindNode(item.Items, ouCode);
                if (found != null) return found;
            }
            return null;
        }

        public class UpdateEventArgs : EventArgs
        {
            public UpdateEventArgs(string userName, string actionType, string[] ouCode)
            {
                UserName = userName;
                ActionType = actionType;
                OuCode = ouCode;
            }

            public string UserName { get; set; }
            public string ActionType { get; set; }
            public string[] OuCode { get; set; }
        }
    }
}
