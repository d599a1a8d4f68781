/*
 * Checks two geometry helpers with small hand-built inputs: a line comparer that matches lines
 * whose start and end points agree, in the same order, within a tiny tolerance, and an empty cut
 * precollector that returns the very list it holds instead of analysing the faces it is given.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;
using QuareTor.Geometry;
using QuareTor.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts;
using QuareTor.GeometryAnalyzer.Models;
using Xunit;

namespace QuareTor.Tests
{
    public class GeometryTests
    {
        [Fact]
        public void LineComparer_MatchesLinesWithTheSameEndsInOrder()
        {
            var comparer = new LineComparer();
            var line = Line.CreateBound(new XYZ(0, 0, 0), new XYZ(1, 2, 3));
            // The end point differs by 1e-12, so the comparer must count both lines as equal and
            // hash them alike, or the HashSet below would keep two entries.
            var same = Line.CreateBound(new XYZ(0, 0, 0), new XYZ(1, 2, 3 + 1e-12));
            Assert.True(comparer.Equals(line, same));
            Assert.Equal(comparer.GetHashCode(line), comparer.GetHashCode(same));
            Assert.False(comparer.Equals(line, Line.CreateBound(new XYZ(1, 2, 3), new XYZ(0, 0, 0))));
            Assert.False(comparer.Equals(line, Line.CreateBound(new XYZ(0, 0, 0), new XYZ(1, 2, 4))));
            Assert.Single(new HashSet<Line>(new[] { line, same }, comparer));
        }

        [Fact]
        public void CutsPrecollectorEmpty_HandsBackItsOwnList()
        {
            ICutsPrecollector precollector = new CutsPrecollectorEmpty { Cuts = { new CutInfo() } };
            // The first argument is null and the face list is empty; the result must be the same
            // list object as Cuts, not a copy.
            var cuts = precollector.CollectPossibleCuts(null, new List<FaceInfo>());
            Assert.Same(((CutsPrecollectorEmpty)precollector).Cuts, cuts);
            Assert.Single(cuts);
        }
    }
}
