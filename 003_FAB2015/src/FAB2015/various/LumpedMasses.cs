using System.Collections;
using System.Collections.Generic;

namespace FAB2015.various
{
    /// <summary>
    /// The seismic weights and masses of the last run: per storey level (realFloors) its weight
    /// wi and mass mi as findW_mi left them, their totals, then the lumped mass of each column top
    /// node (hashKolonLumpedMass). Opened by the TT console (Masses).
    /// </summary>
    public class LumpedMasses : ResultTableForm
    {
        /// <summary>Fills the table from the last run.</summary>
        public LumpedMasses()
            : base("Level / node", "Z (m)", "W", "m")
        {
            Text = "Masses";
            double sw = 0, sm = 0;
            int count = ProjectGlobal.realFloors == null ? 0 : ProjectGlobal.realFloors.Count;
            for (int i = 0; i < count; i++)
            {
                double w = ProjectGlobal.wi != null && i < ProjectGlobal.wi.Count ? ProjectGlobal.wi[i] : 0;
                double m = ProjectGlobal.mi != null && i < ProjectGlobal.mi.Count ? ProjectGlobal.mi[i] : 0;
                sw += w;
                sm += m;
                table.Rows.Add((i + 1).ToString(), R(ProjectGlobal.realFloors[i], 3), R(w, 3), R(m, 3));
            }
            if (count > 0) table.Rows.Add("Σ", "", R(sw, 3), R(sm, 3));
            List<string> nodes = new List<string>();
            foreach (DictionaryEntry e in ProjectGlobal.hashKolonLumpedMass) nodes.Add(e.Key.ToString());
            nodes.Sort(System.StringComparer.Ordinal);
            foreach (string n in nodes)
                table.Rows.Add(n, "", "", R(System.Convert.ToDouble(ProjectGlobal.hashKolonLumpedMass[n]), 3));
        }
    }
}
