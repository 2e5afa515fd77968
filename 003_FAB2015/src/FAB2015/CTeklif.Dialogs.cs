using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BriefFiniteElementNet;

namespace FAB2015
{
    /// <summary>
    /// The cost offer window: the rebar take-off per beam and diameter (second tab), the
    /// prestressing strand take-off (third tab) and their totals per section (first tab). Opened by
    /// the main window (OnOfferFormClick) and the TT console (ShowQuotation); it reads the beam
    /// records the designs left in ProjectGlobal.projeMetraj.
    /// </summary>
    public partial class CTeklif : Form
    {
        private System.Windows.Forms.DataGridView mainGrid;
        private System.Windows.Forms.DataGridViewTextBoxColumn mainGridColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn mainGridColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn mainGridColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn mainGridColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn mainGridColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn mainGridColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn mainGridColumn7;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.TabControl tabs;
        private System.Windows.Forms.TabPage mainTab;
        private System.Windows.Forms.LinkLabel mainLeftLink;
        private System.Windows.Forms.LinkLabel mainRightLink;
        private System.Windows.Forms.TabPage secondTab;
        private System.Windows.Forms.Label secondNoteLabel;
        private System.Windows.Forms.LinkLabel secondLeftLink;
        private System.Windows.Forms.LinkLabel secondRightLink;
        private System.Windows.Forms.DataGridView secondGrid;
        private System.Windows.Forms.DataGridViewTextBoxColumn secondGridColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn secondGridColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn secondGridColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn secondGridColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn secondGridColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn secondGridColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn secondGridColumn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn secondGridColumn8;
        private System.Windows.Forms.DataGridViewTextBoxColumn secondGridColumn9;
        private System.Windows.Forms.DataGridViewTextBoxColumn secondGridColumn10;
        private System.Windows.Forms.DataGridViewTextBoxColumn secondGridColumn11;
        private System.Windows.Forms.DataGridViewTextBoxColumn secondGridColumn12;
        private System.Windows.Forms.DataGridViewTextBoxColumn secondGridColumn13;
        private System.Windows.Forms.DataGridViewTextBoxColumn secondGridColumn14;
        private System.Windows.Forms.DataGridViewTextBoxColumn secondGridColumn15;
        private System.Windows.Forms.DataGridViewTextBoxColumn secondGridColumn16;
        private System.Windows.Forms.DataGridViewTextBoxColumn secondGridColumn17;
        private System.Windows.Forms.DataGridViewTextBoxColumn secondGridColumn18;
        private System.Windows.Forms.DataGridViewTextBoxColumn secondGridColumn19;
        private System.Windows.Forms.DataGridViewTextBoxColumn secondGridColumn20;
        private System.Windows.Forms.DataGridViewTextBoxColumn secondGridColumn21;
        private System.Windows.Forms.DataGridViewTextBoxColumn secondGridColumn22;
        private System.Windows.Forms.DataGridViewTextBoxColumn secondGridColumn23;
        private System.Windows.Forms.DataGridViewTextBoxColumn secondGridColumn24;
        private System.Windows.Forms.DataGridViewTextBoxColumn secondGridColumn25;
        private System.Windows.Forms.DataGridViewTextBoxColumn secondGridColumn26;
        private System.Windows.Forms.DataGridViewTextBoxColumn secondGridColumn27;
        private System.Windows.Forms.TabPage thirdTab;
        private System.Windows.Forms.Label thirdNoteLabel;
        private System.Windows.Forms.LinkLabel thirdLeftLink;
        private System.Windows.Forms.LinkLabel thirdRightLink;
        private System.Windows.Forms.DataGridView thirdGrid;
        private System.Windows.Forms.DataGridViewTextBoxColumn thirdGridColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn thirdGridColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn thirdGridColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn thirdGridColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn thirdGridColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn thirdGridColumn6;

        /// <summary>kg of bar per diameter (mm) for the row being built; cleared after each row.</summary>
        public double rebarWeight5, rebarWeight6, rebarWeight8, rebarWeight10, rebarWeight12, rebarWeight14, rebarWeight16, rebarWeight18,
            rebarWeight20, rebarWeight22, rebarWeight24, rebarWeight25, rebarWeight26, rebarWeight28, rebarWeight30, rebarWeight32;

        /// <summary>kg of the eight extra size columns of the rebar table (no beam fills them yet); cleared after each row.</summary>
        public double extraRebarWeight1, extraRebarWeight2, extraRebarWeight3, extraRebarWeight4,
            extraRebarWeight5, extraRebarWeight6, extraRebarWeight7, extraRebarWeight8;

        /// <summary>kg of strand of the 0.375", 0.5" and 0.6" sizes for the strand row being built.</summary>
        public double ogRebarWeightA, ogRebarWeightB, ogRebarWeightC;

        /// <summary>Bar and strand unit weights (kg/m).</summary>
        public CRebarCatalog rebarCatalog;

        /// <summary>Per row key (section or beam): the element labels seen, bar kg and strand kg.</summary>
        private Dictionary<string, HashSet<string>> labelsByKey = new Dictionary<string, HashSet<string>>();
        private Dictionary<string, double> rebarKgByKey = new Dictionary<string, double>();
        private Dictionary<string, double> strandKgByKey = new Dictionary<string, double>();
        private List<string> keyOrder = new List<string>();

        /// <summary>Builds the window and the unit-weight table.</summary>
        public CTeklif()
        {
            rebarCatalog = new CRebarCatalog();
            InitializeComponent();
        }

        /// <summary>
        /// Fills the rebar and strand tables from the secondary, I and TT beam records, then the
        /// totals per section.
        /// </summary>
        private void CTeklif_Load(object sender, EventArgs e)
        {
            if (ProjectGlobal.model == null || ProjectGlobal.projeMetraj == null) return;
            secondGrid.Rows.Clear();
            thirdGrid.Rows.Clear();
            labelsByKey.Clear();
            rebarKgByKey.Clear();
            strandKgByKey.Clear();
            keyOrder.Clear();
            if (ProjectGlobal.projeMetraj.dkirişler != null) TaliKirisDONATI();
            if (ProjectGlobal.projeMetraj.ikirişler != null) IKirisDONATI();
            if (ProjectGlobal.projeMetraj.ttkirişler != null) TTKirisDONATI();
            fillSummary();
        }

        /// <summary>Clicking the totals tab recomputes its table from the rows of the other two.</summary>
        private void mainTab_Click(object sender, EventArgs e)
        {
            fillSummary();
        }

        /// <summary>The left links save their tab's table as PDF; the right links (hidden texts, and no first-commit line says what they write) do nothing.</summary>
        private void mainLeftLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            TTPLAKKONSOL.ExportGridToPdf(mainGrid, saveFileDialog, mainTab.Text);
        }

        private void mainRightLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }

        private void secondLeftLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            TTPLAKKONSOL.ExportGridToPdf(secondGrid, saveFileDialog, secondTab.Text);
        }

        private void secondRightLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }

        private void thirdLeftLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            TTPLAKKONSOL.ExportGridToPdf(thirdGrid, saveFileDialog, thirdTab.Text);
        }

        private void thirdRightLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }

        /// <summary>kg shown with two decimals; zero shows as an empty cell.</summary>
        private static string kg(double w)
        {
            return w == 0 ? "" : Math.Round(w, 2).ToString();
        }

        private void note(string userLabel, string key, double rebarKg, double strandKg)
        {
            key = key ?? "";
            if (!labelsByKey.ContainsKey(key))
            {
                labelsByKey[key] = new HashSet<string>();
                rebarKgByKey[key] = 0;
                strandKgByKey[key] = 0;
                keyOrder.Add(key);
            }
            labelsByKey[key].Add(userLabel ?? "");
            rebarKgByKey[key] += rebarKg;
            strandKgByKey[key] += strandKg;
        }

        /// <summary>
        /// Adds one row to the rebar table: description, element label, key, then kg for each
        /// diameter 5 … 32 and the eight extra columns. The per-diameter weights are then set back to
        /// zero, so the next row carries only what is computed for it (the beam methods write only
        /// the slot of the diameter they meet).
        /// </summary>
        public void addRowDonatıTablo(string description, string userLabel, string key,
            double w5, double w6, double w8, double w10, double w12, double w14, double w16, double w18,
            double w20, double w22, double w24, double w25, double w26, double w28, double w30, double w32,
            double x1, double x2, double x3, double x4, double x5, double x6, double x7, double x8)
        {
            double[] w = new double[] { w5, w6, w8, w10, w12, w14, w16, w18, w20, w22, w24, w25, w26, w28, w30, w32, x1, x2, x3, x4, x5, x6, x7, x8 };
            object[] row = new object[3 + w.Length];
            row[0] = description;
            row[1] = userLabel;
            row[2] = key;
            double total = 0;
            for (int i = 0; i < w.Length; i++)
            {
                row[3 + i] = kg(w[i]);
                total += w[i];
            }
            secondGrid.Rows.Add(row);
            note(userLabel, key, total, 0);
            rebarWeight5 = rebarWeight6 = rebarWeight8 = rebarWeight10 = rebarWeight12 = rebarWeight14 = rebarWeight16 = rebarWeight18 = 0;
            rebarWeight20 = rebarWeight22 = rebarWeight24 = rebarWeight25 = rebarWeight26 = rebarWeight28 = rebarWeight30 = rebarWeight32 = 0;
            extraRebarWeight1 = extraRebarWeight2 = extraRebarWeight3 = extraRebarWeight4 = 0;
            extraRebarWeight5 = extraRebarWeight6 = extraRebarWeight7 = extraRebarWeight8 = 0;
        }

        /// <summary>A blank separator row in the rebar table.</summary>
        public void addRowDonatıTabloEmpty()
        {
            secondGrid.Rows.Add();
        }

        /// <summary>
        /// Adds one row to the strand table: description, element label, key and kg of the 0.375",
        /// 0.5" and 0.6" strands; the three strand weights are then set back to zero.
        /// </summary>
        public void addRowOGTablo(string description, string userLabel, string key, double kgA, double kgB, double kgC)
        {
            thirdGrid.Rows.Add(description, userLabel, key, kg(kgA), kg(kgB), kg(kgC));
            note(userLabel, key, 0, kgA + kgB + kgC);
            ogRebarWeightA = ogRebarWeightB = ogRebarWeightC = 0;
        }

        /// <summary>A blank separator row in the strand table.</summary>
        public void addRowOGEmptyTablo()
        {
            thirdGrid.Rows.Add();
        }

        /// <summary>
        /// Total stirrup length (m) of the I beam with this label: stirrups of the section's full
        /// height hk and web bw less 50 mm cover each, at spacing Sk over an end zone of 2·hk at each
        /// end and at spacing So in between (as the TT beam take-off counts them). Uses etr1, or etr
        /// when etr1 is missing; 0 when the beam or its stirrups are not designed.
        /// </summary>
        public double IKirisStirrupLength(string label)
        {
            if (ProjectGlobal.projeMetraj == null || ProjectGlobal.projeMetraj.ikirişler == null) return 0;
            Element_IKiris beam = ProjectGlobal.projeMetraj.ikirişler[label] as Element_IKiris;
            if (beam == null || beam.sec == null) return 0;
            Etriye etr = beam.etr1 ?? beam.etr;
            if (etr == null) return 0;
            double h = beam.sec.hk;
            double perimeter = ((h - 50.0) + (beam.sec.bw - 50.0)) * 2.0 / 1000.0;
            double endZone = Math.Min(2.0 * h, beam.L / 2.0);
            double count = 0;
            if (etr.Sk > 0) count += 2.0 * endZone / etr.Sk;
            if (etr.So > 0) count += Math.Max(0, beam.L - 2.0 * endZone) / etr.So;
            return count * perimeter;
        }

        /// <summary>
        /// The totals tab: per key (section or beam) the number of elements, kg of bar, kg of
        /// strand, kg of steel in all, kg per element and the share of the whole, with a total row.
        /// </summary>
        private void fillSummary()
        {
            mainGrid.Rows.Clear();
            double allRebar = 0, allStrand = 0;
            int allCount = 0;
            foreach (string key in keyOrder)
            {
                allRebar += rebarKgByKey[key];
                allStrand += strandKgByKey[key];
                allCount += labelsByKey[key].Count;
            }
            double all = allRebar + allStrand;
            foreach (string key in keyOrder)
            {
                int n = labelsByKey[key].Count;
                double steel = rebarKgByKey[key] + strandKgByKey[key];
                mainGrid.Rows.Add(key, n, Math.Round(rebarKgByKey[key], 2), Math.Round(strandKgByKey[key], 2), Math.Round(steel, 2),
                    n > 0 ? Math.Round(steel / n, 2) : 0, all > 0 ? Math.Round(100.0 * steel / all, 1) : 0);
            }
            mainGrid.Rows.Add("Σ", allCount, Math.Round(allRebar, 2), Math.Round(allStrand, 2), Math.Round(all, 2),
                allCount > 0 ? Math.Round(all / allCount, 2) : 0, all > 0 ? 100.0 : 0);
        }
    }
}
