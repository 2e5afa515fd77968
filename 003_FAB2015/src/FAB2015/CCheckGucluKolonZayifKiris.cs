using System;
using System.Collections;
using System.Collections.Generic;
using BriefFiniteElementNet;
using FAB2015.design;
using ProjectAnalysis.materials;

namespace FAB2015
{
    /// <summary>
    /// Strong-column / weak-beam check of one joint in X (TBDY-2018 7.3.5): the column below
    /// (kolonName) and above it, their axial forces and the moment capacities (N·m) of the column
    /// ends (Mra below, Mrü above) and of the beam ends at the joint (Mri, Mrj) for the +X and −X
    /// earthquake; diff…: (Mra + Mrü) ≥ 1.2·(Mri + Mrj). is01NDACFCK: Nd ≤ 0.10·Ac·fck, the
    /// column need not meet it.
    /// </summary>
    [Serializable]
    public class CGucluKolonStructureX
    {
        public string kolonName, ustKolonName;
        public double Ndmax, Ndmin, ustNdmax, ustNdmin;
        public bool is01NDACFCK;
        public double MraPlusX, MrüPlusX, MriPlusX, MrjPlusX, MraMinusX, MrüMinusX, MriMinusX, MrjMinusX;
        public bool diffPlusX, diffMinusX;
    }

    /// <summary>The same check in Y (see <see cref="CGucluKolonStructureX"/>).</summary>
    [Serializable]
    public class CGucluKolonStructureY
    {
        public string kolonName, ustKolonName;
        public double Ndmax, Ndmin, ustNdmax, ustNdmin;
        public bool is01NDACFCK;
        public double MraPlusY, MrüPlusY, MriPlusY, MrjPlusY, MraMinusY, MrüMinusY, MriMinusY, MrjMinusY;
        public bool diffPlusY, diffMinusY;
    }

    /// <summary>
    /// Runs the strong-column / weak-beam check at every column top that rigidly connected beams
    /// frame into, after the columns are designed (their bars from projeMetraj.kolonlar, the
    /// beams' from their records): results by column label in hashGucluKolonXName /
    /// hashGucluKolonYName, and per storey index in hashGucluKolonKat the verdict text (it holds
    /// the string-table mark 43856 when every joint of the storey meets the check).
    /// </summary>
    public static class CCheckGucluKolonZayifKiris
    {
        public static Hashtable hashGucluKolonXName = new Hashtable();
        public static Hashtable hashGucluKolonYName = new Hashtable();
        public static Hashtable hashGucluKolonKat = new Hashtable();

        /// <summary>Largest and smallest axial force (N, compression positive) of a column over the combinations.</summary>
        static void axial(FrameElement2Node col, out double max, out double min)
        {
            max = double.MinValue; min = double.MaxValue;
            foreach (KeyValuePair<string, LoadCombination> c in CDesignCommon.combinations(ProjectGlobal.hashLoadCombos))
            {
                double n = -col.GetInternalForceAt(0, c.Value).Fx;
                max = Math.Max(max, n); min = Math.Min(min, n);
            }
            if (max == double.MinValue) max = min = 0;
        }

        /// <summary>Moment capacity (N·m) of a designed column bent across depth h (mm) under N.</summary>
        static double columnMr(FrameElement2Node col, bool xDir, double N)
        {
            Element_Kolon k = CDesignCommon.metraj().kolonlar[col.Label] as Element_Kolon;
            if (k == null) return 0;
            double bx, by;
            CDesignCommon.columnSize(col, out bx, out by);
            double fck = CDesignCommon.concrete(ProjectGlobal.CKolonSınıfı, 30), fyd = CElemanSteelClasses.colonBoyunaClass.fyd;
            return (xDir ? CColumnDesign.capacity(by, bx, k.areaAs * 1e6, N, fck, fyd) : CColumnDesign.capacity(bx, by, k.areaAs * 1e6, N, fck, fyd)) / 1000;
        }

        /// <summary>Moment capacity (N·m) of a beam end at the joint with its top (top) or bottom bars.</summary>
        static double beamMr(FrameElement2Node b, Node joint, bool top)
        {
            if (b == null || (CDesignCommon.at(b.StartNode, joint) ? b.HingedAtStart : b.HingedAtEnd)) return 0;
            double t, bo;
            CDesignCommon.endBars(b.Label, CDesignCommon.at(b.StartNode, joint), out t, out bo);
            double w = CDesignCommon.beamWidth(b.Label), h = CContinousBeamsRows.compositeDepth(b);
            double fck = CDesignCommon.concrete(ProjectGlobal.CKirişSınıfı, 30), fyd = CElemanSteelClasses.kirisBoyunaClass.fyd;
            return w > 0 && h > 0 ? CDesignCommon.capacity(top ? t : bo, w, h - 40, fck, fyd) / 1000 : 0;
        }

        /// <summary>Runs the check; returns the number of joints that fail it.</summary>
        public static int check()
        {
            hashGucluKolonXName = new Hashtable();
            hashGucluKolonYName = new Hashtable();
            hashGucluKolonKat = new Hashtable();
            double fck = CDesignCommon.concrete(ProjectGlobal.CKolonSınıfı, 30);
            Dictionary<int, bool> storey = new Dictionary<int, bool>();
            int fails = 0;
            foreach (FrameElement2Node col in CDesignCommon.columns())
            {
                Node j = col.EndNode;
                FrameElement2Node up = CDesignCommon.columnAbove(j);
                int level = -1;
                for (int i = 1; i < ProjectGlobal.realFloors.Count; i++)
                    if (ProjectGlobal.Trc(ProjectGlobal.getZTotalLevel(i), 3) == ProjectGlobal.Trc(j.Location.Z, 3)) level = i;
                if (level > 0 && !storey.ContainsKey(level)) storey[level] = true;
                double nMax, nMin, uMax = 0, uMin = 0;
                axial(col, out nMax, out nMin);
                if (up != null) axial(up, out uMax, out uMin);
                double bx, by;
                CDesignCommon.columnSize(col, out bx, out by);
                bool exempt = nMax <= 0.10 * bx * by * fck;
                foreach (bool xDir in new[] { true, false })
                {
                    FrameElement2Node minus = null, plus = null;
                    foreach (FrameElement2Node b in CDesignCommon.beamsAt(j, xDir))
                    {
                        Node o = CDesignCommon.at(b.StartNode, j) ? b.EndNode : b.StartNode;
                        if ((xDir ? o.Location.X : o.Location.Y) < (xDir ? j.Location.X : j.Location.Y)) minus = b; else plus = b;
                    }
                    double mi1 = beamMr(minus, j, true), mj1 = beamMr(plus, j, false), mi2 = beamMr(plus, j, true), mj2 = beamMr(minus, j, false);
                    if (mi1 + mj1 + mi2 + mj2 <= 0) continue;
                    double ra = columnMr(col, xDir, nMin), ru = up != null ? columnMr(up, xDir, uMin) : 0;
                    bool dPlus = ra + ru >= 1.2 * (mi1 + mj1), dMinus = ra + ru >= 1.2 * (mi2 + mj2);
                    if (xDir)
                        hashGucluKolonXName[col.Label] = new CGucluKolonStructureX { kolonName = col.Label, ustKolonName = up != null ? up.Label : "", Ndmax = nMax, Ndmin = nMin, ustNdmax = uMax, ustNdmin = uMin, is01NDACFCK = exempt,
                            MraPlusX = ra, MrüPlusX = ru, MriPlusX = mi1, MrjPlusX = mj1, MraMinusX = ra, MrüMinusX = ru, MriMinusX = mi2, MrjMinusX = mj2, diffPlusX = dPlus, diffMinusX = dMinus };
                    else
                        hashGucluKolonYName[col.Label] = new CGucluKolonStructureY { kolonName = col.Label, ustKolonName = up != null ? up.Label : "", Ndmax = nMax, Ndmin = nMin, ustNdmax = uMax, ustNdmin = uMin, is01NDACFCK = exempt,
                            MraPlusY = ra, MrüPlusY = ru, MriPlusY = mi1, MrjPlusY = mj1, MraMinusY = ra, MrüMinusY = ru, MriMinusY = mi2, MrjMinusY = mj2, diffPlusY = dPlus, diffMinusY = dMinus };
                    if (!exempt && !(dPlus && dMinus))
                    {
                        fails++;
                        if (level > 0) storey[level] = false;
                    }
                }
            }
            foreach (KeyValuePair<int, bool> s in storey)
                hashGucluKolonKat[s.Key] = s.Value ? AppResources.StringTable.GetString(43856) : "";
            return fails;
        }
    }
}
