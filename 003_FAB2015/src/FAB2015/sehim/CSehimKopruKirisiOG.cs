/*
 * Builds a step-by-step deflection report for a simply supported flanged beam into sb, from fields
 * the caller sets first: section, span, loads, and concrete and steel data. performSehim takes
 * midspan moments from g and q and compares the depth with span/10. It then computes the gross
 * inertia and a cracking moment that can include a Pe term. If either load moment passes that
 * cracking moment, it uses effective inertias blended from the gross and cracked inertias. The
 * total deflection is then checked against the span/240 limit.
 */
using System;
using System.Text;

namespace FAB2015.sehim
{
    public partial class CSehimKopruKirisiOG
    {
        /// <summary>
        /// Set by performSehim from the depth-to-span check and true when hk is not above Lhes/10.
        /// The later steps of performSehim run in both cases, so it is only a result for callers to
        /// read.
        /// </summary>
        public bool isSehimHesabıGereklimi = false;
        public CIKopruKirisi sec;
        /// <summary>
        /// Span in mm. Moments come out in N·mm and are divided by 1,000,000 for the kNm report
        /// lines, so g and q are read as N/mm.
        /// </summary>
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
        /// <summary>
        /// Passed to CSehimUtils.getLambda with "Stn". The factor that call returns multiplies only
        /// the permanent-load deflection.
        /// </summary>
        public double pA = 0.0;

        /// <summary>
        /// Enters the cracking moment and the getOGloadSehim term. At its default of 0, both Pe
        /// parts of Mcr drop out.
        /// </summary>
        public double Pe = 0;


        /// <summary>
        /// Must be set before performSehim, which appends every report line to it and never clears
        /// it.
        /// </summary>
        public StringBuilder sb;
        public SectionProperties ix;

        /// <summary>
        /// These stay 0 until getcForTablali fills them, and both Icr formulas read them.
        /// </summary>
        private double modularRatio;
        private double effectiveDepth;
        private double webWidth;

        /// <summary>
        /// Math.Round uses its default to-even midpoint rule, and ToString formats with the current
        /// culture. Trailing zeros drop (45.0 prints as 45), and the decimal separator follows
        /// machine settings.
        /// </summary>
        public string get2Digits(double val)
        {
            return Math.Round(val, 2).ToString();
        }

        /// <summary>
        /// Neutral-axis depth c of the cracked section with the top flange bust × hf, from
        /// webWidth·c² + (2·bust·hf − 2·webWidth·hf + 2·n·As)·c + (webWidth·hf² − bust·hf² − 2·n·As·d)
        /// = 0 as in CSehimIKirisOG. It first sets n = Es/Ec, d = hk − 35 (the cover of the rebar
        /// checks) and the web bw, which the cracked inertia reads. A positive root below hk is
        /// kept, x2 when both are; with none c is 0.
        /// </summary>
        public double getcForTablali()
        {
            modularRatio = CSehimUtils.getModularRatio(Ec);
            effectiveDepth = sec.hk - 35;
            webWidth = sec.bw;
            double c = 0;
            // With hf = 0 the coefficients reduce to bw·c² + 2·n·As·c − 2·n·As·d, which is twice
            // the rectangular equation of getcForRectangle, so both give the same root.
            FAB2015.math.CQuadEqResults res = FAB2015.math.CMath.SolveQuadratic(webWidth,
                -2 * webWidth * sec.hf + 2 * modularRatio * As + sec.bust * sec.hf * 2,
                sec.hf * sec.hf * webWidth - 2 * modularRatio * As * effectiveDepth - sec.bust * sec.hf * sec.hf);
            if (res.x1 > 0 && res.x2 > 0)
            {
                if (res.x1 < sec.hk) c = res.x1;
                if (res.x2 < sec.hk) c = res.x2;
            }
            if (res.x1 > 0 && res.x2 < 0) c = res.x1;
            if (res.x1 < 0 && res.x2 > 0) c = res.x2;
            return c;
        }

        public void performSehim()
        {
            bool isTallCase = false;


            // Midspan moment of a simply supported span under uniform load, wL²/8. For example, g
            // = 10 N/mm over 6000 mm gives 45,000,000 N·mm, printed as 45 kNm.
            double Mg = g * Lhes * Lhes / 8;
            double Mq = q * Lhes * Lhes / 8;
            sb.AppendLine("Kirişe gelen sabit yükten (g) oluşan kirişin tam açıklığa göre\ndöşeme ortasındaki eğilme momenti: " + get2Digits(Mg / 1000000) + " kNm");
            sb.AppendLine("Kirişe gelen hareketli yükten (q) oluşan kirişin tam açıklığa göre\ndöşeme ortasındaki eğilme momenti: " + get2Digits(Mq / 1000000) + " kNm");
            double M = Mg + Mq;
            sb.AppendLine("Kiriş üzerine gelen karakteristik yüklerden oluşan eğilme momenti: " + get2Digits(M / 1000000) + " kNm");
            sb.AppendLine("");

            sb.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text34);
            sb.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text35);
            sb.AppendLine("Yarım yükseklik " + get2Digits(Lhes / 10.0) + " mm'dir.");
            // The test is strict. With Lhes = 6000 the bound is 600 mm, so hk = 700 sets the flag
            // false and hk = 600 sets it true.
            if (sec.hk > Lhes / 10.0)
            {
                isSehimHesabıGereklimi = false;
                sb.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text36);
            }
            else
            {
                isSehimHesabıGereklimi = true;
                sb.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text37);
            }
            sb.AppendLine("");

            sb.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text38);
            ix = sec.getIKesitIx();
            Ic = ix.MomentOfInertia;
            sb.AppendLine("Çatlamamış haldeki atalet momenti: " + get2Digits(Ic) + " mm4");
            sb.AppendLine("");

            sb.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text39);
            double yt = sec.hk - ix.CentroidFromTop;
            sb.AppendLine("Ağırlık merkezinin çekme tarafından uzaklığı: " + get2Digits(yt) + " mm");
            sb.AppendLine("");

            sb.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text40);
            double fctd = ProjectGlobal.getfctd(fck);
            sb.AppendLine("fctd= " + get2Digits(fctd) + " N/mm2");

            double Wa = ix.BottomModulus;
            sb.AppendLine("Çatlamamış halde en alt liften ölçülen mesnet kesiti için atalet momenti: " + get2Digits(Wa));
            double A = ix.Area;
            sb.AppendLine("Beton alanı: " + get2Digits(A) + " mm2");
            // Multiplying through by Wa gives 2·fctd·Wa + Pe·Wa/A + Pe·yt − Mg. With Pe = 0 this
            // is 2·fctd·Wa − Mg, so a larger dead-load moment lowers Mcr. A and Wa must be
            // nonzero, since both are divisors.
            double Mcr = (2 * fctd + Pe / A + Pe * yt / Wa - Mg / Wa) * Wa;
            sb.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text41 + "    Mcr: " + get2Digits(Mcr / 1000000) + " kNm");

            // Cracking is judged per load moment rather than on M: the section counts as cracked
            // if Mg or Mq alone exceeds Mcr. Only then do the effective inertias drive the
            // deflections below.
            if (Mg > Mcr || Mq > Mcr)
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
            double c = 0;
            // Must run before the Icr block, which reads the modular ratio, effective depth and
            // web width that this call fills.
            c = getcForTablali();

            sb.AppendLine("Nötr eksenin üst fibrden uzaklığı: " + get2Digits(c) + " mm");

            sb.AppendLine("");
            sb.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text45);
            if (sec.hf == 0)
            {
                // Without a flange: the compression rectangle about the neutral axis, b·c³/3, plus
                // the transformed steel, n·As·(d − c)².
                Icr = webWidth * Math.Pow(c, 3.0) / 3.0 + modularRatio * As * Math.Pow(effectiveDepth - c, 2.0);
            }
            else
            {
                // Flanged: the web part between the flange and the neutral axis, the flange's own
                // bust·hf³/12, its parallel-axis shift to depth hf/2, and the transformed steel.
                Icr = webWidth * Math.Pow(c - sec.hf, 3.0) / 3.0
                    + sec.bust * sec.hf * sec.hf * sec.hf / 12.0
                    + sec.bust * sec.hf * Math.Pow(c - sec.hf / 2.0, 2)
                    + modularRatio * As * Math.Pow(effectiveDepth - c, 2.0);
            }

            sb.AppendLine("Kirişin çatlak atalet momenti: Icr= " + get2Digits(Icr) + " mm4");

            sb.AppendLine("");
            sb.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text46);
            // Blend capped at Ic. For example, Mcr/Mg = 0.5 with Ic = 1e10 and Icr = 4e9 gives
            // 0.125·1e10 + 0.875·4e9 = 4.75e9 mm4. When Mcr exceeds Mg, the negative Icr weight is
            // replaced by Icr and the cap returns Ic. Mg = 0 with a positive Mcr also ends at Ic
            // through an infinite ratio.
            double tmp = Math.Pow(Mcr / Mg, 3.0) * Ic;
            double tmp2 = (1 - Math.Pow(Mcr / Mg, 3.0)) * Icr;
            if (tmp2 < 0)
                tmp2 = Icr;
            Iefg = Math.Min(tmp + tmp2, Ic);
            sb.AppendLine("Kirişe gelen sabit yüklerden oluşan eğilme momentine göre etkin atalet momenti Ieffg= " + get2Digits(Iefg) + " mm4");
            tmp = Math.Pow(Mcr / Mq, 3.0) * Ic;
            tmp2 = (1 - Math.Pow(Mcr / Mq, 3.0)) * Icr;
            if (tmp2 < 0)
                tmp2 = Icr;
            Iefq = Math.Min(tmp + tmp2, Ic);
            sb.AppendLine("Kirişe gelen hareketli yüklerden oluşan eğilme momentine göre etkin atalet momenti Ieffq= " + get2Digits(Iefq) + " mm4");

            // The same blend for the combined moment M. IefOG is not printed and feeds only the
            // getOGloadSehim call.
            tmp = Math.Pow(Mcr / M, 3.0) * Ic;
            tmp2 = (1 - Math.Pow(Mcr / M, 3.0)) * Icr;
            if (tmp2 < 0)
                tmp2 = Icr;
            IefOG = Math.Min(tmp + tmp2, Ic);
            sb.AppendLine("");

            sb.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text47);
            double ganlik = 0.0;
            double qanlik = 0.0;

            double delta9_6 = 0;
            double lambda_i = CSehimUtils.getLambda("Stn", pA);
            sb.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text48 + ": " + lambda_i);
            if (isTallCase)
            {
                ganlik = CSehimUtils.getBTLoadSehim(g, Lhes, Ec, Iefg);
                qanlik = CSehimUtils.getBTLoadSehim(q, Lhes, Ec, Iefq);
                delta9_6 = CSehimUtils.getOGloadSehim(Pe, yt, g + q, Lhes, Ec, IefOG);
            }
            else
            {
                ganlik = CSehimUtils.getBTLoadSehim(g, Lhes, Ec, Ic);
                qanlik = CSehimUtils.getBTLoadSehim(q, Lhes, Ec, Ic);
                delta9_6 = CSehimUtils.getOGloadSehim(Pe, yt, g + q, Lhes, Ec, Ic);
            }
            sb.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text49 + ": " + get2Digits(ganlik) + " mm");
            sb.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text50 + ": " + get2Digits(lambda_i * ganlik) + " mm");

            sb.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text51 + ": " + get2Digits(qanlik) + " mm");

            // Printed negated because delta9_6 is subtracted in the total below.
            sb.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text57 + ": " + get2Digits(-1.0 * delta9_6) + " mm");

            // Only the permanent-load deflection is scaled by lambda_i; the live-load part is
            // added once, and delta9_6 reduces the sum.
            double toplamSeh = lambda_i * ganlik + qanlik - delta9_6;
            sb.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text58 + ": " + get2Digits(toplamSeh) + " mm");

            double deflectionLimit240 = CSehimUtils.getTS500SehimLimit240(Lhes);
            double deflectionLimit180 = CSehimUtils.getTS500SehimLimit180(Lhes);
            sb.AppendLine("");
            sb.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text53 + ": " + get2Digits(deflectionLimit180) + " mm");
            sb.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text54 + ": " + get2Digits(deflectionLimit240) + " mm");

            sb.AppendLine("");
            sb.AppendLine("");
            // Both limits are printed, but only span/240 decides. The test is strict, so a total
            // equal to the limit takes the second outcome text.
            if (toplamSeh < deflectionLimit240)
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
