/*
 * Runs the same beam deflection check as the companion class, but adds a PrestressForce term both
 * to the cracking moment and to a separate deflection that is subtracted from the total.
 * performSehim sets the private n, effective depth and web width, then computes moments, gross
 * properties, the cracking moment, the cracked neutral axis via getcForRectangle or
 * getcForTablali, and three effective inertias. It always runs to the end: the L/10 result only
 * chooses which line is reported. sec and Report must be set before the call, and the computed
 * inertias remain on the public fields afterwards.
 */
using System;
using System.Text;
using FAB2015.math;

namespace FAB2015.sehim
{
    public class CMakasSehimOG
    {
        /// <summary>
        /// Set from the L/10 depth rule, but here it only picks the report text and does not stop
        /// the calculation that follows.
        /// </summary>
        public bool isSehimHesabıGereklimi = false;
        public Cls_MakasShapeSection sec;
        public double Lhes;
        public double DeadLoad = 0, LiveLoad = 0;
        public double ConcreteStrength = 20;
        public double SteelArea = 0 , GrossInertia = 0, CrackedInertia = 0, Iefg = 0, EffectiveInertiaLive = 0, EffectiveInertiaOg=0;
        public double ElasticModulus = 0;
        public double PrestressRatio = 1.80;
        /// <summary>
        /// Enters the cracking moment and CSehimUtils.getOGloadSehim; when it is zero, the cracking
        /// moment reduces to 2·fctd·Wa − Mg.
        /// </summary>
        public double PrestressForce = 0;
        /// <summary>
        /// Only appended to, so it must be assigned before performSehim.
        /// </summary>
        public StringBuilder Report;


        public SectionProperties SectionProps;

        public string get2Digits(double val)
        {
            return (Math.Round(val, 2).ToString());
        }

        /// <summary>
        /// Zero until performSehim sets them, and both neutral-axis helpers read them.
        /// </summary>
        private double modularRatio, effectiveDepth, webWidth;
        /// <summary>
        /// Solves b·c²/2 + n·As·c − n·As·d = 0. If n is still zero because performSehim has not
        /// run, both roots are zero and the method returns 0.
        /// </summary>
        public double getcForRectangle()
        {
            double c = 0;
            //rectangular
            {
                double a = sec.b / 2.0, b = modularRatio * this.SteelArea, d = -1.0 * modularRatio * this.SteelArea * effectiveDepth;
                CQuadEqResults res = CMath.SolveQuadratic(a, b, d);
                // With two positive roots, x2 wins whenever it is below the depth. With no
                // positive root, c stays 0.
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


        /// <summary>
        /// Same flanged balance as the companion class: bw·c² plus the doubled flange and steel
        /// terms, with root choice matching getcForRectangle.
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
            this.Report.AppendLine("");
            this.Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text38);
            // The centroid, bottom modulus Wa and area used in the prestressed cracking moment all
            // come from this result.
            this.SectionProps = this.sec.calculateIxMakas(this.sec.bw, this.sec.mahyaHeight);
            this.GrossInertia = this.SectionProps.MomentOfInertia;
            this.Report.AppendLine("Hesaplanan Catlak Oncesi Atalet Momenti Iht = " + this.get2Digits(this.GrossInertia) + " mm^4");
            this.Report.AppendLine("");
            this.Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text39);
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
            // Expands to 2·fctd·Wa + P·Wa/A + P·dist − Mg. Example: fctd = 1, Wa = 16.7e6 mm³, P =
            // 500000 N, A = 150000 mm², dist = 300 and Mg = 80e6 give ≈ 33.4e6 + 55.7e6 + 150e6 −
            // 80e6 ≈ 159.1e6 N·mm. Because Mg is subtracted, a larger dead load lowers Mcr.
            double Mcr = (2.0 * fctd + PrestressForce / A + PrestressForce * dist / Wa - minpg / Wa) * Wa;
            this.Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text41 + "Kritik Gerilme Momenti = Mcr = " + this.get2Digits(Mcr / 1e6) + " kNm");
            // Either moment above Mcr marks the section as cracked, which switches all three
            // deflections to effective inertias.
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
            // Only an hf of exactly zero selects the rectangular formulas, both here and for Icr.
            if (sec.hf == 0)
                c = getcForRectangle();
            else
                c = getcForTablali();
            this.Report.AppendLine("x = " + get2Digits(c) + " mm");
            this.Report.AppendLine("");
            this.Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text45);
            if (sec.hf == 0)
            {
                CrackedInertia = webWidth * Math.Pow(c, 3.0) / 3.0 + modularRatio * SteelArea * Math.Pow(effectiveDepth - c, 2.0);
            }
            else
            {

                // The web below the flange, the flange's own inertia plus its parallel-axis term,
                // and the transformed steel.
                CrackedInertia = webWidth * Math.Pow(c - sec.hf, 3.0) / 3.0 + sec.b * sec.hf * sec.hf * sec.hf / 12.0 + sec.b * sec.hf * Math.Pow(c - sec.hf / 2.0, 2.0) + modularRatio * SteelArea * Math.Pow(effectiveDepth - c, 2.0);
            }

            this.Report.AppendLine("Gerilme Momenti Icr = " + this.get2Digits(this.CrackedInertia) + " mm^4");
            this.Report.AppendLine("");
            this.Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text46);
            
            // Blend (Mcr/M)³·Ig + (1 − (Mcr/M)³)·Icr. A negative second term, meaning Mcr > M, is
            // replaced by Icr, and the sum is capped at Ig.
            double m = Math.Pow(Mcr / minpg, 3.0) * GrossInertia;
            double n = (1.0 - Math.Pow(Mcr / minpg, 3.0)) * CrackedInertia;
            if(n<0)
            {
                n = CrackedInertia;
            } 
            // A zero DeadLoad with a positive Mcr makes m infinite and n negative, so n becomes
            // Icr and Math.Min returns Ig. If Mcr is also zero, 0/0 gives NaN, and NaN is stored.
            Iefg = Math.Min(m + n, GrossInertia);
            this.Report.AppendLine("Mg için Ieff hesabı = " + this.get2Digits(this.Iefg) + " mm^4");
            m = Math.Pow(Mcr / maxpg, 3.0) * this.GrossInertia;
            n = (1.0 - Math.Pow(Mcr / maxpg, 3.0)) * this.CrackedInertia;
            if (n < 0)
            {
                n = CrackedInertia;
            }
            EffectiveInertiaLive = Math.Min(m + n, GrossInertia);
            this.Report.AppendLine("Mq için Ieff hesabı = " + this.get2Digits(this.EffectiveInertiaLive) + " mm^4");
            // A third blend using the total moment Mg+Mq; it is used only for the prestress
            // deflection res3.
            m = Math.Pow(Mcr / ML, 3.0) * GrossInertia;
            n = (1.0 - Math.Pow(Mcr / ML, 3.0)) * CrackedInertia;
            if (n < 0)
            {
                n = CrackedInertia;
            }
            EffectiveInertiaOg = Math.Min(m + n, GrossInertia);
            this.Report.AppendLine("");
            this.Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text47);
            double res1 = 0, res2 = 0, res3 = 0;
            // λ scales only the dead-load deflection res1.
            double lambda = CSehimUtils.getLambda("ters", PrestressRatio);
            this.Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text48 + " = " + lambda.ToString());

            if (yuklemeler180GecmisMi == true)
            {
                res1 = CSehimUtils.getBTLoadSehim(DeadLoad, Lhes, ElasticModulus, this.Iefg);
                res2 = CSehimUtils.getBTLoadSehim(LiveLoad, Lhes, ElasticModulus, this.EffectiveInertiaLive);
                // The prestress deflection gets the force, the centroid-to-bottom distance, the
                // combined load, the span and the inertia for the total moment.
                res3 = CSehimUtils.getOGloadSehim(this.PrestressForce, dist, LiveLoad + DeadLoad, this.Lhes, this.ElasticModulus, this.EffectiveInertiaOg);
            }
            else
            {
                res1 = CSehimUtils.getBTLoadSehim(DeadLoad, Lhes, ElasticModulus, this.GrossInertia);
                res2 = CSehimUtils.getBTLoadSehim(LiveLoad, Lhes, ElasticModulus, this.GrossInertia);
                res3 = CSehimUtils.getOGloadSehim(this.PrestressForce, dist, LiveLoad + DeadLoad, this.Lhes, this.ElasticModulus, this.GrossInertia);
            }
            this.Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text49 + " = " + this.get2Digits(res1) + " mm");
            this.Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text50 + " = " + this.get2Digits(lambda * res1) + " mm");
            this.Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text51 + " = " + this.get2Digits(res2) + " mm");
            this.Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text57 + " = " + this.get2Digits(-1.0 * res3) + " mm");
            // res3 is subtracted and reported with its sign flipped; for example, λ = 2, res1 = 5,
            // res2 = 3 and res3 = 4 give 9 mm.
            double final = lambda * res1 + res2 - res3;
            this.Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text58 + " = " + this.get2Digits(final) + " mm");
            double TS500BaseDeflectionLimit240 = CSehimUtils.getTS500SehimLimit240(Lhes);
            double TS500BaseDeflectionLimit180 = CSehimUtils.getTS500SehimLimit180(Lhes);
            this.Report.AppendLine("");

            this.Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text53 + " = " + this.get2Digits(TS500BaseDeflectionLimit180) + " mm");
            this.Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text54 + " = " + this.get2Digits(TS500BaseDeflectionLimit240) + " mm");
            this.Report.AppendLine("");
            this.Report.AppendLine("");
            // Only the L/240 limit decides the result, with a strict less-than; the L/180 value is
            // only printed.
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
