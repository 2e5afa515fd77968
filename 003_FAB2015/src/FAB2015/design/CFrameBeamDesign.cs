using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using BriefFiniteElementNet;
using FAB2015.sehim;
using ProjectAnalysis.materials;
using ProjectAnalysis.mesh;
using ProjectAnalysis.rigidconn;

namespace FAB2015.design
{
    /// <summary>
    /// The beams of the frame, designed after the frame analysis from the slab bays beside them
    /// and the solved model: precast inverted-T (TT), L, I and rectangular beams carrying TT or
    /// hollow-core slabs (simply supported at erection; in a rigid frame also for the G2 stage and
    /// their end bars), crane-runway I beams, and the cast-in-place independent and stiffness
    /// beams. Records go to ProjectGlobal.projeMetraj (ttkirişler, lkirişler, ikirişler,
    /// dkirişlerBDD, dkirişler). Both windows call these.
    /// </summary>
    public static class CFrameBeamDesign
    {
        /// <summary>Sets a field of a record by name when the record has it (numbers converted to the field's type).</summary>
        internal static void set(object o, string name, object v)
        {
            FieldInfo f = o.GetType().GetField(name);
            if (f == null || v == null) return;
            if (f.FieldType == typeof(int) && !(v is int)) v = (int)Math.Round(Convert.ToDouble(v));
            else if (f.FieldType == typeof(double) && !(v is double)) v = Convert.ToDouble(v);
            if (f.FieldType.IsAssignableFrom(v.GetType())) f.SetValue(o, v);
        }

        internal static object get(object o, string name)
        {
            FieldInfo f = o.GetType().GetField(name);
            return f != null ? f.GetValue(o) : null;
        }

        /// <summary>Adds the check's stations to the record's listInfo, as the list's own info type.</summary>
        static void addInfos(object rec, CPrestressedMemberCheck c)
        {
            IList list = get(rec, "listInfo") as IList;
            if (list == null) return;
            Type t = list.GetType().GetGenericArguments()[0];
            MethodInfo copy = typeof(CPrestressStation).GetMethod("copyTo").MakeGenericMethod(t);
            list.Clear();
            foreach (CPrestressStation s in c.stations) list.Add(copy.Invoke(s, null));
        }

        /// <summary>Largest sagging and hogging moments (N·m) at mid span and at either end, and the largest shear (N), over the combinations.</summary>
        static void envelope(FrameElement2Node e, out double sagMid, out double hogEnd, out double V)
        {
            sagMid = hogEnd = V = 0;
            double L = e.GetElementLength();
            foreach (KeyValuePair<string, LoadCombination> c in CDesignCommon.combinations())
            {
                sagMid = Math.Max(sagMid, -CDesignCommon.bending(e, L / 2, c.Value));
                hogEnd = Math.Max(hogEnd, Math.Max(CDesignCommon.bending(e, 0, c.Value), CDesignCommon.bending(e, L, c.Value)));
                V = Math.Max(V, Math.Max(Math.Abs(CDesignCommon.shear(e, 0, c.Value)), Math.Abs(CDesignCommon.shear(e, L, c.Value))));
            }
        }

        /// <summary>The canopy beams and trusses (designed before the frame), which these passes leave alone with their mesh segments.</summary>
        static HashSet<string> canopy()
        {
            HashSet<string> s = new HashSet<string>();
            foreach (CMeshedMember m in ProjectGlobal.listIKiris.Cast<CMeshedMember>().Concat(ProjectGlobal.listDikdortgentKiris).Concat(ProjectGlobal.listKopruKiris).Concat(ProjectGlobal.listMakas))
                if (m != null) s.Add(m.Label);
            return s;
        }

        /// <summary>True when the beam lies on an edge of a crane bay (ProjectGlobal.listVincler).</summary>
        static bool isCraneBeam(FrameElement2Node e)
        {
            if (e.Label.IndexOf("vinc", StringComparison.OrdinalIgnoreCase) >= 0) return true;
            if (ProjectGlobal.listVincler == null) return false;
            double mx = (e.StartNode.Location.X + e.EndNode.Location.X) / 2, my = (e.StartNode.Location.Y + e.EndNode.Location.Y) / 2;
            foreach (Cls_ProjeVinc v in ProjectGlobal.listVincler)
                foreach (Cls_Floor f in v.vincFloors)
                {
                    double x1, x2, y1, y2, z;
                    CDesignCommon.extent(f, out x1, out x2, out y1, out y2, out z);
                    if (ProjectGlobal.Trc(z, 3) != ProjectGlobal.Trc(e.StartNode.Location.Z, 3)) continue;
                    bool onX = CDesignCommon.alongX(e) && mx >= x1 && mx <= x2 && (Math.Abs(my - y1) < 1e-3 || Math.Abs(my - y2) < 1e-3);
                    bool onY = !CDesignCommon.alongX(e) && my >= y1 && my <= y2 && (Math.Abs(mx - x1) < 1e-3 || Math.Abs(mx - x2) < 1e-3);
                    if (onX || onY) return true;
                }
            return false;
        }

        //------------------------------------------------------------------ precast frame beams
        /// <summary>
        /// Designs one precast frame beam (TT, L, I or rectangular section) as a simply supported
        /// member under its self weight and the slab bays beside it (the shared prestressed check,
        /// the frame envelope when larger), with stirrups, nib (dapped end) steel, bearing and
        /// deflection; in a rigid frame (rigid) also the erection (montaj) and G2 stages and the end
        /// bars from the G2 envelopes. Returns the record (null for a section of no such kind) and
        /// whether it passed.
        /// </summary>
        public static object designPrecastBeam(FrameElement2Node e, bool rigid, bool crane, out bool pass)
        {
            pass = true;
            object o = ProjectGlobal.hashElementSections != null ? ProjectGlobal.hashElementSections[e.Label] : null;
            Cls_TTKirisSection tt = o as Cls_TTKirisSection; Cls_LKirisSection lk = o as Cls_LKirisSection;
            CIKiris ik = o as CIKiris; CDikdortgenKiris dk = o as CDikdortgenKiris;
            if (tt == null && lk == null && ik == null && dk == null) return null;

            bool og = ProjectGlobal.COGKirişSınıfı > 0;
            double fck = og ? ProjectGlobal.COGKirişSınıfı : CDesignCommon.concrete(ProjectGlobal.CKirişSınıfı, 30);
            CSteelMaterial st = CElemanSteelClasses.kirisBoyunaClass;
            double L = e.GetElementLength() * 1000;
            SectionProperties p; double hk, bw, bBottom, bTop = 0, hf = 0;
            if (tt != null) { Cls_LKirisSection g = new Cls_LKirisSection(tt.name, tt.bw, tt.bwl, tt.h1, tt.h2, 0, 0, 0, 0, 0); p = g.getIx(); hk = tt.hk; bw = tt.bw; bBottom = tt.bwl; }
            else if (lk != null) { p = lk.getIx(); hk = lk.TotalHeight; bw = lk.WebWidth; bBottom = lk.BottomFlangeWidth; }
            else if (ik != null) { p = ik.getIKesitIx(); hk = ik.hk; bw = ik.bw; bBottom = ik.bw; bTop = ik.b; hf = ik.hf; }
            else { p = dk.getIx(); hk = dk.h; bw = dk.b; bBottom = dk.b; }

            double gSlab, gTop, gKap, q, width;
            CDesignCommon.slabLoads(e, out gSlab, out gTop, out gKap, out q, out width);
            CPrestressedMemberCheck c = new CPrestressedMemberCheck();
            c.L = L; c.sectionAt = x => p; c.heightAt = x => hk; c.bFlange = bTop; c.hf = hf; c.bw = bw;
            c.fck = fck; c.fpk = ProjectGlobal.fpk > 0 ? ProjectGlobal.fpk : 1860; c.fyd = st.fyd;
            c.Aps1 = hk >= 400 ? CPrecastDesign.area06 : CPrecastDesign.area05;
            c.perRow = Math.Max(2, (int)Math.Floor((bBottom - 60) / 50) + 1);
            c.gZati = CDesignCommon.unitWeight() * p.Area + gSlab; c.gTopping = gTop; c.gKaplama = gKap; c.q = q;
            pass = og ? c.designStrands(2, c.perRow * 5) : c.designReinforced();

            double sag, hog, Vf;
            envelope(e, out sag, out hog, out Vf);
            double Md = Math.Max(c.critical.Md, sag / 1000);
            double pd = 1.4 * (c.gZati + c.gTopping + c.gKaplama) + 1.6 * q;
            double Vd = Math.Max(pd * L / 2, Vf);
            if (c.critical.Mr < Md) { pass = false; c.reason = "Mr < Md (frame)"; }

            object rec = tt != null ? (object)new Element_TTKiriş() : lk != null ? (object)new Element_LKiriş() : ik != null ? (object)new Element_IKiris() : new Element_Dikdortgen();
            set(rec, "name", e.Label); set(rec, "sec", o); set(rec, "L", L); set(rec, "Lhes", L / 1000); set(rec, "hk", hk);
            set(rec, "isOngermeli", og); set(rec, "ogtype", og ? (c.Aps1 == CPrecastDesign.area06 ? CPrecastDesign.strand06 : CPrecastDesign.strand05) : "");
            set(rec, "numPSAlt", c.numPS); set(rec, "numPSUst", c.numPSUst); set(rec, "Aps", (c.numPS + c.numPSUst) * c.Aps1); set(rec, "Pi", c.Pi / 1000); set(rec, "Xo", c.critical.XO);
            set(rec, "g", c.gZati + c.gTopping + c.gKaplama); set(rec, "q", q); set(rec, "pd", pd);
            set(rec, "gzati", CDesignCommon.unitWeight() * p.Area); set(rec, "gkaplama", gKap);
            set(rec, "Mr", c.critical.Mr); set(rec, "Md", Md);
            int dia, num;
            CDesignCommon.bars(Math.Max(c.Ast, 2 * CDesignCommon.barArea(12)), bBottom, CDesignCommon.beamBars, out dia, out num);
            set(rec, "Ast", num * CDesignCommon.barArea(dia)); set(rec, "diaAst", dia); set(rec, "diaAstNum", num);
            set(rec, "diaAstA", 12); set(rec, "diaAstNumA", 2);
            Etriye etr = CDesignCommon.stirrups(bw, hk - 50, Vd - pd * (hk - 50), Vd / 2, fck, CElemanSteelClasses.kirisEtriyeClass, 8);
            if (etr.Sk < 0) { pass = false; c.reason = "shear"; }
            set(rec, "etr", etr); set(rec, "etr1", etr); set(rec, "etrÇap", etr.dia); set(rec, "Sk", etr.Sk); set(rec, "So", etr.So);
            addInfos(rec, c);
            set(rec, "zatiSehim", c.selfDeflection()); set(rec, "öngermeSehim", og ? c.camber() : 0);
            set(rec, "sbElastomer", CDesignCommon.bearing(og, L, c.gZati * L / 2, (c.gZati + c.gTopping + c.gKaplama + q) * L / 2, bBottom));

            // nib of a dapped end: half the depth, shear span 150 mm
            if (tt != null || lk != null)
            {
                ShearEndDesign se = new ShearEndDesign();
                se.performİnceltilmişUç(bw, hk / 2, 150, hk, hk / 2, Vd, fck, st.fyk, Vd, 0.2 * Vd);
                set(rec, "Ase", se.TensionSteelArea); set(rec, "Ash", se.StirrupArea); set(rec, "Al", se.HorizontalSteelArea); set(rec, "diaAl", se.HorizontalBarDiameter);
                set(rec, "etrAse", new Etriye { Ast = se.TensionSteelArea, dia = (int)se.TensionBarDiameter, Sk = etr.Sk, report = se.report });
                set(rec, "etrAsh", new Etriye { Asw = se.StirrupArea, dia = (int)se.StirrupDiameter });
                set(rec, "needOzelDonatı", new ShearEndDesign().needOzelDonatı(bw, hk, L, Vd, 0.2 * Vd, fck, st.fyk, c.supportLength));
            }

            double gServ = c.gZati + c.gTopping + c.gKaplama;
            StringBuilder sb = new StringBuilder();
            double As = og ? (c.numPS + c.numPSUst) * c.Aps1 : num * CDesignCommon.barArea(dia);
            double Ec = ProjectGlobal.getEc(fck);
            if (!rigid)
            {
                if (tt != null && og) new CTTKirisSehimOG { sec = tt, Lhes = L, DeadLoad = gServ, LiveLoad = q, ConcreteStrength = fck, SteelArea = As, ConcreteModulus = Ec, PrestressForce = c.Pe, Report = sb }.performSehim();
                else if (tt != null) new CTTKirisSehimBT { sec = tt, Lhes = L, DeadLoad = gServ, LiveLoad = q, ConcreteStrength = fck, SteelArea = As, ConcreteModulus = Ec, Report = sb }.performSehim();
                else if (lk != null && og) new CLKirisSehimOG { sec = lk, Lhes = L, DeadLoad = gServ, LiveLoad = q, ConcreteStrength = fck, SteelArea = As, ConcreteModulus = Ec, PrestressForce = c.Pe, Report = sb }.performSehim();
                else if (lk != null) new CLKirisSehimBT { sec = lk, Lhes = L, DeadLoad = gServ, LiveLoad = q, ConcreteStrength = fck, SteelArea = As, ElasticModulus = Ec, Report = sb }.performSehim();
                else if (ik != null) new CSehimIKirisOG { sec = ik, Lhes = L, DeadLoad = gServ, LiveLoad = q, ConcreteStrength = fck, SteelArea = As, ElasticModulus = Ec, PrestressForce = og ? c.Pe : 0, Report = sb }.performSehim();
                else if (og) new CSehimDikdortgenOG { sec = dk, Lhes = L, DeadLoad = gServ, LiveLoad = q, ConcreteStrength = fck, SteelArea = As, ConcreteModulus = Ec, PrestressForce = c.Pe, Report = sb }.performSehim();
                else new CSehimDikdortgenBT { sec = dk, Lhes = L, DeadLoad = gServ, LiveLoad = q, ConcreteStrength = fck, TensileSteelArea = As, ElasticModulus = Ec, Report = sb }.performSehim();
            }
            else
            {
                // erection: the precast section under its weight, the slab units and the wet topping
                double gM = c.gZati + c.gTopping;
                double MdM = 1.4 * gM * L * L / 8;
                double AsM = CDesignCommon.steelFor(MdM, bw, hk - 50, fck, st.fyd);
                // G2 stage: the composite section under the frame's moments (at least w·L²/10 of the finish and live load)
                double hC = hk + CDesignCommon.toppingMm() + ProjectGlobal.getFloorHeightTBDIKiriş(e);
                double MdR = Math.Max(sag * 1000, (1.4 * gKap + 1.6 * q) * L * L / 10);
                double AsR = CDesignCommon.steelFor(MdR, bw + 6 * CDesignCommon.toppingMm(), hC - 50, fck, st.fyd);
                set(rec, "gMontaj", gM); set(rec, "gServis", gKap * 1000); set(rec, "Mdymontaj", MdM); set(rec, "Mdyrigid", MdR);
                set(rec, "Asmontaj", AsM); set(rec, "Asrigid", AsR);
                double AsT = og ? AsR : AsM + AsR;
                CDesignCommon.bars(AsT, bBottom, CDesignCommon.beamBars, out dia, out num);
                set(rec, "Ast", num * CDesignCommon.barArea(dia)); set(rec, "diaAst", dia); set(rec, "diaAstNum", num);
                endBars(rec, e, hC, bw, fck);
                if (tt != null) new CTTKirisSehimOGRijit { sec = tt, Lhes = L, DeadLoad = gServ, LiveLoad = q, ConcreteStrength = fck, SteelArea = As, ElasticModulus = Ec, PrestressForce = og ? c.Pe : 0, ReportBuilder = sb }.performSehim();
                else if (lk != null) new CLKirisSehimOGRijit { sec = lk, Lhes = L, DeadLoad = gServ, LiveLoad = q, ConcreteStrength = fck, SteelArea = As, ConcreteModulus = Ec, PrestressForce = og ? c.Pe : 0, Report = sb }.performSehim();
                else if (ik != null) new CSehimIKirisOGRijit { sec = ik, Lhes = L, DeadLoad = gServ, LiveLoad = q, ConcreteStrength = fck, SteelArea = As, ConcreteModulus = Ec, PrestressForce = og ? c.Pe : 0, Report = sb }.performSehim();
                else new CSehimDikdortgenBT { sec = dk, Lhes = L, DeadLoad = gServ, LiveLoad = q, ConcreteStrength = fck, TensileSteelArea = As, ElasticModulus = Ec, Report = sb }.performSehim();
            }
            set(rec, "sbSehim", sb);
            if (crane) set(rec, "crane", new CCrane());
            if (!pass)
            {
                List<string> err = get(rec, "errorMessages") as List<string>;
                if (err != null) err.Add(c.reason);
                CDesignCommon.note(e.Label + ": " + c.reason);
            }
            return rec;
        }

        /// <summary>
        /// Support bars of a rigidly connected beam at both ends from its end-moment envelopes
        /// (about global Y for a beam along X, about X for one along Y): top bars for the hogging
        /// moment, bottom bars for the sagging moment but at least half the top bars and
        /// 0.8·fctd/fyd·b·d (TS500), lever arm 0.89·d.
        /// </summary>
        internal static void endBars(object rec, FrameElement2Node e, double h, double b, double fck)
        {
            bool ax = CDesignCommon.alongX(e);
            foreach (bool start in new[] { true, false })
            {
                double hogM = ax ? CRijitKirisMy.getMaximumCekmeUstte(e, start) : CRijitKirisMx.getMaximumCekmeUstte(e, start);
                double sagM = ax ? CRijitKirisMy.getMaximumCekmeAltta(e, start) : CRijitKirisMx.getMaximumCekmeAltta(e, start);
                barsAt(rec, start, hogM, sagM, h, b, fck);
            }
        }

        /// <summary>
        /// Support bars at one end (start: Sol, else Sağ) for a hogging and a sagging moment (N·m):
        /// top bars for the hogging one, bottom bars for the sagging one but at least half the top
        /// bars and 0.8·fctd/fyd·b·d (TS500); lever arm 0.89·d, d = h − 35, fyd = 365.
        /// </summary>
        internal static void barsAt(object rec, bool start, double hogM, double sagM, double h, double b, double fck)
        {
            double d = h - 35, fyd = 365;
            double Asmin = 0.8 * ProjectGlobal.getfctd(fck) / fyd * b * d;
            string s = start ? "Sol" : "Sag";
            CRebar r = new CRebar();
            double AsTop = hogM * 1000 / (fyd * 0.89 * d);
            if (r.processKirişMesnet(AsTop, b) > 0) { set(rec, "diaAs_" + s + "Ust", r.dia); set(rec, "numAs_" + s + "Ust", r.number); }
            double AsBot = Math.Max(sagM * 1000 / (fyd * 0.89 * d), Math.Max(0.5 * r.area, Asmin));
            if (r.processKirişMesnetAlt(AsBot, b) > 0) { set(rec, "diaAs_" + s + "Alt", r.dia); set(rec, "numAs_" + s + "Alt", r.number); }
        }

        static Hashtable tableFor(object rec, Cls_Metraj m)
        {
            if (rec is Element_TTKiriş) return m.ttkirişler;
            if (rec is Element_LKiriş) return m.lkirişler;
            if (rec is Element_IKiris) return m.ikirişler;
            return m.dkirişlerBDD;
        }

        /// <summary>True when a design of the run (the rigid one, runG2) holds a record for the beam.</summary>
        static bool designed(string label, Cls_Metraj m)
        {
            return m.ttkirişler[label] != null || m.lkirişler[label] != null || m.ikirişler[label] != null || m.dkirişlerBDD[label] != null;
        }

        /// <summary>Designs the frame beams whose section is a T, pinned or rigid, along X, Y or both (null), into their take-off tables.</summary>
        static int designAll<T>(bool rigid, bool? alongXAxis, bool onlyCrane, bool skipCrane, Func<FrameElement2Node, bool> filter) where T : class
        {
            Cls_Metraj m = CDesignCommon.metraj();
            HashSet<string> skip = canopy();
            int r = 0;
            foreach (FrameElement2Node e in CDesignCommon.framesOf<T>())
            {
                if (skip.Contains(e.Label) || ProjectGlobal.getMeshedMemberOf(e) != null || !CDesignCommon.isHorizontal(e)) continue;
                if (alongXAxis.HasValue && CDesignCommon.alongX(e) != alongXAxis.Value) continue;
                if (filter != null && !filter(e)) continue;
                if (!rigid && ProjectGlobal.hasRigidJoint(e) && designed(e.Label, m)) continue;
                bool crane = isCraneBeam(e);
                if ((onlyCrane && !crane) || (skipCrane && crane)) continue;
                bool pass;
                object rec = designPrecastBeam(e, rigid, crane, out pass);
                if (rec == null) continue;
                tableFor(rec, m)[e.Label] = rec;
                if (rec is Element_Dikdortgen) m.dkirişler[e.Label] = rec;
                if (!pass) r = -1;
            }
            return r;
        }

        /// <summary>True when a bay of hollow-core planks lies beside the beam.</summary>
        static bool carriesBD(FrameElement2Node e)
        {
            Cls_Floor a, b; double sa, sb;
            CDesignCommon.baysBeside(e, out a, out sa, out b, out sb);
            return (a != null && a.isBD) || (b != null && b.isBD);
        }

        /// <summary>Inverted-T beams of the pinned frame → ttkirişler.</summary>
        public static int designTersTKirişlerMafsallı() { return designAll<Cls_TTKirisSection>(false, null, false, false, null); }

        /// <summary>L beams of the pinned frame → lkirişler.</summary>
        public static int designLKirişlerMafsallı() { return designAll<Cls_LKirisSection>(false, null, false, false, null); }

        /// <summary>I beams carrying slabs (no crane) and rectangular beams carrying hollow-core planks, pinned → ikirişler, dkirişlerBDD.</summary>
        public static int designBDKirişlerMafsallı()
        {
            int a = designAll<CIKiris>(false, null, false, true, null);
            int b = designAll<CDikdortgenKiris>(false, null, false, false, carriesBD);
            return Math.Min(a, b);
        }

        /// <summary>
        /// Crane-runway I beams (on a crane bay's edge): the precast check, and the crane
        /// combinations of the solved model (ProjectGlobal.VincListCombinations) for Md → ikirişler.
        /// </summary>
        public static int designVincIKirişler()
        {
            int r = designAll<CIKiris>(false, null, true, false, null);
            if (ProjectGlobal.VincListCombinations == null) return r;
            Cls_Metraj m = CDesignCommon.metraj();
            foreach (FrameElement2Node e in CDesignCommon.framesOf<CIKiris>())
            {
                Element_IKiris ik = m.ikirişler[e.Label] as Element_IKiris;
                if (ik == null || ik.crane == null) continue;
                double L = e.GetElementLength();
                foreach (LoadCombination c in ProjectGlobal.VincListCombinations)
                {
                    if (!CDesignCommon.readable(c)) continue;
                    for (int i = 1; i < 10; i++)
                        ik.Md = Math.Max(ik.Md, -CDesignCommon.bending(e, L * i / 10, c) / 1000);
                }
                if (ik.Md > ik.Mr)
                {
                    ik.errorMessages.Add("Mr < Md (crane)");
                    CDesignCommon.note(e.Label + ": Mr < Md (crane)");
                    r = -1;
                }
            }
            return r;
        }

        /// <summary>TT and L beams carrying TT slabs in a rigid frame, along X (true) or Y: erection, G2 stage and end bars.</summary>
        public static int designTTPLAKKirişlerRigid(bool alongXAxis)
        {
            return Math.Min(designAll<Cls_TTKirisSection>(true, alongXAxis, false, false, null), designAll<Cls_LKirisSection>(true, alongXAxis, false, false, null));
        }

        /// <summary>I beams (and rectangular beams carrying hollow-core planks) in a rigid frame, along X (true) or Y.</summary>
        public static int designBDKirişlerRigid(bool alongXAxis)
        {
            return Math.Min(designAll<CIKiris>(true, alongXAxis, false, false, null), designAll<CDikdortgenKiris>(true, alongXAxis, false, false, carriesBD));
        }

        //------------------------------------------------------------------ cast-in-place beams
        /// <summary>
        /// A cast-in-place rectangular beam b × h (mm) from the solved model: span bottom bars
        /// for max(frame sagging, w·L²/8 pinned or /10 rigid), support top bars for
        /// max(frame hogging, w·L²/12 rigid), TBDY capacity shear Ve = Vdyn + 1.4·(Mri + Mrj)/ln
        /// for rigid ends, stirrups with the TBDY confinement spacing near the supports and the
        /// deflection; into dkirişler[label].
        /// </summary>
        public static Element_Dikdortgen designCastBeam(FrameElement2Node e, CDikdortgenKiris sec)
        {
            double fck = CDesignCommon.concrete(ProjectGlobal.CKirişSınıfı, 30);
            CSteelMaterial st = CElemanSteelClasses.kirisBoyunaClass;
            double L = e.GetElementLength() * 1000, b = sec.b, h = sec.h + sec.hdoseme, d = h - 40;
            bool hinged = e.HingedAtStart || e.HingedAtEnd;
            double gS, gT, gK, q, w;
            CDesignCommon.slabLoads(e, out gS, out gT, out gK, out q, out w);
            double g = CDesignCommon.unitWeight() * sec.b * sec.h + gS + gT + gK;
            double pd = 1.4 * g + 1.6 * q;
            double sag, hog, Vf;
            envelope(e, out sag, out hog, out Vf);
            double Mpos = Math.Max(sag * 1000, pd * L * L / (hinged ? 8 : 10));
            double Mneg = Math.Max(hog * 1000, hinged ? 0 : pd * L * L / 12);
            double AsB = CDesignCommon.steelFor(Mpos, b, d, fck, st.fyd), AsT = Mneg > 0 ? CDesignCommon.steelFor(Mneg, b, d, fck, st.fyd) : 0;
            Element_Dikdortgen r = new Element_Dikdortgen();
            r.name = e.Label; r.sec = sec; r.L = L; r.Lhes = L / 1000; r.g = g; r.q = q; r.gServis = g * 1000; r.gMontaj = g;
            r.isOngermeli = false; r.ogtype = "";
            int dia, num;
            CDesignCommon.bars(AsB, b, CDesignCommon.beamBars, out dia, out num);
            r.diaAst = dia; r.diaAstNum = num; r.Ast = num * CDesignCommon.barArea(dia);
            CDesignCommon.bars(Math.Max(AsT, 2 * CDesignCommon.barArea(12)), b, CDesignCommon.beamBars, out dia, out num);
            r.diaAstA = dia; r.diaAstNumA = num; r.AstDikdortgen = num * CDesignCommon.barArea(dia);
            r.Md = Mpos / 1e6; r.Mr = CDesignCommon.capacity(r.Ast, b, d, fck, st.fyd) / 1e6;
            r.Mdyrigid = Mneg; r.Asrigid = AsT; r.Mdymontaj = Mpos; r.Asmontaj = AsB;
            if (!hinged) endBars(r, e, h, b, fck);
            double Mri = CDesignCommon.capacity(Math.Max(r.numAs_SolUst * CDesignCommon.barArea(r.diaAs_SolUst), r.AstDikdortgen), b, d, fck, st.fyk);
            double Mrj = CDesignCommon.capacity(Math.Max(r.numAs_SagUst * CDesignCommon.barArea(r.diaAs_SagUst), r.AstDikdortgen), b, d, fck, st.fyk);
            double Ve = Math.Max(Math.Max(Vf, pd * L / 2), hinged ? 0 : pd * L / 2 + 1.4 * (Mri + Mrj) / L);
            r.etr = CDesignCommon.stirrups(b, d, Ve, Math.Max(Vf, pd * L / 2) / 2, fck, CElemanSteelClasses.kirisEtriyeClass, 8);
            if (r.etr.Sk > 0) r.etr.Sk = Math.Min(r.etr.Sk, Math.Floor(Math.Min(h / 4, Math.Min(8 * r.diaAst, 150)) / 10) * 10);
            r.etrÇap = r.etr.dia; r.Sk = r.etr.Sk; r.So = r.etr.So; r.sarilma = 2 * h;
            r.sbSehim = new StringBuilder();
            new CTaliKirisSehim { sec = sec, Lhes = L, g = g, q = q, fck = fck, As = r.Ast, Ec = ProjectGlobal.getEc(fck), sb = r.sbSehim }.performSehim();
            if (r.Mr < r.Md || r.etr.Sk < 0)
            {
                string why = r.etr.Sk < 0 ? "shear" : "Mr < Md";
                r.errorMessages.Add(why);
                CDesignCommon.note(e.Label + ": " + why);
            }
            CDesignCommon.metraj().dkirişler[e.Label] = r;
            return r;
        }

        /// <summary>The independent rectangular beams (a CDikdortgenKiris section, not a canopy beam, no hollow-core planks beside it), pinned frame.</summary>
        public static int designBagımsızElemanKirisMafsallı()
        {
            HashSet<string> skip = canopy();
            int res = 0;
            foreach (FrameElement2Node e in CDesignCommon.framesOf<CDikdortgenKiris>())
            {
                if (skip.Contains(e.Label) || ProjectGlobal.getMeshedMemberOf(e) != null || !CDesignCommon.isHorizontal(e) || carriesBD(e)) continue;
                Element_Dikdortgen r = designCastBeam(e, CDesignCommon.section<CDikdortgenKiris>(e.Label));
                if (r.errorMessages.Count > 0) res = -1;
            }
            return res;
        }

        /// <summary>
        /// The stiffness (secondary) beams the slab bays are modelled with (a TT slab or hollow-core
        /// section stored for the element), ProjectGlobal.rijitlikKirisiWidth × Height cm.
        /// </summary>
        public static int designRijitlikKirisleriMafsallı()
        {
            int res = 0;
            CDikdortgenKiris sec = new CDikdortgenKiris { name = ProjectGlobal.rijitlikKirisiWidth + "x" + ProjectGlobal.rijitlikKirisiHeight, b = ProjectGlobal.rijitlikKirisiWidth * 10, h = ProjectGlobal.rijitlikKirisiHeight * 10 };
            if (sec.b <= 0 || sec.h <= 0) return 0;
            foreach (FrameElement2Node e in CDesignCommon.frames())
            {
                object s = ProjectGlobal.hashElementSections != null ? ProjectGlobal.hashElementSections[e.Label] : null;
                if (!(s is Cls_BDosemeSection || s is Cls_TTPlakSection) || !CDesignCommon.isHorizontal(e)) continue;
                Element_Dikdortgen r = designCastBeam(e, sec);
                if (r.errorMessages.Count > 0) res = -1;
            }
            return res;
        }

        /// <summary>One rigid cast-in-place beam by its label (its rectangular section, or the stiffness-beam size).</summary>
        public static int designBagımsızElemanKirisRigid(string label)
        {
            FrameElement2Node e = null;
            foreach (FrameElement2Node f in CDesignCommon.frames())
                if (f.Label == label) { e = f; break; }
            if (e == null) return -1;
            CDikdortgenKiris sec = CDesignCommon.section<CDikdortgenKiris>(label)
                ?? new CDikdortgenKiris { name = label, b = Math.Max(ProjectGlobal.rijitlikKirisiWidth * 10, 250), h = Math.Max(ProjectGlobal.rijitlikKirisiHeight * 10, 400) };
            return designCastBeam(e, sec).errorMessages.Count > 0 ? -1 : 0;
        }
    }
}
