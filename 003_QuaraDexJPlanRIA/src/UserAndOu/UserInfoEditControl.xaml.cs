/*
 * Collects a user's details and either adds the user to an organization unit or saves changes to
 * an existing user through the authentication service. InitForm picks the mode. An ouId argument
 * sets type 0 and fetches the unit from the authentication cache. Any other non-null argument set
 * sets type 1, loads the user named by CurrentlyUserId and fills the form through InitData.
 * SaveButton_Click validates the required fields. In add mode it hashes the typed password with
 * PasswordMD5 before calling CreateUser, and in edit mode it calls ModifyUser directly.
 * ReturnUserDTO builds the DTO for both paths, and the window is closed through
 * CurrentDesktopManager once the save call answers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using QuaraDex.JPlan.DTO.Authentication;
using QuaraDex.JPlan.IRIA;
using QuaraDex.JPlan.RIA.Cache;
using QuaraDex.JPlan.RIA.ServiceProxy.AuthenticationService;
using QuaraDex.Silverlight.Validation.CustomizeValidationFramework;

namespace QuaraDex.JPlan.RIA.UserAndOu
{
    public partial class UserInfoEditControl : UserControl, IChildForm
    {
        /// <summary>
        /// Set only in add mode, from the cached unit. SaveButton_Click appends it to the new
        /// user's Organizations.
        /// </summary>
        private OrganizationDTO ouDTO=null;
        public UserInfoEditControl()
        {

            InitializeComponent();
        }
        /// <summary>
        /// The user being edited, loaded in InitForm. In edit mode ReturnUserDTO writes the field
        /// values into this same object and returns it.
        /// </summary>
        private UserDTO UserDTO;
        /// <summary>
        /// 0 means add and 1 means edit. It stays 0 when InitForm gets null arguments.
        /// </summary>
        private int type;
        private void InitData()
        {
            // Edit mode hides the password label and box and shrinks their row to a height of 1.
            // The save path skips the password check when type is 1.
            PasswordTextBlock.Visibility = Visibility.Collapsed;
            UserPasswordBox.Visibility = Visibility.Collapsed;
            PassWordRow.Height = new System.Windows.GridLength(1);
            this.LoginNameTextBox.Text = UserDTO.SoleName;
            // The login name is shown but cannot be changed while editing.
            this.LoginNameTextBox.IsReadOnly = true;
            this.DisplayTextBox.Text = UserDTO.DisplayName;
            this.EmailTextBox.Text = UserDTO.Email;
            this.OfficePhoneTextBox.Text = UserDTO.OfficePhone;
            this.MobileTextBox.Text = UserDTO.Mobile;
            this.IMTextBox.Text = UserDTO.IM;
        }

        private void SaveButton_Click(object sender, RoutedEventArgs e)
        {
            // The checks are nested, so each field is examined only after every earlier one has
            // passed. With an empty login name, only the login name shows a message, and the later
            // fields keep their previous validation state.
            bool IsValid = true;
            if (this.LoginNameTextBox.Text.IsNullOrEmpty())
            {
                this.LoginNameTextBox.SetValidation("请输入登陆名");
                this.LoginNameTextBox.ShowValidation();
                IsValid = false;
            }
            else
            {
                if (IsValid)
                {
                    this.LoginNameTextBox.ClearValidation();
                }
                if (this.DisplayTextBox.Text.IsNullOrEmpty())
                {
                    this.DisplayTextBox.SetValidation("请输入姓名");
                    this.DisplayTextBox.ShowValidation();
                    IsValid = false;
                }
                else
                {
                    if (IsValid)
                    {
                        this.DisplayTextBox.ClearValidation();
                    }
                    // This if governs the whole if/else below, so in edit mode the password is
                    // neither checked nor cleared. An empty password in add mode returns at once.
                    if(type==0)
                    if (this.UserPasswordBox.Password.IsNullOrEmpty())
                    {
                        this.UserPasswordBox.SetValidation("请输入密码");
                        this.UserPasswordBox.ShowValidation();
                        IsValid = false;
                        return;
                    }
                    else
                    {
                        if (IsValid)
                        {
                            this.UserPasswordBox.ClearValidation();
                        }
                    }
                    // Email is the last required field. Office phone, mobile and IM are sent as
                    // typed, even when empty.
                    if (this.EmailTextBox.Text.IsNullOrEmpty())
                    {
                        this.EmailTextBox.SetValidation("请输入Email");
                        this.EmailTextBox.ShowValidation();
                        IsValid = false;
                    }
                    else
                    {
                        if (IsValid)
                        {
                            this.EmailTextBox.ClearValidation();
                        }


                        // One proxy serves both steps of an add. CreateUserCompleted is attached
                        // inside the PasswordMD5 callback, so the user is created only after the
                        // hash comes back.
                        AuthenticationServiceClient client = new AuthenticationServiceClient();

                        if (type == 0)
                        {

                            client.PasswordMD5Completed += (o, eventargs) =>
                                                                {
                                                                    // If hashing fails, no user is created and the
                                                                    // window stays open.
                                                                    if (eventargs.Error != null)
                                                                    {
                                                                        MessageBox.Show("添加失败");
                                                                        return;
                                                                    }
                                                                    UserDTO dto =ReturnUserDTO();
                                                                    // The new user gets a fresh Guid and, as Password,
                                                                    // the value returned by the service, never the typed
                                                                    // text.
                                                                    dto.Id=Guid.NewGuid();
                                                                    dto.Password = eventargs.Result;
                                                                    dto.Organizations.Add(ouDTO);
                                                                    client.CreateUserCompleted +=
                                                                        delegate(object ob,
                                                                                 System.ComponentModel.
                                                                                     AsyncCompletedEventArgs eve)
                                                                            {
                                                                                if (eve.Error == null)
                                                                                {
                                                                                    MessageBox.Show("添加成功");
                                                                                    // The window closes whichever way the create call
                                                                                    // ends; only the message differs.
                                                                                    CurrentDesktopManager.CloseWindow(this);
                                                                                }
                                                                                else
                                                                                {
                                                                                    MessageBox.Show("添加失败");
                                                                                    CurrentDesktopManager.CloseWindow(this);
                                                                                }
                                                                            };
                                                                    client.CreateUserAsync(dto);
                                                                };
                            client.PasswordMD5Async(this.UserPasswordBox.Password);

                        }
                        else
                        {
                            // Edit mode skips hashing and sends the field values written into the
                            // loaded user object.
                            UserDTO dto = ReturnUserDTO();

                            client.ModifyUserCompleted +=
                                delegate(object ob,
                                         System.ComponentModel.
                                             AsyncCompletedEventArgs eve)
                                {
                                    if (eve.Error == null)
                                    {
                                        MessageBox.Show("修改成功");
                                        // As with adding, the window closes after both outcomes.
                                        CurrentDesktopManager.CloseWindow(this);
                                    }
                                    else
                                    {
                                        MessageBox.Show("修改失败");
                                        CurrentDesktopManager.CloseWindow(this);
                                    }
                                };
                            client.ModifyUserAsync(dto);
                        }
                    }
                }

            }
        }
        
        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            // Closes the window without sending anything from the fields.
            CurrentDesktopManager.CloseWindow(this);
        }
        /// <summary>
        /// Builds the DTO that both save paths send. It is a new object in add mode and the loaded
        /// UserDTO in edit mode, filled from the text boxes.
        /// </summary>
        private UserDTO ReturnUserDTO()
        {
            UserDTO dto;
            if (type == 0)
                dto = new UserDTO();
            else dto = UserDTO;
            dto.SoleName = this.LoginNameTextBox.Text;
            dto.DisplayName = this.DisplayTextBox.Text;
            dto.Email = this.EmailTextBox.Text;
            dto.OfficePhone = this.OfficePhoneTextBox.Text;
            dto.Mobile = this.MobileTextBox.Text;
            dto.IM = this.IMTextBox.Text;
            dto.IsOnline = "";
            // A new user starts enabled; an edited one keeps its disabled flag.
            if (type == 0)
                dto.IsDisabled = false;
            return dto;
        }

        private void FormValidate(bool isValid)
        {

        }
        #region IChildForm 成员
        public string ChildFormId
        {
            get { return "MainApp_UserInfoEdit"; }
        }
        public string Title
        {
            get { return "职工信息"; }
        }

        /// <summary>
        /// The defaults start at 400 by 300 and can be overridden through the setters.
        /// </summary>
        private double? defaultWidth=400;
        private double? defaultHeight = 300;

        public double? DefaultWidth { get { return defaultWidth; } set { defaultWidth = value; } }

        public double? DefaultHeight { get { return defaultHeight; } set { defaultHeight = value; } }

        private IDesktopManager _currentDesktopManager;

        public IDesktopManager CurrentDesktopManager
        {
            get { return _currentDesktopManager; }
            set { _currentDesktopManager = value; }
        }

        /// <summary>
        /// With null arguments nothing is set, so the form stays in add mode with empty fields.
        /// </summary>
        public void InitForm(Dictionary<string, string> initArguments)
        {
            if (initArguments != null)
            {
                // The presence of ouId, not its value, chooses add mode. Any other argument set is
                // treated as edit.
                if (initArguments.Keys.Contains("ouId"))
                {
                    this.InfoTextBlock.Text = "添加对象-员工";
                    type = 0;
                    this.ouDTO =
                        Cache.CacheManager.Current.CurrentAuthenticationCache.OuDictionary[initArguments["ouId"]];
                    
                }
                else
                {
                this.InfoTextBlock.Text = "员工属性";
                type = 1;
                // Edit mode requires CurrentlyUserId. The Dictionary indexer throws
                // KeyNotFoundException when that key is missing.
                UserDTO= Cache.CacheManager.Current.CurrentAuthenticationCache.GetUser(initArguments["CurrentlyUserId"]);
                // InitData must follow the lookup, because it reads the UserDTO field.
                InitData();
                }
              
            }
        }

        

    

        private string _initExpr;
        public string InitExpr
        {
            get { return _initExpr; }
            set { _initExpr = value; }
        }

        public void OnClose()
        {

        }
        #endregion
    }
}
