/*
 * Runs the same deflection check as the flanged-section version, but for a rectangular
 * CDikdortgenKiris beam of width b and depth h, appending every step to Report. The caller sets
 * the public inputs and calls performSehim. It computes moments and applies the span/10 shortcut.
 * When cracking occurs, it solves for the neutral axis through getcForRectangle and forms
 * effective inertias. It then compares the long-term deflection with the getTS500SehimLimit240
 * value.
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
    public class CSehimDikdortgenBT
    {
        /// <summary>
        /// False after performSehim when Lhes/10 is below h, in which case nothing past the
        /// shortcut is computed.
        /// </summary>
        public bool isSehimHesabıGereklimi;
        public CDikdortgenKiris sec;
        /// <summary>
        /// The outputs GrossInertia, CrackedInertia, Iefg and EffectiveInertiaLive are written only
        /// on the full path and otherwise keep earlier values.
        /// </summary>
        public double Lhes, DeadLoad, LiveLoad, ConcreteStrength, TensileSteelArea, GrossInertia, CrackedInertia, Iefg, EffectiveInertiaLive, EffectiveInertiaOverall, ElasticModulus,ReinforcementRatio;
        /// <summary>
        /// Has to be non-null before performSehim, since every stage appends text to it.
        /// </summary>
        public StringBuilder Report;
        public SectionInertia SectionData;
        /// <summary>
        /// Assigned at the top of performSehim and read by getcForRectangle and the cracked-inertia
        /// formula, so both depend on that call having run.
        /// </summary>
        private double n, csi, zp;


        /// <summary>
        /// Rounds halves to even, for example 0.125 to 0.12, and formats with the current culture.
        /// </summary>
        public string get2Digits(double val)
        {
            return Math.Round(val,2).ToString();
        }

        /// <summary>
        /// Neutral-axis equation (b/2)*c^2 + n*As*c - n*As*csi = 0. For example, b = 300, n = 10,
        /// As = 1000 and csi = 465 give a positive root of about 145.9. With two positive roots,
        /// one below h is chosen, preferring x2. If no branch matches, 0 is returned.
        /// </summary>
        public double getcForRectangle()
        {
            double c = 0.0;
            double a = sec.b / 2.0;
            double b = n*TensileSteelArea;
            double d = -1 * n * TensileSteelArea * csi;

            CQuadEqResults res = CMath.SolveQuadratic(a, b, d);

            if(res.x1 > 0 && res.x2 > 0)
            {
                if (res.x1 < sec.h) c = res.x1;
                if (res.x2 < sec.h) c = res.x2;
            }
            if(res.x1 > 0 && res.x2 < 0 )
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
            // width b.
            n = CSehimUtils.getModularRatio(ElasticModulus); csi = sec.h - 35; zp = sec.b;
            bool isDanLesGereksiz = false;
            // wL^2/8 for each load on its own. LiveLoad 1 and Lhes 6000 give MQ = 36,000,000/8 =
            // 4,500,000.
            double MG = DeadLoad * Lhes * Lhes / 8.0;
            double MQ = LiveLoad * Lhes * Lhes / 8.0;
            Report.AppendLine("MG = " + get2Digits(MG / 1000000.0) + " t*m");
            Report.AppendLine("MQ = " + get2Digits(MQ / 1000000.0) + " t*m");
            double Mtoplam = MG + MQ;
            Report.AppendLine("Mtoplam = " + get2Digits(Mtoplam / 1000000.0) + " t*m");
            Report.AppendLine("");
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text34);
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text35);
            Report.AppendLine("L/10 = " + get2Digits((double)Lhes / 10.0)+ " mm");
            // The comparison is strict: Lhes/10 equal to h does not skip the calculation.
            if (Lhes /10.0 < sec.h)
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

            Report.AppendLine("Ic = " + get2Digits(GrossInertia)+" cm4");
            Report.AppendLine("");

            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text39);
            double yc = sec.h - SectionData.ycfromtop;
            Report.AppendLine("yc = " + get2Digits(yc)+" mm");
            
            Report.AppendLine("");
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text40);

            double fctd = ProjectGlobal.getfctd(ConcreteStrength);
            Report.AppendLine("fctd = " + get2Digits(fctd)+" kg/cm2");
            //Elastik kesiti temsil eden bütün en alt lifine göre atalet moment
            double Wa = SectionData.Wa;
            Report.AppendLine("Wa = "+get2Digits(Wa));
            //Kesitin Alanı
            double A = SectionData.A;
            Report.AppendLine("A = " + get2Digits(A)+" mm2");
            // fctd times Ic/yc, with yc measured from the centroid down to the bottom fiber,
            // scaled by 2.5.
            double MCr = 2.5 *fctd * GrossInertia/yc;
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text41 + "Mcr = 2.5*fctd*Ic/yc = " + get2Digits(MCr/1000000.0) + " t*m");
            // Either moment above MCr switches both load cases to effective inertias; otherwise
            // both use Ic.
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
            // The cracked values below are always computed and reported; they affect deflection
            // only on the cracked path.
            double c = 0.0;
            //Çatlağın oluştuğu noktadaki basınçlı bölgenin uzunluğunu hesaplıyoruz öncelikli olarak
            c = getcForRectangle();
            Report.AppendLine("c = " + get2Digits(c)+" mm");

            Report.AppendLine("");
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text45);
            // Concrete block of width zp and depth c about its top edge, plus the transformed
            // steel n*As at distance csi - c.
            CrackedInertia = zp * Math.Pow(c, 3.0) / 3.0 + n * TensileSteelArea * Math.Pow((csi - c), 2.0);

            Report.AppendLine("Icr = " + get2Digits(CrackedInertia) + " cm4");

            Report.AppendLine("");
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text46);

            //Açıklık içindeki ekonomik atalet moment Iefg
            //Yani IefG açıklık ortasındaki efektif atalet hesabı
            double parantezicindeki = Math.Pow((MCr / MG), 3.0) * GrossInertia;
            // When MCr > MG, this term is negative and is replaced by Icr, and the result is
            // capped at Ic. For example, a ratio of 0.5 gives 0.125*Ic + 0.875*Icr. MG = 0 gives an
            // infinite ratio, not an exception.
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

            // lamda scales only the dead-load deflection in the long-term sum.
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
            
            // For example, lamda 2, sehimG 5 and sehimQ 2 give a long-term total of 12.
            double toplamProjeksiyonsUZunSehim = lamda * sehimG + sehimQ;

            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text52  +"2.0" + " = " + get2Digits(toplamProjeksiyonsUZunSehim) + " mm");

            // Both limits are reported, but only limit240 decides the outcome.
            double limit240 = CSehimUtils.getTS500SehimLimit240(Lhes);
            double limit180 = CSehimUtils.getTS500SehimLimit180(Lhes);

            Report.AppendLine("");
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text53 +"2.0" + " = " + get2Digits(limit180) + " mm");
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text54+"2.0" + " = " + get2Digits(limit240) +" mm");
            Report.AppendLine("");
            Report.AppendLine("");
            // A total equal to limit240 fails the check.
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
