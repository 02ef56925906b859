/*
 * Holds an item's ID, text, icon path and header, body and footer UI elements as plain get/set
 * properties, with no validation or change notification.
 */
namespace QuaraDex.JPlan.RIA.Layouts
{
    using System.Windows;
    using System.Windows.Controls;

    public class Item
    {
        private string _id;
        private string _text;
        private string _iconPath;
        /// <summary>
        /// All three elements stay null until assigned; this class never builds them.
        /// </summary>
        private UIElement _header;
        private UIElement _body;
        private UIElement _footer;

        public string ID { get { return _id; } set { _id = value; } }
        public string Text { get { return _text; } set { _text = value; } }
        public string IconPath { get { return _iconPath; } set { _iconPath = value; } }
        public UIElement Header { get { return _header; } set { _header = value; } }
        public UIElement Body { get { return _body; } set { _body = value; } }
        public UIElement Footer { get { return _footer; } set { _footer = value; } }
    }
}
