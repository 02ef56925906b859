/*
 * Carries the UIElement whose drag onto a container has finished, for handlers of the container's
 * drop-complete event; the property stays settable after construction.
 */
using System;
using System.Windows;

namespace QuaraDex.JPlan.RIA.Desktop.DragAndDrop
{
    public class FormDropCompleteEventArgs : EventArgs
    {
        private UIElement _targetChildForm;

        public UIElement TargetChildForm
        {
            get { return _targetChildForm; }
            set { _targetChildForm = value; }
        }

        public FormDropCompleteEventArgs(UIElement targetChildForm)
        {
            this.TargetChildForm = targetChildForm;
        }
    }
}
