/*
 * Defines a templated control that shows an icon and a caption inside a bordered root, plus the
 * event arguments it raises. OnApplyTemplate looks up the three named template parts. The
 * RootBorderElement setter moves the mouse handlers onto the new border, and the dependency
 * property callbacks push DockTagText, Source and CornerRadius into the matching part when it
 * exists. Pointer enter and leave switch between the MouseOver and Normal visual states. Entering
 * the border or releasing the left button over it raises MouseOver or Click, each carrying the
 * control's ID.
 */
using System;
using System.Windows.Controls;
using System.Windows;
using System.Windows.Media;
using System.Windows.Input;

namespace QuaraDex.JPlan.RIA.Layouts
{
    [TemplatePart(Name = "IconImageElement", Type = typeof(Image))]
    [TemplatePart(Name = "TagTextBlockElement", Type = typeof(TextBlock))]
    [TemplatePart(Name = "RootBorderElement", Type = typeof(Border))]
    [TemplateVisualState(Name = "MouseOver", GroupName = "CommonStates")]
    [TemplateVisualState(Name = "Normal", GroupName = "CommonStates")]
    public class DockTag : Control
    {
        private Border rootBorderElement;
        private TextBlock tagTextBlockElement;
        private Image iconImageElement;
        public DockTag()
        {
            // Makes the framework look up the default style, and with it the template that
            // supplies the named parts, under the DockTag type.
            this.DefaultStyleKey = typeof(DockTag);
        }

        /// <summary>
        /// Plain CLR backing field. ID is not a dependency property, so it cannot be data-bound or
        /// styled; it is only copied into each DockEventArgs.
        /// </summary>
        private string _DockTagId;
        public string ID
        {
            get
            {
                return this._DockTagId;
            }
            set
            {
                this._DockTagId = value;
            }
        }

        /// <summary>
        /// Registered as "DockTagText", the name of the wrapper property below, even though the
        /// field is named DockTagProperty.
        /// </summary>
        public static readonly DependencyProperty DockTagProperty =
            DependencyProperty.Register("DockTagText", typeof(string), typeof(DockTag), new PropertyMetadata(DockTagTextPropertyChangedCallback));
        public string DockTagText
        {
            get
            {
                return (string)GetValue(DockTagProperty);
            }
            set
            {
                SetValue(DockTagProperty, value);
            }
        }
        /// <summary>
        /// Writes the new text straight into the TextBlock part. Before the template is applied the
        /// part is null, and nothing is written.
        /// </summary>
        private static void DockTagTextPropertyChangedCallback(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {
            DockTag dockTag = (DockTag)obj;
            if (dockTag.TagTextBlockElement != null) dockTag.TagTextBlockElement.Text = (string)args.NewValue;
        }

        public static readonly DependencyProperty SourceProperty =
            DependencyProperty.Register("Source", typeof(ImageSource), typeof(DockTag), new PropertyMetadata(SourcePropertyChangedCallback));
        public ImageSource Source
        {
            get
            {
                return (ImageSource)GetValue(SourceProperty);
            }
            set
            {
                SetValue(SourceProperty, value);
            }
        }
        /// <summary>
        /// Same pattern for the icon: the new ImageSource goes into the Image part only when that
        /// part has been found.
        /// </summary>
        private static void SourcePropertyChangedCallback(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {
            DockTag dockTag = (DockTag)obj;
            if (dockTag.IconImageElement != null) dockTag.IconImageElement.Source = (ImageSource)args.NewValue;
        }

        public static readonly DependencyProperty CornerRadiusProperty =
            DependencyProperty.Register("CornerRadius", typeof(CornerRadius),typeof(DockTag),new PropertyMetadata(CornerRadiusPropertyChangedCallback));
        public CornerRadius CornerRadius
        {
            get 
            { 
                return (CornerRadius)GetValue(CornerRadiusProperty);
            }
            set 
            {
                SetValue(CornerRadiusProperty, value);
            }
        }
        private static void CornerRadiusPropertyChangedCallback(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {
            DockTag dockTag = (DockTag)obj;
            if (dockTag.RootBorderElement != null)
            {
                dockTag.RootBorderElement.CornerRadius = (CornerRadius)args.NewValue;
            }
        }

        /// <summary>
        /// The setter first detaches the three mouse handlers from the previous border, then
        /// attaches them to the new one. Reapplying a template therefore leaves no border with
        /// stale or doubled handlers.
        /// </summary>
        private Border RootBorderElement
        {
            get
            {
                return this.rootBorderElement;
            }
            set
            {
                Border border = this.RootBorderElement;
                if (border != null)
                {
                    border.MouseEnter -= new MouseEventHandler(this.rootBorderElement_MouseEnter);
                    border.MouseLeave -= new MouseEventHandler(this.rootBorderElement_MouseLeave);
                    border.MouseLeftButtonUp -= new MouseButtonEventHandler(this.rootBorderElement_MouseLeftButtonUp);
                }
                this.rootBorderElement = value;
                border = this.RootBorderElement;
                if (border != null)
                {
                    border.MouseEnter += new MouseEventHandler(this.rootBorderElement_MouseEnter);
                    border.MouseLeave += new MouseEventHandler(this.rootBorderElement_MouseLeave);
                    border.MouseLeftButtonUp += new MouseButtonEventHandler(this.rootBorderElement_MouseLeftButtonUp);
                }
            }
        }

        private TextBlock TagTextBlockElement
        {
            get
            {
                return this.tagTextBlockElement;
            }
            set
            {
                this.tagTextBlockElement = value;
            }
        }

        private Image IconImageElement
        {
            get
            {
                return this.iconImageElement;
            }
            set
            {
                this.iconImageElement = value;
            }
        }

        private void rootBorderElement_MouseLeave(object sender, MouseEventArgs e)
        {
            VisualStateManager.GoToState(this, "Normal", false);
        }
        private void rootBorderElement_MouseEnter(object sender, MouseEventArgs e)
        {
            // The state change skips transitions (false), and MouseOver is raised after it with
            // the current ID.
            VisualStateManager.GoToState(this, "MouseOver", false);
            this.OnMouseOver(new DockEventArgs(ID));
        }
        /// <summary>
        /// Click fires on button release over the border; no matching press on this control is
        /// required.
        /// </summary>
        private void rootBorderElement_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            this.OnClick(new DockEventArgs(ID));
        }

        /// <summary>
        /// Each lookup uses 'as', so a missing or mistyped part yields null. The callbacks and the
        /// border setter check for null before using a part.
        /// </summary>
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            this.RootBorderElement = (this.GetTemplateChild("RootBorderElement") as Border);
            this.TagTextBlockElement = (this.GetTemplateChild("TagTextBlockElement") as TextBlock);
            this.IconImageElement = (this.GetTemplateChild("IconImageElement") as Image);
        }

        public event DockEventHandler MouseOver;
        protected virtual void OnMouseOver(DockEventArgs e)
        {
            // Copies the delegate to a local before the null test, so a handler removed between
            // the test and the call cannot cause a null invocation.
            DockEventHandler handler = this.MouseOver;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        public event DockEventHandler Click;
        protected virtual void OnClick(DockEventArgs e)
        {
            DockEventHandler handler = this.Click;
            if (handler != null)
            {
                handler(this, e);
            }
        }
    }

    /// <summary>
    /// Carries the ID of the DockTag that raised the event. It is set once in the constructor and
    /// is read-only afterwards.
    /// </summary>
    public class DockEventArgs : EventArgs
    {
        private string _id;
        public string ID
        {
            get
            {
                return this._id;
            }
        }

        public DockEventArgs(string id)
        {
            this._id = id;
        }
    }
}
