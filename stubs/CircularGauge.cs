// Stand-in for the CircularGauge control (CircularGauge.CircularGaugeControl): a round dial drawn
// in code, a 270-degree scale and a pointer at CurrentValue between MinValue and MaxValue, in the
// Foreground brush over the Background brush.
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace CircularGauge
{
    public class CircularGaugeControl : Control
    {
        public static readonly DependencyProperty MinValueProperty = Register("MinValue", 0.0);
        public static readonly DependencyProperty MaxValueProperty = Register("MaxValue", 100.0);
        public static readonly DependencyProperty CurrentValueProperty = Register("CurrentValue", 0.0);

        static DependencyProperty Register(string name, double value)
        {
            return DependencyProperty.Register(name, typeof(double), typeof(CircularGaugeControl),
                new FrameworkPropertyMetadata(value, FrameworkPropertyMetadataOptions.AffectsRender));
        }

        public double MinValue { get { return (double)GetValue(MinValueProperty); } set { SetValue(MinValueProperty, value); } }
        public double MaxValue { get { return (double)GetValue(MaxValueProperty); } set { SetValue(MaxValueProperty, value); } }
        public double CurrentValue { get { return (double)GetValue(CurrentValueProperty); } set { SetValue(CurrentValueProperty, value); } }

        protected override void OnRender(DrawingContext drawingContext)
        {
            double r = Math.Min(ActualWidth, ActualHeight) / 2;
            if (r <= 0) return;
            Point centre = new Point(ActualWidth / 2, ActualHeight / 2);
            Pen pen = new Pen(Foreground, Math.Max(1, r / 12));
            if (Background != null) drawingContext.DrawEllipse(Background, null, centre, r, r);

            double scale = r * 0.85;
            StreamGeometry dial = new StreamGeometry();
            using (StreamGeometryContext g = dial.Open())
            {
                g.BeginFigure(At(centre, scale, -135), false, false);
                g.ArcTo(At(centre, scale, 135), new Size(scale, scale), 0, true, SweepDirection.Clockwise, true, false);
            }
            drawingContext.DrawGeometry(null, pen, dial);

            double span = MaxValue - MinValue;
            double part = span == 0 ? 0 : Math.Max(0, Math.Min(1, (CurrentValue - MinValue) / span));
            drawingContext.DrawLine(pen, centre, At(centre, r * 0.7, -135 + 270 * part));
        }

        // A point at a radius from the centre, at an angle from the top, clockwise.
        static Point At(Point centre, double radius, double degrees)
        {
            double a = degrees * Math.PI / 180;
            return new Point(centre.X + radius * Math.Sin(a), centre.Y - radius * Math.Cos(a));
        }
    }
}
