/*
 * Computes the midspan deflection of a prestressed beam whose top flange is the cast topping and
 * checks it against a span/240 limit, appending every step to a shared StringBuilder report.
 * performSehim drives it all. It fills the private section fields and takes dead and live moments
 * as wL²/8. It gets uncracked properties from sec.getIxK, checks cracking, and finds the cracked
 * neutral axis with getcForTablali. It then blends uncracked and cracked inertias into effective
 * ones for the CSehimUtils deflection calls. The long-term factor scales only the dead-load term,
 * and the prestress term is subtracted.
 */
using FAB2015.math;
using System.Text;

namespace FAB2015.sehim
{
    /// <summary>
    /// The caller sets sec, Report and the load and material fields, calls performSehim, then reads
    /// the output fields. A second call overwrites the outputs and appends another full report to
    /// the same Report.
    /// </summary>
    public class CLKirisSehimOG
    {

        /// <summary>
        /// performSehim sets this to false when the section is deeper than span/10 and to true
        /// otherwise. Every later step runs either way.
        /// </summary>
        public bool isSehimHesabıGereklimi;

        public Cls_LKirisSection sec;//Hesabı yapılan ana kiriş kesiti

        public double Lhes; // hesap açıklığı, sehim hesabı yapılacak açıklık

        public double DeadLoad; //sabit yük

        public double LiveLoad; // hareketli yük

        public double ConcreteStrength; // MPa cinsinde

        public double SteelArea; // mm2 Çekme donatısının toplam alanı

        public double UncrackedInertia;//  mm4 cinsinden
        public double CrackedInertia;//  mm4 cinsinden
        public double Iefg;//  mm4 cinsinden
        public double EffectiveInertiaLive;//  mm4 cinsinden
        /// <summary>
        /// Effective inertia at the summed dead plus live moment. It goes only into the prestress
        /// deflection term and gets no report line.
        /// </summary>
        public double EffectiveInertiaOG;//  mm4 cinsinden

        public double ConcreteModulus;// MPa

        public double pA; //yüzde birlik çekme donatısı oranı

        public double PrestressForce; // Etkili Prestres kuvvetini ifade eder


        public StringBuilder Report;


        #region TABLALI TAGET

        #region FONKSİYONLAR



        public SectionProperties SectionInertiaResult;
        /// <summary>
        /// Math.Round's default midpoint rule rounds to even, and ToString then uses the current
        /// culture, so trailing zeros drop: 1234.5678 prints as 1234.57, and 2.5 prints as 2.5.
        /// </summary>
        public string get2Digits(double val)
        {

            double valu = System.Math.Round(val, 2);
            string result = valu.ToString();

            return result;

        }

        #endregion

        #region TABLALI TAGET C için Gerekli Bilgiler


        /// <summary>
        /// These section values are read by getcForTablali and the cracked inertia formula.
        /// performSehim sets them when it starts.
        /// </summary>
        double flangeWidth;
        double effectiveDepth;
        double webWidth;
        double flangeThickness;
        double sectionParameter;
        double modularRatio;


        /// <summary>
        /// Returns the neutral-axis depth c, from the top, of a cracked T-section whose axis lies
        /// below the flange. It comes from the first-moment balance bf·hf·(c − hf/2) + bw·(c −
        /// hf)²/2 = n·As·(d − c), which, doubled and expanded, gives the three coefficients below.
        /// </summary>
        public double getcForTablali()
        {
            double c = 0;

            CQuadEqResults res;

            c = 0;
            double a = webWidth;
            double b = -2 * webWidth * flangeThickness + 2 * modularRatio * SteelArea + flangeWidth * flangeThickness * 2;

            double d = flangeThickness * flangeThickness * webWidth - 2 * modularRatio * SteelArea * effectiveDepth - flangeWidth * flangeThickness * flangeThickness;

            res = CMath.SolveQuadratic(a, b, d);

            // With two positive roots, each one below sec.TotalHeight is accepted in turn, so the
            // second wins when both fit; if neither fits, c stays 0.
            if (res.x1 > 0 && res.x2 > 0) //iki pozitif kök mevcut ise
            {

                if (res.x1 < sec.TotalHeight) c = res.x1;
                if (res.x2 < sec.TotalHeight) c = res.x2;

            }
            // A single positive root is taken without the height check. A zero root is neither
            // positive nor negative, so it matches no branch and c stays 0.
            if (res.x1 > 0 && res.x2 < 0) //yalnız birinci kök pozitif ise
            {
                c = res.x1;
            }
            if (res.x1 < 0 && res.x2 > 0) //yalnız ikinci kök pozitif ise
            {
                c = res.x2;
            }

            return c;
        }

        #endregion

        /// <summary>
        /// The order matters: uncracked properties come before the cracking check because it needs
        /// A, W and e, and the cracked inertia comes before the effective inertias that blend it.
        /// </summary>
        public void performSehim()
        {
            // The flange is the topping (ProjectGlobal.topping, cm) as wide as getIxK takes it, web + 6 ·
            // topping; the slabs on the ledge reach the top of the web, so the slab depth is the web
            // height. n = Es/Ec; d = composite depth less the 35 mm cover of the rebar checks.
            flangeThickness = ProjectGlobal.topping * 10; sectionParameter = sec.WebHeight; webWidth = sec.WebWidth; flangeWidth = webWidth + 6 * flangeThickness;
            modularRatio = CSehimUtils.getModularRatio(ConcreteModulus); effectiveDepth = flangeThickness + sectionParameter + sec.BottomFlangeHeight - 35;
            bool isCracked = false;


            #region 1. GİRDİLER

            // Midspan moment of a simply supported span under uniform load. With w = 20 and L =
            // 10000 it is 2.5e8, which the report prints divided by 1e6 as 250.
            double myGLoad = (DeadLoad) * Lhes * Lhes / 8d;
            double myQLoad = (LiveLoad) * Lhes * Lhes / 8d;

            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text1 + get2Digits(myGLoad / 1e6) + ReportTexts.ReportTexts.ASKREPORT_Text2);
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text3 + get2Digits(myQLoad / 1e6) + ReportTexts.ReportTexts.ASKREPORT_Text2);
            double tlPointLoadMoment = myGLoad + myQLoad;

            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text4 + get2Digits(tlPointLoadMoment / 1e6) + ReportTexts.ReportTexts.ASKREPORT_Text2);

            Report.AppendLine("");

            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text34);
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text35);

            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text7 + get2Digits(Lhes / 10) + ReportTexts.ReportTexts.ASKREPORT_Text8);

            // This only sets the flag and picks a report line. With L = 8000 the limit is 800, so
            // a 900 deep section sets the flag false, yet the method does not return.
            if (sec.TotalHeight > Lhes / 10)
            {
                isSehimHesabıGereklimi = false;
                Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text36);
            }
            else
            {//hesaba devam et.
                isSehimHesabıGereklimi = true;
                Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text37);
            }
            Report.AppendLine("");

            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text38);

            SectionInertiaResult = sec.getIxK(flangeThickness, sectionParameter);

            UncrackedInertia = SectionInertiaResult.MomentOfInertia;
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text12 + get2Digits(UncrackedInertia) + ReportTexts.ReportTexts.ASKREPORT_Text13);

            Report.AppendLine("");

            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text39);
            // Distance from the centroid to the bottom face. It serves as the prestress
            // eccentricity here and in getOGloadSehim.
            double e = sec.TotalHeight - SectionInertiaResult.CentroidFromTop;

            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text15 + get2Digits(e) + ReportTexts.ReportTexts.ASKREPORT_Text8);

            Report.AppendLine("");


            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text40);
            double fctd = ProjectGlobal.getfctd(ConcreteStrength);

            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text17 + get2Digits(fctd) + ReportTexts.ReportTexts.ASKREPORT_Text18);

            double W = SectionInertiaResult.BottomModulus;
            if (W == 0) W = SectionInertiaResult.BottomModulusComposite;
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text19 + get2Digits(W));

            double A = SectionInertiaResult.Area;

            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text20 + get2Digits(A) + ReportTexts.ReportTexts.ASKREPORT_Text21);

            // Multiplied by W, this is a moment: 2·fctd·W + P·W/A + P·e − Mg. With fctd 1.5, W
            // 1e7, P 1e6, A 2e5, e 300 and Mg 2.5e8 it gives 3e7 + 5e7 + 3e8 − 2.5e8 = 1.3e8,
            // printed as 130.
            double finalCheckStress = 2.0 * fctd + PrestressForce / (A) + PrestressForce * (e) / (W) - myGLoad / (W); //ilgili İşlem normalde MPa cinsinden, sorun yok.
            finalCheckStress *= W;


            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text41 + ReportTexts.ReportTexts.ASKREPORT_Text23 + get2Digits(finalCheckStress / 1e6) + ReportTexts.ReportTexts.ASKREPORT_Text2);

            // Either moment alone exceeding the check moment marks the section cracked; in the
            // example, 2.5e8 exceeds 1.3e8. The flag only chooses which inertias the deflections
            // use.
            if (myGLoad > finalCheckStress || myQLoad > finalCheckStress)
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

            double tckOsur = 0;


            tckOsur = getcForTablali();
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text27 + get2Digits(tckOsur) + ReportTexts.ReportTexts.ASKREPORT_Text8);

            Report.AppendLine("");

            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text45);

            // Transformed inertia about the neutral axis: the web below the flange as bw·(c −
            // hf)³/3, the flange about its own axis plus its parallel-axis term, and the steel as
            // n·As·(d − c)².
            CrackedInertia = webWidth * System.Math.Pow((tckOsur - flangeThickness), 3) / 3.0
            + flangeWidth * flangeThickness * flangeThickness * flangeThickness / 12.0 + flangeWidth * flangeThickness * (tckOsur - flangeThickness / 2) * (tckOsur - flangeThickness / 2.0)
            + modularRatio * SteelArea * (effectiveDepth - tckOsur) * (effectiveDepth - tckOsur);


            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text29 + get2Digits(CrackedInertia) + ReportTexts.ReportTexts.ASKREPORT_Text13);

            Report.AppendLine("");

            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text46);

            // Blends (Mcr/Ma)³·Ig + (1 − (Mcr/Ma)³)·Icr, with the check moment as Mcr. With 1.3e8
            // against 2.5e8 the cube is about 0.141, so Iefg = 0.141·Ig + 0.859·Icr, capped at Ig.
            double tempArty = System.Math.Pow((finalCheckStress) / myGLoad, 3) * UncrackedInertia;
            double innerRemaind = (1 - System.Math.Pow((finalCheckStress) / myGLoad, 3)) * CrackedInertia;
            // When the check moment exceeds the applied one, the remainder goes negative and is
            // replaced by Icr. The first term alone then exceeds Ig, so Min returns Ig.
            if (innerRemaind < 0) innerRemaind = CrackedInertia;
            Iefg = System.Math.Min(tempArty + innerRemaind, UncrackedInertia);



            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text31 + get2Digits(Iefg) + ReportTexts.ReportTexts.ASKREPORT_Text13);

            // Same blend at the live moment alone. A zero live load makes the ratio infinite; with
            // a positive check moment the remainder becomes Icr and the cap returns
            // UncrackedInertia.
            tempArty = System.Math.Pow((finalCheckStress) / myQLoad, 3) * UncrackedInertia;
            innerRemaind = (1 - System.Math.Pow((finalCheckStress) / myQLoad, 3)) * CrackedInertia;
            if (innerRemaind < 0) innerRemaind = CrackedInertia;
            EffectiveInertiaLive = System.Math.Min(tempArty + innerRemaind, UncrackedInertia);
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text32 + get2Digits(EffectiveInertiaLive) + ReportTexts.ReportTexts.ASKREPORT_Text13);

            tempArty = System.Math.Pow((finalCheckStress) / tlPointLoadMoment, 3) * UncrackedInertia;
            innerRemaind = (1 - System.Math.Pow((finalCheckStress) / tlPointLoadMoment, 3)) * CrackedInertia;
            if (innerRemaind < 0) innerRemaind = CrackedInertia;
            EffectiveInertiaOG = System.Math.Min(tempArty + innerRemaind, UncrackedInertia);

            Report.AppendLine("");

            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text47);
            double tempTotalDisp = 0;
            double delta1 = 0; double delta2 = 0; double delta3 = 0;
            // Long-term factor from CSehimUtils.getLambda with 3.0 and pA. It multiplies only
            // delta1, the dead-load deflection.
            double tempXi = CSehimUtils.getLambda(3.0, pA);


            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text48 + ReportTexts.ReportTexts.ASKREPORT_Text35 + tempXi.ToString());

            // Cracked sections use each load's own effective inertia; uncracked ones use
            // UncrackedInertia for all three deflections.
            if (isCracked)
            {

                delta1 = CSehimUtils.getBTLoadSehim(DeadLoad, Lhes, ConcreteModulus, Iefg);
                delta2 = CSehimUtils.getBTLoadSehim(LiveLoad, Lhes, ConcreteModulus, EffectiveInertiaLive);
                delta3 = CSehimUtils.getOGloadSehim(PrestressForce, e, DeadLoad + LiveLoad, Lhes, ConcreteModulus, EffectiveInertiaOG);

            }
            else //uncracked
            {
                delta1 = CSehimUtils.getBTLoadSehim(DeadLoad, Lhes, ConcreteModulus, UncrackedInertia);
                delta2 = CSehimUtils.getBTLoadSehim(LiveLoad, Lhes, ConcreteModulus, UncrackedInertia);
                delta3 = CSehimUtils.getOGloadSehim(PrestressForce, e, DeadLoad + LiveLoad, Lhes, ConcreteModulus, UncrackedInertia);
            }


            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text49 + ReportTexts.ReportTexts.ASKREPORT_Text3 + get2Digits(delta1) + ReportTexts.ReportTexts.ASKREPORT_Text8);

            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text50 + ReportTexts.ReportTexts.ASKREPORT_Text3 + get2Digits(tempXi * delta1) + ReportTexts.ReportTexts.ASKREPORT_Text8);

            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text51 + ReportTexts.ReportTexts.ASKREPORT_Text3 + get2Digits(delta2) + ReportTexts.ReportTexts.ASKREPORT_Text8);
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text57 + ReportTexts.ReportTexts.ASKREPORT_Text3 + get2Digits(-1.0 * delta3) + ReportTexts.ReportTexts.ASKREPORT_Text8);

            // With factor 2, delta1 10, delta2 5 and delta3 8, the total is 2·10 + 5 − 8 = 17.
            tempTotalDisp = tempXi * delta1 + delta2 - delta3;

            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text58 + ReportTexts.ReportTexts.ASKREPORT_Text3 + get2Digits(tempTotalDisp) + ReportTexts.ReportTexts.ASKREPORT_Text8);

            double ts500Limit240 = CSehimUtils.getTS500SehimLimit240(Lhes);
            double ts500Limit180 = CSehimUtils.getTS500SehimLimit180(Lhes);
            Report.AppendLine("");
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text53 + ReportTexts.ReportTexts.ASKREPORT_Text3 + get2Digits(ts500Limit180) + ReportTexts.ReportTexts.ASKREPORT_Text8);
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text54 + ReportTexts.ReportTexts.ASKREPORT_Text3 + get2Digits(ts500Limit240) + ReportTexts.ReportTexts.ASKREPORT_Text8);


            Report.AppendLine("");
            Report.AppendLine("");

            // Both limits are printed, but only the 240 one decides the outcome. Only a total
            // strictly below it passes; a total equal to it takes the warning branch.
            if (tempTotalDisp < ts500Limit240)
            {
                Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text55);
            }
            else
            {//ikaz et.
                Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text56);
            }

            #endregion

        }
        #endregion


    }
}
