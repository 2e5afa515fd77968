/*
 * Gives 3D model pieces on the form's MainCanvas a hover label and a red highlight, and handles
 * clicks in axis-select mode. Each handler class covers one kind of model object: a node in the
 * mode-shape view, a node in the deformed view, a CMeshedDikdortgenKiris element, or a
 * CMeshedMakas element. Each handler holds the form, a tag string, the model object, its
 * ModelUIElement3D, and the materials saved before highlighting. The mouse-move handler creates
 * the tagged Border once, fills its text and paints the geometry red. The hide handler collapses
 * the Border and restores the saved materials, so a move must come before a hide for the original
 * look to return.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Media3D;
using BriefFiniteElementNet;
using ProjectAnalysis.mesh;


namespace FAB2015
{

    public partial class FAB2015ENTEGREFORM : Syncfusion.Windows.Forms.Tools.RibbonForm
    {

        #region model olusturma yardimci fonksiyonlar

        private sealed partial class AxisClickHandler
        {
            //Axis select modunda model burda click i yakalar
            internal void OnAxisMouseDown(object sender, System.Windows.Input.MouseButtonEventArgs args)
            {
                // Clicks are ignored unless the global axis-select flag is set, so the same
                // handler can stay attached in every mode.
                if (ProjectGlobal.axisSelectMode)
                {
                    try
                    {
                        // Each coordinate is checked on its own, so one click can call one, both
                        // or neither of the XCepheDXF and YCepheDXF methods.
                        double x = txt.Position.X;
                        double y = txt.Position.Y;
                        // A coordinate exactly equal to -2 skips the call for that axis. Any other
                        // value, including 0, is passed on.
                        if (x != -2)
                            Owner.generalDrawing.XCepheDXF(txt.Position.X);
                        if (y != -2)
                            Owner.generalDrawing.YCepheDXF(txt.Position.Y);
                    }
                    catch (Exception ex)
                    {
                        // Only the exception's type name reaches the user, not its message or
                        // stack trace.
                        Owner.alertUser(ex.GetType().ToString());
                    }
                }
            }
        }
        #endregion




        #region node 3d model olusturma, fareyle node uzerine gelince tooltip gosterir

        /// <summary>
        /// Handles hovering over a node while the mode shape is shown. The label lists that node's
        /// six components of the selected eigenvector.
        /// </summary>
        private sealed class NodeTooltipHandler
        {
            /// <summary>
            /// The form that owns MainCanvas. Every lookup, creation and positioning of the label
            /// goes through it.
            /// </summary>
            public FAB2015ENTEGREFORM NodeForm;
            /// <summary>
            /// Identifies this handler's Border among the canvas children. Handlers that share a
            /// tag would share one label.
            /// </summary>
            public string tagGuid;
            public Node NodeRef;
            /// <summary>
            /// The red material applied on the last move. Its reference is compared with the
            /// current material, so that red is never saved as the original.
            /// </summary>
            private System.Windows.Media.Media3D.Material highlightm;
            public ModelUIElement3D model;
            /// <summary>
            /// The materials in place before highlighting. The hide handler writes them back.
            /// </summary>
            public System.Windows.Media.Media3D.Material oldfrontm;
            public System.Windows.Media.Media3D.Material oldbackm;

            /// <summary>
            /// On each move this finds or creates the label, refreshes its text when the mode-shape
            /// view is on, and then highlights the geometry. Highlighting happens even when no text
            /// is written.
            /// </summary>
            internal void OnNodeMouseMove(object sender, System.Windows.Input.MouseEventArgs e)
            {
                // Scans the canvas children for a Border whose Tag matches tagGuid. The result is
                // null until the first move creates one.
                var border = NodeForm.MainCanvas.Children.Cast<UIElement>().Where(i => i is Border).Cast<Border>().FirstOrDefault(MatchesNodeTag);

                if (border == null)
                {
                    // The Border is created only once per tag. Later moves reuse it and only
                    // change its text.
                    NodeForm.MainCanvas.Children.Add(border = new Border
                    {
                        Tag = tagGuid,
                    });
                    // When the pointer moves over the label itself, the label stays visible and
                    // follows the cursor. For example, a pointer at (200,150) and a label 80 by 40
                    // give left 110 and top 100, so the label sits 10 px above and left of the
                    // pointer.
                    border.MouseMove += new System.Windows.Input.MouseEventHandler((sb, me) =>
                    {
                        System.Windows.Controls.Border b = (System.Windows.Controls.Border)sb;
                        b.Visibility = System.Windows.Visibility.Visible;
                        System.Windows.Point p = me.GetPosition(NodeForm.MainCanvas);
                        Canvas.SetLeft(b, p.X - b.ActualWidth - 10);
                        Canvas.SetTop(b, p.Y - b.ActualHeight - 10);

                    });
                    // PreviewMouseMove tunnels before MouseMove on the same element. It hides the
                    // label first, and the MouseMove lambda above then shows it again at the new
                    // spot.
                    border.PreviewMouseMove += new System.Windows.Input.MouseEventHandler((sb, pe) =>
                    {
                        System.Windows.Controls.Border b = (System.Windows.Controls.Border)sb;
                        b.Visibility = System.Windows.Visibility.Hidden;
                    });



                    // The TextBlock child is set before StyleHoverLabel runs, so the styling
                    // applies to a label that already has its content.
                    border.Child = new TextBlock() as UIElement;
                    NodeForm.StyleHoverLabel(border);
                }

                var tblock = border.Child as TextBlock;
                if (tblock != null)
                {

                    // Text is written only in the mode-shape view. Otherwise the label keeps
                    // whatever text it had before, or stays empty.
                    if (ProjectGlobal.showModShape)
                    {
                        double scale = Convert.ToDouble(NodeForm.eigenCombo.Text, new AcctNumberFormat());
                        // The mode is picked by position, so the order of items in eigenCombo must
                        // match the order in which eigenDict enumerates its entries.
                        var selectedMode = ProjectGlobal.danaRayleighRitz.results.eigenDict.ElementAt(NodeForm.eigenCombo.SelectedIndex);

                        // Gives the first row of this node's six degrees of freedom. Unboxing a
                        // missing key's null into int throws.
                        int startingIndex = (int)ProjectGlobal.results.hashMassNodeIndex[NodeRef.Label];

                        // Copies the mode's coreArray row by row into a
                        // BriefFiniteElementNet.Matrix with the same dimensions, so the values
                        // below are read by index.
                        var t1 = selectedMode.Value;
                        var t2 = new BriefFiniteElementNet.Matrix(t1.RowCount, t1.ColumnCount);
                        for (int i = 0; i < t1.RowCount; i++)
                        {
                            for (int j = 0; j < t1.ColumnCount; j++)
                            {
                                t2[i, j] = t1.coreArray[i][j];
                            }
                        }
                        // Rows startingIndex through startingIndex+5 of column 0 are read as three
                        // translations and then three rotations. For example, a startingIndex of
                        // 12 reads rows 12 to 17.
                        double dx = t2[startingIndex, 0];
                        double dy = t2[startingIndex + 1, 0];
                        double dz = t2[startingIndex + 2, 0];
                        double cirx = t2[startingIndex + 3, 0];
                        double ciry = t2[startingIndex + 4, 0];
                        double cirz = t2[startingIndex + 5, 0];

                        // Translations are multiplied by 1000 and rounded to 2 places before " mm"
                        // is added, so 0.004567 shows as 4.57 mm. Rotations are rounded to 5
                        // places.
                        tblock.Text = NodeRef.Label
                            + "\nDx  = " + Math.Round(dx * 1000, 2).ToString() + " mm"
                            + "\nDy  = " + Math.Round(dy * 1000, 2).ToString() + " mm"
                            + "\nDz  = " + Math.Round(dz * 1000, 2).ToString() + " mm"
                            + "\nRx  = " + Math.Round(cirx, 5).ToString() + " radian"
                            + "\nRy  = " + Math.Round(ciry, 5).ToString() + " Radian"
                            + "\nRz  = " + Math.Round(cirz, 5).ToString() + " Radian";

                    }

                }
                // Only GeometryModel3D content is highlighted. Any other Model3D type is left
                // unchanged.
                System.Windows.Media.Media3D.GeometryModel3D geoModel = model.Model as System.Windows.Media.Media3D.GeometryModel3D;

                if (geoModel != null)
                {
                    // Materials are saved only when the geometry is not already showing the last
                    // red material. Without this check, a second move would save red as the
                    // original, and hiding would never undo the highlight.
                    if (highlightm == null || geoModel.Material != highlightm)
                    {
                        oldfrontm = geoModel.Material;
                        oldbackm = geoModel.BackMaterial;
                    }


                    // A new red material is built on every move and stored in highlightm. This
                    // keeps the reference check above matching the material that is currently
                    // applied.
                    geoModel.Material = geoModel.BackMaterial = highlightm = HelixToolkit.Wpf.MaterialHelper.CreateMaterial(System.Windows.Media.Brushes.Red, 100.0, 255, true);
                }



            }

            /// <summary>
            /// string.Equals(object) is true only when Tag is a string with the same characters. A
            /// null or non-string Tag gives false.
            /// </summary>
            internal bool MatchesNodeTag(Border border)
            {
                return tagGuid.Equals(border.Tag);
            }

            /// <summary>
            /// Only shows and moves an existing label. Until a mouse move has created the Border,
            /// this does nothing.
            /// </summary>
            internal void ShowNodeTooltip(object sender, System.Windows.Input.MouseEventArgs e)
            {
                Border border = NodeForm.MainCanvas.Children.OfType<Border>().FirstOrDefault(MatchesNodeTag);
                if (border == null)
                    return;

                border.Visibility = System.Windows.Visibility.Visible;
                System.Windows.Point p = e.GetPosition(NodeForm.MainCanvas);
                Canvas.SetLeft(border, p.X - border.ActualWidth - 10);
                Canvas.SetTop(border, p.Y - border.ActualHeight - 10);
            }

            /// <summary>
            /// Collapsed removes the label from layout as well as from view. If no Border is found,
            /// the method returns before the materials are touched.
            /// </summary>
            internal void HideNodeTooltip(object sender, System.Windows.Input.MouseEventArgs args)
            {
                Border border = NodeForm.MainCanvas.Children.OfType<Border>().FirstOrDefault(MatchesNodeTag);
                if (border == null)
                    return;

                border.Visibility = System.Windows.Visibility.Collapsed;
                System.Windows.Media.Media3D.GeometryModel3D geoModel = model.Model as System.Windows.Media.Media3D.GeometryModel3D;
                if (geoModel != null)
                {
                    // Restores whatever the last unhighlighted move saved, front and back
                    // separately.
                    geoModel.Material = oldfrontm;
                    geoModel.BackMaterial = oldbackm;
                }
            }
        }
        #endregion



        #region Node icin tooltip gosterilmesini saglayan fonksiyon
        /// <summary>
        /// The same hover pattern for a node in the deformed-shape view. Its values come from the
        /// node's displacement under the load combination named in loadCombo1.
        /// </summary>
        private sealed class DeformedTooltipHandler
        {
            public FAB2015ENTEGREFORM DeformedForm;
            public string tagGuid;
            public Node DeformedNodeRef;
            private System.Windows.Media.Media3D.Material highlightm;
            /// <summary>
            /// The 3D element whose GeometryModel3D is painted red and later restored.
            /// </summary>
            public ModelUIElement3D model;
            public System.Windows.Media.Media3D.Material oldfrontm;
            public System.Windows.Media.Media3D.Material oldbackm;

            /// <summary>
            /// Finds or creates the tagged label, writes displacement text when the deformed view
            /// is on, and then highlights the geometry.
            /// </summary>
            internal void OnDeformedMouseMove(object sender, System.Windows.Input.MouseEventArgs e)
            {
                // The same tag lookup as in the other handlers. It returns null before the first
                // move on this node.
                var border = DeformedForm.MainCanvas.Children.Cast<UIElement>().Where(i => i is Border).Cast<Border>().FirstOrDefault(MatchesDeformedTag);

                if (border == null)
                {
                    DeformedForm.MainCanvas.Children.Add(border = new Border
                    {
                        Tag = tagGuid,
                    });
                    // Keeps the label under the pointer while the pointer is over it, 10 px above
                    // and to the left.
                    border.MouseMove += new System.Windows.Input.MouseEventHandler((sb, me) =>
                    {
                        System.Windows.Controls.Border b = (System.Windows.Controls.Border)sb;
                        b.Visibility = System.Windows.Visibility.Visible;
                        System.Windows.Point p = me.GetPosition(DeformedForm.MainCanvas);
                        Canvas.SetLeft(b, p.X - b.ActualWidth - 10);
                        Canvas.SetTop(b, p.Y - b.ActualHeight - 10);

                    });
                    // Runs before the MouseMove lambda on the same element. That lambda makes the
                    // label visible again.
                    border.PreviewMouseMove += new System.Windows.Input.MouseEventHandler((sb, pe) =>
                    {
                        System.Windows.Controls.Border b = (System.Windows.Controls.Border)sb;
                        b.Visibility = System.Windows.Visibility.Hidden;
                    });




                    // Each label holds a single TextBlock, and the text updates below expect it.
                    border.Child = new TextBlock() as UIElement;
                    DeformedForm.StyleHoverLabel(border);
                }

                var tblock = border.Child as TextBlock;
                if (tblock != null)
                {

                    // Without the deformed-view flag, the label text is left as it was.
                    if (ProjectGlobal.showDeformedShape)
                    {
                        double mDx = 0, mDy = 0, mDz = 0;
                        string loadcaseName = DeformedForm.loadCombo1.Text;
                        // The combination is found by the combo's text in hashLoadCombos and cast
                        // to LoadCombination. GetNodalDisplacement is called once for each of the
                        // six components.
                        double nodeDx = DeformedNodeRef.GetNodalDisplacement((LoadCombination)ProjectGlobal.hashLoadCombos[DeformedForm.loadCombo1.Text]).DX;
                        double nodeDy = DeformedNodeRef.GetNodalDisplacement((LoadCombination)ProjectGlobal.hashLoadCombos[DeformedForm.loadCombo1.Text]).DY;
                        double nodeDz = DeformedNodeRef.GetNodalDisplacement((LoadCombination)ProjectGlobal.hashLoadCombos[DeformedForm.loadCombo1.Text]).DZ;

                        // All six values are rounded to 5 places. Translations are multiplied by
                        // 1000 first, so 0.0012345678 shows as 1.23457 mm.
                        tblock.Text = DeformedNodeRef.Label
                           + "\nDx  = " + Math.Round(nodeDx * 1000, 5).ToString() + " mm"
                           + "\nDy  = " + Math.Round(nodeDy * 1000, 5).ToString() + " mm"
                           + "\nDz  = " + Math.Round(nodeDz * 1000, 5).ToString() + " mm"
                           + "\nRx  = " + Math.Round(DeformedNodeRef.GetNodalDisplacement((LoadCombination)ProjectGlobal.hashLoadCombos[DeformedForm.loadCombo1.Text]).RX, 5).ToString() + " radian"
                           + "\nRy  = " + Math.Round(DeformedNodeRef.GetNodalDisplacement((LoadCombination)ProjectGlobal.hashLoadCombos[DeformedForm.loadCombo1.Text]).RY, 5).ToString() + " Radian"
                           + "\nRz  = " + Math.Round(DeformedNodeRef.GetNodalDisplacement((LoadCombination)ProjectGlobal.hashLoadCombos[DeformedForm.loadCombo1.Text]).RZ, 5).ToString() + " Radian";

                    }

                }
                // Highlighting here works the same way as in the node handler: only
                // GeometryModel3D content is painted red.
                System.Windows.Media.Media3D.GeometryModel3D geoModel = model.Model as System.Windows.Media.Media3D.GeometryModel3D;

                if (geoModel != null)
                {
                    // Original materials are captured only when the current material is not the
                    // last red one applied.
                    if (highlightm == null || geoModel.Material != highlightm)
                    {
                        oldfrontm = geoModel.Material;
                        oldbackm = geoModel.BackMaterial;
                    }


                    geoModel.Material = geoModel.BackMaterial = highlightm = HelixToolkit.Wpf.MaterialHelper.CreateMaterial(System.Windows.Media.Brushes.Red, 100.0, 255, true);
                }



            }

            /// <summary>
            /// True only for a Border whose Tag is a string equal to tagGuid.
            /// </summary>
            internal bool MatchesDeformedTag(Border border)
            {
                return tagGuid.Equals(border.Tag);
            }

            /// <summary>
            /// Only repositions a label that already exists. It never creates one.
            /// </summary>
            internal void ShowDeformedTooltip(object sender, System.Windows.Input.MouseEventArgs e)
            {
                Border border = DeformedForm.MainCanvas.Children.OfType<Border>().FirstOrDefault(MatchesDeformedTag);
                if (border == null)
                    return;

                border.Visibility = System.Windows.Visibility.Visible;
                System.Windows.Point p = e.GetPosition(DeformedForm.MainCanvas);
                Canvas.SetLeft(border, p.X - border.ActualWidth - 10);
                Canvas.SetTop(border, p.Y - border.ActualHeight - 10);
            }

            /// <summary>
            /// Collapses the label and writes back the saved materials. It does nothing when no
            /// tagged Border exists.
            /// </summary>
            internal void HideDeformedTooltip(object sender, System.Windows.Input.MouseEventArgs args)
            {
                Border border = DeformedForm.MainCanvas.Children.OfType<Border>().FirstOrDefault(MatchesDeformedTag);
                if (border == null)
                    return;

                border.Visibility = System.Windows.Visibility.Collapsed;
                System.Windows.Media.Media3D.GeometryModel3D geoModel = model.Model as System.Windows.Media.Media3D.GeometryModel3D;
                if (geoModel != null)
                {
                    geoModel.Material = oldfrontm;
                    geoModel.BackMaterial = oldbackm;
                }
            }
        }
        #endregion






        #region line element olusturma icin fonksiyonlar

        /// <summary>
        /// Hover and click handling for a CMeshedDikdortgenKiris element. The label shows the user
        /// label, the internal label and the section name.
        /// </summary>
        private sealed class ElementTooltipHandler
        {
            public FAB2015ENTEGREFORM ElementForm;
            public string tagGuid;
            /// <summary>
            /// The meshed element. Its Label is the key for the user-label lookup and for
            /// hashElementSections.
            /// </summary>
            public CMeshedDikdortgenKiris ElementRef;
            private System.Windows.Media.Media3D.Material highlightm;
            public ModelUIElement3D model;
            public System.Windows.Media.Media3D.Material oldfrontm;
            public System.Windows.Media.Media3D.Material oldbackm;

            //Model uzerine gelince hangi owner a ait bilgi varsa gosterir.
            internal void OnElementMouseMove(object sender, System.Windows.Input.MouseEventArgs e)
            {
                // Looks up this element's label on the canvas by its tag.
                var border = ElementForm.MainCanvas.Children.Cast<UIElement>().Where(i => i is Border).Cast<Border>().FirstOrDefault(MatchesElementTag);


                // The label Border is created on the first move only.
                if (border == null)
                {
                    ElementForm.MainCanvas.Children.Add(border = new Border
                    {
                        Tag = tagGuid,
                    });

                    // Makes the label follow the pointer while the pointer is over it.
                    border.MouseMove += new System.Windows.Input.MouseEventHandler((sb, me) =>
                    {
                        System.Windows.Controls.Border b = (System.Windows.Controls.Border)sb;
                        b.Visibility = System.Windows.Visibility.Visible;
                        System.Windows.Point p = me.GetPosition(ElementForm.MainCanvas);
                        Canvas.SetLeft(b, p.X - b.ActualWidth - 10);
                        Canvas.SetTop(b, p.Y - b.ActualHeight - 10);

                    });
                    // Hides the label during tunneling. The bubbling MouseMove above shows it
                    // again.
                    border.PreviewMouseMove += new System.Windows.Input.MouseEventHandler((sb, pe) =>
                    {
                        System.Windows.Controls.Border b = (System.Windows.Controls.Border)sb;
                        b.Visibility = System.Windows.Visibility.Hidden;
                    });


                    border.Child = new TextBlock() as UIElement;
                    ElementForm.StyleHoverLabel(border);
                }

                var tblock = border.Child as TextBlock;
                if (tblock != null)
                {

                    // The label text is updated only when the element has a Label. Otherwise the
                    // previous text stays.
                    if (ElementRef.Label != null)
                    {
                        string userLabel = ProjectGlobal.getUserLabel(ElementRef.Label);
                        // Section name stays empty unless the stored object is a CDikdortgenKiris.
                        object ownerElm = ProjectGlobal.hashElementSections[ElementRef.Label];

                        string sectionName = "";
                        if (ownerElm is CDikdortgenKiris)
                            sectionName = ((CDikdortgenKiris)ownerElm).name;

                        // Shows three lines: the user label, the internal label, and the section
                        // name, which may be empty.
                        tblock.Text = userLabel + "\n" + ElementRef.Label + "\n" + sectionName;

                    }
                }
                System.Windows.Media.Media3D.GeometryModel3D geoModel = model.Model as System.Windows.Media.Media3D.GeometryModel3D;

                if (geoModel != null)
                {
                    // The originals are saved only when the element is not already showing the
                    // last red material.
                    if (highlightm == null || geoModel.Material != highlightm)
                    {
                        oldfrontm = geoModel.Material;
                        oldbackm = geoModel.BackMaterial;
                    }


                    // Paints both faces with a new red material and keeps its reference for the
                    // next check.
                    geoModel.Material = geoModel.BackMaterial = highlightm = HelixToolkit.Wpf.MaterialHelper.CreateMaterial(System.Windows.Media.Brushes.Red, 100.0, 255, true);
                }
            }

            /// <summary>
            /// Matches only a Border whose Tag is a string equal to tagGuid.
            /// </summary>
            internal bool MatchesElementTag(Border border)
            {
                return tagGuid.Equals(border.Tag);
            }

            /// <summary>
            /// Moves the existing label next to the pointer. It returns if none has been created.
            /// </summary>
            internal void ShowElementTooltip(object sender, System.Windows.Input.MouseEventArgs e)
            {
                Border border = ElementForm.MainCanvas.Children.OfType<Border>().FirstOrDefault(MatchesElementTag);
                if (border == null)
                    return;

                border.Visibility = System.Windows.Visibility.Visible;
                System.Windows.Point p = e.GetPosition(ElementForm.MainCanvas);
                Canvas.SetLeft(border, p.X - border.ActualWidth - 10);
                Canvas.SetTop(border, p.Y - border.ActualHeight - 10);
            }

            /// <summary>
            /// Collapses the label and puts the saved materials back. It returns early if no label
            /// exists.
            /// </summary>
            internal void HideElementTooltip(object sender, System.Windows.Input.MouseEventArgs args)
            {
                Border border = ElementForm.MainCanvas.Children.OfType<Border>().FirstOrDefault(MatchesElementTag);
                if (border == null)
                    return;

                border.Visibility = System.Windows.Visibility.Collapsed;
                System.Windows.Media.Media3D.GeometryModel3D geoModel = model.Model as System.Windows.Media.Media3D.GeometryModel3D;
                if (geoModel != null)
                {
                    geoModel.Material = oldfrontm;
                    geoModel.BackMaterial = oldbackm;
                }
            }

            /// <summary>
            /// The two mode checks are independent, so one click can run both when both flags are
            /// set.
            /// </summary>
            internal void OnElementMouseDown(object sender, System.Windows.Input.MouseButtonEventArgs args)
            {
                if (ProjectGlobal.addDugumYukMode)
                {
                    // Label must be non-null here, unlike in the move handler, which checks it.
                    // Only labels containing "Frame" (case-sensitive) open the load form.
                    if (ElementRef.Label.Contains("Frame"))
                    {
                        // A new non-modal AddElemanYuk window opens on each qualifying click, with
                        // the element label as its title.
                        FAB2015.load.AddElemanYuk frm = new FAB2015.load.AddElemanYuk();
                        frm.Text = ElementRef.Label;
                        frm.Show();
                    }
                }

                if (ProjectGlobal.elementDeleteMode)
                {
                    // In delete mode this handler only calls updateHistoryForward, fillTreeView
                    // and UpdateUi on the form, in that order.
                    ElementForm.updateHistoryForward();
                    ElementForm.fillTreeView();
                    ElementForm.UpdateUi();
                }
            }
        }
        #endregion


        #region makas elemani olustuma yardimci fonksiyonlar
        private sealed partial class MakasTooltipHandler
        {
            /// <summary>
            /// The form whose MainCanvas holds this CMeshedMakas element's label.
            /// </summary>
            public FAB2015ENTEGREFORM MakasForm;
            public string tagGuid;
            public CMeshedMakas MakasRef;
            private System.Windows.Media.Media3D.Material highlightm;
            public ModelUIElement3D model;
            public System.Windows.Media.Media3D.Material oldfrontm;
            public System.Windows.Media.Media3D.Material oldbackm;

            /// <summary>
            /// Finds or creates the label, writes the user label, internal label and section name,
            /// and then highlights the geometry.
            /// </summary>
            internal void OnMakasMouseMove(object sender, System.Windows.Input.MouseEventArgs e)
            {
                // Finds the label Border on the canvas by its tag.
                var border = MakasForm.MainCanvas.Children.Cast<UIElement>().Where(i => i is Border).Cast<Border>().FirstOrDefault(MatchesMakasTag);

                if (border == null)
                {
                    MakasForm.MainCanvas.Children.Add(border = new Border
                    {
                        Tag = tagGuid,
                    });
                    // Keeps the label visible and 10 px above and to the left of the pointer while
                    // the pointer is over it.
                    border.MouseMove += new System.Windows.Input.MouseEventHandler((sb, me) =>
                    {
                        System.Windows.Controls.Border b = (System.Windows.Controls.Border)sb;
                        b.Visibility = System.Windows.Visibility.Visible;
                        System.Windows.Point p = me.GetPosition(MakasForm.MainCanvas);
                        Canvas.SetLeft(b, p.X - b.ActualWidth - 10);
                        Canvas.SetTop(b, p.Y - b.ActualHeight - 10);

                    });
                    // Tunneling hide. The bubbling MouseMove handler shows the label again.
                    border.PreviewMouseMove += new System.Windows.Input.MouseEventHandler((sb, pe) =>
                    {
                        System.Windows.Controls.Border b = (System.Windows.Controls.Border)sb;
                        b.Visibility = System.Windows.Visibility.Hidden;
                    });




                    // The TextBlock child receives the text written below.
                    border.Child = new TextBlock() as UIElement;
                    MakasForm.StyleHoverLabel(border);
                }

                var tblock = border.Child as TextBlock;
                if (tblock != null)
                {
                    // Text is written only when the element has a Label.
                    if (MakasRef.Label != null)
                    {
                        string userDefLabel = ProjectGlobal.getUserLabel(MakasRef.Label);
                        object ownerElm = ProjectGlobal.hashElementSections[MakasRef.Label];

                        string sectionName = "";

                        // Section name stays empty unless the stored object is a
                        // Cls_MakasShapeSection.
                        if (ownerElm is Cls_MakasShapeSection)
                            sectionName = ((Cls_MakasShapeSection)ownerElm).name;

                        tblock.Text = userDefLabel + "\n" + MakasRef.Label + "\n" + sectionName;

                    }


                }


                System.Windows.Media.Media3D.GeometryModel3D geoModel = model.Model as System.Windows.Media.Media3D.GeometryModel3D;

                if (geoModel != null)
                {

                    // Saves the originals only when the current material is not the last red one.
                    if (highlightm == null || geoModel.Material != highlightm)
                    {
                        oldfrontm = geoModel.Material;
                        oldbackm = geoModel.BackMaterial;
                    }


                    // Paints both faces red and records the material for the next comparison.
                    geoModel.Material = geoModel.BackMaterial = highlightm = HelixToolkit.Wpf.MaterialHelper.CreateMaterial(System.Windows.Media.Brushes.Red, 100.0, 255, true);
                }
            }

            /// <summary>
            /// True only for a Border whose Tag is a string equal to tagGuid.
            /// </summary>
            internal bool MatchesMakasTag(Border border)
            {
                return tagGuid.Equals(border.Tag);
            }

            /// <summary>
            /// Shows and positions an existing label only.
            /// </summary>
            internal void ShowMakasTooltip(object sender, System.Windows.Input.MouseEventArgs e)
            {
                Border border = MakasForm.MainCanvas.Children.OfType<Border>().FirstOrDefault(MatchesMakasTag);
                if (border == null)
                    return;

                border.Visibility = System.Windows.Visibility.Visible;
                System.Windows.Point p = e.GetPosition(MakasForm.MainCanvas);
                Canvas.SetLeft(border, p.X - border.ActualWidth - 10);
                Canvas.SetTop(border, p.Y - border.ActualHeight - 10);
            }

            /// <summary>
            /// Collapses the label and restores the saved materials. If no label exists, nothing is
            /// restored.
            /// </summary>
            internal void HideMakasTooltip(object sender, System.Windows.Input.MouseEventArgs args)
            {
                Border border = MakasForm.MainCanvas.Children.OfType<Border>().FirstOrDefault(MatchesMakasTag);
                if (border == null)
                    return;

                border.Visibility = System.Windows.Visibility.Collapsed;
                System.Windows.Media.Media3D.GeometryModel3D geoModel = model.Model as System.Windows.Media.Media3D.GeometryModel3D;
                if (geoModel != null)
                {
                    geoModel.Material = oldfrontm;
                    geoModel.BackMaterial = oldbackm;
                }
            }
        }
        #endregion
    }
}
