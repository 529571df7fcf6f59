using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ACO_GCP
{
    public class Vertex
    {
        // varijable klase Vertex
        public int                 Index;                    // indeks cvora, bitno za gradjenje ciklusa po indeksima cvorova
        public int                 LocationX, LocationY;     // koordinate cvora, i
        public int                 Color;			         // boja koju ce cvor dobiti
        public int                 Saturation;			     // zasicenost
        /// <summary>
        /// Neighbour indices are kept here so colouring need not search the edge list.
        /// </summary>
        public List<int>           NeighbourList;            // ovdje ces spremiti sve cvorove s kojima je trenutni povezan  (da ne bi trebao pretrazivati listu Edges)
        /// <summary>
        /// Each position holds the count of cycles of that length, so a 0 at position 4 means no
        /// cycle of length 4.
        /// </summary>
        public List<int>           CycleIndexList;		     // svaki cvor sadrzi svoje cikluse, na indeksnoj poziciji ciklusa je velicina takvog tog ciklusa (npr na 4. poz je 0, znaci da nema ciklusa duljine 4)
        public List<int>           CycleIntervalList;		 // kao CycleIndexList, samo se cuva min i max broj po cvoru
        /// <summary>
        /// One trail per colour, so the vertex can read every trail in its neighbourhood.
        /// </summary>
        public List<Trail>         TrailList;			     // cvor bi trebao moci povuci svaki trag u susjedstvu

        // konstruktor
        public Vertex (int index, int locationX, int locationY)
        {
            Index                =  index;
            LocationX            =  locationX;
            LocationY            =  locationY;
            // Minus one marks a vertex that has no colour yet; real colours are set later.
            Color                = -1;
            Saturation           =  0;
            NeighbourList        =  new List<int>();
            CycleIndexList       =  new List<int>();
            CycleIntervalList    =  new List<int>();
            TrailList            =  new List<Trail>();
        }
    }
}
