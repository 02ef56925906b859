/*
 * Lists the tasks of one user inside a desktop child window. InitForm stores the user id and binds
 * the list. A thread-pool Timer then reloads it every 20 seconds, the first time 10 seconds after
 * construction, until OnClose disposes it. Each reload uses a new TaskServiceClient and puts the
 * result on the UI thread. Two clicks on the same task less than 300 ms apart open its edit form
 * through CurrentDesktopManager, but only for tasks whose origin is Silverlight.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using QuaraDex.JPlan.DTO.Task;
using System.Threading;
using QuaraDex.JPlan.IRIA;
using QuaraDex.JPlan.RIA.ServiceProxy.TaskService;

namespace QuaraDex.JPlan.RIA.Task
{
    public partial class MyTaskList : UserControl, IChildForm
    {
        /// <summary>
        /// Set only by InitForm, so a tick that runs before InitForm requests tasks for a null user
        /// id.
        /// </summary>
        private string _CurrentlyUserId = null;
        private Timer timer;
        /// <summary>
        /// Id of the task clicked last, compared on the next click to detect a double click.
        /// </summary>
        private Guid taskid;
        /// <summary>
        /// Time of the previous click on a task. It starts as DateTime.MinValue.
        /// </summary>
        private DateTime shangnow;
        public MyTaskList()
        {
            InitializeComponent();
            // Due after 10,000 ms and then every 20,000 ms. The callback runs on a thread-pool
            // thread, not the UI thread.
            timer = new Timer(new TimerCallback(Timer_CallBack), null, 10000, 20000);
        }

        private void Timer_CallBack(object obj)
        {
            BindList(_CurrentlyUserId);
        }

        public void BindList(string userid)
        {
            TaskServiceClient taskService = new TaskServiceClient();
            taskService.GetTasksCompleted += new EventHandler<GetTasksCompletedEventArgs>(taskService_GetTasksCompleted);
            // The handler closes this proxy once the call answers.
            taskService.GetTasksAsync(userid);
        }

        void taskService_GetTasksCompleted(object sender, GetTasksCompletedEventArgs e)
        {
            // Completion is marshalled to the UI thread through the dispatcher, because
            // ItemsSource may only be set there. A failed refresh keeps the list shown; the proxy
            // is closed once it has answered.
            ((TaskServiceClient)sender).CloseAsync();
            if (e.Error == null)
            {
                this.listBox1.Dispatcher.BeginInvoke(() =>
                {
                    this.listBox1.ItemsSource = e.Result;
                });
            }
        }

        protected void OpenTaskEdit(TaskDTO dto)
        {
            Dictionary<string, string> initArguments = new Dictionary<string, string>();
            initArguments.Add("OP", "Edit");
            initArguments.Add("TaskId", dto.Id.ToString());
            // The window to open receives an edit command, the task id and the current user id as
            // string arguments.
            initArguments.Add("CurrentlyUserId", _CurrentlyUserId);

            // Tasks from other client types are ignored here.
            if(dto.TaskOrigin.ClientTypeInt == ClientType.Silverlight)
                this.CurrentDesktopManager.OpenWindow(dto.TaskOrigin.TargetFormId, initArguments);
        }

        #region IChildForm 成员

        public string ChildFormId
        {
            get { return "MyTasks"; }
        }

        public string Title
        {
            get { return "我的任务"; }
        }
        private double? defaultWidth = 350d;
        public double? DefaultWidth
        {
            get { return this.defaultWidth; }
        }
        private double? defaultHeight = 700d;
        public double? DefaultHeight
        {
            get { return this.defaultHeight; }
        }
        private QuaraDex.JPlan.IRIA.IDesktopManager currentDesktopManager;
        public QuaraDex.JPlan.IRIA.IDesktopManager CurrentDesktopManager
        {
            get { return this.currentDesktopManager; }
            set { this.currentDesktopManager = value; }
        }
        public void InitForm(Dictionary<string, string> initArguments)
        {
            // InitArguments must contain "CurrentlyUserId": the Dictionary indexer throws
            // KeyNotFoundException without it.
            _CurrentlyUserId = initArguments["CurrentlyUserId"];

            BindList(_CurrentlyUserId);
        }

        private string initExpr;
        public string InitExpr
        {
            get { return this.initExpr; }
            set { this.initExpr = value; }
        }

        public void OnClose()
        {
            // The closed form stops polling.
            timer.Dispose();
        }
        #endregion

        private void listBox1_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            TaskDTO dto = this.listBox1.SelectedItem as TaskDTO;
            if(dto!=null){
                DateTime now = DateTime.Now;
                // Clicks on the same task 200 ms apart give 200 < 300 and open the editor. A quick
                // click on a different task only makes it the new candidate.
                long result = this.TimeDiff(now, this.shangnow);
                this.shangnow = now;
                if (result < 300)
                {
                    if (taskid == dto.Id)
                    {
                        this.OpenTaskEdit(dto);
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

        private long TimeDiff(DateTime t, DateTime t2)//DateTime t和DateTime t2两个时间的时间差别，单位是毫秒。 
        {
            long result = -1;
            TimeSpan ts1 = new TimeSpan(t.Ticks);
            TimeSpan ts2 = new TimeSpan(t2.Ticks);
            TimeSpan ts3 = new TimeSpan();
            try
            {
                ts3 = ts1.Subtract(ts2);
                // Only the hours, minutes, seconds and milliseconds parts are summed, so whole
                // days drop out: a gap of 1 day and 0.2 s yields 200.
                result = ts3.Hours * 3600 * 1000 + ts3.Minutes * 60 * 1000 + ts3.Seconds * 1000 + ts3.Milliseconds;
            }
            catch (Exception err)
            {
                // Any failure is rethrown as a plain Exception carrying only the message.
                throw new Exception(err.Message);
            }
            return result;
        }
    }
}
