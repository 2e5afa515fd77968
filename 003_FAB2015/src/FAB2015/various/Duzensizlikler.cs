using System.Collections.Generic;

namespace FAB2015.various
{
    /// <summary>
    /// The torsional (A1) irregularity of the last run, TBDY-2018 Table 3.6: for each load case
    /// (EX1, EX2, WX, EY1, EY2, WY) and storey the largest, smallest and mean storey drift and
    /// their ratio ηbi = Δmax/Δmean, as the A1 checks left them; ηbi above 1.2 is an A1
    /// irregularity. Opened by the TT console (Irregularities).
    /// </summary>
    public class Duzensizlikler : ResultTableForm
    {
        /// <summary>Fills the table from the A1 checks of the last run.</summary>
        public Duzensizlikler()
            : base("Case", "Storey", "Δmax", "Δmin", "Δmean", "ηbi", "A1")
        {
            Text = "Irregularities";
            add("EX1", ProjectGlobal.deltaimaxEX1, ProjectGlobal.deltaiminEX1, ProjectGlobal.deltaiortEX1, ProjectGlobal.deltanbiEX1);
            add("EX2", ProjectGlobal.deltaimaxEX2, ProjectGlobal.deltaiminEX2, ProjectGlobal.deltaiortEX2, ProjectGlobal.deltanbiEX2);
            add("WX", ProjectGlobal.deltaimaxWX, ProjectGlobal.deltaiminWX, ProjectGlobal.deltaiortWX, ProjectGlobal.deltanbiWX);
            add("EY1", ProjectGlobal.deltaimaxEY1, ProjectGlobal.deltaiminEY1, ProjectGlobal.deltaiortEY1, ProjectGlobal.deltanbiEY1);
            add("EY2", ProjectGlobal.deltaimaxEY2, ProjectGlobal.deltaiminEY2, ProjectGlobal.deltaiortEY2, ProjectGlobal.deltanbiEY2);
            add("WY", ProjectGlobal.deltaimaxWY, ProjectGlobal.deltaiminWY, ProjectGlobal.deltaiortWY, ProjectGlobal.deltanbiWY);
        }

        private void add(string name, List<double> max, List<double> min, List<double> mean, List<double> nbi)
        {
            if (max == null) return;
            for (int i = 0; i < max.Count; i++)
            {
                double n = nbi != null && i < nbi.Count ? nbi[i] : 0;
                table.Rows.Add(name, (i + 1).ToString(), R(max[i], 5), R(min != null && i < min.Count ? min[i] : 0, 5),
                    R(mean != null && i < mean.Count ? mean[i] : 0, 5), R(n, 3), n > 1.2 ? "+" : "-");
            }
        }
    }
}
