/*
 * Sizes reinforcement for a beam end under a design shear and a horizontal force, in N and mm.
 * needOzelDonatı compares a stress from an inclined split of the shear against a concrete limit,
 * and computes tension, stirrup and chord areas only when that limit is exceeded.
 * performİnceltilmişUç runs a separate set of formulas and writes inputs, intermediate values and
 * chosen bars into report. Both store results in the public fields and overwrite earlier calls.
 * Both use the getDia* band tables, getArea and getNumberSt to turn a required area into a bar
 * diameter and count.
 */
using netDxf.Entities;
using System;
using System.Collections.Generic;
using System.Text;

namespace FAB2015
{

    public class ShearEndDesign
    {
        private string rebarSymbol = "#";
        public StringBuilder report;
        public double Width;
        public double TotalDepth;
        public double SectionWidth;//Topping ve Dişli Kiriş En Kesitinde Normal Kesim Arası En Küçük Mesafe
        public double SectionHeight;//Toplam Uç Yüksekliği
        public double EffectiveDepth;//h-35
        public double ShearSpan;//Sehpa Kenarından Kuvvete
        public double load;//Çekinti Kirişinin Mesnedine Gelen Tepki

        public double ConcreteStrength;//karakteristik beton dayanımı
        public double SteelYieldStrength;//karakteristik Çelik dayanımı

        /// <summary>
        /// Private copies of Vd and Hd; each entry method assigns them and may raise Hd in place to
        /// a minimum fraction of Vd.
        /// </summary>
        private double designShear;
        private double designHorizontalForce;
        public double PlasticHingeLength;
        public double Vres;
        public double TensionSteelArea;
        public double FlexuralSteelArea;
        public double AxialSteelArea;
        public double ChordSteelArea;
        public double HorizontalSteelArea;
        public double StirrupArea;
        public double SecondaryStirrupArea;
        public double ShearSteelArea;
        public double TensionLapLength;
        public double HorizontalLapLength;
        public double StirrupLapLength;
        public double SecondaryStirrupLapLength;
        public double numAs;
        public double TensionBarDiameter;
        public double numAsh;
        public double StirrupDiameter;
        public double numAh;
        public double HorizontalBarDiameter;
        public double numAch;
        public double ChordBarDiameter;
        public double numAshA;
        public double SecondaryStirrupDiameter;
        public double numAv;
        public double ShearBarDiameter;

        public List<LwPolyline> listPolyline;



        public double getArea(double diaRebar)
        {
            // Circle area πd²/4 in mm²; a 12 mm bar gives about 113.1.
            return (Math.PI * (diaRebar / 2.0) * (diaRebar / 2.0));
        }

        public double getNumberSt(double diaRebar, double As)
        {
            double _Asteel = this.getArea(diaRebar);
            // Rounds up so the bars supply at least As: As 300 with 12 mm bars gives 300/113.1 =
            // 2.65, so 3 bars. An As of 0 gives 0 bars.
            return Math.Ceiling(As / _Asteel);
        }

        public LwPolyline getPolyline(double x1, double y1, double x2, double y2)
        {
            List<LwPolylineVertex> pList = new List<LwPolylineVertex>();
            LwPolylineVertex p = new LwPolylineVertex(x1, y1, 0);
            LwPolylineVertex p2 = new LwPolylineVertex(x2, y2, 0);
            pList.Add(p);
            pList.Add(p2);
            // Open polyline (closed flag false) through the two points at elevation 0.
            LwPolyline polyline = new LwPolyline(pList, false);
            return polyline;
        }

        public double getDiaAv(double As)
        {
            // Picks a diameter from area bands: up to 160 gives 10, up to 800 gives 12, up to 1600
            // gives 18. Zero, negative or NaN input keeps the default 10.
            double dia = 10;

            if (As <= 160.0)
                dia = 10;

            if (As > 160 && As <= 800.0)
                dia = 12.0;

            if (As > 800 && As <= 1600.0)
                dia = 18.0;

            if (As > 1600.0)
            {
                // Above the last band the value is ceil(sqrt(As/π)), e.g. As 2000 gives ceil(25.2)
                // = 26.
                dia = Math.Ceiling(Math.Sqrt(As / Math.PI));
            }

            return dia;
        }
        public double getDiaAs(double As)
        {
            // Same scheme with band limits 160, 460, 1000 and 1600 mapping to 10, 12, 18 and 22;
            // both entry methods use it for tension bars and stirrups.
            double dia = 10;

            if (As <= 160.0)
                dia = 10;

            if (As > 160 && As <= 460.0)
                dia = 12.0;

            if (As > 460 && As <= 1000.0)
                dia = 18.0;

            if (As > 1000 && As <= 1600.0)
                dia = 22.0;

            if (As > 1600.0)
            {
                dia = Math.Ceiling(Math.Sqrt(As / Math.PI));
            }

            return dia;
        }

        public double getDiaAh(double As)
        {
            // Bands start at 300 and default to 8; performİnceltilmişUç uses this one for the
            // horizontal bars.
            double dia = 8;

            if (As <= 300.0)
                dia = 8;

            if (As > 300 && As <= 460.0)
                dia = 12.0;

            if (As > 460 && As <= 1000.0)
                dia = 18;

            if (As > 1000 && As <= 1600.0)
                dia = 22.0;

            if (As > 1600.0)
                dia = Math.Ceiling(Math.Sqrt(As / Math.PI));

            return dia;
        }
        public ShearEndDesign()
        {
            listPolyline = new List<LwPolyline>();
        }


        /// <summary>
        /// Returns false when τ stays within τc, and then leaves every area field as earlier calls
        /// left it. Returns true after filling the flexural, axial, tension, stirrup and chord
        /// areas. L is read only by the span-to-height check at the end.
        /// </summary>
        public bool needOzelDonatı(double _b, double _h, double L, double _Vd, double _Hd, double _fck, double _fyk, double _w)
        {
            this.SectionWidth = _b;
            this.SectionHeight = _h;
            this.designShear = _Vd;
            this.designHorizontalForce = _Hd;
            this.ConcreteStrength = _fck;
            this.SteelYieldStrength = _fyk;
            this.Width = _w;
            // The shear is split at a fixed 20°: sin ≈ 0.342 and cos ≈ 0.940.
            double θ = 20 * Math.PI / 180;
            double θk = θ;
            double _VdQim = designShear * Math.Sin(θk);
            double _VdA0 = designShear * Math.Cos(θk);
            double h2 = SectionWidth * Width / (Math.Sin(θk));
            double w2 = SectionWidth * SectionHeight / (Math.Cos(θk));
            // Example: b 300, w 200, h 500 give h2 ≈ 175,400 and w2 ≈ 159,600, so f_z ≈ 159,600.
            double f_z = Math.Min(h2, w2);
            double Sz = _VdQim / f_z;
            double Sa = (3 * _VdA0) / (2 * f_z);
            double τ = (Sz / 2.0 + Math.Sqrt(Sz * Sz / 2.0 + Sa * Sa));
            // For fck 30 the limit is 0.75·30/17.5 ≈ 1.29.
            double τc = (0.75 * ConcreteStrength / 17.5);
            if (τ <= τc)
            {
                //Ek donatı gerekmiyor...
                return false;
            }

            // Hd is floored at 0.1·Vd before the axial area uses it.
            if (designHorizontalForce < (0.1 * designShear))
                designHorizontalForce = (0.1 * designShear);

            // This μ1 is not capped, unlike μ2 below.
            double μ1 = (6.9 * f_z * 1.4) / designShear;
            FlexuralSteelArea = (designShear / (0.7 * SteelYieldStrength * μ1));

            {
                AxialSteelArea = designHorizontalForce / (0.7 * SteelYieldStrength);
                TensionSteelArea = FlexuralSteelArea + AxialSteelArea;
                TensionBarDiameter = getDiaAs(TensionSteelArea);
                numAs = getNumberSt(TensionBarDiameter, TensionSteelArea);
                TensionLapLength = 85 * TensionBarDiameter;
                // Ld scales with bar diameter through the lap length, so a larger bar raises μ2
                // until the 3.4 cap.
                double Ld = TensionLapLength * SectionWidth;
                double μ2 = (6.9 * Ld * 1.4) / (TensionSteelArea * SteelYieldStrength);
                if (μ2 > 3.4)
                    μ2 = 3.4;

                // fyk cancels, so this equals TensionSteelArea/μ2.
                StirrupArea = (TensionSteelArea * SteelYieldStrength) / (μ2 * SteelYieldStrength);

                // Diameter and count are sized for half of StirrupArea.
                StirrupDiameter = getDiaAs(StirrupArea / 2.0);
                numAsh = getNumberSt(StirrupDiameter, StirrupArea / 2.0);
                // The minimum uses the diameter chosen just above; when it governs, the diameter
                // and count are picked again for the larger area.
                double Ashmin = 76.5 * StirrupDiameter * SectionWidth / SteelYieldStrength;
                if (StirrupArea < Ashmin)
                {
                    StirrupArea = Ashmin;
                    StirrupDiameter = getDiaAs(StirrupArea / 2.0);
                    numAsh = getNumberSt(StirrupDiameter, StirrupArea / 2.0);
                }
            }

            // Chord steel is computed only when L/h is below 7; otherwise the field is reset to 0.
            if (L / SectionHeight < 7.0)
            {
                ChordSteelArea = (designShear / (8.0 * SteelYieldStrength));

            }
            else
            {
                ChordSteelArea = 0;
            }


            return true;
        }



        public void performİnceltilmişUç(double _b, double _h, double _a, double _H,
            double _Lp, double _load, double _fck, double _fyk, double _Vd, double _Hd)
        {
            // Each call starts a fresh report and empties listPolyline; the area fields are
            // rewritten only on the branch where Vd ≤ Vc.
            report = new StringBuilder();
            listPolyline.Clear();

            SectionWidth = _b;//Topping Genisligi
            SectionHeight = _h;//Toplam Uç Yüksekliği
            EffectiveDepth = SectionHeight - 35;
            ShearSpan = _a;//Sehpa Kenarından Kuvvete
            TotalDepth = _H;//Sehpa Yüksekliği
            PlasticHingeLength = _Lp;
            load = _load;//Çekinti Kirişinin Mesnedine Gelen Tepki
            this.ConcreteStrength = _fck;
            this.designShear = _Vd;
            this.designHorizontalForce = _Hd;

            this.SteelYieldStrength = _fyk;

            // Design yield is fixed at 365 N/mm² for every area below; the report lines print
            // fixed 420 and 365; fctd comes from ProjectGlobal.getfctd.
            double fyd = 365;
            double fctd = ProjectGlobal.getfctd(ConcreteStrength);


            report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text59);
            report.AppendLine("");
            report.AppendLine("b=" + SectionWidth.ToString() + "mm");
            report.AppendLine("h=" + SectionHeight.ToString() + "mm");
            report.AppendLine("d=" + EffectiveDepth.ToString() + "mm");
            report.AppendLine("a=" + ShearSpan.ToString() + "mm");
            report.AppendLine("H=" + TotalDepth.ToString() + "mm");
            report.AppendLine("Lp=" + PlasticHingeLength.ToString() + "mm");
            report.AppendLine("fck=" + ConcreteStrength.ToString() + "N/mm2");
            report.AppendLine("fctd=" + fctd.ToString() + "N/mm2");
            report.AppendLine("fcd=" + Math.Round(ConcreteStrength / 1.4, 2).ToString() + "N/mm2");
            report.AppendLine("fyk=" + 420.ToString() + "N/mm2");
            report.AppendLine("fyd=" + 365.ToString() + "N/mm2");
            // Floors Hd at 0.2·Vd before it is reported, a higher floor than the 0.1 in
            // needOzelDonatı.
            if (designHorizontalForce < (0.2 * designShear))
                designHorizontalForce = (0.2 * designShear);
            report.AppendLine("Hd=" + Math.Round(designHorizontalForce / 1000.0, 2).ToString() + "kN");
            report.AppendLine("Vd=" + Math.Round(designShear / 1000.0, 2).ToString() + "kN");
            double fcd = ConcreteStrength / 1.4;
            // Upper shear limit 0.2·fcd·b·h. Above it only a message is written and no steel is
            // computed.
            double Vc = 0.2 * fcd * SectionWidth * SectionHeight;
            report.AppendLine("Vc=" + Math.Round(Vc / 1000.0, 2).ToString() + "kN");

            if (designShear > Vc)
            {
                report.AppendLine("Maksimum Donma kesme Kuvveti Asilmistir (Vd>Vc). Hesap Yapilmayacaktır.");
            }
            else
            {
                report.AppendLine("Hd=" + Math.Round(designHorizontalForce / 1000.0, 2).ToString() + "kN");
                report.AppendLine("");
                // Moments about the tension steel give (Vd·a + Hd·(h − d)) / (fyd·d), where h − d
                // is 35. Example: fck 30, b 300, h 500, a 150, Vd 200,000 N and Hd 40,000 N give
                // 31,400,000 / (365·465) ≈ 185 mm².
                this.FlexuralSteelArea = (1.0 / (fyd * EffectiveDepth)) * (designShear * ShearSpan + (designHorizontalForce * (SectionHeight - EffectiveDepth)));
                report.AppendLine("Asf=" + Math.Round(this.FlexuralSteelArea, 2).ToString() + "mm2");
                // Continuing the example: An = 40,000/365 ≈ 109.6, so As ≈ 294.6, which exceeds
                // As_min = 0.6·300·500/365 ≈ 246.6.
                AxialSteelArea = designHorizontalForce / fyd;
                report.AppendLine("An=" + Math.Round(AxialSteelArea, 2).ToString() + "mm2");
                TensionSteelArea = FlexuralSteelArea + AxialSteelArea;
                report.AppendLine("As=" + TensionSteelArea.ToString() + "mm2");
                double As_min = (0.6 * SectionWidth * SectionHeight) / fyd;
                report.AppendLine("As_min=" + Math.Round(As_min, 2).ToString() + "mm2");
                if (TensionSteelArea < As_min)
                {
                    TensionSteelArea = As_min;
                    report.AppendLine("As=" + Math.Round(TensionSteelArea, 2).ToString() + "mm2");
                }
                double Ac = SectionWidth * SectionHeight;
                report.AppendLine("Ac=" + Math.Round(Ac, 2).ToString() + "mm2");
                // μ1 is printed both before and after the 3.4 cap. In the example
                // 6.9·150,000·1.4/200,000 ≈ 7.25, which is capped to 3.4.
                double μ1 = (6.9 * Ac * 1.4) / designShear;
                report.AppendLine("μ1=" + Math.Round(μ1, 2).ToString());
                if (μ1 > 3.4)
                    μ1 = 3.4;

                report.AppendLine("μ1=" + Math.Round(μ1, 2).ToString());
                // dAs is a second requirement and the larger one is kept. Example:
                // 400,000/(3·365·3.4) + 109.6 ≈ 217, so As stays 294.6, giving three 12 mm bars
                // with a lap of 1020.
                double dAs = (2.0 * designShear / (3.0 * fyd * μ1)) + AxialSteelArea;
                report.AppendLine("dAs=" + Math.Round(dAs, 2).ToString() + "mm2");
                TensionSteelArea = Math.Max(dAs, TensionSteelArea);

                report.AppendLine("As=" + Math.Round(TensionSteelArea, 2).ToString() + "mm2");
                TensionBarDiameter = getDiaAs(TensionSteelArea);
                numAs = getNumberSt(TensionBarDiameter, TensionSteelArea);
                TensionLapLength = 85 * TensionBarDiameter;




                // Ah is half the flexural part of As; in the example 0.5·185 ≈ 92.5 is below
                // Ah_min ≈ 123.3, so the minimum is used.
                HorizontalSteelArea = 0.5 * (TensionSteelArea - AxialSteelArea);
                report.AppendLine("Ah=" + Math.Round(HorizontalSteelArea, 2).ToString() + "mm2");
                double Ah_min = (0.3 * SectionWidth * SectionHeight) / fyd;
                report.AppendLine("Ah_min=" + Math.Round(Ah_min, 2).ToString() + "mm2");
                if (HorizontalSteelArea < Ah_min)
                {
                    HorizontalSteelArea = Ah_min;
                    report.AppendLine("Ah=" + Math.Round(HorizontalSteelArea, 2).ToString() + "mm2");
                }
                // Sized on half of Ah with at least 2 bars; the example gives 8 mm and
                // ceil(61.6/50.3) = 2.
                HorizontalBarDiameter = getDiaAh(HorizontalSteelArea / 2.0);

                numAh = getNumberSt(HorizontalBarDiameter, HorizontalSteelArea / 2.0);

                if (numAh < 2)
                    numAh = 2;

                HorizontalLapLength = 85 * HorizontalBarDiameter;
                // Vres is stored on the object but not written to the report.
                Vres = 20 * ConcreteStrength * SectionWidth * EffectiveDepth / 1.3;


                // The stirrups carry the whole Vd at fyd. The example gives 547.9 mm², sized on
                // 273.9 as three 12 mm bars.
                StirrupArea = designShear / fyd;
                report.AppendLine("Ash=" + Math.Round(StirrupArea, 2).ToString() + "mm2");
                StirrupDiameter = getDiaAs(StirrupArea / 2.0);

                numAsh = getNumberSt(StirrupDiameter, StirrupArea / 2.0);

                // The secondary stirrup takes the same area but is sized on the whole of it, e.g.
                // 547.9 gives three 18 mm bars and a lap of 50·18 = 900.
                SecondaryStirrupArea = StirrupArea;
                SecondaryStirrupDiameter = getDiaAs(SecondaryStirrupArea);
                numAshA = getNumberSt(SecondaryStirrupDiameter, SecondaryStirrupArea);
                SecondaryStirrupLapLength = 50 * SecondaryStirrupDiameter;

                // Subtracts a concrete term 0.65·fctd·b·d from Vd/0.85 and spreads the remainder
                // over 2·fyd.
                ShearSteelArea = (1.0 / (2 * fyd)) * ((designShear / 0.85) - (0.65 * fctd * SectionWidth * EffectiveDepth));
                report.AppendLine("Av=" + Math.Round(ShearSteelArea, 2).ToString() + "mm2");
                // A negative Av means the concrete term already covers the shear; fixed values of
                // 56.52 mm², 6 mm and 2 bars are reported instead.
                if (ShearSteelArea < 0)
                {
                    ShearSteelArea = 56.52;
                    ShearBarDiameter = 6;
                    numAv = 2;
                }
                else
                {
                    ShearBarDiameter = getDiaAv(ShearSteelArea / 2.0);
                    numAv = getNumberSt(ShearBarDiameter, ShearSteelArea / 2.0);
                }

                this.report.AppendLine("");
                this.report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text60);
                this.report.AppendLine("");
                // Each summary line pairs an area with count, '#' and diameter, e.g. 3#12.
                this.report.AppendLine("As=" + Math.Round(TensionSteelArea, 2).ToString() + "mm2; " + numAs.ToString() + rebarSymbol + this.TensionBarDiameter.ToString());
                this.report.AppendLine("Ash=" + Math.Round(StirrupArea, 2).ToString() + "mm2; " + numAsh.ToString() + rebarSymbol + this.StirrupDiameter.ToString());
                this.report.AppendLine("Asha=" + Math.Round(SecondaryStirrupArea, 2).ToString() + "mm2; " + numAshA.ToString() + rebarSymbol + this.SecondaryStirrupDiameter.ToString());
                this.report.AppendLine("Asav=" + Math.Round(ShearSteelArea, 2).ToString() + "mm2; " + numAv.ToString() + rebarSymbol + ShearBarDiameter.ToString());
                this.report.AppendLine("Ah=" + Math.Round(HorizontalSteelArea, 2).ToString() + "mm2; " + numAh.ToString() + rebarSymbol + HorizontalBarDiameter.ToString());

            }


        }
    }
}
