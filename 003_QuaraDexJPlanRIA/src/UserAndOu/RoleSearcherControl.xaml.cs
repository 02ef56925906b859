/*
 * Code-behind for a user control that only loads its XAML-defined content and has no logic of its
 * own.
 */
using System.Windows;
using System.Windows.Controls;
using QuaraDex.JPlan.RIA.ServiceProxy.AuthenticationService;
using QuaraDex.JPlan.DTO.Authentication;

namespace QuaraDex.JPlan.RIA.UserAndOu
{
    public partial class RoleSearcherControl : UserControl
    {
        public RoleSearcherControl()
        {
            InitializeComponent();
        }
    }
}
