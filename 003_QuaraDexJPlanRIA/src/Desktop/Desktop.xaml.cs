/*
 * Hands barCanvas and operationCanvas to DesktopManager.CreateCurrent when the control is built;
 * the two buttons then arrange all windows or revoke that arrangement through
 * DesktopManager.Current.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace QuaraDex.JPlan.RIA.Desktop
{
    public partial class Desktop : UserControl
    {
        public Desktop()
        {
            InitializeComponent();           
            DesktopManager.CreateCurrent(barCanvas, operationCanvas); 
        }

        private void arrangeButton_Click(object sender, RoutedEventArgs e)
        {
            DesktopManager.Current.ArrangeAllWindow();
        }

        private void revertButton_Click(object sender, RoutedEventArgs e)
        {
            DesktopManager.Current.RevokeAllWindowArrange();
        }

        private void operationCanvas_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // The clip is 40 taller than the canvas; for example, an 800×600 canvas gives a clip
            // of (0, 0, 800, 640).
            clipRectangle.Rect = new Rect(0, 0, e.NewSize.Width, e.NewSize.Height + 40);
        }
    }
}
