using ProjectGlobalTTPLAKKonsol = FAB2015.ProjectGlobal;
/*
 * Turns mouse events on the 3D view into model edits and hover feedback.
 * PointHoverHandler.OnMouseLeftButtonDown reads the mode flags in ProjectGlobalTTPLAKKonsol to
 * choose what a click does: open a load or restraint form, or gather two or three clicked points
 * and then build members or slab triangles through the owning form. The shared click counter
 * tıkNum and the stored x1..z3 coordinates carry state from one click to the next, so these clicks
 * only work in order. NodeHoverHandler shows a tagged Border with the node's data and turns the
 * sphere red on mouse move. It places that Border near the pointer, and it hides the Border and
 * restores the saved materials when the mouse leaves.
 */
using BriefFiniteElementNet;
using BriefFiniteElementNet.Elements;
using BriefFiniteElementNet.IO;
using BriefFiniteElementNet.Loads;
using BriefFiniteElementNet.Sections;
using FAB2015.load;
using HelixToolkit.Wpf;
using Microsoft.VisualBasic;
using QuadrilaturalFlatShell;
using Syncfusion.Windows.Forms.Tools;
using System;
using System.CodeDom.Compiler;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Media3D;
using Point = System.Windows.Point;

namespace FAB2015
{
    public partial class TTPLAKKONSOL : Syncfusion.Windows.Forms.Tools.RibbonForm
    {

        private sealed partial class PointHoverHandler
        {
            /// <summary>
            /// Only one mode branch runs per click; the flags are tested in a fixed order, so if
            /// several are set at once, the earliest one in the chain wins. Every member-building
            /// branch reads and writes the shared fields in ProjectGlobalTTPLAKKonsol, which is why
            /// the click order matters.
            /// </summary>
            internal void OnMouseLeftButtonDown(object sender, MouseButtonEventArgs args)
            {
                // Any exception thrown by a branch, including a failed text-to-number conversion
                // or a null lookup result, ends up in the catch at the bottom. There only the
                // exception's type name is shown to the user.
                try
                {
                    // The load mode first looks for an element ending at this point with
                    // getColonByEndNode. It tries getKirişByStartEndNodeBagimsiz only when that
                    // lookup returns null.
                    if (ProjectGlobalTTPLAKKonsol.addDugumYukMode)
                    {
                        // Dugume yuk ekleme islemi
                        FrameElement2Node element = ProjectGlobalTTPLAKKonsol.getColonByEndNode(X, Y, Z);
                        // The element's Label becomes the form's Text, which is the only link to
                        // the element that this code hands to the load form.
                        if (element != null)
                        {
                            // Kolon yuku
                            YukEkleTTPLAKKONSOL ykformu = new YukEkleTTPLAKKONSOL();
                            ykformu.Text = element.Label;
                            ykformu.Show();
                        }
                        else
                        {
                            // The returned element may touch the point at its start, its end, or
                            // both; the two checks below are independent.
                            FrameElement2Node element2 = ProjectGlobalTTPLAKKonsol.getKirişByStartEndNodeBagimsiz(X, Y, Z);
                            if (element2 != null)
                            {
                                // Coordinates are compared after Truncate(..., 3), not with plain
                                // equality. For example, 4.0004 and 4.0001 give the same truncated
                                // value and count as the same point. If both start and end match,
                                // two load forms open.
                                if (ProjectGlobalTTPLAKKonsol.Truncate(element2.StartNode.Location.X, 3) == ProjectGlobalTTPLAKKonsol.Truncate(X, 3) && ProjectGlobalTTPLAKKonsol.Truncate(element2.StartNode.Location.Y, 3) == ProjectGlobalTTPLAKKonsol.Truncate(Y, 3) && ProjectGlobalTTPLAKKonsol.Truncate(element2.StartNode.Location.Z, 3) == ProjectGlobalTTPLAKKonsol.Truncate(Z, 3))
                                {
                                    // Start Node yuku 
                                    YukEkleTTPLAKKONSOL ykformu = new YukEkleTTPLAKKONSOL();
                                    ykformu.Text = element2.Label + "-startNode";
                                    ykformu.Show();
                                }
                                // This test runs even when the start-node test matched, so an
                                // element whose start and end truncate to the same point opens
                                // both forms.
                                if (ProjectGlobalTTPLAKKonsol.Truncate(element2.EndNode.Location.X, 3) == ProjectGlobalTTPLAKKonsol.Truncate(X, 3) && ProjectGlobalTTPLAKKonsol.Truncate(element2.EndNode.Location.Y, 3) == ProjectGlobalTTPLAKKonsol.Truncate(Y, 3) && ProjectGlobalTTPLAKKonsol.Truncate(element2.EndNode.Location.Z, 3) == ProjectGlobalTTPLAKKonsol.Truncate(Z, 3))
                                {
                                    // End Node yuku
                                    YukEkleTTPLAKKONSOL ykformu = new YukEkleTTPLAKKONSOL();
                                    ykformu.Text = element2.Label + "-endNode";
                                    ykformu.Show();
                                }
                            }

                        }
                    }
                    else if (ProjectGlobalTTPLAKKonsol.nodeRestraintMode)
                    {
                        // If getNodeFromListNode finds no node and returns null, the .Label access
                        // throws, and the catch below reports it.
                        SOLID.node.JointRestraintsFormTTPLAKKONSOL jr_form = new SOLID.node.JointRestraintsFormTTPLAKKONSOL();
                        jr_form.Text = ProjectGlobalTTPLAKKonsol.getNodeFromListNode(X, Y, Z).Label;
                        // The new form is given a reference to the owning form through frmMain.
                        jr_form.frmMain = Form;
                        jr_form.Show();
                    }
                    else if (ProjectGlobalTTPLAKKonsol.addKolonMode || ProjectGlobalTTPLAKKonsol.addBKMode || ProjectGlobalTTPLAKKonsol.addKirisMode ||
                             ProjectGlobalTTPLAKKonsol.addTTPMode || ProjectGlobalTTPLAKKonsol.addMakasMode || ProjectGlobalTTPLAKKonsol.addOlukMode ||
                             ProjectGlobalTTPLAKKonsol.addSundurmaMode)
                    {
                        // Two-click protocol: when tıkNum is 1, the click only stores the first
                        // point and sets tıkNum to 2. Any other value makes the click the second
                        // point, runs the active mode's builder, and then resets tıkNum to 1 at
                        // the end of this block.
                        if (ProjectGlobalTTPLAKKonsol.tıkNum == 1)
                        {
                            ProjectGlobalTTPLAKKonsol.x1 = X;
                            ProjectGlobalTTPLAKKonsol.y1 = Y;
                            ProjectGlobalTTPLAKKonsol.z1 = Z;
                            ProjectGlobalTTPLAKKonsol.tıkNum = 2;
                        }
                        else
                        {
                            ProjectGlobalTTPLAKKonsol.x2 = X;
                            ProjectGlobalTTPLAKKonsol.y2 = Y;
                            ProjectGlobalTTPLAKKonsol.z2 = Z;

                            // Nothing is built in this mode when getColonByStartNode already finds
                            // an element starting at the first point.
                            if (ProjectGlobalTTPLAKKonsol.addKolonMode)
                            {
                                FrameElement2Node element1 = ProjectGlobalTTPLAKKonsol.getColonByStartNode(ProjectGlobalTTPLAKKonsol.x1, ProjectGlobalTTPLAKKonsol.y1, ProjectGlobalTTPLAKKonsol.z1);
                                if (element1 == null)
                                {
                                    // Two conditions stop the build. The second point may not lie
                                    // below the first, and both points must share x and y, so only
                                    // a vertical pick from bottom to top is accepted.
                                    if (ProjectGlobalTTPLAKKonsol.z1 > ProjectGlobalTTPLAKKonsol.z2) return;
                                    if (ProjectGlobalTTPLAKKonsol.x1 != ProjectGlobalTTPLAKKonsol.x2 || ProjectGlobalTTPLAKKonsol.y1 != ProjectGlobalTTPLAKKonsol.y2) return;
                                    
                                    double W = System.Convert.ToDouble(Form.columnBxBox.Text) / 100.0, H = System.Convert.ToDouble(Form.columnByBox.Text) / 100.0; // cm in the boxes
                                    PolygonYz section= KesitUret.GetRectangularSectionColumn(W, H);
                                    // The column is split at the grid Z levels between the two
                                    // clicks. If z1 has index 0 and z2 has index 2, k runs 0 and 1
                                    // and creates two elements: findOfAralıkZ(0) to
                                    // findOfAralıkZ(1), and findOfAralıkZ(1) to findOfAralıkZ(2).
                                    int aralikZIndex1 = Form.findIndexOfAralıkZ(ProjectGlobalTTPLAKKonsol.z1);
                                    int aralikZIndex2 = Form.findIndexOfAralıkZ(ProjectGlobalTTPLAKKonsol.z2);
                                    for (int k = aralikZIndex1; k < aralikZIndex2; k++)
                                    {
                                        double zt = Form.findOfAralıkZ(k);
                                        double zt2 = Form.findOfAralıkZ(k + 1);
                                        // Each segment draws its name from one of two counters:
                                        // colName when it starts at zt ≤ 0, and colName2 when it
                                        // starts above zero. Only the counter used is incremented
                                        // after addElement6.
                                        string name = "";
                                        if (zt > 0)
                                        {
                                            name = ProjectGlobalTTPLAKKonsol.BetonarmeKolon + ProjectGlobalTTPLAKKonsol.colName2.ToString();
                                        }
                                        else
                                        {
                                            name = ProjectGlobalTTPLAKKonsol.BetonarmeKolon + ProjectGlobalTTPLAKKonsol.colName.ToString();
                                        }
                                        // All segments share the same section object and the same
                                        // class value CKolonSınıfı; only the Z range and the name
                                        // differ.
                                        Form.addElement6(ProjectGlobalTTPLAKKonsol.x1, ProjectGlobalTTPLAKKonsol.y1, zt, ProjectGlobalTTPLAKKonsol.x2, ProjectGlobalTTPLAKKonsol.y2, zt2,
                                            section, ProjectGlobalTTPLAKKonsol.CKolonSınıfı, name, false);
                                        if (zt > 0)
                                        {
                                            ProjectGlobalTTPLAKKonsol.colName2 = ProjectGlobalTTPLAKKonsol.colName2 + 1;
                                        }
                                        else
                                        {
                                            ProjectGlobalTTPLAKKonsol.colName = ProjectGlobalTTPLAKKonsol.colName + 1;
                                        }
                                    }
                                    // The history step is recorded once, after the whole loop, so
                                    // all segments of one column form a single step.
                                    Form.updateHistoryForward();
                                }
                            }
                            else if (ProjectGlobalTTPLAKKonsol.addBKMode)
                            {
                                double H = 0, W = 0;
                                // Element_BagKirişi objects are kept in the project lists, not
                                // created through addElement6. Their name takes the current
                                // bkName, and the counter is then advanced.
                                Element_BagKirişi elem = new Element_BagKirişi();
                                elem.name = "BK" + ProjectGlobalTTPLAKKonsol.bkName.ToString();
                                ProjectGlobalTTPLAKKonsol.bkName = ProjectGlobalTTPLAKKonsol.bkName + 1;
                                elem.w = W;
                                elem.h = H;
                                // The level comes from the first click alone; z2 is not stored on
                                // the element.
                                elem.zLevel = ProjectGlobalTTPLAKKonsol.z1;
                                elem.x1 = ProjectGlobalTTPLAKKonsol.x1;
                                elem.y1 = ProjectGlobalTTPLAKKonsol.y1;
                                elem.x2 = ProjectGlobalTTPLAKKonsol.x2;
                                elem.y2 = ProjectGlobalTTPLAKKonsol.y2;
                                // Equal x values send the element to listBkY; any other pair,
                                // including a diagonal pick, goes to listBkX.
                                if (elem.x1 == elem.x2)
                                    ProjectGlobalTTPLAKKonsol.listBkY.Add(elem);
                                else
                                    ProjectGlobalTTPLAKKonsol.listBkX.Add(elem);
                                Form.updateHistoryForward();
                            }
                            else if (ProjectGlobalTTPLAKKonsol.addTTPMode && ProjectGlobalTTPLAKKonsol.tıkNum == 2)
                            {
                                string name = "";
                                bool MAB1_complete = false;
                                Cls_TTPlakSection selectedSection = null;
                                // The section is chosen by matching its name to the text of
                                // Form.ProFile. The loop does not break, so if several entries
                                // share a name, the last one wins; with no match, selectedSection
                                // stays null.
                                for (int k = 0; k < ProjectGlobal.projeAyarları.listTtplakSection.Count(); k++)
                                {
                                    if (ProjectGlobal.projeAyarları.listTtplakSection[k].name.Equals(Form.ProFile.Text))
                                    {
                                        selectedSection = ProjectGlobal.projeAyarları.listTtplakSection[k];
                                    }
                                }
                                name = "KIRIS" + ProjectGlobalTTPLAKKonsol.beamNameIndependentKiris.ToString();
                                // The section is stored under the element name in
                                // hashElementSections before the element is built, so later
                                // lookups by name find it.
                                ProjectGlobalTTPLAKKonsol.hashElementSections[name] = selectedSection;
                                PolygonYz sectionTTPlak = KesitUret.GetTTPlakSection(selectedSection);
                                // The class value is parsed from the form's text box on every
                                // placement. Text that is not a number throws here, before
                                // anything is added, and the catch reports the error.
                                ProjectGlobalTTPLAKKonsol.CKirişSınıfı = System.Convert.ToDouble(Form.concreteClassBox.Text);
                                Form.addElement6(ProjectGlobalTTPLAKKonsol.x1, ProjectGlobalTTPLAKKonsol.y1, ProjectGlobalTTPLAKKonsol.z1, ProjectGlobalTTPLAKKonsol.x2, ProjectGlobalTTPLAKKonsol.y2, ProjectGlobalTTPLAKKonsol.z2,
                                    sectionTTPlak, ProjectGlobalTTPLAKKonsol.CKirişSınıfı, name, MAB1_complete);
                                // The name counter is advanced only after addElement6 returns, so
                                // a failed build does not use up a name.
                                ProjectGlobalTTPLAKKonsol.beamNameIndependentKiris++;
                                // The profile combo is refreshed after the new name has been
                                // mapped to its section.
                                Form.refreshElementsProfileCombo();

                                Form.updateHistoryForward();
                            }
                            else if (ProjectGlobalTTPLAKKonsol.addKirisMode && ProjectGlobalTTPLAKKonsol.tıkNum == 2)
                            {
                                string name = "";
                                bool MAB1_complete = false;
                                // As the TT branch: the rectangular beam section chosen in
                                // beamSectionCombo, kept under the new name, concrete from concreteClassBox.
                                CDikdortgenKiris beamSection = null;
                                for (int k = 0; k < ProjectGlobal.projeAyarları.listDikdortgenKirisSection.Count; k++)
                                    if (ProjectGlobal.projeAyarları.listDikdortgenKirisSection[k].name.Equals(Form.beamSectionCombo.Text))
                                        beamSection = ProjectGlobal.projeAyarları.listDikdortgenKirisSection[k];
                                if (beamSection == null) return;
                                name = "KIRIS" + ProjectGlobalTTPLAKKonsol.beamNameIndependentKiris.ToString();
                                ProjectGlobalTTPLAKKonsol.hashElementSections[name] = beamSection;
                                ProjectGlobalTTPLAKKonsol.CKirişSınıfı = System.Convert.ToDouble(Form.concreteClassBox.Text);
                                Form.addElement6(ProjectGlobalTTPLAKKonsol.x1, ProjectGlobalTTPLAKKonsol.y1, ProjectGlobalTTPLAKKonsol.z1, ProjectGlobalTTPLAKKonsol.x2, ProjectGlobalTTPLAKKonsol.y2, ProjectGlobalTTPLAKKonsol.z2,
                                    KesitUret.GetRectangularSection(beamSection.h / 1000.0, beamSection.b / 1000.0), ProjectGlobalTTPLAKKonsol.CKirişSınıfı, name, MAB1_complete);
                                ProjectGlobalTTPLAKKonsol.beamNameIndependentKiris++;
                                Form.updateHistoryForward();
                            }
                            else if (ProjectGlobalTTPLAKKonsol.addMakasMode)
                            {
                                // isPatchLoadAdded is true unless
                                // isCompleteArakatVeCatiRigidConnectionMAB1 is set.
                                bool isPatchLoadAdded = true;
                                if (ProjectGlobalTTPLAKKonsol.isCompleteArakatVeCatiRigidConnectionMAB1)
                                {
                                    isPatchLoadAdded = false;
                                }

                                // A pick with x1 greater than x2 is ignored. The two points must
                                // be clicked in increasing x order.
                                if (ProjectGlobalTTPLAKKonsol.x1 > ProjectGlobalTTPLAKKonsol.x2 ) return;
                                
                                string name = "MAKs" + ProjectGlobalTTPLAKKonsol.makName.ToString(); // the loader reads the number after the "s"
                                Cls_MakasShapeSection selectedSection = null;
                                // The section is matched by the text of OlukProfileSelectButton;
                                // the last matching entry in listMakasSection wins.
                                for (int k = 0; k < ProjectGlobalTTPLAKKonsol.projeAyarları.listMakasSection.Count(); k++)
                                {
                                    if (ProjectGlobalTTPLAKKonsol.projeAyarları.listMakasSection[k].name.Equals(Form.OlukProfileSelectButton.Text))
                                    {
                                        selectedSection = ProjectGlobalTTPLAKKonsol.projeAyarları.listMakasSection[k];
                                    }
                                }
                                ProjectGlobalTTPLAKKonsol.hashElementSections[name] = selectedSection;
                                PolygonYz sectionOluk = new PolygonYz(SectionGenerator.GetRectangularSection(1.0, 0.25));
                                // addElementMakas6 gets the name and the class value
                                // CBTMakasSınıfı, but not the section object; its section reaches
                                // other code only through hashElementSections under the same name.
                                Form.addElementMakas6(ProjectGlobalTTPLAKKonsol.x1, ProjectGlobalTTPLAKKonsol.y1, ProjectGlobalTTPLAKKonsol.z1,
                                    ProjectGlobalTTPLAKKonsol.x2, ProjectGlobalTTPLAKKonsol.y2, ProjectGlobalTTPLAKKonsol.z2,
                                    ProjectGlobalTTPLAKKonsol.CBTMakasSınıfı, name, isPatchLoadAdded);
                                ProjectGlobalTTPLAKKonsol.makName = ProjectGlobalTTPLAKKonsol.makName + 1;

                                Form.updateHistoryForward();
                            }
                            else if (ProjectGlobalTTPLAKKonsol.addOlukMode)
                            {
                                // The element is built with isPatchLoadAdded = false when
                                // isCompleteArakatVeCatiRigidConnectionMAB1 is set, and true
                                // otherwise.
                                bool isPatchLoadAdded = true;
                                if (ProjectGlobalTTPLAKKonsol.isCompleteArakatVeCatiRigidConnectionMAB1)
                                {
                                    isPatchLoadAdded = false;
                                }


                                // The name is fixed before the first lookup; the second build
                                // takes its name again from the counter.
                                string name = "OLUK" + ProjectGlobalTTPLAKKonsol.olukName.ToString();
                                Cls_OlukSection selectedSection = null;
                                // The profile text is first looked up in listOlukSection; the last
                                // matching entry wins.
                                for (int k = 0; k < ProjectGlobalTTPLAKKonsol.projeAyarları.listOlukSection.Count(); k++)  
                                {                                                                            
                                    if (ProjectGlobalTTPLAKKonsol.projeAyarları.listOlukSection[k].name.Equals(Form.OlukProfileSelectButton.Text))
                                    {
                                        selectedSection = ProjectGlobalTTPLAKKonsol.projeAyarları.listOlukSection[k];
                                    }
                                }
                                if (selectedSection != null)
                                {
                                    ProjectGlobalTTPLAKKonsol.hashElementSections[name] = selectedSection;
                                    // The cast reads back the object just stored, so it always
                                    // succeeds here.
                                    Cls_OlukSection elm = (Cls_OlukSection)ProjectGlobalTTPLAKKonsol.hashElementSections[name];

                                    // The stored dimensions are divided by 1000 before use. For
                                    // example, bottomWidth 600 and bw 80 give a bottom width of
                                    // 0.6, an inner width of (600 − 160)/1000 = 0.44 and a wall of
                                    // 0.08.
                                    PolygonYz sectionOluk = KesitUret.GetOlukSection(elm.hk / 1000.0, elm.bottomWidth / 1000.0, (elm.bottomWidth - 2.0 * elm.bw) / 1000.0, elm.bw / 1000.0);

                                    Form.addElement6(ProjectGlobalTTPLAKKonsol.x1, ProjectGlobalTTPLAKKonsol.y1, ProjectGlobalTTPLAKKonsol.z1,
                                        ProjectGlobalTTPLAKKonsol.x2, ProjectGlobalTTPLAKKonsol.y2, ProjectGlobalTTPLAKKonsol.z2,
                                        sectionOluk, ProjectGlobalTTPLAKKonsol.COlukSınıfı, name, isPatchLoadAdded);
                                    // The counter moves on only when this build ran; with no
                                    // matching entry, the name is left unused for the next lookup.
                                    ProjectGlobalTTPLAKKonsol.olukName = ProjectGlobalTTPLAKKonsol.olukName + 1;

                                    Form.updateHistoryForward();
                                }

                                // This second lookup runs whatever the first one found. It uses
                                // the same profile text, but searches listSacakSection.
                                CSacakSection selectedSacakSection = null;
                                for (int k = 0; k < ProjectGlobalTTPLAKKonsol.projeAyarları.listSacakSection.Count(); k++) 
                                {
                                    
                                    if (ProjectGlobalTTPLAKKonsol.projeAyarları.listSacakSection[k].name.Equals(Form.OlukProfileSelectButton.Text))
                                    {
                                        selectedSacakSection = ProjectGlobalTTPLAKKonsol.projeAyarları.listSacakSection[k];
                                    }
                                }
                                if (selectedSacakSection != null)
                                {
                                    // The name is read again from the counter, so when both lists
                                    // matched this build gets its own hashElementSections entry.
                                    name = "OLUK" + ProjectGlobalTTPLAKKonsol.olukName.ToString();
                                    ProjectGlobalTTPLAKKonsol.hashElementSections[name] = selectedSacakSection;
                                    // The section's orientation depends on whether the first click
                                    // lies at exactly x1 == 0. GetSacakSectionSag is used there,
                                    // and GetSacakSectionSol at every other x.
                                    if (ProjectGlobalTTPLAKKonsol.x1 == 0)
                                    {
                                        // The five section sizes are scaled by 1/1000 in the same
                                        // way as the other section above.
                                        PolygonYz sectionOluk = KesitUret.GetSacakSectionSag(
                                            selectedSacakSection.h1/1000.0, selectedSacakSection.h2 / 1000.0, selectedSacakSection.h3 / 1000.0, selectedSacakSection.bw/1000.0, selectedSacakSection.b2 / 1000.0);
                                        Form.addElement6(ProjectGlobalTTPLAKKonsol.x1, ProjectGlobalTTPLAKKonsol.y1, ProjectGlobalTTPLAKKonsol.z1,
                                        ProjectGlobalTTPLAKKonsol.x2, ProjectGlobalTTPLAKKonsol.y2, ProjectGlobalTTPLAKKonsol.z2,
                                        sectionOluk, ProjectGlobalTTPLAKKonsol.COlukSınıfı, name, isPatchLoadAdded);
                                        ProjectGlobalTTPLAKKonsol.olukName = ProjectGlobalTTPLAKKonsol.olukName + 1;

                                        Form.updateHistoryForward();
                                    }
                                    else 
                                    {
                                        PolygonYz sectionOluk = KesitUret.GetSacakSectionSol(
                                            selectedSacakSection.h1 / 1000.0, selectedSacakSection.h2 / 1000.0, selectedSacakSection.h3 / 1000.0, selectedSacakSection.bw / 1000.0, selectedSacakSection.b2 / 1000.0);
                                        Form.addElement6(ProjectGlobalTTPLAKKonsol.x1, ProjectGlobalTTPLAKKonsol.y1, ProjectGlobalTTPLAKKonsol.z1,
                                        ProjectGlobalTTPLAKKonsol.x2, ProjectGlobalTTPLAKKonsol.y2, ProjectGlobalTTPLAKKonsol.z2,
                                        sectionOluk, ProjectGlobalTTPLAKKonsol.COlukSınıfı, name, isPatchLoadAdded);
                                        ProjectGlobalTTPLAKKonsol.olukName = ProjectGlobalTTPLAKKonsol.olukName + 1;

                                        Form.updateHistoryForward();
                                    }
                                    
                                }

                            }
                            else if (ProjectGlobalTTPLAKKonsol.addSundurmaMode)
                            {

                            }


                            // The counter reset runs after every second click in these modes,
                            // whichever builder ran or did nothing. The early returns above leave
                            // the method before this line.
                            ProjectGlobalTTPLAKKonsol.tıkNum = 1;

                            // The tree view and the UI are refreshed once per completed pick,
                            // after the model has changed.
                            Form.fillTreeView();
                            Form.UpdateUi();
                        }
                    }
                    else if (ProjectGlobalTTPLAKKonsol.addTriangleModeCati)
                    {
                        // Three-click protocol (pickPoint): tıkNum moves from 1 to 2 to 3, storing
                        // a point each time; the third click completes the triangle, the counter
                        // back at 1.
                        if (ProjectGlobalTTPLAKKonsol.pickPoint(X, Y, Z, 3))
                        {
                            GridPointXYZ pt1 = new GridPointXYZ(ProjectGlobalTTPLAKKonsol.x1, ProjectGlobalTTPLAKKonsol.y1, ProjectGlobalTTPLAKKonsol.z1, true);
                            GridPointXYZ pt2 = new GridPointXYZ(ProjectGlobalTTPLAKKonsol.x2, ProjectGlobalTTPLAKKonsol.y2, ProjectGlobalTTPLAKKonsol.z2, true);
                            GridPointXYZ pt3 = new GridPointXYZ(ProjectGlobalTTPLAKKonsol.x3, ProjectGlobalTTPLAKKonsol.y3, ProjectGlobalTTPLAKKonsol.z3, true);

                            // The plate is added to listTriangleCati before
                            // addSlabTriangleReleasedCati runs, and the same object is passed on
                            // to it.
                            CTriangleFloor plate = new CTriangleFloor(pt1, pt2, pt3);
                            ProjectGlobalTTPLAKKonsol.listTriangleCati.Add(plate);


                            Form.addSlabTriangleReleasedCati(ProjectGlobalTTPLAKKonsol.x1, ProjectGlobalTTPLAKKonsol.y1, ProjectGlobalTTPLAKKonsol.z1, ProjectGlobalTTPLAKKonsol.x2, ProjectGlobalTTPLAKKonsol.y2, ProjectGlobalTTPLAKKonsol.z2,
                                ProjectGlobalTTPLAKKonsol.x3, ProjectGlobalTTPLAKKonsol.y3, ProjectGlobalTTPLAKKonsol.z3, plate);

                            Form.fillTreeView();
                            Form.UpdateUi();
                            
                        }
                    }
                    else if (ProjectGlobalTTPLAKKonsol.addTriangleMode)
                    {
                        // Same three-click sequence as the block above, but the result goes to
                        // listTriangleFloor.
                        if (ProjectGlobalTTPLAKKonsol.pickPoint(X, Y, Z, 3))
                        {
                            // If either isArakatMafsallıConnection or isCompleteMafsalConnection
                            // is set, the slab goes through addSlabTriangleReleased; otherwise
                            // addSlabTriangle is used. Both paths add the plate to
                            // listTriangleFloor first.
                            if (ProjectGlobalTTPLAKKonsol.isArakatMafsallıConnection || ProjectGlobalTTPLAKKonsol.isCompleteMafsalConnection)
                            {
                                GridPointXYZ pt1 = new GridPointXYZ(ProjectGlobalTTPLAKKonsol.x1, ProjectGlobalTTPLAKKonsol.y1, ProjectGlobalTTPLAKKonsol.z1, true);
                                GridPointXYZ pt2 = new GridPointXYZ(ProjectGlobalTTPLAKKonsol.x2, ProjectGlobalTTPLAKKonsol.y2, ProjectGlobalTTPLAKKonsol.z2, true);
                                GridPointXYZ pt3 = new GridPointXYZ(ProjectGlobalTTPLAKKonsol.x3, ProjectGlobalTTPLAKKonsol.y3, ProjectGlobalTTPLAKKonsol.z3, true);

                                CTriangleFloor plate = new CTriangleFloor(pt1, pt2, pt3);
                                ProjectGlobalTTPLAKKonsol.listTriangleFloor.Add(plate);


                                Form.addSlabTriangleReleased(ProjectGlobalTTPLAKKonsol.x1, ProjectGlobalTTPLAKKonsol.y1, ProjectGlobalTTPLAKKonsol.z1, ProjectGlobalTTPLAKKonsol.x2, ProjectGlobalTTPLAKKonsol.y2, ProjectGlobalTTPLAKKonsol.z2,
                                    ProjectGlobalTTPLAKKonsol.x3, ProjectGlobalTTPLAKKonsol.y3, ProjectGlobalTTPLAKKonsol.z3, plate);
                            }
                            else
                            {
                                GridPointXYZ pt1 = new GridPointXYZ(ProjectGlobalTTPLAKKonsol.x1, ProjectGlobalTTPLAKKonsol.y1, ProjectGlobalTTPLAKKonsol.z1, true);
                                GridPointXYZ pt2 = new GridPointXYZ(ProjectGlobalTTPLAKKonsol.x2, ProjectGlobalTTPLAKKonsol.y2, ProjectGlobalTTPLAKKonsol.z2, true);
                                GridPointXYZ pt3 = new GridPointXYZ(ProjectGlobalTTPLAKKonsol.x3, ProjectGlobalTTPLAKKonsol.y3, ProjectGlobalTTPLAKKonsol.z3, true);

                                CTriangleFloor plate = new CTriangleFloor(pt1, pt2, pt3);
                                ProjectGlobalTTPLAKKonsol.listTriangleFloor.Add(plate);


                                Form.addSlabTriangle(ProjectGlobalTTPLAKKonsol.x1, ProjectGlobalTTPLAKKonsol.y1, ProjectGlobalTTPLAKKonsol.z1, ProjectGlobalTTPLAKKonsol.x2, ProjectGlobalTTPLAKKonsol.y2, ProjectGlobalTTPLAKKonsol.z2,
                                    ProjectGlobalTTPLAKKonsol.x3, ProjectGlobalTTPLAKKonsol.y3, ProjectGlobalTTPLAKKonsol.z3, plate);
                            }

                            Form.fillTreeView();
                            Form.UpdateUi();
                            
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Only the exception's type name is shown, for example
                    // "System.FormatException". The message and stack trace are not passed on, and
                    // the shared click state stays as the failing branch left it.
                    Form.alertUser(ex.GetType().ToString());
                }
            }
        }

        private sealed partial class NodeHoverHandler
        {
            /// <summary>
            /// Form whose MainCanvas holds the info Border and whose grid lookups
            /// (findIndexOfAralıkX, findIndexOfAralıkY, XAks) label the node.
            /// </summary>
            public TTPLAKKONSOL Owner;
            /// <summary>
            /// Key that links this handler to its own Border: it is the Border's Tag, and every
            /// lookup compares against it.
            /// </summary>
            public string tagGuid;
            /// <summary>
            /// Sphere whose Center gives the coordinates shown in the text and used to find the
            /// node.
            /// </summary>
            public SphereVisual3D NodeSphere;
            /// <summary>
            /// Visual whose GeometryModel3D is recolored on hover and restored on leave.
            /// </summary>
            public ModelUIElement3D model;
            /// <summary>
            /// Front and back materials saved just before the red highlight is applied, so that
            /// HideTooltipRestoreMaterials can put them back.
            /// </summary>
            public Material oldfrontm;
            public Material oldbackm;
            private bool isHighlighted;
            /// <summary>
            /// Match predicate created from MatchesTag on first use and then reused from this
            /// field.
            /// </summary>
            public Func<Border, bool> BorderMatch;

            internal void OnMouseMoveShowInfo(object sender, MouseEventArgs e)
            {
                // Finds the Border whose Tag equals tagGuid. The type filter is stored in a static
                // HandlerCache field the first time, so the same delegate is used on later moves.
                Border border = Owner.MainCanvas.Children.Cast<UIElement>()
                    .Where(HandlerCache.BorderFilter7 ?? (HandlerCache.BorderFilter7 = HandlerCache.Instance.BorderTypeCheck7))
                    .Cast<Border>()
                    .FirstOrDefault(BorderMatch ?? (BorderMatch = MatchesTag));
                // One Border is made for each handler, on the first move with no match. Because
                // this branch runs only then, its two mouse handlers are attached once and not
                // added again on every move.
                if (border == null)
                {
                    UIElementCollection children = Owner.MainCanvas.Children;
                    Border newBorder = new Border() { Tag = tagGuid };
                    border = newBorder;
                    children.Add(newBorder);
                    border.MouseMove += HandlerCache.BorderMouseHandler13 ?? (HandlerCache.BorderMouseHandler13 = HandlerCache.Instance.KeepMouseUnhandled13);
                    border.PreviewMouseMove += HandlerCache.BorderMouseHandler14 ?? (HandlerCache.BorderMouseHandler14 = HandlerCache.Instance.KeepMouseUnhandled14);
                    border.Child = new TextBlock();
                    // The new Border is passed to StyleHoverLabel only when it is first made.
                    Owner.StyleHoverLabel(border);
                }

                TextBlock textBlock = border.Child as TextBlock;
                // The node is found from the sphere's center coordinates. This lookup runs even
                // when the Border has no TextBlock child.
                int nodeIndex = ProjectGlobalTTPLAKKonsol.getNodeXYZ(NodeSphere.Center.X, NodeSphere.Center.Y, NodeSphere.Center.Z).Index;
                if (textBlock != null)
                {
                    int aksXIndex = Owner.findIndexOfAralıkX(NodeSphere.Center.X);
                    // An index of -1 ends the method here, so the red highlight below is not
                    // applied for this move.
                    if (aksXIndex == -1) return;
                    string aksX = Owner.AxisLabels[aksXIndex];
                    // The Y label is the 1-based position of the grid line: index 0 is shown as
                    // "1".
                    int aksYNumber = 1 + Owner.findIndexOfAralıkY(NodeSphere.Center.Y);
                    if (aksYNumber == 0) return;
                    string aksY = aksYNumber.ToString();
                    // The text holds the node index, the X, Y and Z coordinates, and the two grid
                    // labels, in that order.
                    textBlock.Text = string.Concat(new string[]
                    {
                        "", nodeIndex.ToString(),
                        "", NodeSphere.Center.X.ToString(),
                        "", NodeSphere.Center.Y.ToString(),
                        "", NodeSphere.Center.Z.ToString(),
                        "", aksX,
                        "", aksY
                    });
                }

                // Only a GeometryModel3D can be recolored; any other model type leaves the
                // materials as they are.
                GeometryModel3D geometry = model.Model as GeometryModel3D;
                if (geometry != null)
                {
                    if (!isHighlighted)
                    {
                        oldfrontm = geometry.Material;
                        oldbackm = geometry.BackMaterial;
                    }
                    isHighlighted = true;
                    // Front and back faces both get the same red material, so the node shows red
                    // from any viewing side.
                    geometry.Material = geometry.BackMaterial = MaterialHelper.CreateMaterial(Brushes.Red, 100d, 255, true);
                }
            }

            /// <summary>
            /// string.Equals(object) returns false for a null Tag or a Tag that is not a string, so
            /// only a Border tagged with this exact string matches.
            /// </summary>
            internal bool MatchesTag(Border border)
            {
                return tagGuid.Equals(border.Tag);
            }

            /// <summary>
            /// This scan does the same thing as MatchesTag, stopping at the first Border whose Tag
            /// equals tagGuid.
            /// </summary>
            internal void ShowTooltipAtPointer(object sender, MouseEventArgs e)
            {
                Border border = null;
                foreach (object child in Owner.MainCanvas.Children)
                {
                    if (child is Border)
                    {
                        if (tagGuid.Equals((child as Border).Tag))
                        {
                            border = child as Border;
                            break;
                        }
                    }
                }
                // Before OnMouseMoveShowInfo has created the Border there is nothing to place, so
                // the method returns.
                if (border == null) return;

                border.Visibility = Visibility.Visible;
                Point position = e.GetPosition(Owner.MainCanvas);
                // The Border's bottom-right corner is placed 10 units above and to the left of the
                // pointer. With the pointer at (300, 200) and a Border of 120 × 40, Left is 170
                // and Top is 150.
                Canvas.SetLeft(border, position.X - border.ActualWidth - 10);
                Canvas.SetTop(border, position.Y - border.ActualHeight - 10);
            }

            internal void HideTooltipRestoreMaterials(object sender, MouseEventArgs args)
            {
                Border border = null;
                foreach (object child in Owner.MainCanvas.Children)
                {
                    if (child is Border)
                    {
                        if (tagGuid.Equals((child as Border).Tag))
                        {
                            border = child as Border;
                            break;
                        }
                    }
                }
                // The highlight is only applied after the Border exists, so returning here never
                // leaves a red node without its saved materials.
                if (border == null) return;

                // Collapsed hides the Border but keeps it on the canvas for the next hover, so it
                // is not created again.
                border.Visibility = Visibility.Collapsed;
                GeometryModel3D geometry = model.Model as GeometryModel3D;
                if (geometry != null)
                {
                    // The saved materials are restored to both faces, undoing the red highlight
                    // from the last mouse move.
                    geometry.Material = oldfrontm;
                    geometry.BackMaterial = oldbackm;
                    isHighlighted = false;
                }
            }
        }
    }
}
