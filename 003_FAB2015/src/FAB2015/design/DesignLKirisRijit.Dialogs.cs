using System;
using System.Drawing;
using System.Windows.Forms;
using BriefFiniteElementNet;

namespace FAB2015.design
{
    /// <summary>
    /// Design results of the L beams of a rigid-connection project, laid out like its twin
    /// DesignTTKirisRijit: pick a beam (cboRowCol) to see its section (boxes and drawing), loads,
    /// moments and bars (first tab), support bars and end welds (second tab, recomputed for the bar
    /// diameter and count chosen there), load terms, position in the building, the design lines
    /// along the span, and the stirrup, deflection and MAB4 texts. Opened by the main window
    /// (OpenRigidLBeamDesign, OpenLBeamDesignByConnection) and the TT console.
    /// </summary>
    public partial class DesignLKirisRijit : Form
    {
        private System.Windows.Forms.ComboBox cboRowCol;
        private System.Windows.Forms.TextBox pnX;
        private System.Windows.Forms.TextBox pnXitera;
        private System.Windows.Forms.TextBox pnYitera;
        private System.Windows.Forms.TextBox pnY;
        private System.Windows.Forms.PictureBox m_picBox;
        private System.Windows.Forms.DataGridView dataGridViewYukler;
        private System.Windows.Forms.DataGridViewTextBoxColumn colYukAcikl;
        private System.Windows.Forms.DataGridViewTextBoxColumn colYukDegeri;
        private System.Windows.Forms.DataGridViewTextBoxColumn colYukBirimi;
        private System.Windows.Forms.LinkLabel lnkIsBitti;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.TabControl mainTab;
        private System.Windows.Forms.TabPage tabLineerKabul;
        private System.Windows.Forms.Label lblFirstOption;
        private System.Windows.Forms.TabPage tabKesitHesap;
        private System.Windows.Forms.LinkLabel lnkLinBay2;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.NumericUpDown numBcptBnz;
        private System.Windows.Forms.TextBox bcpnkesitb;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.NumericUpDown numBcptYk;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox cmbYukYonu;
        private System.Windows.Forms.NumericUpDown udParalelSayisi;
        private System.Windows.Forms.NumericUpDown dikroadx;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox kroadx;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label pilycAd;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.NumericUpDown dBolmeSayisiCK;
        private System.Windows.Forms.DataGridView dataGridViewMesnetDonati;
        private System.Windows.Forms.DataGridViewTextBoxColumn mKatNoKol;
        private System.Windows.Forms.DataGridViewTextBoxColumn DonatiTipi;
        private System.Windows.Forms.DataGridViewTextBoxColumn TorbeTipi;
        private System.Windows.Forms.TabPage pViewTabYukler;
        private System.Windows.Forms.LinkLabel lnklinbay5;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.NumericUpDown numDonNormOnNwF;
        private System.Windows.Forms.TextBox kolentck;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.NumericUpDown numPILk2;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.ComboBox cboPILkatmanNolar40x20;
        private System.Windows.Forms.NumericUpDown numPILgk2;
        private System.Windows.Forms.NumericUpDown numKolOGEK;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TextBox kesitad;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.NumericUpDown dKTopSayisiCK;
        private System.Windows.Forms.DataGridView dataGridViewKatbilgi;
        private System.Windows.Forms.DataGridViewTextBoxColumn mKatNoKatsayisi;
        private System.Windows.Forms.DataGridViewTextBoxColumn mKatKatSayisi;
        private System.Windows.Forms.DataGridViewTextBoxColumn mKatBirimi;
        private System.Windows.Forms.TabPage pViewTabKatlar;
        private System.Windows.Forms.LinkLabel lnklinbay6;
        private System.Windows.Forms.DataGridView dataGridViewKatlar;
        private System.Windows.Forms.DataGridViewTextBoxColumn mKatNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn mUstKot;
        private System.Windows.Forms.DataGridViewTextBoxColumn mIlgili_tabaka;
        private System.Windows.Forms.TabPage GrpTabYukSonucKolonlar;
        private System.Windows.Forms.LinkLabel lnklinbay3;
        private System.Windows.Forms.DataGridView dgYukSonucKolonlar;
        private System.Windows.Forms.DataGridViewTextBoxColumn mKatNoSonuc;
        private System.Windows.Forms.DataGridViewTextBoxColumn mUstKotSonuc;
        private System.Windows.Forms.DataGridViewTextBoxColumn mBulSonuc;
        private System.Windows.Forms.TabPage sonucTab;
        private System.Windows.Forms.RichTextBox mResults;
        private System.Windows.Forms.TabPage KacKatTab;
        private System.Windows.Forms.RichTextBox richKatRaporu;
        private System.Windows.Forms.TabPage hakkinda;
        private System.Windows.Forms.RichTextBox richHakkinda;
        private System.Windows.Forms.Label LinkLabelHesaplamaRaporu;
        private System.Windows.Forms.LinkLabel lnkLinBay1;

        /// <summary>The selected beam's record and element; null until a beam is picked.</summary>
        private Element_LKiriş kirişElementi;
        private FrameElement2Node kirişFrame;
        /// <summary>Set while the support-bar boxes are filled from the record, so they do not recompute.</summary>
        private bool filling;

        /// <summary>Builds the window.</summary>
        public DesignLKirisRijit()
        {
            InitializeComponent();
        }

        /// <summary>Lists the L beams that have a design record and shows the first one.</summary>
        private void DesignLKirisRijit_Load(object sender, EventArgs e)
        {
            cboRowCol.Items.Clear();
            foreach (string label in DesignTTKirisRijit.designedLabels(ProjectGlobal.projeMetraj == null ? null : ProjectGlobal.projeMetraj.lkirişler))
                cboRowCol.Items.Add(label);
            if (cboRowCol.Items.Count > 0) cboRowCol.SelectedIndex = 0;
        }

        private static string r2(double v)
        {
            return Convert.ToString(Math.Round(v, 2));
        }

        /// <summary>Shows every tab for the beam picked in cboRowCol.</summary>
        private void cboRowCol_SelectedIndexChanged(object sender, EventArgs e)
        {
            string label = cboRowCol.Text;
            kirişElementi = ProjectGlobal.projeMetraj == null || ProjectGlobal.projeMetraj.lkirişler == null ? null : ProjectGlobal.projeMetraj.lkirişler[label] as Element_LKiriş;
            kirişFrame = null;
            if (ProjectGlobal.model != null)
                foreach (Element el in ProjectGlobal.model.Elements)
                    if (el.Label == label) kirişFrame = el as FrameElement2Node;
            dataGridViewYukler.Rows.Clear();
            dataGridViewKatbilgi.Rows.Clear();
            dataGridViewKatlar.Rows.Clear();
            dgYukSonucKolonlar.Rows.Clear();
            dataGridViewMesnetDonati.Rows.Clear();
            mResults.Clear();
            richKatRaporu.Clear();
            richHakkinda.Clear();
            if (kirişElementi == null || kirişFrame == null) return;
            Element_LKiriş k = kirişElementi;
            Cls_LKirisSection sec = k.sec ?? ProjectGlobal.hashElementSections[label] as Cls_LKirisSection;
            if (sec != null)
            {
                pnX.Text = Convert.ToString(sec.WebWidth);
                pnXitera.Text = Convert.ToString(sec.BottomFlangeWidth);
                pnYitera.Text = Convert.ToString(sec.BottomFlangeHeight);
                pnY.Text = Convert.ToString(sec.WebHeight);
                LinkLabelHesaplamaRaporu.Text = sec.name;
                drawSection(sec);
            }

            // First tab: the rows its twin shows for a TT beam.
            DataGridView g = dataGridViewYukler;
            g.Rows.Add(ReportTexts.ReportTexts.BDKIRISIRIJIT_Text1, ProjectGlobal.getUserLabel(label), "");
            g.Rows.Add(AppResources.StringTable.zGovT11BYak(128720), AppResources.StringTable.zGovT11BYak(13408) + ProjectGlobal.CKirişSınıfı.ToString() + AppResources.StringTable.zGovT11BYak(15236) + (ProjectAnalysis.materials.CElemanSteelClasses.kirisBoyunaClass == null ? "" : ProjectAnalysis.materials.CElemanSteelClasses.kirisBoyunaClass.label), "");
            g.Rows.Add(AppResources.StringTable.zGovT11BYak(128820), r2(ProjectGlobal.getKirisLiveLoad(kirişFrame) / 1000), AppResources.StringTable.zGovT11BYak(128858));
            g.Rows.Add(ReportTexts.ReportTexts.BDKIRISIRIJIT_Text2, r2(k.gMontaj), AppResources.StringTable.zGovT11BYak(128808));
            g.Rows.Add(ReportTexts.ReportTexts.BDKIRISIRIJIT_Text4, r2(k.gServis / 1000), AppResources.StringTable.zGovT11BYak(128808));
            g.Rows.Add(ReportTexts.ReportTexts.BDKIRISIRIJIT_Text5, r2(k.q), AppResources.StringTable.zGovT11BYak(128808));
            g.Rows.Add(ReportTexts.ReportTexts.BDKIRISIRIJIT_Text6, r2(k.Mdymontaj / 1000000), AppResources.StringTable.zGovT11BYak(18576));
            g.Rows.Add(ReportTexts.ReportTexts.BDKIRISIRIJIT_Text7, r2(k.Mdyrigid / 1000000), AppResources.StringTable.zGovT11BYak(18576));
            g.Rows.Add(AppResources.StringTable.zGovT11BYak(244878), r2(k.Asmontaj), AppResources.StringTable.zGovT11BYak(15250));
            g.Rows.Add(AppResources.StringTable.zGovT11BYak(244898), r2(k.Asrigid), AppResources.StringTable.zGovT11BYak(15250));
            g.Rows.Add(AppResources.StringTable.zGovT11BYak(15242), r2(k.Ast), AppResources.StringTable.zGovT11BYak(15250));
            g.Rows.Add(AppResources.StringTable.zGovT11BYak(86596), Convert.ToString(Math.Round(k.L, 2) / 1000), AppResources.StringTable.zGovT11BYak(15268));
            g.Rows.Add(ReportTexts.ReportTexts.ASKREPORT_Text10, k.diaAst.ToString(), AppResources.StringTable.zGovT11BYak(15282));
            g.Rows.Add(ReportTexts.ReportTexts.ASKREPORT_Text11, k.diaAstNum.ToString(), AppResources.StringTable.zGovT11BYak(18610));
            g.Rows.Add(ReportTexts.ReportTexts.BDKIRISIRIJIT_Text8, k.etrÇap.ToString(), AppResources.StringTable.zGovT11BYak(15282));

            // Load terms (third tab), kN/m and kNm as the record holds them.
            dataGridViewKatbilgi.Rows.Add("g", r2(k.g), "kN/m");
            dataGridViewKatbilgi.Rows.Add("q", r2(k.q), "kN/m");
            dataGridViewKatbilgi.Rows.Add("pd", r2(k.pd), "kN/m");
            dataGridViewKatbilgi.Rows.Add("gMontaj", r2(k.gMontaj), "kN/m");
            dataGridViewKatbilgi.Rows.Add("Pi", r2(k.Pi), "kN");
            dataGridViewKatbilgi.Rows.Add("Md", r2(k.Md), "kNm");
            dataGridViewKatbilgi.Rows.Add("Mr", r2(k.Mr), "kNm");

            // Position in the building (fourth tab): end nodes, level and the floor width it carries.
            dataGridViewKatlar.Rows.Add("I", kirişFrame.StartNode.Label, r2(kirişFrame.StartNode.Location.X) + "; " + r2(kirişFrame.StartNode.Location.Y) + "; " + r2(kirişFrame.StartNode.Location.Z));
            dataGridViewKatlar.Rows.Add("J", kirişFrame.EndNode.Label, r2(kirişFrame.EndNode.Location.X) + "; " + r2(kirişFrame.EndNode.Location.Y) + "; " + r2(kirişFrame.EndNode.Location.Z));
            double h1h = 0.0, h1y = 0.0;
            int yIndex = ProjectGlobal.findYIndex(kirişFrame.EndNode.Location.Y);
            BriefFiniteElementNet.Point s = kirişFrame.StartNode.Location;
            if (ProjectGlobal.ptHasFloor(s.X + 2, s.Y + 2, s.Z) && yIndex + 1 < ProjectGlobal.listDY.Count) h1y = ProjectGlobal.listDY[yIndex + 1] / 2.0;
            if (ProjectGlobal.ptHasFloor(s.X + 2, s.Y - 2, s.Z) && yIndex >= 0 && yIndex < ProjectGlobal.listDY.Count) h1h = ProjectGlobal.listDY[yIndex] / 2.0;
            dataGridViewKatlar.Rows.Add(AppResources.StringTable.zGovT11BYak(128872), r2(h1h + h1y), AppResources.StringTable.zGovT11BYak(19438));

            // Design lines along the span (fifth tab).
            if (k.listInfo != null)
                foreach (DesignInfoLKiris info in k.listInfo)
                    dgYukSonucKolonlar.Rows.Add("x = " + r2(info.x), r2(info.Md) + " / " + r2(info.Mr), "Md / Mr");

            // Texts: stirrups and messages, deflection and bearing, MAB4 connection.
            if (k.etr != null && k.etr.report != null) mResults.AppendText(k.etr.report.ToString());
            if (k.etrAse != null && k.etrAse.report != null) mResults.AppendText(k.etrAse.report.ToString());
            if (k.etrAsh != null && k.etrAsh.report != null) mResults.AppendText(k.etrAsh.report.ToString());
            if (k.errorMessages != null) foreach (string m in k.errorMessages) mResults.AppendText(m + Environment.NewLine);
            if (k.sbSehim != null) richKatRaporu.AppendText(k.sbSehim.ToString());
            if (k.sbElastomer != null) richKatRaporu.AppendText(k.sbElastomer.ToString());
            if (k.sbCALRIVAN4_I != null)
            {
                richHakkinda.AppendText(AppResources.StringTable.zGovT11BYak(245938));
                richHakkinda.AppendText(AppResources.StringTable.zGovT11BYak(15408));
                richHakkinda.AppendText(k.sbCALRIVAN4_I.ToString());
            }
            if (k.sbCALRIVAN4_J != null)
            {
                richHakkinda.AppendText(AppResources.StringTable.zGovT11BYak(245956));
                richHakkinda.AppendText(AppResources.StringTable.zGovT11BYak(15408));
                richHakkinda.AppendText(k.sbCALRIVAN4_J.ToString());
            }

            // Second tab: start from the left bottom support bars of the record.
            filling = true;
            int dia = k.diaAs_SolAlt > 0 ? k.diaAs_SolAlt : k.diaAst;
            numBcptBnz.Value = Math.Max(numBcptBnz.Minimum, Math.Min(numBcptBnz.Maximum, dia));
            numBcptYk.Value = Math.Max(numBcptYk.Minimum, Math.Min(numBcptYk.Maximum, Math.Max(1, k.numAs_SolAlt)));
            bcpnkesitb.Text = Convert.ToString(ProjectAnalysis.materials.CElemanSteelClasses.plakaKalinligi);
            filling = false;
            fillSupportBars();
        }

        /// <summary>
        /// Second tab: the four support-bar sets of the record, then the end welds (CKaynakHesabi)
        /// for the bar diameter and count chosen in the boxes and the plate thickness in bcpnkesitb,
        /// with the bars' area against the rigid-end requirement Asrigid.
        /// </summary>
        private void fillSupportBars()
        {
            dataGridViewMesnetDonati.Rows.Clear();
            Element_LKiriş k = kirişElementi;
            if (k == null || kirişFrame == null) return;
            string sep = AppResources.StringTable.zGovT11BYak(245974);
            string x = AppResources.StringTable.zGovT11BYak(245990);
            string mm = AppResources.StringTable.zGovT11BYak(15282);
            dataGridViewMesnetDonati.Rows.Add(ReportTexts.ReportTexts.BDKIRISIRIJIT_Text17 + sep, k.numAs_SolUst + x + k.diaAs_SolUst, mm);
            dataGridViewMesnetDonati.Rows.Add(ReportTexts.ReportTexts.BDKIRISIRIJIT_Text18 + sep, k.numAs_SolAlt + x + k.diaAs_SolAlt, mm);
            dataGridViewMesnetDonati.Rows.Add(ReportTexts.ReportTexts.BDKIRISIRIJIT_Text19 + sep, k.numAs_SagUst + x + k.diaAs_SagUst, mm);
            dataGridViewMesnetDonati.Rows.Add(ReportTexts.ReportTexts.BDKIRISIRIJIT_Text20 + sep, k.numAs_SagAlt + x + k.diaAs_SagAlt, mm);

            int dia = (int)numBcptBnz.Value;
            int num = (int)numBcptYk.Value;
            double plate;
            if (!CDialogKit.TryNumber(bcpnkesitb.Text, out plate)) plate = ProjectAnalysis.materials.CElemanSteelClasses.plakaKalinligi;
            double As = num * Math.PI * dia * dia / 4.0;
            dataGridViewMesnetDonati.Rows.Add("As (" + num + x + dia + ")", r2(As), AppResources.StringTable.zGovT11BYak(15250));
            dataGridViewMesnetDonati.Rows.Add(AppResources.StringTable.zGovT11BYak(244898), r2(k.Asrigid), AppResources.StringTable.zGovT11BYak(15250));
            dataGridViewMesnetDonati.Rows.Add("As ≥ Asrigid", As >= k.Asrigid ? "OK" : "NOT OK", "");

            if (ProjectGlobal.isArakatRigidConnectionMAB3 || ProjectGlobal.isCompleteRigidConnectionMAB3 || ProjectGlobal.isCompleteArakatVeCatiRigidConnectionMAB3)
            {
                double height = k.sec != null ? k.sec.TotalHeight : 0;
                double fps = height + ProjectGlobal.topping * 10 - 50;
                CKaynakHesabi KH = new CKaynakHesabi();
                KH.donatıPlakaKaynakHesap(fps, kirişFrame.Label, dia, num, true, true, plate);
                KH.plakaPlakaKaynakHesap(fps, kirişFrame.Label, dia, num, true, true, plate);
                dataGridViewMesnetDonati.Rows.Add(AppResources.StringTable.zGovT11BYak(246002), r2(plate), mm);
                dataGridViewMesnetDonati.Rows.Add(ReportTexts.ReportTexts.BDKIRISIRIJIT_Text21, r2(KH.finalKaynakLengthdonatıPlaka), mm);
                dataGridViewMesnetDonati.Rows.Add(ReportTexts.ReportTexts.BDKIRISIRIJIT_Text22, r2(KH.finallkhesapPlakaPlaka), mm);
                dataGridViewMesnetDonati.Rows.Add(AppResources.StringTable.zGovT11BYak(246040), Math.Floor(KH.a_donatiplaka).ToString(), mm);
                dataGridViewMesnetDonati.Rows.Add(AppResources.StringTable.zGovT11BYak(246106), Math.Floor(KH.a_plakaplaka).ToString(), mm);
            }
        }

        /// <summary>Draws the L section (web over the bottom flange with its ledge) into the picture box.</summary>
        private void drawSection(Cls_LKirisSection sec)
        {
            int w = Math.Max(50, m_picBox.Width), h = Math.Max(50, m_picBox.Height);
            Bitmap bmp = new Bitmap(w, h);
            double totalW = Math.Max(sec.WebWidth, sec.BottomFlangeWidth);
            double totalH = sec.WebHeight + sec.BottomFlangeHeight;
            using (Graphics gr = Graphics.FromImage(bmp))
            {
                gr.Clear(Color.White);
                if (totalW > 0 && totalH > 0)
                {
                    double scale = Math.Min((w - 40) / totalW, (h - 40) / totalH);
                    float x0 = (float)((w - totalW * scale) / 2), y0 = (float)((h - totalH * scale) / 2);
                    RectangleF web = new RectangleF(x0, y0, (float)(sec.WebWidth * scale), (float)(sec.WebHeight * scale));
                    RectangleF flange = new RectangleF(x0, y0 + web.Height, (float)(sec.BottomFlangeWidth * scale), (float)(sec.BottomFlangeHeight * scale));
                    gr.FillRectangle(Brushes.LightGray, web);
                    gr.FillRectangle(Brushes.LightGray, flange);
                    gr.DrawRectangle(Pens.Black, web.X, web.Y, web.Width, web.Height);
                    gr.DrawRectangle(Pens.Black, flange.X, flange.Y, flange.Width, flange.Height);
                }
            }
            Image old = m_picBox.Image;
            m_picBox.Image = bmp;
            if (old != null) old.Dispose();
        }

        private void numBcptBnz_ValueChanged(object sender, EventArgs e)
        {
            if (!filling) fillSupportBars();
        }

        private void numBcptYk_ValueChanged(object sender, EventArgs e)
        {
            if (!filling) fillSupportBars();
        }

        /// <summary>Numbers in the result grids show with two decimals.</summary>
        private void formatCell(DataGridViewCellFormattingEventArgs e)
        {
            if (e.Value is double)
            {
                e.Value = Math.Round((double)e.Value, 2).ToString();
                e.FormattingApplied = true;
            }
            else if (e.Value is string && ((string)e.Value) == "NOT OK")
                e.CellStyle.ForeColor = Color.Red;
        }

        private void dataGridViewYukler_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e) { formatCell(e); }
        private void cmBIgIdxList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e) { formatCell(e); }
        private void dataGridViewKatbilgi_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e) { formatCell(e); }
        private void dataGridViewKatlar_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e) { formatCell(e); }
        private void dgYukSonucKolonlar_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e) { formatCell(e); }

        /// <summary>The grids' other boxes have no calculation of their own; a change re-reads the support bars.</summary>
        private void udParalelSayisi_ValueChanged(object sender, EventArgs e)
        {
            if (!filling) fillSupportBars();
        }

        private void dBolmeSayisiCK_ValueChanged(object sender, EventArgs e)
        {
            if (!filling) fillSupportBars();
        }

        /// <summary>"Done": closes the window.</summary>
        private void lnkIsBitti_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Close();
        }

        /// <summary>Each tab's link saves that tab's table as a PDF file.</summary>
        private void lnkLinBay1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            TTPLAKKONSOL.ExportGridToPdf(dataGridViewYukler, saveFileDialog1, cboRowCol.Text + " " + tabLineerKabul.Text);
        }

        private void lnkLinBay2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            TTPLAKKONSOL.ExportGridToPdf(dataGridViewMesnetDonati, saveFileDialog1, cboRowCol.Text + " " + tabKesitHesap.Text);
        }

        private void lnklinbay5_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            TTPLAKKONSOL.ExportGridToPdf(dataGridViewKatbilgi, saveFileDialog1, cboRowCol.Text + " " + pViewTabYukler.Text);
        }

        private void lnklinbay6_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            TTPLAKKONSOL.ExportGridToPdf(dataGridViewKatlar, saveFileDialog1, cboRowCol.Text + " " + pViewTabKatlar.Text);
        }

        private void lnklinbay3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            TTPLAKKONSOL.ExportGridToPdf(dgYukSonucKolonlar, saveFileDialog1, cboRowCol.Text + " " + GrpTabYukSonucKolonlar.Text);
        }
    }
}
