using System;
using System.Collections.Generic;
using BriefFiniteElementNet;
using FAB2015;

namespace ProjectAnalysis
{
    /// <summary>
    /// Overturning of the solved building under the earthquake: the base overturning moment Mo
    /// of EX1 / EY1 (Σ F·h of its lateral forces), the moment of the building's weight that
    /// resists it about the base's edge, and the part of Mo the shear walls carry at their base
    /// (M_dev, from their base reactions) for the TBDY-2018 4.3.4 band 0.40·Mo ≤ M_dev ≤ 0.75·Mo.
    /// Moments in N·m.
    /// </summary>
    public static class CDevrilmeMoment
    {
        static double baseZ()
        {
            double z = double.MaxValue;
            foreach (List<FrameElement2Node> l in ProjectGlobal.getColumnLines()) z = Math.Min(z, Math.Min(l[0].StartNode.Location.Z, l[0].EndNode.Location.Z));
            return z == double.MaxValue ? 0 : z;
        }

        static double mo(LoadCase c, int dof)
        {
            if (ProjectGlobal.model == null) return 0;
            double z0 = baseZ(), m = 0;
            foreach (Node n in ProjectGlobal.model.Nodes)
                foreach (NodalLoad l in n.Loads)
                    if (l.Case == c) m += (dof == 0 ? l.Force.Fx : l.Force.Fy) * (n.Location.Z - z0);
            return Math.Abs(m);
        }

        /// <summary>Base overturning moment of EX1.</summary>
        public static double getMoX() { return mo(ProjectGlobal.caseEX1, 0); }
        /// <summary>Base overturning moment of EY1.</summary>
        public static double getMoY() { return mo(ProjectGlobal.caseEY1, 1); }

        /// <summary>
        /// Resisting moment of the seismic weight (node masses · g) about the nearer base edge
        /// across X (the column bases' extent): the smaller of Σw·(x − x_min) and Σw·(x_max − x).
        /// </summary>
        static double resisting(int dof)
        {
            if (ProjectGlobal.model == null) return 0;
            double lo = double.MaxValue, hi = double.MinValue;
            foreach (List<FrameElement2Node> l in ProjectGlobal.getColumnLines())
            {
                double p = dof == 0 ? l[0].StartNode.Location.X : l[0].StartNode.Location.Y;
                lo = Math.Min(lo, p); hi = Math.Max(hi, p);
            }
            if (lo == double.MaxValue) return 0;
            double a = 0, b = 0;
            foreach (Node n in ProjectGlobal.model.Nodes)
            {
                double w = ProjectGlobal.getNodeMass(n) * ProjectGlobal.gAcc;
                if (w <= 0) continue;
                double p = dof == 0 ? n.Location.X : n.Location.Y;
                a += w * (p - lo);
                b += w * (hi - p);
            }
            return Math.Min(a, b);
        }

        /// <summary>Resisting moment of the weight against overturning in X.</summary>
        public static double getSumMxKoruyucu() { return resisting(0); }
        /// <summary>Resisting moment of the weight against overturning in Y.</summary>
        public static double getSumMyKoruyucu() { return resisting(1); }

        /// <summary>
        /// Overturning moment the walls take at their base under EX1 (dof 0) or EY1: for every
        /// wall, Σ R_z·(p − p_c) + ΣM of its supported base nodes about its base centre.
        /// </summary>
        static double mdev(int dof)
        {
            if (ProjectGlobal.model == null) return 0;
            LoadCase c = dof == 0 ? ProjectGlobal.caseEX1 : ProjectGlobal.caseEY1;
            double total = 0;
            foreach (Element e in ProjectGlobal.model.Elements)
            {
                object rec = e.Label == null ? null : ProjectGlobal.hashElementRecords[e.Label];
                if (!(rec is FAB2015.elements.Element_PerdeX) && !(rec is FAB2015.elements.Element_PerdeY)) continue;
                List<Node> bases = new List<Node>();
                foreach (Node n in e.Nodes) if (n.Constraints.DZ == DofConstraint.Fixed) bases.Add(n);
                if (bases.Count == 0) continue;
                double pc = 0;
                foreach (Node n in bases) pc += dof == 0 ? n.Location.X : n.Location.Y;
                pc /= bases.Count;
                double m = 0;
                foreach (Node n in bases)
                {
                    Force r = n.GetSupportReaction(c);
                    double p = dof == 0 ? n.Location.X : n.Location.Y;
                    m += r.Fz * (p - pc) + (dof == 0 ? -r.My : r.Mx);
                }
                total += Math.Abs(m);
            }
            return total;
        }

        /// <summary>Base overturning moment of the walls under EX1.</summary>
        public static double getMDevX() { return mdev(0); }
        /// <summary>Base overturning moment of the walls under EY1.</summary>
        public static double getMDevY() { return mdev(1); }

        /// <summary>0.40·Mo ≤ M_dev ≤ 0.75·Mo in X.</summary>
        public static bool is04Mo_Mdev_075MoX() { return is04MoXSmallerThanMdev() && is075MoXBiggerThanMdev(); }
        /// <summary>0.40·Mo ≤ M_dev ≤ 0.75·Mo in Y.</summary>
        public static bool is04Mo_Mdev_075MoY() { return is04MoYSmallerThanMdev() && is075MoYBiggerThanMdev(); }
        /// <summary>0.40·Mo ≤ M_dev in X.</summary>
        public static bool is04MoXSmallerThanMdev() { return 0.40 * getMoX() <= getMDevX(); }
        /// <summary>M_dev ≤ 0.75·Mo in X.</summary>
        public static bool is075MoXBiggerThanMdev() { return 0.75 * getMoX() >= getMDevX(); }
        /// <summary>0.40·Mo ≤ M_dev in Y.</summary>
        public static bool is04MoYSmallerThanMdev() { return 0.40 * getMoY() <= getMDevY(); }
        /// <summary>M_dev ≤ 0.75·Mo in Y.</summary>
        public static bool is075MoYBiggerThanMdev() { return 0.75 * getMoY() >= getMDevY(); }

        /// <summary>
        /// True when the roof diaphragm is modelled by its 45° cross bracing (members labelled
        /// "capraz", useRoofDiyafram on): the run then takes 0.8·R, as the drivers log.
        /// </summary>
        public static bool isUse45R()
        {
            if (!ProjectGlobal.useRoofDiyafram || ProjectGlobal.model == null) return false;
            foreach (Element e in ProjectGlobal.model.Elements)
                if (e is FrameElement2Node && e.Label != null && e.Label.Contains("capraz")) return true;
            return false;
        }
    }
}
