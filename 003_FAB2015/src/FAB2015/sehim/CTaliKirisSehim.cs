/*
 * Builds a deflection report for a simply supported rectangular beam into sb, using only the
 * permanent load g for the moment, the cracking test and the final deflection. performSehim first
 * compares the depth h with span/10 and returns right after reporting when the depth exceeds it,
 * so Ic, Icr and Iefg are not set by that call. Otherwise it computes the gross inertia, a
 * cracking moment from Ic and yt, and the cracked inertia via getcForRectangle. It then scales the
 * deflection by a factor from CSehimUtils.getLambda and checks it against span/240.
 */
using System;
using System.Text;

namespace FAB2015.sehim
{
    public partial class CTaliKirisSehim
    {

        /// <summary>
        /// True when h is not above Lhes/10. When false, performSehim stops right after reporting
        /// the check.
        /// </summary>
        public bool isSehimHesabıGereklimi = false;
        public CDikdortgenKiris sec;
        public double Lhes;
        public double g;
        public double q;
        public double fck;
        public double As;
        public double Ic;
        public double Icr;
        public double Iefg;
        public double Iefq;
        public double IefOG;
        public double Ec;
        public double pA = 0.0;
        public StringBuilder sb;
        public SectionProperties ix;

        /// <summary>
        /// These are filled by getcForRectangle and read by the Icr line, so that call must come
        /// first.
        /// </summary>
        private double modularRatio;
        private double effectiveDepth;
        private double width;

        /// <summary>
        /// Uses the same rounding and culture-dependent formatting as in CSehimKopruKirisiOG:
        /// midpoints round to even and trailing zeros are dropped.
        /// </summary>
        public string get2Digits(double val)
        {
            return Math.Round(val, 2).ToString();
        }

        /// <summary>
        /// Neutral-axis depth c of the cracked rectangle from (b/2)·c² + n·As·c − n·As·d = 0, as in
        /// CSehimDikdortgenBT. It first sets n = Es/Ec, d = h − 35 (the cover of the rebar checks)
        /// and the width b, which the cracked inertia reads. A positive root below h is kept, x2
        /// when both are; with none c is 0.
        /// </summary>
        public double getcForRectangle()
        {
            modularRatio = CSehimUtils.getModularRatio(Ec);
            effectiveDepth = sec.h - 35;
            width = sec.b;
            double c = 0;
            // For example, b = 300, n·As = 6000 mm² and d = 565 give 150c² + 6000c − 3,390,000 =
            // 0, whose positive root is about 131.7 mm.
            FAB2015.math.CQuadEqResults res = FAB2015.math.CMath.SolveQuadratic(width / 2, modularRatio * As, -1 * modularRatio * As * effectiveDepth);
            if (res.x1 > 0 && res.x2 > 0)
            {
                if (res.x1 < sec.h) c = res.x1;
                if (res.x2 < sec.h) c = res.x2;
            }
            if (res.x1 > 0 && res.x2 < 0) c = res.x1;
            if (res.x1 < 0 && res.x2 > 0) c = res.x2;
            return c;
        }

        public void performSehim()
        {
            bool isTallCase = false;


            double Mg = g * Lhes * Lhes / 8;
            double Mq = q * Lhes * Lhes / 8;
            sb.AppendLine("Kirişe gelen sabit yükten (g) oluşan kirişin tam açıklığa göre\ndöşeme ortasındaki eğilme momenti: " + get2Digits(Mg / 1000000) + " kNm");

            // M is the dead-load moment alone, so the reported characteristic moment leaves q out.
            double M = Mg;
            sb.AppendLine("Kiriş üzerine gelen karakteristik yüklerden oluşan eğilme momenti: " + get2Digits(M / 1000000) + " kNm");
            sb.AppendLine("");

            sb.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text34);
            sb.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text35);
            sb.AppendLine("Yarım yükseklik " + get2Digits(Lhes / 10.0) + " mm'dir.");
            // The test is strict: with Lhes = 5000 the bound is 500 mm, so h = 500 still requires
            // the calculation.
            if (sec.h > Lhes / 10.0)
            {
                isSehimHesabıGereklimi = false;
                sb.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text36);
            }
            else
            {
                isSehimHesabıGereklimi = true;
                sb.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text37);
            }

            if (!isSehimHesabıGereklimi)
                return;

            sb.AppendLine("");

            sb.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text38);
            ix = sec.getIx();
            Ic = ix.MomentOfInertia;
            sb.AppendLine("Çatlamamış haldeki atalet momenti: " + get2Digits(Ic) + " mm4");
            sb.AppendLine("");

            sb.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text39);
            double yt = sec.h - ix.CentroidFromTop;
            sb.AppendLine("Ağırlık merkezinin çekme tarafından uzaklığı: " + get2Digits(yt) + " mm");
            sb.AppendLine("");

            sb.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text40);
            double fctd = ProjectGlobal.getfctd(fck);
            sb.AppendLine("fctd= " + get2Digits(fctd) + " N/mm2");

            double Wa = ix.BottomModulus;
            // A zero bottom modulus falls back to the composite value. Wa is only printed here,
            // because Mcr below is taken from Ic and yt.
            if (Wa == 0)
                Wa = ix.BottomModulusComposite;
            sb.AppendLine("Çatlamamış halde en alt liften ölçülen mesnet kesiti için atalet momenti: " + get2Digits(Wa));
            double A = ix.Area;
            sb.AppendLine("Beton alanı: " + get2Digits(A) + " mm2");
            // For example, fctd = 1.2 N/mm², Ic = 5.4e9 mm4 and yt = 300 mm give 54,000,000 N·mm,
            // printed as 54 kNm. yt must be nonzero.
            double Mcr = 2.5 * fctd * Ic / yt;
            sb.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text41 + "    Mcr: " + get2Digits(Mcr / 1000000) + " kNm");

            // Cracking is judged on Mg alone, the only moment this class uses for deflection.
            if (Mg > Mcr)
            {
                isTallCase = true;
                sb.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text42);
            }
            else
            {
                isTallCase = false;
                sb.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text43);
            }

            sb.AppendLine("");

            sb.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text44);
            double cb = 0;
            cb = getcForRectangle();

            sb.AppendLine("Nötr eksenin üst fibrden uzaklığı: " + get2Digits(cb) + " mm");

            sb.AppendLine("");
            sb.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text45);
            // Rectangle form of the cracked inertia: the compression block b·c³/3 about the
            // neutral axis plus the transformed steel n·As·(d − c)².
            Icr = width * Math.Pow(cb, 3.0) / 3.0 + modularRatio * As * Math.Pow(effectiveDepth - cb, 2.0);

            sb.AppendLine("Kirişin çatlak atalet momenti: Icr= " + get2Digits(Icr) + " mm4");

            sb.AppendLine("");
            sb.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text46);
            // Blend capped at Ic. When Mcr ≥ Mg, the Icr weight is zero or negative, a negative
            // one is swapped for Icr, and the cap returns Ic, so an uncracked section keeps its
            // gross inertia.
            double tmp = Math.Pow(Mcr / Mg, 3.0) * Ic;
            double tmp2 = (1 - Math.Pow(Mcr / Mg, 3.0)) * Icr;
            if (tmp2 < 0)
                tmp2 = Icr;
            Iefg = Math.Min(tmp + tmp2, Ic);
            sb.AppendLine("Kirişe gelen sabit yüklerden oluşan eğilme momentine göre etkin atalet momenti Ieffg= " + get2Digits(Iefg) + " mm4");

            sb.AppendLine("");
            sb.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text47);
            double ganlik = 0.0;
            double lambda_i = CSehimUtils.getLambda("Stn", pA);
            sb.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text48 + ": " + lambda_i);
            if (isTallCase)
            {
                ganlik = CSehimUtils.getBTLoadSehim(g, Lhes, Ec, Iefg);
            }
            else
            {
                ganlik = CSehimUtils.getBTLoadSehim(g, Lhes, Ec, Ic);
            }
            sb.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text49 + ": " + get2Digits(ganlik) + " mm");

            sb.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text50 + ": " + get2Digits(lambda_i * ganlik) + " mm");

            // The final deflection is the dead-load deflection times lambda_i, with no live-load
            // or Pe terms. Only span/240 is printed and checked, and the total must be strictly
            // below it.
            double nihai = lambda_i * ganlik;
            sb.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text52 + ": " + get2Digits(nihai) + " mm");

            double deflectionLimit240 = CSehimUtils.getTS500SehimLimit240(Lhes);
            double deflectionLimit180 = CSehimUtils.getTS500SehimLimit180(Lhes);
            sb.AppendLine("");
            sb.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text54 + ": " + get2Digits(deflectionLimit240) + " mm");

            sb.AppendLine("");
            sb.AppendLine("");
            if (nihai < deflectionLimit240)
            {
                sb.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text55);
            }
            else
            {
                sb.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text56);
            }
        }
    }
}
