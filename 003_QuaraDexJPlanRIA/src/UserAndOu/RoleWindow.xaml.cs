/*
 * Dialog whose OK and Cancel buttons set DialogResult to true or false; setting it closes the
 * ChildWindow, and the caller reads the choice.
 */
using System.Windows;
using System.Windows.Controls;

namespace QuaraDex.JPlan.RIA.UserAndOu
{
    public partial class RoleWindow : ChildWindow
    {
        public RoleWindow()
        {
            InitializeComponent();
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }
    }
}
