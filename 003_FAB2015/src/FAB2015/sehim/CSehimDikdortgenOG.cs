/*
 * Checks the service deflection of a prestressed rectangular beam under uniform load and writes
 * each step and its result into Report. The caller fills the public fields (sec, span Lhes, loads,
 * material values, SteelArea, PrestressForce, a non-null Report) and then calls performSehim.
 * performSehim first sets the private n, rf0 and Ixx, which getcForRectangle reads, so
 * getcForRectangle depends on that call. From midspan moments it derives the cracking moment, the
 * cracked neutral axis and inertia, and effective inertias. It then sums dead, live and prestress
 * deflections and compares the total with a span limit, leaving the inertias and SectionData in
 * public fields.
 */
using FAB2015.math;
using System;

namespace FAB2015.sehim
{
    public class CSehimDikdortgenOG
    {
        /// <summary>
        /// performSehim sets this to false when depth h exceeds Lhes/10 and to true otherwise; the
        /// deflection steps run in both cases.
        /// </summary>
        public bool isSehimHesabıGereklimi;
        public CDikdortgenKiris sec;
        /// <summary>
        /// Span in mm: it is divided by 10 to report cm, and moments are divided by 1e6 to report
        /// kNm, so loads are in N/mm.
        /// </summary>
        public double Lhes;
        public double DeadLoad;
        public double LiveLoad;
        public double ConcreteStrength;
        public double SteelArea;
        public double UncrackedInertia;
        public double CrackedInertia;
        /// <summary>
        /// Effective inertias for dead load alone (Iefg), live load alone and their sum; each is
        /// capped at UncrackedInertia.
        /// </summary>
        public double Iefg;
        public double EffectiveInertiaLive;
        public double EffectiveInertiaGroup;
        public double ConcreteModulus;
        public double ReinforcementRatio;
        public double PrestressForce;
        public System.Text.StringBuilder Report;
        public SectionProperties SectionData;

        /// <summary>
        /// Rounds to two decimals; ToString uses the current thread culture, so the decimal
        /// separator follows it.
        /// </summary>
        public string get2Digits(double val)
        {
            return (System.Math.Round(val, 2)).ToString();
        }

        /// <summary>
        /// n, rf0 and Ixx (modular ratio, effective depth, width) are set when performSehim
        /// starts; getcForRectangle and CrackedInertia read them.
        /// </summary>
        double n;
        double rf0;
        double Ixx;
        /// <summary>
        /// Neutral axis depth c, found by equating the first moment of the compression zone b·c²/2
        /// with that of the transformed steel n·As·(d−c). With positive b, n, As and d, a &gt; 0
        /// and cc &lt; 0, so the roots have opposite signs and the sign branches pick the positive
        /// one. Example: b=300, n=7, As=1000, d=465 gives 150c²+7000c−3,255,000=0, so c≈125.8 mm.
        /// Returns 0 when no root is positive.
        /// </summary>
        public double getcForRectangle()
        {//b*c^2/2+nAc-nArf0=0
            double c = 0;
            FAB2015.math.CQuadEqResults ceq = new CQuadEqResults();
            //b*c^2/2+nAc-nArf0=0
            bool isXHTLimitOk = false;
            c = 0;
            double a = sec.b / 2;
            double b = n * SteelArea;
            double cc = -1 * n * SteelArea * rf0;
            ceq = FAB2015.math.CMath.SolveQuadratic(a, b, cc);
            // When both roots are positive, x1 is kept if it is below h, but x2 replaces it
            // whenever x2 is also below h.
            if (ceq.x1 > 0 && ceq.x2 > 0) {
                if (ceq.x1 < sec.h) c = ceq.x1;
                isXHTLimitOk = ceq.x2 < sec.h;
            }

            if (isXHTLimitOk) c = ceq.x2;

            //eğer sadece x1 sonuc veriyor ise onu al
            if(ceq.x1 > 0 && ceq.x2 < 0)
            {
                c = ceq.x1;
            }
            if (ceq.x1 < 0 && ceq.x2 > 0)
            {
                c = ceq.x2;
            }
            return c;
        }
        /// <summary>
        /// Sehim hesaplamalarını yapar.
        /// </summary>
        public void performSehim()
        {
            // n = Es/Ec, d = depth less the 35 mm cover the program's shear and rebar checks take,
            // width b.
            n = CSehimUtils.getModularRatio(ConcreteModulus); rf0 = sec.h - 35; Ixx = sec.b;
            bool isSehimAzalmasıVar = false;
            // Midspan moment wL²/8 of a uniformly loaded simply supported span; L=6000 mm and 20
            // N/mm give Mg = 90e6 N·mm, reported as 90 kNm.
            double Mg = DeadLoad * Lhes * Lhes / 8;
            double Mq = LiveLoad * Lhes * Lhes / 8;
            Report.AppendLine("Quniform distributed service load= " + get2Digits(Mg / 1e6) + " kNm ");
            Report.AppendLine("Qdistributed service load= " + get2Digits(Mq / 1e6) + " kNm ");
            double Mtoplam = Mg + Mq;
            Report.AppendLine("Qservice load= " + get2Digits(Mtoplam / 1e6) + " kNm ");
            Report.AppendLine("");
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text34);
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text35);
            Report.AppendLine("L=" + get2Digits(Lhes / 10) + " cm ");
            if (sec.h > Lhes / 10)
            {
                isSehimHesabıGereklimi = false;
                Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text36);
            }
            else
            {
                isSehimHesabıGereklimi = true;
                Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text37);
            }
            Report.AppendLine("");

            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text38);
            SectionData = sec.getIx();
            UncrackedInertia = SectionData.MomentOfInertia;
            Report.AppendLine("Ic= " + get2Digits(UncrackedInertia) + " mm4");

            Report.AppendLine("");
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text39);
            // Distance from the centroid to the bottom fibre; it serves as the prestress
            // eccentricity here and in getOGloadSehim.
            double YT = sec.h - SectionData.CentroidFromTop;
            Report.AppendLine("YT= " + get2Digits(YT) + " cm ");

            Report.AppendLine("");

            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text40);
            double fctd = ProjectGlobal.getfctd(ConcreteStrength);
            Report.AppendLine("fctd=" + get2Digits(fctd) + " Mpa");
            double Wa = SectionData.BottomModulus;
            Report.AppendLine("Wa= " + get2Digits(Wa));
            double A = SectionData.Area;
            Report.AppendLine("A= " + get2Digits(A) + "mm2");
            // Bottom-fibre stress allowance 2·fctd plus prestress compression P/A and P·YT/Wa,
            // less the dead load stress Mg/Wa, multiplied back by Wa. Example: fctd=1.2, P=0,
            // Wa=1e7 mm³, Mg=5e6 gives (2.4−0.5)·1e7 = 19e6 N·mm.
            double _Mcr = (2 * fctd + PrestressForce / A + PrestressForce * YT / Wa - Mg / Wa) * Wa;
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text41+"Mcr= " + get2Digits(_Mcr / 1e6) + " kNm ");
            // The beam counts as cracked if the dead or the live moment alone exceeds Mcr; the
            // total Mtoplam is not tested.
            if (Mg > _Mcr || Mq > _Mcr)
            {
                isSehimAzalmasıVar = true;
                Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text42);
            }
            else
            {
                isSehimAzalmasıVar = false;
                Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text43);
            }
            Report.AppendLine("");
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text44);
            double c = 0;
            c = getcForRectangle();
            Report.AppendLine("c= " + get2Digits(c) + " cm ");

            Report.AppendLine("");
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text45);
            // Compression block of width Ixx about the neutral axis, Ixx·c³/3, plus transformed
            // steel n·As·(d−c)², using the c just found.
            CrackedInertia = (Ixx * System.Math.Pow(c, 3) / 3) + n * SteelArea * System.Math.Pow(rf0 - c, 2);
            Report.AppendLine("Icr= " + get2Digits(CrackedInertia) + " cm4 ");

            Report.AppendLine("");
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text46);
            double b;
            double cc;
            // Branson-style Ie = (Mcr/M)^3*Ic + (1-(Mcr/M)^3)*Icr. If Mg is 0, the ratio becomes
            // infinite or NaN. If Mcr > M, the second term goes negative and is replaced by the
            // full Icr, and Ie is capped at Ic.
            b = System.Math.Pow(_Mcr/Mg,3)*UncrackedInertia;
            cc = (1-System.Math.Pow(_Mcr/ Mg, 3))*CrackedInertia;
            // Example: Mcr/M=0.5 gives b=0.125·Ic and cc=0.875·Icr. Mcr/M=2 gives cc=−7·Icr, which
            // is replaced by Icr, and 8·Ic+Icr is then cut back to Ic.
            if (cc < 0) cc = CrackedInertia;
            Iefg = Math.Min(b + cc, UncrackedInertia);
            Report.AppendLine("Ief for g= " + get2Digits(Iefg) + " cm4 ");

            b = System.Math.Pow(_Mcr / Mq, 3) * UncrackedInertia;
            cc = (1 - System.Math.Pow(_Mcr / Mq, 3)) * CrackedInertia;
            if (cc < 0) cc = CrackedInertia;
            EffectiveInertiaLive = System.Math.Min(b + cc, UncrackedInertia);
            Report.AppendLine("Ief for q= " + get2Digits(EffectiveInertiaLive) + " cm4 ");

            // The same rule applied to the total moment; this inertia feeds only the prestress
            // deflection and is not reported.
            b = System.Math.Pow(_Mcr / Mtoplam, 3) * UncrackedInertia;
            cc = (1 - System.Math.Pow(_Mcr / Mtoplam, 3)) * CrackedInertia;
            if (cc < 0) cc = CrackedInertia;
            EffectiveInertiaGroup = Math.Min(b + cc, UncrackedInertia);

            Report.AppendLine("");
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text47);
            double iG = 0;
            double iQ = 0;
            double iOG = 0;

            // Long-term multiplier looked up with the fixed class string "B20" and the
            // reinforcement ratio, independent of ConcreteStrength.
            double lambda = CSehimUtils.getLambda("B20", ReinforcementRatio);
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text48 + " λ= " + lambda);
            // A cracked beam uses the effective inertias, and an uncracked beam uses the full Ic
            // for all three deflections.
            if (isSehimAzalmasıVar)
            {
                iG = CSehimUtils.getBTLoadSehim(DeadLoad, Lhes, ConcreteModulus, Iefg);
                iQ = CSehimUtils.getBTLoadSehim(LiveLoad, Lhes, ConcreteModulus, EffectiveInertiaLive);
                iOG = CSehimUtils.getOGloadSehim(PrestressForce, YT, DeadLoad + LiveLoad, Lhes, ConcreteModulus, EffectiveInertiaGroup);
            }
            else
            {
                iG = CSehimUtils.getBTLoadSehim(DeadLoad, Lhes, ConcreteModulus, UncrackedInertia);
                iQ = CSehimUtils.getBTLoadSehim(LiveLoad, Lhes, ConcreteModulus, UncrackedInertia);
                iOG = CSehimUtils.getOGloadSehim(PrestressForce, YT, DeadLoad + LiveLoad, Lhes, ConcreteModulus, UncrackedInertia);
            }

            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text49+" iG= " + get2Digits(iG) + " mm");
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text50 + " λ*iG= " + get2Digits(lambda * iG) + " mm");
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text51 + " iQ= " + get2Digits(iQ) + " mm");
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text57 + " iOG= " + get2Digits(-1 * iOG) + " mm");
            // Only the dead load deflection is multiplied by λ, and the prestress term is
            // subtracted. Example: λ=2, iG=5, iQ=3, iOG=4 gives 10+3−4 = 9 mm.
            double isum = lambda * iG + iQ - iOG;
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text58 + " isum= " + get2Digits(isum) + " mm ");

            double TS500SehimLimit240 = CSehimUtils.getTS500SehimLimit240(Lhes);
            double TS500SehimLimit180 = CSehimUtils.getTS500SehimLimit180(Lhes);
            Report.AppendLine("");
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text53 + " iLIMIT180= " + get2Digits(TS500SehimLimit180) + " mm ");
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text54 + " iLIMIT240= " + get2Digits(TS500SehimLimit240) + " mm ");
            Report.AppendLine("");
            Report.AppendLine("");
            // Only the 240 limit decides pass or fail, and the 180 limit is just reported. Because
            // the test is strict, a sum equal to the limit fails.
            if (isum < TS500SehimLimit240)
            {
                Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text55);
            }
            else
            {
                Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text56);
            }
        }
    }
}
