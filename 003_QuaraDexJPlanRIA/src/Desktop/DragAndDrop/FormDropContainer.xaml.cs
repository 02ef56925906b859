/*
 * Makes this control a drop target for dragged forms through Telerik's RadDragAndDropManager. The
 * query handler decides whether a drop is allowed. The info handler mirrors each drag state in the
 * border style and in the drag cue, and reports a finished drop through OnFormDropComplete. A drag
 * is accepted only when its source is a FormDragTag and its form differs, by ToString text, from
 * the form this container holds.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Telerik.Windows.Controls.DragDrop;
using System.Windows.Controls.Primitives;

namespace QuaraDex.JPlan.RIA.Desktop.DragAndDrop
{
    public partial class FormDropContainer : UserControl
    {
        public event EventHandler<FormDropCompleteEventArgs> OnFormDropComplete;
        
        /// <summary>
        /// The form this container holds. It is compared with the dragged form on every destination
        /// query, so it must be set before a drag reaches the container, or the ToString call on it
        /// fails.
        /// </summary>
        private UIElement _containerChildForm;

        public UIElement ContainerChildForm
        {
            get { return _containerChildForm; }
            set { _containerChildForm = value; }
        }

        public FormDropContainer()
        {
            InitializeComponent();

            RadDragAndDropManager.AddDropQueryHandler(this, OnDropQuery);
            RadDragAndDropManager.AddDropInfoHandler(this, OnDropInfo);
        }

        /// <summary>
        /// Chains to the parameterless constructor, so the drop handlers are registered before the
        /// held form is assigned.
        /// </summary>
        public FormDropContainer(UIElement containerChildForm)
            :this()
        {
            this.ContainerChildForm = containerChildForm;
        }

        private void OnDropInfo(object sender, DragDropEventArgs e)
        {
            if (e.Options.Status == DragStatus.DropPossible)
            {
                this.DropContainerBorder.Style = (Style)Application.Current.Resources["DropContainerBorderOver"];

                FormDragView dragView = e.Options.DragCue as FormDragView;
                if (dragView != null)
                    dragView.IsCanDrop = true;
            }
            else if (e.Options.Status == DragStatus.DropImpossible)
            {
                this.DropContainerBorder.Style = (Style)Application.Current.Resources["DropContainerBorderNormal"];

                FormDragView dragView = e.Options.DragCue as FormDragView;
                if (dragView != null)
                    dragView.IsCanDrop = false;
            }
            else if (e.Options.Status == DragStatus.DropComplete)
            {
                this.DropContainerBorder.Style = (Style)Application.Current.Resources["DropContainerBorderNormal"];
                FormDragTag dragTag = e.Options.Source as FormDragTag;

                if (dragTag != null)
                {
                    // Passes on the dragged form, not the held one, so handlers learn which form
                    // arrived here.
                    this.OnFormDropComplete(this, new FormDropCompleteEventArgs(dragTag.TargetChildForm));
                }
            }
        }

        private void OnDropQuery(object sender, DragDropQueryEventArgs e)
        {
            if (e.Options.Status == DragStatus.DropDestinationQuery)
            {
                FormDragTag dragTag = e.Options.Source as FormDragTag;
                FormDropContainer dropContainer = e.Options.Destination as FormDropContainer;
                if (dragTag != null && dropContainer != null)
                {
                    if (dragTag.TargetChildForm.ToString() != dropContainer.ContainerChildForm.ToString())
                    {
                        // QueryResult and Handled are set only on acceptance; for any other
                        // source, destination or matching form they are left as they were.
                        e.QueryResult = true;
                        e.Handled = true;
                    }
                }
            }
        }
    }
}
