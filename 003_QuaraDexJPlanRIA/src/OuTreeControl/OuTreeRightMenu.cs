/*
 * Builds the right-click menu for one organization tree node and attaches it to that node.
 * Department nodes get three entries for creating a sub-department, a group or a post, and every
 * node gets entries for a new employee and for properties. The add and properties entries open the
 * department edit form with the node's id, an operation and a one-letter type code. The employee
 * entry opens the user edit form with only the id.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

using QuaraDex.JPlan.DTO.CustomModel;
using QuaraDex.JPlan.RIA.Desktop;
using QuaraDex.JPlan.DTO.Authentication;

namespace QuaraDex.JPlan.RIA.OuTreeControl
{
    /// <summary>
    ///  多人选择的组织结构树右键菜单
    /// </summary>
    public class OuTreeRightMenu
    {
        private const string str_UserInfo = "MainApp_UserInfoEdit";
        private const string strDepartmentInfo = "MainApp_DepartmentEdit";

        /// <summary>
        /// The node whose DataContext supplies the OrganizationDTO and to which the menu is
        /// attached.
        /// </summary>
        private TreeViewItem _objTreeNode;

        /// <summary>
        ///  组织结构树right menu
        /// </summary>
        /// <param name="objTreeNode"></param>
        public OuTreeRightMenu(TreeViewItem objTreeNode)
        {
            _objTreeNode = objTreeNode;

        }

        /// <summary>
        ///  显示右键菜单
        /// </summary>
        public void ShowOuTreeRightMenu()
        {
            // Each call builds a new menu and attaches it, replacing any menu set on the node
            // before. The node's DataContext must be an OrganizationDTO; otherwise treeNodeData is
            // null and reading OuType throws.
            ContextMenu menu = new ContextMenu();

            OrganizationDTO treeNodeData = _objTreeNode.DataContext as OrganizationDTO;

            if (treeNodeData.OuType == OrganizationType.DepartOu)
            {
                MenuItem depItem = new MenuItem()
                {
                    Header = "新建子部门"
                };
                // All three department entries share one handler, which tells them apart by their
                // header text.
                depItem.Click += new RoutedEventHandler(depItem_Click);
                menu.Items.Add(depItem);

                MenuItem groupItem = new MenuItem()
                {
                    Header = "新建组"
                };
                groupItem.Click += new RoutedEventHandler(depItem_Click);
                menu.Items.Add(groupItem);

                MenuItem postItem = new MenuItem()
                {
                    Header = "新建岗位"
                };
                postItem.Click += new RoutedEventHandler(depItem_Click);
                menu.Items.Add(postItem);
            }

            MenuItem userItem = new MenuItem()
            {
                Header = "新建员工"
            };
            userItem.Click += new RoutedEventHandler(UserItem_Click);
            menu.Items.Add(userItem);

            MenuItem proItem = new MenuItem()
            {
                Header = "属性"
            };
            proItem.Click += new RoutedEventHandler(ProperitesItem_Click);
            menu.Items.Add(proItem);

            // 关联树节点
            ContextMenuService.SetContextMenu(_objTreeNode, menu);
        }

        /// <summary>
        ///  属性
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ProperitesItem_Click(object sender, RoutedEventArgs e)
        {
            // The handlers take the node from the clicked MenuItem's DataContext, so they depend
            // on that value being the node's OrganizationDTO.
            OrganizationDTO treeNodeData = (sender as MenuItem).DataContext as OrganizationDTO;

            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic.Add("ouId", treeNodeData.Id.ToString()); // 部门或用户ID
            dic.Add("op", "Edit");

            // The same letter code as the add path: the enum's names are aliases, so its
            // ToString is not a fixed name.
            dic.Add("outype", treeNodeData is PositionDTO ? "P" : treeNodeData is WorkGroupDTO ? "G" : "D");

            DesktopManager.Current.OpenWindow(strDepartmentInfo, dic);
        }

        /// <summary>
        ///  新增 下级 菜单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void depItem_Click(object sender, RoutedEventArgs e)
        {
            MenuItem depItem = sender as MenuItem;

            string strType = "";
            // The header text is the switch key, so renaming a header above without changing its
            // case here leaves the type code as an empty string.
            switch (depItem.Header.ToString())
            {
                case "新建子部门":
                    strType = "D";
                    break;
                case "新建组":
                    strType = "G";
                    break;
                case "新建岗位":
                    strType = "P";
                    break;
                default:
                    break;
            }

            OrganizationDTO treeNodeData = (sender as MenuItem).DataContext as OrganizationDTO;

            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic.Add("ouId", treeNodeData.Id.ToString()); // 部门或用户ID
            // Same form and keys as the properties entry; only op differs, with Add here and Edit
            // there.
            dic.Add("op", "Add");
            dic.Add("outype", strType);

            DesktopManager.Current.OpenWindow(strDepartmentInfo, dic);
        }

        /// <summary>
        ///  菜单 新建员工
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UserItem_Click(object sender, RoutedEventArgs e)
        {
            OrganizationDTO treeNodeData = (sender as MenuItem).DataContext as OrganizationDTO;

            Dictionary<string, string> dic = new Dictionary<string, string>();
            // Unlike the department form, the user form receives no op or outype key.
            dic.Add("ouId", treeNodeData.Id.ToString()); // 部门或用户ID
            DesktopManager.Current.OpenWindow(str_UserInfo, dic);
        }
    }
}
