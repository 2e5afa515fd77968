/*
 * Fills a beam design form for whichever element is picked in the selector. It pulls that
 * element's section, its frame element from the analysis model and its stored design results, all
 * matched by the selected label. It then rebuilds the section grid and the report text boxes from
 * them. Depending on the project's design mode, it shows either the stored MAB4 end reports or the
 * connection bar layout of the matching continuous beam, with weld rows when any rigid-connection
 * flag is set.
 */
using BriefFiniteElementNet;
using System;
using System.Collections.Generic;

namespace FAB2015.design
    
{
    public partial class DesignTTKirisRijit : System.Windows.Forms.Form
    {
        #region METHODS
        private void OnElementSelectionChanged(object a, EventArgs b)
        {
            // Everything below runs only when this string-table check returns true; otherwise the
            // form keeps what it showed before.
            if (AppResources.StringTable.T0JvTHAdiZy(11444))
            {
                // The section and the frame element are both looked up by the selector text, while
                // the design results are looked up by the element's own label. An entry of another
                // type throws InvalidCastException here and stops the handler.
                Cls_TTKirisSection kiriş = (Cls_TTKirisSection)ProjectGlobal.hashElementSections[elementSelector.Text];
                // The grid is cleared before any row is added, so picking another element replaces
                // the rows instead of appending to them.
                sectionGrid.Rows.Clear();
                FrameElement2Node el = (FrameElement2Node)ProjectGlobal.model.Elements[elementSelector.Text];

                Element_TTKiriş kirişElementi = (Element_TTKiriş)ProjectGlobal.projeMetraj.ttkirişler[el.Label];

                BeamWidthBox.Text = Convert.ToString(kiriş.bw);
                BeamWidthLimitBox.Text = Convert.ToString(kiriş.bwl);
                Height1Box.Text = Convert.ToString(kiriş.h1);
                Height2Box.Text = Convert.ToString(kiriş.h2);

                this.sectionNameLabel.Text = kiriş.name;
                
                string userLabel = ProjectGlobal.getUserLabel(elementSelector.Text);
                sectionGrid.Rows.Add(ReportTexts.ReportTexts.BDKIRISIRIJIT_Text1  , userLabel , "" );
                // The value cell joins the beam concrete class number and the longitudinal steel
                // class label into one string.
                sectionGrid.Rows.Add(AppResources.StringTable.zGovT11BYak(128720) , AppResources.StringTable.zGovT11BYak(13408) + ProjectGlobal.CKirişSınıfı.ToString() + AppResources.StringTable.zGovT11BYak(15236) +  ProjectAnalysis.materials.CElemanSteelClasses.kirisBoyunaClass.label , "");
                // The live load is divided by 1000 and rounded to two places, so 12345 shows as
                // 12.35.
                sectionGrid.Rows.Add(AppResources.StringTable.zGovT11BYak(128820), Convert.ToString(Math.Round(ProjectGlobal.getKirisLiveLoad(el) / 1000, 2)), AppResources.StringTable.zGovT11BYak(128858));
                sectionGrid.Rows.Add(AppResources.StringTable.zGovT11BYak(263546), "", "");
                // The erection load is shown as stored, rounded to two places, while the service
                // load two rows down is divided by 1000 first.
                sectionGrid.Rows.Add(ReportTexts.ReportTexts.BDKIRISIRIJIT_Text2, Convert.ToString(Math.Round(kirişElementi.gMontaj  , 2))  , AppResources.StringTable.zGovT11BYak(128808));
                sectionGrid.Rows.Add(ReportTexts.ReportTexts.BDKIRISIRIJIT_Text3   , AppResources.StringTable.zGovT11BYak(86242)  , AppResources.StringTable.zGovT11BYak(128808));
                sectionGrid.Rows.Add(ReportTexts.ReportTexts.BDKIRISIRIJIT_Text4   , Convert.ToString(Math.Round(kirişElementi.gServis / 1000, 2)), AppResources.StringTable.zGovT11BYak(128808));
                sectionGrid.Rows.Add(ReportTexts.ReportTexts.BDKIRISIRIJIT_Text5 , Convert.ToString(Math.Round(kirişElementi.q , 2) )  , AppResources.StringTable.zGovT11BYak(128808));

                // The text box is emptied first and refilled only when a stirrup result exists, so
                // an element without one shows a blank report.
                reportText.Clear();
                if (kirişElementi.etr != null)
                    reportText.AppendText(kirişElementi.etr.report.ToString() as string);

                // Moments are divided by 1,000,000 and rounded, so 152,340,000 shows as 152.34.
                sectionGrid.Rows.Add(ReportTexts.ReportTexts.BDKIRISIRIJIT_Text6, Convert.ToString(Math.Round(kirişElementi.Mdymontaj  / 1000000, 2)), AppResources.StringTable.zGovT11BYak(18576));
                sectionGrid.Rows.Add(ReportTexts.ReportTexts.BDKIRISIRIJIT_Text7, Convert.ToString(Math.Round(kirişElementi.Mdyrigid / 1000000, 2)), AppResources.StringTable.zGovT11BYak(18576));
                sectionGrid.Rows.Add(AppResources.StringTable.zGovT11BYak(244878), Convert.ToString(Math.Round(kirişElementi.Asmontaj, 2) ), AppResources.StringTable.zGovT11BYak(15250));
                sectionGrid.Rows.Add(AppResources.StringTable.zGovT11BYak(244898), Convert.ToString( Math.Round(kirişElementi.Asrigid,2)), AppResources.StringTable.zGovT11BYak(15250));
                sectionGrid.Rows.Add(AppResources.StringTable.zGovT11BYak(15242), Convert.ToString(Math.Round(kirişElementi.Ast ,2)), AppResources.StringTable.zGovT11BYak(15250));
                // The length is rounded to two places before it is divided by 1000, so 7250.456
                // becomes 7250.46 and then shows as 7.25046.
                sectionGrid.Rows.Add(AppResources.StringTable.zGovT11BYak(86596), Convert.ToString(Math.Round(kirişElementi.L ,2) / 1000), AppResources.StringTable.zGovT11BYak(15268));
                sectionGrid.Rows.Add(ReportTexts.ReportTexts.ASKREPORT_Text10 , kirişElementi.diaAst.ToString()  , AppResources.StringTable.zGovT11BYak(15282));
                sectionGrid.Rows.Add(ReportTexts.ReportTexts.ASKREPORT_Text11, kirişElementi.diaAstNum.ToString(), AppResources.StringTable.zGovT11BYak(18610));
                sectionGrid.Rows.Add(ReportTexts.ReportTexts.BDKIRISIRIJIT_Text8 , kirişElementi.etrÇap.ToString() , AppResources.StringTable.zGovT11BYak(15282));

                
                double h1h = 0.0;
                double h1y = 0.0;

                // The grid row index comes from the end node's Y, while the floor probes below are
                // taken 2 units off the start node in X and to either side in Y.
                int yIndex = ProjectGlobal.findYIndex(el.EndNode.Location.Y);
                bool solÖncelikFloorvar = ProjectGlobal.ptHasFloor(el.StartNode.Location.X + 2, el.StartNode.Location.Y + 2, el.StartNode.Location.Z);
                bool sağÖncelikFloorvar = ProjectGlobal.ptHasFloor(el.StartNode.Location.X + 2, el.StartNode.Location.Y - 2, el.StartNode.Location.Z);
                //h1 hesap kesitin bağlı olduğu bölgenin yarım dikıklığı öncelikli boydan baslanıyor 
                if (solÖncelikFloorvar) h1y = ProjectGlobal.listDY[yIndex + 1] / 2.0;
                if (sağÖncelikFloorvar) h1h = ProjectGlobal.listDY[yIndex] / 2.0;

                double h1 = h1h + h1y;

                sectionGrid.Rows.Add( AppResources.StringTable.zGovT11BYak(128872)  , Convert.ToString(Math.Round(h1, 2)), AppResources.StringTable.zGovT11BYak(19438));

                // This text box is cleared and refilled the same way as the stirrup report: it
                // stays empty when the element has no deflection report.
                sbSehimText.Clear();
                if (kirişElementi.sbSehim != null)
                {
                    sbSehimText.AppendText(kirişElementi.sbSehim.ToString() as string);
                }


                // The mode string picks one of two branches: the MAB4 end reports, or the
                // continuous-beam bar and weld rows.
                if (ProjectGlobal.MAB3ORMAB4 == AppResources.StringTable.zGovT11BYak(155598))
                {
                    mab4Text.Clear();
                    // The I-end report and the J-end report are written one after the other, each
                    // after its own heading string and separator.
                    if (kirişElementi.sbMAB4_I != null)
                    {
                        mab4Text.AppendText(AppResources.StringTable.zGovT11BYak(245938));
                        mab4Text.AppendText(AppResources.StringTable.zGovT11BYak(15408));
                        mab4Text.AppendText(kirişElementi.sbMAB4_I.ToString() as string);
                        mab4Text.AppendText(AppResources.StringTable.zGovT11BYak(245956));
                        mab4Text.AppendText(AppResources.StringTable.zGovT11BYak(15408));
                        mab4Text.AppendText(kirişElementi.sbMAB4_J.ToString() as string);
                    }
                }
                else if (CContinousBeamsXDirectionTTPDoseme.list != null)
                {

                    // Every continuous beam list is scanned in full for elements whose label
                    // matches the selector. A label found in more than one list adds its rows once
                    // per match.
                    for (int i = 0; i < CContinousBeamsXDirectionTTPDoseme.list.Count; i++)
                    {                        
                        List<FrameElement2Node> xList = CContinousBeamsXDirectionTTPDoseme.list[i];

                        for (int j = 0; j < xList.Count; j++)
                        {
                            // el is overwritten with the list element, so the label, the results
                            // lookup and the weld calls below all use this entry.
                            el = xList[j];

                            if (el.Label.Equals(elementSelector.Text))
                            {
                                kirişElementi = (Element_TTKiriş)ProjectGlobal.projeMetraj.ttkirişler[el.Label];
                                // The four rows give count and diameter of the top and bottom bars
                                // at the left and right ends, each formatted as count, separator,
                                // diameter.
                                sectionGrid.Rows.Add(ReportTexts.ReportTexts.BDKIRISIRIJIT_Text17 + AppResources.StringTable.zGovT11BYak(245974), kirişElementi.numAs_SolUst.ToString() + AppResources.StringTable.zGovT11BYak(245990) + kirişElementi.diaAs_SolUst.ToString(), AppResources.StringTable.zGovT11BYak(15282));
                                sectionGrid.Rows.Add(ReportTexts.ReportTexts.BDKIRISIRIJIT_Text18 + AppResources.StringTable.zGovT11BYak(245974), kirişElementi.numAs_SolAlt.ToString() + AppResources.StringTable.zGovT11BYak(245990) + kirişElementi.diaAs_SolAlt.ToString(), AppResources.StringTable.zGovT11BYak(15282));
                                sectionGrid.Rows.Add(ReportTexts.ReportTexts.BDKIRISIRIJIT_Text19 + AppResources.StringTable.zGovT11BYak(245974), kirişElementi.numAs_SagUst.ToString() + AppResources.StringTable.zGovT11BYak(245990) + kirişElementi.diaAs_SagUst.ToString(), AppResources.StringTable.zGovT11BYak(15282));
                                sectionGrid.Rows.Add(ReportTexts.ReportTexts.BDKIRISIRIJIT_Text20 + AppResources.StringTable.zGovT11BYak(245974), kirişElementi.numAs_SagAlt.ToString() + AppResources.StringTable.zGovT11BYak(245990) + kirişElementi.diaAs_SagAlt.ToString(), AppResources.StringTable.zGovT11BYak(15282));

                                // topping is scaled by 10 before it is added. With h1 = 600 and
                                // topping = 5, fptab = 600 + 50 + 0 = 650 and fps = 650 − 50 =
                                // 600.
                                double topping = ProjectGlobal.topping * 10;
                                // This term is fixed at 0, so fptab is just the section height
                                // plus the scaled topping.
                                double tabliyeFlblock = 0;

                                double fptab = kirişElementi.sec.h1 + topping + tabliyeFlblock;

                                double fps = fptab - 50;



                                // Weld rows appear only when at least one of the three
                                // rigid-connection flags is set.
                                if (ProjectGlobal.isArakatRigidConnectionMAB3 || ProjectGlobal.isCompleteRigidConnectionMAB3 || ProjectGlobal.isCompleteArakatVeCatiRigidConnectionMAB3)
                                {
                                    //plaka kalınlığı
                                    sectionGrid.Rows.Add(AppResources.StringTable.zGovT11BYak(246002), ProjectAnalysis.materials.CElemanSteelClasses.plakaKalinligi.ToString(), AppResources.StringTable.zGovT11BYak(15282));
                                    // Each end gets its own CKaynakHesabi object, so the left-end
                                    // and right-end values read afterwards come from separate
                                    // instances.
                                    CKaynakHesabi KH = new CKaynakHesabi();

                                    // Both calls take the same fps and plate thickness and the
                                    // left end's bottom bars. The two lengths and the two a values
                                    // are read from the object's fields only after both calls have
                                    // run.
                                    KH.donatıPlakaKaynakHesap(fps, el.Label, kirişElementi.diaAs_SolAlt, kirişElementi.numAs_SolAlt, true, true, ProjectAnalysis.materials.CElemanSteelClasses.plakaKalinligi);
                                    KH.plakaPlakaKaynakHesap(fps, el.Label, kirişElementi.diaAs_SolAlt, kirişElementi.numAs_SolAlt, true, true, ProjectAnalysis.materials.CElemanSteelClasses.plakaKalinligi);
                                    double length = Math.Round(KH.finalKaynakLengthdonatıPlaka, 2);
                                    double flangeLength = Math.Round(KH.finallkhesapPlakaPlaka, 2);
                                    sectionGrid.Rows.Add(ReportTexts.ReportTexts.BDKIRISIRIJIT_Text21, length.ToString(), AppResources.StringTable.zGovT11BYak(15282));
                                    sectionGrid.Rows.Add(ReportTexts.ReportTexts.BDKIRISIRIJIT_Text22, flangeLength.ToString(), AppResources.StringTable.zGovT11BYak(15282));
                                    // The a values are floored to whole numbers rather than
                                    // rounded, so 4.9 shows as 4.
                                    sectionGrid.Rows.Add(AppResources.StringTable.zGovT11BYak(246040), Math.Floor(KH.a_donatiplaka).ToString(), AppResources.StringTable.zGovT11BYak(15282));
                                    sectionGrid.Rows.Add(AppResources.StringTable.zGovT11BYak(246106), Math.Floor(KH.a_plakaplaka).ToString(), AppResources.StringTable.zGovT11BYak(15282));

                                    CKaynakHesabi KH2 = new CKaynakHesabi();

                                    // The same two calls are repeated with the right end's bottom
                                    // bars, and the same labels are reused for its two floored a
                                    // rows.
                                    KH2.donatıPlakaKaynakHesap(fps, el.Label, kirişElementi.diaAs_SagAlt, kirişElementi.numAs_SagAlt, true, true, ProjectAnalysis.materials.CElemanSteelClasses.plakaKalinligi);
                                    KH2.plakaPlakaKaynakHesap(fps, el.Label, kirişElementi.diaAs_SagAlt, kirişElementi.numAs_SagAlt, true, true, ProjectAnalysis.materials.CElemanSteelClasses.plakaKalinligi);
                                    length = Math.Round(KH2.finalKaynakLengthdonatıPlaka, 2);
                                    flangeLength = Math.Round(KH2.finallkhesapPlakaPlaka, 2);
                                    sectionGrid.Rows.Add(ReportTexts.ReportTexts.BDKIRISIRIJIT_Text23, length.ToString(), AppResources.StringTable.zGovT11BYak(15282));
                                    sectionGrid.Rows.Add(ReportTexts.ReportTexts.BDKIRISIRIJIT_Text24, flangeLength.ToString(), AppResources.StringTable.zGovT11BYak(15282));
                                    sectionGrid.Rows.Add(AppResources.StringTable.zGovT11BYak(246040), Math.Floor(KH2.a_donatiplaka).ToString(), AppResources.StringTable.zGovT11BYak(15282));
                                    sectionGrid.Rows.Add(AppResources.StringTable.zGovT11BYak(246106), Math.Floor(KH2.a_plakaplaka).ToString(), AppResources.StringTable.zGovT11BYak(15282));

                                }

                            }
                        }
                    }

                }
            }
        }
        #endregion 

    }
}
