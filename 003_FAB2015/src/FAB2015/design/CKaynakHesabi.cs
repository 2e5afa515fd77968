using System;

namespace FAB2015.design
{
    /// <summary>
    /// Fillet welds of a rigid (MAB3) beam end: the bottom bars welded onto the end plate
    /// (donatı–plaka) and the end plate welded to the support plate (plaka–plaka). Weld strength by
    /// the simplified method of TS EN 1993-1-8 (4.5.3.3), as TS 3357 sizes fillet welds on their
    /// throat: fvw,d = fu / (√3·βw·γM2) with plate steel S235 (fu = 360 MPa, βw = 0.8, γM2 = 1.25),
    /// throat a ≥ 3 mm and weld length ≥ max(30 mm, 6a). Lengths and throats in mm, forces in N.
    /// </summary>
    public class CKaynakHesabi
    {
        /// <summary>Throat of the bar-to-plate welds, mm.</summary>
        public double a_donatiplaka;
        /// <summary>Weld length along each bar on one side, mm.</summary>
        public double finalKaynakLengthdonatıPlaka;
        /// <summary>Throat of the plate-to-plate welds, mm.</summary>
        public double a_plakaplaka;
        /// <summary>Length of each plate-to-plate weld line, mm.</summary>
        public double finallkhesapPlakaPlaka;

        /// <summary>Design shear strength of a fillet weld on its throat, N/mm².</summary>
        private static double fvwd()
        {
            return 360.0 / (Math.Sqrt(3.0) * 0.8 * 1.25);
        }

        /// <summary>
        /// Force the welds carry, N: the design tension of the bars (count × area × fyd) when
        /// <paramref name="kapasiteTasarimi"/> is set, and not less than the rigid support moment of
        /// the beam (Mdyrigid, N·mm, from its design record) over the lever arm z (mm).
        /// </summary>
        private static double kuvvet(double z, string label, int dia, int barCount, bool kapasiteTasarimi)
        {
            double fyd = 420.0 / 1.15;
            if (ProjectAnalysis.materials.CElemanSteelClasses.kirisBoyunaClass != null && ProjectAnalysis.materials.CElemanSteelClasses.kirisBoyunaClass.fyd > 0)
                fyd = ProjectAnalysis.materials.CElemanSteelClasses.kirisBoyunaClass.fyd;
            double capacity = barCount * Math.PI * dia * dia / 4.0 * fyd;
            double demand = z > 0 ? Math.Abs(supportMoment(label)) / z : 0;
            return kapasiteTasarimi ? Math.Max(capacity, demand) : demand;
        }

        /// <summary>The rigid support moment (N·mm) of the beam's design record, 0 when it has none.</summary>
        private static double supportMoment(string label)
        {
            Cls_Metraj m = ProjectGlobal.projeMetraj;
            if (m == null || label == null) return 0;
            if (m.ttkirişler != null && m.ttkirişler[label] is Element_TTKiriş) return ((Element_TTKiriş)m.ttkirişler[label]).Mdyrigid;
            if (m.lkirişler != null && m.lkirişler[label] is Element_LKiriş) return ((Element_LKiriş)m.lkirişler[label]).Mdyrigid;
            if (m.ikirişler != null && m.ikirişler[label] is Element_IKiris) return ((Element_IKiris)m.ikirişler[label]).Mdyrigid;
            if (m.dkirişler != null && m.dkirişler[label] is Element_Dikdortgen) return ((Element_Dikdortgen)m.dkirişler[label]).Mdyrigid;
            return 0;
        }

        /// <summary>A weld length rounded up to 5 mm and not below max(30 mm, 6a).</summary>
        private static double length(double required, double a)
        {
            double l = Math.Max(required, Math.Max(30.0, 6.0 * a));
            return Math.Ceiling(l / 5.0) * 5.0;
        }

        /// <summary>
        /// Sizes the welds of each bar onto the plate: throat a = min(0.3·d, 0.7·t) (at least 3 mm);
        /// each bar takes its share of the force over one or two weld lines (<paramref name="ciftTarafli"/>),
        /// and the length is at least 5·d welded on both sides or 10·d on one (TS EN ISO 17660-1).
        /// </summary>
        public void donatıPlakaKaynakHesap(double z, string label, int dia, int barCount, bool ciftTarafli, bool kapasiteTasarimi, double plakaKalinligi)
        {
            a_donatiplaka = 0;
            finalKaynakLengthdonatıPlaka = 0;
            if (dia <= 0 || barCount <= 0) return;
            double t = plakaKalinligi > 0 ? plakaKalinligi : dia;
            a_donatiplaka = Math.Max(3.0, Math.Min(0.3 * dia, 0.7 * t));
            double perBar = kuvvet(z, label, dia, barCount, kapasiteTasarimi) / barCount;
            int lines = ciftTarafli ? 2 : 1;
            double required = perBar / (lines * a_donatiplaka * fvwd());
            finalKaynakLengthdonatıPlaka = length(Math.Max(required, (ciftTarafli ? 5.0 : 10.0) * dia), a_donatiplaka);
        }

        /// <summary>
        /// Sizes the fillet welds of the end plate onto the support plate for the whole bar force:
        /// throat a = 0.7·t (at least 3 mm), the force shared by one or two weld lines.
        /// </summary>
        public void plakaPlakaKaynakHesap(double z, string label, int dia, int barCount, bool ciftTarafli, bool kapasiteTasarimi, double plakaKalinligi)
        {
            a_plakaplaka = 0;
            finallkhesapPlakaPlaka = 0;
            if (dia <= 0 || barCount <= 0) return;
            double t = plakaKalinligi > 0 ? plakaKalinligi : dia;
            a_plakaplaka = Math.Max(3.0, 0.7 * t);
            int lines = ciftTarafli ? 2 : 1;
            double required = kuvvet(z, label, dia, barCount, kapasiteTasarimi) / (lines * a_plakaplaka * fvwd());
            finallkhesapPlakaPlaka = length(required, a_plakaplaka);
        }
    }
}
