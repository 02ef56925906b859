/*
 * Incoming messages that no live chat window handles are grouped into one button per participant
 * set, and each new message raises that button's count. Clicking a button opens a chat window with
 * the partners and the buffered texts, then discards the button. Each button's ChatMark stays
 * registered with MsgCenter while the button exists and is removed before the window opens.
 * Message events are marshalled through the Dispatcher before any control is touched.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using QuaraDex.JPlan.DTO.Message;
using QuaraDex.JPlan.RIA.Desktop;
using QuaraDex.JPlan.RIA.Helper;

namespace QuaraDex.JPlan.RIA.Message
{
    /// <summary>
    /// 消息索引：没有打开对话窗口的来信在这里标记（MsgCenter 的 AddMarkLabel / UpdateMarkLabel），
    /// 点击标记打开对话窗口并带上未读消息；下面的通讯录双击联系人开始一对一对话。
    /// </summary>
    public partial class MessageIndex : UserControl
    {
        private class MarkLabel
        {
            public MsgCenter.ChatMark Mark;
            public List<string> Contents = new List<string>();
            public string SenderName;
            public Button Button;
        }

        private List<MarkLabel> labels = new List<MarkLabel>();

        public MessageIndex()
        {
            InitializeComponent();
            addressList.TreeviewDoubleClickUser += user =>
            {
                if (user.SoleName == CurrentUser.CurrentLoginUser.SoleName) return;
                Dictionary<string, string> arguments = new Dictionary<string, string>();
                arguments.Add("partner", user.SoleName);
                DesktopManager.Current.OpenWindow("MainApp_Chat", arguments);
            };
            addressList.IsLoadTreeView();
            MsgCenter.GetMessageEventHandler += (o, e) =>
            {
                if (e.ReceiverObj != MsgCenter.ReceiverType.LiveWindow)
                    Dispatcher.BeginInvoke(() => MarkMessage(e.Message));
            };
        }

        private void MarkMessage(MessageDTO message)
        {
            // The participants are every receiver plus the sender, so the current user's own name
            // is in the list whichever side they are on; OpenChat strips it.
            List<string> partners = message.MessageDispatchOrders.Select(o => o.Receiver.SoleName).ToList();
            partners.Add(message.Sender.SoleName);

            // MsgHelper.IsListEqul decides whether two participant lists are the same
            // conversation; a match reuses that button.
            MarkLabel label = labels.FirstOrDefault(l => MsgHelper.IsListEqul(l.Mark.Partners, partners));
            if (label == null)
            {
                label = new MarkLabel { Mark = new MsgCenter.ChatMark { Partners = partners }, Button = new Button { Margin = new Thickness(4) } };
                MarkLabel opened = label;
                label.Button.Click += (s, a) => OpenChat(opened);
                labels.Add(label);
                labelPanel.Children.Add(label.Button);
                MsgCenter.AddLiveLabel(label.Mark);
            }
            label.SenderName = message.Sender.DisplayName;
            label.Contents.Add(message.Content);
            // For example, the third buffered message whose latest sender is Ann shows "Ann (3)";
            // the name shown is always the most recent sender's.
            label.Button.Content = label.SenderName + " (" + label.Contents.Count + ")";
            emptyTextBlock.Visibility = Visibility.Collapsed;
        }

        private void OpenChat(MarkLabel label)
        {
            labels.Remove(label);
            labelPanel.Children.Remove(label.Button);
            MsgCenter.RemoveLiveLabel(label.Mark);
            if (labels.Count == 0) emptyTextBlock.Visibility = Visibility.Visible;

            Dictionary<string, string> arguments = new Dictionary<string, string>();
            // The remaining partners are joined with "," and the buffered contents with "^" to
            // form the window arguments.
            arguments.Add("partner", string.Join(",", label.Mark.Partners.Where(p => p != CurrentUser.CurrentLoginUser.SoleName).ToArray()));
            arguments.Add("content", string.Join("^", label.Contents.ToArray()));
            DesktopManager.Current.OpenWindow("MainApp_Chat", arguments);
        }
    }
}
