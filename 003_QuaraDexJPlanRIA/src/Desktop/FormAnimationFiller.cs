/*
 * Builds resize, move, scale and fade animations for a FrameworkElement and adds each one to a
 * Storyboard the caller supplies, so nothing runs until the caller begins that storyboard and all
 * added animations then play together. When no duration is passed, every fill method uses the
 * shared default in _duration. Width, Height, Canvas.Top and Canvas.Left animations go through
 * ReleaseAtEnd, which hands the final value back to the element as a local value. Scale animations
 * target a single ScaleTransform that is found or created inside the element's TransformGroup.
 * Opacity animations keep the default fill behaviour.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Animation;

namespace QuaraDex.JPlan.RIA.Desktop
{
    /// <summary>
    /// 窗口动画填充类
    /// 2011-10-28 23:27:05
    /// 2012-4-12 22:49:42
    /// </summary>
    public static class FormAnimationFiller
    {
        /// <summary>
        /// Default length in milliseconds, used whenever a caller passes a null duration; because
        /// it is a static field shared by all calls, changing it affects every later fill.
        /// </summary>
        static double _duration = 200;//普通操作动画时长

        /// <summary>
        /// 获得缩放类型的变形属性
        /// 2011-01-29 10:25:45
        /// 2012-4-12 22:50:15
        /// </summary>
        /// <param name="window"></param>
        /// <returns></returns>
        private static ScaleTransform GetScaleTransformFromWindow(FrameworkElement window)
        {
            // Any RenderTransform that is not a TransformGroup is replaced, so a lone transform
            // set earlier (for example a RotateTransform) is discarded rather than wrapped into
            // the group.
            ScaleTransform result = null;

            //如果窗口没有变形属性或者没有变性组
            if (window.RenderTransform == null || !(window.RenderTransform is TransformGroup))
                window.RenderTransform = new TransformGroup();

            // If the group already holds several ScaleTransforms, the loop keeps overwriting
            // result, so the last one in the group is used.
            foreach (var tansform in (window.RenderTransform as TransformGroup).Children)
            {
                if (tansform is ScaleTransform)
                    result = tansform as ScaleTransform;//获得已经存在的缩放类型，避免对形状重复设置缩放变形
            }

            //仍然没有获得缩放属性
            if (result == null)
            {
                // A new ScaleTransform starts at scale 1 and is appended to the end of the group,
                // so it is applied after any transforms already there.
                result = new ScaleTransform();
                (window.RenderTransform as TransformGroup).Children.Add(result);
            }

            return result;
        }

        #region 尺寸变化
        /// <summary>
        /// 填充高宽动画至指定的容器故事板
        /// <param name="duration">动画时长，当参数为null的时候，使用默认动画时长</param>
        /// <param name="form">操作的Form</param>
        /// <param name="newHeight">新高，当参数为null的时候，使用Form的原始尺寸</param>
        /// <param name="newWidth">新宽，当参数为null的时候，使用Form的原始尺寸</param>
        /// <param name="containerStory">容器故事板</param>
        /// </summary>
        public static void FillSizeTransform(FrameworkElement form, Storyboard containerStory, double? newHeight, double? newWidth, double? duration)
        {
            // Each axis is optional: a null target adds no animation and leaves that property
            // untouched, so passing only newWidth resizes horizontally.
            if (newWidth != null)
            {
                DoubleAnimation widthAnimation = new DoubleAnimation();
                // The start is the element's current Width, so the element should hold an explicit
                // Width rather than the unset NaN default.
                widthAnimation.From = form.Width;
                widthAnimation.To = newWidth;
                // A null duration gives the 200 ms default, while an explicit 0 gives a
                // zero-length animation that jumps straight to the end value.
                widthAnimation.Duration = new Duration(TimeSpan.FromMilliseconds(duration != null ? (double)duration : _duration));
                Storyboard.SetTarget(widthAnimation, form);
                Storyboard.SetTargetProperty(widthAnimation, new PropertyPath(FrameworkElement.WidthProperty));
                // This must come after To is set, because ReleaseAtEnd reads To.Value when it is
                // called.
                ReleaseAtEnd(form, widthAnimation, FrameworkElement.WidthProperty);
                // Adding to the container only registers the animation; it starts when the caller
                // begins containerStory.
                containerStory.Children.Add(widthAnimation);
            }
            if (newHeight != null)
            {
                DoubleAnimation heightAnimation = new DoubleAnimation();
                // Same precondition as for Width: Height should hold an explicit value, not NaN.
                heightAnimation.From = form.Height;
                heightAnimation.To = newHeight;
                heightAnimation.Duration = new Duration(TimeSpan.FromMilliseconds(duration != null ? (double)duration : _duration));
                Storyboard.SetTarget(heightAnimation, form);
                Storyboard.SetTargetProperty(heightAnimation, new PropertyPath(FrameworkElement.HeightProperty));
                ReleaseAtEnd(form, heightAnimation, FrameworkElement.HeightProperty);
                containerStory.Children.Add(heightAnimation);
            }
        }

        /// <summary>
        /// 填充位置动画至指定的容器故事板
        /// <param name="duration">动画时长，当参数为null的时候，使用默认动画时长</param>
        /// <param name="form">操作的Form</param>
        /// <param name="newTop">新位置顶部坐标，当参数为null的时候，使用Form的原始位置</param>
        /// <param name="newLeft">新位置左侧坐标，当参数为null的时候，使用Form的原始位置</param>
        /// <param name="containerStory">容器故事板</param>
        /// </summary>
        public static void FillLocalityTransform(FrameworkElement form, Storyboard containerStory, double? newTop, double? newLeft, double? duration)
        {
            // newTop and newLeft are independent, so passing only one moves the element along one
            // axis.
            if (newTop != null)
            {
                DoubleAnimation TopAnimation = new DoubleAnimation();
                // Canvas.Top is an attached property, so this start value has meaning only for an
                // element placed in a Canvas; if it was never set, the start is NaN.
                TopAnimation.From = Canvas.GetTop(form);
                TopAnimation.To = newTop;
                TopAnimation.Duration = new Duration(TimeSpan.FromMilliseconds(duration != null ? (double)duration : _duration));
                Storyboard.SetTarget(TopAnimation, form);
                Storyboard.SetTargetProperty(TopAnimation, new PropertyPath(Canvas.TopProperty));
                ReleaseAtEnd(form, TopAnimation, Canvas.TopProperty);
                containerStory.Children.Add(TopAnimation);
            }
            if (newLeft != null)
            {
                DoubleAnimation LeftAnimation = new DoubleAnimation();
                // The start is read when the storyboard is filled, not when it begins, so a move
                // made in between is overwritten by this start value.
                LeftAnimation.From = Canvas.GetLeft(form);
                LeftAnimation.To = newLeft;
                LeftAnimation.Duration = new Duration(TimeSpan.FromMilliseconds(duration != null ? (double)duration : _duration));
                Storyboard.SetTarget(LeftAnimation, form);
                Storyboard.SetTargetProperty(LeftAnimation, new PropertyPath(Canvas.LeftProperty));
                ReleaseAtEnd(form, LeftAnimation, Canvas.LeftProperty);
                containerStory.Children.Add(LeftAnimation);
            }
        }

        /// <summary>
        /// When the animation completes, its end value becomes the form's local value and the
        /// animation stops holding the property, so a later drag or resize (Canvas.SetLeft,
        /// Width +=) still moves the form.
        /// </summary>
        private static void ReleaseAtEnd(FrameworkElement form, DoubleAnimation animation, DependencyProperty property)
        {
            // The end value is captured now; To must already be non-null or .Value throws
            // InvalidOperationException.
            double end = animation.To.Value;
            // With Stop, the animated value is removed when the animation finishes and the
            // property falls back to its base value.
            animation.FillBehavior = FillBehavior.Stop;
            // The handler then sets that base value to the end value, so the element stays where
            // the animation left it. The lambda keeps form, property and end alive for as long as
            // the animation exists.
            animation.Completed += (sender, e) => form.SetValue(property, end);
        }
        #endregion

        #region 变形
        /// <summary>
        /// 缩放操作
        /// 2011-10-28 22:51:59
        /// 2012-4-12 22:51:30
        /// </summary>
        /// <param name="centerPoint">是否缩放中心</param>
        public static void FillScaleTransform(FrameworkElement form, Storyboard containerStory, double transformForm, double transformTo, double? duration, bool centerPoint)
        {
            // This overload sets ScaleX and ScaleY to transformForm at once, before the storyboard
            // begins, so the element shows the start scale as soon as this is called.
            ScaleTransform scaleTransform = GetScaleTransformFromWindow(form);

            // With centerPoint true, a 400 by 300 element scales about (200, 150), its middle;
            // with false, it scales about its top-left corner. The centre is computed from Width
            // and Height now and is not animated.
            scaleTransform.CenterX = centerPoint ? (form.Width / 2) : 0;
            scaleTransform.CenterY = centerPoint ? (form.Height / 2) : 0;

            scaleTransform.ScaleX = transformForm;
            scaleTransform.ScaleY = transformForm;

            FillScaleTransform(containerStory, scaleTransform, transformTo, duration);
        }

        /// <summary>
        /// 缩放操作
        /// 2011-10-28 22:51:59
        /// 2012-4-12 22:52:07
        /// </summary>
        public static void FillScaleTransform(FrameworkElement form, Storyboard containerStory, double transformTo, double? duration, bool centerPoint)
        {
            // No start scale is given, so the animation begins from whatever scale the transform
            // already holds: 1 for a newly created transform, or for example 0.5 left by an
            // earlier storyboard with the default fill.
            ScaleTransform scaleTransform = GetScaleTransformFromWindow(form);

            scaleTransform.CenterX = centerPoint ? (form.Width / 2) : 0;
            scaleTransform.CenterY = centerPoint ? (form.Height / 2) : 0;

            FillScaleTransform(containerStory, scaleTransform, transformTo, duration);
        }

        /// <summary>
        /// 缩放操作
        /// 2011-10-29 21:41:52
        /// 2012-4-12 22:52:40
        /// </summary>
        /// <param name="containerStory"></param>
        /// <param name="scaleTransform"></param>
        /// <param name="transformTo"></param>
        /// <param name="duration"></param>
        public static void FillScaleTransform(Storyboard containerStory, ScaleTransform scaleTransform, double transformTo, double? duration)
        {
            // Both axes share transformTo, so the scaling stays uniform even if ScaleX and ScaleY
            // started from different values. Each From is read at fill time.
            DoubleAnimation scaleXAnimation = new DoubleAnimation();
            scaleXAnimation.From = scaleTransform.ScaleX;
            scaleXAnimation.To = transformTo;
            // No FillBehavior is set here, so the default HoldEnd keeps the final scale after the
            // storyboard ends.
            scaleXAnimation.Duration = new Duration(TimeSpan.FromMilliseconds(duration != null ? (double)duration : _duration));
            Storyboard.SetTarget(scaleXAnimation, scaleTransform);
            Storyboard.SetTargetProperty(scaleXAnimation, new PropertyPath(ScaleTransform.ScaleXProperty));

            DoubleAnimation scaleYAnimation = new DoubleAnimation();
            scaleYAnimation.From = scaleTransform.ScaleY;
            scaleYAnimation.To = transformTo;
            scaleYAnimation.Duration = new Duration(TimeSpan.FromMilliseconds(duration != null ? (double)duration : _duration));
            Storyboard.SetTarget(scaleYAnimation, scaleTransform);
            Storyboard.SetTargetProperty(scaleYAnimation, new PropertyPath(ScaleTransform.ScaleYProperty));

            containerStory.Children.Add(scaleXAnimation);
            containerStory.Children.Add(scaleYAnimation);
        }
        #endregion

        #region 透明度
        /// <summary>
        /// 填充透明度动画至指定的容器故事板
        /// <param name="duration">动画时长，当参数为null的时候，使用默认动画时长</param>
        /// <param name="form">操作的Form</param>
        /// <param name="newOpacity">新透明度，从form的当前值->newOpacity</param>
        /// <param name="containerStory"></param>
        /// </summary>
        public static void FillOpacityTransform(FrameworkElement form, Storyboard containerStory, double newOpacity, double? duration)
        {
            // The fade starts from the opacity the element has when this is called, for example
            // from 1 to 0 for a fade-out.
            FillOpacityTransform(form, containerStory, form.Opacity, newOpacity, duration);
        }

        /// <summary>
        /// 填充透明度动画至指定的容器故事板
        /// <param name="duration">动画时长，当参数为null的时候，使用默认动画时长</param>
        /// <param name="form">操作的Form</param>
        /// <param name="beginOpacity">操作的开始</param>
        /// <param name="endOpacity">操作的结束</param>
        /// </summary>
        public static void FillOpacityTransform(FrameworkElement form, Storyboard containerStory, double beginOpacity, double endOpacity, double? duration)
        {
            // ReleaseAtEnd is not used here, so the animation keeps holding the end opacity;
            // setting Opacity directly afterwards does not show while the storyboard still holds
            // it.
            DoubleAnimation opacityAnimation = new DoubleAnimation();
            opacityAnimation.From = beginOpacity;
            opacityAnimation.To = endOpacity;
            opacityAnimation.Duration = new Duration(TimeSpan.FromMilliseconds(duration != null ? (double)duration : _duration));
            Storyboard.SetTarget(opacityAnimation, form);
            Storyboard.SetTargetProperty(opacityAnimation, new PropertyPath(FrameworkElement.OpacityProperty));
            containerStory.Children.Add(opacityAnimation);
        }
        #endregion
    }
}
