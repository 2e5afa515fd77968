using System;
using System.Collections.Generic;
using ProjectAnalysis.prestressed.materials;

namespace ProjectAnalysis.performance.momentcurvature
{
    /// <summary>
    /// Moment–curvature of a reinforced (or prestressed) concrete section under a constant axial
    /// force, by strips and bars (TBDY-2018 5.3): confined concrete of Mander (fcc = λc·fco,
    /// λc = 2.254·√(1 + 7.94·fe/fco) − 2·fe/fco − 1.254, εcc = εco·(1 + 5·(λc − 1)), εco = 0.002,
    /// Ec = 5000·√fco, εcu = 0.004 + 1.4·ρs·fyw·εsu/fcc), unconfined cover crushing at 0.0035
    /// (spalled beyond), steel of <see cref="CSteelSigmaStrainDiagram"/>, strands elastic up to
    /// fp01k then hardening to fpk at εuk. The top compression strain is raised step by step until
    /// the core's outer fibre reaches εcu or a bar ruptures; each step's neutral axis depth comes from
    /// equilibrium with the axial force. Units: mm, N, MPa inside; the results in kNm and 1/m.
    /// </summary>
    [Serializable]
    public class CMomentCurvatureAnalysis
    {
        /// <summary>The curve: one point per step (M kNm, K 1/m, top strain, neutral axis depth mm, N kN).</summary>
        public List<CMKValues> listMK = new List<CMKValues>();
        /// <summary>Section depth in the bending direction (mm) and the axial force (kN, compression +).</summary>
        public double h, N;
        /// <summary>Concrete: fco, confined fcc, εcc, εcu, λc and Ec (MPa).</summary>
        public double fco, fcc, epscc, epscu, lambdaC, Ec;
        /// <summary>First yield of the tension steel (kNm, 1/m).</summary>
        public double Mfy, phiFy;
        /// <summary>Equivalent bilinear curve of equal area: yield (My, φy) and ultimate (Mu, φu); Mmax the largest moment.</summary>
        public double My, phiY, Mu, phiU, Mmax;
        /// <summary>How the curve ended: "concrete" (core reached εcu), "steel" (a bar reached εsu) or "" (step limit).</summary>
        public string failure = "";

        const double epsco = 0.002;
        const double epsSpall = 0.0035;

        // strips: centre y from the top (mm), thickness, unconfined width, confined width
        List<double[]> strips = new List<double[]>();
        // bars: y, area mm², initial strain (tension −), 0 = reinforcing bar, 1 = strand
        List<double[]> bars = new List<double[]>();
        string grade;
        double strandFpk, strandFp01k, strandEp, strandEpsu;
        double coreTop, coreBottom;

        /// <summary>Concrete stress (MPa, compression +) of Mander's curve for strength fc and peak strain ec.</summary>
        double mander(double e, double fc, double ec, double ecu)
        {
            if (e <= 0 || e > ecu) return 0;
            double esec = fc / ec;
            if (Ec <= esec) return Math.Min(Ec * e, fc);
            double r = Ec / (Ec - esec);
            double x = e / ec;
            return fc * x * r / (r - 1 + Math.Pow(x, r));
        }

        double coverStress(double e)
        {
            if (e <= 0 || e > epsSpall) return 0;
            if (e <= 2 * epsco) return mander(e, fco, epsco, 2 * epsco);
            // beyond 2εco the cover's stress falls on a line to zero at spalling
            double f2 = mander(2 * epsco, fco, epsco, 2 * epsco);
            return f2 * (epsSpall - e) / (epsSpall - 2 * epsco);
        }

        double strandStress(double e)
        {
            double a = Math.Abs(e);
            double fy = strandFp01k, ey = fy / strandEp;
            double s;
            if (a <= ey) s = strandEp * a;
            else if (a < strandEpsu) s = fy + (strandFpk - fy) * (a - ey) / (strandEpsu - ey);
            else s = 0;
            return e < 0 ? -s : s;
        }

        double barStress(double[] bar, double e, out bool ruptured)
        {
            ruptured = false;
            if (bar[3] == 1)
            {
                ruptured = Math.Abs(e) >= strandEpsu;
                return strandStress(e);
            }
            return CSteelSigmaStrainDiagram.getfs(e, grade, out ruptured);
        }

        /// <summary>Axial force (N, compression +) and moment about the reference depth (N·mm) for a strain plane.</summary>
        void forces(double phi, double c, double yRef, out double F, out double M)
        {
            F = 0; M = 0;
            foreach (double[] s in strips)
            {
                double e = phi * (c - s[0]);
                double fu = coverStress(e);
                double fcon = mander(e, fcc, epscc, epscu);
                double f = fu * s[2] + fcon * s[3];
                double dF = f * s[1];
                F += dF; M += dF * (yRef - s[0]);
            }
            foreach (double[] b in bars)
            {
                double e = phi * (c - b[0]) + b[2];
                bool r;
                double sig = barStress(b, e, out r);
                // the bar's own area is taken out of the concrete it sits in
                double conc = b[0] >= coreTop && b[0] <= coreBottom ? mander(phi * (c - b[0]), fcc, epscc, epscu) : coverStress(phi * (c - b[0]));
                double dF = (sig - conc) * b[1];
                F += dF; M += dF * (yRef - b[0]);
            }
        }

        double referenceDepth()
        {
            double a = 0, ay = 0;
            foreach (double[] s in strips)
            {
                double w = (s[2] + s[3]) * s[1];
                a += w; ay += w * s[0];
            }
            return a > 0 ? ay / a : h / 2;
        }

        /// <summary>
        /// Runs the analysis: raises the curvature in steps of εcu/(20·h), finds each step's strain
        /// plane from equilibrium with the axial force (prestrained strands included) and keeps the
        /// points until the core's outer fibre passes εcu or a bar ruptures (at most 2000 steps), then
        /// forms the bilinear curve.
        /// </summary>
        public void run()
        {
            listMK.Clear();
            failure = "";
            double Nn = N * 1000;
            double yRef = referenceDepth();
            double coreDepthFromTop = coreTop;
            double dPhi = epscu / h / 20;
            bool yielded = false;
            Mfy = 0; phiFy = 0;
            for (int k = 1; k <= 2000; k++)
            {
                double phi = dPhi * k;
                // strain at the reference depth from axial equilibrium (compression +)
                double lo = -0.1, hi = epscu, e0 = 0, F, M;
                forces(phi, yRef + hi / phi, yRef, out F, out M);
                if (F < Nn) break;
                for (int it = 0; it < 80; it++)
                {
                    e0 = 0.5 * (lo + hi);
                    forces(phi, yRef + e0 / phi, yRef, out F, out M);
                    if (F > Nn) hi = e0; else lo = e0;
                }
                double c = yRef + e0 / phi;
                double et = phi * c;
                double Fm, Mm;
                forces(phi, c, yRef, out Fm, out Mm);

                // end checks: core outer fibre, bar rupture
                double eCore = phi * (c - coreDepthFromTop);
                bool rupture = false;
                double minSteel = 0;
                bool strandYield = false;
                foreach (double[] b in bars)
                {
                    double e = phi * (c - b[0]) + b[2];
                    bool r;
                    barStress(b, e, out r);
                    if (r) rupture = true;
                    if (b[3] == 0 && e < minSteel) minSteel = e;
                    if (b[3] == 1 && e < -strandFp01k / strandEp) strandYield = true;
                }
                if (eCore > epscu) { failure = "concrete"; break; }
                if (rupture) { failure = "steel"; break; }

                double Mk = Mm / 1e6, Kk = phi * 1000;
                if (!yielded)
                {
                    double fsy, esh, esu, ratio;
                    CSteelSigmaStrainDiagram.getGrade(grade, out fsy, out esh, out esu, out ratio);
                    double ey = fsy / CSteelSigmaStrainDiagram.Es;
                    bool concreteNonlinear = et >= epsco;
                    if (-minSteel >= ey || strandYield || concreteNonlinear)
                    {
                        // first yield: the tension steel reaches εsy (strands fp01k), or (heavily compressed
                        // sections) the top concrete reaches εco
                        Mfy = Mk;
                        phiFy = Kk;
                        yielded = true;
                    }
                }
                listMK.Add(new CMKValues(Mk, Kk, et, c, N));
            }
            bilinear();
        }

        /// <summary>
        /// Equal-area bilinear curve: elastic slope K0 = Mfy/φfy, ultimate at the last point (Mu, φu);
        /// My = (2A − Mu·φu)/(φu − Mu/K0), kept within (0, Mu]; φy = My/K0.
        /// </summary>
        void bilinear()
        {
            My = 0; phiY = 0; Mu = 0; phiU = 0; Mmax = 0;
            if (listMK.Count == 0) return;
            CMKValues last = listMK[listMK.Count - 1];
            Mu = last.M; phiU = last.K;
            double A = 0, pm = 0, pk = 0;
            foreach (CMKValues p in listMK)
            {
                A += 0.5 * (p.M + pm) * (p.K - pk);
                pm = p.M; pk = p.K;
                if (p.M > Mmax) Mmax = p.M;
            }
            if (phiFy <= 0 || Mfy <= 0)
            {
                Mfy = listMK[0].M; phiFy = listMK[0].K;
            }
            double K0 = Mfy / phiFy;
            double den = phiU - Mu / K0;
            My = den > 0 ? (2 * A - Mu * phiU) / den : Mu;
            if (My > Mu) My = Mu;
            if (My <= 0) My = Mfy;
            phiY = My / K0;
            if (phiY > phiU) phiY = phiU;
        }

        /// <summary>
        /// Yield and plastic chord rotations of a member end (TBDY-2018 section 5: θy = φy·Ls/3 +
        /// 0.0015·(1 + 1.5·h/Ls) + φy·db·fy/(8·√fco); plastic θp = (φu − φy)·Lp·(1 − 0.5·Lp/Ls) +
        /// 4.5·φu·db with Lp = h/2). Ls and db in m, fy the bars' yield strength (MPa). The collapse
        /// prevention limit is 2/3 of θp, controlled damage 0.75 of that.
        /// </summary>
        public void rotations(double Ls, double db, out double thetaY, out double thetaP)
        {
            double fsy, esh, esu, ratio;
            CSteelSigmaStrainDiagram.getGrade(grade, out fsy, out esh, out esu, out ratio);
            double hm = h / 1000;
            double Lp = 0.5 * hm;
            if (Ls <= 0) Ls = hm;
            thetaY = phiY * Ls / 3 + 0.0015 * (1 + 1.5 * hm / Ls) + phiY * db * fsy / (8 * Math.Sqrt(Math.Max(fco, 1)));
            thetaP = (phiU - phiY) * Lp * (1 - 0.5 * Lp / Ls) + 4.5 * phiU * db;
            if (thetaP < 0) thetaP = 0;
        }

        /// <summary>
        /// A rectangular column or beam section b × h (mm, h in the bending direction) with its bars
        /// (As mm², distance from the top face mm), hoops Ø etrcap at s (mm) whose centreline lies
        /// dA − db/2 − etrcap/2 inside the faces (dA: cover to the bars' centres), steel grade, fco
        /// (MPa) and axial force N (kN, compression +). An FRP wrap of nf layers (material name, see
        /// <see cref="frpProperties"/>) confines the whole section (TBDY-2018 appendix 15B:
        /// fl = 0.5·κa·ρf·εf·Ef, εf = 0.004 ≤ 0.5·εfu, fcc = fco·(1 + 2.4·fl/fco) ≥ 1.2·fco,
        /// corner radius 30 mm) when it confines more than the hoops; the cover then does not spall.
        /// </summary>
        public static CMomentCurvatureAnalysis rectangle(double b, double h, double dA, double db, double etrcap, double s,
            List<CKesitAsMesafe> barsFromTop, List<double> barsAcross, string celikTip, double fco, double N, int nf, string frpMaterial)
        {
            CMomentCurvatureAnalysis a = new CMomentCurvatureAnalysis();
            a.h = h; a.N = N; a.fco = fco; a.grade = celikTip;
            a.Ec = 5000 * Math.Sqrt(Math.Max(fco, 1));
            double cc = dA - db / 2 - etrcap / 2;
            if (cc < 0) cc = 0;
            double bo = b - 2 * cc, ho = h - 2 * cc;
            double asw = Math.PI * etrcap * etrcap / 4;
            double As = 0;
            foreach (CKesitAsMesafe k in barsFromTop) As += k.As;
            double fsy, esh, esu, ratio;
            CSteelSigmaStrainDiagram.getGrade(celikTip, out fsy, out esh, out esu, out ratio);

            // hoop confinement (two legs each way)
            double rhoX = s > 0 && ho > 0 ? 2 * asw / (s * ho) : 0;
            double rhoY = s > 0 && bo > 0 ? 2 * asw / (s * bo) : 0;
            double sumAi2 = 0;
            if (barsAcross != null) foreach (double g in barsAcross) sumAi2 += g * g;
            double sClear = Math.Max(s - etrcap, 0);
            double rhoCc = bo > 0 && ho > 0 ? As / (bo * ho) : 0;
            double ke = bo > 0 && ho > 0 ? (1 - sumAi2 / (6 * bo * ho)) * (1 - sClear / (2 * bo)) * (1 - sClear / (2 * ho)) / (1 - rhoCc) : 0;
            if (ke < 0) ke = 0;
            double fe = ke * (rhoX + rhoY) / 2 * fsy;
            double lam = 2.254 * Math.Sqrt(1 + 7.94 * fe / fco) - 2 * fe / fco - 1.254;
            if (lam < 1) lam = 1;
            double fccHoop = lam * fco;
            double ecuHoop = 0.004 + 1.4 * (rhoX + rhoY) * fsy * esu / fccHoop;

            bool wrapped = false;
            double fccFrp = 0, ecuFrp = 0;
            if (nf > 0)
            {
                double Ef, tf, efu;
                frpProperties(frpMaterial, out Ef, out tf, out efu);
                double r = 30;
                double ka = 1 - ((b - 2 * r) * (b - 2 * r) + (h - 2 * r) * (h - 2 * r)) / (3 * b * h);
                double rhoF = 2 * nf * tf * (b + h) / (b * h);
                double ef = Math.Min(0.004, 0.5 * efu);
                double fl = 0.5 * ka * rhoF * ef * Ef;
                fccFrp = Math.Max(fco * (1 + 2.4 * fl / fco), 1.2 * fco);
                // ultimate strain of ACI 440.2R eq. 12.1e: εccu = εco·(1.5 + 12·κ·(fl/fco)·(εf/εco)^0.45) ≤ 0.01
                ecuFrp = Math.Min(epsco * (1.5 + 12 * ka * (fl / fco) * Math.Pow(ef / epsco, 0.45)), 0.01);
                wrapped = fccFrp > fccHoop;
            }
            a.fcc = wrapped ? fccFrp : fccHoop;
            a.epscu = wrapped ? Math.Max(ecuFrp, ecuHoop) : ecuHoop;
            a.lambdaC = a.fcc / fco;
            a.epscc = epsco * (1 + 5 * (a.lambdaC - 1));
            if (a.epscu < a.epscc) a.epscu = a.epscc;

            // strips: 1/50 of the depth; a wrapped section is all confined
            int n = 50;
            double t = h / n;
            a.coreTop = wrapped ? 0 : cc;
            a.coreBottom = wrapped ? h : h - cc;
            for (int i = 0; i < n; i++)
            {
                double y = (i + 0.5) * t;
                bool inCore = y >= a.coreTop && y <= a.coreBottom;
                double bConf = inCore ? (wrapped ? b : bo) : 0;
                a.strips.Add(new double[] { y, t, b - bConf, bConf });
            }
            foreach (CKesitAsMesafe k in barsFromTop) a.bars.Add(new double[] { k.ds, k.As, 0, 0 });
            return a;
        }

        /// <summary>
        /// An I (or rectangular) prestressed girder without confinement: top flange bTop × hf, web bw,
        /// bottom flange bBottom × hl, depth h (mm); concrete fco; strands (area mm², depth from the
        /// top mm) of the material with effective prestress fpe (MPa); reinforcing bars of the grade;
        /// axial force N (kN). Unconfined concrete crushes at 0.0035.
        /// </summary>
        public static CMomentCurvatureAnalysis girder(double h, double bTop, double hf, double bw, double bBottom, double hl, double fco,
            List<CKesitAsMesafe> strands, CPTPrestressingMaterialClass strand, double fpe, List<CKesitAsMesafe> rebars, string grade, double N)
        {
            CMomentCurvatureAnalysis a = new CMomentCurvatureAnalysis();
            a.h = h; a.N = N; a.fco = fco; a.grade = grade;
            a.Ec = 5000 * Math.Sqrt(Math.Max(fco, 1));
            a.fcc = fco; a.epscc = epsco; a.lambdaC = 1; a.epscu = epsSpall;
            a.coreTop = 0; a.coreBottom = h;
            a.strandFpk = strand.fpk; a.strandFp01k = strand.fp01k; a.strandEp = strand.Ep; a.strandEpsu = strand.epsuk;
            int n = 60;
            double t = h / n;
            for (int i = 0; i < n; i++)
            {
                double y = (i + 0.5) * t;
                double w = y < hf ? bTop : (y > h - hl ? bBottom : bw);
                a.strips.Add(new double[] { y, t, 0, w });
            }
            double pre = -fpe / strand.Ep;
            foreach (CKesitAsMesafe k in strands) a.bars.Add(new double[] { k.ds, k.As, pre, 1 });
            if (rebars != null) foreach (CKesitAsMesafe k in rebars) a.bars.Add(new double[] { k.ds, k.As, 0, 0 });
            return a;
        }

        /// <summary>
        /// Generic properties of an FRP sheet per layer (modulus Ef MPa, thickness tf mm, rupture strain
        /// εfu): glass ("GFRP", "CAM") 73000, 0.353, 0.025; aramid ("AFRP") 120000, 0.2, 0.02; carbon
        /// (other names) 230000, 0.166, 0.015.
        /// </summary>
        public static void frpProperties(string material, out double Ef, out double tf, out double efu)
        {
            string m = (material ?? "").ToUpperInvariant();
            if (m.Contains("GFRP") || m.Contains("CAM") || m.Contains("GLASS")) { Ef = 73000; tf = 0.353; efu = 0.025; }
            else if (m.Contains("AFRP") || m.Contains("ARAM")) { Ef = 120000; tf = 0.2; efu = 0.02; }
            else { Ef = 230000; tf = 0.166; efu = 0.015; }
        }
    }
}
