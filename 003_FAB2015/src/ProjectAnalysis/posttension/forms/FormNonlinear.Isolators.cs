/*
 * Event handlers of the nonlinear analysis form that turn text box input into engineering
 * calculations and shared project state. One group reads section, material and moment inputs and
 * runs a simple beam section analysis, with a companion handler that fills those inputs from a
 * saved bridge beam section. Another group manages friction pendulum isolators in
 * CPerformanceGlobal: it computes pendulum radius and stiffness, creates and removes isolators,
 * and maps tree-selected element labels to an isolator. Other handlers pick ground motion files
 * into ProjectGlobal, start the isolator analysis on a worker thread, check story drift against
 * stored step displacements, summarise peak responses and export the performance grid to PDF.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using FAB2015;
using ProjectAnalysis.opensees;
using System.IO;
using BriefFiniteElementNet.Common;
using BriefFiniteElementNet.ElementHelpers;
using System.Threading;
using BriefFiniteElement.Nonlinear;
using BriefFiniteElementNet;
using BriefFiniteElementNet.Elements;
using ProjectAnalysis.prestressed.materials;
using ProjectAnalysis.performance;

namespace ProjectAnalysis.posttension.forms
{
    public partial class FormNonlinear : Form
    {
        /// <summary>
        /// Reads every input field, derives the strand, depth and moment values, and hands all of
        /// them to CKopruKirisSimpleMAB2Hesap in one positional constructor call. The analysis
        /// result lines then go to gridSimpleResult, and the yield moments and rotations go to the
        /// result text boxes.
        /// </summary>
        private void RunSimpleAnalysis(object sender, EventArgs e)
        {
            // The loop goes through every section, so when two sections share the combo text, the
            // last match wins; with no match kesit1 stays null and is passed on as null.
            CIKopruKirisi kesit1 = null;
            for (int i = 0; i < ProjectGlobal.projeAyarları.listIKopruKirisSection.Count(); i++)
            {
                if (ProjectGlobal.projeAyarları.listIKopruKirisSection[i].name.Equals(cmbKopruKesit.Text))
                    kesit1 = ProjectGlobal.projeAyarları.listIKopruKirisSection[i];
            }
            CPTConcreteStrengthClass cl = null;
            // Only the first two combo indexes set a concrete class (C40/50 or C50/60, both with
            // CEM 32.5R and 7 as the third argument); any other index leaves cl null.
            if (cmbConcreteClass.SelectedIndex == 0)
            {
                cl = CPTConcreteMaterialPropeties.getConcreteClass(CPTConcreteStrengthClasses.C40_50, CPTCementStrengthClasses.CEM325R, 7);
            }
            else
                if (cmbConcreteClass.SelectedIndex == 1)
                {
                    cl = CPTConcreteMaterialPropeties.getConcreteClass(CPTConcreteStrengthClasses.C50_60, CPTCementStrengthClasses.CEM325R, 7);
                }
            string strandName = txtStrandName.Text;
            CPTPrestressingMaterialClass cpt = CPTPrestressingMaterialProperties.getPrestressingMaterialClass(strandName);
            double Lt = Convert.ToDouble(txtKopruHaricYukseklik.Text);
            double bw = Convert.ToDouble(txtBw.Text);
            double hk = Convert.ToDouble(txtHk.Text);
            // d1 and d2 sit 35 above and below Lt, e.g. Lt 1200 gives d1 1235 and d2 1165.
            double d1 = Lt + 35;
            double d2 = Lt - 35;
            double fc1 = Convert.ToDouble(txtKopruAcikligi.Text);
            double fck = Convert.ToDouble(txtFck.Text);
            double fpz = Convert.ToDouble(txtFpz.Text);

            double tau = Convert.ToDouble(txtTau.Text);
            double A1 = Convert.ToDouble(mesnetMomentMyTextBox.Text);
            double B1 = Convert.ToDouble(txtB1.Text);
            double phiB1 = Convert.ToDouble(txtPhiB1.Text);
            double hB1 = Convert.ToDouble(txtHB1.Text);
            double hB2 = Convert.ToDouble(txtHB2.Text);
            double phiB2 = Convert.ToDouble(txtPhiB2.Text);

            double A2 = Convert.ToDouble(txtZ1.Text);
            double B2 = Convert.ToDouble(momentMyTextBox.Text);
            // The txtZ3 value is scaled by 1000, e.g. 30 becomes 30000, and h2 enters My1 squared
            // below.
            double h2 = Convert.ToDouble(txtZ3.Text) * 1000;
            double A3 = 0;

            // The design strand stress is half of fpk divided by 1.15, e.g. fpk 1860 gives fptd
            // about 808.7; the two areas scale it by bw and hk, and the As values take 85 percent
            // of each.
            double fpy = cpt.fpk;
            double gma_s = 1.15;
            double fptd = 0.5 * fpy / gma_s;
            double Aps = fptd * bw;
            double Aps2 = fptd * hk;
            double As1 = 0.85 * Aps;
            double As2 = 0.85 * Aps2;
            double My11 = Convert.ToDouble(txtMy1_1.Text);
            double My21 = Convert.ToDouble(txtMy2_1.Text);
            double tt = Convert.ToDouble(txtK_BT_1.Text);
            double kk = Convert.ToDouble(txtK_K_1.Text);
            // hf is the product of the two inputs each divided by 1000, gamab is 25 times that,
            // and My1 is gamab·h2²/8; e.g. kk 2000 and tt 200 give hf 0.4, gamab 10, and with h2
            // 30000, My1 = 10·9e8/8 = 1.125e9.
            double hf = kk / 1000 * (tt / 1000);
            double gamab = hf * 25;
            double My1 = gamab * h2 * h2 / 8;
            // The constructor takes 28 positional doubles and objects, so the argument order has
            // to match its parameter list exactly; a swap compiles but feeds wrong values.
            CKopruKirisSimpleMAB2Hesap simple = new CKopruKirisSimpleMAB2Hesap(B2, A1, B1, phiB1, hB1, hB2, phiB2, A2, cl, bw, fck, hk, fc1, cpt, fpz, d1, tau, d2, h2, My1, A3, Aps, Aps2, As1, As2, My11, My21, kesit1);

            // Clearing first keeps a repeated run from adding its lines under the previous run's
            // results.
            gridSimpleResult.Rows.Clear();
            List<string> results = simple.makeAnalysisSimple();
            foreach (string item in results)
            {
                gridSimpleResult.Rows.Add(new object[] { item });
            }
            // Moments are divided by 1000 for display while rotations are shown unscaled.
            txtMy1Positive.Text = (simple.My1Pos / 1000).ToString();
            txtThetaY1Pozitive.Text = simple.thetaY1Pos.ToString();
            txtMy2Pozitive.Text = (simple.My2Pos / 1000).ToString();
            txtThetaY2Pozitive.Text = simple.thetaY2Pos.ToString();
            txtMy1Negative.Text = (simple.My1Neg / 1000).ToString();
            txtThetaY1NEgatif.Text = simple.thetaY1Neg.ToString();
            txtMy2Negative.Text = (simple.My2Neg / 1000).ToString();
            txtThetaY2Negative.Text = simple.thetaY2Neg.ToString();

        }

        /// <summary>
        /// Fills the geometry text boxes from the section whose name matches cmbKopruKesit, using
        /// the same last-match lookup as RunSimpleAnalysis. A matching section must exist, since
        /// kesit1 is dereferenced right away.
        /// </summary>
        private void LoadSectionDimensions(object sender, EventArgs e)
        {
            CIKopruKirisi kesit1 = null;
            for (int i = 0; i < ProjectGlobal.projeAyarları.listIKopruKirisSection.Count(); i++)
            {
                if (ProjectGlobal.projeAyarları.listIKopruKirisSection[i].name.Equals(cmbKopruKesit.Text))
                    kesit1 = ProjectGlobal.projeAyarları.listIKopruKirisSection[i];
            }
            txtKopruHaricYukseklik.Text = kesit1.hk.ToString();
            // This field gets hk minus 200, e.g. hk 1400 gives 1200. RunSimpleAnalysis later reads
            // it as fc1, next to hk read as Lt.
            txtKopruAcikligi.Text = (kesit1.hk - 200).ToString();
            txtKopruHasderYukseklik.Text = kesit1.hf.ToString();
            txtKopruBoyMevcut.Text = kesit1.hm.ToString();
            txtKopruBoyAlt.Text = kesit1.bw.ToString();
            txtKopruKirisGenisligi.Text = kesit1.bust.ToString();
            txtKopruKirisGenisligiAlt.Text = kesit1.balt.ToString();
            txtKopruHasderGenisligi.Text = kesit1.hl.ToString();
            txtPahAlt.Text = kesit1.pahAlt.ToString();
            txtPahUst.Text = kesit1.pahUst.ToString();
        }

        /// <summary>
        /// Builds the PDF table from gridPerformanceReport before asking for a file name, then
        /// writes a header block and the table into an A4 document.
        /// </summary>
        private void ExportReportToPdf(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Courier from the Windows font folder is loaded with Identity-H encoding and
            // embedded, so Unicode text is drawn with glyphs carried in the file; the font file
            // must exist at that path.
            iTextSharp.text.pdf.BaseFont bfArial = iTextSharp.text.pdf.BaseFont.CreateFont("C:\\WINDOWS\\Fonts\\COUR.TTF", iTextSharp.text.pdf.BaseFont.IDENTITY_H, iTextSharp.text.pdf.BaseFont.EMBEDDED);
            iTextSharp.text.Font myFont = new iTextSharp.text.Font(bfArial, 8, iTextSharp.text.Font.NORMAL);
            // The table has one column per grid column; iTextSharp fills rows left to right as
            // cells are added, so the header loop plus one cell per grid cell keeps the rows
            // aligned.
            iTextSharp.text.pdf.PdfPTable ptable = new iTextSharp.text.pdf.PdfPTable(gridPerformanceReport.ColumnCount);
            ptable.DefaultCell.Padding = 3;
            ptable.WidthPercentage = 100;
            ptable.HorizontalAlignment = iTextSharp.text.Element.ALIGN_LEFT;
            ptable.DefaultCell.BorderWidth = 1;
            foreach (DataGridViewColumn column in gridPerformanceReport.Columns)
            {
                iTextSharp.text.Paragraph ppp = new iTextSharp.text.Paragraph();
                ppp.Font = myFont;
                // Header and cell text both pass through ProjectGlobal.TurkceKarakter before they
                // go into the PDF.
                string txtTurkish = ProjectGlobal.TurkceKarakter(column.HeaderText);
                ppp.Add(txtTurkish);
                iTextSharp.text.pdf.PdfPCell clms = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase(ppp));
                ptable.AddCell(clms);
            }

            foreach (DataGridViewRow rw in gridPerformanceReport.Rows)
            {
                foreach (DataGridViewCell cel in rw.Cells)
                {
                    // A null cell becomes an empty PDF cell, so the cells after it stay in their columns.
                    if (cel.Value != null)
                    {
                        iTextSharp.text.Paragraph ppp = new iTextSharp.text.Paragraph();
                        ppp.Font = myFont;
                        string txtTurkish = ProjectGlobal.TurkceKarakter(cel.Value.ToString());
                        ppp.Add(txtTurkish);
                        ptable.AddCell(ppp);
                    }
                    else ptable.AddCell("");
                }
            }

            // Sets the filter shown in the save dialog.
            pdfSaveDialog.Filter = "PDF (*.pdf) |  *.pdf*";
            // A cancelled dialog, or no file name, stops the export.
            if (pdfSaveDialog.ShowDialog() != DialogResult.OK || string.IsNullOrEmpty(pdfSaveDialog.FileName))
            {
                return;
            }
            string strPDFPath = Path.GetTempFileName();
            // FileMode.Create overwrites an existing file of the same name.
            using (FileStream output = new FileStream(pdfSaveDialog.FileName, FileMode.Create))
            {
                // Margins are 20 left and right and 100 top and bottom; the page event handler is
                // attached before doc.Open so the writer uses it from the first page.
                iTextSharp.text.Document doc = new iTextSharp.text.Document(iTextSharp.text.PageSize.A4, 20, 20, 100, 100);
                iTextSharp.text.pdf.PdfWriter writer = iTextSharp.text.pdf.PdfWriter.GetInstance(doc, output);
                writer.PageEvent = new ITextEvents2();
                doc.Open();


                iTextSharp.text.Paragraph parag1 = new iTextSharp.text.Paragraph();
                parag1.Font = myFont;
                // The first paragraph prints the record path that BrowseVerticalFile stores in
                // ProjectGlobal.eqivmefilename.
                string txtEqDosyası = ProjectGlobal.eqivmefilename;
                parag1.Add(txtEqDosyası);
                parag1.Add("");
                doc.Add(parag1);
                iTextSharp.text.Paragraph parag2 = new iTextSharp.text.Paragraph();
                // The selected performance level comes from CPerformanceGlobal; this paragraph has
                // no font set, unlike the table.
                string txtPerformansDuzey = ProjectGlobal.TurkceKarakter("Seçili Performans Seviyesi : " + CPerformanceGlobal.binaCurrentPerformansDuzeyi);
                parag2.Add(txtPerformansDuzey);
                parag2.Add("");
                doc.Add(parag2);
                iTextSharp.text.Paragraph parag5 = new iTextSharp.text.Paragraph();
                parag5.Font = myFont;
                string txtGrdData = "";
                parag1.Add(txtGrdData);

                doc.Add(parag5);

                // The table is added last, after the header paragraphs.
                doc.Add(ptable);



                // The document is closed before the stream, so iTextSharp finishes writing the PDF
                // into a still-open file.
                doc.Close();
                output.Close();
            }
        }

        /// <summary>
        /// Builds an isolator from the form fields and appends it to
        /// CPerformanceGlobal.SurtunmeliSarkacIsolatorList. Running CalculateIsolationPeriods first
        /// fills txtReff and txtKe, two of the fields read here.
        /// </summary>
        private void AddPendulumIsolator(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string txtName = cmbIse.Text;
            double kInit = Convert.ToDouble(txtKInit.Text);
            double E = Convert.ToDouble(txtIsoE.Text);
            double mue = Convert.ToDouble(txtMue.Text);
            double reff = Convert.ToDouble(txtReff.Text);
            double physR = Convert.ToDouble(txtPhysicalR.Text);
            double ke = Convert.ToDouble(txtKe.Text);
            double z = Convert.ToDouble(txtZ.Text);
            // The physical radius is not a constructor argument, so it is set on the object
            // afterwards.
            CSurtunmeliSarkacIsolator ise = new CSurtunmeliSarkacIsolator(txtName, kInit, E, mue, reff, ke, z);
            ise.pyhsicalR = physR;
            // Add appends without checking names, so a repeated name gives a second list entry.
            CPerformanceGlobal.SurtunmeliSarkacIsolatorList.Add(ise);
            refreshSurtunmeliSarkacIsoList();
            alertUser("Süzülmeli Sarkaç İzolatör Oluşturuldu");
        }

        private void RemovePendulumIsolator(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Removes by the name in txtSurtunmeliIsolatorList, then rebuilds the displayed list
            // so it matches the global list.
            removeSurtunmeliSarkacByName(txtSurtunmeliIsolatorList.Text);
            refreshSurtunmeliSarkacIsoList();
        }

        /// <summary>
        /// Copies a stored isolator's values back into the edit fields; when no isolator has the
        /// selected name, the fields are left unchanged.
        /// </summary>
        private void LoadPendulumIsolatorDetails(object sender, EventArgs e)
        {
            CSurtunmeliSarkacIsolator sel = getSurtunmeliSarkacByName(txtSurtunmeliIsolatorList.Text);
            if (sel == null)
            {
                return;
            }
            cmbIse.Text = sel.name;
            txtKInit.Text = sel.kInit.ToString();
            txtIsoE.Text = sel.E.ToString();
            txtMue.Text = sel.mue.ToString();
            txtReff.Text = sel.Reff.ToString();
            // ke goes back into txtKe and Kz into txtZ, the same fields AddPendulumIsolator reads
            // them from.
            txtKe.Text = sel.ke.ToString();
            txtZ.Text = sel.Kz.ToString();
        }

        /// <summary>
        /// Maps each label collected from elementTree to the named isolator; if no isolator has
        /// that name, nothing is assigned and no message appears.
        /// </summary>
        private void AssignIsolatorToNodes(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string name = txtIsolatorSurtunmeliList.Text;
            CSurtunmeliSarkacIsolator iso = getSurtunmeliSarkacByName(name);
            if (iso != null)
            {
                // collectedLabels is cleared before the tree walk, so labels from an earlier
                // assignment are not reused.
                collectedLabels.Clear();
                System.Windows.Forms.TreeNodeCollection nodeArr = elementTree.Nodes;
                traverseTreeNodesForHinge(nodeArr);
                foreach (string item in collectedLabels)
                {
                    // The indexer overwrites an earlier isolator for the same label, so the last
                    // assignment wins.
                    CPerformanceGlobal.hashSurtunmeliSarkacIsolator[item] = iso;
                }
                alertUser("Süzülmeli Sarkaç İzolatör Atandı");
            }
        }

        private void ClearIsolatorAssignments(object sender, LinkLabelLinkClickedEventArgs e)
        {
            txtIsolatorSurtunmeli.Text = "";
            // This empties the whole label-to-isolator map, not only the entries of one isolator.
            CPerformanceGlobal.hashSurtunmeliSarkacIsolator.Clear();
            ProjectGlobal.alertUser("Süzülmeli Sarkaş izolatör üzerindeki tüm seçimler temizlendi", this);
        }

        /// <summary>
        /// Computes pendulum properties from the target period Td, the weight, the friction
        /// coefficient and the design displacement, lists them, and writes the radius to txtReff
        /// and the high stiffness to txtKe.
        /// </summary>
        private void CalculateIsolationPeriods(object sender, LinkLabelLinkClickedEventArgs e)
        {
            lstSurtunmeliSarkacResults.Items.Clear();
            double Td = Convert.ToDouble(txtTd.Text);
            double W = Convert.ToDouble(txtW.Text) * 1000;
            double mue = Convert.ToDouble(txtMue.Text);
            double reff = Convert.ToDouble(txtDd.Text);
            // This is the pendulum relation T = 2π√(R/g) solved for R: (Td/2π)²·g. With Td 3 and
            // gAcc 9.81, 0.4775² · 9.81 gives about 2.24.
            double gacc = Td / (2 * Math.PI) * (Td / (2 * Math.PI)) * ProjectGlobal.gAcc;
            txtReff.Text = Math.Round(gacc, 2).ToString();
            lstSurtunmeliSarkacResults.Items.Add("g ivmesi = " + Math.Round(gacc, 2).ToString() + " m/s^2");
            // The yield force is mue times the scaled weight, e.g. mue 0.05 and W 10000 give 5e5,
            // listed as 500.
            double Qy = mue * W;
            lstSurtunmeliSarkacResults.Items.Add("Qy = " + Math.Round(Qy / 1000, 2).ToString() + " kN");
            double KEFFLOW = W / gacc;
            lstSurtunmeliSarkacResults.Items.Add("KEFFLOW = " + Math.Round(KEFFLOW / 1000, 2).ToString() + " kN/m");
            // The high stiffness adds the friction term mue·W/reff to the pendulum stiffness W/R,
            // where reff here is the txtDd displacement; the list shows it divided by 1000, but
            // txtKe gets the unscaled value.
            double KEFFHIGH = W / gacc + mue * W / reff;
            lstSurtunmeliSarkacResults.Items.Add("KEFFHIGH = " + Math.Round(KEFFHIGH / 1000, 2).ToString() + " kN/m");
            txtKe.Text = Math.Round(KEFFHIGH, 2).ToString();
            // Uses 2/π · mue/(mue + D/R) and lists it times 100; e.g. mue 0.05, D 0.2 and R 2.24
            // give 0.05/0.1393 ≈ 0.359, times 0.637 ≈ 0.228, listed as about 22.8.
            double veq = 2 / Math.PI * (mue / (mue + reff / gacc));
            lstSurtunmeliSarkacResults.Items.Add("Veq = " + Math.Round(veq * 100, 2).ToString());
        }

        private void PlaceholderEventHandler01(object sender, EventArgs e)
        {
        }

        private void PlaceholderEventHandler02(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }

        /// <summary>
        /// After a confirmed choice, the path is stored in the form field and in
        /// ProjectGlobal.eqivmefilename, which the PDF export prints, and loadEqRecord reads it; a
        /// cancelled dialog changes nothing.
        /// </summary>
        private void BrowseVerticalFile(object sender, LinkLabelLinkClickedEventArgs e)
        {
            DialogResult result = openEqDialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                eqFilePath = openEqDialog.FileName;
                ProjectGlobal.eqivmefilename = eqFilePath;
                txtEqFile.Text = ProjectGlobal.eqivmefilename;
                loadEqRecord();
            }
        }

        private void PlaceholderEventHandler03(object sender, EventArgs e)
        {
        }

        private void PlaceholderEventHandler04(object sender, EventArgs e)
        {
        }

        private void PlaceholderEventHandler05(object sender, EventArgs e)
        {
        }

        private void PlaceholderEventHandler06(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The info list is cleared before loadRecord, so it shows only this record's details.
        /// </summary>
        private void BrowseEastWestFile(object sender, LinkLabelLinkClickedEventArgs e)
        {
            DialogResult result = openEqDialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                eqFilePath = openEqDialog.FileName;
                ProjectGlobal.eqivmefilenameDoguBati = eqFilePath;
                txtEqFileDoguBati.Text = ProjectGlobal.eqivmefilenameDoguBati;
                lstEqRecordInfo.Items.Clear();
                loadRecord(chartDoguBati, "Doğu-Batı", eqFilePath, lstEqRecordInfo);
            }
        }

        /// <summary>
        /// This handler does not clear lstEqRecordInfo, so its record details follow whatever the
        /// list already holds.
        /// </summary>
        private void BrowseNorthSouthFile(object sender, LinkLabelLinkClickedEventArgs e)
        {
            DialogResult result = openEqDialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                eqFilePath = openEqDialog.FileName;
                ProjectGlobal.eqivmefilenameDusey = eqFilePath;
                txtEqFileDusey.Text = ProjectGlobal.eqivmefilenameDusey;
                loadRecord(chartDusey, "Düşey", eqFilePath, lstEqRecordInfo);
            }
        }

        private void PlaceholderEventHandler07(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }

        private void PlaceholderEventHandler08(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }

        private void PlaceholderEventHandler09(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }

        private void PlaceholderEventHandler10(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }

        private void PlaceholderEventHandler11(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }

        /// <summary>
        /// Each message ends with a newline, so successive calls land on separate lines of
        /// rtbOutput.
        /// </summary>
        private void AppendLogMessage(string message)
        {
            rtbOutput.AppendText(message + "\n");
        }

        private void PlaceholderEventHandler12(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }

        private void OpenPerformanceView(object sender, LinkLabelLinkClickedEventArgs e)
        {
            showPerformance();
        }

        private void AppendSecondaryLogMessage(string message)
        {
            rtbSecondaryOutput.AppendText(message + "\n");
        }

        private void PlaceholderEventHandler13(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }

        private void PlaceholderEventHandler14(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }

        private void PlaceholderEventHandler15(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }

        private void PlaceholderEventHandler16(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }

        private void OpenPerformanceReport(object sender, LinkLabelLinkClickedEventArgs e)
        {
            showPerformance();
        }

        private void OpenPerformanceSummary(object sender, LinkLabelLinkClickedEventArgs e)
        {
            showPerformance();
        }

        /// <summary>
        /// Saves the project through frmMain.projeKaydet, then runs RunIsolatorAnalysis on a new
        /// thread kept in ProjectGlobal.t2. Start returns at once, so the cursor goes back to
        /// default while the analysis is still running and the UI thread stays free.
        /// </summary>
        private void StartBackgroundAnalysis(object sender, LinkLabelLinkClickedEventArgs e)
        {
            txtOpenseesLog.Clear();
            frmMain.projeKaydet();
            Cursor.Current = Cursors.WaitCursor;
            ProjectGlobal.t2 = new Thread(new ThreadStart(RunIsolatorAnalysis));
            ProjectGlobal.t2.Start();
            Cursor.Current = Cursors.Default;
        }

        private void PlaceholderEventHandler17(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }

        /// <summary>
        /// For each stored step and each floor column group from CBuckle, compares the relative X
        /// and Y displacement between the group's top and bottom nodes with 0.005 times the group
        /// height. The first exceedance stops both loops, and the final message tells which outcome
        /// was reached.
        /// </summary>
        private void CheckStoryDriftLimits(object sender, LinkLabelLinkClickedEventArgs e)
        {
            bool check = true;
            Cursor.Current = Cursors.WaitCursor;
            CBuckle buckle = new CBuckle();
            buckle.findColumnsAsperFloor();
            // ProjectGlobal.nodeDisplacementsXY must hold at least numSteps arrays, so the
            // analysis must have filled it before this runs.
            for (int dokuman = 0; dokuman < ProjectGlobal.numSteps; dokuman++)
            {
                for (int i = 0; i < buckle.realFloorColumnsList.Count; i++)
                {
                    List<FrameElement2Node> elList = buckle.realFloorColumnsList[i];
                    // The height runs from the last element's end node to the first element's
                    // start node, so each group needs at least one element; e.g. Z values 3.0 and
                    // 0.0 give 3.0 and a limit of 0.015.
                    FrameElement2Node el1 = elList[elList.Count - 1];
                    FrameElement2Node el2 = elList[0];
                    double elHeight = el1.EndNode.Location.Z - el2.StartNode.Location.Z;
                    string test = "";
                    foreach (FrameElement2Node element in elList)
                    {
                        test += " ; " + element.Label;
                    }
                    AppendLogMessage(test);
                    double[] disps;
                    disps = ProjectGlobal.nodeDisplacementsXY[dokuman];
                    // Each node takes six entries in the displacement array, so Index·6 is its X
                    // translation and Index·6+1 its Y translation.
                    double dispx1 = disps[el1.EndNode.Index * 6];
                    double dispy1 = disps[el1.EndNode.Index * 6 + 1];
                    double dispx2 = disps[el2.StartNode.Index * 6];
                    double dispy2 = disps[el2.StartNode.Index * 6 + 1];
                    double dxTot = dispx1 - dispx2;
                    bool isOkx = false;
                    // The check compares the size of the difference, so a drift either way counts.
                    if (Math.Abs(dxTot) <= 0.005 * elHeight)
                    {
                        isOkx = true;
                    }
                    else
                    {
                        // Breaking here skips the log line below, so only passing comparisons are
                        // logged and the failing value is not.
                        check = false;
                        break;
                    }

                    test = Math.Round(dxTot, 4).ToString() + " < 0.005*" + (0.005 * elHeight).ToString() + "_" + ProjectGlobal.yesOrNo(isOkx);
                    AppendLogMessage(test);

                    double dyTot = dispy1 - dispy2;
                    bool isOky = false;
                    if (Math.Abs(dyTot) <= 0.005 * elHeight)
                    {
                        isOky = true;
                    }
                    else
                    {
                        check = false;
                        break;
                    }
                    test = Math.Round(dyTot, 4).ToString() + " < 0.005*" + (0.005 * elHeight).ToString() + "_" + ProjectGlobal.yesOrNo(isOky);
                    AppendLogMessage(test);


                }
                // A failure in the column loop also ends the step loop, so later steps are not
                // checked.
                if (!check)
                {
                    break;
                }
                AppendLogMessage("Adım----" + dokuman);
                AppendLogMessage("");
            }

            if (check)
            {
                AppendLogMessage("Tüm Kolonlar Sınır Değeri 0.0075 i Geçmiyorsa Eksen Uzatmamız Gerekir...........");
            }
            else
            {
                AppendLogMessage("Duktilite Kontrolü Sağlanmıyor.....");
            }
            Cursor.Current = Cursors.Arrow;
        }

        /// <summary>
        /// Writes peak deck, uplift, isolator and support displacements from the OpenSees getters,
        /// each multiplied by 1000 for the mm labels. Nothing is shown when the nonlinear model has
        /// no elements.
        /// </summary>
        private void ShowMaxResponseSummary(object sender, LinkLabelLinkClickedEventArgs e)
        {
            advice.Clear();
            if ((ProjectGlobal.modelNLXY.Elements.Count == 0)) return;
            advice.AppendText("Deck Max X (mm) : " + (getMaxXOpensees() * 1000).ToString() + " Deck Max Y(mm) : " + (getMaxYOpensees() * 1000).ToString() + " ");
            advice.AppendText("\n" + "Deck Min Z (mm) : " + (getMaxZIsolatorUpliftOpensees() * 1000).ToString() + " ");
            advice.AppendText("\n" + "Isolator Max X (mm) : " + (getMaxXOpensees_ISOLATOR() * 1000).ToString() + " ");
            advice.AppendText("\n" + "Support Max X (mm) : " + (getMaxYOpensees_ISOLATOR() * 1000).ToString() + " ");
        }
    }
}
