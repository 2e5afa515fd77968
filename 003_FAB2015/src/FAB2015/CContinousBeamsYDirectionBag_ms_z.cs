/*
 * Groups the beams that run along the Y axis into continuous rows, storey by storey and X grid
 * line by X grid line. getBeamsInRows uses getKirişByNodeTTLKirisler to look up each bay.
 * getOluksInRows walks the same grid but asks ProjectGlobal.getOlukByNode instead. Both read the
 * grid spacings in ProjectGlobal.listDX, listDY and listDZ, and both rely on ProjectGlobal.model
 * being filled. processBeams keeps only the result of getBeamsInRows in the shared list field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms.DataVisualization.Charting;
using System.Windows.Media.Media3D;

namespace FAB2015
{
    public static class CContinousBeamsYDirection
    {
        /// <summary>
        /// Null before processBeams is called. After the call it holds rows from getBeamsInRows
        /// only, never those from getOluksInRows.
        /// </summary>
        public static List<List<BriefFiniteElementNet.FrameElement2Node>> list = null;
        public static void processBeams()
        {
            list = getBeamsInRows();
         }
        /// <summary>
        /// Returns the first frame element in model order whose label passes the filter and whose
        /// ends match the two points in either orientation. Returns null if none does. Because
        /// callers pass the same x for both points, only elements lying along a single X line can
        /// match.
        /// </summary>
        public static BriefFiniteElementNet.FrameElement2Node getKirişByNodeTTLKirisler(double x1, double y1, double x2, double y2, double z1)
        {
            for (int i = 0; i < ProjectGlobal.model.Elements.Count(); i++)
            {
                BriefFiniteElementNet.Element oo = ProjectGlobal.model.Elements[i];
                if (oo is BriefFiniteElementNet.FrameElement2Node)
                {
                    BriefFiniteElementNet.FrameElement2Node ik = (BriefFiniteElementNet.FrameElement2Node)ProjectGlobal.model.Elements[i];
                    // Labels must contain one of these markers or the resource text, otherwise the
                    // element is skipped even when its coordinates fit.
                    if ((ik.Label.Contains("TTP")|| ik.Label.Contains("BAGIMSIZ") || ik.Label.Contains("CMB") || ik.Label.Contains(AppResources.StringTable.zGovT11BYak(68614))))
                    {
                        // Each coordinate goes through ProjectGlobal.Trc(value, 3) before
                        // comparison. Z is tested on the start node alone.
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
                            // The reversed orientation: the element starts at (x2,y2) and ends at
                            // (x1,y1).
                            return ik;
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Same walk as getBeamsInRows, but each bay is resolved by ProjectGlobal.getOlukByNode. A
        /// bay returning null ends the current row, and non-empty rows are stored.
        /// </summary>
        public static List<List<BriefFiniteElementNet.FrameElement2Node>> getOluksInRows()
        {
            List<BriefFiniteElementNet.FrameElement2Node> row = null;
            List<List<BriefFiniteElementNet.FrameElement2Node>> beams = new List<List<BriefFiniteElementNet.FrameElement2Node>>();
            double x = 0;
            double y = 0;
            double z = 0;
            double y2 = 0;
            int katsayi = 0;
            katsayi = ProjectGlobal.listDZ.Count();
            // Storeys run from k = 1 to listDZ.Count - 1, and listDZ[0] is not added to z.
            // Example: listDZ {0, 3.5, 3} gives the levels z = 3.5 and z = 6.5.
            for (int k = 1; k < katsayi; k++)//TABLA ALTI KOLON SAYISI 1 KABUL EDİLDİ.
            {
                z += ProjectGlobal.listDZ[k];
                for (int i = 0; i < ProjectGlobal.listDX.Count; i++)
                {
                    // x is the running sum of listDX and is reset only after the storey. Example:
                    // listDX {0, 6} gives the grid lines x = 0 and x = 6.
                    x += ProjectGlobal.listDX[i];
                    row = new List<BriefFiniteElementNet.FrameElement2Node>();
                    for (int j = 0; j < ProjectGlobal.listDY.Count - 1; j++)
                    {

                        y += ProjectGlobal.listDY[j];
                        // The bay runs from y to the next line. Example: listDY {0, 5, 7} gives
                        // the bays 0–5 and 5–12.
                        y2 = y + ProjectGlobal.listDY[j + 1];

                        var newik = ProjectGlobal.getOlukByNode(x, y, x, y2, z);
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
                    // Reset so the next grid line restarts from the first Y spacing. The closing
                    // check then stores the last run.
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
        /// <summary>
        /// Builds Y-direction beam rows. A bay without a matching beam splits a line into separate
        /// rows. For example, beams in bays 1 and 3 but not in bay 2 give two rows of one beam
        /// each.
        /// </summary>
        public static List<List<BriefFiniteElementNet.FrameElement2Node>> getBeamsInRows()
        {
            List<BriefFiniteElementNet.FrameElement2Node> row = null;
            List<List<BriefFiniteElementNet.FrameElement2Node>> beams = new List<List<BriefFiniteElementNet.FrameElement2Node>>();
            double x = 0;
            double y = 0;
            double z = 0;
            double y2 = 0;
            int katsayi = 0;
            katsayi = ProjectGlobal.listDZ.Count();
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

                        // The start and end X are the same, so the lookup only matches beams lying
                        // along this grid line.
                        var newik = getKirişByNodeTTLKirisler(x, y, x, y2, z);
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
                        // Every row stored here has at least one element.
                        beams.Add(row);
                    }
                }
                // x is cleared only once all grid lines of a storey are done, so it always
                // measures from the origin.
                x = 0;
            }
            return beams;
        }

	

    }
}
