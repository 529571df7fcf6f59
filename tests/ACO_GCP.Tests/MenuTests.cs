/*
 * Drives MainForm through its menu items and parameter text boxes, which Graphs finds by control
 * name. It checks how loading a graph file, the default file, reset, default parameters, culture
 * and range limits change the boxes, the graph lists, the ants and the Initialized flag. A box
 * edit or a parameter reset clears Initialized, and the next run must load the graph again before
 * it starts.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace ACO_GCP.Tests
{
    public class MenuTests
    {
        // alfa, beta, ro, boje, ciklusi and max iteracije, in the order of the file's "!" lines
        static readonly string[] BoxNames = { "TextBoxAlpha", "TextBoxBeta", "TextBoxEvaporation", "TextBoxColors", "TextBoxCycle", "TextBoxMaxIterations" };

        /// <summary>
        /// Reads the box texts in BoxNames order, so each expected array can be written in the same
        /// order as the file's parameter lines.
        /// </summary>
        static string[] Boxes(MainForm form)
        {
            return BoxNames.Select(n => Graphs.Find<TextBox>(form, n).Text).ToArray();
        }

        [Fact]
        public void OtvoriPutsTheFileParametersIntoTheBoxes()
        {
            using (MainForm form = Graphs.Open("params.txt"))
            {
                // The parameter lines in params.txt overwrite the boxes, including the decimal 0.5
                // for evaporation.
                Assert.Equal(new[] { "2", "4", "0.5", "2", "4", "50" }, Boxes(form));

                // Two colours give each vertex one trail per colour.
                Assert.All(form.ListVertices, v => Assert.Equal(2, v.TrailList.Count));
                // There is one ant for each vertex and colour, here three vertices times two
                // colours.
                Assert.Equal(3 * 2, form.ListAnts.Count);
            }
        }

        [Fact]
        public void OtvoriReadsAFileHeldOpenElsewhereAndKeepsToItPastBlankLines()
        {
            // another program reading the file lets it be read, but not written
            using (new FileStream(Graphs.PathOf("blank.txt"), FileMode.Open, FileAccess.Read, FileShare.Read))
            using (MainForm form = Graphs.Open("blank.txt"))
            {
                Assert.Equal(4, form.ListVertices.Count);
                Assert.Equal(6, form.ListEdges.Count);

                // Reset must load the graph again from PathInput, the file just opened, and must
                // not fall back to the default file.
                Graphs.MenuItem(form, "resetToolStripMenuItem").PerformClick();

                Assert.Equal(Graphs.PathOf("blank.txt"), form.PathInput);
                Assert.Equal(4, form.ListVertices.Count);
            }
        }

        [Fact]
        public void ANewFormLoadsTheDefaultGraphFromTheWorkingFolder()
        {
            // what "Postavi default" leaves behind: the chosen file as vertices.txt
            Graphs.InDefaultFolder(() =>
            {
                using (MainForm form = new MainForm())
                {
                    // The default graph is loaded once the form is shown, not before.
                    form.Show();

                    Assert.Equal(4, form.ListVertices.Count);
                    Assert.Equal(6, form.ListEdges.Count);
                    Assert.Equal(1, form.Conflict);
                    Assert.True(form.Initialized);
                }
            });
        }

        [Fact]
        public void PostaviDefaultKeepsTheDefaultFileWhenGivenItself()
        {
            Graphs.InDefaultFolder(() =>
            {
                using (MainForm form = new MainForm())
                using (Graphs.AnswerDialogs(form, Path.GetFullPath("vertices.txt")))
                {
                    form.Show();

                    Graphs.MenuItem(form, "postaviDefaultToolStripMenuItem").PerformClick();

                    // The default file must still hold the K4 contents after being given itself.
                    Assert.Equal(File.ReadAllText(Graphs.PathOf("k4.txt")), File.ReadAllText("vertices.txt"));
                    Assert.Equal(4, form.ListVertices.Count);
                }
            });
        }

        [Fact]
        public void CancelledFileDialogsLeaveTheGraphAndTheDefaultFile()
        {
            Graphs.InDefaultFolder(() =>
            {
                using (MainForm form = new MainForm())
                using (Graphs.AnswerDialogs(form, null))
                {
                    form.Show();
                    string path = form.PathInput;

                    Graphs.MenuItem(form, "openToolStripMenuItem").PerformClick();
                    Graphs.MenuItem(form, "postaviDefaultToolStripMenuItem").PerformClick();

                    // Cancelling the open dialog and the default dialog must change neither the
                    // loaded path, the graph nor the default file.
                    Assert.Equal(path, form.PathInput);
                    Assert.Equal(4, form.ListVertices.Count);
                    Assert.Equal(File.ReadAllText(Graphs.PathOf("k4.txt")), File.ReadAllText("vertices.txt"));
                }
            });
        }

        [Fact]
        public void DefaultParametriSetsTheBoxesAndAsksForANewStart()
        {
            using (MainForm form = Graphs.Open("params.txt"))
            {
                Graphs.MenuItem(form, "parametriToolStripMenuItem").PerformClick();

                // The fixed defaults are alpha 3, beta 5, evaporation 0.9, three colours, cycle 3
                // and 1000 iterations.
                Assert.Equal(new[] { "3", "5", "0.9", "3", "3", "1000" }, Boxes(form));
                // Changing the parameters clears Initialized, so the next run reloads the graph
                // with them.
                Assert.False(form.Initialized);
            }
        }

        [Fact]
        public void EvaporationBoxIsWrittenAsItIsReadInPointAndCommaCultures()
        {
            CultureInfo before = Thread.CurrentThread.CurrentCulture;
            try
            {
                // The empty name selects the invariant culture, which writes 0.9 with a point,
                // while hr-HR writes it with a comma.
                foreach (string culture in new[] { "", "hr-HR" })
                {
                    Thread.CurrentThread.CurrentCulture = new CultureInfo(culture);
                    using (MainForm form = new MainForm())
                    {
                        TextBox evaporation = Graphs.Find<TextBox>(form, "TextBoxEvaporation");
                        Assert.Equal(0.9, Convert.ToDouble(evaporation.Text));

                        evaporation.Text = "x";
                        // Text that does not parse makes evaporation fall back to 1.
                        Assert.Equal(1.0, Convert.ToDouble(evaporation.Text));

                        Graphs.MenuItem(form, "parametriToolStripMenuItem").PerformClick();
                        Assert.Equal(0.9, Convert.ToDouble(evaporation.Text));
                    }
                }
            }
            finally
            {
                // The thread's culture is put back even when an assertion fails, so later tests
                // keep their own culture.
                Thread.CurrentThread.CurrentCulture = before;
            }
        }

        [Fact]
        public void ResetLoadsTheGraphAgain()
        {
            using (MainForm form = Graphs.Open("run.txt"))
            {
                int firstConflict = form.Conflict;
                // Two steps move the ants and fill tabu lists, so the reset has something to undo.
                form.Algorithm_Next();
                form.Algorithm_Next();

                Graphs.MenuItem(form, "resetToolStripMenuItem").PerformClick();

                Assert.Equal(0, form.GlobalIterations);
                // The reloaded first colouring must give the same conflict count as the first load
                // did.
                Assert.Equal(firstConflict, form.Conflict);
                // Ant i goes back to vertex i / Colors + 1, so with three colours ants 0 to 2 sit
                // on vertex 1 and ants 3 to 5 on vertex 2.
                Assert.All(form.ListAnts, a => Assert.Equal(a.Index / form.Colors + 1, a.Position));
                Assert.All(form.ListVertices, v => Assert.Empty(v.CycleIndexList));
                Assert.True(form.Initialized);
            }
        }

        [Fact]
        public void PrikazItemsFlipTheirCheckMarkAndPanel()
        {
            using (MainForm form = new MainForm())
            {
                form.Show();
                ToolStrip status = Graphs.Find<ToolStrip>(form, "MainToolStrip");
                Panel parameters = Graphs.Find<Panel>(form, "PanelParam");
                TabControl lists = Graphs.Find<TabControl>(form, "MainTabControl");
                ToolStripItem solution = status.Items["LabelSolution"];

                // Each view item toggles: the first click checks it and shows its control, the
                // second unchecks it and hides it.
                Graphs.MenuItem(form, "parametriToolStripMenuItem1").PerformClick();
                Assert.True(Graphs.MenuItem(form, "parametriToolStripMenuItem1").Checked);
                Assert.True(parameters.Visible);
                Graphs.MenuItem(form, "parametriToolStripMenuItem1").PerformClick();
                Assert.False(Graphs.MenuItem(form, "parametriToolStripMenuItem1").Checked);
                Assert.False(parameters.Visible);

                Graphs.MenuItem(form, "listePodatakaToolStripMenuItem").PerformClick();
                Assert.True(Graphs.MenuItem(form, "listePodatakaToolStripMenuItem").Checked);
                Assert.True(lists.Visible);
                // Each list box holds one item more than its list has entries.
                Assert.Equal(1 + form.ListVertices.Count, Graphs.Find<ListBox>(form, "ListBoxVertices").Items.Count);
                Assert.Equal(1 + form.ListEdges.Count, Graphs.Find<ListBox>(form, "ListBoxEdges").Items.Count);
                Assert.Equal(1 + form.ListAnts.Count, Graphs.Find<ListBox>(form, "ListBoxAnts").Items.Count);
                Assert.Equal(1 + form.ListMoves.Count, Graphs.Find<ListBox>(form, "ListBoxMove").Items.Count);
                Graphs.MenuItem(form, "listePodatakaToolStripMenuItem").PerformClick();
                Assert.False(lists.Visible);

                Graphs.MenuItem(form, "tekstualnoRješenjeToolStripMenuItem").PerformClick();
                Assert.True(Graphs.MenuItem(form, "tekstualnoRješenjeToolStripMenuItem").Checked);
                Assert.True(solution.Visible);
                Graphs.MenuItem(form, "tekstualnoRješenjeToolStripMenuItem").PerformClick();
                Assert.False(solution.Visible);

                // The step-view item has no panel to check, only its check mark.
                Graphs.MenuItem(form, "prikažiKorakeIzmeđuToolStripMenuItem").PerformClick();
                Assert.True(Graphs.MenuItem(form, "prikažiKorakeIzmeđuToolStripMenuItem").Checked);
                Graphs.MenuItem(form, "prikažiKorakeIzmeđuToolStripMenuItem").PerformClick();
                Assert.False(Graphs.MenuItem(form, "prikažiKorakeIzmeđuToolStripMenuItem").Checked);
            }
        }

        [Fact]
        public void ParameterBoxesKeepTheirValuesInRange()
        {
            using (MainForm form = Graphs.Open("run.txt"))
            {
                string[] clearedToZero = { "TextBoxAlpha", "TextBoxBeta", "TextBoxEvaporation", "TextBoxCycle" };
                foreach (string name in clearedToZero)
                {
                    // Negative alpha, beta, evaporation and cycle values are raised to 0.
                    Graphs.Find<TextBox>(form, name).Text = "-2";
                    Assert.Equal("0", Graphs.Find<TextBox>(form, name).Text);
                }
                // Colours and max iterations have 1 as their lowest value instead of 0.
                Graphs.Find<TextBox>(form, "TextBoxColors").Text = "0";
                Assert.Equal("1", Graphs.Find<TextBox>(form, "TextBoxColors").Text);
                Graphs.Find<TextBox>(form, "TextBoxMaxIterations").Text = "0";
                Assert.Equal("1", Graphs.Find<TextBox>(form, "TextBoxMaxIterations").Text);
            }
        }

        [Fact]
        public void ParameterBoxesFallBackOnTextThatDoesNotParse()
        {
            using (MainForm form = Graphs.Open("run.txt"))
            {
                // Text that does not parse is put into every box at once.
                foreach (string name in BoxNames) Graphs.Find<TextBox>(form, name).Text = "x";

                // alfa and beta go back to the values loaded last, the others to fixed texts
                Assert.Equal(new[] { "1", "5", "1", "1", "1", "100" }, Boxes(form));
            }
        }

        [Fact]
        public void AnEditedBoxMakesTheNextRunLoadTheGraphAgain()
        {
            using (MainForm form = Graphs.Open("k4.txt"))
            {
                // Editing the colour box clears Initialized at once, before any run.
                Graphs.Find<TextBox>(form, "TextBoxColors").Text = "4";
                Assert.False(form.Initialized);

                // The run reloads the graph with four colours before iterating.
                form.RunACO(1);

                Assert.True(form.Initialized);
                // Four vertices times four colours gives 16 ants.
                Assert.Equal(4 * 4, form.ListAnts.Count);
                // Four colours are enough for K4, so the new first colouring has no conflict.
                Assert.Equal(0, form.Conflict);
            }
        }
    }
}
