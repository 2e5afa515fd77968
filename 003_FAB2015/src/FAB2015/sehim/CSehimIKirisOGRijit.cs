using FAB2015.math;
using System;

namespace FAB2015.sehim
{
    public class CSehimIKirisOGRijit
    {
        /// <summary>
        /// Set from the hk &gt; Lhes/10 test; the deflection steps run whatever its value.
        /// </summary>
        public bool isSehimHesabıGereklimi;
        public CIKiris sec;
        public double Lhes;
        public double DeadLoad;
        public double LiveLoad;
        public double ConcreteStrength;
        public double SteelArea;
        public double UncrackedInertia;
        public double CrackedInertia;
        /// <summary>
        /// Effective inertias for dead, live and total moment, each capped at UncrackedInertia.
        /// </summary>
        public double Iefg;
        public double EffectiveInertiaLive;
        public double EffectiveInertiaGroup;
        public double ConcreteModulus;
        public double ReinforcementRatio;
        public double PrestressForce;//basınç kuvveti,Pe şişman eksen basınç kuvveti.
        public System.Text.StringBuilder Report;
        public SectionProperties SectionData;

        /// <summary>
        /// Rounds to two decimals and formats with the current thread culture.
        /// </summary>
        public string get2Digits(double val)
        {
            return (System.Math.Round(val, 2)).ToString();
        }

        /// <summary>
        /// n, rf0 and Ixx (modular ratio, effective depth, web width) are set when performSehim
        /// starts.
        /// </summary>
        double n;
        double rf0;
        double Ixx;
        /// <summary>
        /// Neutral axis depth below the flange, from the moment balance b·hf·(c−hf/2) +
        /// Ixx·(c−hf)²/2 = n·As·(d−c), doubled and expanded into the quadratic below. Example:
        /// Ixx=200, b=600, hf=100, n=7, As=1500, d=565 gives 200c²+101000c−15,865,000=0, so c≈125.8
        /// mm, inside the web. With hf=0 this becomes twice the rectangle equation for width Ixx.
        /// </summary>
        public double getcForTablali()
        {
            double c = 0;
            FAB2015.math.CQuadEqResults ceq = new CQuadEqResults();
            bool isXHTLimitOk = false;
            c = 0;
            double a = Ixx;
            double b = -2*Ixx*sec.hf+2*n*SteelArea+sec.b*sec.hf*2;
            double cc = sec.hf*sec.hf*Ixx-2*n*SteelArea*rf0-sec.b*sec.hf*sec.hf;
            ceq = FAB2015.math.CMath.SolveQuadratic(a, b, cc);
            // Roots count only below the total depth hk, and when both qualify x2 wins.
            if (ceq.x1 > 0 && ceq.x2 > 0)
            {
                if (ceq.x1 < sec.hk) c = ceq.x1;
                isXHTLimitOk = ceq.x2 < sec.hk;
            }

            if (isXHTLimitOk) c = ceq.x2;

            //eğer sadece x1 sonuc veriyor ise onu al
            if (ceq.x1 > 0 && ceq.x2 < 0)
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
            // web from the section.
            n = CSehimUtils.getModularRatio(ConcreteModulus); rf0 = sec.hk - 35; Ixx = sec.bw;
            bool isSehimAzalmasıVar = false;

            // wL²/24 is the midspan moment of a uniformly loaded span fixed at both ends, a third
            // of wL²/8; L=6000 mm and 20 N/mm give 30e6 N·mm.
            double Mg = DeadLoad * Lhes * Lhes / 24;
            double Mq = LiveLoad * Lhes * Lhes / 24;
            Report.AppendLine("Quniform distributed service load= " + get2Digits(Mg / 1e6) + " kNm ");
            Report.AppendLine("Qdistributed service load= " + get2Digits(Mq / 1e6) + " kNm ");
            double Mtoplam = Mg + Mq;
            Report.AppendLine("Qservice load= " + get2Digits(Mtoplam / 1e6) + " kNm ");
            Report.AppendLine("");
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text34);
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text35);
            Report.AppendLine("L=" + get2Digits(Lhes / 10) + " cm ");
            if (sec.hk > Lhes / 10)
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
            SectionData = sec.getIKesitIx();
            UncrackedInertia = SectionData.MomentOfInertia;
            Report.AppendLine("Ic= " + get2Digits(UncrackedInertia) + " mm4");

            Report.AppendLine("");
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text39);
            // Centroid to bottom fibre distance, used as the prestress eccentricity.
            double YT = sec.hk - SectionData.CentroidFromTop;
            Report.AppendLine("YT= " + get2Digits(YT) + " cm ");

            Report.AppendLine("");

            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text40);
            double fctd = ProjectGlobal.getfctd(ConcreteStrength);
            Report.AppendLine("fctd=" + get2Digits(fctd) + " Mpa");
            double Wa = SectionData.BottomModulus;
            // Without this fallback, a zero BottomModulus would make every division by Wa below
            // infinite or NaN.
            if (Wa == 0) Wa = SectionData.BottomModulusComposite;
            Report.AppendLine("Wa= " + get2Digits(Wa));
            double A = SectionData.Area;
            Report.AppendLine("A= " + get2Digits(A) + "mm2");
            // Example: fctd=1.5, P=0, Wa=2e7 mm³, Mg=10e6 gives (3.0−0.5)·2e7 = 50e6 N·mm.
            double _Mcr = (2 * fctd + PrestressForce / A + PrestressForce * YT / Wa - Mg / Wa) * Wa;
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text41 + "Mcr= " + get2Digits(_Mcr / 1e6) + " kNm ");
            // A cracked beam is one where either single moment exceeds Mcr; Mtoplam is not tested.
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
            c = getcForTablali();
            Report.AppendLine("c= " + get2Digits(c) + " cm ");

            Report.AppendLine("");
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text45);
            // With no flange thickness, the section is treated as a rectangle of width Ixx.
            if(sec.hf==0)
            {
                CrackedInertia = (Ixx * System.Math.Pow(c, 3) / 3) + (n * SteelArea * System.Math.Pow(rf0 - c, 2));
            }
            else
            {
                // Web below the flange Ixx·(c−hf)³/3, flange self term b·hf³/12, flange offset
                // b·hf·(c−hf/2)², and steel n·As·(d−c)². These are the same parts that balance in
                // getcForTablali.
                CrackedInertia = ((Ixx * System.Math.Pow(c - sec.hf,3))/3)+ (sec.b * System.Math.Pow(sec.hf,3)/12) +(sec.b * sec.hf*System.Math.Pow(c- sec.hf/2,2))+ (n * SteelArea * System.Math.Pow(rf0 - c, 2));

            }
            Report.AppendLine("Icr= " + get2Digits(CrackedInertia) + " cm4 ");

            Report.AppendLine("");
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text46);
            double b;
            double cc;
            b = System.Math.Pow(_Mcr / Mg, 3) * UncrackedInertia;
            cc = (1 - System.Math.Pow(_Mcr / Mg, 3)) * CrackedInertia;
            // As with the rectangle, Mcr/M=0.5 gives 0.125·Ic+0.875·Icr, and Mcr/M above 1 ends at
            // Ic through the cap.
            if (cc < 0) cc = CrackedInertia;
            Iefg = Math.Min(b + cc, UncrackedInertia);
            Report.AppendLine("Ief for g= " + get2Digits(Iefg) + " cm4 ");

            b = System.Math.Pow(_Mcr / Mq, 3) * UncrackedInertia;
            cc = (1 - System.Math.Pow(_Mcr / Mq, 3)) * CrackedInertia;
            if (cc < 0) cc = CrackedInertia;
            EffectiveInertiaLive = Math.Min(b + cc, UncrackedInertia);
            Report.AppendLine("Ief for q= " + get2Digits(EffectiveInertiaLive) + " cm4 ");

            b = System.Math.Pow(_Mcr / Mtoplam, 3) * UncrackedInertia;
            cc = (1 - System.Math.Pow(_Mcr / Mtoplam, 3)) * CrackedInertia;
            if (cc < 0) cc = CrackedInertia;
            // Used only for the prestress deflection and never written to the report.
            EffectiveInertiaGroup = Math.Min(b + cc, UncrackedInertia);
            Report.AppendLine("");
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text47);
            double iG = 0;
            double iQ = 0;
            double iOG = 0;

            // The class string is fixed at "B20", whatever ConcreteStrength holds.
            double lambda = CSehimUtils.getLambda("B20", ReinforcementRatio);
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text48 + " λ= " + lambda);
            // Cracked beams take the effective inertias, and uncracked beams take Ic for all three
            // terms.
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

            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text49 + " iG= " + get2Digits(iG) + " mm");
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text50 + " λ*iG= " + get2Digits(lambda * iG) + " mm");
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text51 + " iQ= " + get2Digits(iQ) + " mm");
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text57 + " iOG= " + get2Digits(-1 * iOG) + " mm");
            // λ scales only iG, and iOG is subtracted; λ=2, iG=4, iQ=2, iOG=3 gives 7 mm.
            double isum = lambda * iG + iQ - iOG;
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text58 + " isum= " + get2Digits(isum) + " mm ");

            double TS500SehimLimit240 = CSehimUtils.getTS500SehimLimit240(Lhes);
            double TS500SehimLimit180 = CSehimUtils.getTS500SehimLimit180(Lhes);
            Report.AppendLine("");
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text53 + " iLIMIT180= " + get2Digits(TS500SehimLimit180) + " mm ");
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text54 + " iLIMIT240= " + get2Digits(TS500SehimLimit240) + " mm ");
            Report.AppendLine("");
            Report.AppendLine("");
            // The 240 limit alone decides, and a sum equal to it fails.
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
