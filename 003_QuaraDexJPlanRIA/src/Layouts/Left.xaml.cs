/*
 * Builds the left-hand strip of shortcut icons and sizes it to the control's height, rebuilding it
 * on every size change. Each icon takes one 40-pixel slot. When the list fits, the icons go
 * straight into ShortcutContainer and the "more" row is collapsed. When it does not fit, the strip
 * gets two slots fewer than fit, and the rest goes into MoreGridContainer, a grid close to square.
 * The more button swaps its arrow image on click and starts the ssb and hsb storyboards on hover.
 * Hovering MoreContainer pauses hsb.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;

namespace QuaraDex.JPlan.RIA.Layouts
{
    public partial class Left : UserControl
    {
        /// <summary>
        /// Icon file names, resolved under Themes/Image/Shortcut. Their order decides which icons
        /// stay in the strip and which go to the more grid.
        /// </summary>
        List<string> shortcutList;
        /// <summary>
        /// Slot size of one icon: the divisor that counts how many icons fit in the height, and the
        /// width and height of each more-grid cell.
        /// </summary>
        readonly double DOUBLE_Height_Image = 40;
        public Left()
        {
            // 必需
            InitializeComponent();
            shortcutList = new List<string>() { 
                "AudioCD.png","BookGreen.png","BookJournal.png","cut.png","delete.png","eraser.png",
                "FavoriteStar.png","FlagPurple.png","FlagRed.png","gamecontroller.png","Gear.png",
                "Keyboard.png","Keys.png","Laptop.png","Lightbulb.png","Monitor.png","Music.png","Network.png",
                "PaintPalette.png"
            };
            // Each size change, the first layout included, rebuilds both containers through
            // Resize.
            this.SizeChanged += new SizeChangedEventHandler(Left_SizeChanged);
        }
        private void Left_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // ActualHeight is passed, so the layout follows the rendered height, not the requested
            // Height.
            this.Resize(this.ActualHeight);
        }

        private void MoreButton_Click(object sender, RoutedEventArgs e)
        {
            // The arrow state is read back from the image URI instead of a field: a URI containing
            // "Right" after its first character switches to ArrowLeft, and any other URI switches
            // to ArrowRight.
            System.Windows.Media.Imaging.BitmapImage image = MoreImage.Source as System.Windows.Media.Imaging.BitmapImage;

            string str = image.UriSource.ToString();
            if (str.IndexOf("Right") > 0)
            {
                MoreImage.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("/QuaraDex.JPlan.RIA;component/Themes/Image/Shortcut/ArrowLeft.png", UriKind.RelativeOrAbsolute));
            }
            else
            {
                MoreImage.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("/QuaraDex.JPlan.RIA;component/Themes/Image/Shortcut/ArrowRight.png", UriKind.RelativeOrAbsolute));
            }
        }
        /// <summary>
        /// 高度改变，重绘控件
        /// </summary>
        public void Resize(double controlHeight)
        {
            // Both containers and the grid definitions are cleared first, so repeated resizes do
            // not stack icons or rows.
            this.ShortcutContainer.Children.Clear();
            this.MoreGridContainer.Children.Clear();

            this.MoreGridContainer.RowDefinitions.Clear();
            this.MoreGridContainer.ColumnDefinitions.Clear();

            int shortcutCount = this.shortcutList.Count;
            // Kept fractional: 19 icons at height 750 give 18.75, and 19 > 18.75 still takes the
            // "more" branch.
            double myCount = controlHeight / this.DOUBLE_Height_Image;
            if (shortcutCount > myCount)//需要有“更多”按钮
            {
                // Row 1 of LayoutRoot holds the more button and is 30 pixels tall only while there
                // is overflow.
                LayoutRoot.RowDefinitions[1].Height = new GridLength(30);
                int myCountFloorValue = Convert.ToInt32(Math.Floor(myCount));
                // The floor of 2 keeps the strip count at zero or more. At height 50, floor(1.25)
                // = 1 becomes 2, the strip stays empty and all 19 icons go to the grid.
                if (myCountFloorValue < 2)
                    myCountFloorValue = 2;
                // Two slots fewer than fit are filled. Height 400 gives 10 slots, so icons 0 to 7
                // go into the strip.
                for (int i = 0; i < myCountFloorValue - 2; i++)
                {
                    Button b = new Button();
                    b.Style = (Style)Application.Current.Resources["ShortcutImageBorder"];
                    System.Windows.Media.ImageBrush myBrush = new System.Windows.Media.ImageBrush();
                    myBrush.ImageSource = new System.Windows.Media.Imaging.BitmapImage(new Uri("/QuaraDex.JPlan.RIA;component/Themes/Image/Shortcut/" + shortcutList[i], UriKind.RelativeOrAbsolute));
                    b.Foreground = myBrush;
                    this.ShortcutContainer.Children.Add(b);
                }
                // Icons left for the grid: count − fitted + 2. With 19 icons and 10 slots this is
                // 11, starting at index 8.
                int moreCount = shortcutCount - myCountFloorValue + 2;
                double moreCountSqrt = Math.Sqrt(moreCount);
                double moreCountSqrtFloor = Math.Floor(moreCountSqrt);
                // A perfect square gets a square grid. Height 480 gives 12 slots, 9 leftover icons
                // and a 3 × 3 grid of 120 × 120.
                if (moreCountSqrtFloor == moreCountSqrt)
                {
                    this.MoreGridContainer.Width = moreCountSqrtFloor * DOUBLE_Height_Image;
                    this.MoreGridContainer.Height = moreCountSqrtFloor * DOUBLE_Height_Image;

                    this.MoreContainer.Width = this.MoreGridContainer.Width;
                    this.MoreContainer.Height = this.MoreGridContainer.Height;
                    for (int i = 0; i < moreCountSqrtFloor; i++)
                    {
                        ColumnDefinition cd = new ColumnDefinition();
                        cd.Width = new GridLength(DOUBLE_Height_Image);
                        this.MoreGridContainer.ColumnDefinitions.Add(cd);
                    }
                    for (int i = 0; i < moreCountSqrtFloor; i++)
                    {
                        RowDefinition rd = new RowDefinition();
                        rd.Height = new GridLength(DOUBLE_Height_Image);
                        this.MoreGridContainer.RowDefinitions.Add(rd);
                    }
                }
                else
                {
                    // Otherwise there are floor(√n) + 1 columns. For 11 icons, √11 ≈ 3.32, so 4
                    // columns and a width of 160.
                    this.MoreGridContainer.Width = (moreCountSqrtFloor + 1) * DOUBLE_Height_Image;
                    this.MoreContainer.Width = this.MoreGridContainer.Width;
                    for (int i = 0; i <= moreCountSqrtFloor; i++)
                    {
                        ColumnDefinition cd = new ColumnDefinition();
                        cd.Width = new GridLength(DOUBLE_Height_Image);
                        this.MoreGridContainer.ColumnDefinitions.Add(cd);
                    }
                    // Rows are floor(√n) when that many rows of floor(√n) + 1 columns hold every
                    // icon. For 11, 3 × 4 = 12 ≥ 11 gives 3 rows. For 7, 2 × 3 = 6 < 7, so a third
                    // row is added.
                    if ((moreCountSqrtFloor * (moreCountSqrtFloor + 1)) >= moreCount)
                    {
                        for (int i = 0; i < moreCountSqrtFloor; i++)
                        {
                            RowDefinition rd = new RowDefinition();
                            rd.Height = new GridLength(DOUBLE_Height_Image);
                            this.MoreGridContainer.RowDefinitions.Add(rd);
                        }
                        // MoreContainer always copies the grid's size, so its Height is what
                        // MoreButton_MouseEnter uses as the scale centre.
                        this.MoreGridContainer.Height = moreCountSqrtFloor * DOUBLE_Height_Image;
                        this.MoreContainer.Height = this.MoreGridContainer.Height;
                    }
                    else
                    {
                        for (int i = 0; i < moreCountSqrtFloor+1; i++)
                        {
                            RowDefinition rd = new RowDefinition();
                            rd.Height = new GridLength(DOUBLE_Height_Image);
                            this.MoreGridContainer.RowDefinitions.Add(rd);
                        }
                        this.MoreGridContainer.Height = (moreCountSqrtFloor + 1) * DOUBLE_Height_Image;
                        this.MoreContainer.Height = this.MoreGridContainer.Height;
                    }
                }

                // Filling resumes where the strip stopped and runs row by row. With 10 slots,
                // indexes 8 to 18 fill a 3 × 4 grid, leaving its last cell empty.
                int copyIndex = myCountFloorValue-2;
                for (int i = 0; i < this.MoreGridContainer.RowDefinitions.Count; i++)
                {
                    for (int ii = 0; ii < this.MoreGridContainer.ColumnDefinitions.Count; ii++)
                    {
                        // This only ends the inner column loop. Later rows still run but break at
                        // once, so trailing cells stay empty.
                        if (copyIndex >= shortcutCount)
                            break;
                        Button bt = new Button();
                        bt.Style = (Style)Application.Current.Resources["ShortcutImageBorder"];
                        System.Windows.Media.ImageBrush myBrush = new System.Windows.Media.ImageBrush();
                        myBrush.ImageSource = new System.Windows.Media.Imaging.BitmapImage(new Uri("/QuaraDex.JPlan.RIA;component/Themes/Image/Shortcut/" + shortcutList[copyIndex], UriKind.RelativeOrAbsolute));
                        bt.Foreground = myBrush;
                        this.MoreGridContainer.Children.Add(bt);
                        
                        Grid.SetRow(bt, i);
                        Grid.SetColumn(bt, ii);
                        copyIndex++;
                    }
                }
            }
            else //没有“更多”按钮
            {
                // Every icon fits: the more row is collapsed to zero height, and plain Images with
                // a 5-pixel margin are used instead of styled Buttons.
                LayoutRoot.RowDefinitions[1].Height = new GridLength(0);
                foreach (string shortcut in this.shortcutList)
                {
                    Image img = new Image();
                    img.Margin = new Thickness(5, 5, 5, 0);
                    img.Width = 40;
                    img.Height = 40;
                    img.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("/QuaraDex.JPlan.RIA;component/Themes/Image/Shortcut/" + shortcut, UriKind.RelativeOrAbsolute));
                    this.ShortcutContainer.Children.Add(img);
                }
            }
        }

        private void MoreButton_MouseEnter(object sender, MouseEventArgs e)
        {
            // The scale centre is set to the container's current height, so ssb scales about its
            // bottom edge. It is read on each hover because Resize can change that height.
            this.scaleTransform.CenterY = this.MoreContainer.Height;
            this.ssb.Begin();
        }

        private void MoreButton_MouseLeave(object sender, MouseEventArgs e)
        {
            // Leaving the button starts hsb.
            hsb.Begin();
        }

        private void MoreContainer_MouseEnter(object sender, MouseEventArgs e)
        {
            // Entering the container pauses hsb, and leaving it resumes it. The pointer can move
            // from the button onto the container while hsb is held where it stopped.
            this.hsb.Pause();
        }

        private void MoreContainer_MouseLeave(object sender, MouseEventArgs e)
        {
            this.hsb.Resume();
        }
    }
}
