/*
 * Checks a simply supported T or rectangular section under uniform dead and live load for
 * deflection, appending each step to Report. performSehim drives everything: it sets the modular
 * ratio, effective depth and web width that both neutral-axis solvers read, then computes midspan
 * moments and stops early when depth exceeds a tenth of the span. Otherwise it compares the
 * moments with a cracking threshold from the gross section, solves the cracked neutral axis and
 * inertia, and blends them into effective inertias. CSehimUtils turns those inertias into dead-
 * and live-load results, which are combined and checked against the 240 limit.
 */
namespace FAB2015.sehim
{
    using FAB2015.math;
    using System;
    using System.Text;
    public class CTTPlakSehimBT
    {
        /// <summary>
        /// Inputs below must be set, together with sec, before performSehim is called; DeadLoad and
        /// LiveLoad are per-length loads, since they enter w·L²/8.
        /// </summary>
        public double SteelArea;
        public double ConcreteModulus;
        public double ConcreteStrength;
        public double DeadLoad;
        public double GrossInertia;
        public double CrackedInertia;
        public double EffectiveInertiaLive;
        public double EffectiveInertiaOverall;
        /// <summary>
        /// Effective inertia under dead load alone, filled by performSehim only when the depth
        /// check calls for the full calculation.
        /// </summary>
        public double Iefg;
        /// <summary>
        /// False after performSehim when sec.hk exceeds Lhes / 10; the inertia fields then keep
        /// their previous values.
        /// </summary>
        public bool isSehimHesabıGereklimi;
        public double Lhes;
        public double ReinforcementRatio;
        public double LiveLoad;
        /// <summary>
        /// Never cleared here, so repeated performSehim calls keep appending to the same report.
        /// </summary>
        public StringBuilder Report = new StringBuilder();
        public Cls_TShapeSection sec;
        /// <summary>
        /// Math.Round uses banker's rounding by default, so 2.345 becomes 2.34, and ToString
        /// follows the current culture's decimal separator.
        /// </summary>
        public string get2Digits(double val)
        {
        return Math.Round(val, 2).ToString();
        }
        /// <summary>
        /// Solves (b/2)·c² + n·As·c − n·As·d = 0, the first-moment balance of a cracked rectangle,
        /// for the neutral-axis depth c.
        /// </summary>
        public double getcForRectangle()
        {
            double c = 0;
            CQuadEqResults res = new CQuadEqResults();
            double x0 = sec.b / 2.0;
            // modularRatio, effectiveDepth and webWidth are set when performSehim starts.
            double x1 = this.modularRatio * SteelArea;
            double x2 = (-1 * this.modularRatio * SteelArea) * this.effectiveDepth;
            res = CMath.SolveQuadratic(x0, x1, x2);
            // With two positive roots, the last one below sec.hk wins, because the second check
            // overwrites the first; if neither is below hk, or both roots are negative, c stays 0.
            if (((res.x1 > 0) && (res.x2 > 0)))
            {
                if ((res.x1 < sec.hk)) { c = res.x1; }
                if ((res.x2 < sec.hk)) { c = res.x2; }
            }
            if (((res.x1 > 0) && (res.x2 < 0)))
            {
                c = res.x1;
            }
            if (((res.x1 < 0) && (res.x2 > 0)))
            {
                c = res.x2;
            }
            return c;
        }
        /// <summary>
        /// Neutral axis for a T section with the whole flange in compression: b·hf·(c − hf/2) +
        /// bw·(c − hf)²/2 = n·As·(d − c), doubled and arranged as bw·c² + x1·c + x2 = 0.
        /// </summary>
        public double getcForTablali()
        {
            double c = 0;
            CQuadEqResults res = new CQuadEqResults();
            double x0 = this.webWidth;
            double x1 = ((-1 * 2) * this.webWidth) * sec.hf + ((2 * this.modularRatio) * SteelArea) + ((sec.b * sec.hf) * 2);
            double x2 = ((((sec.hf * sec.hf) * this.webWidth) - ((((2 * this.modularRatio) * SteelArea) * this.effectiveDepth))) - ((sec.b * sec.hf) * sec.hf));
            res = CMath.SolveQuadratic(x0, x1, x2);
            // Root selection matches getcForRectangle: last positive root below hk, else the
            // single positive root, else 0.
            if (((res.x1 > 0) && (res.x2 > 0)))
            {
                if ((res.x1 < sec.hk)) { c = res.x1; }
                if ((res.x2 < sec.hk)) { c = res.x2; }
            }
            if (((res.x1 > 0) && (res.x2 < 0)))
            {
                c = res.x1;
            }
            if (((res.x1 < 0) && (res.x2 > 0)))
            {
                c = res.x2;
            }
            return c;
        }
        public SectionProperties SectionProperties = null;
        private double modularRatio;
        private double effectiveDepth;
        private double webWidth;

        public void performSehim()
        {
            // n = Es/Ec, d = depth less the 35 mm cover the program's shear and rebar checks take,
            // stems from the section.
            modularRatio = CSehimUtils.getModularRatio(ConcreteModulus); effectiveDepth = sec.hk - 35; webWidth = sec.bw;
            double qr;
            double qs;
            double qg;
            double qqg;
            double ipt;
            double c;
            double n;
            double m;
            double Wa;
            double A;
            bool bcutted;


            // Midspan moments of a simply supported span under uniform load, w·L²/8; for example,
            // w = 10 and L = 4000 give 20,000,000, reported as 20 after the division by 1,000,000.
            qr = (((this.DeadLoad * Lhes) * Lhes) / 8.0);
            qs = (((this.LiveLoad * Lhes) * Lhes) / 8.0);
            qg = (qr + qs);
            bcutted = false;
            Report.AppendLine($@"{ReportTexts.ReportTexts.ASKREPORT_Text33} {get2Digits((qr / 1000000.0))} {(global::__Resources.__Text114)}");
            Report.AppendLine($@"{ReportTexts.ReportTexts.ASKREPORT_Text34}{get2Digits((qs / 1000000.0))} {(global::__Resources.__Text115)}");
            Report.AppendLine($@"{ReportTexts.ReportTexts.ASKREPORT_Text35}{get2Digits((qg / 1000000.0))} {(global::__Resources.__Text116)}");
            Report.AppendLine("");
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text34);
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text35);
            Report.AppendLine($@"{ReportTexts.ReportTexts.ASKREPORT_Text36}{get2Digits((Lhes / 10))} {(global::__Resources.__Text120)}");
            // Depth-to-span shortcut: with Lhes = 4000, the limit is 400, so hk = 450 skips the
            // deflection calculation and hk = 380 requires it.
            if (((sec.hk > (Lhes / 10))))
            {
                this.isSehimHesabıGereklimi = false;
                Report.AppendLine($@"{ReportTexts.ReportTexts.ASKREPORT_Text36}");
            }
            else
            {
                this.isSehimHesabıGereklimi = true;
                Report.AppendLine($@"{ReportTexts.ReportTexts.ASKREPORT_Text37}");
            }
            if (!(this.isSehimHesabıGereklimi))
            {
                return;
            }
            

            // Ic hesabı için gerekli atalamalar yapılıyor

            Report.AppendLine("");
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text38);
            // SectionProperties is kept on the instance, so callers can read the gross area,
            // centroid and moduli after the call.
            SectionProperties = sec.calculateIx();
            GrossInertia = SectionProperties.MomentOfInertia;
            Report.AppendLine($@"{(global::__Resources.__Text41)}{get2Digits(GrossInertia)} {(global::__Resources.__Text42)}");
            Report.AppendLine("");
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text39);
            // Distance from the centroid to the bottom fibre, used as the lever arm for the
            // cracking threshold.
            double yc = sec.hk - SectionProperties.CentroidFromTop;
            Report.AppendLine($@"{(global::__Resources.__Text65)}{get2Digits(yc)} {(global::__Resources.__Text66)}");
            Report.AppendLine("");
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text40);
            double fctd = ProjectGlobal.getfctd(ConcreteStrength);
            Report.AppendLine($@"fctd = {get2Digits(fctd)} {(global::__Resources.__Text43)}");
            Wa = SectionProperties.BottomModulus;
            Report.AppendLine($@"{(global::__Resources.__Text44)}{get2Digits(Wa)}");
            A = SectionProperties.Area;
            Report.AppendLine($@"{(global::__Resources.__Text45)}{get2Digits(A)} {(global::__Resources.__Text46)}");

            // Cracking threshold 2.5·fctd·Ig/yc; if either moment exceeds it, the section is
            // treated as cracked.
            ipt = (((2.5 * fctd) * GrossInertia) / yc);
            Report.AppendLine($@"{ReportTexts.ReportTexts.ASKREPORT_Text41}{(global::__Resources.__Text47)}{get2Digits((ipt / 1000000.0))} {(global::__Resources.__Text48)}");

            if (qr > ipt)
            {
                bcutted = true;
                Report.AppendLine($@"{ReportTexts.ReportTexts.ASKREPORT_Text42}");
            }
            else
            {
                if (qs > ipt)
                {
                    bcutted = true;
                    Report.AppendLine($@"{ReportTexts.ReportTexts.ASKREPORT_Text42}");
                }
                else
                {
                    bcutted = false;
                    Report.AppendLine($@"{ReportTexts.ReportTexts.ASKREPORT_Text43}");
                }
            }
            Report.AppendLine("");
            Report.AppendLine($@"{ReportTexts.ReportTexts.ASKREPORT_Text44}");
            // hf == 0 selects the rectangular formulas for both c and the cracked inertia; any
            // other flange thickness uses the T-section forms.
            if (((sec.hf == 0)))
            {
                c = this.getcForRectangle();
            }
            else
            {
                c = this.getcForTablali();
            }
            Report.AppendLine($@"{(global::__Resources.__Text51)}{get2Digits(c)} {(global::__Resources.__Text52)}");
            Report.AppendLine("");
            Report.AppendLine($@"{ReportTexts.ReportTexts.ASKREPORT_Text45}");
            if (((sec.hf == 0)))
            {
                this.CrackedInertia = ((((this.webWidth * Math.Pow(c, 3)) / 3) + ((this.modularRatio * SteelArea) * Math.Pow((this.effectiveDepth - c), 2))));
            }
            else
            {
                // Cracked T inertia: web below the flange about the neutral axis, the flange's own
                // inertia plus its parallel-axis term, and the transformed steel n·As·(d − c)².
                this.CrackedInertia = ((this.webWidth * Math.Pow((c - sec.hf), 3)) / 3) + (((sec.b * Math.Pow(sec.hf, 3)) / 12) + ((sec.b * sec.hf) * Math.Pow((c - sec.hf / 2), 2))) + ((this.modularRatio * SteelArea) * Math.Pow((this.effectiveDepth - c), 2));
            }
            Report.AppendLine($@"{(global::__Resources.__Text56)}{get2Digits(CrackedInertia)} {(global::__Resources.__Text42)}");
            Report.AppendLine("");
            Report.AppendLine($@"{ReportTexts.ReportTexts.ASKREPORT_Text46}");

            // Blends gross and cracked inertia with the cube of threshold/moment; with ratio 0.5,
            // Ig = 100 and Icr = 40, the result is 12.5 + 35 = 47.5.
            m = Math.Pow((ipt / qr), 3) * GrossInertia;
            n = (1 - Math.Pow((ipt / qr), 3)) * CrackedInertia;
            // A ratio above 1 makes n negative, so n is replaced by Icr, and the Min with Ig then
            // caps the sum; a zero moment gives an infinite ratio and ends at Ig the same way.
            if (n < 0) n = CrackedInertia;
            Iefg = Math.Min(m + n, GrossInertia);
            Report.AppendLine($@"{(global::__Resources.__Text57)}{get2Digits(Iefg)} {(global::__Resources.__Text42)}");
            m = Math.Pow((ipt / qs), 3) * GrossInertia;
            n = (1 - Math.Pow((ipt / qs), 3)) * CrackedInertia;
            if (n < 0) n = CrackedInertia;
            EffectiveInertiaLive = Math.Min(m + n, GrossInertia);
            Report.AppendLine($@"{(global::__Resources.__Text58)}{get2Digits(EffectiveInertiaLive)} {(global::__Resources.__Text42)}");

            Report.AppendLine("");
            Report.AppendLine($@"{ReportTexts.ReportTexts.ASKREPORT_Text47}");
            double qgos = 0;
            double qqs2 = 0;
            
            // ReinforcementRatio is used only here, to pick the long-term factor lambda that
            // scales the dead-load result.
            double lambda = CSehimUtils.getLambda(global::__Resources.__Text67, ReinforcementRatio);
            Report.AppendLine($@"{ReportTexts.ReportTexts.ASKREPORT_Text48}{(global::__Resources.__Text68)}{lambda}");
            // Uncracked sections use the gross inertia for both loads; cracked ones use the
            // separate effective inertias.
            if (bcutted)
            {
                
                qgos = CSehimUtils.getBTLoadSehim(DeadLoad, Lhes, ConcreteModulus, Iefg);
                qqs2 = CSehimUtils.getBTLoadSehim(LiveLoad, Lhes, ConcreteModulus, EffectiveInertiaLive);
            }
            else
            {
                
                qgos = CSehimUtils.getBTLoadSehim(DeadLoad, Lhes, ConcreteModulus, GrossInertia);
                qqs2 = CSehimUtils.getBTLoadSehim(LiveLoad, Lhes, ConcreteModulus, GrossInertia);
            }
            Report.AppendLine($@"{ReportTexts.ReportTexts.ASKREPORT_Text49}{(global::__Resources.__Text74)}{get2Digits(qgos)} {(global::__Resources.__Text75)}");
            Report.AppendLine($@"{ReportTexts.ReportTexts.ASKREPORT_Text50}{(global::__Resources.__Text74)}{get2Digits(lambda * qgos)} {(global::__Resources.__Text75)}");

            Report.AppendLine($@"{ReportTexts.ReportTexts.ASKREPORT_Text51}{(global::__Resources.__Text74)}{get2Digits(qqs2)} {(global::__Resources.__Text75)}");

            // Only the dead-load part is scaled by lambda; the live-load part is added unchanged.
            qqg = (lambda * qgos + qqs2);
            Report.AppendLine($@"{ReportTexts.ReportTexts.ASKREPORT_Text52}{(global::__Resources.__Text74)}{get2Digits(qqg)} {(global::__Resources.__Text75)}");

            double qs240limit = CSehimUtils.getTS500SehimLimit240(Lhes);
            double qs180limit = CSehimUtils.getTS500SehimLimit180(Lhes);

            Report.AppendLine("");
            Report.AppendLine($@"{ReportTexts.ReportTexts.ASKREPORT_Text53}{(global::__Resources.__Text74)}{get2Digits(qs180limit)} {(global::__Resources.__Text75)}");
            Report.AppendLine($@"{ReportTexts.ReportTexts.ASKREPORT_Text54}{(global::__Resources.__Text74)}{get2Digits(qs240limit)} {(global::__Resources.__Text75)}");

            // Only the 240 limit decides the outcome, with strict less-than meaning pass; the 180
            // limit is reported but never compared.
            if (((qqg < qs240limit)))
            {
                Report.AppendLine($@"{ReportTexts.ReportTexts.ASKREPORT_Text55}");
            }
            else
            {
                Report.AppendLine($@"{ReportTexts.ReportTexts.ASKREPORT_Text56}");
            }
        }
    }
}
