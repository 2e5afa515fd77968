/*
 * Groups the beams that run along the X axis into continuous rows, storey by storey and grid line
 * by grid line. getBeamsInRows builds the end coordinates of each grid bay from the spacings in
 * ProjectGlobal.listDX, listDY and listDZ. For each bay it asks getKirişByNodeTTPKirisler for the
 * matching element of ProjectGlobal.model, so that model must be filled before processBeams runs.
 * processBeams stores the rows in the shared list field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms.DataVisualization.Charting;
using System.Windows.Media.Media3D;

namespace FAB2015
{
    public static class CContinousBeamsXDirectionTTPDoseme
    {
        /// <summary>
        /// Null until processBeams runs. After that it holds one inner list per unbroken run of
        /// beams, and no inner list is ever empty.
        /// </summary>
        public static List<List<BriefFiniteElementNet.FrameElement2Node>> list = null;
        public static void processBeams()
        {
            list = getBeamsInRows();
        }
        /// <summary>
        /// Scans every model element in order and returns the first two-node frame element that
        /// passes the label filter and spans (x1,y1)–(x2,y2) in either direction. Returns null when
        /// nothing matches.
        /// </summary>
        public static BriefFiniteElementNet.FrameElement2Node getKirişByNodeTTPKirisler(double x1, double y1, double x2, double y2, double z1)
        {
            for (int i = 0; i < ProjectGlobal.model.Elements.Count(); i++)
            {
                BriefFiniteElementNet.Element oo = ProjectGlobal.model.Elements[i];
                if (oo is BriefFiniteElementNet.FrameElement2Node)
                {
                    BriefFiniteElementNet.FrameElement2Node ik = (BriefFiniteElementNet.FrameElement2Node)ProjectGlobal.model.Elements[i];
                    // A frame at the right coordinates whose label has none of these markers, nor
                    // the resource text, is passed over.
                    if ((ik.Label.Contains("TTP") || ik.Label.Contains("BAGIMSIZ") || ik.Label.Contains("CMB") || ik.Label.Contains(AppResources.StringTable.zGovT11BYak(68614))))
                    {
                        
                            // Coordinates are compared as ProjectGlobal.Trc(value, 3) results
                            // rather than as raw doubles. Only the start node's Z is checked
                            // against z1.
                            if (ProjectGlobal.Trc(ik.EndNode.Location.X, 3) == ProjectGlobal.Trc(x2, 3)
                                 && ProjectGlobal.Trc(ik.EndNode.Location.Y, 3) == ProjectGlobal.Trc(y2, 3)
                                 && ProjectGlobal.Trc(ik.StartNode.Location.X, 3) == ProjectGlobal.Trc(x1, 3)
                                 && ProjectGlobal.Trc(ik.StartNode.Location.Y, 3) == ProjectGlobal.Trc(y1, 3) &&
        ProjectGlobal.Trc(ik.StartNode.Location.Z, 3) == ProjectGlobal.Trc(z1, 3))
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
                                // The reversed test lets an element drawn from (x2,y2) to (x1,y1)
                                // match the same bay.
                                return ik;
                            }
                        
                    }
                }
            }
            return null;
        }
        /// <summary>
        /// Walks the X bays of each Y grid line in turn. Found beams are appended to the current
        /// row, and an empty bay closes it. Example with listDX {0, 5, 6}: the bays are 0–5 and
        /// 5–11. If both hold beams they form one row of two; if only 5–11 does, that row has one
        /// beam.
        /// </summary>
        public static List<List<BriefFiniteElementNet.FrameElement2Node>> getBeamsInRows()
        {
            List<BriefFiniteElementNet.FrameElement2Node> row = null;
            List<List<BriefFiniteElementNet.FrameElement2Node>> beams = new List<List<BriefFiniteElementNet.FrameElement2Node>>();
            double x = 0;
            double y = 0;
            double z = 0;
            double x2 = 0;
         
            // k starts at 1, so listDZ[0] is never added. With listDZ {0, 3, 3}, beams are looked
            // for at z = 3 and then at z = 6.
            for (int k = 1; k < ProjectGlobal.listDZ.Count; k++)
            {
                z += ProjectGlobal.listDZ[k];
                for (int j = 0; j < ProjectGlobal.listDY.Count; j++)
                {
                    y += ProjectGlobal.listDY[j];
                    // A new row for each grid line keeps beams on different lines apart.
                    row = new List<BriefFiniteElementNet.FrameElement2Node>();
                    for (int i = 0; i < ProjectGlobal.listDX.Count - 1; i++)
                    {

                        // x is the sum of listDX up to index i, and x2 adds the next spacing, so
                        // only listDX.Count - 1 bays are visited.
                        x += ProjectGlobal.listDX[i];
                        x2 = x + ProjectGlobal.listDX[i + 1];
                        var newik = getKirişByNodeTTPKirisler(x, y, x2, y, z);
                        if (newik != null)
                        {
                            row.Add(newik);
                        }
                        else
                        {
                            // Empty rows are never stored.
                            if (row.Count > 0)
                            {
                                beams.Add(row);
                            }
                            row = new List<BriefFiniteElementNet.FrameElement2Node>();
                        }
                    }
                    x = 0;
                    x2 = 0;
                    // Stores the run that reached the last bay of the line.
                    if (row.Count > 0)
                    {
                        beams.Add(row);
                    
                }
                }
                
                // y is reset only once per storey, after all Y lines are done.
                y = 0;
            }

            return beams;
        }

	

    }
}
