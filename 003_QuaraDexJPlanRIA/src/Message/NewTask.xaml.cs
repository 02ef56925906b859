/*
 * Builds a task from the content box and two date pickers and submits it to the task service, with
 * the user held in Actor as its only actor.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Collections.Generic;
using QuaraDex.JPlan.DTO.Authentication;
using QuaraDex.JPlan.DTO.Task;
using QuaraDex.JPlan.RIA.Helper;
using QuaraDex.JPlan.RIA.ServiceProxy.TaskService;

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

        /// <summary>
        /// Returns "" when the content is empty or either date is unselected. Otherwise it returns
        /// the new task Id at once, because AddTaskAsync only starts the call and no completion
        /// handler is attached; a returned Id does not show that the server stored the task.
        /// </summary>
        public string AddTask()
        {
            try
            {
                if (txtContent.Text == "" || !pEndDate.SelectedDate.HasValue || !pStartDate.SelectedDate.HasValue)
                {
                    return "";
                }
                TaskDTO task = new TaskDTO();
                task.Id = Guid.NewGuid();
                task.TaskOriginId = "BasicOrgin";
                task.AuditFields = new DTO.AuditFieldsDTO() { CreatTime = DateTime.Now, ModifyTime = DateTime.Now, OP = "" };
                task.TaskCode = "";
                task.Subject = txtContent.Text;
                task.RequireContent = txtContent.Text;
                // If CurrentLoginUser is null, reading its Id throws, and the catch turns that
                // into an empty result.
                task.CreateUser = CurrentUser.CurrentLoginUser;
                task.CreateUserId = CurrentUser.CurrentLoginUser.Id;
                task.Actors = new List<UserDTO>() { Actor };
                task.StartTime = pStartDate.SelectedDate.Value;
                task.DutTime = pEndDate.SelectedDate.Value;
                task.StateInt = TaskState.UnStart;

                TaskServiceClient client = new TaskServiceClient();
                client.AddTaskAsync(task);
                return task.Id.ToString();
            }
            catch
            {
                return "";
            }
        }
    }
}
