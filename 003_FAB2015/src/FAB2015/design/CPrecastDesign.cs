using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using BriefFiniteElementNet;
using FAB2015.kesme;
using FAB2015.sections;
using FAB2015.sehim;
using ProjectAnalysis.materials;
using ProjectAnalysis.mesh;

namespace FAB2015.design
{
    /// <summary>
    /// The precast members every analysis designs before the frame: roof girders (trusses),
    /// purlins, gutters, canopy beams, double-tee and hollow-core slabs. Each walks its members
    /// on ProjectGlobal, takes section, span, loads (N/m² of the project over the member's
    /// tributary width) and concrete class, runs the shared <see cref="CPrestressedMemberCheck"/>
    /// and fills its record in ProjectGlobal.projeMetraj. Their load parts (g…, q in kN/m) are
    /// what the frame then carries. Both windows call these.
    /// </summary>
    public static class CPrecastDesign
    {
        /// <summary>Strand types, as the quantity tables match them (area of one strand in mm²).</summary>
        public const string strand06 = "STRAND 1570-1860/15.3MM-7TELLİ ÇELİK", strand05 = "7/8-ÇELİK-T1570-T2060-Y/PS-12.9";
        public const double area06 = 140, area05 = 99, area0375 = 55;

        /// <summary>Hollow-core plank designs by key (section name and span), Element_BD.</summary>
        public static Hashtable bdDosemeler = new Hashtable();
        /// <summary>Purlin station checks by the purlin key (span·1000), List&lt;DesignAsıkInfo&gt;.</summary>
        public static Hashtable asikDesignInfo = new Hashtable();
        /// <summary>Purlin deflection reports by the purlin key.</summary>
        public static Hashtable asikSehim = new Hashtable();
        /// <summary>Dowel reports of the canopy beams by label (StringBuilder; null for a rigid connection or before any earthquake result).</summary>
        public static Hashtable pimRaporlari = new Hashtable();
        /// <summary>The connection of the canopy beams of the last design: rigid (no dowels) or pinned.</summary>
        static bool lastRigid;

        /// <summary>A member between two nodes: its label and ends (m).</summary>
        class Member
        {
            public string label;
            public Node s, e;
            public double length { get { return (e.Location - s.Location).Length; } }
        }

        static double fpk()
        {
            return ProjectGlobal.fpk > 0 ? ProjectGlobal.fpk : 1860;
        }

        static List<Member> members(IEnumerable<CMeshedMember> list, Func<string, bool> hasSection)
        {
            List<Member> r = new List<Member>();
            HashSet<string> seen = new HashSet<string>();
            if (list != null)
                foreach (CMeshedMember m in list)
                    if (m != null && seen.Add(m.Label)) r.Add(new Member { label = m.Label, s = m.StartNode, e = m.EndNode });
            foreach (FrameElement2Node f in CDesignCommon.frames())
                if (!seen.Contains(f.Label) && hasSection(f.Label) && CDesignCommon.isHorizontal(f) && ProjectGlobal.getMeshedMemberOf(f) == null && seen.Add(f.Label))
                    r.Add(new Member { label = f.Label, s = f.StartNode, e = f.EndNode });
            return r;
        }

        /// <summary>Roof line loads on a member of the given tributary width (m): cladding, installations and snow, N/mm.</summary>
        static void roofLoads(double width, out double gKaplama, out double gTesisat, out double q)
        {
            gKaplama = ProjectGlobal.catıKaplamaYükü * width / 1000.0;
            gTesisat = ProjectGlobal.catıTesisatYükü * width / 1000.0;
            q = ProjectGlobal.karYükü * width / 1000.0;
        }

        /// <summary>Weight of the purlins per roof area (N/m²): the first purlin of the catalogue at the purlin spacing.</summary>
        static double purlinWeight()
        {
            List<Cls_AsikSection> l = ProjectGlobal.projeAyarları != null ? ProjectGlobal.projeAyarları.listAşıkSection : null;
            if (l == null || l.Count == 0 || ProjectGlobal.aşıkAralıgı <= 0) return 0;
            return CDesignCommon.unitWeight() * 1e9 * l[0].calculateIx().Area / 1e6 / ProjectGlobal.aşıkAralıgı;
        }

        /// <summary>Dowel text and count of a member end pair: Vt = 2·max column shear (EX1/EY1), dowels of diameter dia with 1.4·φ²·√(fcd·fyd) each.</summary>
        static StringBuilder dowels(Node s, Node e, double dia, double fck, out int count)
        {
            StringBuilder sb = new StringBuilder();
            double V = 0;
            foreach (Node n in new[] { s, e })
            {
                FrameElement2Node col = ProjectGlobal.getColonByEndNode(n.Location.X, n.Location.Y, n.Location.Z);
                if (col == null) continue;
                foreach (LoadCombination c in new[] { ProjectGlobal.combEX1, ProjectGlobal.combEY1 })
                {
                    if (!CDesignCommon.readable(c)) continue;
                    Force f = col.TransformLocalToGlobal(col.GetInternalForceAt(col.GetElementLength(), c));
                    V = Math.Max(V, Math.Max(Math.Abs(f.Fx), Math.Abs(f.Fy)));
                }
            }
            double fcd = fck / 1.4, fyd = 365;
            double one = 1.4 * dia * dia * Math.Sqrt(fcd * fyd);
            count = Math.Max(2, (int)Math.Ceiling(2 * V / one));
            sb.AppendLine("Ve = " + CDesignCommon.f2(V / 1000) + " kN, Vt = 2·Ve = " + CDesignCommon.f2(2 * V / 1000) + " kN");
            sb.AppendLine("fcd = " + CDesignCommon.f2(fcd) + " MPa, fy = 365 MPa, Vr(Ø" + dia + ") = " + CDesignCommon.f2(one / 1000) + " kN");
            sb.AppendLine(count + "Ø" + dia);
            return sb;
        }

        /// <summary>Strand type text and area of one strand for a member depth (mm): 0.6" from 400 mm deep, else 0.5".</summary>
        static void strandFor(double h, out string type, out double area)
        {
            if (h >= 400) { type = strand06; area = area06; }
            else { type = strand05; area = area05; }
        }

        //------------------------------------------------------------------ trusses
        /// <summary>
        /// Designs every roof girder (ProjectGlobal.listMakas and frames with a
        /// Cls_MakasShapeSection): depth from the eaves hk to the ridge mahyaHeight, roof loads and
        /// purlins over its tributary width, self weight; prestressed when the project gives a
        /// prestressed girder class. Fills projeMetraj.makaslar[label] (Element_Makas). Returns −1
        /// when a girder has no section or fails, else 0. withReports: build the grids and texts
        /// (the combined pass).
        /// </summary>
        public static int designMakaslar(bool withReports)
        {
            Cls_Metraj mt = CDesignCommon.metraj();
            List<Member> list = members(ProjectGlobal.listMakas, l => CDesignCommon.section<Cls_MakasShapeSection>(l) != null);
            List<double> ys = list.Select(mm => mm.s.Location.Y).ToList();
            bool og = ProjectGlobal.CÖGMakasSınıfı > 0;
            double fck = og ? ProjectGlobal.CÖGMakasSınıfı : CDesignCommon.concrete(ProjectGlobal.CBTMakasSınıfı, 30);
            int result = 0;
            for (int i = 0; i < list.Count; i++)
            {
                Member mb = list[i];
                Cls_MakasShapeSection sec = CDesignCommon.section<Cls_MakasShapeSection>(mb.label);
                if (sec == null)
                {
                    CDesignCommon.note(mb.label + ": no section");
                    result = -1;
                    continue;
                }
                double L = mb.length * 1000;
                double side = sec.hk, ridge = Math.Max(sec.mahyaHeight, sec.hk);
                Func<double, double> h = x => side + (ridge - side) * Math.Min(x, L - x) / (L / 2);
                double trib = CDesignCommon.tributary(mb.s.Location.Y, ys);
                double gK, gT, q;
                roofLoads(trib, out gK, out gT, out q);
                double gA = purlinWeight() * trib / 1000.0;
                CPrestressedMemberCheck c = new CPrestressedMemberCheck();
                c.L = L; c.heightAt = h; c.sectionAt = x => sec.calculateIxMakas(sec.bw, h(x));
                c.bFlange = sec.b; c.hf = sec.hf; c.bw = sec.bw; c.fck = fck; c.fpk = fpk();
                c.gZati = CDesignCommon.unitWeight() * sec.calculateIxMakas(sec.bw, (side + ridge) / 2).Area;
                c.gKaplama = gK + gT + gA; c.q = q;
                c.fyd = CElemanSteelClasses.mksBoyunaClass.fyd;
                string type; double a1;
                strandFor(side, out type, out a1);
                c.Aps1 = a1; c.perRow = Math.Max(2, (int)Math.Floor((sec.bw - 60) / 50) + 1);
                bool pass = og ? c.designStrands(2, c.perRow * 6) : c.designReinforced();

                Element_Makas em = new Element_Makas();
                em.name = mb.label; em.ogname = mb.label; em.sec = sec; em.secOriginal = sec; em.makasIndex = i;
                em.L = mb.length; em.Lhes = mb.length; em.sideHeight = side / 1000; em.mahyaHeight = ridge / 1000; em.sideLength = mb.length / 2;
                em.betonSınıfı = fck; em.isÖngermeli = og; em.numPS = c.numPS + c.numPSUst; em.numPSPerRow = c.perRow; em.Aps = (c.numPS + c.numPSUst) * c.Aps1; em.tipÖngerme = og ? type : "";
                em.Pi = c.Pi / 1000; em.Pe = c.Pe / 1000; em.aşıkL = ProjectGlobal.aşıkAralıgı;
                em.gzati = c.gZati; em.gkaplama = gK; em.gtesisat = gT; em.gasik = gA; em.q = q;
                em.volume = c.gZati / CDesignCommon.unitWeight() * L / 1e9; em.kutle = em.volume * CDesignCommon.unitWeight() * 1e9 / ProjectGlobal.gAcc / 1000;
                em.Md = c.critical.Md; em.Mr = c.critical.Mr; em.Xo = c.critical.XO;
                int dia, num;
                CDesignCommon.bars(Math.Max(c.Ast, 2 * CDesignCommon.barArea(12)), sec.bw, CDesignCommon.beamBars, out dia, out num);
                em.diaAs = dia; em.numAs = num; em.areaAs = num * CDesignCommon.barArea(dia);
                em.diaAstA = 12; em.numAstA = 2; em.areaAsA = 2 * CDesignCommon.barArea(12);
                foreach (CPrestressStation s in c.stations)
                {
                    DesignMakasInfo info = s.copyTo<DesignMakasInfo>();
                    SectionProperties sp = c.sectionAt(s.x * 1000);
                    info.Ix_concrete = sp.MomentOfInertia;
                    info.Ix_transformed = sp.MomentOfInertia + (Ep / ProjectGlobal.getEc(fck) - 1) * (c.numPS + c.numPSUst) * c.Aps1 * s.e * s.e;
                    em.listInfo.Add(info);
                }
                double Vd = (1.4 * (c.gZati + c.gKaplama) + 1.6 * q) * L / 2;
                double d0 = side - 50;
                em.etr1 = CDesignCommon.stirrups(sec.bw, d0, Vd - (1.4 * (c.gZati + c.gKaplama) + 1.6 * q) * d0, Vd * 0.5, fck, CElemanSteelClasses.mksEtriyeClass, 8);
                em.etrÇap = em.etr1.dia; em.Sk = em.etr1.Sk; em.So = em.etr1.So; em.etrAralık = em.etr1.So;
                if (em.etr1.Sk < 0) { pass = false; c.reason = "shear"; }
                em.zatiSehim = c.selfDeflection(); em.öngermeSehim = og ? c.camber() : 0;
                if (!pass)
                {
                    em.errorMessages.Add(c.reason);
                    CDesignCommon.note(mb.label + ": " + c.reason);
                    result = -1;
                }
                if (withReports)
                {
                    c.grids(out em.dataGridView1, out em.dataGridView2);
                    em.sbInc = c.text();
                    em.sbSehim = new StringBuilder();
                    if (og)
                        new CMakasSehimOG { sec = sec, Lhes = L, DeadLoad = c.gZati + c.gKaplama, LiveLoad = q, ConcreteStrength = fck, SteelArea = em.Aps, ElasticModulus = ProjectGlobal.getEc(fck), PrestressForce = c.Pe, Report = em.sbSehim }.performSehim();
                    else
                        new CMakasSehimBT { sec = sec, Lhes = L, DeadLoad = c.gZati + c.gKaplama, LiveLoad = q, ConcreteStrength = fck, SteelArea = em.areaAs, ElasticModulus = ProjectGlobal.getEc(fck), Report = em.sbSehim }.performSehim();
                    double Vg = c.gZati * L / 2, Vs = (c.gZati + c.gKaplama + q) * L / 2;
                    em.sbElastomer = CDesignCommon.bearing(og, L, Vg, Vs, sec.bw);
                    em.fiPim = ProjectGlobal.fiPimMakas > 0 ? (int)ProjectGlobal.fiPimMakas : 25;
                    em.sbPim = dowels(mb.s, mb.e, em.fiPim, fck, out em.numFiPim);
                }
                mt.makaslar[mb.label] = em;
            }
            return result;
        }

        const double Ep = CPrestressedMemberCheck.Ep;

        //------------------------------------------------------------------ purlins
        /// <summary>
        /// Designs the purlins of every span between neighbouring girders or canopy beams (m,
        /// along Y): the first catalogue purlin that passes under the roof loads at the purlin
        /// spacing. Fills projeMetraj.aşıklar[span·1000] (Element_Aşık); −1 when no purlin of the
        /// catalogue carries a span.
        /// </summary>
        public static int designAşıklar()
        {
            Cls_Metraj mt = CDesignCommon.metraj();
            List<Cls_AsikSection> cat = ProjectGlobal.projeAyarları != null ? ProjectGlobal.projeAyarları.listAşıkSection : null;
            List<double> spans = purlinSpans();
            if (spans.Count == 0) return 0;
            if (cat == null || cat.Count == 0)
            {
                CDesignCommon.note("no purlin section");
                return -1;
            }
            bool og = ProjectGlobal.CÖGAşıkSınıfı > 0;
            double fck = og ? ProjectGlobal.CÖGAşıkSınıfı : CDesignCommon.concrete(ProjectGlobal.CBTAşıkSınıfı, 30);
            double spacing = ProjectGlobal.aşıkAralıgı > 0 ? ProjectGlobal.aşıkAralıgı : 1.0;
            int result = 0;
            foreach (double span in spans)
            {
                CPrestressedMemberCheck chosen = null;
                Cls_AsikSection sec = null;
                foreach (Cls_AsikSection s in cat)
                {
                    CPrestressedMemberCheck c = purlinCheck(s, span * 1000, spacing, fck, og);
                    bool pass = og ? c.designStrands(1, c.perRow * 3) : c.designReinforced();
                    chosen = c; sec = s;
                    if (pass) break;
                }
                double key = span * 1000;
                Element_Aşık ea = new Element_Aşık();
                ea.sec = sec;
                chosen.grids(out ea.dataGridView1, out ea.dataGridView2);
                List<DesignAsıkInfo> infos = new List<DesignAsıkInfo>();
                foreach (CPrestressStation s in chosen.stations) infos.Add(s.copyTo<DesignAsıkInfo>());
                asikDesignInfo[key] = infos;
                StringBuilder sb = new StringBuilder();
                if (og)
                    new CAsikSehimOG { sec = sec, Lhes = span * 1000, DeadLoad = chosen.gZati + chosen.gKaplama, LiveLoad = chosen.q, ConcreteStrength = fck, SteelArea = (chosen.numPS + chosen.numPSUst) * chosen.Aps1, ConcreteModulus = ProjectGlobal.getEc(fck), PrestressForce = chosen.Pe, Report = sb }.performSehim();
                else
                    new CAsikSehimBT { sec = sec, Lhes = span * 1000, DeadLoad = chosen.gZati + chosen.gKaplama, LiveLoad = chosen.q, ConcreteStrength = fck, SteelArea = chosen.Ast, ConcreteModulus = ProjectGlobal.getEc(fck), Report = sb }.performSehim();
                asikSehim[key] = sb;
                mt.aşıklar[key] = ea;
                if (!chosen.ok)
                {
                    CDesignCommon.note("purlin " + CDesignCommon.f2(span) + " m: " + chosen.reason);
                    result = -1;
                }
            }
            return result;
        }

        /// <summary>The check of one purlin section over a span (mm) at the purlin spacing (m).</summary>
        static CPrestressedMemberCheck purlinCheck(Cls_AsikSection s, double L, double spacing, double fck, bool og)
        {
            double gK, gT, q;
            roofLoads(spacing, out gK, out gT, out q);
            CPrestressedMemberCheck c = new CPrestressedMemberCheck();
            SectionProperties p = s.calculateIx();
            c.L = L; c.sectionAt = x => p; c.heightAt = x => s.hk;
            c.bFlange = s.b; c.hf = s.hf; c.bw = s.bw; c.fck = fck; c.fpk = fpk();
            c.gZati = CDesignCommon.unitWeight() * p.Area; c.gKaplama = gK + gT; c.q = q;
            c.fyd = CElemanSteelClasses.askBoyunaClass.fyd;
            c.Aps1 = s.hk >= 300 ? area05 : area0375;
            c.perRow = Math.Max(1, (int)Math.Floor((s.bw - 60) / 50) + 1);
            c.cover = 40;
            return c;
        }

        /// <summary>Distinct spans (m) between neighbouring girders / canopy beams that overlap along X.</summary>
        public static List<double> purlinSpans()
        {
            List<Member> all = members(ProjectGlobal.listMakas, l => CDesignCommon.section<Cls_MakasShapeSection>(l) != null);
            List<Member> canopy = members(ProjectGlobal.listIKiris.Cast<CMeshedMember>().Concat(ProjectGlobal.listDikdortgentKiris).Concat(ProjectGlobal.listKopruKiris), l => false);
            List<double> r = new List<double>();
            foreach (List<Member> group in new[] { all, canopy })
                foreach (Member a in group)
                {
                    double ax1 = Math.Min(a.s.Location.X, a.e.Location.X), ax2 = Math.Max(a.s.Location.X, a.e.Location.X);
                    double best = double.MaxValue;
                    foreach (Member b in group)
                    {
                        double d = b.s.Location.Y - a.s.Location.Y;
                        if (d <= 1e-3) continue;
                        double bx1 = Math.Min(b.s.Location.X, b.e.Location.X), bx2 = Math.Max(b.s.Location.X, b.e.Location.X);
                        if (bx2 <= ax1 + 1e-3 || bx1 >= ax2 - 1e-3) continue;
                        best = Math.Min(best, d);
                    }
                    if (best < double.MaxValue && !r.Contains(ProjectGlobal.Trc(best, 3))) r.Add(ProjectGlobal.Trc(best, 3));
                }
            r.Sort();
            return r;
        }

        //------------------------------------------------------------------ gutters
        /// <summary>
        /// Designs every gutter (frames whose section is a Cls_OlukSection, COlukSection2 or
        /// CSacakSection): self weight, the water of a full gutter, snow over its width;
        /// stirrups by COlukKesmeHesabı. Fills projeMetraj.oluklar[label] (Element_Oluk).
        /// </summary>
        public static int designOluklar()
        {
            Cls_Metraj mt = CDesignCommon.metraj();
            bool og = ProjectGlobal.COGOlukSınıfı > 0;
            double fck = og ? ProjectGlobal.COGOlukSınıfı : CDesignCommon.concrete(ProjectGlobal.COlukSınıfı, 30);
            int result = 0;
            foreach (FrameElement2Node f in CDesignCommon.frames())
            {
                object o = ProjectGlobal.hashElementSections != null ? ProjectGlobal.hashElementSections[f.Label] : null;
                Cls_OlukSection os = o as Cls_OlukSection;
                COlukSection2 os2 = o as COlukSection2;
                CSacakSection ss = o as CSacakSection;
                if (os == null && os2 == null && ss == null) continue;
                double L = f.GetElementLength() * 1000;
                SectionProperties p; double hk, web, width, inner;
                if (os != null) { p = os.getIx(); hk = os.hk; web = 2 * os.bw; width = os.bottomWidth; inner = Math.Max(0, os.bottomWidth - 2 * os.bw) * Math.Max(0, os.hk - os.bw); }
                else if (ss != null) { p = ss.getIx(); hk = ss.hk; web = 2 * ss.bw; width = ss.b2; inner = Math.Max(0, ss.b2 - 2 * ss.bw) * Math.Max(0, Math.Min(ss.h1, ss.h2) - ss.h3); }
                else { p = SectionInertia.ofRectangles(os2.hk, 2 * os2.topSideWidth, os2.hk, 0); hk = os2.hk; web = 2 * os2.topSideWidth; width = 2 * os2.topSideWidth; inner = 0; }
                CPrestressedMemberCheck c = new CPrestressedMemberCheck();
                c.L = L; c.sectionAt = x => p; c.heightAt = x => hk; c.bFlange = web; c.hf = 0; c.bw = web;
                c.fck = fck; c.fpk = fpk(); c.Aps1 = area05; c.perRow = 2; c.cover = 40;
                c.gZati = CDesignCommon.unitWeight() * p.Area;
                c.gKaplama = ProjectGlobal.catıKaplamaYükü * width / 1e6;
                c.q = 1e-5 * inner + ProjectGlobal.karYükü * width / 1e6;
                c.fyd = CElemanSteelClasses.olukBoyunaClass.fyd;
                bool pass = og ? c.designStrands(2, 12) : c.designReinforced();

                Element_Oluk eo = new Element_Oluk();
                eo.name = f.Label; eo.sec = os; eo.sec2 = os2; eo.sacakSec = ss; eo.isOngermeli = og;
                eo.numPSAlt = c.numPS; eo.numPSUst = c.numPSUst; eo.Lhes = L / 1000; eo.L = L / 1000;
                eo.g = c.gZati + c.gKaplama; eo.q = c.q; eo.pd = 1.4 * eo.g + 1.6 * eo.q;
                eo.Aps = (c.numPS + c.numPSUst) * c.Aps1 / 100; eo.Pi = c.Pi / 1000; eo.Xo = c.critical.XO; eo.ogtype = og ? strand05 : "";
                int dia, num;
                CDesignCommon.bars(Math.Max(c.Ast, 2 * CDesignCommon.barArea(10)), web, new[] { 10, 12, 14, 16, 18, 20 }, out dia, out num);
                eo.diaAs = dia; eo.numAs = num; eo.Ast = num * CDesignCommon.barArea(dia) / 100; eo.diaAsA = 8; eo.numAsA = 2;
                eo.Mr = c.critical.Mr; eo.Md = c.critical.Md;
                foreach (CPrestressStation s in c.stations) eo.listInfo.Add(s.copyTo<DesignInfo_Oluk>());
                if (os != null) eo.etr = new COlukKesmeHesabı().getEtriye(os, L, eo.pd, c.supportLength, dia, fck);
                else if (os2 != null) eo.etr = new COlukKesmeHesabı().getEtriye2(os2, L, eo.pd, c.supportLength, dia, fck);
                else eo.etr = CDesignCommon.stirrups(web, hk - 35, eo.pd * (L / 2 - c.supportLength / 2 - hk), eo.pd * L / 4, fck, CElemanSteelClasses.olukEtriyeClass, 6);
                eo.etrÇap = eo.etr.dia; eo.Sk = eo.etr.Sk; eo.So = eo.etr.So;
                if (eo.etr.Sk < 0) { pass = false; c.reason = "shear"; }
                eo.zatiSehim = c.selfDeflection() / 1000; eo.öngermeSehim = og ? c.camber() / 1000 : 0;
                c.grids(out eo.dataGridView1, out eo.dataGridView2);
                eo.sbSehim = new StringBuilder();
                if (ss != null)
                    new CSacakSehimBT { sec = ss, Lhes = L, DeadLoad = eo.g, LiveLoad = eo.q, ConcreteStrength = fck, TensileSteelArea = eo.Ast * 100 + (c.numPS + c.numPSUst) * c.Aps1, ElasticModulus = ProjectGlobal.getEc(fck), Report = eo.sbSehim }.performSehim();
                else if (os != null && og)
                    new COlukSehimOG { sec = os, Lhes = L, DeadLoad = eo.g, LiveLoad = eo.q, fck = fck, SteelArea = (c.numPS + c.numPSUst) * c.Aps1, ConcreteModulus = ProjectGlobal.getEc(fck), PrestressForce = c.Pe, Report = eo.sbSehim }.performSehim();
                else if (os != null)
                    new COlukSehimBT { sec = os, Lhes = L, DeadLoad = eo.g, LiveLoad = eo.q, fck = fck, SteelArea = eo.Ast * 100, ConcreteModulus = ProjectGlobal.getEc(fck), Report = eo.sbSehim }.performSehim();
                eo.sbElastomer = CDesignCommon.bearing(og, L, c.gZati * L / 2, (eo.g + eo.q) * L / 2, web);
                if (!pass)
                {
                    eo.errorMessages.Add(c.reason);
                    CDesignCommon.note(f.Label + ": " + c.reason);
                    result = -1;
                }
                mt.oluklar[f.Label] = eo;
            }
            return result;
        }

        //------------------------------------------------------------------ slabs
        /// <summary>
        /// Span (m) of the slab units of a bay: the depth between the two edges that carry beams
        /// (edges along X carry them: the units span along Y), along Y when neither pair does.
        /// </summary>
        public static double slabSpan(Cls_Floor f)
        {
            double x1, x2, y1, y2, z;
            CDesignCommon.extent(f, out x1, out x2, out y1, out y2, out z);
            bool xEdges = false, yEdges = false;
            foreach (FrameElement2Node e in CDesignCommon.frames())
            {
                if (!CDesignCommon.isHorizontal(e) || ProjectGlobal.Trc(e.StartNode.Location.Z, 3) != ProjectGlobal.Trc(z, 3)) continue;
                double mx = (e.StartNode.Location.X + e.EndNode.Location.X) / 2, my = (e.StartNode.Location.Y + e.EndNode.Location.Y) / 2;
                if (CDesignCommon.alongX(e) && mx > x1 && mx < x2 && (ProjectGlobal.Trc(my, 3) == ProjectGlobal.Trc(y1, 3) || ProjectGlobal.Trc(my, 3) == ProjectGlobal.Trc(y2, 3))) xEdges = true;
                if (!CDesignCommon.alongX(e) && my > y1 && my < y2 && (ProjectGlobal.Trc(mx, 3) == ProjectGlobal.Trc(x1, 3) || ProjectGlobal.Trc(mx, 3) == ProjectGlobal.Trc(x2, 3))) yEdges = true;
            }
            return (yEdges && !xEdges) ? x2 - x1 : y2 - y1;
        }

        /// <summary>
        /// Designs the double-tee slab units of every TT bay (one design per section and span)
        /// and the hollow-core planks of every BD bay: self weight, topping, finish and the floor
        /// live load over the unit's width. TT into projeMetraj.ttplaklar (Element_TTPlak),
        /// planks into <see cref="bdDosemeler"/> (Element_BD).
        /// </summary>
        public static int designTTPlaklar()
        {
            Cls_Metraj mt = CDesignCommon.metraj();
            bdDosemeler.Clear();
            int result = 0;
            if (ProjectGlobal.listFloor == null) return 0;
            foreach (Cls_Floor f in ProjectGlobal.listFloor)
            {
                if (f == null || f.n1 == null) continue;
                double span = slabSpan(f);
                if (f.isTTPlak && f.ttpSection != null)
                {
                    string key = f.ttpSection.name + " L=" + CDesignCommon.f2(span);
                    if (mt.ttplaklar.ContainsKey(key)) continue;
                    if (designTT(f.ttpSection, span, key, mt) < 0) result = -1;
                }
                else if (f.isBD && f.bdsec != null)
                {
                    string key = f.bdsec.name + " L=" + CDesignCommon.f2(span);
                    if (bdDosemeler.ContainsKey(key)) continue;
                    if (designBD(f.bdsec, span, key) < 0) result = -1;
                }
            }
            return result;
        }

        static int designTT(Cls_TTPlakSection s, double span, string key, Cls_Metraj mt)
        {
            bool og = ProjectGlobal.CÖGTTPlakSınıfı > 0;
            double fck = og ? ProjectGlobal.CÖGTTPlakSınıfı : CDesignCommon.concrete(ProjectGlobal.CBTTTPlakSınıfı, 30);
            SectionProperties p = s.calculateIx();
            double L = span * 1000;
            CPrestressedMemberCheck c = new CPrestressedMemberCheck();
            c.L = L; c.sectionAt = x => p; c.heightAt = x => s.hk; c.bFlange = s.b; c.hf = s.hf; c.bw = s.bw;
            c.fck = fck; c.fpk = fpk(); c.Aps1 = s.hk >= 400 ? area06 : area05; c.perRow = 2;
            c.gZati = CDesignCommon.unitWeight() * p.Area;
            c.gTopping = CDesignCommon.unitWeight() * CDesignCommon.toppingMm() * s.b;
            c.gKaplama = ProjectGlobal.döşemekaplama * s.b / 1e6;
            c.q = ProjectGlobal.katHareketliYükü * s.b / 1e6;
            c.fyd = CElemanSteelClasses.ttpBoyunaClass.fyd;
            bool pass = og ? c.designStrands(2, 16) : c.designReinforced();
            Element_TTPlak et = new Element_TTPlak();
            et.name = key; et.sec = s; et.L = span; et.Lhes = span; et.isÖngermeli = og;
            et.numPS = et.numPSAlt = c.numPS; et.numPSUst = c.numPSUst; et.Aps = (c.numPS + c.numPSUst) * c.Aps1; et.Pi = c.Pi / 1000; et.tipÖngerme = et.ogtype = og ? (c.Aps1 == area06 ? strand06 : strand05) : "";
            int dia, num;
            CDesignCommon.bars(Math.Max(c.Ast, 2 * CDesignCommon.barArea(10)), s.bw, new[] { 10, 12, 14, 16, 18, 20, 22 }, out dia, out num);
            et.diaAs = dia; et.numAs = num; et.Ast = num * CDesignCommon.barArea(dia);
            et.topping = ProjectGlobal.topping; et.kaplamaYuksekligi = ProjectGlobal.topping; et.q = c.q;
            foreach (CPrestressStation st in c.stations) et.listInfo.Add(st.copyTo<DesignInfo_TTPlak>());
            et.designInfo = c.critical.copyTo<DesignInfo_TTPlak>();
            et.designInfo.diaAs = dia;
            double pd = 1.4 * (c.gZati + c.gTopping + c.gKaplama) + 1.6 * c.q;
            et.etriye = CDesignCommon.stirrups(s.bw, s.hk - 50, pd * (L / 2 - s.hk), pd * L / 4, fck, CElemanSteelClasses.ttpEtriyeClass, 8);
            et.etrÇap = et.etriye.dia; et.etrAralık = et.etriye.So;
            if (et.etriye.Sk < 0) { pass = false; c.reason = "shear"; }
            et.zatiSehim = c.selfDeflection(); et.öngermeSehim = og ? c.camber() : 0;
            CTTPlakSehimBT d = new CTTPlakSehimBT { sec = s, Lhes = L, DeadLoad = c.gZati + c.gTopping + c.gKaplama, LiveLoad = c.q, SteelArea = og ? et.Aps : et.Ast, ConcreteStrength = fck, ConcreteModulus = ProjectGlobal.getEc(fck) };
            d.performSehim();
            et.sbSehim = d.Report;
            if (!pass)
            {
                et.errorMessages.Add(c.reason);
                CDesignCommon.note(key + ": " + c.reason);
            }
            mt.ttplaklar[key] = et;
            return pass ? 0 : -1;
        }

        static int designBD(Cls_BDosemeSection s, double span, string key)
        {
            double fck = CDesignCommon.concrete(ProjectGlobal.CÖGTTPlakSınıfı, 45);
            double w = s.w > 0 ? s.w : 1200;
            double solid = CDesignCommon.bdSolidDepth(s);
            SectionProperties p = new SectionProperties();
            p.Area = solid * w;
            p.CentroidFromTop = s.hk / 2;
            double cores = s.bosluksayisi > 0 && s.boslukyaricap > 0 ? s.bosluksayisi * Math.PI * Math.Pow(s.boslukyaricap, 4) / 4 : (s.hk - solid) * Math.Pow(s.hk * 0.6, 2) / 12 * w;
            p.MomentOfInertia = w * Math.Pow(s.hk, 3) / 12 - cores;
            p.TopModulus = p.BottomModulus = p.MomentOfInertia / (s.hk / 2);
            double L = span * 1000;
            CPrestressedMemberCheck c = new CPrestressedMemberCheck();
            c.L = L; c.sectionAt = x => p; c.heightAt = x => s.hk; c.bFlange = w; c.hf = 0; c.bw = w;
            c.fck = fck; c.fpk = fpk(); c.Aps1 = area05; c.perRow = 20; c.cover = 40;
            c.gZati = CDesignCommon.unitWeight() * p.Area;
            c.gTopping = CDesignCommon.unitWeight() * CDesignCommon.toppingMm() * w;
            c.gKaplama = ProjectGlobal.döşemekaplama * w / 1e6;
            c.q = ProjectGlobal.katHareketliYükü * w / 1e6;
            bool pass = c.designStrands(Math.Max(2, (int)s.ps), 20);
            Element_BD eb = new Element_BD();
            eb.name = key; eb.sec = s; eb.L = span; eb.isÖngermeli = true; eb.numPSAlt = c.numPS; eb.numPSUst = c.numPSUst; eb.Aps = (c.numPS + c.numPSUst) * c.Aps1;
            eb.topping = ProjectGlobal.topping; eb.kaplamaYuksekligi = ProjectGlobal.topping; eb.q = c.q; eb.tipÖngerme = strand05;
            eb.designInfo = c.critical.copyTo<DesignInfo_BD>();
            eb.designInfo.sigmaAKAlt_sigmaAKPressure = c.critical.sigmaAKAlt <= c.critical.sigmaAKPressure;
            eb.designInfo.sigmaSRUst_sigmaSRPressure = c.critical.sigmaSRUst <= c.critical.sigmaSRPressure;
            eb.designInfo.sigmaSRAlt_sigmaSRTension = c.critical.sigmaSRAlt >= -c.critical.sigmaSRTension;
            eb.zatiSehim = c.selfDeflection(); eb.öngermeSehim = c.camber();
            if (!pass)
            {
                eb.errorMessages.Add(c.reason);
                CDesignCommon.note(key + ": " + c.reason);
            }
            bdDosemeler[key] = eb;
            return pass ? 0 : -1;
        }

        //------------------------------------------------------------------ canopy beams
        /// <summary>
        /// Designs the canopy beams (ProjectGlobal.listIKiris, listDikdortgentKiris,
        /// listKopruKiris): roof loads over the width between neighbouring canopy beams and self
        /// weight; stirrups, dapped-end check, bearing and (pinned: rigid false) dowels. Fills
        /// projeMetraj.ikirişler / dkirişler / koprukirişler[label].
        /// </summary>
        public static int designSundurmaKirişler(bool rigid)
        {
            lastRigid = rigid;
            Cls_Metraj mt = CDesignCommon.metraj();
            bool og = ProjectGlobal.COGSundurmaSınıfı > 0;
            double fck = og ? ProjectGlobal.COGSundurmaSınıfı : CDesignCommon.concrete(ProjectGlobal.CBTSundurmaSınıfı, 30);
            List<CMeshedMember> all = new List<CMeshedMember>();
            all.AddRange(ProjectGlobal.listIKiris);
            all.AddRange(ProjectGlobal.listDikdortgentKiris);
            all.AddRange(ProjectGlobal.listKopruKiris);
            List<double> ys = all.Select(a => a.StartNode.Location.Y).ToList();
            int result = 0;
            foreach (CMeshedMember m in all)
            {
                object o = ProjectGlobal.hashElementSections != null ? ProjectGlobal.hashElementSections[m.Label] : null;
                if (o == null)
                {
                    CDesignCommon.note(m.Label + ": no section");
                    result = -1;
                    continue;
                }
                double L = m.GetElementLength() * 1000;
                double gK, gT, q;
                roofLoads(CDesignCommon.tributary(m.StartNode.Location.Y, ys), out gK, out gT, out q);
                double gA = purlinWeight() * CDesignCommon.tributary(m.StartNode.Location.Y, ys) / 1000.0;
                CPrestressedMemberCheck c = new CPrestressedMemberCheck();
                c.L = L; c.fck = fck; c.fpk = fpk(); c.gKaplama = gK + gT + gA; c.q = q;
                c.fyd = CElemanSteelClasses.kirisBoyunaClass.fyd;
                double hk, bw;
                CIKiris ik = o as CIKiris; CDikdortgenKiris dk = o as CDikdortgenKiris; CIKopruKirisi kk = o as CIKopruKirisi;
                SectionProperties p;
                if (ik != null) { p = ik.getIKesitIx(); hk = ik.hk; bw = ik.bw; c.bFlange = ik.b; c.hf = ik.hf; }
                else if (dk != null) { p = dk.getIx(); hk = dk.h; bw = dk.b; }
                else if (kk != null) { p = kk.getIKesitIx(); hk = kk.hk; bw = kk.bw; c.bFlange = kk.bust; c.hf = kk.hf; }
                else continue;
                c.sectionAt = x => p; c.heightAt = x => hk; c.bw = bw;
                c.gZati = CDesignCommon.unitWeight() * p.Area;
                string type; double a1;
                strandFor(hk, out type, out a1);
                c.Aps1 = a1;
                c.perRow = Math.Max(2, (int)Math.Floor(((kk != null ? kk.balt : bw) - 60) / 50) + 1);
                bool pass = og ? c.designStrands(2, c.perRow * 5) : c.designReinforced();
                double pd = 1.4 * (c.gZati + c.gKaplama) + 1.6 * q;
                double Vd = pd * L / 2;
                int dia, num;
                CDesignCommon.bars(Math.Max(c.Ast, 2 * CDesignCommon.barArea(12)), kk != null ? kk.balt : bw, CDesignCommon.beamBars, out dia, out num);
                Etriye etr = CDesignCommon.stirrups(bw, hk - 50, Vd - pd * (hk - 50), Vd / 2, fck, CElemanSteelClasses.kirisEtriyeClass, 8);
                if (etr.Sk < 0) { pass = false; c.reason = "shear"; }
                ShearEndDesign se = new ShearEndDesign();
                bool ozel = se.needOzelDonatı(bw, hk, L, Vd, 0.2 * Vd, fck, CElemanSteelClasses.kirisBoyunaClass.fyk, c.supportLength);
                StringBuilder sehim = new StringBuilder();
                StringBuilder elast = CDesignCommon.bearing(og, L, c.gZati * L / 2, (c.gZati + c.gKaplama + q) * L / 2, bw);
                string ogtype = og ? type : "";
                if (ik != null)
                {
                    Element_IKiris e = new Element_IKiris();
                    e.name = m.Label; e.sec = ik; e.L = L; e.Lhes = L / 1000; e.sideLength = ik.sideLength; e.hk = hk; e.isOngermeli = og; e.ogtype = ogtype;
                    e.numPSAlt = c.numPS; e.numPSUst = c.numPSUst; e.Aps = (c.numPS + c.numPSUst) * c.Aps1; e.Pi = c.Pi / 1000; e.Xo = c.critical.XO;
                    e.g = c.gZati + c.gKaplama; e.gServis = e.g; e.gMontaj = c.gZati; e.q = q; e.gzati = c.gZati; e.gkaplama = gK; e.gtesisat = gT; e.gasik = gA;
                    e.Ast = num * CDesignCommon.barArea(dia); e.diaAst = dia; e.diaAstNum = num; e.diaAstA = 12; e.diaAstNumA = 2; e.Mr = c.critical.Mr; e.Md = c.critical.Md;
                    e.needOzelDonatı = ozel;
                    if (ik.L > 0)
                    {
                        BeamShearDesign.BeamStirrupDesigner bs = new BeamShearDesign.BeamStirrupDesigner(m.Label, pd, c.supportLength, dia, ik, e, Vd, fck);
                        e.etr1 = bs.DesignStirrups(bw, 0);
                    }
                    else e.etr1 = etr;
                    e.etr = etr; e.etr2 = etr; e.etrÇap = e.etr1.dia; e.Sk = e.etr1.Sk; e.So = e.etr1.So;
                    foreach (CPrestressStation s in c.stations) e.listInfo.Add(s.copyTo<DesignInfo_IKiris>());
                    e.zatiSehim = c.selfDeflection(); e.öngermeSehim = og ? c.camber() : 0;
                    new CSehimIKirisOG { sec = ik, Lhes = L, DeadLoad = e.g, LiveLoad = q, ConcreteStrength = fck, SteelArea = og ? e.Aps : e.Ast, ElasticModulus = ProjectGlobal.getEc(fck), PrestressForce = og ? c.Pe : 0, Report = sehim }.performSehim();
                    e.sbSehim = sehim; e.sbElastomer = elast;
                    pimRaporlari[m.Label] = dowelText(m, rigid, fck);
                    if (!pass) e.errorMessages.Add(c.reason);
                    mt.ikirişler[m.Label] = e;
                }
                else if (dk != null)
                {
                    Element_Dikdortgen e = new Element_Dikdortgen();
                    e.name = m.Label; e.sec = dk; e.L = L; e.Lhes = L / 1000; e.isOngermeli = og; e.ogtype = ogtype;
                    e.numPSAlt = c.numPS; e.numPSUst = c.numPSUst; e.Aps = (c.numPS + c.numPSUst) * c.Aps1; e.Pi = c.Pi / 1000; e.Xo = c.critical.XO;
                    e.g = c.gZati + c.gKaplama; e.gServis = e.g; e.gMontaj = c.gZati; e.q = q; e.gzati = c.gZati; e.gkaplama = gK; e.gtesisat = gT; e.gasik = gA;
                    e.Ast = num * CDesignCommon.barArea(dia); e.diaAst = dia; e.diaAstNum = num; e.diaAstA = 12; e.diaAstNumA = 2;
                    e.Mr = c.critical.Mr; e.Md = c.critical.Md; e.needOzelDonatı = ozel;
                    e.etr = etr; e.etrÇap = etr.dia; e.Sk = etr.Sk; e.So = etr.So;
                    foreach (CPrestressStation s in c.stations) e.listInfo.Add(s.copyTo<DesignInfo_DikdortgenKiris>());
                    e.zatiSehim = c.selfDeflection(); e.öngermeSehim = og ? c.camber() : 0;
                    if (og)
                        new CSehimDikdortgenOG { sec = dk, Lhes = L, DeadLoad = e.g, LiveLoad = q, ConcreteStrength = fck, SteelArea = e.Aps, ConcreteModulus = ProjectGlobal.getEc(fck), PrestressForce = c.Pe, Report = sehim }.performSehim();
                    else
                        new CSehimDikdortgenBT { sec = dk, Lhes = L, DeadLoad = e.g, LiveLoad = q, ConcreteStrength = fck, TensileSteelArea = e.Ast, ElasticModulus = ProjectGlobal.getEc(fck), Report = sehim }.performSehim();
                    e.sbSehim = sehim; e.sbElastomer = elast;
                    pimRaporlari[m.Label] = dowelText(m, rigid, fck);
                    if (!pass) e.errorMessages.Add(c.reason);
                    mt.dkirişler[m.Label] = e;
                }
                else
                {
                    Element_KopruKiris e = new Element_KopruKiris();
                    e.sec = kk; e.L = L; e.Lhes = L / 1000; e.isOngermeli = og; e.ogtype = ogtype; e.ogDia = og ? type : "";
                    e.numPS = e.numPSAlt = c.numPS; e.numPSUst = c.numPSUst; e.numPSUst = c.numPSUst; e.Aps = (c.numPS + c.numPSUst) * c.Aps1; e.Pi = c.Pi / 1000; e.Xo = c.critical.XO;
                    e.g = c.gZati + c.gKaplama; e.gServis = e.g; e.gMontaj = c.gZati; e.q = q;
                    e.Ast = num * CDesignCommon.barArea(dia); e.diaAst = dia; e.diaAstNum = num; e.Mr = c.critical.Mr;
                    e.needOzelDonatı = ozel; e.etr = etr; e.etrÇap = etr.dia; e.Sk = etr.Sk; e.So = etr.So;
                    foreach (CPrestressStation s in c.stations) e.listInfo.Add(s.copyTo<DesignInfo_IKiris>());
                    e.zatiSehim = c.selfDeflection(); e.öngermeSehim = og ? c.camber() : 0;
                    CSehimKopruKirisiOG kd = new CSehimKopruKirisiOG { sec = kk, Lhes = L, g = e.g, q = q, fck = fck, As = og ? e.Aps : e.Ast, Ec = ProjectGlobal.getEc(fck), Pe = og ? c.Pe : 0, sb = sehim };
                    kd.performSehim();
                    e.sbSehim = sehim; e.sbElastomer = elast;
                    pimRaporlari[m.Label] = dowelText(m, rigid, fck);
                    if (!pass) e.errorMessages.Add(c.reason);
                    mt.koprukirişler[m.Label] = e;
                }
                if (!pass)
                {
                    CDesignCommon.note(m.Label + ": " + c.reason);
                    result = -1;
                }
            }
            return result;
        }

        /// <summary>The dowel report of a canopy beam by the pinned-connection dowel designs; null for a rigid connection or before any earthquake result exists.</summary>
        static StringBuilder dowelText(CMeshedMember m, bool rigid, double fck)
        {
            if (rigid || !CDesignCommon.readable(ProjectGlobal.combEX1) || !CDesignCommon.readable(ProjectGlobal.combEY1)) return null;
            if (ProjectGlobal.getColonByEndNode(m.StartNode.Location.X, m.StartNode.Location.Y, m.StartNode.Location.Z) == null
                || ProjectGlobal.getColonByEndNode(m.EndNode.Location.X, m.EndNode.Location.Y, m.EndNode.Location.Z) == null) return null;
            return new StringBuilder(new CMeshedDBeamPimHesabı().getPim(m.Label));
        }

        /// <summary>
        /// Works the dowels again from the final frame (its EX1 / EY1 column shears): the canopy
        /// beams' reports (<see cref="pimRaporlari"/>) and the girders' sbPim / numFiPim.
        /// </summary>
        public static void refreshDowels()
        {
            Cls_Metraj mt = CDesignCommon.metraj();
            foreach (CMeshedMember m in ProjectGlobal.listIKiris.Cast<CMeshedMember>().Concat(ProjectGlobal.listDikdortgentKiris).Concat(ProjectGlobal.listKopruKiris))
            {
                double fck = ProjectGlobal.COGSundurmaSınıfı > 0 ? ProjectGlobal.COGSundurmaSınıfı : CDesignCommon.concrete(ProjectGlobal.CBTSundurmaSınıfı, 30);
                pimRaporlari[m.Label] = dowelText(m, lastRigid, fck);
            }
            foreach (DictionaryEntry d in mt.makaslar)
            {
                Element_Makas em = d.Value as Element_Makas;
                if (em == null || em.fiPim <= 0) continue;
                Member mb = members(ProjectGlobal.listMakas, l => CDesignCommon.section<Cls_MakasShapeSection>(l) != null).FirstOrDefault(x => x.label == em.name);
                if (mb != null) em.sbPim = dowels(mb.s, mb.e, em.fiPim, em.betonSınıfı, out em.numFiPim);
            }
        }

        //------------------------------------------------------------------ secondary members
        /// <summary>
        /// Checks the members the designs before the frame need: −1 when a precast member has no
        /// section (the run stops), 1 when the model has no column to analyse (the precast
        /// members are designed, the frame run is skipped), 0 when the analysis can run.
        /// </summary>
        public static int runTaliElemanlar()
        {
            int r = 0;
            foreach (CMeshedMember m in ProjectGlobal.listMakas.Cast<CMeshedMember>().Concat(ProjectGlobal.listIKiris).Concat(ProjectGlobal.listDikdortgentKiris).Concat(ProjectGlobal.listKopruKiris))
            {
                if (m == null) continue;
                if (ProjectGlobal.hashElementSections == null || ProjectGlobal.hashElementSections[m.Label] == null || m.GetElementLength() <= 0)
                {
                    CDesignCommon.note(m.Label + ": no section");
                    r = -1;
                }
            }
            if (r < 0) return r;
            bool hasColumn = false;
            foreach (FrameElement2Node f in CDesignCommon.frames())
                if (CDesignCommon.isVertical(f)) { hasColumn = true; break; }
            if (!hasColumn)
            {
                designSundurmaKirişler(false);
                designMakaslar(true);
                designAşıklar();
                designOluklar();
                designTTPlaklar();
                return 1;
            }
            return 0;
        }
    }
}
