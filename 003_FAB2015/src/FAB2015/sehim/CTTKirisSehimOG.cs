/*
 * Runs the same composite T-beam deflection check as CTTKirisSehimBT, written step by step into
 * Report, but for a prestressed beam. PrestressForce raises the cracking moment and produces a
 * camber that is subtracted from the total. performSehim sets the geometry fields and computes
 * dead, live and combined moments. It then builds uncracked properties, Mcr, the cracked neutral
 * axis via getcForTablali, Icr and three effective inertias. The span/10 depth test only sets the
 * flag here, and every later step runs either way.
 */
using FAB2015.math;
using System;
using System.Text;
using FAB2015.sehim;

namespace FAB2015.sehim {
    public class CTTKirisSehimOG {
        public bool isSehimHesabıGereklimi = false;
        public Cls_TTKirisSection sec;
        /// <summary>
        /// Besides the inputs shared with the BT class, PrestressForce is an input, and
        /// EffectiveInertiaPrestressed is an output holding the effective inertia under the
        /// combined moment.
        /// </summary>
        public double Lhes = 0, DeadLoad = 0, LiveLoad = 0, ConcreteStrength = 0,SteelArea = 0, UncrackedInertia = 0, CrackedInertia = 0, Iefg = 0, EffectiveInertiaLive = 0, EffectiveInertiaPrestressed = 0, ConcreteModulus = 0, ReinforcementRatio = 0,PrestressForce = 0;
        public StringBuilder Report;
        public SectionProperties SectionProperties;
        /// <summary>
        /// Set at the top of performSehim; getcForTablali depends on them being set first.
        /// </summary>
        private double modularRatio, effectiveDepth, webWidth, flangeWidth, flangeThickness, compositeWidth;
        public string get2Digits(double val) {
            return Math.Round(val, 2).ToString();
        }

        /// <summary>
        /// Same neutral-axis quadratic as the BT class, balancing the flange and web first moments
        /// against n·As·(d − y). The roots are screened the same way, so 0 means no positive root,
        /// or two positive roots with neither below sec.hk.
        /// </summary>
        public double getcForTablali() {
            double cX = 0;
            double a = webWidth;
            double b = -2d * webWidth * flangeThickness + modularRatio * SteelArea * 2d + flangeWidth * flangeThickness * 2d;
            double c = flangeThickness * flangeThickness * webWidth - 2d * modularRatio * SteelArea * effectiveDepth - flangeWidth * flangeThickness * flangeThickness;

            CQuadEqResults r = CMath.SolveQuadratic(a, b, c);

            cX = 0;
            if (r.x1 > 0 && r.x2 > 0) {
                if (r.x1 < sec.hk)
                    cX = r.x1;
                if (r.x2 < sec.hk)
                    cX = r.x2;
            }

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
            double gk = DeadLoad * Lhes * Lhes / 8;
            double qk = LiveLoad * Lhes * Lhes / 8;
            Report.AppendLine("gk = " + get2Digits(gk / 1e6) + " kNm ");
            Report.AppendLine("qk = " + get2Digits(qk / 1e6) + " kNm");
            // The combined moment is used further down for EffectiveInertiaPrestressed, which the
            // BT class does not compute.
            double gpqk = gk + qk;
            Report.AppendLine("gpqk = " + get2Digits(gpqk / 1e6) + " kNm ");
            Report.AppendLine("");
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text34);
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text35);
            Report.AppendLine("Lb / 10 = " + get2Digits(Lhes / 10.0) + " mm");
            // There is no return on this branch, so the steps below still run and overwrite the
            // output fields when the flag is false.
            if (sec.hk > (Lhes / 10.0)) {
                isSehimHesabıGereklimi = false;
                Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text36);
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
            double N = sec.hk - SectionProperties.CentroidFromTop;
            Report.AppendLine("N = " + get2Digits(N) + " mm ");
            Report.AppendLine("");

            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text40);
            double fctd = ProjectGlobal.getfctd(ConcreteStrength);
            Report.AppendLine("fctd= " + get2Digits(fctd) + " N/mm2");
            // Wp enters Mcr below, so the fallback to BottomModulusComposite changes the cracking
            // moment whenever BottomModulus is 0.
            double Wp = SectionProperties.BottomModulus;
            if (Wp == 0) Wp = SectionProperties.BottomModulusComposite;
            Report.AppendLine("Wp = " + get2Digits(Wp));
            double A = SectionProperties.Area;
            Report.AppendLine("A = " + get2Digits(A) + " mm2 ");
            // Multiplied out this is 2·fctd·Wp + P·Wp/A + P·N − gk, so the dead-load moment lowers
            // the limit directly. E.g. fctd 2, Wp 1e8, P 1e6, A 2e5, N 400 and gk 80e6 give 4e8 +
            // 5e8 + 4e8 − 0.8e8 = 12.2e8, printed as 1220 kNm.
            double Mcr = (2 * fctd + PrestressForce / A + PrestressForce * N / Wp - gk / Wp) * Wp;
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text41 + "2.5Mcr = " + get2Digits(Mcr / 1E6) + "kNm");
            // Either moment alone above Mcr selects the effective inertias for all three
            // deflections below.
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
            double _3I = webWidth * Math.Pow(cX - flangeThickness, 3) / 3.0 + flangeWidth * flangeThickness * flangeThickness * flangeThickness / 12 +
                       flangeWidth * flangeThickness * Math.Pow(cX - flangeThickness / 2.0, 2) +
                       modularRatio * SteelArea * Math.Pow(effectiveDepth - cX, 2);
            CrackedInertia = _3I;
            Report.AppendLine("Icr = " + get2Digits(CrackedInertia) + "mm4");
            Report.AppendLine("");

            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text46);
            // Each pass applies (Mcr/M)³·Iu + (1 − (Mcr/M)³)·Icr, with a negative second term
            // replaced by Icr and the sum capped at Iu; M is gk, then qk, then gpqk.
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
            // This third value is not printed; it only feeds the camber in the cracked branch.
            t1 = (Math.Pow(Mcr / gpqk, 3)) * UncrackedInertia;
            t2 = (1 - Math.Pow(Mcr / gpqk, 3)) * CrackedInertia;
            if (t2 < 0) t2 = CrackedInertia;
            EffectiveInertiaPrestressed = Math.Min(t1 + t2, UncrackedInertia);
            Report.AppendLine("");

            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text47);
            double yuksehimg = 0;
            double yuksehimq = 0;
            double yuksehimPe = 0;
            // As in the BT class, w scales only the dead-load deflection.
            double w = CSehimUtils.getLambda(CSehimUtils.MATERIAL_CONCRETE, ReinforcementRatio);
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text48 + " --> " + w.ToString());
            if (isThrU) {
                yuksehimg = CSehimUtils.getBTLoadSehim(DeadLoad, Lhes, ConcreteModulus, Iefg);
                yuksehimq = CSehimUtils.getBTLoadSehim(LiveLoad, Lhes, ConcreteModulus, EffectiveInertiaLive);
                // getOGloadSehim gets PrestressForce, N, the summed line load DeadLoad + LiveLoad
                // and the combined-moment inertia.
                yuksehimPe = CSehimUtils.getOGloadSehim(PrestressForce, N, DeadLoad + LiveLoad, Lhes, ConcreteModulus, EffectiveInertiaPrestressed);
            }
            else {
                yuksehimg = CSehimUtils.getBTLoadSehim(DeadLoad, Lhes, ConcreteModulus, UncrackedInertia);
                yuksehimq = CSehimUtils.getBTLoadSehim(LiveLoad, Lhes, ConcreteModulus, UncrackedInertia);
                yuksehimPe = CSehimUtils.getOGloadSehim(PrestressForce, N, DeadLoad + LiveLoad, Lhes, ConcreteModulus, UncrackedInertia);
            }

            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text49 + " --> " + get2Digits(yuksehimg) + " mm");
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text50 + " --> " + get2Digits(w * yuksehimg) + " mm");
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text51 + " --> " + get2Digits(yuksehimq) + " mm");
            // Printed with its sign flipped, matching the subtraction in the total below.
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text57 + " --> " + get2Digits(-1.0 * yuksehimPe) + " mm");
            // E.g. w 2, dead 5 mm, live 3 mm and a 4 mm camber give 2·5 + 3 − 4 = 9 mm.
            double yuksehim = w * yuksehimg + yuksehimq - yuksehimPe;
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text58 + " --> " + get2Digits(yuksehim) + " mm");
            double SehimLimit240 = CSehimUtils.getTS500SehimLimit240(Lhes);
            double SehimLimit180 = CSehimUtils.getTS500SehimLimit180(Lhes);
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text53 + " --> " + get2Digits(SehimLimit180) + " mm");
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text54 + " --> " + get2Digits(SehimLimit240) + " mm");
            // The decision rests on span/240 alone; span/180 is only reported.
            if (yuksehim < SehimLimit240) {
                Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text55);
            }
            else {
                Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text56);
            }
        }
    }
}
