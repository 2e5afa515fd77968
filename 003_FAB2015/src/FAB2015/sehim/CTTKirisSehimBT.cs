/*
 * Checks the deflection of a reinforced, non-prestressed composite T beam and writes every step
 * into Report. performSehim is the single entry point. It sets the private geometry fields,
 * computes the midspan moments and stops after the span/10 depth test when the section is deep
 * enough. Otherwise it takes uncracked properties from sec.getIxK, a cracking moment, the cracked
 * neutral axis from getcForTablali, and cracked and effective inertias. It then compares the
 * getLambda-scaled dead-load deflection plus the live-load deflection with the span/240 limit,
 * leaving the inertias in public fields.
 */
using FAB2015.math;
using System;
using System.Text;
using FAB2015.sehim;

namespace FAB2015.sehim {
    public class CTTKirisSehimBT {
        /// <summary>
        /// Written by performSehim: false when sec.hk exceeds Lhes / 10, in which case nothing
        /// after that test runs; true otherwise.
        /// </summary>
        public bool isSehimHesabıGereklimi = false;
        public Cls_TTKirisSection sec;
        public double Lhes = 0, DeadLoad = 0, LiveLoad = 0, ConcreteStrength = 0,SteelArea = 0, UncrackedInertia = 0, CrackedInertia = 0, Iefg = 0, EffectiveInertiaLive = 0, IefOG = 0, ConcreteModulus = 0, ReinforcementRatio = 0;
        public StringBuilder Report;
        public SectionProperties SectionProperties;
        /// <summary>
        /// Derived at the start of performSehim and read by getcForTablali, so calling
        /// getcForTablali before performSehim works on all-zero geometry.
        /// </summary>
        private double compositeWidth, modularRatio, effectiveDepth, webWidth, flangeWidth, flangeThickness;

        /// <summary>
        /// Math.Round rounds halves to even by default, and ToString follows the current culture,
        /// so the decimal separator in Report depends on machine settings.
        /// </summary>
        public string get2Digits(double val) {
            return Math.Round(val, 2).ToString();
        }

        /// <summary>
        /// Finds the cracked neutral-axis depth y from the top. It sets bf·hf·(y − hf/2) + bw·(y −
        /// hf)²/2 equal to n·As·(d − y) and doubles both sides, which gives bw·y² + (2n·As + 2bf·hf
        /// − 2bw·hf)·y + (bw·hf² − bf·hf² − 2n·As·d) = 0, the a, b, c below.
        /// </summary>
        public double getcForTablali() {
            double cX = 0;
            double a = webWidth;
            double b = -2d * webWidth * flangeThickness + modularRatio * SteelArea * 2d + flangeWidth * flangeThickness * 2d;
            double c = flangeThickness * flangeThickness * webWidth - 2d * modularRatio * SteelArea * effectiveDepth - flangeWidth * flangeThickness * flangeThickness;

            CQuadEqResults r = CMath.SolveQuadratic(a, b, c);

            cX = 0;
            // With two positive roots the second test wins: x2 is kept if it is below sec.hk, else
            // x1 if that is, else 0. Roots 120 and 1500 with hk 900 give 120.
            if (r.x1 > 0 && r.x2 > 0) {
                if (r.x1 < sec.hk)
                    cX = r.x1;
                if (r.x2 < sec.hk)
                    cX = r.x2;
            }

            // A single positive root is returned without the sec.hk check; when neither root is
            // positive the result stays 0.
            if (r.x1 > 0 && r.x2 < 0) {
                cX = r.x1;
            }
            if (r.x1 < 0 && r.x2 > 0) {
                cX = r.x2;
            }

            return cX;
        }

        public void performSehim() {
            // The flange is the topping (ProjectGlobal.topping, cm) as wide as getIxK takes it, web + 6 ·
            // topping; the slabs on the ledge reach the top of the web, so the slab depth is the web
            // height. n = Es/Ec; d = composite depth less the 35 mm cover of the rebar checks.
            flangeThickness = ProjectGlobal.topping * 10; compositeWidth = sec.h2; webWidth = sec.bw; flangeWidth = webWidth + 6 * flangeThickness;
            modularRatio = CSehimUtils.getModularRatio(ConcreteModulus); effectiveDepth = flangeThickness + compositeWidth + sec.h1 - 35;
            bool isThrU = false;
            // Midspan moment wL²/8; e.g. DeadLoad 10 and Lhes 8000 give 80e6, printed as 80 kNm
            // after the / 1e6.
            double gk = DeadLoad * Lhes * Lhes / 8;
            double qk = LiveLoad * Lhes * Lhes / 8;
            Report.AppendLine("gk = " + get2Digits(gk / 1e6) + " kNm ");
            Report.AppendLine("qk = " + get2Digits(qk / 1e6) + " kNm");
            double gpqk = gk + qk;
            Report.AppendLine("gpqk = " + get2Digits(gpqk / 1e6) + " kNm ");
            Report.AppendLine("");
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text34);
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text35);
            Report.AppendLine("Lb / 10 = " + get2Digits(Lhes / 10.0) + " mm");
            // E.g. Lhes 8000 gives a limit of 800, so sec.hk 900 ends the method here with the
            // flag false and no inertias computed.
            if (sec.hk > (Lhes / 10.0)) {
                isSehimHesabıGereklimi = false;
                Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text36);
                return;
            }
            else {
                isSehimHesabıGereklimi = true;
                Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text37);
            }
            Report.AppendLine("");

            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text38);

            SectionProperties = sec.getIxK(flangeThickness, compositeWidth);
            UncrackedInertia = SectionProperties.MomentOfInertia;
            Report.AppendLine("Kesitin ataleti = " + get2Digits(UncrackedInertia) + "mm4");
            Report.AppendLine("");
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text39);
            // Distance from the centroid returned by getIxK to the sec.hk level; it is the lever
            // arm in Mcr below.
            double N = sec.hk - SectionProperties.CentroidFromTop;
            Report.AppendLine("N = " + get2Digits(N) + " mm ");
            Report.AppendLine("");

            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text40);
            double fctd = ProjectGlobal.getfctd(ConcreteStrength);
            Report.AppendLine("fctd= " + get2Digits(fctd) + " N/mm2");
            // Wp and A are only reported in this class; Mcr does not use them.
            double Wp = SectionProperties.BottomModulus;
            if (Wp == 0) Wp = SectionProperties.BottomModulusComposite;
            Report.AppendLine("Wp = " + get2Digits(Wp));
            double A = SectionProperties.Area;
            Report.AppendLine("A = " + get2Digits(A) + " mm2 ");
            // The cracked/uncracked choice compares gk and qk each alone with Mcr, not their sum
            // gpqk.
            double Mcr = 2.5 * fctd * UncrackedInertia / (N);
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text41 + "Mcr = " + get2Digits(Mcr / 1E6) + "kNm");
            if (gk > Mcr || qk > Mcr) {
                isThrU = true;
                Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text42);
            }
            else {
                isThrU = false;
                Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text43);
            }
            Report.AppendLine("");

            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text44);
            double cX = 0;
            cX = getcForTablali();
            Report.AppendLine("Yukarıdaki formülün çözümünden y = " + get2Digits(cX) + " mm bulunur");
            Report.AppendLine("");

            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text45);
            // Cracked inertia about y: the web between flange underside and y, the flange's own
            // inertia plus its parallel-axis term, and the steel taken as n·As at distance d − y.
            double _3I = webWidth * Math.Pow(cX - flangeThickness, 3) / 3.0 + flangeWidth * flangeThickness * flangeThickness * flangeThickness / 12 +
                       flangeWidth * flangeThickness * Math.Pow(cX - flangeThickness / 2.0, 2) +
                       modularRatio * SteelArea * Math.Pow(effectiveDepth - cX, 2);
            CrackedInertia = _3I;
            Report.AppendLine("Icr = " + get2Digits(CrackedInertia) + "mm4");
            Report.AppendLine("");

            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text46);
            // Effective inertia (Mcr/M)³·Iu + (1 − (Mcr/M)³)·Icr, capped at Iu. When Mcr exceeds M
            // the negative second term is replaced by Icr. For example, Mcr/gk = 1.2 gives
            // 1.728·Iu + Icr, which Math.Min cuts back to Iu, while Mcr/gk = 0.5 gives 0.125·Iu +
            // 0.875·Icr.
            double t1 = (Math.Pow(Mcr / gk, 3)) * UncrackedInertia;
            double t2 = (1 - Math.Pow(Mcr / gk, 3)) * CrackedInertia;
            if (t2 < 0) t2 = CrackedInertia;
            Iefg = Math.Min(t1 + t2, UncrackedInertia);
            Report.AppendLine("Ieff,g = " + get2Digits(Iefg) + "mm4");
            t1 = (Math.Pow(Mcr / qk, 3)) * UncrackedInertia;
            t2 = (1 - Math.Pow(Mcr / qk, 3)) * CrackedInertia;
            if (t2 < 0) t2 = CrackedInertia;
            EffectiveInertiaLive = Math.Min(t1 + t2, UncrackedInertia);
            Report.AppendLine("Ieff,q = " + get2Digits(EffectiveInertiaLive) + "mm4");
            Report.AppendLine("");

            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text47);
            double yuksehimg = 0;
            double yuksehimq = 0;
            // w scales only the dead-load deflection in the total; the live-load deflection enters
            // unscaled.
            double w = CSehimUtils.getLambda(CSehimUtils.MATERIAL_CONCRETE, ReinforcementRatio);

            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text48 + " --> " + w.ToString());
            if (isThrU) {
                yuksehimg = CSehimUtils.getBTLoadSehim(DeadLoad, Lhes, ConcreteModulus, Iefg);
                yuksehimq = CSehimUtils.getBTLoadSehim(LiveLoad, Lhes, ConcreteModulus, EffectiveInertiaLive);
            }
            else {
                yuksehimg = CSehimUtils.getBTLoadSehim(DeadLoad, Lhes, ConcreteModulus, UncrackedInertia);
                yuksehimq = CSehimUtils.getBTLoadSehim(LiveLoad, Lhes, ConcreteModulus, UncrackedInertia);
            }

            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text49 + " --> " + get2Digits(yuksehimg) + " mm");
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text50 + " --> " + get2Digits(w * yuksehimg) + " mm");
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text51 + " --> " + get2Digits(yuksehimq) + " mm");
            // E.g. w 2, dead-load deflection 5 mm and live 3 mm give 13 mm.
            double yuksehim = w * yuksehimg + yuksehimq;
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text52 + " --> " + get2Digits(yuksehim) + " mm");
            double SehimLimit240 = CSehimUtils.getTS500SehimLimit240(Lhes);
            double SehimLimit180 = CSehimUtils.getTS500SehimLimit180(Lhes);
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text53 + " --> " + get2Digits(SehimLimit180) + " mm");
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text54 + " --> " + get2Digits(SehimLimit240) + " mm");
            // Only the span/240 limit decides the outcome; the span/180 value is printed but not
            // checked.
            if (yuksehim < SehimLimit240) {
                Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text55);
            }
            else {
                Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text56);
            }
        }
    }
}
