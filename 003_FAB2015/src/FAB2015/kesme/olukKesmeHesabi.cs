/*
 * Works out shear stirrup spacing for two trough-section variants and for an I-beam, and returns
 * each result as an Etriye holding bar diameter, support-zone spacing Sk, inner spacing So, steel
 * area and a Turkish text report. Every method follows the same path. It takes the support
 * reaction of a uniform load, subtracts the load up to a critical section to get Vteker, and
 * compares Vteker with a section limit Vrd_99 and with a concrete share Vbetonparke. It then picks
 * one of three outcomes: section too small (spacings -1), minimum stirrups, or stirrups sized for
 * the shear the concrete cannot carry. The only shared state is the static material data read from
 * ProjectGlobal and ProjectAnalysis, so calls can run in any order.
 */
using FAB2015;
using MathNet.Numerics.LinearAlgebra.Double;
using System;
using System.Linq;
using System.Text;

namespace FAB2015.kesme
{
    /// <summary>
    /// Holds no fields, so both methods depend only on their arguments and the static material
    /// classes. The two methods differ only in the web width source, the spacing caps and the
    /// Vrd_99 formula.
    /// </summary>
    public class COlukKesmeHesabı
    {
        /// <summary>
        /// Designs 5 mm two-leg stirrups for a Cls_OlukSection. pd is the line load, L the span, a
        /// the support width, diaAS the longitudinal bar diameter and fck the concrete strength.
        /// The returned Etriye always carries the report, even on the -1 failure path.
        /// </summary>
        public Etriye getEtriye(Cls_OlukSection sec, double L, double pd, double a, double diaAS, double fck)
        {
            StringBuilder rpt = new StringBuilder();
            rpt.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text27);
            rpt.AppendLine("");
            rpt.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text28);

            Etriye etriye = new Etriye();

            // The section width is doubled so that both sides act together as the shear web; bw
            // feeds Vbetonparke, Asw, Acp and Vmin_etriye alike.
            double bw = 2 * sec.bw;
            double Sk1 = -1;
            double SO = -1;
            double fcd = fck / ProjectGlobal.fcdKatsayı;
            double fctd = ProjectGlobal.getfctd(fck);

            double Vteker = 0;
            // Effective depth is the height less a fixed 35. For example, hk = 400 gives d = 365.
            double d = sec.hk - 35;
            double L0 = 2;
            // Med is the support reaction of a simply supported uniform load. Vteker is the shear
            // at a/2 + d from the support centre. With pd = 20, L = 6000, a = 300 and d = 365,
            // this gives Med = 60000 and Vteker = 60000 - 20·515 = 49700. If a/2 + d passes
            // midspan, Vteker goes negative and lands in the minimum-stirrup branch.
            double Med = pd * L / 2;
            Vteker = Med - pd * (a / 2 + d);
            rpt.AppendLine("Mesnet sağ / sol Kesme Kuvveti, Vteker = " + Math.Round(Vteker / 1000, 2).ToString());

            //formül (5.5) göre salınan kesme kuvveti
            double Vteker2 = Med - pd * (a / 2 + 2 * sec.hk);

            //formül (5.7) ~ (5.8) eşdeğeri formülüne göre betonarme pargunun katkısı
            double Vbetonparke = 0.65 * fctd * bw * d;
            double fywd = ProjectAnalysis.materials.CElemanSteelClasses.olukEtriyeClass.fyd;
            double fywk = ProjectAnalysis.materials.CElemanSteelClasses.olukEtriyeClass.fyk;
            rpt.AppendLine("Malzeme, fck = " + fck.ToString() + ", fcd = " + Math.Round(fcd, 2).ToString() + ", fctd = " + fctd.ToString());
            rpt.AppendLine(", fyk = " + fywk.ToString() + ", fyd = " + fywd.ToString());

            //formül (5.9) ~ (5.11) eşdeğeri formül (3.1) e göre en uygun etriyenin hesabı
            double perimetre = 0;
            // Asw is stored only on the minimum-stirrup path; the design path overwrites
            // Etriye.Asw with the two-leg bar area.
            double Asw = 45 * fctd * bw / fywd;
            double Sk_max = 0;
            double S0_max = 0;

            Sk_max = sec.hk / 4;
            S0_max = (8) * diaAS;
            double Sk_99 = 150;

            // The starting support spacing is the smallest of 150, hk/4 and 8·diaAS. With hk = 400
            // and diaAS = 12, this is min(150, 100, 96) = 96.
            double Sk = Math.Min(Sk_99, Math.Min(Sk_max, S0_max));
            double So = 0;
            // The inner spacing is d/2 while Vteker stays within three times the concrete share,
            // otherwise d/4. With d = 365, that is 182.5 or 91.25.
            if (Vteker <= (3 * Vbetonparke))
            {
                So = d / 2;
            }
            else
            {
                So = d / 4;
            }

            // The bar diameter is fixed at 5 and is not chosen from a list, so only spacings
            // change with load.
            double dia = 5;

            etriye.dia = (int)dia;

            double Vrd_99 = 0;

            double Acp = bw * sec.hk;

            // This upper limit grows with the root of fck. With bw = 120, hk = 400 and fck = 40:
            // 0.85·48000·6.32 ≈ 258000, reported as 258 kN.
            Vrd_99 = 0.85 * Acp * Math.Sqrt(fck);

            rpt.AppendLine("Göz için ilk etriyenin çapı = " + dia.ToString());
            rpt.AppendLine("Betonarme Parke Genişliği = " + bw.ToString() + ",Betonarme Parke Etkili Yükseklilği= " + d.ToString());
            rpt.AppendLine(", Maksimum alınabilecek kesme yükü(Vd_99) = " + Math.Round(Vrd_99 / 1000, 2).ToString() + " kN");

            // Minimum stirrup area per unit length. Taking fctd = 1.2, bw = 120 and fywd = 365
            // gives 43.2/365 ≈ 0.118. Any spacing above perimetre/Vmin_etriye (≈ 332 for 5 mm
            // bars) falls below this minimum.
            double Vmin_etriye = 0.3 * fctd * bw / fywd;
            // Despite its name, perimetre is the area of two 5 mm legs: 2·π·25/4 ≈ 39.27. It is
            // used as Asw in every spacing formula below.
            perimetre = L0 * Math.PI * dia * dia / 4; // 2 kollu etriyenin alanı
            // Three outcomes follow: Vteker above Vrd_99 gives the -1 result, Vteker up to
            // Vbetonparke gives minimum stirrups, and anything in between is designed from the
            // excess shear.
            if (Vteker <= Vrd_99)
            {
                rpt.AppendLine("Sehim durumlarındaki duruma göre (Vd <= 0,8Vd_99), ");
                rpt.AppendLine("Kesme yükü Vbetonparke min kesme hesabı= " + Math.Round(Vbetonparke / 1000, 2).ToString());
                // The concrete share alone covers the load, so only the detailing caps and the
                // minimum-area rule set Sk and So.
                if (Vteker <= Vbetonparke)
                {
                    rpt.AppendLine("minimum kesme donatısı ayrılacak (Vd <= Vbetonparke)");
                    rpt.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text29);
                    etriye.Sk = Sk;
                    etriye.So = So;
                    etriye.Asw = Asw;
                    etriye.dia = (int)dia;

                    double e = 0;
                    // Area per length at spacing Sk. If it falls short of the minimum, the spacing
                    // is reduced to perimetre/Vmin_etriye. The inner `if` means this check can
                    // only tighten a spacing, never widen it.
                    e = perimetre / etriye.Sk;
                    if (e >= Vmin_etriye)
                    { }
                    else
                    {
                        double se = perimetre / Vmin_etriye;
                        if (se < etriye.Sk)
                            etriye.Sk = se;
                    }

                    // The same minimum-area check is applied to the inner spacing So.
                    double f = (perimetre / etriye.So);
                    if (f >= Vmin_etriye)
                    { }
                    else
                    {
                        double f2 = perimetre / Vmin_etriye;
                        if (f2 < etriye.So)
                            etriye.So = f2;
                    }
                    rpt.AppendLine("İç  minumumValue = " + Math.Round(etriye.So, 2).ToString());
                    rpt.AppendLine("Mesnet minumumValue = " + Math.Round(etriye.Sk, 2).ToString());
                    // The report is attached before returning, so callers read the text from
                    // Etriye.report rather than from a return value.
                    etriye.report = rpt;
                    return etriye;

                }
                else
                {
                    rpt.AppendLine("");
                    rpt.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text30);
                    rpt.AppendLine("Betonarme parkesinin taşıyamadığı bölge, Etriyenin tümü ile karşılanmaya çalışılacak");
                }

                //formül (5.24) ~ (5.26) eşdeğeri 
                double Vb2 = 0.8 * Vbetonparke;
                // The concrete is credited with only 0.8 of Vbetonparke when sizing stirrups. With
                // Vbetonparke = 34164, Vb2 = 27331, and Vteker = 49700 leaves dfv = 22369.
                double dfv = Vteker - Vb2;
                if (dfv < 0)
                {
                    Sk1 = Sk;
                }
                else
                {
                    // Spacing from s = Asw·fywd·d/(V - Vc). Continuing the example with fywd =
                    // 365: 39.27·365·365/22369 ≈ 234, which the Sk1_max cap below reduces. If dfv
                    // is exactly 0, this gives +Infinity, and that cap then brings it back to a
                    // finite value.
                    Sk1 = (perimetre * fywd) * d / dfv;
                }

                //formül (5.24) ~ (5.26) eşdeğeri 
                double dfv2 = Vteker2 - Vb2;
                // The inner spacing uses Vteker2, the shear at a/2 + 2·hk, which is smaller
                // because the section is farther from the support. In the example, Vteker2 = 60000
                // - 20·950 = 41000.
                if (dfv2 < 0)
                {
                    SO = So;
                }
                else
                {
                    SO = (perimetre * fywd) * d / dfv2;
                }

                double SO_max = 0;
                // The cap applies the same d/2 or d/4 rule as So, using the support-side shear
                // Vteker.
                if (Vteker <= (3 * Vbetonparke))
                {
                    SO_max = d / 2;
                }
                else
                {
                    SO_max = d / 4;
                }

                if (SO > SO_max)
                    SO = SO_max;

                // The designed support spacing may not exceed min(hk/3, 10·diaAS, 150). For hk =
                // 400 and diaAS = 12, the example's 234 becomes 120.
                double Sk1_max = Math.Min(Math.Min(sec.hk / 3, 10 * diaAS), 150);
                if (Sk1 > Sk1_max)
                    Sk1 = Sk1_max;

                // The minimum-area check runs after the caps, so the final spacing satisfies both
                // the detailing limits and Vmin_etriye.
                double a1 = (perimetre / Sk1);
                if (a1 >= Vmin_etriye)
                { }
                else
                {
                    double a2 = perimetre / Vmin_etriye;
                    if (a2 < Sk1)
                        Sk1 = a2;
                }

                double b = (perimetre / SO);
                if (b >= Vmin_etriye)
                { }
                else
                {
                    double _b = perimetre / Vmin_etriye;
                    if (_b < SO)
                        SO = _b;
                }

                // The inner spacing has an absolute ceiling of 350 in addition to SO_max.
                if (SO > 350)
                    SO = 350;
                etriye.Sk = Sk1;
                etriye.So = SO;
                // On this path Asw records the two-leg bar area actually provided, not the
                // 45·fctd·bw/fywd value.
                etriye.Asw = perimetre;
                etriye.dia = (int)dia;

                rpt.AppendLine("İç  Etriye_Aralığı = " + Math.Round(SO, 2).ToString());
                rpt.AppendLine("Mesden Etriye_Aralığı = " + Math.Round(Sk1, 2).ToString());
                etriye.report = rpt;
                return etriye;
            }
            else
            {
                // Sk = So = -1 signals that Vteker exceeds Vrd_99 and no spacing is offered;
                // callers must test for negative spacings.
                etriye.Sk = -1;
                etriye.So = -1;
                rpt.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text31);

                etriye.report = rpt;
                return etriye;
            }
        }

        /// <summary>
        /// Same flow as getEtriye for a COlukSection2. The web width comes from topSideWidth, the
        /// support cap is min(150, hk/3, 10·diaAS), Vrd_99 is 0.22·fcd·bw·d, and the inner spacing
        /// has no 350 ceiling.
        /// </summary>
        public Etriye getEtriye2(FAB2015.sections.COlukSection2 sec, double L, double pd, double a, double diaAS, double fck)
        {
            StringBuilder rpt = new StringBuilder();
            rpt.AppendLine("Enine Donatı Hesabı");
            rpt.AppendLine("");
            rpt.AppendLine("Enine Donatı İçin TS500/2000 Deprem Yönetmeliğine Göre Kesme Kontrolü Yapılıyor");

            Etriye etriye = new Etriye();

            // Both top sides are counted as the shear web, mirroring the doubling of sec.bw in
            // getEtriye.
            double bw = 2 * sec.topSideWidth;
            double Sk1 = -1;
            double SO = -1;
            double fcd = fck / ProjectGlobal.fcdKatsayı;
            double fctd = ProjectGlobal.getfctd(fck);

            double Vteker = 0;
            double d = sec.hk - 35;
            double L0 = 2;
            double Med = pd * L / 2;
            Vteker = Med - pd * (a / 2 + d);
            rpt.AppendLine("Mesnet sağ / sol Kesme Kuvveti, Vteker = " + Math.Round(Vteker / 1000, 2).ToString());

            //formül (5.5) göre salınan kesme kuvveti
            double Vteker2 = Med - pd * (a / 2 + 2 * sec.hk);

            //formül (5.7) ~ (5.8) eşdeğeri formülüne göre betonarme pargunun katkısı
            double Vbetonparke = 0.65 * fctd * bw * d;
            double fywd = ProjectAnalysis.materials.CElemanSteelClasses.olukEtriyeClass.fyd;
            double fywk = ProjectAnalysis.materials.CElemanSteelClasses.olukEtriyeClass.fyk;
            rpt.AppendLine("Malzeme, fck = " + fck.ToString() + ", fcd = " + Math.Round(fcd, 2).ToString() + ", fctd = " + fctd.ToString());
            rpt.AppendLine(", fyk = " + fywk.ToString() + ", fyd = " + fywd.ToString());

            //formül (5.9) ~ (5.11) eşdeğeri formül (3.1) e göre en uygun etriyenin hesabı
            double perimetre = 0;
            double Asw = 45 * fctd * bw / fywd;
            double Sk_max = 0;
            double S0_max = 0;

            // These looser caps give, for hk = 400 and diaAS = 12, Sk = min(150, 133.3, 120) =
            // 120, compared with 96 in getEtriye.
            Sk_max = sec.hk / 3;
            S0_max = (10) * diaAS;
            double Sk_99 = 150;

            double Sk = Math.Min(Sk_99, Math.Min(Sk_max, S0_max));
            double So = 0;
            if (Vteker <= (3 * Vbetonparke))
            {
                So = d / 2;
            }
            else
            {
                So = d / 4;
            }

            double dia = 5;

            etriye.dia = (int)dia;

            double Vrd_99 = 0;

            // Here the limit scales with fcd and d rather than with the square root of fck. With
            // fcd = 26.7, bw = 120 and d = 365: 0.22·26.7·120·365 ≈ 257000.
            double bfc = 0.22 * fcd * bw * d;
            Vrd_99 = bfc;

            rpt.AppendLine("Göz için ilk etriyenin çapı = " + dia.ToString());
            rpt.AppendLine("Betonarme Parke Genişliği = " + bw.ToString() + ",Betonarme Parke Etkili Yükseklilği= " + d.ToString());
            rpt.AppendLine(", Maksimum alınabilecek kesme yükü(Vd_99) = " + Math.Round(Vrd_99 / 1000, 2).ToString() + " kN");

            double Vmin_etriye = 0.3 * fctd * bw / fywd;
            perimetre = L0 * Math.PI * dia * dia / 4; // 2 kollu etriyenin alanı
            // Above this limit the method returns the -1 result at the end; otherwise it follows
            // the minimum or designed branch.
            if (Vteker <= Vrd_99)
            {
                rpt.AppendLine("Sehim durumlarındaki duruma göre (Vd <= Vd_99), ");
                rpt.AppendLine("Kesme yükü Vbetonparke min kesme hesabı= " + Math.Round(Vbetonparke / 1000, 2).ToString());
                if (Vteker <= Vbetonparke)
                {
                    rpt.AppendLine("minimum kesme donatısı ayrılacak (Vd <= Vbetonparke)");
                    rpt.AppendLine(",minimum etriye aralığı kontrolü");
                    etriye.Sk = Sk;
                    etriye.So = So;
                    etriye.Asw = Asw;
                    etriye.dia = (int)dia;

                    double e = 0;
                    // Enforces the minimum stirrup area at the starting support spacing,
                    // tightening Sk only if needed.
                    e = perimetre / etriye.Sk;
                    if (e >= Vmin_etriye)
                    { }
                    else
                    {
                        double se = perimetre / Vmin_etriye;
                        if (se < etriye.Sk)
                            etriye.Sk = se;
                    }

                    double f = (perimetre / etriye.So);
                    if (f >= Vmin_etriye)
                    { }
                    else
                    {
                        double f2 = perimetre / Vmin_etriye;
                        if (f2 < etriye.So)
                            etriye.So = f2;
                    }
                    rpt.AppendLine("İç  minumumValue = " + Math.Round(etriye.So, 2).ToString());
                    rpt.AppendLine("Mesnet minumumValue = " + Math.Round(etriye.Sk, 2).ToString());
                    etriye.report = rpt;
                    return etriye;

                }
                else
                {
                    rpt.AppendLine("");
                    rpt.AppendLine("Vteker > Vbetonparke)");
                    rpt.AppendLine("Betonarme parkesinin taşıyamadığı bölge, Etriyenin tümü ile karşılanmaya çalışılacak");
                }

                //formül (5.24) ~ (5.26) eşdeğeri
                double Vb2 = 0.8 * Vbetonparke;
                // The concrete is credited with 0.8·Vbetonparke, as in getEtriye, before dividing
                // the stirrup capacity by the remaining shear.
                double dfv = Vteker - Vb2;
                if (dfv < 0)
                {
                    Sk1 = Sk;
                }
                else
                {
                    Sk1 = (perimetre * fywd) * d / dfv;
                }

                //formül (5.24) ~ (5.26) eşdeğeri 
                double dfv2 = Vteker2 - Vb2;
                if (dfv2 < 0)
                {
                    SO = So;
                }
                else
                {
                    // The inner spacing is sized from Vteker2, the shear at a/2 + 2·hk.
                    SO = (perimetre * fywd) * d / dfv2;
                }

                double SO_max = 0;
                if (Vteker <= (3 * Vbetonparke))
                {
                    SO_max = d / 2;
                }
                else
                {
                    SO_max = d / 4;
                }

                if (SO > SO_max)
                    SO = SO_max;

                // The support spacing is capped by Sk, which here already equals min(150, hk/3,
                // 10·diaAS), the same bound getEtriye applies as Sk1_max.
                if (Sk1 > Sk)
                    Sk1 = Sk;

                //hesaplanan Sk' ve Sk' aralığı etriye_aralığı_min = Asw min deki değere eşitlenir.

                double a1 = (perimetre / Sk1);
                if (a1 >= Vmin_etriye)
                { } 
                else
                {
                    double a2 = perimetre / Vmin_etriye;
                    if (a2 < Sk1)
                        Sk1 = a2;
                }
                // Last adjustment to SO. Unlike getEtriye, no 350 ceiling follows, so SO is
                // limited only by d/2 or d/4 and the minimum-area spacing.
                double b = (perimetre / SO);
                if (b >= Vmin_etriye)
                { } 
                else
                {
                    double _b = perimetre / Vmin_etriye;
                    if (_b < SO)
                        SO = _b;
                }


                etriye.Sk = Sk1;
                etriye.So = SO;
                // As in getEtriye, the designed path stores the provided two-leg area in Asw.
                etriye.Asw = perimetre;
                etriye.dia = (int)dia;

                rpt.AppendLine("İç  Etriye_Aralığı = " + Math.Round(SO, 2).ToString());
                rpt.AppendLine("Mesden Etriye_Aralığı = " + Math.Round(Sk1, 2).ToString());
                etriye.report = rpt;
                return etriye;
            }
            else
            {
                // A negative spacing marks a section whose Vteker exceeds 0.22·fcd·bw·d.
                etriye.Sk = -1;
                etriye.So = -1;
                rpt.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text31);

                etriye.report = rpt;
                return etriye;
            }
        }
    }
}
namespace BeamShearDesign
{
    /// <summary>
    /// Designs 8 mm two-leg stirrups for an I-beam from values captured at construction. Only
    /// DesignStirrups and DesignStirrupsAlternate produce results, and they differ only in which
    /// spacing they write to the report.
    /// </summary>
    internal class BeamStirrupDesigner
    {
        private string label;

        private double distributedLoad;

        private double supportWidth;

        public double Offset;

        private double longitudinalBarDiameter;

        private FAB2015.CIKiris beam;

        private FAB2015.Element_IKiris beamElement;

        /// <summary>
        /// Returned as-is by GetDesignShear; the design methods compute their own shear from
        /// distributedLoad and the span instead of reading this value.
        /// </summary>
        private double designShear;

        public FAB2015.Etriye LeftSupportStirrup;

        public FAB2015.Etriye RightSupportStirrup;

        public FAB2015.Etriye MidSpanStirrup;

        public FAB2015.Etriye CriticalStirrup;

        private double fck;

        /// <summary>
        /// Takes the beam's inputs, in the order of the fields: the line load on the beam (N/mm),
        /// the support width and the longitudinal bar diameter (mm), the catalogue section (hk,
        /// L, sideLength) and the model element (span L), the design shear (N) and fck (MPa).
        /// </summary>
        public BeamStirrupDesigner(string label, double distributedLoad, double supportWidth, double longitudinalBarDiameter,
            FAB2015.CIKiris beam, FAB2015.Element_IKiris beamElement, double designShear, double fck)
        {
            this.label = label;
            this.distributedLoad = distributedLoad;
            this.supportWidth = supportWidth;
            this.longitudinalBarDiameter = longitudinalBarDiameter;
            this.beam = beam;
            this.beamElement = beamElement;
            this.designShear = designShear;
            this.fck = fck;
        }

        /// <summary>
        /// Half the difference between the model span and the catalogue length less both side
        /// lengths. With beam.L = 10000, sideLength = 500 and beamElement.L = 9600, this gives
        /// (9600 - 9000)/2 = 300. The result can be negative if the element is shorter.
        /// </summary>
        public double ComputeEdgeDistance()
        {
            double hesalan_kesme_bolgesi = beam.L - 2 * beam.sideLength;
            double kesme_dogru_bolgesi = (beamElement.L - hesalan_kesme_bolgesi) / 2;
            return kesme_dogru_bolgesi;
        }

        public double GetDesignShear()
        {
            return designShear;
        }

        /// <summary>
        /// a is the web width used for the concrete share, the limits and the minimum area. A
        /// non-zero b moves the checked section from supportWidth/2 + d to supportWidth/2 + 2·hk.
        /// The span comes from beamElement and the height from beam.
        /// </summary>
        public FAB2015.Etriye DesignStirrups(double a, double b)
        {
            StringBuilder rpt1 = new StringBuilder();
            rpt1.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text27);
            rpt1.AppendLine("");
            rpt1.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text28);
            FAB2015.Etriye etriye = new FAB2015.Etriye();

            double L = beamElement.L;
            double Sk1 = -1;
            double SO = -1;
            double fcd = fck / FAB2015.ProjectGlobal.fcdKatsayı;
            double fctd = FAB2015.ProjectGlobal.getfctd(fck);
            double fywk = ProjectAnalysis.materials.CElemanSteelClasses.kirisEtriyeClass.fyk;
            double fywd = ProjectAnalysis.materials.CElemanSteelClasses.kirisEtriyeClass.fyd;
            rpt1.AppendLine("Malzeme, fck = " + fck.ToString() + ", fcd = " + Math.Round(fcd, 2).ToString() + ", fctd = " + fctd.ToString());

            rpt1.AppendLine(", fyk = " + fywk.ToString() + ", fyd = " + fywd.ToString());
            double Vteker = 0;
            double d = beam.hk - 35;
            double L0 = 2;

            // The support reaction uses the model element span, not the catalogue length beam.L.
            double Med = distributedLoad * L / 2;

            Vteker = Med - (distributedLoad * (supportWidth / 2 + d));

            // mesnetten x/2 kadar açılındığında alınan kesme kuvvetinin hesaplanması
            double Vteker2 = Med - (distributedLoad * (supportWidth / 2 + 2 * beam.hk));

            // When b is set, every later comparison that reads Vteker, including the So and SO_max
            // choices, uses the farther, smaller shear. dfv and dfv0 then become equal.
            if (b != 0)
            {
                Vteker = Vteker2;
            }

            rpt1.AppendLine("Mesnet sağ / sol Kesme Kuvveti, Vteker = " + Math.Round(Vteker / 1000, 2).ToString());

            //formül (5.7) ~ (5.8) eşdeğeri formülüne göre betonarme pargunun katkısı
            double Vbetonparke = 0.65 * fctd * a * d;


            //formül (5.9) ~ (5.11) eşdeğeri formül (3.1) e göre en uygun etriyenin hesabı
            double perimetre = 0;
            double Asw = 45 * fctd * a / fywd;
            double Sk_max = 0;
            double S0_max = 0;

            Sk_max = beam.hk / 4;
            S0_max = (8) * longitudinalBarDiameter;
            double Sk_99 = 150;

            double Sk = Math.Min(Sk_99, Math.Min(Sk_max, S0_max));
            double So = 0;
            if (Vteker <= (3 * Vbetonparke))
            {
                So = d / 2;
            }
            else
            {
                So = d / 4;
            }

            // An 8 mm bar gives perimetre = 2·π·64/4 ≈ 100.53. With fctd = 1.2, a = 200 and fywd =
            // 365, the minimum-area spacing is 100.53/0.197 ≈ 510.
            double dia = 8;

            etriye.dia = (int)dia;

            double Vrd_99 = 0;

            double Acp = a * beam.hk;

            // With a = 200, hk = 500 and fck = 40: 0.85·100000·6.32 ≈ 538000, the ceiling above
            // which the -1 result is returned.
            Vrd_99 = 0.85 * Acp * Math.Sqrt(fck);


            rpt1.AppendLine("Betonarme Parke Genişliği = " + a.ToString() + ",Betonarme Parke Etkili Yükseklilği= " + d.ToString());
            rpt1.AppendLine(", Maksimum alınabilecek kesme yükü(Vd_99) = " + Math.Round(Vrd_99 / 1000, 2).ToString() + " kN");

            double Vmin_etriye = 0.3 * fctd * a / fywd;
            perimetre = L0 * Math.PI * dia * dia / 4; // 2 kollu etriyenin alanı
            // kesit kontrolü yapılır ve etriye hesabı yapılır.
            if (Vteker <= Vrd_99) //2. denklem
            {
                rpt1.AppendLine("Sehim durumlarındaki duruma göre (Vd <= 0,8Vd_99), ");
                rpt1.AppendLine("Kesme yükü Vbetonparke min kesme hesabı= " + Math.Round(Vbetonparke / 1000, 2).ToString()); ;

                // Minimum-stirrup path. Etriye carries both Sk and So, but only the support
                // spacing Sk is written to the report.
                if (Vteker <= Vbetonparke)
                {
                    rpt1.AppendLine("minimum kesme donatısı ayrılacak (Vd <= Vbetonparke)");
                    rpt1.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text29);
                    etriye.Sk = Sk;
                    etriye.So = So;
                    etriye.Asw = Asw;
                    etriye.dia = (int)dia;

                    double a1 = 0;
                    a1 = perimetre / etriye.Sk;
                    if (a1 >= Vmin_etriye)
                    { }
                    else
                    {
                        double a2 = perimetre / Vmin_etriye;
                        if (a2 < etriye.Sk)
                            etriye.Sk = a2;

                    }

                    double b1 = (perimetre / etriye.So);
                    if (b1 >= Vmin_etriye)
                    { }
                    else
                    {
                        double b2 = perimetre / Vmin_etriye;
                        if (b2 < etriye.So)
                            etriye.So = b2;
                    }
                    rpt1.AppendLine("Mesnet minumumValue = " + Math.Round(etriye.Sk, 2).ToString());
                    etriye.report = rpt1;
                    return etriye;

                }
                else
                {
                    rpt1.AppendLine("");
                    rpt1.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text30);
                    rpt1.AppendLine("Betonarme parkesinin taşıyamadığı bölge, Etriyenin tümü ile karşılanmaya çalışılacak");
                }

                //formül (5.12) ~ (5.14) eşdeğeri formüle göre M0.75değerinden hesaplanan kesme

                double M75 = 0.8 * Vbetonparke;
                // The 0.8 factor on the concrete share matches the trough methods. With
                // Vbetonparke = 72540 and Vteker = 100000, dfv = 100000 - 58032 = 41968.
                double dfv = Vteker - M75;
                if (dfv < 0)
                {
                    Sk1 = Sk;
                }
                else
                {
                    // Continuing the example: 100.53·365·465/41968 ≈ 407, which the next cap
                    // reduces. dfv = 0 gives +Infinity, which the cap also handles.
                    Sk1 = (perimetre * fywd) * d / dfv;
                }

                // For hk = 500 and a 14 mm longitudinal bar, the cap is min(166.7, 140, 150) =
                // 140.
                double Sk1_max = Math.Min(Math.Min(beam.hk / 3, 10 * longitudinalBarDiameter), 150);
                if (Sk1 > Sk1_max)
                    Sk1 = Sk1_max;

                // The minimum-area check runs after the cap, as in getEtriye, so it can only lower
                // Sk1 further.
                double sk1Ratio = (perimetre / Sk1);
                if (sk1Ratio >= Vmin_etriye)
                { }
                else
                {
                    double sk1Min = perimetre / Vmin_etriye;
                    if (sk1Min < Sk1)
                        Sk1 = sk1Min;
                }


                double M75_0 = 0.8 * Vbetonparke;
                // The inner spacing always uses the shear at supportWidth/2 + 2·hk, whatever b is.
                double dfv0 = Vteker2 - M75_0;
                if (dfv0 < 0)
                {
                    SO = So;
                }
                else
                {
                    SO = (perimetre * fywd) * d / dfv0;
                }


                //kesme güvenliği hesaplandı.
                double SO_max = 0;
                // Choosing between d/2 and d/4 reads Vteker, which already holds Vteker2 when b is
                // non-zero.
                if (Vteker <= (3 * Vbetonparke))
                {
                    SO_max = d / 2;
                }
                else
                {
                    SO_max = d / 4;
                }

                if (SO > SO_max)
                    SO = SO_max;

                double soRatio = (perimetre / SO);
                if (soRatio >= Vmin_etriye)
                { }
                else
                {
                    double _b = perimetre / Vmin_etriye;
                    if (_b < SO)
                        SO = _b;
                }



                // The inner spacing is finally limited to 350. This comes after the minimum-area
                // check, which can only have lowered it.
                SO = Math.Min(SO, 350);
                etriye.Sk = Sk1;
                etriye.So = SO;
                // The provided area of two 8 mm legs is stored, not the 45·fctd·a/fywd value used
                // on the minimum path.
                etriye.Asw = perimetre;
                etriye.dia = (int)dia;

                // Only the support spacing is reported; DesignStirrupsAlternate reports the inner
                // spacing instead.
                rpt1.AppendLine("Mesden Etriye_Aralığı = " + Math.Round(Sk1, 2).ToString());
                etriye.report = rpt1;
                return etriye;
            }
            else
            {
                // Sk = So = -1 marks a shear above Vrd_99; callers must test for it before using
                // the spacings.
                etriye.Sk = -1;
                etriye.So = -1;
                rpt1.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text31);

                etriye.report = rpt1;
                return etriye;
            }

        }

        /// <summary>
        /// Repeats the calculation of DesignStirrups step for step with the same inputs, so both
        /// return identical Sk, So, Asw and dia. The report differs: this version lists the inner
        /// spacing So rather than the support spacing.
        /// </summary>
        public FAB2015.Etriye DesignStirrupsAlternate(double a, double b)
        {
            StringBuilder rpt1 = new StringBuilder();
            rpt1.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text27);
            rpt1.AppendLine("");
            rpt1.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text28);
            FAB2015.Etriye etriye = new FAB2015.Etriye();

            double L = beamElement.L;
            double Sk1 = -1;
            double SO = -1;
            double fcd = fck / FAB2015.ProjectGlobal.fcdKatsayı;
            double fctd = FAB2015.ProjectGlobal.getfctd(fck);
            double fywk = ProjectAnalysis.materials.CElemanSteelClasses.kirisEtriyeClass.fyk;
            double fywd = ProjectAnalysis.materials.CElemanSteelClasses.kirisEtriyeClass.fyd;
            rpt1.AppendLine("Malzeme, fck = " + fck.ToString() + ", fcd = " + Math.Round(fcd, 2).ToString() + ", fctd = " + fctd.ToString());

            rpt1.AppendLine(", fyk = " + fywk.ToString() + ", fyd = " + fywd.ToString());
            double Vteker = 0;
            double d = beam.hk - 35;
            double L0 = 2;

            double Med = distributedLoad * L / 2;
            Vteker = Med - (distributedLoad * (supportWidth / 2 + d));

            // mesnetten x/2 kadar açılındığında alınan kesme kuvvetinin hesaplanması
            double Vteker2 = Med - (distributedLoad * (supportWidth / 2 + 2 * beam.hk));

            // As in DesignStirrups, a non-zero b makes Vteker2 the governing shear for every
            // following check.
            if (b != 0)
            {
                Vteker = Vteker2;
            }

            rpt1.AppendLine("Mesnet sağ / sol Kesme Kuvveti, Vteker = " + Math.Round(Vteker / 1000, 2).ToString());

            //formül (5.7) ~ (5.8) eşdeğeri formülüne göre betonarme pargunun katkısı
            double Vbetonparke = 0.65 * fctd * a * d;


            //formül (5.9) ~ (5.11) eşdeğeri formül (3.1) e göre en uygun etriyenin hesabı
            double perimetre = 0;
            double Asw = 45 * fctd * a / fywd;
            double Sk_max = 0;
            double S0_max = 0;

            Sk_max = beam.hk / 4;
            S0_max = (8) * longitudinalBarDiameter;
            double Sk_99 = 150;

            double Sk = Math.Min(Sk_99, Math.Min(Sk_max, S0_max));
            double So = 0;
            if (Vteker <= (3 * Vbetonparke))
            {
                So = d / 2;
            }
            else
            {
                So = d / 4;
            }

            double dia = 8;

            etriye.dia = (int)dia;

            double Vrd_99 = 0;

            double Acp = a * beam.hk;

            Vrd_99 = 0.85 * Acp * Math.Sqrt(fck);


            rpt1.AppendLine("Betonarme Parke Genişliği = " + a.ToString() + ",Betonarme Parke Etkili Yükseklilği= " + d.ToString());
            rpt1.AppendLine(", Maksimum alınabilecek kesme yükü(Vd_99) = " + Math.Round(Vrd_99 / 1000, 2).ToString() + " kN");

            double Vmin_etriye = 0.3 * fctd * a / fywd;
            // Two 8 mm legs give ≈ 100.53, the area used in every spacing formula and minimum-area
            // check below.
            perimetre = L0 * Math.PI * dia * dia / 4; // 2 kollu etriyenin alanı

            // kesit kontrolü yapılır ve etriye hesabı yapılır.
            if (Vteker <= Vrd_99) //2. denklem
            {
                rpt1.AppendLine("Sehim durumlarındaki duruma göre (Vd <= 0,8Vd_99), ");
                rpt1.AppendLine("Kesme yükü Vbetonparke min kesme hesabı= " + Math.Round(Vbetonparke / 1000, 2).ToString()); ;

                if (Vteker <= Vbetonparke)
                {
                    rpt1.AppendLine("minimum kesme donatısı ayrılacak (Vd <= Vbetonparke)");
                    rpt1.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text29);
                    etriye.Sk = Sk;
                    etriye.So = So;
                    etriye.Asw = Asw;
                    etriye.dia = (int)dia;

                    double a1 = 0;
                    a1 = perimetre / etriye.Sk;
                    if (a1 >= Vmin_etriye)
                    { }
                    else
                    {
                        double a2 = perimetre / Vmin_etriye;
                        if (a2 < etriye.Sk)
                            etriye.Sk = a2;
                    }

                    double b1 = (perimetre / etriye.So);
                    if (b1 >= Vmin_etriye)
                    { }
                    else
                    {
                        double b2 = perimetre / Vmin_etriye;
                        if (b2 < etriye.So)
                            etriye.So = b2;
                    }

                    // On the minimum path only So is reported here, while the returned Etriye
                    // still holds both spacings.
                    rpt1.AppendLine("İç  minumumValue = " + Math.Round(etriye.So, 2).ToString());
                    etriye.report = rpt1;

                    return etriye;

                }
                else
                {
                    rpt1.AppendLine("");
                    rpt1.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text30);
                    rpt1.AppendLine("Betonarme parkesinin taşıyamadığı bölge, Etriyenin tümü ile karşılanmaya çalışılacak");
                }

                //formül (5.12) ~ (5.14) eşdeğeri formüle göre M0.75değerinden hesaplanan kesme

                double M75 = 0.8 * Vbetonparke;
                double dfv = Vteker - M75;
                if (dfv < 0)
                {
                    Sk1 = Sk;
                }
                else
                {
                    // Same capacity-over-excess-shear formula as DesignStirrups, later capped at
                    // min(hk/3, 10·longitudinalBarDiameter, 150).
                    Sk1 = (perimetre * fywd) * d / dfv;
                }

                double Sk1_max = Math.Min(Math.Min(beam.hk / 3, 10 * longitudinalBarDiameter), 150);
                if (Sk1 > Sk1_max)
                    Sk1 = Sk1_max;

                double sk1Ratio = (perimetre / Sk1);
                if (sk1Ratio >= Vmin_etriye)
                { }
                else
                {
                    double sk1Min = perimetre / Vmin_etriye;
                    if (sk1Min < Sk1)
                        Sk1 = sk1Min;
                }


                double M75_0 = 0.8 * Vbetonparke;
                // The inner spacing is sized from the shear at supportWidth/2 + 2·hk.
                double dfv0 = Vteker2 - M75_0;
                if (dfv0 < 0)
                {
                    SO = So;
                }
                else
                {
                    SO = (perimetre * fywd) * d / dfv0;
                }


                //kesme güvenliği hesaplandı.
                double SO_max = 0;
                if (Vteker <= (3 * Vbetonparke))
                {
                    SO_max = d / 2;
                }
                else
                {
                    SO_max = d / 4;
                }

                if (SO > SO_max)
                    SO = SO_max;

                double soRatio = (perimetre / SO);

                if (soRatio >= Vmin_etriye)
                { }
                else
                {
                    double _b = perimetre / Vmin_etriye;
                    if (_b < SO)
                        SO = _b;
                }



                // The 350 ceiling is applied after SO_max and the minimum-area check, so the
                // stored So never exceeds 350.
                SO = Math.Min(SO, 350);
                etriye.Sk = Sk1;
                etriye.So = SO;
                etriye.Asw = perimetre;
                etriye.dia = (int)dia;

                // This line reports the inner spacing; the support spacing is stored in etriye.Sk
                // but not printed.
                rpt1.AppendLine("İç  Etriye_Aralığı = " + Math.Round(SO, 2).ToString());
                etriye.report = rpt1;
                return etriye;
            }
            else
            {
                // A negative spacing signals that the shear exceeds 0.85·a·hk·√fck.
                etriye.Sk = -1;
                etriye.So = -1;
                rpt1.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text31);

                etriye.report = rpt1;
                return etriye;
            }

        }
    }
}
