// Stand-in for MahApps.Metro (outside library, not served by NuGet here): ProgressRing, a busy indicator that
// draws a ring of dots and spins it while IsActive is true; it shows nothing while inactive.
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Animation;

namespace MahApps.Metro.Controls
{
    public class ProgressRing : Control
    {
        private const int DotCount = 8;
        private const double DefaultSize = 40d;

        public static readonly DependencyProperty IsActiveProperty = DependencyProperty.Register(
            "IsActive", typeof(bool), typeof(ProgressRing),
            new FrameworkPropertyMetadata(true, FrameworkPropertyMetadataOptions.AffectsRender, OnIsActiveChanged));

        private readonly RotateTransform _rotation = new RotateTransform();

        public ProgressRing()
        {
            RenderTransform = _rotation;
            RenderTransformOrigin = new Point(0.5, 0.5);
            Loaded += (s, e) => UpdateAnimation();
            Unloaded += (s, e) => _rotation.BeginAnimation(RotateTransform.AngleProperty, null);
        }

        public bool IsActive
        {
            get { return (bool)GetValue(IsActiveProperty); }
            set { SetValue(IsActiveProperty, value); }
        }

        protected override Size MeasureOverride(Size constraint)
        {
            var size = Math.Min(DefaultSize, Math.Min(constraint.Width, constraint.Height));
            return new Size(size, size);
        }

        /// <summary>
        /// The stub draws eight fading dots itself, sized to the control's space up to 40. The
        /// MahApps ProgressRing gets its look from a control template instead, so a Template setter
        /// has no effect on this stub.
        /// </summary>
        protected override void OnRender(DrawingContext drawingContext)
        {
            if (!IsActive)
                return;

            var size = Math.Min(ActualWidth, ActualHeight);
            var center = new Point(ActualWidth / 2, ActualHeight / 2);
            var dotRadius = size / 12;
            var ringRadius = size / 2 - dotRadius;
            var brush = Foreground ?? SystemColors.HighlightBrush;

            for (var i = 0; i < DotCount; i++)
            {
                var angle = 2 * Math.PI * i / DotCount;
                var dot = new Point(center.X + ringRadius * Math.Sin(angle), center.Y - ringRadius * Math.Cos(angle));
                drawingContext.PushOpacity((i + 1d) / DotCount);
                drawingContext.DrawEllipse(brush, null, dot, dotRadius, dotRadius);
                drawingContext.Pop();
            }
        }

        private static void OnIsActiveChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((ProgressRing)d).UpdateAnimation();
        }

        private void UpdateAnimation()
        {
            if (IsActive && IsLoaded)
            {
                var spin = new DoubleAnimation(0d, 360d, TimeSpan.FromSeconds(1.2)) { RepeatBehavior = RepeatBehavior.Forever };
                _rotation.BeginAnimation(RotateTransform.AngleProperty, spin);
            }
            else
            {
                _rotation.BeginAnimation(RotateTransform.AngleProperty, null);
            }
        }
    }
}
