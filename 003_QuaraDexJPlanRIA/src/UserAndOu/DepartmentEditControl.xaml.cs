/*
 * Code-behind for a child form that either creates an organization unit (department, work group or
 * position) under a parent or edits the short and long names of an existing one. The desktop calls
 * InitForm first with ouId, outype and op; that fills the fields below, sets the heading and, when
 * editing, loads the current names from the authentication cache. SaveButton_Click then validates
 * both text boxes and sends one asynchronous create or modify call to the authentication service;
 * on success the completion handler shows a message and closes the form through
 * CurrentDesktopManager.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using QuaraDex.JPlan.DTO.Authentication;
using QuaraDex.JPlan.IRIA;
using QuaraDex.Silverlight.Validation.CustomizeValidationFramework;
using QuaraDex.JPlan.RIA.Cache;
using QuaraDex.JPlan.RIA.ServiceProxy;
using QuaraDex.JPlan.RIA.ServiceProxy.AuthenticationService;
using QuaraDex.JPlan.DTO.CustomModel;

namespace QuaraDex.JPlan.RIA.UserAndOu
{
    public partial class DepartmentEditControl : UserControl, IChildForm
    {
        /// <summary>
        /// Set by InitForm: OuID is the parent unit when op is "Add" and the unit being edited
        /// otherwise; OuType is a one-letter code D, G or P, and in edit mode may also be the
        /// Chinese unit name.
        /// </summary>
        public Guid? OuID = null;
        public string OuType = "";
        public string op = "";

        /// <summary>
        /// Exposed through DefaultWidth and DefaultHeight for the desktop to size the window.
        /// </summary>
        private double? defaultWidth = 400;
        private double? defaultHeight = 300;


        public DepartmentEditControl()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Reads the unit from the cache by the Guid's string form; the dictionary indexer throws
        /// if that key is absent.
        /// </summary>
        private void InitData()
        {
            var ouInfo = AuthenticationCacheManager.Current.OuDictionary[OuID.ToString()];
            SortTextBox.Text = ouInfo.SortName;
            LongNameTextBox.Text = ouInfo.SoleName;
        }

        /// <summary>
        /// Validation stops at the first empty box, so at most one message shows per click; only
        /// when both boxes are filled can a service call start.
        /// </summary>
        private void SaveButton_Click(object sender, RoutedEventArgs e)
        {
            var valid = true;
            // IsNullOrEmpty decides whether the short-name validation message is shown; the long name
            // is only checked when this branch is not taken.
            if ((SortTextBox.Text).IsNullOrEmpty())
            {
                SortTextBox.SetValidation("请输入短名");
                SortTextBox.ShowValidation();
                valid = false;
            }
            else
            {
                if (valid)
                {
                    SortTextBox.ClearValidation();
                }
                if (LongNameTextBox.Text.IsNullOrEmpty())
                {
                    LongNameTextBox.SetValidation("请输入长名");
                    LongNameTextBox.ShowValidation();
                    valid = false;
                }
                else
                {
                    if (valid)
                    {
                        LongNameTextBox.ClearValidation();
                    }

                    string sortName = SortTextBox.Text;
                    string longName = LongNameTextBox.Text;

                    // A new client per click, so handlers attached below belong only to this save.
                    AuthenticationServiceClient client = new AuthenticationServiceClient();

                    // Saving the properties of an existing unit changes that unit rather than
                    // creating another one under it.
                    if (op != "Add")
                    {
                        // The cached object itself is changed before the call, so other readers of
                        // the cache see the new names at once.
                        OrganizationDTO ou = AuthenticationCacheManager.Current.OuDictionary[OuID.ToString()];
                        ou.SortName = sortName;
                        ou.SoleName = longName;
                        // One handler serves all three modify events, since only one of the three
                        // calls below is made.
                        EventHandler<System.ComponentModel.AsyncCompletedEventArgs> modified = (o, eventarg1) =>
                        {
                            if (eventarg1.Error == null) Completed(); else Error();
                        };
                        client.ModifyDepartmentCompleted += modified;
                        client.ModifyWorkGroupCompleted += modified;
                        client.ModifyPositionCompleted += modified;
                        // Position and work group are tested first; anything else is cast to
                        // DepartmentDTO, which throws for any other type.
                        if (ou is PositionDTO) client.ModifyPositionAsync((PositionDTO)ou);
                        else if (ou is WorkGroupDTO) client.ModifyWorkGroupAsync((WorkGroupDTO)ou);
                        else client.ModifyDepartmentAsync((DepartmentDTO)ou);
                        // Returning here keeps the edit path from also running the create switch.
                        return;
                    }

                    // An OuType other than D, G or P sends nothing and gives no feedback.
                    switch (OuType)
                    {
                        case "D":
                            client.CreateDepartmentCompleted += (o, eventarg1) =>
                            {
                                if (eventarg1.Error == null)
                                {
                                    Completed();
                                }
                                else
                                {
                                    Error();
                                }
                            };
                            // The new unit gets a fresh Id, takes OuID as its parent and starts
                            // enabled.
                            client.CreateDepartmentAsync(new DepartmentDTO
                            {
                                Id = Guid.NewGuid(),
                                ParentId = OuID,
                                SortName = sortName,
                                SoleName = longName,
                                IsDisabled = false,
                                OuType = OrganizationType.Department
                            });
                            break;
                        case "G":
                            client.CreateWorkGroupCompleted += (o, eventarg1) =>
                            {
                                if (eventarg1.Error == null)
                                {
                                    Completed();
                                }
                                else
                                {
                                    Error();
                                }
                            };
                            // Same shape as the department case, typed as a work group.
                            client.CreateWorkGroupAsync(new WorkGroupDTO
                            {
                                Id = Guid.NewGuid(),
                                ParentId = OuID,
                                SortName = sortName,
                                SoleName = longName,
                                IsDisabled = false,
                                OuType = OrganizationType.WorkGroup
                            });
                            break;
                        case "P":
                            client.CreatePositionCompleted += (o, eventarg1) =>
                            {
                                if (eventarg1.Error == null)
                                {
                                    Completed();
                                }
                                else
                                {
                                    Error();
                                }
                            };
                            // Same shape again, typed as a position.
                            client.CreatePositionAsync(new PositionDTO
                            {
                                Id = Guid.NewGuid(),
                                ParentId = OuID,
                                SortName = sortName,
                                SoleName = longName,
                                IsDisabled = false,
                                OuType = OrganizationType.Position
                            });
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Called on success of either a create or a modify call; closing goes through
        /// CurrentDesktopManager, which must already be set.
        /// </summary>
        private void Completed()
        {
            MessageBox.Show("添加成功");
            CurrentDesktopManager.CloseWindow(this);
        }

        /// <summary>
        /// The form stays open after a failure, keeping the entered names.
        /// </summary>
        private void Error()
        {
            MessageBox.Show("添加失败");
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            CurrentDesktopManager.CloseWindow(this);
        }
        #region IChildForm 成员

        /// <summary>
        /// Fixed id for this form type.
        /// </summary>
        public string ChildFormId
        {
            get { return "MainApp_DepartmentEdit"; }
        }

        public string Title
        {
            get
            {
                return "组织机构信息";
            }
        }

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

        /// <summary>
        /// 所属桌面
        /// </summary>
        IDesktopManager currentDesktopManager;
        /// <summary>
        /// Supplied from outside; Completed and CancelButton_Click close the window through it.
        /// </summary>
        public IDesktopManager CurrentDesktopManager
        {
            get { return currentDesktopManager; }
            set { currentDesktopManager = value; }
        }

        /// <summary>
        /// Expects the keys ouId, outype and op; a missing key makes the indexer throw and a
        /// malformed ouId makes the Guid constructor throw. A null dictionary leaves every field at
        /// its default. Example: outype "P" with op "Add" only sets the heading, while outype "岗位"
        /// with op "Edit" sets the position heading and loads the names through InitData.
        /// </summary>
        public void InitForm(Dictionary<string, string> initArguments)
        {
            if (initArguments != null)
            {
                OuID = new Guid(initArguments["ouId"]);
                OuType = initArguments["outype"];
                op = initArguments["op"];

                if (op == "Add")
                {
                    switch (OuType)
                    {
                        case "D":
                            InfoTextBlock.Text = "新建对象-子部门";
                            break;
                        case "P":
                            InfoTextBlock.Text = "新建对象-岗位";
                            break;
                        case "G":
                            InfoTextBlock.Text = "新建对象-组";
                            break;
                    }
                }
                else
                {
                    switch (OuType)
                    {
                        case "部门":
                        case "D":
                            InfoTextBlock.Text = "部门属性";
                            break;
                        case "岗位":
                        case "P":
                            InfoTextBlock.Text = "岗位属性";
                            break;
                        case "组":
                        case "G":
                            InfoTextBlock.Text = "组属性";
                            break;
                    }

                    // Only edit mode reads the cache; add mode leaves the boxes as the markup
                    // defines them.
                    InitData();
                }
            }
        }


        /// <summary>
        /// Stored for the IChildForm contract; nothing in this class reads it.
        /// </summary>
        private string initExpr;
        public string InitExpr
        {
            get
            {
                return initExpr;
            }
            set
            {
                initExpr = value;
            }
        }

        /// <summary>
        /// Nothing to release on close.
        /// </summary>
        public void OnClose()
        {
        }



        #endregion
    }
}
