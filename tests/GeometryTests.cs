/*
 * Checks the geometry records by building each one from rectangles, two points or four corners,
 * then comparing the derived centre, radii, half-lengths and angles with values worked out by
 * hand. The circle and arc tests also reassign the rectangles and call Refactor, because the
 * derived values are only expected to follow after that call. Results that involve trigonometry
 * are compared to a fixed number of decimal places.
 */
using System;
using System.Drawing;
using Xunit;

namespace GarnoTia.IElement.Tests
{
    public class GeometryTests
    {
        /// <summary>
        /// Decimal places passed to the xUnit precision overloads wherever a float result comes
        /// from trigonometry.
        /// </summary>
        private const int Digits = 4;

        [Fact]
        public void CirclePointTakesCentreAndRadiiFromItsRectangles()
        {
            CirclePoint circle = new CirclePoint(new RectangleF(10, 20, 100, 100), new RectangleF(30, 40, 60, 60));

            // The centre is the middle of the first rectangle: 10+100/2=60 and 20+100/2=70. Each
            // radius is half a rectangle's width: 100/2=50 and 60/2=30.
            Assert.Equal(new PointF(60, 70), circle.MidPoint);
            Assert.Equal(50f, circle.Radius1);
            Assert.Equal(30f, circle.Radius2);

            circle.Rect1 = new RectangleF(0, 0, 40, 40);
            circle.Rect2 = new RectangleF(10, 10, 20, 20);
            // Setting Rect1 and Rect2 alone is not expected to update the derived values. Refactor
            // recomputes them, giving centre (20,20) and radii 40/2=20 and 20/2=10.
            circle.Refactor();

            Assert.Equal(new PointF(20, 20), circle.MidPoint);
            Assert.Equal(20f, circle.Radius1);
            Assert.Equal(10f, circle.Radius2);
        }

        [Fact]
        public void ArcPointTakesCentreAndRadiiAndKeepsItsAngles()
        {
            ArcPoint arc = new ArcPoint(new RectangleF(-50, -50, 100, 100), new RectangleF(-20, -20, 40, 40), 30, 120);

            Assert.Equal(new PointF(0, 0), arc.MidPoint);
            Assert.Equal(50f, arc.Radius1);
            Assert.Equal(20f, arc.Radius2);

            arc.Rect1 = new RectangleF(100, 200, 60, 60);
            arc.Rect2 = new RectangleF(110, 210, 40, 40);
            arc.Refactor();

            Assert.Equal(new PointF(130, 230), arc.MidPoint);
            Assert.Equal(30f, arc.Radius1);
            Assert.Equal(20f, arc.Radius2);
            // The start and sweep angles given to the constructor must come through Refactor
            // unchanged.
            Assert.Equal(30f, arc.StartAngle);
            Assert.Equal(120f, arc.SweepAngle);
        }

        [Fact]
        public void SinglePointTakesMidpointHalfLengthAndAngle()
        {
            SinglePoint single = new SinglePoint(new PointF(0, 0), new PointF(6, 8));

            // The segment from (0,0) to (6,8) has midpoint (3,4) and length 10, so Axial is the
            // half-length 5. The expected angle is 180 minus the segment's direction, atan2(8,6),
            // which is about 53.13 degrees.
            Assert.Equal(new PointF(3, 4), single.MidPoint);
            Assert.Equal(5f, single.Axial);
            Assert.Equal(180 - Math.Atan2(8, 6) * 180 / Math.PI, single.Angle, Digits);
        }

        [Fact]
        public void MultiPointAndSpaceDelectTakeCentreHalfAxesAndAngleOfARotatedRectangle()
        {
            /* long side (0,0)-(6,8) of length 10, short side of length 4 */
            PointF[] corners = { new PointF(0, 0), new PointF(6, 8), new PointF(2.8f, 10.4f), new PointF(-3.2f, 2.4f) };
            // The expected angle is 90 minus the long side's direction, about 36.87 degrees. Both
            // types are expected to give the same values from the same corners.
            double angle = 90 - Math.Atan2(8, 6) * 180 / Math.PI;

            MultiPoint multi = new MultiPoint(corners);
            AssertRotatedRectangle(multi.MidPoint, multi.Axial1, multi.Axial2, multi.Angle, angle);

            SpaceDelect space = new SpaceDelect(corners);
            AssertRotatedRectangle(space.MidPoint, space.Axial1, space.Axial2, space.Angle, angle);
        }

        private static void AssertRotatedRectangle(PointF midPoint, float axial1, float axial2, float angle, double expectedAngle)
        {
            // The centre is the mean of the opposite corners (0,0) and (2.8,10.4). Axial1 is half
            // the short side of length 4, and Axial2 is half the long side of length 10.
            Assert.Equal(1.4, midPoint.X, Digits);
            Assert.Equal(5.2, midPoint.Y, Digits);
            Assert.Equal(2, axial1, Digits);
            Assert.Equal(5, axial2, Digits);
            Assert.Equal(expectedAngle, angle, Digits);
        }
    }
}
