using System;

namespace ACO_GCP
{
    public class Move
    {
        // varijable klase Move
        public string  Index;
        public int     VertexS;		// vrh iz kojeg polazi mrav
        public int     ColorS;		// boja mrava na vrhu VertexS
        public int     VertexE;		// vrh s kojim se mrav zamjenjuje
        public int     ColorE;		// boja mrava na vrhu VertexE
        public double  Greed;		// pohlepa poteza
        public double  Trail;		// trag poteza
        public double  Total;		// ukupna vrijednost poteza

        // konstruktor
        public Move (int vertexStart, int colorStart, int vertexEnd, int colorEnd)
        {
            // Index je kljuc "S>c=E>d" pod kojim je potez u DictionaryMoves i ListNonTabu.
            Index        = Convert.ToString (vertexStart) + ">" + Convert.ToString (colorStart) + "=" + Convert.ToString (vertexEnd) + ">" + Convert.ToString (colorEnd);
            VertexS      = vertexStart;
            ColorS       = colorStart;
            VertexE      = vertexEnd;
            ColorE       = colorEnd;
        }
    }
}
