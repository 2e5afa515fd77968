/*
 * Handles the main ribbon form's clicks and its animation timer. The handlers play the stepped
 * deformed-shape animation, switch the 3D view's pick mode and display mode, generate tie beams
 * and beams over a range of grid axes, apply named catalogue sections to floors and element
 * sections, and open design, report and analysis forms. Nearly all shared state lives in static
 * fields of ProjectGlobal: the show view flags, the add mode flags, the animation counter dtindex,
 * and the element lists and name counters. Handlers that add elements finish with
 * updateHistoryForward, fillTreeView, fillFloorControls and UpdateUi, in that order. Several
 * handlers are gated by StringTable.T0JvTHAdiZy with their own number. Some of them return when it
 * is true, and others run their body only when it is true.
 */
using FAB2015;
using AppResources;
using System;
using System.Collections.Generic;
using System.Linq;

namespace FAB2015
{
    public partial class FAB2015ENTEGREFORM : Syncfusion.Windows.Forms.Tools.RibbonForm
    {
        /// <summary>
        /// Advances the deformed-shape animation by one frame per timer tick. ProjectGlobal.dtindex
        /// is the shared frame counter and ProjectGlobal.numSteps is the last step. Each tick
        /// rewrites the same set of view flags, so only the nonlinear deformed view is on while
        /// frames play. Once the counter passes the last step, the view goes back to the solid
        /// shape and the timer stops.
        /// </summary>
        private void OnAnimationTimerTick(object a, EventArgs b)
        {
            // When StringTable.T0JvTHAdiZy(8924) returns true, the whole tick is skipped and
            // dtindex is not advanced.
            if (StringTable.T0JvTHAdiZy(8924)) return;
            // Any exception in a tick is swallowed and the timer keeps running. Because dtindex
            // was already advanced, that frame is simply lost.
            try
            {
                // Post-increment: step is the step for this tick, and dtindex already points to the next
                // one. Steps 0..numSteps inclusive are shown, so numSteps + 1 frames play before
                // the reset branch.
                int step = ProjectGlobal.dtindex++;
                // Example: with numSteps = 10, steps 0 to 10 are shown. The tick that reads step
                // 11 takes this branch, and dtindex sits at 12 until it is set back to 0 below.
                if (step > ProjectGlobal.numSteps)
                {
                    toolStripProgressLabel.Text = StringTable.zGovT11BYak(167094);
                    ProjectGlobal.showDeformedShape = false;
                    ProjectGlobal.showDeformedShapeNL = false;
                    ProjectGlobal.showModShape = false;
                    ProjectGlobal.showSolidShape = true;
                    ProjectGlobal.showInternalForcesShape = false;
                    ProjectGlobal.showSkeletonShape = false;
                    ProjectGlobal.showKolonDonati = false;
                    ProjectGlobal.showSolidShapeLine = false;
                    // The scale is re-read from the text box on every tick, so edits take effect
                    // during playback. Here non-numeric text keeps the previous scale; in the step
                    // branch it throws and is swallowed below, so that tick is skipped.
                    double scale;
                    if (double.TryParse(scaleTextBox.Text, out scale)) ProjectGlobal.buyutmeFakt = scale;
                    ProjectGlobal.showSolidShapeLine = false;
                    ProjectGlobal.showSolidShapePerformans = false;
                    ProjectGlobal.showMeshOnly = false;
                    // The counter is reset before the timer stops, so the next start of
                    // animationTimer plays again from step 0.
                    ProjectGlobal.dtindex = 0;
                    animationTimer.Stop();
                    MainTabControl.Visible = false;
                    // Invoke runs UpdateUi on the form's thread and waits for it, so the redraw
                    // with the restored solid view finishes before the tick returns.
                    Invoke(new System.Windows.Forms.MethodInvoker(UpdateUi));
                }
                else
                {
                    // The label shows the elapsed time for the step. Example: step = 5 with dtt =
                    // 0.02 shows 0.1.
                    toolStripProgressLabel.Text = StringTable.zGovT11BYak(167114) + (step * ProjectGlobal.dtt).ToString();
                    ProjectGlobal.showDeformedShape = false;
                    ProjectGlobal.showDeformedShapeNL = true;
                    ProjectGlobal.showModShape = false;
                    ProjectGlobal.showSolidShape = false;
                    ProjectGlobal.showInternalForcesShape = false;
                    ProjectGlobal.showSkeletonShape = false;
                    ProjectGlobal.showKolonDonati = false;
                    ProjectGlobal.showSolidShapeLine = false;
                    ProjectGlobal.buyutmeFakt = Convert.ToDouble(scaleTextBox.Text);
                    ProjectGlobal.showSolidShapeLine = false;
                    ProjectGlobal.showSolidShapePerformans = false;
                    ProjectGlobal.showMeshOnly = false;
                    // The shape is moved to this step before the progress update is invoked, so
                    // the progress display follows the frame that was just set.
                    MoveDeformedShapeToStep(step);
                    Invoke(new System.Windows.Forms.MethodInvoker(UpdateAnimationProgress));
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Stops the animation at once and returns to the solid view with the same flags as the
        /// end-of-playback branch of OnAnimationTimerTick. Unlike that branch, showMeshOnly is left
        /// as it is, the status text goes to modeLabel, and the scale is read from
        /// toolStripScaleTextBox rather than scaleTextBox.
        /// </summary>
        private void OnAnimationReset(object a, EventArgs b)
        {
            modeLabel.Text = StringTable.zGovT11BYak(167094);
            ProjectGlobal.showDeformedShape = false;
            ProjectGlobal.showDeformedShapeNL = false;
            ProjectGlobal.showModShape = false;
            ProjectGlobal.showSolidShape = true;
            ProjectGlobal.showInternalForcesShape = false;
            ProjectGlobal.showSkeletonShape = false;
            ProjectGlobal.showKolonDonati = false;
            ProjectGlobal.showSolidShapeLine = false;
            ProjectGlobal.buyutmeFakt = Convert.ToDouble(toolStripScaleTextBox.Text);
            ProjectGlobal.showSolidShapeLine = false;
            ProjectGlobal.showSolidShapePerformans = false;
            ProjectGlobal.dtindex = 0;
            animationTimer.Stop();
            MainTabControl.Visible = false;
            Invoke(new System.Windows.Forms.MethodInvoker(UpdateUi));
        }
        /// <summary>
        /// Gives every X panel and every Y panel the one name typed in comboPanelName, so
        /// afterwards all panels share that name. A null list is skipped. The handler returns early
        /// when StringTable.T0JvTHAdiZy(8928) is true.
        /// </summary>
        private void OnPanelNameLinkClicked(object a, System.Windows.Forms.LinkLabelLinkClickedEventArgs b)
        {
            if (StringTable.T0JvTHAdiZy(8928)) return;

            if (ProjectGlobal.listPanelX != null)
            {
                foreach (FAB2015.elements.Element_PanelX i in ProjectGlobal.listPanelX)
                {
                    i.name = comboPanelName.Text;
                }
            }
            if (ProjectGlobal.listPanelY != null)
            {
                foreach (FAB2015.elements.Element_PanelY j in ProjectGlobal.listPanelY)
                {
                    j.name = comboPanelName.Text;
                }
            }
            UpdateUi();
        }


        /// <summary>
        /// Stops ticking without touching dtindex. A later start of animationTimer therefore
        /// resumes from the step where it stopped, unlike OnAnimationReset, which sets the counter
        /// back to 0.
        /// </summary>
        private void OnStopTimerClick(object a, System.EventArgs b)
        {
            this.animationTimer.Stop();
        }

        private void OnBlankClickOne(object a, System.EventArgs b)
        {
        }

        /// <summary>
        /// ShowDialog blocks this window until the CTeklif form is closed.
        /// </summary>
        private void OnOfferFormClick(object a, System.EventArgs b)
        {
            CTeklif cMab2FormTeklif = new CTeklif();
            cMab2FormTeklif.ShowDialog();
        }

        /// <summary>
        /// Puts the 3D view into the addTriangleModeCati pick mode. Every other add, delete and
        /// select mode flag is cleared, including plain addTriangleMode. As in the other mode
        /// handlers, tıkNum goes back to 1. The sender is cast with as, so CheckModeButton receives
        /// null when the sender is not a ToolStripButton.
        /// </summary>
        private void OnTriangleModeClick(object a, System.EventArgs b)
        {
            this.MainViewport.Cursor = System.Windows.Input.Cursors.Cross;
            ProjectGlobal.nodeRestraintMode = false;
            ProjectGlobal.addBKMode = false;
            ProjectGlobal.addDugumYukMode = false;
            ProjectGlobal.addKirisMode = false;
            ProjectGlobal.addRigidLinkMode = false;
            ProjectGlobal.addKatMode = false;
            ProjectGlobal.addKolonMode = false;
            ProjectGlobal.addMakasMode = false;
            ProjectGlobal.addOlukMode = false;
            ProjectGlobal.addSundurmaMode = false;
            ProjectGlobal.elementDeleteMode = false;
            ProjectGlobal.elementSelectMode = false;
            ProjectGlobal.addTriangleMode = false;
            ProjectGlobal.addTriangleModeCati = true;
            ProjectGlobal.tıkNum = 1;
            CheckModeButton(a as System.Windows.Forms.ToolStripButton);
        }

        /// <summary>
        /// Selects the plain solid view, then adds the element through katKirişsizDösemeEkleCati.
        /// After that it runs the usual sequence: history is recorded after the change, then the
        /// tree and floor controls are refilled, and then the view is redrawn.
        /// </summary>
        private void OnKatKirissizSlabClick(object a, System.Windows.Forms.LinkLabelLinkClickedEventArgs b)
        {
            ProjectGlobal.showSolidShapeLine = false;
            ProjectGlobal.showDeformedShape = false;
            ProjectGlobal.showSolidShape = true;
            ProjectGlobal.showInternalForcesShape = false;
            ProjectGlobal.showSkeletonShape = false;
            ProjectGlobal.showModShape = false;
            ProjectGlobal.showKolonDonati = false;
            ProjectGlobal.showDeformedShapeNL = false;
            ProjectGlobal.showSolidShapePerformans = false;
            ProjectGlobal.showMeshOnly = false;
            katKirişsizDösemeEkleCati();
            updateHistoryForward();
            fillTreeView();
            fillFloorControls();
            UpdateUi();
        }

        private void OnBlankClickTwo(object a, System.EventArgs b)
        {
        }

        /// <summary>
        /// Each design handler creates a new form and shows it modally. No reference to the form is
        /// kept after it closes.
        /// </summary>
        private void OnPinnedBeamDesignClick(object a, System.EventArgs b)
        {
            System.Windows.Forms.Form frmDesignDikdortgenKiris = new FAB2015.design.DesignBağımsızKirisMafsallıDikdortgen();
            frmDesignDikdortgenKiris.ShowDialog();
        }

        private void OnRigidBeamDesignClick(object a, System.EventArgs b)
        {
            System.Windows.Forms.Form frmDesignDikdortgenKiris = new ProjectAnalysis.design.bagimsiz.DesignBagimsizDikdortgenKirisRijit();
            frmDesignDikdortgenKiris.ShowDialog();
        }

        private void OnBlankClickThree(object a, System.EventArgs b)
        {
        }

        private void OnBlankClickFour(object a, System.EventArgs b)
        {
        }

        private void OnBlankClickFive(object a, System.EventArgs b)
        {
        }

        private void OnBlankClickSix(object a, System.EventArgs b)
        {
        }

        /// <summary>
        /// The basement form is given this window through frmMain before it is shown modally.
        /// </summary>
        private void OnBasementClick(object a, System.EventArgs b)
        {
            ProjectAnalysis.FormBodrum formBodrum = new ProjectAnalysis.FormBodrum();
            formBodrum.frmMain = this;
            formBodrum.ShowDialog();
        }

        private void OnBlankClickSeven(object a, System.EventArgs b)
        {
        }

        /// <summary>
        /// Generates tie beams that run along Y (x1 equals x2) on every X grid line between the two
        /// chosen X axes. They span between the two chosen Y axes at level comboZLevel and are
        /// added to ProjectGlobal.listBkY. The body runs only when StringTable.T0JvTHAdiZy(8932)
        /// returns true. Nothing happens when any of the four axis combos is empty.
        /// </summary>
        private void OnAddTieBeamsYClick(object a, System.Windows.Forms.LinkLabelLinkClickedEventArgs b)
        {
            if (StringTable.T0JvTHAdiZy(8932))
            {



                try
                {
                    if (this.comboX2.Text != "" && this.comboX1.Text != "" && this.comboY2.Text != "" && this.comboY1.Text != "")
                    {

                        if (this.checkBoxUniformGrid.Checked)
                        {


                            // The entries are divided by 100, and the minimum check multiplies
                            // them by 1000, so the limit of 300 is met by an entry of 30 or more.
                            // An entry of 30 gives 0.3 and then 300, which passes. An entry of 25
                            // gives 0.25 and then 250, which alerts and returns before any beam is
                            // added.
                            double HBagKiris = Convert.ToDouble(textBoxWidth.Text) / 100;
                            double WBagKiris = Convert.ToDouble(textBoxHeight.Text) / 100;
                            double kotBagKiris = Convert.ToDouble(comboZLevel.Text);

                            double MinBG = Math.Min(HBagKiris * 1000, WBagKiris * 1000);

                            if (MinBG < (double)(300))
                            {
                                alertUser(StringTable.zGovT11BYak(165900));
                                return;
                            }

                            // Axis labels are looked up in hashtableX and hashtableY to get their
                            // coordinates. Min and Max then order each pair, so picking the two
                            // axes in either order gives the same range.
                            double vx1 = Convert.ToDouble(ProjectGlobal.hashtableX[comboX1.Text]);
                            double vx2 = Convert.ToDouble(ProjectGlobal.hashtableX[comboX2.Text]);

                            double vy1 = Convert.ToDouble(ProjectGlobal.hashtableY[comboY1.Text]);
                            double vy2 = Convert.ToDouble(ProjectGlobal.hashtableY[comboY2.Text]);

                            double v1 = Math.Min(vx1, vx2);
                            double v2 = Math.Max(vx1, vx2);

                            double v3 = Math.Min(vy2, vy1);
                            double v4 = Math.Max(vy2, vy1);
                            int indexAralıkX1 = findIndexOfAralıkX(v1);
                            int indexAralıkX2 = findIndexOfAralıkX(v2);//kiriş aralıkları başlangıç ve bitiş noktaları//
                            int indexAralıkY1 = findIndexOfAralıkY(v3);
                            int indexAralıkY2 = findIndexOfAralıkY(v4);
                            double VY1 = 0;
                            double VY2 = 0;
                            // Uniform grid: one beam per X line, in a single piece from Y line
                            // indexAralıkY1 to Y line indexAralıkY2. Example: X indices 2 to 4
                            // with Y indices 1 to 3 give three beams, each running from the y of
                            // index 1 to the y of index 3.
                            for (int i = indexAralıkX1; i <= indexAralıkX2; i++)
                            {

                                VY2 = findOfAralıkX(i);
                                VY1 = findOfAralıkY(indexAralıkY1);
                                double VY3 = findOfAralıkY(indexAralıkY2);
                                Element_BagKirişi newElement = new Element_BagKirişi();
                                // Each beam takes the current bkName number, and the counter is
                                // increased right away, so the names stay distinct across calls.
                                newElement.name = StringTable.zGovT11BYak(167132) + ProjectGlobal.bkName.ToString();
                                ProjectGlobal.bkName++;
                                newElement.w = HBagKiris;
                                newElement.h = WBagKiris;
                                newElement.zLevel = kotBagKiris;
                                newElement.x1 = VY2;
                                newElement.y1 = VY1;
                                newElement.x2 = VY2;
                                newElement.y2 = VY3;
                                ProjectGlobal.listBkY.Add(newElement);
                            }

                            // The history step and the refresh run only after all beams of the
                            // range have been added.
                            updateHistoryForward();
                            this.fillTreeView();
                            this.fillFloorControls();
                            this.UpdateUi();

                        }
                        else
                        {
                            // This branch repeats the size check and the axis lookup of the
                            // uniform branch. Only the loop below differs.
                            double HBagKiris = Convert.ToDouble(textBoxWidth.Text) / 100;
                            double WBagKiris = Convert.ToDouble(textBoxHeight.Text) / 100;
                            double kotBagKiris = Convert.ToDouble(comboZLevel.Text);

                            double MinBG = Math.Min(HBagKiris * 1000, WBagKiris * 1000);

                            if (MinBG < (double)(300))
                            {
                                alertUser(StringTable.zGovT11BYak(165900));
                                return;
                            }

                            double vx1 = Convert.ToDouble(ProjectGlobal.hashtableX[comboX1.Text]);
                            double vx2 = Convert.ToDouble(ProjectGlobal.hashtableX[comboX2.Text]);

                            double vy1 = Convert.ToDouble(ProjectGlobal.hashtableY[comboY1.Text]);
                            double vy2 = Convert.ToDouble(ProjectGlobal.hashtableY[comboY2.Text]);

                            double v1 = Math.Min(vx1, vx2);
                            double v2 = Math.Max(vx1, vx2);

                            double v3 = Math.Min(vy2, vy1);
                            double v4 = Math.Max(vy2, vy1);
                            int indexAralıkX1 = findIndexOfAralıkX(v1);
                            int indexAralıkX2 = findIndexOfAralıkX(v2);//kiriş aralıkları başlangıç ve bitiş noktaları//
                            int indexAralıkY1 = findIndexOfAralıkY(v3);
                            int indexAralıkY2 = findIndexOfAralıkY(v4);
                            double VY1 = 0;
                            double VY2 = 0;
                            // Non-uniform grid: each X line is split at every Y line between the
                            // two chosen axes. Because j stops one short of indexAralıkY2, j + 1
                            // stays in range. With the same indices (X 2 to 4, Y 1 to 3) this
                            // gives 3 × 2 = 6 beams, one for each Y interval on each line.
                            for (int i = indexAralıkX1; i <= indexAralıkX2; i++)
                            {
                                VY2 = findOfAralıkX(i);
                                for (int j = indexAralıkY1; j < indexAralıkY2; j++)
                                {
                                    VY1 = findOfAralıkY(j);
                                    double VY3 = findOfAralıkY(j + 1);
                                    Element_BagKirişi newElement = new Element_BagKirişi();
                                    newElement.name = StringTable.zGovT11BYak(167132) + ProjectGlobal.bkName.ToString();
                                    ProjectGlobal.bkName++;
                                    newElement.w = HBagKiris;
                                    newElement.h = WBagKiris;
                                    newElement.zLevel = kotBagKiris;
                                    newElement.x1 = VY2;
                                    newElement.y1 = VY1;
                                    newElement.x2 = VY2;
                                    newElement.y2 = VY3;
                                    ProjectGlobal.listBkY.Add(newElement);
                                }
                            }

                            updateHistoryForward();
                            this.fillTreeView();
                            this.fillFloorControls();
                            this.UpdateUi();

                        }

                       

                    }

                }
                catch (Exception)
                {
                    // Any exception, such as non-numeric text in the size or level boxes, ends in
                    // this one alert. Beams already added to listBkY before the failure stay in
                    // the list, and no history step or refresh runs.
                    alertUser(StringTable.zGovT11BYak(165984));
                }

            }
        }

        private void OnBlankClickEight(object a, System.EventArgs b)
        {
        }

        private void OnBoltedConnectionClick(object a, System.EventArgs b)
        {
            BulonluBaglantiForm formBulonluBaglanti = new BulonluBaglantiForm();
            formBulonluBaglanti.ShowDialog();
        }

        /// <summary>
        /// Puts the TT plate section named in comboTtPlakSection on every floor, whatever the
        /// floor's flags. The body runs only when StringTable.T0JvTHAdiZy(8936) returns true. An
        /// empty combo gives an alert instead.
        /// </summary>
        private void OnApplyTtPlakSectionClick(object a, System.Windows.Forms.LinkLabelLinkClickedEventArgs b)
        {
            if (StringTable.T0JvTHAdiZy(8936))
            {

                if (comboTtPlakSection.Text != "")
                {
                    Cls_TTPlakSection section = null;
                    // The search does not stop at a match, so with duplicate names the last entry
                    // wins. When no entry matches, section stays null and every floor is given
                    // null.
                    for (int i = 0; i < ProjectGlobal.projeAyarları.listTtplakSection.Count(); i++)
                    {

                        if (ProjectGlobal.projeAyarları.listTtplakSection[i].name.Equals(comboTtPlakSection.Text)) section = ProjectGlobal.projeAyarları.listTtplakSection[i];
                    }

                    for (int i = 0; i < ProjectGlobal.listFloor.Count; i++)
                    {
                        ProjectGlobal.listFloor[i].ttpSection = section;
                    }
                    UpdateUi();
                    alertUser(StringTable.zGovT11BYak(167142));
                }
                else
                {
                    alertUser(StringTable.zGovT11BYak(166514));
                }



            }
        }

        /// <summary>
        /// Applies the L beam section named in comboLKirisSection in two places. It becomes the
        /// hashElementSections entry of each element whose name contains one of two name fragments.
        /// It also becomes the lsec of every floor that has isTTPlak set and isVinc clear. The body
        /// runs only when StringTable.T0JvTHAdiZy(8940) returns true.
        /// </summary>
        private void OnApplyLKirisSectionClick(object a, System.Windows.Forms.LinkLabelLinkClickedEventArgs b)
        {
            if (StringTable.T0JvTHAdiZy(8940))
            {

                if (comboLKirisSection.Text != "")
                {
                    Cls_LKirisSection section = null;
                    for (int i = 0; i < ProjectGlobal.projeAyarları.listLKirisSection.Count(); i++)
                    {

                        if (ProjectGlobal.projeAyarları.listLKirisSection[i].name.Equals(comboLKirisSection.Text)) section = ProjectGlobal.projeAyarları.listLKirisSection[i];
                    }

                    // This outer loop repeats the same assignments once per catalogue entry. With
                    // an empty catalogue no element entry is changed, although the floors below
                    // are still updated.
                    for (int i = 0; i < ProjectGlobal.projeAyarları.listLKirisSection.Count(); i++)
                    {
                        // The keys are copied out first because assigning into hashElementSections
                        // while enumerating it would make the Hashtable enumerator throw.
                        List<string> Kiris = new List<string>();
                        foreach (System.Collections.DictionaryEntry item in ProjectGlobal.hashElementSections)
                        {
                            Kiris.Add(item.Key.ToString());
                        }
                        foreach (string dd in Kiris)
                        {
                            if (dd.Contains(StringTable.zGovT11BYak(68694)) || dd.Contains(StringTable.zGovT11BYak(68704)))
                            {
                                // The cast throws InvalidCastException when the model element with
                                // that name is not a FrameElement2Node, and nothing in this
                                // handler catches it.
                                BriefFiniteElementNet.FrameElement2Node kolon = (BriefFiniteElementNet.FrameElement2Node)ProjectGlobal.model.Elements[dd];
                                ProjectGlobal.hashElementSections[dd] = section;

                            }
                        }
                    }


                    foreach (Cls_Floor tekKat in ProjectGlobal.listFloor)
                    {

                        if (!tekKat.isVinc)
                        {
                            if (tekKat.isTTPlak)
                            {
                                tekKat.lsec = section;
                            }

                        }
                    }
                    UpdateUi();
                    alertUser(StringTable.zGovT11BYak(167238));
                }
                else
                {
                    alertUser(StringTable.zGovT11BYak(166514));
                }



            }
        }

        /// <summary>
        /// Follows the same pattern for TT beams. Keys that contain one name fragment get the
        /// section, and floors with isTTPlak set and isVinc clear get it as ttsec. Unlike the plate
        /// and L handlers, this one returns early when StringTable.T0JvTHAdiZy(8944) is true.
        /// </summary>
        private void OnApplyTtKirisSectionClick(object a, System.Windows.Forms.LinkLabelLinkClickedEventArgs b)
        {
            if (StringTable.T0JvTHAdiZy(8944)) return;

            if (comboTtKirisSection.Text != "")
            {
                Cls_TTKirisSection section = null;
                // As in the other apply handlers, the last catalogue entry with the typed name
                // wins, and with no match null is written everywhere.
                for (int i = 0; i < ProjectGlobal.projeAyarları.listTTKirisSection.Count(); i++)
                {

                    if (ProjectGlobal.projeAyarları.listTTKirisSection[i].name.Equals(comboTtKirisSection.Text)) section = ProjectGlobal.projeAyarları.listTTKirisSection[i];
                }

                for (int i = 0; i < ProjectGlobal.projeAyarları.listTTKirisSection.Count(); i++)
                {
                    List<string> Kiris = new List<string>();
                    foreach (System.Collections.DictionaryEntry item in ProjectGlobal.hashElementSections)
                    {
                        Kiris.Add(item.Key.ToString());
                    }
                    foreach (string dd in Kiris)
                    {
                        if (dd.Contains(StringTable.zGovT11BYak(68682)))
                        {
                            BriefFiniteElementNet.FrameElement2Node kolon = (BriefFiniteElementNet.FrameElement2Node)ProjectGlobal.model.Elements[dd];
                            ProjectGlobal.hashElementSections[dd] = section;

                        }
                    }
                }

                foreach (Cls_Floor tekKat in ProjectGlobal.listFloor)
                {

                    if (!tekKat.isVinc)
                    {
                        double lef1 = 0;
                        if (tekKat.isTTPlak)
                        {
                            lef1 = tekKat.ttsec.hk / 1000;
                            tekKat.ttsec = section;
                        }
                    }
                }
                UpdateUi();
                alertUser(StringTable.zGovT11BYak(167322));
            }
            else
            {
                alertUser(StringTable.zGovT11BYak(166514));
            }


        }

        /// <summary>
        /// Adds beams along X at level comboLoad between the chosen X and Y axes through addKiris,
        /// which takes the section from comboBeamSection. The handler returns early when
        /// StringTable.T0JvTHAdiZy(8948) is true.
        /// </summary>
        private void OnAddBeamsClick(object a, System.Windows.Forms.LinkLabelLinkClickedEventArgs b)
        {
            if (StringTable.T0JvTHAdiZy(8948)) return;

            try
            {
                if (this.comboLoad.Text != "" && this.comboX2.Text != "" && this.comboX1.Text != "" && this.comboY2.Text != "" && this.comboY1.Text != "")
                {
                    double kat = Convert.ToDouble(comboLoad.Text);
                    double vx1 = Convert.ToDouble(ProjectGlobal.hashtableX[comboX1.Text]);
                    double vx2 = Convert.ToDouble(ProjectGlobal.hashtableX[comboX2.Text]);

                    double vy1 = Convert.ToDouble(ProjectGlobal.hashtableY[comboY1.Text]);
                    double vy2 = Convert.ToDouble(ProjectGlobal.hashtableY[comboY2.Text]);

                    double v1 = Math.Min(vx1, vx2);
                    double v2 = Math.Max(vx1, vx2);

                    double v3 = Math.Min(vy2, vy1);
                    double v4 = Math.Max(vy2, vy1);
                    int indexAralıkX1 = findIndexOfAralıkX(v1);
                    int indexAralıkX2 = findIndexOfAralıkX(v2);//kiriş aralıkları başlangıç ve bitiş noktaları//
                    int indexAralıkY1 = findIndexOfAralıkY(v3);
                    int indexAralıkY2 = findIndexOfAralıkY(v4);
                    double VY2 = 0;

                    double v6 = 0;
                    double v7 = 0;
                    int indexAralıkZ = findIndexOfAralıkZ(kat);
                    bool moveY = false;
                    // moveY is passed to addKiris as hinged, so leaving checkBoxContinuous
                    // unchecked gives beams with released ends.
                    if (checkBoxContinuous.Checked) moveY = false; else moveY = true;
                    // On each Y line from indexAralıkY1 to indexAralıkY2 inclusive, one beam is
                    // added per pair of adjacent X lines, running from v7 to VY2 at y = v6.
                    // Example: X indices 0 to 3 and Y indices 0 to 1 give 2 lines × 3 intervals =
                    // 6 beams.
                    for (int j = indexAralıkY1; j <= indexAralıkY2; j++)
                    {
                        v6 = findOfAralıkY(j);
                        for (int i = indexAralıkX1; i < indexAralıkX2; i++)
                        {

                            v7 = findOfAralıkX(i);
                            VY2 = findOfAralıkX(i + 1);

                            addKiris(v7, v6, kat, VY2, v6, kat, moveY);

                        }
                    }
                }

            }
            catch (Exception)
            {
                // Beams added before the exception stay in the model.
                alertUser(StringTable.zGovT11BYak(165984));
            }

            // These calls sit after the try, so the history step and the refresh also run when a
            // combo was empty or generation failed.
            updateHistoryForward();
            fillTreeView();
            fillFloorControls();
            UpdateUi();

        }

        /// <summary>
        /// A beam from (x1, y1, z1) to (x2, y2, z2) (m) of the section chosen in comboBeamSection
        /// (rectangular, TT or L beam of the catalogue, or steel I section), named by its kind and
        /// the next independent beam number, its section kept under the name; hinged releases its
        /// ends. The beams of OnAddBeamsClick and of a beam-mode pick in the 3D view.
        /// </summary>
        public void addKiris(double x1, double y1, double z1, double x2, double y2, double z2, bool hinged)
        {
            String sDA = "";
            // polygon tipi DikdortgenKiris olanı bul.
            CDikdortgenKiris dikdortgenKirisSection = null;
            // The four catalogues are searched one after another, and each one that holds the name
            // adds its own element. A name found in two catalogues therefore gives two beams over
            // the same span, with two numbers. A name found in none adds nothing and leaves
            // beamNameIndependentKiris unchanged. Within one catalogue the last duplicate name
            // wins.
            for (int dd = 0; dd < ProjectGlobal.projeAyarları.listDikdortgenKirisSection.Count(); dd++)
            {
                if (ProjectGlobal.projeAyarları.listDikdortgenKirisSection[dd].name.Equals(comboBeamSection.Text)) dikdortgenKirisSection = ProjectGlobal.projeAyarları.listDikdortgenKirisSection[dd];
            }
            if (dikdortgenKirisSection != null)
            {

                sDA = StringTable.zGovT11BYak(167406) + ProjectGlobal.beamNameIndependentKiris.ToString();
                // The section object is stored under the same name that is then given to the
                // element, so that name can be used to look the section up again.
                ProjectGlobal.hashElementSections[sDA] = dikdortgenKirisSection;
                // Catalogue dimensions are divided by 1000 before the polygon is built, with h
                // first and then b. Example: h = 600 and b = 300 give a 0.6 by 0.3 rectangle.
                BriefFiniteElementNet.PolygonYz polygonCikarilacak = KesitUret.GetRectangularSection(dikdortgenKirisSection.h / 1000.0, dikdortgenKirisSection.b / 1000.0);
                addElement6(x1, y1, z1, x2, y2, z2, polygonCikarilacak, ProjectGlobal.CKirişSınıfı, sDA, hinged);
                ProjectGlobal.beamNameIndependentKiris++;
            }

            Cls_TTKirisSection tkirisSection = null;
            for (int dd = 0; dd < ProjectGlobal.projeAyarları.listTTKirisSection.Count(); dd++)
            {
                if (ProjectGlobal.projeAyarları.listTTKirisSection[dd].name.Equals(comboBeamSection.Text)) tkirisSection = ProjectGlobal.projeAyarları.listTTKirisSection[dd];
            }
            if (tkirisSection != null)
            {

                sDA = StringTable.zGovT11BYak(68526) + ProjectGlobal.beamNameIndependentKiris.ToString();
                ProjectGlobal.hashElementSections[sDA] = tkirisSection;
                BriefFiniteElementNet.PolygonYz polygonCikarilacak = KesitUret.GetTKiriş(tkirisSection.h1 / 1000.0, tkirisSection.h2 / 1000.0, tkirisSection.bw / 1000.0, tkirisSection.bwl / 1000.0);
                addElement6(x1, y1, z1, x2, y2, z2, polygonCikarilacak, ProjectGlobal.CKirişSınıfı, sDA, hinged);
                ProjectGlobal.beamNameIndependentKiris++;
            }


            Cls_LKirisSection lkirisSection = null;
            for (int dd = 0; dd < ProjectGlobal.projeAyarları.listLKirisSection.Count(); dd++)
            {
                if (ProjectGlobal.projeAyarları.listLKirisSection[dd].name.Equals(comboBeamSection.Text)) lkirisSection = ProjectGlobal.projeAyarları.listLKirisSection[dd];
            }
            if (lkirisSection != null)
            {

                sDA = StringTable.zGovT11BYak(68482) + ProjectGlobal.beamNameIndependentKiris.ToString();
                ProjectGlobal.hashElementSections[sDA] = lkirisSection;
                BriefFiniteElementNet.PolygonYz polygonCikarilacak = KesitUret.GetLleftKiriş(lkirisSection.BottomFlangeHeight / 1000.0, lkirisSection.WebHeight / 1000.0, lkirisSection.WebWidth / 1000.0, lkirisSection.BottomFlangeWidth / 1000.0);
                addElement6(x1, y1, z1, x2, y2, z2, polygonCikarilacak, ProjectGlobal.CKirişSınıfı, sDA, hinged);
                ProjectGlobal.beamNameIndependentKiris++;
            }

            ProjectAnalysis.steel.CISteelSection iSteelSection = null;
            for (int dd = 0; dd < SteelSectionTables.SteelSectionCatalog.ISections.Count(); dd++)
            {
                if (SteelSectionTables.SteelSectionCatalog.ISections[dd].name.Equals(comboBeamSection.Text)) iSteelSection = SteelSectionTables.SteelSectionCatalog.ISections[dd];
            }
            if (iSteelSection != null)
            {

                sDA = StringTable.zGovT11BYak(155414) + ProjectGlobal.beamNameIndependentKiris.ToString();
                ProjectGlobal.hashElementSections[sDA] = iSteelSection;
                BriefFiniteElementNet.PolygonYz polygonCikarilacak = KesitUret.GetISetion(iSteelSection.b, iSteelSection.h, iSteelSection.tf, iSteelSection.tw);
                addElementSteel6(x1, y1, z1, x2, y2, z2, polygonCikarilacak, sDA, hinged);
                ProjectGlobal.beamNameIndependentKiris++;
            }
        }

        /// <summary>
        /// setReportItems is called before the exporter is created and ExportPdfReport runs.
        /// </summary>
        private void OnOpenScratchFormClick(object a, System.EventArgs b)
        {
            setReportItems();
            App.Reporting.SteelQuantities.DataGridPdfExporter pdfExporter = new App.Reporting.SteelQuantities.DataGridPdfExporter();
            pdfExporter.ExportPdfReport();
        }

        private void OnColumnPerformanceClick(object a, System.EventArgs b)
        {
            ProjectAnalysis.performance.kolon.CKolonLineerPerformansResults frm = new ProjectAnalysis.performance.kolon.CKolonLineerPerformansResults();
            frm.ShowDialog();
        }

        /// <summary>
        /// Beam pick mode: only addKirisMode is set, and every other add, delete and select flag is
        /// cleared, including addTriangleModeCati.
        /// </summary>
        private void OnBeamModeClick(object a, System.EventArgs b)
        {
            this.MainViewport.Cursor = System.Windows.Input.Cursors.Cross;
            ProjectGlobal.nodeRestraintMode = false;
            ProjectGlobal.addDugumYukMode = false;
            ProjectGlobal.addKatMode = false;
            ProjectGlobal.addKolonMode = false;
            ProjectGlobal.addBKMode = false;
            ProjectGlobal.addKirisMode = true;
            ProjectGlobal.addRigidLinkMode = false;
            ProjectGlobal.addTriangleMode = false;
            ProjectGlobal.addMakasMode = false;
            ProjectGlobal.addOlukMode = false;
            ProjectGlobal.addSundurmaMode = false;
            ProjectGlobal.elementDeleteMode = false;
            ProjectGlobal.elementSelectMode = false;
            ProjectGlobal.addTriangleModeCati = false;
            ProjectGlobal.tıkNum = 1;
            CheckModeButton(a as System.Windows.Forms.ToolStripButton);
        }

        private void OnBlankClickNine(object a, System.EventArgs b)
        {
        }

        /// <summary>
        /// Truss pick mode: only addMakasMode is set. nodeRestraintMode is not assigned here or in
        /// OnCulvertModeClick, so it keeps whatever value it had.
        /// </summary>
        private void OnTrussModeClick(object a, System.EventArgs b)
        {
            this.MainViewport.Cursor = System.Windows.Input.Cursors.Cross;
            ProjectGlobal.addBKMode = false;
            ProjectGlobal.addDugumYukMode = false;
            ProjectGlobal.addKirisMode = false;
            ProjectGlobal.addRigidLinkMode = false;
            ProjectGlobal.addKatMode = false;
            ProjectGlobal.addKolonMode = false;
            ProjectGlobal.addMakasMode = true;
            ProjectGlobal.addOlukMode = false;
            ProjectGlobal.addSundurmaMode = false;
            ProjectGlobal.elementDeleteMode = false;
            ProjectGlobal.elementSelectMode = false;
            ProjectGlobal.addTriangleMode = false;
            ProjectGlobal.addTriangleModeCati = false;
            ProjectGlobal.tıkNum = 1;
            CheckModeButton(a as System.Windows.Forms.ToolStripButton);
        }

        /// <summary>
        /// Uses the same flag set as OnTrussModeClick, but addOlukMode is the flag that is turned
        /// on.
        /// </summary>
        private void OnCulvertModeClick(object a, System.EventArgs b)
        {
            this.MainViewport.Cursor = System.Windows.Input.Cursors.Cross;
            ProjectGlobal.addBKMode = false;
            ProjectGlobal.addDugumYukMode = false;
            ProjectGlobal.addKirisMode = false;
            ProjectGlobal.addRigidLinkMode = false;
            ProjectGlobal.addKatMode = false;
            ProjectGlobal.addKolonMode = false;
            ProjectGlobal.addMakasMode = false;
            ProjectGlobal.addOlukMode = true;
            ProjectGlobal.addSundurmaMode = false;
            ProjectGlobal.elementDeleteMode = false;
            ProjectGlobal.elementSelectMode = false;
            ProjectGlobal.addTriangleMode = false;
            ProjectGlobal.addTriangleModeCati = false;
            ProjectGlobal.tıkNum = 1;
            CheckModeButton(a as System.Windows.Forms.ToolStripButton);
        }

        private void OnAxisExportClick(object a, System.EventArgs b)
        {
            this.generalDrawing.aksExport();
        }

        private void OnBlankClickTen(object a, System.EventArgs b)
        {
        }

        private void OnBlankClickEleven(object a, System.EventArgs b)
        {
        }

        /// <summary>
        /// Show is used rather than ShowDialog, so the nonlinear form is modeless and the handler
        /// returns at once. The form reaches this window through frmMain.
        /// </summary>
        private void OnNonlinearClick(object a, System.EventArgs b)
        {

            ProjectAnalysis.posttension.forms.FormNonlinear frmNonlienar = new ProjectAnalysis.posttension.forms.FormNonlinear();
            frmNonlienar.frmMain = this;
            frmNonlienar.Show();
        }

        /// <summary>
        /// Turns off every other view flag and leaves only showSolidShapePerformans on before the
        /// redraw.
        /// </summary>
        private void OnPerformanceViewClick(object a, System.EventArgs b)
        {
            ProjectGlobal.showDeformedShape = false;
            ProjectGlobal.showModShape = false;
            ProjectGlobal.showSkeletonShape = false;
            ProjectGlobal.showSolidShape = false;
            ProjectGlobal.showInternalForcesShape = false;
            ProjectGlobal.showKolonDonati = false;
            ProjectGlobal.showSolidShapeLine = false;
            ProjectGlobal.showDeformedShapeNL = false;
            ProjectGlobal.showSolidShapePerformans = true;
            ProjectGlobal.showMeshOnly = false;
            UpdateUi();
        }

        private void OnBlankClickTwelve(object a, System.EventArgs b)
        {
        }
    }
}
