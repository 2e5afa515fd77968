/*
 * Checks the deflection of a channel-section member under uniformly distributed dead and live
 * load, and writes each intermediate value into the caller's Report. The caller fills sec, Lhes,
 * the loads, fck, SteelArea, ConcreteModulus, ReinforcementRatio and Report, then calls
 * performSehim. That method first sets the private modularRatio, effectiveDepth and webWidth. It
 * then works from span moments to a cracking check, the neutral axis from getcForRectangle,
 * cracked and effective inertias, deflections from CSehimUtils and a span-based limit. Results
 * stay in the public inertia fields and in isSehimHesabıGereklimi.
 */
using System;
using System.Text;
using FAB2015.math;
using FAB2015.sehim;

namespace FAB2015.sehim
{
    public class COlukSehimBT
    {
        /// <summary>
        /// Written by performSehim: false when sec.hk exceeds Lhes / 10, and the run then stops
        /// right after reporting that; true otherwise.
        /// </summary>
        public bool isSehimHesabıGereklimi;
        public Cls_OlukSection sec;

        public double Lhes;
        public double DeadLoad;              //elemana etkiyen kalıcı uzun süreli düzgün dağılımlı yük
        public double LiveLoad;              //elemana etkiyen hareketli uzun süreli düzgün dağılımlı yük
        public double fck;                   //beton basınç dayanımı
        public double SteelArea;             //çekme bölgesindeki donatı alanı
        public double GrossInertia;          //çatlamamış eleman kesit atalet momenti
        public double CrackedInertia;        //çatlamış eleman kesit atalet momenti
        public double Iefg;                  //kalıcı yükler için efektif ortalama hesap aralığı üzerinde atalet momenti
        public double EffectiveInertiaLive;  //hareketli yük için efektif ortalama hesap aralığı üzerinde atalet momenti
        public double IefOG;                 //ortam sıcaklığı değişimi ve rötrenin etkisi için efektif ortalama hesap aralığı üzerinde atalet momenti
        public double ConcreteModulus;       //betonun elastisite modülü
        public double ReinforcementRatio;    //çekme donatı oranı
        /// <summary>
        /// Must be non-null before performSehim; each step only appends, so a builder reused across
        /// members collects all their reports.
        /// </summary>
        public StringBuilder Report;
        public SectionProperties SectionProperties;
        /// <summary>
        /// Assigned only at the top of performSehim; getcForRectangle reads modularRatio and
        /// effectiveDepth, so calling it on its own beforehand works with both at zero.
        /// </summary>
        private double modularRatio;
        private double effectiveDepth;
        private double webWidth;

        public string get2Digits(double val)
        {
            return Math.Round(val, 2).ToString();
        }

        /// <summary>
        /// Finds the cracked neutral-axis depth c from bw·c² + n·As·c − n·As·d = 0. With positive
        /// n, As and d the constant term is negative, so the roots have opposite signs and one of
        /// the one-positive branches chooses the result. If both roots were positive, x2 wins when
        /// it is below hk, then x1 when it is, else 0. With no positive root the result is 0.
        /// </summary>
        public double getcForRectangle()
        {
            double ret = default(double);
            ret = 0; double B = sec.bw; double C = modularRatio * SteelArea; double D = -1 * modularRatio * SteelArea * effectiveDepth; CQuadEqResults res = CMath.SolveQuadratic(B, C, D); if (res.x1 > 0 && res.x2 > 0)
            {
                if (res.x1 < sec.hk)
                    ret = res.x1;
                if (res.x2 < sec.hk)
                    ret = res.x2;
            }
            if (res.x1 > 0 && res.x2 < 0)
            {
                ret = res.x1;
            }
            if (res.x1 < 0 && res.x2 > 0)
            {
                ret = res.x2;
            }
            return ret;
        }

        /// <summary>
        /// Order matters: mcre must exist before the cracked flag and before the effective inertias
        /// divide by it, and those inertias must be set before the deflections use them.
        /// </summary>
        public void performSehim()
        {
            // n = Es/Ec, d = depth less the 35 mm cover the program's shear and rebar checks take,
            // both walls of the channel as the web.
            modularRatio = CSehimUtils.getModularRatio(ConcreteModulus); effectiveDepth = sec.hk - 35; webWidth = 2 * sec.bw;
            bool isCracked = false;
            // Midspan moment w·L²/8: DeadLoad 10 and Lhes 6000 give b = 45,000,000, which prints
            // as 45 after the division by 1,000,000.
            double b = DeadLoad * Lhes * Lhes / 8;
            double q1 = LiveLoad * Lhes * Lhes / 8;
            Report.AppendLine(AppResources.StringTable.zGovT11BYak(243978) + get2Digits(b / 1000000) + AppResources.StringTable.zGovT11BYak(20784));
            Report.AppendLine(AppResources.StringTable.zGovT11BYak(244046) + get2Digits(q1 / 1000000) + AppResources.StringTable.zGovT11BYak(20784));
            double M = b + q1;
            Report.AppendLine(AppResources.StringTable.zGovT11BYak(244114) + get2Digits(M / 1000000) + AppResources.StringTable.zGovT11BYak(20784));
            Report.AppendLine("");
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text34);
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text35);
            Report.AppendLine(AppResources.StringTable.zGovT11BYak(244166) + get2Digits(Lhes / 10) + AppResources.StringTable.zGovT11BYak(79802));
            // With Lhes 6000 the threshold is 600: hk 700 skips the check and returns, leaving the
            // inertia fields untouched, while hk exactly 600 still runs the full calculation.
            if (sec.hk > Lhes / 10)//sehimKontrol için başla
            {
                isSehimHesabıGereklimi = false;//elemanin sehim kontrolu gerekli đl
                Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text36);
                return;
            }
            else
            {
                isSehimHesabıGereklimi = true;
                Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text37);
            }

            Report.AppendLine("");
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text38);//çatlamamış eleman kesit atalet momenti

            SectionProperties = sec.getIx();
            GrossInertia = SectionProperties.MomentOfInertia;
            Report.AppendLine(AppResources.StringTable.zGovT11BYak(244188) + get2Digits(GrossInertia) + AppResources.StringTable.zGovT11BYak(244200));//eleman kesit atalet momenti

            Report.AppendLine("");
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text39);
            double len5 = sec.hk - SectionProperties.CentroidFromTop;
            Report.AppendLine(AppResources.StringTable.zGovT11BYak(244212) + get2Digits(len5) + AppResources.StringTable.zGovT11BYak(79802));

            Report.AppendLine("");
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text40);
            double fctd = ProjectGlobal.getfctd(fck);
            Report.AppendLine(AppResources.StringTable.zGovT11BYak(79844) + get2Digits(fctd) + AppResources.StringTable.zGovT11BYak(19460));
            double len1 = SectionProperties.BottomModulus;
            Report.AppendLine(AppResources.StringTable.zGovT11BYak(244222) + get2Digits(len1));
            double fa = SectionProperties.Area;
            Report.AppendLine(AppResources.StringTable.zGovT11BYak(242724) + get2Digits(fa) + AppResources.StringTable.zGovT11BYak(20972));//alan
            // Cracking moment from the tension strength at the bottom fibre: fctd 1.5,
            // GrossInertia 8·10^9 and len5 300 give 2.5·1.5·8·10^9/300 = 100,000,000.
            double mcre = 2.5 * fctd * GrossInertia / len5;
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text41 + AppResources.StringTable.zGovT11BYak(244232) + get2Digits(mcre / 1000000) + AppResources.StringTable.zGovT11BYak(20784));
            // Each load's moment is compared with mcre on its own, not the sum M, so loads that
            // crack the section only when combined still count as uncracked.
            if (b > mcre || q1 > mcre)
            {
                isCracked = true;
                Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text42);
            }
            else
            {
                isCracked = false;
                Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text43);
            }
            Report.AppendLine("");
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text44);
            double c = 0;
            c = getcForRectangle();
            Report.AppendLine(AppResources.StringTable.zGovT11BYak(244294) + get2Digits(c) + AppResources.StringTable.zGovT11BYak(79802));
            Report.AppendLine("");
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text45);
            // The compression block of width webWidth and depth c gives webWidth·c³/3, and the
            // steel, scaled by n, adds n·As·(d − c)².
            CrackedInertia = webWidth * Math.Pow(c, 3) / 3 + modularRatio * SteelArea * Math.Pow(effectiveDepth - c, 2);
            Report.AppendLine(AppResources.StringTable.zGovT11BYak(244304) + get2Digits(CrackedInertia) + AppResources.StringTable.zGovT11BYak(244200));
            Report.AppendLine("");
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text46);

            // Cube rule Ie = r³·Ig + (1 − r³)·Icr with r = mcre/b, so r = 0.5 gives 0.125·Ig +
            // 0.875·Icr. For r > 1 the negative second term is replaced by Icr, the sum passes Ig,
            // and Math.Min returns Ig. A zero b makes r infinite and ends the same way.
            double v = Math.Pow(mcre / b, 3) * GrossInertia;
            double v2 = (1 - Math.Pow(mcre / b, 3)) * CrackedInertia;
            if (v2 < 0)
                v2 = CrackedInertia;
            Iefg = Math.Min(v + v2, GrossInertia);
            Report.AppendLine(AppResources.StringTable.zGovT11BYak(244318) + get2Digits(Iefg) + AppResources.StringTable.zGovT11BYak(244200));

            v = Math.Pow(mcre / q1, 3) * GrossInertia;
            v2 = (1 - Math.Pow(mcre / q1, 3)) * CrackedInertia;
            if (v2 < 0)
                v2 = CrackedInertia;
            EffectiveInertiaLive = Math.Min(v + v2, GrossInertia);
            Report.AppendLine(AppResources.StringTable.zGovT11BYak(244334) + get2Digits(EffectiveInertiaLive) + AppResources.StringTable.zGovT11BYak(244200));

            Report.AppendLine("");
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text47);

            double w1 = 0;
            double w2 = 0;

            // The long-term factor multiplies only the dead-load deflection w1; w2 enters the
            // total as computed.
            double l = CSehimUtils.getLambda(AppResources.StringTable.zGovT11BYak(14556), ReinforcementRatio);
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text48 + AppResources.StringTable.zGovT11BYak(15202) + l.ToString());
            // Uncracked members use GrossInertia for both loads, so the effective inertias above
            // are then only reported.
            if (isCracked)
            {
                w1 = CSehimUtils.getBTLoadSehim(DeadLoad, Lhes, ConcreteModulus, Iefg);
                w2 = CSehimUtils.getBTLoadSehim(LiveLoad, Lhes, ConcreteModulus, EffectiveInertiaLive);
            }
            else
            {
                w1 = CSehimUtils.getBTLoadSehim(DeadLoad, Lhes, ConcreteModulus, GrossInertia);
                w2 = CSehimUtils.getBTLoadSehim(LiveLoad, Lhes, ConcreteModulus, GrossInertia);
            }

            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text49 + AppResources.StringTable.zGovT11BYak(15202) + get2Digits(w1) + AppResources.StringTable.zGovT11BYak(79802));
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text50 + AppResources.StringTable.zGovT11BYak(15202) + get2Digits(l * w1) + AppResources.StringTable.zGovT11BYak(79802));

            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text51 + AppResources.StringTable.zGovT11BYak(15202) + get2Digits(w2) + AppResources.StringTable.zGovT11BYak(79802));
            double yTotal = l * w1 + w2;
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text52 + AppResources.StringTable.zGovT11BYak(15202) + get2Digits(yTotal) + AppResources.StringTable.zGovT11BYak(79802));

            double z = CSehimUtils.getTS500SehimLimit240(Lhes);
            double m = CSehimUtils.getTS500SehimLimit180(Lhes);

            Report.AppendLine("");
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text53 + AppResources.StringTable.zGovT11BYak(15202) + get2Digits(m) + AppResources.StringTable.zGovT11BYak(79802));
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text54 + AppResources.StringTable.zGovT11BYak(15202) + get2Digits(z) + AppResources.StringTable.zGovT11BYak(79802));
            Report.AppendLine("");
            Report.AppendLine("");
            // Only the getTS500SehimLimit240 value decides the outcome; the getTS500SehimLimit180
            // value is printed but never compared, and a total equal to z fails.
            if (yTotal < z)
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
