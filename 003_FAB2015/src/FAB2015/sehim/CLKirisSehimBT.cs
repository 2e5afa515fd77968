/*
 * Checks the deflection of a simply supported girder under uniform dead and live line loads and
 * writes every step to Report. performSehim first sets the flange, depth and modular-ratio fields,
 * then decides from height against span whether a check is needed, then derives gross, cracked and
 * effective inertias. getcForTablali reads those same fields to give the neutral axis depth.
 * Deflections come from CSehimUtils, with only the dead-load part scaled by a factor, and their
 * sum is compared with getTS500SehimLimit240. sec, Lhes, the loads, SteelArea, ElasticModulus,
 * ReinforcementRatio, ConcreteStrength and Report must be set before performSehim runs.
 */
using FAB2015.math;
using FAB2015.sehim;
using System;
using System.Linq;
using System.Text;
using System.Windows.Media.Media3D;

namespace FAB2015.sehim
{
    /// <summary>
    /// For simple support with typical line load cases.
    /// </summary>
    public class CLKirisSehimBT
    {

        /// <summary>
        /// Flag determining whether control needed for this section.
        /// </summary>
        public bool isSehimHesabıGereklimi;

        /// <summary>
        /// Supplies TotalHeight, WebHeight, WebWidth, BottomFlangeHeight and getIxK, so it must be
        /// assigned before performSehim.
        /// </summary>
        public Cls_LKirisSection sec;

        /// <summary>
        /// Span of the girder in mm.
        /// </summary>
        public double Lhes = 0;

        /// <summary>
        /// Self weight of girder [kN/m].
        /// </summary>
        public double DeadLoad;

        /// <summary>
        /// Load on the beam from the slab and the other surcharges [kN/m]
        /// </summary>
        public double LiveLoad;

        /// <summary>
        /// Characteristic concrete strength in MPa.
        /// </summary>
        public double ConcreteStrength;

        /// <summary>
        /// Yaklaşık donatı alanı [mm²]
        /// </summary>
        public double SteelArea;

        /// <summary>
        /// Cross sectional second moment of area [mm.mm.mm.mm]
        /// </summary>
        public double GrossInertia;

        /// <summary>
        /// CrackedInertia, Iefg and EffectiveInertiaLive are outputs of performSehim;
        /// ElasticModulus feeds the modular ratio and both deflections, and ReinforcementRatio
        /// selects the factor returned by getLambda.
        /// </summary>
        public double CrackedInertia;
        public double Iefg;
        public double EffectiveInertiaLive;
        public double EffectiveInertiaMean;
        public double ElasticModulus;
        public double ReinforcementRatio;

        /// <summary>
        /// performSehim only appends to this builder, so it must already exist.
        /// </summary>
        public StringBuilder Report;

        /// <summary>
        /// These geometry fields are written at the start of performSehim and read by
        /// getcForTablali, so calling getcForTablali earlier works on zeros.
        /// </summary>
        double slabWidth;

        public SectionProperties SectionProps;

        double modularRatio;

        double effectiveDepth;

        double webWidth;

        double flangeWidth;

        double flangeThickness;

        double auxValue;
        /// <summary>
        /// Rounds to two decimals and lets string concatenation format the double, so 2.504 becomes
        /// "2.5" with no trailing zero.
        /// </summary>
        public string get2Digits(double val)
        {
            return System.Math.Round(val, 2) + "";
        }

        /// <summary>
        /// Get c according to method for Table 118a
        /// </summary>
        /// <returns></returns>
        public double getcForTablali()
        {
            double c = 0;
            CQuadEqResults rs;
            // Coefficients of bw·c² + (2·bf·hf − 2·bw·hf + 2·n·As)·c + (bw·hf² − bf·hf² −
            // 2·n·As·d) = 0, which is twice the balance bf·hf·(c − hf/2) + bw·(c − hf)²/2 =
            // n·As·(d − c) for a neutral axis below the flange.
            rs = CMath.SolveQuadratic(webWidth, (-2) * webWidth * flangeThickness + 2 * modularRatio * SteelArea + flangeWidth * flangeThickness * 2,
                flangeThickness * flangeThickness * webWidth - 2 * modularRatio * SteelArea * effectiveDepth - flangeWidth * flangeThickness * flangeThickness);

            // With two positive roots, x2 wins if it is below TotalHeight, x1 is used only when x2
            // is not, and c stays 0 if neither is.
            if (rs.x1 > 0 && rs.x2 > 0)
            {
                if (rs.x1 < this.sec.TotalHeight) c = rs.x1;
                if (rs.x2 < this.sec.TotalHeight) c = rs.x2;
            }
            if (rs.x1 > 0 && rs.x2 < 0)
            {
                c = rs.x1;
            }
            if (rs.x1 < 0 && rs.x2 > 0)
            {
                c = rs.x2;
            }
            // Any other case, such as both roots non-positive or one root exactly zero, returns 0.
            return c;
        }

        public void performSehim()
        {
            // The flange is the topping (ProjectGlobal.topping, cm) as wide as getIxK takes it, web + 6 ·
            // topping; the slabs on the ledge reach the top of the web, so the slab depth is the web
            // height. n = Es/Ec; d = composite depth less the 35 mm cover of the rebar checks.
            flangeThickness = ProjectGlobal.topping * 10; slabWidth = sec.WebHeight; webWidth = sec.WebWidth; flangeWidth = webWidth + 6 * flangeThickness;
            modularRatio = CSehimUtils.getModularRatio(ElasticModulus); effectiveDepth = flangeThickness + slabWidth + sec.BottomFlangeHeight - 35;
            bool isCracked = false;
            //load cases

            double M = DeadLoad * Lhes * Lhes / 8; // N mm
            // kN/m equals N/mm, so wL²/8 with the span in mm gives the midspan moment in N·mm.
            double M2 = LiveLoad * Lhes * Lhes / 8; // N mm

            // Dividing by 1,000,000 turns N·mm into kN·m.
            Report.AppendLine(Tx._Msw + get2Digits(M / 1000000) + Tx.kNm);
            Report.AppendLine(Tx._Mcaprazyayılıyuk + get2Digits(M2 / 1000000) + Tx.kNm);

            // The total is only reported; the cracking test below compares M and M2 separately.
            double M3 = M + M2;

            Report.AppendLine(Tx._Mte + get2Digits(M3 / 1000000) + Tx.kNm);

            Report.AppendLine("");

            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text34);
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text35);

            Report.AppendLine(Tx._Lhes + get2Digits(Lhes / 10) + Tx._10mm);
            // For Lhes = 12000 the threshold is 1200, so a TotalHeight of 1300 ends the check here
            // with the flag false.
            if (sec.TotalHeight > Lhes / 10)
            {
                isSehimHesabıGereklimi = false;
                Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text36);
                return;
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
            // Gross section properties are taken with the flange thickness and slab width fields,
            // both set when performSehim starts.
            this.SectionProps = this.sec.getIxK(flangeThickness, slabWidth);
            GrossInertia = SectionProps.MomentOfInertia;
            Report.AppendLine(Tx._Ic + get2Digits(GrossInertia) + Tx._mm4);
            Report.AppendLine("");

            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text39);
            // TotalHeight minus CentroidFromTop gives the centroid's distance to the bottom fiber,
            // the lever arm for the cracking moment.
            double yc =  sec.TotalHeight- SectionProps.CentroidFromTop;
            Report.AppendLine(Tx._yc + get2Digits(yc) + Tx._10mm);
            Report.AppendLine("");



            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text40);
            double fctk05De = ProjectGlobal.getfctd(ConcreteStrength);

            Report.AppendLine(Tx._fctk005 + get2Digits(fctk05De) + Tx._MPa);

           
            // Wa and A are written to the report only and take no part in later results.
            double Wa = SectionProps.BottomModulus;
            Report.AppendLine(Tx._Wa + get2Digits(Wa));
            double A = SectionProps.Area;
            Report.AppendLine(Tx._A + get2Digits(A) + Tx._mm2);

            // Cracking moment taken as 2.5 times fctk·Ig/yc.
            double Mg0 = 2.5 * fctk05De * GrossInertia / yc;
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text41 + Tx.@is + get2Digits(Mg0 / 1000000) + Tx.kNm);

            // Either load case alone beyond Mg0 marks the section cracked.
            if (M > Mg0 || M2 > Mg0)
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
            c =  getcForTablali();

            Report.AppendLine(Tx._c + get2Digits(c) + Tx._10mm);
            Report.AppendLine("");

            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text45);
            // Web below the flange down to c as bw(c−hf)³/3, flange self inertia plus its
            // parallel-axis term about c, and transformed steel n·As·(d−c)².
            CrackedInertia = webWidth * System.Math.Pow(c - flangeThickness, 3) / 3 +
                flangeWidth * flangeThickness * flangeThickness * flangeThickness / 12 +
                flangeWidth * flangeThickness * System.Math.Pow((c - flangeThickness / 2), 2) + modularRatio * SteelArea * System.Math.Pow((effectiveDepth - c), 2);

            Report.AppendLine(Tx._Icr + get2Digits(CrackedInertia) + Tx._mm4);
            Report.AppendLine("");

            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text46);
            // For Mg0/M = 0.5 the cube is 0.125, so Ie = 0.125·Ig + 0.875·Icr, then capped at Ig.
            double part1 = System.Math.Pow(Mg0 / M, 3) * GrossInertia;
            double part2 = (1 - System.Math.Pow(Mg0 / M, 3)) * CrackedInertia;
            // A ratio above 1 makes part2 negative; replacing it with Icr and taking the minimum
            // returns GrossInertia. A zero moment gives an infinite ratio and also ends at
            // GrossInertia.
            if (part2 < 0) part2 = CrackedInertia;
            this.Iefg = Math.Min(part1 + part2, GrossInertia);
            Report.AppendLine(Tx._Iefg + get2Digits(Iefg) + Tx._mm4);
            // Same steps for the live-load moment, stored in EffectiveInertiaLive.
            part1 = System.Math.Pow(Mg0 / M2, 3) * GrossInertia;
            part2 = (1 - System.Math.Pow(Mg0 / M2, 3)) * CrackedInertia;
            if (part2 < 0) part2 = CrackedInertia;
            this.EffectiveInertiaLive = Math.Min(part1 + part2, GrossInertia);
            Report.AppendLine(Tx._Iefq + get2Digits(EffectiveInertiaLive) + Tx._mm4);
            Report.AppendLine("");

            /// Deflection
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text47);
            double dg = 0;
            double dq = 0;
            // The factor depends only on the fixed "119" key and ReinforcementRatio.
            double lam = CSehimUtils.getLambda("119", ReinforcementRatio);
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text48+Tx._mm + lam.ToString());

            // Effective inertias are used for both loads once either case cracks; otherwise both
            // deflections use the gross inertia.
            if (isCracked)
            {
                dg = CSehimUtils.getBTLoadSehim(DeadLoad, Lhes, ElasticModulus, Iefg);
                dq = CSehimUtils.getBTLoadSehim(LiveLoad, Lhes, ElasticModulus, EffectiveInertiaLive);
            }
            else
            {
                dg = CSehimUtils.getBTLoadSehim(DeadLoad, Lhes, ElasticModulus, GrossInertia);
                dq = CSehimUtils.getBTLoadSehim(LiveLoad, Lhes, ElasticModulus, GrossInertia);
            }

            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text49+ Tx._mm+  get2Digits(dg) + Tx._10mm);
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text50+ Tx._mm + get2Digits(lam * dg) + Tx._10mm);
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text51+ Tx._mm + get2Digits(dq) + Tx._10mm);
            // Only the dead-load deflection is multiplied by lam before the live-load deflection
            // is added.
            double sum = lam * dg + dq;
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text52+ Tx._mm + get2Digits(sum)+Tx._10mm);

           
            double sehim_240 = CSehimUtils.getTS500SehimLimit240(Lhes);
            double sehim_180 = CSehimUtils.getTS500SehimLimit180(Lhes);
            Report.AppendLine("");
            // The span/180 limit is reported but does not decide the result.
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text53+ Tx._mm+  get2Digits(sehim_180)+Tx._10mm);
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text54+ Tx._mm + get2Digits(sehim_240) + Tx._10mm);
            
            Report.AppendLine("");
            Report.AppendLine("");

            // The comparison is strict, so a sum equal to the span/240 limit takes the failing
            // message.
            if (sum < sehim_240)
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
