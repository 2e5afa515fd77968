/*
 * Hooks mouse behaviour onto 3D model elements so that hovering shows a floating text tag on
 * MainCanvas and tints the geometry, and leaving restores the original look. Each showTextTag
 * overload makes a fresh GUID and finds or creates the one Border on MainCanvas whose Tag equals
 * it, so each model has its own tag, while the captured flag and saved materials are shared by
 * that model's handlers. The node overload and the element overload with a type string split hover
 * into two MouseMove handlers: one fills the text and highlights, the other shows and places the
 * tag. The node overload also sends clicks either to restraint editing or to member placement. The
 * element overload without a type calls showInternalForcesDiagram with the element label instead
 * of writing tag text.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Media3D;
using System.Xml.Serialization;
using BriefFiniteElementNet;
using BriefFiniteElementNet.Elements;
using BriefFiniteElementNet.IO;
using BriefFiniteElementNet.Loads;
using BriefFiniteElementNet.Sections;
using BriefFiniteElementNet.Solvers;
using BriefFiniteElementNet.Stability;
using BriefFiniteElementNet.Loads.SpecialLoads;
using MathNet.Numerics;
using Microsoft.Win32;
using QuadrilaturalFlatShell;
using System.Runtime.InteropServices;
using HelixToolkit.Wpf;
using System.Windows.Media.Animation;
using BriefFiniteElementNet.Results;
using FAB2015.sections;
using System.Windows.Documents.Serialization;
using Syncfusion.Windows.Forms.Tools;
using System.IO.IsolatedStorage;
using ProjectAnalysis.sections;

namespace FAB2015
{
    public partial class FAB2015ENTEGREFORM : RibbonForm
    {
        /// <summary>
        /// On each mouse move over the element this overload tints the geometry aqua and calls
        /// showInternalForcesDiagram with the element's label; it creates the canvas tag but writes
        /// no text into it.
        /// </summary>
        private void showTextTag(Border border, ModelUIElement3D model, BriefFiniteElementNet.Element elm)
        {
            bool highlighted = false;
            // A new GUID per call ties this model to one Border on MainCanvas, and every handler
            // below finds that Border by comparing its Tag to this string.
            string tagGuid = Guid.NewGuid().ToString();
            // Closure state shared by this model's handlers: highlighted records that the original
            // materials have been saved and the highlight is on.
            Material oldfrontm = null, oldbackm = null;

            model.MouseMove += delegate(object sender, MouseEventArgs e)
            {
                // The lookup goes by Tag rather than a stored reference, so every event reaches
                // the same Border and it is created only once.
                Border borderna =
                    MainCanvas.Children
                        .OfType<Border>()
                        .Where(i => i.Parent is Canvas)
                        .Cast<Border>()
                        .FirstOrDefault(i => tagGuid.Equals(i.Tag));

                if (borderna == null)
                {

                    // The Border is created lazily on the first hover and wired through the Border
                    // event handlers and initTooltipEvents.
                    borderna = new Border();
                    borderna.Tag = tagGuid;
                   

                    MainCanvas.Children.Add(borderna); 
                    borderna.MouseMove += new MouseEventHandler(Border_MouseMove); 
                    borderna.PreviewMouseMove += new MouseEventHandler(Border_PreviewMouseMove); 
                    borderna.Child = new TextBlock();
                    initTooltipEvents(borderna);
                }
               
                TextBlock sp = borderna.Child as TextBlock;
                if (sp != null)
                {
                    // This runs on every mouse move over the element, not once per hover.
                    showInternalForcesDiagram(elm.Label);
                }


                GeometryModel3D geo = model.Model as GeometryModel3D;
                if (geo != null)
                {
                    // The materials are saved on the first mouse move of a hover, right before the
                    // highlight is applied.
                    if (!highlighted)
                    {
                        oldfrontm = ((GeometryModel3D)geo).Material;
                        oldbackm = ((GeometryModel3D)geo).BackMaterial;
                        highlighted = true;
                    }

                    ((GeometryModel3D)geo).Material = ((GeometryModel3D)geo).BackMaterial =
                    MaterialHelper.CreateMaterial(System.Windows.Media.Brushes.Aqua, 100, 255);


                }
            };
            // Materials are restored only if a highlight was applied, so a leave with no earlier
            // move does not overwrite them with the null initial values; clearing the flag makes
            // the next hover save them again.
            model.MouseLeave += delegate(object sender, MouseEventArgs args)
            {
                GeometryModel3D geo = model.Model as GeometryModel3D;
                if (geo != null && highlighted)
                {
                    geo.Material = oldfrontm;
                    geo.BackMaterial = oldbackm;
                    highlighted = false;
                }
            };
        }

        /// <summary>
        /// Node overload: x1, y1 and z1 are the node's coordinates, used to find its index, its
        /// grid labels and, on a click, the node itself.
        /// </summary>
        private  void showTextTag(Border border, ModelUIElement3D model, double x1, double y1, double z1)
        {
            bool highlighted = false;

            string tagGuid = Guid.NewGuid().ToString();
            Material oldfrontm = null, oldbackm = null;


            model.MouseMove += delegate (object sender, MouseEventArgs e)
            {

                Border borderna =
                       MainCanvas.Children
                           .OfType<Border>()
                           .Where(i => i.Parent is Canvas)
                           .Cast<Border>()
                           .FirstOrDefault(i => tagGuid.Equals(i.Tag));

                if (borderna == null)
                {

                    borderna = new Border();
                    borderna.Tag = tagGuid;


                    MainCanvas.Children.Add(borderna);
                    borderna.MouseMove += new MouseEventHandler(Border_MouseMove);
                    borderna.PreviewMouseMove += new MouseEventHandler(Border_PreviewMouseMove); 
                    borderna.Child = new TextBlock();
                    initTooltipEvents(borderna);
                }

                TextBlock sp = borderna.Child as TextBlock;
                // The node index is resolved from the coordinates through
                // ProjectGlobal.getNodeXYZ, before the TextBlock check.
                int index=ProjectGlobal.getNodeXYZ(x1, y1, z1).Index;
                if (sp != null)
                {
                    // A result of -1 ends the handler, which also skips the red highlight below
                    // for that event.
                    int ix = findIndexOfAralıkX(x1);
                    if (ix == -1)
                        return;
                    string sx = AxisLabels[ix];

                    // The +1 turns the y index into the displayed label and turns a -1 result into
                    // 0, which the next check catches; for example, index 2 shows as "3".
                    int iy = findIndexOfAralıkY(y1)+1; //ilk nokta ikinci aralıkta başlıyor
                    if (iy == 0)
                        return;
                    string sy = iy.ToString();

                    // The text gives the node number, the three coordinates, and then the x axis
                    // label and the y label separated by " / ".
                    sp.Text = "Düğüm No: " + index.ToString() + " x: " + x1.ToString() + " y: " + y1.ToString() + " z: " + z1.ToString() +
                        " (" + sx + " / " + sy;

                }

                GeometryModel3D geo = model.Model as GeometryModel3D;
                if (geo != null)
                {  
                    if (!highlighted)
                    {
                        oldfrontm = ((GeometryModel3D)geo).Material;
                        oldbackm = ((GeometryModel3D)geo).BackMaterial;
                        highlighted = true;
                    }
                    
                    ((GeometryModel3D)geo).Material = ((GeometryModel3D)geo).BackMaterial =
                    MaterialHelper.CreateMaterial(System.Windows.Media.Brushes.Red, 100, 255);

                }

            };

            // This second MouseMove handler only shows and places the tag, and it returns when no
            // Border with this GUID exists yet.
            model.MouseMove += delegate (object sender, MouseEventArgs e)
            {
                Border borderna =
                       MainCanvas.Children
                           .OfType<Border>()
                           .Where(i => i.Parent is Canvas)
                           .Cast<Border>()
                           .FirstOrDefault(i => tagGuid.Equals(i.Tag));

                if (borderna == null)
                    return;

                borderna.Visibility = System.Windows.Visibility.Visible;
                System.Windows.Point position = e.GetPosition(MainCanvas);
                // The tag is offset by its own size plus 10 so that it sits up and to the left of
                // the cursor; for example, cursor (400, 300) and a 120x20 tag give Left 270 and
                // Top 270.
                Canvas.SetLeft(borderna, position.X - borderna.ActualWidth - 10);
                Canvas.SetTop(borderna, position.Y - borderna.ActualHeight - 10);
            };

            model.MouseLeave += delegate (object sender, MouseEventArgs args)
            {
                Border borderna =
                       MainCanvas.Children
                           .OfType<Border>()
                           .Where(i => i.Parent is Canvas)
                           .Cast<Border>()
                           .FirstOrDefault(i => tagGuid.Equals(i.Tag));

              
                if (borderna == null)
                    return;

                // Collapsing keeps the Border in the canvas, so the next hover reuses it through
                // the GUID lookup.
                borderna.Visibility = System.Windows.Visibility.Collapsed;

                GeometryModel3D geo = model.Model as GeometryModel3D;
                if (geo != null)
                {

                    // Puts back the materials saved on the first move of this hover and clears the
                    // flag, so the next hover saves them afresh.
                    geo.Material = oldfrontm;
                    geo.BackMaterial = oldbackm;
                    highlighted = false;

                }


            };

            // A click opens support settings while node restraint mode is on; in a placing mode it
            // is a pick of the member placed between the clicked nodes (placeByMode).
            model.MouseDown += delegate(object sender, MouseButtonEventArgs args)
    {
        // Any exception from the form or from placeByMode is caught and reported to the user by
        // its type name only.
        try
        {
            if(ProjectGlobal.nodeRestraintMode)
            {
                JointRestraintsForm jtf = new JointRestraintsForm();
                
                
                    // The window title is the label of the node found at these coordinates.
                    jtf.Text = ProjectGlobal.getNodeFromListNode(x1, y1, z1).Label; 
                
                // frmMain gives the restraint form a reference back to this main form.
                jtf.frmMain = this;
                jtf.Show();
            }
            else
                placeByMode(x1, y1, z1);
           
           
            
        }
                catch(Exception e)
        {
            alertUser(e.GetType().ToString());
        }
    };
        }

        /// <summary>
        /// In this element overload the tag text depends on the element class and label: columns
        /// show their section and reinforcement, other two-node frames show section name and
        /// length, and shells show label and tag.
        /// </summary>
        private void showTextTag(Border border, ModelUIElement3D model, BriefFiniteElementNet.Element elm, string type)
        {
            bool highlighted = false;
            string tagGuid = Guid.NewGuid().ToString(); 
            Material oldfrontm = null, oldbackm = null;
            
            model.MouseMove += delegate(object sender, MouseEventArgs e)
            {

                Border borderna = MainCanvas.Children.OfType<Border>().Where(i => i.Parent is Canvas).Cast<Border>().FirstOrDefault(i => tagGuid.Equals(i.Tag));

                if (borderna == null)
                {

                    borderna = new Border();
                    borderna.Tag = tagGuid;


                    MainCanvas.Children.Add(borderna);
                    borderna.MouseMove += new MouseEventHandler(Border_MouseMove);
                    borderna.PreviewMouseMove += new MouseEventHandler(Border_PreviewMouseMove);
                    borderna.Child = new TextBlock();
                    initTooltipEvents(borderna);
                }

                TextBlock sp = borderna.Child as TextBlock;
                
                // An element with a null label gets no text update but is still highlighted below.
                if (sp != null && elm.Label != null)
                {
                    // Columns are recognised by the ProjectGlobal.BetonarmeKolon marker in the
                    // label and must also be FrameElement2Node instances.
                    if (elm.Label.Contains(ProjectGlobal.BetonarmeKolon) && elm is FrameElement2Node)
                    {
                        Element_Kolon kolon = (Element_Kolon)(ProjectGlobal.projeMetraj.kolonlar[elm.Label]);
                        // Each dimension comes from its own getKolonSection call; bx and by are
                        // multiplied by 100 for display and the reinforcement area by 10000 to
                        // show it in cm2.
                        double bx = this.getKolonSection(elm.Label).bx;
                        double by = this.getKolonSection(elm.Label).by;
                        double lx = this.getKolonSection(elm.Label).lx;
                        double ly = this.getKolonSection(elm.Label).ly;
                        string kolonadı = ProjectGlobal.getUserLabel(elm.Label) + " / " + elm.Label;
                        string textstring = "";
                        // For example, bx 0.4, by 0.5 and areaAs 0.0024 give "... / 40 / 50 / 24
                        // (cm2) / %1.2", the ratio being 100 * 0.0024 / (0.4 * 0.5). Without a
                        // kolon entry, only the two dimensions follow the name.
                        if (kolon != null)
                            textstring = kolonadı + " / " + (bx * 100).ToString() + " / " + (by * 100).ToString() + " / " + 
                                Math.Round(kolon.areaAs * 10000, 2).ToString() + " (cm2) / %" + Math.Round((100 * kolon.areaAs/(bx *by)), 2).ToString();
                        else
                            textstring = kolonadı + " / " + (bx * 100).ToString() + " / " +
                                (by * 100).ToString();
                        

                        sp.Text = textstring;


                    }

                    else if (!elm.Label.Contains(ProjectGlobal.BetonarmeKolon) && elm is FrameElement2Node)
                    {
                        string kirishakkında=ProjectGlobal.getUserLabel(elm.Label);
                        // The section object is looked up by label and identified by its runtime
                        // type in the checks below.
                        object kirişkesiti = ProjectGlobal.hashElementSections[elm.Label];
                        string sectionname = "";
                        //soketbddosyası
                        if (kirişkesiti is Cls_BDosemeSection || kirişkesiti is Cls_TTPlakSection)
                        {
                            // Slab-type sections show the global rijitlik beam width "x" height
                            // instead of a section name.
                            sectionname = ProjectGlobal.rijitlikKirisiWidth.ToString() + "x" + ProjectGlobal.rijitlikKirisiHeight.ToString()+"";
                        }


                        // These are separate ifs rather than else-if, so an object matching
                        // several checks would get the name from the last match; an object
                        // matching none leaves the name empty.
                        if (kirişkesiti is Cls_LKirisSection)
                            sectionname = ((Cls_LKirisSection)kirişkesiti).name;
                        //soketttprofil
                        if (kirişkesiti is Cls_TTKirisSection)
                            sectionname = ((Cls_TTKirisSection)kirişkesiti).name;
                        //soketcprofil
                        if (kirişkesiti is CIKiris)
                            sectionname = ((CIKiris)kirişkesiti).name;
                        //soketmakas
                        if (kirişkesiti is Cls_MakasShapeSection)
                            sectionname = ((Cls_MakasShapeSection)kirişkesiti).name;
                        //softolukprofil
                        if (kirişkesiti is Cls_OlukSection)
                            sectionname = ((Cls_OlukSection)kirişkesiti).name;
                        //soketkiris
                        if (kirişkesiti is CDikdortgenKiris)
                            sectionname = ((CDikdortgenKiris)kirişkesiti).name;
                        //SOKETÇELİKKESİTLER
                        if (kirişkesiti is ProjectAnalysis.steel.CISteelSection)
                            sectionname = ((ProjectAnalysis.steel.CISteelSection)kirişkesiti).name;
                        //makas
                        if (kirişkesiti is ProjectAnalysis.sections.CTrussMakasSection)
                        {
                            // For truss sections the member's Tag picks which sub-section name to
                            // show; the tests run in this order, the first substring match wins,
                            // and a Tag containing none of them leaves the name empty.
                            if (elm.Tag.Contains("TrussDikme"))
                            {
                                var kkk = (ProjectAnalysis.sections.CTrussMakasSection)kirişkesiti;
                                sectionname = kkk.secDikme.name;
                            }
                            else if (elm.Tag.Contains("TrussCapraz"))
                            {
                                var kkk = (ProjectAnalysis.sections.CTrussMakasSection)kirişkesiti;
                                sectionname = kkk.secCapraz.name;
                            }
                            else if (elm.Tag.Contains("TrussAlt"))
                            {
                                var kkk = (ProjectAnalysis.sections.CTrussMakasSection)kirişkesiti;
                                sectionname = kkk.secAlt.name;
                            }
                            else if (elm.Tag.Contains("TrussUst"))
                            {
                                var kkk = (ProjectAnalysis.sections.CTrussMakasSection)kirişkesiti;
                                sectionname = kkk.secUst.name;
                            }
                        }
                        string textstring = kirishakkında + " / " + elm.Label + " / " + sectionname + " / ";
                   



                        // The length from Extensions.GetElementLength is rounded to two decimals
                        // and appended last, so 5.254 shows as 5.25.
                        double length = Math.Round(Extensions.GetElementLength(elm), 2); 
                        textstring += length.ToString();
                        sp.Text = textstring;
                    }
                    else if (elm is QuadrilaturalFlatShell.QuadrilaturalElement)
                    {
                        // Shells whose label contains BetonarmeDosemeNoktaselYukleme show only
                        // their Tag; other quadrilaterals show label and tag.
                        if (elm.Label.Contains(ProjectGlobal.BetonarmeDosemeNoktaselYukleme))
                            sp.Text = elm.Tag;
                        else
                            sp.Text = elm.Label + " / " + elm.Tag;
                    }
                    else if (elm is TriangleFlatShell)
                    {
                        sp.Text = elm.Label + " / " + elm.Tag;
                    }


                }

                // Elements of any class not handled above keep their previous text, but the
                // highlight still applies to every element.
                GeometryModel3D geo = model.Model as GeometryModel3D;
                if (geo != null)
                {
                    if (!highlighted)
                    {
                        oldfrontm = ((GeometryModel3D)geo).Material;
                        oldbackm = ((GeometryModel3D)geo).BackMaterial;
                        highlighted = true;
                    }
                    
                    ((GeometryModel3D)geo).Material = ((GeometryModel3D)geo).BackMaterial =
                    MaterialHelper.CreateMaterial(System.Windows.Media.Brushes.Red, 100, 255);

                }

            };
            // This handler only shows and places the tag, as in the node overload, 10 pixels up
            // and left of the cursor beyond the tag's own size.
            model.MouseMove += delegate(object sender, MouseEventArgs e)
            {
                Border borderna = MainCanvas.Children.OfType<Border>().Where(i => i.Parent is Canvas).Cast<Border>().FirstOrDefault(i => tagGuid.Equals(i.Tag));
                if (borderna == null)
                    return;

                borderna.Visibility = System.Windows.Visibility.Visible;
                System.Windows.Point position = e.GetPosition(MainCanvas);
                Canvas.SetLeft(borderna, position.X - borderna.ActualWidth - 10);
                Canvas.SetTop(borderna, position.Y - borderna.ActualHeight - 10);
            };
            model.MouseLeave += delegate(object sender, MouseEventArgs args)
            {
                Border borderna = MainCanvas.Children.OfType<Border>().Where(i => i.Parent is Canvas).Cast<Border>().FirstOrDefault(i => tagGuid.Equals(i.Tag));
                if (borderna == null)
                    return;

                // Leaving hides the tag and restores the saved materials without checking the
                // highlighted flag, then clears it.
                borderna.Visibility = System.Windows.Visibility.Collapsed;

                GeometryModel3D geo = model.Model as GeometryModel3D;
                if (geo != null)
                {
                    geo.Material = oldfrontm;
                    geo.BackMaterial = oldbackm;
                    highlighted = false;
                }


            };
        }
    }
}
