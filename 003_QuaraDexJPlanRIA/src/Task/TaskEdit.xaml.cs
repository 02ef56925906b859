/*
 * Add and edit form for one task, shown as a desktop child form. InitForm reads an OP argument to
 * pick add or edit mode and, given a TaskId, fetches the task asynchronously and fills the
 * controls through BindForm. UpdateTask copies the controls back onto a TaskDTO. The Add button
 * builds a new task with a fresh Id before doing so, while the Edit button writes into the fetched
 * task and sends it with the current user's name. Both saves are asynchronous and end in a message
 * box with the outcome.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Controls;
using QuaraDex.JPlan.DTO.Task;
using QuaraDex.JPlan.RIA.ServiceProxy.TaskService;
using QuaraDex.JPlan.IRIA;
using System.Windows;
using QuaraDex.JPlan.RIA.Helper;
using QuaraDex.JPlan.DTO.Authentication;

namespace QuaraDex.JPlan.RIA.Task
{
    public partial class TaskEdit : UserControl, IChildForm
    {
        /// <summary>
        /// Reported through Title; InitForm replaces it with the add or edit title when OP is
        /// given.
        /// </summary>
        private string _title = "任务项";
        /// <summary>
        /// Preferred size handed to the desktop through DefaultWidth and DefaultHeight.
        /// </summary>
        private double? _defaultWidth = 635;
        private double? _defaultHeight = 600;

        /// <summary>
        /// 构造函数
        /// </summary>
        public TaskEdit()
        {
            InitializeComponent();

            // Init uses the named controls, so it must run after InitializeComponent.
            this.Init();
        }

        /// <summary>
        /// 初始化
        /// </summary>
        protected void Init()
        {
            
            this.createuser.IsLoadUser = true;
            this.actors.IsLoadUser = true;
            // The state list holds every TaskState value and starts on 未开始, so a new task has a
            // state even if none is picked.
            this.stateint.DataContext = EnumHelper.GetValues<TaskState>();
            this.stateint.SelectedItem = TaskState.未开始;
            // The creator defaults to the logged-in user; BindForm replaces this with the task's
            // own creator.
            this.createuser.DisplayUserList =new List<QuaraDex.JPlan.DTO.Authentication.UserDTO>(){ CurrentUser.CurrentLoginUser};
            // The Edit button stays hidden until InitForm receives OP set to Edit.
            this.EditBtn.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// 绑定任务对象到编辑窗体
        /// </summary>
        /// <param name="task"></param>
        public void BindForm(TaskDTO task)
        {
            this.title.Text = task.Subject;
            // UpdateTask takes the creator from UserList, so it is emptied before the task's
            // creator is shown.
            this.createuser.UserList.Clear();
            this.createuser.DisplayUserList = new List<QuaraDex.JPlan.DTO.Authentication.UserDTO>() { task.CreateUser };
            this.actors.DisplayUserList = task.Actors;
            // Dates go to the pickers as text; UpdateTask reads them back with DateTime.Parse.
            this.startTime.DateTimeText = task.StartTime.ToString();
            this.dutTime.DateTimeText = task.DutTime.ToString();
            this.requireContent.Text = task.RequireContent;
            this.stateint.SelectedItem = task.StateInt;
            this.percentComplate.Text = task.PercentComplate.ToString();
            this.resultContent.Text = task.ResultContent;
            this.taskHistory.ItemsSource = task.TaskOperationHistories;
            
        }

        /// <summary>
        /// 更新task任务对象
        /// </summary>
        /// <param name="task"></param>
        public void UpdateTask(ref TaskDTO task)
        {
            task.Subject = title.Text;
            // First() throws InvalidOperationException when UserList is empty, so a creator must
            // be chosen before saving.
            task.CreateUser = this.createuser.UserList.First();
            task.CreateUserId = this.createuser.UserList.First().Id;
            task.Actors =  actors.UserList;
            // DateTime.Parse throws FormatException on unreadable text, and the fields already
            // assigned above stay changed on the task.
            task.StartTime = DateTime.Parse(this.startTime.CurrentDateTimeText);
            task.DutTime = DateTime.Parse(this.dutTime.CurrentDateTimeText);
            task.RequireContent = requireContent.Text;
            task.ResultContent = this.resultContent.Text;
            task.StateInt = (TaskState)this.stateint.SelectedItem;
            // An empty field means nothing is done yet.
            task.PercentComplate = string.IsNullOrEmpty(this.percentComplate.Text) ? 0 : int.Parse(this.percentComplate.Text);
        }

        #region IChildForm 成员

        public string ChildFormId
        {
            get { return "MainApp_TaskEdit"; }
        }

        public string Title
        {
            get { return this._title; }
        }

        public double? DefaultWidth
        {
            get { return this._defaultWidth; }
        }

        public double? DefaultHeight
        {
            get { return this._defaultHeight; }
        }
         private IDesktopManager _currentDesktopManager;
        public IDesktopManager CurrentDesktopManager
        {
            get
            {
                return _currentDesktopManager;
            }
            set
            {
                _currentDesktopManager = value;
            }
        }

        private string _initExpr;
        public string InitExpr
        {
            get
            {
                return _initExpr;
            }
            set
            {
                _initExpr = value;
            }
        }

        public void InitForm(Dictionary<string, string> initArguments)
        {
            // With no OP, or any value other than Add or Edit, the title and buttons keep their
            // defaults.
            if (initArguments.ContainsKey("OP"))
            {
                if (initArguments["OP"] == "Add")
                {
                    this._title = "新建任务";
                    this.AddBtn.Visibility = Visibility.Visible;
                }
                else if (initArguments["OP"] == "Edit")
                {
                    this._title = "编辑任务";
                    this.EditBtn.Visibility = Visibility.Visible;
                }
            }

            // The task loads asynchronously, so taskDTO stays null until the reply arrives;
            // pressing Edit before then does nothing.
            if (initArguments.ContainsKey("TaskId"))
            {
                TaskServiceClient client = new TaskServiceClient();
                client.GetTaskCompleted += new EventHandler<GetTaskCompletedEventArgs>(client_GetTaskCompleted);
                // Guid.Parse throws FormatException if TaskId is not a GUID.
                client.GetTaskAsync(Guid.Parse(initArguments["TaskId"]));
            }
        }

        /// <summary>
        /// Set only after a successful fetch; EditBtn_Click edits and sends this object.
        /// </summary>
        TaskDTO taskDTO;
        private void client_GetTaskCompleted(object sender, GetTaskCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MessageBox.Show("任务加载失败");
                return;
            }
            // taskDTO and the bound form come from the same reply object, which UpdateTask later
            // overwrites in place.
            BindForm(e.Result);
            taskDTO = e.Result;
        }

        public void OnClose()
        {

        }

        #endregion

        private void AddBtn_Click(object sender, RoutedEventArgs e)
        {
            TaskDTO task = new TaskDTO();
            // A fresh Id on each click, so pressing Add twice sends two separate tasks.
            task.Id = Guid.NewGuid();
            task.TaskOriginId  = "BasicOrgin";
            // Creation and modification times both start at the current local time.
            task.AuditFields = new DTO.AuditFieldsDTO() { CreatTime = DateTime.Now, ModifyTime = DateTime.Now, OP = "" };
            task.TaskCode = "";
            UpdateTask(ref task);

            TaskServiceClient client = new TaskServiceClient();
            client.AddTaskCompleted += new EventHandler<System.ComponentModel.AsyncCompletedEventArgs>(client_AddTaskCompleted);
            client.AddTaskAsync(task);
        }

        private void client_AddTaskCompleted(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            MessageBox.Show(e.Error == null ? "添加成功" : "添加失败");
        }

        private void EditBtn_Click(object sender, RoutedEventArgs e)
        {
            if (taskDTO == null)
                return;
            // Writing into the fetched task keeps the fields the form never shows, such as Id and
            // the audit fields.
            UpdateTask(ref taskDTO);

            TaskServiceClient client = new TaskServiceClient(); client.EditTaskCompleted += new EventHandler<AsyncCompletedEventArgs>(client_EditTaskCompleted);
            // The current user's name and a fixed operation text are sent along with the changed
            // task.
            client.EditTaskAsync(taskDTO, CurrentUser.CurrentLoginUser.SoleName, "修改任务");
        }

        private void client_EditTaskCompleted(object sender, AsyncCompletedEventArgs e)
        {
            MessageBox.Show(e.Error == null ? "修改成功" : "修改失败");
        }
    }
}
