/*
 * Checks the midspan deflection of a beam whose section is a CSacakSection and writes every step
 * into the shared Report builder. The caller fills the public inputs and then calls performSehim.
 * It derives the dead and live moments and stops early when the span/10 check passes. Otherwise it
 * compares those moments with the cracking moment, gets the neutral axis depth from
 * getcForRectangle, and builds the cracked and effective inertias. It then takes the deflections
 * from CSehimUtils and tests the long-term total against the value from getTS500SehimLimit240.
 */
using System;
using System.Text;
using System.Windows;
using System.Windows.Media.Media3D;
using FAB2015.math;
using FAB2015.sehim;
using FAB2015;


namespace FAB2015.sehim
{
    public class CSacakSehimBT
    {
        /// <summary>
        /// Set by performSehim: false when the span/10 check lets the method return before any
        /// inertia or deflection work.
        /// </summary>
        public bool isSehimHesabıGereklimi;
        public CSacakSection sec;
        /// <summary>
        /// Lhes, the loads, ConcreteStrength, TensileSteelArea, ElasticModulus and
        /// ReinforcementRatio are inputs. GrossInertia, CrackedInertia, Iefg and
        /// EffectiveInertiaLive are written only when the full calculation runs, so after an early
        /// return they keep their earlier values.
        /// </summary>
        public double Lhes, DeadLoad, LiveLoad, ConcreteStrength, TensileSteelArea, GrossInertia, CrackedInertia, Iefg, EffectiveInertiaLive, EffectiveInertiaOverall, ElasticModulus, ReinforcementRatio;
        /// <summary>
        /// Must be assigned before performSehim, since every stage appends to it and a null builder
        /// throws on the first AppendLine.
        /// </summary>
        public StringBuilder Report;
        public SectionInertia SectionData;
        /// <summary>
        /// Set at the start of performSehim; getcForRectangle reads n and csi, so calling it
        /// earlier works with zeros.
        /// </summary>
        private double n, csi, zp;


        /// <summary>
        /// Math.Round rounds halves to even by default, so 0.125 becomes 0.12, and ToString uses
        /// the current culture's decimal separator.
        /// </summary>
        public string get2Digits(double val)
        {
            return Math.Round(val, 2).ToString();
        }

        /// <summary>
        /// Solves bw*c^2 + n*As*c - n*As*csi = 0 for the compressed depth c. When both roots are
        /// positive, a root below hk is kept, and x2 wins if both qualify. With exactly one
        /// positive root, that root is used. Any other outcome, such as two negative or zero roots,
        /// leaves c at 0.
        /// </summary>
        public double getcForRectangle()
        {
            double c = 0.0;
            double a = sec.bw;
            double b = n * TensileSteelArea;
            double d = -1 * n * TensileSteelArea * csi;
            CQuadEqResults res = CMath.SolveQuadratic(a, b, d);
            if (res.x1 > 0 && res.x2 > 0)
            {
                if (res.x1 < sec.hk) c = res.x1;
                if (res.x2 < sec.hk) c = res.x2;
            }
            if (res.x1 > 0 && res.x2 < 0)
            {
                c = res.x1;
            }
            if (res.x1 < 0 && res.x2 > 0)
            {
                c = res.x2;
            }

            return c;

        }

        public void performSehim()
        {
            // n = Es/Ec, d = depth less the 35 mm cover the program's shear and rebar checks take,
            // both walls as the width.
            n = CSehimUtils.getModularRatio(ElasticModulus); csi = sec.hk - 35; zp = 2 * sec.bw;
            bool isDanLesGereksiz = false;
            // Midspan moment of a simply supported span under uniform load, wL^2/8. For example,
            // DeadLoad 2 and Lhes 5000 give MG = 2*25,000,000/8 = 6,250,000, which is reported as
            // 6.25 after dividing by a million.
            double MG = DeadLoad * Lhes * Lhes / 8.0;
            double MQ = LiveLoad * Lhes * Lhes / 8.0;
            Report.AppendLine("MG = " + get2Digits(MG / 1000000.0) + " t*m");
            Report.AppendLine("MQ = " + get2Digits(MQ / 1000000.0) + " t*m");
            double Mtoplam = MG + MQ;
            Report.AppendLine("Mtoplam = " + get2Digits(Mtoplam / 1000000.0) + " t*m");
            Report.AppendLine("");
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text34);
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text35);
            Report.AppendLine("L/10 = " + get2Digits((double)Lhes / 10.0)+" mm");
            // The comparison is strict: with hk = 450, Lhes 4000 gives 400 < 450 and the method
            // returns, while Lhes 4500 gives 450, which is not less, so the calculation continues.
            if (Lhes /10.0 < sec.hk)
            {
                isSehimHesabıGereklimi = false;
                Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text36);

            }
            else
            {
                isSehimHesabıGereklimi = true;
                Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text37);
            }

            if (!isSehimHesabıGereklimi)
            {
                return;
            }

            Report.AppendLine("");
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text38);
            SectionData = sec.getIx();
            GrossInertia = SectionData.Ix;

            Report.AppendLine("Ic = " + get2Digits(GrossInertia) + " cm4");
            Report.AppendLine("");

            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text39);
            double yc = sec.hk - SectionData.ycfromtop;
            Report.AppendLine("yc = " + get2Digits(yc) + " mm");
            
            Report.AppendLine("");
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text40);

            double fctd = ProjectGlobal.getfctd(ConcreteStrength);
            Report.AppendLine("fctd = " + get2Digits(fctd) + " kg/cm2");
            //Elastik kesiti temsil eden bütün en alt lifine göre atalet moment
            double Wa = SectionData.Wa;
            Report.AppendLine("Wa = "+get2Digits(Wa));
            //Kesitin Alanı
            double A = SectionData.A;
            Report.AppendLine("A = " + get2Digits(A) + " mm2");
            // Cracking moment as fctd times the section modulus Ic/yc, where yc runs from the
            // centroid to the bottom fiber, multiplied by 2.5 as written.
            double MCr = 2.5 * fctd * GrossInertia / yc;
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text41 +"Mcr = 2.5*fctd*Ic/yc = " + get2Digits(MCr / 1000000.0) + " t*m");
            // Cracking under either load alone sends both deflections to the effective inertias;
            // for example, MG below MCr with MQ above still takes the cracked path.
            if(MG > MCr || MQ >MCr)
            {
                isDanLesGereksiz = true;
                Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text42);
            }
            else
            {
                isDanLesGereksiz = false;
                Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text43);
            }
            Report.AppendLine("");
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text44);
            // c, Icr and both effective inertias are computed and reported even for an uncracked
            // section, but they reach the deflections only when isDanLesGereksiz is true.
            double c = 0.0;
            //Çatlağın oluştuğu noktadaki basınçlı bölgenin uzunluğunu hesaplıyoruz öncelikli olarak
            c = getcForRectangle();
            Report.AppendLine("c = " + get2Digits(c) + " mm");

            Report.AppendLine("");
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text45);
            // Cracked inertia about the neutral axis: the compressed block zp*c^3/3 plus the
            // steel, scaled by n, at lever arm csi - c.
            CrackedInertia = zp * Math.Pow(c, 3.0) / 3.0 + n * TensileSteelArea * Math.Pow((csi - c), 2.0);

            Report.AppendLine("Icr = " + get2Digits(CrackedInertia) + " cm4");

            Report.AppendLine("");
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text46);

            //Açıklık içindeki ekonomik atalet moment Iefg
            //Yani IefG açıklık ortasındaki efektif atalet hesabı
            double parantezicindeki = Math.Pow((MCr / MG), 3.0) * GrossInertia;
            // If MCr > MG, the ratio cubed exceeds 1 and this term turns negative, so it is
            // replaced by Icr. Iefg is then capped at Ic. For example, MCr/MG =
            // 0.5 gives 0.125*Ic + 0.875*Icr. A zero MG makes the ratio infinite rather than
            // throwing.
            double Parantezgirintisi = (1.0 - Math.Pow((MCr / MG), 3.0)) * CrackedInertia;
            if(Parantezgirintisi < 0)
            {
                //Parantez Gırıntısının negatif olm ihtimali var 
                //Negatif oldugunda o gırıntıya çatlamış kesitin 
                //atalet momenti eşitlenecektir
                Parantezgirintisi = CrackedInertia;
            }
            Iefg = Math.Min(parantezicindeki + Parantezgirintisi, GrossInertia);
            Report.AppendLine("Iefg = " + get2Digits(Iefg) + " cm4");

            //Açıklık içindeki ekonomik atalet moment Iefq
            //Yani Iefq açıklık ortasındaki efektif atalet hesabı
            parantezicindeki = Math.Pow((MCr / MQ), 3.0) * GrossInertia;
            Parantezgirintisi = (1.0 - Math.Pow((MCr / MQ), 3.0)) * CrackedInertia;
            if (Parantezgirintisi < 0)
            {
                //Parantez Gırıntısının negatif olm ihtimali var 
                //Negatif oldugunda o gırıntıya çatlamış kesitin 
                //atalet momenti eşitlenecektir
                Parantezgirintisi = CrackedInertia;

            }
            EffectiveInertiaLive = Math.Min(parantezicindeki + Parantezgirintisi, GrossInertia);
            Report.AppendLine("Iefq = " + get2Digits(EffectiveInertiaLive) + " cm4");

            

            Report.AppendLine("");
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text47);

            double sehimG = 0.0;
            double sehimQ = 0.0;

            double lamda = CSehimUtils.getLambda("B2a", ReinforcementRatio);

            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text48 +"2.0" + " = "+ lamda.ToString());

            if (isDanLesGereksiz)
            {
                sehimG = CSehimUtils.getBTLoadSehim(DeadLoad, Lhes, ElasticModulus, Iefg);
                sehimQ = CSehimUtils.getBTLoadSehim(LiveLoad, Lhes, ElasticModulus, EffectiveInertiaLive);


            }
            else
            {
                sehimG = CSehimUtils.getBTLoadSehim(DeadLoad, Lhes, ElasticModulus, GrossInertia);
                sehimQ = CSehimUtils.getBTLoadSehim(LiveLoad, Lhes, ElasticModulus, GrossInertia);
            }
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text49 + "2.0" + " = " + get2Digits(sehimG) + " mm");
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text50 + "2.0" + " = " + get2Digits(lamda * sehimG) + " mm");

            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text51  +"2.0" + " = " + get2Digits(sehimQ) + " mm");
            
            // Only the dead-load deflection is scaled by lamda; for example, lamda 2, sehimG 4 and
            // sehimQ 3 give 11.
            double toplamProjeksiyonsUZunSehim = lamda * sehimG + sehimQ;

            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text52  +"2.0" + " = " + get2Digits(toplamProjeksiyonsUZunSehim) + " mm");

            // limit180 is only reported; the pass or fail decision below uses limit240 alone.
            double limit240 = CSehimUtils.getTS500SehimLimit240(Lhes);
            double limit180 = CSehimUtils.getTS500SehimLimit180(Lhes);


            Report.AppendLine("");
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text53 +"2.0" + " = " + get2Digits(limit180) + " mm");
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text54+"2.0" + " = " + get2Digits(limit240) +" mm");
            Report.AppendLine("");
            Report.AppendLine("");

            // A total exactly equal to limit240 appends the failing text.
            if (toplamProjeksiyonsUZunSehim <limit240)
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
