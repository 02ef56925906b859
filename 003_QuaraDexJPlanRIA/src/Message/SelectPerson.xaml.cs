using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using QuaraDex.JPlan.DTO.Authentication;

namespace QuaraDex.JPlan.RIA.Message
{
    public partial class SelectPerson : ChildWindow
    {
        public List<UserDTO> SelectUsers { get; set; }
        public SelectPerson()
        {
            InitializeComponent();
            // Set in code: only the CLR setter hands the value on to the picker's tree.
            this.ouTreeTextBox1.IsLoadUser = true;
        }

        /// <summary>
        /// Only a non-null user list sets SelectUsers and closes the dialog with true; otherwise it
        /// stays open.
        /// </summary>
        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            if (this.ouTreeTextBox1.UserList != null)
            {
                this.SelectUsers = this.ouTreeTextBox1.UserList;
                this.DialogResult = true;
            }
        }


    }
}
