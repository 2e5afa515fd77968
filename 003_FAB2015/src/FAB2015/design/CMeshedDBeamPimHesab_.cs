/*
 * Sizes the dowels for one precast beam and returns the result as report text. getPim calls
 * getMaxVxy, which finds the beam by its name in the shared ProjectGlobal model and locates the
 * column under each end of the beam. It reads the global shear at those column ends for the EX1
 * and EY1 combinations and returns the largest. getPim doubles that shear, raises the dowel size
 * until the resistance covers it, and writes the strengths, shears, chosen dowel and two stirrup
 * spacings. The analysis results for both combinations must exist before getPim is called.
 */
using App.Localization;
using BriefFiniteElementNet;
using ProjectAnalysis.mesh;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace FAB2015.design
{
    using ReportTexts = global::App.Localization.ReportTexts;

    public class CMeshedDBeamPimHesabı
    {

        public StringBuilder sb;
        public double BarDiameter, numFi;

        /// <summary>
        /// Rounds to two decimals with Math.Round's default banker's rounding, and formats with the
        /// current culture, so the decimal separator follows the machine's locale.
        /// </summary>
        public string get2Dec(double val)
        {
            return Math.Round(val, 2).ToString();
        }

        public CMeshedDBeamPimHesabı()
        {
            BarDiameter = 25;
            numFi = 2;
        }

        /// <summary>
        /// Scans every model element in order and returns the first two-node frame whose label
        /// contains "COLON" (case-sensitive) and whose end node sits exactly at (x, y, z). It
        /// returns null when none matches; coordinates are compared with no tolerance.
        /// </summary>
        private FrameElement2Node getStartColonOfFrame(double x, double y, double z)
        {

            for (int i = 0; i < ProjectGlobal.model.Elements.Count(); i++)
            {
                Element e = ProjectGlobal.model.Elements[i];

                if (e is FrameElement2Node)
                {
                    if (((FrameElement2Node)e).Label.Contains("COLON"))
                    {
                        FrameElement2Node col = ((FrameElement2Node)e);

                        if (((col)).EndNode.Location.X == x && ((col)).EndNode.Location.Y == y && ((col)).EndNode.Location.Z == z)
                            return col;

                    }
                }

            }
            return null;
        }

        /// <summary>
        /// Same scan as getStartColonOfFrame, except that it matches the column's start node
        /// against (x, y, z).
        /// </summary>
        private FrameElement2Node getEndColonOfFrame(double x, double y, double z)
        {

            for (int i = 0; i < ProjectGlobal.model.Elements.Count(); i++)
            {
                Element e = ProjectGlobal.model.Elements[i];

                if (e is FrameElement2Node)
                {
                    if (((FrameElement2Node)e).Label.Contains("COLON"))
                    {
                        FrameElement2Node col = ((FrameElement2Node)e);

                        if (((col)).StartNode.Location.X == x && ((col)).StartNode.Location.Y == y && ((col)).StartNode.Location.Z == z)
                            return col;

                    }
                }

            }
            return null;
        }

        /// <summary>
        /// Returns the largest absolute global Fx or Fy at the supporting column ends over the EX1
        /// and EY1 combinations. The value is in N, since getPim divides it by 1000 to report kN.
        /// </summary>
        public double getMaxVxy(string makasName)
        {


            // The beam type is chosen by substring, and the first branch that matches wins. The
            // three branches differ only in which ProjectGlobal getter resolves the beam.
            if (makasName.Contains("Dikdortgen-MeshedKiris"))//D keseit
            {

                CMeshedDikdortgenKiris kr1 = ProjectGlobal.getCMeshedDKiris(makasName);

                // Both supporting columns are looked up by their end node, one at the beam's start
                // node and one at its end node.
                FrameElement2Node colStart = ProjectGlobal.getColonByEndNode(kr1.StartNode.Location.X,
                        kr1.StartNode.Location.Y, kr1.StartNode.Location.Z);

                FrameElement2Node colEnd = ProjectGlobal.getColonByEndNode(kr1.EndNode.Location.X,
                    kr1.EndNode.Location.Y, kr1.EndNode.Location.Z);

                // The start column is read at local position 0 and the end column at its full
                // length. Each local force is then turned into global axes, so Fx and Fy are
                // horizontal shears in the model frame.
                Force frStartEX = colStart.TransformLocalToGlobal(colStart.GetInternalForceAt(0, ProjectGlobal.combEX1));
                Force frStartEY = colStart.TransformLocalToGlobal(colStart.GetInternalForceAt(0, ProjectGlobal.combEY1));
                Force frEndEX = colEnd.TransformLocalToGlobal(colEnd.GetInternalForceAt(colEnd.GetElementLength(), ProjectGlobal.combEX1));
                Force frEndEY = colEnd.TransformLocalToGlobal(colEnd.GetInternalForceAt(colEnd.GetElementLength(), ProjectGlobal.combEY1));

                // The eight candidates are |Fx| and |Fy| for two columns times two combinations.
                // Only their magnitude counts, so the direction of the shear plays no part.
                List<double> vs = new List<double>();

                vs.Add(Math.Abs(frStartEX.Fx));
                vs.Add(Math.Abs(frStartEX.Fy));
                vs.Add(Math.Abs(frStartEY.Fx));
                vs.Add(Math.Abs(frStartEY.Fy));
                vs.Add(Math.Abs(frEndEX.Fx));
                vs.Add(Math.Abs(frEndEX.Fy));
                vs.Add(Math.Abs(frEndEY.Fx));
                vs.Add(Math.Abs(frEndEY.Fy));

                return vs.Max();

            }
            else if (makasName.Contains("Meshed-I-"))
            {

                CMeshedIKiris kr = ProjectGlobal.getCMeshedIKiris(makasName);

                FrameElement2Node colStart = ProjectGlobal.getColonByEndNode(kr.StartNode.Location.X,
                        kr.StartNode.Location.Y, kr.StartNode.Location.Z);

                FrameElement2Node colEnd = ProjectGlobal.getColonByEndNode(kr.EndNode.Location.X,
                    kr.EndNode.Location.Y, kr.EndNode.Location.Z);

                Force frStartEX = colStart.TransformLocalToGlobal(colStart.GetInternalForceAt(0, ProjectGlobal.combEX1));
                Force frStartEY = colStart.TransformLocalToGlobal(colStart.GetInternalForceAt(0, ProjectGlobal.combEY1));
                Force frEndEX = colEnd.TransformLocalToGlobal(colEnd.GetInternalForceAt(colEnd.GetElementLength(), ProjectGlobal.combEX1));
                Force frEndEY = colEnd.TransformLocalToGlobal(colEnd.GetInternalForceAt(colEnd.GetElementLength(), ProjectGlobal.combEY1));


                List<double> vs = new List<double>();

                vs.Add(Math.Abs(frStartEX.Fx));
                vs.Add(Math.Abs(frStartEX.Fy));
                vs.Add(Math.Abs(frStartEY.Fx));
                vs.Add(Math.Abs(frStartEY.Fy));
                vs.Add(Math.Abs(frEndEX.Fx));
                vs.Add(Math.Abs(frEndEX.Fy));
                vs.Add(Math.Abs(frEndEY.Fx));
                vs.Add(Math.Abs(frEndEY.Fy));

                return vs.Max();

            }
            else if (makasName.Contains("Meshed-Kopru-Kiris"))
            {

                CMeshedKopruKiris kr = ProjectGlobal.getCMeshedKKiris(makasName);

                FrameElement2Node colStart = ProjectGlobal.getColonByEndNode(kr.StartNode.Location.X,
                        kr.StartNode.Location.Y, kr.StartNode.Location.Z);

                FrameElement2Node colEnd = ProjectGlobal.getColonByEndNode(kr.EndNode.Location.X,
                    kr.EndNode.Location.Y, kr.EndNode.Location.Z);

                Force frStartEX = colStart.TransformLocalToGlobal(colStart.GetInternalForceAt(0, ProjectGlobal.combEX1));
                Force frStartEY = colStart.TransformLocalToGlobal(colStart.GetInternalForceAt(0, ProjectGlobal.combEY1));
                Force frEndEX = colEnd.TransformLocalToGlobal(colEnd.GetInternalForceAt(colEnd.GetElementLength(), ProjectGlobal.combEX1));
                Force frEndEY = colEnd.TransformLocalToGlobal(colEnd.GetInternalForceAt(colEnd.GetElementLength(), ProjectGlobal.combEY1));

                List<double> vs = new List<double>();

                vs.Add(Math.Abs(frStartEX.Fx));
                vs.Add(Math.Abs(frStartEX.Fy));
                vs.Add(Math.Abs(frStartEY.Fx));
                vs.Add(Math.Abs(frStartEY.Fy));
                vs.Add(Math.Abs(frEndEX.Fx));
                vs.Add(Math.Abs(frEndEX.Fy));
                vs.Add(Math.Abs(frEndEY.Fx));
                vs.Add(Math.Abs(frEndEY.Fy));


                return vs.Max();
            }

            // A name that matches none of the three patterns gives 0. getPim then keeps the
            // starting dowel size of 25.
            return 0;

        }

        /// <summary>
        /// Builds the dowel report for one beam. The local sb is what gets returned, and the text
        /// comes in this order: heading, factor, fcd, fy, Vₑ, Vₜ, Vd, then the dowel and stirrup
        /// lines.
        /// </summary>
        public string getPim(string name)
        {

            StringBuilder sb = new StringBuilder();

            sb.AppendLine(ProjectGlobal.TurkceKarakter(ReportTexts.LocalizedText125));

            // The beam's concrete class is divided by 1.4 and reported as the design strength fcd
            // in MPa.
            double _pim_b = ProjectGlobal.CKirişSınıfı;
            double _pim_gg= 2;

            double Vxy = 0;

            Vxy = getMaxVxy(name);

            // The shear is scaled by a fixed factor of 2, so a 50 kN column shear calls for 100 kN
            // of resistance.
            double VxT = _pim_gg * Vxy;


            sb.AppendLine("Vₜ= " +_pim_gg.ToString() + " x Vₑ");

            double fcdd = _pim_b / 1.4;
            sb.AppendLine("fcd = " + get2Dec(fcdd) + " Mpa");


            double fyy = 365;
            sb.AppendLine("fy = " + fyy.ToString() + " Mpa");



            double _pim_h = 25;


            double _pim_dd = 2;


            // Forces are held in N and printed in kN, which is why both shears are divided by 1000
            // here.
            sb.AppendLine("Dream = " + ProjectGlobal.TurkceKarakter(ReportTexts.LocalizedText110) + get2Dec(Vxy / 1000) + " kN");
            sb.AppendLine("Vtdream = " + ProjectGlobal.TurkceKarakter(ReportTexts.LocalizedText110) + get2Dec(VxT / 1000) + " kN");



            // The loop has no upper size limit. It stops only once Vr = 1.4·h²·√(fcd·fy) reaches
            // VxT, so a zero concrete class with any nonzero shear keeps it running. Example:
            // class 30 gives fcd ≈ 21.43 and √(fcd·365) ≈ 88.44. For VxT = 100000, h=25 gives
            // about 77390, h=26 about 83700 and h=28 about 97070, so h=30 with about 111430 is
            // chosen.
            while (true)
            {

                double Vr =  1.4 * _pim_h * _pim_h * Math.Sqrt(fcdd * fyy);
                if (Vr >= VxT)
                {
                    break;
                }
                else
                {

                    // The sizes tried are 25 and then even values only: 26, 28, 30 and so on.
                    if (_pim_h == 25)
                        _pim_h = 26;
                    else
                        _pim_h += 2;
                }
            }


            // This recomputes the resistance of the chosen size with the same formula as the loop,
            // so Vd is always at least VxT.
            double Vd = 1.4 * _pim_h * _pim_h * Math.Sqrt(fcdd * fyy) ;

            sb.AppendLine("Vdream = " + get2Dec(Vd / 1000) + " kN");

            sb.AppendLine("");


            sb.AppendLine(ReportTexts.MAKAS_Text16 + "Pd,dream = " + _pim_dd.ToString() + "Ø/ "+ _pim_h.ToString() +" cm ");
            // Both stirrup spacings scale with the chosen dowel size, at 23·h and 2·h. For h=30
            // they print as 690 and 60.
            sb.AppendLine(ProjectGlobal.TurkceKarakter(ReportTexts.LocalizedText124) + "6/" + (23 * _pim_h).ToString() + " cm(Kiriş sık sarıntı bölgesi)");
            sb.AppendLine(ProjectGlobal.TurkceKarakter(ReportTexts.LocalizedText103) + "6/" + (2 * _pim_h).ToString() + " cm(Kiriş orta sarıntı bölgesi)");


            return sb.ToString();

        }
    }
}
