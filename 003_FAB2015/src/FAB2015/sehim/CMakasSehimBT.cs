/*
 * Checks the deflection of a simply supported beam section under dead and live line loads, writing
 * each step and result into the Report builder. performSehim runs the whole check. It first sets
 * the private n, effective depth and web width fields, then uses the L/10 depth rule to decide
 * whether anything further is computed. It then gets the gross inertia, the cracking moment, and
 * the cracked neutral axis from getcForRectangle or getcForTablali, then the cracked inertia and
 * effective inertias. Those two helpers read the private fields, so their results depend on
 * performSehim having set them, and sec and Report must be assigned before the call.
 */
using System;
using System.Text;
using FAB2015.math;

namespace FAB2015.sehim
{
  public  class  CMakasSehimBT
    {
        /// <summary>
        /// Set by performSehim: false when the section depth exceeds L/10, and in that case
        /// everything after the depth check is skipped.
        /// </summary>
        public bool isSehimHesabıGereklimi = false;
        public Cls_MakasShapeSection sec;
        /// <summary>
        /// Span, compared directly with the section depth and used in moments reported after
        /// dividing by 1e6 as kNm, so the lengths are in mm.
        /// </summary>
        public double Lhes = 0;
        /// <summary>
        /// Line loads per unit length, each turned into a midspan moment w·L²/8; for example, 10
        /// N/mm over 8000 mm gives 80e6 N·mm, reported as 80 kNm.
        /// </summary>
        public double DeadLoad = 0;
        public double LiveLoad = 0;
        /// <summary>
        /// Passed to ProjectGlobal.getfctd to get the tensile strength used in the cracking moment.
        /// </summary>
        public double ConcreteStrength = 20;
        public double SteelArea = 0;
        public double GrossInertia = 0, CrackedInertia = 0, Iefg = 0, EffectiveInertiaLive = 0, EffectiveInertiaOg = 0;
        public double ElasticModulus = 0;
        /// <summary>
        /// Handed with the "ters" key to CSehimUtils.getLambda, and the returned factor scales only
        /// the dead-load deflection.
        /// </summary>
        public double PrestressRatio = 1.80;

        /// <summary>
        /// performSehim only appends to this builder and never creates or clears it, so it must be
        /// assigned beforehand.
        /// </summary>
        public StringBuilder Report;

        public SectionProperties SectionProps;

        /// <summary>
        /// Math.Round without a mode rounds midpoints to even, and ToString uses the current
        /// culture, so the decimal separator in the report follows the machine's settings.
        /// </summary>
        public string get2Digits(double val)
        {
            return (Math.Round(val, 2).ToString());
        }


        /// <summary>
        /// Filled at the top of performSehim and read by both neutral-axis helpers, so they stay
        /// zero until that method runs.
        /// </summary>
        private double effectiveDepth, modularRatio, webWidth;
        /// <summary>
        /// Solves b·c²/2 + n·As·c − n·As·d = 0, balancing the first moment of the compression zone
        /// against the transformed steel. With b = 300, n = 7, As = 1000 and d = 465, the roots are
        /// about 125.8 and a negative value, so 125.8 mm is returned.
        /// </summary>
        public double getcForRectangle()
        {
            double c = 0;
           
            //rectangular
            {
                double a = sec.b / 2.0, b = modularRatio * this.SteelArea, d = -1 * modularRatio * this.SteelArea * this.effectiveDepth;
                CQuadEqResults res = CMath.SolveQuadratic(a, b, d);
                // When both roots are positive, x2 overrides x1 whenever x2 is also below the
                // depth. If neither root is positive, c stays 0.
                if(res.x1>0 && res.x2>0)
                {
                    if(res.x1<this.sec.mahyaHeight)
                        c = res.x1;
                    if(res.x2 < this.sec.mahyaHeight)
                    {
                        c = res.x2;
                    }
                }
                else if (res.x1 > 0 && res.x2 < 0)
                {
                    c = res.x1;
                }
                else if (res.x1 < 0 && res.x2 > 0)
                {
                    c = res.x2;
                }
             }
            return c;
        }


        /// <summary>
        /// Solves twice the balance bw·(c−hf)²/2 + b·hf·(c−hf/2) = n·As·(d−c): a flange of width b
        /// and thickness hf, plus web width bw below it, against the transformed steel. Roots are
        /// chosen the same way as in getcForRectangle.
        /// </summary>
        public double getcForTablali()
        {
            
            double c = 0;
            {
                double a = webWidth;
                double b = -2.0 * webWidth * sec.hf + 2.0 * modularRatio * SteelArea + sec.b * sec.hf * 2.0;
                double d = sec.hf * sec.hf * webWidth - 2.0 * modularRatio * SteelArea * effectiveDepth - sec.b * sec.hf * sec.hf;
                CQuadEqResults res = CMath.SolveQuadratic(a, b, d);
                if (res.x1 > 0 && res.x2 > 0)
                {
                    if (res.x1 < this.sec.mahyaHeight)
                        c = res.x1;
                    if (res.x2 < this.sec.mahyaHeight)
                    {
                        c = res.x2;
                    }
                }
                else if (res.x1 > 0 && res.x2 < 0)
                {
                    c = res.x1;
                }
                else if (res.x1 < 0 && res.x2 > 0)
                {
                    c = res.x2;
                }
            }
            return c;
        }

        public void performSehim()   
        {
            // n = Es/Ec, d = depth less the 35 mm cover the program's shear and rebar checks take,
            // web from the section.
            modularRatio = CSehimUtils.getModularRatio(ElasticModulus); effectiveDepth = sec.mahyaHeight - 35; webWidth = sec.bw;
            // Becomes true when either the dead or the live moment exceeds Mcr, and only then do
            // the deflections use the effective inertias.
            bool yuklemeler180GecmisMi = false;
            double minpg = DeadLoad * Lhes * Lhes / 8.0;
            double maxpg = LiveLoad * Lhes * Lhes / 8.0;
            this.Report.AppendLine("İkisel Terimlerden Gelen Açıklık Momenti Mg = " + this.get2Digits(minpg / 1e6) + " kNm");
            this.Report.AppendLine("İkisel Terimlerden Gelen Açıklık Momenti Mq = " + this.get2Digits(maxpg / 1e6) + " kNm");
            double ML = minpg + maxpg;
            this.Report.AppendLine("İkisel Terimlerden Toplam Gelen Açıklık Momenti (Mg+Mq) = " + this.get2Digits(ML / 1e6) + " kNm");
            this.Report.AppendLine("");
            this.Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text34);
            this.Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text35);
            this.Report.AppendLine("L/10 = " + this.get2Digits(this.Lhes / 10.0) + " mm");
            // A depth strictly above L/10 skips the calculation. For an 8000 mm span, the depth
            // must exceed 800 mm, and exactly 800 mm still runs the check.
            if (this.sec.mahyaHeight > (this.Lhes / 10.0))
            {
                this.isSehimHesabıGereklimi = false;
                this.Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text36);
            }
            else
            {
                this.isSehimHesabıGereklimi = true;
                this.Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text37);
            }
            if (this.isSehimHesabıGereklimi)
            {
                this.Report.AppendLine("");
                this.Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text38);
                // The centroid, bottom modulus and area read below all come from this one
                // SectionProperties result.
                this.SectionProps = this.sec.calculateIxMakas(this.sec.bw, this.sec.mahyaHeight);
                this.GrossInertia = this.SectionProps.MomentOfInertia;
                this.Report.AppendLine("Hesaplanan Catlak Oncesi Atalet Momenti Iht = " + this.get2Digits(this.GrossInertia) + " mm^4");
                this.Report.AppendLine("");
                this.Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text39);
                // Distance from the centroid down to the bottom fibre, which divides Ig in the
                // cracking moment.
                double dist = this.sec.mahyaHeight - this.SectionProps.CentroidFromTop;
                this.Report.AppendLine("Yukdan tarafsız eksene olan uzaklık d = " + this.get2Digits(dist) + " mm");
                this.Report.AppendLine("");
                this.Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text40);
                double fctd = ProjectGlobal.getfctd(this.ConcreteStrength);
                this.Report.AppendLine("fctd = " + this.get2Digits(fctd) + " Mpa (ikisel Komb.)");
                double Wa = this.SectionProps.BottomModulus;
                this.Report.AppendLine("Wa = ylmin / MV = " + this.get2Digits(Wa));
                double A = this.SectionProps.Area;
                this.Report.AppendLine("Hesaplanan Alan Mr = " + this.get2Digits(A) + " mm^2 (ikisel Komb.)");

                // Example: fctd = 1.0 MPa, Ig = 5e9 mm⁴ and dist = 300 mm give 2.5·1.0·5e9/300 ≈
                // 41.7e6 N·mm, reported as 41.67 kNm.
                double Mcr = 2.5 * fctd * GrossInertia / dist;

                this.Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text41 + "Kritik Gerilme Momenti = Mcr = " + this.get2Digits(Mcr / 1e6) + " kNm");
                if (minpg > Mcr || maxpg > Mcr)
                {
                    yuklemeler180GecmisMi = true;

                    this.Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text42);
                }
                else
                {
                    yuklemeler180GecmisMi = false;
                    this.Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text43);
                }
                
                this.Report.AppendLine("");

                this.Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text44);
                double c = 0;
                // Only an hf of exactly zero selects the rectangular formulas, both here and for
                // Icr below; any other value uses the flanged ones.
                if (sec.hf == 0)
                    c = getcForRectangle();
                else
                    c = getcForTablali();
                this.Report.AppendLine("x = " + get2Digits(c) + " mm");
                this.Report.AppendLine("");
                this.Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text45);
                if (sec.hf == 0)
                {
                    // Web compression zone about the neutral axis, bw·c³/3, plus the transformed
                    // steel term n·As·(d−c)².
                    CrackedInertia = webWidth * Math.Pow(c, 3.0) / 3.0 + modularRatio * SteelArea * Math.Pow(effectiveDepth - c, 2.0);
                }
                else
                {

                    // The web part below the flange, the flange's own b·hf³/12 plus its
                    // parallel-axis term about c, and the transformed steel term.
                    CrackedInertia = webWidth * Math.Pow(c - sec.hf, 3.0) / 3.0 + sec.b * sec.hf * sec.hf * sec.hf / 12.0 + sec.b * sec.hf * Math.Pow(c - sec.hf / 2.0, 2.0) + modularRatio * SteelArea * Math.Pow(effectiveDepth - c, 2.0);
                }

                this.Report.AppendLine("Gerilme Momenti Icr = " + this.get2Digits(CrackedInertia) + " mm^4");
                this.Report.AppendLine("");
                this.Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text46);
                // Branson-type blend (Mcr/M)³·Ig + (1 − (Mcr/M)³)·Icr. When Mcr > M the second
                // term turns negative and is replaced by Icr, and the result is capped at Ig. A zero
                // DeadLoad makes the ratio infinite.
                double m = Math.Pow(Mcr / minpg, 3.0) * GrossInertia;
                double n = (1.0 - Math.Pow(Mcr / minpg, 3.0)) * CrackedInertia;
                if(n<0)
                {
                    n = CrackedInertia;
                }
                // Example: Mcr = 41.7 and Mg = 80 kNm give a ratio cubed of about 0.141. With Ig =
                // 5e9 and Icr = 1.5e9 this is 0.71e9 + 1.29e9 ≈ 2.0e9, which is below Ig, so Iefg
                // ≈ 2.0e9 mm⁴.
                Iefg = Math.Min(m + n, GrossInertia);
                this.Report.AppendLine("Mg için Ieff hesabı = " + this.get2Digits(this.Iefg) + " mm^4");
                // The same blend is repeated with the live-load moment alone, not the total
                // moment.
                m = Math.Pow(Mcr / maxpg, 3.0) * GrossInertia;
                n = (1.0 - Math.Pow(Mcr / maxpg, 3.0)) * CrackedInertia;
                if (n < 0)
                {
                    n = CrackedInertia;
                }
                EffectiveInertiaLive = Math.Min(m + n, GrossInertia);
                this.Report.AppendLine("Mq için Ieff hesabı = " + this.get2Digits(this.EffectiveInertiaLive) + " mm^4");
                this.Report.AppendLine("");
                this.Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text47);
                double res1 = 0, res2 = 0;
                double lambda = CSehimUtils.getLambda("ters", PrestressRatio);
                this.Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text48 + " = " + lambda.ToString());
                // If neither moment exceeds Mcr, both deflections use Ig, and the effective
                // inertias just computed go unused apart from the report.
                if (yuklemeler180GecmisMi == true)
                {
                    res1 = CSehimUtils.getBTLoadSehim(DeadLoad, Lhes, ElasticModulus, this.Iefg);
                    res2 = CSehimUtils.getBTLoadSehim(LiveLoad, Lhes, ElasticModulus, this.EffectiveInertiaLive);
                }
                else
                {
                    res1 = CSehimUtils.getBTLoadSehim(DeadLoad, Lhes, ElasticModulus, this.GrossInertia);
                    res2 = CSehimUtils.getBTLoadSehim(LiveLoad, Lhes, ElasticModulus, this.GrossInertia);
                }
                this.Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text49 + " = " + this.get2Digits(res1) + " mm");
                this.Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text50 + " = " + this.get2Digits(lambda * res1) + " mm");
                this.Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text51 + " = " + this.get2Digits(res2) + " mm");
                // Only the dead-load part is scaled by λ; for example, λ = 2, res1 = 5 and res2 =
                // 3 give 13 mm.
                double final = lambda * res1 + res2 ; 
                this.Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text52 + this.get2Digits(final) + " mm");
                // Both limits are printed, but only the L/240 limit decides the outcome, using a
                // strict less-than.
                double TS500BaseDeflectionLimit240 = CSehimUtils.getTS500SehimLimit240(Lhes);
                double TS500BaseDeflectionLimit180 = CSehimUtils.getTS500SehimLimit180(Lhes);
                this.Report.AppendLine("");
                this.Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text53 + " = " + this.get2Digits(TS500BaseDeflectionLimit180) + " mm");
                this.Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text54 + " = " + this.get2Digits(TS500BaseDeflectionLimit240) + " mm");
                this.Report.AppendLine("");
                this.Report.AppendLine("");
                if (final < TS500BaseDeflectionLimit240)
                {
                    this.Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text55);
                }
                else
                {
                    this.Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text56);
                }
            }
        }
    }
}
