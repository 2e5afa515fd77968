/*
 * Builds a fixed tool-window form holding eight tabs of read-only grids, numeric inputs and report
 * text boxes, and wires their events.
 */
using System;
using System.Windows.Forms;

namespace FAB2015.design
{

    public partial class DesignLKirisRijit : Form
    {
        /// <summary>
        /// Layout stays suspended and ISupportInitialize controls stay in init until all properties
        /// are set.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(DesignLKirisRijit));
            this.cboRowCol = new System.Windows.Forms.ComboBox();
            this.pnX = new System.Windows.Forms.TextBox();
            this.pnXitera = new System.Windows.Forms.TextBox();
            this.pnYitera = new System.Windows.Forms.TextBox();
            this.pnY = new System.Windows.Forms.TextBox();
            this.m_picBox = new System.Windows.Forms.PictureBox();
            this.dataGridViewYukler = new System.Windows.Forms.DataGridView();
            this.colYukAcikl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colYukDegeri = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colYukBirimi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lnkIsBitti = new System.Windows.Forms.LinkLabel();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.mainTab = new System.Windows.Forms.TabControl();
            this.tabLineerKabul = new System.Windows.Forms.TabPage();
            this.lblFirstOption = new System.Windows.Forms.Label();
            this.tabKesitHesap = new System.Windows.Forms.TabPage();
            this.lnkLinBay2 = new System.Windows.Forms.LinkLabel();
            this.label47 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.numBcptBnz = new System.Windows.Forms.NumericUpDown();
            this.bcpnkesitb = new System.Windows.Forms.TextBox();
            this.label44 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.numBcptYk = new System.Windows.Forms.NumericUpDown();
            this.label34 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.cmbYukYonu = new System.Windows.Forms.ComboBox();
            this.udParalelSayisi = new System.Windows.Forms.NumericUpDown();
            this.dikroadx = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.kroadx = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.pilycAd = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.dBolmeSayisiCK = new System.Windows.Forms.NumericUpDown();
            this.dataGridViewMesnetDonati = new System.Windows.Forms.DataGridView();
            this.mKatNoKol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DonatiTipi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TorbeTipi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pViewTabYukler = new System.Windows.Forms.TabPage();
            this.lnklinbay5 = new System.Windows.Forms.LinkLabel();
            this.label22 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.numDonNormOnNwF = new System.Windows.Forms.NumericUpDown();
            this.kolentck = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.numPILk2 = new System.Windows.Forms.NumericUpDown();
            this.label40 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.cboPILkatmanNolar40x20 = new System.Windows.Forms.ComboBox();
            this.numPILgk2 = new System.Windows.Forms.NumericUpDown();
            this.numKolOGEK = new System.Windows.Forms.NumericUpDown();
            this.label31 = new System.Windows.Forms.Label();
            this.kesitad = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.dKTopSayisiCK = new System.Windows.Forms.NumericUpDown();
            this.dataGridViewKatbilgi = new System.Windows.Forms.DataGridView();
            this.mKatNoKatsayisi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mKatKatSayisi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mKatBirimi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pViewTabKatlar = new System.Windows.Forms.TabPage();
            this.lnklinbay6 = new System.Windows.Forms.LinkLabel();
            this.dataGridViewKatlar = new System.Windows.Forms.DataGridView();
            this.mKatNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mUstKot = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mIlgili_tabaka = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GrpTabYukSonucKolonlar = new System.Windows.Forms.TabPage();
            this.lnklinbay3 = new System.Windows.Forms.LinkLabel();
            this.dgYukSonucKolonlar = new System.Windows.Forms.DataGridView();
            this.mKatNoSonuc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mUstKotSonuc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mBulSonuc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sonucTab = new System.Windows.Forms.TabPage();
            this.mResults = new System.Windows.Forms.RichTextBox();
            this.KacKatTab = new System.Windows.Forms.TabPage();
            this.richKatRaporu = new System.Windows.Forms.RichTextBox();
            this.hakkinda = new System.Windows.Forms.TabPage();
            this.richHakkinda = new System.Windows.Forms.RichTextBox();
            this.LinkLabelHesaplamaRaporu = new System.Windows.Forms.Label();
            this.lnkLinBay1 = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.m_picBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewYukler)).BeginInit();
            this.mainTab.SuspendLayout();
            this.tabLineerKabul.SuspendLayout();
            this.tabKesitHesap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numBcptBnz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBcptYk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udParalelSayisi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dikroadx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dBolmeSayisiCK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMesnetDonati)).BeginInit();
            this.pViewTabYukler.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDonNormOnNwF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPILk2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPILgk2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numKolOGEK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dKTopSayisiCK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewKatbilgi)).BeginInit();
            this.pViewTabKatlar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewKatlar)).BeginInit();
            this.GrpTabYukSonucKolonlar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgYukSonucKolonlar)).BeginInit();
            this.sonucTab.SuspendLayout();
            this.KacKatTab.SuspendLayout();
            this.hakkinda.SuspendLayout();
            this.SuspendLayout();
            // 
            // cboRowCol
            // 
            this.cboRowCol.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRowCol.FormattingEnabled = true;
            this.cboRowCol.Location = new System.Drawing.Point(565, 21);
            this.cboRowCol.Name = "cboRowCol";
            this.cboRowCol.Size = new System.Drawing.Size(347, 21);
            this.cboRowCol.Sorted = true;
            this.cboRowCol.TabIndex = 5;
            this.cboRowCol.SelectedIndexChanged += new System.EventHandler(this.cboRowCol_SelectedIndexChanged);
            // 
            // PnX
            // 
            this.pnX.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.pnX.Location = new System.Drawing.Point(216, 359);
            this.pnX.Name = "PnX";
            this.pnX.Size = new System.Drawing.Size(55, 20);
            this.pnX.TabIndex = 112;
            // 
            // PnXitera
            // 
            this.pnXitera.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.pnXitera.Location = new System.Drawing.Point(382, 253);
            this.pnXitera.Name = "PnXitera";
            this.pnXitera.Size = new System.Drawing.Size(46, 20);
            this.pnXitera.TabIndex = 115;
            // 
            // PnYitera
            // 
            this.pnYitera.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.pnYitera.Location = new System.Drawing.Point(188, 33);
            this.pnYitera.Name = "PnYitera";
            this.pnYitera.Size = new System.Drawing.Size(43, 20);
            this.pnYitera.TabIndex = 113;
            // 
            // PnY
            // 
            this.pnY.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.pnY.Location = new System.Drawing.Point(384, 125);
            this.pnY.Name = "PnY";
            this.pnY.Size = new System.Drawing.Size(46, 20);
            this.pnY.TabIndex = 114;
            // 
            // m_picBox
            // 
            this.m_picBox.Image = null; // no image resource ships; the selected beam's section is drawn here
            this.m_picBox.Location = new System.Drawing.Point(6, 6);
            this.m_picBox.Name = "m_picBox";
            this.m_picBox.Size = new System.Drawing.Size(454, 393);
            this.m_picBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.m_picBox.TabIndex = 116;
            this.m_picBox.TabStop = false;
            // 
            // dataGridViewYukler
            // 
            this.dataGridViewYukler.AllowUserToAddRows = false;
            this.dataGridViewYukler.AllowUserToDeleteRows = false;
            this.dataGridViewYukler.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dataGridViewYukler.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dataGridViewYukler.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewYukler.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colYukAcikl,
            this.colYukDegeri,
            this.colYukBirimi});
            this.dataGridViewYukler.Location = new System.Drawing.Point(475, 6);
            this.dataGridViewYukler.Name = "dataGridViewYukler";
            this.dataGridViewYukler.ReadOnly = true;
            this.dataGridViewYukler.Size = new System.Drawing.Size(905, 393);
            this.dataGridViewYukler.TabIndex = 163;
            this.dataGridViewYukler.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridViewYukler_CellFormatting);
            // 
            // colYukAcikl
            // 
            this.colYukAcikl.HeaderText = "Açıklama";
            this.colYukAcikl.Name = "colYukAcikl";
            this.colYukAcikl.ReadOnly = true;
            this.colYukAcikl.Width = 63;
            // 
            // colYukDegeri
            // 
            this.colYukDegeri.HeaderText = "Değer";
            this.colYukDegeri.Name = "Değer";
            this.colYukDegeri.ReadOnly = true;
            this.colYukDegeri.Width = 63;
            // 
            // colYukBirimi
            // 
            this.colYukBirimi.HeaderText = "Birim";
            this.colYukBirimi.Name = "colYukBirimi";
            this.colYukBirimi.ReadOnly = true;
            this.colYukBirimi.Width = 56;
            // 
            // lnkIsBitti
            // 
            this.lnkIsBitti.AutoSize = true;
            this.lnkIsBitti.Location = new System.Drawing.Point(892, 412);
            this.lnkIsBitti.Name = "lnkIsBitti";
            this.lnkIsBitti.Size = new System.Drawing.Size(36, 13);
            this.lnkIsBitti.TabIndex = 164;
            this.lnkIsBitti.TabStop = true;
            this.lnkIsBitti.Text = "İş Bitti";
            this.lnkIsBitti.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkIsBitti_LinkClicked);
            // 
            // mainTab
            // 
            this.mainTab.Controls.Add(this.tabLineerKabul);
            this.mainTab.Controls.Add(this.tabKesitHesap);
            this.mainTab.Controls.Add(this.pViewTabYukler);
            this.mainTab.Controls.Add(this.pViewTabKatlar);
            this.mainTab.Controls.Add(this.GrpTabYukSonucKolonlar);
            this.mainTab.Controls.Add(this.sonucTab);
            this.mainTab.Controls.Add(this.KacKatTab);
            this.mainTab.Controls.Add(this.hakkinda);
            this.mainTab.Location = new System.Drawing.Point(3, 49);
            this.mainTab.Name = "mainTab";
            this.mainTab.SelectedIndex = 0;
            this.mainTab.Size = new System.Drawing.Size(1395, 537);
            this.mainTab.TabIndex = 165;
            // 
            // tabLineerKabul
            // 
            this.tabLineerKabul.Controls.Add(this.lnkLinBay1);
            this.tabLineerKabul.Controls.Add(this.lblFirstOption);
            this.tabLineerKabul.Controls.Add(this.lnkIsBitti);
            this.tabLineerKabul.Controls.Add(this.pnY);
            this.tabLineerKabul.Controls.Add(this.dataGridViewYukler);
            this.tabLineerKabul.Controls.Add(this.pnYitera);
            this.tabLineerKabul.Controls.Add(this.pnX);
            this.tabLineerKabul.Controls.Add(this.pnXitera);
            this.tabLineerKabul.Controls.Add(this.m_picBox);
            this.tabLineerKabul.Location = new System.Drawing.Point(4, 22);
            this.tabLineerKabul.Name = "tabLineerKabul";
            this.tabLineerKabul.Padding = new System.Windows.Forms.Padding(3);
            this.tabLineerKabul.Size = new System.Drawing.Size(1387, 511);
            this.tabLineerKabul.TabIndex = 0;
            this.tabLineerKabul.Text = "Lineer Kabul";
            this.tabLineerKabul.UseVisualStyleBackColor = true;
            // 
            // lblFirstOption
            // 
            this.lblFirstOption.AutoSize = true;
            this.lblFirstOption.Location = new System.Drawing.Point(166, 271);
            this.lblFirstOption.Name = "lblFirstOption";
            this.lblFirstOption.Size = new System.Drawing.Size(10, 13);
            this.lblFirstOption.TabIndex = 164;
            this.lblFirstOption.Text = "/";
            // 
            // tabKesitHesap
            // 
            this.tabKesitHesap.Controls.Add(this.lnkLinBay2);
            this.tabKesitHesap.Controls.Add(this.label47);
            this.tabKesitHesap.Controls.Add(this.label46);
            this.tabKesitHesap.Controls.Add(this.label45);
            this.tabKesitHesap.Controls.Add(this.numBcptBnz);
            this.tabKesitHesap.Controls.Add(this.bcpnkesitb);
            this.tabKesitHesap.Controls.Add(this.label44);
            this.tabKesitHesap.Controls.Add(this.label33);
            this.tabKesitHesap.Controls.Add(this.numBcptYk);
            this.tabKesitHesap.Controls.Add(this.label34);
            this.tabKesitHesap.Controls.Add(this.label35);
            this.tabKesitHesap.Controls.Add(this.label11);
            this.tabKesitHesap.Controls.Add(this.cmbYukYonu);
            this.tabKesitHesap.Controls.Add(this.udParalelSayisi);
            this.tabKesitHesap.Controls.Add(this.dikroadx);
            this.tabKesitHesap.Controls.Add(this.label3);
            this.tabKesitHesap.Controls.Add(this.kroadx);
            this.tabKesitHesap.Controls.Add(this.label4);
            this.tabKesitHesap.Controls.Add(this.pilycAd);
            this.tabKesitHesap.Controls.Add(this.label28);
            this.tabKesitHesap.Controls.Add(this.dBolmeSayisiCK);
            this.tabKesitHesap.Controls.Add(this.dataGridViewMesnetDonati);
            this.tabKesitHesap.Location = new System.Drawing.Point(4, 22);
            this.tabKesitHesap.Name = "tabKesitHesap";
            this.tabKesitHesap.Size = new System.Drawing.Size(1387, 511);
            this.tabKesitHesap.TabIndex = 3;
            this.tabKesitHesap.Text = "Betonarme Kesit Hesabı";
            this.tabKesitHesap.UseVisualStyleBackColor = true;
            // 
            // lnkLinBay2
            // 
            this.lnkLinBay2.AutoSize = true;
            this.lnkLinBay2.Location = new System.Drawing.Point(1094, 477);
            this.lnkLinBay2.Name = "lnkLinBay2";
            this.lnkLinBay2.Size = new System.Drawing.Size(105, 13);
            this.lnkLinBay2.TabIndex = 310;
            this.lnkLinBay2.TabStop = true;
            this.lnkLinBay2.Text = "Burası Şık Ne Alaka?";
            this.lnkLinBay2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkLinBay2_LinkClicked);
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Font = new System.Drawing.Font("Verdana", 8.150944F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label47.Location = new System.Drawing.Point(562, 479);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(13, 13);
            this.label47.TabIndex = 309;
            this.label47.Text = "X";
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(495, 452);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(68, 13);
            this.label46.TabIndex = 308;
            this.label46.Text = "Mesnet Çapı:";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(647, 478);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(13, 13);
            this.label45.TabIndex = 307;
            this.label45.Text = "Φ";
            // 
            // numBcptBnz
            // 
            this.numBcptBnz.Increment = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.numBcptBnz.Location = new System.Drawing.Point(588, 477);
            this.numBcptBnz.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.numBcptBnz.Minimum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.numBcptBnz.Name = "numBcptBnz";
            this.numBcptBnz.Size = new System.Drawing.Size(53, 20);
            this.numBcptBnz.TabIndex = 306;
            this.numBcptBnz.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.numBcptBnz.ValueChanged += new System.EventHandler(this.numBcptBnz_ValueChanged);
            // 
            // bcpnkesitb
            // 
            this.bcpnkesitb.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.bcpnkesitb.ForeColor = System.Drawing.SystemColors.InfoText;
            this.bcpnkesitb.Location = new System.Drawing.Point(671, 477);
            this.bcpnkesitb.Name = "bcpnkesitb";
            this.bcpnkesitb.Size = new System.Drawing.Size(69, 20);
            this.bcpnkesitb.TabIndex = 302;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(668, 452);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(52, 13);
            this.label44.TabIndex = 303;
            this.label44.Text = "Et Kalınlığı";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(586, 452);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(45, 13);
            this.label33.TabIndex = 305;
            this.label33.Text = "Aralığı cm";
            // 
            // numBcptYk
            // 
            this.numBcptYk.Location = new System.Drawing.Point(498, 476);
            this.numBcptYk.Name = "numBcptYk";
            this.numBcptYk.Size = new System.Drawing.Size(55, 20);
            this.numBcptYk.TabIndex = 304;
            this.numBcptYk.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numBcptYk.ValueChanged += new System.EventHandler(this.numBcptYk_ValueChanged);
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(873, 477);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(12, 13);
            this.label34.TabIndex = 301;
            this.label34.Text = "X";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(806, 452);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(66, 13);
            this.label35.TabIndex = 300;
            this.label35.Text = "Et Çapı [mm]";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(967, 477);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(13, 13);
            this.label11.TabIndex = 299;
            this.label11.Text = "Φ";
            // 
            // cmbYukYonu
            // 
            this.cmbYukYonu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbYukYonu.FormattingEnabled = true;
            this.cmbYukYonu.Items.AddRange(new object[] {
            "Qx :",
            "Qy :"});
            this.cmbYukYonu.Location = new System.Drawing.Point(386, 475);
            this.cmbYukYonu.Name = "cmbYukYonu";
            this.cmbYukYonu.Size = new System.Drawing.Size(59, 21);
            this.cmbYukYonu.TabIndex = 291;
            // 
            // udParalelSayisi
            // 
            this.udParalelSayisi.Increment = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.udParalelSayisi.Location = new System.Drawing.Point(893, 475);
            this.udParalelSayisi.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.udParalelSayisi.Minimum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.udParalelSayisi.Name = "udParalelSayisi";
            this.udParalelSayisi.Size = new System.Drawing.Size(54, 20);
            this.udParalelSayisi.TabIndex = 298;
            this.udParalelSayisi.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.udParalelSayisi.ValueChanged += new System.EventHandler(this.udParalelSayisi_ValueChanged);
            // 
            // dikroadx
            // 
            this.dikroadx.Location = new System.Drawing.Point(307, 475);
            this.dikroadx.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.dikroadx.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.dikroadx.Name = "dikroadx";
            this.dikroadx.Size = new System.Drawing.Size(53, 20);
            this.dikroadx.TabIndex = 290;
            this.dikroadx.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Verdana", 8.150944F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label3.Location = new System.Drawing.Point(305, 452);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(55, 13);
            this.label3.TabIndex = 293;
            this.label3.Text = "Döşeme x :";
            // 
            // kroadx
            // 
            this.kroadx.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.kroadx.ForeColor = System.Drawing.SystemColors.InfoText;
            this.kroadx.Location = new System.Drawing.Point(987, 475);
            this.kroadx.Name = "kroadx";
            this.kroadx.Size = new System.Drawing.Size(69, 20);
            this.kroadx.TabIndex = 294;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(984, 452);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(50, 13);
            this.label4.TabIndex = 295;
            this.label4.Text = "Et Kalınlığı";
            // 
            // pilycAd
            // 
            this.pilycAd.AutoSize = true;
            this.pilycAd.Font = new System.Drawing.Font("Verdana", 8.150944F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.pilycAd.Location = new System.Drawing.Point(366, 478);
            this.pilycAd.Name = "pilycAd";
            this.pilycAd.Size = new System.Drawing.Size(13, 13);
            this.pilycAd.TabIndex = 292;
            this.pilycAd.Text = "X";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(890, 452);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(45, 13);
            this.label28.TabIndex = 297;
            this.label28.Text = "Aralığı cm";
            // 
            // dBolmeSayisiCK
            // 
            this.dBolmeSayisiCK.Location = new System.Drawing.Point(810, 474);
            this.dBolmeSayisiCK.Name = "dBolmeSayisiCK";
            this.dBolmeSayisiCK.Size = new System.Drawing.Size(59, 20);
            this.dBolmeSayisiCK.TabIndex = 296;
            this.dBolmeSayisiCK.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.dBolmeSayisiCK.ValueChanged += new System.EventHandler(this.dBolmeSayisiCK_ValueChanged);
            // 
            // dataGridViewMesnetDonati
            // 
            this.dataGridViewMesnetDonati.AllowUserToAddRows = false;
            this.dataGridViewMesnetDonati.AllowUserToDeleteRows = false;
            this.dataGridViewMesnetDonati.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dataGridViewMesnetDonati.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dataGridViewMesnetDonati.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewMesnetDonati.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.mKatNoKol,
            this.DonatiTipi,
            this.TorbeTipi});
            this.dataGridViewMesnetDonati.Location = new System.Drawing.Point(5, 3);
            this.dataGridViewMesnetDonati.Name = "dataGridViewMesnetDonati";
            this.dataGridViewMesnetDonati.ReadOnly = true;
            this.dataGridViewMesnetDonati.Size = new System.Drawing.Size(1375, 433);
            this.dataGridViewMesnetDonati.TabIndex = 289;
            this.dataGridViewMesnetDonati.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.cmBIgIdxList_CellFormatting);
            // 
            // mKatNoKol
            // 
            this.mKatNoKol.HeaderText = "Açıklama";
            this.mKatNoKol.Name = "mKatNoKol";
            this.mKatNoKol.ReadOnly = true;
            this.mKatNoKol.Width = 63;
            // 
            // DonatiTipi
            // 
            this.DonatiTipi.HeaderText = "Değer";
            this.DonatiTipi.Name = "DonatiTipi";
            this.DonatiTipi.ReadOnly = true;
            this.DonatiTipi.Width = 63;
            // 
            // TorbeTipi
            // 
            this.TorbeTipi.HeaderText = "Birim";
            this.TorbeTipi.Name = "TorbeTipi";
            this.TorbeTipi.ReadOnly = true;
            this.TorbeTipi.Width = 56;
            // 
            // pViewTabYukler
            // 
            this.pViewTabYukler.Controls.Add(this.lnklinbay5);
            this.pViewTabYukler.Controls.Add(this.label22);
            this.pViewTabYukler.Controls.Add(this.label32);
            this.pViewTabYukler.Controls.Add(this.label37);
            this.pViewTabYukler.Controls.Add(this.numDonNormOnNwF);
            this.pViewTabYukler.Controls.Add(this.kolentck);
            this.pViewTabYukler.Controls.Add(this.label38);
            this.pViewTabYukler.Controls.Add(this.label39);
            this.pViewTabYukler.Controls.Add(this.numPILk2);
            this.pViewTabYukler.Controls.Add(this.label40);
            this.pViewTabYukler.Controls.Add(this.label41);
            this.pViewTabYukler.Controls.Add(this.label42);
            this.pViewTabYukler.Controls.Add(this.cboPILkatmanNolar40x20);
            this.pViewTabYukler.Controls.Add(this.numPILgk2);
            this.pViewTabYukler.Controls.Add(this.numKolOGEK);
            this.pViewTabYukler.Controls.Add(this.label31);
            this.pViewTabYukler.Controls.Add(this.kesitad);
            this.pViewTabYukler.Controls.Add(this.label29);
            this.pViewTabYukler.Controls.Add(this.label30);
            this.pViewTabYukler.Controls.Add(this.label43);
            this.pViewTabYukler.Controls.Add(this.dKTopSayisiCK);
            this.pViewTabYukler.Controls.Add(this.dataGridViewKatbilgi);
            this.pViewTabYukler.Location = new System.Drawing.Point(4, 22);
            this.pViewTabYukler.Name = "pViewTabYukler";
            this.pViewTabYukler.Size = new System.Drawing.Size(1387, 511);
            this.pViewTabYukler.TabIndex = 4;
            this.pViewTabYukler.Text = "Düzenlenmiş Etki Katsayıları";
            this.pViewTabYukler.UseVisualStyleBackColor = true;
            // 
            // lnklinbay5
            // 
            this.lnklinbay5.AutoSize = true;
            this.lnklinbay5.Location = new System.Drawing.Point(1070, 472);
            this.lnklinbay5.Name = "lnklinbay5";
            this.lnklinbay5.Size = new System.Drawing.Size(105, 13);
            this.lnklinbay5.TabIndex = 332;
            this.lnklinbay5.TabStop = true;
            this.lnklinbay5.Text = "Burası Şık Ne Alaka?";
            this.lnklinbay5.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnklinbay5_LinkClicked);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Verdana", 8.150944F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label22.Location = new System.Drawing.Point(543, 475);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(13, 13);
            this.label22.TabIndex = 331;
            this.label22.Text = "X";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(476, 448);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(68, 13);
            this.label32.TabIndex = 330;
            this.label32.Text = "Mesnet Çapı:";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(628, 474);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(13, 13);
            this.label37.TabIndex = 329;
            this.label37.Text = "Φ";
            // 
            // numDonNormOnNwF
            // 
            this.numDonNormOnNwF.Increment = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.numDonNormOnNwF.Location = new System.Drawing.Point(569, 473);
            this.numDonNormOnNwF.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.numDonNormOnNwF.Minimum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.numDonNormOnNwF.Name = "numDonNormOnNwF";
            this.numDonNormOnNwF.Size = new System.Drawing.Size(53, 20);
            this.numDonNormOnNwF.TabIndex = 328;
            this.numDonNormOnNwF.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});
            // 
            // kolentck
            // 
            this.kolentck.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.kolentck.ForeColor = System.Drawing.SystemColors.InfoText;
            this.kolentck.Location = new System.Drawing.Point(652, 473);
            this.kolentck.Name = "kolentck";
            this.kolentck.Size = new System.Drawing.Size(69, 20);
            this.kolentck.TabIndex = 324;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(649, 448);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(52, 13);
            this.label38.TabIndex = 325;
            this.label38.Text = "Et Kalınlığı";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(567, 448);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(45, 13);
            this.label39.TabIndex = 327;
            this.label39.Text = "Aralığı cm";
            // 
            // numPILk2
            // 
            this.numPILk2.Location = new System.Drawing.Point(479, 472);
            this.numPILk2.Name = "numPILk2";
            this.numPILk2.Size = new System.Drawing.Size(55, 20);
            this.numPILk2.TabIndex = 326;
            this.numPILk2.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(854, 473);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(12, 13);
            this.label40.TabIndex = 323;
            this.label40.Text = "X";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(787, 448);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(66, 13);
            this.label41.TabIndex = 322;
            this.label41.Text = "Et Çapı [mm]";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(930, 473);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(13, 13);
            this.label42.TabIndex = 321;
            this.label42.Text = "Φ";
            // 
            // cboPILkatmanNolar40x20
            // 
            this.cboPILkatmanNolar40x20.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPILkatmanNolar40x20.FormattingEnabled = true;
            this.cboPILkatmanNolar40x20.Items.AddRange(new object[] {
            "Qx :",
            "Qy :"});
            this.cboPILkatmanNolar40x20.Location = new System.Drawing.Point(367, 471);
            this.cboPILkatmanNolar40x20.Name = "cboPILkatmanNolar40x20";
            this.cboPILkatmanNolar40x20.Size = new System.Drawing.Size(59, 21);
            this.cboPILkatmanNolar40x20.TabIndex = 313;
            // 
            // numPILgk2
            // 
            this.numPILgk2.Increment = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.numPILgk2.Location = new System.Drawing.Point(874, 471);
            this.numPILgk2.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.numPILgk2.Minimum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.numPILgk2.Name = "numPILgk2";
            this.numPILgk2.Size = new System.Drawing.Size(43, 20);
            this.numPILgk2.TabIndex = 320;
            this.numPILgk2.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});
            // 
            // numKolOGEK
            // 
            this.numKolOGEK.Location = new System.Drawing.Point(288, 471);
            this.numKolOGEK.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numKolOGEK.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numKolOGEK.Name = "numKolOGEK";
            this.numKolOGEK.Size = new System.Drawing.Size(53, 20);
            this.numKolOGEK.TabIndex = 312;
            this.numKolOGEK.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Font = new System.Drawing.Font("Verdana", 8.150944F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label31.Location = new System.Drawing.Point(286, 448);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(55, 13);
            this.label31.TabIndex = 315;
            this.label31.Text = "Döşeme x :";
            // 
            // kesitad
            // 
            this.kesitad.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.kesitad.ForeColor = System.Drawing.SystemColors.InfoText;
            this.kesitad.Location = new System.Drawing.Point(950, 471);
            this.kesitad.Name = "kesitad";
            this.kesitad.Size = new System.Drawing.Size(69, 20);
            this.kesitad.TabIndex = 316;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(947, 448);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(50, 13);
            this.label29.TabIndex = 317;
            this.label29.Text = "Et Kalınlığı";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("Verdana", 8.150944F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label30.Location = new System.Drawing.Point(347, 474);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(13, 13);
            this.label30.TabIndex = 314;
            this.label30.Text = "X";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(871, 448);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(45, 13);
            this.label43.TabIndex = 319;
            this.label43.Text = "Aralığı cm";
            // 
            // dKTopSayisiCK
            // 
            this.dKTopSayisiCK.Location = new System.Drawing.Point(791, 470);
            this.dKTopSayisiCK.Name = "dKTopSayisiCK";
            this.dKTopSayisiCK.Size = new System.Drawing.Size(59, 20);
            this.dKTopSayisiCK.TabIndex = 318;
            this.dKTopSayisiCK.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // dataGridViewKatbilgi
            // 
            this.dataGridViewKatbilgi.AllowUserToAddRows = false;
            this.dataGridViewKatbilgi.AllowUserToDeleteRows = false;
            this.dataGridViewKatbilgi.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dataGridViewKatbilgi.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dataGridViewKatbilgi.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewKatbilgi.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.mKatNoKatsayisi,
            this.mKatKatSayisi,
            this.mKatBirimi});
            this.dataGridViewKatbilgi.Location = new System.Drawing.Point(5, 3);
            this.dataGridViewKatbilgi.Name = "dataGridViewKatbilgi";
            this.dataGridViewKatbilgi.ReadOnly = true;
            this.dataGridViewKatbilgi.Size = new System.Drawing.Size(1375, 427);
            this.dataGridViewKatbilgi.TabIndex = 311;
            this.dataGridViewKatbilgi.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridViewKatbilgi_CellFormatting);
            // 
            // mKatNoKatsayisi
            // 
            this.mKatNoKatsayisi.HeaderText = "Açıklama";
            this.mKatNoKatsayisi.Name = "mKatNoKatsayisi";
            this.mKatNoKatsayisi.ReadOnly = true;
            this.mKatNoKatsayisi.Width = 63;
            // 
            // mKatKatSayisi
            // 
            this.mKatKatSayisi.HeaderText = "Değer";
            this.mKatKatSayisi.Name = "mKatKatSayisi";
            this.mKatKatSayisi.ReadOnly = true;
            this.mKatKatSayisi.Width = 63;
            // 
            // mKatBirimi
            // 
            this.mKatBirimi.HeaderText = "Birim";
            this.mKatBirimi.Name = "mKatBirimi";
            this.mKatBirimi.ReadOnly = true;
            this.mKatBirimi.Width = 56;
            // 
            // mViewTabKatlar
            // 
            this.pViewTabKatlar.Controls.Add(this.lnklinbay6);
            this.pViewTabKatlar.Controls.Add(this.dataGridViewKatlar);
            this.pViewTabKatlar.Location = new System.Drawing.Point(4, 22);
            this.pViewTabKatlar.Name = "mViewTabKatlar";
            this.pViewTabKatlar.Size = new System.Drawing.Size(1387, 511);
            this.pViewTabKatlar.TabIndex = 5;
            this.pViewTabKatlar.Text = "Kat İlişkisi";
            this.pViewTabKatlar.UseVisualStyleBackColor = true;
            // 
            // lnklinbay6
            // 
            this.lnklinbay6.AutoSize = true;
            this.lnklinbay6.Location = new System.Drawing.Point(587, 486);
            this.lnklinbay6.Name = "lnklinbay6";
            this.lnklinbay6.Size = new System.Drawing.Size(222, 13);
            this.lnklinbay6.TabIndex = 10;
            this.lnklinbay6.TabStop = true;
            this.lnklinbay6.Text = "    * Bunu Kimin Dullandığına Bakmak Lazım *";
            this.lnklinbay6.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnklinbay6_LinkClicked);
            // 
            // dataGridViewKatlar
            // 
            this.dataGridViewKatlar.AllowUserToAddRows = false;
            this.dataGridViewKatlar.AllowUserToDeleteRows = false;
            this.dataGridViewKatlar.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dataGridViewKatlar.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dataGridViewKatlar.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewKatlar.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.mKatNo,
            this.mUstKot,
            this.mIlgili_tabaka});
            this.dataGridViewKatlar.Location = new System.Drawing.Point(5, 3);
            this.dataGridViewKatlar.Name = "dataGridViewKatlar";
            this.dataGridViewKatlar.ReadOnly = true;
            this.dataGridViewKatlar.Size = new System.Drawing.Size(1375, 468);
            this.dataGridViewKatlar.TabIndex = 9;
            this.dataGridViewKatlar.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridViewKatlar_CellFormatting);
            // 
            // mKatNo
            // 
            this.mKatNo.HeaderText = "Açıklama";
            this.mKatNo.Name = "mKatNo";
            this.mKatNo.ReadOnly = true;
            this.mKatNo.Width = 63;
            // 
            // mUstKot
            // 
            this.mUstKot.HeaderText = "Değer";
            this.mUstKot.Name = "mUstKot";
            this.mUstKot.ReadOnly = true;
            this.mUstKot.Width = 63;
            // 
            // mIlgili_tabaka
            // 
            this.mIlgili_tabaka.HeaderText = "Birim";
            this.mIlgili_tabaka.Name = "mIlgili_tabaka";
            this.mIlgili_tabaka.ReadOnly = true;
            this.mIlgili_tabaka.Width = 56;
            // 
            // GrpTabYukSonucKolonlar
            // 
            this.GrpTabYukSonucKolonlar.Controls.Add(this.lnklinbay3);
            this.GrpTabYukSonucKolonlar.Controls.Add(this.dgYukSonucKolonlar);
            this.GrpTabYukSonucKolonlar.Location = new System.Drawing.Point(4, 22);
            this.GrpTabYukSonucKolonlar.Name = "GrpTabYukSonucKolonlar";
            this.GrpTabYukSonucKolonlar.Size = new System.Drawing.Size(1387, 511);
            this.GrpTabYukSonucKolonlar.TabIndex = 6;
            this.GrpTabYukSonucKolonlar.Text = "Yük-Sonuç ilişkilendirmesi";
            this.GrpTabYukSonucKolonlar.UseVisualStyleBackColor = true;
            // 
            // lnklinbay3
            // 
            this.lnklinbay3.AutoSize = true;
            this.lnklinbay3.Location = new System.Drawing.Point(580, 486);
            this.lnklinbay3.Name = "lnklinbay3";
            this.lnklinbay3.Size = new System.Drawing.Size(226, 13);
            this.lnklinbay3.TabIndex = 11;
            this.lnklinbay3.TabStop = true;
            this.lnklinbay3.Text = "    * Bunu Kim Karaladıysa Ona Sormak Lazım *";
            this.lnklinbay3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnklinbay3_LinkClicked);
            // 
            // dgYukSonucKolonlar
            // 
            this.dgYukSonucKolonlar.AllowUserToAddRows = false;
            this.dgYukSonucKolonlar.AllowUserToDeleteRows = false;
            this.dgYukSonucKolonlar.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgYukSonucKolonlar.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgYukSonucKolonlar.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgYukSonucKolonlar.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.mKatNoSonuc,
            this.mUstKotSonuc,
            this.mBulSonuc});
            this.dgYukSonucKolonlar.Location = new System.Drawing.Point(5, 3);
            this.dgYukSonucKolonlar.Name = "dgYukSonucKolonlar";
            this.dgYukSonucKolonlar.ReadOnly = true;
            this.dgYukSonucKolonlar.Size = new System.Drawing.Size(1375, 465);
            this.dgYukSonucKolonlar.TabIndex = 10;
            this.dgYukSonucKolonlar.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgYukSonucKolonlar_CellFormatting);
            // 
            // mKatNoSonuc
            // 
            this.mKatNoSonuc.HeaderText = "Açıklama";
            this.mKatNoSonuc.Name = "mKatNoSonuc";
            this.mKatNoSonuc.ReadOnly = true;
            this.mKatNoSonuc.Width = 63;
            // 
            // mUstKotSonuc
            // 
            this.mUstKotSonuc.HeaderText = "Değer";
            this.mUstKotSonuc.Name = "mUstKotSonuc";
            this.mUstKotSonuc.ReadOnly = true;
            this.mUstKotSonuc.Width = 63;
            // 
            // mBulSonuc
            // 
            this.mBulSonuc.HeaderText = "Birim";
            this.mBulSonuc.Name = "mBulSonuc";
            this.mBulSonuc.ReadOnly = true;
            this.mBulSonuc.Width = 56;
            // 
            // m2BoyutSonucTab
            // 
            this.sonucTab.Controls.Add(this.mResults);
            this.sonucTab.Location = new System.Drawing.Point(4, 22);
            this.sonucTab.Name = "m2BoyutSonucTab";
            this.sonucTab.Size = new System.Drawing.Size(1387, 511);
            this.sonucTab.TabIndex = 2;
            this.sonucTab.Text = "Sonuç";
            this.sonucTab.UseVisualStyleBackColor = true;
            // 
            // mResults
            // 
            this.mResults.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mResults.Location = new System.Drawing.Point(0, 0);
            this.mResults.Name = "mResults";
            this.mResults.Size = new System.Drawing.Size(1387, 511);
            this.mResults.TabIndex = 0;
            this.mResults.Text = "";
            // 
            // KacKatTab
            // 
            this.KacKatTab.Controls.Add(this.richKatRaporu);
            this.KacKatTab.Location = new System.Drawing.Point(4, 22);
            this.KacKatTab.Name = "KacKatTab";
            this.KacKatTab.Padding = new System.Windows.Forms.Padding(3);
            this.KacKatTab.Size = new System.Drawing.Size(1387, 511);
            this.KacKatTab.TabIndex = 1;
            this.KacKatTab.Text = "Kat Yükleri Makro Raporu";
            this.KacKatTab.UseVisualStyleBackColor = true;
            // 
            // richKatRaporu
            // 
            this.richKatRaporu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richKatRaporu.Location = new System.Drawing.Point(3, 3);
            this.richKatRaporu.Name = "richKatRaporu";
            this.richKatRaporu.Size = new System.Drawing.Size(1381, 505);
            this.richKatRaporu.TabIndex = 0;
            this.richKatRaporu.Text = "";
            // 
            // hakkinda
            // 
            this.hakkinda.Controls.Add(this.richHakkinda);
            this.hakkinda.Location = new System.Drawing.Point(4, 22);
            this.hakkinda.Name = "hakkinda";
            this.hakkinda.Padding = new System.Windows.Forms.Padding(3);
            this.hakkinda.Size = new System.Drawing.Size(1387, 511);
            this.hakkinda.TabIndex = 7;
            this.hakkinda.Text = "Hakkında";
            this.hakkinda.UseVisualStyleBackColor = true;
            // 
            // richHakkinda
            // 
            this.richHakkinda.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richHakkinda.Location = new System.Drawing.Point(3, 3);
            this.richHakkinda.Name = "richHakkinda";
            this.richHakkinda.Size = new System.Drawing.Size(1381, 505);
            this.richHakkinda.TabIndex = 0;
            this.richHakkinda.Text = "";
            // 
            // LinkLabelHesaplamaRaporu
            // 
            this.LinkLabelHesaplamaRaporu.AutoSize = true;
            this.LinkLabelHesaplamaRaporu.Location = new System.Drawing.Point(496, 21);
            this.LinkLabelHesaplamaRaporu.Name = "LinkLabelHesaplamaRaporu";
            this.LinkLabelHesaplamaRaporu.Size = new System.Drawing.Size(51, 13);
            this.LinkLabelHesaplamaRaporu.TabIndex = 166;
            this.LinkLabelHesaplamaRaporu.Text = "Kolan No:";
            // 
            // lnkLinBay1
            // 
            this.lnkLinBay1.AutoSize = true;
            this.lnkLinBay1.Location = new System.Drawing.Point(984, 412);
            this.lnkLinBay1.Name = "lnkLinBay1";
            this.lnkLinBay1.Size = new System.Drawing.Size(31, 13);
            this.lnkLinBay1.TabIndex = 165;
            this.lnkLinBay1.TabStop = true;
            this.lnkLinBay1.Text = "FAB?";
            this.lnkLinBay1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkLinBay1_LinkClicked);
            // 
            // DesignLKirisRijit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1399, 590);
            this.Controls.Add(this.LinkLabelHesaplamaRaporu);
            this.Controls.Add(this.mainTab);
            this.Controls.Add(this.cboRowCol);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "DesignLKirisRijit";
            this.Text = "Hesaplama";
            this.Load += new System.EventHandler(this.DesignLKirisRijit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.m_picBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewYukler)).EndInit();
            this.mainTab.ResumeLayout(false);
            this.tabLineerKabul.ResumeLayout(false);
            this.tabLineerKabul.PerformLayout();
            this.tabKesitHesap.ResumeLayout(false);
            this.tabKesitHesap.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numBcptBnz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBcptYk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udParalelSayisi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dikroadx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dBolmeSayisiCK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMesnetDonati)).EndInit();
            this.pViewTabYukler.ResumeLayout(false);
            this.pViewTabYukler.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDonNormOnNwF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPILk2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPILgk2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numKolOGEK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dKTopSayisiCK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewKatbilgi)).EndInit();
            this.pViewTabKatlar.ResumeLayout(false);
            this.pViewTabKatlar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewKatlar)).EndInit();
            this.GrpTabYukSonucKolonlar.ResumeLayout(false);
            this.GrpTabYukSonucKolonlar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgYukSonucKolonlar)).EndInit();
            this.sonucTab.ResumeLayout(false);
            this.KacKatTab.ResumeLayout(false);
            this.hakkinda.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }

}
