/*
 * Sizes the panel from its first child only: the child's desired size, capped by the available
 * space, is multiplied by ScaleX and ScaleY. A change to either scale re-runs measure, and arrange
 * then stretches the child over the whole final rect, so scaling changes the room the child gets,
 * not how it is drawn.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace WPFTabControlCustomization.UserControls
{
    public class ScalePanel : Panel
    {
        public static readonly DependencyProperty ScaleXProperty =
            DependencyProperty.Register("ScaleX", typeof(double), typeof(ScalePanel), new PropertyMetadata(1.0, new PropertyChangedCallback(ScaleXChanged)));

        public double ScaleX
        {
            get { return (double)GetValue(ScaleXProperty); }
            set { SetValue(ScaleXProperty, value); }
        }

        public static void ScaleXChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            ScalePanel p = sender as ScalePanel;
            if (p != null)
                p.OnScaleXChanged(e);
        }

        private void OnScaleXChanged(DependencyPropertyChangedEventArgs e)
        {
            // Measure, not just arrange, is invalidated because the scale changes the size the
            // panel reports to its parent.
            InvalidateMeasure();
        }

        public static readonly DependencyProperty ScaleYProperty =
            DependencyProperty.Register("ScaleY", typeof(double), typeof(ScalePanel), new PropertyMetadata(1.0, new PropertyChangedCallback(ScaleYChanged)));

        public double ScaleY
        {
            get { return (double)GetValue(ScaleYProperty); }
            set { SetValue(ScaleYProperty, value); }
        }

        public static void ScaleYChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            ScalePanel p = sender as ScalePanel;
            if (p != null)
                p.OnScaleYChanged(e);
        }

        private void OnScaleYChanged(DependencyPropertyChangedEventArgs e)
        {
            InvalidateMeasure();
        }

        protected override Size MeasureOverride(Size availableSize)
        {

            Size s=new Size();
            // With no children the size stays 0 by 0 whatever the scales are.
            if (Children.Count > 0)
            {
                UIElement el = Children[0];
                el.Measure(availableSize);
                s.Width = Math.Min(el.DesiredSize.Width, availableSize.Width);
                s.Height = Math.Min(el.DesiredSize.Height, availableSize.Height); 
            }
            // Example: a child wanting 200 by 100 with 300 by 50 available, ScaleX 0.5 and ScaleY
            // 2 gives 200 times 0.5 = 100 wide and 50 times 2 = 100 high.
            s.Width *= ScaleX;
            s.Height *= ScaleY;

            return s;
        }

        protected override Size ArrangeOverride(Size finalSize)
        {
            // Children after the first are neither measured nor arranged here.
            if (Children.Count > 0)
            {
                UIElement el = Children[0];
                el.Arrange(new Rect(0, 0, finalSize.Width, finalSize.Height));
            }

            return finalSize;
        }
    }
}
