using System;
using System.Collections.Generic;
using System.Linq;
using BriefFiniteElementNet;
using FAB2015.design;
using ProjectAnalysis.rigidconn;
using ProjectAnalysis.rigidconn.MAB4;

namespace FAB2015
{
    /// <summary>
    /// Continuous rows of rigidly connected beams shared by the row classes below: beams
    /// along one axis on one line and level that meet end to end form a row; at every joint of a
    /// row the two beams get the same support bars, sized for the larger hogging and the larger
    /// sagging moment of the two ends (the G2 envelopes), as
    /// CContinousBeamsYDirectionBagımsızDikdortgenKirisler does for its rectangular beams.
    /// </summary>
    public static class CContinousBeamsRows
    {
        /// <summary>
        /// The rows of horizontal beams along X (alongXAxis) or Y that pass the filter: grouped by
        /// level and line, ordered along the axis, split where two beams share no node.
        /// </summary>
        public static List<List<FrameElement2Node>> rows(bool alongXAxis, Func<FrameElement2Node, bool> filter)
        {
            List<FrameElement2Node> beams = CDesignCommon.frames().Where(f => CDesignCommon.isHorizontal(f) && CDesignCommon.alongX(f) == alongXAxis && filter(f)).ToList();
            Func<FrameElement2Node, double> pos = f => alongXAxis ? Math.Min(f.StartNode.Location.X, f.EndNode.Location.X) : Math.Min(f.StartNode.Location.Y, f.EndNode.Location.Y);
            List<List<FrameElement2Node>> r = new List<List<FrameElement2Node>>();
            foreach (var g in beams.GroupBy(f => ProjectGlobal.Trc(f.StartNode.Location.Z, 3) + "/" + ProjectGlobal.Trc(alongXAxis ? f.StartNode.Location.Y : f.StartNode.Location.X, 3)))
            {
                List<FrameElement2Node> row = new List<FrameElement2Node>();
                foreach (FrameElement2Node f in g.OrderBy(pos))
                {
                    if (row.Count > 0 && joint(row[row.Count - 1], f) == null)
                    {
                        r.Add(row);
                        row = new List<FrameElement2Node>();
                    }
                    row.Add(f);
                }
                if (row.Count > 0) r.Add(row);
            }
            return r;
        }

        /// <summary>The node two beams share; null when none.</summary>
        public static Node joint(FrameElement2Node a, FrameElement2Node b)
        {
            foreach (Node n in new[] { a.StartNode, a.EndNode })
                if (CDesignCommon.at(n, b.StartNode) || CDesignCommon.at(n, b.EndNode)) return n;
            return null;
        }

        /// <summary>
        /// Gives the two beams of every joint of the rows the same support bars, sized on the
        /// section depth (with slab and topping) and width of each beam; records from the table
        /// the record getter reads.
        /// </summary>
        public static void unifyJoints(List<List<FrameElement2Node>> list, bool alongXAxis, Func<string, object> record, Func<FrameElement2Node, double> depth, Func<FrameElement2Node, double> width)
        {
            int axis = alongXAxis ? 1 : 0;
            double fck = CDesignCommon.concrete(ProjectGlobal.CKirişSınıfı, 30);
            foreach (List<FrameElement2Node> row in list)
                for (int i = 0; i + 1 < row.Count; i++)
                {
                    FrameElement2Node a = row[i], b = row[i + 1];
                    object ra = record(a.Label), rb = record(b.Label);
                    Node j = joint(a, b);
                    if (ra == null || rb == null || j == null) continue;
                    bool aStart = CDesignCommon.at(a.StartNode, j), bStart = CDesignCommon.at(b.StartNode, j);
                    double hog = Math.Max(CRijitKirisEnvelope.end(a, aStart, true, axis, null), CRijitKirisEnvelope.end(b, bStart, true, axis, null));
                    double sag = Math.Max(CRijitKirisEnvelope.end(a, aStart, false, axis, null), CRijitKirisEnvelope.end(b, bStart, false, axis, null));
                    design.CFrameBeamDesign.barsAt(ra, aStart, hog, sag, depth(a), width(a), fck);
                    design.CFrameBeamDesign.barsAt(rb, bStart, hog, sag, depth(b), width(b), fck);
                }
        }

        /// <summary>Depth of a beam with the slab units beside it and the topping (mm).</summary>
        public static double compositeDepth(FrameElement2Node e)
        {
            object s = ProjectGlobal.hashElementSections[e.Label];
            double hk = s is Cls_TTKirisSection ? ((Cls_TTKirisSection)s).hk : s is Cls_LKirisSection ? ((Cls_LKirisSection)s).TotalHeight
                : s is CIKiris ? ((CIKiris)s).hk : s is CDikdortgenKiris ? ((CDikdortgenKiris)s).h + ((CDikdortgenKiris)s).hdoseme : 0;
            return hk + CDesignCommon.toppingMm() + ProjectGlobal.getFloorHeightTBDIKiriş(e);
        }

        /// <summary>The MAB4 connection reports of both ends of every beam of the rows, written to sbMAB4_I/J (sbCALRIVAN4_I/J on L and rectangular beams).</summary>
        public static void mab4(List<List<FrameElement2Node>> list, Func<string, object> record)
        {
            double fck = CDesignCommon.concrete(ProjectGlobal.CKirişSınıfı, 30);
            double fctk = ProjectGlobal.getfctk(fck);
            foreach (List<FrameElement2Node> row in list)
                foreach (FrameElement2Node e in row)
                {
                    object r = record(e.Label);
                    object s = ProjectGlobal.hashElementSections[e.Label];
                    if (r == null || s == null) continue;
                    double d = s is Cls_TTKirisSection ? ((Cls_TTKirisSection)s).hk : s is Cls_LKirisSection ? ((Cls_LKirisSection)s).TotalHeight : s is CIKiris ? ((CIKiris)s).hk : ((CDikdortgenKiris)s).h;
                    double bw = CDesignCommon.beamWidth(e.Label);
                    foreach (bool start in new[] { true, false })
                    {
                        System.Text.StringBuilder sb = CMAB4Connection.getMAB4Connection(d, compositeDepth(e),
                            CRijitKirisMyMAB4.getMaximumCekmeUstteDonatı_Md1NegMaks(e, start), CRijitKirisMyMAB4.getMaximumCekmeUstteMansonluBirlesim_Md2NegMaks(e, start),
                            CRijitKirisMyMAB4.getMaximumCekmeAlttaDonatı_Md1PozMaks(e, start), CRijitKirisMyMAB4.getMaximumCekmeAlttaPimHesabı_Md2PozMaks(e, start),
                            bw, fck, 420, fctk);
                        string end = start ? "_I" : "_J";
                        design.CFrameBeamDesign.set(r, "sbMAB4" + end, sb);
                        design.CFrameBeamDesign.set(r, "sbCALRIVAN4" + end, sb);
                    }
                }
        }

        static HashSet<string> canopy()
        {
            HashSet<string> s = new HashSet<string>();
            foreach (ProjectAnalysis.mesh.CMeshedMember m in ProjectGlobal.listIKiris.Cast<ProjectAnalysis.mesh.CMeshedMember>().Concat(ProjectGlobal.listDikdortgentKiris).Concat(ProjectGlobal.listKopruKiris))
                s.Add(m.Label);
            return s;
        }

        /// <summary>True for a frame I beam (not a canopy beam).</summary>
        public static bool isIBeam(FrameElement2Node f) { return CDesignCommon.section<CIKiris>(f.Label) != null && !canopy().Contains(f.Label); }

        /// <summary>True for a TT or L beam.</summary>
        public static bool isTTorL(FrameElement2Node f) { return CDesignCommon.section<Cls_TTKirisSection>(f.Label) != null || CDesignCommon.section<Cls_LKirisSection>(f.Label) != null; }

        /// <summary>True for a frame rectangular beam (not a canopy beam).</summary>
        public static bool isRect(FrameElement2Node f) { return CDesignCommon.section<CDikdortgenKiris>(f.Label) != null && !canopy().Contains(f.Label); }

        /// <summary>The record of a TT or L beam.</summary>
        public static object ttOrL(string label) { Cls_Metraj m = CDesignCommon.metraj(); return m.ttkirişler[label] ?? m.lkirişler[label]; }
    }

    /// <summary>Rows of frame I beams along X; their joints get common support bars (ikirişler).</summary>
    public static class CContinousBeamsXDirection
    {
        /// <summary>Rows of the last processBeams call; null before it.</summary>
        public static List<List<FrameElement2Node>> list;

        public static void processBeams()
        {
            list = CContinousBeamsRows.rows(true, CContinousBeamsRows.isIBeam);
            CContinousBeamsRows.unifyJoints(list, true, l => CDesignCommon.metraj().ikirişler[l], CContinousBeamsRows.compositeDepth, f => CDesignCommon.beamWidth(f.Label));
        }
    }

    /// <summary>Rows along X of rectangular beams carrying hollow-core planks; joints get common support bars (dkirişlerBDD).</summary>
    public static class CContinousBeamsXDirectionBDDKKiris
    {
        public static List<List<FrameElement2Node>> list;

        public static void processBeams()
        {
            list = CContinousBeamsRows.rows(true, f => CContinousBeamsRows.isRect(f) && CDesignCommon.metraj().dkirişlerBDD[f.Label] != null);
            CContinousBeamsRows.unifyJoints(list, true, l => CDesignCommon.metraj().dkirişlerBDD[l], CContinousBeamsRows.compositeDepth, f => CDesignCommon.beamWidth(f.Label));
        }
    }

    /// <summary>
    /// Rows along X of the independent rectangular beams, the X twin of
    /// CContinousBeamsYDirectionBagımsızDikdortgenKirisler; joints get common support bars (dkirişler).
    /// </summary>
    public static class CContinousBeamsXDirectionBagimsizDikdortgenKirisler
    {
        public static List<List<FrameElement2Node>> list;

        public static void processBeams()
        {
            list = CContinousBeamsRows.rows(true, f => CContinousBeamsRows.isRect(f) && CDesignCommon.metraj().dkirişlerBDD[f.Label] == null);
            CContinousBeamsRows.unifyJoints(list, true, l => CDesignCommon.metraj().dkirişler[l], CContinousBeamsRows.compositeDepth, f => CDesignCommon.beamWidth(f.Label));
        }
    }

    /// <summary>Rows along X of the TT and L beams carrying TT slabs with the MAB4 connection: both end reports of every beam.</summary>
    public static class CContinousBeamsXDirectionTTPDosemeMAB4
    {
        public static List<List<FrameElement2Node>> list;

        public static void processBeams()
        {
            list = CContinousBeamsRows.rows(true, CContinousBeamsRows.isTTorL);
            CContinousBeamsRows.mab4(list, CContinousBeamsRows.ttOrL);
        }
    }

    /// <summary>Rows along Y of the frame I beams with the MAB4 connection: both end reports of every beam, the Y twin of CContinousBeamsXDirectionMAB4.</summary>
    public static class CContinousBeamsYDirectionMAB4
    {
        public static List<List<FrameElement2Node>> list;

        public static void processBeams()
        {
            list = CContinousBeamsRows.rows(false, CContinousBeamsRows.isIBeam);
            CContinousBeamsRows.mab4(list, l => CDesignCommon.metraj().ikirişler[l]);
        }
    }
}
