using System;
using System.Collections.Generic;
using FAB2015;
using ProjectAnalysis.performance.momentcurvature;
using ProjectAnalysis.prestressed.materials;

namespace ProjectAnalysis.posttension
{
    /// <summary>
    /// Hinges of a simply supported precast prestressed bridge girder (MAB2 connection): moment–
    /// curvature of its section (<see cref="CMomentCurvatureAnalysis.girder"/>) in positive
    /// (bottom in tension) and negative bending, the equal-area bilinear yield point and the chord
    /// rotations of its ends (shear span L/2) as a spring hinge takes them (M in kN·mm, the window
    /// shows kNm; rotations in rad). Both ends have the same section, so ends 1 and 2 get the same
    /// values; the end moments given are checked against them.
    /// </summary>
    public class CKopruKirisSimpleMAB2Hesap
    {
        double Md, Ms, nBottom, dBottom, yBottom, yTop, dTop, nTop, bw, fck, hk, dBar, fpz, d1, tau, d2, L, Mg, N;
        double fptdBw, fptdHk, As1, As2, M1, M2;
        CPTConcreteStrengthClass concrete;
        CPTPrestressingMaterialClass strand;
        CIKopruKirisi section;

        /// <summary>Yield moments (kN·mm) and yield chord rotations (rad) of ends 1 and 2, positive and negative bending.</summary>
        public double My1Pos, thetaY1Pos, My2Pos, thetaY2Pos, My1Neg, thetaY1Neg, My2Neg, thetaY2Neg;
        /// <summary>The two analyses (positive, negative) of the last run.</summary>
        public CMomentCurvatureAnalysis positive, negative;

        /// <summary>
        /// Md, Ms: span and support design moments (kNm); bottom strands: count, diameter (mm),
        /// height of their centre above the soffit (mm); top strands: depth of their centre below the
        /// top (mm), diameter (mm), count; cl: concrete class (else fck, MPa); bw, hk: web width and
        /// depth (mm) of a rectangular girder when no catalogue section is given; dBar: depth of the
        /// bottom bars the window shows (mm, reported); strand: the strand material; fpz: jacking
        /// stress (MPa); d1, d2: the depths the window forms (reported); tau: total prestress loss
        /// ratio (fpe = fpz·(1 − tau)); L: span (mm); Mg: self-weight moment (N·mm); N: axial force
        /// (N, compression +); fptdBw, fptdHk, As1, As2: the tendon force terms the window forms
        /// (reported); M1, M2: moments at ends 1 and 2 (kNm); section: the catalogue girder.
        /// </summary>
        public CKopruKirisSimpleMAB2Hesap(double Md, double Ms, double nBottom, double dBottom, double yBottom, double yTop, double dTop, double nTop,
            CPTConcreteStrengthClass cl, double bw, double fck, double hk, double dBar, CPTPrestressingMaterialClass strand, double fpz, double d1,
            double tau, double d2, double L, double Mg, double N, double fptdBw, double fptdHk, double As1, double As2, double M1, double M2,
            CIKopruKirisi section)
        {
            this.Md = Md; this.Ms = Ms; this.nBottom = nBottom; this.dBottom = dBottom; this.yBottom = yBottom; this.yTop = yTop;
            this.dTop = dTop; this.nTop = nTop; concrete = cl; this.bw = bw; this.fck = fck; this.hk = hk; this.dBar = dBar;
            this.strand = strand; this.fpz = fpz; this.d1 = d1; this.tau = tau; this.d2 = d2; this.L = L; this.Mg = Mg; this.N = N;
            this.fptdBw = fptdBw; this.fptdHk = fptdHk; this.As1 = As1; this.As2 = As2; this.M1 = M1; this.M2 = M2; this.section = section;
        }

        static List<CKesitAsMesafe> layer(double count, double dia, double depth)
        {
            List<CKesitAsMesafe> l = new List<CKesitAsMesafe>();
            if (count > 0 && dia > 0) l.Add(new CKesitAsMesafe(count * CPTPrestressingMaterialProperties.getStrandArea(dia), depth));
            return l;
        }

        /// <summary>Runs both analyses and fills the results; returns the report lines.</summary>
        public List<string> makeAnalysisSimple()
        {
            List<string> r = new List<string>();
            double f = concrete != null ? concrete.fck : fck;
            double h = hk, bTop = bw, hf = 0, bBot = bw, hl = 0, web = bw;
            if (section != null)
            {
                h = section.hk; bTop = section.bust; hf = section.hf; web = section.bw; bBot = section.balt; hl = section.hl;
            }
            double fpe = fpz * (1 - tau);
            CPTPrestressingMaterialClass mat = strand ?? CPTPrestressingMaterialProperties.getPrestressingMaterialClass(null);
            double nk = N / 1000;

            List<CKesitAsMesafe> sp = layer(nBottom, dBottom, h - yBottom);
            sp.AddRange(layer(nTop, dTop, yTop));
            positive = CMomentCurvatureAnalysis.girder(h, bTop, hf, web, bBot, hl, f, sp, mat, fpe, null, "S420", nk);
            positive.run();
            // negative bending: the section turned upside down
            List<CKesitAsMesafe> sn = layer(nBottom, dBottom, yBottom);
            sn.AddRange(layer(nTop, dTop, h - yTop));
            negative = CMomentCurvatureAnalysis.girder(h, bBot, hl, web, bTop, hf, f, sn, mat, fpe, null, "S420", nk);
            negative.run();

            double Ls = L / 2 / 1000;
            double tyP, tpP, tyN, tpN;
            positive.rotations(Ls, dBottom / 1000, out tyP, out tpP);
            negative.rotations(Ls, dTop / 1000, out tyN, out tpN);
            My1Pos = My2Pos = positive.My * 1000;
            thetaY1Pos = thetaY2Pos = Math.Round(tyP, 5);
            My1Neg = My2Neg = negative.My * 1000;
            thetaY1Neg = thetaY2Neg = Math.Round(tyN, 5);

            r.Add("Section h = " + h + " mm, top " + bTop + " x " + hf + ", web " + web + ", bottom " + bBot + " x " + hl + " mm");
            r.Add("Concrete fck = " + f + " MPa" + (concrete != null ? " (" + concrete.name + ")" : ""));
            r.Add("Strand " + mat.name + ": bottom " + nBottom + " x " + dBottom + " mm at " + yBottom + " mm, top " + nTop + " x " + dTop + " mm at " + yTop + " mm");
            r.Add("fpe = fpz (1 - tau) = " + Math.Round(fpe, 1) + " MPa, N = " + Math.Round(nk, 1) + " kN, L = " + L + " mm");
            r.Add("Self weight moment Mg = " + Math.Round(Mg / 1e6, 2) + " kNm");
            r.Add("Positive: My = " + Math.Round(positive.My, 2) + " kNm, phiy = " + Math.Round(positive.phiY, 5) + " 1/m, Mu = " + Math.Round(positive.Mu, 2) + " kNm, phiu = " + Math.Round(positive.phiU, 5) + " 1/m");
            r.Add("Positive: thetay = " + Math.Round(tyP, 5) + ", thetap = " + Math.Round(tpP, 5) + " rad");
            r.Add("Negative: My = " + Math.Round(negative.My, 2) + " kNm, phiy = " + Math.Round(negative.phiY, 5) + " 1/m, Mu = " + Math.Round(negative.Mu, 2) + " kNm, phiu = " + Math.Round(negative.phiU, 5) + " 1/m");
            r.Add("Negative: thetay = " + Math.Round(tyN, 5) + ", thetap = " + Math.Round(tpN, 5) + " rad");
            r.Add("Md / Mu+ = " + ratio(Md, positive.Mu) + ", Ms / Mu- = " + ratio(Ms, negative.Mu));
            r.Add("End 1: M / My- = " + ratio(M1, negative.My) + ", End 2: M / My- = " + ratio(M2, negative.My));
            r.Add("Given: dBar = " + dBar + ", d1 = " + d1 + ", d2 = " + d2 + " mm, fptd bw = " + Math.Round(fptdBw, 1) + ", fptd hk = " + Math.Round(fptdHk, 1) + ", 0.85 of them = " + Math.Round(As1, 1) + ", " + Math.Round(As2, 1));
            return r;
        }

        static string ratio(double demand, double capacity)
        {
            return capacity > 0 ? Math.Round(Math.Abs(demand) / capacity, 3).ToString() : "-";
        }
    }
}
