/*
 * Prepares the nonlinear analysis form when it loads. It sets default selections and values in the
 * controls, computes bar areas from count and diameter, and builds the element tree and combo
 * boxes by scanning ProjectGlobal.model and ProjectGlobal.performansModel for label substrings.
 * addFramesByLevel and addPerformanceElements pick elements by label, and addToGroup files each
 * label under a keyed child node, creating that node on first use. After the tree is built, the
 * handler fills material defaults, refreshes hinge lists, loads further model parts depending on
 * connection flags, hides tabs when isForRls is set, and loads any stored earthquake records into
 * charts.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using BriefFiniteElementNet;
using FAB2015;

namespace ProjectAnalysis.posttension.forms
{
    public partial class FormNonlinear : Form
    {
        /// <summary>
        /// Reads shared state from FAB2015.ProjectGlobal throughout, so those globals must be
        /// filled before the form loads. The wait cursor set here is put back only by the last
        /// statement.
        /// </summary>
        private void FormNonlinear_Load(object sender, EventArgs e)
        {
            displayModeComboBox.SelectedIndex = 0;
            viewComboBox.SelectedIndex = 0;
            MainViewport = viewportHost.MainViewport;
            MainViewport.Cursor = MainViewport.PanCursor;
            MainCanvas = viewportHost.MainCanvas;
            MainViewport.Background = FAB2015.ProjectGlobal.mainviewportBackgroundColor;
            ProjectAnalysis.helix.CameraControllerFAB2018.SetCameraView(MainViewport, ProjectAnalysis.helix.CameraControllerFAB2018.eCameraViews.Left, 1);
            Cursor.Current = Cursors.WaitCursor;
            var factor = FAB2015.ProjectGlobal.factor;
            factorTextBox.Text = factor.ToString();
            numStepsTextBox.Text = FAB2015.ProjectGlobal.numSteps.ToString();
            analysisTypeComboBox.Text = analysisTypeComboBox.Items[0].ToString();
            displayModeComboBox.Text = displayModeComboBox.Items[0].ToString();
            loadPatternComboBox.Text = loadPatternComboBox.Items[0].ToString();
            // Gives the input grid 30 empty rows to edit.
            for (int i = 0; i < 30; i++)
                inputGrid.Rows.Add();
            viewComboBox.Text = viewComboBox.Items[0].ToString();
            hingeTypeComboBox.Text = hingeTypeComboBox.Items[0].ToString();
            int barCount1 = (int)barCountUpDown1.Value;
            double barDiameter1 = (double)barDiameterUpDown1.Value;
            // Total area of the bars is count times the area of one circle of the given diameter.
            // For example, 4 bars of diameter 16 give 4 × π × 8 × 8 ≈ 804.25, which is shown
            // rounded to two decimals.
            double barArea1 = barCount1 * Math.PI * (barDiameter1 / 2) * (barDiameter1 / 2);
            barAreaTextBox1.Text = Math.Round(barArea1, 2).ToString();
            int barCount2 = (int)barCountUpDown2.Value;
            double barDiameter2 = (double)barDiameterUpDown2.Value;
            double barArea2 = barCount2 * Math.PI * (barDiameter2 / 2) * (barDiameter2 / 2);
            barAreaTextBox2.Text = Math.Round(barArea2, 2).ToString();
            hingeTypeComboBox.Text = hingeTypeComboBox.Items[0].ToString();
            // Runs before any of the loops below read ProjectGlobal.model.
            frmMain.getModelFromBFE();
            elementTree.Nodes.Clear();
            TreeNode columnGroup = new TreeNode(AppResources.StringTable.GetString(88548));
            TreeNode frameGroup2 = new TreeNode(AppResources.StringTable.GetString(405184));
            TreeNode frameGroup1 = new TreeNode(AppResources.StringTable.GetString(405228));
            TreeNode frameGroup3 = new TreeNode(AppResources.StringTable.GetString(405272));
            TreeNode frameGroup4 = new TreeNode(AppResources.StringTable.GetString(405330));
            TreeNode frameGroup5 = new TreeNode(AppResources.StringTable.GetString(405388));
            TreeNode frameGroup6 = new TreeNode(AppResources.StringTable.GetString(405418));
            TreeNode frameGroup7 = new TreeNode(AppResources.StringTable.GetString(405448));
            TreeNode frameGroup8 = new TreeNode(AppResources.StringTable.GetString(405512));
            TreeNode frameGroup9 = new TreeNode(AppResources.StringTable.GetString(157194));
            TreeNode frameGroup10 = new TreeNode(AppResources.StringTable.GetString(157242));
            TreeNode frameGroup11 = new TreeNode(AppResources.StringTable.GetString(157290));
            TreeNode frameGroup12 = new TreeNode(AppResources.StringTable.GetString(157338));
            TreeNode frameGroup13 = new TreeNode(AppResources.StringTable.GetString(405576));
            TreeNode frameGroup14 = new TreeNode(AppResources.StringTable.GetString(405630));
            TreeNode performanceGroup1 = new TreeNode(AppResources.StringTable.GetString(41236));
            TreeNode performanceGroup3 = new TreeNode(AppResources.StringTable.GetString(41200));
            TreeNode performanceGroup2 = new TreeNode(AppResources.StringTable.GetString(88522));
            // First pass over the model. Frames whose label contains the first key are grouped
            // under columnGroup and also listed in elementComboBox. Frames matching the other keys
            // go only to elementComboBox. Every frame, matched or not, is added to frameComboBox.
            // Each pass recounts the element array on every iteration and reads the element at the
            // same index i.
            for (int i = 0; i < FAB2015.ProjectGlobal.model.Elements.ToArray().Count(); i++)
            {
                var element = FAB2015.ProjectGlobal.model.Elements[i];
                if (element is FrameElement2Node)
                {
                    var frame = (FrameElement2Node)(FAB2015.ProjectGlobal.model.Elements.ToArray())[i];
                    if (frame.Label.Contains(AppResources.StringTable.GetString(532)))
                    {
                        var section = FAB2015.ProjectGlobal.getKolonSection(frame.Label);
                        // The section's bx and by are multiplied by 100 before they go into the
                        // key, so bx = 0.4 appears as 40.
                        var sizeX = section.bx * 100;
                        var sizeY = section.by * 100;
                        // The key joins the start node's Z, its X and both scaled section sizes.
                        // Columns that share all four values end up under one child node, and any
                        // difference in one of them creates a new node.
                        var groupKey = AppResources.StringTable.GetString(157578) + frame.StartNode.Location.Z.ToString() + AppResources.StringTable.GetString(405684) + frame.StartNode.Location.X.ToString() + AppResources.StringTable.GetString(402026) + sizeX.ToString() + AppResources.StringTable.GetString(402038) + sizeY.ToString();
                        addToGroup(columnGroup, groupKey, frame.Label);
                        elementComboBox.Items.Add(frame.Label);
                    }
                    else if (frame.Label.Contains(AppResources.StringTable.GetString(532)) || frame.Label.Contains(AppResources.StringTable.GetString(546)) || frame.Label.Contains(AppResources.StringTable.GetString(582)) ||
                        frame.Label.Contains(AppResources.StringTable.GetString(81798)))
                    {
                        elementComboBox.Items.Add(frame.Label);
                    }
                    frameComboBox.Items.Add(frame.Label);
                }
            }
            // These three groups are filled from performansModel, not model. Their labels are
            // added flat, with no level nodes.
            addPerformanceElements(performanceGroup1, AppResources.StringTable.GetString(19328));
            addPerformanceElements(performanceGroup2, AppResources.StringTable.GetString(71876));
            addPerformanceElements(performanceGroup3, AppResources.StringTable.GetString(646));
            addFramesByLevel(frameGroup1, AppResources.StringTable.GetString(81670), AppResources.StringTable.GetString(81678));
            addFramesByLevel(frameGroup2, AppResources.StringTable.GetString(81686));
            addFramesByLevel(frameGroup5, AppResources.StringTable.GetString(81828), AppResources.StringTable.GetString(442));
            // Frames matching this key are added straight under frameGroup6, without the per-level
            // nodes that addFramesByLevel builds.
            for (int i = 0; i < FAB2015.ProjectGlobal.model.Elements.ToArray().Count(); i++)
            {
                var element = FAB2015.ProjectGlobal.model.Elements[i];
                if (element is FrameElement2Node)
                {
                    var frame = (FrameElement2Node)(FAB2015.ProjectGlobal.model.Elements.ToArray())[i];
                    if (frame.Label.Contains(AppResources.StringTable.GetString(556)))
                        frameGroup6.Nodes.Add(frame.Label, frame.Label);
                }
            }
            addFramesByLevel(frameGroup7, AppResources.StringTable.GetString(167406));
            addFramesByLevel(frameGroup3, AppResources.StringTable.GetString(68412));
            addFramesByLevel(frameGroup9, AppResources.StringTable.GetString(68526));
            addFramesByLevel(frameGroup10, AppResources.StringTable.GetString(68614));
            addFramesByLevel(frameGroup11, AppResources.StringTable.GetString(68482));
            addFramesByLevel(frameGroup12, AppResources.StringTable.GetString(68570));
            addFramesByLevel(frameGroup4, AppResources.StringTable.GetString(68442));
            addFramesByLevel(frameGroup13, AppResources.StringTable.GetString(155414));
            addFramesByLevel(frameGroup8, AppResources.StringTable.GetString(166604));
            addFramesByLevel(frameGroup14, AppResources.StringTable.GetString(155458));
            // The order of the Add calls below, not the numbers in the variable names, sets the
            // order in which groups appear in the tree.
            TreeNode rootNode = new TreeNode(AppResources.StringTable.GetString(88054));
            rootNode.Nodes.Add(columnGroup);
            rootNode.Nodes.Add(performanceGroup1);
            rootNode.Nodes.Add(performanceGroup2);
            rootNode.Nodes.Add(performanceGroup3);
            rootNode.Nodes.Add(frameGroup1);
            rootNode.Nodes.Add(frameGroup2);
            rootNode.Nodes.Add(frameGroup3);
            rootNode.Nodes.Add(frameGroup4);
            rootNode.Nodes.Add(frameGroup5);
            rootNode.Nodes.Add(frameGroup6);
            rootNode.Nodes.Add(frameGroup7);
            rootNode.Nodes.Add(frameGroup8);
            rootNode.Nodes.Add(frameGroup9);
            rootNode.Nodes.Add(frameGroup10);
            rootNode.Nodes.Add(frameGroup11);
            rootNode.Nodes.Add(frameGroup12);
            rootNode.Nodes.Add(frameGroup13);
            rootNode.Nodes.Add(frameGroup14);
            elementTree.Nodes.Add(rootNode);
            elementTree.ExpandAll();
            double initialStrain = 0.0002;
            double ultimateStrain = 0.003;
            // Picks the third item of the concrete model list. The default strains of 0.0002 and
            // 0.003 are written to both strain box pairs.
            concreteModelComboBox.Text = concreteModelComboBox.Items[2].ToString();
            strainTextBox1.Text = initialStrain.ToString();
            strainTextBox2.Text = initialStrain.ToString();
            ultimateStrainTextBox1.Text = ultimateStrain.ToString();
            ultimateStrainTextBox2.Text = ultimateStrain.ToString();
            // These refreshes run only after the strain defaults are written.
            refreshHingeListMander();
            refreshHingeListSpring();
            refreshSurtunmeliSarkacIsoList();
            if (FAB2015.ProjectGlobal.eqivmefilename != "" && FAB2015.ProjectGlobal.eqivmefilename != null)
            {
                northSouthRecordTextBox.Text = FAB2015.ProjectGlobal.eqivmefilename;
            }
            initializeOptions();
            // When either connection flag is set, nothing is loaded here. Otherwise the three slab
            // and beam loads always run, and the two extra loads run only if
            // isCompleteArakatVeCatiRigidConnectionMAB2 is also set.
            if (FAB2015.ProjectGlobal.isArakatMafsallıConnection || FAB2015.ProjectGlobal.isCompleteMafsalConnection)
            { }
            else
            {
                loadKirislerTTPDosemeBagımsız();
                loadKirislerTTPDoseme();
                loadKirislerDKBoslukluDoseme();
                if (FAB2015.ProjectGlobal.isCompleteArakatVeCatiRigidConnectionMAB2)
                {
                    loadSundurmaMeshes();
                    loadOlukrijitcati();
                }
            }
            trussClassTextBox.Text = FAB2015.ProjectGlobal.CBTMakasSınıfı.ToString();
            purlinClassTextBox.Text = FAB2015.ProjectGlobal.CBTAşıkSınıfı.ToString();
            gutterClassTextBox.Text = FAB2015.ProjectGlobal.COlukSınıfı.ToString();
            ttSlabClassTextBox.Text = FAB2015.ProjectGlobal.CBTTTPlakSınıfı.ToString();
            beamClassTextBox.Text = FAB2015.ProjectGlobal.CKirişSınıfı.ToString();
            toppingClassTextBox.Text = FAB2015.ProjectGlobal.CToppingSınıfı.ToString();
            foundationClassTextBox.Text = FAB2015.ProjectGlobal.CTemelSınıfı.ToString();
            // Adds one entry per bridge girder section, by name, in list order.
            for (int i = 0; i < FAB2015.ProjectGlobal.projeAyarları.listIKopruKirisSection.Count(); i++)
                bridgeGirderComboBox.Items.Add(FAB2015.ProjectGlobal.projeAyarları.listIKopruKirisSection[i].name);
            // When isForRls is set, the eight restricted tabs are removed from the tab control.
            if (FAB2015.ProjectGlobal.isForRls)
            {
                mainTabControl.TabPages.Remove(restrictedTab1);
                mainTabControl.TabPages.Remove(restrictedTab2);
                mainTabControl.TabPages.Remove(restrictedTab3);
                mainTabControl.TabPages.Remove(restrictedTab4);
                mainTabControl.TabPages.Remove(restrictedTab5);
                mainTabControl.TabPages.Remove(restrictedTab6);
                mainTabControl.TabPages.Remove(restrictedTab7);
                mainTabControl.TabPages.Remove(restrictedTab8);
            }
            // recordComboBox is cleared only here. The next two loadRecord calls receive the same
            // combo box without clearing it again, so what it holds depends on which of the three
            // file names are set.
            if (FAB2015.ProjectGlobal.eqivmefilenameDoguBati != null)
            {
                eastWestRecordTextBox.Text = FAB2015.ProjectGlobal.eqivmefilenameDoguBati;
                recordComboBox.Items.Clear();
                loadRecord(eastWestRecordChart, AppResources.StringTable.GetString(405700), FAB2015.ProjectGlobal.eqivmefilenameDoguBati, recordComboBox);
            }
            if (FAB2015.ProjectGlobal.eqivmefilenameKuzeyGuney != null)
            {
                // If this file name is set, it overwrites the text box value written from
                // eqivmefilename earlier in this method.
                northSouthRecordTextBox.Text = FAB2015.ProjectGlobal.eqivmefilenameKuzeyGuney;
                loadRecord(northSouthRecordChart, AppResources.StringTable.GetString(405732), FAB2015.ProjectGlobal.eqivmefilenameKuzeyGuney, recordComboBox);
            }
            if (FAB2015.ProjectGlobal.eqivmefilenameDusey != null)
            {
                verticalRecordTextBox.Text = FAB2015.ProjectGlobal.eqivmefilenameDusey;
                loadRecord(verticalRecordChart, AppResources.StringTable.GetString(405700), FAB2015.ProjectGlobal.eqivmefilenameDusey, recordComboBox);
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Adds every element of performansModel whose label contains labelKey, of any element
        /// type. Each tree node uses the label as both its key and its text.
        /// </summary>
        private void addPerformanceElements(TreeNode groupNode, string labelKey)
        {
            for (int i = 0; i < FAB2015.ProjectGlobal.performansModel.Elements.ToArray().Count(); i++)
            {
                var element = FAB2015.ProjectGlobal.performansModel.Elements[i];
                if (element.Label.Contains(labelKey))
                    groupNode.Nodes.Add(element.Label, element.Label);
            }
        }

        /// <summary>
        /// Takes one or more label keys, and a frame qualifies if its label contains any of them.
        /// Qualifying frames are grouped by the Z of their start node. For example, frames starting
        /// at Z = 3, Z = 6 and Z = 3 produce two level nodes, and the third frame joins the first.
        /// </summary>
        private void addFramesByLevel(TreeNode groupNode, params string[] labelKeys)
        {
            for (int i = 0; i < FAB2015.ProjectGlobal.model.Elements.ToArray().Count(); i++)
            {
                var element = FAB2015.ProjectGlobal.model.Elements[i];
                if (element is FrameElement2Node)
                {
                    var frame = (FrameElement2Node)(FAB2015.ProjectGlobal.model.Elements.ToArray())[i];
                    if (labelKeys.Any(key => frame.Label.Contains(key)))
                    {
                        var levelKey = AppResources.StringTable.GetString(157578) + frame.StartNode.Location.Z.ToString();
                        addToGroup(groupNode, levelKey, frame.Label);
                    }
                }
            }
        }

        /// <summary>
        /// IndexOfKey checks only the direct children of groupNode. A missing key gets a new child
        /// node holding the label. For an existing key, Find searches all descendants and the label
        /// goes under its first match.
        /// </summary>
        private static void addToGroup(TreeNode groupNode, string key, string label)
        {
            if (groupNode.Nodes.IndexOfKey(key) == -1)
            {
                var levelNode = groupNode.Nodes.Add(key, key);
                levelNode.Nodes.Add(label, label);
            }
            else
            {
                var levelNode = groupNode.Nodes.Find(key, true)[0];
                levelNode.Nodes.Add(label, label);
            }
        }
    }
}
