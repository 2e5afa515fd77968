/*
 * Checks the deflection of a channel-section member under dead and live load together with an
 * average axial compressive force, PrestressForce, and writes each step into the caller's Report.
 * The caller fills sec, Lhes, the loads, fck, SteelArea, ConcreteModulus, ReinforcementRatio,
 * PrestressForce and Report. performSehim then sets the private modularRatio, effectiveDepth and
 * webWidth. It works through the moments, a cracking moment raised by the force, the neutral axis
 * from getcForRectangle, three effective inertias and three deflections. The force's deflection is
 * subtracted from the load deflections before the total is compared with a span-based limit.
 */
using System;
using System.Text;
using FAB2015.math;
using FAB2015.sehim;

namespace FAB2015.sehim
{
    public class COlukSehimOG
    {
        /// <summary>
        /// Only recorded: false when sec.hk exceeds Lhes / 10, true otherwise; performSehim carries
        /// on with the full calculation in both cases.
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
        public double EffectiveInertiaOG;    //ortam sıcaklığı değişimi ve rötrenin etkisi için efektif ortalama hesap aralığı üzerinde atalet momenti
        public double ConcreteModulus;       //betonun elastisite modülü
        public double ReinforcementRatio;    //çekme donatı oranı
        /// <summary>
        /// Enters the cracking moment through P/A and P·len5, and produces the opposing deflection
        /// w3; at zero, only the tension-strength and dead-load terms of mcre remain.
        /// </summary>
        public double PrestressForce;        //ortalama eksenel basınç kuvveti
        public StringBuilder Report;
        public SectionProperties SectionProperties;
        /// <summary>
        /// Set only at the top of performSehim; getcForRectangle reads modularRatio and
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
        /// Neutral-axis depth c from bw·c² + n·As·c − n·As·d = 0. Positive n, As and d make the
        /// constant term negative, so the roots differ in sign and the single positive root is
        /// returned. With both roots positive, x2 wins when below hk, then x1, else 0; with no
        /// positive root the result is 0.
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
        /// Steps run in a fixed order: mcre comes before the cracked flag and every mcre/moment
        /// ratio, and all three effective inertias come before the deflections that use them.
        /// </summary>
        public void performSehim()
        {
            // n = Es/Ec, d = depth less the 35 mm cover the program's shear and rebar checks take,
            // both walls of the channel as the web.
            modularRatio = CSehimUtils.getModularRatio(ConcreteModulus); effectiveDepth = sec.hk - 35; webWidth = 2 * sec.bw;
            bool created = false;
            // Midspan moment w·L²/8: DeadLoad 10 and Lhes 6000 give g1 = 45,000,000, which prints
            // as 45 after dividing by 1,000,000.
            double g1 = DeadLoad * Lhes * Lhes / 8;
            double q1 = LiveLoad * Lhes * Lhes / 8;
            Report.AppendLine(AppResources.StringTable.zGovT11BYak(243978) + get2Digits(g1 / 1000000) + AppResources.StringTable.zGovT11BYak(20784));
            Report.AppendLine(AppResources.StringTable.zGovT11BYak(244046) + get2Digits(q1 / 1000000) + AppResources.StringTable.zGovT11BYak(20784));
            double M = g1 + q1;
            Report.AppendLine(AppResources.StringTable.zGovT11BYak(244114) + get2Digits(M / 1000000) + AppResources.StringTable.zGovT11BYak(20784));
            Report.AppendLine("");
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text34);
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text35);
            Report.AppendLine(AppResources.StringTable.zGovT11BYak(244166) + get2Digits(Lhes / 10) + AppResources.StringTable.zGovT11BYak(79802));
            // With Lhes 6000 the threshold is 600, so hk 700 is reported as needing no check, but
            // nothing returns here and every later value is still computed.
            if (sec.hk > Lhes / 10)//sehimKontrol için başla
            {
                isSehimHesabıGereklimi = false;//elemanin sehim kontrolu gerekli đl
                Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text36);
            }
            else
            {
                isSehimHesabıGereklimi = true;
                Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text37);
            }

            Report.AppendLine("");
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text38);

            SectionProperties = sec.getIx();
            GrossInertia = SectionProperties.MomentOfInertia;
            Report.AppendLine(AppResources.StringTable.zGovT11BYak(244188) + get2Digits(GrossInertia) + AppResources.StringTable.zGovT11BYak(244200));

            Report.AppendLine("");
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text39);
            // Centroid-to-bottom distance, also used as the eccentricity of PrestressForce in mcre
            // and in w3.
            double len5 = sec.hk - SectionProperties.CentroidFromTop;
            Report.AppendLine(AppResources.StringTable.zGovT11BYak(244212) + get2Digits(len5) + AppResources.StringTable.zGovT11BYak(79802));

            Report.AppendLine("");
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text40);
            double fctd = ProjectGlobal.getfctd(fck);
            Report.AppendLine(AppResources.StringTable.zGovT11BYak(79844) + get2Digits(fctd) + AppResources.StringTable.zGovT11BYak(19460));
            // Bottom section modulus Sb; mcre divides by it and then multiplies by it, so it must
            // be nonzero.
            double len1 = SectionProperties.BottomModulus;
            Report.AppendLine(AppResources.StringTable.zGovT11BYak(244222) + get2Digits(len1));
            double fa = SectionProperties.Area;
            Report.AppendLine(AppResources.StringTable.zGovT11BYak(242724) + get2Digits(fa) + AppResources.StringTable.zGovT11BYak(20972));//alan
            // Expands to 2·fctd·Sb + P·Sb/A + P·len5 − g1: the tension strength plus the axial and
            // eccentric parts of the force, less the dead-load moment. With fctd 1.5, Sb 2·10^7, P
            // 0 and g1 45,000,000 this gives 60,000,000 − 45,000,000 = 15,000,000. An fa of zero
            // makes the result infinite.
            double mcre = (2*fctd+PrestressForce/fa+PrestressForce*len5/len1-g1/len1)*len1 ;
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text41 + AppResources.StringTable.zGovT11BYak(244386) + get2Digits(mcre / 1000000) + AppResources.StringTable.zGovT11BYak(20784));
            // Each moment is compared with mcre on its own, not with the sum M.
            if (g1 > mcre || q1 > mcre)
            {
                created = true;
                Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text42);
            }
            else
            {
                created = false;
                Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text43);
            }
            Report.AppendLine("");
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text44);
            double getc = 0;
            getc = getcForRectangle();
            Report.AppendLine(AppResources.StringTable.zGovT11BYak(244294) + get2Digits(getc) + AppResources.StringTable.zGovT11BYak(79802));
            Report.AppendLine("");
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text45);
            // The compression block gives webWidth·c³/3 and the steel, scaled by n, gives n·As·(d
            // − c)², both taken about the neutral axis.
            CrackedInertia = webWidth * Math.Pow(getc, 3) / 3 + modularRatio * SteelArea * Math.Pow(effectiveDepth - getc, 2);
            Report.AppendLine(AppResources.StringTable.zGovT11BYak(244304) + get2Digits(CrackedInertia) + AppResources.StringTable.zGovT11BYak(244200));
            Report.AppendLine("");
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text46);

            // Cube rule Ie = r³·Ig + (1 − r³)·Icr with r = mcre/g1, so r = 0.5 gives 0.125·Ig +
            // 0.875·Icr. For r > 1 the negative term becomes Icr, the sum passes Ig, and Math.Min
            // caps it at Ig. A zero g1 ends the same way.
            double v = Math.Pow(mcre / g1, 3) * GrossInertia;
            double v2 = (1 - Math.Pow(mcre / g1, 3)) * CrackedInertia;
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

            // This third inertia, for the combined moment M, feeds only the force deflection w3
            // and is not written to the report.
            v = Math.Pow(mcre / M, 3) * GrossInertia;
            v2 = (1 - Math.Pow(mcre / M, 3)) * CrackedInertia;
            if (v2 < 0)
                v2 = CrackedInertia;
            EffectiveInertiaOG = Math.Min(v + v2, GrossInertia);

            Report.AppendLine("");
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text47);

            double w1 = 0;
            double w2 = 0;
            double w3 = 0;

            // Multiplies only the dead-load deflection w1 in the total.
            double l = CSehimUtils.getLambda(AppResources.StringTable.zGovT11BYak(14556), ReinforcementRatio);
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text48 + AppResources.StringTable.zGovT11BYak(15202) + l.ToString());
            if (created)
            {
                w1 = CSehimUtils.getBTLoadSehim(DeadLoad, Lhes, ConcreteModulus, Iefg);
                w2 = CSehimUtils.getBTLoadSehim(LiveLoad, Lhes, ConcreteModulus, EffectiveInertiaLive);
                w3 = CSehimUtils.getOGloadSehim(PrestressForce, len5, DeadLoad + LiveLoad, Lhes, ConcreteModulus, EffectiveInertiaOG);
            }
            else
            {
                w1 = CSehimUtils.getBTLoadSehim(DeadLoad, Lhes, ConcreteModulus, GrossInertia);
                w2 = CSehimUtils.getBTLoadSehim(LiveLoad, Lhes, ConcreteModulus, GrossInertia);
                w3 = CSehimUtils.getOGloadSehim(PrestressForce, len5, DeadLoad + LiveLoad, Lhes, ConcreteModulus, GrossInertia);
            }
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text49 + AppResources.StringTable.zGovT11BYak(15202) + get2Digits(w1) + AppResources.StringTable.zGovT11BYak(79802));
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text50 + AppResources.StringTable.zGovT11BYak(15202) + get2Digits(l * w1) + AppResources.StringTable.zGovT11BYak(79802));

            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text51 + AppResources.StringTable.zGovT11BYak(15202) + get2Digits(w2) + AppResources.StringTable.zGovT11BYak(79802));
            // w3 is printed negated because it counts against the load deflections.
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text57 + AppResources.StringTable.zGovT11BYak(15202) + get2Digits(-1 * w3) + AppResources.StringTable.zGovT11BYak(79802));

            // With l 2, w1 5, w2 3 and w3 4 the total is 2·5 + 3 − 4 = 9.
            double yTotal = l * w1 + w2 - w3;
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text58 + AppResources.StringTable.zGovT11BYak(15202) + get2Digits(yTotal) + AppResources.StringTable.zGovT11BYak(79802));

            double z = CSehimUtils.getTS500SehimLimit240(Lhes);
            double m = CSehimUtils.getTS500SehimLimit180(Lhes);

            Report.AppendLine("");
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text53 + AppResources.StringTable.zGovT11BYak(15202) + get2Digits(m) + AppResources.StringTable.zGovT11BYak(79802));
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text54 + AppResources.StringTable.zGovT11BYak(15202) + get2Digits(z) + AppResources.StringTable.zGovT11BYak(79802));
            Report.AppendLine("");
            Report.AppendLine("");
            // Only the getTS500SehimLimit240 value decides the outcome; the other limit is only
            // printed, and a total equal to z fails.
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
