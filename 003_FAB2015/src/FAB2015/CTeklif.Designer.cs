using System.Drawing;
using System.Windows.Forms;

namespace FAB2015
{
    public partial class CTeklif : Form
    {

        /// <summary>
        /// Builds controls only when string table entry 6832 is enabled; otherwise the form stays
        /// empty.
        /// </summary>
        private void InitializeComponent()
        {
            if (AppResources.StringTable.IsEnabled(6832) == true)
            {
                this.mainGrid = new System.Windows.Forms.DataGridView();
                this.mainGridColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.mainGridColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.mainGridColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.mainGridColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.mainGridColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.mainGridColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.mainGridColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
                this.tabs = new System.Windows.Forms.TabControl();
                this.mainTab = new System.Windows.Forms.TabPage();
                this.mainLeftLink = new System.Windows.Forms.LinkLabel();
                this.mainRightLink = new System.Windows.Forms.LinkLabel();
                this.secondTab = new System.Windows.Forms.TabPage();
                this.secondNoteLabel = new System.Windows.Forms.Label();
                this.secondLeftLink = new System.Windows.Forms.LinkLabel();
                this.secondRightLink = new System.Windows.Forms.LinkLabel();
                this.secondGrid = new System.Windows.Forms.DataGridView();
                this.secondGridColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.secondGridColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.secondGridColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.secondGridColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.secondGridColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.secondGridColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.secondGridColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.secondGridColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.secondGridColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.secondGridColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.secondGridColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.secondGridColumn12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.secondGridColumn13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.secondGridColumn14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.secondGridColumn15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.secondGridColumn16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.secondGridColumn17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.secondGridColumn18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.secondGridColumn19 = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.secondGridColumn20 = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.secondGridColumn21 = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.secondGridColumn22 = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.secondGridColumn23 = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.secondGridColumn24 = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.secondGridColumn25 = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.secondGridColumn26 = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.secondGridColumn27 = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.thirdTab = new System.Windows.Forms.TabPage();
                this.thirdNoteLabel = new System.Windows.Forms.Label();
                this.thirdLeftLink = new System.Windows.Forms.LinkLabel();
                this.thirdRightLink = new System.Windows.Forms.LinkLabel();
                this.thirdGrid = new System.Windows.Forms.DataGridView();
                this.thirdGridColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.thirdGridColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.thirdGridColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.thirdGridColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.thirdGridColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.thirdGridColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
                ((System.ComponentModel.ISupportInitialize)(this.mainGrid)).BeginInit();
                this.tabs.SuspendLayout();
                this.mainTab.SuspendLayout();
                this.secondTab.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.secondGrid)).BeginInit();
                this.thirdTab.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.thirdGrid)).BeginInit();
                this.SuspendLayout();
                // 
                // mainGrid
                // 
                this.mainGrid.AllowUserToAddRows = false;
                this.mainGrid.AllowUserToDeleteRows = false;
                this.mainGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
                this.mainGrid.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
                this.mainGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
                this.mainGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.mainGridColumn1,
            this.mainGridColumn2,
            this.mainGridColumn3,
            this.mainGridColumn4,
            this.mainGridColumn5,
            this.mainGridColumn6,
            this.mainGridColumn7});
                this.mainGrid.Location = new System.Drawing.Point(3, 0);
                this.mainGrid.Name = AppResources.StringTable.GetString(15556);
                this.mainGrid.ReadOnly = true;
                this.mainGrid.Size = new System.Drawing.Size(1723, 644);
                this.mainGrid.TabIndex = 10;
                // 
                // mainGridColumn1
                // 
                this.mainGridColumn1.HeaderText = AppResources.StringTable.GetString(122098);
                this.mainGridColumn1.Name = AppResources.StringTable.GetString(15604);
                this.mainGridColumn1.ReadOnly = true;
                this.mainGridColumn1.Width = 75;
                // 
                // mainGridColumn2
                // 
                this.mainGridColumn2.HeaderText = AppResources.StringTable.GetString(152536);
                this.mainGridColumn2.Name = AppResources.StringTable.GetString(152552);
                this.mainGridColumn2.ReadOnly = true;
                this.mainGridColumn2.Width = 62;
                // 
                // mainGridColumn3
                // 
                this.mainGridColumn3.HeaderText = AppResources.StringTable.GetString(149738);
                this.mainGridColumn3.Name = AppResources.StringTable.GetString(152572);
                this.mainGridColumn3.ReadOnly = true;
                this.mainGridColumn3.Width = 56;
                // 
                // mainGridColumn4
                // 
                this.mainGridColumn4.HeaderText = AppResources.StringTable.GetString(152592);
                this.mainGridColumn4.Name = AppResources.StringTable.GetString(15654);
                this.mainGridColumn4.ReadOnly = true;
                this.mainGridColumn4.Width = 138;
                // 
                // mainGridColumn5
                // 
                this.mainGridColumn5.HeaderText = AppResources.StringTable.GetString(152634);
                this.mainGridColumn5.Name = AppResources.StringTable.GetString(15724);
                this.mainGridColumn5.ReadOnly = true;
                this.mainGridColumn5.Width = 146;
                // 
                // mainGridColumn6
                // 
                this.mainGridColumn6.HeaderText = AppResources.StringTable.GetString(152678);
                this.mainGridColumn6.Name = AppResources.StringTable.GetString(15762);
                this.mainGridColumn6.ReadOnly = true;
                this.mainGridColumn6.Width = 124;
                // 
                // mainGridColumn7
                // 
                this.mainGridColumn7.HeaderText = AppResources.StringTable.GetString(152714);
                this.mainGridColumn7.Name = AppResources.StringTable.GetString(15838);
                this.mainGridColumn7.ReadOnly = true;
                this.mainGridColumn7.Width = 88;
                // 
                // tabs
                // 
                this.tabs.Controls.Add(this.mainTab);
                this.tabs.Controls.Add(this.secondTab);
                this.tabs.Controls.Add(this.thirdTab);
                this.tabs.Font = new System.Drawing.Font(AppResources.StringTable.GetString(3308), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
                this.tabs.Location = new System.Drawing.Point(-1, 4);
                this.tabs.Name = AppResources.StringTable.GetString(4210);
                this.tabs.SelectedIndex = 0;
                this.tabs.Size = new System.Drawing.Size(1740, 720);
                this.tabs.TabIndex = 12;
                // 
                // mainTab
                // 
                this.mainTab.Controls.Add(this.mainLeftLink);
                this.mainTab.Controls.Add(this.mainRightLink);
                this.mainTab.Controls.Add(this.mainGrid);
                this.mainTab.Location = new System.Drawing.Point(4, 24);
                this.mainTab.Name = AppResources.StringTable.GetString(4236);
                this.mainTab.Padding = new System.Windows.Forms.Padding(3);
                this.mainTab.Size = new System.Drawing.Size(1732, 692);
                this.mainTab.TabIndex = 0;
                this.mainTab.Text = AppResources.StringTable.GetString(152738);
                this.mainTab.UseVisualStyleBackColor = true;
                this.mainTab.Click += new System.EventHandler(this.mainTab_Click);
                // 
                // mainLeftLink
                // 
                this.mainLeftLink.AutoSize = true;
                this.mainLeftLink.Location = new System.Drawing.Point(757, 660);
                this.mainLeftLink.Name = AppResources.StringTable.GetString(130084);
                this.mainLeftLink.Size = new System.Drawing.Size(71, 15);
                this.mainLeftLink.TabIndex = 13;
                this.mainLeftLink.TabStop = true;
                this.mainLeftLink.Text = AppResources.StringTable.GetString(152786);
                this.mainLeftLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.mainLeftLink_LinkClicked);
                // 
                // mainRightLink
                // 
                this.mainRightLink.AutoSize = true;
                this.mainRightLink.Location = new System.Drawing.Point(936, 660);
                this.mainRightLink.Name = AppResources.StringTable.GetString(12378);
                this.mainRightLink.Size = new System.Drawing.Size(77, 15);
                this.mainRightLink.TabIndex = 12;
                this.mainRightLink.TabStop = true;
                this.mainRightLink.Text = AppResources.StringTable.GetString(152810);
                this.mainRightLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.mainRightLink_LinkClicked);
                // 
                // secondTab
                // 
                this.secondTab.Controls.Add(this.secondNoteLabel);
                this.secondTab.Controls.Add(this.secondLeftLink);
                this.secondTab.Controls.Add(this.secondRightLink);
                this.secondTab.Controls.Add(this.secondGrid);
                this.secondTab.Location = new System.Drawing.Point(4, 24);
                this.secondTab.Name = AppResources.StringTable.GetString(9256);
                this.secondTab.Size = new System.Drawing.Size(1732, 692);
                this.secondTab.TabIndex = 1;
                this.secondTab.Text = AppResources.StringTable.GetString(152838);
                this.secondTab.UseVisualStyleBackColor = true;
                // 
                // secondNoteLabel
                // 
                this.secondNoteLabel.AutoSize = true;
                this.secondNoteLabel.Font = new System.Drawing.Font(AppResources.StringTable.GetString(3308), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
                this.secondNoteLabel.Location = new System.Drawing.Point(864, 666);
                this.secondNoteLabel.Name = AppResources.StringTable.GetString(7500);
                this.secondNoteLabel.Size = new System.Drawing.Size(64, 13);
                this.secondNoteLabel.TabIndex = 18;
                this.secondNoteLabel.Text = AppResources.StringTable.GetString(152870);
                // 
                // secondLeftLink
                // 
                this.secondLeftLink.AutoSize = true;
                this.secondLeftLink.Location = new System.Drawing.Point(745, 664);
                this.secondLeftLink.Name = AppResources.StringTable.GetString(13860);
                this.secondLeftLink.Size = new System.Drawing.Size(71, 15);
                this.secondLeftLink.TabIndex = 15;
                this.secondLeftLink.TabStop = true;
                this.secondLeftLink.Text = AppResources.StringTable.GetString(152786);
                this.secondLeftLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.secondLeftLink_LinkClicked);
                // 
                // secondRightLink
                // 
                this.secondRightLink.AutoSize = true;
                this.secondRightLink.Location = new System.Drawing.Point(968, 664);
                this.secondRightLink.Name = AppResources.StringTable.GetString(152900);
                this.secondRightLink.Size = new System.Drawing.Size(77, 15);
                this.secondRightLink.TabIndex = 14;
                this.secondRightLink.TabStop = true;
                this.secondRightLink.Text = AppResources.StringTable.GetString(152810);
                this.secondRightLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.secondRightLink_LinkClicked);
                // 
                // secondGrid
                // 
                this.secondGrid.AllowUserToAddRows = false;
                this.secondGrid.AllowUserToDeleteRows = false;
                this.secondGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
                this.secondGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.secondGridColumn1,
            this.secondGridColumn2,
            this.secondGridColumn3,
            this.secondGridColumn4,
            this.secondGridColumn5,
            this.secondGridColumn6,
            this.secondGridColumn7,
            this.secondGridColumn8,
            this.secondGridColumn9,
            this.secondGridColumn10,
            this.secondGridColumn11,
            this.secondGridColumn12,
            this.secondGridColumn13,
            this.secondGridColumn14,
            this.secondGridColumn15,
            this.secondGridColumn16,
            this.secondGridColumn17,
            this.secondGridColumn18,
            this.secondGridColumn19,
            this.secondGridColumn20,
            this.secondGridColumn21,
            this.secondGridColumn22,
            this.secondGridColumn23,
            this.secondGridColumn24,
            this.secondGridColumn25,
            this.secondGridColumn26,
            this.secondGridColumn27});
                this.secondGrid.Location = new System.Drawing.Point(3, 3);
                this.secondGrid.Name = AppResources.StringTable.GetString(152924);
                this.secondGrid.ReadOnly = true;
                this.secondGrid.Size = new System.Drawing.Size(1723, 649);
                this.secondGrid.TabIndex = 0;
                // 
                // secondGridColumn1
                // 
                this.secondGridColumn1.HeaderText = AppResources.StringTable.GetString(122098);
                this.secondGridColumn1.Name = AppResources.StringTable.GetString(15910);
                this.secondGridColumn1.ReadOnly = true;
                this.secondGridColumn1.Width = 120;
                // 
                // secondGridColumn2
                // 
                this.secondGridColumn2.HeaderText = AppResources.StringTable.GetString(152536);
                this.secondGridColumn2.Name = AppResources.StringTable.GetString(152966);
                this.secondGridColumn2.ReadOnly = true;
                // 
                // secondGridColumn3
                // 
                this.secondGridColumn3.HeaderText = AppResources.StringTable.GetString(149738);
                this.secondGridColumn3.Name = AppResources.StringTable.GetString(152986);
                this.secondGridColumn3.ReadOnly = true;
                // 
                // secondGridColumn4
                // 
                this.secondGridColumn4.HeaderText = AppResources.StringTable.GetString(153006);
                this.secondGridColumn4.Name = AppResources.StringTable.GetString(15800);
                this.secondGridColumn4.ReadOnly = true;
                this.secondGridColumn4.Width = 50;
                // 
                // secondGridColumn5
                // 
                this.secondGridColumn5.HeaderText = AppResources.StringTable.GetString(153014);
                this.secondGridColumn5.Name = AppResources.StringTable.GetString(15876);
                this.secondGridColumn5.ReadOnly = true;
                this.secondGridColumn5.Width = 50;
                // 
                // secondGridColumn6
                // 
                this.secondGridColumn6.HeaderText = AppResources.StringTable.GetString(153022);
                this.secondGridColumn6.Name = AppResources.StringTable.GetString(15946);
                this.secondGridColumn6.ReadOnly = true;
                this.secondGridColumn6.Width = 50;
                // 
                // secondGridColumn7
                // 
                this.secondGridColumn7.HeaderText = AppResources.StringTable.GetString(153030);
                this.secondGridColumn7.Name = AppResources.StringTable.GetString(15982);
                this.secondGridColumn7.ReadOnly = true;
                this.secondGridColumn7.Width = 50;
                // 
                // secondGridColumn8
                // 
                this.secondGridColumn8.HeaderText = AppResources.StringTable.GetString(153040);
                this.secondGridColumn8.Name = AppResources.StringTable.GetString(16020);
                this.secondGridColumn8.ReadOnly = true;
                this.secondGridColumn8.Width = 50;
                // 
                // secondGridColumn9
                // 
                this.secondGridColumn9.HeaderText = AppResources.StringTable.GetString(153050);
                this.secondGridColumn9.Name = AppResources.StringTable.GetString(16058);
                this.secondGridColumn9.ReadOnly = true;
                this.secondGridColumn9.Width = 50;
                // 
                // secondGridColumn10
                // 
                this.secondGridColumn10.HeaderText = AppResources.StringTable.GetString(153060);
                this.secondGridColumn10.Name = AppResources.StringTable.GetString(16476);
                this.secondGridColumn10.ReadOnly = true;
                this.secondGridColumn10.Width = 50;
                // 
                // secondGridColumn11
                // 
                this.secondGridColumn11.HeaderText = AppResources.StringTable.GetString(153070);
                this.secondGridColumn11.Name = AppResources.StringTable.GetString(16526);
                this.secondGridColumn11.ReadOnly = true;
                this.secondGridColumn11.Width = 50;
                // 
                // secondGridColumn12
                // 
                this.secondGridColumn12.HeaderText = AppResources.StringTable.GetString(153080);
                this.secondGridColumn12.Name = AppResources.StringTable.GetString(16290);
                this.secondGridColumn12.ReadOnly = true;
                this.secondGridColumn12.Width = 50;
                // 
                // secondGridColumn13
                // 
                this.secondGridColumn13.HeaderText = AppResources.StringTable.GetString(153090);
                this.secondGridColumn13.Name = AppResources.StringTable.GetString(153100);
                this.secondGridColumn13.ReadOnly = true;
                this.secondGridColumn13.Width = 50;
                // 
                // secondGridColumn14
                // 
                this.secondGridColumn14.HeaderText = AppResources.StringTable.GetString(153122);
                this.secondGridColumn14.Name = AppResources.StringTable.GetString(16394);
                this.secondGridColumn14.ReadOnly = true;
                this.secondGridColumn14.Width = 50;
                // 
                // secondGridColumn15
                // 
                this.secondGridColumn15.HeaderText = AppResources.StringTable.GetString(153132);
                this.secondGridColumn15.Name = AppResources.StringTable.GetString(16554);
                this.secondGridColumn15.ReadOnly = true;
                this.secondGridColumn15.Width = 50;
                // 
                // secondGridColumn16
                // 
                this.secondGridColumn16.HeaderText = AppResources.StringTable.GetString(153142);
                this.secondGridColumn16.Name = AppResources.StringTable.GetString(16428);
                this.secondGridColumn16.ReadOnly = true;
                this.secondGridColumn16.Width = 50;
                // 
                // secondGridColumn17
                // 
                this.secondGridColumn17.HeaderText = AppResources.StringTable.GetString(153152);
                this.secondGridColumn17.Name = AppResources.StringTable.GetString(153162);
                this.secondGridColumn17.ReadOnly = true;
                this.secondGridColumn17.Width = 50;
                // 
                // secondGridColumn18
                // 
                this.secondGridColumn18.HeaderText = AppResources.StringTable.GetString(153182);
                this.secondGridColumn18.Name = AppResources.StringTable.GetString(153192);
                this.secondGridColumn18.ReadOnly = true;
                this.secondGridColumn18.Width = 50;
                // 
                // secondGridColumn19
                // 
                this.secondGridColumn19.HeaderText = AppResources.StringTable.GetString(153212);
                this.secondGridColumn19.Name = AppResources.StringTable.GetString(153222);
                this.secondGridColumn19.ReadOnly = true;
                this.secondGridColumn19.Width = 50;
                // 
                // secondGridColumn20
                // 
                this.secondGridColumn20.HeaderText = AppResources.StringTable.GetString(153242);
                this.secondGridColumn20.Name = AppResources.StringTable.GetString(153252);
                this.secondGridColumn20.ReadOnly = true;
                this.secondGridColumn20.Width = 50;
                // 
                // secondGridColumn21
                // 
                this.secondGridColumn21.HeaderText = AppResources.StringTable.GetString(153272);
                this.secondGridColumn21.Name = AppResources.StringTable.GetString(153282);
                this.secondGridColumn21.ReadOnly = true;
                this.secondGridColumn21.Width = 50;
                // 
                // secondGridColumn22
                // 
                this.secondGridColumn22.HeaderText = AppResources.StringTable.GetString(153302);
                this.secondGridColumn22.Name = AppResources.StringTable.GetString(153312);
                this.secondGridColumn22.ReadOnly = true;
                this.secondGridColumn22.Width = 50;
                // 
                // secondGridColumn23
                // 
                this.secondGridColumn23.HeaderText = AppResources.StringTable.GetString(153332);
                this.secondGridColumn23.Name = AppResources.StringTable.GetString(153342);
                this.secondGridColumn23.ReadOnly = true;
                this.secondGridColumn23.Width = 50;
                // 
                // secondGridColumn24
                // 
                this.secondGridColumn24.HeaderText = AppResources.StringTable.GetString(153362);
                this.secondGridColumn24.Name = AppResources.StringTable.GetString(153372);
                this.secondGridColumn24.ReadOnly = true;
                // 
                // secondGridColumn25
                // 
                this.secondGridColumn25.HeaderText = AppResources.StringTable.GetString(153392);
                this.secondGridColumn25.Name = AppResources.StringTable.GetString(153402);
                this.secondGridColumn25.ReadOnly = true;
                // 
                // secondGridColumn26
                // 
                this.secondGridColumn26.HeaderText = AppResources.StringTable.GetString(153422);
                this.secondGridColumn26.Name = AppResources.StringTable.GetString(153432);
                this.secondGridColumn26.ReadOnly = true;
                this.secondGridColumn26.Width = 50;
                // 
                // secondGridColumn27
                // 
                this.secondGridColumn27.HeaderText = AppResources.StringTable.GetString(153452);
                this.secondGridColumn27.Name = AppResources.StringTable.GetString(153462);
                this.secondGridColumn27.ReadOnly = true;
                this.secondGridColumn27.Width = 50;
                // 
                // thirdTab
                // 
                this.thirdTab.Controls.Add(this.thirdNoteLabel);
                this.thirdTab.Controls.Add(this.thirdLeftLink);
                this.thirdTab.Controls.Add(this.thirdRightLink);
                this.thirdTab.Controls.Add(this.thirdGrid);
                this.thirdTab.Location = new System.Drawing.Point(4, 24);
                this.thirdTab.Name = AppResources.StringTable.GetString(9474);
                this.thirdTab.Size = new System.Drawing.Size(1732, 692);
                this.thirdTab.TabIndex = 2;
                this.thirdTab.Text = AppResources.StringTable.GetString(153482);
                this.thirdTab.UseVisualStyleBackColor = true;
                // 
                // thirdNoteLabel
                // 
                this.thirdNoteLabel.AutoSize = true;
                this.thirdNoteLabel.Font = new System.Drawing.Font(AppResources.StringTable.GetString(3308), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
                this.thirdNoteLabel.Location = new System.Drawing.Point(923, 666);
                this.thirdNoteLabel.Name = AppResources.StringTable.GetString(2894);
                this.thirdNoteLabel.Size = new System.Drawing.Size(64, 13);
                this.thirdNoteLabel.TabIndex = 17;
                this.thirdNoteLabel.Text = AppResources.StringTable.GetString(152870);
                // 
                // thirdLeftLink
                // 
                this.thirdLeftLink.AutoSize = true;
                this.thirdLeftLink.Location = new System.Drawing.Point(794, 664);
                this.thirdLeftLink.Name = AppResources.StringTable.GetString(4270);
                this.thirdLeftLink.Size = new System.Drawing.Size(71, 15);
                this.thirdLeftLink.TabIndex = 15;
                this.thirdLeftLink.TabStop = true;
                this.thirdLeftLink.Text = AppResources.StringTable.GetString(152786);
                this.thirdLeftLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.thirdLeftLink_LinkClicked);
                // 
                // thirdRightLink
                // 
                this.thirdRightLink.AutoSize = true;
                this.thirdRightLink.Location = new System.Drawing.Point(1030, 664);
                this.thirdRightLink.Name = AppResources.StringTable.GetString(153516);
                this.thirdRightLink.Size = new System.Drawing.Size(77, 15);
                this.thirdRightLink.TabIndex = 14;
                this.thirdRightLink.TabStop = true;
                this.thirdRightLink.Text = AppResources.StringTable.GetString(152810);
                this.thirdRightLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.thirdRightLink_LinkClicked);
                // 
                // thirdGrid
                // 
                this.thirdGrid.AllowUserToAddRows = false;
                this.thirdGrid.AllowUserToDeleteRows = false;
                this.thirdGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
                this.thirdGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.thirdGridColumn1,
            this.thirdGridColumn2,
            this.thirdGridColumn3,
            this.thirdGridColumn4,
            this.thirdGridColumn5,
            this.thirdGridColumn6});
                this.thirdGrid.Location = new System.Drawing.Point(3, 3);
                this.thirdGrid.Name = AppResources.StringTable.GetString(153540);
                this.thirdGrid.ReadOnly = true;
                this.thirdGrid.Size = new System.Drawing.Size(1723, 648);
                this.thirdGrid.TabIndex = 1;
                // 
                // thirdGridColumn1
                // 
                this.thirdGridColumn1.HeaderText = AppResources.StringTable.GetString(122098);
                this.thirdGridColumn1.Name = AppResources.StringTable.GetString(153574);
                this.thirdGridColumn1.ReadOnly = true;
                // 
                // thirdGridColumn2
                // 
                this.thirdGridColumn2.HeaderText = AppResources.StringTable.GetString(152536);
                this.thirdGridColumn2.Name = AppResources.StringTable.GetString(153594);
                this.thirdGridColumn2.ReadOnly = true;
                // 
                // thirdGridColumn3
                // 
                this.thirdGridColumn3.HeaderText = AppResources.StringTable.GetString(149738);
                this.thirdGridColumn3.Name = AppResources.StringTable.GetString(153614);
                this.thirdGridColumn3.ReadOnly = true;
                // 
                // thirdGridColumn4
                // 
                this.thirdGridColumn4.HeaderText = AppResources.StringTable.GetString(153634);
                this.thirdGridColumn4.Name = AppResources.StringTable.GetString(153648);
                this.thirdGridColumn4.ReadOnly = true;
                // 
                // thirdGridColumn5
                // 
                this.thirdGridColumn5.HeaderText = AppResources.StringTable.GetString(153668);
                this.thirdGridColumn5.Name = AppResources.StringTable.GetString(153678);
                this.thirdGridColumn5.ReadOnly = true;
                // 
                // thirdGridColumn6
                // 
                this.thirdGridColumn6.HeaderText = AppResources.StringTable.GetString(153698);
                this.thirdGridColumn6.Name = AppResources.StringTable.GetString(153708);
                this.thirdGridColumn6.ReadOnly = true;
                // 
                // CTeklif
                // 
                this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
                this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                this.ClientSize = new System.Drawing.Size(1741, 726);
                this.Controls.Add(this.tabs);
                this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
                this.Name = AppResources.StringTable.GetString(153728);
                this.Text = AppResources.StringTable.GetString(153746);
                this.Load += new System.EventHandler(this.CTeklif_Load);
                ((System.ComponentModel.ISupportInitialize)(this.mainGrid)).EndInit();
                this.tabs.ResumeLayout(false);
                this.mainTab.ResumeLayout(false);
                this.mainTab.PerformLayout();
                this.secondTab.ResumeLayout(false);
                this.secondTab.PerformLayout();
                ((System.ComponentModel.ISupportInitialize)(this.secondGrid)).EndInit();
                this.thirdTab.ResumeLayout(false);
                this.thirdTab.PerformLayout();
                ((System.ComponentModel.ISupportInitialize)(this.thirdGrid)).EndInit();
                this.ResumeLayout(false);

            }
        }
    }
}
