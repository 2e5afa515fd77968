using System.Collections;
using System.Collections.Generic;
using BriefFiniteElementNet;

namespace FAB2015.various
{
    /// <summary>
    /// Node displacements of the last solved run: one row per node and load combination
    /// (ProjectGlobal.hashLoadCombos), translations in mm, rotations in rad. Opened by the TT
    /// console (Displacements).
    /// </summary>
    public class Deplasmanlar : ResultTableForm
    {
        /// <summary>Fills the table from the solved model.</summary>
        public Deplasmanlar()
            : base("Node", "X (m)", "Y (m)", "Z (m)", "Combination", "DX (mm)", "DY (mm)", "DZ (mm)", "RX (rad)", "RY (rad)", "RZ (rad)")
        {
            Text = "Displacements";
            Model model = ProjectGlobal.model;
            if (model == null || model.LastResult == null) return;
            List<string> names = new List<string>();
            foreach (DictionaryEntry c in ProjectGlobal.hashLoadCombos) names.Add(c.Key.ToString());
            names.Sort(System.StringComparer.Ordinal);
            foreach (Node n in model.Nodes)
                foreach (string name in names)
                {
                    LoadCombination combination = ProjectGlobal.hashLoadCombos[name] as LoadCombination;
                    if (combination == null) continue;
                    Displacement d = n.GetNodalDisplacement(combination);
                    table.Rows.Add(n.Label, R(n.Location.X, 3), R(n.Location.Y, 3), R(n.Location.Z, 3), name,
                        R(d.DX * 1000, 3), R(d.DY * 1000, 3), R(d.DZ * 1000, 3), R(d.RX, 6), R(d.RY, 6), R(d.RZ, 6));
                }
        }
    }
}
