using System;
using System.Windows.Forms;

namespace ACO_GCP
{
    public class Edge
    {
        // varijable klase Edge
        public string  Index;
        public int     VertexS;		// vrh iz kojeg polazi brid
        public int     VertexE;		// vrh u kojeg vodi brid

        // konstruktor
        public Edge (int vertexStart, int vertexEnd)
        {
            // The index is the two vertex numbers joined by a dash, so edge 3 to 7 gives "3-7",
            // and reversing them gives a different string.
            Index        = Convert.ToString (vertexStart) + "-" + Convert.ToString (vertexEnd);
            VertexS      = vertexStart;
            VertexE      = vertexEnd;
        }
    }
}
