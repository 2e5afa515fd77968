/*
 * Gives the same dowel report for I-section beams only, using the same shear search, factor of 2
 * and size loop. getPim asks getMaxVxy for the largest global shear at the two supporting column
 * ends under the EX1 and EY1 combinations. It doubles that shear and grows the dowel size from 25
 * until 1.4·h²·√(fcd·fy) covers it. The chosen size and stirrup spacings are then returned as
 * report text.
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

    public class CMeshedIBeamPimHesabı
    {

        public StringBuilder sb;
        public double BarDiameter, numFi;
        /// <summary>
        /// Rounds to two decimals with banker's rounding and formats with the current culture's
        /// decimal separator.
        /// </summary>
        public string get2Dec(double val)
        {
            return Math.Round(val, 2).ToString();
        }

        public CMeshedIBeamPimHesabı()
        {
            BarDiameter = 25;
            numFi = 2;
        }

        /// <summary>
        /// Returns the first frame labelled with "Colon" (case-sensitive, so "COLON" does not
        /// match) whose end node equals (x, y, z) exactly. It returns null if none matches.
        /// </summary>
        private FrameElement2Node getStartColonOfFrame(double x, double y, double z)
        {

            for (int i = 0; i < ProjectGlobal.model.Elements.Count(); i++)
            {
                Element e = ProjectGlobal.model.Elements[i];

                if (e is FrameElement2Node)
                {
                    if (((FrameElement2Node)e).Label.Contains("Colon"))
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
        /// Works like getStartColonOfFrame but matches the column's start node.
        /// </summary>
        private FrameElement2Node getEndColonOfFrame(double x, double y, double z)
        {

            for (int i = 0; i < ProjectGlobal.model.Elements.Count(); i++)
            {
                Element e = ProjectGlobal.model.Elements[i];

                if (e is FrameElement2Node)
                {
                    if (((FrameElement2Node)e).Label.Contains("Colon"))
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
        /// Unlike the general version, the name is not checked against any pattern. Every name is
        /// resolved through getCMeshedIKiris, and no zero fallback is returned.
        /// </summary>
        public double getMaxVxy(string makasName)
        {

        
            CMeshedIKiris kr = ProjectGlobal.getCMeshedIKiris(makasName);

            FrameElement2Node colStart = ProjectGlobal.getColonByEndNode(kr.StartNode.Location.X,
                    kr.StartNode.Location.Y, kr.StartNode.Location.Z);

            FrameElement2Node colEnd = ProjectGlobal.getColonByEndNode(kr.EndNode.Location.X,
                kr.EndNode.Location.Y, kr.EndNode.Location.Z);

            // The start column is read at position 0 and the end column at its full length, for
            // both combinations, and each force is transformed to global axes. The result is the
            // largest of the eight |Fx| and |Fy| values.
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

        /// <summary>
        /// The input is a shear in N, and the report prints it in kN. Example: with a shear of 30
        /// kN, VxT is 60 kN. For class 30 (√(fcd·365) ≈ 88.44) the first size of 25 already gives
        /// about 77.39 kN, so 25 is kept.
        /// </summary>
        public string getPim(string name)
        {

            StringBuilder sb = new StringBuilder();

            sb.AppendLine(ProjectGlobal.TurkceKarakter(ReportTexts.LocalizedText125));

            double _pim_b = ProjectGlobal.CKirişSınıfı;
            double _pim_gg= 2;

            double Vxy = 0;

            Vxy = getMaxVxy(name);

            double VxT = _pim_gg * Vxy;

            sb.AppendLine("Vₜ= " +_pim_gg.ToString() + " x Vₑ");

            // The design concrete strength is the beam class divided by 1.4, and fy is fixed at
            // 365 MPa.
            double fcdd = _pim_b / 1.4;
            sb.AppendLine("fcd = " + get2Dec(fcdd) + " Mpa");


            double fyy = 365;
            sb.AppendLine("fy = " + fyy.ToString() + " Mpa");



            double _pim_h = 25;


            double _pim_dd = 2;


            sb.AppendLine("Dream = " + ProjectGlobal.TurkceKarakter(ReportTexts.LocalizedText110) + get2Dec(Vxy / 1000) + " kN");
            sb.AppendLine("Vtdream = " + ProjectGlobal.TurkceKarakter(ReportTexts.LocalizedText110) + get2Dec(VxT / 1000) + " kN");



            // The loop ends only when the resistance reaches VxT and has no upper size limit. A
            // zero concrete class with a nonzero shear never satisfies it.
            while (true)
            {

                double Vr = 1.4 * _pim_h * _pim_h * Math.Sqrt(fcdd * fyy);
                if (Vr >= VxT)
                {
                    break;
                }
                else
                {

                    // After 25 the search moves to 26 and then up in steps of 2, so every size
                    // after the first is even.
                    if (_pim_h == 25)
                        _pim_h = 26;
                    else
                        _pim_h += 2;
                }
            }


            // The chosen size's resistance is computed again with the same formula, so the printed
            // Vd is never below VxT.
            double Vd = 1.4 * _pim_h * _pim_h * Math.Sqrt(fcdd * fyy);


            sb.AppendLine("Vdream = " + get2Dec(Vd / 1000) + " kN");

            sb.AppendLine("");


            sb.AppendLine(ReportTexts.MAKAS_Text16 + "Pd,dream = " + _pim_dd.ToString() + "Ø/ " + _pim_h.ToString() + " cm");
            // The dense and middle stirrup spacings are 23 and 2 times the chosen size. For a size
            // of 26 they are 598 and 52.
            sb.AppendLine(ProjectGlobal.TurkceKarakter(ReportTexts.LocalizedText124) + "6/" + (23 * _pim_h).ToString() + " cm(Kiriş sık sarıntı bölgesi)");
            sb.AppendLine(ProjectGlobal.TurkceKarakter(ReportTexts.LocalizedText103) + "6/" + (2 * _pim_h).ToString() + " cm(Kiriş orta sarıntı bölgesi)");


            return sb.ToString();

        }
    }
}
