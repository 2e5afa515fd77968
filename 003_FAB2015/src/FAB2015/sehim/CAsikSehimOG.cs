/*
 * Runs the same mid-span deflection check as CAsikSehimBT and adds a PrestressForce. That force
 * raises the cracking moment and gives a deflection that is subtracted from the total. A caller
 * sets sec, the loads, the span, the concrete and steel data, PrestressForce and a non-null
 * Report, then calls performSehim. That method fills the private depth, ratio and web fields
 * before the c helpers read them. It then works through gross inertia, cracking moment, neutral
 * axis, cracked inertia, three effective inertias and the deflection sum, appending each value to
 * Report.
 */
using FAB2015.math;
using System;
using System.Text;

namespace FAB2015.sehim
{
    public class CAsikSehimOG
    {
        /// <summary>
        /// Records whether depth hk is at most Lhes/10. performSehim sets it and then continues
        /// through all of the following steps either way.
        /// </summary>
        public bool isSehimHesabıGereklimi;
        public Cls_AsikSection sec;

        #region general data
        public double Lhes;
        public double DeadLoad, LiveLoad;
        public double ConcreteStrength;
        public double SteelArea;


        /// <summary>
        /// Written by performSehim in order; each effective value is capped at UncrackedInertia.
        /// </summary>
        public double UncrackedInertia, CrackedInertia, Iefg, EffectiveInertiaLive;
        /// <summary>
        /// Effective inertia for the combined moment Mmax. The prestress deflection uses it when
        /// the section is cracked.
        /// </summary>
        public double EffectiveInertiaPrestressed;
        public double ConcreteModulus;
        public double SteelRatio;
        /// <summary>
        /// Enters Mcr as P/A and P·yt/W next to fctm, so it is in N when A is in mm² and W in mm³.
        /// </summary>
        public double PrestressForce;
        #endregion

        #region for reporting

        /// <summary>
        /// Must be assigned before performSehim; text is appended and never cleared.
        /// </summary>
        public StringBuilder Report;
        #endregion

        #region calculation params

        public SectionProperties SectionProperties;
        /// <summary>
        /// These fields are set from the section and the modulus when performSehim starts and
        /// feed the c and Icr formulas.
        /// </summary>
        double effectiveDepth;
        double modularRatio;
        double webWidth;
        #endregion

        /// <summary>
        /// Two-decimal rounding for report text, formatted with the current culture.
        /// </summary>
        public string get2Digits(double val) { return Math.Round(val, 2).ToString(); }

        #region calculate c
        /// <summary>
        /// Neutral axis of a rectangular cracked section from (b/2)c² + n·As·c − n·As·d = 0. If
        /// both roots are positive, the one under hk is taken, with x2 preferred; if one is
        /// positive, that one is used; otherwise c is 0. Example: b=250, n=8, As=800, d=415 gives
        /// 125c² + 6400c − 2,656,000 = 0 and c ≈ 122.4 mm.
        /// </summary>
        public double getcForRectangle()
        {
            double c = 0;
            double a = sec.b / 2;
            double b = modularRatio * SteelArea;
            double cc = -1 * modularRatio * SteelArea * effectiveDepth;
            CQuadEqResults answer = CMath.SolveQuadratic(a, b, cc);

            if (answer.x1 > 0 && answer.x2 > 0)
            {
                if (answer.x1 < sec.hk) c = answer.x1;
                if (answer.x2 < sec.hk) c = answer.x2;
            };
            if (answer.x1 > 0 && answer.x2 < 0) { c = answer.x1; }
            if (answer.x1 < 0 && answer.x2 > 0) { c = answer.x2; }
            return c;
        }
        /// <summary>
        /// Doubling bw(c−hf)²/2 + b·hf·(c−hf/2) = n·As·(d−c) gives these coefficients. Example:
        /// bw=200, hf=100, b=600, n=8, As=1000, d=565 gives 200c² + 96,000c − 13,040,000 = 0 and c
        /// ≈ 110.4 mm, which lies below the flange.
        /// </summary>
        public double getcForTablali()
        {
            double c = 0;

            double a = webWidth;
            double b = -2 * webWidth * sec.hf + 2 * modularRatio * SteelArea + sec.b * sec.hf * 2;
            double cc = sec.hf * sec.hf * webWidth - 2 * modularRatio * SteelArea * effectiveDepth - sec.b * sec.hf * sec.hf;
            CQuadEqResults answer = CMath.SolveQuadratic(a, b, cc);

            if (answer.x1 > 0 && answer.x2 > 0)
            {
                if (answer.x1 < sec.hk) c = answer.x1;
                if (answer.x2 < sec.hk) c = answer.x2;
            };
            if (answer.x1 > 0 && answer.x2 < 0) { c = answer.x1; }
            if (answer.x1 < 0 && answer.x2 > 0) { c = answer.x2; }
            return c;
        }
        #endregion

        public void performSehim()
        {
            // n = Es/Ec, d = depth less the 35 mm cover the program's shear and rebar checks take,
            // web from the section.
            modularRatio = CSehimUtils.getModularRatio(ConcreteModulus); effectiveDepth = sec.hk - 35; webWidth = sec.bw;
            // Chooses between cracked and gross inertias for all three deflection calls below.
            bool isDurumIIkosulSaglaniyor = false;

            // Moments in N·mm from wL²/8; Mg is also subtracted inside Mcr.
            double Mg = DeadLoad * Lhes * Lhes / 8;
            double Mq = LiveLoad * Lhes * Lhes / 8;

            Report.AppendLine("Qg   : " + get2Digits(Mg / 1000000) + " kNm");
            Report.AppendLine("Qq    : " + get2Digits(Mq / 1000000) + " kNm");

            double Mmax = Mg + Mq;
            Report.AppendLine("Qmax : " + get2Digits(Mmax / 1000000) + " kNm");
            Report.AppendLine("");
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text34);
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text35);
            Report.AppendLine("Lhes / 10 = " + get2Digits(Lhes / 10) + " mm");

            // Threshold example: Lhes=8000 gives 800 mm, so an hk of 800 or less marks the check
            // as required.
            if (sec.hk > Lhes / 10)
            {
                isSehimHesabıGereklimi = false;
                Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text36);
            }
            else { isSehimHesabıGereklimi = true; Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text37); }


            #region ATALET MOMENTİ HESABI
            Report.AppendLine("");
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text38);
            // Supplies the centroid, bottom modulus W and area A that Mcr uses.
            SectionProperties = sec.calculateIx();
            UncrackedInertia = SectionProperties.MomentOfInertia;
            Report.AppendLine("Ic  : " + get2Digits(UncrackedInertia) + " mm4");
            #endregion

            #region atalet mom yukardan mesafe
            Report.AppendLine("");
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text39);

            // Distance from the centroid to the bottom fibre. It also serves as the prestress
            // eccentricity in Mcr and in the prestress deflection call.
            double yt = sec.hk - SectionProperties.CentroidFromTop;
            Report.AppendLine("yt  : " + get2Digits(yt) + " mm");

            #endregion

            #region atletsel dayanim
            Report.AppendLine("");
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text40);
            double fctm = ProjectGlobal.getfctd(ConcreteStrength);
            Report.AppendLine("fctm = " + get2Digits(fctm) + " N/mm2");

            double W = SectionProperties.BottomModulus;
            Report.AppendLine("W = " + get2Digits(W));

            double A = SectionProperties.Area;
            Report.AppendLine("A = " + get2Digits(A) + " mm2");

            // Expands to 2·fctm·W + P·W/A + P·yt − Mg: tensile capacity plus the axial and
            // eccentric prestress terms, less the dead-load moment already acting. Example:
            // fctm=1.5, W=2e7, P=500,000, A=150,000, yt=300, Mg=40e6 gives 60e6 + 66.7e6 + 150e6 −
            // 40e6 ≈ 236.7e6 N·mm.
            double Mcr = (2 * fctm + PrestressForce / A + (PrestressForce * yt) / W - Mg / W) * W;

            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text41 + " : " + get2Digits(Mcr / 1000000) + " kNm");

            // Mg is already deducted from Mcr, so a large dead load can pull Mcr below Mg and mark
            // the section as cracked.
            if (Mg > Mcr || Mq > Mcr) { isDurumIIkosulSaglaniyor = true; Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text42); }
            else { isDurumIIkosulSaglaniyor = false; Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text43); }
            #endregion

            #region C degeri
            Report.AppendLine("");
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text44);
            double c = 0;
            // hf == 0 picks the rectangular root; any other hf picks the flanged one.
            if (sec.hf == 0) c = getcForRectangle();
            else c = getcForTablali();
            Report.AppendLine("c : " + get2Digits(c) + " mm");
            #endregion

            #region Icr
            Report.AppendLine("");
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text45);
            if (sec.hf == 0)
            {
                // bw·c³/3 for the compression zone plus n·As·(d−c)² for the steel.
                CrackedInertia = webWidth * Math.Pow(c, 3) / 3 + modularRatio * SteelArea * Math.Pow(effectiveDepth - c, 2);
            }
            else
            {
                // Flanged case: the web part below hf, the flange's own inertia, the flange's
                // parallel-axis term and the steel term.
                CrackedInertia = webWidth * Math.Pow(c - sec.hf, 3) / 3 + sec.b * sec.hf * sec.hf * sec.hf / 12 + sec.b * sec.hf * Math.Pow(c - sec.hf / 2, 2) + modularRatio * SteelArea * Math.Pow(effectiveDepth - c, 2);
            }
            Report.AppendLine("Icr = " + get2Digits(CrackedInertia) + " mm4");
            #endregion


            #region performing bt


            Report.AppendLine("");
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text46);
            // (Mcr/Mg)³ weights Ic and the remainder weights Icr. A negative remainder becomes Icr
            // and the total is capped at Ic, so Mcr ≥ Mg yields exactly Ic.
            double iter1 = Math.Pow(Mcr / Mg, 3) * UncrackedInertia;
            double iter2 = (1 - Math.Pow(Mcr / Mg, 3)) * CrackedInertia;
            if (iter2 < 0) iter2 = CrackedInertia;
            Iefg = Math.Min(iter1 + iter2, UncrackedInertia);

            Report.AppendLine("Ieff_g : " + get2Digits(Iefg) + " mm4");

            // Live-load moment alone, same rule.
            iter1 = Math.Pow(Mcr / Mq, 3) * UncrackedInertia;
            iter2 = (1 - Math.Pow(Mcr / Mq, 3)) * CrackedInertia;

            if (iter2 < 0) iter2 = CrackedInertia;

            EffectiveInertiaLive = Math.Min(iter1 + iter2, UncrackedInertia);
            Report.AppendLine("Ieff_q : " + get2Digits(EffectiveInertiaLive) + " mm4");

            // A third blend with the combined moment Mmax, kept for the prestress deflection.
            iter1 = Math.Pow(Mcr / Mmax, 3) * UncrackedInertia;
            iter2 = (1 - Math.Pow(Mcr / Mmax, 3)) * CrackedInertia;

            // A negative cracked share is again replaced by the full Icr, and the sum is capped
            // at Ic when Mcr > Mmax.
            if (iter2 < 0) iter2 = CrackedInertia;

            EffectiveInertiaPrestressed = Math.Min(iter1 + iter2, UncrackedInertia);

            Report.AppendLine("");
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text47);

            double gTot = 0;
            double qTot = 0;
            // Deflection from prestress, subtracted from the total below.
            double opTot = 0;

            // Scales only the dead-load deflection.
            double lambda = CSehimUtils.getLambda("72", SteelRatio);

            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text48 + " : " + lambda);

            if (isDurumIIkosulSaglaniyor)
            {
                gTot = CSehimUtils.getBTLoadSehim(DeadLoad, Lhes, ConcreteModulus, Iefg);
                qTot = CSehimUtils.getBTLoadSehim(LiveLoad, Lhes, ConcreteModulus, EffectiveInertiaLive);
                // The prestress deflection takes P, yt as the eccentricity and the summed load,
                // together with the effective inertia for Mmax.
                opTot = CSehimUtils.getOGloadSehim(PrestressForce, yt, DeadLoad + LiveLoad, Lhes, ConcreteModulus, EffectiveInertiaPrestressed);
            }
            else
            {
                gTot = CSehimUtils.getBTLoadSehim(DeadLoad, Lhes, ConcreteModulus, UncrackedInertia);
                qTot = CSehimUtils.getBTLoadSehim(LiveLoad, Lhes, ConcreteModulus, UncrackedInertia);
                opTot = CSehimUtils.getOGloadSehim(PrestressForce, yt, DeadLoad + LiveLoad, Lhes, ConcreteModulus, UncrackedInertia);
            }

            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text49 + " : " + get2Digits(gTot) + " mm");
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text50 + " : " + get2Digits(gTot * lambda) + " mm");
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text51 + " : " + get2Digits(qTot) + " mm");
            // Printed with its sign flipped, so the prestress part appears as a negative
            // contribution.
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text57 + " : " + get2Digits(opTot * -1) + " mm");

            // Net deflection: for example, gTot=8, lambda=2, qTot=6 and opTot=10 give 16 + 6 − 10
            // = 12 mm.
            double delta = lambda * gTot + qTot - opTot;

            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text58 + " : " + get2Digits(delta) + " mm");

            double limit240 = CSehimUtils.getTS500SehimLimit240(Lhes);
            double limit180 = CSehimUtils.getTS500SehimLimit180(Lhes);

            Report.AppendLine("");
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text53 + " : " + get2Digits(limit180) + " mm");
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text54 + " : " + get2Digits(limit240) + " mm");
            Report.AppendLine("");
            Report.AppendLine("");

            // Passes only when delta is strictly below the span/240 limit; limit180 is printed but
            // not compared.
            if (delta < limit240) { Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text55); }
            else { Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text56); }

            #endregion

        }
    }
}
