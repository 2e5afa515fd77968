/*
 * The TT console's UI glue: the axis grid look-ups its click handlers place members with, the
 * filling of its combos, tree and results grid, the progress and log display, and the callbacks
 * the analysis run invokes on the window's thread. The state it shows is ProjectGlobal's (the one
 * state the main window shows too). Written with plain loops (no lambdas), as the window's WPF
 * view asks.
 */
namespace FAB2015
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Windows.Forms;
    using BriefFiniteElementNet;
    using ProjectAnalysis.elements;

    public partial class TTPLAKKONSOL
    {
        //------------------------------Click modes-----------------------------

        /// <summary>
        /// A button of the Model tab: every other mode off and the click count restarted
        /// (ProjectGlobal.clearModes), then the mode the button is named after on, which the 3D
        /// view's clicks read (PointHoverHandler, the delete handlers, the axis previews). The axis
        /// mode redraws the view with the axis previews.
        /// </summary>
        private void OnModeButtonClick(object sender, EventArgs e)
        {
            string mode = ((ToolStripItem)sender).Name;
            ProjectGlobal.clearModes();
            ProjectGlobal.addKolonMode = mode == "addKolonMode";
            ProjectGlobal.addBKMode = mode == "addBKMode";
            ProjectGlobal.addTTPMode = mode == "addTTPMode";
            ProjectGlobal.addKirisMode = mode == "addKirisMode";
            ProjectGlobal.addMakasMode = mode == "addMakasMode";
            ProjectGlobal.addOlukMode = mode == "addOlukMode";
            ProjectGlobal.addSundurmaMode = mode == "addSundurmaMode";
            ProjectGlobal.addTriangleMode = mode == "addTriangleMode";
            ProjectGlobal.addDugumYukMode = mode == "addDugumYukMode";
            ProjectGlobal.nodeRestraintMode = mode == "nodeRestraintMode";
            ProjectGlobal.elementDeleteMode = mode == "elementDeleteMode";
            ProjectGlobal.axisSelectMode = mode == "axisSelectMode";
            if (ProjectGlobal.axisSelectMode) UpdateUi();
        }

        //------------------------------Axis grid-----------------------------

        /// <summary>
        /// Names of the X axes in grid order (A, B, ..., Z, AA, ...), one per X grid line and at
        /// least 26, so an index from findIndexOfAralıkX always finds its name; Y axes are numbered.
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

        /// <summary>Elevation of level <paramref name="index"/> (m); an index that is no level throws.</summary>
        public double findOfAralıkZ(int index)
        {
            if (ProjectGlobal.listDZ == null || index < 0 || index >= ProjectGlobal.listDZ.Count)
                throw new ArgumentOutOfRangeException("index", index, "no level with this index");
            return ProjectGlobal.getGridCoordinate(ProjectGlobal.listDZ, index);
        }

        /// <summary>
        /// True when the grid point (x, y, z) lies on a slab bay or triangular slab of level z
        /// (edges included): the flag the loader gives each GridPointXYZ it makes.
        /// </summary>
        public bool nodeHasFloor(double x, double y, double z)
        {
            return ProjectGlobal.ptHasFloor(x, y, z);
        }

        /// <summary>
        /// Names the columns of the spacing grids after the axes each spacing lies between: X spans
        /// by axis letters (A-B, B-C, ...), Y spans by axis numbers (1-2, ...), storeys by number.
        /// The first column (the row title) keeps an empty header.
        /// </summary>
        public void setcolnames()
        {
            for (int i = 1; i < dataGridView1.ColumnCount; i++)
                dataGridView1.Columns[i].HeaderText = ProjectGlobal.getAxisLabel(i - 1) + "-" + ProjectGlobal.getAxisLabel(i);
            for (int i = 1; i < dataGridView2.ColumnCount; i++)
                dataGridView2.Columns[i].HeaderText = i.ToString() + "-" + (i + 1).ToString();
            for (int i = 1; i < dataGridView3.ColumnCount; i++)
                dataGridView3.Columns[i].HeaderText = i.ToString();
        }

        //------------------------------Filling the window-----------------------------

        /// <summary>
        /// Brings the console up to date with ProjectGlobal: the axis tables (hashtableX by axis
        /// letter, hashtableY by number, m), the section combos, the load combination combos, the
        /// structure tree and the results grid; then hands the 3D redraw to RefreshViewport. Runs
        /// on the window's thread when called from another.
        /// </summary>
        public void UpdateUi()
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(UpdateUi));
                return;
            }
            ProjectGlobal.hashtableX.Clear();
            ProjectGlobal.hashtableY.Clear();
            if (ProjectGlobal.listDX != null)
            {
                string[] labels = AxisLabels;
                for (int i = 0; i < ProjectGlobal.listDX.Count; i++)
                    ProjectGlobal.hashtableX[labels[i]] = ProjectGlobal.getGridCoordinate(ProjectGlobal.listDX, i);
            }
            if (ProjectGlobal.listDY != null)
            {
                for (int j = 0; j < ProjectGlobal.listDY.Count; j++)
                    ProjectGlobal.hashtableY[(j + 1).ToString()] = ProjectGlobal.getGridCoordinate(ProjectGlobal.listDY, j);
            }
            reloadSectionsCombos();
            refreshLoadCombos();
            fillTreeView();
            fillResultsGrid();

            // The 3D view comes last: it is WPF, and everything above is done when it draws.
            RefreshViewport();
        }

        /// <summary>
        /// Fills the section choices the click handlers read: ProFile with the TT slab sections of
        /// the catalogue, OlukProfileSelectButton with the roof truss, gutter and eaves sections
        /// (the truss and gutter modes look the chosen name up in those lists), beamSectionCombo
        /// with the rectangular beam sections (the beam mode).
        /// </summary>
        public void reloadSectionsCombos()
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(reloadSectionsCombos));
                return;
            }
            refreshElementsProfileCombo();
            List<string> roof = new List<string>();
            Class_Ayarlar settings = ProjectGlobal.projeAyarları;
            if (settings != null)
            {
                if (settings.listMakasSection != null)
                    foreach (Cls_MakasShapeSection s in settings.listMakasSection) AddOnce(roof, s.name);
                if (settings.listOlukSection != null)
                    foreach (Cls_OlukSection s in settings.listOlukSection) AddOnce(roof, s.name);
                if (settings.listSacakSection != null)
                    foreach (CSacakSection s in settings.listSacakSection) AddOnce(roof, s.name);
            }
            FillCombo(OlukProfileSelectButton, roof);
            List<string> beams = new List<string>();
            if (settings != null && settings.listDikdortgenKirisSection != null)
                foreach (CDikdortgenKiris s in settings.listDikdortgenKirisSection) AddOnce(beams, s.name);
            FillCombo(beamSectionCombo, beams);
        }

        /// <summary>Fills ProFile with the TT slab sections of the catalogue, keeping the chosen one.</summary>
        public void refreshElementsProfileCombo()
        {
            List<string> tt = new List<string>();
            Class_Ayarlar settings = ProjectGlobal.projeAyarları;
            if (settings != null && settings.listTtplakSection != null)
                foreach (Cls_TTPlakSection s in settings.listTtplakSection) AddOnce(tt, s.name);
            FillCombo(ProFile, tt);
        }

        /// <summary>
        /// Fills the internal-force case combo (internalForceCaseCombo) and the result case combo with the
        /// names of the load combinations, once a solve has left results (as the main window's
        /// refreshLoadCombos). The result case combo also offers the nonlinear envelopes its
        /// node labels read.
        /// </summary>
        public void refreshLoadCombos()
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(refreshLoadCombos));
                return;
            }
            if (ProjectGlobal.results == null) return;
            List<string> names = new List<string>();
            foreach (DictionaryEntry item in ProjectGlobal.hashLoadCombos)
                names.Add(item.Key.ToString());
            names.Sort(StringComparer.Ordinal);
            internalForceCaseCombo.Items.Clear();
            for (int i = 0; i < names.Count; i++)
                internalForceCaseCombo.Items.Add(names[i]);
            FillCombo(ResultCaseCombo, names);
        }

        /// <summary>The console's name for refreshLoadCombos (the hinged-connection run calls it so).</summary>
        public void refreshLoadCombosMafsallı()
        {
            refreshLoadCombos();
        }

        /// <summary>Clears the chosen load combinations; the lists stay.</summary>
        public void clearCombos()
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(clearCombos));
                return;
            }
            internalForceCaseCombo.Text = "";
            ResultCaseCombo.Text = "";
        }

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
        /// Fills the structure tree: one node per storey (the elevation of the columns' tops, m)
        /// holding its column labels, then one node per slab kind holding the bays (TT slabs by
        /// section name, hollow-core and flat slabs).
        /// </summary>
        public void fillTreeView()
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(fillTreeView));
                return;
            }
            SortedDictionary<double, List<string>> storeys = new SortedDictionary<double, List<string>>();
            if (ProjectGlobal.model != null)
            {
                foreach (Element element in ProjectGlobal.model.Elements)
                {
                    FrameElement2Node frame = element as FrameElement2Node;
                    if (frame == null || !ProjectGlobal.isColumnElement(frame)) continue;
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
                TreeNode storeyNode = structureTree.Nodes.Add("Z = " + storey.Key.ToString());
                for (int i = 0; i < storey.Value.Count; i++)
                    storeyNode.Nodes.Add(storey.Value[i], storey.Value[i]);
            }
            if (ProjectGlobal.listFloor != null && ProjectGlobal.listFloor.Count > 0)
            {
                TreeNode slabs = structureTree.Nodes.Add("Slabs");
                foreach (Cls_Floor f in ProjectGlobal.listFloor)
                {
                    if (f == null || f.n1 == null) continue;
                    string kind = f.isTTPlak && f.ttpSection != null ? f.ttpSection.name : f.isBD && f.bdsec != null ? f.bdsec.name : f.isKirissiz ? "Flat" : "";
                    slabs.Nodes.Add(kind + " (" + f.n1.x + ", " + f.n1.y + ") - (" + f.n3.x + ", " + f.n3.y + ") Z = " + f.n1.z);
                }
            }
            structureTree.EndUpdate();
        }

        /// <summary>
        /// Fills the results grid with the TT slab designs of the last run (projeMetraj.ttplaklar):
        /// one row per slab type and span with its strands or bars, stirrups, deflections and
        /// messages; empty before a run. ExportGridToPdf writes this grid.
        /// </summary>
        public void fillResultsGrid()
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(fillResultsGrid));
                return;
            }
            resultsGrid.Columns.Clear();
            resultsGrid.Rows.Clear();
            if (ProjectGlobal.projeMetraj == null || ProjectGlobal.projeMetraj.ttplaklar == null || ProjectGlobal.projeMetraj.ttplaklar.Count == 0)
                return;
            string[] headers = { "Slab", "L (m)", "Prestressed", "Strands", "As", "Stirrups", "Self deflection", "Camber", "Messages" };
            for (int i = 0; i < headers.Length; i++)
                resultsGrid.Columns.Add("c" + i.ToString(), headers[i]);
            List<string> keys = new List<string>();
            foreach (object key in ProjectGlobal.projeMetraj.ttplaklar.Keys) keys.Add(key.ToString());
            keys.Sort(StringComparer.Ordinal);
            foreach (string key in keys)
            {
                Element_TTPlak et = ProjectGlobal.projeMetraj.ttplaklar[key] as Element_TTPlak;
                if (et == null) continue;
                string messages = et.errorMessages == null ? "" : string.Join("; ", et.errorMessages.ToArray());
                resultsGrid.Rows.Add(key, Math.Round(et.L, 2), et.isÖngermeli ? "+" : "-",
                    et.isÖngermeli ? (et.numPS + et.numPSUst).ToString() + " " + et.tipÖngerme : "",
                    et.numAs.ToString() + "Ø" + et.diaAs.ToString(),
                    "Ø" + et.etrÇap.ToString() + "/" + et.etrAralık.ToString(),
                    Math.Round(et.zatiSehim, 2), Math.Round(et.öngermeSehim, 2), messages);
            }
        }

        //------------------------------Messages and progress-----------------------------

        /// <summary>Shows the message to the user in a message box (waits for OK).</summary>
        public void alertUser(string message)
        {
            MessageBox.Show(this, message);
        }

        /// <summary>
        /// Reports an analysis stage: its text goes to the status bar and, as a timestamped line,
        /// to the analysis log. Safe from other threads.
        /// </summary>
        public void updateProgress(string message)
        {
            if (InvokeRequired)
            {
                Invoke(new Action<string>(updateProgress), message);
                return;
            }
            progressLabel.Text = message;
            statusStrip.Refresh();
            addtoProgress(message);
        }

        /// <summary>
        /// Adds a timestamped line to the analysis log (analysisLog) and the stored analysis notes
        /// (ProjectGlobal.analizNotları), moving the progress bar one step; the work is the
        /// LogWriter's, run on the window's thread.
        /// </summary>
        public void addtoProgress(string message)
        {
            LogWriter writer = new LogWriter();
            writer.Owner = this;
            writer.text = message ?? "";
            if (InvokeRequired)
                Invoke(new MethodInvoker(writer.WriteLog));
            else
                writer.WriteLog();
        }

        /// <summary>
        /// Tells the user which decimal separator numbers are read with (the culture's); the
        /// spacing grids and section inputs are read through it.
        /// </summary>
        public void checkDecimalSeperator()
        {
            string separator = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            alertUser("Decimal separator: \"" + separator + "\"");
        }

        //------------------------------Drawings-----------------------------

        private FAB2015.drawing.CGeneralDrawing drawing;

        /// <summary>The console's DXF drawings (the main window's CGeneralDrawing), made when first used.</summary>
        private FAB2015.drawing.CGeneralDrawing drawer
        {
            get
            {
                if (drawing == null) drawing = new FAB2015.drawing.CGeneralDrawing(this);
                return drawing;
            }
        }

        //------------------------------View state-----------------------------

        /// <summary>True while the console shows the members as lines (the skeleton) instead of solids.</summary>
        private bool isViewToggled;

        /// <summary>Redraws the model as lines (isViewToggled) or as solids.</summary>
        private void ApplyViewState()
        {
            ProjectGlobal.showSkeletonShape = isViewToggled;
            ProjectGlobal.showSolidShape = !isViewToggled;
            ProjectGlobal.showSolidShapeLine = false;
            ProjectGlobal.showDeformedShape = false;
            ProjectGlobal.showModShape = false;
            ProjectGlobal.showInternalForcesShape = false;
            UpdateUi();
        }

        /// <summary>Opens the backstage (the File page: new, open, save, recent projects).</summary>
        private void ShowBackStageClick(object sender, EventArgs e)
        {
            RefreshRecentFiles();
            backStage.ShowBackStage();
        }

        //------------------------------Callbacks of the analysis run-----------------------------

        private void resetProgress()
        {
            progressBar.Value = 0;
        }

        /// <summary>The roof truss design failed: the run stopped, the progress bar goes back to 0.</summary>
        private void onMakasDesignFailed()
        {
            resetProgress();
        }

        /// <summary>No purlin carries its span: the run stopped, the progress bar goes back to 0.</summary>
        private void onAsikDesignFailed()
        {
            resetProgress();
        }

        /// <summary>A column line buckles: the run stopped, the progress bar goes back to 0.</summary>
        private void onColumnsBuckled()
        {
            resetProgress();
        }

        /// <summary>A column line buckles under the crane combinations: the run stopped.</summary>
        private void onColumnsBuckledWithCrane()
        {
            resetProgress();
        }

        /// <summary>The A1 (torsional) irregularity exceeds its limit: the run stopped.</summary>
        private void onA1IrregularityExceeded()
        {
            resetProgress();
        }

        /// <summary>A storey drift exceeds its limit: the run stopped.</summary>
        private void onDriftCheckFailed()
        {
            resetProgress();
        }

        /// <summary>The run was stopped from outside (stopProgress).</summary>
        private void onStopProgress()
        {
            resetProgress();
        }

        /// <summary>
        /// The run finished: the progress bar shows full, the results grid shows the TT slab
        /// designs and its tab comes to the front.
        /// </summary>
        private void onAnalysisCompleted()
        {
            progressBar.Value = progressBar.Maximum;
            fillResultsGrid();
            tabControl.SelectedTab = resultsTab2;
        }
    }
}
