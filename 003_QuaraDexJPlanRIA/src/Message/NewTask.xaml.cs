using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using QuaraDex.JPlan.DTO.Authentication;

namespace QuaraDex.JPlan.RIA.Message
{
    public partial class NewTask : UserControl
    {
        public UserDTO Actor { get;set; }
        public NewTask()
        {
            InitializeComponent();
        }

        public void ClearValue()
        {
            txtContent.Text = "";
            pStartDate.Text = "";
            pEndDate.Text = "";
        }

        public string AddTask()
        {
            try
            {
                if (txtContent.Text == "" || !pEndDate.SelectedDate.HasValue || !pStartDate.SelectedDate.HasValue)
                {
                    return "";
                }
                string vr = Guid.NewGuid().ToString();
                return vr;
            }
            catch
            {
                return "";
            }
        }
    }
}
