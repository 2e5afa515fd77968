/*
 * Samples a steel stress-strain curve for the grade typed in steelGradeBox, then shows the samples
 * as a chart series that starts at the origin and as strain/stress rows in resultsGrid.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Windows.Forms.DataVisualization.Charting;
using System.Linq;

namespace ProjectAnalysis.posttension.forms
{
    public partial class FormNonlinear : Form
    {

        private void PlotStressStrain()
        {
            string fyText = steelGradeBox.Text;
            double eps = 0.0001;
            List<double> epss = new List<double>();
            List<double> fss = new List<double>();
            bool cncFlag = false;
            // Strain starts at 0.0001 and grows by 0.0001 per pass, and the limit is tested only
            // after adding, so sampling stops once the strain passes 0.08, giving roughly 800
            // points.
            while (true)
            {
                // cncFlag is overwritten on each call and never read afterwards.
                double fs = performance.CSteelSigmaStrainDiagram.getfs(eps, fyText, out cncFlag);
                epss.Add(eps);
                fss.Add(fs);
                eps = eps + 0.0001;
                if (eps > 0.08) break;
            }
            // Clearing both outputs first keeps a repeat call from adding a second curve.
            stressChart.Series[0].Points.Clear();
            resultsGrid.Rows.Clear();

            stressChart.Series[0].Name = AppResources.StringTable.GetString(405122);
            stressChart.ChartAreas[0].AxisX.Title = AppResources.StringTable.GetString(405152);
            stressChart.ChartAreas[0].AxisY.Title = AppResources.StringTable.GetString(405168);

            stressChart.ChartAreas[0].AxisX.Minimum = 0;
            stressChart.ChartAreas[0].AxisY.Minimum = 0;
            // The origin is plotted by hand because sampling starts above zero, so the grid gets
            // no zero row.
            stressChart.Series[0].Points.AddXY(0, 0);

            for (int i = 0; i < fss.Count(); i++)
            {
                String[] row = new String[] { epss[i].ToString(), fss[i].ToString() };
                resultsGrid.Rows.Add(row);
                stressChart.Series[0].Points.AddXY(epss[i], fss[i]);
            }
        }
    }
}
