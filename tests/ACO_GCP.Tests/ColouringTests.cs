/*
 * Checks the colouring steps on MainForm against small graph files opened through Graphs.Open. The
 * steps covered are the saturation of a vertex, a first colouring that reaches vertices with no
 * edges, conflict counting from a solution string, and the move table built from edges and colour
 * pairs.
 */
using System.Collections.Generic;
using Xunit;

namespace ACO_GCP.Tests
{
    public class ColouringTests
    {
        [Fact]
        public void SaturationCountsEachNeighbourColourOnce()
        {
            // star.txt: vertex 4 joined to 1, 2 and 3
            using (MainForm form = Graphs.Open("star.txt"))
            {
                form.ListVertices[0].Color = 0;
                form.ListVertices[1].Color = 0;
                form.ListVertices[2].Color = 1;
                form.ListInA.Clear();
                form.ListInA.Add(4);

                // With ListInA holding only vertex 4, MaxSaturation must come out equal to that
                // vertex's own saturation.
                form.CalculateSaturation();

                // Vertex 4's neighbours carry colours 0, 0 and 1, so the two neighbours sharing
                // colour 0 add only one to the count, giving 2.
                Assert.Equal(2, form.ListVertices[3].Saturation);
                Assert.Equal(2, form.MaxSaturation);
            }
        }

        [Fact]
        public void FirstColouringColoursAVertexWithNoNeighbours()
        {
            // isolated.txt: three vertices and the one edge "1 2"
            using (MainForm form = Graphs.Open("isolated.txt"))
            {
                // Vertex 3 has no edge, yet it must still get a colour and appear in the solution
                // string, and no edge may conflict.
                Assert.All(form.ListVertices, v => Assert.NotEqual(-1, v.Color));
                Assert.Equal(3, form.Solution.Split(new[] { ';' }, System.StringSplitOptions.RemoveEmptyEntries).Length);
                Assert.Equal(0, form.Conflict);
            }
        }

        [Fact]
        public void CalculateConflictsCountsEdgesWhoseEndsShareAColour()
        {
            using (MainForm form = Graphs.Open("star.txt"))
            {
                // The string colours vertices 1 to 4 as 0, 0, 1, 0, so edges 1-4 and 2-4 share
                // colour 0 while 3-4 does not, giving 2.
                Assert.Equal(2, form.CalculateConflicts("0;0;1;0;"));
                Assert.Equal(new List<string> { "1-4", "2-4" }, form.ListConflictsE);
                // Both ends of each conflicting edge are listed, edge by edge.
                Assert.Equal(new List<int> { 1, 4, 2, 4 }, form.ListConflictsV);

                // An empty solution string gives -1 rather than a count.
                Assert.Equal(-1, form.CalculateConflicts(""));
            }
        }

        [Fact]
        public void InitializeMovesMakesTwoMovesPerEdgeAndOrderedColourPair()
        {
            using (MainForm form = Graphs.Open("k4.txt"))
            {
                // K4 has 6 edges, and three colours give 3 * 2 ordered pairs of different colours,
                // with two moves for each: 72 in all.
                Assert.Equal(6 * 2 * 3 * 2, form.ListMoves.Count);
                // Looking up each move's Index in DictionaryMoves must lead back to that same
                // object in ListMoves.
                Assert.All(form.ListMoves, m => Assert.Same(m, form.ListMoves[form.DictionaryMoves[m.Index]]));
                Assert.Equal(0, form.DictionaryMoves["1>0=2>1"]);
                Assert.Equal(1, form.DictionaryMoves["2>1=1>0"]);
            }
        }
    }
}
