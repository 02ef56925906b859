/*
 * Lists the logged-in user's tasks, keeps the list current by polling the task service, and opens
 * a task's edit form on a double click. A Timer started in the constructor calls BindList from a
 * thread-pool thread. InitForm also calls BindList once at start. Each call creates its own proxy,
 * and its completed handler closes the proxy and sets the list's items through the dispatcher.
 * Double clicks are detected by hand from successive mouse-up events, using TimeDiff and the id of
 * the last clicked task. TaskStateConverter maps task states to colors and back.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Threading;
using QuaraDex.JPlan.IRIA;
using QuaraDex.JPlan.RIA.ServiceProxy.TaskService;
using QuaraDex.JPlan.RIA.Helper;
using QuaraDex.JPlan.RIA.Desktop;

namespace QuaraDex.JPlan.RIA.Task
{
    public partial class MyTasks : UserControl, IChildForm
    {
        private Timer timer;
        public MyTasks()
        {
            InitializeComponent();
            // The due time is 10000 ms and the period 20000 ms, so the first refresh comes 10
            // seconds after construction and later ones follow every 20 seconds until OnClose
            // disposes the timer.
            timer = new Timer(new System.Threading.TimerCallback(Timer_CallBack), null, 10000, 20000);
        }

        private void Timer_CallBack(Object obj)
        {
            // This runs on a thread-pool thread. BindList only starts the request, and the list is
            // touched only in the completed handler through the dispatcher. The login name
            // SoleName is what gets passed as the user id.
            this.BindList(CurrentUser.CurrentLoginUser.SoleName);
        }

        public void BindList(string userid)
        {
            TaskServiceClient taskService = new TaskServiceClient();
            taskService.GetTasksCompleted += new EventHandler<GetTasksCompletedEventArgs>(taskService_GetTasksCompleted);
            taskService.GetTasksAsync(userid);
        }
        void taskService_GetTasksCompleted(object sender, GetTasksCompletedEventArgs e)
        {
            // A failed refresh keeps the list shown; the proxy is closed once it has answered.
            ((TaskServiceClient)sender).CloseAsync();
            // A request started from the timer thread can complete off the UI thread, so
            // BeginInvoke moves the ItemsSource assignment onto the list's dispatcher.
            if (e.Error == null)
                listBox1.Dispatcher.BeginInvoke(() => { this.listBox1.ItemsSource = e.Result; });
        }


        #region IChildForm 成员
        public string ChildFormId { get { return "MyTasks"; } }
        public string Title { get { return "我的任务"; } }
        public double? DefaultWidth { get { return 350; } }
        public double? DefaultHeight { get { return 700; } }

        private IDesktopManager _currentDesktopManager;

        public IDesktopManager CurrentDesktopManager
        {
            get { return _currentDesktopManager; }
            set { _currentDesktopManager = value; }
        }

        /// <summary>
        /// Holds the login name, not an Id. It is forwarded to the edit form under CurrentlyUserId.
        /// </summary>
        private string _CurrentlyUserId;
        public void InitForm(Dictionary<string, string> initArguments)
        {
            BindList(CurrentUser.CurrentLoginUser.SoleName);
            this._CurrentlyUserId = CurrentUser.CurrentLoginUser.SoleName;
        }
        private string _initExpr;
        public string InitExpr
        {
            get { return _initExpr; }
            set { _initExpr = value; }
        }

        public void OnClose()
        {
            // The closed form stops polling.
            timer.Dispose();
        }

        /// <summary>
        /// Opens the form named by the task's origin with OP=Edit, the task id and the stored login
        /// name. A task from any other client type opens nothing. This uses the static
        /// DesktopManager.Current rather than CurrentDesktopManager.
        /// </summary>
        protected void OpenTaskEdit(QuaraDex.JPlan.DTO.Task.TaskDTO dto)
        {
            Dictionary<string, string> initArguments = new Dictionary<string, string>();
            initArguments.Add("OP", "Edit");
            initArguments.Add("TaskId", dto.Id.ToString());
            initArguments.Add("CurrentlyUserId", _CurrentlyUserId);

            if (dto.TaskOrigin.ClientTypeInt == DTO.Task.ClientType.Silverlight)
                DesktopManager.Current.OpenWindow(dto.TaskOrigin.TargetFormId, initArguments);
        }

        private Guid taskid; // 双击开启活动窗口
        private DateTime shangnow;  // 双击开启活动窗口
        private void listBox1_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            QuaraDex.JPlan.DTO.Task.TaskDTO dto = (QuaraDex.JPlan.DTO.Task.TaskDTO)listBox1.SelectedItem;
            if (dto != null)
            {
                DateTime now = DateTime.Now;
                // shangnow is updated on every click that has a selected task, so the interval is
                // always measured from the previous click.
                long count = TimeDiff(now, shangnow);
                shangnow = now;
                // 300毫秒内点击两次, 视为双击
                if (count < 300)
                {
                    // Example: two clicks on the same task 200 ms apart give 200 < 300 and
                    // matching ids, so the edit form opens. A quick click on a different task only
                    // makes that task the new candidate.
                    if (Guid.Equals(taskid, dto.Id))
                    {
                        OpenTaskEdit(dto);
                    }
                    else
                    {
                        taskid = dto.Id;
                    }
                }
                else
                {
                    taskid = dto.Id;
                }
            }
        }

        /// <summary>
        /// Functions：计算两个时间的差值，以毫秒表示（不计天数）
        /// </summary>
        /// <param name="t">时间参数</param>
        /// <param name="t2">时间参数</param>
        /// <returns>时、分、秒、毫秒折算后的毫秒数</returns>
        private long TimeDiff(DateTime t, DateTime t2)
        {
            // Example: a span of 1 day 2 h 3 min 4.5 s gives 2*3600000 + 3*60000 + 4000 + 500 =
            // 7384500. The day is dropped, and a negative span gives negative components and a
            // negative sum.
            long sum = -1; // 返回值 

            TimeSpan ts1 = new TimeSpan(t.Ticks);
            TimeSpan ts2 = new TimeSpan(t2.Ticks);
            TimeSpan ts3 = TimeSpan.Zero;
            try
            {
                // Subtract throws OverflowException when the result is outside the TimeSpan range.
                // The catch rethrows it as a plain Exception that carries only the message.
                ts3 = ts1.Subtract(ts2);
                int hours = ts3.Hours;
                int minutes = ts3.Minutes;
                int seconds = ts3.Seconds;
                int milliseconds = ts3.Milliseconds;

                sum = hours * 3600 * 1000 + minutes * 60 * 1000 + seconds * 1000 + milliseconds;
            }
            catch (Exception exc) { throw new Exception(exc.Message); }

            return sum;
        }
        #endregion
    }

    public class TaskStateConverter : IValueConverter
    {
        #region IValueConverter 成员

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The cast throws if value is null or not a TaskState. A state outside the four cases
            // returns the default Color, which is transparent black.
            DTO.Task.TaskState state = (DTO.Task.TaskState)value;
            Color color=new Color();
            switch (state)
            {
                case DTO.Task.TaskState.UnStart:                                        
                    color = Colors.Yellow;
                    break;
                case DTO.Task.TaskState.Medium:                    
                    color = Colors.Orange;
                    break;
                case DTO.Task.TaskState.Finished:                    
                    color = Colors.Green;
                    break;
                case DTO.Task.TaskState.TimeOut:                    
                    color = Colors.Red;
                    break;
            }
            return color ;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Only the four exact colors map back; any other color returns null.
            Color color = (Color)value;

            if (color == Colors.Yellow)
                return DTO.Task.TaskState.UnStart;
            else if (color == Colors.Orange)
                return DTO.Task.TaskState.Medium;
            else if (color == Colors.Green)
                return DTO.Task.TaskState.Finished;
            else if (color == Colors.Red)
                return DTO.Task.TaskState.TimeOut;

            return null;
        } 

        #endregion
    }
}
