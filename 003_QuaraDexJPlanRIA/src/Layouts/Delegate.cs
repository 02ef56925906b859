/*
 * Declares the handler signature for dock events, taking a sender and DockEventArgs.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
namespace QuaraDex.JPlan.RIA.Layouts
{
    public delegate void DockEventHandler(object sender, DockEventArgs e);
}
