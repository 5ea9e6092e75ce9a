/*
 * Builds one sample of each geometry type from fixed coordinates, prints their computed
 * properties, then sorts two level edges and prints them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace GarnoTia.IElement.Example
{
    internal static class Program
    {
        private static void Main()
        {
            // Both rectangles are centred at (60, 70).
            CirclePoint circle = new CirclePoint(new RectangleF(10, 20, 100, 100), new RectangleF(30, 40, 60, 60));
            Console.WriteLine("circle: centre {0}, radius1 {1}, radius2 {2}", circle.MidPoint, circle.Radius1, circle.Radius2);

            // Both rectangles are centred at the origin.
            ArcPoint arc = new ArcPoint(new RectangleF(-50, -50, 100, 100), new RectangleF(-20, -20, 40, 40), 30, 120);
            Console.WriteLine("arc: centre {0}, radius1 {1}, radius2 {2}, start {3}, sweep {4}", arc.MidPoint, arc.Radius1, arc.Radius2, arc.StartAngle, arc.SweepAngle);

            // The points are 10 apart, as 6, 8 and 10 form a right triangle.
            SinglePoint single = new SinglePoint(new PointF(0, 0), new PointF(6, 8));
            Console.WriteLine("single point: centre {0}, axial {1}, angle {2}", single.MidPoint, single.Axial, single.Angle);

            // The corners form a 10 by 4 rectangle whose diagonals meet at (1.4, 5.2).
            SpaceDelect space = new SpaceDelect(new[] { new PointF(0, 0), new PointF(6, 8), new PointF(2.8f, 10.4f), new PointF(-3.2f, 2.4f) });
            Console.WriteLine("rotated rectangle: centre {0}, axial1 {1}, axial2 {2}, angle {3}", space.MidPoint, space.Axial1, space.Axial2, space.Angle);

            List<LevelEdge> edges = new List<LevelEdge> { new LevelEdge(), new LevelEdge() };
            edges[0].MaxSeatchValue = 0.6;
            edges[1].MaxSeatchValue = 0.9;
            // Sort relies on the default comparer, so LevelEdge must implement IComparable.
            edges.Sort();
            Console.WriteLine("level edges by match: {0}, {1}", edges[0].MaxSeatchValue, edges[1].MaxSeatchValue);
        }
    }
}
