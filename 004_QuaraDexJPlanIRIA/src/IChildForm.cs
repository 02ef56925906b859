using System;
using System.Collections.Generic;
using System.Windows.Controls;
using System.Windows;
using QuaraDex.JPlan;
using System.IO.IsolatedStorage;

namespace QuaraDex.JPlan.IRIA
{
    /// <summary>
    /// Contract a hosted child window implements so the desktop manager can open, close and resize
    /// it; the manager is assigned through CurrentDesktopManager after creation.
    /// </summary>
    public interface IChildForm
    {
        /// <summary>
        /// Object Id name of the form
        /// </summary>
        string ChildFormId { get; }
        /// <summary>
        /// Title name of the form
        /// </summary>
        string Title { get; }
        /// <summary>
        /// The current desktop manager
        /// </summary>
        IDesktopManager CurrentDesktopManager { get; set; }
        /// <summary>
        /// Call this before close the form
        /// </summary>
        void OnClose();
        /// <summary>
        /// The initial expression to be run once open/reacvate the form
        /// </summary>
        string InitExpr { get; set;  }
        /// <summary>
        /// Width and height the window opens with; null leaves the window's own default
        /// </summary>
        double? DefaultWidth { get; }
        double? DefaultHeight { get; }
        /// <summary>
        /// Hands the form its start-up arguments before it is shown
        /// </summary>
        void InitForm(Dictionary<string, string> initArguments);

    }
}
