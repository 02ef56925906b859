/*
 * Defines a templated control whose template supplies header, body and footer presenters, a text
 * block and a root border. Header, Body, Footer and Text are dependency properties, and their
 * change callbacks push each new value into the matching template part. OnApplyTemplate looks
 * those parts up by name and caches them in private fields; until then the callbacks find null and
 * skip the push. ID and IconPath are plain CLR properties with no change notification.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace QuaraDex.JPlan.RIA.Layouts
{
    #region 模板定义

    // These names must match the names inside the template, since OnApplyTemplate fetches the
    // parts by exactly these strings.
    [TemplatePart(Name = "FooterContentElement", Type = typeof(ContentPresenter))]
    [TemplatePart(Name = "HeaderContentElement", Type = typeof(ContentPresenter))]
    [TemplatePart(Name = "BodyContentElement", Type = typeof(ContentPresenter))]
    [TemplatePart(Name = "RootBorderElement", Type = typeof(Border))]
    [TemplatePart(Name = "TagTextBlock", Type = typeof(TextBlock))]

    #endregion
    public class DockItem : Control
    {
        /// <summary>
        /// Cached template parts; each is null before the template is applied, or when the template
        /// has no part with that name and type.
        /// </summary>
        private ContentPresenter headerContentElement;
        private ContentPresenter bodyContentElement;
        private ContentPresenter footerContentElement;
        private TextBlock tagTextBlock;
        private Border rootBorderElement;

        public DockItem()
        {
            // Selects the default style keyed to the DockItem type, whose template is expected to
            // supply the parts listed above.
            this.DefaultStyleKey = typeof(DockItem);
           
        }

        private string _id;

        public string ID
        {
            get { return _id; }
            set { _id = value; }
        }

        private string _iconPath;
        public string IconPath
        {
            get { return _iconPath; }
            set { _iconPath = value; }
        }

        

        #region 依赖属性

        #region Tag依赖属性

        /// <summary>
        /// Shown in the TagTextBlock template part once that part exists.
        /// </summary>
        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }

        /// <summary>
        /// Tag依赖属性定义
        /// </summary>
        public static readonly DependencyProperty TextProperty =
            DependencyProperty.Register("Text",
            typeof(string), typeof(DockItem),
            new PropertyMetadata(TextPropertyChangedCallback));

        /// <summary>
        /// A static callback shared by all instances: it casts the sender back to DockItem and
        /// copies the new string into its cached text block. A value set before the template is
        /// applied is kept in the property but not copied here, because the part is still null at
        /// that point.
        /// </summary>
        private static void TextPropertyChangedCallback(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {
            var dockItem = (DockItem)obj;

            if (dockItem.TagTextBlock != null)
                dockItem.TagTextBlock.Text = (string)args.NewValue;
        }

        #endregion

        #region Header依赖属性

        /// <summary>
        /// Header依赖属性定义
        /// </summary>
        public static readonly DependencyProperty HeaderProperty =
            DependencyProperty.Register("Header",
            typeof(UIElement), typeof(DockItem),
            new PropertyMetadata(HeaderPropertyChangedCallback));

        public UIElement Header
        {
            get { return (UIElement)GetValue(HeaderProperty); }
            set { SetValue(HeaderProperty, value); }
        }

        /// <summary>
        /// Same pattern for Header: the element becomes the content of the header presenter, but
        /// only if that presenter has been found.
        /// </summary>
        private static void HeaderPropertyChangedCallback(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {
            var dockItem = (DockItem)obj;

            if (dockItem.HeaderContentElement != null)
                dockItem.HeaderContentElement.Content = (UIElement)args.NewValue;
        }
        #endregion

        #region Body依赖属性

        /// <summary>
        /// Body依赖属性定义
        /// </summary>
        public static readonly DependencyProperty BodyProperty =
            DependencyProperty.Register("Body",
            typeof(UIElement), typeof(DockItem),
            new PropertyMetadata(BodyPropertyChangedCallback));

        public UIElement Body
        {
            get { return (UIElement)GetValue(BodyProperty); }
            set { SetValue(BodyProperty, value); }
        }

        /// <summary>
        /// Body follows the same rule as Header.
        /// </summary>
        private static void BodyPropertyChangedCallback(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {
            var dockItem = (DockItem)obj;

            if (dockItem.BodyContentElement != null)
                dockItem.BodyContentElement.Content = (UIElement)args.NewValue;
        }

        #endregion

        #region Footer依赖属性

        /// <summary>
        /// Footer依赖属性定义
        /// </summary>
        public static readonly DependencyProperty FooterProperty =
            DependencyProperty.Register("Footer",
            typeof(UIElement), typeof(DockItem),
            new PropertyMetadata(FooterPropertyChangedCallback));

        public UIElement Footer
        {
            get { return (UIElement)GetValue(FooterProperty); }
            set { SetValue(FooterProperty, value); }
        }

        /// <summary>
        /// Footer works the same way; a null new value clears the presenter's content.
        /// </summary>
        private static void FooterPropertyChangedCallback(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {
            var dockItem = (DockItem)obj;

            if (dockItem.FooterContentElement != null)
                dockItem.FooterContentElement.Content = (UIElement)args.NewValue;
        }

        #endregion

        #endregion

        #region 模板子元素

        /// <summary>
        /// Private wrappers over the cached fields, used by the callbacks and by OnApplyTemplate.
        /// </summary>
        private ContentPresenter HeaderContentElement
        {
            get
            {
                return headerContentElement;
            }
            set
            {
                headerContentElement = value;
            }
        }
        private ContentPresenter BodyContentElement
        {
            get
            {
                return bodyContentElement;
            }
            set
            {
                bodyContentElement = value;
            }
        }
        private ContentPresenter FooterContentElement
        {
            get
            {
                return footerContentElement;
            }
            set
            {
                footerContentElement = value;
            }
        }
        private TextBlock TagTextBlock
        {
            get
            {
                return tagTextBlock;
            }
            set
            {
                tagTextBlock = value;
            }
        }

        private Border RootBorderElement
        {
            get
            {
                return rootBorderElement;
            }
            set
            {
                rootBorderElement = value;
            }
        }

        #endregion

        /// <summary>
        /// Fetches each named part; a part that is missing or of another type gives null through
        /// the as-cast rather than an exception. Any Header, Body, Footer or Text value set before
        /// this runs is not pushed into the parts here.
        /// </summary>
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
           

            this.HeaderContentElement = GetTemplateChild("HeaderContentElement") as ContentPresenter;
            this.BodyContentElement = GetTemplateChild("BodyContentElement") as ContentPresenter;
            this.FooterContentElement = GetTemplateChild("FooterContentElement") as ContentPresenter;
            this.TagTextBlock = GetTemplateChild("TagTextBlock") as TextBlock;
            this.RootBorderElement = GetTemplateChild("RootBorderElement") as Border;
        }

        
    }
}
