// Stand-in for the Blend SDK's Arc shape (Microsoft.Expression.Shapes.Arc): a ring sector that
// fills the element's box, from StartAngle to EndAngle (degrees, 0 = top, clockwise) and
// ArcThickness pixels wide, filled with Fill and outlined with Stroke.
using System;
using System.Windows;
using System.Windows.Media;
using System.Windows.Shapes;

namespace Microsoft.Expression.Shapes
{
    public class Arc : Shape
    {
        public static readonly DependencyProperty StartAngleProperty = Register("StartAngle");
        public static readonly DependencyProperty EndAngleProperty = Register("EndAngle");
        public static readonly DependencyProperty ArcThicknessProperty = Register("ArcThickness");

        static DependencyProperty Register(string name)
        {
            return DependencyProperty.Register(name, typeof(double), typeof(Arc),
                new FrameworkPropertyMetadata(0.0, FrameworkPropertyMetadataOptions.AffectsRender));
        }

        public double StartAngle { get { return (double)GetValue(StartAngleProperty); } set { SetValue(StartAngleProperty, value); } }
        public double EndAngle { get { return (double)GetValue(EndAngleProperty); } set { SetValue(EndAngleProperty, value); } }
        public double ArcThickness { get { return (double)GetValue(ArcThicknessProperty); } set { SetValue(ArcThicknessProperty, value); } }

        protected override Geometry DefiningGeometry
        {
            get
            {
                double rx = RenderSize.Width / 2, ry = RenderSize.Height / 2;
                if (rx <= 0 || ry <= 0) return Geometry.Empty;
                double ix = Math.Max(0, rx - ArcThickness), iy = Math.Max(0, ry - ArcThickness);
                double sweep = EndAngle - StartAngle;
                if (Math.Abs(sweep) >= 360)
                {
                    GeometryGroup ring = new GeometryGroup();
                    ring.Children.Add(new EllipseGeometry(new Point(rx, ry), rx, ry));
                    ring.Children.Add(new EllipseGeometry(new Point(rx, ry), ix, iy));
                    return ring;
                }
                bool large = Math.Abs(sweep) > 180;
                SweepDirection outward = sweep >= 0 ? SweepDirection.Clockwise : SweepDirection.Counterclockwise;
                SweepDirection back = sweep >= 0 ? SweepDirection.Counterclockwise : SweepDirection.Clockwise;
                StreamGeometry sector = new StreamGeometry();
                using (StreamGeometryContext g = sector.Open())
                {
                    g.BeginFigure(At(rx, ry, StartAngle), true, true);
                    g.ArcTo(At(rx, ry, EndAngle), new Size(rx, ry), 0, large, outward, true, false);
                    g.LineTo(At(ix, iy, EndAngle), true, false);
                    g.ArcTo(At(ix, iy, StartAngle), new Size(ix, iy), 0, large, back, true, false);
                }
                return sector;
            }
        }

        // A point at the given radii from the box's centre, at an angle from the top, clockwise.
        Point At(double radiusX, double radiusY, double degrees)
        {
            double a = degrees * Math.PI / 180;
            return new Point(RenderSize.Width / 2 + radiusX * Math.Sin(a), RenderSize.Height / 2 - radiusY * Math.Cos(a));
        }

        // Drawn from the current size each time, so a resize or a changed angle shows at once.
        protected override void OnRender(DrawingContext drawingContext)
        {
            drawingContext.DrawGeometry(Fill, Stroke == null ? null : new Pen(Stroke, StrokeThickness), DefiningGeometry);
        }
    }
}
