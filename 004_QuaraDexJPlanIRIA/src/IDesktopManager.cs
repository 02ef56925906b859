/*
 * Declares a manager that opens child forms by id string and closes or resizes a given form, plus
 * event data that pairs a target name with keyed messages.
 */
using System; 

namespace QuaraDex.JPlan.IRIA
{
    public interface IDesktopManager
    {
        void CloseWindow(IChildForm childForm);
        void OpenWindow(string childFormId, string initExpr); 
        /// <summary>
        /// Opens a window by its id string and hands it the start-up arguments.
        /// </summary>
        void OpenWindow(string childFormId, System.Collections.Generic.Dictionary<string, string> initArguments);
        void ApplyChildFormNewSize(IChildForm childForm); 
    } 

    public class SendMessageToEveryFormEventArgs : EventArgs
    {
        /// <summary>
        /// Stores both arguments as given, so the dictionary is shared rather than copied and later
        /// changes by the sender stay visible.
        /// </summary>
        public SendMessageToEveryFormEventArgs(string sendTo, System.Collections.Generic.Dictionary<string, object> messages)
        {
            SendTo = sendTo;
            Messages = messages;
        }

        public string SendTo { get; set; }

        public System.Collections.Generic.Dictionary<string, object> Messages { get; set; }
    }
}
