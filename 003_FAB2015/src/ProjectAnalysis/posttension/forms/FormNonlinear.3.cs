using System;

namespace ProjectAnalysis.posttension.forms
{
    public partial class FormNonlinear : System.Windows.Forms.Form
    {
        private void SaveModelToFile(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            ProjectAnalysis.prestressed.materials.CPTConcreteStrengthClass loselectedConcreteStrengthClass = null;

            if (this.k3tZRjmPZCU.SelectedIndex == 0) {
                loselectedConcreteStrengthClass =
                    ProjectAnalysis.prestressed.materials.CPTConcreteMaterialPropeties.getConcreteClass(ProjectAnalysis.prestressed.materials.CPTConcreteStrengthClasses.C40_50,
                                                                                                                                          ProjectAnalysis.prestressed.materials.CPTCementStrengthClasses.CEM325R,
                                                                                                                                          (double)7);
            } else if (this.k3tZRjmPZCU.SelectedIndex == 1) {
                loselectedConcreteStrengthClass =
                    ProjectAnalysis.prestressed.materials.CPTConcreteMaterialPropeties.getConcreteClass(ProjectAnalysis.prestressed.materials.CPTConcreteStrengthClasses.C50_60,
                                                                                                                                          ProjectAnalysis.prestressed.materials.CPTCementStrengthClasses.CEM325R,
                                                                                                                                          (double)7);
            }

            string matType = oK1ZBKqXBO5.Text;
            ProjectAnalysis.prestressed.materials.CPTPrestressingMaterialClass selectedMat = ProjectAnalysis.prestressed.materials.CPTPrestressingMaterialProperties.getPrestressingMaterialClass(matType);
            double hf = Convert.ToDouble(UJgZRgo40SA.Text);
            double hfalt = Convert.ToDouble(bm3ZRiUjZre.Text);
            double h = Convert.ToDouble(nDOZRH9eYTB.Text);
            double bw = Convert.ToDouble(EZjZRtUSobX.Text);
            double Ap1 = Convert.ToDouble(TS8ZR2gOV5N.Text);
            double Ap2 = Convert.ToDouble(zDyZRGBwMEH.Text);


            double ds1 = hf + 35;
            double ds2 = h + hf + hfalt - 35;


            double As1 = Convert.ToDouble(IJVZBUy8l22.Text);
            double As2 = Convert.ToDouble(QVDZBY8KrOA.Text);

            double dc2 = Convert.ToDouble(CcMZGEB6TlN.Text);
            double dc1 = Convert.ToDouble(eEAZRMBJ4c6.Text);


            double MUstNegative = Convert.ToDouble(mesnetMomentMyTextBox.Text);
            double MAltPositive = Convert.ToDouble(b9iZR96Mleh.Text);

            double Vg = Convert.ToDouble(DUfZBDvSlNM.Text);
            double Vq = Convert.ToDouble(WPUZBuqqpdW.Text);
            double Ve = Convert.ToDouble(j4FZBk1KhkV.Text);

            double Mg2 = Convert.ToDouble(bOKZRdYEYMq.Text);
            double Mq3 = Convert.ToDouble(GZ6ZRa9MnSe.Text);
            double Md = Convert.ToDouble(momentMyTextBox.Text);

            double L = Convert.ToDouble(waJZRcGaHBO.Text) * 1000;
            double Next = 0;

            double m = 1;
            double toppingStrength = Convert.ToDouble(SCwZBZuoUNn.Text);
            double EcTopping = FAB2015.ProjectGlobal.getEc(toppingStrength);
            double EcBeam = FAB2015.ProjectGlobal.getEc(loselectedConcreteStrengthClass.fck);
            m = EcTopping / EcBeam;
            double balt = Convert.ToDouble(TyyZREZGyEU.Text);
            double fyk = selectedMat.fpk;
            double lamdaMalzeme = 1.15;

            double Pinit1 = (0.5 * (fyk / lamdaMalzeme)) * Ap1;
            double Pinit2 = (0.5 * (fyk / lamdaMalzeme)) * Ap2;

            double Pe1 = 0.85 * Pinit1;
            double Pe2 = 0.85 * Pinit2;


            double beffbla = Convert.ToDouble(ksVZB7TiA4e.Text);

            double concreteWeight = (beffbla * hf + bw);
            concreteWeight *= m;
            i3yZGmO5alQ.Text = "Topping " + Math.Round(concreteWeight, 0).ToString();
            double crossloadWeight = (bw / 1000) * (h / 1000) + (balt / 1000) * (hfalt / 1000);
            double SelfWeight = crossloadWeight * 25;
            double Mtransfer = SelfWeight * L * L / 8.0;

            int AsANumberOfRebars = (int)hIsZB6yswSK.Value;
            int AsNumberOfRebars = (int)eaOZBo12uHP.Value;

            double AsADia = (double)gXnZBTEJ0TU.Value;
            double AsDia = (double)w3OZBbeReSb.Value;

            double Ap1NumberOfHalat = Convert.ToDouble(pd0Z24shTIT.Text.Split(new[] { '-' })[1].ToString());
            string Ap1TypeOfHalat = KR5ZRDw7WVV.Text;

            double Ap2NumberOfHalat = Convert.ToDouble(GK9Z2o2WKPa.Text.Split(new[] { '-' })[1].ToString());
            string Ap2TypeOfHalat = strandType2ComboBox.Text;


            MyMAB2ClassValues settings = new MyMAB2ClassValues();
            settings.concreteMaterialType = this.k3tZRjmPZCU.Text;
            settings.prestressMatType = matType;
            settings.toppingBetonSınıfı = SCwZBZuoUNn.Text;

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


            string filt = ProjectAnalysis.posttension.messages.CPTMessages.msg_binary_files;
            pdfSaveDialog.Filter = filt;
            string bppath = null;
            System.Windows.Forms.DialogResult res = pdfSaveDialog.ShowDialog();
            if (res == System.Windows.Forms.DialogResult.OK) {
                bppath = pdfSaveDialog.FileName;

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
            string filt = ProjectAnalysis.posttension.messages.CPTMessages.msg_binary_files;
            gmoZBLDgebS.Filter = filt;

            string bppath = null;

            System.Windows.Forms.DialogResult res = gmoZBLDgebS.ShowDialog();
            if (res == System.Windows.Forms.DialogResult.OK) {
                bppath = gmoZBLDgebS.FileName;
                using (System.IO.FileStream fs = System.IO.File.OpenRead(bppath)) {
                    System.Runtime.Serialization.Formatters.Binary.BinaryFormatter f = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                    f.Binder = new BriefFiniteElementNet.FemNetSerializationBinder();

                    MyMAB2ClassValues settings = (MyMAB2ClassValues)f.Deserialize(fs);
                    oK1ZBKqXBO5.Text = settings.prestressMatType;
                    k3tZRjmPZCU.Text = settings.concreteMaterialType;
                    SCwZBZuoUNn.Text = settings.toppingBetonSınıfı;
                    UJgZRgo40SA.Text = settings.hf.ToString();
                    bm3ZRiUjZre.Text = settings.hfalt.ToString();
                    nDOZRH9eYTB.Text = settings.h.ToString();
                    EZjZRtUSobX.Text = settings.bw.ToString();
                    TS8ZR2gOV5N.Text = settings.Ap1.ToString();
                    zDyZRGBwMEH.Text = settings.Ap2.ToString();
                    IJVZBUy8l22.Text = settings.As1.ToString();
                    QVDZBY8KrOA.Text = settings.As2.ToString();
                    CcMZGEB6TlN.Text = settings.dp2.ToString();
                    eEAZRMBJ4c6.Text = settings.dp1.ToString();
                    mesnetMomentMyTextBox.Text = settings.MUstNegative.ToString();
                    b9iZR96Mleh.Text = settings.MAltPositive.ToString();
                    DUfZBDvSlNM.Text = settings.Vg.ToString();
                    WPUZBuqqpdW.Text = settings.Vq.ToString();
                    j4FZBk1KhkV.Text = settings.Ve.ToString();
                    bOKZRdYEYMq.Text = settings.Mg2.ToString();
                    GZ6ZRa9MnSe.Text = settings.Mq3.ToString();
                    momentMyTextBox.Text = settings.Md.ToString();
                    waJZRcGaHBO.Text = (settings.L / 1000.0).ToString();
                    TyyZREZGyEU.Text = settings.balt.ToString();
                    ksVZB7TiA4e.Text = settings.beffkatsayi.ToString();

                    hIsZB6yswSK.Value = settings.AsANumberOfRebars;
                    gXnZBTEJ0TU.Value = (decimal)settings.AsADia;

                    eaOZBo12uHP.Value = settings.AsNumberOfRebars;
                    w3OZBbeReSb.Value = (decimal)settings.AsDia;

                    pd0Z24shTIT.Text = "Ap1-" + ((decimal)settings.Ap1NumberOfHalat).ToString();
                    KR5ZRDw7WVV.Text = settings.Ap1TypeOfHalat;
                    GK9Z2o2WKPa.Text = "Ap2-" + ((decimal)settings.Ap2NumberOfHalat).ToString();
                    strandType2ComboBox.Text = settings.Ap2TypeOfHalat;
                }
            }
        }

        private void ExportGridToPdf(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            iTextSharp.text.pdf.BaseFont f1 = iTextSharp.text.pdf.BaseFont.CreateFont(ProjectAnalysis.posttension.messages.CPTMessages.fontsArialTTF,
                                                                                             "Cp1253", true);

            iTextSharp.text.Font iTextSharpFont1 = new iTextSharp.text.Font(f1, 8, iTextSharp.text.Font.NORMAL);

            iTextSharp.text.pdf.PdfPTable pdftable = new iTextSharp.text.pdf.PdfPTable(this.xhVZRFfPFjC.ColumnCount);

            pdftable.DefaultCell.Padding = 3;
            pdftable.WidthPercentage = 100;
            pdftable.HorizontalAlignment = iTextSharp.text.Element.ALIGN_LEFT;
            pdftable.DefaultCell.BorderWidth = 1;

            foreach (System.Windows.Forms.DataGridViewColumn column in this.xhVZRFfPFjC.Columns) {
                iTextSharp.text.Paragraph par = new iTextSharp.text.Paragraph();

                par.Font = iTextSharpFont1;

                string str = FAB2015.ProjectGlobal.TurkceKarakter(column.HeaderText);

                par.Add(str);

                iTextSharp.text.pdf.PdfPCell cell = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase(par));

                pdftable.AddCell(cell);
            }

            foreach (System.Windows.Forms.DataGridViewRow row in this.xhVZRFfPFjC.Rows) {
                foreach (System.Windows.Forms.DataGridViewCell cell in row.Cells) {
                    if (cell.Value != null) {
                        iTextSharp.text.Paragraph par = new iTextSharp.text.Paragraph();
                        par.Font = iTextSharpFont1;
                        string str = FAB2015.ProjectGlobal.TurkceKarakter(cell.Value.ToString());

                        par.Add(str);

                        pdftable.AddCell(par);
                    }
                }
            }

            this.pdfSaveDialog.Filter = ProjectAnalysis.posttension.messages.CPTMessages.msg_pdf_files;
            this.pdfSaveDialog.ShowDialog();

            if (string.IsNullOrEmpty(this.pdfSaveDialog.FileName))
                return;

            using (System.IO.FileStream stream = new System.IO.FileStream(this.pdfSaveDialog.FileName, System.IO.FileMode.Create)) {
                iTextSharp.text.Document pdfDoc = new iTextSharp.text.Document(iTextSharp.text.PageSize.A4, 20, 20, 100, 100);
                iTextSharp.text.pdf.PdfWriter pdfWriter = iTextSharp.text.pdf.PdfWriter.GetInstance(pdfDoc, stream);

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
            string txt = this.V9IZBSMoRaX.Text;

            string elemName = txt.Split(new[] { ':' })[2];


            string sj1 = txt.Split(new[] { ':' })[4];
            string sj2 = txt.Split(new[] { ':' })[5];

            string Vg = txt.Split(new[] { ':' })[6];
            string Vq = txt.Split(new[] { ':' })[7];
            string Ve = txt.Split(new[] { ':' })[8];
            string Mg2 = txt.Split(new[] { ':' })[9];
            string Mq3 = txt.Split(new[] { ':' })[10];
            string Md = txt.Split(new[] { ':' })[11];


            DUfZBDvSlNM.Text = Vg;
            WPUZBuqqpdW.Text = Vq;
            j4FZBk1KhkV.Text = Ve;
            mesnetMomentMyTextBox.Text = sj1;
            b9iZR96Mleh.Text = sj2;
            bOKZRdYEYMq.Text = Mg2;
            GZ6ZRa9MnSe.Text = Mq3;
            momentMyTextBox.Text = Md;

            string sn = elemName.Split('-')[0];
            object secobj = (object)FAB2015.ProjectGlobal.hashElementSections[sn];

            UJgZRgo40SA.Text = (FAB2015.ProjectGlobal.topping * 10d).ToString();

            if (sn.Contains("TT")) {
                FAB2015.Cls_TTKirisSection ttsec = (FAB2015.Cls_TTKirisSection)secobj;
                TyyZREZGyEU.Text = ttsec.bwl.ToString();
                bm3ZRiUjZre.Text = ttsec.h1.ToString();
                nDOZRH9eYTB.Text = ttsec.h2.ToString();
                EZjZRtUSobX.Text = ttsec.bw.ToString();
                CcMZGEB6TlN.Text = (ttsec.h1 + ttsec.h2 - 200).ToString();
            }

            if (sn.Contains("K1") || sn.Contains("K-1")) {
                FAB2015.CDikdortgenKiris d1sec = (FAB2015.CDikdortgenKiris)secobj;
                nDOZRH9eYTB.Text = d1sec.h.ToString();
                EZjZRtUSobX.Text = d1sec.b.ToString();
                TyyZREZGyEU.Text = "0";
                bm3ZRiUjZre.Text = "0";
                CcMZGEB6TlN.Text = (d1sec.h - 200).ToString();
            } else if (sn.Contains("KC") || sn.Contains("L")) {
                FAB2015.Cls_LKirisSection lsec = (FAB2015.Cls_LKirisSection)secobj;
                TyyZREZGyEU.Text = lsec.BottomFlangeWidth.ToString();
                bm3ZRiUjZre.Text = lsec.BottomFlangeHeight.ToString();
                nDOZRH9eYTB.Text = lsec.WebHeight.ToString();
                EZjZRtUSobX.Text = lsec.WebWidth.ToString();
                CcMZGEB6TlN.Text = (lsec.BottomFlangeHeight + lsec.WebHeight - 200).ToString();

            }

            else if (sn.Contains("bax")) {
                nDOZRH9eYTB.Text = (FAB2015.ProjectGlobal.rijitlikKirisiHeight * 10).ToString();
                double h1 = FAB2015.ProjectGlobal.rijitlikKirisiHeight * 10;
                EZjZRtUSobX.Text = (FAB2015.ProjectGlobal.rijitlikKirisiWidth * 10).ToString();
                TyyZREZGyEU.Text = "0";
                bm3ZRiUjZre.Text = "0";
                CcMZGEB6TlN.Text = (h1 - 200).ToString();
            }

            else if (sn.Contains("CT") || sn.Contains("R-CTLM")) {
                FAB2015.CDikdortgenKiris dsec = (FAB2015.CDikdortgenKiris)FAB2015.ProjectGlobal.hashElementSections[sn];
                nDOZRH9eYTB.Text = (dsec.h).ToString();
                EZjZRtUSobX.Text = dsec.b.ToString();
                CcMZGEB6TlN.Text = (dsec.h - 200).ToString();

            }

        }

        private void AddSpringHingeFromFields(object sender, System.EventArgs e)
        {
            string elementName = this.CuQZB1Mkspn.Text;
            double assignedPostiveMoment = Convert.ToDouble(xrnZgJ19Sxh.Text);
            double assignedNegativeMoment = Convert.ToDouble(s63Zg09U5yy.Text);

            double temp1 = Convert.ToDouble(MkBZgr93jRV.Text);
            double temp2 = Convert.ToDouble(k5kZgZn35yH.Text);
            double temp3 = Convert.ToDouble(Tt3ZBjJuAmk.Text);
            double temp4 = Convert.ToDouble(BDKZB8aAk44.Text);
            double temp5 = Convert.ToDouble(hQTZBMF72ul.Text);
            double temp6 = Convert.ToDouble(VGlZB90327e.Text);

            double ApUst = Convert.ToDouble(TS8ZR2gOV5N.Text);
            double ApAlt = Convert.ToDouble(zDyZRGBwMEH.Text);

            ProjectAnalysis.performance.nonlineerperformans.CSpringHingeInfo models = new ProjectAnalysis.performance.nonlineerperformans.CSpringHingeInfo(

            elementName,
            assignedPostiveMoment,
            assignedNegativeMoment,
            temp1,
            temp2,
            temp3,
            temp4,
            temp5,
            temp6);

            models.ApUst = ApUst;
            models.ApAlt = ApAlt;

            ProjectAnalysis.performance.CPerformanceGlobal.springHingeList.Add(models);

            refreshHingeListSpring();

            FAB2015.ProjectGlobal.alertUser(ProjectAnalysis.posttension.messages.CPTMessages.manderlistadded, this);
        }


        private void SelectEquivalentFile(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            System.Windows.Forms.DialogResult result = wrBZ23NbjG3.ShowDialog();
            if (result == System.Windows.Forms.DialogResult.OK) {
                this.WN1ZRpEPKA4 = wrBZ23NbjG3.FileName;

                FAB2015.ProjectGlobal.eqivmefilenameKuzeyGuney = WN1ZRpEPKA4;
                this.XnGZgdp3VJK.Text = FAB2015.ProjectGlobal.eqivmefilenameKuzeyGuney;



                loadRecord(this.D2wZgqwXB7d, ProjectAnalysis.posttension.messages.CPTMessages.x_comp_name, this.WN1ZRpEPKA4, this.KNCZ1UNKheF);

            }
        }


        private void AddSpringHingeFromInputs(object sender, System.EventArgs e)
        {
            string elementName = this.RfBZgQJkIej.Text;
            double assignedPostiveMoment = Convert.ToDouble(this.WtFZgj8sw1v.Text);
            double assignedNegativeMoment = Convert.ToDouble(this.uPwZg88bMRq.Text);

            double temp1 = Convert.ToDouble(this.UFOZgM6Xw1c.Text);
            double temp2 = Convert.ToDouble(this.htNZg9HwNBi.Text);
            double temp3 = Convert.ToDouble(this.kqkZgVP9d55.Text);
            double temp4 = Convert.ToDouble(this.elDZgW6M75r.Text);
            double temp5 = Convert.ToDouble(this.suBZgGVZVLE.Text);
            double temp6 = Convert.ToDouble(this.GMhZgtafh0d.Text);

            ProjectAnalysis.performance.nonlineerperformans.CSpringHingeInfo models = new ProjectAnalysis.performance.nonlineerperformans.CSpringHingeInfo(

            elementName,
            assignedPostiveMoment,
            assignedNegativeMoment,
            temp1,
            temp2,
            temp3,
            temp4,
            temp5,
            temp6);

            ProjectAnalysis.performance.CPerformanceGlobal.springHingeList.Add(models);


            refreshHingeListSpring();

            alertUser(ProjectAnalysis.posttension.messages.CPTMessages.manderlistadded);
        }

        private void RemoveSelectedSpringHinge(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {

            removeSpringHingeByName(this.oFEZghV9iIp.Text);
            refreshHingeListSpring();
        }

        private void AssignManderHingeToColumns(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            string springHingeName = this.USAZ2J9Ql8V.Text;


            ProjectAnalysis.performance.nonlineerperformans.CManderHingeInfo selectedSpring = getManderHingeByName(springHingeName);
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
            string elemName = this.hHOZ2vxnVna.Text;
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

        private void ClearHingeAssignments(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            this.MOHZgz8XqXd.Text = "";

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
            for (int i = 0; i < this.aB1ZtXTOZuL.RowCount; i++) {
                for (int j = 0; j < this.aB1ZtXTOZuL.ColumnCount; j++) {
                    aB1ZtXTOZuL.Rows[i].Cells[j].Value = null;
                }
            }

            string sName = this.Ob4ZgYwZkXs.Text;
            ProjectAnalysis.performance.nonlineerperformans.CManderHingeInfo selectedSpring = getManderHingeByName(sName);
            if (selectedSpring != null) {
                var selectedSpringF = selectedSpring;
                this.WOyZgCuPfXv.Text = selectedSpringF.s.ToString();
                this.eZ0Zgyx9YHE.Text = selectedSpringF.etrcap.ToString();
                this.QPfZgi26JUW.Text = selectedSpringF.dA.ToString();
                this.VtPZgPXNjEe.Text = selectedSpringF.db.ToString();
                this.heightTextBox.Text = selectedSpringF.by.ToString();
                this.widthTextBox.Text = selectedSpringF.bx.ToString();
                this.VtPZgPXNjEe.Text = selectedSpringF.db.ToString();
                this.GjPZgOTNQRc.Text = selectedSpringF.celikTip;
                this.C7dZHXoBLAL.Text = (selectedSpringF.fco / ProjectAnalysis.performance.CPerformanceGlobal.BilgiDuzeyKatsayısı).ToString();


                System.Collections.Generic.List<double> lx = selectedSpring.listIntervalX;
                System.Collections.Generic.List<double> ly = selectedSpring.listIntervalY;

                for (int i = 0; i < lx.Count; i++) {
                    this.aB1ZtXTOZuL.Rows[0].Cells[i + 1].Value = lx[i];
                }

                for (int i = 0; i < ly.Count; i++) {
                    this.aB1ZtXTOZuL.Rows[i + 1].Cells[0].Value = ly[i];
                }

                System.Collections.Generic.List<double> capacityList = selectedSpring.listCap;
                System.Collections.Generic.List<int> capacityRow = selectedSpring.listCapYCoord;
                System.Collections.Generic.List<int> capacityColumn = selectedSpring.listCapXcoord;
                for (int i = 0; i < capacityList.Count; i++) {
                    aB1ZtXTOZuL.Rows[capacityRow[i]].Cells[capacityColumn[i]].Value = capacityList[i];
                }

                if (selectedSpringF.isUseFRP) {
                    this.nPBZ1co0d7r.Checked = true;
                    this.MpKZ1H9ldjK.Text = selectedSpringF.frpproducer;
                    this.gagZ1tBshlC.Text = selectedSpringF.frpMaterial;
                    this.dSEZ1RJXkvl.Value = (decimal)selectedSpringF.nf;
                }
            }

            helixupdate();
        }

        private void LoadSpringHingeIntoFields(object sender, System.EventArgs e)
        {
            string springHingeName = this.oFEZghV9iIp.Text;
            ProjectAnalysis.performance.nonlineerperformans.CSpringHingeInfo selectedSpring = getSpringHingeByName(springHingeName);
            if (selectedSpring != null) {
                var selectedSpringF = selectedSpring;
                this.WtFZgj8sw1v.Text = selectedSpringF.M1p.ToString();
                this.uPwZg88bMRq.Text = selectedSpringF.TH1p.ToString();
                this.UFOZgM6Xw1c.Text = selectedSpringF.M2p.ToString();
                this.htNZg9HwNBi.Text = selectedSpringF.TH2p.ToString();
                this.kqkZgVP9d55.Text = selectedSpringF.M1n.ToString();
                this.elDZgW6M75r.Text = selectedSpringF.TH1n.ToString();
                this.suBZgGVZVLE.Text = selectedSpringF.M2n.ToString();
                this.GMhZgtafh0d.Text = selectedSpringF.TH2n.ToString();
            }
        }
    }
}
