/*
 * Loads one owner's appointments into a scheduler control and sends each add, delete and edit made
 * in it to the schedule service. InitForm picks the owner and calls ScheduleDataLoad, which
 * requests appointments starting one month back and adds each converted DTO to the scheduler. A
 * new appointment first passes through AppointmentCreating, which builds a JAppointment. The
 * added, deleted and edited handlers then each open a proxy, send the matching call and report the
 * outcome in a message box. OwnerId is the state these steps share, so InitForm is expected to run
 * before appointments are created.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Collections.ObjectModel;
using QuaraDex.JPlan.IRIA;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.Scheduler;
using QuaraDex.JPlan.DTO.Schedule;
using QuaraDex.JPlan.RIA.ServiceProxy.ScheduleService;
using QuaraDex.JPlan.RIA.Helper;

namespace QuaraDex.JPlan.RIA.Schedule
{
    public partial class MySchedule : UserControl, IChildForm
    {
        public MySchedule()
        {
            // Replaces the static localization manager so that the resources from
            // SchedulerResourceCH apply to controls built afterwards, including the scheduler
            // created by InitializeComponent below.
            LocalizationManager.Manager = new LocalizationManager
            {
                ResourceManager = SchedulerResourceCH.ResourceManager
            };

            InitializeComponent();
            this.theScheduler.Categories.Add(new Category("分类功能暂未开启", new SolidColorBrush(Colors.Red)));
        }

        #region IChildForm 成员
        public string ChildFormId { get { return "MySchedule"; } }
        private string _title = "我的日程";
        public string InitExpr { get; set; }
        public string Title { get { return _title; } set { _title = value; } }
        private double? _defaultWidth = 700; private double? _defaultHeight = 600;
        public double? DefaultWidth { get { return _defaultWidth; } set { _defaultWidth = value; } }
        public double? DefaultHeight { get { return _defaultHeight; } set { _defaultHeight = value; } }
        private IDesktopManager _currentDesktopManager;
        public IDesktopManager CurrentDesktopManager { get { return _currentDesktopManager; } set { _currentDesktopManager = value; } }
        public void InitForm(Dictionary<string, string> initArguments)
        {
            // The owner is the logged-in user unless an OwnerId argument is given.
            this.OwnerId = CurrentUser.CurrentLoginUser.Id;
            if (initArguments.ContainsKey("OwnerId"))
            {
                // The Guid constructor throws FormatException when the argument is not a Guid
                // string, so a malformed OwnerId stops InitForm before any data is loaded.
                Guid ownerId = new Guid(initArguments["OwnerId"]);
                this.OwnerId = ownerId;
            }
            ScheduleDataLoad(this.OwnerId);
        }
        public void OnClose()
        {
        }
        #endregion

        public Guid OwnerId { get; set; }
        public void ScheduleDataLoad(Guid ownerId)
        {
            ScheduleServiceClient scheduleClient = new ScheduleServiceClient();
            // Each load uses its own proxy and handler. On a service error a message box is shown
            // and the scheduler is left as it was.
            scheduleClient.GetAppointmentListCompleted += new EventHandler<GetAppointmentListCompletedEventArgs>((sender, e) =>
                    {
                        if (e.Error != null)
                        {
                            MessageBox.Show("日程加载失败！");
                            return;
                        }
                        ObservableCollection<AppointmentDTO> lists = e.Result;
                        this.theScheduler.Resources = new System.Windows.ResourceDictionary();
                        // The existing Appointments collection is not cleared here, so each
                        // converted DTO is added after whatever is already shown.
                        foreach (AppointmentDTO dto in lists)
                        {
                            //公共Helper类转换方法;
                            this.theScheduler.Appointments.Add(ScheduleHelper.ConvertAppointmentToNewControl(dto));
                        }
                       
                    });
            // The range starts one month before now. When the earlier month is shorter, AddMonths
            // clamps to its last day, so the 31st goes back to the 30th or earlier.
            scheduleClient.GetAppointmentListAsync(ownerId,DateTime.Now.AddMonths(-1));
        }

        private void theScheduler_AppointmentAdded(object sender, AppointmentAddedEventArgs e)
        {
            JAppointment appointment = e.Appointment as JAppointment;
            // The appointment is tagged with the form's owner before conversion, so the created
            // record carries the user this form was opened for.
            appointment.OwnerId = OwnerId;
            ScheduleServiceClient client = new ScheduleServiceClient();
            client.CreateAppointmentCompleted+=((sender1, e1) =>{MessageBox.Show(e1.Error == null ? "添加成功！" : "添加失败！");});            
            client.CreateAppointmentAsync(ScheduleHelper.ConvertAppointmentToNewData(appointment));
        }

        private void theScheduler_AppointmentDeleted(object sender, AppointmentDeletedEventArgs e)
        {
            JAppointment appointment = e.Appointment as JAppointment;
            ScheduleServiceClient client = new ScheduleServiceClient();
            client.DeleteAppointmentCompleted += ((sender1, e1) => { MessageBox.Show(e1.Error == null ? "删除成功！" : "删除失败！"); });            
            // UniqueId is a string, so it is parsed into a Guid for the delete call. A non-Guid
            // value throws FormatException before the request is sent.
            client.DeleteAppointmentAsync(new Guid(appointment.UniqueId));
        }

        private void theScheduler_AppointmentEdited(object sender, AppointmentEditedEventArgs e)
        {
            JAppointment appointment = null;
            // When one occurrence of a recurring appointment is changed, the event carries an
            // exception occurrence. Its master is what gets converted and saved, so the whole
            // series is sent.
            if (e.ExceptionOccurrence == null)
                appointment = e.Appointment as JAppointment;
            else
                appointment = e.ExceptionOccurrence.Master as JAppointment;
            AppointmentDTO dto = ScheduleHelper.ConvertAppointmentToNewData(appointment);
            ScheduleServiceClient client = new ScheduleServiceClient();
            client.ModifyAppointmentCompleted += ((sender1, e1) => { MessageBox.Show(e1.Error == null ? "编辑成功！" : "编辑失败！"); });            
            client.ModifyAppointmentAsync(dto);
        }

        private void theScheduler_AppointmentCreating(object sender, AppointmentCreatingEventArgs e)
        {
            // Setting NewAppointment makes the scheduler use a JAppointment, which the added,
            // deleted and edited handlers cast to. The Id gets a fresh Guid and the time marker
            // starts as tentative.
            JAppointment newActivity = new JAppointment();
            newActivity.Id = System.Guid.NewGuid();
            newActivity.OwnerId = OwnerId;
            newActivity.TimeMarker = TimeMarkers.Tentative;
            e.NewAppointment = newActivity;
        }
    }
}
