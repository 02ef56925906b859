/*
 * A templated side dock laid out in two grid columns: a 40-wide tag column and a 160-wide page
 * column that is either open or collapsed to 0. Orientation "Left" puts tags in column 0 and pages
 * in column 1; any other value, null included, mirrors that. Items becomes a DockTag and a
 * DockItem per entry; hovering a tag opens the page column and shows the item with the same ID.
 * IsPined keeps the page column open, while leaving the page grid unpinned collapses it. Every
 * property callback waits until OnApplyTemplate has fetched the parts, and OnApplyTemplate then
 * applies the values set earlier.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;

namespace QuaraDex.JPlan.RIA.Layouts
{
    [TemplatePart(Name = "RightColumnElement", Type = typeof(ColumnDefinition))]
    [TemplatePart(Name = "DockItemBackgroundBorder", Type = typeof(Border))]
    [TemplatePart(Name = "LeftColumnElement", Type = typeof(ColumnDefinition))]
    [TemplatePart(Name = "DockItemGridElement", Type = typeof(Grid))]
    [TemplatePart(Name = "DockTagRootElement", Type = typeof(StackPanel))]
    [TemplatePart(Name = "DockItemRootElement", Type = typeof(StackPanel))]
    [TemplatePart(Name = "DockTagBackgroundBorder", Type = typeof(Border))]
    [TemplatePart(Name = "DockItemBorder", Type = typeof(Border))]
    public class Dock:Control
    {
        /// <summary>
        /// The footprint reported by Width: 40 while unpinned and 200 (160 + 40) while pinned. Only
        /// the IsPined callback and OnApplyTemplate change it.
        /// </summary>
        private double width;
        /// <summary>
        /// Pixel width of the tag column.
        /// </summary>
        private static readonly double DOUBLE_TAGWIDTH = 40.0;
        /// <summary>
        /// Pixel width of the page column while it is open.
        /// </summary>
        private static readonly double DOUBLE_ITEMWIDTH = 160.0;
        /// <summary>
        /// Width of a collapsed page column.
        /// </summary>
        private static readonly double DOUBLE_ZERO = 0.0;

        public Dock()
        {
            // Makes the control use the default style keyed by Dock, which supplies the named
            // parts fetched in OnApplyTemplate.
            this.DefaultStyleKey = typeof(Dock);
            width = DOUBLE_TAGWIDTH;
        }

        #region Items

        public List<Item> Items
        {
            // Returns null when nothing, or a value of another type, was assigned.
            get { return GetValue(ItemsProperty) as List<Item>; }
            set { SetValue(ItemsProperty, value); }
        }


        /// <summary>
        /// Items set before the template is applied are built by OnApplyTemplate.
        /// </summary>
        public static readonly DependencyProperty ItemsProperty =
            DependencyProperty.Register("Items", typeof(List<Item>), typeof(Dock),
                new PropertyMetadata(new PropertyChangedCallback(ItemsPropertyChangedCallback)));

        /// <summary>
        /// A rebuild happens only when a new value is assigned. Adding to or removing from the same
        /// List raises no change, and neither does assigning the same instance again, so call sites
        /// must assign a new list to refresh the panels.
        /// </summary>
        private static void ItemsPropertyChangedCallback(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {
            Dock c = obj as Dock;
            if (c.DockTagRootElement != null)
            {
                c.BindDatas(args.NewValue as List<Item>);
            }
        }
        #endregion

        #region 功能

        /// <summary>
        /// Rebuilds both panels from scratch. Tags and items are added in the same order and share
        /// an ID, which is how ShowMenu pairs them. A null list leaves both panels empty, and each
        /// IconPath must be a non-null relative URI.
        /// </summary>
        private void BindDatas(List<Item> list)
        {
            DockTag tag;
            DockItem item;

            // Clearing first means each rebuild replaces every earlier tag and item, along with
            // the MouseOver handlers attached to the old tags.
            DockTagRootElement.Children.Clear();
            DockItemRootElement.Children.Clear();
            if (list == null)
                return;

            foreach (Item i in list)
            {

                tag = new DockTag();
                tag.DockTagText = i.Text;
                tag.ID = i.ID;

                tag.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri (i.IconPath, UriKind.Relative));
                // Rounds the outer corners: with "Left" the tags sit at the left edge, so their
                // top-left and bottom-left corners are rounded; otherwise the right-hand corners
                // are rounded.
                if(Orientation == "Left")
                    tag.CornerRadius = new CornerRadius(5.0, 0.0, 0.0, 5.0);
                else
                    tag.CornerRadius = new CornerRadius(0.0, 5.0, 5.0, 0.0);

                // Orientation is read when the event fires, not at bind time, so the handler
                // follows later orientation changes. It opens the page column even while unpinned
                // but does not update the width field, so Width keeps reporting 40.
                tag.MouseOver += (sender, arg) =>
                {
                    if (Orientation == "Left")
                    {
                        LeftWidth = DOUBLE_TAGWIDTH;
                        RightWidth = DOUBLE_ITEMWIDTH;
                    }
                    else
                    {
                        LeftWidth = DOUBLE_ITEMWIDTH;
                        RightWidth = DOUBLE_TAGWIDTH;
                    }
                    // The ID comes from the event args; ShowMenu matches it against the item IDs.
                    ShowMenu(arg.ID);
                };
                DockTagRootElement.Children.Add(tag);

                item = new DockItem();
                item.ID = i.ID;
                item.Body = i.Body;
                item.Text = i.Text;
                // Every page starts hidden so that only one is shown at a time.
                item.Visibility = Visibility.Collapsed;

                DockItemRootElement.Children.Add(item);
            }

            // Shows the first page so the column is not blank before any hover; with three items,
            // the first is visible and the other two stay collapsed.
            if(DockItemRootElement.Children.Count > 0)
                DockItemRootElement.Children.FirstOrDefault().Visibility = Visibility.Visible;

        }

        /// <summary>
        /// Compares every child's ID to appId: each match is shown and the rest are collapsed.
        /// Duplicate IDs make several pages visible, and an ID with no match leaves every page
        /// collapsed.
        /// </summary>
        private void ShowMenu(string appId)
        {
            DockItem item;

            foreach (UIElement tag in DockItemRootElement.Children)
            {
                item = tag as DockItem;
                if (item.ID == appId)
                    item.Visibility = Visibility.Visible;
                else
                    item.Visibility = Visibility.Collapsed;
            }
        }
        #endregion

        #region Orientation

        /// <summary>
        /// Only the exact, case-sensitive string "Left" selects the left layout; every other value
        /// selects the mirrored one.
        /// </summary>
        public string Orientation 
        {
            get { return GetValue(OrientationProperty) as string; }
            set { SetValue(OrientationProperty, value); }
        }

        public static readonly DependencyProperty OrientationProperty =
            DependencyProperty.Register("Orientation", typeof(string), typeof(Dock), 
                new PropertyMetadata(new PropertyChangedCallback(OrientationPropertyChangedCallback)));

        private static void OrientationPropertyChangedCallback(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {
            Dock cust_Control = obj as Dock;

            // With no template yet, the value is only stored; OnApplyTemplate lays it out later.
            if (cust_Control.LeftColumnElement != null)
            {
                if (  (args.NewValue as string) == "Left")
                {
                    // Setting LeftWidth and RightWidth goes through their own callbacks, which
                    // write the ColumnDefinition widths.
                    cust_Control.LeftWidth = DOUBLE_TAGWIDTH;

                    if (cust_Control.IsPined)
                        cust_Control.RightWidth = DOUBLE_ITEMWIDTH;
                    else
                        cust_Control.RightWidth = DOUBLE_ZERO;

                    // The tag grid and the page grid swap columns so that the tags stay on the
                    // outer side for either orientation.
                    Grid.SetColumn(cust_Control.DockTagRootGridElement, 0);
                    Grid.SetColumn(cust_Control.DockItemRootGridElement, 1);
                }
                else
                {
                    if (cust_Control.IsPined)
                        cust_Control.LeftWidth = DOUBLE_ITEMWIDTH;
                    else
                        cust_Control.LeftWidth = DOUBLE_ZERO;

                    cust_Control.RightWidth = DOUBLE_TAGWIDTH;

                    Grid.SetColumn(cust_Control.DockTagRootGridElement, 1);
                    Grid.SetColumn(cust_Control.DockItemRootGridElement, 0);
                    
                }
            }
        }


        #endregion

        #region Width
        public double Width
        {
            get { return width; }
        }

        #endregion

        #region IsPined

        /// <summary>
        /// Toggled by a click on the pin image. While it is true, leaving the page grid no longer
        /// collapses the page column.
        /// </summary>
        public bool IsPined
        {
            get { return (bool)GetValue(IsPinedProperty); }
            set { SetValue(IsPinedProperty, value); }
        }

        public static readonly DependencyProperty IsPinedProperty =
            DependencyProperty.Register("IsPined", typeof(bool), typeof(Dock), 
                new PropertyMetadata(new PropertyChangedCallback(IsPinedPropertyChangedCallback)));

        /// <summary>
        /// Pinning keeps the page column open at 160 beside the 40 tag column. Unpinning collapses
        /// it to 0. PinedChanged is raised only after the template exists, so a value set before
        /// that raises nothing; OnApplyTemplate then sizes the columns for it.
        /// </summary>
        private static void IsPinedPropertyChangedCallback(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {
            Dock cust_Control = obj as Dock;

            if (cust_Control.LeftColumnElement != null)
            {
                if ((bool)args.NewValue)
                {
                    if (cust_Control.Orientation == "Left")
                    {
                        cust_Control.LeftWidth = DOUBLE_TAGWIDTH;
                        cust_Control.RightWidth = DOUBLE_ITEMWIDTH;
                    }
                    else
                    {
                        cust_Control.LeftWidth = DOUBLE_ITEMWIDTH;
                        cust_Control.RightWidth = DOUBLE_TAGWIDTH;
                    }

                    // 160 + 40 = 200, reported through Width while pinned.
                    cust_Control.width = DOUBLE_ITEMWIDTH + DOUBLE_TAGWIDTH;
                }
                else
                {
                    if (cust_Control.Orientation == "Left")
                    {
                        cust_Control.LeftWidth = DOUBLE_TAGWIDTH;
                        cust_Control.RightWidth = DOUBLE_ZERO;
                    }
                    else
                    {
                        cust_Control.LeftWidth = DOUBLE_ZERO;
                        cust_Control.RightWidth = DOUBLE_TAGWIDTH;
                    }

                    cust_Control.width = DOUBLE_TAGWIDTH;
                }

                // Raised after the columns and the width field are updated, so handlers read the
                // new Width.
                EventArgs e = new EventArgs();
                cust_Control.OnPinedChanged(e);
            }
        }

        public event EventHandler PinedChanged;

        /// <summary>
        /// Derived classes can override this to react to pinning before or instead of the event
        /// subscribers.
        /// </summary>
        protected virtual void OnPinedChanged(EventArgs e)
        {
            if (PinedChanged != null)
            {
                PinedChanged(this, e);
            }
        }

        #endregion

        #region TemplateChildren
        
        #region LeftColumnDefinition
        /// <summary>
        /// Pixel width of the left column; its callback copies it to LeftColumnElement once the
        /// template exists.
        /// </summary>
        public double LeftWidth
        {
            get { return (double)GetValue(LeftWidthProperty); }
            set { SetValue(LeftWidthProperty, value); }
        }

        public static readonly DependencyProperty LeftWidthProperty =
            DependencyProperty.Register("LeftWidth", typeof(double), typeof(Dock),
                new PropertyMetadata(new PropertyChangedCallback(LeftWidthPropertyChangedCallback)));

        private static void LeftWidthPropertyChangedCallback(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {
            Dock cust_Control = obj as Dock;

            // Before the template exists the value is only stored; OnApplyTemplate writes the
            // column width directly.
            if (cust_Control.LeftColumnElement != null)
            {
                // GridLength(double) is a pixel length, so 160 gives a column exactly 160 pixels
                // wide.
                GridLength current = new GridLength((double)args.NewValue);
                cust_Control.LeftColumnElement.Width = current;
            }
        }
        #endregion

        #region RightColumnDefinition

        public double RightWidth
        {
            get { return (double)GetValue(RightWidthProperty); }
            set { SetValue(RightWidthProperty, value); }
        }

        /// <summary>
        /// Mirrors LeftWidthProperty for the right column.
        /// </summary>
        public static readonly DependencyProperty RightWidthProperty =
            DependencyProperty.Register("RightWidth", typeof(double), typeof(Dock),
                new PropertyMetadata(new PropertyChangedCallback(RightWidthPropertyChangedCallback)));

        private static void RightWidthPropertyChangedCallback(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {
            Dock cust_Control = obj as Dock;

            if (cust_Control.RightColumnElement != null)
            {
                GridLength current = new GridLength((double)args.NewValue);
                cust_Control.RightColumnElement.Width = current;
            }
        }
        #endregion

        /// <summary>
        /// The private fields below hold parts fetched in OnApplyTemplate; each one stays null
        /// until then or when the template lacks that part.
        /// </summary>
        private ColumnDefinition leftColumnElement;
        private ColumnDefinition LeftColumnElement
        {
            get { return leftColumnElement; }
            set { leftColumnElement = value; }
        }

        private ColumnDefinition rightColumnElement;
        private ColumnDefinition RightColumnElement
        {
            get { return rightColumnElement; }
            set { rightColumnElement = value; }
        }

        private StackPanel dockTagRootElement;
        private StackPanel DockTagRootElement
        {
            get { return dockTagRootElement; }
            set { dockTagRootElement = value; }
        }

        private StackPanel dockItemRootElement;
        private StackPanel DockItemRootElement
        {
            get { return dockItemRootElement; }
            set { dockItemRootElement = value; }
        }

        private Grid dockItemGridElement;
        private Grid DockItemGridElement
        {
            get { return dockItemGridElement; }
            set { dockItemGridElement = value; }
        }

        private Image pinImageElement;
        private Image PinImageElement
        {
            get { return pinImageElement; }
            set 
            {
                // Unhooks the previous image before hooking the new one, so applying a template
                // again neither leaves a handler on the old image nor subscribes twice.
                if (pinImageElement != null)
                {
                    pinImageElement.MouseLeftButtonUp -= new MouseButtonEventHandler(pinImageElement_MouseLeftButtonUp);
                }

                pinImageElement = value;

                if (pinImageElement != null)
                {
                    pinImageElement.MouseLeftButtonUp += new MouseButtonEventHandler(pinImageElement_MouseLeftButtonUp);
                }
            }
        }

        private void pinImageElement_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Writing through SetValue runs the IsPined callback, which resizes the columns,
            // updates Width and raises PinedChanged.
            if ((bool)GetValue(IsPinedProperty))
            {
                SetValue(IsPinedProperty, false);
            }
            else
            {
                SetValue(IsPinedProperty, true);
            }
        }

        //在停靠模式下，鼠标离开 内容区，收缩隐藏内容区
        private void dockItemGridElement_MouseLeave(object sender, MouseEventArgs e)
        {
            // Pinned docks keep the page open. Unpinned ones collapse whichever column holds the
            // pages: the right column with "Left", otherwise the left one.
            if (!(bool)GetValue(IsPinedProperty))
            {
                if (Orientation == "Left")
                {
                    RightWidth = DOUBLE_ZERO;
                }
                else 
                {
                    LeftWidth = DOUBLE_ZERO;
                }            
            }
        }

        private Grid dockItemRootGridElement;
        private Grid DockItemRootGridElement
        {
            get { return dockItemRootGridElement; }
            set 
            { 
                // The MouseLeave that collapses the pages comes from this page root grid, not from
                // DockItemGridElement; the setter re-hooks it in the same unhook-then-hook order
                // as PinImageElement.
                if(dockItemRootGridElement != null)
                {
                    dockItemRootGridElement.MouseLeave -= new MouseEventHandler(dockItemGridElement_MouseLeave);
                }

                dockItemRootGridElement = value;

                if (dockItemRootGridElement != null)
                {
                    dockItemRootGridElement.MouseLeave += new MouseEventHandler(dockItemGridElement_MouseLeave);
                }
            
            }
        }

        /// <summary>
        /// Moved between column 0 and column 1 by the Orientation callback and by OnApplyTemplate.
        /// </summary>
        private Grid dockTagRootGridElement;
        private Grid DockTagRootGridElement
        {
            get { return dockTagRootGridElement; }
            set { dockTagRootGridElement = value; }
        }

        private Border dockTagBackgroundBorder;
        /// <summary>
        /// Public so outside code can reach the border; it stays null until the template is
        /// applied.
        /// </summary>
        public Border DockTagBackgroundBorder
        {
            get { return dockTagBackgroundBorder; }
            set { dockTagBackgroundBorder = value; }
        }

        private Border dockItemBorder;
        public Border DockItemBorder
        {
            get { return dockItemBorder; }
            set { dockItemBorder = value; }
        }

        private Border dockItemBackgroundBorder;
        public Border DockItemBackgroundBorder
        {
            get { return dockItemBackgroundBorder; }
            set { dockItemBackgroundBorder = value; }
        }


        /// <summary>
        /// The part names read here must match the template. PinImageElement,
        /// DockItemRootGridElement and DockTagRootGridElement are fetched but not declared as
        /// TemplatePart. Orientation, IsPined and Items set before the template existed are
        /// applied to the parts here.
        /// </summary>
        public override void OnApplyTemplate()
        {
            // GetTemplateChild with "as" yields null for a missing or mistyped part. The callbacks
            // above check only LeftColumnElement, DockTagRootElement or RightColumnElement before
            // acting.
            DockTagRootElement = GetTemplateChild("DockTagRootElement") as StackPanel;
            DockItemRootElement = GetTemplateChild("DockItemRootElement") as StackPanel;
            LeftColumnElement = GetTemplateChild("LeftColumnElement") as ColumnDefinition;
            RightColumnElement = GetTemplateChild("RightColumnElement") as ColumnDefinition;
            DockItemGridElement = GetTemplateChild("DockItemGridElement") as Grid;
            PinImageElement = GetTemplateChild("PinImageElement") as Image;
            DockItemRootGridElement = GetTemplateChild("DockItemRootGridElement") as Grid;
            DockTagRootGridElement = GetTemplateChild("DockTagRootGridElement") as Grid;
            DockTagBackgroundBorder = GetTemplateChild("DockTagBackgroundBorder") as Border;
            DockItemBorder = GetTemplateChild("DockItemBorder") as Border;
            DockItemBackgroundBorder = GetTemplateChild("DockItemBackgroundBorder") as Border;

            // Skipped when Orientation is unset and the dock is unpinned, leaving the template's
            // own widths. For example, "Right" and pinned give page = 160, LeftWidth = 160,
            // RightWidth = 40, tags in column 1, pages in column 0 and width = 200.
            if (LeftColumnElement != null && (Orientation != null || IsPined))
            {
                double page = IsPined ? DOUBLE_ITEMWIDTH : DOUBLE_ZERO;
                LeftWidth = Orientation == "Left" ? DOUBLE_TAGWIDTH : page;
                RightWidth = Orientation == "Left" ? page : DOUBLE_TAGWIDTH;
                // Written directly because the LeftWidth and RightWidth callbacks fire only when
                // the value changes. A width already stored before the template, when the callback
                // skipped, would otherwise never reach the columns.
                LeftColumnElement.Width = new GridLength(LeftWidth);
                RightColumnElement.Width = new GridLength(RightWidth);
                Grid.SetColumn(DockTagRootGridElement, Orientation == "Left" ? 0 : 1);
                Grid.SetColumn(DockItemRootGridElement, Orientation == "Left" ? 1 : 0);
                width = IsPined ? DOUBLE_ITEMWIDTH + DOUBLE_TAGWIDTH : DOUBLE_TAGWIDTH;
            }
            // Builds the panels for a list assigned before the template existed, when the Items
            // callback could not.
            if (DockTagRootElement != null && Items != null)
                BindDatas(Items);

            // The base call comes last, after the parts are fetched and laid out.
            base.OnApplyTemplate();
        }
        #endregion
    }
}
