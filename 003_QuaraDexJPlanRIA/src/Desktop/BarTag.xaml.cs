/*
 * A tab-like control that shows an icon and a title and keeps two flags: IsPitchOn (the selected
 * look) and IsTwinkling (a storyboard is running). The border background is swapped between two
 * brushes from the application resources. Moving the mouse over the canvas shows stackPanel and
 * moves a radial "lamplight" gradient and a small rectangle to the pointer. Leaving the canvas
 * hides them and restores the brush that matches IsPitchOn. A click shows the pitch-on brush
 * without setting IsPitchOn, so leaving reverts it unless ChangeToPitchOn was called.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;

namespace QuaraDex.JPlan.RIA.Desktop
{
    public partial class BarTag : UserControl
    {
        public BarTag()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stored and returned only; nothing in this control reads it.
        /// </summary>
        private int index = 0;
        public int Index
        {
            get { return index; }
            set
            {
                index = value;
            }
        }

        public string Title
        {
            get { return titleTextBlock.Text; }
            set { titleTextBlock.Text = value; }
        }

        public void SetIconPath(string iconPath)
        {
            // A null or empty path leaves the current image unchanged.
            if (iconPath != null && iconPath != "")
                iconImage.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri(iconPath, UriKind.RelativeOrAbsolute));
        }

        /// <summary>
        /// This hides the base Width, so only assignments made through a BarTag reference also
        /// resize canvas and borderPar. Assigning through a UserControl or FrameworkElement
        /// reference leaves the inner parts at their old size.
        /// </summary>
        public new double Width
        {
            get { return base.Width; }
            set
            {
                base.Width = value;
                this.canvas.Width = value;
                this.borderPar.Width = value;
            }
        }

        /// <summary>
        /// Same hiding rule as Width: canvas and borderPar follow only when set through a BarTag
        /// reference.
        /// </summary>
        public new double Height
        {
            get { return base.Height; }
            set
            {
                base.Height = value;
                this.canvas.Height = value;
                this.borderPar.Height = value;
            }
        }

        private bool isPitchOn = false;
        public bool IsPitchOn
        {
            get { return isPitchOn; }
            private set { isPitchOn = value; }
        }

        private bool isTwinkling = false;
        public bool IsTwinkling
        {
            get { return isTwinkling; }
            private set { isTwinkling = value; }
        }

        public void ChangeToPitchOn()
        {
            this.ChangeStyleToPitchOn();
            this.IsPitchOn = true;
        }

        public void ChangeToDefault()
        {
            this.ChangeStyleToDefault();
            this.IsPitchOn = false;
        }

        private bool _autoStopOnClick = false;
        public void BeginTwinkle(bool autoStopOnClick)
        {
            TwinkleStoryboard.Begin();
            // Remembered for canvas_MouseLeftButtonDown, which stops the twinkle on the next click
            // when this is true.
            _autoStopOnClick = autoStopOnClick;
            IsTwinkling = true;
        }

        public void StopTwinkle()
        {
            TwinkleStoryboard.Stop();
            IsTwinkling = false;
        }
        private void ChangeStyleToPitchOn()
        {
            borderPar.Background = Application.Current.Resources["barTagPitchOnBrush"] as Brush;
        }

        private void ChangeStyleToDefault()
        {
            borderPar.Background = Application.Current.Resources["barTagNormalBrush"] as Brush;
        }

        private void ChangeStyleToFocus()
        {
        }

        private void SetLamplight(MouseEventArgs e)
        {
            Point point = e.GetPosition(this.stackPanel);
            // Normalizes the pointer to the panel size, with Y doubled. For example, (50,10) in a
            // 100×40 panel gives (0.5, 0.5).
            Point p = new Point(point.X / stackPanel.ActualWidth, (point.Y * 2) / stackPanel.ActualHeight);

            LamplightGradient.Center = LamplightGradient.GradientOrigin = p;
        }


        private void canvas_MouseLeave(object sender, MouseEventArgs e)
        {
            this.stackPanel.Visibility = Visibility.Collapsed;

            if (isPitchOn)
                this.ChangeStyleToPitchOn();
            else
                this.ChangeStyleToDefault();
        }

        private void canvas_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (this.IsTwinkling && _autoStopOnClick)
                this.StopTwinkle();
            // Changes only the brush; IsPitchOn stays as it was.
            this.ChangeStyleToPitchOn();
        }

        private void canvas_MouseEnter(object sender, MouseEventArgs e)
        {
            this.ChangeStyleToFocus();
        }

        private void canvas_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            this.ChangeStyleToFocus();
        }

        private void canvas_MouseMove(object sender, MouseEventArgs e)
        {
            this.stackPanel.Visibility = Visibility.Visible;

            this.SetLamplight(e);

            Point p = e.GetPosition(this.canvas);
            // A 4×4 rectangle centred on the pointer, in canvas coordinates.
            this.MouseOverRectGemo.Rect = new Rect(p.X - 2, p.Y - 2, 4, 4);
        }
    }
}
