using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace FAB2015.design
{
    /// <summary>
    /// Design results of the TT beams of a rigid-connection project: pick a beam, see its section,
    /// loads, moments, bars, support bars and end welds (OnElementSelectionChanged), the stirrup and
    /// deflection reports and the MAB4 connection texts. Opened by the main window
    /// (OpenRigidTTBeamDesign, OpenTTBeamDesignByConnection) and the TT console.
    /// </summary>
    public partial class DesignTTKirisRijit : System.Windows.Forms.Form
    {
        private ComboBox elementSelector;
        private Label sectionNameLabel;
        private TextBox BeamWidthBox;
        private TextBox BeamWidthLimitBox;
        private TextBox Height1Box;
        private TextBox Height2Box;
        private DataGridView sectionGrid;
        private TextBox reportText;
        private TextBox sbSehimText;
        private TextBox mab4Text;

        /// <summary>Builds the window and lists the TT beams that have a design record.</summary>
        public DesignTTKirisRijit()
        {
            InitializeComponent();
            foreach (string label in designedLabels(ProjectGlobal.projeMetraj == null ? null : ProjectGlobal.projeMetraj.ttkirişler))
                elementSelector.Items.Add(label);
            elementSelector.SelectedIndexChanged += new EventHandler(OnElementSelectionChanged);
            if (elementSelector.Items.Count > 0) elementSelector.SelectedIndex = 0;
        }

        /// <summary>The model's element labels that have a record in the table, sorted.</summary>
        internal static List<string> designedLabels(System.Collections.Hashtable records)
        {
            List<string> labels = new List<string>();
            if (records == null || ProjectGlobal.model == null) return labels;
            foreach (BriefFiniteElementNet.Element el in ProjectGlobal.model.Elements)
                if (el.Label != null && records[el.Label] != null) labels.Add(el.Label);
            labels.Sort(StringComparer.Ordinal);
            return labels;
        }

        private void InitializeComponent()
        {
            this.elementSelector = new ComboBox();
            this.sectionNameLabel = new Label();
            this.BeamWidthBox = new TextBox();
            this.BeamWidthLimitBox = new TextBox();
            this.Height1Box = new TextBox();
            this.Height2Box = new TextBox();
            this.sectionGrid = CDialogKit.NewGrid(true, "Item", "Value", "Unit");
            this.reportText = CDialogKit.NewReportBox();
            this.sbSehimText = CDialogKit.NewReportBox();
            this.mab4Text = CDialogKit.NewReportBox();
            FlowLayoutPanel top = new FlowLayoutPanel();
            top.Dock = DockStyle.Top;
            top.Height = 32;
            this.elementSelector.DropDownStyle = ComboBoxStyle.DropDownList;
            this.elementSelector.Width = 180;
            this.sectionNameLabel.AutoSize = true;
            top.Controls.Add(new Label() { Text = "Beam", AutoSize = true });
            top.Controls.Add(this.elementSelector);
            top.Controls.Add(this.sectionNameLabel);
            TextBox[] boxes = new TextBox[] { this.BeamWidthBox, this.BeamWidthLimitBox, this.Height1Box, this.Height2Box };
            string[] names = new string[] { "bw", "bwl", "h1", "h2" };
            for (int i = 0; i < boxes.Length; i++)
            {
                boxes[i].ReadOnly = true;
                boxes[i].Width = 60;
                top.Controls.Add(new Label() { Text = names[i], AutoSize = true });
                top.Controls.Add(boxes[i]);
            }
            TabControl tabs = new TabControl();
            tabs.Dock = DockStyle.Fill;
            TextBox[] texts = new TextBox[] { this.reportText, this.sbSehimText, this.mab4Text };
            string[] titles = new string[] { "Stirrups", "Deflection", "MAB4" };
            for (int i = 0; i < texts.Length; i++)
            {
                TabPage page = new TabPage(titles[i]);
                page.Controls.Add(texts[i]);
                tabs.TabPages.Add(page);
            }
            SplitContainer split = new SplitContainer();
            split.Dock = DockStyle.Fill;
            split.SplitterDistance = 420;
            split.Panel1.Controls.Add(this.sectionGrid);
            split.Panel2.Controls.Add(tabs);
            this.Controls.Add(split);
            this.Controls.Add(top);
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Name = "DesignTTKirisRijit";
            this.Text = "TT beam design (rigid)";
        }
    }
}
