/*
 * Checks that a fresh form can be set up without any file: all ten vertices get a colour in range
 * and the solution string and conflict count agree.
 */
using Xunit;

namespace ACO_GCP.Tests
{
    public class StartTests
    {
        [Fact]
        public void InitColoursEveryVertexAndPlacesOneAntPerVertexAndColour()
        {
            using (MainForm form = new MainForm())
            {
                // Algorithm_Init is called directly, without showing the form.
                form.Algorithm_Init();

                Assert.Equal(10, form.ListVertices.Count);
                Assert.All(form.ListVertices, v => Assert.InRange(v.Color, 0, form.Colors - 1));
                Assert.Equal(10, form.Solution.Split(new[] { ';' }, System.StringSplitOptions.RemoveEmptyEntries).Length);
                Assert.Equal(form.CalculateConflicts(form.Solution), form.Conflict);
                // There is one ant per vertex and colour, so ten vertices times three colours
                // gives 30.
                Assert.Equal(10 * 3, form.ListAnts.Count);
            }
        }
    }
}
