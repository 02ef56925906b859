/*
 * Shows a Silverlight tree of organization units fetched through OrganizationSearcher, optionally
 * with each unit's users, and reports what the viewer ticks, selects or double-clicks through
 * events. IsLoadTreeView builds the whole unit tree at once, recursing from the units whose
 * ParentCode equals OuCode, and gives each unit node an empty placeholder child so it can be
 * expanded. The first expansion of a node removes that placeholder and records the node's Name in
 * IsExpand. When IsLoadUser is set, it also appends that unit's users; the shared field item
 * carries the expanded node from the Expanded handler to the user-loading code. Checkbox handlers
 * keep OuTreeListValue and UserInfoListValue in step with the ticks, and Clear resets them
 * together with the tree.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Collections.ObjectModel;
using QuaraDex.JPlan.RIA.Message;
using System.Linq;
using QuaraDex.JPlan.DTO.CustomModel;
using System.Windows.Browser;
using QuaraDex.JPlan.DTO.Authentication;
using System.Windows.Input;
using System.Windows.Media;
using QuaraDex.JPlan.RIA.Cache;

namespace QuaraDex.JPlan.RIA.OuTreeControl
{
    public partial class OuTreeControl : UserControl
    {
        #region 构造函数
        public OuTreeControl()
        {
            InitializeComponent();

            //禁止谷歌内核的虚拟机缓存
            System.Net.WebRequest.RegisterPrefix("http://", System.Net.Browser.WebRequestCreator.ClientHttp);
            System.Net.WebRequest.RegisterPrefix("https://", System.Net.Browser.WebRequestCreator.ClientHttp); 
            // When online status changes, each affected unit is re-sorted by its Code. The static
            // event is listened to only while the control is on screen, so a discarded control is
            // not kept alive by it.
            statusUpdated = (o, e) =>
            {
                string[] ouCodes = e.OuCode;
                for (int i = 0; i < ouCodes.Length; i++)
                {
                    string ouCode = ouCodes[i];
                    OnLineUserManage.SetOrderByHeader(ouCode, OuTreeView);
                }
            };
            // Removing the handler before adding it means a second Loaded with no Unloaded in
            // between does not attach it twice, which would re-sort each unit twice per update.
            this.Loaded += (o, e) =>
            {
                OnLineUserManage.UserOnLineStatusUpdateEvent -= statusUpdated;
                OnLineUserManage.UserOnLineStatusUpdateEvent += statusUpdated;
            };
            this.Unloaded += (o, e) => OnLineUserManage.UserOnLineStatusUpdateEvent -= statusUpdated;
        }
        /// <summary>
        /// Kept in a field so that Unloaded can remove the same delegate instance that Loaded
        /// added; a new lambda there would not match it.
        /// </summary>
        private EventHandler<OnLineUserManage.UpdateEventArgs> statusUpdated;
        #endregion 构造函数

        #region 属性
        /// <summary>
        /// Time of the previous left click on a user node, compared with each new click to detect a
        /// double click; it starts at construction time.
        /// </summary>
        DateTime shangnow = DateTime.Now;
        /// <summary>
        /// SoleName of the user clicked last; a quick second click on the same SoleName raises
        /// TreeviewDoubleClickUser.
        /// </summary>
        private string FirstName = "";
        /// <summary>
        /// Keys are unit Codes of nodes whose first expansion has been handled; only the key is
        /// read, so a node's users are fetched once until Clear.
        /// </summary>
        private Dictionary<string, bool> IsExpand = new Dictionary<string, bool>();//判断是否已经加载
        /// <summary>
        /// All units returned by the last search; AddTreeNode filters this list by ParentCode at
        /// each level.
        /// </summary>
        List<OrganizationDTO> ouList;
        List<UserDTO> userInfoList;
        /// <summary>
        /// Set by the first AddTreeNode call when OuCode is non-empty, and never reset afterwards,
        /// not even by Clear.
        /// </summary>
        private bool IsLoadParentTree = false;
        /// <summary>
        /// The node expanded last: objTreeNode_Expanded sets it and GetUserBySearcher adds user
        /// nodes under it, so these two steps must run in that order for the same node.
        /// </summary>
        TreeViewItem item = new TreeViewItem();
        private string _ouCode = "";
        /// <summary>
        /// Units whose ParentCode equals this value form the top level of the tree; it is read when
        /// the tree is built.
        /// </summary>
        public string OuCode
        {
            get { return _ouCode; }
            set { _ouCode = value; }
        }

        /// <summary>
        /// Raised with a copy of OuTreeListValue whenever a unit checkbox is ticked for a new Id or
        /// unticked.
        /// </summary>
        public event TreeviewChangeEventHandler TreeviewChange;
        public delegate void TreeviewChangeEventHandler(List<OrganizationDTO> obj);
        #region 双击事件
        /// <summary>
        /// Raised with a copy of UserInfoListValue whenever a user checkbox is ticked for a new Id
        /// or unticked.
        /// </summary>
        public event TreeviewChangeUserEventHandler TreeviewChangeUser;
        public delegate void TreeviewChangeUserEventHandler(List<UserDTO> userObj);
        //双击事件
        public event TreeviewDoubleClickUserEventHandler TreeviewDoubleClickUser;
        public delegate void TreeviewDoubleClickUserEventHandler(UserDTO userObj);
        #endregion 双击事件

        //左击树控件触发的事件
        public event TreeviewSelectedChangeEventHandler TreeviewSelectedChange;
        /// <summary>
        /// Raised only when IsRightMenu is set, because the Selected handler is attached only then;
        /// the argument is the node's DataContext.
        /// </summary>
        public delegate void TreeviewSelectedChangeEventHandler(object o);

        //控制人员无线节点
        public static readonly DependencyProperty IsLoadUserProperty = DependencyProperty.Register("IsLoadUser", typeof(bool), typeof(OuTreeControl), new PropertyMetadata(false));
        /// <summary>
        /// Read at expansion time, so changing it affects only nodes whose first expansion has not
        /// happened yet.
        /// </summary>
        public bool IsLoadUser
        {
            get { return (bool)GetValue(IsLoadUserProperty); }
            set { SetValue(IsLoadUserProperty, value); }
        }

        public static readonly DependencyProperty IsLoadGroupProperty = DependencyProperty.Register("IsLoadGroup", typeof(bool), typeof(OuTreeControl), new PropertyMetadata(false));
        /// <summary>
        /// IsLoadGroup and IsLoadPosition each add one OrganizationType to the search filter; with
        /// both false the type list given to the searcher is empty.
        /// </summary>
        public bool IsLoadGroup
        {
            get { return (bool)GetValue(IsLoadGroupProperty); }
            set { SetValue(IsLoadGroupProperty, value); }
        }

        public static readonly DependencyProperty IsLoadPositionProperty = DependencyProperty.Register("IsLoadPosition", typeof(bool), typeof(OuTreeControl), new PropertyMetadata(false));
        public bool IsLoadPosition
        {
            get { return (bool)GetValue(IsLoadPositionProperty); }
            set { SetValue(IsLoadPositionProperty, value); }
        }

        public static readonly DependencyProperty IsCheckboxVisableProperty = DependencyProperty.Register("IsCheckboxVisable", typeof(bool), typeof(OuTreeControl), new PropertyMetadata(true));
        /// <summary>
        /// Defaults to true and applies the ItemStyle resource to item containers; when false, user
        /// nodes get the click handler instead, so double-click detection works only without
        /// checkboxes.
        /// </summary>
        public bool IsCheckboxVisable
        {
            get { return (bool)GetValue(IsCheckboxVisableProperty); }
            set { SetValue(IsCheckboxVisableProperty, value); }
        }

        public static readonly DependencyProperty IconOnlineVisableProperty = DependencyProperty.Register("IconOnline", typeof(bool), typeof(OuTreeControl), new PropertyMetadata(false));
        /// <summary>
        /// Registered under the name IconOnline; when true, user nodes use the Template1 header
        /// template, whose ICon is filled in by ICon_Loaded.
        /// </summary>
        public bool IconOnline
        {
            get { return (bool)GetValue(IconOnlineVisableProperty); }
            set { SetValue(IconOnlineVisableProperty, value); }
        }
        private ObservableCollection<OrganizationDTO> _ouTreeListValue = new ObservableCollection<OrganizationDTO>();
        /// <summary>
        /// Units currently ticked; CheckBox_Checked keeps it free of duplicate Ids.
        /// </summary>
        public ObservableCollection<OrganizationDTO> OuTreeListValue
        {
            get { return _ouTreeListValue; }
            set { _ouTreeListValue = value; }
        }
        private ObservableCollection<UserDTO> _userInfoListValue = new ObservableCollection<UserDTO>();
        public ObservableCollection<UserDTO> UserInfoListValue
        {
            get { return _userInfoListValue; }
            set { _userInfoListValue = value; }
        }
        private int _expandDepth;
        public int ExpandDepth
        {
            get { return _expandDepth; }
            set { _expandDepth = value; }
        }

        public static readonly DependencyProperty IsRightMenuProperty = DependencyProperty.Register("IsRightMenu", typeof(bool), typeof(OuTreeControl), new PropertyMetadata(false));
        /// <summary>
        /// When true, each unit node gets an OuTreeRightMenu and raises TreeviewSelectedChange on
        /// selection.
        /// </summary>
        public bool IsRightMenu
        {
            get { return (bool)GetValue(IsRightMenuProperty); }
            set { SetValue(IsRightMenuProperty, value); }
        }

        #endregion 属性

        #region 公用方法

        /// <summary>
        /// Runs a fresh search and rebuilds every node, so it can be called again after the flags
        /// or OuCode change; the height leaves 60 units below the desktop canvas height.
        /// </summary>
        public void IsLoadTreeView()
        {
            ShowTreeView();
            if (this.IsCheckboxVisable)
            {
                this.OuTreeView.ItemContainerStyle = this.Resources["ItemStyle"] as System.Windows.Style;
            }
            this.OuTreeView.Height = QuaraDex.JPlan.RIA.Desktop.DesktopManager.Current.CurrentWindowCanvasHeight-60;
        }
        /// <summary>
        /// 清除树和Expand
        /// </summary>
        public void Clear()
        {
            // The selections, the expand records and the tree nodes are cleared together, so no
            // node that was already expanded is left without its placeholder.
            this.OuTreeListValue.Clear();
            this.UserInfoListValue.Clear();
            IsExpand.Clear();
            this.OuTreeView.Items.Clear();
        }
        #endregion 公用方法

        #region 加载树型结构

        #region 加载所有的组织机构
        /// <summary>
        /// 加载所有的组织机构
        /// </summary>
        private void ShowTreeView()
        {
            // Example: IsLoadGroup true and IsLoadPosition false give a type list holding only
            // Group.
            QuaraDex.JPlan.DTO.CustomModel.OrganizationSearcher ouSearch = new QuaraDex.JPlan.DTO.CustomModel.OrganizationSearcher();
            List<OrganizationType> ouTypeList = new List<OrganizationType>();
            if (IsLoadGroup)
                ouTypeList.Add(OrganizationType.Group);
            if (IsLoadPosition)
                ouTypeList.Add(OrganizationType.Position);
            ouSearch.TypeListEqual = ouTypeList;
            GetOrganizationBySearcher(ouSearch);
        }
        #region 获得树型机构
        /// <summary>
        /// 获得树型机构
        /// </summary>
        private void GetOrganizationBySearcher(QuaraDex.JPlan.DTO.CustomModel.OrganizationSearcher ouSearch)
        {
            ouList = OrganizationSearcher.GetOrganizationBySearcher(ouSearch);
            // IsExpand is left as is here, so a rebuilt node whose Code was expanded before skips
            // the first-expansion step: its placeholder stays and no users load.
            this.OuTreeView.Items.Clear();
            AddTreeNode(OuCode, null);
        }
        #endregion 获得树型机构
        /// <summary>
        /// 递归加载树型菜单
        /// </summary>
        /// <param name="parentID">上级菜单ID</param>
        /// <param name="treeViewItem">展开菜单</param>
        private void AddTreeNode(string parentID, TreeViewItem treeViewItem)
        {
            List<OrganizationDTO> resultFor = null;
            // Both branches select the same children; the else branch, taken on the first call
            // when OuCode is set, also sets IsLoadParentTree.
            if (string.IsNullOrEmpty(OuCode) || IsLoadParentTree)
            {
                resultFor = ouList.Where(ou => ou.ParentCode == parentID).ToList();
            }
            else
            {
                resultFor = ouList.Where(ou => ou.ParentCode == parentID).ToList();
                IsLoadParentTree = true;
            }
            // AddTree calls back here for each unit, so the complete unit tree is built before the
            // first call returns.
            AddTree(resultFor, treeViewItem);
        }

        /// <summary>
        /// 树加载方法
        /// </summary>
        /// <param name="result"></param>
        /// <param name="treeViewItem"></param>
        private void AddTree(List<OrganizationDTO> result, TreeViewItem treeViewItem)
        {
            if (result.Count > 0)
            {
                foreach (OrganizationDTO organization in result)
                {
                    // Name holds the unit Code, which objTreeNode_Expanded uses as the IsExpand
                    // key.
                    TreeViewItem treeNode = new TreeViewItem();
                    treeNode.Name = organization.Code;
                    treeNode.Header = organization.SortName;
                    treeNode.DataContext = organization;
                    if (this.IsCheckboxVisable)
                    {
                        treeNode.ItemContainerStyle = this.Resources["ItemStyle"] as System.Windows.Style;
                    }
                    //添加右键
                    if (IsRightMenu)
                    {
                        OuTreeRightMenu ou = new OuTreeRightMenu(treeNode);
                        ou.ShowOuTreeRightMenu();
                        treeNode.Selected += new RoutedEventHandler(objTreeNode_Selected);
                    }
                    treeNode.Expanded += new RoutedEventHandler(objTreeNode_Expanded);
                    if (treeViewItem == null)
                    {
                        this.OuTreeView.Items.Add(treeNode);
                        // The empty child is added before any sub-units, so it is at index 0 when
                        // objTreeNode_Expanded removes it, and it makes the node expandable even
                        // for a unit with no sub-units.
                        treeNode.Items.Add(new TreeViewItem());
                    }
                    else
                    {
                        treeViewItem.Items.Add(treeNode);
                        treeNode.Items.Add(new TreeViewItem());
                    }
                    // Sub-unit nodes are appended after the placeholder, and user nodes loaded
                    // later go after the sub-units.
                    AddTreeNode(organization.Code, treeNode);
                }
            }
        }

        void objTreeNode_Selected(object sender, RoutedEventArgs e)
        {
            TreeViewItem item = sender as TreeViewItem;
            // Handlers receive the unit's OrganizationDTO, not the tree node.
            object o = item.DataContext;
            if (this.TreeviewSelectedChange != null)
            {
                this.TreeviewSelectedChange(o);
            }
        }

        void objTreeNode_Expanded(object sender, RoutedEventArgs e)
        {
            // Overwrites the shared field that GetUserBySearcher reads to know where to add users.
            item = sender as TreeViewItem;
            //boole 的值是无用的
            if (!IsExpand.Keys.Contains(item.Name))
            {
                //每个节点都默认添加个树，但只有被选中时才在里面添加数据
                item.Items.RemoveAt(0);
                if (item != null)
                {
                    if (!string.IsNullOrEmpty(item.Name))
                    {
                        OrganizationDTO ou = item.DataContext as OrganizationDTO;
                        // Recorded before users load, so expanding again after a collapse skips
                        // both the placeholder removal and the user fetch.
                        IsExpand.Add(item.Name, true);
                        if (IsLoadUser)
                        {
                            ShowUser(ou);
                        }
                    }
                }
            }
        }
        #endregion 加载树型结构

        #region 加载人员
        /// <summary>
        /// 加载人员
        /// </summary>
        /// <param name="ou"></param>
        private void ShowUser(OrganizationDTO ou)
        {
            QuaraDex.JPlan.DTO.CustomModel.UserSearcher userInfoSearch = new QuaraDex.JPlan.DTO.CustomModel.UserSearcher();
            // Users are looked up by the unit's Id, while tree nodes are keyed by its Code.
            userInfoSearch.OrganizationId = ou.Id;
            GetUserBySearcher(userInfoSearch);
        }

        #region 得到用户根据节点
        /// <summary>
        /// 得到用户根据节点
        /// </summary>
        /// <param name="userInfoSearch"></param>
        private void GetUserBySearcher(QuaraDex.JPlan.DTO.CustomModel.UserSearcher userInfoSearch)
        {
            if (item != null)
            {
                // The users found here belong under the node held in the field item, which
                // objTreeNode_Expanded has just set.
                userInfoList = UserSearcher.GetUserBySearcher(userInfoSearch);
                if (userInfoList.Count != 0)
                {
                    foreach (UserDTO userInfo in userInfoList)
                    {
                        // This local item shadows the field; this.item below is the expanded unit
                        // node.
                        TreeViewItem item = new TreeViewItem();
                        item.DataContext = userInfo;
                        if (this.IconOnline)
                            item.HeaderTemplate = this.Resources["Template1"] as DataTemplate;
                        item.Header = userInfo.DisplayName;
                        if (!this.IsCheckboxVisable)
                        {
                            // The click handler is attached only when checkboxes are hidden, which
                            // is the only way a double click is reported.
                            item.MouseLeftButtonUp += new MouseButtonEventHandler(treeviewitem_MouseLeftButtonUp);
                        }
                        List<TreeViewItem> treeItem;
                        if (this.item != null)
                        {
                            // Users are matched against the node's existing user children by
                            // SoleName, so a user already shown is not added twice, while users
                            // that share a display name, or a unit's name, each get a node.
                            treeItem = this.item.Items.Cast<TreeViewItem>().Where(a => a.DataContext is UserDTO && ((UserDTO)a.DataContext).SoleName == userInfo.SoleName).ToList();
                            if (treeItem.Count == 0)
                            {
                                this.item.Items.Add(item);
                            }
                        }
                    }
                }
            }
        }
        #endregion 得到用户根基节点

        #endregion 加载人员

        /// <summary>
        /// 加载头像
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ICon_Loaded(object sender, RoutedEventArgs e)
        {
            // The ICon sits inside the user node's header template, so walking up the visual tree
            // reaches the user node and its UserDTO.
            TreeViewItem parentItem = GetParentTreeViewItem(sender as DependencyObject);
            UserDTO userEntity = parentItem.DataContext as UserDTO;
            QuaraDex.JPlan.RIA.Message.ICon view = sender as QuaraDex.JPlan.RIA.Message.ICon;
            view.UserName = userEntity.SoleName;
        }
        /// <summary>
        /// 鼠标左击树控件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void treeviewitem_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            TreeViewItem item = sender as TreeViewItem;
            UserDTO userEntity = item.DataContext as UserDTO;
            DateTime now = DateTime.Now;
            // Example: clicks on the same user at 10.000 s and 10.250 s give 250, under 300, so
            // TreeviewDoubleClickUser fires; a quick click on another user only records its
            // SoleName.
            long usetime = TimeDiff(now, shangnow);//两次点击的时间间隔
            // Updated on every click, so a third quick click on the same user raises the
            // double-click event again.
            shangnow = now;
            if (usetime < 300)
            {

                if (FirstName == userEntity.SoleName)
                {
                    //双击事件
                    if (this.TreeviewDoubleClickUser != null)
                        this.TreeviewDoubleClickUser(userEntity);
                }
                else
                {
                    FirstName = userEntity.SoleName;
                }

            }
            else
            {
                FirstName = userEntity.SoleName;
            }
        }

        private void CheckBox_Checked(object sender, RoutedEventArgs e)
        {
            TreeViewItem parentItem = GetParentTreeViewItem(sender as DependencyObject);
            // Any DataContext whose type name is not UserDTO is treated as an OrganizationDTO.
            if (parentItem.DataContext.GetType().Name != "UserDTO")
            {
                //添加到OU集合
                OrganizationDTO ouEntity = parentItem.DataContext as OrganizationDTO;
                // Ticks are matched by Id, so the collection and the event change only when a new
                // unit is added.
                List<OrganizationDTO> ouList = this.OuTreeListValue.Where(a => a.Id == ouEntity.Id).ToList();
                if (ouList.Count == 0)
                {
                    //添加并执行OU事件
                    this.OuTreeListValue.Add(ouEntity);
                    if (this.TreeviewChange != null)
                        this.TreeviewChange(this.OuTreeListValue.ToList());
                }
            }
            else
            {
                //添加到User集合
                UserDTO userEntity = parentItem.DataContext as UserDTO;
                // Users are matched by Id too; ticking an already listed user raises no event.
                List<UserDTO> userList = this.UserInfoListValue.Where(a => a.Id == userEntity.Id).ToList();
                if (userList.Count == 0)
                {
                    //添加并执行User事件
                    this.UserInfoListValue.Add(userEntity);
                    if (this.TreeviewChangeUser != null)
                        this.TreeviewChangeUser(this.UserInfoListValue.ToList());
                }
            }
        }

        private void CheckBox_Unchecked(object sender, RoutedEventArgs e)
        {
            TreeViewItem parentItem = GetParentTreeViewItem(sender as DependencyObject);
            if (parentItem.DataContext.GetType().Name != "UserDTO")
            {
                // Remove matches by the DTO's Equals rather than by Id, and TreeviewChange is
                // raised whether or not anything was removed.
                this.OuTreeListValue.Remove(parentItem.DataContext as OrganizationDTO);
                if (this.TreeviewChange != null)
                    this.TreeviewChange(this.OuTreeListValue.ToList());
            }
            else
            {
                this.UserInfoListValue.Remove(parentItem.DataContext as UserDTO);
                if (this.TreeviewChangeUser != null)
                    this.TreeviewChangeUser(this.UserInfoListValue.ToList());
            }
        }

        #region 得到选择的对象
        /// <summary>
        /// 能到选择的对象
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        private TreeViewItem GetParentTreeViewItem(DependencyObject item)
        {
            // Starts from the parent of item, so item itself is never returned; returns null once
            // the visual tree root is passed without finding a TreeViewItem.
            if (item != null)
            {
                DependencyObject parent = VisualTreeHelper.GetParent(item);
                TreeViewItem pitem = parent as TreeViewItem;
                return pitem ?? GetParentTreeViewItem(parent);
            }
            else
                return null;
        }
        #endregion 得到选择的对象

        /// <summary>
        /// Returns t minus t2 in milliseconds, built from the Hours, Minutes, Seconds and
        /// Milliseconds parts with Days left out; for example, 12:00:00.000 to 12:00:01.250 gives
        /// 1000 + 250 = 1250.
        /// </summary>
        private long TimeDiff(DateTime t, DateTime t2)
        {
            long iResult = -1;
            //transform DateTime to TimeSpan
            TimeSpan tsT = new TimeSpan(t.Ticks);
            TimeSpan tsT2 = new TimeSpan(t2.Ticks);
            TimeSpan tsD = TimeSpan.Zero;
            try
            {
                tsD = tsT.Subtract(tsT2);
                int hours = tsD.Hours;
                int minutes = tsD.Minutes;
                int secs = tsD.Seconds;
                int mills = tsD.Milliseconds;
                iResult = hours * 3600 * 1000 + minutes * 60 * 1000 + secs * 1000 + mills;

            }
            catch (Exception e)
            {
                // Rethrows as a plain Exception carrying only the message, so the original type
                // and stack trace are lost.
                throw new Exception(e.Message);
            }
            return iResult;
        }
        #endregion 得到人员
    }
}
