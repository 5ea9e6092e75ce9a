/*
 * Checks the record types that hold search settings and results. ArcePointBase.Clone must give an
 * independent copy of every setting, and LevelEdge must sort by descending MaxSeatchValue.
 * RectSearch, LevelEdge and CirclePoint must survive a BinaryFormatter round trip with their
 * nested list and arrays intact, and VEProperty must print as name=value. Two helpers build edges
 * that differ only in score and run the serialize, rewind and deserialize cycle.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using Xunit;

namespace GarnoTia.IElement.Tests
{
    public class RecordTests
    {
        [Fact]
        public void ArcePointBaseCloneCopiesEveryParameterIntoASeparateObject()
        {
            ArcePointBase original = new ArcePointBase();
            original.SumPoint = 120;
            original.Sensitivity = 1;
            original.MaxGray = 2;
            original.MinGray = 3;
            original.FilterValue = 4;
            original.ProjectionWidth = 5;
            original.DirectionValue = 6;
            original.FilterHeight = 7;
            original.SharpValue = 8;
            original.BFilter = true;

            // Every field of the original is reset after cloning, so any value still found on the
            // copy shows it is not shared with the original.
            ArcePointBase copy = (ArcePointBase)original.Clone();
            original.SumPoint = 0;
            original.Sensitivity = 0;
            original.MaxGray = 0;
            original.MinGray = 0;
            original.FilterValue = 0;
            original.ProjectionWidth = 0;
            original.DirectionValue = 0;
            original.FilterHeight = 0;
            original.SharpValue = 0;
            original.BFilter = false;

            Assert.Equal(120, copy.SumPoint);
            Assert.Equal(1, copy.Sensitivity);
            Assert.Equal(2, copy.MaxGray);
            Assert.Equal(3, copy.MinGray);
            Assert.Equal(4, copy.FilterValue);
            Assert.Equal(5, copy.ProjectionWidth);
            Assert.Equal(6, copy.DirectionValue);
            Assert.Equal(7, copy.FilterHeight);
            Assert.Equal(8, copy.SharpValue);
            Assert.True(copy.BFilter);
        }

        [Fact]
        public void SortingLevelEdgesPutsTheHighestMatchFirst()
        {
            LevelEdge[] edges = { Edge(0.5), Edge(0.9), Edge(0.2), Edge(0.9) };
            List<LevelEdge> list = new List<LevelEdge>(edges);

            // Sorting both an array and a List checks the same comparison twice. The tied 0.9
            // scores cannot be told apart, so the test only checks that they come ahead of the
            // lower scores.
            Array.Sort(edges);
            list.Sort();

            Assert.Equal(new[] { 0.9, 0.9, 0.5, 0.2 }, Array.ConvertAll(edges, e => e.MaxSeatchValue));
            Assert.Equal(new[] { 0.9, 0.9, 0.5, 0.2 }, list.ConvertAll(e => e.MaxSeatchValue));
        }

        [Fact]
        public void SerializableAreasComeBackFromABinaryRoundTrip()
        {
            LevelEdge edge = Edge(0.75);
            edge.AreaEdgeRect = new Rectangle(1, 2, 30, 40);
            edge.AreaEdgeLoction = new List<Point> { new Point(3, 4), new Point(5, 6) };
            edge.AreaImageValue = new byte[,] { { 1, 2 }, { 3, 4 } };
            RectSearch search = new RectSearch(new RectangleF(0, 0, 200, 100), new RectangleF(50, 25, 20, 10));
            search.AllLeveEdge = new[] { edge };
            search.SimilarityValue = 0.8f;

            // BinaryFormatter throws on any reachable type that is not marked serializable, so
            // this also covers the LevelEdge held in AllLeveEdge.
            RectSearch searchBack = RoundTrip(search);
            CirclePoint circleBack = RoundTrip(new CirclePoint(new RectangleF(10, 20, 100, 100), new RectangleF(30, 40, 60, 60)));

            Assert.Equal(new RectangleF(50, 25, 20, 10), searchBack.RectSearchArce2);
            Assert.Equal(0.8f, searchBack.SimilarityValue);
            LevelEdge edgeBack = Assert.Single(searchBack.AllLeveEdge);
            Assert.Equal(0.75, edgeBack.MaxSeatchValue);
            Assert.Equal(new Rectangle(1, 2, 30, 40), edgeBack.AreaEdgeRect);
            Assert.Equal(new[] { new Point(3, 4), new Point(5, 6) }, edgeBack.AreaEdgeLoction);
            // Reading one element of the two-dimensional byte array confirms that its shape and
            // contents were restored.
            Assert.Equal(4, edgeBack.AreaImageValue[1, 1]);
            // The derived centre and radius of CirclePoint must come back along with its
            // rectangles.
            Assert.Equal(new PointF(60, 70), circleBack.MidPoint);
            Assert.Equal(50f, circleBack.Radius1);
            Assert.Equal(new RectangleF(30, 40, 60, 60), circleBack.Rect2);
        }

        [Fact]
        public void VEPropertyCarriesItsNameAndValue()
        {
            VEProperty property = new VEProperty("Radius", 12);

            Assert.Equal("Radius", property.Name);
            Assert.Equal(12f, property.Value);
            // A whole value of 12 is expected to print as 12, with no decimal part.
            Assert.Equal("Radius=12", property.ToString());
        }

        /// <summary>
        /// Builds an edge whose only set field is its match score, which is all the sort test
        /// compares.
        /// </summary>
        private static LevelEdge Edge(double maxSeatchValue)
        {
            LevelEdge edge = new LevelEdge();
            edge.MaxSeatchValue = maxSeatchValue;
            return edge;
        }

        private static T RoundTrip<T>(T value)
        {
            BinaryFormatter formatter = new BinaryFormatter();
            using (MemoryStream stream = new MemoryStream())
            {
                formatter.Serialize(stream, value);
                // Serialize leaves the stream position at the end, where Deserialize would find no
                // data, so the stream is rewound first.
                stream.Position = 0;
                return (T)formatter.Deserialize(stream);
            }
        }
    }
}
