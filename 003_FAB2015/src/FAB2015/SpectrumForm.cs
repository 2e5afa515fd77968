using System;
using System.Drawing;
using System.Windows.Forms;
using FAB2015.tbdy2016;

namespace FAB2015
{
    /// <summary>
    /// The plain spectrum window the spectrum dialogs share: a spectral value (in g) against the
    /// period T, as a table and as a curve, for the project's site (ProjectGlobal.Ss_DD2, S1_DD2,
    /// zeminSınıfı, BKS). Each spectrum window gives its own value of T.
    /// </summary>
    public class SpectrumForm : Form
    {
        protected DataGridView valueGrid;
        private PictureBox plot;
        private double[] periods = new double[0], values = new double[0];

        /// <summary>Builds the empty window: table on the left, curve on the right.</summary>
        public SpectrumForm()
        {
            valueGrid = CDialogKit.NewGrid(true, "T (s)", "S (g)");
            plot = new PictureBox();
            plot.Dock = DockStyle.Fill;
            plot.BackColor = Color.White;
            plot.Paint += new PaintEventHandler(OnPlotPaint);
            plot.Resize += new EventHandler(OnPlotResize);
            SplitContainer split = new SplitContainer();
            split.Dock = DockStyle.Fill;
            split.SplitterDistance = 220;
            split.Panel1.Controls.Add(valueGrid);
            split.Panel2.Controls.Add(plot);
            Controls.Add(split);
            ClientSize = new System.Drawing.Size(900, 520);
            StartPosition = FormStartPosition.CenterParent;
        }

        /// <summary>The site of the project for a given period, as the E8 spectrum class takes it.</summary>
        protected static CDepremYerHareketiPerformance site(double T)
        {
            return SpectrumFormSite.of(T);
        }

        /// <summary>Fills table and curve with value(T) for T from 0 to tMax in steps of dT (s).</summary>
        protected void Tabulate(double tMax, double dT, Func<double, double> value)
        {
            int n = (int)Math.Round(tMax / dT) + 1;
            periods = new double[n];
            values = new double[n];
            valueGrid.Rows.Clear();
            for (int i = 0; i < n; i++)
            {
                periods[i] = i * dT;
                values[i] = value(periods[i]);
                valueGrid.Rows.Add(Math.Round(periods[i], 3), Math.Round(values[i], 4));
            }
            plot.Invalidate();
        }

        private void OnPlotResize(object sender, EventArgs e)
        {
            plot.Invalidate();
        }

        /// <summary>Draws the curve with its axes scaled to the largest period and value.</summary>
        private void OnPlotPaint(object sender, PaintEventArgs e)
        {
            if (periods.Length < 2) return;
            double tMax = periods[periods.Length - 1], vMax = 0;
            foreach (double v in values) if (!double.IsNaN(v) && !double.IsInfinity(v)) vMax = Math.Max(vMax, v);
            if (tMax <= 0 || vMax <= 0) return;
            float left = 50, bottom = plot.Height - 30, right = plot.Width - 20, top = 20;
            Graphics g = e.Graphics;
            g.DrawLine(Pens.Black, left, bottom, right, bottom);
            g.DrawLine(Pens.Black, left, bottom, left, top);
            g.DrawString("T (s) " + Math.Round(tMax, 2), Font, Brushes.Black, right - 80, bottom + 5);
            g.DrawString(Math.Round(vMax, 3) + " g", Font, Brushes.Black, 2, top);
            PointF[] pts = new PointF[periods.Length];
            for (int i = 0; i < periods.Length; i++)
                pts[i] = new PointF(left + (float)(periods[i] / tMax) * (right - left), bottom - (float)(values[i] / vMax) * (bottom - top));
            g.DrawLines(Pens.Blue, pts);
        }
    }

    /// <summary>The project's site for the spectrum windows (TBDY-2018 ground motion level DD-2).</summary>
    public static class SpectrumFormSite
    {
        /// <summary>The E8 spectrum class for the project's Ss, S1, soil class and BKS at period T.</summary>
        public static CDepremYerHareketiPerformance of(double T)
        {
            return new CDepremYerHareketiPerformance(AppResources.StringTable.GetString(19856), ProjectGlobal.Ss_DD2, ProjectGlobal.S1_DD2, ProjectGlobal.zeminSınıfı ?? "", T, 0, ProjectGlobal.BKS);
        }

        /// <summary>The corner period TB = SD1/SDS of the project's site, s.</summary>
        public static double tb()
        {
            return of(0).getTB();
        }
    }
}
