/*
 * Finds the continuous runs of VER-KIRIS frame elements along the Y axis and chooses top and
 * bottom bars at both ends of each rectangular beam in those runs. processBeams first builds the
 * rows with getBeamsInRows, then findMaxMomentsInRow reads the end moments through CRijitKirisMx
 * and CRijitKirisMy. It passes them to the four setRebarsBeam methods, which turn a moment into a
 * steel area with getAs and let CRebar choose bars. The chosen diameters and counts are written
 * onto the Element_Dikdortgen objects held in ProjectGlobal.projeMetraj.dkirişler. Bottom-bar
 * choice reads the top bars already set at the same end, so the top calls must run first.
 */
using BriefFiniteElementNet;
using BriefFiniteElementNet.CrossSections;
using CSparse.Ordering;
using ProjectAnalysis.rigidconn;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows;
using System.Windows.Forms;
using System.Windows.Media.Media3D;
using System.Xml.Linq;
using Point = BriefFiniteElementNet.Point;

namespace FAB2015
{
    public static class CContinousBeamsYDirectionBagımsızDikdortgenKirisler
    {
        /// <summary>
        /// Null until processBeams runs. It then holds the rows that findMaxMomentsInRow has
        /// processed.
        /// </summary>
        public static List<List<BriefFiniteElementNet.FrameElement2Node>> list = null;
        public static void processBeams()
        {
            // Rows must exist before moments are read. getBeamsInRows never returns null, so the
            // second call always gets a list, which may be empty.
            list = getBeamsInRows(); 
            findMaxMomentsInRow(list);
        }

        /// <summary>
        /// Returns the first VER-KIRIS frame whose ends match the two points in either orientation,
        /// or null.
        /// </summary>
        public static BriefFiniteElementNet.FrameElement2Node getKirişByNodeBagımsızKirisler(double x1, double y1, double x2, double y2, double z1)
        {
            for (int i = 0; i < ProjectGlobal.model.Elements.Count(); i++)
            {

                BriefFiniteElementNet.Element oo = ProjectGlobal.model.Elements[i];
                if (oo is BriefFiniteElementNet.FrameElement2Node)
                {
                    BriefFiniteElementNet.FrameElement2Node ik = (BriefFiniteElementNet.FrameElement2Node)ProjectGlobal.model.Elements[i];
                    // Exact double equality of start and end X keeps only elements parallel to Y.
                    // This test does not go through ProjectGlobal.Trc.
                    if (ik.StartNode.Location.X == ik.EndNode.Location.X)
                    {
                        if (ik.Label.Contains("VER-KIRIS"))
                        {
                            if (
                                      ProjectGlobal.Trc(ik.EndNode.Location.X, 3) == ProjectGlobal.Trc(x2, 3)
                                   && ProjectGlobal.Trc(ik.EndNode.Location.Y, 3) == ProjectGlobal.Trc(y2, 3)
                                   && ProjectGlobal.Trc(ik.StartNode.Location.X, 3) == ProjectGlobal.Trc(x1, 3)
                                   && ProjectGlobal.Trc(ik.StartNode.Location.Y, 3) == ProjectGlobal.Trc(y1, 3) &&
                              ProjectGlobal.Trc(ik.StartNode.Location.Z, 3) == ProjectGlobal.Trc(z1, 3)
                               )
                            {
                                return ik;
                            }
                            else if (
                                    ProjectGlobal.Trc(ik.EndNode.Location.X, 3) == ProjectGlobal.Trc(x1, 3)
                               && ProjectGlobal.Trc(ik.EndNode.Location.Y, 3) == ProjectGlobal.Trc(y1, 3)
                               && ProjectGlobal.Trc(ik.StartNode.Location.X, 3) == ProjectGlobal.Trc(x2, 3)
                               && ProjectGlobal.Trc(ik.StartNode.Location.Y, 3) == ProjectGlobal.Trc(y2, 3) &&
      ProjectGlobal.Trc(ik.StartNode.Location.Z, 3) == ProjectGlobal.Trc(z1, 3)
                           )
                            {
                                return ik;
                            }
                        }
                    }
                }
            }
            return null;
        }
        /// <summary>
        /// Bottom bars at the Sol end. d = h - 35 + hdoseme + topping * 10; for example h 500,
        /// hdoseme 100 and topping 5 give d = 615. The area from getAs is raised to the larger of
        /// half the Sol top steel and Asmin. Example: 3 top bars of diameter 16 give 603.2, half of
        /// that is 301.6. With fctm 1.5 and b 300, Asmin = 0.8 * 1.5 / 365 * 300 * 615 ≈ 606.6, so
        /// 606.6 is used.
        /// </summary>
        public static void setRebarsBeamSolAlt(double M, Element_Dikdortgen ik)//pozitif moment
        {

            CRebar r = new CRebar();
            // The element is looked up again by ik.name, and its name keys the section in
            // hashElementSections. The name must therefore match a key in both tables.
            Element_Dikdortgen dikdortgenKiris = (Element_Dikdortgen)ProjectGlobal.projeMetraj.dkirişler[ik.name];
            CDikdortgenKiris dikdortgenKirisnnn = (CDikdortgenKiris)ProjectGlobal.hashElementSections[dikdortgenKiris.name];
            double etki_yuks = ProjectGlobal.topping;
            double d = dikdortgenKirisnnn.h - 35 + dikdortgenKirisnnn.hdoseme + etki_yuks * 10;
            double As = CContinousBeamsYDirectionBagımsızDikdortgenKirisler.getAs(M, d, 35);
            // Reads the Sol top bars, so setRebarsBeamSolUst must already have run for this end.
            // With a zero top bar count only Asmin applies.
            double Asbasýnc = ik.numAs_SolUst * Math.PI * (ik.diaAs_SolUst / 2) * (ik.diaAs_SolUst / 2);
            double Asstatik = 0.5 * Asbasýnc;

            double fctm = ProjectGlobal.getfctd(ProjectGlobal.CKirişSınıfı);
            double Asmin = 0.8 * fctm / 365 * dikdortgenKirisnnn.b * d;
            double Azaltıcı = Math.Max(Asstatik, Asmin);
            if (As < Azaltıcı)
                As = Azaltıcı;
            // Only a positive return copies CRebar's diameter and count. Otherwise the element
            // keeps its earlier Sol bottom bars.
            int hata = r.processKirişYMesnet(As, dikdortgenKirisnnn.b);
            if (hata > 0)
            {
                ik.diaAs_SolAlt = r.dia;
                ik.numAs_SolAlt = r.number;
            }
        }

        /// <summary>
        /// Top bars at the Sol end. The area from getAs is used as it is, with no minimum or
        /// compression share added.
        /// </summary>
        public static void setRebarsBeamSolUst(double M, Element_Dikdortgen ik)//negatif moment
        {
            CRebar r = new CRebar();
            Element_Dikdortgen dikdortgenKiris = (Element_Dikdortgen)ProjectGlobal.projeMetraj.dkirişler[ik.name];
            CDikdortgenKiris dikdortgenKirisnnn = (CDikdortgenKiris)ProjectGlobal.hashElementSections[dikdortgenKiris.name];
            double etki_yuks = ProjectGlobal.topping;
            double d = dikdortgenKirisnnn.h - 35 + dikdortgenKirisnnn.hdoseme + etki_yuks * 10;
            double As = CContinousBeamsYDirectionBagımsızDikdortgenKirisler.getAs(M, d, 35);
            int hata = r.processKirişYMesnet(As, dikdortgenKirisnnn.b);
            if (hata > 0)
            {
                ik.diaAs_SolUst = r.dia;
                ik.numAs_SolUst = r.number;
            }
        }
        /// <summary>
        /// Top bars at the Sag end, with the same depth and area rule as the Sol top.
        /// setRebarsBeamSagAlt reads the result.
        /// </summary>
        public static void setRebarsBeamSagUst(double M, Element_Dikdortgen ik)//negatif moment
        {
            Element_Dikdortgen dikdortgenKiris = (Element_Dikdortgen)ProjectGlobal.projeMetraj.dkirişler[ik.name];
            CDikdortgenKiris dikdortgenKirisnnn = (CDikdortgenKiris)ProjectGlobal.hashElementSections[dikdortgenKiris.name];
            CRebar r = new CRebar();
            double etki_yuks = ProjectGlobal.topping;
            double d = dikdortgenKirisnnn.h - 35 + dikdortgenKirisnnn.hdoseme + etki_yuks * 10;
            double As = CContinousBeamsYDirectionBagımsızDikdortgenKirisler.getAs(M, d, 35);
            int hata = r.processKirişYMesnet(As, dikdortgenKirisnnn.b);
            if (hata > 0)
            {
                ik.diaAs_SagUst = r.dia;
                ik.numAs_SagUst = r.number;
            }
        }
        /// <summary>
        /// Bottom bars at the Sag end. The floor is the larger of half the Sag top steel and Asmin,
        /// so setRebarsBeamSagUst has to run first.
        /// </summary>
        public static void setRebarsBeamSagAlt(double M, Element_Dikdortgen ik)//pozitif moment
        {
            CRebar r = new CRebar();
            Element_Dikdortgen dikdortgenKiris = (Element_Dikdortgen)ProjectGlobal.projeMetraj.dkirişler[ik.name];
            CDikdortgenKiris dikdortgenKirisnnn = (CDikdortgenKiris)ProjectGlobal.hashElementSections[dikdortgenKiris.name];
            double etki_yuks = ProjectGlobal.topping;
            double d = dikdortgenKirisnnn.h - 35 + dikdortgenKirisnnn.hdoseme + etki_yuks * 10;
            double As = CContinousBeamsYDirectionBagımsızDikdortgenKirisler.getAs(M, d, 35);
            double Asbasýnc = ik.numAs_SagUst * Math.PI * (ik.diaAs_SagUst / 2) * (ik.diaAs_SagUst / 2);
            double Asstatik = 0.5 * Asbasýnc;
            double fctm = ProjectGlobal.getfctd(ProjectGlobal.CKirişSınıfı);
            double Asmin = 0.8 * fctm / 365 * dikdortgenKirisnnn.b * d;
            double Azaltıcı = Math.Max(Asstatik, Asmin);
            if (As < Azaltıcı)
                As = Azaltıcı;
            int hata = r.processKirişYMesnet(As, dikdortgenKirisnnn.b);
            if (hata > 0)
            {
                ik.diaAs_SagAlt = r.dia;
                ik.numAs_SagAlt = r.number;
            }
        }

        /// <summary>
        /// As = M * 1000 / (365 * (d - dA)). Example: M 100, d 615 and dA 35 give 100000 / 211700 ≈
        /// 0.472. When d equals dA the double division gives infinity rather than an exception, and
        /// a negative M gives a negative area.
        /// </summary>
        public static double getAs(double M, double d, double dA)
        {
            double fyd = 365;
            M = M * 1000;
            double As = M / (fyd * (d - dA));
            return As;
        }
        /// <summary>
        /// For each row, every pair of neighbouring beams shares one joint. Beam ik is read with
        /// flag false and ik2 with flag true, and the larger value from each side is given to both
        /// the Sag end of ik and the Sol end of ik2. The first pair also sets the Sol end of ik
        /// from its own flag-true values. Each row relies on being non-empty, which getBeamsInRows
        /// guarantees.
        /// </summary>
        public static void findMaxMomentsInRow(List<List<BriefFiniteElementNet.FrameElement2Node>> rowBeams)
        {
            double MminIO = 0, MmaxIO = 0, MminJO = 0, MmaxJO = 0, MminIA = 0, MmaxIA = 0, MminJA = 0, MmaxJA = 0, MminbStat = 0, MmaxbStat = 0;

            for (int j = 0; j < rowBeams.Count; j++)
            {
                List<BriefFiniteElementNet.FrameElement2Node> row = rowBeams[j];

                BriefFiniteElementNet.FrameElement2Node last;

               

                for (int i = 0; i < row.Count - 1; i++)
                { 
                    BriefFiniteElementNet.FrameElement2Node ik = row[i]; 
                    BriefFiniteElementNet.FrameElement2Node ik2 = row[i+1];
                    Element_Dikdortgen dkiris1 = (Element_Dikdortgen)ProjectGlobal.projeMetraj.dkirişler[ik.Label];
                    dkiris1.name = ik.Label;
                    // A pair is skipped when either beam has Ast -1, which leaves the bars at that
                    // joint unchanged. dkiris1.name is set before this check so the setRebarsBeam
                    // lookups by name resolve.
                    if (dkiris1.Ast == -1) continue;
                    Element_Dikdortgen dkiris2 = (Element_Dikdortgen)ProjectGlobal.projeMetraj.dkirişler[ik2.Label];
                    if (dkiris2.Ast == -1) continue;
                    dkiris2.name = ik2.Label;

                    // Flag true feeds the values for the ik2 side of each joint, or for the row's
                    // first Sol end. Flag false feeds the ik side.
                    MminIO = CRijitKirisMx.getMaximumCekmeAltta(ik, true);
                    MmaxIO = CRijitKirisMx.getMaximumCekmeUstte(ik, true);
                    MmaxIA = CRijitKirisMx.getMaximumCekmeUstte(ik, false);
                    MminIA = CRijitKirisMx.getMaximumCekmeAltta(ik, false);

                    MminJO = CRijitKirisMx.getMaximumCekmeAltta(ik2, true);
                    MmaxJO = CRijitKirisMx.getMaximumCekmeUstte(ik2, true);

                    MmaxJA = CRijitKirisMx.getMaximumCekmeUstte(ik2, false);
                    MminJA = CRijitKirisMx.getMaximumCekmeAltta(ik2, false);
                    // Example: MminIA 40 and MminJO 55 give 55 for the bottom bars on both sides
                    // of the joint.
                    MminbStat = System.Math.Max(MminIA, MminJO);
                    MmaxbStat = System.Math.Max(MmaxIA, MmaxJO);

                    // Only the first beam of a row has a Sol end that is not part of a joint.
                    // Every top call runs before the bottom call for the same end.
                    if (i == 0)
                    {
                        CContinousBeamsYDirectionBagımsızDikdortgenKirisler.setRebarsBeamSolUst(MmaxIO, dkiris1);
                        CContinousBeamsYDirectionBagımsızDikdortgenKirisler.setRebarsBeamSolAlt(MminIO, dkiris1);
                        CContinousBeamsYDirectionBagımsızDikdortgenKirisler.setRebarsBeamSagUst(MmaxbStat, dkiris1);
                        CContinousBeamsYDirectionBagımsızDikdortgenKirisler.setRebarsBeamSagAlt(MminbStat, dkiris1);

                        CContinousBeamsYDirectionBagımsızDikdortgenKirisler.setRebarsBeamSolUst(MmaxbStat, dkiris2);
                        CContinousBeamsYDirectionBagımsızDikdortgenKirisler.setRebarsBeamSolAlt(MminbStat, dkiris2);
                    }
                    else
                    {
                        CContinousBeamsYDirectionBagımsızDikdortgenKirisler.setRebarsBeamSagUst(MmaxbStat, dkiris1);
                        CContinousBeamsYDirectionBagımsızDikdortgenKirisler.setRebarsBeamSagAlt(MminbStat, dkiris1);

                        CContinousBeamsYDirectionBagımsızDikdortgenKirisler.setRebarsBeamSolUst(MmaxbStat, dkiris2);
                        CContinousBeamsYDirectionBagımsızDikdortgenKirisler.setRebarsBeamSolAlt(MminbStat, dkiris2);
                    }
                }
                // The last beam is handled even when the loop did not run, as for a one-beam row.
                // This part has no Ast check.
                last = row[row.Count - 1];
                Element_Dikdortgen dkirisLast = (Element_Dikdortgen)ProjectGlobal.projeMetraj.dkirişler[last.Label];

                // The free Sag end of the last beam uses its own flag-false moments from
                // CRijitKirisMx.
                MmaxJA = CRijitKirisMx.getMaximumCekmeUstte(last, false);
                MminJA = CRijitKirisMx.getMaximumCekmeAltta(last, false);
                CContinousBeamsYDirectionBagımsızDikdortgenKirisler.setRebarsBeamSagUst(MmaxJA, dkirisLast);
                CContinousBeamsYDirectionBagımsızDikdortgenKirisler.setRebarsBeamSagAlt(MminJA, dkirisLast);

                // A one-beam row has no joint, so its Sol end takes its own flag-true moments;
                // in a longer row the last beam keeps the bars chosen at its joint.
                MmaxJO = CRijitKirisMx.getMaximumCekmeUstte(last, true);
                MminJO = CRijitKirisMx.getMaximumCekmeAltta(last, true);
                if (row.Count == 1)
                {
                    CContinousBeamsYDirectionBagımsızDikdortgenKirisler.setRebarsBeamSolUst(MmaxJO, dkirisLast);
                    CContinousBeamsYDirectionBagımsızDikdortgenKirisler.setRebarsBeamSolAlt(MminJO, dkirisLast);
                }
            }
        }

        /// <summary>
        /// Same bay walk as the other Y-direction builders: x lines in the outer loop, Y bays in
        /// the inner loop, and an empty bay splits a row.
        /// </summary>
        public static List<List<BriefFiniteElementNet.FrameElement2Node>> getBeamsInRows()
        {
            List<BriefFiniteElementNet.FrameElement2Node> row = null;
            List<List<BriefFiniteElementNet.FrameElement2Node>> beams = new List<List<BriefFiniteElementNet.FrameElement2Node>>();
            double x = 0;
            double y = 0;
            double y2 = 0;

           
            double z = 0;
            int katsayi = 0;
            // The storey limit depends on the connection flags. With listDZ of 4 entries, a
            // complete MAB1 or MAB3 visits k = 1 to 3, and the listed intermediate-storey flags
            // visit k = 1 to 2. If no flag is set, katsayi stays 0 and an empty list is returned.
            if (ProjectGlobal.isCompleteRigidConnectionMAB1 || ProjectGlobal.isCompleteRigidConnectionMAB3)
                katsayi = ProjectGlobal.listDZ.Count();
            else if (ProjectGlobal.isArakatRigidConnectionMAB1 || ProjectGlobal.isArakatRigidConnectionMAB3
                    || ProjectGlobal.isCompleteArakatVeCatiRigidConnectionMAB2 || ProjectGlobal.isCompleteArakatVeCatiRigidConnectionMAB3)
                katsayi = ProjectGlobal.listDZ.Count() - 1;
            for (int k = 1; k < katsayi; k++)//TABLA ALTI KOLON SAYISI 1 KABUL EDİLDİ.
            {
                z += ProjectGlobal.listDZ[k];
                for (int i = 0; i < ProjectGlobal.listDX.Count; i++)
                {
                    x += ProjectGlobal.listDX[i];
                    row = new List<BriefFiniteElementNet.FrameElement2Node>();
                    for (int j = 0; j < ProjectGlobal.listDY.Count - 1; j++)
                    {

                        y += ProjectGlobal.listDY[j];
                        y2 = y + ProjectGlobal.listDY[j + 1];
                        // Both points share x, so only elements lying along this grid line can
                        // match.
                        var newik = getKirişByNodeBagımsızKirisler(x, y, x, y2, z);
                        if (newik != null)
                        {
                            row.Add(newik);
                        }
                        else
                        {
                            if (row.Count > 0)
                            {
                                beams.Add(row);
                            }
                            row = new List<BriefFiniteElementNet.FrameElement2Node>();
                        }
                    }
                    y = 0;
                    y2 = 0;
                    if (row.Count > 0)
                    {
                        beams.Add(row);
                    }
                }
                x = 0;
            }
            return beams;
        }

    }
}
