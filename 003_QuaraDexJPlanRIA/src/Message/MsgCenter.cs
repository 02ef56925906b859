/*
 * Routes chat messages between the signed-in user and the message service, keeping two static
 * lists of partner sets: conversations shown in open chat windows and conversations marked on the
 * taskbar. Register opens a client session for the current user, and each batch it receives is
 * copied and passed to MessageProcess. MessageProcess compares every message's partner set against
 * those lists and raises GetMessageEventHandler with a ReceiverType that tells the host where to
 * show the message. A message that matches neither list but carries a $users$ list instead opens a
 * chat window and records it. The Add and Remove methods keep the lists free of matching
 * duplicates, and SendMessage builds and sends an outgoing message on a fresh client.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using QuaraDex.JPlan.RIA.ServiceProxy.MessageService;
using QuaraDex.JPlan.RIA.Cache;
using QuaraDex.JPlan.DTO.Message;
using QuaraDex.JPlan.DTO.Authentication;
using QuaraDex.JPlan.RIA.Helper;
using QuaraDex.JPlan.RIA.Desktop;

namespace QuaraDex.JPlan.RIA.Message
{
    public class MsgCenter
    {
        /// <summary>
        /// 标记信封
        /// </summary>
        public class ChatMark
        {
            /// <summary>
            /// 标记信封内的联系人（不输出可表示一对一联系人）
            /// </summary>
            public List<string> Partners { get; set; }
        }

        /// <summary>
        /// Carries one received message, and the ReceiverType that MessageProcess chose for it, to
        /// the host's handler.
        /// </summary>
        public class GetMessageEventArgs : EventArgs
        {
            public GetMessageEventArgs(MessageDTO message, MsgCenter.ReceiverType Objtype)
            {
                this.Message = message;
                this.ReceiverObj = Objtype;
            }

            /// <summary>
            /// 消息
            /// </summary>
            private MessageDTO _Message;
            public MessageDTO Message
            {
                get { return _Message; }
                set { _Message = value; }
            }

            /// <summary>
            /// 接收组件的类型
            /// </summary>
            private MsgCenter.ReceiverType _ReceiverObj;
            public MsgCenter.ReceiverType ReceiverObj
            {
                get { return _ReceiverObj; }
                set { _ReceiverObj = value; }
            }
        }

        /// <summary>
        /// 获得消息的事件，主程序要注册这个事件，以便当返回组件有消息时要完成的操作
        /// </summary>
        public static event EventHandler<GetMessageEventArgs> GetMessageEventHandler;

        /// <summary>
        /// 接受组件的类型
        /// </summary>
        public enum ReceiverType
        {
            /// <summary>
            /// LiveWindow is 0, and UpdateMarkLabel and AddMarkLabel take 1 and 2 implicitly.
            /// MessageProcess picks one of them per message.
            /// </summary>
            LiveWindow = 0,
            UpdateMarkLabel,
            AddMarkLabel
        }



        /// <summary>
        /// 所有开启的对话列表
        /// </summary>
        private static List<ChatMark> ListOfLiveLabel = new List<ChatMark>();
        /// <summary>
        /// Partner sets of open chat windows. MessageProcess consults this list before
        /// ListOfLiveLabel, so a conversation found in both goes to the window. Entries are matched
        /// by their contents through MsgHelper.IsListEqul, not by reference.
        /// </summary>
        private static List<ChatMark> ListOfLiveWindow = new List<ChatMark>();


        /// <summary>
        /// 注册
        /// </summary>
        public static void Register()
        {
            // A client of its own, so that SendMessage, which replaces the shared proxy, cannot
            // take the receive handler away from the registered session.
            MessageServiceClient registered = new MessageServiceClient();
            registration = registered;
            // The receive handler is attached only after registration completes, so messages
            // pushed before that point are not seen here.
            registered.RegisterCompleted += (o, e) =>
            {
                registered.GetMessagesReceived += (obj, args) =>
                {
                    // With no subscriber the batch is dropped without processing, so the host must
                    // subscribe before messages arrive.
                    if (GetMessageEventHandler != null)
                    {
                        // Copies the received collection into a List, because MessageProcess takes
                        // a List<MessageDTO>.
                        List<MessageDTO> listofMsg = new List<MessageDTO>();
                        foreach (MessageDTO msg in args.ListOfMessages)
                            listofMsg.Add(msg);
                        MessageProcess(listofMsg );
                    }
                 };
            };
            // Registers under the current user's SoleName, so CurrentUser.CurrentLoginUser must be
            // set before Register is called.
            registered.RegisterAsync(CurrentUser.CurrentLoginUser.SoleName); 
        }


        /// <summary>
        /// Closes the registered session, so the server sends no more of this user's messages here.
        /// </summary>
        public static void Unregister()
        {
            // With no registration this only clears the field. After closing, the field is cleared
            // so that a later Register starts a new session.
            if (registration != null)
                registration.CloseAsync();
            registration = null;
        }

        /// <summary>
        /// Set by Register and cleared by Unregister. It is held apart from proxy, which
        /// SendMessage replaces on every call.
        /// </summary>
        private static MessageServiceClient registration;
        private static MessageServiceClient proxy;

        #region Message Receive
        /// <summary>
        /// 处理接受到消息
        /// </summary>
        /// <param name="listOfMessages"></param>
        public static void MessageProcess(List<MessageDTO> listOfMessages)
        {
            List<string> partner;
            foreach (MessageDTO message in listOfMessages)
            {
                // Builds a fresh list for each message: every receiver's SoleName plus the
                // sender's. For a message sent by C to A and B, the set is [A, B, C].
                partner = new List<string>();
                //当前消息的联系人
                foreach (MessageDispatchOrderDTO order in message.MessageDispatchOrders)
                    partner.Add(order.Receiver.SoleName);
                partner.Add(message.Sender.SoleName);

                bool isExistSenderInLiveChatWindow = false;
                //检查接受者是不是在对话窗口内
                foreach (ChatMark chatmark in ListOfLiveWindow)
                {
                    // Stops at the first stored window whose partner list MsgHelper.IsListEqul
                    // reports equal to this message's set.
                    if (MsgHelper.IsListEqul(chatmark.Partners, partner))
                    {
                        isExistSenderInLiveChatWindow = true;
                        break; 
                    }
                }
                

                bool isExistSenderInLiveChatLabel = false;
                //检查接受者是不是已经标记在任务条
                foreach (ChatMark chatmark in ListOfLiveLabel)
                {
                    if (MsgHelper.IsListEqul(chatmark.Partners, partner))
                    {
                        isExistSenderInLiveChatLabel = true;
                        break;
                    }
                }

                //在对话窗口，直接在对话窗口里显示出来；不在不在在对话窗口将消息标于任务条
                if (isExistSenderInLiveChatWindow)     
                {
                    if (GetMessageEventHandler != null)
                        GetMessageEventHandler(null, new GetMessageEventArgs(message, ReceiverType.LiveWindow));
                }
                else if (isExistSenderInLiveChatLabel)      //如果任务条里已经标记好
                {
                    if (GetMessageEventHandler != null)
                        GetMessageEventHandler(null, new GetMessageEventArgs(message, ReceiverType.UpdateMarkLabel));
                }
                else                                        //开启对话窗口，并将消息标记到任务条
                {
                    // Only messages that match no open window and no label reach this point. A
                    // $users$ list in the content opens a chat window in place of a taskbar mark.
                    if (message.Content.Contains("$users$")==true)
                    {
                        int indexFirst = message.Content.IndexOf("$users$");
                        int indexLast = message.Content.LastIndexOf("$users$");
                        
                        // Takes the text from the first marker up to the start of the last one and
                        // strips the markers. For "hi $users$A,B,Me$users$" this gives "A,B,Me".
                        // With a single marker the two indexes are equal and the result is empty.
                        string str = message.Content.Substring(indexFirst, indexLast - indexFirst).Replace("$users$", "");
                        // Drops the signed-in user's name from the list; only whole names match.
                        string users = string.Empty;
                        foreach (string s in str.Split(','))
                        {
                            if (s != "" && s != CurrentUser.CurrentLoginUser.SoleName)
                            {
                                users += s + ",";
                            }
                        }
                        // A lone marker, or a list that names only the signed-in user, names no one
                        // to chat with, so the message goes to the taskbar like any other.
                        if (users == "")
                        {
                            if (GetMessageEventHandler != null)
                                GetMessageEventHandler(null, new GetMessageEventArgs(message, ReceiverType.AddMarkLabel));
                            continue;
                        }
                        // Trims the trailing comma.
                        users = users.Substring(0, users.Length - 1);
                        Dictionary<string, string> item = new Dictionary<string, string>();
                        item.Add("partner", users);
                        // Passes the comma-joined names to the chat window under the key partner.
                        // In the example this is "A,B", with the signed-in user Me dropped.
                        DesktopManager.Current.OpenWindow("MainApp_Chat", item);
                        List<string> part = new List<string>();
                        foreach (string s in users.Split(','))
                        {
                            if (s != "")
                            {
                                part.Add(s);
                            }
                        }
                        // Adds the signed-in user back, so the stored mark in the example is [A,
                        // B, Me].
                        part.Add(CurrentUser.CurrentLoginUser.SoleName);
                        AddLiveWindow(new ChatMark { Partners = part });
                    }
                    else
                    {
                        if (GetMessageEventHandler != null)
                            GetMessageEventHandler(null, new GetMessageEventArgs(message, ReceiverType.AddMarkLabel));
                    }
                }
            }
        }

        #endregion


        #region Chat Mark


        /// <summary>
        /// Adds the mark only when no stored label already matches it by IsExistInList, so repeated
        /// calls keep one entry per partner set.
        /// </summary>
        public static void AddLiveLabel(ChatMark mark)
        {
            if (IsExistInList(ListOfLiveLabel, mark) == -1)
                ListOfLiveLabel.Add(mark);
        }

        /// <summary>
        /// Removes the first stored label that matches the mark's partners, which need not be the
        /// same object. Does nothing when none matches.
        /// </summary>
        public static void RemoveLiveLabel(ChatMark mark)
        {
            int index = IsExistInList(ListOfLiveLabel, mark);
            if (index > -1)
                ListOfLiveLabel.RemoveAt(index);
        }

        /// <summary>
        /// Unlike IsExistInList, this tests whether a single name is present. It is therefore also
        /// true when partnerName is one of several partners in a group label. An empty list gives
        /// false.
        /// </summary>
        public static bool IsExsitLabel(string partnerName)
        {

            bool bFlag = false;
            foreach (ChatMark var in ListOfLiveLabel)
            {
                // True when any stored label's partner list names partnerName.
                if (var.Partners.Contains(partnerName) == true)
                {
                    bFlag = true;
                    break;
                }
            }

            return bFlag;
        }

        #endregion


        #region LiveChatWindow

        /// <summary>
        /// Has the same duplicate rule as AddLiveLabel, applied to the window list that
        /// MessageProcess checks first.
        /// </summary>
        public static void AddLiveWindow(ChatMark mark)
        {
            if (IsExistInList(ListOfLiveWindow, mark) == -1)
                ListOfLiveWindow.Add(mark);
        }

        /// <summary>
        /// Removes only the first matching window mark. Does nothing when none matches.
        /// </summary>
        public static void RemoveLiveWindow(ChatMark mark)
        {
            int index = IsExistInList(ListOfLiveWindow, mark);
            if (index > -1)
                ListOfLiveWindow.RemoveAt(index);
        }

        public static bool IsExistPartner(string partnerName)
        {
            bool bFlag=false;
            foreach (ChatMark var in ListOfLiveWindow)
            {
                // Has the same condition as IsExsitLabel, over the open windows.
                if (var.Partners.Contains(partnerName) == true)
                {
                    bFlag = true;
                    break;
                }
            }

            return bFlag;
        }

        /// <summary>
        /// Scans the list in order and returns the index of the first entry whose Partners
        /// MsgHelper.IsListEqul reports equal to mark.Partners. Returns -1 when none matches or the
        /// list is empty.
        /// </summary>
        public static int IsExistInList(List<ChatMark> list, ChatMark mark)
        {
            int index = -1;
            for (int i = 0; i < list.Count; i++)
            {
                if (MsgHelper.IsListEqul(list[i].Partners, mark.Partners))
                {
                    index = i;
                    break;
                }
            }
            return index;
        }

        #endregion

        #region Message Send

        /// <summary>
        /// 发送消息
        /// </summary>
        /// <param name="receivers"></param>
        /// <param name="msgcontent"></param>
        public static void SendMessage(List<string> receivers, string msgcontent)
        {
           // Each call creates a new client and overwrites proxy. The result of an earlier send is
           // still reported through the handler attached to that earlier client.
           proxy = new MessageServiceClient();

           proxy.SendMessageCompleted += (o, e) =>
           {
               // Checks Error first, because reading Result on a failed call raises the stored
               // exception.
               if (e.Error != null || !e.Result)
                   System.Windows.MessageBox.Show("消息发送失败！");
           };
            
            MessageDTO msg = new MessageDTO();
            msg.Id = Guid.NewGuid();
            msg.Sender = CurrentUser.CurrentLoginUser;
            msg.SenderId = CurrentUser.CurrentLoginUser.Id;
            // The same text serves as subject and content, so a $users$ list placed in msgcontent
            // reaches the receivers' MessageProcess.
            msg.Subject = msgcontent;
            msg.Content = msgcontent;
            msg.SendTime = DateTime.Now;
            List<MessageDispatchOrderDTO> listOfMsg = new List<MessageDispatchOrderDTO>();
            foreach (string user in receivers)
            {
                // The sender never gets a dispatch order of its own. On the receiving side,
                // MessageProcess adds the sender back from msg.Sender.
                if (user != CurrentUser.CurrentLoginUser.SoleName)
                {
                    UserDTO u = AuthenticationCacheManager.Current.GetUser(user);
                    // Each receiver name is resolved to a UserDTO through
                    // AuthenticationCacheManager. ISReceived starts as false, and ReceivedTime is
                    // filled with the send time.
                    listOfMsg.Add(new MessageDispatchOrderDTO { Id = Guid.NewGuid(), ISReceived = false, ReceivedTime = DateTime.Now, Receiver = u, ReceiverId = u.Id });
                }
            }
            msg.MessageDispatchOrders = listOfMsg;
            proxy.SendMessageAsync(msg);
        }

        #endregion
    }
}
