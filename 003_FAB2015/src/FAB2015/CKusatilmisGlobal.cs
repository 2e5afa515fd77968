/*
 * For each beam end in the model that meets another beam in a given direction, this computes shear
 * values from that joint and keeps one result record per beam label in four static tables: +X, +Y,
 * −Y and −X. checkKusatilmisKusatilmamis replaces all four tables and then fills them in four
 * passes over the model elements. Each pass creates a new CKusatilmisKusatilmamisBirlesim for a
 * qualifying beam and copies that direction's shear, area and web-width values into a
 * CKusatilmisKusatilmamisResults stored under the label. Callers should read the tables only after
 * a call that returns 0.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using BriefFiniteElementNet;
using ProjectAnalysis;

namespace FAB2015
{
    public static class CKusatilmisGlobal
    {
        /// <summary>
        /// Holds +X results keyed by beam label. Every run assigns a new Hashtable, so a caller
        /// that kept a reference to an earlier table does not see later results.
        /// </summary>
        public static Hashtable hashKusatilmisPlusX=new Hashtable();
        public static Hashtable hashKusatilmisMinusX = new Hashtable();
        public static Hashtable hashKusatilmisPlusY = new Hashtable();
        public static Hashtable hashKusatilmisMinusY = new Hashtable();


        /// <summary>
        /// Returns 0 after all four passes finish and -1 if any step throws. The tables are
        /// replaced before the try block, so a failure leaves the completed passes filled and the
        /// failing pass only partly filled.
        /// </summary>
        public static int checkKusatilmisKusatilmamis()
        {


            // New tables drop entries from the previous run, such as labels of beams that are no
            // longer in the model.
            hashKusatilmisPlusX = new Hashtable();
            hashKusatilmisPlusY = new Hashtable();
            hashKusatilmisMinusX = new Hashtable();
            hashKusatilmisMinusY = new Hashtable();

            try
            {
                // +X pass. Only two-node frame elements whose label contains "Kiriş " with a
                // trailing space take part; all other elements are skipped.
                for (int idx = 0; idx < ProjectGlobal.model.Elements.Count(); idx++)
                {
                    var item = ProjectGlobal.model.Elements[idx];
                    if (item is FrameElement2Node)
                    {
                        var k = (FrameElement2Node)ProjectGlobal.model.Elements[idx];
                        if (k.Label.Contains("Kiriş "))
                        {
                            // The joint is taken at the beam's end node. getKirişByNodeXYonu is
                            // queried at that point, and the beam gets a +X entry only when the
                            // list is not empty, so a missing key means nothing was found there.
                            System.Collections.Generic.List<FrameElement2Node> list = ProjectGlobal.getKirişByNodeXYonu(k.EndNode.Location.X,
                               k.EndNode.Location.Y,
                               k.EndNode.Location.Z
                                );

                            if (list.Count > 0)
                            {
                                ProjectAnalysis.CKusatilmisKusatilmamisBirlesim cKusatilmisKusatilmamisBirlesim = new ProjectAnalysis.CKusatilmisKusatilmamisBirlesim(k.Label);
                                ProjectAnalysis.CKusatilmisKusatilmamisResults cKusatilmisKusatilmamisResults = new CKusatilmisKusatilmamisResults();
                                // The isKusatilmisBirlesim result chooses VeLimit: true uses
                                // getKusatilmisLimitVeXY and false uses getKusatilMAmisLimitVeXY.
                                // All four passes call the same two limit methods; only Ve and the
                                // other getters change with direction.
                                cKusatilmisKusatilmamisResults.isKusatilmis = cKusatilmisKusatilmamisBirlesim.isKusatilmisBirlesim();
                                cKusatilmisKusatilmamisResults.Ve = cKusatilmisKusatilmamisBirlesim.getVePlusX();
                                if (cKusatilmisKusatilmamisResults.isKusatilmis)
                                {
                                    cKusatilmisKusatilmamisResults.VeLimit = cKusatilmisKusatilmamisBirlesim.getKusatilmisLimitVeXY();
                                }
                                else
                                {
                                    cKusatilmisKusatilmamisResults.VeLimit = cKusatilmisKusatilmamisBirlesim.getKusatilMAmisLimitVeXY();
                                }

                                double As1Top1Rect = 0;
                                double As2Top2Rect = 0;
                                double bw1 = 0;
                                double bw2 = 0;


                                cKusatilmisKusatilmamisResults.Va = cKusatilmisKusatilmamisBirlesim.getVaPlusX();
                                cKusatilmisKusatilmamisResults.Vu = cKusatilmisKusatilmamisBirlesim.getVuPlusX();
                                // Vkol is the smaller of Va and Vu. For example, Va = 180 and Vu =
                                // 150 give Vkol = 150.
                                cKusatilmisKusatilmamisResults.Vkol = Math.Min(cKusatilmisKusatilmamisResults.Va, cKusatilmisKusatilmamisResults.Vu);


                                // b and h always come from bx and by, whatever the direction. Only
                                // bj changes: the X passes use bx and the Y passes use by.
                                cKusatilmisKusatilmamisResults.b = cKusatilmisKusatilmamisBirlesim.bx;
                                cKusatilmisKusatilmamisResults.h = cKusatilmisKusatilmamisBirlesim.by;
                                cKusatilmisKusatilmamisBirlesim.getPlusXAs1As2(out As1Top1Rect, out As2Top2Rect);
                                cKusatilmisKusatilmamisResults.As1 = As1Top1Rect;
                                cKusatilmisKusatilmamisResults.As2 = As2Top2Rect;
                                cKusatilmisKusatilmamisBirlesim.getXbw1bw2(out bw1, out bw2);
                                cKusatilmisKusatilmamisResults.bw1 = bw1;
                                cKusatilmisKusatilmamisResults.bw2 = bw2;

                                cKusatilmisKusatilmamisResults.bj = cKusatilmisKusatilmamisBirlesim.bx;

                                // The indexer overwrites any earlier value, so when two elements
                                // share a label, the later one in element order is kept.
                                hashKusatilmisPlusX[k.Label] = cKusatilmisKusatilmamisResults;


                            }


                        }
                    }
                }

                // +Y pass. It works like +X, but uses getKirişByNodeYyönü, the PlusY getters,
                // getYbw1bw2, and by for bj.
                for (int idx = 0; idx < ProjectGlobal.model.Elements.Count(); idx++)
                {
                    var item = ProjectGlobal.model.Elements[idx];
                    if (item is FrameElement2Node)
                    {
                        var k = (FrameElement2Node)ProjectGlobal.model.Elements[idx];
                        if (k.Label.Contains("Kiriş "))
                        {
                            System.Collections.Generic.List<FrameElement2Node> list = ProjectGlobal.getKirişByNodeYyönü(k.EndNode.Location.X,
                               k.EndNode.Location.Y,
                               k.EndNode.Location.Z
                                );

                            if (list.Count > 0)
                            {
                                ProjectAnalysis.CKusatilmisKusatilmamisBirlesim cKusatilmisKusatilmamisBirlesim = new ProjectAnalysis.CKusatilmisKusatilmamisBirlesim(k.Label);
                                ProjectAnalysis.CKusatilmisKusatilmamisResults cKusatilmisKusatilmamisResults = new CKusatilmisKusatilmamisResults();
                                cKusatilmisKusatilmamisResults.isKusatilmis = cKusatilmisKusatilmamisBirlesim.isKusatilmisBirlesim();


                                cKusatilmisKusatilmamisResults.Ve = cKusatilmisKusatilmamisBirlesim.getVePlusY();
                                if (cKusatilmisKusatilmamisResults.isKusatilmis)
                                {
                                    cKusatilmisKusatilmamisResults.VeLimit = cKusatilmisKusatilmamisBirlesim.getKusatilmisLimitVeXY();
                                }
                                else
                                {
                                    cKusatilmisKusatilmamisResults.VeLimit = cKusatilmisKusatilmamisBirlesim.getKusatilMAmisLimitVeXY();
                                }

                                double AsTop1Rect = 0;
                                double AsTop2Rect = 0;
                                double bw1 = 0;
                                double bw2 = 0;


                                cKusatilmisKusatilmamisResults.Va = cKusatilmisKusatilmamisBirlesim.getVaPlusY();
                                cKusatilmisKusatilmamisResults.Vu = cKusatilmisKusatilmamisBirlesim.getVuPlusY();
                                cKusatilmisKusatilmamisResults.Vkol = Math.Min(cKusatilmisKusatilmamisResults.Va, cKusatilmisKusatilmamisResults.Vu);


                                cKusatilmisKusatilmamisResults.b = cKusatilmisKusatilmamisBirlesim.bx;
                                cKusatilmisKusatilmamisResults.h = cKusatilmisKusatilmamisBirlesim.by;
                                cKusatilmisKusatilmamisBirlesim.getPlusYAs1As2(out AsTop1Rect, out AsTop2Rect);
                                cKusatilmisKusatilmamisResults.As1 = AsTop1Rect;
                                cKusatilmisKusatilmamisResults.As2 = AsTop2Rect;


                                cKusatilmisKusatilmamisBirlesim.getYbw1bw2(out bw1, out bw2);
                                cKusatilmisKusatilmamisResults.bw1 = bw1;
                                cKusatilmisKusatilmamisResults.bw2 = bw2;

                                cKusatilmisKusatilmamisResults.bj = cKusatilmisKusatilmamisBirlesim.by;

                                hashKusatilmisPlusY[k.Label] = cKusatilmisKusatilmamisResults;


                            }


                        }
                    }
                }

                // −Y pass. It uses the same Y lookup and eligibility test as +Y, so every label in
                // the +Y table also gets a −Y entry, built with the MinusY shear and area getters.
                for (int idx = 0; idx < ProjectGlobal.model.Elements.Count(); idx++)
                {
                    var item = ProjectGlobal.model.Elements[idx];
                    if (item is FrameElement2Node)
                    {
                        var k = (FrameElement2Node)ProjectGlobal.model.Elements[idx];
                        if (k.Label.Contains("Kiriş "))
                        {
                            System.Collections.Generic.List<FrameElement2Node> list = ProjectGlobal.getKirişByNodeYyönü(k.EndNode.Location.X,
                               k.EndNode.Location.Y,
                               k.EndNode.Location.Z
                                );

                            if (list.Count > 0)
                            {
                                ProjectAnalysis.CKusatilmisKusatilmamisBirlesim cKusatilmisKusatilmamisBirlesim = new ProjectAnalysis.CKusatilmisKusatilmamisBirlesim(k.Label);
                                ProjectAnalysis.CKusatilmisKusatilmamisResults cKusatilmisKusatilmamisResults = new CKusatilmisKusatilmamisResults();
                                cKusatilmisKusatilmamisResults.isKusatilmis = cKusatilmisKusatilmamisBirlesim.isKusatilmisBirlesim();


                                cKusatilmisKusatilmamisResults.Ve = cKusatilmisKusatilmamisBirlesim.getVeMinusY();
                                if (cKusatilmisKusatilmamisResults.isKusatilmis)
                                {
                                    cKusatilmisKusatilmamisResults.VeLimit = cKusatilmisKusatilmamisBirlesim.getKusatilmisLimitVeXY();
                                }
                                else
                                {
                                    cKusatilmisKusatilmamisResults.VeLimit = cKusatilmisKusatilmamisBirlesim.getKusatilMAmisLimitVeXY();
                                }

                                double AsBot1Rect = 0;
                                double AsBot2Rect = 0;
                                double bw1 = 0;
                                double bw2 = 0;


                                cKusatilmisKusatilmamisResults.Va = cKusatilmisKusatilmamisBirlesim.getVaMinusY();
                                cKusatilmisKusatilmamisResults.Vu = cKusatilmisKusatilmamisBirlesim.getVuMinusY();
                                cKusatilmisKusatilmamisResults.Vkol = Math.Min(cKusatilmisKusatilmamisResults.Va, cKusatilmisKusatilmamisResults.Vu);


                                cKusatilmisKusatilmamisResults.b = cKusatilmisKusatilmamisBirlesim.bx;
                                cKusatilmisKusatilmamisResults.h = cKusatilmisKusatilmamisBirlesim.by;
                                cKusatilmisKusatilmamisBirlesim.getMinusYAs1As2(out AsBot1Rect, out AsBot2Rect);
                                cKusatilmisKusatilmamisResults.As1 = AsBot1Rect;
                                cKusatilmisKusatilmamisResults.As2 = AsBot2Rect;
                                cKusatilmisKusatilmamisBirlesim.getYbw1bw2(out bw1, out bw2);
                                cKusatilmisKusatilmamisResults.bw1 = bw1;
                                cKusatilmisKusatilmamisResults.bw2 = bw2;

                                cKusatilmisKusatilmamisResults.bj = cKusatilmisKusatilmamisBirlesim.by;

                                hashKusatilmisMinusY[k.Label] = cKusatilmisKusatilmamisResults;

                            }


                        }
                    }
                }

                // −X pass. It repeats the +X eligibility test, so the −X table ends up with the
                // same labels as the +X table, with values from the MinusX getters.
                for (int idx = 0; idx < ProjectGlobal.model.Elements.Count(); idx++)
                {
                    var item = ProjectGlobal.model.Elements[idx];
                    if (item is FrameElement2Node)
                    {
                        var k = (FrameElement2Node)ProjectGlobal.model.Elements[idx];
                        if (k.Label.Contains("Kiriş "))
                        {
                            System.Collections.Generic.List<FrameElement2Node> list = ProjectGlobal.getKirişByNodeXYonu(k.EndNode.Location.X,
                               k.EndNode.Location.Y,
                               k.EndNode.Location.Z
                                );

                            if (list.Count > 0)
                            {
                                ProjectAnalysis.CKusatilmisKusatilmamisBirlesim cKusatilmisKusatilmamisBirlesim = new ProjectAnalysis.CKusatilmisKusatilmamisBirlesim(k.Label);
                                ProjectAnalysis.CKusatilmisKusatilmamisResults cKusatilmisKusatilmamisResults = new CKusatilmisKusatilmamisResults();
                                cKusatilmisKusatilmamisResults.isKusatilmis = cKusatilmisKusatilmamisBirlesim.isKusatilmisBirlesim();


                                cKusatilmisKusatilmamisResults.Ve = cKusatilmisKusatilmamisBirlesim.getVeMinusX();
                                if (cKusatilmisKusatilmamisResults.isKusatilmis)
                                {
                                    cKusatilmisKusatilmamisResults.VeLimit = cKusatilmisKusatilmamisBirlesim.getKusatilmisLimitVeXY();
                                }
                                else
                                {
                                    cKusatilmisKusatilmamisResults.VeLimit = cKusatilmisKusatilmamisBirlesim.getKusatilMAmisLimitVeXY();
                                }


                                double As1 = 0;
                                double As2 = 0;
                                double bw1 = 0;
                                double bw2 = 0;

                                cKusatilmisKusatilmamisResults.Va = cKusatilmisKusatilmamisBirlesim.getVaMinusX();
                                cKusatilmisKusatilmamisResults.Vu = cKusatilmisKusatilmamisBirlesim.getVuMinusX();
                                cKusatilmisKusatilmamisResults.Vkol = Math.Min(cKusatilmisKusatilmamisResults.Va, cKusatilmisKusatilmamisResults.Vu);


                                cKusatilmisKusatilmamisResults.b = cKusatilmisKusatilmamisBirlesim.bx;
                                cKusatilmisKusatilmamisResults.h = cKusatilmisKusatilmamisBirlesim.by;
                                cKusatilmisKusatilmamisBirlesim.getMinusXAs1As2(out As1, out As2);
                                cKusatilmisKusatilmamisResults.As1 = As1;
                                cKusatilmisKusatilmamisResults.As2 = As2;
                                cKusatilmisKusatilmamisBirlesim.getXbw1bw2(out bw1, out bw2);
                                cKusatilmisKusatilmamisResults.bw1 = bw1;
                                cKusatilmisKusatilmamisResults.bw2 = bw2;
                                cKusatilmisKusatilmamisResults.bj = cKusatilmisKusatilmamisBirlesim.bx;

                                hashKusatilmisMinusX[k.Label] = cKusatilmisKusatilmamisResults;

                            }


                        }
                    }
                }





                // Reaching this line means all four tables reflect the current model.
                return 0;

            }
            catch (Exception)
            {
                // Any exception from the model, the lookups or the joint calculations is caught
                // here. Only -1 is returned; no message or partial state is reported.
                return -1;
            }

        }

    }
}
