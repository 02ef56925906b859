/*
 * Enumerates the two sides, Left and Right, a dock can take.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace QuaraDex.JPlan.RIA.Layouts
{
    //协调布局
    public enum DockOrientation
    {
        Left,
        Right
    }
}
