/*
 * Shows the logged-in user's tasks in a grid, fetched asynchronously from the task service as soon
 * as the control is built. Through IRIA.IChildForm it exposes a fixed form id and title and a
 * default size of 600 by 500 for whatever desktop manager hosts it. InitForm and OnClose are
 * empty, so arguments passed when the form opens have no effect.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Collections.Generic;
using QuaraDex.JPlan.RIA.ServiceProxy.TaskService;
using QuaraDex.JPlan.DTO;
using QuaraDex.JPlan.RIA.Helper;
namespace QuaraDex.JPlan.RIA.Task
{
    public partial class TaskList : UserControl, IRIA.IChildForm
    {
        /// <summary>
        /// Loads the logged-in user's tasks as soon as the control is built.
        /// </summary>
        public TaskList()
        {
            InitializeComponent();
            BindList(CurrentUser.CurrentLoginUser.SoleName);
        }
        /// <summary>
        /// 加载任务列表
        /// </summary>
        public void BindList(string userid)
        {
            // Each call creates its own client and handler, so the grid shows whichever result
            // completes last.
            TaskServiceClient taskService = new TaskServiceClient();
            taskService.GetTasksCompleted+= new EventHandler<GetTasksCompletedEventArgs>(taskService_GetTasksCompleted);
            taskService.GetTasksAsync(userid);
        }

        void taskService_GetTasksCompleted(object sender, GetTasksCompletedEventArgs e)
        {
            // On error the grid keeps its previous items and a message box reports the failure.
            if (e.Error == null)
                dataGrid1.ItemsSource = e.Result;
            else
                MessageBox.Show("任务列表加载失败");
        }

        public string ChildFormId
        {
            // Constant id, the same for every instance.
            get { return "TaskList"; }
        }

        public string Title
        {
            get { return "任务列表"; }
        }

        /// <summary>
        /// Nullable so a host can clear the default size by setting null.
        /// </summary>
        private double? defaultWidth = 600;
        public double? DefaultWidth
        {
            get
            {
                return defaultWidth;
            }
            set
            {
                defaultWidth = value;
            }

        }

        private double? defaultHeight = 500;
        public double? DefaultHeight
        {
            get
            {
                return defaultHeight;
            }
            set
            {
                defaultHeight = value;
            }
        }

        private IRIA.IDesktopManager currentDesktopManager;

        public IRIA.IDesktopManager CurrentDesktopManager
        {
            get
            {
                return currentDesktopManager;
            }
            set
            {
                currentDesktopManager = value;
            }
        }

        public void InitForm(Dictionary<string, string> initArguments)
        {
        }

        private string _initExpr;
        public string InitExpr { get { return _initExpr; } set { _initExpr = value; } }
        public void OnClose()
        {
        }
    }
}
