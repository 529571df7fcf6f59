using System.Drawing;
using System.Windows.Forms;

namespace ACO_GCP
{
    /// <summary>
    /// A pheromone trail a vertex holds for one colour; it starts at 1 so it has a nonzero value
    /// before any evaporation or deposit.
    /// </summary>
    public class Trail
    {
        // varijable klase Trag
        public int     Color;		    // boja iz koje dolazi trag
        public double  Value;           // vrijednost traga
        public double  Evaporation;     // koliko trag isparava
        public double  Delta;		    // za koliko raste trag

        // konstruktor
        public Trail (int color)
        {
            Color	     = color;
            Value        = 1;
            Evaporation  = 0;
            Delta        = 0;
        }
    }
}
