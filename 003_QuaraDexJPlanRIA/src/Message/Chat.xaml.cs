/*
 * Runs one chat conversation on the desktop. InitForm builds Chatters from the "partner" argument,
 * registers the window with MsgCenter and subscribes a handler that shows incoming messages whose
 * sender and receivers match that list. Typed text goes out through SendMessage and is echoed on
 * the board. Tasks, shared-window invitations and video requests travel as plain text carrying
 * $tid$, $uid$ or $video$ markers, which AddMessageToBoard and AddObjectToBoard turn into buttons.
 * A form dropped on the drag area is registered with the message service under a new GUID and
 * announced. The matching invitation button later fetches that record, downloads an assembly and
 * shows an instance beside the chat. Chatters is the shared state behind sending, receiving and
 * display, and most methods read Chatters[0], so they expect InitForm to have run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using QuaraDex.JPlan.DTO.Authentication;
using QuaraDex.JPlan.RIA.Cache;
using QuaraDex.JPlan.RIA.Desktop;
using QuaraDex.JPlan.RIA.Desktop.DragAndDrop;
using QuaraDex.JPlan.RIA.Helper;
using QuaraDex.JPlan.RIA.ServiceProxy.AuthenticationService;
using QuaraDex.JPlan.RIA.ServiceProxy.MessageService;
using QuaraDex.JPlan.IRIA;
using QuaraDex.JPlan.DTO.Message;
using System.Windows.Threading;
using System.Reflection;
using System.Windows.Browser;

namespace QuaraDex.JPlan.RIA.Message
{
    public partial class Chat : UserControl, IChildForm
    {
        /// <summary>
        /// Replaced with a new client on every drop and on every click of a shared-window button,
        /// so each call uses its own proxy.
        /// </summary>
        private MessageServiceClient proxy;
        /// <summary>
        /// Kept in a field so OnClose can detach the same delegate instance that InitForm attached.
        /// </summary>
        private EventHandler<MsgCenter.GetMessageEventArgs> messageReceived;
        /// <summary>
        /// InitForm appends the current user last, so index 0 is the first partner named in the
        /// arguments.
        /// </summary>
        private List<string> Chatters = new List<string>();    //对话方,保存的是登录名

        public Chat()
        {
            this.InitializeComponent();
            ControlEvent();

            FormDropContainer fdc = new FormDropContainer(this) 
            {
                Width = 100,
                Height = 30
            };
            // On drop, the dropped form is placed beside the chat and the window widens by its
            // DefaultWidth, for example 450 + 400 = 850. Because both values are double?, the sum
            // is null if either one is null.
            fdc.OnFormDropComplete += (oo, ee) => 
            {
                AddUCToWindow(ee.TargetChildForm as UserControl);
                DefaultWidth = DefaultWidth + (ee.TargetChildForm as IChildForm).DefaultWidth;

                DesktopManager.Current.ApplyChildFormNewSize(this);

               // The same GUID is stored with the service record and embedded between $uid$
               // markers in the invitation. The receiver's button extracts it and passes it to
               // GetDragUCAsync.
               string uid = Guid.NewGuid().ToString();

               proxy = new MessageServiceClient();

               // The completion handler does nothing, and the invitation below is sent without
               // waiting for this call to finish.
               proxy.AddDragUCCompleted += new EventHandler<System.ComponentModel.AsyncCompletedEventArgs>((drago, drage) => 
               {
               });

               // ClassName is the dropped form's full runtime type name, which the receiving side
               // passes to Assembly.CreateInstance. The size sent is fixed at 350 by 400, whatever
               // the form's own size.
               proxy.AddDragUCAsync(new DragWinDTO
               {
                   ClassName=(ee.TargetChildForm).GetType().ToString(),
                   Height = 350,
                   Width = 400,
                   strGuid = uid,
                   Dic = null
               });
               SendMessage("您收到一个共享窗口" + "$uid$" + uid + "$uid$" + "的邀请。");

               AddObjectToBoard("您发出了共享窗口邀请。", typeof(Run));
               AddObjectToBoard("(对方看不到您未‘保存’的内容)", typeof(Run));
            };

            gridOfDrag.Children.Add(fdc);
        }

        /// <summary>
        /// Called once from the constructor. Every call attaches all handlers again, so calling it
        /// twice would make each event fire twice.
        /// </summary>
        public void ControlEvent()
        {
            btnSendMessage.Click += new RoutedEventHandler(btnSendMessage_Click);
            txtMessage.KeyDown += new KeyEventHandler(txtMessage_KeyDown);

            txtChatContent.ContentChanged += new ContentChangedEventHandler(txtChatContent_ContentChanged);
            
            // The button label doubles as the mode flag. btnSendMessage_Click compares Content
            // with "发送(S)" to choose between sending text and assigning a task, so these strings
            // must stay in step with that comparison.
            tabControl1.SelectionChanged+=new SelectionChangedEventHandler((o, e)=>
            {
                if (tabItem1.IsSelected)
                {
                    btnSendMessage.Content = "发送(S)";
                }

                else
                {
                    btnSendMessage.Content = "分派(S)";
                }
            });
            btnClose.Click += new RoutedEventHandler((oo, ee) =>
                {
                    CloseWindow();
                });

/*** 特效 **/
            imageAdd.MouseEnter += new MouseEventHandler((o1, e1) => 
            {
                this.imageAdd.Cursor = Cursors.Hand;
                this.imageAdd.Width = 26;
                this.imageAdd.Height = 26;
            });
            imageAdd.MouseLeave += new MouseEventHandler((o1, e1) =>
            {
                this.imageAdd.Width = 25;
                this.imageAdd.Height = 25;
            });
            imageVideo.MouseEnter += new MouseEventHandler((o1, e1) =>
            {
                this.imageVideo.Cursor = Cursors.Hand;
                this.imageVideo.Width = 26;
                this.imageVideo.Height = 26;
            });
            imageVideo.MouseLeave += new MouseEventHandler((o1, e1) =>
            {
                this.imageVideo.Width = 25;
                this.imageVideo.Height = 25;
            });
        }

        #region IChildForm Members

        public string ChildFormId
        {
            get { return "MainApp_Chat"; }
        }
        private string _initExpr;
        public string InitExpr
        {
            get { return _initExpr; }
            set { _initExpr = value; }
        }
        private string _title = "聊天窗口";
        public string Title
        {
            get
            {
                return _title;
            }
            set
            {
                _title = value;
            }
        }

        /// <summary>
        /// Base width is 450. A drop adds to it, opening a shared window sets it to 800, and
        /// closing one resets it to 450; ApplyChildFormNewSize follows each change.
        /// </summary>
        private double? _defaultWidth =450;
        public double? DefaultWidth
        {
            get
            {
                return _defaultWidth;
            }
            set
            {
                _defaultWidth = value;
            }
        }

        private double? _defaultHeight =390;
        public double? DefaultHeight
        {
            get
            {
                return _defaultHeight;
            }
            set
            {
                _defaultHeight = value;
            }
        }

        private IDesktopManager _currentDesktopManager;
        public IDesktopManager CurrentDesktopManager
        {
            get { return _currentDesktopManager; }
            set { _currentDesktopManager = value; }
        }

        public void OnClose()
        {
            //从MsgCenter中移除该聊天窗口
            MsgCenter.RemoveLiveWindow(new MsgCenter.ChatMark() { Partners = Chatters });
            // A closed window no longer receives messages, and is not kept alive by MsgCenter.
            MsgCenter.GetMessageEventHandler -= messageReceived;
        }


        #endregion
        /// <summary>
        /// The "partner" key is required; the dictionary indexer throws KeyNotFoundException if it
        /// is absent.
        /// </summary>
        public void InitForm(Dictionary<string, string> initArguments)
        {
            AuthenticationServiceClient serviceclient = new AuthenticationServiceClient();
            string strPartnerLogonName = initArguments["partner"];		//聊天对象
            Chatters = new List<string>();
            string[] PartnerArray;
            string strPartner;

            // Any comma selects the group path, even for one name. "a,b,,c" gives Chatters [a, b,
            // c, me], with empty items skipped. "a," gives [a, me] but sets no avatar.
            if (strPartnerLogonName.Contains(","))//多人开启聊天窗口
            {
                PartnerArray = strPartnerLogonName.Split(',');
                foreach (string item in PartnerArray)
                {
                    strPartner = item;
                    if (strPartner != "")
                    {
                        Chatters.Add(strPartner);
                    }                    
                }

                // Added after all partners so that Chatters[0] stays a partner.
                Chatters.Add(CurrentUser.CurrentLoginUser.SoleName);
				
				//多人聊天，显示多个聊天对象
                #region 加载聊天对方
                spPartner.Children.Clear();
                lblPartnerName.Content = "";
                foreach (string item in Chatters)
                {
                    strPartner = item;

                    if (strPartner != CurrentUser.CurrentLoginUser.SoleName)
                    {
                        Label lbl = new Label();
                        lbl.Content = Cache.AuthenticationCacheManager.Current.GetUser(strPartner).DisplayName + "(在线)";
                        spPartner.Children.Add(lbl);                        
                    }
                }
                #endregion
            }
            else //一对一对话
            {
                // One-to-one: "a" gives [a, me], and the name label and avatar show a.
                Chatters.Add(strPartnerLogonName);
                Chatters.Add(CurrentUser.CurrentLoginUser.SoleName);																				
				
                lblPartnerName.Content = Cache.AuthenticationCacheManager.Current.GetUser(Chatters[0]).DisplayName + "(在线)";
                avatarOfPartner.User = Cache.AuthenticationCacheManager.Current.GetUser(Chatters[0]);

            }

            if (initArguments.ContainsKey("content"))
            {
                string msg = initArguments["content"];
                // Earlier messages are separated by '^'. Each one is labelled with the partner's
                // name and the current local time, not the time it was sent; an invitation gets
                // its button, as when it arrives with the window open.
                string[] msgs = msg.Split('^');
                foreach (var item in msgs)
                {
                    AddMessageToBoard(Cache.AuthenticationCacheManager.Current.GetUser(Chatters[0]).DisplayName, item);
                }
            }

            avatarOfUser.User = CurrentUser.CurrentLoginUser;
            // A task created on the second tab is always assigned to the first partner, even in a
            // group chat.
            newTask.Actor = Cache.AuthenticationCacheManager.Current.GetUser(Chatters[0]);
            MsgCenter.AddLiveWindow(new MsgCenter.ChatMark() { Partners = Chatters });

            // Only LiveWindow deliveries are considered. The receiver of every dispatch order plus
            // the sender form the list compared with Chatters through MsgHelper.IsListEqul, and
            // only a matching message is shown.
            messageReceived = new EventHandler<MsgCenter.GetMessageEventArgs>((obj, args) =>
            {
                if (args.ReceiverObj == MsgCenter.ReceiverType.LiveWindow)
                {
                    List<string> tmp = new List<string>();
                    //谁给谁发的信息,当前窗口是否为msg接收窗口
                    foreach (var mo in args.Message.MessageDispatchOrders)
                    {
                        tmp.Add(mo.Receiver.SoleName);
                    }
                    tmp.Add(args.Message.Sender.SoleName);
                    if (MsgHelper.IsListEqul(tmp, Chatters))
                    {
                        AddMessageToBoard(args.Message.Sender.DisplayName, args.Message.Content);
                    }
                }
            });
            MsgCenter.GetMessageEventHandler += messageReceived;
        }

        /// <summary>
        /// Example: "您有一个新任务$tid$abc$tid$，请查看。" has its first $tid$ at index 7 and its last at 15.
        /// The two differ, so it becomes the task notice plus a button.
        /// </summary>
        private void AddMessageToBoard(string senderName, string content)
        {
            // The markers are checked in this order, so a text containing both "$tid$"
            // and "$uid$" is treated as a task. A marker without its closing pair is plain text.
            if (content.IndexOf("$tid$") != content.LastIndexOf("$tid$"))
            {
                AddObjectToBoard("您收到 "+senderName+" 分派给您的任务。", typeof(Run));
                AddObjectToBoard(" " + content, typeof(Button));

            }
            else if (content.IndexOf("$uid$") != content.LastIndexOf("$uid$"))
            {
                AddObjectToBoard(" " + senderName + " 邀请您共享窗口...", typeof(Run));
                AddObjectToBoard(" " + content, typeof(Button));
            }
            else if (content.Contains("$video$"))
            {
                AddObjectToBoard(" " + senderName + " 邀请您视频聊天", typeof(Run));
                AddObjectToBoard(" " + content, typeof(Button));
            }
            else
            {
                // The time shown is the local time of display, not of sending.
                AddObjectToBoard(senderName + "  " + DateTime.Now.ToString("HH:mm:ss"), typeof(Run));//"发送时间"
                AddObjectToBoard(" " + content, typeof(Run));
            }
        }

        /// <summary>
        /// Removes the live-window mark itself before closing; detaching messageReceived is done in
        /// OnClose.
        /// </summary>
        private void CloseWindow()
        {
            MsgCenter.RemoveLiveWindow(new MsgCenter.ChatMark() { Partners = Chatters });
            DesktopManager.Current.CloseWindow(this);
        }

        /// <summary>
        /// Modifiers must equal Control exactly, so combinations such as Ctrl+Shift+S do nothing.
        /// Ctrl+Enter and Ctrl+S both send, and Ctrl+C closes the window.
        /// </summary>
        private void txtMessage_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter && Keyboard.Modifiers == ModifierKeys.Control)
            {
                btnSendMessage_Click(this, new RoutedEventArgs());
            }
            if (e.Key == Key.C && Keyboard.Modifiers == ModifierKeys.Control)
            {
                CloseWindow();
            }
            if (e.Key == Key.S && Keyboard.Modifiers == ModifierKeys.Control)
            {
                btnSendMessage_Click(this, new RoutedEventArgs());
            }
        }
        /// <summary>
        /// Text mode sends txtMessage.Text and echoes it with the user's name and time. The box is
        /// cleared only after both uses.
        /// </summary>
        private void btnSendMessage_Click(object sender, RoutedEventArgs e)
        {
            if (btnSendMessage.Content.ToString() == "发送(S)")
            {
                //发送
                //判断发送内容是否为空
                if (txtMessage.Text != "" )
                {
                    SendMessage(txtMessage.Text);
                    AddObjectToBoard(CurrentUser.CurrentLoginUser.DisplayName + "  " + DateTime.Now.ToString("HH:mm:ss"), typeof(Run));//"发送时间"
                    AddObjectToBoard(" " + txtMessage.Text, typeof(Run));
                    txtMessage.Text = "";
                    
                }
            }
            else
            {
                //新任务
                string strTaskGuid = newTask.AddTask();
                // A non-empty id from AddTask counts as success. The form is then cleared, the
                // first tab is reselected, and the id is sent inside $tid$ markers.
                if (strTaskGuid!="")
                {
                    string strTaskMsg = "您成功给 " + AuthenticationCacheManager.Current.GetUser(Chatters[0]).DisplayName + " 分派了任务";
                    AddObjectToBoard(strTaskMsg, typeof(Run));
                    newTask.ClearValue();
                    tabControl1.SelectedIndex = 0;
                    SendMessage("您有一个新任务" +"$tid$" + strTaskGuid + "$tid$" + "，请查看。");
                }
            }
            
        }

        /// <summary>
        /// Text that is empty after MsgHelper.DelEnter is not sent. The recipient list is the whole
        /// Chatters list, which includes the current user.
        /// </summary>
        private void SendMessage(string strText)
        {
            if (MsgHelper.DelEnter(strText) != "")
            {
                MsgCenter.SendMessage(Chatters, strText);
            }
        }
        /// <summary>
        /// Both kinds of entry are added through Dispatcher.BeginInvoke, so callers on other
        /// threads, such as service callbacks, can use it. The try covers only the scheduling, not
        /// the posted lambdas, which run later. The document is made writable here, and
        /// txtChatContent_ContentChanged sets it back to read-only.
        /// </summary>
        private void AddObjectToBoard(string strContent, Type type) //Run  Button
        {
            try
            {
                if (type == typeof(Button))
                {
                    txtChatContent.Dispatcher.BeginInvoke( 
                        () =>
                        {
                        txtChatContent.IsReadOnly = false;
                        Paragraph paragraph = new Paragraph();
                        Button btn = new Button();
                        btn.Height = 17.5;
                        InlineUIContainer container = new InlineUIContainer();
                        string strMsg = strContent;
                        if (strMsg.IndexOf("$tid$") != strMsg.LastIndexOf("$tid$"))
                        {
                            // 5 is the length of "$tid$". For " x$tid$abc$tid$y", IndexOf gives 2,
                            // so n1 is 7 and n2 is 10, and Substring(7, 3) yields "abc".
                            int n1 = strMsg.IndexOf("$tid$") + 5;
                            int n2 = strMsg.LastIndexOf("$tid$");
                            strMsg = strMsg.Substring(n1, n2 - n1);

                            btn.Content = "查看新任务";
                            string taskId = strMsg;
                            // The button is disabled on its first click, so each notice opens the
                            // task editor once.
                            btn.Click += delegate
                            {
                                btn.IsEnabled = false;
                                Dictionary<string, string> taskArguments = new Dictionary<string, string>();
                                taskArguments.Add("OP", "Edit");
                                taskArguments.Add("TaskId", taskId);
                                DesktopManager.Current.OpenWindow("MainApp_TaskEdit", taskArguments);
                            };
                        }
                        else if (strMsg.IndexOf("$uid$") != strMsg.LastIndexOf("$uid$"))
                        {
                            int n1 = strMsg.IndexOf("$uid$") + 5;
                            int n2 = strMsg.LastIndexOf("$uid$");
                            strMsg = strMsg.Substring(n1, n2 - n1);

                            btn.Content = "查看共享窗口";
                            // The click fetches the record for this GUID, downloads /Dll/RIA.dll
                            // from the application's own host and port, loads it, and instantiates
                            // the recorded class beside the chat at width 800.
                            btn.Click +=delegate{
                                proxy = new MessageServiceClient();
                                proxy.GetDragUCCompleted += new EventHandler<GetDragUCCompletedEventArgs>((drago, drage) => 
                                {
                                    // A failed lookup shows a message and leaves the button
                                    // enabled for another try.
                                    if (drage.Error != null)
                                    {
                                        MessageBox.Show("共享窗口打开失败！");
                                        return;
                                    }
                                    //下载程序集
                                    WebClient client = new WebClient();
                                    client.OpenReadCompleted +=new OpenReadCompletedEventHandler((oo,ee)=>
                                    {
                                        if (ee.Error != null)
                                        {
                                            MessageBox.Show("共享窗口打开失败！");
                                            btn.IsEnabled = true;
                                            return;
                                        }
                                        AssemblyPart part = new AssemblyPart();
                                        System.Reflection.Assembly asmbly = part.Load(ee.Result);

                                        //初始化组件
                                        UserControl uc = asmbly.CreateInstance(drage.Result.ClassName) as UserControl;

                                        DefaultWidth = 800;
                                        AddUCToWindow(uc);

                                        CurrentDesktopManager.ApplyChildFormNewSize(this);
                                    });
                                    client.OpenReadAsync(new Uri("http://" + Application.Current.Host.Source.Host + ":" + Application.Current.Host.Source.Port + 
                                        "/Dll/RIA.dll"));
                                    btn.IsEnabled = false;
                                });
                                proxy.GetDragUCAsync(strMsg);
                            };
                        }
                        else if (strMsg.Contains("$video$"))
                        {
                            // Opens video with the current user and the first partner, as the
                            // sending side does in imageVideo_MouseLeftButtonUp.
                            btn.Content = "打开视频";
                            btn.Click += delegate
                            {
                                new Video
                                {
                                    User = CurrentUser.CurrentLoginUser.SoleName,
                                    Partner = AuthenticationCacheManager.Current.GetUser(Chatters[0]).SoleName,
                                }.Show();
                            };
                        }

                        container.Child = btn;
                        paragraph.Inlines.Add(container);
                        txtChatContent.Blocks.Add(paragraph);
                    }); 
                }

                // Text is passed through MsgHelper.DelEnter, and text that becomes empty adds no
                // paragraph.
                if (type == typeof(Run))
                {
                    if (MsgHelper.DelEnter(strContent) != "")
                    {
                        txtChatContent.Dispatcher.BeginInvoke(
                            () =>
                            {
                                txtChatContent.IsReadOnly = false;
                                Paragraph paragraph = new Paragraph();
                                Run run = new Run();
                                run.Text = MsgHelper.DelEnter(strContent);
                                paragraph.Inlines.Add(run);
                                txtChatContent.Blocks.Add(paragraph);
                            });
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Wraps the control in a StackPanel under a close button and adds the panel to
        /// canvasOfAddWindow. Any exception is swallowed.
        /// </summary>
        private void AddUCToWindow(UserControl uc)
        {
            try
            {
                StackPanel stack;
                Button btn = new Button();
                btn.Content = "关闭共享窗口";
                btn.Click += new RoutedEventHandler((ooo,eee)=>
                {
                    // At click time the handler looks up the canvas's child at index 0, not the
                    // panel built in this call.
                    stack = canvasOfAddWindow.Children[0] as StackPanel;
                    // Index 1 (the control) is removed before index 0 (the button). Removing 0
                    // first would shift the control to index 0, and RemoveAt(1) would then fail.
                    stack.Children.RemoveAt(1);

                    stack.Children.RemoveAt(0);
                    canvasOfAddWindow.Children.RemoveAt(0);

                    DefaultWidth = 450;
                    CurrentDesktopManager.ApplyChildFormNewSize(this);
                });

                stack = new StackPanel();
                stack.Children.Add(btn);
                stack.Children.Add(uc);

                canvasOfAddWindow.Children.Add(stack);
            }
            catch
            {
            }
        }
        /// <summary>
        /// The content height is estimated at 17.5 per change, the same height given to board
        /// buttons.
        /// </summary>
        private double _contentHeight = 0; 
        private double _scrollCorrection = 0;
        private void txtChatContent_ContentChanged(object sender, ContentChangedEventArgs e)
        {
            _contentHeight = _contentHeight + 17.5;

            // Once the estimate passes the viewer height, the document is made 8000 tall and
            // scrolled. With a viewer 300 high, the 18th change gives 315 and an offset of 315 -
            // 300 - 1.5 = 13.5, and the 19th gives 332.5 - 300 - 3 = 29.5.
            if (_contentHeight > svChatContent.Height)
            {
                txtChatContent.Height = 8000;
                _scrollCorrection = _scrollCorrection + 1.5;
                svChatContent.ScrollToVerticalOffset(_contentHeight - svChatContent.Height - _scrollCorrection);
            }

            // Restores the read-only state that AddObjectToBoard lifted before adding.
            txtChatContent.IsReadOnly = true;
        }

        private void btnAddPartner_Click(object sender, RoutedEventArgs e)
        {
            SelectPerson sp = new SelectPerson();
            sp.Show();

            // The OK handler is attached after Show. A selection of zero users changes nothing.
            sp.OKButton.Click += new RoutedEventHandler((o,args)=>
            {
               if(sp.SelectUsers.Count!=0)
               {
                   // The mark is removed under the current membership before users are added, then
                   // added again under the new one.
                   MsgCenter.RemoveLiveWindow(new MsgCenter.ChatMark 
                   { 
                       Partners = Chatters 
                   });
                   foreach (UserDTO item in sp.SelectUsers)
                    {
                        // Users already in the list are skipped, so no login name appears twice.
                        if (!Chatters.Contains(item.SoleName))
                        {
                            Chatters.Add(item.SoleName);
                        }    
                    }

                   MsgCenter.AddLiveWindow(new MsgCenter.ChatMark 
                   { 
                       Partners = Chatters
                   });

                   #region 加载聊天对方
                        spPartner.Children.Clear();
                        lblPartnerName.Content = "";
                        string strPartners=string.Empty;
                        foreach (string item in Chatters)
                        {
                            if (item != CurrentUser.CurrentLoginUser.SoleName)
                            {
                                Label lbl = new Label();
                                lbl.Content = Cache.AuthenticationCacheManager.Current.GetUser(item).DisplayName + "(在线)";
                                spPartner.Children.Add(lbl);
                            }

                            // Lists every chatter, including the current user, each followed by a
                            // comma, for example "a,me,b,".
                            strPartners = strPartners + item + ",";
                        }
                    #endregion

                        // Sent after the list has grown, so the new members receive it.
                        // AddMessageToBoard has no $users$ branch, so in this window the text is
                        // shown as ordinary text.
                        SendMessage("多人会话" + "$users$" + strPartners + "$users$" + "的人员。");
               }
            });
        }

        private void imageVideo_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // The request is sent with a $video$ marker, and the sender's own video window opens
            // at once.
            SendMessage("请接" + "$video$" + "视频请求");
            new Video 
            {
                User=CurrentUser.CurrentLoginUser.SoleName,
                Partner=AuthenticationCacheManager.Current.GetUser(Chatters[0]).SoleName,
            }.Show();
        }
    }
}
