/*
 * Defines a two-value enum choosing logical and or or.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace QuaraDex.JPlan.RIA.Helper
{
    public enum LogicOperator
    {
        and,
        or
    }
}
