/*
 * Colours the vertices of a graph read from a text file so that as few edges as possible join two
 * vertices of the same colour, and draws the result. Loading builds vertices, edges, ants (one per
 * vertex and colour) and every ordered colour-swap move along each edge, then colours all vertices
 * greedily by saturation. Each Algorithm_Next step marks tabu moves, scores the rest by greed and
 * trail, swaps ants along the best moves from one conflicting vertex, recolours the touched
 * vertices using only colours whose ants sit on them, and updates the trails. All state lives in
 * the form's public lists and dictionaries, and ListConflictsV and ListConflictsE always hold the
 * result of the latest CalculateConflicts call. RunACO repeats the step until no conflict is left
 * or a set number of steps bring no new best.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace ACO_GCP
{
    /// <summary>
    /// The form holds all algorithm state as public fields, while the designer-built controls
    /// supply parameter input through the text boxes, output through the status labels and list
    /// boxes, and the commands in the menus.
    /// </summary>
    public class MainForm : Form
    {
        /// <summary>
        /// Run parameters read from the text boxes by LoadData. Alpha weighs Greed and Beta weighs
        /// Trail in each move's Total, and Colors fixes how many ants, trails and moves are made
        /// per vertex or edge.
        /// </summary>
        public int Colors;
        public double Alpha;
        public double Beta;
        public int MaxIterations;
        /// <summary>
        /// Conflict is the conflict count of the current colouring Solution; ConflictB and
        /// SolutionB keep the best pair found since the last Algorithm_Init, and only SolutionB is
        /// saved to file.
        /// </summary>
        public int Conflict;
        public int ConflictB;
        /// <summary>
        /// A colouring string holds one colour per vertex, each followed by ';', in ListVertices
        /// order, e.g. "0;2;1;" for three vertices.
        /// </summary>
        public string Solution;
        public string SolutionB;

        /// <summary>
        /// MainPicture stays hidden; OnPaint uses only its location and size as the drawing area.
        /// </summary>
        private System.Windows.Forms.PictureBox MainPicture;
        private System.Windows.Forms.MenuStrip MainMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem izvođenjeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pokreniToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem parametriToolStripMenuItem;
        private System.Windows.Forms.ToolStrip MainToolStrip;
        private System.Windows.Forms.ToolStripLabel LabelConflicts;
        private System.Windows.Forms.ToolStripMenuItem postaviDefaultToolStripMenuItem;
        private System.Windows.Forms.OpenFileDialog OpenFileInput;
        private System.Windows.Forms.ToolStripMenuItem pokreniVarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem resetToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem prikazToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem prikažiKorakeIzmeđuToolStripMenuItem;
        private System.Windows.Forms.ToolStripTextBox varToolStripMenuItem;
        private System.Windows.Forms.ToolStripLabel LabelIterations;
        private System.Windows.Forms.ToolStripMenuItem tekstualnoRješenjeToolStripMenuItem;
        private System.Windows.Forms.ToolStripLabel LabelSolution;
        private System.Windows.Forms.ToolStripMenuItem spremiRješenjeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem parametriToolStripMenuItem1;
        private System.Windows.Forms.Panel PanelParam;
        private System.Windows.Forms.Label LabelEvaporation;
        private System.Windows.Forms.TextBox TextBoxEvaporation;
        private System.Windows.Forms.Label LabelColors;
        private System.Windows.Forms.TextBox TextBoxColors;
        private System.Windows.Forms.Label LabelMaxIterations;
        private System.Windows.Forms.TextBox TextBoxMaxIterations;
        private System.Windows.Forms.Label LabelCycle;
        private System.Windows.Forms.TextBox TextBoxCycle;
        private System.Windows.Forms.Label LabelBeta;
        private System.Windows.Forms.TextBox TextBoxBeta;
        private System.Windows.Forms.Label LabelAlpha;
        private System.Windows.Forms.TextBox TextBoxAlpha;
        private System.Windows.Forms.TabControl MainTabControl;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.ListBox ListBoxAnts;
        private System.Windows.Forms.ListBox ListBoxMove;
        private System.Windows.Forms.ListBox ListBoxVertices;
        private System.Windows.Forms.ListBox ListBoxEdges;
        private System.Windows.Forms.ToolStripMenuItem listePodatakaToolStripMenuItem;

        /// <summary>
        /// Every ant's Index equals its ListAnts position, which PerformMoves relies on when it
        /// writes ants back. ListEdges, ListMoves and ListVertices are addressed through the
        /// dictionaries below.
        /// </summary>
        public List<Ant> ListAnts = new List<Ant>();
        public List<Edge> ListEdges = new List<Edge>();
        public List<Move> ListMoves = new List<Move>();
        public List<Vertex> ListVertices = new List<Vertex>();

        /// <summary>
        /// Each dictionary maps a key to a position in the matching list: edge Index to ListEdges,
        /// the 1-based vertex number to ListVertices, and a move key of the form "S&gt;cS=E&gt;cE"
        /// to ListMoves. A lookup with a missing key throws KeyNotFoundException, which
        /// FindFirstMove and UpdateTrails catch.
        /// </summary>
        public Dictionary<String, int> DictionaryEdges = new Dictionary<String, int>();
        public Dictionary<int, int> DictionaryVertices = new Dictionary<int, int>();
        public Dictionary<String, int> DictionaryMoves = new Dictionary<string, int>();

        /// <summary>
        /// Both are rebuilt by every CalculateConflicts call: the index of each edge whose ends
        /// share a colour, and both end vertices of each such edge, so a vertex appears once per
        /// conflicting edge.
        /// </summary>
        public List<String> ListConflictsE = new List<String>();
        public List<int> ListConflictsV = new List<int>();
        /// <summary>
        /// Vertices still to be coloured. ColorProcedure takes them one at a time and removes one
        /// occurrence each, while PerformMoves can add a vertex more than once.
        /// </summary>
        public List<int> ListInA = new List<int>();
        /// <summary>
        /// Keys of the moves allowed in this step; UpdateTabuStatus fills it and FindFirstMove and
        /// PerformMoves narrow it.
        /// </summary>
        public List<String> ListNonTabu = new List<string>();
        /// <summary>
        /// Keys of the ant swaps actually made in the current step, read by UpdateTrails.
        /// </summary>
        public List<String> ListPerformedMoves = new List<string>();

        /// <summary>
        /// Largest vertex coordinates from the input, used by OnPaint to scale the grid;
        /// MaxSaturation is the largest saturation among vertices in ListInA.
        /// </summary>
        public int MaxLocationX = 0;
        public int MaxLocationY = 0;
        public int MaxSaturation = 0;

        /// <summary>
        /// Both paths are relative to the working directory.
        /// </summary>
        public String PathInput = ".\\vertices.txt";
        public String PathSolution = ".\\solution.txt";

        /// <summary>
        /// Cleared by every parameter box's TextChanged handler, so RunACO reloads the input with
        /// the new values before its next run.
        /// </summary>
        public bool Initialized = false;
        public int GlobalIterations = 0;

        /// <summary>
        /// Set by Algorithm_Next when a step finds a new best colouring; RunACO reads and clears
        /// it.
        /// </summary>
        public bool ResetIterations = false;

        private System.ComponentModel.IContainer components = null;

        public MainForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Initialized is set after Algorithm_Init because loading may write parameter lines into
        /// the text boxes, whose handlers clear it; setting it last keeps the first run from
        /// reloading.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            Algorithm_Init();
            Initialized = true;
        }

        /// <summary>
        /// Rebuilds everything from PathInput and produces the first colouring. The calls must keep
        /// this order: ants and moves need the loaded vertices, edges and Colors, and colouring
        /// needs the neighbour lists and a full ListInA.
        /// </summary>
        public void Algorithm_Init()
        {
            GlobalIterations = 0;
            
            DictionaryEdges.Clear();
            DictionaryMoves.Clear();
            DictionaryVertices.Clear();

            ListEdges.Clear();
            ListAnts.Clear();
            ListMoves.Clear();
            ListVertices.Clear();
            ListInA.Clear();
            ListNonTabu.Clear();


            
            LoadData(PathInput,"full");
            InitializeAnts();
            InitializeMoves();
            AddAllToA();
            CalculateNeighbours();
            
            // One ColorProcedure call per vertex colours every vertex once, each time choosing
            // among those left in ListInA by saturation. At this point each vertex holds an ant of
            // every colour, so every colour is a candidate. Each call returns the whole colouring
            // string, so the last return is the complete starting Solution.
            foreach(Vertex a in ListVertices) Solution = ColorProcedure();
            
            // This final count also sets ListConflictsV and ListConflictsE, which the first
            // Algorithm_Next step reads; the trial counts inside ColorProcedure had overwritten
            // them.
            Conflict = CalculateConflicts(Solution);
            AddAllToA();

            ConflictB = Conflict;
            SolutionB = Solution;

            RefreshDisplay();
            RefreshListBoxes();
            Refresh();
        }

        /// <summary>
        /// One search step. UpdateTabuStatus reads the conflicts of the previous colouring, Totals
        /// must be computed before FindFirstMove ranks moves, and UpdateTrails reads the swaps
        /// PerformMoves records, so the order of these calls matters.
        /// </summary>
        public void Algorithm_Next()
        {
            GlobalIterations += 1;
            // From here ListInA holds only the vertices touched by this step's swaps, so only they
            // are recoloured.
            ListInA.Clear();

            UpdateTabuStatus();
            CalculateGreedAndTrail();

            Move FirstMove = FindFirstMove();

            PerformMoves(FirstMove);
            UpdateTrails();
            
            int iConflict = Conflict;
            
            // The count is taken before the loop because each ColorProcedure call removes an
            // entry. With no swaps made the loop does nothing and Solution stays as it was.
            int i = ListInA.Count;
            for (int j = 0; j < i; j++) Solution = ColorProcedure();


            // Counting the final Solution last leaves ListConflictsV and ListConflictsE describing
            // it rather than a trial string from ColorProcedure.
            Conflict = CalculateConflicts(Solution);

            // VarDelta scales the trail deposits in CommitTrails: 0.1 by default, 0.2 when this
            // step lowered the conflict count, and 0.4 when it also beat the best so far,
            // overriding 0.2. For example, going from 5 to 4 conflicts with a best of 3 gives 0.2.
            double VarDelta = 0.1;
            ResetIterations = false;
            
            if (Conflict < iConflict) VarDelta = 0.2;
            if (Conflict < ConflictB)
            {
                SolutionB = Solution;
                ConflictB = Conflict;
                ResetIterations = true;
                VarDelta = 0.4;
            }

            CommitTrails(VarDelta);
       
            LabelConflicts.Text = "Ukupno konflikata: " + Convert.ToString(Conflict);
            LabelIterations.Text = "Ukupno iteracija: " + Convert.ToString(GlobalIterations);
            LabelSolution.Text = "Rješenje: " + (Solution);
            // Only the status strip is repainted here; the graph is redrawn by RunACO.
            MainToolStrip.Refresh();

            
        }


        /// <summary>
        /// Reads the input file. The first line is skipped, lines starting with '#' are ignored,
        /// and lines of the form "!name value" set a parameter box. Among the other lines, the
        /// first gives the vertex count n, the next n give each vertex's x and y, and all later
        /// ones give an edge as two vertex numbers separated by a space. TypeOfLink "full" opens
        /// VarSource1 as given; any other value opens VarSource1 with ".txt" in the working
        /// directory.
        /// </summary>
        public void LoadData(String VarSource1, String TypeOfLink)
        {
            // Values are read before the file so that a file without parameter lines uses the
            // boxes as they are.
            Alpha = Convert.ToDouble(TextBoxAlpha.Text);
            Beta = Convert.ToDouble(TextBoxBeta.Text);
            MaxIterations = Convert.ToInt16(TextBoxMaxIterations.Text);
            Colors = Convert.ToInt16(TextBoxColors.Text);
            
            // The lists are cleared before the file is opened, so a missing file leaves no graph
            // loaded.
            ListVertices.Clear();
            ListEdges.Clear();
            DictionaryVertices.Clear();
            DictionaryEdges.Clear();

            
            FileStream TheFile1;
            try
            {
                if (TypeOfLink == "full")
                {
                    TheFile1 = new FileStream(VarSource1, FileMode.Open, FileAccess.Read);
                }
                else
                {
                    TheFile1 = new FileStream(".\\" + VarSource1 + ".txt", FileMode.Open, FileAccess.Read);
                }
            }
            catch (FileNotFoundException)
            {
                // Only FileNotFoundException is caught here; any other error opening the file
                // propagates to the caller.
                MessageBox.Show("Problem učitavanja datoteka.", "Greška", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            MaxLocationX = 0;
            MaxLocationY = 0;
            
            
            StreamReader ListReader = new StreamReader(TheFile1, Encoding.Default);
            String ListEntry;
            int ListCounter = 0;
            bool FirstLine = true;
            
            int VarVertices = -1;
            int VarReader = 0;
            
            while ((ListEntry = ListReader.ReadLine()) != null)
            {
                try
                {
                    // The first line is skipped whatever it holds.
                    if (FirstLine == true)
                    {
                        FirstLine = false;
                    }
                    else if (ListEntry[0] == '#')
                    {
                    }
                    else if (ListEntry[0] == '!')
                    {
                        // The name runs from after '!' to the first space and the value is the
                        // rest, e.g. "!boje 4" sets the colours box to 4. A line without a space
                        // makes Substring throw, and the outer catch skips it.
                        String Var_stats_left = ListEntry.Substring(1, ListEntry.IndexOf(" ")-1);
                        String Var_stats_right = ListEntry.Substring(ListEntry.IndexOf(" ")+1);
                        // Unknown names are ignored. Writing a box fires its TextChanged handler,
                        // which may replace an invalid value and clears Initialized.
                        switch(Var_stats_left)
                        {
                            case "alfa":
                                TextBoxAlpha.Text = Var_stats_right;
                                break;
                            case "beta":
                                TextBoxBeta.Text = Var_stats_right;
                                break;
                            case "ro":
                                TextBoxEvaporation.Text = Var_stats_right;
                                break;
                            case "boje":
                                TextBoxColors.Text = Var_stats_right;
                                break;
                            case "ciklusi":
                                TextBoxCycle.Text = Var_stats_right;
                                break;
                            case "iteracije":
                                TextBoxMaxIterations.Text = Var_stats_right;
                                break;
                            default:
                                break;
                                
                        }

                        // Re-read after every parameter line so that vertex lines that follow use
                        // the new Colors; a colour count set after the vertices does not change
                        // the trails already made.
                        Alpha = Convert.ToDouble(TextBoxAlpha.Text);
                        Beta = Convert.ToDouble(TextBoxBeta.Text);
                        MaxIterations = Convert.ToInt16(TextBoxMaxIterations.Text);
                        Colors = Convert.ToInt16(TextBoxColors.Text);
                    }
                    
                    else
                    {
                        if (VarVertices == -1)
                        {
                            // The first plain line is the vertex count; Convert.ToInt16 limits it
                            // to 32767.
                            VarVertices = Convert.ToInt16(ListEntry);
                        }
                        else if (ListCounter < VarVertices)
                        {
                            ListCounter += 1;
                            String LeftWord_Vertex = ListEntry.Substring(0, ListEntry.IndexOf(" "));
                            String RightWord_Vertex = ListEntry.Substring(ListEntry.IndexOf(" ") + 1);
                            // Vertices are numbered 1, 2, ... in file order, and edge lines must
                            // use these numbers. Each vertex gets one Trail per colour.
                            Vertex NewVertex = new Vertex(ListCounter, Convert.ToInt16(LeftWord_Vertex), Convert.ToInt16(RightWord_Vertex));
                            
                            
                            for(int i = 0; i < Colors; i++)
                            {
                                Trail NewTrail = new Trail(i);
                                NewVertex.TrailList.Add(NewTrail);
                            }
                            
                            ListVertices.Add(NewVertex);
                            // Maps the vertex number to its list position, e.g. the third vertex,
                            // number 3, to position 2.
                            DictionaryVertices.Add(NewVertex.Index, (VarReader++));
                            if (Convert.ToInt16(LeftWord_Vertex) > MaxLocationX) MaxLocationX = Convert.ToInt16(LeftWord_Vertex);
                            if (Convert.ToInt16(RightWord_Vertex) > MaxLocationY) MaxLocationY = Convert.ToInt16(RightWord_Vertex);
                            // VarReader restarts at 0 after the last vertex so that it then counts
                            // edge positions.
                            if (ListCounter == VarVertices) VarReader = 0;
                        }
                        else
                        {
                            String LeftWord_Edge = ListEntry.Substring(0, ListEntry.IndexOf(" "));
                            String RightWord_Edge = ListEntry.Substring(ListEntry.IndexOf(" ") + 1);
                            Edge NewEdge = new Edge(Convert.ToInt16(LeftWord_Edge), Convert.ToInt16(RightWord_Edge));
                            ListEdges.Add(NewEdge);
                            // Dictionary.Add throws on a repeated Index; the edge is then already
                            // in ListEdges and the catch moves on to the next line.
                            DictionaryEdges.Add(NewEdge.Index, (VarReader++));
                        }
                    }
                }
                catch
                {
                    // A blank or malformed line is skipped, and PathInput stays on this file.
                }
            }
            TheFile1.Close();
            ListReader.Close();
        }


        /// <summary>
        /// Writes the best colouring found, SolutionB, as one ASCII line. Any failure is only
        /// reported.
        /// </summary>
        public void SaveSolution(String VarSource)
        {
            try
            {
                // FileMode.Create replaces any existing file at the path.
                FileStream TheFile1 = new FileStream(VarSource, FileMode.Create, FileAccess.Write, FileShare.ReadWrite);
                StreamWriter Writer = new StreamWriter(TheFile1, Encoding.ASCII);
                Writer.WriteLine(SolutionB);
                Writer.Flush();
                Writer.Close();
                TheFile1.Close();
            }
            catch
            {
                MessageBox.Show("Problem spremanja datoteke.", "Greška", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                
            }
        }

        /// <summary>
        /// Places one ant of each colour on every vertex, with ids counting up from 0 in list
        /// order, so with 3 colours the ants of the second vertex have ids 3, 4 and 5 and colours
        /// 0, 1 and 2. Later swaps only exchange ants between vertices, so each vertex always holds
        /// Colors ants, though not always one of each colour.
        /// </summary>
        public void InitializeAnts()
        {
            int varID = 0;
            foreach (Vertex a in ListVertices)
            {
                for (int i = 0; i < Colors; i++)
                {
                    Ant temp = new Ant(varID++, a.Index, i);
                    ListAnts.Add(temp);
                }
            }
        }

        /// <summary>
        /// Each edge gives Colors*(Colors-1) ordered pairs of distinct colours, each added in both
        /// directions, so 2*C*(C-1) moves per edge, 12 when C is 3. Key values are assigned in the
        /// order moves are added, so each key's value is its ListMoves position.
        /// </summary>
        public void InitializeMoves()
        {
            int varID = 0;
            foreach (Edge a in ListEdges)
            {
                for(int i=0; i < Colors; i++)
                {
                    for (int j = 0; j < Colors; j++)
                    {
                        if (i != j)
                        {
                            Move MyMove = new Move(a.VertexS, i, a.VertexE, j);
                            ListMoves.Add(MyMove);
                            // The key reads start vertex>start colour=end vertex>end colour, e.g.
                            // "1>0=2>1". Dictionary.Add throws if an edge is listed twice or in
                            // both directions, since the same keys come up again.
                            DictionaryMoves.Add(Convert.ToString(a.VertexS) + ">" + Convert.ToString(i) + "=" + Convert.ToString(a.VertexE) + ">" + Convert.ToString(j), varID++);
                            
                            Move MyMoveReverse = new Move(a.VertexE, j, a.VertexS, i);
                            ListMoves.Add(MyMoveReverse);
                            DictionaryMoves.Add(Convert.ToString(a.VertexE) + ">" + Convert.ToString(j) + "=" + Convert.ToString(a.VertexS) + ">" + Convert.ToString(i), varID++);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds undirected adjacency by scanning every vertex for each edge, so both ends get
        /// each other as neighbour.
        /// </summary>
        public void CalculateNeighbours()
        {
            foreach (Vertex a in ListVertices)
            {
                a.NeighbourList.Clear();
            }
            foreach(Edge a in ListEdges)
            {
                foreach (Vertex b in ListVertices)
                {
                    if (b.Index == a.VertexS) b.NeighbourList.Add(a.VertexE);
                    if (b.Index == a.VertexE) b.NeighbourList.Add(a.VertexS);
                }
            }
        }

        /// <summary>
        /// Saturation is the number of distinct colours among a vertex's neighbours: each colour
        /// is counted once, however many neighbours hold it.
        /// </summary>
        public void CalculateSaturation()
        {
            // Only vertices in ListInA get a saturation; all others are left at 0, and
            // MaxSaturation covers ListInA alone.
            MaxSaturation = 0;
            foreach(Vertex a in ListVertices)
            {
                a.Saturation = 0;
            }
            foreach (int a in ListInA)
            {
                Vertex varVertexA = ListVertices[DictionaryVertices[a]];
                // For each colour, the break stops after the first neighbour holding it, so a
                // colour held by several neighbours adds 1; neighbour colours 0, 0 and 2 give 2. A
                // colour of -1 is never counted.
                for (int j = 0; j < Colors; j++)
                {
                    foreach (int b in varVertexA.NeighbourList)
                    {
                        Vertex varVertexB = ListVertices[DictionaryVertices[b]];   
                        if (varVertexB.Color == j)
                        {
                            varVertexA.Saturation += 1;
                            break;
                        }
                    }
                }
                if (varVertexA.Saturation > MaxSaturation) MaxSaturation = varVertexA.Saturation;
            }
        }

        /// <summary>
        /// Colours one vertex chosen by FindVertexToColor, trying only colours for which that
        /// vertex holds at least one ant, and returns the colouring string with the chosen colour
        /// in place. Each trial count also overwrites ListConflictsV and ListConflictsE.
        /// </summary>
        public String ColorProcedure()
        {
            int MyVertex = FindVertexToColor();

            // The search starts one above the largest possible count, the number of edges, so the
            // first allowed colour always wins; the strict < keeps the lowest colour on ties. With
            // 5 edges and colours 0, 1 and 2 giving 2, 1 and 1 conflicts, colour 1 is chosen.
            int verySmallPenalty =  ListEdges.Count+1;
            int goodColor = -1;
            String bestString = "";


            for(int varCounter = 0; varCounter < Colors; varCounter++)
            { 
                               
                if (NumberOfAnts(MyVertex, varCounter) > 0)
                {
                    String varString = "";
                    
                    foreach (Vertex a in ListVertices)
                    {
                        // Entries follow ListVertices order, which is the position
                        // CalculateConflicts looks up through DictionaryVertices.
                        if (a.Index == MyVertex) varString += Convert.ToString(varCounter) + ";";
                        if (a.Index != MyVertex) varString += Convert.ToString(a.Color) + ";";
                    }
                                        
                    int tempPenalty = CalculateConflicts(varString);
                    if (tempPenalty < verySmallPenalty)
                    {
                        verySmallPenalty = tempPenalty;
                        goodColor = varCounter;
                        bestString = varString;
                    }
                    
                }
            }

            // If no colour had an ant at the vertex, it receives colour -1 and the empty string is
            // returned. If ListInA was empty, MyVertex is -1, nothing changes and the empty string
            // is returned.
            foreach (Vertex a in ListVertices)
            {
                if (a.Index == MyVertex)
                {
                    a.Color = goodColor;
                    // List.Remove drops one occurrence only, so a vertex listed twice in ListInA
                    // stays eligible for another pass.
                    ListInA.Remove(a.Index);
                }
            }

            return bestString;
        }

        /// <summary>
        /// Among vertices still in ListInA with the highest saturation, the one with the most
        /// neighbours wins. On ties the first in ListInA wins. It returns -1 when ListInA is empty.
        /// </summary>
        public int FindVertexToColor()
        {
            // Saturation is recomputed on every call because the previous ColorProcedure call may
            // have changed a neighbour's colour.
            CalculateSaturation();
            
            int VarVertexOut = -1;
            int VarNeighbours = -1;

            foreach(int a in ListInA)
            {
                Vertex varVertex = ListVertices[DictionaryVertices[a]];
                if (varVertex.Saturation == MaxSaturation)
                {
                    if(varVertex.NeighbourList.Count > VarNeighbours)
                    {
                        VarNeighbours = varVertex.NeighbourList.Count;
                        VarVertexOut = varVertex.Index;
                    }
                }
            }
            
            return VarVertexOut;
        }

        /// <summary>
        /// Counts edges whose two ends hold equal entries in VarString and records each such edge
        /// and its end vertices. Entries are compared as text, so two ends both at -1 also count.
        /// </summary>
        public int CalculateConflicts(String VarString)
        {
            // An empty string yields -1 and leaves both conflict lists as they were.
            if (String.IsNullOrEmpty(VarString)) return -1;
            ListConflictsV.Clear();
            ListConflictsE.Clear();
            int varConflicts = 0;


            // For "0;1;0;" and an edge between vertices 1 and 3, positions 0 and 2 both hold "0",
            // giving one conflict.
            String[] varArray = VarString.Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries);

            foreach (Edge a in ListEdges)
            {
                if (varArray[DictionaryVertices[a.VertexS]] == varArray[DictionaryVertices[a.VertexE]])
                {
                    ListConflictsE.Add(a.Index);
                    varConflicts += 1;

                    Vertex varA = ListVertices[DictionaryVertices[a.VertexS]];
                    ListConflictsV.Add(varA.Index);

                    Vertex varB = ListVertices[DictionaryVertices[a.VertexE]];
                    ListConflictsV.Add(varB.Index);
                    
                }
            }
            return varConflicts;
        }

        public void AddAllToA()
        {
            foreach (Vertex a in ListVertices) ListInA.Add(a.Index);
        }

        /// <summary>
        /// Counts ants of colour VarColor sitting on VarVertex by scanning all ants.
        /// </summary>
        public int NumberOfAnts(int VarVertex, int VarColor)
        {
            int varOut = 0;
            foreach (Ant a in ListAnts)
            {
                if (a.Position == VarVertex && a.Color == VarColor) varOut += 1;
            }
            return varOut;
        }

        /// <summary>
        /// Counts ants of colour VarColor on the neighbours of VarVertexX, skipping neighbour
        /// VarVertexY; a neighbour listed twice is counted twice.
        /// </summary>
        public int NumberOfAnts(int VarVertexX, int VarVertexY, int VarColor)
        {
            int varOut = 0;
            Vertex VarVertex = ListVertices[DictionaryVertices[VarVertexX]];
            foreach (int a in VarVertex.NeighbourList)
            {
                if (a != VarVertexY)
                {
                    foreach (Ant b in ListAnts)
                    {
                        if (b.Position == a && b.Color == VarColor) varOut += 1;
                    }
                }
            }
            return varOut;
        }

        /// <summary>
        /// Rebuilds ListNonTabu from the conflicts of the last CalculateConflicts call and then
        /// ages the tabu entries. A move is kept only if one of its ends is in conflict, neither
        /// the start vertex has the end colour marked tabu nor the end vertex the start colour, and
        /// both ends hold an ant of the move's colour.
        /// </summary>
        public void UpdateTabuStatus()
        {
            ListNonTabu.Clear();
            Boolean ConflictingPair = false;

            foreach (Move a in ListMoves)
            {
                ConflictingPair = false;
                if (ListConflictsV.Contains(a.VertexS) || ListConflictsV.Contains(a.VertexE))
                {

                    Vertex VertexA = ListVertices[DictionaryVertices[a.VertexS]];
                    Vertex VertexB = ListVertices[DictionaryVertices[a.VertexE]];

                    if (VertexA.CycleIndexList.Contains(a.ColorE) || VertexB.CycleIndexList.Contains(a.ColorS))
                    {
                        ConflictingPair = true;
                    }

                    if (ConflictingPair == false)
                    {
                        String varDesc = Convert.ToString(a.VertexS) + ">" + Convert.ToString(a.ColorS) + "=" + Convert.ToString(a.VertexE) + ">" + Convert.ToString(a.ColorE);
                        if((NumberOfAnts(a.VertexS,a.ColorS)>0)&&(NumberOfAnts(a.VertexE,a.ColorE)>0)) 
                        {
                            ListNonTabu.Add(varDesc);
                        }                        
                    }
                    
                    
                    
                }
            }

            // Tabu entries are checked before they are aged, so an entry with interval 3 added by
            // FindFirstMove in step k blocks moves in steps k+1, k+2 and k+3 and is removed at the
            // end of step k+3's update. Even an interval of 0 blocks once, since removal happens
            // only after that check.
            foreach(Vertex a in ListVertices)
            {
                // CycleIndexList and CycleIntervalList are parallel, so both lose the same
                // position; walking backwards keeps RemoveAt from skipping entries.
                for(int i = a.CycleIndexList.Count - 1; i >= 0; i--)
                {
                    a.CycleIntervalList[i] -= 1;
                    if(a.CycleIntervalList[i] <= 0)
                    {
                        a.CycleIntervalList.RemoveAt(i);
                        a.CycleIndexList.RemoveAt(i);
                    }
                }
            }
        }

        /// <summary>
        /// Computes raw Greed and Trail for every move, then rescales each to 0..1 by min-max,
        /// rounded to two places, so raw greeds -2, 0 and 6 become 0, 0.25 and 1. If all raw values
        /// are equal, Greed becomes 0 and Trail 1. Total = Alpha*Greed + Beta*Trail ranks moves in
        /// FindFirstMove and PerformMoves.
        /// </summary>
        public void CalculateGreedAndTrail()
        {
            double MinGreed = Double.MaxValue;
            double MaxGreed = Double.MinValue;
            double MinTrail = Double.MaxValue;
            double MaxTrail = Double.MinValue;

            foreach (Move a in ListMoves)
            {
                NewGreedyForce(a);
                NewTrail(a);

                if (a.Greed > MaxGreed) MaxGreed = a.Greed;
                if (a.Greed < MinGreed) MinGreed = a.Greed;
                if (a.Trail > MaxTrail) MaxTrail = a.Trail;
                if (a.Trail < MinTrail) MinTrail = a.Trail;
            }
            double DifferenceGreed = MaxGreed - MinGreed;
            double DifferenceTrail = MaxTrail - MinTrail;
            
            foreach (Move a in ListMoves)
            {
                if (DifferenceGreed == 0) a.Greed = 0;
                if (DifferenceTrail == 0) a.Trail = 1;
                if (DifferenceGreed > 0) a.Greed = Math.Round((a.Greed - MinGreed) / DifferenceGreed, 2);
                if (DifferenceTrail > 0) a.Trail = Math.Round((a.Trail - MinTrail) / DifferenceTrail, 2);
                a.Total = Alpha * a.Greed + Beta * a.Trail;
            }
        }

        /// <summary>
        /// The first sum squares the ants of colour cS at E and of colour cE at S, then adds cS
        /// ants on S's other neighbours and cE ants on E's other neighbours. The second does the
        /// same with cS and cE exchanged, and Greed is the first minus the second, e.g. 1+0+1+0
        /// against 1+4+0+2 gives 2-7 = -5. The move passed in is changed and returned.
        /// </summary>
        public Move NewGreedyForce(Move VarMove)
        {
            double VarGreed1 = 0;
            double VarGreed2 = 0;

            VarGreed1 = Math.Pow(NumberOfAnts(VarMove.VertexE, VarMove.ColorS), 2) + Math.Pow(NumberOfAnts(VarMove.VertexS, VarMove.ColorE), 2);
            VarGreed1 += NumberOfAnts(VarMove.VertexS, VarMove.VertexE, VarMove.ColorS);
            VarGreed1 += NumberOfAnts(VarMove.VertexE, VarMove.VertexS, VarMove.ColorE);
            
            VarGreed2 = Math.Pow(NumberOfAnts(VarMove.VertexE, VarMove.ColorE), 2) + Math.Pow(NumberOfAnts(VarMove.VertexS, VarMove.ColorS), 2);
            VarGreed2 += NumberOfAnts(VarMove.VertexS, VarMove.VertexE, VarMove.ColorE);
            VarGreed2 += NumberOfAnts(VarMove.VertexE, VarMove.VertexS, VarMove.ColorS);

            VarMove.Greed = VarGreed1 - VarGreed2;

            return VarMove;
        }

        /// <summary>
        /// Trail is the trail of colour cE at S plus colour cS at E, minus colour cS at S plus
        /// colour cE at E. S with 0.5 for colour 0 and 0.2 for colour 1, E with 0.1 and 0.9, and a
        /// move from colour 0 to 1 give (0.2+0.1)-(0.5+0.9) = -1.1.
        /// </summary>
        public Move NewTrail(Move VarMove)
        {
            double VarTrail11 = 0;
            double VarTrail12 = 0;
            Vertex Ver1 = ListVertices[DictionaryVertices[VarMove.VertexS]];
            Vertex Ver2 = ListVertices[DictionaryVertices[VarMove.VertexE]];

            foreach (Trail a in Ver1.TrailList)
            {
                if (a.Color == VarMove.ColorE) VarTrail11 += a.Value;
                if (a.Color == VarMove.ColorS) VarTrail12 += a.Value;
            }
            foreach (Trail a in Ver2.TrailList)
            {
                if (a.Color == VarMove.ColorS) VarTrail11 += a.Value;
                if (a.Color == VarMove.ColorE) VarTrail12 += a.Value;
            }
            VarMove.Trail = VarTrail11 - VarTrail12;
            

            return VarMove;
        }


        /// <summary>
        /// Keeps only moves that start at a conflicting vertex with that vertex's present colour
        /// and returns the one with the highest Total, the first on ties. The start vertex and
        /// colour of the chosen move are made tabu for TextBoxCycle steps.
        /// </summary>
        public Move FindFirstMove()
        {
            List<String> MyRemoveList = new List<string>();

            double MaxValue = Double.MinValue;
            Move MyMove = new Move(-1,-1,-1,-1);

            foreach(String a in ListNonTabu)
            {
                Move MoveA = ListMoves[DictionaryMoves[a]];
                Vertex VertexA = ListVertices[DictionaryVertices[MoveA.VertexS]];

                if (ListConflictsV.Contains(VertexA.Index) && MoveA.ColorS == VertexA.Color)
                {
                    if (MoveA.Total > MaxValue)
                    {
                        MaxValue = MoveA.Total;
                        MyMove = MoveA;
                    }
                }
                else
                {
                    MyRemoveList.Add(MoveA.Index);
                }
            }
            
            // Removal happens after the loop because a List cannot change while foreach enumerates
            // it.
            foreach (String a in MyRemoveList) ListNonTabu.Remove(a);

            try
            {
            // With no candidate the returned move has vertex -1, this lookup throws
            // KeyNotFoundException, and no tabu entry is added.
            Vertex MyVertex = ListVertices[DictionaryVertices[MyMove.VertexS]];
            MyVertex.CycleIndexList.Add(MyMove.ColorS);
            MyVertex.CycleIntervalList.Add(Convert.ToInt16(TextBoxCycle.Text));
            }
            catch (KeyNotFoundException)
            {}

            return MyMove;
        }

        /// <summary>
        /// Swaps ants along the best moves that share the first move's start vertex and colour,
        /// once for each ant of that colour on the start vertex, and records each swap.
        /// </summary>
        public void PerformMoves(Move VarFirstMove)
        {
            List<String> varRemove = new List<string>();
            foreach(String a in ListNonTabu)
            {
                // Entries whose text before '=' differs from that of the first move's Index are
                // dropped, leaving moves from the same vertex and colour.
                if(a.Substring(0, a.IndexOf('=')) != VarFirstMove.Index.Substring(0, VarFirstMove.Index.IndexOf('=')))
                {
                    varRemove.Add(a);
                }
            }
            foreach (String a in varRemove) ListNonTabu.Remove(a);


            

            ListPerformedMoves.Clear();
            // A start vertex holding two ants of its colour allows at most two swaps.
            int NumberOfPossibleMoves = NumberOfAnts(VarFirstMove.VertexS, VarFirstMove.ColorS);
            for (int i = 0; i < NumberOfPossibleMoves; i++)
            {
                double MaxTotal = Double.MinValue;
                Move TempBestMove = new Move(-1,-1,-1,-1);
                foreach (String a in ListNonTabu)
                {
                    Move TempMove = ListMoves[DictionaryMoves[a]];
                    if (TempMove.Total > MaxTotal)
                    {
                        MaxTotal = TempMove.Total;
                        TempBestMove = TempMove;
                    }
                }

                Ant Ant1 = new Ant(-1,-1,-1);
                Ant Ant2 = new Ant(-1,-1,-1);  
                // When several ants match, the last one in ListAnts is used. If the list is empty
                // or no ant matches either end, the loop stops.
                foreach (Ant b in ListAnts)
                {
                    if (b.Position == TempBestMove.VertexS && b.Color == TempBestMove.ColorS)
                    {
                        Ant1.Index = b.Index;
                        Ant1.Position = b.Position;
                        Ant1.Color = b.Color;
                    }
                    if (b.Position == TempBestMove.VertexE && b.Color == TempBestMove.ColorE)
                    {
                        Ant2.Index = b.Index;
                        Ant2.Position = b.Position;
                        Ant2.Color = b.Color;
                    }
                }
                
                if ((Ant1.Index == -1) || (Ant2.Index == -1))
                {
                    break;
                }

                ListPerformedMoves.Add(TempBestMove.Index);
                // After the swap S holds an ant of colour cE and E one of colour cS, which changes
                // the colours each vertex may take in ColorProcedure; each vertex still holds the
                // same number of ants.
                int TempPosition = Ant2.Position;
                Ant2.Position = Ant1.Position;
                Ant1.Position = TempPosition;
                // Writing back by Index replaces the original entries, which works because each
                // ant's Index is its ListAnts position.
                ListAnts[Ant1.Index] = Ant1;
                ListAnts[Ant2.Index] = Ant2;
                // Both vertices are queued for recolouring.
                ListInA.Add(Ant1.Position);
                ListInA.Add(Ant2.Position);

                // The move is dropped once E has no ant of colour cE left, since it cannot be
                // repeated.
                if (NumberOfAnts(TempBestMove.VertexE, TempBestMove.ColorE) == 0) ListNonTabu.Remove(TempBestMove.Index);
            }
        }

        /// <summary>
        /// Sets each trail's Evaporation and Delta for CommitTrails from this step's swaps. All
        /// recorded swaps share one start vertex and colour, so those come from the first entry,
        /// while end vertices and colours are collected from all.
        /// </summary>
        public void UpdateTrails()
        {
            List<int> MyVerticesE = new List<int>();
            List<int> MyColorsE = new List<int>();
            int MyIndexS = -1;
            int MyColorS = -1;

            foreach (String a in ListPerformedMoves)
            {
                String RemainderA = a.Substring(0, a.IndexOf('='));
                String RemainderB = a.Substring(a.IndexOf('=') + 1, a.Length - a.IndexOf('=') - 1);


                // Keys are parsed as "S>cS=E>cE", so "4>1=7>2" gives S 4, cS 1, E 7 and cE 2.
                if (MyIndexS == -1) MyIndexS = Convert.ToInt16(RemainderA.Substring(0,RemainderA.IndexOf('>')));
                if (MyColorS == -1) MyColorS = Convert.ToInt16(RemainderA.Substring(RemainderA.IndexOf('>') + 1, RemainderA.Length - RemainderA.IndexOf('>') - 1));

                MyVerticesE.Add(Convert.ToInt16(RemainderB.Substring(0, RemainderB.IndexOf('>'))));
                MyColorsE.Add(Convert.ToInt16(RemainderB.Substring(RemainderB.IndexOf('>')+1, RemainderB.Length - RemainderB.IndexOf('>')-1)));
            }

            // Now, lets calculate differently for each area
            // 1. Set all colors' evaporation to value for all vertices

            foreach (Vertex a in ListVertices)
            {
                foreach (Trail b in a.TrailList)
                {
                    // Every trail first gets 1.1 times the evaporation value and no deposit, 0.99
                    // when the value is 0.9. The steps below override this for the vertices the
                    // swaps touched.
                    b.Evaporation = 1.1 * Convert.ToDouble(TextBoxEvaporation.Text);
                    b.Delta = 0.0;
                }
            }


            // 2. Correction of values for vertex MyVertexS and vertices MyVerticesE;
            try
            {
                // With no swaps MyIndexS is still -1, so the lookup throws and the catch leaves
                // only the step above.
                Vertex MyVertexS = ListVertices[DictionaryVertices[MyIndexS]];
                foreach (Trail a in MyVertexS.TrailList)
                {
                    // At the start vertex, trails of the colours it received get a deposit of 2,
                    // its old colour gets 0.9 times the evaporation value, and the rest the plain
                    // value.
                    if (MyColorsE.Contains(a.Color))
                    {
                        a.Evaporation = Convert.ToDouble(TextBoxEvaporation.Text);
                        a.Delta = 2.0;
                    }
                    else if (a.Color == MyColorS)
                    {
                        a.Evaporation = 0.9*Convert.ToDouble(TextBoxEvaporation.Text);
                        a.Delta = 0.0;
                    }
                    else
                    {
                        a.Evaporation = Convert.ToDouble(TextBoxEvaporation.Text);
                        a.Delta = 0.0;
                    }
                }

                foreach (int a in MyVerticesE)
                {
                    Vertex MyVertexK = ListVertices[DictionaryVertices[a]];
                    foreach (Trail b in MyVertexK.TrailList)
                    {
                        // At each end vertex the colour it received, cS, gets a deposit of 1, a
                        // colour some swap took from this vertex gets none, and any other colour
                        // gets 0.5.
                        if (b.Color == MyColorS)
                        {
                            b.Evaporation = Convert.ToDouble(TextBoxEvaporation.Text);
                            b.Delta = 1.0;
                        }
                        else
                        {
                            bool justCheck = false;
                            foreach (String c in ListPerformedMoves)
                            {
                                Move MyMove = ListMoves[DictionaryMoves[c]];
                                if (MyMove.VertexE != MyVertexK.Index) continue;
                                if (MyMove.ColorE != b.Color) continue;
                                justCheck = true;
                            }
                            if (justCheck == true)
                            {
                                b.Evaporation = Convert.ToDouble(TextBoxEvaporation.Text);
                                b.Delta = 0.0;
                            }
                            else
                            {
                                b.Evaporation = Convert.ToDouble(TextBoxEvaporation.Text);
                                b.Delta = 0.5;
                            }
                            
                        }
                    }
                }
            }
            catch (KeyNotFoundException)
            { }
        }

        
        /// <summary>
        /// Applies Value = Evaporation*Value + VarDelta*Delta to every trail, then rescales all
        /// trails together to 0..1 rounded to six places, or sets all to 1 when they are equal. A
        /// value of 0.5 with evaporation 0.9, deposit 2 and VarDelta 0.4 becomes 0.45+0.8 = 1.25
        /// before rescaling.
        /// </summary>
        public void CommitTrails(double VarDelta)
        {
            double MinTrail = Double.MaxValue;
            double MaxTrail = Double.MinValue;
            foreach(Vertex a in ListVertices)
            {
                foreach(Trail TempTrail in a.TrailList)
                {
                    TempTrail.Value = TempTrail.Evaporation*TempTrail.Value + VarDelta * TempTrail.Delta;
                    if (TempTrail.Value > MaxTrail) MaxTrail = TempTrail.Value;
                    if (TempTrail.Value < MinTrail) MinTrail = TempTrail.Value;
                }
            }

            double DifferenceTrail = MaxTrail - MinTrail;

            foreach (Vertex a in ListVertices)
            {
                foreach (Trail TempTrail in a.TrailList)
                {
                    if(DifferenceTrail == 0) TempTrail.Value = 1;
                    if (DifferenceTrail > 0) TempTrail.Value = Math.Round((TempTrail.Value - MinTrail) / DifferenceTrail, 6);
                }
            }
        }

        /// <summary>
        /// Draws edges first and vertices over them. A vertex at grid point (x, y) gets a cell of
        /// width Width/(MaxLocationX+2) and height Height/(MaxLocationY+2); edges meet half a cell
        /// in, and each circle starts 0.2 cell in and is 0.6 cell wide, so it is centred on its
        /// edges' ends.
        /// </summary>
        protected override void OnPaint(PaintEventArgs paintEvnt)
        {
            Graphics MyGraphics = paintEvnt.Graphics;
            Pen PenEdge = new Pen(Color.Black, 4f);
            Pen PenConflict = new Pen(Color.Black, 2f);
            PenConflict.DashStyle = System.Drawing.Drawing2D.DashStyle.DashDotDot;
            SolidBrush BrushVertex = new SolidBrush(Color.Black);
            Rectangle Area = new Rectangle(MainPicture.Location, MainPicture.Size);

            foreach (Edge a in ListEdges)
            {
                Point PointS = new Point();
                Point PointE = new Point();
                foreach (Vertex b in ListVertices)
                {
                    if (b.Index == a.VertexS)
                    {
                        // Integer arithmetic truncates: with the 517-pixel-wide area at x 16,
                        // MaxLocationX 9 and vertex x 3, X = 16 + 1551/11 + 2585/110 = 16 + 141 +
                        // 23 = 180.
                        PointS.X = Area.Location.X + b.LocationX * Area.Size.Width / (MaxLocationX + 2) + 5 * Area.Size.Width / (10 * (MaxLocationX + 2));
                        PointS.Y = Area.Location.Y + b.LocationY * Area.Size.Height / (MaxLocationY + 2) + 5 * Area.Size.Height / (10 * (MaxLocationY + 2));
                    }
                }
                foreach (Vertex b in ListVertices)
                {
                    if (b.Index == a.VertexE)
                    {
                        PointE.X = Area.Location.X + b.LocationX * Area.Size.Width / (MaxLocationX + 2) + 5 * Area.Size.Width / (10 * (MaxLocationX + 2));
                        PointE.Y = Area.Location.Y + b.LocationY * Area.Size.Height / (MaxLocationY + 2) + 5 * Area.Size.Height / (10 * (MaxLocationY + 2));
                    }
                }
                // Edges in ListConflictsE are drawn dashed and thinner.
                if (ListConflictsE.Contains(a.Index)) MyGraphics.DrawLine(PenConflict, PointS, PointE);
                else MyGraphics.DrawLine(PenEdge, PointS, PointE);
            }

            foreach (Vertex a in ListVertices)
            {
                // For the vertex in the example above, the circle spans 16+141+9 = 166 to 166+28 =
                // 194, centred on 180.
                Rectangle VertexArea = new Rectangle(
                    Area.Location.X + a.LocationX * Area.Size.Width / (MaxLocationX + 2) + 2 * Area.Size.Width / (10 * (MaxLocationX + 2)),
                    Area.Location.Y + a.LocationY * Area.Size.Height / (MaxLocationY + 2) + 2 * Area.Size.Height / (10 * (MaxLocationY + 2)),
                    6 * Area.Size.Width / (10 * (MaxLocationX + 2)),
                    6 * Area.Size.Height / (10 * (MaxLocationY + 2)));

                // Colours repeat every 10, and -1 % 10 is -1 in C#, so a vertex at colour -1 is
                // drawn black.
                switch (a.Color % 10)
                {
                    case 0:
                        BrushVertex.Color = Color.Blue;
                        break;
                    case 1:
                        BrushVertex.Color = Color.Red;
                        break;
                    case 2:
                        BrushVertex.Color = Color.Green;
                        break;
                    case 3:
                        BrushVertex.Color = Color.Magenta;
                        break;
                    case 4:
                        BrushVertex.Color = Color.Cyan;
                        break;
                    case 5:
                        BrushVertex.Color = Color.DarkBlue;
                        break;
                    case 6:
                        BrushVertex.Color = Color.DarkRed;
                        break;
                    case 7:
                        BrushVertex.Color = Color.DarkGreen;
                        break;
                    case 8:
                        BrushVertex.Color = Color.DarkMagenta;
                        break;
                    case 9:
                        BrushVertex.Color = Color.DarkCyan;
                        break;
                    default:
                        BrushVertex.Color = Color.Black;
                        break;
                }
                MyGraphics.FillEllipse(BrushVertex, VertexArea);
            }
            PenEdge.Dispose();
            PenConflict.Dispose();
            BrushVertex.Dispose();
        }

        /// <summary>
        /// Shows the current conflict count and solution, not the best ones.
        /// </summary>
        public void RefreshDisplay()
        {
            LabelConflicts.Text = "Ukupno konflikata: " + Convert.ToString(Conflict);
            LabelIterations.Text = "Ukupno iteracija: " + Convert.ToString(GlobalIterations);
            LabelSolution.Text = "Rješenje: " + (Solution);
        }

        /// <summary>
        /// Fills the four list boxes with tab-separated rows under a header row. The move counter
        /// equals each move's ListMoves position, which is its value in DictionaryMoves, and Greed,
        /// Trail and Total come from the last CalculateGreedAndTrail call.
        /// </summary>
        public void RefreshListBoxes()
        {
            ListBoxAnts.Items.Clear();
            ListBoxAnts.Items.Add("Indeks".PadRight(5, ' ') + "\t" + "Čvor".PadRight(5, ' ') + "\t" + "Boja".PadRight(5, ' ') + "\t");
            foreach (Ant a in ListAnts)
            {
                ListBoxAnts.Items.Add(Convert.ToString(a.Index).PadRight(5, ' ') + "\t" + Convert.ToString(a.Position).PadRight(5, ' ') + "\t" + Convert.ToString(a.Color).PadRight(5, ' ') + "\t");
            }

            ListBoxMove.Items.Clear();
            ListBoxMove.Items.Add("Indeks".PadRight(5, ' ') + "\t" + "Čvor1".PadRight(5, ' ') + "\t" + "Boja1".PadRight(5, ' ') + "\t" + "Čvor2".PadRight(5, ' ') + "\t" +
                "Boja2".PadRight(5, ' ') + "\t" + "Pohlepa".PadRight(5, ' ') + "\t" + "Trag".PadRight(5, ' ') + "\t" + "Ukupno".PadRight(5, ' ') + "\t");
            int varCounter = 0;
            foreach (Move a in ListMoves)
            {
                ListBoxMove.Items.Add(Convert.ToString(varCounter++).PadRight(5, ' ') + "\t" + Convert.ToString(a.VertexS).PadRight(5, ' ') + "\t" + Convert.ToString(a.ColorS).PadRight(5, ' ') + "\t" +
                    Convert.ToString(a.VertexE).PadRight(5, ' ') + "\t" + Convert.ToString(a.ColorE).PadRight(5, ' ') + "\t" + Convert.ToString(a.Greed).PadRight(5, ' ') + "\t" +
                    Convert.ToString(a.Trail).PadRight(5, ' ') + "\t" + Convert.ToString(a.Total).PadRight(5, ' ') + "\t");
            }

            ListBoxVertices.Items.Clear();
            ListBoxVertices.Items.Add("Indeks".PadRight(5, ' ') + "\t" + "Boja".PadRight(5, ' ') + "\t" + "Saturacija".PadRight(5, ' ') + "\t");
            foreach (Vertex a in ListVertices)
            {
                ListBoxVertices.Items.Add(Convert.ToString(a.Index).PadRight(5, ' ') + "\t" + Convert.ToString(a.Color).PadRight(5, ' ') + "\t" + Convert.ToString(a.Saturation).PadRight(5, ' ') + "\t");
            }

            ListBoxEdges.Items.Clear();
            ListBoxEdges.Items.Add("Indeks".PadRight(5, ' ') + "\t" + "Čvor1".PadRight(5, ' ') + "\t" + "Čvor2".PadRight(5, ' ') + "\t");
            foreach (Edge a in ListEdges)
            {
                ListBoxEdges.Items.Add(Convert.ToString(a.Index).PadRight(5, ' ') + "\t" + Convert.ToString(a.VertexS).PadRight(5, ' ') + "\t" + Convert.ToString(a.VertexE).PadRight(5, ' ') + "\t");
            }
        }

        /// <summary>
        /// A cancelled dialog changes nothing; otherwise the chosen file becomes the input and
        /// everything is rebuilt.
        /// </summary>
        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (OpenFileInput.ShowDialog() != DialogResult.OK) return;
            PathInput = OpenFileInput.FileName;
            Algorithm_Init();
            Initialized = true;
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void postaviDefaultToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (OpenFileInput.ShowDialog() != DialogResult.OK) return;
            String VarSource = OpenFileInput.FileName;
            // The chosen file is copied over ".\\vertices.txt", which becomes the input path. It is
            // read first, so choosing ".\\vertices.txt" itself does not lose it.
            byte[] VarData = File.ReadAllBytes(VarSource);
            File.Delete(".\\vertices.txt");
            File.WriteAllBytes(".\\vertices.txt", VarData);
            PathInput = ".\\vertices.txt";
            Algorithm_Init();
            Initialized = true;
        }

        /// <summary>
        /// RunACO reads only the check mark to decide whether to redraw after every step.
        /// </summary>
        private void prikažiKorakeIzmeđuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            prikažiKorakeIzmeđuToolStripMenuItem.Checked = !prikažiKorakeIzmeđuToolStripMenuItem.Checked;
        }

        private void varToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Hides both overlays so the graph drawn by OnPaint is visible, then runs with the count
        /// typed in the menu's text box.
        /// </summary>
        private void pokreniVarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PanelParam.Visible = false;
            parametriToolStripMenuItem1.Checked = false;
            MainTabControl.Visible = false;
            listePodatakaToolStripMenuItem.Checked = false;
            // Text that does not parse falls back to 1, the box's first value.
            if (!Int16.TryParse(varToolStripMenuItem.Text, out _)) varToolStripMenuItem.Text = "1";
            RunACO(Convert.ToInt16(varToolStripMenuItem.Text));
            RefreshListBoxes();
        }

        /// <summary>
        /// Runs with the count from the max iterations box instead.
        /// </summary>
        private void pokreniToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PanelParam.Visible = false;
            parametriToolStripMenuItem1.Checked = false;
            MainTabControl.Visible = false;
            listePodatakaToolStripMenuItem.Checked = false;
            RunACO(Convert.ToInt16(TextBoxMaxIterations.Text));
            RefreshListBoxes();
        }

        /// <summary>
        /// Reloads the input and restarts from a fresh colouring with the step count at 0.
        /// </summary>
        private void resetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Algorithm_Init();
            Initialized = true;
        }

        /// <summary>
        /// Reloads first if a parameter box changed since the last load.
        /// </summary>
        public void RunACO(int VarIterations)
        {
            if (Initialized == false)
            {
                Algorithm_Init();
                Initialized = true;
            }

            // The counter restarts whenever a new best is found. A run therefore ends only after
            // VarIterations iterations in a row without improvement, or when no conflicts remain.
            int VarCounter = 0;
            do
            {
                VarCounter += 1;
                Algorithm_Next();
                // Redraws on every step only when the menu option is checked; otherwise it redraws
                // only when the counter reaches the limit or no conflict is left.
                if (prikažiKorakeIzmeđuToolStripMenuItem.Checked || VarCounter == VarIterations || Conflict == 0)
                {
                    RefreshDisplay();
                    Refresh();
                }
                if (ResetIterations)
                {
                    ResetIterations = false;
                    VarCounter = 0;
                }
            } while (Conflict > 0 && VarCounter < VarIterations);
        }

        /// <summary>
        /// Shows or hides the solution text in the status strip.
        /// </summary>
        private void tekstualnoRješenjeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tekstualnoRješenjeToolStripMenuItem.Checked = !tekstualnoRješenjeToolStripMenuItem.Checked;
            LabelSolution.Visible = !LabelSolution.Visible;
        }

        /// <summary>
        /// Saves the best colouring, not the current one, to PathSolution.
        /// </summary>
        private void spremiRješenjeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveSolution(PathSolution);
        }

        private void parametriToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            parametriToolStripMenuItem1.Checked = !parametriToolStripMenuItem1.Checked;
            PanelParam.Visible = !PanelParam.Visible;
            PanelParam.BringToFront();
        }

        /// <summary>
        /// Negative or NaN values become 0, and text that does not parse is restored from Alpha,
        /// the value last read by LoadData. Assigning Text here fires this handler again, which
        /// then finds a valid value.
        /// </summary>
        private void TextBoxAlpha_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (!(Convert.ToDouble(TextBoxAlpha.Text) >= 0)) TextBoxAlpha.Text = "0";
            }
            catch
            {
                TextBoxAlpha.Text = Convert.ToString(Alpha);
            }
            // Any edit, valid or not, makes RunACO reload with the new values.
            Initialized = false;
        }

        /// <summary>
        /// Same rules as for alpha, restoring unparseable text from Beta.
        /// </summary>
        private void TextBoxBeta_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (!(Convert.ToDouble(TextBoxBeta.Text) >= 0)) TextBoxBeta.Text = "0";
            }
            catch
            {
                TextBoxBeta.Text = Convert.ToString(Beta);
            }
            Initialized = false;
        }

        /// <summary>
        /// Negative values become 0, and text that does not parse becomes 1.
        /// </summary>
        private void TextBoxEvaporation_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (!(Convert.ToDouble(TextBoxEvaporation.Text) >= 0)) TextBoxEvaporation.Text = "0";
            }
            catch
            {
                // Decimal values are written in the current culture, as Convert.ToDouble reads them.
                TextBoxEvaporation.Text = Convert.ToString(1.0);
            }
            Initialized = false;
        }

        /// <summary>
        /// Tabu intervals: negative values become 0, and text that is not a valid Int16 becomes 1.
        /// </summary>
        private void TextBoxCycle_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToInt16(TextBoxCycle.Text) < 0) TextBoxCycle.Text = "0";
            }
            catch
            {
                TextBoxCycle.Text = "1";
            }
            Initialized = false;
        }

        /// <summary>
        /// A colour count below 1 becomes 1, as does text that is not a valid Int16.
        /// </summary>
        private void TextBoxColors_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (!(Convert.ToInt16(TextBoxColors.Text) > 0)) TextBoxColors.Text = "1";
            }
            catch
            {
                TextBoxColors.Text = "1";
            }
            Initialized = false;
        }

        /// <summary>
        /// Values below 1 become 1; text that is not a valid Int16, including numbers above 32767,
        /// becomes 100.
        /// </summary>
        private void TextBoxMaxIterations_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (!(Convert.ToInt16(TextBoxMaxIterations.Text) > 0)) TextBoxMaxIterations.Text = "1";
            }
            catch
            {
                TextBoxMaxIterations.Text = "100";
            }
            Initialized = false;
        }

        /// <summary>
        /// Restores the default parameters. Each assignment fires its handler and clears
        /// Initialized, so the next run reloads with them.
        /// </summary>
        private void parametriToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TextBoxAlpha.Text = "3";
            TextBoxBeta.Text = "5";
            TextBoxCycle.Text = "3";
            TextBoxEvaporation.Text = Convert.ToString(0.9);
            TextBoxMaxIterations.Text = "1000";
            TextBoxColors.Text = "3";
        }

        /// <summary>
        /// Refreshes the lists before toggling so they show current data when opened.
        /// </summary>
        private void listePodatakaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RefreshListBoxes();
            listePodatakaToolStripMenuItem.Checked = !listePodatakaToolStripMenuItem.Checked;
            MainTabControl.Visible = !MainTabControl.Visible;
            MainTabControl.BringToFront();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the menus, the status strip and three overlays that share the same bounds at (16,
        /// 36), 517 by 381: the hidden MainPicture, the parameter panel and the list tabs, the last
        /// two hidden at start. Each box's Text is set before its TextChanged handler is attached,
        /// so these starting values do not run the handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.MainPicture = new System.Windows.Forms.PictureBox();
            this.MainMenuStrip = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.postaviDefaultToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.spremiRješenjeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.izvođenjeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pokreniToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pokreniVarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.varToolStripMenuItem = new System.Windows.Forms.ToolStripTextBox();
            this.parametriToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.resetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.prikazToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.prikažiKorakeIzmeđuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tekstualnoRješenjeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.parametriToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.listePodatakaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MainToolStrip = new System.Windows.Forms.ToolStrip();
            this.LabelConflicts = new System.Windows.Forms.ToolStripLabel();
            this.LabelIterations = new System.Windows.Forms.ToolStripLabel();
            this.LabelSolution = new System.Windows.Forms.ToolStripLabel();
            this.OpenFileInput = new System.Windows.Forms.OpenFileDialog();
            this.PanelParam = new System.Windows.Forms.Panel();
            this.LabelEvaporation = new System.Windows.Forms.Label();
            this.TextBoxEvaporation = new System.Windows.Forms.TextBox();
            this.LabelColors = new System.Windows.Forms.Label();
            this.TextBoxColors = new System.Windows.Forms.TextBox();
            this.LabelMaxIterations = new System.Windows.Forms.Label();
            this.TextBoxMaxIterations = new System.Windows.Forms.TextBox();
            this.LabelCycle = new System.Windows.Forms.Label();
            this.TextBoxCycle = new System.Windows.Forms.TextBox();
            this.LabelBeta = new System.Windows.Forms.Label();
            this.TextBoxBeta = new System.Windows.Forms.TextBox();
            this.LabelAlpha = new System.Windows.Forms.Label();
            this.TextBoxAlpha = new System.Windows.Forms.TextBox();
            this.MainTabControl = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.ListBoxVertices = new System.Windows.Forms.ListBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.ListBoxEdges = new System.Windows.Forms.ListBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.ListBoxAnts = new System.Windows.Forms.ListBox();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.ListBoxMove = new System.Windows.Forms.ListBox();
            ((System.ComponentModel.ISupportInitialize)(this.MainPicture)).BeginInit();
            this.MainMenuStrip.SuspendLayout();
            this.MainToolStrip.SuspendLayout();
            this.PanelParam.SuspendLayout();
            this.MainTabControl.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.SuspendLayout();
            // 
            // MainPicture
            // 
            this.MainPicture.Location = new System.Drawing.Point(16, 36);
            this.MainPicture.Name = "MainPicture";
            this.MainPicture.Size = new System.Drawing.Size(517, 381);
            this.MainPicture.TabIndex = 46;
            this.MainPicture.TabStop = false;
            this.MainPicture.Visible = false;
            // 
            // MainMenuStrip
            // 
            this.MainMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.izvođenjeToolStripMenuItem,
            this.prikazToolStripMenuItem});
            this.MainMenuStrip.Location = new System.Drawing.Point(0, 0);
            this.MainMenuStrip.Name = "MainMenuStrip";
            this.MainMenuStrip.Size = new System.Drawing.Size(549, 24);
            this.MainMenuStrip.TabIndex = 54;
            this.MainMenuStrip.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openToolStripMenuItem,
            this.postaviDefaultToolStripMenuItem,
            this.spremiRješenjeToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(63, 20);
            this.fileToolStripMenuItem.Text = "Datoteka";
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.Size = new System.Drawing.Size(159, 22);
            this.openToolStripMenuItem.Text = "Otvori";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
            // 
            // postaviDefaultToolStripMenuItem
            // 
            this.postaviDefaultToolStripMenuItem.Name = "postaviDefaultToolStripMenuItem";
            this.postaviDefaultToolStripMenuItem.Size = new System.Drawing.Size(159, 22);
            this.postaviDefaultToolStripMenuItem.Text = "Postavi default";
            this.postaviDefaultToolStripMenuItem.Click += new System.EventHandler(this.postaviDefaultToolStripMenuItem_Click);
            // 
            // spremiRješenjeToolStripMenuItem
            // 
            this.spremiRješenjeToolStripMenuItem.Name = "spremiRješenjeToolStripMenuItem";
            this.spremiRješenjeToolStripMenuItem.Size = new System.Drawing.Size(159, 22);
            this.spremiRješenjeToolStripMenuItem.Text = "Spremi rješenje";
            this.spremiRješenjeToolStripMenuItem.Click += new System.EventHandler(this.spremiRješenjeToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(159, 22);
            this.exitToolStripMenuItem.Text = "Izlaz";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // izvođenjeToolStripMenuItem
            // 
            this.izvođenjeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pokreniToolStripMenuItem,
            this.pokreniVarToolStripMenuItem,
            this.parametriToolStripMenuItem,
            this.resetToolStripMenuItem});
            this.izvođenjeToolStripMenuItem.Name = "izvođenjeToolStripMenuItem";
            this.izvođenjeToolStripMenuItem.Size = new System.Drawing.Size(67, 20);
            this.izvođenjeToolStripMenuItem.Text = "Izvođenje";
            // 
            // pokreniToolStripMenuItem
            // 
            this.pokreniToolStripMenuItem.Name = "pokreniToolStripMenuItem";
            this.pokreniToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.pokreniToolStripMenuItem.Text = "Pokreni (Max)";
            this.pokreniToolStripMenuItem.Click += new System.EventHandler(this.pokreniToolStripMenuItem_Click);
            // 
            // pokreniVarToolStripMenuItem
            // 
            this.pokreniVarToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.varToolStripMenuItem});
            this.pokreniVarToolStripMenuItem.Name = "pokreniVarToolStripMenuItem";
            this.pokreniVarToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.pokreniVarToolStripMenuItem.Text = "Pokreni (Var)";
            this.pokreniVarToolStripMenuItem.Click += new System.EventHandler(this.pokreniVarToolStripMenuItem_Click);
            // 
            // varToolStripMenuItem
            // 
            this.varToolStripMenuItem.Name = "varToolStripMenuItem";
            this.varToolStripMenuItem.Size = new System.Drawing.Size(51, 21);
            this.varToolStripMenuItem.Text = "1";
            this.varToolStripMenuItem.Click += new System.EventHandler(this.varToolStripMenuItem_Click);
            // 
            // parametriToolStripMenuItem
            // 
            this.parametriToolStripMenuItem.Name = "parametriToolStripMenuItem";
            this.parametriToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.parametriToolStripMenuItem.Text = "Default parametri";
            this.parametriToolStripMenuItem.Click += new System.EventHandler(this.parametriToolStripMenuItem_Click);
            // 
            // resetToolStripMenuItem
            // 
            this.resetToolStripMenuItem.Name = "resetToolStripMenuItem";
            this.resetToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.resetToolStripMenuItem.Text = "Reset";
            this.resetToolStripMenuItem.Click += new System.EventHandler(this.resetToolStripMenuItem_Click);
            // 
            // prikazToolStripMenuItem
            // 
            this.prikazToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.prikažiKorakeIzmeđuToolStripMenuItem,
            this.tekstualnoRješenjeToolStripMenuItem,
            this.parametriToolStripMenuItem1,
            this.listePodatakaToolStripMenuItem});
            this.prikazToolStripMenuItem.Name = "prikazToolStripMenuItem";
            this.prikazToolStripMenuItem.Size = new System.Drawing.Size(47, 20);
            this.prikazToolStripMenuItem.Text = "Prikaz";
            // 
            // prikažiKorakeIzmeđuToolStripMenuItem
            // 
            this.prikažiKorakeIzmeđuToolStripMenuItem.Name = "prikažiKorakeIzmeđuToolStripMenuItem";
            this.prikažiKorakeIzmeđuToolStripMenuItem.Size = new System.Drawing.Size(222, 22);
            this.prikažiKorakeIzmeđuToolStripMenuItem.Text = "Prikaz grafa u međukoracima";
            this.prikažiKorakeIzmeđuToolStripMenuItem.Click += new System.EventHandler(this.prikažiKorakeIzmeđuToolStripMenuItem_Click);
            // 
            // tekstualnoRješenjeToolStripMenuItem
            // 
            this.tekstualnoRješenjeToolStripMenuItem.Name = "tekstualnoRješenjeToolStripMenuItem";
            this.tekstualnoRješenjeToolStripMenuItem.Size = new System.Drawing.Size(222, 22);
            this.tekstualnoRješenjeToolStripMenuItem.Text = "Tekstualno rješenje";
            this.tekstualnoRješenjeToolStripMenuItem.Click += new System.EventHandler(this.tekstualnoRješenjeToolStripMenuItem_Click);
            // 
            // parametriToolStripMenuItem1
            // 
            this.parametriToolStripMenuItem1.Name = "parametriToolStripMenuItem1";
            this.parametriToolStripMenuItem1.Size = new System.Drawing.Size(222, 22);
            this.parametriToolStripMenuItem1.Text = "Parametri";
            this.parametriToolStripMenuItem1.Click += new System.EventHandler(this.parametriToolStripMenuItem1_Click);
            // 
            // listePodatakaToolStripMenuItem
            // 
            this.listePodatakaToolStripMenuItem.Name = "listePodatakaToolStripMenuItem";
            this.listePodatakaToolStripMenuItem.Size = new System.Drawing.Size(222, 22);
            this.listePodatakaToolStripMenuItem.Text = "Liste podataka";
            this.listePodatakaToolStripMenuItem.Click += new System.EventHandler(this.listePodatakaToolStripMenuItem_Click);
            // 
            // MainToolStrip
            // 
            this.MainToolStrip.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.MainToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.LabelConflicts,
            this.LabelIterations,
            this.LabelSolution});
            this.MainToolStrip.Location = new System.Drawing.Point(0, 427);
            this.MainToolStrip.Name = "MainToolStrip";
            this.MainToolStrip.Size = new System.Drawing.Size(549, 25);
            this.MainToolStrip.TabIndex = 55;
            this.MainToolStrip.Text = "toolStrip1";
            // 
            // LabelConflicts
            // 
            this.LabelConflicts.Name = "LabelConflicts";
            this.LabelConflicts.Size = new System.Drawing.Size(96, 22);
            this.LabelConflicts.Text = "Ukupno konflikata:";
            // 
            // LabelIterations
            // 
            this.LabelIterations.Name = "LabelIterations";
            this.LabelIterations.Size = new System.Drawing.Size(88, 22);
            this.LabelIterations.Text = "Ukupno iteracija:";
            // 
            // LabelSolution
            // 
            this.LabelSolution.Name = "LabelSolution";
            this.LabelSolution.Size = new System.Drawing.Size(53, 22);
            this.LabelSolution.Text = "Rješenje:";
            this.LabelSolution.Visible = false;
            // 
            // OpenFileInput
            // 
            this.OpenFileInput.FileName = "Vertices";
            this.OpenFileInput.Title = "Otvori čvorove (vertices)";
            // 
            // PanelParam
            // 
            this.PanelParam.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.PanelParam.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PanelParam.Controls.Add(this.LabelEvaporation);
            this.PanelParam.Controls.Add(this.TextBoxEvaporation);
            this.PanelParam.Controls.Add(this.LabelColors);
            this.PanelParam.Controls.Add(this.TextBoxColors);
            this.PanelParam.Controls.Add(this.LabelMaxIterations);
            this.PanelParam.Controls.Add(this.TextBoxMaxIterations);
            this.PanelParam.Controls.Add(this.LabelCycle);
            this.PanelParam.Controls.Add(this.TextBoxCycle);
            this.PanelParam.Controls.Add(this.LabelBeta);
            this.PanelParam.Controls.Add(this.TextBoxBeta);
            this.PanelParam.Controls.Add(this.LabelAlpha);
            this.PanelParam.Controls.Add(this.TextBoxAlpha);
            this.PanelParam.Location = new System.Drawing.Point(16, 36);
            this.PanelParam.Name = "PanelParam";
            this.PanelParam.Size = new System.Drawing.Size(517, 381);
            this.PanelParam.TabIndex = 56;
            this.PanelParam.Visible = false;
            // 
            // LabelEvaporation
            // 
            this.LabelEvaporation.AutoSize = true;
            this.LabelEvaporation.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LabelEvaporation.Location = new System.Drawing.Point(119, 179);
            this.LabelEvaporation.Name = "LabelEvaporation";
            this.LabelEvaporation.Size = new System.Drawing.Size(32, 24);
            this.LabelEvaporation.TabIndex = 69;
            this.LabelEvaporation.Text = "ro:";
            // 
            // TextBoxEvaporation
            // 
            this.TextBoxEvaporation.Location = new System.Drawing.Point(191, 183);
            this.TextBoxEvaporation.Name = "TextBoxEvaporation";
            this.TextBoxEvaporation.Size = new System.Drawing.Size(33, 20);
            this.TextBoxEvaporation.TabIndex = 68;
            this.TextBoxEvaporation.Text = Convert.ToString(0.90);
            this.TextBoxEvaporation.TextChanged += new System.EventHandler(this.TextBoxEvaporation_TextChanged);
            // 
            // LabelColors
            // 
            this.LabelColors.AutoSize = true;
            this.LabelColors.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LabelColors.Location = new System.Drawing.Point(119, 212);
            this.LabelColors.Name = "LabelColors";
            this.LabelColors.Size = new System.Drawing.Size(52, 24);
            this.LabelColors.TabIndex = 67;
            this.LabelColors.Text = "boje:";
            // 
            // TextBoxColors
            // 
            this.TextBoxColors.Location = new System.Drawing.Point(191, 216);
            this.TextBoxColors.Name = "TextBoxColors";
            this.TextBoxColors.Size = new System.Drawing.Size(33, 20);
            this.TextBoxColors.TabIndex = 66;
            this.TextBoxColors.Text = "3";
            this.TextBoxColors.TextChanged += new System.EventHandler(this.TextBoxColors_TextChanged);
            // 
            // LabelMaxIterations
            // 
            this.LabelMaxIterations.AutoSize = true;
            this.LabelMaxIterations.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LabelMaxIterations.Location = new System.Drawing.Point(239, 212);
            this.LabelMaxIterations.Name = "LabelMaxIterations";
            this.LabelMaxIterations.Size = new System.Drawing.Size(120, 24);
            this.LabelMaxIterations.TabIndex = 65;
            this.LabelMaxIterations.Text = "max iteracije:";
            // 
            // TextBoxMaxIterations
            // 
            this.TextBoxMaxIterations.Location = new System.Drawing.Point(365, 216);
            this.TextBoxMaxIterations.Name = "TextBoxMaxIterations";
            this.TextBoxMaxIterations.Size = new System.Drawing.Size(33, 20);
            this.TextBoxMaxIterations.TabIndex = 64;
            this.TextBoxMaxIterations.Text = "1000";
            this.TextBoxMaxIterations.TextChanged += new System.EventHandler(this.TextBoxMaxIterations_TextChanged);
            // 
            // LabelCycle
            // 
            this.LabelCycle.AutoSize = true;
            this.LabelCycle.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LabelCycle.Location = new System.Drawing.Point(239, 179);
            this.LabelCycle.Name = "LabelCycle";
            this.LabelCycle.Size = new System.Drawing.Size(66, 24);
            this.LabelCycle.TabIndex = 63;
            this.LabelCycle.Text = "ciklusi:";
            // 
            // TextBoxCycle
            // 
            this.TextBoxCycle.Location = new System.Drawing.Point(365, 183);
            this.TextBoxCycle.Name = "TextBoxCycle";
            this.TextBoxCycle.Size = new System.Drawing.Size(33, 20);
            this.TextBoxCycle.TabIndex = 62;
            this.TextBoxCycle.Text = "3";
            this.TextBoxCycle.TextChanged += new System.EventHandler(this.TextBoxCycle_TextChanged);
            // 
            // LabelBeta
            // 
            this.LabelBeta.AutoSize = true;
            this.LabelBeta.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LabelBeta.Location = new System.Drawing.Point(239, 144);
            this.LabelBeta.Name = "LabelBeta";
            this.LabelBeta.Size = new System.Drawing.Size(51, 24);
            this.LabelBeta.TabIndex = 61;
            this.LabelBeta.Text = "beta:";
            // 
            // TextBoxBeta
            // 
            this.TextBoxBeta.Location = new System.Drawing.Point(365, 148);
            this.TextBoxBeta.Name = "TextBoxBeta";
            this.TextBoxBeta.Size = new System.Drawing.Size(33, 20);
            this.TextBoxBeta.TabIndex = 60;
            this.TextBoxBeta.Text = "5";
            this.TextBoxBeta.TextChanged += new System.EventHandler(this.TextBoxBeta_TextChanged);
            // 
            // LabelAlpha
            // 
            this.LabelAlpha.AutoSize = true;
            this.LabelAlpha.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LabelAlpha.Location = new System.Drawing.Point(119, 145);
            this.LabelAlpha.Name = "LabelAlpha";
            this.LabelAlpha.Size = new System.Drawing.Size(43, 24);
            this.LabelAlpha.TabIndex = 59;
            this.LabelAlpha.Text = "alfa:";
            // 
            // TextBoxAlpha
            // 
            this.TextBoxAlpha.Location = new System.Drawing.Point(191, 149);
            this.TextBoxAlpha.Name = "TextBoxAlpha";
            this.TextBoxAlpha.Size = new System.Drawing.Size(33, 20);
            this.TextBoxAlpha.TabIndex = 58;
            this.TextBoxAlpha.Text = "1";
            this.TextBoxAlpha.TextChanged += new System.EventHandler(this.TextBoxAlpha_TextChanged);
            // 
            // MainTabControl
            // 
            this.MainTabControl.Controls.Add(this.tabPage1);
            this.MainTabControl.Controls.Add(this.tabPage2);
            this.MainTabControl.Controls.Add(this.tabPage3);
            this.MainTabControl.Controls.Add(this.tabPage4);
            this.MainTabControl.Location = new System.Drawing.Point(16, 36);
            this.MainTabControl.Name = "MainTabControl";
            this.MainTabControl.SelectedIndex = 0;
            this.MainTabControl.Size = new System.Drawing.Size(517, 381);
            this.MainTabControl.TabIndex = 57;
            this.MainTabControl.Visible = false;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.ListBoxVertices);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(509, 355);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Čvorovi";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // ListBoxVertices
            // 
            this.ListBoxVertices.FormattingEnabled = true;
            this.ListBoxVertices.HorizontalScrollbar = true;
            this.ListBoxVertices.Location = new System.Drawing.Point(4, 6);
            this.ListBoxVertices.Name = "ListBoxVertices";
            this.ListBoxVertices.Size = new System.Drawing.Size(500, 342);
            this.ListBoxVertices.TabIndex = 61;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.ListBoxEdges);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(509, 355);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Rubovi";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // ListBoxEdges
            // 
            this.ListBoxEdges.FormattingEnabled = true;
            this.ListBoxEdges.HorizontalScrollbar = true;
            this.ListBoxEdges.Location = new System.Drawing.Point(4, 6);
            this.ListBoxEdges.Name = "ListBoxEdges";
            this.ListBoxEdges.Size = new System.Drawing.Size(500, 342);
            this.ListBoxEdges.TabIndex = 60;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.ListBoxAnts);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(509, 355);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Mravi";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // ListBoxAnts
            // 
            this.ListBoxAnts.FormattingEnabled = true;
            this.ListBoxAnts.HorizontalScrollbar = true;
            this.ListBoxAnts.Location = new System.Drawing.Point(4, 6);
            this.ListBoxAnts.Name = "ListBoxAnts";
            this.ListBoxAnts.Size = new System.Drawing.Size(500, 342);
            this.ListBoxAnts.TabIndex = 59;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.ListBoxMove);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(509, 355);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Pokreti";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // ListBoxMove
            // 
            this.ListBoxMove.FormattingEnabled = true;
            this.ListBoxMove.HorizontalScrollbar = true;
            this.ListBoxMove.Location = new System.Drawing.Point(4, 6);
            this.ListBoxMove.Name = "ListBoxMove";
            this.ListBoxMove.Size = new System.Drawing.Size(500, 342);
            this.ListBoxMove.TabIndex = 50;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(549, 452);
            this.Controls.Add(this.PanelParam);
            this.Controls.Add(this.MainToolStrip);
            this.Controls.Add(this.MainPicture);
            this.Controls.Add(this.MainMenuStrip);
            this.Controls.Add(this.MainTabControl);
            this.Name = "MainForm";
            this.Text = "ACO GCP";
            this.Load += new System.EventHandler(this.MainForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.MainPicture)).EndInit();
            this.MainMenuStrip.ResumeLayout(false);
            this.MainMenuStrip.PerformLayout();
            this.MainToolStrip.ResumeLayout(false);
            this.MainToolStrip.PerformLayout();
            this.PanelParam.ResumeLayout(false);
            this.PanelParam.PerformLayout();
            this.MainTabControl.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
