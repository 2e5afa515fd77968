/*
 * Checks the mid-span deflection of a simply supported member under uniform dead and live load,
 * and writes each intermediate value to Report as it goes. A caller fills sec, the loads, span
 * Lhes, the concrete and steel data and Report, then calls performSehim. performSehim sets the
 * private depth, ratio and web fields first, because getcForRectangle and getcForTablali read them
 * to place the cracked neutral axis. Results are left in the public inertia fields and the flag.
 * The pass or fail outcome is only written as a report line.
 */
using FAB2015.math;
using System;
using System.Text;

namespace FAB2015.sehim
{
    public class CAsikSehimBT
    {
        /// <summary>
        /// Set by performSehim. It is false when depth hk exceeds Lhes/10, and in that case the
        /// method stops after the report header and the inertia fields keep their earlier values.
        /// </summary>
        public bool isSehimHesabıGereklimi;
        public Cls_AsikSection sec;

        #region general data
        /// <summary>
        /// Span in mm. Moments come out in N·mm and are divided by 1,000,000 for the kNm report
        /// lines, so the loads are per mm of span.
        /// </summary>
        public double Lhes;
        public double DeadLoad, LiveLoad;
        public double ConcreteStrength;
        public double SteelArea;


        /// <summary>
        /// performSehim fills these in order: gross inertia from the section, cracked inertia from
        /// c, then the dead-load and live-load effective values, each capped at UncrackedInertia.
        /// </summary>
        public double UncrackedInertia, CrackedInertia, Iefg, EffectiveInertiaLive;
        public double EffectiveInertiaPrestressed;
        public double ConcreteModulus;
        public double SteelRatio;

        #endregion

        #region for reporting

        /// <summary>
        /// Must be assigned before performSehim. Every step appends to it and nothing clears it, so
        /// repeated calls add up text.
        /// </summary>
        public StringBuilder Report;
        #endregion

        #region calculation params

        public SectionProperties SectionProperties;
        /// <summary>
        /// effectiveDepth, modularRatio and webWidth are set from the section and the modulus when
        /// performSehim starts; the neutral-axis and Icr formulas below depend on them.
        /// </summary>
        double effectiveDepth;
        double modularRatio;
        double webWidth;


        #endregion

        /// <summary>
        /// Rounds to two decimals with Math.Round's default midpoint rule and formats with the
        /// current culture, so the decimal separator follows the thread culture.
        /// </summary>
        public string get2Digits(double val) { return Math.Round(val, 2).ToString(); }

        #region calculate c
        /// <summary>
        /// Solves (b/2)c² + n·As·c − n·As·d = 0, which balances the first moment of a b-wide
        /// compression zone against transformed steel n·As at depth d. If both roots are positive,
        /// a root below hk is taken (x2 over x1 when both qualify), and c stays 0 when neither is.
        /// If only one root is positive, that root is used; otherwise the result is 0. Example:
        /// b=300, n=7, As=1000, d=465 gives 150c² + 7000c − 3,255,000 = 0, with roots about 125.8
        /// and −172.5, so c ≈ 125.8 mm.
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
        /// Uses the same root choice as getcForRectangle, for a flange of width b and depth hf over
        /// a web of width bw. The coefficients are 2·[bw(c−hf)²/2 + b·hf·(c−hf/2) − n·As·(d−c)] =
        /// 0, so the whole flange is in compression and c lies below it.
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
            // Decides below whether the cracked or the gross inertia feeds the deflection calls.
            bool isDurumIIkosulSaglaniyor = false;

            // Mid-span moment of a uniform load on a simple span, wL²/8.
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
            // A depth greater than a tenth of the span skips the rest. For example, Lhes=6000
            // gives a 600 mm threshold, so hk=650 ends the method here.
            if (sec.hk > Lhes / 10)
            {
                isSehimHesabıGereklimi = false;
                Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text36);
            }
            else { isSehimHesabıGereklimi = true; Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text37); }

            if (!isSehimHesabıGereklimi) return;


            #region ATALET MOMENTİ HESABI
            Report.AppendLine("");
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text38);
            // Sets SectionProperties, whose centroid, bottom modulus and area the following steps
            // read.
            SectionProperties = sec.calculateIx();
            UncrackedInertia = SectionProperties.MomentOfInertia;
            Report.AppendLine("Ic  : " + get2Digits(UncrackedInertia) + " mm4");
            #endregion

            #region atalet mom yukardan mesafe
            Report.AppendLine("");
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text39);

            // Distance from the centroid to the bottom fibre, used as the tension-side lever arm
            // in Mcr.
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

            // Cracking moment in N·mm from a stress of 2.5·fctm at distance yt on the gross
            // section.
            double Mcr = (2.5 * fctm) * UncrackedInertia / yt;

            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text41 + " : " + get2Digits(Mcr / 1000000) + " kNm");

            // Either load alone exceeding Mcr marks the section as cracked.
            if (Mg > Mcr || Mq > Mcr) { isDurumIIkosulSaglaniyor = true; Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text42); }
            else { isDurumIIkosulSaglaniyor = false; Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text43); }
            #endregion

            #region C degeri
            Report.AppendLine("");
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text44);
            double c = 0;
            // An hf of exactly 0 selects the rectangular solution; any other value takes the
            // flanged one.
            if (sec.hf == 0) c = getcForRectangle();
            else c = getcForTablali();
            Report.AppendLine("c : " + get2Digits(c) + " mm");
            #endregion

            #region Icr
            Report.AppendLine("");
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text45);
            if (sec.hf == 0)
            {
                // Cracked inertia about the neutral axis: the compression block bw·c³/3 plus the
                // transformed steel term n·As·(d−c)².
                CrackedInertia = webWidth * Math.Pow(c, 3) / 3 + modularRatio * SteelArea * Math.Pow(effectiveDepth - c, 2);
            }
            else
            {
                // Flanged case: the web below the flange bw(c−hf)³/3, the flange's own b·hf³/12
                // and its parallel-axis term b·hf·(c−hf/2)², plus the steel term.
                CrackedInertia = webWidth * Math.Pow(c - sec.hf, 3) / 3 + sec.b * sec.hf * sec.hf * sec.hf / 12 + sec.b * sec.hf * Math.Pow(c - sec.hf / 2, 2) + modularRatio * SteelArea * Math.Pow(effectiveDepth - c, 2);
            }
            Report.AppendLine("Icr = " + get2Digits(CrackedInertia) + " mm4");
            #endregion


            #region performing bt


            Report.AppendLine("");
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text46);
            // Effective inertia blends Ic and Icr with the weight (Mcr/M)³. With Mg = 0 and a
            // positive Mcr the ratio is infinite, iter2 is replaced by Icr and the Min returns Ic.
            double iter1 = Math.Pow(Mcr / Mg, 3) * UncrackedInertia;
            double iter2 = (1 - Math.Pow(Mcr / Mg, 3)) * CrackedInertia;
            // When Mcr > Mg the second term turns negative and is replaced by the full Icr; the
            // sum is then capped at Ic.
            if (iter2 < 0) iter2 = CrackedInertia;
            Iefg = Math.Min(iter1 + iter2, UncrackedInertia);

            Report.AppendLine("Ieff_g : " + get2Digits(Iefg) + " mm4");

            // Same blend, driven by the live-load moment alone.
            iter1 = Math.Pow(Mcr / Mq, 3) * UncrackedInertia;
            iter2 = (1 - Math.Pow(Mcr / Mq, 3)) * CrackedInertia;

            if (iter2 < 0) iter2 = CrackedInertia;

            EffectiveInertiaLive = Math.Min(iter1 + iter2, UncrackedInertia);
            Report.AppendLine("Ieff_q : " + get2Digits(EffectiveInertiaLive) + " mm4");

            Report.AppendLine("");
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text47);

            double gTot = 0;
            double qTot = 0;

            // Multiplier from SteelRatio that scales only the dead-load deflection.
            double lambda = CSehimUtils.getLambda("72", SteelRatio);

            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text48 + " : " + lambda);

            // A cracked section uses the effective inertias; otherwise both loads use Ic.
            if (isDurumIIkosulSaglaniyor)
            {
                gTot = CSehimUtils.getBTLoadSehim(DeadLoad, Lhes, ConcreteModulus, Iefg);
                qTot = CSehimUtils.getBTLoadSehim(LiveLoad, Lhes, ConcreteModulus, EffectiveInertiaLive);
            }
            else
            {
                gTot = CSehimUtils.getBTLoadSehim(DeadLoad, Lhes, ConcreteModulus, UncrackedInertia);
                qTot = CSehimUtils.getBTLoadSehim(LiveLoad, Lhes, ConcreteModulus, UncrackedInertia);
            }

            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text49 + " : " + get2Digits(gTot) + " mm");
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text50 + " : " + get2Digits(gTot * lambda) + " mm");
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text51 + " : " + get2Digits(qTot) + " mm");

            // Total deflection is the lambda-scaled dead-load part plus the live-load part. For
            // example, gTot=5, lambda=2 and qTot=4 give 14 mm.
            double delta = lambda * gTot + qTot;

            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text52 + " : " + get2Digits(delta) + " mm");

            double limit240 = CSehimUtils.getTS500SehimLimit240(Lhes);
            double limit180 = CSehimUtils.getTS500SehimLimit180(Lhes);

            Report.AppendLine("");
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text53 + " : " + get2Digits(limit180) + " mm");
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text54 + " : " + get2Digits(limit240) + " mm");
            Report.AppendLine("");
            Report.AppendLine("");

            // Only the span/240 limit decides the outcome, and a value equal to it fails. limit180
            // is reported but not compared.
            if (delta < limit240) { Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text55); }
            else { Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text56); }

            #endregion
        }
    }
}
