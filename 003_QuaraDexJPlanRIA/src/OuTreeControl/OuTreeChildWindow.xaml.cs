/*
 * Selection dialog whose two public lists collect picks across openings. On OK, the users and
 * organizations checked in the tree are appended unless an item with the same Id is already
 * present, and DialogResult then closes the window. Cancel leaves both lists untouched.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using QuaraDex.JPlan.DTO.Authentication;

namespace QuaraDex.JPlan.RIA.OuTreeControl
{
    /// <summary>
    /// 选择人员或单位的对话框（OuTreeTextBox 使用）：确定时把树上勾选的人员和单位并入已选列表
    /// </summary>
    public partial class OuTreeChildWindow : ChildWindow
    {
        public List<UserDTO> userObjChild { get; set; }
        public List<OrganizationDTO> ouObjChild { get; set; }

        public OuTreeChildWindow()
        {
            InitializeComponent();
            userObjChild = new List<UserDTO>();
            ouObjChild = new List<OrganizationDTO>();
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            // Callers may have set the lists to null, so they are recreated before merging.
            if (userObjChild == null) userObjChild = new List<UserDTO>();
            if (ouObjChild == null) ouObjChild = new List<OrganizationDTO>();
            foreach (UserDTO user in ouTreeControl1.UserInfoListValue)
                if (!userObjChild.Any(u => u.Id == user.Id)) userObjChild.Add(user);
            foreach (OrganizationDTO ou in ouTreeControl1.OuTreeListValue)
                if (!ouObjChild.Any(o => o.Id == ou.Id)) ouObjChild.Add(ou);
            this.DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }
    }
}
