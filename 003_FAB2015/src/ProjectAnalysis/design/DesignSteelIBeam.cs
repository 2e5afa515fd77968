using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BriefFiniteElementNet;
using FAB2015;
using FAB2015.design;
using ProjectAnalysis.steel;

namespace ProjectAnalysis.design
{
    /// <summary>
    /// The steel I beams of the model (frame elements whose section in ProjectGlobal.hashElementSections
    /// is a catalogue CISteelSection): the section, its plastic bending resistance and, once the
    /// model has been analysed, the internal forces of each load combination (hashLoadCombos) at
    /// both ends and mid span with the largest bending moment against that resistance. Opened by the main window
    /// (ShowSteelIBeamDesign, ShowSteelBeamDesignForm).
    /// </summary>
    public class DesignSteelIBeam : DesignRecordForm
    {
        /// <summary>Yield strength taken for the catalogue I sections, N/mm² (S235), and γM0.</summary>
        private const double fy = 235.0, gammaM0 = 1.0;

        /// <summary>Lists the frame elements that carry a steel I section.</summary>
        public DesignSteelIBeam()
        {
            Text = "Steel I beams";
            if (ProjectGlobal.model == null) return;
            foreach (Element el in ProjectGlobal.model.Elements)
                if (el is FrameElement2Node && el.Label != null && ProjectGlobal.hashElementSections[el.Label] is CISteelSection)
                    AddRecord(el.Label, el);
        }

        /// <summary>
        /// Shows the section, length, Wpl = b·tf·(h − tf) + tw·(h − 2tf)²/4 (mm³; the catalogue gives m) and
        /// Mpl,Rd = Wpl·fy/γM0, then the forces of the load combinations (kN, kNm from N, N·m).
        /// </summary>
        protected override void ShowRecord(string key, object record)
        {
            FrameElement2Node frame = (FrameElement2Node)record;
            CISteelSection s = (CISteelSection)ProjectGlobal.hashElementSections[key];
            fieldsGrid.Rows.Add("Label", ProjectGlobal.getUserLabel(key));
            CDialogKit.AddFieldRows(fieldsGrid, s, "section.", 0);
            double L = frame.GetElementLength();
            double wpl = (s.b * s.tf * (s.h - s.tf) + s.tw * (s.h - 2 * s.tf) * (s.h - 2 * s.tf) / 4.0) * 1e9;
            double mplRd = wpl * fy / gammaM0 / 1e6;
            fieldsGrid.Rows.Add("L", CDialogKit.Format(L));
            fieldsGrid.Rows.Add("Wpl,y (mm³)", CDialogKit.Format(wpl));
            fieldsGrid.Rows.Add("Mpl,Rd (kNm, S235)", CDialogKit.Format(mplRd));
            if (ProjectGlobal.model.LastResult == null)
            {
                reportBox.Text = "The model has not been analysed yet.";
                return;
            }
            DataGridView forces = CDialogKit.NewGrid(true, "Combination", "x", "N (kN)", "Vy (kN)", "Vz (kN)", "T (kNm)", "My (kNm)", "Mz (kNm)");
            double maxM = 0;
            string maxCase = "";
            foreach (KeyValuePair<string, LoadCombination> lc in CDesignCommon.combinations(ProjectGlobal.hashLoadCombos))
            {
                double[] xs = new double[] { 0, L / 2, L };
                foreach (double x in xs)
                {
                    Force f = frame.GetInternalForceAt(x, lc.Value);
                    forces.Rows.Add(lc.Key, CDialogKit.Format(x), CDialogKit.Format(f.Fx / 1000), CDialogKit.Format(f.Fy / 1000), CDialogKit.Format(f.Fz / 1000),
                        CDialogKit.Format(f.Mx / 1000), CDialogKit.Format(f.My / 1000), CDialogKit.Format(f.Mz / 1000));
                    double m = Math.Max(Math.Abs(f.My), Math.Abs(f.Mz)) / 1000;
                    if (m > maxM) { maxM = m; maxCase = lc.Key; }
                }
            }
            TabPage page = new TabPage("Forces");
            page.Controls.Add(forces);
            detailTabs.TabPages.Add(page);
            fieldsGrid.Rows.Add("max |M| (kNm)", CDialogKit.Format(maxM) + " (" + maxCase + ")");
            fieldsGrid.Rows.Add("max |M| / Mpl,Rd", mplRd > 0 ? CDialogKit.Format(maxM / mplRd) : "");
        }
    }
}
