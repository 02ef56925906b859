/*
 * Shows one selectable personality option, with name, description and icon taken from a
 * UserPersonalityDTO. A left click raises OnChoosed carrying that DTO. The tile does not mark
 * itself; the event's handler calls ChangeToChoosed or ChangeToDefault, which set IsChoose and
 * swap the outer border style. Hovering swaps the inner border style, and leaving always restores
 * the not-chosen style, whatever the selection.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;
using QuaraDex.JPlan.DTO.Authentication;

namespace QuaraDex.JPlan.RIA.UserPersonality
{
    public partial class UserPersonalityChooseItem : UserControl
    {
        public UserPersonalityChooseItem(UserPersonalityDTO userPersonalityDTO)
        {
            InitializeComponent();

            this.PersonalityNameTextBlock.Text = userPersonalityDTO.Name;
            this.PersonalityDescriptionTextBlock.Text = userPersonalityDTO.Description;
            // IconPath may be relative or absolute.
            this.iconImage.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri(userPersonalityDTO.IconPath, UriKind.RelativeOrAbsolute));
            this.DTO = userPersonalityDTO;
        }

        /// <summary>
        /// 数据传输对象
        /// </summary>
        public UserPersonalityDTO DTO { get; set; }

        public bool IsChoose { get; set; }

        private EventHandler<PersonalityItemChooseEventArg> _OnChoosed;
        public event EventHandler<PersonalityItemChooseEventArg> OnChoosed
        {
            add { _OnChoosed += value; }
            remove { _OnChoosed -= value; }
        }

        /// <summary>
        /// Style keys are looked up in application resources; a missing key yields null and clears
        /// the style.
        /// </summary>
        public void ChangeToChoosed()
        {
            this.IsChoose = true;
            this.LayoutRoot.Style = (Style)Application.Current.Resources["userPersonalityCItemBorder"];
        }

        public void ChangeToDefault()
        {
            this.IsChoose = false;
            this.LayoutRoot.Style = (Style)Application.Current.Resources["userPersonalityNCItemBorder"];
        }

        private void UserControl_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Passes the DTO so the handler can tell which option was clicked.
            this._OnChoosed(this, new PersonalityItemChooseEventArg(this.DTO));
        }

        private void LayoutRoot_MouseEnter(object sender, MouseEventArgs e)
        {
            this.InnerBorder.Style = (Style)Application.Current.Resources["userPersonalityOItemBorder"];
        }

        private void LayoutRoot_MouseLeave(object sender, MouseEventArgs e)
        {
            // Uses the not-chosen style on leave even when the tile is chosen.
            this.InnerBorder.Style = (Style)Application.Current.Resources["userPersonalityNCItemBorder"];
        }
    }
}
