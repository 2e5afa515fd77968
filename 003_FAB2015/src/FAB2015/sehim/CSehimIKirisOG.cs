/*
 * Runs the deflection check of a simply supported flanged beam carrying a prestressing force, and
 * writes each step to Report. Compared with CSehimIKirisBT, it does not stop when the
 * height-to-span rule makes the check unnecessary. Its cracking moment also includes the prestress
 * P/A and P·yc/Wa stresses at the bottom fibre. It builds a third effective inertia for the total
 * moment, which sizes the upward deflection from PrestressForce·yc that is subtracted from the
 * total. Inputs must be set before performSehim, and getcForTablali depends on the private fields
 * that performSehim sets first.
 */
using FAB2015.math;
using System;
using System.Text;

namespace FAB2015.sehim
{
    /// <summary>
    /// OG yüklü I kesit kiriş sehim hesabı
    /// </summary>
    public class CSehimIKirisOG
    {
        /// <summary>
        /// Set and reported by performSehim, but in this class the calculation runs to the end
        /// whatever its value.
        /// </summary>
        public bool isSehimHesabıGereklimi = true;
        public CIKiris sec;
        public double Lhes;
        public double DeadLoad, LiveLoad, ConcreteStrength;
        public double SteelArea;
        public StringBuilder Report;
        public double UncrackedInertia, CrackedInertia, Iefg, EffectiveInertiaLive, EffectiveInertiaPrestressed;
        public SectionProperties SectionIx;
        public double ElasticModulus;
        public double ReinforcementRatio;
        /// <summary>
        /// Read as the force whose axial stress P/A and eccentric moment about yc enter the
        /// cracking moment, and as the force behind the upward deflection.
        /// </summary>
        public double PrestressForce;
        private double modularRatio;
        private double effectiveDepth;
        private double webWidth;

        public string get2Digits(double val)
        {
            return Math.Round(val, 2).ToString();
        }

        /// <summary>
        /// Same neutral-axis solution and root choice as in CSehimIKirisBT: the transformed-section
        /// balance, returning 0 when no root is positive and below hk.
        /// </summary>
        public double getcForTablali()
        {
            double res = 0;
            // ay*y*y+by+c tipinde bir denklemde
            double a = webWidth;
            double b = (-2) * webWidth * sec.hf + 2 * modularRatio * SteelArea + sec.b * sec.hf * 2;
            double c = sec.hf * sec.hf * webWidth - 2 * modularRatio * SteelArea * effectiveDepth - sec.b * sec.hf * sec.hf;
            CQuadEqResults sonuc = CMath.SolveQuadratic(a, b, c);
            if (sonuc.x1 > 0 && sonuc.x2 > 0)
            {
                if (sonuc.x1 < sec.hk)
                    res = sonuc.x1;
                if (sonuc.x2 < sec.hk)
                    res = sonuc.x2;

            }
            if (sonuc.x1 > 0 && sonuc.x2 < 0)
            {
                res = sonuc.x1;
            }
            if (sonuc.x1 < 0 && sonuc.x2 > 0)
            {
                res = sonuc.x2;
            }

            return res;
        }
        /// <summary>
        /// The order of steps matters: the private fields are set first because getcForTablali
        /// reads them, and Iefg, EffectiveInertiaLive and EffectiveInertiaPrestressed must exist
        /// before the deflections.
        /// </summary>
        public void performSehim()
        {
            // n = Es/Ec, d = depth less the 35 mm cover the program's shear and rebar checks take,
            // web from the section.
            modularRatio = CSehimUtils.getModularRatio(ElasticModulus); effectiveDepth = sec.hk - 35; webWidth = sec.bw;
            bool isDeflectionAffectCracking = false;
            //TS ökd 16.3.2
            double G = DeadLoad * Lhes * Lhes / 8;
            double Q = LiveLoad * Lhes * Lhes / 8;

            Report.AppendLine("G= " + get2Digits(G / 1e6) + " kNm");
            Report.AppendLine("Q= " + get2Digits(Q / 1e6) + " kNm");
            double M = G + Q;
            Report.AppendLine("M= " + get2Digits(M / 1e6) + " kNm");
            Report.AppendLine("");
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text34);
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text35);
            Report.AppendLine("Malzemenin Elastisite Modülü Ec= " + get2Digits(Lhes / 10.0) + " cm");

            // Example: Lhes = 8000 gives a limit of 800; the flag and message change, but
            // execution continues either way.
            if (sec.hk > (Lhes / 10.0))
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

            // Gross section properties come from getIKesitIx with no topping or floor height,
            // unlike the getIxK call in CSehimIKirisBT.
            SectionIx = sec.getIKesitIx();
            UncrackedInertia = SectionIx.MomentOfInertia;
            Report.AppendLine("Ic= " + get2Digits(UncrackedInertia) + " cm4");
            Report.AppendLine("");
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text39);
            double yc = sec.hk - SectionIx.CentroidFromTop;
            Report.AppendLine("yc= " + get2Digits(yc) + " cm");

            Report.AppendLine("");
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text40);
            double fctd = ProjectGlobal.getfctd(ConcreteStrength);
            Report.AppendLine(" fctd=" + get2Digits(fctd) + " N/mm²");

            double Wa = SectionIx.BottomModulus;
            // Falls back to the composite bottom modulus when the plain one is zero. If both are
            // zero, the later divisions by Wa give infinite or NaN values rather than an
            // exception.
            if (Wa == 0)
                Wa = SectionIx.BottomModulusComposite;
            Report.AppendLine("Wa= " + get2Digits(Wa));
            double A = SectionIx.Area;
            Report.AppendLine("A= " + get2Digits(A) + " cm²");

            // RC DESIGN sf 60
            double yayılıYukBasınçMomeni = (2 * fctd + PrestressForce / A + PrestressForce * yc / Wa - G / Wa) * Wa;
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text41 + "=" + get2Digits(yayılıYukBasınçMomeni / 1e6) + " kNm");

            // The moment above equals 2·fctd·Wa + P·Wa/A + P·yc − G: the bottom-fibre stress from
            // the tension term and prestress, less the dead-load stress, turned back into a moment
            // with Wa. The section is cracked if G or Q alone exceeds it.
            if (G > yayılıYukBasınçMomeni || Q > yayılıYukBasınçMomeni)
            {
                isDeflectionAffectCracking = true;



                Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text42);
            }
            else
            {
                isDeflectionAffectCracking = false;

                Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text43);
            }
            Report.AppendLine("");
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text44);
            double cForTablali = 0;
            cForTablali = getcForTablali();

            Report.AppendLine("= " + get2Digits(cForTablali) + " cm");

            Report.AppendLine("");
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text45);
            // Cracked inertia uses the same rectangular or T formula as the other beam class, with
            // c from getcForTablali.
            if (sec.hf == 0) // dikdörtgen kesit mesh hesabı
            {
                CrackedInertia = webWidth * Math.Pow(cForTablali, 3) / 3 + modularRatio * SteelArea * Math.Pow(effectiveDepth - cForTablali, 2);
            }
            else // T atalet hesabı
            {
                CrackedInertia = webWidth * Math.Pow(cForTablali - sec.hf, 3) / 3
                    + (sec.b * sec.hf * sec.hf * sec.hf / 12)
                    + sec.b * sec.hf * Math.Pow(cForTablali - sec.hf / 2, 2)
                    + modularRatio * SteelArea * Math.Pow(effectiveDepth - cForTablali, 2);
            }
            Report.AppendLine("Icr = " + get2Digits(CrackedInertia) + " cm4");

            Report.AppendLine("");
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text46);

            // Ie = (Mk/G)³·Ic + (1−(Mk/G)³)·Icr, with the second term replaced by Icr when it goes
            // negative and the sum capped at Ic. Example: Mk/G = 0.5 gives 0.125·Ic + 0.875·Icr; a
            // G of zero makes the ratio infinite.
            double Iefg1 = Math.Pow(yayılıYukBasınçMomeni / G, 3) * UncrackedInertia;
            double Iefg2 = (1 - Math.Pow(yayılıYukBasınçMomeni / G, 3)) * CrackedInertia;
            if (Iefg2 < 0)
                Iefg2 = CrackedInertia;
            Iefg = Math.Min(Iefg1 + Iefg2, UncrackedInertia);
            Report.AppendLine("Ie = " + get2Digits(Iefg) + " cm4");

            Iefg1 = Math.Pow(yayılıYukBasınçMomeni / Q, 3) * UncrackedInertia;
            Iefg2 = (1 - Math.Pow(yayılıYukBasınçMomeni / Q, 3)) * CrackedInertia;
            if (Iefg2 < 0)
                Iefg2 = CrackedInertia;
            EffectiveInertiaLive = Math.Min(Iefg1 + Iefg2, UncrackedInertia);
            Report.AppendLine("Ie = " + get2Digits(EffectiveInertiaLive) + " cm4");

            // A third inertia for the total moment M = G + Q, used only for the prestress
            // deflection.
            Iefg1 = Math.Pow(yayılıYukBasınçMomeni / M, 3) * UncrackedInertia;
            Iefg2 = (1 - Math.Pow(yayılıYukBasınçMomeni / M, 3)) * CrackedInertia;
            if (Iefg2 < 0)
                Iefg2 = CrackedInertia;
            EffectiveInertiaPrestressed = Math.Min(Iefg1 + Iefg2, UncrackedInertia);


            Report.AppendLine("");
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text47);
            double dynK_Gbt = 0;
            double dynK_Qbt = 0;
            double dynK_OG = 0;

            // Example: ReinforcementRatio 0.02 gives 2/(1+1) = 1.
            double lambda = CSehimUtils.getLambda("60", ReinforcementRatio);

            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text48 + "= " + lambda.ToString());
            if (isDeflectionAffectCracking == true)
            {
                dynK_Gbt = CSehimUtils.getBTLoadSehim(DeadLoad, Lhes, ElasticModulus, Iefg);
                dynK_Qbt = CSehimUtils.getBTLoadSehim(LiveLoad, Lhes, ElasticModulus, EffectiveInertiaLive);
                // yc serves as the prestress eccentricity, so the upward deflection is
                // P·yc·L²/(8·Ec·Ie).
                dynK_OG = CSehimUtils.getOGloadSehim(PrestressForce, yc, DeadLoad + LiveLoad, Lhes, ElasticModulus, EffectiveInertiaPrestressed);
            }
            else
            {
                dynK_Gbt = CSehimUtils.getBTLoadSehim(DeadLoad, Lhes, ElasticModulus, UncrackedInertia);
                dynK_Qbt = CSehimUtils.getBTLoadSehim(LiveLoad, Lhes, ElasticModulus, UncrackedInertia);
                dynK_OG = CSehimUtils.getOGloadSehim(PrestressForce, yc, DeadLoad + LiveLoad, Lhes, ElasticModulus, UncrackedInertia);
            }


            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text49 + "= " + get2Digits(dynK_Gbt) + " mm");

            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text50 + "= " + get2Digits(lambda * dynK_Gbt) + " mm");
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text51 + "= " + get2Digits(dynK_Qbt) + " mm");
            // Printed with a minus sign because the prestress deflection acts upward and is
            // subtracted below.
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text57 + "= " + get2Digits(-1 * dynK_OG) + " mm");



            // Only the dead-load part is scaled by λ; the prestress deflection is taken off
            // unscaled.
            double totalDeflection = lambda * dynK_Gbt + dynK_Qbt - dynK_OG;
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text58 + "= " + get2Digits(totalDeflection) + " mm");

            double sehimVarMi_malTanelsiz_240 = CSehimUtils.getTS500SehimLimit240(Lhes);
            double sehimVarMi_malTahelsiz_180 = CSehimUtils.getTS500SehimLimit180(Lhes);

            Report.AppendLine("");
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text53 + "= " + get2Digits(sehimVarMi_malTahelsiz_180) + " mm");
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text54 + "= " + get2Digits(sehimVarMi_malTanelsiz_240) + " mm");

            Report.AppendLine("");
            Report.AppendLine();

            // Strict comparison against L/240; L/180 is only reported.
            if (totalDeflection < sehimVarMi_malTanelsiz_240)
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
