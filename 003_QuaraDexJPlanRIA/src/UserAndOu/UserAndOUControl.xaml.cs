/*
 * Shows an organization tree beside a grid that lists what sits under the selected node. Selecting
 * a department lists its child units followed by its users; selecting a post or group lists only
 * its users. Each grid row gets a context menu built from its Type label, and the menu items open
 * other desktop windows by ID, passing the row's Id or SoleName as arguments. The IChildForm
 * members give the desktop a fixed form ID, a title and a default size.
 */
using QuaraDex.JPlan.DTO.Authentication;
using QuaraDex.JPlan.DTO.CustomModel;
using QuaraDex.JPlan.IRIA;
using QuaraDex.JPlan.RIA.OuTreeControl;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Controls;
using QuaraDex.JPlan.RIA.Desktop;

namespace QuaraDex.JPlan.RIA.UserAndOu
{
    public partial class UserAndOUControl : UserControl, IChildForm
    {
        /// <summary>
        /// Shared list bound to the grid. It is cleared and refilled on each non-null selection, so
        /// the grid shows only the latest node's contents.
        /// </summary>
        private ObservableCollection<ChildAndMember> childandmember = new ObservableCollection<ChildAndMember>();
        private const string str_UserInfo = "MainApp_UserInfoEdit";  //个人信息查询编辑窗体ID
        private const string str_DepInfo = "MainApp_DepartmentEdit";  //机构信息查询编辑窗体ID
        private const string str_ResetPassWord = "MainApp_UserPassWordReset";  //重置密码窗体ID
        public UserAndOUControl()
        {
            InitializeComponent();
            // The tree is loaded first; after that, selections drive the grid through
            // ouTreeControl1_TreeviewSelectedChange.
            ouTreeControl1.IsLoadTreeView();
            ouTreeControl1.TreeviewSelectedChange += ouTreeControl1_TreeviewSelectedChange;
        }

        private void ouTreeControl1_TreeviewSelectedChange(object o)
        {
            // A null selection leaves the grid untouched; otherwise the list is cleared before it
            // is refilled.
            if (o != null)
            {
                childandmember.Clear();
                OrganizationDTO ouDTO = o as OrganizationDTO;
                // Types other than these three add nothing, which leaves the grid empty.
                switch (ouDTO.OuType)
                {
                    case OrganizationType.Department:  //如果选中是机构节点
                        DisplayChildOu(ouDTO);
                        break;
                    case OrganizationType.Post:  //如果选中是岗位节点
                        DisplayUserAndOu(ouDTO);
                        break;
                    case OrganizationType.Group:  //如果选中是组节点
                        DisplayUserAndOu(ouDTO);
                        break;
                }
                // Reassigning the same collection each time keeps the grid bound to
                // childandmember.
                DepartmentDataGrid.ItemsSource = childandmember;
            }
        }
        /// <summary>
        ///  显示机构子节点
        /// </summary>
        /// <param name="ouDTO"></param>
        private void DisplayChildOu(OrganizationDTO ouDTO)
        {
            // Queries the units whose parent ID equals the selected node's Id.
            var childDTOList = QuaraDex.JPlan.RIA.OuTreeControl.OrganizationSearcher.GetOrganizationBySearcher(new QuaraDex.JPlan.DTO.CustomModel.OrganizationSearcher
            {
                ParentIDEqual = ouDTO.Id
            });

            if (childDTOList.Count > 0)
            {
                foreach (OrganizationDTO child in childDTOList)
                {
                    ChildAndMember cnm = new ChildAndMember();
                    cnm.Id = child.Id;
                    // Units show SortName, while users show DisplayName, in the same Name column.
                    cnm.Name = child.SortName;
                    cnm.SoleName = child.SoleName;
                    // Each child unit gets a unit label from its OuType. A type outside these
                    // three leaves Type unset, and LoadingRow treats that like any other non-user
                    // row.
                    switch (child.OuType)
                    {
                        case OrganizationType.Department:
                            cnm.Type = "部门";
                            break;
                        case OrganizationType.Post:
                            cnm.Type = "岗位";
                            break;
                        case OrganizationType.Group:
                            cnm.Type = "组";
                            break;
                    }
                    childandmember.Add(cnm);
                }
            }
            // Users of the department itself are appended after its child units. For example, two
            // sub-units and three users give five rows, with the units first.
            DisplayUserAndOu(ouDTO);
        }

        private void DisplayUserAndOu(OrganizationDTO ouDTO)
        {
            // Users are matched by OrganizationId equal to the node's Id. Each becomes a row with
            // the user label, which LoadingRow relies on to tell users from units.
            List<UserDTO> usersDTO = QuaraDex.JPlan.RIA.OuTreeControl.UserSearcher.GetUserBySearcher(new QuaraDex.JPlan.DTO.CustomModel.UserSearcher
            {
                OrganizationId = ouDTO.Id
            });

            if (usersDTO.Count > 0)
            {
                foreach (UserDTO userDTO in usersDTO)
                {
                    ChildAndMember cnm = new ChildAndMember();
                    cnm.Id = userDTO.Id;
                    cnm.SoleName = userDTO.SoleName;
                    cnm.Name = userDTO.DisplayName;
                    cnm.Type = "员工";
                    childandmember.Add(cnm);
                }
            }
        }

        private void DepartmentDataGrid_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            DataGridRow dr = e.Row;
            // Builds a context menu for each row as it loads. Each item carries the row's
            // ChildAndMember as its DataContext, so the click handler can read it back.
            ChildAndMember cam = (ChildAndMember)dr.DataContext;
            ContextMenu context = new ContextMenu();
            // User rows get reset-password, properties and delete items, in that order; every
            // other row gets delete, then properties.
            if (cam.Type == "员工")
            {
                var rePassWordItem = new MenuItem();
                rePassWordItem.Header = "重置密码";
                rePassWordItem.DataContext = cam;
                rePassWordItem.Click += PassWordItem_Click;

                var delItem = new MenuItem();
                delItem.Header = "删除";
                delItem.DataContext = cam;
                delItem.Click += DelItem_Click;

                var userProperty = new MenuItem();
                userProperty.Header = "属性";
                userProperty.DataContext = cam;
                userProperty.Click += UserItem_Click;

                context.Items.Add(rePassWordItem);
                context.Items.Add(userProperty);
                context.Items.Add(delItem);
                ContextMenuService.SetContextMenu(dr, context);
            }
            else
            {
                var delItem = new MenuItem();
                delItem.Header = "删除";
                delItem.DataContext = cam;
                delItem.Click += DelItem_Click;

                var depProperty = new MenuItem();
                depProperty.Header = "属性";
                depProperty.DataContext = cam;
                // The unit properties item goes to depItem_Click, while the user properties item
                // goes to UserItem_Click.
                depProperty.Click += depItem_Click;
                context.Items.Add(delItem);
                context.Items.Add(depProperty);

                ContextMenuService.SetContextMenu(dr, context);
            }
        }

        private void depItem_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            var item = sender as MenuItem;
            ChildAndMember ca = item.DataContext as ChildAndMember;
            var param = new Dictionary<string, string>();
            // The department window receives ouId, the row's display Type label as outype, and op
            // set to Edit.
            param.Add("ouId", ca.Id.ToString());
            param.Add("outype", ca.Type);
            param.Add("op", "Edit");
            DesktopManager.Current.OpenWindow(str_DepInfo, param);
        }

        private void PassWordItem_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            var item = sender as MenuItem;
            ChildAndMember camDTO = item.DataContext as ChildAndMember;
            var param = new Dictionary<string, string>();
            // SoleName, not Id, is passed under CurrentlyUserId to both the reset-password and the
            // user-info windows.
            param.Add("CurrentlyUserId", camDTO.SoleName);
            DesktopManager.Current.OpenWindow(str_ResetPassWord, param);
        }

        private void DelItem_Click(object sender, System.Windows.RoutedEventArgs e)
        {

        }

        private void UserItem_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            var item = sender as MenuItem;
            ChildAndMember camDTO = item.DataContext as ChildAndMember;
            var param = new Dictionary<string, string>();
            param.Add("CurrentlyUserId", camDTO.SoleName);
            DesktopManager.Current.OpenWindow(str_UserInfo, param);
        }

        #region IChildForm 成员
        /// <summary>
        /// Fixed ID under which the desktop knows this form.
        /// </summary>
        public string ChildFormId
        {
            get { return "MainApp_UserAndOU"; }
        }

        public string Title
        {
            get { return "机构与用户"; }
        }

        /// <summary>
        /// Defaults to 680 by 450, and the desktop can change the size through the setters.
        /// </summary>
        private double? defaultWidth = 680;
        public double? DefaultWidth
        {
            get
            {
                return defaultWidth;
            }
            set
            {
                defaultWidth = value;
            }
        }

        private double? defaultHeight = 450;
        public double? DefaultHeight
        {
            get
            {
                return defaultHeight;
            }
            set
            {
                defaultHeight = value;
            }
        }

        private QuaraDex.JPlan.IRIA.IDesktopManager currentDesktopManager;
        /// <summary>
        /// Stored for the desktop; the menu handlers here open windows through
        /// DesktopManager.Current instead.
        /// </summary>
        public QuaraDex.JPlan.IRIA.IDesktopManager CurrentDesktopManager
        {
            get
            {
                return currentDesktopManager;
            }
            set
            {
                currentDesktopManager = value;
            }
        }

        public void InitForm(Dictionary<string, string> initArguments)
        {
        }

        private string initExpr;
        /// <summary>
        /// Kept as given; nothing in this form reads it.
        /// </summary>
        public string InitExpr
        {
            get
            {
                return initExpr;
            }
            set
            {
                initExpr = value;
            }
        }

        public void OnClose()
        {
        }
        #endregion
    }
}
