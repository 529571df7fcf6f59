/*
 * Runs the ant colony search on MainForm through its menu items and through direct calls. It
 * checks that the best solution is tracked and saved, that the iteration count goes on across
 * runs, and that tabu entries count down. It also checks that ants swap places in a step, that
 * greed and trail scores are rescaled and mixed, and that trails evaporate and gain deposits.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

namespace ACO_GCP.Tests
{
    public class RunTests
    {
        [Fact]
        public void PokreniMaxColoursAGraphThatThreeColoursCanColour()
        {
            using (MainForm form = Graphs.Open("colourable.txt"))
            {
                // The first colouring must have conflicts, so the run has something to improve.
                Assert.True(form.Conflict > 0);

                Graphs.MenuItem(form, "pokreniToolStripMenuItem").PerformClick();

                Assert.Equal(0, form.Conflict);
                Assert.Equal(0, form.ConflictB);
                // Counting the conflicts of SolutionB again must agree with ConflictB, so the
                // stored best string and its count belong together.
                Assert.Equal(0, form.CalculateConflicts(form.SolutionB));
            }
        }

        [Fact]
        public void PokreniVarRunsTheCountTypedInItsMenuBox()
        {
            // k4.txt needs four colours: the first colouring's one conflict is never beaten
            using (MainForm form = Graphs.Open("k4.txt"))
            {
                // The first drop-down item of the menu is the box that holds the run count.
                Graphs.MenuItem(form, "pokreniVarToolStripMenuItem").DropDownItems[0].Text = "4";

                Graphs.MenuItem(form, "pokreniVarToolStripMenuItem").PerformClick();

                // The count was 4, and the iterations ran without the best being beaten, so
                // exactly four happen.
                Assert.Equal(4, form.GlobalIterations);
                Assert.Equal(1, form.ConflictB);

                // a count that does not parse runs the box's first value, 1
                Graphs.MenuItem(form, "pokreniVarToolStripMenuItem").DropDownItems[0].Text = "x";
                Graphs.MenuItem(form, "pokreniVarToolStripMenuItem").PerformClick();

                // The count that does not parse is written back as "1" in the box.
                Assert.Equal("1", Graphs.MenuItem(form, "pokreniVarToolStripMenuItem").DropDownItems[0].Text);
                // GlobalIterations goes on from the earlier run, so 4 + 1 gives 5 rather than
                // starting again at 1.
                Assert.Equal(5, form.GlobalIterations);
            }
        }

        [Fact]
        public void RunGoesOnAfterANewBestWithTheStepViewOff()
        {
            using (MainForm form = Graphs.Open("run.txt"))
            {
                // The first conflict count is kept so the best found by the run can be compared
                // against it.
                int firstConflict = form.Conflict;

                form.RunACO(5);

                // a new best restarts the count, so at least five iterations follow it
                Assert.True(form.ConflictB < firstConflict);
                Assert.True(form.GlobalIterations > 5);
            }
        }

        [Fact]
        public void SpremiRjesenjeSavesTheBestColouring()
        {
            using (MainForm form = Graphs.Open("run.txt"))
            {
                form.RunACO(5);
                // A temporary file is the save target, so nothing outside the test is written.
                form.PathSolution = Path.GetTempFileName();

                Graphs.MenuItem(form, "spremiRješenjeToolStripMenuItem").PerformClick();

                string[] lines = File.ReadAllLines(form.PathSolution);
                // The file holds exactly one line, the best solution string.
                Assert.Equal(new[] { form.SolutionB }, lines);
                // The current solution differs from the best here, so this proves the save writes
                // SolutionB rather than Solution.
                Assert.NotEqual(form.Solution, lines[0]);
                Assert.Equal(form.ConflictB, form.CalculateConflicts(lines[0]));
                // The temporary file is removed once it has been checked.
                File.Delete(form.PathSolution);
            }
        }

        [Fact]
        public void TabuEntriesAllCountDownByOne()
        {
            using (MainForm form = Graphs.Open("run.txt"))
            {
                Vertex vertex = form.ListVertices[0];
                // Two tabu entries are given: colour 0 with 1 step left and colour 2 with 3 steps
                // left.
                vertex.CycleIndexList.AddRange(new[] { 0, 2 });
                vertex.CycleIntervalList.AddRange(new[] { 1, 3 });

                form.UpdateTabuStatus();

                // Both intervals drop by one to 0 and 2, and the entry that reaches 0 is removed
                // with its colour, so only colour 2 with 2 remains.
                Assert.Equal(new[] { 2 }, vertex.CycleIndexList);
                Assert.Equal(new[] { 2 }, vertex.CycleIntervalList);
            }
        }

        [Fact]
        public void OneStepSwapsAntsAndMakesTheFirstMoveStartColourTabu()
        {
            using (MainForm form = Graphs.Open("run.txt"))
            {
                form.Algorithm_Next();

                Assert.NotEmpty(form.ListPerformedMoves);
                // Ants swap places, so after a step every vertex still holds exactly Colors ants.
                Assert.All(form.ListVertices, v => Assert.Equal(form.Colors, form.ListAnts.Count(a => a.Position == v.Index)));
                Move first = form.ListMoves[form.DictionaryMoves[form.ListPerformedMoves[0]]];
                Vertex start = form.ListVertices[form.DictionaryVertices[first.VertexS]];
                // Only the start colour of the first performed move becomes tabu on its start
                // vertex.
                Assert.Equal(new[] { first.ColorS }, start.CycleIndexList);
                // That new tabu entry starts with an interval of 3.
                Assert.Equal(new[] { 3 }, start.CycleIntervalList);
            }
        }

        [Fact]
        public void GreedAndTrailAreRescaledAndMixedByAlphaAndBeta()
        {
            using (MainForm form = Graphs.Open("run.txt"))
            {
                form.CalculateGreedAndTrail();

                // at the start all moves score alike: with no spread Greed becomes 0 and Trail 1
                Assert.All(form.ListMoves, m => Assert.Equal(0, m.Greed));
                Assert.All(form.ListMoves, m => Assert.Equal(1, m.Trail));

                // after one step the ants and trails differ from vertex to vertex
                form.Algorithm_Next();
                form.CalculateGreedAndTrail();

                Assert.Equal(0, form.ListMoves.Min(m => m.Greed));
                Assert.Equal(1, form.ListMoves.Max(m => m.Greed));
                Assert.Equal(0, form.ListMoves.Min(m => m.Trail));
                Assert.Equal(1, form.ListMoves.Max(m => m.Trail));
                // Total must equal Alpha * Greed + Beta * Trail exactly. With run.txt's alpha 1
                // and beta 5, a move with Greed 1 and Trail 0.5 scores 1 + 2.5 = 3.5.
                Assert.All(form.ListMoves, m => Assert.Equal(form.Alpha * m.Greed + form.Beta * m.Trail, m.Total));
            }
        }

        [Fact]
        public void CommitTrailsEvaporatesDepositsAndRescales()
        {
            using (MainForm form = Graphs.Open("run.txt"))
            {
                // Every trail is set to keep its whole value and gain nothing, so only the two
                // trails changed next differ from the rest.
                foreach (Trail t in form.ListVertices.SelectMany(v => v.TrailList))
                {
                    t.Evaporation = 1;
                    t.Delta = 0;
                }
                Trail raised = form.ListVertices[0].TrailList[0];
                Trail faded = form.ListVertices[1].TrailList[2];
                raised.Delta = 1;
                faded.Evaporation = 0.5;

                // values 1 + 0.5*1 = 1.5, 0.5*1 = 0.5 and 1 elsewhere, rescaled to 0..1
                form.CommitTrails(0.5);

                Assert.Equal(1, raised.Value);
                Assert.Equal(0, faded.Value);
                // Rescaling takes (value - min) / (max - min), so an untouched trail gives (1 -
                // 0.5) / (1.5 - 0.5) = 0.5.
                Assert.Equal(0.5, form.ListVertices[2].TrailList[1].Value);
            }
        }
    }
}
