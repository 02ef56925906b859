/*
 * Wraps the result of an asynchronous message receive. The constructor stores the raw results
 * array, and ListOfMessages casts its first element to a MessageDTO collection.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Collections.ObjectModel;



namespace QuaraDex.JPlan.RIA.ServiceProxy.MessageService
{
    public class GetMessagesReceivedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        public GetMessagesReceivedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public ObservableCollection<QuaraDex.JPlan.DTO.Message.MessageDTO> ListOfMessages
        {
            get
            {
                // Throws when the operation failed or was cancelled, so results are never read
                // from such a call.
                base.RaiseExceptionIfNecessary();
                return ((ObservableCollection<QuaraDex.JPlan.DTO.Message.MessageDTO>)(this.results[0]));
            }
        }
    }
}
