/*
 * Checks the midspan deflection of a simply supported flanged beam under uniform dead and live
 * line loads, and writes every step to Report. performSehim first skips the check when the section
 * height exceeds a tenth of the span. Otherwise it compares the dead and live midspan moments with
 * a cracking moment, which decides between the gross inertia and effective inertias built from the
 * cracked-section inertia; getcForTablali supplies that section's neutral axis. All public inputs,
 * including elementId and Report, must be set before performSehim runs, and it leaves its inertias
 * in the public fields.
 */
using FAB2015.math;
using System;
using System.Text;

namespace FAB2015.sehim
{
    public class CSehimIKirisBT
    {
        /// <summary>
        /// Starts true; performSehim sets it false when the height-to-span rule makes the
        /// deflection check unnecessary, and then returns early.
        /// </summary>
        public bool isSehimHesabıGereklimi = true;
        public CIKiris sec;
        public double Lhes;
        public double DeadLoad, LiveLoad, ConcreteStrength;
        public double SteelArea;
        public StringBuilder Report;
        public double UncrackedInertia, CrackedInertia, Iefg, EffectiveInertiaLive, EffectiveInertiaPrestressed;
        public SectionProperties SectionIx;
        public double ElasticModulus;
        public double ReinforcementRatio;
        /// <summary>
        /// These three are written at the top of performSehim and read by getcForTablali, so
        /// getcForTablali only gives a meaningful depth after performSehim has set them.
        /// </summary>
        private double modularRatio;
        private double effectiveDepth;
        private double webWidth;
        public string elementId;

        /// <summary>
        /// Rounds to two decimals before formatting; ToString() without arguments uses the current
        /// culture's decimal separator.
        /// </summary>
        public string get2Digits(double val)
        {
            return Math.Round(val, 2).ToString();
        }

        /// <summary>
        /// Finds the cracked neutral-axis depth c from the transformed-section balance bw(c−hf)²/2
        /// + b·hf(c−hf/2) = n·As(d−c), multiplied by 2 and expanded into a·c² + b·c + c0 = 0. With
        /// hf = 0 it reduces to the rectangular case bw·c²/2 = n·As(d−c).
        /// </summary>
        public double getcForTablali()
        {
            double res = 0;
            // ay*y*y+by+c tipinde bir denklemde
            double a = webWidth;
            double b = (-2) * webWidth * sec.hf + 2 * modularRatio * SteelArea + sec.b * sec.hf * 2;
            double c = sec.hf * sec.hf * webWidth - 2 * modularRatio * SteelArea * effectiveDepth - sec.b * sec.hf * sec.hf;
            CQuadEqResults sonuc = CMath.SolveQuadratic(a, b, c);
            // With two positive roots, the one below the section height wins, and x2 overrides x1
            // if both qualify. If neither is below hk, the result stays 0, as it also does when
            // both roots are negative or zero.
            if (sonuc.x1 > 0 && sonuc.x2 > 0)
            {
                if (sonuc.x1 < sec.hk)
                    res = sonuc.x1;
                if (sonuc.x2 < sec.hk)
                    res = sonuc.x2;

            }
            // One positive root is taken directly. Example: bw = 200, n·As = 20000, d = 500 gives
            // c² + 200c − 100000 = 0, roots ≈ 231.7 and ≈ −431.7, so c ≈ 231.7.
            if (sonuc.x1 > 0 && sonuc.x2 < 0)
            {
                res = sonuc.x1;
            }
            if (sonuc.x1 < 0 && sonuc.x2 > 0)
            {
                res = sonuc.x2;
            }

            return res;
        }
        public void performSehim()
        {
            // n = Es/Ec, d = depth less the 35 mm cover the program's shear and rebar checks take,
            // web from the section.
            modularRatio = CSehimUtils.getModularRatio(ElasticModulus); effectiveDepth = sec.hk - 35; webWidth = sec.bw;
            // Throws InvalidCastException if the model element under elementId is not a two-node
            // frame element; the element is needed only for the floor height passed to getIxK.
            BriefFiniteElementNet.FrameElement2Node fel = (BriefFiniteElementNet.FrameElement2Node)ProjectGlobal.model.Elements[elementId];



            bool sehimDaAsarTanelliMi = false;
            //TS ökd 16.3.2
            double G = DeadLoad * Lhes * Lhes / 8;
            double Q = LiveLoad * Lhes * Lhes / 8;

            Report.AppendLine("G= " + get2Digits(G / 1e6) + " kNm");
            Report.AppendLine("Q= " + get2Digits(Q / 1e6) + " kNm");
            double M = G + Q;
            Report.AppendLine("M= " + get2Digits(M / 1e6) + " kNm");
            Report.AppendLine("");
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text34);
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text35);
            Report.AppendLine("Malzemenin Elastisite Modülü Ec= " + get2Digits(Lhes / 10) + " cm");

            // Example: Lhes = 6000 gives a limit of 600, so hk = 650 skips the rest of the
            // calculation and hk = 500 continues.
            if (sec.hk > (Lhes / 10.0))
            {
                isSehimHesabıGereklimi = false;
                Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text36);
            }
            else
            {
                isSehimHesabıGereklimi = true;
                Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text37);
            }

            if (isSehimHesabıGereklimi == false) return;

            Report.AppendLine("");
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text38);

            // Gross (uncracked) section properties; its inertia, centroid, bottom modulus and area
            // feed everything below.
            SectionIx = sec.getIxK(ProjectGlobal.topping * 10, ProjectGlobal.getFloorHeightTBDIKiriş(fel));
            UncrackedInertia = SectionIx.MomentOfInertia;
            Report.AppendLine("Ic= " + get2Digits(UncrackedInertia) + " cm4");
            Report.AppendLine("");
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text39);
            // Distance from the centroid to the bottom fibre, used as the lever arm for the
            // cracking moment.
            double yc = sec.hk - SectionIx.CentroidFromTop;
            Report.AppendLine("yc= " + get2Digits(yc) + " cm");
            Report.AppendLine("");
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text40);
            double fctd = ProjectGlobal.getfctd(ConcreteStrength);
            Report.AppendLine(" fctd=" + get2Digits(fctd) + "N/mm²");

            // Wa and A are only reported here; the cracking moment uses Ic/yc instead.
            double Wa = SectionIx.BottomModulus;
            Report.AppendLine("Wa= " + get2Digits(Wa));
            double A = SectionIx.Area;
            Report.AppendLine("A= " + get2Digits(A) + " cm²");

            // RC DESIGN sf 62
            double Mcr = 2.5 * fctd * UncrackedInertia / (yc);
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text41 + "=" + get2Digits(Mcr / 1e6) + " kNm");

            // The section counts as cracked if the dead or the live moment alone exceeds Mcr; the
            // combined M is not part of this test.
            if (G > Mcr || Q > Mcr)
            {
                sehimDaAsarTanelliMi = true;
                Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text42);
            }
            else
            {
                sehimDaAsarTanelliMi = false;
                Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text43);
            }

            Report.AppendLine("");
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text44);
            double cForTablali = 0;

            cForTablali = getcForTablali();

            Report.AppendLine("c= " + get2Digits(cForTablali) + " cm");
            
            Report.AppendLine("");
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text45);

            // With no flange thickness, the neutral-axis depth from getcForTablali is the
            // rectangular one, and the inertia is the compression block about the axis plus the
            // transformed steel n·As(d−c)².
            if (sec.hf == 0) // dikdörtgen kesit mesh hesabı
            {
                CrackedInertia = webWidth * Math.Pow(cForTablali, 3) / 3 + modularRatio * SteelArea * Math.Pow(effectiveDepth - cForTablali, 2);
            }
            else // T atalet hesabı
            {
                // T case: web below the flange (c−hf)³·bw/3, the flange's own b·hf³/12 plus its
                // parallel-axis term b·hf(c−hf/2)², and the transformed steel.
                CrackedInertia = webWidth * Math.Pow(cForTablali - sec.hf, 3) / 3
                    + (sec.b * sec.hf * sec.hf * sec.hf / 12)
                    + sec.b * sec.hf * Math.Pow(cForTablali - sec.hf / 2, 2)
                    + modularRatio * SteelArea * Math.Pow(effectiveDepth - cForTablali, 2);
            }


            Report.AppendLine("Icr= " + get2Digits(CrackedInertia) + " cm4");


            Report.AppendLine("");
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text46);

            double dV1;
            double dV2;
            // Ie = (Mcr/M)³·Ic + (1-(Mcr/M)³)·Icr; when Mcr exceeds M the second term goes
            // negative and is replaced by Icr, and Ie is capped at Ic. G of zero makes the ratio
            // infinite.
            dV1 = Math.Pow(Mcr / G, 3) * UncrackedInertia;
            // Example: Mcr/G = 0.5 gives 0.125·Ic + 0.875·Icr. Mcr/G = 2 gives dV1 = 8·Ic, dV2
            // negative and replaced by Icr, and the Min then caps the result at Ic.
            dV2 = (1 - Math.Pow(Mcr / G, 3)) * CrackedInertia;
            if (dV2 < 0) dV2 = CrackedInertia;
            Iefg = Math.Min(dV1 + dV2, UncrackedInertia);
            Report.AppendLine("Ie= " + get2Digits(Iefg) + " cm4");

            // Same rule applied to the live moment alone, giving the inertia used for the
            // live-load deflection.
            dV1 = Math.Pow(Mcr / Q, 3) * UncrackedInertia;
            dV2 = (1 - Math.Pow(Mcr / Q, 3)) * CrackedInertia;
            if (dV2 < 0) dV2 = CrackedInertia;
            EffectiveInertiaLive = Math.Min((dV1) + (dV2), UncrackedInertia);
            Report.AppendLine("Ie= " + get2Digits(EffectiveInertiaLive) + " cm4");

            Report.AppendLine("");
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text47);


            double dynK_Gbt = 0;
            double dynK_Qbt = 0;
            // Long-term multiplier with the 60 key, 2/(1+50ρ'). Example: ReinforcementRatio 0.01
            // gives 2/1.5 ≈ 1.33.
            double lambda = CSehimUtils.getLambda("60", ReinforcementRatio);

            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text48 + "= " + lambda.ToString());
            // The effective inertias are used only when the cracked test above passed; otherwise
            // both deflections use the gross inertia.
            if (sehimDaAsarTanelliMi == true)
            {
                dynK_Gbt = CSehimUtils.getBTLoadSehim(DeadLoad, Lhes, ElasticModulus, Iefg);
                dynK_Qbt = CSehimUtils.getBTLoadSehim(LiveLoad, Lhes, ElasticModulus, EffectiveInertiaLive);
            }
            else
            {
                dynK_Gbt = CSehimUtils.getBTLoadSehim(DeadLoad, Lhes, ElasticModulus, UncrackedInertia);
                dynK_Qbt = CSehimUtils.getBTLoadSehim(LiveLoad, Lhes, ElasticModulus, UncrackedInertia);
            }


            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text49 + "= " + get2Digits(dynK_Gbt) + " mm");

            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text50 + "= " + get2Digits(lambda * dynK_Gbt) + " mm");

            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text51 + "= " + get2Digits(dynK_Qbt) + " mm");

            // Only the dead-load deflection is scaled by λ; the live deflection is added as
            // computed.
            double totalDeflection = lambda * dynK_Gbt + dynK_Qbt;
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text52 + "= " + get2Digits(totalDeflection) + " mm");

            // Both limits are reported, but only L/240 decides the result below.
            double sehimVarMi_malTanelsiz_240 = CSehimUtils.getTS500SehimLimit240(Lhes);
            double sehimVarMi_malTahelsiz_180 = CSehimUtils.getTS500SehimLimit180(Lhes);

            Report.AppendLine("");
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text53 + "= " + get2Digits(sehimVarMi_malTahelsiz_180) + " mm");
            Report.AppendLine(ReportTexts.ReportTexts.ASKREPORT_Text54 + "= " + get2Digits(sehimVarMi_malTanelsiz_240) + " mm");

            Report.AppendLine("");
            Report.AppendLine();

            // The comparison is strict, so a deflection exactly equal to L/240 takes the failing
            // message.
            if (totalDeflection < sehimVarMi_malTanelsiz_240)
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
