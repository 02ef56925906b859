/*
 * Hosts four drop areas, one per grid named canvas1 to canvas4, into which other child forms can
 * be dragged. Each completed drop wraps the dropped form in a panel with a remove button and
 * stacks that panel in the area's grid. The drop containers are kept in a list so that a size
 * change of the pad resizes all of them together. The class also fulfils the desktop's IChildForm
 * contract with a fixed form id and default and minimum sizes.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using QuaraDex.JPlan.RIA.Helper;
using QuaraDex.JPlan.DTO.App;
using QuaraDex.JPlan.RIA.Desktop.DragAndDrop;
using QuaraDex.JPlan.IRIA;

namespace QuaraDex.JPlan.RIA.Desktop
{
    public partial class EasyPad : UserControl, IChildForm
    {
        public EasyPad()
        {
            // cList must exist before SizeChanged is hooked below, because that handler iterates
            // it on every resize.
            count = 0;
            cList = new List<FormDropContainer>();

            InitializeComponent();

            // Each container follows the pad at half its width and half its height, so a 600 by
            // 600 pad gives 300 by 300 containers.
            this.SizeChanged += (ooo, eee) => {
                foreach (FormDropContainer con in cList)
                {
                    con.Width = eee.NewSize.Width / 2;
                    con.Height = eee.NewSize.Height / 2;
                }
            };

            FormDropContainer c = new FormDropContainer(this);
            // The handler captures canvas1 itself rather than c, so reusing the variable c for the
            // later containers does not redirect this drop target.
            c.OnFormDropComplete += (o, e) =>
            {
                AddCanvas(canvas1, e.TargetChildForm);
            };
            cList.Add(c);
            canvas1.Children.Add(c);


            c = new FormDropContainer(this);
            c.OnFormDropComplete += (o, e) =>
            {
                AddCanvas(canvas2, e.TargetChildForm);
            };
            cList.Add(c);
            canvas2.Children.Add(c);


            c = new FormDropContainer(this);
            c.OnFormDropComplete += (o, e) =>
            {
                AddCanvas(canvas3, e.TargetChildForm);
            };
            cList.Add(c);
            canvas3.Children.Add(c);


            c = new FormDropContainer(this);
            c.OnFormDropComplete += (o, e) =>
            {
                AddCanvas(canvas4, e.TargetChildForm);
            };
            cList.Add(c);
            canvas4.Children.Add(c);
        }
        private int count;
        private List<FormDropContainer> cList;
        /// <summary>
        /// Counts one more shortcut, then shows the dropped element under its remove button in the
        /// given grid. Several drops into the same grid add several panels.
        /// </summary>
        private void AddCanvas(Grid canvas,UIElement ui )
        {
            count ++;
            StackPanel stack = new StackPanel();
            Button b = new Button();
            b.Content="去除快捷窗口";
            // Removing clears only the panel's children, so the empty StackPanel stays in the
            // grid, and count is decremented to balance the increment above.
            b.Click+=(ooo, eee) =>
            {
                stack.Children.Clear();
                count--;
            };
            stack.Children.Add(b);
            stack.Children.Add(ui);
            canvas.Children.Add(stack);
        }

        private string _title = "快捷面板";
        private double? _defaultWidth = 600;
        private double? _defaultHeight = 600;
        private double? _minimumWidth = 200;
        private double? _minimumHeight = 200;

        #region IChildForm 成员

        /// <summary>
        /// The desktop identifies this form by this fixed id. Default and minimum sizes come from
        /// the fields above: 600 by 600 and 200 by 200.
        /// </summary>
        public string ChildFormId
        {
            get
            {
                return "MainApp_EasyPad";
            }
        }

        public string Title
        {
            get
            {
                return _title;
            }
            set
            {
                _title = value;
            }
        }

        public double? DefaultWidth
        {
            get
            {
                return _defaultWidth;
            }
            set
            {
                _defaultWidth = value;
            }
        }

        public double? DefaultHeight
        {
            get
            {
                return _defaultHeight;
            }
            set
            {
                _defaultHeight = value;
            }
        }

        public double? MinimumWidth
        {
            get
            {
                return _minimumWidth;
            }
            set
            {
                _minimumWidth = value;
            }
        }

        public double? MinimumHeight
        {
            get
            {
                return _minimumHeight;
            }
            set
            {
                _minimumHeight = value;
            }
        }

        private string initExpr;
        public string InitExpr
        {
            get
            {
                return initExpr;
            }
            set
            {
                initExpr = value;
            }
        }

        private IDesktopManager desktopManager;
        public IDesktopManager CurrentDesktopManager
        {
            get
            {
                return desktopManager;
            }
            set
            {
                desktopManager = value;
            }
        }

        public void InitForm(Dictionary<string, string> initArguments)
        {
        }        

        public void OnClose()
        {
        }

        #endregion
    }
    
}
