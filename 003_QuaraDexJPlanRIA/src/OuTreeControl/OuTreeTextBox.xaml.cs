/*
 * Shows the users and organizations picked in a reusable tree dialog as a row of name labels, each
 * followed by a delete icon, and keeps UserList and OuList equal to what is shown. The picker
 * window is created once per control and shared by every step. The button clears and reloads its
 * tree, and the Closed handler rebuilds the panel when the dialog returns true. The Display
 * setters replace the window's picked lists and rebuild at once. Clicking a delete icon removes
 * its pair of children from the panel and its item from both the window's list and this control's
 * list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using QuaraDex.JPlan.DTO.Authentication;

namespace QuaraDex.JPlan.RIA.OuTreeControl
{



     
    public partial class OuTreeTextBox : UserControl
    {
        /// <summary>
        /// Created with the control and reused for every pick. Its userObjChild and ouObjChild
        /// lists are what StaticPanelAdd rebuilds from, and the delete handler edits them directly.
        /// </summary>
        private OuTreeChildWindow outreeWindow = new OuTreeChildWindow();
        /// <summary>
        /// 判断是否要加载“组”
        /// </summary>
        public static readonly DependencyProperty IsLoadGroupProperty = DependencyProperty.Register("IsLoadGroup", typeof(bool), typeof(OuTreeTextBox), new PropertyMetadata(false, (d, e) => ((OuTreeTextBox)d).outreeWindow.ouTreeControl1.IsLoadGroup = (bool)e.NewValue));
        /// <summary>
        /// Each of these three callbacks fires only when the value changes, so the default of false
        /// is never pushed to the tree control; it keeps its own setting until a different value is
        /// set here.
        /// </summary>
        public static readonly DependencyProperty IsLoadPositionProperty = DependencyProperty.Register("IsLoadPosition", typeof(bool), typeof(OuTreeTextBox), new PropertyMetadata(false, (d, e) => ((OuTreeTextBox)d).outreeWindow.ouTreeControl1.IsLoadPosition = (bool)e.NewValue));
        public static readonly DependencyProperty IsLoadUserProperty = DependencyProperty.Register("IsLoadUser", typeof(bool), typeof(OuTreeTextBox), new PropertyMetadata(false, (d, e) => ((OuTreeTextBox)d).outreeWindow.ouTreeControl1.IsLoadUser = (bool)e.NewValue));

        
        //存放OU节点
        private List<OrganizationDTO> oulist=new List<OrganizationDTO>();

        /// <summary>
        /// Returns the same list object that StaticPanelAdd clears and refills, so a held reference
        /// sees each rebuild and each delete.
        /// </summary>
        public List<OrganizationDTO> OuList
        {
            get { return oulist; }
            private set { oulist = value; }
        }
        //存放用户节点
        private List<UserDTO> userlist = new List<UserDTO>();

        public List<UserDTO> UserList
        {
            get { return userlist; }
            private set { userlist = value; }
        }

        /// <summary>
        /// Set-only: replaces the window's picked users and rebuilds the panel at once. The rebuild
        /// also reads the window's organization list, so setting both properties rebuilds twice,
        /// and the second rebuild shows both.
        /// </summary>
        public List<UserDTO> DisplayUserList
        {
            set { outreeWindow.userObjChild = value; StaticPanelAdd(); }
        }

        public List<OrganizationDTO> DisplayOuList
        {
            set { outreeWindow.ouObjChild = value; StaticPanelAdd(); }
        }

        /// <summary>
        /// Set-only and passed straight to the tree control; nothing here reads it back.
        /// </summary>
        public string OuCode
        {
            set
            {
                outreeWindow.ouTreeControl1.OuCode = value;
            }
        }

        public bool IsLoadGroup
        {
            get { return (bool)GetValue(IsLoadGroupProperty); }
            // The property changed callback passes the value on to the tree control, however it
            // is set.
            set { SetValue(IsLoadGroupProperty, value);outreeWindow.ouTreeControl1.IsLoadGroup=value; }
        }
        /// <summary>
        /// 判断是否要加载“职位”
        /// </summary>
        public bool IsLoadPosition
        {
            get { return (bool)GetValue(IsLoadPositionProperty); }
            set { SetValue(IsLoadPositionProperty, value); outreeWindow.ouTreeControl1.IsLoadPosition = value; }
        }
        /// <summary>
        /// 判断是否要加载“人员”
        /// </summary>
        public bool IsLoadUser
        {
            get { return (bool)GetValue(IsLoadUserProperty); }
            set { SetValue(IsLoadUserProperty, value); outreeWindow.ouTreeControl1.IsLoadUser = value; }
        }

        public OuTreeTextBox()
        {
            InitializeComponent();
            // Subscribed once here; because the same window is shown again on each click, this one
            // handler receives every close.
            outreeWindow.Closed += new EventHandler(outreeWindow_Closed);
            
        }

        void SelectButton_Click(object sender, RoutedEventArgs e)
        {
            // Clear and IsLoadTreeView run before every Show, so each opening of the same window
            // starts from a freshly loaded tree.
            outreeWindow.ouTreeControl1.Clear();
            outreeWindow.ouTreeControl1.IsLoadTreeView();
            outreeWindow.Show();
        }

        void outreeWindow_Closed(object sender, EventArgs e)
        {
            // Only a true result rebuilds; any other result leaves the panel and both lists as
            // they were.
            if (outreeWindow.DialogResult == true)
            {
                StaticPanelAdd();
            }
        }

        private void StaticPanelAdd()
        {
            try
            {
                // The panel is rebuilt from scratch and index restarts at 1. Each entry gets the
                // names "tbN" and "imgN" with the same N, which the remove handler relies on.
                // The picked lists and the height are rebuilt with it, so repeated picks do not
                // pile up.
                ouStackPanel.Children.Clear();
                userlist.Clear();
                oulist.Clear();
                // Base sizes for one row of entries; the loops below add 35 and 25 for each extra
                // row.
                LayoutRoot.Height = 35;
                ouStackPanel.Height = 25;

                // One counter runs across users and then organizations, so names stay unique
                // across both kinds, and users always come first in the panel.
                int index = 1;
                     
                // A null window list is skipped, so either kind may be absent.
                if (outreeWindow.userObjChild != null)
                {
                    foreach (UserDTO user in outreeWindow.userObjChild)
                    {
                        // The check runs before the entry is added, so entries 4, 8, 12 and so on
                        // each open a row. With 5 entries only index 4 matches, giving heights 70
                        // and 50.
                        if (index % 4 == 0) { LayoutRoot.Height += 35; ouStackPanel.Height += 25; }
                       
                        TextBlock tb = new TextBlock();
                        BuildTextBlock(tb);
                        tb.Text = user.DisplayName;
                        tb.Name = "tb" + index.ToString();
                        Image image = new Image();
                        BuildImage(image);
                        image.Name = "img" + index.ToString();
                        // The DTO rides on the icon's DataContext so the delete handler knows
                        // which item to remove from the lists.
                        image.DataContext = user;
                        ouStackPanel.Children.Add(tb);
                        ouStackPanel.Children.Add(image);
                        userlist.Add(user);
                        index++;
                    }
                }
                if (outreeWindow.ouObjChild != null)
                {
                    foreach (OrganizationDTO ou in outreeWindow.ouObjChild)
                    {
                        if (index % 4 == 0) { LayoutRoot.Height += 35; ouStackPanel.Height += 25; }
                       
                        TextBlock tb = new TextBlock();
                        BuildTextBlock(tb);
                        tb.Text = ou.SoleName;
                        tb.Name = "tb" + index.ToString();
                        Image image = new Image();
                        BuildImage(image);
                        image.Name = "img" + index.ToString();
                        image.DataContext = ou;
                        ouStackPanel.Children.Add(tb);
                        ouStackPanel.Children.Add(image);
                        oulist.Add(ou);
                        index++;
                    }
                }
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// 创建文本显示
        /// </summary>
        /// <param name="tb"></param>
        private void BuildTextBlock(TextBlock tb)
        {
            tb.VerticalAlignment = VerticalAlignment.Center;
           
            tb.FontSize = 12;
        }
        /// <summary>
        /// 创建图像显示
        /// </summary>
        /// <param name="img"></param>
        private void BuildImage(Image img)
        {
            // Every icon gets the normal delete image and the same three handlers: the hover pair
            // swaps the image and the click removes the entry.
            img.Source = new BitmapImage(new Uri("/QuaraDex.JPlan.RIA;component/Themes/Image/R_ico_dele.png", UriKind.RelativeOrAbsolute));
            img.Height = 12;
            img.Margin = new Thickness(2, 0, 3, 0);
            img.Cursor = Cursors.Hand;
            img.MouseMove+=new MouseEventHandler(img_MouseMove);
            img.MouseLeave += new MouseEventHandler(img_MouseLeave);
            img.MouseLeftButtonDown += new MouseButtonEventHandler(img_MouseLeftButtonDown);
        }

        void img_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            Image currImg=sender as Image;
            string currImgName = currImg.Name;
            ouStackPanel.Children.Remove(currImg);
            // The label is found by turning the icon's name into its partner's, for example img7
            // into tb7. Names are not renumbered after a delete, so the remaining names stay
            // unique until the next rebuild.
            TextBlock currTb= ouStackPanel.FindName(currImgName.Replace("img", "tb")) as TextBlock;
            ouStackPanel.Children.Remove(currTb);
            // The type is tested by its full name; any DataContext that is not a UserDTO is taken
            // as an OrganizationDTO.
            if (currImg.DataContext.GetType().ToString() == "QuaraDex.JPlan.DTO.Authentication.UserDTO")
            {
               UserDTO currUser = currImg.DataContext as UserDTO;
               // Removing the item from the window's list as well keeps the next rebuild from
               // bringing the deleted entry back.
               outreeWindow.userObjChild.Remove(currUser);
               userlist.Remove(currUser);
            }
            else
            {
                OrganizationDTO currOu = currImg.DataContext as OrganizationDTO;
                outreeWindow.ouObjChild.Remove(currOu);
                oulist.Remove(currOu);
            }

            if (ouStackPanel.Children.Count != 0)
            {
                // Each entry is two children, so Count/2 is the number of entries left. A row was
                // added at entry 4, 8, 12 and so on, so the control shrinks by one row when the
                // number left is one short of those, for example 3 or 7.
                if ((ouStackPanel.Children.Count()/2)%4 == 3)
                {
                    // Example: 4 entries gave heights 70 and 50. Deleting one leaves 6 children;
                    // 6/2 is 3 and 3 % 4 is 3, so the heights drop back to 35 and 25.
                    LayoutRoot.Height -= 35; ouStackPanel.Height -= 25;
                }
                
            }
        }

        void img_MouseLeave(object sender, MouseEventArgs e)
        {
           Image img=sender as Image;
            img.Source = new BitmapImage(new Uri("/QuaraDex.JPlan.RIA;component/Themes/Image/R_ico_dele.png", UriKind.RelativeOrAbsolute));
        }

        void img_MouseMove(object sender, MouseEventArgs e)
        {
            Image img = sender as Image;
            // A new BitmapImage is made on every mouse move over the icon; MouseLeave puts the
            // normal image back.
            img.Source = new BitmapImage(new Uri("/QuaraDex.JPlan.RIA;component/Themes/Image/R_ico_dele_r.png", UriKind.RelativeOrAbsolute));
        }
    }
}
