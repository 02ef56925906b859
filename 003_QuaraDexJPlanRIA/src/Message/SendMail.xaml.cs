/*
 * Sends a mail with the typed recipient, subject and body through the message service and reports
 * the outcome in a message box. Each click makes a new proxy, subscribes the completion handler,
 * then starts the asynchronous call.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using QuaraDex.JPlan.RIA.ServiceProxy.MessageService;
using QuaraDex.JPlan.RIA.ServiceProxy;

namespace QuaraDex.JPlan.RIA.Message
{
    public partial class SendMail : UserControl
    {
        public SendMail()
        {
            this.InitializeComponent();
        }

        private void btnSend_Click(object sender, RoutedEventArgs e)
        {
            MessageServiceClient proxy = new MessageServiceClient();
            proxy.SendMailCompleted += new EventHandler<SendMailCompletedEventArgs>(proxy_SendMailCompleted);
            // The sender is fixed; the recipient, subject and body are passed as typed, with no
            // check here for empty fields.
            proxy.SendMailAsync("admin@mailhost.example", this.txtAddress.Text, this.txtSubject.Text, this.txtContent.Text);

        }

        /// <summary>
        /// Runs for every reply, success or failure. A transport error (e.Error set) is reported
        /// and keeps the fields, so the user can send the typed mail again.
        /// </summary>
        void proxy_SendMailCompleted(object sender, SendMailCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                if (e.Result == true)
                {
                    MessageBox.Show("邮件发送成功！");
                }
                else
                {
                    MessageBox.Show("邮件发送失败！");
                }
            }
            else
            {
                MessageBox.Show("邮件发送失败！");
                return;
            }

            // Reached after a true or a false result from the service, so both clear the form.
            this.txtAddress.Text = "";
            this.txtContent.Text = "";
            this.txtSubject.Text = "";
        }
    }
}
