/*
 * Event handlers of the main ribbon form turn grid-axis choices from the combo boxes into
 * structural elements and then refresh the views. Each builder reads the chosen axis names and
 * looks up their coordinates in ProjectGlobal.hashtableX and hashtableY. It orders the coordinates
 * into min and max and turns them into int positions with findIndexOfAralıkX/Y/Z. It then maps
 * positions back to coordinates with findOfAralıkX/Y/Z. New elements go straight into the shared
 * ProjectGlobal lists, and updateHistoryForward runs before fillTreeView, fillFloorControls and
 * UpdateUi so the displays are rebuilt from the updated lists. Other handlers flip display flags,
 * cascade tree-view checks, save and load geometry through a folder, and open the beam design
 * dialogs modally, choosing a variant from the ProjectGlobal connection flags.
 */
namespace FAB2015
{
    using FAB2015.elements;
    using FAB2015.independent;
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using Syncfusion.Windows.Forms.Tools;

    public partial class FAB2015ENTEGREFORM : Syncfusion.Windows.Forms.Tools.RibbonForm
    {
        /// <summary>
        /// Adds tie beams (Element_BagKirişi) along X at every Y grid line between the two chosen Y
        /// axes. All four axis combos must be filled, or nothing happens. Any exception, such as a
        /// FormatException from a non-numeric text box, is caught and reported with a fixed
        /// message. Beams added to the list before the failure stay there.
        /// </summary>
        private void CreateBeamGrid(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                if (comboX2.Text != ""
                    && comboX1.Text != ""
                    && comboY2.Text != ""
                    && comboY1.Text != "")
                {
                    // Uniform mode makes one beam per Y line, spanning from the first to the last
                    // chosen X position. The other mode makes one beam per X interval. Example: X
                    // positions 0..3 and Y positions 0..1 give 2 beams in uniform mode and 3 × 2 =
                    // 6 beams otherwise.
                    if (checkBoxUniformGrid.Checked)
                    {
                        // The width and height texts are divided by 100 and then multiplied by
                        // 1000 for the minimum check. A box value of 25 becomes 0.25 and then 250,
                        // which is rejected; a value of 30 gives exactly 300 and passes.
                        double width = Convert.ToDouble((textBoxWidth).Text) / 100d;
                        double height = Convert.ToDouble((textBoxHeight).Text) / 100d;
                        double zLevel = Convert.ToDouble((comboZLevel).Text);
                        double minDimension = Math.Min(width * 1000d, height * 1000d);
                        // Returning here leaves the model unchanged and skips the history step and
                        // the view refresh.
                        if (minDimension < 300d)
                        {
                            alertUser(AppResources.StringTable.GetString(165900));
                            return;
                        }

                        // Axis names are looked up in the shared coordinate tables. Ordering the
                        // values with Min and Max lets the user pick the axes in either direction.
                        double xStart = Convert.ToDouble(ProjectGlobal.hashtableX[comboX1.Text]);
                        double xEnd = Convert.ToDouble(ProjectGlobal.hashtableX[comboX2.Text]);
                        double yStart = Convert.ToDouble(ProjectGlobal.hashtableY[comboY1.Text]);
                        double yEnd = Convert.ToDouble(ProjectGlobal.hashtableY[comboY2.Text]);
                        double xMin = Math.Min(xStart, xEnd);
                        double xMax = Math.Max(xStart, xEnd);
                        double yMin = Math.Min(yEnd, yStart);
                        double yMax = Math.Max(yEnd, yStart);
                        // These int positions bound the loops below. findOfAralıkX/Y turn a
                        // position back into a coordinate, so beam ends sit on grid coordinates
                        // rather than on the raw axis values.
                        int indexX1 = findIndexOfAralıkX(xMin);
                        int indexX2 = findIndexOfAralıkX(xMax);
                        int indexY1 = findIndexOfAralıkY(yMin);
                        int indexY2 = findIndexOfAralıkY(yMax);
                        double yPos = 0;
                        double xPos = 0;
                        int yIndex = indexY1;
                        // The bound is inclusive, so both the first and the last Y lines get a
                        // beam.
                        for (; yIndex <= indexY2; yIndex++)
                        {
                            yPos = findOfAralıkY(yIndex);
                            xPos = findOfAralıkX(indexX1);
                            double xNext = findOfAralıkX(indexX2);
                            // Each beam name is the string-table prefix plus the shared
                            // ProjectGlobal.bkName counter, which is incremented right after.
                            // Names therefore keep rising across calls: a counter of 7 gives
                            // suffix 7 and leaves 8 for the next beam.
                            Element_BagKirişi beam = new Element_BagKirişi();
                            (beam).name = AppResources.StringTable.GetString(165974) + ProjectGlobal.bkName.ToString();
                            ProjectGlobal.bkName++;
                            (beam).w = width;
                            (beam).h = height;
                            (beam).zLevel = zLevel;
                            (beam).x1 = xPos;
                            (beam).y1 = yPos;
                            (beam).x2 = xNext;
                            (beam).y2 = yPos;
                            // Every beam goes to listBkX with y1 equal to y2, so it runs parallel
                            // to X.
                            ProjectGlobal.listBkX.Add(beam);
                        }

                        // This runs once after the whole batch. The tree, the floor controls and
                        // the UI then redraw from the updated lists.
                        updateHistoryForward();
                        fillTreeView();
                        fillFloorControls();
                        UpdateUi();
                    }
                    else
                    {
                        double width = Convert.ToDouble((textBoxWidth).Text) / 100d;
                        double height = Convert.ToDouble((textBoxHeight).Text) / 100d;
                        double zLevel = Convert.ToDouble((comboZLevel).Text);
                        double minDimension = Math.Min(width * 1000d, height * 1000d);
                        if (minDimension < 300d)
                        {
                            alertUser(AppResources.StringTable.GetString(165900));
                            return;
                        }

                        double xStart = Convert.ToDouble(ProjectGlobal.hashtableX[comboX1.Text]);
                        double xEnd = Convert.ToDouble(ProjectGlobal.hashtableX[comboX2.Text]);
                        double yStart = Convert.ToDouble(ProjectGlobal.hashtableY[comboY1.Text]);
                        double yEnd = Convert.ToDouble(ProjectGlobal.hashtableY[comboY2.Text]);
                        double xMin = Math.Min(xStart, xEnd);
                        double xMax = Math.Max(xStart, xEnd);
                        double yMin = Math.Min(yEnd, yStart);
                        double yMax = Math.Max(yEnd, yStart);
                        int indexX1 = findIndexOfAralıkX(xMin);
                        int indexX2 = findIndexOfAralıkX(xMax);
                        int indexY1 = findIndexOfAralıkY(yMin);
                        int indexY2 = findIndexOfAralıkY(yMax);
                        double yPos = 0;
                        double xPos = 0;
                        int yIndex = indexY1;
                        for (; yIndex <= indexY2; yIndex++)
                        {
                            yPos = findOfAralıkY(yIndex);
                            int xIndex = indexX1;
                            // The bound is exclusive because each step uses xIndex and xIndex + 1
                            // as the beam ends. X positions 2 to 5 give beams 2–3, 3–4 and 4–5.
                            for (; xIndex < indexX2; xIndex++)
                            {
                                xPos = findOfAralıkX(xIndex);
                                double xNext = findOfAralıkX(xIndex + 1);
                                Element_BagKirişi beam = new Element_BagKirişi();
                                (beam).name = AppResources.StringTable.GetString(165974) + ProjectGlobal.bkName.ToString();
                                ProjectGlobal.bkName++;
                                (beam).w = width;
                                (beam).h = height;
                                (beam).zLevel = zLevel;
                                (beam).x1 = xPos;
                                (beam).y1 = yPos;
                                (beam).x2 = xNext;
                                (beam).y2 = yPos;
                                ProjectGlobal.listBkX.Add(beam);
                            }
                        }

                        // As in the uniform branch, history is recorded once for all beams before
                        // the views redraw.
                        updateHistoryForward();
                        fillTreeView();
                        fillFloorControls();
                        UpdateUi();
                    }
                }
            }
            catch (Exception)
            {
                // The same fixed message covers every failure, whether from parsing, lookup or
                // element creation.
                alertUser(AppResources.StringTable.GetString(165984));
            }
        }

        /// <summary>
        /// Switches to solid display by clearing every other ProjectGlobal show flag, so only
        /// showSolidShape stays set. It then calls katKirişsizDösemeEkle and refreshes the tree,
        /// the floor controls and the UI from the changed model.
        /// </summary>
        private void ShowSolidViewAndAddSlab(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ProjectGlobal.showDeformedShape = false;
            ProjectGlobal.showSolidShape = true;
            ProjectGlobal.showInternalForcesShape = false;
            ProjectGlobal.showDeformedShapeNL = false;
            ProjectGlobal.showSkeletonShape = false;
            ProjectGlobal.showModShape = false;
            ProjectGlobal.showKolonDonati = false;
            ProjectGlobal.showSolidShapeLine = false;
            ProjectGlobal.showSolidShapePerformans = false;
            ProjectGlobal.showMeshOnly = false;
            katKirişsizDösemeEkle();
            fillTreeView();
            fillFloorControls();
            UpdateUi();
        }

        private void NoOpHandler01(object sender, EventArgs e)
        {
        }

        private void NoOpHandler02(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// ShowDialog blocks until the IGuse window is closed.
        /// </summary>
        private void OpenUsageDialog(object sender, EventArgs e)
        {
            IGuse iGuse = new IGuse();
            iGuse.ShowDialog();
        }

        private void NoOpHandler03(object sender, EventArgs e)
        {
        }

        private void NoOpHandler04(object sender, EventArgs e)
        {
        }

        private void NoOpHandler05(object sender, EventArgs e)
        {
        }

        private void NoOpHandler06(object sender, EventArgs e)
        {
        }

        private void NoOpHandler07(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }

        /// <summary>
        /// Adds two trusses along X and two gutter trusses along Y around the rectangle of the
        /// chosen axes, all at the height typed in levelComboBox. All five combos must be filled.
        /// There is no try/catch here, so a non-numeric level text raises an exception out of this
        /// handler.
        /// </summary>
        private void AddBracingElements(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (levelComboBox.Text != "" && comboX2.Text != "" && comboX1.Text != "" && comboY2.Text != "" && comboY1.Text != "")
            {
                double height = 0;
                height = Convert.ToDouble(levelComboBox.Text);
                double x1 = Convert.ToDouble(ProjectGlobal.hashtableX[comboX1.Text]);
                double x2 = Convert.ToDouble(ProjectGlobal.hashtableX[comboX2.Text]);

                double y1 = Convert.ToDouble(ProjectGlobal.hashtableY[comboY1.Text]);
                double y2 = Convert.ToDouble(ProjectGlobal.hashtableY[comboY2.Text]);

                double x1n = Math.Min(x1, x2);
                double x2n = Math.Max(x1, x2);

                double y1n = Math.Min(y2, y1);
                double y2n = Math.Max(y2, y1);

                int indexX1 = findIndexOfAralıkX(x1n);
                int indexX2 = findIndexOfAralıkX(x2n);
                int indexY1 = findIndexOfAralıkY(y1n);
                int indexY2 = findIndexOfAralıkY(y2n);
                double yStart = 0;
                double temp = 0;
                double yEnd = 0;
                double xEnd = 0;

                // Corners come from grid positions, not from the raw axis values. With X from 0 to
                // 12 and Y from 0 to 20, the trusses run (0,0)-(12,0) and (0,20)-(12,20) at the
                // chosen height.
                yEnd = findOfAralıkY(indexY2);
                yStart = findOfAralıkY(indexY1);
                string q = findIndexOfAralıkY(yStart).ToString() ?? "";
                temp = findOfAralıkX(indexX1);
                xEnd = findOfAralıkX(indexX2);
                int r = findIndexOfAralıkX(temp);
                string t = AxisLabels[r];

                addMakas(temp, yStart, height, xEnd, yStart, height);
                addMakas(temp, yEnd, height, xEnd, yEnd, height);

                // Gutter trusses run along Y on the two outer X lines. In the same example they
                // run (0,0)-(0,20) and (12,0)-(12,20), so the four elements close the rectangle.
                double oluk = 0;

                yStart = findOfAralıkY(indexY1);
                oluk = findOfAralıkY(indexY2);

                q = findIndexOfAralıkY(yStart).ToString() ?? "";
                temp = findOfAralıkX(indexX1);
                xEnd = findOfAralıkX(indexX2);
                r = findIndexOfAralıkX(temp);
                t = AxisLabels[r];
                addOlukMakas(temp, yStart, height, temp, oluk, height);
                addOlukMakas(xEnd, yStart, height, xEnd, oluk, height);

                // History and view refresh run once after all four elements are added.
                updateHistoryForward();
                fillTreeView();
                fillFloorControls();
                UpdateUi();
            }
        }

        /// <summary>
        /// Flips isAlternateView and redraws. Calling it twice returns to the starting view.
        /// </summary>
        private void ToggleAlternateView(object sender, EventArgs e)
        {
            if (isAlternateView) isAlternateView = false;
            else isAlternateView = true;
            RefreshAlternateView();
        }

        private void NoOpHandler08(object sender, EventArgs e)
        {
        }

        private void NoOpHandler09(object sender, EventArgs e)
        {
        }

        private void NoOpHandler10(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }

        /// <summary>
        /// Walks the tree depth-first and appends the text of each checked node to the shared
        /// ProjectGlobal._valueList. The list is never cleared here, so repeated calls keep adding
        /// to entries left by earlier calls. The recursive call ignores its return value because it
        /// fills the same list.
        /// </summary>
        private List<string> CollectCheckedNodeTexts(TreeNodeCollection nodes)
        {
            foreach (TreeNode node in nodes)
            {
                if (node.Checked)
                    ProjectGlobal._valueList.Add(node.Text);
                if (node.Nodes.Count > 0)
                    CollectCheckedNodeTexts(node.Nodes);
            }
            return ProjectGlobal._valueList;
        }

        /// <summary>
        /// Copies the parent's check state to its direct children only. In WinForms, setting
        /// Checked raises AfterCheck for each child, so OnTreeNodeAfterCheck runs again for
        /// children that have nodes, and the state reaches all descendants.
        /// </summary>
        private void CheckChildNodes(TreeNode parent)
        {
            foreach (TreeNode child in parent.Nodes)
                child.Checked = parent.Checked;
        }

        /// <summary>
        /// Same body as CheckChildNodes: each child receives the parent's current state. When
        /// called from OnTreeNodeAfterCheck, that state is unchecked.
        /// </summary>
        private void UncheckChildNodes(TreeNode parent)
        {
            foreach (TreeNode child in parent.Nodes)
                child.Checked = parent.Checked;
        }

        /// <summary>
        /// Looks up the clicked node's text in hashDrawingElementNameList. When the lookup gives
        /// null, the box keeps its previous text.
        /// </summary>
        private void ShowNodeElementName(object sender, TreeNodeMouseClickEventArgs e)
        {
            string elementName = (string)(ProjectGlobal.hashDrawingElementNameList)[e.Node.Text];
            if (elementName != null)
                (elementNameBox).Text = elementName;
        }

        /// <summary>
        /// Leaf nodes are skipped. For a node with children, the branch chosen by its new state
        /// passes that state down.
        /// </summary>
        private void OnTreeNodeAfterCheck(object sender, TreeViewEventArgs e)
        {
            if ((e.Node).Nodes.Count != 0)
            {
                if ((e.Node).Checked)
                    CheckChildNodes(e.Node);
                else
                    UncheckChildNodes(e.Node);
            }
        }

        private void NoOpHandler11(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }

        /// <summary>
        /// Empties the shared node-name map, so ShowNodeElementName finds nothing until the map is
        /// refilled, then tells the user.
        /// </summary>
        private void ClearElementNameList(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ProjectGlobal.hashDrawingElementNameList.Clear();
            alertUser(AppResources.StringTable.GetString(98254));
        }

        private void NoOpHandler12(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Builds wall panels (Element_PanelX) in a vertical plane at the grid Y coordinate of the
        /// lower chosen Y axis. They span the chosen X range between the bottom and top level
        /// combos. Exceptions are caught and their full text, stack trace included, is shown to the
        /// user.
        /// </summary>
        private void CreatePanelsOnX(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                if (comboX2.Text != "" && comboX1.Text != "" && comboY2.Text != "" && comboY1.Text != "")
                {
                    // Thickness and ratio texts are divided by 100, so 20 becomes 0.2. The level
                    // combos are used as typed.
                    double thickness = Convert.ToDouble((panelThicknessBox).Text) / 100d;
                    double ratio = Convert.ToDouble((panelRatioBox).Text) / 100d;
                    double zBottom = Convert.ToDouble((panelBottomLevelCombo).Text);
                    double zTop = Convert.ToDouble((panelTopLevelCombo).Text);
                    double xStart = Convert.ToDouble(ProjectGlobal.hashtableX[comboX1.Text]);
                    double xEnd = Convert.ToDouble(ProjectGlobal.hashtableX[comboX2.Text]);
                    double yStart = Convert.ToDouble(ProjectGlobal.hashtableY[comboY1.Text]);
                    double yEnd = Convert.ToDouble(ProjectGlobal.hashtableY[comboY2.Text]);
                    double xMin = Math.Min(xStart, xEnd);
                    double xMax = Math.Max(xStart, xEnd);
                    double yMin = Math.Min(yEnd, yStart);
                    double yMax = Math.Max(yEnd, yStart);
                    int indexX1 = findIndexOfAralıkX(xMin);
                    int indexX2 = findIndexOfAralıkX(xMax);
                    int indexY1 = findIndexOfAralıkY(yMin);
                    int indexY2 = findIndexOfAralıkY(yMax);
                    int indexZ1 = findIndexOfAralıkZ(zBottom);
                    int indexZ2 = findIndexOfAralıkZ(zTop);
                    double yPos = 0;
                    double xPos = 0;
                    // Only the lower Y line is used for the panel plane, whatever the upper Y axis
                    // is.
                    yPos = findOfAralıkY(indexY1);

                    // In single mode one panel covers the whole range, using the raw axis
                    // coordinates and the typed levels rather than grid-snapped values.
                    if (createSinglePanelCheck.Checked)
                    {
                        // The corners go round the face: 0 is bottom at xMin, 1 is top at xMin, 2
                        // is top at xMax and 3 is bottom at xMax.
                        Element_PanelX panel = new Element_PanelX();
                        (panel).name = comboPanelName.Text;
                        (panel).x0 = xMin;
                        (panel).y0 = yPos;
                        (panel).z0 = zBottom;
                        (panel).x1 = xMin;
                        (panel).y1 = yPos;
                        (panel).z1 = zTop;
                        (panel).x2 = xMax;
                        (panel).y2 = yPos;
                        (panel).z2 = zTop;
                        (panel).x3 = xMax;
                        (panel).y3 = yPos;
                        (panel).z3 = zBottom;
                        (panel).thickness = thickness;
                        (panel).pH = ratio;

                        ProjectGlobal.listPanelX.Add(panel);

                        updateHistoryForward();
                    }
                    else
                    {
                        int xIndex = indexX1;
                        // Otherwise the code makes one panel per X interval per level interval: 3
                        // X intervals and 2 level intervals give 6 panels, each with the same
                        // corner order.
                        for (; xIndex < indexX2; xIndex++)
                        {
                            xPos = findOfAralıkX(xIndex);
                            double xNext = findOfAralıkX(xIndex + 1);
                            int zIndex = indexZ1;
                            for (; zIndex < indexZ2; zIndex++)
                            {
                                double zLow = findOfAralıkZ(zIndex);
                                double zHigh = findOfAralıkZ(zIndex + 1);

                                Element_PanelX panel = new Element_PanelX();
                                (panel).name = comboPanelName.Text;
                                (panel).x0 = xPos;
                                (panel).y0 = yPos;
                                (panel).z0 = zLow;
                                (panel).x1 = xPos;
                                (panel).y1 = yPos;
                                (panel).z1 = zHigh;
                                (panel).x2 = xNext;
                                (panel).y2 = yPos;
                                (panel).z2 = zHigh;
                                (panel).x3 = xNext;
                                (panel).y3 = yPos;
                                (panel).z3 = zLow;
                                (panel).thickness = thickness;
                                (panel).pH = ratio;

                                ProjectGlobal.listPanelX.Add(panel);
                            }
                        }

                        // History runs once after the whole grid of panels is added, before the
                        // views redraw.
                        updateHistoryForward();
                    }
                    fillTreeView();
                    fillFloorControls();
                    UpdateUi();
                }
            }
            catch (Exception ex)
            {
                alertUser(ex.ToString());
            }
        }

        /// <summary>
        /// Works like CreatePanelsOnX, but builds Element_PanelY in a plane at the grid X
        /// coordinate of the higher chosen X axis, running along Y. Unlike the X version there is
        /// no try/catch, so bad input raises an exception out of the handler.
        /// </summary>
        private void CreatePanelsOnY(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (comboX2.Text != "" && comboX1.Text != "" && comboY2.Text != "" && comboY1.Text != "")
            {
                double thickness = Convert.ToDouble((panelThicknessBox).Text) / 100d;
                double ratio = Convert.ToDouble((panelRatioBox).Text) / 100d;
                double zBottom = Convert.ToDouble((panelBottomLevelCombo).Text);
                double zTop = Convert.ToDouble((panelTopLevelCombo).Text);
                double panelHeight = Convert.ToDouble((panelHeightBox).Text) / 100d;
                double xStart = Convert.ToDouble(ProjectGlobal.hashtableX[comboX1.Text]);
                double xEnd = Convert.ToDouble(ProjectGlobal.hashtableX[comboX2.Text]);
                double yStart = Convert.ToDouble(ProjectGlobal.hashtableY[comboY1.Text]);
                double yEnd = Convert.ToDouble(ProjectGlobal.hashtableY[comboY2.Text]);
                double xMin = Math.Min(xStart, xEnd);
                double xMax = Math.Max(xStart, xEnd);
                double yMin = Math.Min(yEnd, yStart);
                double yMax = Math.Max(yEnd, yStart);
                int indexX1 = findIndexOfAralıkX(xMin);
                int indexX2 = findIndexOfAralıkX(xMax);
                int indexY1 = findIndexOfAralıkY(yMin);
                int indexY2 = findIndexOfAralıkY(yMax);
                // The panel plane is the upper X line. In single mode the Y extent uses the raw
                // yMin and yMax.
                double xPos = findOfAralıkX(indexX2);
                double yPos = 0;
                int indexZ1 = findIndexOfAralıkZ(zBottom);
                int indexZ2 = findIndexOfAralıkZ(zTop);
                if (createSinglePanelCheck.Checked)
                {
                    Element_PanelY panel = new Element_PanelY();
                    (panel).name = comboPanelName.Text;
                    (panel).x0 = xPos;
                    (panel).y0 = yMin;
                    (panel).z0 = zBottom;
                    (panel).x1 = xPos;
                    (panel).y1 = yMin;
                    (panel).z1 = zTop;
                    (panel).x2 = xPos;
                    (panel).y2 = yMax;
                    (panel).z2 = zTop;
                    (panel).x3 = xPos;
                    (panel).y3 = yMax;
                    (panel).z3 = zBottom;
                    (panel).pH = ratio;
                    (panel).thickness = thickness;

                    ProjectGlobal.listPanelY.Add(panel);

                    updateHistoryForward();
                }
                else
                {
                    int yIndex = indexY1;
                    // Makes one panel per Y interval per level interval. Corners are ordered yPos
                    // bottom, yPos top, yNext top, yNext bottom, so 2 Y intervals and 3 levels
                    // give 6 panels.
                    for (; yIndex < indexY2; yIndex++)
                    {
                        yPos = findOfAralıkY(yIndex);
                        double yNext = findOfAralıkY(yIndex + 1);
                        int zIndex = indexZ1;
                        for (; zIndex < indexZ2; zIndex++)
                        {
                            double zLow = findOfAralıkZ(zIndex);
                            double zHigh = findOfAralıkZ(zIndex + 1);

                            Element_PanelY panel = new Element_PanelY();
                            (panel).name = comboPanelName.Text;
                            (panel).x0 = xPos;
                            (panel).y0 = yPos;
                            (panel).z0 = zLow;
                            (panel).x1 = xPos;
                            (panel).y1 = yPos;
                            (panel).z1 = zHigh;
                            (panel).x2 = xPos;
                            (panel).y2 = yNext;
                            (panel).z2 = zHigh;
                            (panel).x3 = xPos;
                            (panel).y3 = yNext;
                            (panel).z3 = zLow;
                            (panel).pH = ratio;
                            (panel).thickness = thickness;

                            ProjectGlobal.listPanelY.Add(panel);
                        }
                    }

                    updateHistoryForward();
                }
                fillTreeView();
                fillFloorControls();
                UpdateUi();
            }
        }

        /// <summary>
        /// Writes geometry to two files in a chosen folder. The string-table file names are
        /// appended directly to SelectedPath, so no separator is added here. Nothing is written
        /// when the dialog is cancelled.
        /// </summary>
        private void SaveGeometryToFolder(object sender, EventArgs e)
        {
            DialogResult result = (saveFolderDialog).ShowDialog();
            if (result == DialogResult.OK)
            {
                string folder = (saveFolderDialog).SelectedPath;
                string geometryPath = folder + AppResources.StringTable.GetString(86810);
                string geometryPath2 = folder + AppResources.StringTable.GetString(86838);
                serializeGeometry(geometryPath);
                serializeGeometry2(geometryPath2);
            }
        }

        /// <summary>
        /// Reads the same two file names, in the same order they are written, then reloads the
        /// section combos so they reflect the loaded data. Nothing is read when the dialog is
        /// cancelled.
        /// </summary>
        private void LoadGeometryFromFolder(object sender, EventArgs e)
        {
            DialogResult result = (saveFolderDialog).ShowDialog();
            if (result == DialogResult.OK)
            {
                string folder = (saveFolderDialog).SelectedPath;
                string geometryPath = folder + AppResources.StringTable.GetString(86810);
                string geometryPath2 = folder + AppResources.StringTable.GetString(86838);
                deserializeGeometry(geometryPath);
                deserializeGeometry2(geometryPath2);
                reloadSectionsCombos();
            }
        }

        /// <summary>
        /// Only copies the checkbox state into ProjectGlobal.showPanel; no redraw is triggered
        /// here.
        /// </summary>
        private void OnShowPanelCheckChanged(object sender, EventArgs e)
        {
            if ((showPanelCheck).Checked)
                ProjectGlobal.showPanel = true;
            else
                ProjectGlobal.showPanel = false;
        }

        /// <summary>
        /// Overwrites pH on every X and Y panel with the box value divided by 100, so 40 becomes
        /// 0.4. No elements are added or removed, so only history and UpdateUi run, not the tree
        /// refresh.
        /// </summary>
        private void ApplyPanelRatioToAll(object sender, LinkLabelLinkClickedEventArgs e)
        {
            double ratio = Convert.ToDouble((allPanelRatioBox).Text) / 100d;
            double panelHeight = Convert.ToDouble((panelHeightBox).Text) / 100d;
            foreach (Element_PanelX panelX in ProjectGlobal.listPanelX)
            {
                (panelX).pH = ratio;
            }

            foreach (Element_PanelY panelY in ProjectGlobal.listPanelY)
            {
                (panelY).pH = ratio;
            }

            updateHistoryForward();
            UpdateUi();
        }

        /// <summary>
        /// Replaces the four perimeter panels. It first removes every panel whose name contains the
        /// string-table name used below, including panels given that name through the panel tools.
        /// It then adds new panels on the four sides.
        /// </summary>
        private void RebuildPerimeterPanels(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Matches are collected into separate lists and removed afterwards, because removing
            // from a List while enumerating it with foreach throws InvalidOperationException.
            List<Element_PanelX> oldPanelsX = new List<Element_PanelX>();
            foreach (Element_PanelX panelX in ProjectGlobal.listPanelX)
            {
                if ((panelX).name.Contains(AppResources.StringTable.GetString(166024)))
                    oldPanelsX.Add(panelX);
            }

            List<Element_PanelY> oldPanelsY = new List<Element_PanelY>();
            foreach (Element_PanelY panelY in ProjectGlobal.listPanelY)
            {
                if ((panelY).name.Contains(AppResources.StringTable.GetString(166024)))
                    oldPanelsY.Add(panelY);
            }

            // Removing before adding means running the command again replaces the panels instead
            // of stacking a second set.
            foreach (Element_PanelX panelX in oldPanelsX)
                ProjectGlobal.listPanelX.Remove(panelX);
            foreach (Element_PanelY panelY in oldPanelsY)
                ProjectGlobal.listPanelY.Remove(panelY);
            // Each new panel runs from getZMax() upward by the panel height box divided by 100. It
            // sits 0.3 outside the model extents, with thickness 0.16. Example: getXMax 30,
            // getYMax 20, getZMax 8 and a box value of 120 give a south panel from (0, -0.3, 8) to
            // (30, -0.3, 9.2). Only corners 0 and 2 are set.
            double panelHeight = Convert.ToDouble((panelHeightBox).Text) / 100d;
            double offset = 0;
            offset = -0.3;
            Element_PanelX southPanel = new Element_PanelX();
            (southPanel).name = AppResources.StringTable.GetString(166024);
            (southPanel).x0 = 0;
            (southPanel).y0 = offset;
            (southPanel).z0 = ProjectGlobal.getZMax();
            (southPanel).x2 = ProjectGlobal.getXMax();
            (southPanel).y2 = offset;
            (southPanel).z2 = ProjectGlobal.getZMax() + panelHeight;
            (southPanel).thickness = 0.16;
            (southPanel).pH = panelHeight;

            ProjectGlobal.listPanelX.Add(southPanel);
            offset = 0.3;
            // The north panel uses y = getYMax() + 0.3, with the same X and Z span as the south
            // panel, so in the example it sits at y = 20.3.
            Element_PanelX northPanel = new Element_PanelX();
            (northPanel).name = AppResources.StringTable.GetString(166024);
            (northPanel).x0 = 0;
            (northPanel).y0 = ProjectGlobal.getYMax() + offset;
            (northPanel).z0 = ProjectGlobal.getZMax();
            (northPanel).x2 = ProjectGlobal.getXMax();
            (northPanel).y2 = ProjectGlobal.getYMax() + offset;
            (northPanel).z2 = ProjectGlobal.getZMax() + panelHeight;
            (northPanel).thickness = 0.16;
            (northPanel).pH = panelHeight;

            ProjectGlobal.listPanelX.Add(northPanel);
            offset = -0.3;
            // West and east panels sit at x = -0.3 and getXMax() + 0.3 and span y from 0 to
            // getYMax(). In the example they sit at x = -0.3 and x = 30.3.
            Element_PanelY westPanel = new Element_PanelY();
            (westPanel).name = AppResources.StringTable.GetString(166024);
            (westPanel).x0 = offset;
            (westPanel).y0 = 0;
            (westPanel).z0 = ProjectGlobal.getZMax();
            (westPanel).x2 = offset;
            (westPanel).y2 = ProjectGlobal.getYMax();
            (westPanel).z2 = ProjectGlobal.getZMax() + panelHeight;
            (westPanel).pH = panelHeight;
            (westPanel).thickness = 0.16;

            ProjectGlobal.listPanelY.Add(westPanel);
            offset = 0.3;
            Element_PanelY eastPanel = new Element_PanelY();
            (eastPanel).name = AppResources.StringTable.GetString(166024);
            (eastPanel).x0 = ProjectGlobal.getXMax() + offset;
            (eastPanel).y0 = 0;
            (eastPanel).z0 = ProjectGlobal.getZMax();
            (eastPanel).x2 = ProjectGlobal.getXMax() + offset;
            (eastPanel).y2 = ProjectGlobal.getYMax();
            (eastPanel).z2 = ProjectGlobal.getZMax() + panelHeight;
            (eastPanel).pH = panelHeight;
            (eastPanel).thickness = 0.16;

            ProjectGlobal.listPanelY.Add(eastPanel);
            updateHistoryForward();
            fillTreeView();
            fillFloorControls();
            UpdateUi();
        }

        private void NoOpHandler13(object sender, EventArgs e)
        {
        }

        private void NoOpHandler14(object sender, EventArgs e)
        {
        }

        private void NoOpHandler15(object sender, EventArgs e)
        {
        }

        private void NoOpHandler16(object sender, EventArgs e)
        {
        }

        private void NoOpHandler17(object sender, EventArgs e)
        {
        }

        private void NoOpHandler18(object sender, EventArgs e)
        {
        }

        private void NoOpHandler19(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the rigid L beam design dialog modally, without the wait cursor used by the L, TT
        /// and BD dialogs below.
        /// </summary>
        private void OpenRigidLBeamDesign(object sender, EventArgs e)
        {
            Form designLKirisRijit = new FAB2015.design.DesignLKirisRijit();
            designLKirisRijit.ShowDialog();
            designLKirisRijit.Dispose();
        }

        private void NoOpHandler20(object sender, EventArgs e)
        {
        }

        private void NoOpHandler21(object sender, EventArgs e)
        {
        }

        private void NoOpHandler22(object sender, EventArgs e)
        {
        }

        private void NoOpHandler23(object sender, EventArgs e)
        {
        }

        private void NoOpHandler24(object sender, EventArgs e)
        {
        }

        private void NoOpHandler25(object sender, EventArgs e)
        {
        }

        private void NoOpHandler26(object sender, EventArgs e)
        {
        }

        private void NoOpHandler27(object sender, EventArgs e)
        {
        }

        private void NoOpHandler28(object sender, EventArgs e)
        {
        }

        private void NoOpHandler29(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The wait cursor shows while the dialog is constructed. Cursor.Current is reset only
        /// after ShowDialog returns, that is, when the dialog closes.
        /// </summary>
        private void OpenLBeamDesign(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            Form designLKiriş = new DesignLKiriş();
            designLKiriş.ShowDialog();
            Cursor.Current = Cursors.Default;
        }

        private void OpenTTBeamDesign(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            Form designTTKiriş = new DesignTTKiriş();
            designTTKiriş.ShowDialog();
            Cursor.Current = Cursors.Default;
        }

        private void OpenBDBeamDesign(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            Form designBDKirisler = new DesignBDKirisler();
            designBDKirisler.ShowDialog();
            Cursor.Current = Cursors.Default;
        }

        private void NoOpHandler30(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the same dialog as OpenRigidLBeamDesign, for a second control.
        /// </summary>
        private void OpenRigidLBeamDesignAlt(object sender, EventArgs e)
        {
            Form designLKirisRijit = new FAB2015.design.DesignLKirisRijit();
            designLKirisRijit.ShowDialog();
        }

        private void OpenRigidTTBeamDesign(object sender, EventArgs e)
        {
            Form DesignTTKirisRijit = new FAB2015.design.DesignTTKirisRijit();
            DesignTTKirisRijit.ShowDialog();
        }

        /// <summary>
        /// The rigid BD dialog comes from the rigidconn namespace, unlike the rigid L and TT
        /// dialogs in design.
        /// </summary>
        private void OpenRigidBDBeamDesign(object sender, EventArgs e)
        {
            FAB2015.rigidconn.DesignBDKirislerRijit designBDKirislerRijit = new FAB2015.rigidconn.DesignBDKirislerRijit();
            designBDKirislerRijit.ShowDialog();
        }

        private void NoOpHandler31(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Picks the design dialog from the connection flags. If either isArakatMafsallıConnection
        /// or isCompleteMafsalConnection is set, DesignLKiriş opens; otherwise the Rijit variant
        /// opens. The TT and BD handlers below follow the same rule.
        /// </summary>
        private void OpenLBeamDesignByConnection(object sender, EventArgs e)
        {
            if (ProjectGlobal.isArakatMafsallıConnection || ProjectGlobal.isCompleteMafsalConnection)
            {
                DesignLKiriş designLKiriş = new DesignLKiriş();
                designLKiriş.ShowDialog();
            }
            else
            {
                Form designLKiriş = new FAB2015.design.DesignLKirisRijit();
                designLKiriş.ShowDialog();
            }
        }

        private void OpenTTBeamDesignByConnection(object sender, EventArgs e)
        {
            if (ProjectGlobal.isArakatMafsallıConnection || ProjectGlobal.isCompleteMafsalConnection)
            {
                Form designTTKiriş = new DesignTTKiriş();
                designTTKiriş.ShowDialog();
            }
            else
            {
                Form designTTKiriş = new FAB2015.design.DesignTTKirisRijit();
                designTTKiriş.ShowDialog();
            }
        }

        private void OpenBDBeamDesignByConnection(object sender, EventArgs e)
        {
            if (ProjectGlobal.isArakatMafsallıConnection || ProjectGlobal.isCompleteMafsalConnection)
            {
                Form designBDKirisler = new DesignBDKirisler();
                designBDKirisler.ShowDialog();
            }
            else
            {
                Form designBDKirisler = new FAB2015.rigidconn.DesignBDKirislerRijit();
                designBDKirisler.ShowDialog();
            }
        }
    }
}
