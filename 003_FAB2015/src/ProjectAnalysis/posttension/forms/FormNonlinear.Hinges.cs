/*
 * Event handlers for the nonlinear analysis form that move beam, prestress and hinge data between
 * the form's controls, binary model files, a PDF table and shared global state. Saving reads every
 * beam input box, derives a few values (rebar depths, prestress forces, modular ratio, transfer
 * moment) and serializes them in one MyMAB2ClassValues object; loading writes the stored inputs
 * back into the same boxes, and the next save recomputes the derived values. Spring hinges are
 * built from text boxes and appended to CPerformanceGlobal.springHingeList, where later handlers
 * look them up by name to show them or to assign them. Both spring and Mander hinge assignments go
 * into the one CPerformanceGlobal.hashKolonKirisPerformans map, keyed by the labels that
 * traverseTreeNodesForHinge leaves in collectedLabels, so the clear handler removes both kinds at
 * once.
 */
using System;

namespace ProjectAnalysis.posttension.forms
{
    public partial class FormNonlinear : System.Windows.Forms.Form
    {
        private void SaveModelToFile(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // Only the first two concrete choices map to a strength class, both with CEM325R and
            // the value 7; any other selection leaves this null, yet its fck is read below to get
            // EcBeam, so the combo box must hold one of these two entries.
            ProjectAnalysis.prestressed.materials.CPTConcreteStrengthClass loselectedConcreteStrengthClass = null;

            if (this.beamConcreteComboBox.SelectedIndex == 0) {
                loselectedConcreteStrengthClass =
                    ProjectAnalysis.prestressed.materials.CPTConcreteMaterialPropeties.getConcreteClass(ProjectAnalysis.prestressed.materials.CPTConcreteStrengthClasses.C40_50,
                                                                                                                                          ProjectAnalysis.prestressed.materials.CPTCementStrengthClasses.CEM325R,
                                                                                                                                          (double)7);
            } else if (this.beamConcreteComboBox.SelectedIndex == 1) {
                loselectedConcreteStrengthClass =
                    ProjectAnalysis.prestressed.materials.CPTConcreteMaterialPropeties.getConcreteClass(ProjectAnalysis.prestressed.materials.CPTConcreteStrengthClasses.C50_60,
                                                                                                                                          ProjectAnalysis.prestressed.materials.CPTCementStrengthClasses.CEM325R,
                                                                                                                                          (double)7);
            }

            string matType = prestressSteelComboBox.Text;
            ProjectAnalysis.prestressed.materials.CPTPrestressingMaterialClass selectedMat = ProjectAnalysis.prestressed.materials.CPTPrestressingMaterialProperties.getPrestressingMaterialClass(matType);
            double hf = Convert.ToDouble(hfTextBox.Text);
            double hfalt = Convert.ToDouble(hfBottomTextBox.Text);
            double h = Convert.ToDouble(hTextBox.Text);
            double bw = Convert.ToDouble(bwTextBox.Text);
            double Ap1 = Convert.ToDouble(ap1TextBox.Text);
            double Ap2 = Convert.ToDouble(ap2TextBox.Text);


            // Rebar depths are offset by 35 from the flange and from the bottom face; for hf=50,
            // h=600, hfalt=150 this gives ds1=85 and ds2=600+50+150-35=765.
            double ds1 = hf + 35;
            double ds2 = h + hf + hfalt - 35;


            double As1 = Convert.ToDouble(as1TextBox.Text);
            double As2 = Convert.ToDouble(as2TextBox.Text);

            double dc2 = Convert.ToDouble(dp2TextBox.Text);
            double dc1 = Convert.ToDouble(dp1TextBox.Text);


            double MUstNegative = Convert.ToDouble(mesnetMomentMyTextBox.Text);
            double MAltPositive = Convert.ToDouble(spanMomentMyTextBox.Text);

            double Vg = Convert.ToDouble(vgTextBox.Text);
            double Vq = Convert.ToDouble(vqTextBox.Text);
            double Ve = Convert.ToDouble(veTextBox.Text);

            double Mg2 = Convert.ToDouble(mgTextBox.Text);
            double Mq3 = Convert.ToDouble(mqTextBox.Text);
            double Md = Convert.ToDouble(momentMyTextBox.Text);

            // The span box value is multiplied by 1000 before it is stored, so 12 becomes 12000;
            // LoadModelFromFile divides by 1000 again so the box shows the same number after a
            // round trip.
            double L = Convert.ToDouble(spanLengthTextBox.Text) * 1000;
            // Next is always stored as zero; nothing on this form reads it back.
            double Next = 0;

            double m = 1;
            double toppingStrength = Convert.ToDouble(toppingClassComboBox.Text);
            double EcTopping = FAB2015.ProjectGlobal.getEc(toppingStrength);
            double EcBeam = FAB2015.ProjectGlobal.getEc(loselectedConcreteStrengthClass.fck);
            // The modular ratio of topping to beam concrete replaces the default of 1; both moduli
            // come from ProjectGlobal.getEc, the topping one from the topping class text parsed as
            // a number.
            m = EcTopping / EcBeam;
            double balt = Convert.ToDouble(bBottomTextBox.Text);
            double fyk = selectedMat.fpk;
            double lamdaMalzeme = 1.15;

            // Initial prestress uses half of fpk divided by the 1.15 material factor; for fpk=1860
            // and Ap1=1000 this is 0.5*(1860/1.15)*1000, about 808,696.
            double Pinit1 = (0.5 * (fyk / lamdaMalzeme)) * Ap1;
            double Pinit2 = (0.5 * (fyk / lamdaMalzeme)) * Ap2;

            // Effective prestress keeps 85% of the initial force, so the example above becomes
            // about 687,391.
            double Pe1 = 0.85 * Pinit1;
            double Pe2 = 0.85 * Pinit2;


            double beffbla = Convert.ToDouble(bEffTextBox.Text);

            // The value shown on the topping label is beff*hf+bw scaled by the modular ratio,
            // rounded to a whole number; for beff=1000, hf=50, bw=200 and m=0.9 it shows 45180.
            double concreteWeight = (beffbla * hf + bw);
            concreteWeight *= m;
            toppingWeightLabel.Text = "Topping " + Math.Round(concreteWeight, 0).ToString();
            // Dimensions are divided by 1000 before multiplying, so the web plus bottom flange
            // area is in squared thousandths; for bw=200, h=600, balt=400, hfalt=150 this gives
            // 0.12+0.06=0.18, and times 25 the self weight is 4.5.
            double crossloadWeight = (bw / 1000) * (h / 1000) + (balt / 1000) * (hfalt / 1000);
            double SelfWeight = crossloadWeight * 25;
            // The transfer moment is the simply supported w*L*L/8, using the span L that was
            // multiplied by 1000 above.
            double Mtransfer = SelfWeight * L * L / 8.0;

            int AsANumberOfRebars = (int)asPrimeBarCountUpDown.Value;
            int AsNumberOfRebars = (int)asBarCountUpDown.Value;

            double AsADia = (double)asPrimeDiameterUpDown.Value;
            double AsDia = (double)asDiameterUpDown.Value;

            // Strand combo box text has the form prefix-count, as LoadModelFromFile writes it, so
            // "Ap1-4" splits on the hyphen and index 1 parses to 4; text without a hyphen makes
            // the index fail.
            double Ap1NumberOfHalat = Convert.ToDouble(ap1StrandsComboBox.Text.Split(new[] { '-' })[1].ToString());
            string Ap1TypeOfHalat = strandType1ComboBox.Text;

            double Ap2NumberOfHalat = Convert.ToDouble(ap2StrandsComboBox.Text.Split(new[] { '-' })[1].ToString());
            string Ap2TypeOfHalat = strandType2ComboBox.Text;


            // The settings object holds the raw inputs together with the derived values; on load
            // only the raw inputs go back into controls.
            MyMAB2ClassValues settings = new MyMAB2ClassValues();
            settings.concreteMaterialType = this.beamConcreteComboBox.Text;
            settings.prestressMatType = matType;
            // The beam concrete is saved by its text, while the strength class above was picked by
            // index, so the stored text must match a combo box item for a reload to give the same
            // class.
            settings.toppingBetonSınıfı = toppingClassComboBox.Text;

            settings.hf = hf;
            settings.hfalt = hfalt;
            settings.h = h;
            settings.bw = bw;

            settings.Ap1 = Ap1;
            settings.Ap2 = Ap2;
            settings.ds1 = ds1;
            settings.ds2 = ds2;
            settings.As1 = As1;
            settings.As2 = As2;


            settings.dp2 = dc2;
            settings.dp1 = dc1;

            settings.MUstNegative = MUstNegative;
            settings.MAltPositive = MAltPositive;

            settings.Vg = Vg;
            settings.Vq = Vq;
            settings.Ve = Ve;

            settings.Mg2 = Mg2;
            settings.Mq3 = Mq3;
            settings.Md = Md;

            settings.L = L;
            settings.Next = Next;
            settings.m = m;

            settings.balt = balt;
            settings.fyk = fyk;
            settings.lamdaMalzeme = lamdaMalzeme;
            settings.Pinit1 = Pinit1;
            settings.Pinit2 = Pinit2;
            settings.Pe1 = Pe1;
            settings.Pe2 = Pe2;

            settings.beffkatsayi = beffbla;

            settings.Mtransfer = Mtransfer;

            settings.AsANumberOfRebars = AsANumberOfRebars;
            settings.AsADia = AsADia;

            settings.AsNumberOfRebars = AsNumberOfRebars;
            settings.AsDia = AsDia;


            settings.Ap1NumberOfHalat = Ap1NumberOfHalat;
            settings.Ap1TypeOfHalat = Ap1TypeOfHalat;

            settings.Ap2NumberOfHalat = Ap2NumberOfHalat;
            settings.Ap2TypeOfHalat = Ap2TypeOfHalat;


            // The save dialog is the same one ExportGridToPdf uses, so its filter is reset here to
            // binary files before showing it.
            string filt = ProjectAnalysis.posttension.messages.CPTMessages.msg_binary_files;
            pdfSaveDialog.Filter = filt;
            string bppath = null;
            System.Windows.Forms.DialogResult res = pdfSaveDialog.ShowDialog();
            if (res == System.Windows.Forms.DialogResult.OK) {
                bppath = pdfSaveDialog.FileName;

                // File.OpenWrite opens an existing file at its start or creates a new one, and the
                // stream is disposed by the using block after serialization and the success alert.
                using (System.IO.FileStream fs = System.IO.File.OpenWrite(bppath)) {
                    System.Runtime.Serialization.Formatters.Binary.BinaryFormatter formatter =
                        new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                    formatter.Serialize(fs, settings);
                    FAB2015.ProjectGlobal.alertUser(ProjectAnalysis.posttension.messages.CPTMessages.successfullySaved, this);
                }
            }
        }

        private void LoadModelFromFile(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // Cancelling the dialog leaves every control unchanged; only an OK result reads the
            // file.
            string filt = ProjectAnalysis.posttension.messages.CPTMessages.msg_binary_files;
            openDataDialog.Filter = filt;

            string bppath = null;

            System.Windows.Forms.DialogResult res = openDataDialog.ShowDialog();
            if (res == System.Windows.Forms.DialogResult.OK) {
                bppath = openDataDialog.FileName;
                using (System.IO.FileStream fs = System.IO.File.OpenRead(bppath)) {
                    System.Runtime.Serialization.Formatters.Binary.BinaryFormatter f = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                    // The binder is set before Deserialize so that it gets the chance to map the
                    // type names stored in the file to types in this program.
                    f.Binder = new ProjectAnalysis.main.FemNetSerializationBinderFAB();

                    // The cast requires the file to contain a MyMAB2ClassValues object, as
                    // SaveModelToFile writes it.
                    MyMAB2ClassValues settings = (MyMAB2ClassValues)f.Deserialize(fs);
                    prestressSteelComboBox.Text = settings.prestressMatType;
                    beamConcreteComboBox.Text = settings.concreteMaterialType;
                    toppingClassComboBox.Text = settings.toppingBetonSınıfı;
                    hfTextBox.Text = settings.hf.ToString();
                    hfBottomTextBox.Text = settings.hfalt.ToString();
                    hTextBox.Text = settings.h.ToString();
                    bwTextBox.Text = settings.bw.ToString();
                    ap1TextBox.Text = settings.Ap1.ToString();
                    ap2TextBox.Text = settings.Ap2.ToString();
                    as1TextBox.Text = settings.As1.ToString();
                    as2TextBox.Text = settings.As2.ToString();
                    dp2TextBox.Text = settings.dp2.ToString();
                    dp1TextBox.Text = settings.dp1.ToString();
                    mesnetMomentMyTextBox.Text = settings.MUstNegative.ToString();
                    spanMomentMyTextBox.Text = settings.MAltPositive.ToString();
                    vgTextBox.Text = settings.Vg.ToString();
                    vqTextBox.Text = settings.Vq.ToString();
                    veTextBox.Text = settings.Ve.ToString();
                    mgTextBox.Text = settings.Mg2.ToString();
                    mqTextBox.Text = settings.Mq3.ToString();
                    momentMyTextBox.Text = settings.Md.ToString();
                    // L was saved multiplied by 1000, so it is divided back here; 12000 shows as
                    // 12.
                    spanLengthTextBox.Text = (settings.L / 1000.0).ToString();
                    bBottomTextBox.Text = settings.balt.ToString();
                    bEffTextBox.Text = settings.beffkatsayi.ToString();

                    // NumericUpDown throws ArgumentOutOfRangeException when a stored count or
                    // diameter lies outside the control's Minimum and Maximum.
                    asPrimeBarCountUpDown.Value = settings.AsANumberOfRebars;
                    asPrimeDiameterUpDown.Value = (decimal)settings.AsADia;

                    asBarCountUpDown.Value = settings.AsNumberOfRebars;
                    asDiameterUpDown.Value = (decimal)settings.AsDia;

                    // The strand boxes are rebuilt in the prefix-count form that SaveModelToFile
                    // splits on the hyphen, e.g. a count of 4 becomes "Ap1-4".
                    ap1StrandsComboBox.Text = "Ap1-" + ((decimal)settings.Ap1NumberOfHalat).ToString();
                    strandType1ComboBox.Text = settings.Ap1TypeOfHalat;
                    ap2StrandsComboBox.Text = "Ap2-" + ((decimal)settings.Ap2NumberOfHalat).ToString();
                    strandType2ComboBox.Text = settings.Ap2TypeOfHalat;
                }
            }
        }

        private void ExportGridToPdf(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // The Arial font file is loaded with the Cp1253 encoding and embedded, and every
            // header and cell below uses it at size 8.
            iTextSharp.text.pdf.BaseFont f1 = iTextSharp.text.pdf.BaseFont.CreateFont(ProjectAnalysis.posttension.messages.CPTMessages.fontsArialTTF,
                                                                                             "Cp1253", true);

            iTextSharp.text.Font iTextSharpFont1 = new iTextSharp.text.Font(f1, 8, iTextSharp.text.Font.NORMAL);

            // The table has one column per grid column, and iTextSharp fills cells left to right,
            // wrapping to a new row after each full set.
            iTextSharp.text.pdf.PdfPTable pdftable = new iTextSharp.text.pdf.PdfPTable(this.beamResultsGrid.ColumnCount);

            pdftable.DefaultCell.Padding = 3;
            pdftable.WidthPercentage = 100;
            pdftable.HorizontalAlignment = iTextSharp.text.Element.ALIGN_LEFT;
            pdftable.DefaultCell.BorderWidth = 1;

            // The header row holds each column's HeaderText after it passes through
            // ProjectGlobal.TurkceKarakter.
            foreach (System.Windows.Forms.DataGridViewColumn column in this.beamResultsGrid.Columns) {
                iTextSharp.text.Paragraph par = new iTextSharp.text.Paragraph();

                par.Font = iTextSharpFont1;

                string str = FAB2015.ProjectGlobal.TurkceKarakter(column.HeaderText);

                par.Add(str);

                iTextSharp.text.pdf.PdfPCell cell = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase(par));

                pdftable.AddCell(cell);
            }

            foreach (System.Windows.Forms.DataGridViewRow row in this.beamResultsGrid.Rows) {
                foreach (System.Windows.Forms.DataGridViewCell cell in row.Cells) {
                    // Cells whose value is null add nothing to the table, so the values that
                    // remain shift left to fill the open positions in row order.
                    if (cell.Value != null) {
                        iTextSharp.text.Paragraph par = new iTextSharp.text.Paragraph();
                        par.Font = iTextSharpFont1;
                        string str = FAB2015.ProjectGlobal.TurkceKarakter(cell.Value.ToString());

                        par.Add(str);

                        pdftable.AddCell(par);
                    }
                }
            }

            // The table is built before the dialog opens, so cancelling or choosing no file name
            // discards it with no file written.
            this.pdfSaveDialog.Filter = ProjectAnalysis.posttension.messages.CPTMessages.msg_pdf_files;
            if (this.pdfSaveDialog.ShowDialog() != System.Windows.Forms.DialogResult.OK || string.IsNullOrEmpty(this.pdfSaveDialog.FileName))
                return;

            using (System.IO.FileStream stream = new System.IO.FileStream(this.pdfSaveDialog.FileName, System.IO.FileMode.Create)) {
                // The A4 page uses margins of 20 at left and right and 100 at top and bottom.
                iTextSharp.text.Document pdfDoc = new iTextSharp.text.Document(iTextSharp.text.PageSize.A4, 20, 20, 100, 100);
                iTextSharp.text.pdf.PdfWriter pdfWriter = iTextSharp.text.pdf.PdfWriter.GetInstance(pdfDoc, stream);

                // The page event handler is attached before Open so it receives the events of
                // every page that gets written.
                pdfWriter.PageEvent = new FAB2015.ITextEvents2();

                pdfDoc.Open();

                pdfDoc.Add(pdftable);
                pdfDoc.NewPage();
                pdfDoc.Close();
                stream.Close();
            }
        }

        private void FillFieldsFromSectionString(object sender, System.EventArgs e)
        {
            // The beam line text is a colon-separated record that must have at least 12 fields:
            // field 2 is the element name, fields 4 and 5 the support and span moments, and fields
            // 6 to 11 Vg, Vq, Ve, Mg2, Mq3 and Md in that order.
            string txt = this.beamLineComboBox.Text;

            string elemName = txt.Split(new[] { ':' })[2];


            string sj1 = txt.Split(new[] { ':' })[4];
            string sj2 = txt.Split(new[] { ':' })[5];

            string Vg = txt.Split(new[] { ':' })[6];
            string Vq = txt.Split(new[] { ':' })[7];
            string Ve = txt.Split(new[] { ':' })[8];
            string Mg2 = txt.Split(new[] { ':' })[9];
            string Mq3 = txt.Split(new[] { ':' })[10];
            string Md = txt.Split(new[] { ':' })[11];


            vgTextBox.Text = Vg;
            vqTextBox.Text = Vq;
            veTextBox.Text = Ve;
            mesnetMomentMyTextBox.Text = sj1;
            spanMomentMyTextBox.Text = sj2;
            mgTextBox.Text = Mg2;
            mqTextBox.Text = Mq3;
            momentMyTextBox.Text = Md;

            // The section key is the element name up to its first hyphen, so "K1-3" looks up "K1"
            // in ProjectGlobal.hashElementSections.
            string sn = elemName.Split('-')[0];
            object secobj = (object)FAB2015.ProjectGlobal.hashElementSections[sn];

            // The top flange thickness always comes from the global topping value multiplied by
            // 10, whatever the section type.
            hfTextBox.Text = (FAB2015.ProjectGlobal.topping * 10d).ToString();

            // Section types are chosen by substring tests on the key; this TT check runs on its
            // own, and the if/else chain after it then runs as well, with its first match winning.
            if (sn.Contains("TT")) {
                FAB2015.Cls_TTKirisSection ttsec = (FAB2015.Cls_TTKirisSection)secobj;
                bBottomTextBox.Text = ttsec.bwl.ToString();
                hfBottomTextBox.Text = ttsec.h1.ToString();
                hTextBox.Text = ttsec.h2.ToString();
                bwTextBox.Text = ttsec.bw.ToString();
                // dp2 is always placed 200 above the bottom of the section, so a TT with h1=150
                // and h2=600 gets 550.
                dp2TextBox.Text = (ttsec.h1 + ttsec.h2 - 200).ToString();
            }

            // Rectangular sections have no bottom flange, so the bottom width and height are set
            // to zero.
            if (sn.Contains("K1") || sn.Contains("K-1")) {
                FAB2015.CDikdortgenKiris d1sec = (FAB2015.CDikdortgenKiris)secobj;
                hTextBox.Text = d1sec.h.ToString();
                bwTextBox.Text = d1sec.b.ToString();
                bBottomTextBox.Text = "0";
                hfBottomTextBox.Text = "0";
                dp2TextBox.Text = (d1sec.h - 200).ToString();
            } else if (sn.Contains("KC") || sn.Contains("L")) {
                FAB2015.Cls_LKirisSection lsec = (FAB2015.Cls_LKirisSection)secobj;
                bBottomTextBox.Text = lsec.BottomFlangeWidth.ToString();
                hfBottomTextBox.Text = lsec.BottomFlangeHeight.ToString();
                hTextBox.Text = lsec.WebHeight.ToString();
                bwTextBox.Text = lsec.WebWidth.ToString();
                dp2TextBox.Text = (lsec.BottomFlangeHeight + lsec.WebHeight - 200).ToString();

            }

            else if (sn.Contains("bax")) {
                // The "bax" branch reads no section object and builds its height and width from
                // the global rijitlikKirisi values multiplied by 10.
                hTextBox.Text = (FAB2015.ProjectGlobal.rijitlikKirisiHeight * 10).ToString();
                double h1 = FAB2015.ProjectGlobal.rijitlikKirisiHeight * 10;
                bwTextBox.Text = (FAB2015.ProjectGlobal.rijitlikKirisiWidth * 10).ToString();
                bBottomTextBox.Text = "0";
                hfBottomTextBox.Text = "0";
                dp2TextBox.Text = (h1 - 200).ToString();
            }

            else if (sn.Contains("CT") || sn.Contains("R-CTLM")) {
                // This branch sets only height, width and dp2, and leaves the bottom flange boxes
                // as they were before.
                FAB2015.CDikdortgenKiris dsec = (FAB2015.CDikdortgenKiris)FAB2015.ProjectGlobal.hashElementSections[sn];
                hTextBox.Text = (dsec.h).ToString();
                bwTextBox.Text = dsec.b.ToString();
                dp2TextBox.Text = (dsec.h - 200).ToString();

            }

        }

        private void AddSpringHingeFromFields(object sender, System.EventArgs e)
        {
            // Reads the eight moment and rotation values of the beam spring from its own boxes,
            // plus the Ap1 and Ap2 areas, which the hinge keeps as ApUst and ApAlt.
            string elementName = this.beamSpringNameTextBox.Text;
            double m1p = Convert.ToDouble(beamSpringM1pTextBox.Text);
            double th1p = Convert.ToDouble(beamSpringTh1pTextBox.Text);

            double m2p = Convert.ToDouble(beamSpringM2pTextBox.Text);
            double th2p = Convert.ToDouble(beamSpringTh2pTextBox.Text);
            double m1n = Convert.ToDouble(beamSpringM1nTextBox.Text);
            double th1n = Convert.ToDouble(beamSpringTh1nTextBox.Text);
            double m2n = Convert.ToDouble(beamSpringM2nTextBox.Text);
            double th2n = Convert.ToDouble(beamSpringTh2nTextBox.Text);

            double ApUst = Convert.ToDouble(ap1TextBox.Text);
            double ApAlt = Convert.ToDouble(ap2TextBox.Text);

            ProjectAnalysis.performance.nonlineerperformans.CSpringHingeInfo models = new ProjectAnalysis.performance.nonlineerperformans.CSpringHingeInfo(

            elementName,
            m1p,
            th1p,
            m2p,
            th2p,
            m1n,
            th1n,
            m2n,
            th2n);

            models.ApUst = ApUst;
            models.ApAlt = ApAlt;

            // The hinge is appended without checking the list for an existing name, so adding the
            // same name again gives a second entry.
            ProjectAnalysis.performance.CPerformanceGlobal.springHingeList.Add(models);

            // The hinge list display is refreshed so the new entry can be picked in the hinge
            // combo boxes.
            refreshHingeListSpring();

            FAB2015.ProjectGlobal.alertUser(ProjectAnalysis.posttension.messages.CPTMessages.manderlistadded, this);
        }


        private void SelectEquivalentFile(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // The chosen path is kept both in this form's field and in ProjectGlobal, then the
            // record is loaded into the chart and info list under the x component name.
            System.Windows.Forms.DialogResult result = openEqDialogKuzeyGuney.ShowDialog();
            if (result == System.Windows.Forms.DialogResult.OK) {
                this.eqFilePathKuzeyGuney = openEqDialogKuzeyGuney.FileName;

                FAB2015.ProjectGlobal.eqivmefilenameKuzeyGuney = eqFilePathKuzeyGuney;
                this.txtEqFileKuzeyGuney.Text = FAB2015.ProjectGlobal.eqivmefilenameKuzeyGuney;



                loadRecord(this.chartKuzeyGuney, ProjectAnalysis.posttension.messages.CPTMessages.x_comp_name, this.eqFilePathKuzeyGuney, this.lstEqRecordInfoKuzeyGuney);

            }
        }


        /// <summary>
        /// Builds the same kind of hinge as AddSpringHingeFromFields, but from the spring input
        /// boxes and without prestress areas, so ApUst and ApAlt keep the values the constructor
        /// gives them.
        /// </summary>
        private void AddSpringHingeFromInputs(object sender, System.EventArgs e)
        {
            string elementName = this.springNameTextBox.Text;
            double m1p = Convert.ToDouble(this.springM1pTextBox.Text);
            double th1p = Convert.ToDouble(this.springTh1pTextBox.Text);

            double m2p = Convert.ToDouble(this.springM2pTextBox.Text);
            double th2p = Convert.ToDouble(this.springTh2pTextBox.Text);
            double m1n = Convert.ToDouble(this.springM1nTextBox.Text);
            double th1n = Convert.ToDouble(this.springTh1nTextBox.Text);
            double m2n = Convert.ToDouble(this.springM2nTextBox.Text);
            double th2n = Convert.ToDouble(this.springTh2nTextBox.Text);

            ProjectAnalysis.performance.nonlineerperformans.CSpringHingeInfo models = new ProjectAnalysis.performance.nonlineerperformans.CSpringHingeInfo(

            elementName,
            m1p,
            th1p,
            m2p,
            th2p,
            m1n,
            th1n,
            m2n,
            th2n);

            ProjectAnalysis.performance.CPerformanceGlobal.springHingeList.Add(models);


            refreshHingeListSpring();

            alertUser(ProjectAnalysis.posttension.messages.CPTMessages.manderlistadded);
        }

        private void RemoveSelectedSpringHinge(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {

            // Removal goes by the name shown in the combo box, and the refresh afterwards updates
            // the listed hinges.
            removeSpringHingeByName(this.springHingeComboBox.Text);
            refreshHingeListSpring();
        }

        private void AssignManderHingeToColumns(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            string springHingeName = this.assignManderComboBox.Text;


            // An unknown name gives null and the handler does nothing, showing no alert.
            ProjectAnalysis.performance.nonlineerperformans.CManderHingeInfo selectedSpring = getManderHingeByName(springHingeName);
            if (selectedSpring != null) {
                // collectedLabels is shared with traverseTreeNodesForHinge; it is emptied first so
                // that labels from an earlier assignment are not assigned again.
                collectedLabels.Clear();

                System.Windows.Forms.TreeNodeCollection tnc = this.elementTree.Nodes;

                traverseTreeNodesForHinge(tnc);

                foreach (string st in collectedLabels) {
                    // The indexer overwrites any hinge already assigned to that label, whether
                    // Mander or spring.
                    ProjectAnalysis.performance.CPerformanceGlobal.hashKolonKirisPerformans[st] = selectedSpring;
                }

                alertUser(ProjectAnalysis.posttension.messages.CPTMessages.listassign);
            }

        }

        /// <summary>
        /// Sums the lengths of the columns stacked at the plan position of this element's end node:
        /// for each level index in listDZ it takes that level's total height and asks for a column
        /// starting at end-node X, end-node Y and that height. For three levels where only two
        /// columns of 3000 and 3500 are found, the result is 6500; with no match at any level it
        /// returns 0. The cast requires the named element to be a FrameElement2Node.
        /// </summary>
        private double CalculateTotalColumnLength(string elementName)
        {
            BriefFiniteElementNet.FrameElement2Node el = (BriefFiniteElementNet.FrameElement2Node)(BriefFiniteElementNet.Element)FAB2015.ProjectGlobal.model.Elements[elementName];

            double sumLen = 0;
            double z = 0;
            for (int i = 0; i < FAB2015.ProjectGlobal.listDZ.Count; i++) {
                z = FAB2015.ProjectGlobal.getZTotalLevel(i);
                BriefFiniteElementNet.FrameElement2Node cel = FAB2015.ProjectGlobal.getColonByStartNode(el.EndNode.Location.X, el.EndNode.Location.Y, z);
                if (cel != null) {
                    double sublen = FAB2015.Extensions.GetElementLength(cel);
                    sumLen += sublen;
                }

            }
            return sumLen;
        }


        private void OnFirstPlaceholderLinkClick(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
        }

        private void OnSecondPlaceholderLinkClick(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
        }

        private void AssignSpringHingeToColumns(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            string elemName = this.assignSpringComboBox.Text;
            // Works like AssignManderHingeToColumns with a spring hinge: a name that is not found
            // leaves the assignments unchanged.
            ProjectAnalysis.performance.nonlineerperformans.CSpringHingeInfo selectedSpring = getSpringHingeByName(elemName);
            if (selectedSpring != null) {
                collectedLabels.Clear();

                System.Windows.Forms.TreeNodeCollection tnc = this.elementTree.Nodes;

                traverseTreeNodesForHinge(tnc);

                foreach (string st in collectedLabels) {
                    ProjectAnalysis.performance.CPerformanceGlobal.hashKolonKirisPerformans[st] = selectedSpring;
                }

                alertUser(ProjectAnalysis.posttension.messages.CPTMessages.listassign);
            }
        }

        /// <summary>
        /// The shared map holds both Mander and spring assignments, so clearing it removes both
        /// kinds, not just the text shown in the box.
        /// </summary>
        private void ClearHingeAssignments(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            this.hingeAssignmentsTextBox.Text = "";

            ProjectAnalysis.performance.CPerformanceGlobal.hashKolonKirisPerformans.Clear();

            FAB2015.ProjectGlobal.alertUser(ProjectAnalysis.posttension.messages.CPTMessages.listdeassign, this);
        }

        private void OnFirstPlaceholderClick(object sender, System.EventArgs e)
        {
        }

        private void OnSecondPlaceholderClick(object sender, System.EventArgs e)
        {
        }

        private void OnThirdPlaceholderClick(object sender, System.EventArgs e)
        {

        }

        private void LoadManderHingeIntoGrid(object sender, System.EventArgs e)
        {
            // Every grid cell is cleared first so values from a hinge shown earlier do not remain
            // when the new hinge has fewer intervals or capacities.
            for (int i = 0; i < this.manderCapacityGrid.RowCount; i++) {
                for (int j = 0; j < this.manderCapacityGrid.ColumnCount; j++) {
                    manderCapacityGrid.Rows[i].Cells[j].Value = null;
                }
            }

            string sName = this.manderHingeComboBox.Text;
            ProjectAnalysis.performance.nonlineerperformans.CManderHingeInfo selectedSpring = getManderHingeByName(sName);
            if (selectedSpring != null) {
                var selectedSpringF = selectedSpring;
                this.hoopSpacingTextBox.Text = selectedSpringF.s.ToString();
                this.hoopDiameterTextBox.Text = selectedSpringF.etrcap.ToString();
                this.coverTextBox.Text = selectedSpringF.dA.ToString();
                this.barDiameterTextBox.Text = selectedSpringF.db.ToString();
                this.heightTextBox.Text = selectedSpringF.by.ToString();
                this.widthTextBox.Text = selectedSpringF.bx.ToString();
                this.barDiameterTextBox.Text = selectedSpringF.db.ToString();
                this.manderSteelGradeComboBox.Text = selectedSpringF.celikTip;
                // The strength box shows fco divided by CPerformanceGlobal.BilgiDuzeyKatsayısı
                // rather than fco itself.
                this.concreteFcTextBox.Text = (selectedSpringF.fco / ProjectAnalysis.performance.CPerformanceGlobal.BilgiDuzeyKatsayısı).ToString();


                // Row 0 from column 1 on holds the X intervals and column 0 from row 1 on holds
                // the Y intervals, leaving cell (0,0) empty; the grid must already have enough
                // rows and columns for both lists.
                System.Collections.Generic.List<double> lx = selectedSpring.listIntervalX;
                System.Collections.Generic.List<double> ly = selectedSpring.listIntervalY;

                for (int i = 0; i < lx.Count; i++) {
                    this.manderCapacityGrid.Rows[0].Cells[i + 1].Value = lx[i];
                }

                for (int i = 0; i < ly.Count; i++) {
                    this.manderCapacityGrid.Rows[i + 1].Cells[0].Value = ly[i];
                }

                // The capacity value list and the row and column coordinate lists are parallel and
                // are read by the same index, so each needs at least as many entries as listCap;
                // for example, index 0 with row 2 and column 3 writes listCap[0] into that cell.
                System.Collections.Generic.List<double> capacityList = selectedSpring.listCap;
                System.Collections.Generic.List<int> capacityRow = selectedSpring.listCapYCoord;
                System.Collections.Generic.List<int> capacityColumn = selectedSpring.listCapXcoord;
                for (int i = 0; i < capacityList.Count; i++) {
                    manderCapacityGrid.Rows[capacityRow[i]].Cells[capacityColumn[i]].Value = capacityList[i];
                }

                // The FRP controls are set only when the hinge uses FRP; otherwise the checkbox
                // and FRP fields keep whatever they showed before.
                if (selectedSpringF.isUseFRP) {
                    this.frpWrapCheckBox.Checked = true;
                    this.frpProducerTextBox.Text = selectedSpringF.frpproducer;
                    this.frpMaterialComboBox.Text = selectedSpringF.frpMaterial;
                    this.frpLayersUpDown.Value = (decimal)selectedSpringF.nf;
                }
            }

            // helixupdate runs even when no hinge matches the name, after the grid has been
            // cleared.
            helixupdate();
        }

        private void LoadSpringHingeIntoFields(object sender, System.EventArgs e)
        {
            // Copies the eight moment and rotation values of the named spring hinge into the
            // spring boxes; an unknown name leaves the boxes unchanged.
            string springHingeName = this.springHingeComboBox.Text;
            ProjectAnalysis.performance.nonlineerperformans.CSpringHingeInfo selectedSpring = getSpringHingeByName(springHingeName);
            if (selectedSpring != null) {
                var selectedSpringF = selectedSpring;
                this.springM1pTextBox.Text = selectedSpringF.M1p.ToString();
                this.springTh1pTextBox.Text = selectedSpringF.TH1p.ToString();
                this.springM2pTextBox.Text = selectedSpringF.M2p.ToString();
                this.springTh2pTextBox.Text = selectedSpringF.TH2p.ToString();
                this.springM1nTextBox.Text = selectedSpringF.M1n.ToString();
                this.springTh1nTextBox.Text = selectedSpringF.TH1n.ToString();
                this.springM2nTextBox.Text = selectedSpringF.M2n.ToString();
                this.springTh2nTextBox.Text = selectedSpringF.TH2n.ToString();
            }
        }
    }
}
