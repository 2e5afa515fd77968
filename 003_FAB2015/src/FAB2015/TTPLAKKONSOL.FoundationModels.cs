/*
 * Builds clickable 3D models for several foundation element kinds and for axis markers, and wires
 * mouse handlers that show a hover tooltip, paint the model red and act on a click. Each method
 * creates a ModelUIElement3D, links it by a string tag to a Border on MainCanvas, and adds the
 * model to Rhino_3DViewPort. MouseEnter finds or creates the tagged Border and swaps the model's
 * materials for red, keeping the old ones in locals that the closures capture. MouseMove shows the
 * Border next to the cursor, and MouseLeave hides it and puts the saved materials back. The
 * element handlers work only while ProjectGlobalTTPLAKKonsol.elementDeleteMode is set and call a
 * removeElement method on click; the axis handlers use axisSelectMode and pass coordinates to
 * drawer.
 */
using ProjectGlobalTTPLAKKonsol = FAB2015.ProjectGlobal;
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Media3D;
using System.Windows.Threading;
using Syncfusion.Windows.Forms.Tools;
using HelixToolkit.Wpf;
using System.Windows.Controls;
namespace FAB2015
{
    public partial class TTPLAKKONSOL : RibbonForm
    {
        /// <summary>
        /// Adds one clickable model for the given element to the viewport. All four handlers
        /// capture the locals declared here, so each call keeps its own state: tagGuid links the
        /// model to its tooltip Border, and the two materials hold the look to restore after a
        /// hover. Calling this twice for the same element adds a second model with the same tag, so
        /// both models drive one Border.
        /// </summary>
        public void fillOnizler3DForSeritTemelY(ProjectAnalysis.elements.Element_SeritTemelY seritTemelY)
        {
            string tagGuid;
            System.Windows.Media.Media3D.Material oldfrontm = null;
            System.Windows.Media.Media3D.Material oldbackm = null;
            // The tag is the feature GUID when a feature is attached, otherwise the element ID,
            // both as strings. Borders are matched with string.Equals(object), which is true only
            // when the Tag is a string with the same characters, so a Border with any other Tag is
            // ignored.
            if (seritTemelY.ElementFeature != null)
            {
                tagGuid = seritTemelY.ElementFeature.elementGUID.ToString();
            }
            else
            {
                tagGuid = seritTemelY.elementID.ToString();
            }

            // Further down, material swaps happen only when the model's Model is a
            // GeometryModel3D; any other content still gets the tooltip but is never recoloured.
            System.Windows.Media.Media3D.ModelUIElement3D model = seritTemelY.CreateBrepForHelix();
            // Hovering in delete mode reuses the Border whose Tag matches or creates one,
            // refreshes its text, and then paints the model red. Outside delete mode hovering does
            // nothing, so no Border exists until the first hover in that mode.
            model.MouseEnter += (sender, e) =>
            {
                if (ProjectGlobalTTPLAKKonsol.elementDeleteMode)
                {
                    // The type test here is exact, so a subclass of Border on the canvas is never
                    // found by this lookup, while the loops in MouseMove and MouseLeave use "is
                    // Border" and would accept one.
                    Border border1 = MainCanvas.Children.Cast<UIElement>().Where(i => typeof(Border) == i.GetType()).Cast<Border>().FirstOrDefault(i => tagGuid.Equals(i.Tag));
                    if (border1 == null)
                    {
                        // A new Border gets a TextBlock child, the two drag handlers and
                        // MovableElement. It stays on the canvas after the hover ends and is only
                        // hidden, so later hovers over this model reuse it and do not add another.
                        Border border = new Border() { Tag = tagGuid };
                        border1 = border;
                        MainCanvas.Children.Add(border);
                        border.MouseMove += DragFinishHandler;
                        border.PreviewMouseMove += DragFinishHandler1;
                        border.Child = new TextBlock();
                        MovableElement(border);
                    }
                    if (border1.Child is TextBlock value)
                    {
                        // The sizes are scaled by 100 and joined with fixed prefixes. For example,
                        // Label "S1", Genislik 0.5, H 1.5 and soketHeight 0.25 give
                        // "S1-W50-H150-h25-Seçilebilir_Boyut". ToString uses the current culture,
                        // so a fractional result shows that culture's decimal separator.
                        value.Text = seritTemelY.Label + "-W" + (seritTemelY.Genislik * 100).ToString() + "-H" + (seritTemelY.H * 100).ToString() + "-h" + (seritTemelY.soketHeight * 100).ToString() + "-Seçilebilir_Boyut";
                    }
                    if (model.Model is System.Windows.Media.Media3D.GeometryModel3D Rmodel3D)
                    {
                        // The materials are saved before they are replaced, so MouseLeave can
                        // restore them. One red material is then set on both faces, so the model
                        // shows red from either side.
                        oldfrontm = Rmodel3D.Material;
                        oldbackm = Rmodel3D.BackMaterial;

                        System.Windows.Media.Media3D.Material m = HelixToolkit.Wpf.MaterialHelper.CreateMaterial(System.Windows.Media.Brushes.Red, 100);
                        Rmodel3D.Material = Rmodel3D.BackMaterial = m;
                    }
                }
            };
            // While the cursor moves over the model, the matching Border is made visible and kept
            // above and to the left of the cursor.
            model.MouseMove += (sender, e) =>
            {
                if (ProjectGlobalTTPLAKKonsol.elementDeleteMode)
                {
                    Border d = null;
                    foreach (object child in MainCanvas.Children)
                    {
                        if (child is Border)
                        {
                            if (tagGuid.Equals((child as Border).Tag))
                            {
                                d = (Border)child;
                                break;
                            }
                        }
                    }

                    // No Border exists if the cursor entered before delete mode was switched on,
                    // so nothing is shown until the next MouseEnter in that mode.
                    if (d == null)
                    {
                        return;
                    }

                    d.Visibility = Visibility.Visible;
                    System.Windows.Point position = e.GetPosition(MainCanvas);
                    // The offset is the Border's own size plus 10 pixels, so its bottom-right
                    // corner sits 10 pixels up and left of the cursor. With the cursor at (300,
                    // 200) and a Border of 120 by 30, Left is 170 and Top is 160. Before the first
                    // layout pass ActualWidth and ActualHeight are 0, so the first placement is
                    // only 10 pixels from the cursor.
                    Canvas.SetLeft(d, position.X - d.ActualWidth - 10);
                    Canvas.SetTop(d, position.Y - d.ActualHeight - 10);

                }
            };

            model.MouseLeave += (sender, args) =>
            {
                if (ProjectGlobalTTPLAKKonsol.elementDeleteMode)
                {
                    Border d = null;
                    foreach (object child in MainCanvas.Children)
                    {
                        if (child is Border)
                        {
                            if (tagGuid.Equals((child as Border).Tag))
                            {
                                d = (Border)child;
                                break;
                            }
                        }
                    }
                    // The Border is hidden and the materials are restored only when the tagged
                    // Border is found on the canvas.
                    if (d == null)
                    {
                        return;
                    }
                    // Hidden, unlike Collapsed, keeps the Border in layout, so its ActualWidth and
                    // ActualHeight stay known for the next MouseMove placement.
                    d.Visibility = Visibility.Hidden;
                    if (model.Model is System.Windows.Media.Media3D.GeometryModel3D Rmodel3D)
                    {
                        // Front and back are restored separately because the model may have had a
                        // different material on each face before the highlight.
                        Rmodel3D.Material = oldfrontm;
                        Rmodel3D.BackMaterial = oldbackm;
                    }
                }
            };
            // A click in delete mode passes the element to removeElementSeritTemelY and then calls
            // updateHistoryForward, fillTreeView and UpdateUi, in that order.
            model.MouseDown += (sender, args) =>
            {
                if (ProjectGlobalTTPLAKKonsol.elementDeleteMode)
                {

                    removeElementSeritTemelY(seritTemelY);
                    updateHistoryForward();
                    fillTreeView();
                    UpdateUi();
                }
            };
            // Adding the model to Rhino_3DViewPort makes it visible and lets it receive the mouse
            // events wired above.
            Rhino_3DViewPort.Children.Add(model);
        }
        /// <summary>
        /// Follows the same hover and click pattern as the strip-Y method, for an
        /// Element_BirlesikTemelX whose model comes from convertToHelixElement rather than
        /// CreateBrepForHelix.
        /// </summary>
        public void fillOnizler3DForSeritTemelX(ProjectAnalysis.elements.Element_BirlesikTemelX seritTemelX)
        {
            string tagGuid;
            System.Windows.Media.Media3D.Material oldfrontm = null;
            System.Windows.Media.Media3D.Material oldbackm = null;
            if (seritTemelX.ElementFeature != null)
            {
                tagGuid = seritTemelX.ElementFeature.elementGUID.ToString();
            }
            else
            {
                tagGuid = seritTemelX.elementID.ToString();
            }

            System.Windows.Media.Media3D.ModelUIElement3D model = seritTemelX.convertToHelixElement();
            model.MouseEnter += (sender, e) =>
            {
                if (ProjectGlobalTTPLAKKonsol.elementDeleteMode)
                {
                    Border border1 = MainCanvas.Children.Cast<UIElement>().Where(i => typeof(Border) == i.GetType()).Cast<Border>().FirstOrDefault(i => tagGuid.Equals(i.Tag));
                    if (border1 == null)
                    {
                        Border border = new Border() { Tag = tagGuid };
                        border1 = border;
                        MainCanvas.Children.Add(border);
                        border.MouseMove += DragFinishHandler;
                        border.PreviewMouseMove += DragFinishHandler1;
                        border.Child = new TextBlock();
                        MovableElement(border);
                    }
                    if (border1.Child is TextBlock value)
                    {
                        // For this kind the tooltip shows only the label, with no sizes.
                        value.Text = seritTemelX.Label ;
                    }
                    if (model.Model is System.Windows.Media.Media3D.GeometryModel3D Rmodel3D)
                    {
                        oldfrontm = Rmodel3D.Material;
                        oldbackm = Rmodel3D.BackMaterial;

                        System.Windows.Media.Media3D.Material m = HelixToolkit.Wpf.MaterialHelper.CreateMaterial(System.Windows.Media.Brushes.Red, 100);
                        Rmodel3D.Material = Rmodel3D.BackMaterial = m;
                    }
                }
            };
            // Here, as in every method, MouseMove and MouseLeave scan MainCanvas.Children one by
            // one on each event, so the work grows with the number of children on the canvas.
            model.MouseMove += (sender, e) =>
            {
                if (ProjectGlobalTTPLAKKonsol.elementDeleteMode)
                {
                    Border d = null;
                    foreach (object child in MainCanvas.Children)
                    {
                        if (child is Border)
                        {
                            if (tagGuid.Equals((child as Border).Tag))
                            {
                                d = (Border)child;
                                break;
                            }
                        }
                    }

                    if (d == null)
                    {
                        return;
                    }

                    d.Visibility = Visibility.Visible;
                    System.Windows.Point position = e.GetPosition(MainCanvas);
                    Canvas.SetLeft(d, position.X - d.ActualWidth - 10);
                    Canvas.SetTop(d, position.Y - d.ActualHeight - 10);

                }
            };

            model.MouseLeave += (sender, args) =>
            {
                if (ProjectGlobalTTPLAKKonsol.elementDeleteMode)
                {
                    Border d = null;
                    foreach (object child in MainCanvas.Children)
                    {
                        if (child is Border)
                        {
                            if (tagGuid.Equals((child as Border).Tag))
                            {
                                d = (Border)child;
                                break;
                            }
                        }
                    }
                    if (d == null)
                    {
                        return;
                    }
                    d.Visibility = Visibility.Hidden;
                    if (model.Model is System.Windows.Media.Media3D.GeometryModel3D Rmodel3D)
                    {
                        Rmodel3D.Material = oldfrontm;
                        Rmodel3D.BackMaterial = oldbackm;
                    }
                }
            };
            // A click here calls removeElementBirlesikTemelX, updateHistoryForward and UpdateUi;
            // fillTreeView is not called.
            model.MouseDown += (sender, args) =>
            {
                if (ProjectGlobalTTPLAKKonsol.elementDeleteMode)
                {

                    removeElementBirlesikTemelX(seritTemelX);
                    updateHistoryForward();

                    UpdateUi();

                }
            };
            Rhino_3DViewPort.Children.Add(model);
        }
        /// <summary>
        /// Follows the same pattern for an Element_MatFoundation. A click runs
        /// removeElementMatTemel, updateHistoryForward, fillTreeView and UpdateUi.
        /// </summary>
        public void fillOnizler3DForMatTemel(ProjectAnalysis.elements.Element_MatFoundation matTemel)
        {
            string tagGuid;
            System.Windows.Media.Media3D.Material oldfrontm = null;
            System.Windows.Media.Media3D.Material oldbackm = null;
            if (matTemel.ElementFeature != null)
            {
                tagGuid = matTemel.ElementFeature.elementGUID.ToString();
            }
            else
            {
                tagGuid = matTemel.elementID.ToString();
            }

            System.Windows.Media.Media3D.ModelUIElement3D model = matTemel.CreateBrepForHelix();
            model.MouseEnter += (sender, e) =>
            {
                if (ProjectGlobalTTPLAKKonsol.elementDeleteMode)
                {
                    Border border1 = MainCanvas.Children.Cast<UIElement>().Where(i => typeof(Border) == i.GetType()).Cast<Border>().FirstOrDefault(i => tagGuid.Equals(i.Tag));
                    if (border1 == null)
                    {
                        Border border = new Border() { Tag = tagGuid };
                        border1 = border;
                        MainCanvas.Children.Add(border);
                        border.MouseMove += DragFinishHandler;
                        border.PreviewMouseMove += DragFinishHandler1;
                        border.Child = new TextBlock();
                        MovableElement(border);
                    }
                    if (border1.Child is TextBlock value)
                    {
                        // For example, Label "M1", H 0.5, AmpatmanX 2, AmpatmanY 1.5 and
                        // soketHeight 0.25 give "M1-H50-200x150-h25-Seçilebilir_Boyut".
                        value.Text = matTemel.Label + "-H" + (matTemel.H * 100).ToString() + "-" + (matTemel.AmpatmanX * 100).ToString() + "x" + (matTemel.AmpatmanY * 100).ToString() + "-h" + (matTemel.soketHeight * 100).ToString() + "-Seçilebilir_Boyut";
                    }
                    if (model.Model is System.Windows.Media.Media3D.GeometryModel3D Rmodel3D)
                    {
                        oldfrontm = Rmodel3D.Material;
                        oldbackm = Rmodel3D.BackMaterial;

                        System.Windows.Media.Media3D.Material m = HelixToolkit.Wpf.MaterialHelper.CreateMaterial(System.Windows.Media.Brushes.Red, 100);
                        Rmodel3D.Material = Rmodel3D.BackMaterial = m;
                    }
                }
            };
            model.MouseMove += (sender, e) =>
            {
                if (ProjectGlobalTTPLAKKonsol.elementDeleteMode)
                {
                    Border d = null;
                    foreach (object child in MainCanvas.Children)
                    {
                        if (child is Border)
                        {
                            if (tagGuid.Equals((child as Border).Tag))
                            {
                                d = (Border)child;
                                break;
                            }
                        }
                    }

                    if (d == null)
                    {
                        return;
                    }

                    d.Visibility = Visibility.Visible;
                    System.Windows.Point position = e.GetPosition(MainCanvas);
                    Canvas.SetLeft(d, position.X - d.ActualWidth - 10);
                    Canvas.SetTop(d, position.Y - d.ActualHeight - 10);

                }
            };

            model.MouseLeave += (sender, args) =>
            {
                if (ProjectGlobalTTPLAKKonsol.elementDeleteMode)
                {
                    Border d = null;
                    foreach (object child in MainCanvas.Children)
                    {
                        if (child is Border)
                        {
                            if (tagGuid.Equals((child as Border).Tag))
                            {
                                d = (Border)child;
                                break;
                            }
                        }
                    }
                    if (d == null)
                    {
                        return;
                    }
                    d.Visibility = Visibility.Hidden;
                    // The restore uses the pair saved by this model's own MouseEnter, so each
                    // model keeps its own materials even when several models share MainCanvas.
                    if (model.Model is System.Windows.Media.Media3D.GeometryModel3D Rmodel3D)
                    {
                        Rmodel3D.Material = oldfrontm;
                        Rmodel3D.BackMaterial = oldbackm;
                    }
                }
            };
            model.MouseDown += (sender, args) =>
            {
                if (ProjectGlobalTTPLAKKonsol.elementDeleteMode)
                {

                    removeElementMatTemel(matTemel);
                    updateHistoryForward();
                    fillTreeView();
                    UpdateUi();

                }
            };
            Rhino_3DViewPort.Children.Add(model);
        }
        /// <summary>
        /// Follows the same pattern for an Element_BirlesikTemelY, here passed as matTemel. The
        /// tooltip shows only the label.
        /// </summary>
        public void fillOnizler3DForBirlesikTemelY(ProjectAnalysis.elements.Element_BirlesikTemelY matTemel)
        {
            string tagGuid;
            System.Windows.Media.Media3D.Material oldfrontm = null;
            System.Windows.Media.Media3D.Material oldbackm = null;
            if (matTemel.ElementFeature != null)
            {
                tagGuid = matTemel.ElementFeature.elementGUID.ToString();
            }
            else
            {
                tagGuid = matTemel.elementID.ToString();
            }

            System.Windows.Media.Media3D.ModelUIElement3D model = matTemel.CreateBrepForHelix();
            model.MouseEnter += (sender, e) =>
            {
                if (ProjectGlobalTTPLAKKonsol.elementDeleteMode)
                {
                    Border border1 = MainCanvas.Children.Cast<UIElement>().Where(i => typeof(Border) == i.GetType()).Cast<Border>().FirstOrDefault(i => tagGuid.Equals(i.Tag));
                    if (border1 == null)
                    {
                        Border border = new Border() { Tag = tagGuid };
                        border1 = border;
                        MainCanvas.Children.Add(border);
                        border.MouseMove += DragFinishHandler;
                        border.PreviewMouseMove += DragFinishHandler1;
                        border.Child = new TextBlock();
                        MovableElement(border);
                    }
                    if (border1.Child is TextBlock value)
                    {
                        value.Text = matTemel.Label;
                    }
                    if (model.Model is System.Windows.Media.Media3D.GeometryModel3D Rmodel3D)
                    {
                        oldfrontm = Rmodel3D.Material;
                        oldbackm = Rmodel3D.BackMaterial;

                        System.Windows.Media.Media3D.Material m = HelixToolkit.Wpf.MaterialHelper.CreateMaterial(System.Windows.Media.Brushes.Red, 100);
                        Rmodel3D.Material = Rmodel3D.BackMaterial = m;
                    }
                }
            };
            model.MouseMove += (sender, e) =>
            {
                if (ProjectGlobalTTPLAKKonsol.elementDeleteMode)
                {
                    Border d = null;
                    foreach (object child in MainCanvas.Children)
                    {
                        if (child is Border)
                        {
                            if (tagGuid.Equals((child as Border).Tag))
                            {
                                d = (Border)child;
                                break;
                            }
                        }
                    }

                    if (d == null)
                    {
                        return;
                    }

                    d.Visibility = Visibility.Visible;
                    System.Windows.Point position = e.GetPosition(MainCanvas);
                    Canvas.SetLeft(d, position.X - d.ActualWidth - 10);
                    Canvas.SetTop(d, position.Y - d.ActualHeight - 10);

                }
            };

            model.MouseLeave += (sender, args) =>
            {
                if (ProjectGlobalTTPLAKKonsol.elementDeleteMode)
                {
                    Border d = null;
                    foreach (object child in MainCanvas.Children)
                    {
                        if (child is Border)
                        {
                            if (tagGuid.Equals((child as Border).Tag))
                            {
                                d = (Border)child;
                                break;
                            }
                        }
                    }
                    if (d == null)
                    {
                        return;
                    }
                    d.Visibility = Visibility.Hidden;
                    if (model.Model is System.Windows.Media.Media3D.GeometryModel3D Rmodel3D)
                    {
                        Rmodel3D.Material = oldfrontm;
                        Rmodel3D.BackMaterial = oldbackm;
                    }
                }
            };
            // A click calls only removeElementBirlesikTemelY and UpdateUi; no history or tree view
            // call follows.
            model.MouseDown += (sender, args) =>
            {
                if (ProjectGlobalTTPLAKKonsol.elementDeleteMode)
                {
                    removeElementBirlesikTemelY(matTemel);
                    UpdateUi();
                }
            };
            Rhino_3DViewPort.Children.Add(model);
        }
        /// <summary>
        /// Builds one axis marker: a box and a text label in one Model3DGroup. It uses the same
        /// tooltip and red highlight on hover as the element methods, but under axisSelectMode, and
        /// a click sends the label position to drawer.
        /// </summary>
        public void fillOnizler3D(double boyut, double eksen, bool isYdeki, double b, double c)
        {
            // A new GUID on each call gives every axis its own tooltip Border, whereas element
            // tags repeat for the same element.
            string tagGuid = Guid.NewGuid().ToString();
            Model3DGroup eksenGroup = new Model3DGroup();
            System.Windows.Media.Media3D.ModelUIElement3D model = new System.Windows.Media.Media3D.ModelUIElement3D();
            System.Windows.Media.Media3D.Material oldfrontm = null;
            System.Windows.Media.Media3D.Material oldbackm = null;
            HelixToolkit.Wpf.TextVisual3D txt;

            // isYdeki swaps the first two size arguments of createBox and decides which coordinate
            // the label prints: b when true, c when false. The label sits at (b, c, 0) in both
            // cases. For boyut 20, eksen 0.1, b 3 and c 4 with isYdeki true, the box gets (20,
            // 0.1, 0.1) and the label reads "3".
            if (isYdeki)
            {
                GeometryModel3D eksenGeom = ProjectAnalysis.Globals.GeometricTools.createBox(boyut, eksen, eksen);
                txt = this.convertModelToText(b.ToString());
                txt.Position = new System.Windows.Media.Media3D.Point3D(b, c, 0);
                // The text content is added before the box, so the box is the last GeometryModel3D
                // child. The hover handlers take the last child of that type, so the box is the
                // part that turns red.
                eksenGroup.Children.Add(txt.Content);
                eksenGroup.Children.Add(eksenGeom);
            }
            else
            {
                GeometryModel3D eksenGeom = ProjectAnalysis.Globals.GeometricTools.createBox(eksen, boyut, eksen);
                txt = this.convertModelToText(c.ToString());
                txt.Position = new System.Windows.Media.Media3D.Point3D(b, c, 0);
                eksenGroup.Children.Add(txt.Content);
                eksenGroup.Children.Add(eksenGeom);
            }

            eksenGroup.SetValue(RenderOptions.CachingHintProperty, System.Windows.Media.CachingHint.Cache);
            eksenGroup.SetValue(RenderOptions.CacheInvalidationThresholdMinimumProperty, 0.5);
            eksenGroup.SetValue(RenderOptions.CacheInvalidationThresholdMaximumProperty, 2.0);

            // With the group as the model's content, the box and the label are hit-tested together
            // and raise the mouse events of this one element.
            model.Model = eksenGroup;
            model.MouseEnter += (sender, e) =>
            {
                if (ProjectGlobalTTPLAKKonsol.axisSelectMode)
                {
                    Border border1 = MainCanvas.Children.Cast<UIElement>().Where(i => typeof(Border) == i.GetType()).Cast<Border>().FirstOrDefault(i => tagGuid.Equals(i.Tag));
                    if (border1 == null)
                    {
                        Border border = new Border() { Tag = tagGuid };
                        border1 = border;
                        MainCanvas.Children.Add(border);
                        border.MouseMove += DragFinishHandler;
                        border.PreviewMouseMove += DragFinishHandler1;
                        border.Child = new TextBlock();
                        MovableElement(border);
                    }
                    TextBlock value = border1.Child as TextBlock;
                    // Only direct children of the group are searched. With the order set above
                    // this finds the box, whose old materials are saved before the red one is
                    // applied.
                    if (eksenGroup.Children.OfType<System.Windows.Media.Media3D.GeometryModel3D>().LastOrDefault() is System.Windows.Media.Media3D.GeometryModel3D Rmodel3D)
                    {
                        oldfrontm = Rmodel3D.Material;
                        oldbackm = Rmodel3D.BackMaterial;

                        System.Windows.Media.Media3D.Material m = HelixToolkit.Wpf.MaterialHelper.CreateMaterial(System.Windows.Media.Brushes.Red, 100);
                        Rmodel3D.Material = Rmodel3D.BackMaterial = m;
                    }

                }
            };

            model.MouseMove += (sender, e) =>
            {
                if (ProjectGlobalTTPLAKKonsol.axisSelectMode)
                {
                    Border d = null;
                    foreach (object child in MainCanvas.Children)
                    {
                        if (child is Border)
                        {
                            if (tagGuid.Equals((child as Border).Tag))
                            {
                                d = (Border)child;
                                break;
                            }
                        }
                    }

                    if (d == null)
                    {
                        return;
                    }

                    d.Visibility = Visibility.Visible;
                    System.Windows.Point position = e.GetPosition(MainCanvas);
                    Canvas.SetLeft(d, position.X - d.ActualWidth - 10);
                    Canvas.SetTop(d, position.Y - d.ActualHeight - 10);
                }
            };

            model.MouseLeave += (sender, args) =>
            {
                if (ProjectGlobalTTPLAKKonsol.axisSelectMode)
                {
                    Border d = null;
                    foreach (object child in MainCanvas.Children)
                    {
                        if (child is Border)
                        {
                            if (tagGuid.Equals((child as Border).Tag))
                            {
                                d = (Border)child;
                                break;
                            }
                        }
                    }
                    if (d == null)
                    {
                        return;
                    }
                    d.Visibility = Visibility.Hidden;
                    // The same last-child search finds the box again, and it gets back the
                    // materials saved at MouseEnter.
                    if (eksenGroup.Children.OfType<System.Windows.Media.Media3D.GeometryModel3D>().LastOrDefault() is System.Windows.Media.Media3D.GeometryModel3D Rmodel3D)
                    {
                        Rmodel3D.Material = oldfrontm;
                        Rmodel3D.BackMaterial = oldbackm;
                    }
                }
            };

            // A click reads the label position, which still holds (b, c) from construction, and
            // sends X to drawer.XCepheDXF and Y to drawer.YCepheDXF. Each call is skipped when its
            // coordinate is exactly -2, so b = 5 with c = -2 calls only XCepheDXF(5).
            model.MouseDown += (sender, args) =>
            {
                if (ProjectGlobalTTPLAKKonsol.axisSelectMode)
                {
                    try
                    {
                        double x = txt.Position.X;
                        double y = txt.Position.Y;
                        if (!x.Equals(-2))
                        {
                            drawer.XCepheDXF(txt.Position.X);

                        }

                        if (!y.Equals(-2))
                        {
                            drawer.YCepheDXF(txt.Position.Y);

                        }
                    }
                    catch (Exception ex)
                    {
                        // Only the exception's type name reaches alertUser, not its message. An
                        // exception thrown by XCepheDXF also skips the YCepheDXF call.
                        alertUser(ex.GetType().ToString());
                    }
                }
            };
            // Like the element models, the axis marker is added to the viewport only after all its
            // handlers are attached.
            Rhino_3DViewPort.Children.Add(model);
        }
    }
}
