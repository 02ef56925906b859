/*
 * Shows a Telerik window for picking a personality template, with closing turned off. On submit it
 * shows an alert if userPersonalityChoose has no selection; otherwise it raises OnChoosed with the
 * selected DTO and then closes itself.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Telerik.Windows.Controls;
using QuaraDex.JPlan.IRIA;
using QuaraDex.JPlan.RIA.ServiceProxy.AuthenticationService;
using QuaraDex.JPlan.DTO.Authentication;

namespace QuaraDex.JPlan.RIA.UserPersonality
{
    public partial class UserPersonalityChooseWindow : RadWindow
    {
        public event EventHandler<PersonalityChooseEventArgs> OnChoosed;

        public UserPersonalityChooseWindow()
        {
            // Required to initialize variables
            InitializeComponent();
            // Once CanClose is false, the window is closed by the Close call in SubmitButton_Click
            // after a selection is made.
            this.CanClose = false;
            this.Header = "个性化配置模板选择";
        }

        private void SubmitButton_Click(object sender, RoutedEventArgs e)
        {
            if (this.userPersonalityChoose.ChoosePersonality == null)
                RadWindow.Alert("请选择模板！");
            else
            {
                OnChoosed(this, new PersonalityChooseEventArgs(this.userPersonalityChoose.ChoosePersonality));
                this.Close();
            }
        }
        
    }

    

    
}
