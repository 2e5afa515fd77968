/*
 * This code groups beams into continuous rows along X, one set per level and Y grid line, and
 * writes two MAB4 connection reports for every beam onto its Element_IKiris record. processBeams
 * is the entry point: it builds the rows into the static list field and then walks them to produce
 * the reports. The setRebarsBeam* methods turn a moment into a steel area through getAs and store
 * the chosen bar diameter and count on the same record. The Alt variants read the Ust bars on the
 * same side, so the Ust variant should run first.
 */
using BriefFiniteElementNet;
using ProjectAnalysis.rigidconn;
using ProjectAnalysis.rigidconn.MAB4;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace FAB2015
{
    public static class CContinousBeamsXDirectionMAB4
    {
        /// <summary>
        /// Holds the rows from the last processBeams call, null before the first call. Each inner
        /// list contains beams on consecutive X bays, and a bay with no beam starts a new list.
        /// </summary>
        public static List<List<FrameElement2Node>> list;

        public static void processBeams()
        {
            list = getBeamsInRows();
            findMaxMomentsInRow(list);
        }

        /// <summary>
        /// Returns the first element labelled "Kiriş X" or "Kiriş Y" whose plan end points join
        /// (x1, y1) and (x2, y2), and whose start node is at z1. Every coordinate goes through
        /// ProjectGlobal.Trc with 3 before comparison. The end node's Z is not compared, and the
        /// method returns null when nothing matches.
        /// </summary>
        public static FrameElement2Node getKirişByNodeBDIKirisler(double x1, double y1, double x2, double y2,double z1)
        {
            for (int idx = 0; idx < ProjectGlobal.model.Elements.Count(); idx++)
            {
                var item = ProjectGlobal.model.Elements[idx];
                if (item is FrameElement2Node)
                {
                    FrameElement2Node k = (FrameElement2Node)ProjectGlobal.model.Elements[idx];
                    if (k.Label.Contains("Kiriş Y") || k.Label.Contains("Kiriş X"))
                    {
                        if ((ProjectGlobal.Trc(k.EndNode.Location.X, 3) == ProjectGlobal.Trc(x2, 3)) &&
                        (ProjectGlobal.Trc(k.EndNode.Location.Y, 3) == ProjectGlobal.Trc(y2, 3)) &&
                         (ProjectGlobal.Trc(k.StartNode.Location.X, 3) == ProjectGlobal.Trc(x1, 3)) &&
                         (ProjectGlobal.Trc(k.StartNode.Location.Y, 3) == ProjectGlobal.Trc(y1, 3)) &&
                        (ProjectGlobal.Trc(k.StartNode.Location.Z, 3) == ProjectGlobal.Trc(z1, 3))

                        )
                        {
                            return k;
                        }

                        // This second test accepts an element drawn from (x2, y2) to (x1, y1), so
                        // the match does not depend on element direction.
                        if ((ProjectGlobal.Trc(k.EndNode.Location.X, 3) == ProjectGlobal.Trc(x1, 3)) &&
                       (ProjectGlobal.Trc(k.EndNode.Location.Y, 3) == ProjectGlobal.Trc(y1, 3)) &&
                        (ProjectGlobal.Trc(k.StartNode.Location.X, 3) == ProjectGlobal.Trc(x2, 3)) &&
                        (ProjectGlobal.Trc(k.StartNode.Location.Y, 3) == ProjectGlobal.Trc(y2, 3)) &&
                       (ProjectGlobal.Trc(k.StartNode.Location.Z, 3) == ProjectGlobal.Trc(z1, 3))
                       )
                        {
                            return k;

                        }
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Sizes the SolAlt bars from M, then raises the area to a minimum before choosing bars.
        /// </summary>
        public static void setRebarsBeamSolAlt(double M, Element_IKiris ik, FrameElement2Node elm)
        {
            CRebar cRebar = new CRebar();

            double topping = ProjectGlobal.topping * 10;
            double floorHeight = ProjectGlobal.getFloorHeightTBDIKiriş(elm);

            // ks is the section depth hk plus the scaled topping plus the floor height for this
            // element; d is ks less 35.
            double ks = ik.sec.hk + topping + floorHeight;
            double d = ks - 35;
            double AsSol = getAs(M, d);
            // The minimum is the larger of half the current SolUst bar area and 0.8·fctd/365·b·d.
            // Example: 4 bars of diameter 16 give 4·π·8·8 ≈ 804.2, and half is 402.1. With fctd =
            // 1.0, b = 300 and d = 465 the second term is ≈ 305.8, so any computed area below
            // 402.1 becomes 402.1.
            double AsSolUstsmall = (double)ik.numAs_SolUst * Math.PI * (ik.diaAs_SolUst / 2) * (ik.diaAs_SolUst / 2);
            double AsSolUstsmall2 = (double)0.5 * AsSolUstsmall;


            double fctd = ProjectGlobal.getfctd(ProjectGlobal.CKirişSınıfı);
            double As_TS365 = 0.8 * fctd / 365 * ik.sec.b * d;
            double AsSmall = Math.Max(AsSolUstsmall2, As_TS365);

            if (AsSol < AsSmall)
            {
                AsSol = AsSmall;
            }

            // The record is updated only when processKirişMesnetAlt returns a positive value;
            // otherwise the previous SolAlt diameter and count remain.
            int errorSol = cRebar.processKirişMesnetAlt(AsSol,
                ik.sec.b
               );
            if (errorSol > 0)
            {
                ik.diaAs_SolAlt = cRebar.dia;
                ik.numAs_SolAlt = cRebar.number;
            }


        }


        /// <summary>
        /// Sizes the SolUst bars from M with no minimum area. The result is written only when
        /// processKirişMesnet returns a positive value.
        /// </summary>
        public static void setRebarsBeamSolUst(double M, Element_IKiris ik,FrameElement2Node elm)
        {
            CRebar cRebar = new CRebar();


            double topping = ProjectGlobal.topping * 10;
            double floorHeight = ProjectGlobal.getFloorHeightTBDIKiriş(elm);
            double ks = ik.sec.hk + topping + floorHeight;
            double d = ks - 35;

            double AsSol = getAs(M, d);

            int errorSol = cRebar.processKirişMesnet(AsSol,
                ik.sec.b
               );


            if (errorSol > 0)
            {
                ik.diaAs_SolUst = cRebar.dia;
                ik.numAs_SolUst = cRebar.number;
            }



        }

        /// <summary>
        /// Follows the same steps as setRebarsBeamSolUst, except for how topping is scaled, and
        /// writes diaAs_SagUst and numAs_SagUst.
        /// </summary>
        public static void setRebarsBeamSagUst(double M, Element_IKiris ik,FrameElement2Node elm)
        {
            CRebar cRebar = new CRebar();


            double topping = ProjectGlobal.topping * 10;
            double floorHeight = ProjectGlobal.getFloorHeightTBDIKiriş(elm);

            double ks = ik.sec.hk + topping + floorHeight;
            double d = ks - 35;
            double AsSag = getAs(M, d);

            int errorSag = cRebar.processKirişMesnet(AsSag,
                ik.sec.b
               );

            if (errorSag > 0)
            {
                ik.diaAs_SagUst = cRebar.dia;
                ik.numAs_SagUst = cRebar.number;
            }
        }

        public static void setRebarsBeamSagAlt(double M, Element_IKiris ik, FrameElement2Node elm)
        {
            CRebar cRebar = new CRebar();
            double topping = ProjectGlobal.topping * 10;
            double floorHeight = ProjectGlobal.getFloorHeightTBDIKiriş(elm);

            double ks = ik.sec.hk + topping + floorHeight;
            double d = ks - 35;
            double AsSag = getAs(M, d);

            // The minimum uses half of the current SagUst bar area, so setRebarsBeamSagUst must
            // have run for it to reflect the current top bars.
            double AsSagUstSmall = (double)ik.numAs_SagUst * Math.PI * (ik.diaAs_SagUst / 2) * (ik.diaAs_SagUst / 2);
            double AsSagUstsmall2 = (double)0.5 * AsSagUstSmall;

            double fctd = ProjectGlobal.getfctd(ProjectGlobal.CKirişSınıfı);
            double As_TS365 = 0.8 * fctd / 365 * ik.sec.b * d;
            double AsSmall = Math.Max(AsSagUstsmall2, As_TS365);

            if (AsSag < AsSmall)
            {
                AsSag = AsSmall;
            }


            int errorSag = cRebar.processKirişMesnetAlt(AsSag,
                ik.sec.b
               );

            if (errorSag > 0)
            {
                ik.diaAs_SagAlt = cRebar.dia;
                ik.numAs_SagAlt = cRebar.number;
            }
        }

        /// <summary>
        /// Multiplies M by 1000 and divides by fyd = 365 times a lever arm of 0.89·d. Example: M =
        /// 100 and d = 465 give 100000 / (365·465·0.89) ≈ 0.662. A d of zero produces Infinity or
        /// NaN instead of an exception.
        /// </summary>
        public static double getAs(double M, double d)
        {
            double fyd = 365;
            M = M * 1000;
            double As = M / (fyd * d * 0.89);

            return As;
        }

        public static void findMaxMomentsInRow(List<List<FrameElement2Node>> rowBeams)
        {
            if (true)
            {
                // fctk depends only on the beam concrete class, so it is read once for all rows.
                double fctk = ProjectGlobal.getfctk(ProjectGlobal.CKirişSınıfı);
                for (int idxRow = 0; idxRow < rowBeams.Count; idxRow++)
                {
                    List<FrameElement2Node> row = rowBeams[idxRow];

                    // Each beam is handled on its own, so the row grouping only sets the order of
                    // processing.
                    for (int idx = 0; idx < row.Count; idx++)
                    {
                        FrameElement2Node item = row[idx];
                        // The record is looked up in projeMetraj.ikirişler by element label, so
                        // every beam in a row needs an entry there.
                        Element_IKiris ik = (Element_IKiris)ProjectGlobal.projeMetraj.ikirişler[item.Label];

                        double topping = ProjectGlobal.topping * 10;
                        double floorheight = ProjectGlobal.getFloorHeightTBDIKiriş(item);

                        double ks = ik.sec.hk + topping + floorheight;

                        // The d passed to the connection check is the section depth hk alone,
                        // while h is the full depth including topping and floor height.
                        double d = ik.sec.hk;
                        double h = ks;

                        // The flag true selects the moments for the I-end report; each of the four
                        // getters returns the maximum it computes for this beam.
                        double maximumCekmeUstteDonatı_Md1NegMaks = CRijitKirisMyMAB4.getMaximumCekmeUstteDonatı_Md1NegMaks(item, true);
                        double maximumCekmeUstteMansonluBirlesim_Md2NegMaks = CRijitKirisMyMAB4.getMaximumCekmeUstteMansonluBirlesim_Md2NegMaks(item, true);
                        double maximumCekmeAlttaDonatı_Md1PozMaks = CRijitKirisMyMAB4.getMaximumCekmeAlttaDonatı_Md1PozMaks(item, true);
                        double maximumCekmeAlttaPimHesabı_Md2PozMaks = CRijitKirisMyMAB4.getMaximumCekmeAlttaPimHesabı_Md2PozMaks(item, true);
                        double bw = ik.sec.b;
                        double concreteClass = ProjectGlobal.CKirişSınıfı;
                        double fyd = 420;

                        System.Text.StringBuilder sbMAB4_I = CMAB4Connection.getMAB4Connection(
                            d,
                            h,
                            maximumCekmeUstteDonatı_Md1NegMaks,
                            maximumCekmeUstteMansonluBirlesim_Md2NegMaks,
                            maximumCekmeAlttaDonatı_Md1PozMaks,
                            maximumCekmeAlttaPimHesabı_Md2PozMaks,
                            bw,
                            concreteClass,
                            fyd,
                            fctk
                            );
                        ik.sbMAB4_I = sbMAB4_I;


                         // The same locals are refilled with flag false for the J-end report; d,
                         // h, bw, concreteClass, fyd and fctk stay the same.
                         maximumCekmeUstteDonatı_Md1NegMaks = CRijitKirisMyMAB4.getMaximumCekmeUstteDonatı_Md1NegMaks(item, false);
                         maximumCekmeUstteMansonluBirlesim_Md2NegMaks = CRijitKirisMyMAB4.getMaximumCekmeUstteMansonluBirlesim_Md2NegMaks(item, false);
                         maximumCekmeAlttaDonatı_Md1PozMaks = CRijitKirisMyMAB4.getMaximumCekmeAlttaDonatı_Md1PozMaks(item, false);
                         maximumCekmeAlttaPimHesabı_Md2PozMaks = CRijitKirisMyMAB4.getMaximumCekmeAlttaPimHesabı_Md2PozMaks(item, false);


                        System.Text.StringBuilder sbMAB4_J = CMAB4Connection.getMAB4Connection(
                            d,
                            h,
                            maximumCekmeUstteDonatı_Md1NegMaks,
                            maximumCekmeUstteMansonluBirlesim_Md2NegMaks,
                            maximumCekmeAlttaDonatı_Md1PozMaks,
                            maximumCekmeAlttaPimHesabı_Md2PozMaks,
                            bw,
                            concreteClass,
                            fyd,
                            fctk
                            );
                        ik.sbMAB4_J = sbMAB4_J;

                    }

                }

            }
        }



        /// <summary>
        /// Walks the grid coordinates built by summing ProjectGlobal.listDZ, listDY and listDX, and
        /// looks up the beam on every X bay of every Y line at every level.
        /// </summary>
        public static List<List<FrameElement2Node>> getBeamsInRows()
        {
            List<FrameElement2Node> subRow = null;
            List<List<FrameElement2Node>> bigList = new List<List<FrameElement2Node>>();

            double xen = 0;
            double yen = 0;
            double x2 = 0;//bir sonraki;

            double zen = 0;
            // Levels start at m = 1, so listDZ[0] is never added, and zen keeps adding across
            // levels. For example, listDZ = [0, 3, 3] checks levels 3 and 6.
            for (int m = 1; m < ProjectGlobal.listDZ.Count(); m++)
            {
                zen = zen + ProjectGlobal.listDZ[m];

                for (int n = 0; n < ProjectGlobal.listDY.Count(); n++)
                {
                    // yen sums listDY[0] through listDY[n] and is reset after each level; each Y
                    // line begins a new row.
                    yen = yen + ProjectGlobal.listDY[n];
                    subRow = new List<FrameElement2Node>();
                    for (int i = 0; i < ProjectGlobal.listDX.Count() - 1; i++)
                    {
                        // Bay i runs from the sum of listDX[0] through listDX[i] to that value
                        // plus listDX[i + 1]. For example, listDX = [0, 6, 5] gives bays 0–6 and
                        // 6–11.
                        xen = xen + ProjectGlobal.listDX[i];
                        x2 = xen + ProjectGlobal.listDX[i + 1];
                        FrameElement2Node beam = getKirişByNodeBDIKirisler(xen, yen, x2, yen, zen);

                        if (beam != null)
                        {
                            subRow.Add(beam);
                        }
                        else
                        {
                            // A bay with no beam closes the current row. For example, beams on
                            // bays 0, 1 and 3 but not 2 give rows [b0, b1] and [b3]. Empty rows
                            // are never added.
                            if (subRow.Count > 0)
                            {
                                bigList.Add(subRow);
                            }

                            subRow = new List<FrameElement2Node>();
                        }

                    }
                    // Resetting xen makes the next Y line start from the first grid line again.
                    xen = 0;
                    x2 = 0;
                    // The last row of a Y line has no gap after it, so it is added here.
                    if (subRow.Count > 0)
                    {
                        bigList.Add(subRow);
                    }
                }

                yen = 0;

            }
            return bigList;
        }

    }
}
