/*
 * Carries the window-hosting members of the child forms: a fixed id "MySchedule", an editable
 * title, a default size of 400 by 300 and a stored desktop manager. InitForm and OnClose do
 * nothing.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using QuaraDex.JPlan.IRIA;

namespace QuaraDex.JPlan.RIA
{
    public partial class TestControl : UserControl
    {
        public TestControl()
        {
            InitializeComponent();
        }

        public string ChildFormId
        {
            // Constant, whatever the title or arguments.
            get { return "MySchedule"; }
        }

        private string _initExpr;
        public string InitExpr
        {
            get { return _initExpr; }
            set { _initExpr = value; }
        }

        private string _title = "我的日程";
        public string Title
        {
            get { return _title; }
            set { _title = value; }
        }

        private double? _defaultWidth = 400;
        public double? DefaultWidth
        {
            get { return _defaultWidth; }
            set { _defaultWidth = value; }
        }

        private double? _defaultHeight = 300;
        public double? DefaultHeight
        {
            get { return _defaultHeight; }
            set { _defaultHeight = value; }
        }

        private IDesktopManager _currentDesktopManager;
        /// <summary>
        /// Only stored here; nothing in this class reads it.
        /// </summary>
        public IDesktopManager CurrentDesktopManager
        {
            get { return _currentDesktopManager; }
            set { _currentDesktopManager = value; }
        }

        public void InitForm(Dictionary<string, string> initArguments)
        {

        }

        /// <summary>
        /// Does nothing on close.
        /// </summary>
        public void OnClose()
        {

        }
    }
}
