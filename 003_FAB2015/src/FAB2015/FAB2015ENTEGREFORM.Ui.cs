namespace FAB2015
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using BriefFiniteElementNet;

    /// <summary>
    /// The main window's UI glue: the axis grid look-ups its handlers place members with, the
    /// filling of the axis, level and section combos, the structure tree, the progress and message
    /// display, the mode buttons and the animation steps. Written with plain loops (no lambdas),
    /// as the window's WPF view asks.
    /// </summary>
    public partial class FAB2015ENTEGREFORM
    {
        /// <summary>How far one analysis stage (updateProgress) moves the progress bar, in percent.</summary>
        private const int ProgressStep = 10;

        /// <summary>The rigid-connection calculation report (R2), offered beside the calculation report for the rigid runs' results.</summary>
        private void RunRigidConnectionReport(object a, EventArgs b)
        {
            setReportItems();
            ReportGeneration.ReportBuilder reportBuilder = new ReportGeneration.ReportBuilder();
            reportBuilder.ExportRigidConnectionReport();
        }

        private System.Windows.Forms.DataVisualization.Charting.Chart resultChartControl;

        /// <summary>
        /// The record chart of the animation tab, made with its chart area and line series the first
        /// time the window's code shows it (LoadDeformationData), not while the window is built: Mono's
        /// chart library throws when a chart area or series is added.
        /// </summary>
        private System.Windows.Forms.DataVisualization.Charting.Chart resultChart
        {
            get
            {
                if (resultChartControl == null)
                {
                    resultChartControl = new System.Windows.Forms.DataVisualization.Charting.Chart();
                    resultChartControl.ChartAreas.Add(new System.Windows.Forms.DataVisualization.Charting.ChartArea("ChartArea1"));
                    resultChartControl.Series.Add(new System.Windows.Forms.DataVisualization.Charting.Series("Series1"));
                    resultChartControl.Series[0].ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
                    resultChartControl.Dock = DockStyle.Fill;
                    resultChartControl.Name = "resultChart";
                    chartPage.Controls.Add(resultChartControl);
                }
                return resultChartControl;
            }
        }

        //------------------------------Axis grid-----------------------------

        /// <summary>
        /// Names of the X axes in grid order, as the combos and labels show them: A, B, ..., Z, AA,
        /// AB, ... One name per X grid line (at least 26), so an index from findIndexOfAralıkX
        /// always finds its name. Y axes are numbered from 1 instead (index + 1).
        /// </summary>
        public string[] AxisLabels
        {
            get { return ProjectGlobal.getAxisLabels(); }
        }

        /// <summary>Index of the X grid line at x (m, to 3 decimals); −1 when x is on no X line.</summary>
        public int findIndexOfAralıkX(double x)
        {
            return ProjectGlobal.findGridIndex(ProjectGlobal.listDX, x);
        }

        /// <summary>Index of the Y grid line at y (m, to 3 decimals); −1 when y is on no Y line.</summary>
        public int findIndexOfAralıkY(double y)
        {
            return ProjectGlobal.findGridIndex(ProjectGlobal.listDY, y);
        }

        /// <summary>Index of the level at z (m, to 3 decimals; 0 is the base); −1 when z is no level.</summary>
        public int findIndexOfAralıkZ(double z)
        {
            return ProjectGlobal.findGridIndex(ProjectGlobal.listDZ, z);
        }

        /// <summary>X coordinate of X grid line <paramref name="index"/> (m); an index off the grid throws.</summary>
        public double findOfAralıkX(int index)
        {
            return GridCoordinate(ProjectGlobal.listDX, index);
        }

        /// <summary>Y coordinate of Y grid line <paramref name="index"/> (m); an index off the grid throws.</summary>
        public double findOfAralıkY(int index)
        {
            return GridCoordinate(ProjectGlobal.listDY, index);
        }

        /// <summary>Elevation of level <paramref name="index"/> (m); an index off the grid throws.</summary>
        public double findOfAralıkZ(int index)
        {
            return GridCoordinate(ProjectGlobal.listDZ, index);
        }

        /// <summary>
        /// Coordinate of grid line <paramref name="index"/> of a spacing list (offset first, then the
        /// spacings): the sum of entries 0..index. Throws ArgumentOutOfRangeException for an index
        /// that is no line of the grid, so a member is never placed at a made-up coordinate.
        /// </summary>
        private static double GridCoordinate(List<double> spacings, int index)
        {
            if (spacings == null || index < 0 || index >= spacings.Count)
                throw new ArgumentOutOfRangeException("index", index, "no grid line with this index");
            return ProjectGlobal.getGridCoordinate(spacings, index);
        }

        //------------------------------Filling the window-----------------------------

        /// <summary>
        /// Brings the window up to date with ProjectGlobal: rebuilds the axis tables (hashtableX by
        /// axis name A, B, ...; hashtableY by number 1, 2, ...) and the axis combos from the grid, the
        /// level combos, the section combos, and the spacing grids when they are empty; then hands
        /// the 3D redraw to RefreshViewport. Runs on the window's thread when called from another.
        /// </summary>
        public void UpdateUi()
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(UpdateUi));
                return;
            }

            List<string> xNames = new List<string>();
            List<string> yNames = new List<string>();
            ProjectGlobal.hashtableX.Clear();
            ProjectGlobal.hashtableY.Clear();
            if (ProjectGlobal.listDX != null)
            {
                string[] labels = AxisLabels;
                for (int i = 0; i < ProjectGlobal.listDX.Count; i++)
                {
                    ProjectGlobal.hashtableX[labels[i]] = findOfAralıkX(i);
                    xNames.Add(labels[i]);
                }
            }
            if (ProjectGlobal.listDY != null)
            {
                for (int j = 0; j < ProjectGlobal.listDY.Count; j++)
                {
                    string name = (j + 1).ToString();
                    ProjectGlobal.hashtableY[name] = findOfAralıkY(j);
                    yNames.Add(name);
                }
            }
            FillCombo(comboX1, xNames);
            FillCombo(comboX2, xNames);
            FillCombo(comboY1, yNames);
            FillCombo(comboY2, yNames);

            fillFloorControls();
            reloadSectionsCombos();
            FillSpacingGrid(ResultsGrid, ProjectGlobal.listDX);
            FillSpacingGrid(NodesGrid, ProjectGlobal.listDY);
            FillSpacingGrid(ElementsGrid, ProjectGlobal.listDZ);

            // The 3D view comes last: it is WPF, and everything above is done when it draws.
            RefreshViewport();
        }

        /// <summary>
        /// Fills the level combos (tie beam, truss, beam, nodal load and panel levels) with the
        /// elevations of the grid's levels, base level first (m).
        /// </summary>
        public void fillFloorControls()
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(fillFloorControls));
                return;
            }
            List<string> levels = new List<string>();
            if (ProjectGlobal.listDZ != null)
            {
                for (int k = 0; k < ProjectGlobal.listDZ.Count; k++)
                    levels.Add(findOfAralıkZ(k).ToString());
            }
            FillCombo(comboZLevel, levels);
            FillCombo(levelComboBox, levels);
            FillCombo(comboLoad, levels);
            FillCombo(loadValueComboBox, levels);
            FillCombo(panelBottomLevelCombo, levels);
            FillCombo(panelTopLevelCombo, levels);
        }

        /// <summary>
        /// Fills the section combos from the project's section catalogues and the steel tables:
        /// the beam section combo (rectangular, TT and L beams and steel I sections, whose names the
        /// beam builders look up), the L beam, TT beam and TT slab combos, the inverted-V truss
        /// sections and the steel box sections, and the panel names in use.
        /// </summary>
        public void reloadSectionsCombos()
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(reloadSectionsCombos));
                return;
            }
            Class_Ayarlar settings = ProjectGlobal.projeAyarları;
            List<string> beams = new List<string>();
            List<string> lBeams = new List<string>();
            List<string> ttBeams = new List<string>();
            List<string> ttSlabs = new List<string>();
            List<string> trusses = new List<string>();
            List<string> boxes = new List<string>();
            List<string> panels = new List<string>();
            if (settings != null)
            {
                if (settings.listDikdortgenKirisSection != null)
                    foreach (CDikdortgenKiris s in settings.listDikdortgenKirisSection) beams.Add(s.name);
                if (settings.listTTKirisSection != null)
                    foreach (Cls_TTKirisSection s in settings.listTTKirisSection) { beams.Add(s.name); ttBeams.Add(s.name); }
                if (settings.listLKirisSection != null)
                    foreach (Cls_LKirisSection s in settings.listLKirisSection) { beams.Add(s.name); lBeams.Add(s.name); }
                if (settings.listTtplakSection != null)
                    foreach (Cls_TTPlakSection s in settings.listTtplakSection) ttSlabs.Add(s.name);
                if (settings.listTrussMakasSectionTersV != null)
                    foreach (ProjectAnalysis.sections.CTrussMakasSectionTersV s in settings.listTrussMakasSectionTersV) trusses.Add(s.Label);
            }
            foreach (ProjectAnalysis.steel.CISteelSection s in SteelSectionTables.SteelSectionCatalog.ISections) beams.Add(s.name);
            foreach (ProjectAnalysis.steel.CBoxSteelSection s in SteelSectionTables.SteelSectionCatalog.BoxSections) boxes.Add(s.name);
            if (ProjectGlobal.listPanelX != null)
                foreach (FAB2015.elements.Element_PanelX p in ProjectGlobal.listPanelX) AddOnce(panels, p.name);
            if (ProjectGlobal.listPanelY != null)
                foreach (FAB2015.elements.Element_PanelY p in ProjectGlobal.listPanelY) AddOnce(panels, p.name);

            FillCombo(comboBeamSection, beams);
            FillCombo(comboLKirisSection, lBeams);
            FillCombo(comboTtKirisSection, ttBeams);
            FillCombo(comboTtPlakSection, ttSlabs);
            FillCombo(trussSectionComboBox, trusses);
            FillCombo(boxSectionComboBox, boxes);
            FillCombo(comboPanelName, panels);
        }

        /// <summary>Adds <paramref name="item"/> unless it is null, empty or already there.</summary>
        private static void AddOnce(List<string> items, string item)
        {
            if (!string.IsNullOrEmpty(item) && !items.Contains(item)) items.Add(item);
        }

        /// <summary>Replaces the combo's items, keeping the text the user had chosen or typed.</summary>
        private static void FillCombo(ComboBox combo, List<string> items)
        {
            string text = combo.Text;
            combo.BeginUpdate();
            combo.Items.Clear();
            for (int i = 0; i < items.Count; i++)
                combo.Items.Add(items[i]);
            combo.EndUpdate();
            combo.Text = text;
        }

        /// <summary>
        /// Shows a spacing list in its grid the way a project file loads it (first cell "Aralık",
        /// then one column per spacing after the offset), only when the grid is still empty, so
        /// spacings typed or loaded there are never overwritten.
        /// </summary>
        private static void FillSpacingGrid(DataGridView grid, List<double> spacings)
        {
            if (spacings == null || spacings.Count < 2 || grid.ColumnCount > 1) return;
            grid.Columns.Clear();
            grid.Columns.Add("", "");
            grid.Rows.Add();
            for (int i = 1; i < spacings.Count; i++)
            {
                grid.Columns.Add(i.ToString(), i.ToString());
                grid.Rows[0].Cells[i].Value = spacings[i].ToString();
            }
            grid.Rows[0].Cells[0].Value = "Aralık";
        }

        /// <summary>
        /// Fills the structure tree with the model's columns, one node per storey (text: the storey
        /// marker and the elevation of the columns' tops, m) holding the column labels. The leaves
        /// are what ApplyRebarToColumns reads back (checked labels) and ShowNodeElementName looks up.
        /// The roof trusses (listMakas) and the gutters (frames of a gutter or eaves section) follow,
        /// each group under the heading the nonlinear window's tree gives it, labelled as their
        /// designs are kept, so that they can be chosen for the report (setReportItems).
        /// </summary>
        public void fillTreeView()
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(fillTreeView));
                return;
            }
            SortedDictionary<double, List<string>> storeys = new SortedDictionary<double, List<string>>();
            TreeNode trusses = new TreeNode(AppResources.StringTable.zGovT11BYak(41236)), gutters = new TreeNode(AppResources.StringTable.zGovT11BYak(41200));
            foreach (ProjectAnalysis.mesh.CMeshedMakas truss in ProjectGlobal.listMakas) trusses.Nodes.Add(truss.Label, truss.Label);
            if (ProjectGlobal.model != null)
            {
                foreach (Element element in ProjectGlobal.model.Elements)
                {
                    FrameElement2Node frame = element as FrameElement2Node;
                    object record = frame == null ? null : ProjectGlobal.hashElementSections[frame.Label];
                    if (record is Cls_OlukSection || record is FAB2015.sections.COlukSection2 || record is CSacakSection) gutters.Nodes.Add(frame.Label, frame.Label);
                    if (frame == null || !IsColumnLabel(frame.Label)) continue;
                    double top = Math.Round(Math.Max(frame.StartNode.Location.Z, frame.EndNode.Location.Z), 3);
                    List<string> labels;
                    if (!storeys.TryGetValue(top, out labels))
                    {
                        labels = new List<string>();
                        storeys.Add(top, labels);
                    }
                    labels.Add(frame.Label);
                }
            }

            structureTree.BeginUpdate();
            structureTree.Nodes.Clear();
            foreach (KeyValuePair<double, List<string>> storey in storeys)
            {
                TreeNode storeyNode = structureTree.Nodes.Add(AppResources.StringTable.zGovT11BYak(88548) + " " + storey.Key.ToString());
                for (int i = 0; i < storey.Value.Count; i++)
                    storeyNode.Nodes.Add(storey.Value[i], storey.Value[i]);
            }
            if (trusses.Nodes.Count > 0) structureTree.Nodes.Add(trusses);
            if (gutters.Nodes.Count > 0) structureTree.Nodes.Add(gutters);
            structureTree.EndUpdate();
        }

        /// <summary>
        /// The items chosen for the report: the checked nodes of the structure tree, in tree order,
        /// become ProjectGlobal.reportItemsList, whose texts the reports' per-element sections
        /// match. The report buttons call it before the report is written.
        /// </summary>
        private void setReportItems()
        {
            ProjectGlobal.reportItemsList = new List<TreeNode>();
            addCheckedNodes(structureTree.Nodes);
        }

        private static void addCheckedNodes(TreeNodeCollection nodes)
        {
            foreach (TreeNode node in nodes)
            {
                if (node.Checked) ProjectGlobal.reportItemsList.Add(node);
                addCheckedNodes(node.Nodes);
            }
        }

        /// <summary>True when the label names a column: it has a column section or a column take-off record.</summary>
        private static bool IsColumnLabel(string label)
        {
            if (string.IsNullOrEmpty(label)) return false;
            if (ProjectGlobal.hashKolonb[label] != null) return true;
            return ProjectGlobal.projeMetraj != null && ProjectGlobal.projeMetraj.kolonlar != null
                && ProjectGlobal.projeMetraj.kolonlar[label] != null;
        }

        //------------------------------Messages and progress-----------------------------

        /// <summary>Shows the message to the user in a message box (waits for OK).</summary>
        public void alertUser(string message)
        {
            MessageBox.Show(message);
        }

        /// <summary>
        /// Reports an analysis stage: its text goes to the status bar and the message log, and the
        /// progress bar moves one step (ProgressStep %) up to full. Safe from other threads.
        /// </summary>
        public void updateProgress(string message)
        {
            if (InvokeRequired)
            {
                Invoke(new Action<string>(updateProgress), message);
                return;
            }
            toolStripProgressLabel.Text = message;
            int next = progressBar.Value + ProgressStep;
            progressBar.Value = next > progressBar.Maximum ? progressBar.Maximum : next;
            addtoProgress(message);
            statusStrip.Refresh();
        }

        /// <summary>Adds a line to the analysis message log (an empty one for null). Safe from other threads.</summary>
        public void addtoProgress(string message)
        {
            if (InvokeRequired)
            {
                Invoke(new Action<string>(addtoProgress), message);
                return;
            }
            progressLogBox.AppendText((message ?? "") + Environment.NewLine);
        }

        //------------------------------Modes and animation-----------------------------

        /// <summary>
        /// Shows which placement mode is on: the clicked mode button is checked and every other
        /// button of the mode bar unchecked (all unchecked when the click came from elsewhere).
        /// </summary>
        private void CheckModeButton(ToolStripButton button)
        {
            foreach (ToolStripItem item in modeToolStrip.Items)
            {
                ToolStripButton modeButton = item as ToolStripButton;
                if (modeButton != null)
                    modeButton.Checked = modeButton == button;
            }
        }

        /// <summary>
        /// Moves the deformed shape to animation step <paramref name="step"/>: each bar's line,
        /// drawn at step 0 by drawDeformedShapeNLTickInitializeModel and named with the bar's label,
        /// is moved to the bar's displaced ends at this step.
        /// </summary>
        private void MoveDeformedShapeToStep(int step)
        {
            if (ProjectGlobal.model == null) return;
            foreach (Element element in ProjectGlobal.model.Elements)
            {
                BriefFiniteElementNet.Elements.BarElement bar = element as BriefFiniteElementNet.Elements.BarElement;
                if (bar == null) continue;
                foreach (object child in MainViewport.Children)
                {
                    HelixToolkit.Wpf.LinesVisual3D line = child as HelixToolkit.Wpf.LinesVisual3D;
                    if (line != null && bar.Label == HelixToolkit.Wpf.AttachedProperties.GetName(line))
                    {
                        showDeformedShapeNLGNLTickTransform(bar, step, line);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Shows how far the animation has played in the progress bar: the steps shown so far
        /// (dtindex) over the numSteps + 1 steps of the run.
        /// </summary>
        private void UpdateAnimationProgress()
        {
            double frames = ProjectGlobal.numSteps + 1;
            int value = frames > 0 ? (int)(progressBar.Maximum * ProjectGlobal.dtindex / frames) : 0;
            if (value < 0) value = 0;
            progressBar.Value = value > progressBar.Maximum ? progressBar.Maximum : value;
        }

        //------------------------------Start-up and the analysis buttons-----------------------------

        /// <summary>
        /// When the window first shows: reads the steel section tables (I, box and equal-angle sections, from
        /// DATA beside the program) that the beam and truss builders look up, and fills the combos.
        /// </summary>
        private void OnMainFormLoad(object sender, EventArgs e)
        {
            SteelSectionTables.SteelSectionCatalog.LoadISections();
            SteelSectionTables.SteelSectionCatalog.LoadBoxSections();
            SteelSectionTables.SteelSectionCatalog.LoadEqualLSections();
            reloadSectionsCombos();
        }

        /// <summary>Runs the TBDY-2018 analysis and design for the project's connection type (RunSectionStiffnessAnalysis).</summary>
        private void OnRunTbdyAnalysisClick(object sender, EventArgs e)
        {
            RunSectionStiffnessAnalysis();
        }

        /// <summary>Runs the isolated (friction pendulum) analysis (ApplyFrameSectionsAndIsolators).</summary>
        private void OnRunIsolatedAnalysisClick(object sender, EventArgs e)
        {
            ApplyFrameSectionsAndIsolators();
        }

        /// <summary>Runs the Eurocode analysis and design (ApplyEurocodeStiffnessAnalysis).</summary>
        private void OnRunEurocodeAnalysisClick(object sender, EventArgs e)
        {
            ApplyEurocodeStiffnessAnalysis();
        }
    }
}
