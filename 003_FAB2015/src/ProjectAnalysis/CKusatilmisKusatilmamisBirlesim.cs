using System;
using System.Collections.Generic;
using BriefFiniteElementNet;
using FAB2015;
using FAB2015.design;
using ProjectAnalysis.materials;

namespace ProjectAnalysis
{
    /// <summary>
    /// The joint-shear check of one direction at a beam's end (TBDY-2018 7.5): the shear the
    /// beam bars bring into the joint, its limit and the values behind them. Forces in N, sizes
    /// and areas in mm / mm².
    /// </summary>
    [Serializable]
    public class CKusatilmisKusatilmamisResults
    {
        public bool isKusatilmis;
        public double Ve, VeLimit, Va, Vu, Vkol, b, h, As1, As2, bw1, bw2, bj;
    }

    /// <summary>
    /// The beam–column joint at a beam's end node (TBDY-2018 7.5). Confined when beams frame
    /// into all four faces, each at least 3/4 of the column face wide. The joint shear is
    /// Ve = 1.25·fyk·(As1 + As2) − Vkol, As1 the top bars of the beam on one side and As2 the
    /// bottom bars of the beam on the other, Vkol the column shear (EX1 / EY1); its limit is
    /// 1.7·√fck·bj·h confined, 1.0·√fck·bj·h unconfined, with the column sizes bx·by.
    /// </summary>
    public class CKusatilmisKusatilmamisBirlesim
    {
        /// <summary>Column sizes at the joint (mm).</summary>
        public double bx, by;
        readonly Node joint;
        readonly FrameElement2Node below, above;
        readonly FrameElement2Node minusX, plusX, minusY, plusY;
        readonly double fck, fyk;

        /// <summary>The joint at the end node of the beam with this label.</summary>
        public CKusatilmisKusatilmamisBirlesim(string beamLabel)
        {
            FrameElement2Node beam = (FrameElement2Node)ProjectGlobal.model.Elements[beamLabel];
            joint = beam.EndNode;
            below = CDesignCommon.columnBelow(joint);
            above = CDesignCommon.columnAbove(joint);
            FrameElement2Node col = below ?? above;
            if (col != null) CDesignCommon.columnSize(col, out bx, out by);
            foreach (FrameElement2Node f in CDesignCommon.beamsAt(joint, true))
            {
                Node other = CDesignCommon.at(f.StartNode, joint) ? f.EndNode : f.StartNode;
                if (other.Location.X < joint.Location.X) minusX = f; else plusX = f;
            }
            foreach (FrameElement2Node f in CDesignCommon.beamsAt(joint, false))
            {
                Node other = CDesignCommon.at(f.StartNode, joint) ? f.EndNode : f.StartNode;
                if (other.Location.Y < joint.Location.Y) minusY = f; else plusY = f;
            }
            fck = CDesignCommon.concrete(ProjectGlobal.CKolonSınıfı, 30);
            fyk = CElemanSteelClasses.kirisBoyunaClass.fyk;
        }

        /// <summary>True when all four faces take a beam at least 3/4 of the face wide.</summary>
        public bool isKusatilmisBirlesim()
        {
            return wide(minusX, by) && wide(plusX, by) && wide(minusY, bx) && wide(plusY, bx);
        }

        static bool wide(FrameElement2Node beam, double face)
        {
            return beam != null && CDesignCommon.beamWidth(beam.Label) >= 0.75 * face;
        }

        /// <summary>Limit of a confined joint, 1.7·√fck·bx·by (N).</summary>
        public double getKusatilmisLimitVeXY() { return 1.7 * Math.Sqrt(fck) * bx * by; }

        /// <summary>Limit of an unconfined joint, 1.0·√fck·bx·by (N).</summary>
        public double getKusatilMAmisLimitVeXY() { return 1.0 * Math.Sqrt(fck) * bx * by; }

        /// <summary>Top bars of a beam where it meets the joint (mm²).</summary>
        double topAt(FrameElement2Node beam)
        {
            if (beam == null) return 0;
            double t, b;
            CDesignCommon.endBars(beam.Label, CDesignCommon.at(beam.StartNode, joint), out t, out b);
            return t;
        }

        double bottomAt(FrameElement2Node beam)
        {
            if (beam == null) return 0;
            double t, b;
            CDesignCommon.endBars(beam.Label, CDesignCommon.at(beam.StartNode, joint), out t, out b);
            return b;
        }

        /// <summary>Shear (N, absolute) of a column at the joint under a combination, along X (true) or Y.</summary>
        double columnShear(FrameElement2Node col, LoadCombination c, bool xDir)
        {
            if (col == null || !CDesignCommon.readable(c)) return 0;
            double x = CDesignCommon.at(col.EndNode, joint) ? col.GetElementLength() : 0;
            Force f = col.TransformLocalToGlobal(col.GetInternalForceAt(x, c));
            return Math.Abs(xDir ? f.Fx : f.Fy);
        }

        double va(bool xDir) { return columnShear(below, xDir ? ProjectGlobal.combEX1 : ProjectGlobal.combEY1, xDir); }
        double vu(bool xDir) { return above != null ? columnShear(above, xDir ? ProjectGlobal.combEX1 : ProjectGlobal.combEY1, xDir) : va(xDir); }
        double ve(double As1, double As2, bool xDir) { return Math.Max(0, 1.25 * fyk * (As1 + As2) - Math.Min(va(xDir), vu(xDir))); }

        public double getVaPlusX() { return va(true); }
        public double getVuPlusX() { return vu(true); }
        public double getVaMinusX() { return va(true); }
        public double getVuMinusX() { return vu(true); }
        public double getVaPlusY() { return va(false); }
        public double getVuPlusY() { return vu(false); }
        public double getVaMinusY() { return va(false); }
        public double getVuMinusY() { return vu(false); }

        /// <summary>+X: top bars of the −X beam and bottom bars of the +X beam.</summary>
        public void getPlusXAs1As2(out double As1, out double As2) { As1 = topAt(minusX); As2 = bottomAt(plusX); }
        /// <summary>−X: top bars of the +X beam and bottom bars of the −X beam.</summary>
        public void getMinusXAs1As2(out double As1, out double As2) { As1 = topAt(plusX); As2 = bottomAt(minusX); }
        public void getPlusYAs1As2(out double As1, out double As2) { As1 = topAt(minusY); As2 = bottomAt(plusY); }
        public void getMinusYAs1As2(out double As1, out double As2) { As1 = topAt(plusY); As2 = bottomAt(minusY); }

        public double getVePlusX() { double a, b; getPlusXAs1As2(out a, out b); return ve(a, b, true); }
        public double getVeMinusX() { double a, b; getMinusXAs1As2(out a, out b); return ve(a, b, true); }
        public double getVePlusY() { double a, b; getPlusYAs1As2(out a, out b); return ve(a, b, false); }
        public double getVeMinusY() { double a, b; getMinusYAs1As2(out a, out b); return ve(a, b, false); }

        /// <summary>Widths of the beams on the −X and +X faces (mm).</summary>
        public void getXbw1bw2(out double bw1, out double bw2)
        {
            bw1 = minusX != null ? CDesignCommon.beamWidth(minusX.Label) : 0;
            bw2 = plusX != null ? CDesignCommon.beamWidth(plusX.Label) : 0;
        }

        /// <summary>Widths of the beams on the −Y and +Y faces (mm).</summary>
        public void getYbw1bw2(out double bw1, out double bw2)
        {
            bw1 = minusY != null ? CDesignCommon.beamWidth(minusY.Label) : 0;
            bw2 = plusY != null ? CDesignCommon.beamWidth(plusY.Label) : 0;
        }
    }
}
