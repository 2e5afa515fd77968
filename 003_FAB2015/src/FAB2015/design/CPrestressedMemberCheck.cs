using System;
using System.Collections.Generic;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

namespace FAB2015.design
{
    /// <summary>
    /// One checked section of a member, under the names the DesignInfo records carry (the
    /// records get a copy of it by field name). Units: x, L in m; loads in kN/m; moments in kNm;
    /// stresses in MPa, compression positive; forces in kN; areas in mm²; b, d, e, a in mm.
    /// </summary>
    public class CPrestressStation
    {
        public double x, L, hk_atX, b, d, e, e1e2, a;
        public double g, q, lload, pd, PdZati, PdTopping, PdKaplama;
        public double M1, M2, M3, MT, MdZati, MdTopping, MdKaplama, MdHrk, Md, Mr, Mcr;
        public double sigmaAKUst, sigmaAKAlt, sigmaSRUst, sigmaSRAlt;
        public double sigmaAKPressure, sigmaAKTension, sigmaSRPressure, sigmaSRTension;
        public double tetaConc, tetaConcPR, tetaPS;
        public double Aps, Ast, Pe, Pi, XO;
        public bool diff_0, boolsigmaAKAltOver, boolsigmaAKUstOver, boolsigmaSRUstOver, boolsigmaSRAltOver;
        public bool Mr_Md, MrB12Mcr, tetaConcArtıtetaPS_025;

        /// <summary>A new T with every field of the same name and type copied from this station.</summary>
        public T copyTo<T>() where T : new()
        {
            T t = new T();
            foreach (FieldInfo f in typeof(CPrestressStation).GetFields())
            {
                FieldInfo g = typeof(T).GetField(f.Name);
                if (g != null && g.FieldType == f.FieldType && !g.IsInitOnly) g.SetValue(t, f.GetValue(this));
            }
            return t;
        }
    }

    /// <summary>
    /// The check every precast member of the design pass shares: a simply supported member of
    /// span L under its self weight, topping, cladding and live load, pretensioned by straight
    /// bottom strands (or reinforced only, when it has none). At stations along the span it
    /// works the stresses at transfer (Pi, self weight) and in service (Pe, all loads) at top and
    /// bottom against their limits (transfer: 0.6·fci and 0.25·√fci, 0.5·√fci near the ends;
    /// service: 0.6·fck and 0.5·√fck), the losses (elastic shortening, creep, shrinkage,
    /// relaxation), the design moment Md = 1.4·G + 1.6·Q against the capacity Mr and Mr against
    /// 1.2·Mcr. Inputs in N, mm and MPa; the section may vary along the span (trusses).
    /// </summary>
    public class CPrestressedMemberCheck
    {
        /// <summary>Span (mm).</summary>
        public double L;
        /// <summary>Precast section at x (mm from the start).</summary>
        public Func<double, SectionProperties> sectionAt;
        /// <summary>Total depth at x (mm).</summary>
        public Func<double, double> heightAt;
        /// <summary>Compression flange width, its depth and the web width for the capacity (mm); hf = 0 for a rectangle.</summary>
        public double bFlange, hf, bw;
        /// <summary>Concrete class and its strength at transfer (MPa); fci = 0.7·fck when left 0.</summary>
        public double fck, fci;
        /// <summary>Strand tensile strength (MPa) and the area of one strand (mm²).</summary>
        public double fpk = 1860, Aps1 = 140;
        /// <summary>Bottom strands, strands per row, cover to the first row and row spacing (mm).</summary>
        public int numPS, perRow = 4;
        /// <summary>Top strands, at the cover below the top; they hold the top fibre at transfer.</summary>
        public int numPSUst;
        public double cover = 50, rowSpacing = 50;
        /// <summary>Mild tension steel (mm²), its depth from the bottom (mm) and design strength (MPa).</summary>
        public double Ast, astCover = 40, fyd = 365;
        /// <summary>Service line loads (N/mm): self weight, topping, cladding / finish, live.</summary>
        public double gZati, gTopping, gKaplama, q;
        /// <summary>Bearing length at each end (mm).</summary>
        public double supportLength = 200;

        public const double Ep = 195000, shrinkageStrain = 0.0003, relaxation = 0.035;

        /// <summary>Jacking, after-transfer and effective prestress (N) and the loss stresses (MPa).</summary>
        public double Pj, Pi, Pe, lossES, lossCR, lossSH, lossRE;
        public List<CPrestressStation> stations = new List<CPrestressStation>();
        /// <summary>True when every station passes; reason names the first failing check.</summary>
        public bool ok;
        public string reason = "";
        /// <summary>The station with the largest Md (mid span of a uniform member).</summary>
        public CPrestressStation critical;

        double Aps { get { return (numPS + numPSUst) * Aps1; } }

        /// <summary>TS500 k1 of the concrete: 0.85 up to C25, 0.006 less per MPa above, at least 0.70.</summary>
        public static double k1(double fck)
        {
            return Math.Max(0.70, Math.Min(0.85, 0.85 - 0.006 * (fck - 25)));
        }

        /// <summary>Height above the bottom (mm) of the centroid of all strands, bottom rows and top strands, for a depth h.</summary>
        public double strandCentroid(double h)
        {
            int n = numPS + numPSUst;
            if (n <= 0) return cover;
            return (bottomCentroid() * numPS + (h - cover) * numPSUst) / n;
        }

        /// <summary>Height of the bottom strands' centroid above the bottom (mm), rows filled from the bottom.</summary>
        public double bottomCentroid()
        {
            if (numPS <= 0) return cover;
            int left = numPS, row = 0;
            double s = 0;
            while (left > 0)
            {
                int n = Math.Min(left, Math.Max(1, perRow));
                s += n * (cover + row * rowSpacing);
                left -= n;
                row++;
            }
            return s / numPS;
        }

        static double m(double w, double x, double L) { return w * x * (L - x) / 2.0; }

        /// <summary>Works all stations; sets ok, reason and critical.</summary>
        public void run()
        {
            if (fci <= 0) fci = 0.7 * fck;
            stations.Clear();
            ok = true;
            reason = "";
            double Ec = ProjectGlobal.getEc(fck), Eci = ProjectGlobal.getEc(fci);
            int nAll = numPS + numPSUst;

            // losses at mid span
            SectionProperties sm = sectionAt(L / 2);
            double hm = heightAt(L / 2);
            double em = hm - sm.CentroidFromTop - strandCentroid(hm);
            double fpj = 0.75 * fpk;
            Pj = Aps * fpj;
            double Mg = m(gZati, L / 2, L), Msd = m(gTopping + gKaplama, L / 2, L);
            double fcgp = Pj / sm.Area + Pj * em * em / sm.MomentOfInertia - Mg * em / sm.MomentOfInertia;
            lossES = nAll > 0 ? Ep / Eci * Math.Max(0, fcgp) : 0;
            double fcds = Msd * em / sm.MomentOfInertia;
            lossCR = nAll > 0 ? Math.Max(0, 2.0 * Ep / Ec * (fcgp - fcds)) : 0;
            lossSH = nAll > 0 ? Ep * shrinkageStrain : 0;
            lossRE = nAll > 0 ? relaxation * fpj : 0;
            Pi = Aps * (fpj - lossES);
            Pe = Aps * (fpj - lossES - lossCR - lossSH - lossRE);
            double tetaConc = nAll > 0 ? (lossES + lossCR + lossSH) / fpj : 0, tetaPR = nAll > 0 ? lossCR / fpj : 0, tetaPS = nAll > 0 ? lossRE / fpj : 0;

            double[] fr = { 0.05, 0.1, 0.2, 0.3, 0.4, 0.5 };
            double lt = 50 * 12.7; // transfer length of a strand, 50 diameters
            double fcd = fck / 1.5, fctd = ProjectGlobal.getfctd(fck);
            foreach (double r in fr)
            {
                double x = r * L;
                SectionProperties s = sectionAt(x);
                double h = heightAt(x);
                double yt = s.CentroidFromTop, yb = h - yt;
                double Wt = s.MomentOfInertia / yt, Wb = s.MomentOfInertia / yb;
                double e = yb - strandCentroid(h);
                double f = Math.Min(1.0, x / lt);
                double pI = Pi * f, pE = Pe * f;
                double M1 = m(gZati, x, L), M2 = m(gTopping + gKaplama, x, L), M3 = m(q, x, L);
                CPrestressStation st = new CPrestressStation();
                st.x = x / 1000; st.L = L / 1000; st.hk_atX = h; st.e = e; st.e1e2 = e; st.a = supportLength;
                st.g = gZati + gTopping + gKaplama; st.q = q; st.lload = q;
                st.PdZati = 1.4 * gZati; st.PdTopping = 1.4 * gTopping; st.PdKaplama = 1.4 * gKaplama; st.pd = 1.4 * st.g + 1.6 * q;
                st.M1 = M1 / 1e6; st.M2 = M2 / 1e6; st.M3 = M3 / 1e6; st.MT = (M1 + M2 + M3) / 1e6;
                st.MdZati = 1.4 * M1 / 1e6; st.MdTopping = 1.4 * m(gTopping, x, L) / 1e6; st.MdKaplama = 1.4 * m(gKaplama, x, L) / 1e6; st.MdHrk = 1.6 * M3 / 1e6;
                st.Md = st.MdZati + st.MdTopping + st.MdKaplama + st.MdHrk;
                st.Aps = Aps; st.Ast = Ast; st.Pi = pI / 1000; st.Pe = pE / 1000;
                st.tetaConc = tetaConc; st.tetaConcPR = tetaPR; st.tetaPS = tetaPS;
                st.tetaConcArtıtetaPS_025 = tetaConc + tetaPS <= 0.25;

                // stresses, compression positive
                st.sigmaAKUst = pI / s.Area - pI * e / Wt + M1 / Wt;
                st.sigmaAKAlt = pI / s.Area + pI * e / Wb - M1 / Wb;
                double Ms = M1 + M2 + M3;
                st.sigmaSRUst = pE / s.Area - pE * e / Wt + Ms / Wt;
                st.sigmaSRAlt = pE / s.Area + pE * e / Wb - Ms / Wb;
                st.sigmaAKPressure = 0.6 * fci;
                st.sigmaAKTension = (x <= Math.Max(lt, 0.05 * L) ? 0.5 : 0.25) * Math.Sqrt(fci);
                st.sigmaSRPressure = 0.6 * fck;
                st.sigmaSRTension = 0.5 * Math.Sqrt(fck);
                st.boolsigmaAKUstOver = st.sigmaAKUst > st.sigmaAKPressure || st.sigmaAKUst < -st.sigmaAKTension;
                st.boolsigmaAKAltOver = st.sigmaAKAlt > st.sigmaAKPressure || st.sigmaAKAlt < -st.sigmaAKTension;
                st.boolsigmaSRUstOver = st.sigmaSRUst > st.sigmaSRPressure || st.sigmaSRUst < -st.sigmaSRTension;
                st.boolsigmaSRAltOver = st.sigmaSRAlt > st.sigmaSRPressure || st.sigmaSRAlt < -st.sigmaSRTension;
                if (nAll == 0)
                    st.boolsigmaAKUstOver = st.boolsigmaAKAltOver = st.boolsigmaSRUstOver = st.boolsigmaSRAltOver = false;

                // capacity: the bottom strands and the mild steel in tension
                double ApsB = numPS * Aps1;
                double dp = h - bottomCentroid(), ds = h - astCover;
                double bb = bFlange > 0 ? bFlange : bw;
                st.b = bb; st.d = numPS > 0 ? dp : ds;
                double fps = numPS > 0 ? fpk * (1 - 0.28 / k1(fck) * ApsB / (bb * dp) * fpk / fck) : 0;
                double fpd = fps / 1.15;
                double T = ApsB * fpd + Ast * fyd;
                double a = T / (0.85 * fcd * bb), Mr;
                if (hf > 0 && a > hf && bb > bw)
                {
                    double Cf = 0.85 * fcd * (bb - bw) * hf;
                    double aw = (T - Cf) / (0.85 * fcd * bw);
                    Mr = Cf * (st.d - hf / 2) + (T - Cf) * (st.d - aw / 2);
                    a = aw;
                }
                else
                    Mr = ApsB * fpd * (dp - a / 2) + Ast * fyd * (ds - a / 2);
                st.XO = a / k1(fck);
                st.Mr = Mr / 1e6;
                st.Mcr = (2 * fctd + pE / s.Area + pE * e / Wb) * Wb / 1e6;
                st.Mr_Md = st.Mr >= st.Md;
                st.MrB12Mcr = st.Mr >= 1.2 * st.Mcr || st.Mr >= 1.33 * st.Md;
                // 1.2·Mcr binds prestressed members; reinforced ones keep the TS500 minimum steel instead
                st.diff_0 = st.Mr_Md && (nAll == 0 || st.MrB12Mcr) && !st.boolsigmaAKUstOver && !st.boolsigmaAKAltOver && !st.boolsigmaSRUstOver && !st.boolsigmaSRAltOver;
                if (ok && !st.diff_0)
                {
                    ok = false;
                    reason = !st.Mr_Md ? "Mr < Md" : (nAll > 0 && !st.MrB12Mcr) ? "Mr < 1.2 Mcr" : (st.boolsigmaAKUstOver || st.boolsigmaAKAltOver) ? "transfer stress" : "service stress";
                    reason += " (x = " + CDesignCommon.f2(st.x) + " m)";
                }
                stations.Add(st);
                if (critical == null || st.Md > critical.Md) critical = st;
            }
        }

        /// <summary>
        /// Finds the fewest bottom strands, from minPS to maxPS, with the fewest top strands (0 to
        /// maxTop) for which every check passes; false (with the last counts tried) when none does.
        /// </summary>
        public bool designStrands(int minPS, int maxPS, int maxTop = 4)
        {
            for (int n = Math.Max(1, minPS); n <= maxPS; n++)
                for (int t = 0; t <= maxTop; t++)
                {
                    numPS = n;
                    numPSUst = t;
                    critical = null;
                    run();
                    if (ok) return true;
                }
            return false;
        }

        /// <summary>
        /// Reinforced member: sets the tension steel Ast (mm²) for the largest Md with the
        /// rectangular block (TS500) over the flange, at least the minimum over the web, then
        /// runs the check without strands.
        /// </summary>
        public bool designReinforced()
        {
            numPS = numPSUst = 0;
            critical = null;
            double best = 0;
            double[] fr = { 0.1, 0.2, 0.3, 0.4, 0.5 };
            foreach (double r in fr)
            {
                double x = r * L, h = heightAt(x);
                double Md = 1.4 * m(gZati + gTopping + gKaplama, x, L) + 1.6 * m(q, x, L);
                double bb = bFlange > 0 && hf > 0 ? bFlange : bw;
                best = Math.Max(best, CDesignCommon.steelFor(Md, bb, h - astCover, fck, fyd, bw));
            }
            Ast = best;
            run();
            // the T block or the station's own depth can leave Mr just under Md: add 5 % at a time
            for (int i = 0; i < 20 && !ok && reason.StartsWith("Mr < Md"); i++)
            {
                Ast *= 1.05;
                critical = null;
                run();
            }
            return ok;
        }

        /// <summary>
        /// The two report grids: the stations (moments, stresses and their verdict) and the
        /// member summary (strands, forces, losses, capacity).
        /// </summary>
        public void grids(out DataGridView stationGrid, out DataGridView summaryGrid)
        {
            stationGrid = CDesignCommon.grid("x (m)", "Mg (kNm)", "Mtop (kNm)", "Mkap (kNm)", "Mq (kNm)", "Md (kNm)", "Mr (kNm)",
                "σAK top", "σAK bottom", "σSR top", "σSR bottom", "OK");
            foreach (CPrestressStation s in stations)
                stationGrid.Rows.Add(CDesignCommon.f2(s.x), CDesignCommon.f2(s.MdZati), CDesignCommon.f2(s.MdTopping), CDesignCommon.f2(s.MdKaplama),
                    CDesignCommon.f2(s.MdHrk), CDesignCommon.f2(s.Md), CDesignCommon.f2(s.Mr), CDesignCommon.f2(s.sigmaAKUst), CDesignCommon.f2(s.sigmaAKAlt),
                    CDesignCommon.f2(s.sigmaSRUst), CDesignCommon.f2(s.sigmaSRAlt), ProjectGlobal.yesOrNo(s.diff_0));
            summaryGrid = CDesignCommon.grid("Item", "Value", "Unit");
            summaryGrid.Rows.Add("L", CDesignCommon.f2(L / 1000), "m");
            summaryGrid.Rows.Add("fck / fci", CDesignCommon.f2(fck) + " / " + CDesignCommon.f2(fci), "MPa");
            summaryGrid.Rows.Add("g (self / topping / cladding)", CDesignCommon.f2(gZati) + " / " + CDesignCommon.f2(gTopping) + " / " + CDesignCommon.f2(gKaplama), "kN/m");
            summaryGrid.Rows.Add("q", CDesignCommon.f2(q), "kN/m");
            summaryGrid.Rows.Add("nPS (bottom / top)", numPS + " / " + numPSUst, "");
            summaryGrid.Rows.Add("Aps", CDesignCommon.f2(Aps), "mm²");
            summaryGrid.Rows.Add("As", CDesignCommon.f2(Ast), "mm²");
            summaryGrid.Rows.Add("Pj / Pi / Pe", CDesignCommon.f2(Pj / 1000) + " / " + CDesignCommon.f2(Pi / 1000) + " / " + CDesignCommon.f2(Pe / 1000), "kN");
            summaryGrid.Rows.Add("ΔES / ΔCR / ΔSH / ΔRE", CDesignCommon.f2(lossES) + " / " + CDesignCommon.f2(lossCR) + " / " + CDesignCommon.f2(lossSH) + " / " + CDesignCommon.f2(lossRE), "MPa");
            if (critical != null)
            {
                summaryGrid.Rows.Add("Md / Mr / Mcr", CDesignCommon.f2(critical.Md) + " / " + CDesignCommon.f2(critical.Mr) + " / " + CDesignCommon.f2(critical.Mcr), "kNm");
                summaryGrid.Rows.Add("σ limits AK (c / t)", CDesignCommon.f2(critical.sigmaAKPressure) + " / " + CDesignCommon.f2(critical.sigmaAKTension), "MPa");
                summaryGrid.Rows.Add("σ limits SR (c / t)", CDesignCommon.f2(critical.sigmaSRPressure) + " / " + CDesignCommon.f2(critical.sigmaSRTension), "MPa");
            }
            summaryGrid.Rows.Add("Result", ok ? ProjectGlobal.yesOrNo(true) : reason, "");
        }

        /// <summary>A text of the check for the member's report (the inputs, losses and the critical station).</summary>
        public StringBuilder text()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("L = " + CDesignCommon.f2(L / 1000) + " m, fck = " + CDesignCommon.f2(fck) + " MPa, fci = " + CDesignCommon.f2(fci) + " MPa");
            sb.AppendLine("nPS = " + numPS + " + " + numPSUst + ", Aps = " + CDesignCommon.f2(Aps) + " mm², As = " + CDesignCommon.f2(Ast) + " mm²");
            sb.AppendLine("Pi = " + CDesignCommon.f2(Pi / 1000) + " kN, Pe = " + CDesignCommon.f2(Pe / 1000) + " kN");
            if (critical != null)
                sb.AppendLine("Md = " + CDesignCommon.f2(critical.Md) + " kNm, Mr = " + CDesignCommon.f2(critical.Mr) + " kNm, Mcr = " + CDesignCommon.f2(critical.Mcr) + " kNm");
            sb.AppendLine(ok ? "OK" : reason);
            return sb;
        }

        /// <summary>Camber (mm, positive up) from Pe at the mid-span eccentricity, Pe·e·L²/(8·Ec·I).</summary>
        public double camber()
        {
            SectionProperties s = sectionAt(L / 2);
            double e = heightAt(L / 2) - s.CentroidFromTop - strandCentroid(heightAt(L / 2));
            return Pe * e * L * L / (8 * ProjectGlobal.getEc(fck) * s.MomentOfInertia);
        }

        /// <summary>Self-weight deflection (mm), 5·g·L⁴/(384·Ec·I) with the mid-span section.</summary>
        public double selfDeflection()
        {
            return sehim.CSehimUtils.getBTLoadSehim(gZati, L, ProjectGlobal.getEc(fck), sectionAt(L / 2).MomentOfInertia);
        }
    }
}
