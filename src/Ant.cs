using System;
using System.Drawing;
using System.Windows.Forms;

namespace ACO_GCP
{
    /// <summary>
    /// An ant identified by its index, standing at a position and carrying one colour.
    /// </summary>
    public class Ant
    {
        // varijable klase Ant
        public int Index;       // indeks mrava (kojim se on odrzuje)
        /// <summary>
        /// The ant's current vertex position, set when it is created.
        /// </summary>
        public int Position;    // pozicija mrava
        public int Color;       // boja kojom mrav vodi

        // konstruktor
        public Ant (int index, int position, int color)
        {
            Index        = index;
            Position     = position;
            Color        = color;
        }
    }
}
