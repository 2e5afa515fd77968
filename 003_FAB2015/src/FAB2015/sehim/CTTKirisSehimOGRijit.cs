/*
 * Checks the deflection of a prestressed T section with a topping slab and writes each step and
 * result to ReportBuilder. The caller fills the public inputs (sec, Lhes, loads, ConcreteStrength,
 * SteelArea, ElasticModulus, AxialLoad, PrestressForce, ReportBuilder) and then calls
 * performSehim. performSehim stores the cracked-section geometry in private fields and asks
 * getcForTablali for the cracked neutral-axis depth from them. It then builds the uncracked,
 * cracked and effective inertias, which feed the dead-load, live-load and prestress deflections;
 * their long-term sum is compared with a span limit.
 */
namespace FAB2015.sehim
{
    using System;
    using System.Text;
    using FAB2015.math;


    public class CTTKirisSehimOGRijit
    {
        /// <summary>
        /// Set by performSehim from the depth-to-span test; it only records that outcome, and the
        /// rest of the calculation runs either way.
        /// </summary>
        public bool isSehimHesabıGereklimi = false;

        public Cls_TTKirisSection sec;
        public double Lhes;
        public double DeadLoad;
        public double LiveLoad;
        public double ConcreteStrength;
        public double SteelArea;
        public double UncrackedInertia;//mm4
        public double CrackedInertia;//mm4
        /// <summary>
        /// Effective inertia under the dead-load moment alone; EffectiveInertiaLive and
        /// EffectiveInertiaOg are the same blend taken at the live-load moment and at the total
        /// moment.
        /// </summary>
        public double Iefg;//mm4
        public double EffectiveInertiaLive;//mm4
        public double EffectiveInertiaOg;//mm4
        public double ElasticModulus;
        public double AxialLoad;
        public double PrestressForce;
        public System.Text.StringBuilder ReportBuilder;


        public SectionProperties CurrentInertia;
        /// <summary>
        /// Written at the start of performSehim and read by getcForTablali, so getcForTablali only
        /// gives a meaningful depth after performSehim has set them.
        /// </summary>
        double Ncx;
        double Eh;
        double r;
        double p1d;
        double b;
        double R22;

        /// <summary>
        /// Math.Round rounds midpoints to even, and ToString follows the current culture, so the
        /// decimal separator in the report depends on the machine's culture.
        /// </summary>
        public string get2Digits(double val)
        {
            return Math.Round(val, 2).ToString();
        }

        /// <summary>
        /// Finds the cracked neutral-axis depth c with the axis below the flange. The flange first
        /// moment p1d·b·(c − b/2) plus the web part r·(c − b)²/2 equals Ncx·As·(Eh − c). Doubling
        /// and expanding gives the three coefficients below.
        /// </summary>
        public double getcForTablali()
        {
            double c = 0;
            CQuadEqResults qRes = null;

            {
                c = 0;

                double a = r;
                double bb = -2 * r * b + 2 * Ncx * SteelArea + p1d * b * 2;
                double cc = b * b * r - 2 * Ncx * SteelArea * Eh - p1d * b * b;

                qRes = CMath.SolveQuadratic(a, bb, cc);

                // When both roots are positive, the one shallower than the section height hk is
                // taken; if both are shallower, x2 wins because it is assigned last; if neither
                // is, c stays 0.
                if (qRes.x1 > 0 && qRes.x2 > 0)
                {
                    if (qRes.x1 < sec.hk) { c = qRes.x1; }
                    if (qRes.x2 < sec.hk) { c = qRes.x2; }
                }
            }

            // A single positive root is taken without the hk test; when both roots are negative
            // the method returns 0.
            if (qRes.x1 > 0 && qRes.x2 < 0)
            {
                c = qRes.x1;
            }
            if (qRes.x1 < 0 && qRes.x2 > 0)
            {
                c = qRes.x2;
            }


            return c;
        }

        public void performSehim()
        {
            // The flange is the topping (ProjectGlobal.topping, cm) as wide as getIxK takes it, web + 6 ·
            // topping; the slabs on the ledge reach the top of the web, so the slab depth is the web
            // height. n = Es/Ec; d = composite depth less the 35 mm cover of the rebar checks.
            b = ProjectGlobal.topping * 10; R22 = sec.h2; r = sec.bw; p1d = r + 6 * b;
            Ncx = CSehimUtils.getModularRatio(ElasticModulus); Eh = b + R22 + sec.h1 - 35;
            bool isMTHForSehim = false;

            // Moments come out in N·mm (the report divides by 1e6 for kN·m), so loads are per mm
            // and Lhes is in mm.
            double Mg = DeadLoad * Lhes * Lhes / 24;
            double Mq = LiveLoad * Lhes * Lhes / 24;

            ReportBuilder.AppendLine("Mg : " + get2Digits(Mg / 1e6) + " kN.m");
            ReportBuilder.AppendLine("Mq : " + get2Digits(Mq / 1e6) + " kN.m");
            var Mg_p_Mq = Mg + Mq;
            ReportBuilder.AppendLine("Mg+Mq : " + get2Digits(Mg_p_Mq / 1e6) + " kN.m");
            ReportBuilder.AppendLine("");
            ReportBuilder.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text34);
            ReportBuilder.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text35);
            ReportBuilder.AppendLine("L/10 : " + get2Digits(Lhes / 10) + " mm");

            // For example, with Lhes = 8000 the limit is 800 mm, and any section deeper than that
            // marks the calculation as not required.
            if (sec.hk > Lhes / 10)
            {
                isSehimHesabıGereklimi = false;
                ReportBuilder.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text36);
            }
            else
            {
                isSehimHesabıGereklimi = true;
                ReportBuilder.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text37);
            }
            ReportBuilder.AppendLine("");

            ReportBuilder.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text38);
            CurrentInertia = sec.getIxK(b, R22);
            UncrackedInertia = CurrentInertia.MomentOfInertia;
            ReportBuilder.AppendLine("Ic : " + get2Digits(UncrackedInertia) + " mm4");
            ReportBuilder.AppendLine("");
            ReportBuilder.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text39);

            // Distance from the bottom fibre up to the centroid; it serves as the prestress
            // eccentricity both in McST1 and in the prestress deflection.
            double yTarsattanMerkeneOlan = sec.hk - CurrentInertia.CentroidFromTop;

            ReportBuilder.AppendLine("y : " + get2Digits(yTarsattanMerkeneOlan) + " mm");
            ReportBuilder.AppendLine("");

            ReportBuilder.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text40);

            double fctd = ProjectGlobal.getfctd(ConcreteStrength);
            ReportBuilder.AppendLine("fctd :" + get2Digits(fctd) + " Mpa");

            double Wa = CurrentInertia.BottomModulus;
            if (Wa == 0) Wa = CurrentInertia.BottomModulusComposite;
            ReportBuilder.AppendLine("Ka:" + get2Digits(Wa));

            double Ac = CurrentInertia.Area;
            ReportBuilder.AppendLine("Ac : " + get2Digits(Ac) + " mm2");

            // Cracking moment: the moment that lifts the bottom stress to 2·fctd after the
            // prestress and the dead-load moment. With fctd 1.5, P 500000 N, Ac 200000 mm², y 300,
            // Wa 5e7 and Mg 1e8: 3 + 2.5 + 3 − 2 = 6.5 MPa, and 6.5·5e7 gives 325 kN·m.
            var McST1 = (2 * fctd + PrestressForce / Ac + PrestressForce * yTarsattanMerkeneOlan / Wa - Mg / Wa) * Wa;

            ReportBuilder.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text41 + " = " + get2Digits(McST1 / 1e6) + " kN.m");

            // The section counts as cracked when either moment alone exceeds McST1; the sum Mg+Mq
            // is not tested here.
            if ((Mg > McST1 || Mq > McST1))
            {
                isMTHForSehim = true;
                ReportBuilder.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text42);
            }
            else
            {
                isMTHForSehim = false;
                ReportBuilder.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text43);
            }
            ReportBuilder.AppendLine("");

            ReportBuilder.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text44);

            double c = 0;
            c = getcForTablali();
            ReportBuilder.AppendLine("c: " + get2Digits(c) + " mm");

            ReportBuilder.AppendLine("");
            ReportBuilder.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text45);

            // Cracked inertia about depth c: the web below the flange, the flange's own term plus
            // its parallel-axis term, and the transformed steel.
            CrackedInertia = r * Math.Pow(c - b, 3) / 3.0 + p1d * b * b * b / 12 + p1d * b * Math.Pow(c - b / 2.0, 2) + Ncx * SteelArea * Math.Pow(Eh - c, 2);
            ReportBuilder.AppendLine("Icr : " + get2Digits(CrackedInertia) + " mm4");

            ReportBuilder.AppendLine("");
            ReportBuilder.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text46);

            // Blend Ie = k·Ic + (1 − k)·Icr with k = (McST1/M)³. For a ratio of 0.8, Ie = 0.512·Ic
            // + 0.488·Icr. A ratio above 1 makes _temp2 negative, so it is replaced by Icr and the
            // Min then caps the result at Ic. A zero moment makes the ratio infinite and also ends
            // at Ic.
            var _temp = Math.Pow(McST1 / Mg, 3) * UncrackedInertia;
            var _temp2 = (1 - Math.Pow(McST1 / Mg, 3)) * CrackedInertia;

            if (_temp2 < 0) _temp2 = CrackedInertia;

            Iefg = Math.Min(_temp + _temp2, UncrackedInertia);

            ReportBuilder.AppendLine("Iefg : " + get2Digits(Iefg) + " mm4");
            _temp = Math.Pow(McST1 / Mq, 3) * UncrackedInertia;
            _temp2 = (1 - Math.Pow(McST1 / Mq, 3)) * CrackedInertia;
            if (_temp2 < 0) _temp2 = CrackedInertia;
            EffectiveInertiaLive = Math.Min(_temp + _temp2, UncrackedInertia);
            ReportBuilder.AppendLine("Iefq : " + get2Digits(EffectiveInertiaLive) + " mm4");
            _temp = Math.Pow(McST1 / Mg_p_Mq, 3) * UncrackedInertia;
            _temp2 = (1 - Math.Pow(McST1 / Mg_p_Mq, 3)) * CrackedInertia;
            if (_temp2 < 0) _temp2 = CrackedInertia;
            // EffectiveInertiaOg is not written to the report; it is only used for the prestress
            // deflection in the cracked branch.
            EffectiveInertiaOg = Math.Min(_temp + _temp2, UncrackedInertia);
            ReportBuilder.AppendLine("");

            ReportBuilder.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text47);

            double deltaG = 0;
            double deltaQ = 0;
            double deltaOG = 0;

            // Lambda multiplies only the dead-load deflection, never the live-load or prestress
            // terms.
            double lambda = CSehimUtils.getLambda("5Y", AxialLoad);
            ReportBuilder.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text48 + " = " + lambda.ToString());

            // The cracked case gives each load its own effective inertia; otherwise all three
            // deflections use the uncracked inertia.
            if (isMTHForSehim)
            {
                deltaG = CSehimUtils.getBTLoadSehim(DeadLoad, Lhes, ElasticModulus, Iefg);
                deltaQ = CSehimUtils.getBTLoadSehim(LiveLoad, Lhes, ElasticModulus, EffectiveInertiaLive);
                deltaOG = CSehimUtils.getOGloadSehim(PrestressForce, yTarsattanMerkeneOlan, DeadLoad + LiveLoad, Lhes, ElasticModulus, EffectiveInertiaOg);
            }
            else
            {
                deltaG = CSehimUtils.getBTLoadSehim(DeadLoad, Lhes, ElasticModulus, UncrackedInertia);
                deltaQ = CSehimUtils.getBTLoadSehim(LiveLoad, Lhes, ElasticModulus, UncrackedInertia);
                deltaOG = CSehimUtils.getOGloadSehim(PrestressForce, yTarsattanMerkeneOlan, DeadLoad + LiveLoad, Lhes, ElasticModulus, UncrackedInertia);
            }

            ReportBuilder.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text49 + " = " + get2Digits(deltaG) + " mm");
            ReportBuilder.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text50 + " = " + get2Digits(lambda * deltaG) + " mm");
            ReportBuilder.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text51 + " = " + get2Digits(deltaQ) + " mm");
            // The prestress deflection is subtracted from the total, so it is printed negated.
            ReportBuilder.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text57 + " = " + get2Digits(-1 * deltaOG) + " mm");

            var totalDelta_MTH = lambda * deltaG + deltaQ - deltaOG;
            ReportBuilder.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text58 + " = " + get2Digits(totalDelta_MTH) + " mm");

            var permitAbsSTH1 = CSehimUtils.getTS500SehimLimit240(Lhes);
            var permitAbsSTH2 = CSehimUtils.getTS500SehimLimit180(Lhes);

            ReportBuilder.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text53 + " = " + get2Digits(permitAbsSTH2) + " mm");
            ReportBuilder.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text54 + " = " + get2Digits(permitAbsSTH1) + " mm");
            // Only the value from the 240 helper decides the outcome; the 180 value is reported
            // only, and a total equal to the limit counts as failing.
            if (totalDelta_MTH < permitAbsSTH1)
            {
                ReportBuilder.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text55);
            }
            else
            {
                ReportBuilder.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text56);
            }
        }
    }
}
