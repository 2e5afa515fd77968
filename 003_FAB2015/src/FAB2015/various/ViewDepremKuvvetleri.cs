using System;
using System.Collections.Generic;
using BriefFiniteElementNet;

namespace FAB2015.various
{
    /// <summary>
    /// The equivalent seismic forces of the last run per storey level: the sum of the nodal loads
    /// of the EX1 case in X and of the EY1 case in Y at each level (kN), and the storey shears they
    /// add up to from the top down. Opened by the TT console (Seismic forces).
    /// </summary>
    public class ViewDepremKuvvetleri : ResultTableForm
    {
        /// <summary>Fills the table from the loads the last run placed on the model.</summary>
        public ViewDepremKuvvetleri()
            : base("Z (m)", "Fx EX (kN)", "Fy EY (kN)", "Vx (kN)", "Vy (kN)")
        {
            Text = "Seismic forces";
            Model model = ProjectGlobal.model;
            if (model == null) return;
            SortedDictionary<double, double[]> levels = new SortedDictionary<double, double[]>();
            foreach (Node n in model.Nodes)
                foreach (NodalLoad l in n.Loads)
                {
                    bool ex = l.Case == ProjectGlobal.caseEX1, ey = l.Case == ProjectGlobal.caseEY1;
                    if (!ex && !ey) continue;
                    double z = Math.Round(n.Location.Z, 3);
                    double[] f;
                    if (!levels.TryGetValue(z, out f)) { f = new double[2]; levels.Add(z, f); }
                    if (ex) f[0] += l.Force.Fx;
                    if (ey) f[1] += l.Force.Fy;
                }
            List<double> zs = new List<double>(levels.Keys);
            double vx = 0, vy = 0;
            List<object[]> rows = new List<object[]>();
            for (int i = zs.Count - 1; i >= 0; i--)
            {
                double[] f = levels[zs[i]];
                vx += f[0];
                vy += f[1];
                rows.Insert(0, new object[] { R(zs[i], 3), R(f[0] / 1000, 2), R(f[1] / 1000, 2), R(vx / 1000, 2), R(vy / 1000, 2) });
            }
            foreach (object[] r in rows) table.Rows.Add(r);
        }
    }
}
