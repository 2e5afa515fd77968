using System.Collections;
using System.Collections.Generic;
using BriefFiniteElementNet;

namespace FAB2015.various
{
    /// <summary>
    /// Internal forces of the frame members of the last solved run: for each member and load
    /// combination the forces at its start, middle and end (N, V in kN; T, M in kNm, member
    /// axes). Opened by the TT console (Internal forces).
    /// </summary>
    public class InternalForcesForm : ResultTableForm
    {
        /// <summary>Fills the table from the solved model.</summary>
        public InternalForcesForm()
            : base("Member", "Combination", "x (m)", "N (kN)", "Vy (kN)", "Vz (kN)", "T (kNm)", "My (kNm)", "Mz (kNm)")
        {
            Text = "Internal forces";
            Model model = ProjectGlobal.model;
            if (model == null || model.LastResult == null) return;
            List<string> names = new List<string>();
            foreach (DictionaryEntry c in ProjectGlobal.hashLoadCombos) names.Add(c.Key.ToString());
            names.Sort(System.StringComparer.Ordinal);
            foreach (Element e in model.Elements)
            {
                FrameElement2Node f = e as FrameElement2Node;
                if (f == null) continue;
                double L = f.GetElementLength();
                foreach (string name in names)
                {
                    LoadCombination combination = ProjectGlobal.hashLoadCombos[name] as LoadCombination;
                    if (combination == null) continue;
                    for (int i = 0; i <= 2; i++)
                    {
                        double x = L * i / 2;
                        Force force = f.GetInternalForceAt(x, combination);
                        table.Rows.Add(f.Label, name, R(x, 3), R(force.Fx / 1000, 2), R(force.Fy / 1000, 2), R(force.Fz / 1000, 2),
                            R(force.Mx / 1000, 2), R(force.My / 1000, 2), R(force.Mz / 1000, 2));
                    }
                }
            }
        }
    }
}
