/*
 * Code-behind with no logic of its own beyond loading the control's XAML in the constructor.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.ScheduleView;
using Telerik.Windows.Data;
using QuaraDex.JPlan.RIA.Helper;


namespace QuaraDex.JPlan.RIA.Schedule
{
    public partial class AppointmentCategoryManage : UserControl
    {
        public AppointmentCategoryManage()
        {
            InitializeComponent();
        }
    }
}
