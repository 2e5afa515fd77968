using System;
using System.Collections.Generic;
using BriefFiniteElementNet;

namespace FAB2015
{
    /// <summary>
    /// Column stacks of the solved model and their buckling check (TS 500 7.6): slenderness
    /// λ = k·l/i ≤ 100 and the design axial force below the Euler load N_k = π²·EI/(k·l)², with
    /// EI = 0.4·E_c·I_c for concrete (TS 500 eq. 7.15, R_m = 0) and E·I for steel; k = 2 for a
    /// stack whose top no rigid beam holds (a cantilever), 1 otherwise.
    /// </summary>
    public class CBuckle
    {
        /// <summary>One list per column line and storey: the column elements from one floor level (actualFloors) to the next, bottom first.</summary>
        public List<List<FrameElement2Node>> realFloorColumnsList = new List<List<FrameElement2Node>>();

        /// <summary>Cuts every column line at the run's floor levels (ProjectGlobal.actualFloors) into realFloorColumnsList.</summary>
        public void findColumnsAsperFloor()
        {
            realFloorColumnsList.Clear();
            if (ProjectGlobal.actualFloors.Count == 0) ProjectGlobal.findActualFloorLevels();
            foreach (List<FrameElement2Node> line in ProjectGlobal.getColumnLines())
            {
                List<FrameElement2Node> stack = new List<FrameElement2Node>();
                for (int i = 0; i < line.Count; i++)
                {
                    stack.Add(line[i]);
                    double top = ProjectGlobal.Trc(Math.Max(line[i].StartNode.Location.Z, line[i].EndNode.Location.Z), 3);
                    if (i == line.Count - 1 || ProjectGlobal.actualFloors.Contains(top))
                    {
                        realFloorColumnsList.Add(stack);
                        stack = new List<FrameElement2Node>();
                    }
                }
            }
        }

        /// <summary>
        /// True when a stack buckles: λ above 100 about either axis or Nd at or above N_k; the
        /// lines name each failing stack with its figures.
        /// </summary>
        public bool areColumnsBuckled(out List<string> messages)
        {
            messages = new List<string>();
            if (realFloorColumnsList.Count == 0) findColumnsAsperFloor();
            bool buckled = false;
            foreach (List<FrameElement2Node> stack in realFloorColumnsList)
            {
                if (stack.Count == 0) continue;
                FrameElement2Node bottom = stack[0], top = stack[stack.Count - 1];
                double l = Math.Max(top.StartNode.Location.Z, top.EndNode.Location.Z) - Math.Min(bottom.StartNode.Location.Z, bottom.EndNode.Location.Z);
                double[] p = bottom.GetGeometricProperties();
                double a = p[3];
                if (l <= 0 || a <= 0) continue;
                double k = heldByRigidBeam(top.EndNode) ? 1.0 : 2.0;
                double imin = Math.Min(p[0], p[1]);
                double lambda = k * l / Math.Sqrt(imin / a);
                bool steel = bottom.E > 1e11;
                double ei = steel ? bottom.E * imin : 0.4 * ProjectGlobal.getConcreteE(ProjectGlobal.CKolonSınıfı > 0 ? ProjectGlobal.CKolonSınıfı : 30) * imin;
                double nk = Math.PI * Math.PI * ei / Math.Pow(k * l, 2);
                double nd = designAxial(bottom);
                if (lambda > 100 || nd >= nk)
                {
                    buckled = true;
                    messages.Add(bottom.Label + ": λ = " + Math.Round(lambda, 1) + ", Nd = " + Math.Round(nd / 1000, 1) + " kN, Nk = " + Math.Round(nk / 1000, 1) + " kN");
                }
            }
            return buckled;
        }

        /// <summary>The compression (N) the check takes: 1.4G + 1.6Q at the stack's bottom.</summary>
        protected virtual double designAxial(FrameElement2Node column)
        {
            LoadCombination c = new LoadCombination();
            c[ProjectGlobal.caseG] = 1.4;
            c[ProjectGlobal.caseQ] = 1.6;
            return -column.GetInternalForceAt(0, c).Fx;
        }

        static bool heldByRigidBeam(Node n)
        {
            foreach (Element e in ProjectGlobal.model.Elements)
            {
                FrameElement2Node b = e as FrameElement2Node;
                if (b == null || ProjectGlobal.isColumnElement(b)) continue;
                if ((b.StartNode == n && !b.HingedAtStart) || (b.EndNode == n && !b.HingedAtEnd)) return true;
            }
            return false;
        }
    }

    /// <summary>The buckling check under the crane combinations (ProjectGlobal.VincListCombinations): the largest compression of them.</summary>
    public class CBuckleWithCrane : CBuckle
    {
        protected override double designAxial(FrameElement2Node column)
        {
            double n = 0;
            if (ProjectGlobal.VincListCombinations != null)
                foreach (LoadCombination c in ProjectGlobal.VincListCombinations)
                    n = Math.Max(n, -column.GetInternalForceAt(0, c).Fx);
            return n;
        }
    }
}
