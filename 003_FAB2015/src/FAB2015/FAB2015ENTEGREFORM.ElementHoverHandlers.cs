/*
 * Hover and click handlers for the main form's 3D view, one handler object per structural element.
 * Each handler links an element and its ModelUIElement3D to a floating label Border on MainCanvas,
 * matched by the string tagGuid stored in the Border's Tag. The Show methods find or create that
 * Border, fill its TextBlock with the element's description, save the model's front and back
 * materials and paint it red. The tooltip methods move the label next to the cursor, and the Hide
 * methods hide it and put the saved materials back. Clicks act on ProjectGlobal's delete and
 * select modes, and each change is followed by updateHistoryForward, fillTreeView and UpdateUi.
 */
using ProjectAnalysis;
using ProjectAnalysis.elements;
using System;
using System.Windows.Controls;
using System.Windows.Media.Media3D;
using Point = System.Windows.Point;
using Syncfusion.Windows.Forms.Tools;

namespace FAB2015
{

    public partial class FAB2015ENTEGREFORM : RibbonForm
    {
        private sealed partial class FloorHoverHandler
        {
            /// <summary>
            /// Finds or creates this floor's hover label, writes the floor's description into it
            /// and paints the floor model red, saving the materials first so HideFloorHighlight can
            /// restore them. Nothing happens when AppResources.StringTable.T0JvTHAdiZy(15288)
            /// returns true.
            /// </summary>
            internal void ShowFloorInfo(object sender, System.Windows.Input.MouseEventArgs e)
            {
                if (AppResources.StringTable.T0JvTHAdiZy(15288))
                    return;
                // Scans MainCanvas children in order. The cached static filter picks candidates
                // and Cast<Border> converts them, so the filter must pass only Border elements or
                // the cast throws InvalidCastException. The first Border whose Tag matches tagGuid
                // is taken. Both delegates are built on first use and then reused: BorderFinder
                // once per handler, the filter once for all floor handlers.
                Border border = System.Linq.Enumerable.FirstOrDefault<Border>(System.Linq.Enumerable.Cast<Border>(System.Linq.Enumerable.Where<System.Windows.UIElement>(System.Linq.Enumerable.Cast<System.Windows.UIElement>(Form.MainCanvas.Children), FAB2015ENTEGREFORM.HandlerCache.cachedFloorChildFilter ?? (FAB2015ENTEGREFORM.HandlerCache.cachedFloorChildFilter = new Func<System.Windows.UIElement, bool>(FAB2015ENTEGREFORM.HandlerCache.HandlerSource.FloorChildFilter)))), BorderFinder ?? (BorderFinder = new Func<Border, bool>(MatchesFloorTag)));
                // No label exists for this floor yet, so one is built. Tag is set to tagGuid
                // before the Border is added, which lets the tooltip and hide methods find exactly
                // this Border later.
                if (border == null)
                {
                    UIElementCollection children = Form.MainCanvas.Children;
                    Border newBorder = new Border();
                    newBorder.Tag = tagGuid;
                    border = newBorder;
                    children.Add(newBorder);
                    // The mouse handlers are attached only when the Border is created, so a reused
                    // Border never gets them twice.
                    border.MouseMove += FAB2015ENTEGREFORM.HandlerCache.cachedFloorBorderMouseMove ?? (FAB2015ENTEGREFORM.HandlerCache.cachedFloorBorderMouseMove = new System.Windows.Input.MouseEventHandler(FAB2015ENTEGREFORM.HandlerCache.HandlerSource.FloorBorderMouseMove));
                    border.PreviewMouseMove += FAB2015ENTEGREFORM.HandlerCache.cachedFloorBorderPreviewMouseMove ?? (FAB2015ENTEGREFORM.HandlerCache.cachedFloorBorderPreviewMouseMove = new System.Windows.Input.MouseEventHandler(FAB2015ENTEGREFORM.HandlerCache.HandlerSource.FloorBorderPreviewMouseMove));
                    // The child must stay a TextBlock. The text step below uses an "as" cast and
                    // silently skips any other child.
                    border.Child = new TextBlock();
                    Form.StyleHoverLabel(border);
                }
                TextBlock textBlock = border.Child as TextBlock;
                if (textBlock != null)
                {
                    // Only three floor kinds set text, checked in the order isTTPlak, isBD,
                    // isKirissiz. If none is true, the TextBlock keeps its previous text, which is
                    // empty for a new label. Live load is shown divided by 10, so a liveLoad of 20
                    // prints as 2.
                    if (floor.isTTPlak)
                    {
                        // The index from ProjectGlobal.getFloorIndex is placed between the first
                        // two string-table pieces of the label.
                        int floorIndex = ProjectGlobal.getFloorIndex(floor);
                        textBlock.Text = AppResources.StringTable.zGovT11BYak(442152) + floorIndex + AppResources.StringTable.zGovT11BYak(442172) + floor.ttpSection.name + AppResources.StringTable.zGovT11BYak(442210) + floor.liveLoad / 10.0 + AppResources.StringTable.zGovT11BYak(442234);
                    }
                    else
                    {
                        if (floor.isBD)
                        {
                            textBlock.Text = AppResources.StringTable.zGovT11BYak(442250) + floor.bdsec.name + AppResources.StringTable.zGovT11BYak(442300) + floor.liveLoad / 10.0 + AppResources.StringTable.zGovT11BYak(442234);
                        }
                        else
                        {
                            if (floor.isKirissiz)
                            {
                                textBlock.Text = AppResources.StringTable.zGovT11BYak(442322) + floor.liveLoad / 10.0 + AppResources.StringTable.zGovT11BYak(442234);
                            }
                        }
                    }
                }
                // Saves the current front and back materials, then gives both faces one shared red
                // material from HelixToolkit's MaterialHelper. Each call overwrites the saved
                // pair, so calls must alternate with HideFloorHighlight. Two Show calls in a row
                // would save red as the old material. A model that is not a GeometryModel3D is
                // left as it is and nothing is saved.
                GeometryModel3D geometryModel3D = model.Model as GeometryModel3D;
                if (geometryModel3D != null)
                {
                    oldfrontm = geometryModel3D.Material;
                    oldbackm = geometryModel3D.BackMaterial;
                    geometryModel3D.Material = geometryModel3D.BackMaterial = HelixToolkit.Wpf.MaterialHelper.CreateMaterial(System.Windows.Media.Brushes.Red, 100.0, 255, true);
                }
            }

            /// <summary>
            /// Predicate for the label search. string.Equals(object) is false for a null Tag or any
            /// non-string Tag, so only a Border tagged with an equal string matches.
            /// </summary>
            internal bool MatchesFloorTag(Border i) => tagGuid.Equals(i.Tag);

            /// <summary>
            /// Makes this floor's label visible and moves it to the mouse. This runs only when
            /// AppResources.StringTable.T0JvTHAdiZy(15292) returns true, and does nothing if no
            /// label has been created yet.
            /// </summary>
            internal void ShowFloorTooltipAtMouse(object sender, System.Windows.Input.MouseEventArgs e)
            {
                if (AppResources.StringTable.T0JvTHAdiZy(15292))
                {
                    Border border = null;
                    // The same tag match as MatchesFloorTag, done with a plain loop; the first
                    // matching Border wins.
                    foreach (object child in Form.MainCanvas.Children)
                    {
                        if (child is Border)
                        {
                            if (tagGuid.Equals((child as Border).Tag))
                            {
                                border = (child as Border);
                                break;
                            }
                        }
                    }
                    if (border == null)
                    {
                        return;
                    }
                    border.Visibility = System.Windows.Visibility.Visible;
                    // Places the label's bottom-right corner 10 units above and left of the
                    // cursor, in canvas coordinates. With the mouse at (300, 200) and a 120 by 40
                    // label, Left is 170 and Top is 150. ActualWidth and ActualHeight are 0 until
                    // WPF has laid the label out, so the first placement can land at (290, 190).
                    Point position = e.GetPosition(Form.MainCanvas);
                    Canvas.SetLeft(border, position.X - border.ActualWidth - 10.0);
                    Canvas.SetTop(border, position.Y - border.ActualHeight - 10.0);
                }
            }

            /// <summary>
            /// Hides this floor's label and restores the materials saved by ShowFloorInfo. Skipped
            /// when AppResources.StringTable.T0JvTHAdiZy(15296) returns true.
            /// </summary>
            internal void HideFloorHighlight(object sender, System.Windows.Input.MouseEventArgs args)
            {
                if (AppResources.StringTable.T0JvTHAdiZy(15296))
                    return;
                Border border = null;
                foreach (object child in Form.MainCanvas.Children)
                {
                    if (child is Border)
                    {
                        if (tagGuid.Equals((child as Border).Tag))
                        {
                            border = (child as Border);
                            break;
                        }
                    }
                }
                // Returning here also skips the material restore below, so the restore only
                // happens when the label was found.
                if (border == null)
                {
                    return;
                }
                border.Visibility = System.Windows.Visibility.Hidden;
                if (model.Model is GeometryModel3D geometryModel3D)
                {
                    geometryModel3D.Material = oldfrontm;
                    geometryModel3D.BackMaterial = oldbackm;
                }
            }

            /// <summary>
            /// When ProjectGlobal.elementDeleteMode is set, removes the floor through
            /// Form.removeElement(shell) and then refreshes. In any other mode a click does
            /// nothing.
            /// </summary>
            internal void DeleteFloorOnClick(object sender, System.Windows.Input.MouseButtonEventArgs args)
            {
                if (ProjectGlobal.elementDeleteMode)
                {
                    // Any exception from removal or refresh is reported to the user.
                    try
                    {
                        Form.removeElement(shell);
                        // The refresh order after a change is updateHistoryForward, then
                        // fillTreeView, then UpdateUi. Every click handler in this file uses this
                        // order.
                        Form.updateHistoryForward();
                        Form.fillTreeView();
                        Form.UpdateUi();
                    }
                    catch (System.Exception ex)
                    {
                        Form.alertUser(ex.ToString());
                    }
                }
            }
        }

        /// <summary>
        /// Beam counterpart of the floor handler, serving one Element_BagKirişi. Its label shows
        /// the beam's name and sizes, and a click can delete the beam or resize it from the form's
        /// width and height text boxes.
        /// </summary>
        private sealed class BeamHoverHandler
        {
            /// <summary>
            /// The owning form, which gives access to MainCanvas, the size text boxes and the
            /// refresh calls.
            /// </summary>
            public FAB2015ENTEGREFORM Form;

            /// <summary>
            /// Key stored in the label Border's Tag; every lookup compares against it with string
            /// equality.
            /// </summary>
            public string tagGuid;

            /// <summary>
            /// The beam that this handler describes, deletes and resizes.
            /// </summary>
            public Element_BagKirişi Element;

            /// <summary>
            /// 3D element whose GeometryModel3D receives the red highlight.
            /// </summary>
            public ModelUIElement3D model;

            /// <summary>
            /// Front material saved when the highlight is applied and put back by
            /// HideBeamHighlight.
            /// </summary>
            public Material oldfrontm;

            /// <summary>
            /// Back material saved and restored together with oldfrontm.
            /// </summary>
            public Material oldbackm;

            /// <summary>
            /// Wrapper around MatchesBeamTag, created on the first ShowBeamInfo call and reused
            /// after that.
            /// </summary>
            public Func<Border, bool> BorderFinder;

            /// <summary>
            /// Follows the same find-or-create, fill and highlight steps as ShowFloorInfo. Skipped
            /// when AppResources.StringTable.T0JvTHAdiZy(15300) returns true.
            /// </summary>
            internal void ShowBeamInfo(object sender, System.Windows.Input.MouseEventArgs e)
            {
                if (AppResources.StringTable.T0JvTHAdiZy(15300))
                    return;
                // The cached beam filter must pass only Border elements, since Cast<Border> throws
                // on anything else.
                Border border = System.Linq.Enumerable.FirstOrDefault<Border>(System.Linq.Enumerable.Cast<Border>(System.Linq.Enumerable.Where<System.Windows.UIElement>(System.Linq.Enumerable.Cast<System.Windows.UIElement>(Form.MainCanvas.Children), FAB2015ENTEGREFORM.HandlerCache.cachedBeamChildFilter ?? (FAB2015ENTEGREFORM.HandlerCache.cachedBeamChildFilter = new Func<System.Windows.UIElement, bool>(FAB2015ENTEGREFORM.HandlerCache.HandlerSource.BeamChildFilter)))), BorderFinder ?? (BorderFinder = new Func<Border, bool>(MatchesBeamTag)));
                if (border == null)
                {
                    UIElementCollection children = Form.MainCanvas.Children;
                    Border newBorder = new Border();
                    newBorder.Tag = tagGuid;
                    border = newBorder;
                    children.Add(newBorder);
                    border.MouseMove += FAB2015ENTEGREFORM.HandlerCache.cachedBeamBorderMouseMove ?? (FAB2015ENTEGREFORM.HandlerCache.cachedBeamBorderMouseMove = new System.Windows.Input.MouseEventHandler(FAB2015ENTEGREFORM.HandlerCache.HandlerSource.BeamBorderMouseMove));
                    border.PreviewMouseMove += FAB2015ENTEGREFORM.HandlerCache.cachedBeamBorderPreviewMouseMove ?? (FAB2015ENTEGREFORM.HandlerCache.cachedBeamBorderPreviewMouseMove = new System.Windows.Input.MouseEventHandler(FAB2015ENTEGREFORM.HandlerCache.HandlerSource.BeamBorderPreviewMouseMove));
                    border.Child = new TextBlock();
                    Form.StyleHoverLabel(border);
                }
                // The label text is the user label from ProjectGlobal.getUserLabel, then the
                // element name, then width and height each multiplied by 100. So w = 0.25 and h =
                // 0.5 print as 25 and 50.
                TextBlock textBlock = border.Child as TextBlock;
                if (textBlock != null)
                {
                    String str = ProjectGlobal.getUserLabel(this.Element.name);
                    textBlock.Text = str + AppResources.StringTable.zGovT11BYak(139532) + this.Element.name + AppResources.StringTable.zGovT11BYak(17024) + this.Element.w * 100.0 + AppResources.StringTable.zGovT11BYak(442338) + this.Element.h * 100.0 + AppResources.StringTable.zGovT11BYak(442350);
                }
                // Each call overwrites the saved pair, so this must alternate with
                // HideBeamHighlight to restore the true original materials.
                GeometryModel3D geometryModel3D = model.Model as GeometryModel3D;
                if (geometryModel3D != null)
                {
                    oldfrontm = geometryModel3D.Material;
                    oldbackm = geometryModel3D.BackMaterial;
                    geometryModel3D.Material = geometryModel3D.BackMaterial = HelixToolkit.Wpf.MaterialHelper.CreateMaterial(System.Windows.Media.Brushes.Red, 100.0, 255, true);
                }
            }

            internal bool MatchesBeamTag(Border i) => tagGuid.Equals(i.Tag);

            /// <summary>
            /// Shows and moves the beam label. Runs only when
            /// AppResources.StringTable.T0JvTHAdiZy(15304) returns true and the label already
            /// exists.
            /// </summary>
            internal void ShowBeamTooltipAtMouse(object sender, System.Windows.Input.MouseEventArgs e)
            {
                if (AppResources.StringTable.T0JvTHAdiZy(15304))
                {
                    Border border = null;
                    foreach (object child in Form.MainCanvas.Children)
                    {
                        if (child is Border)
                        {
                            if (tagGuid.Equals((child as Border).Tag))
                            {
                                border = (child as Border);
                                break;
                            }
                        }
                    }
                    if (border == null)
                    {
                        return;
                    }
                    border.Visibility = System.Windows.Visibility.Visible;
                    // Same placement as the floor label: the bottom-right corner sits 10 units up
                    // and left of the cursor.
                    Point position = e.GetPosition(Form.MainCanvas);
                    Canvas.SetLeft(border, position.X - border.ActualWidth - 10.0);
                    Canvas.SetTop(border, position.Y - border.ActualHeight - 10.0);
                }
            }

            /// <summary>
            /// Hides the beam label and restores the saved materials. Skipped when
            /// AppResources.StringTable.T0JvTHAdiZy(15308) returns true, or when no label is found.
            /// </summary>
            internal void HideBeamHighlight(object sender, System.Windows.Input.MouseEventArgs args)
            {
                if (AppResources.StringTable.T0JvTHAdiZy(15308))
                    return;
                Border border = null;
                foreach (object child in Form.MainCanvas.Children)
                {
                    if (child is Border)
                    {
                        if (tagGuid.Equals((child as Border).Tag))
                        {
                            border = (child as Border);
                            break;
                        }
                    }
                }
                if (border == null)
                {
                    return;
                }
                border.Visibility = System.Windows.Visibility.Hidden;
                if (model.Model is GeometryModel3D geometryModel3D)
                {
                    geometryModel3D.Material = oldfrontm;
                    geometryModel3D.BackMaterial = oldbackm;
                }
            }

            /// <summary>
            /// Runs only when AppResources.StringTable.T0JvTHAdiZy(15312) returns true. The delete
            /// and select checks are separate. If both modes are set, the beam is removed first and
            /// its width and height are still rewritten afterwards.
            /// </summary>
            internal void HandleBeamClick(object sender, System.Windows.Input.MouseButtonEventArgs args)
            {
                if (AppResources.StringTable.T0JvTHAdiZy(15312))
                {
                    if (ProjectGlobal.elementDeleteMode)
                    {
                        // removeElementBK takes the beam element itself, while floor deletion
                        // passes the shell field.
                        Form.removeElementBK(this.Element);
                        Form.updateHistoryForward();
                        Form.fillTreeView();
                        Form.UpdateUi();
                    }
                    if (ProjectGlobal.elementSelectMode)
                    {
                        try
                        {
                            double num = System.Convert.ToDouble(Form.textBoxWidth.Text) / 100.0;
                            double beamHeight = System.Convert.ToDouble(Form.textBoxHeight.Text) / 100.0;
                            CBagKirisi cBagKirisi = new CBagKirisi();
                            double a = cBagKirisi.A;
                            double minDimension = System.Math.Min(num * 1000.0, beamHeight * 1000.0);
                            Element.h = beamHeight;
                            Element.w = num;
                            // The refresh runs inside the try, so errors raised while refreshing
                            // are reported in the same alert.
                            Form.updateHistoryForward();
                            Form.fillTreeView();
                            Form.UpdateUi();
                        }
                        catch (System.Exception ex)
                        {
                            Form.alertUser(ex.ToString());
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Handler for one Element_DuvarPerdeAltıTemelX. It shows the same name-and-size label and
        /// red highlight as the beam handler, and click deletion works the same way as for floors.
        /// </summary>
        private sealed class FoundationWallXHoverHandler
        {
            /// <summary>
            /// The owning form, used for MainCanvas, label styling and the removal and refresh
            /// calls.
            /// </summary>
            public FAB2015ENTEGREFORM Form;

            /// <summary>
            /// Key stored in the label Border's Tag and matched by string equality.
            /// </summary>
            public string tagGuid;

            /// <summary>
            /// The wall foundation element this handler describes and deletes.
            /// </summary>
            public Element_DuvarPerdeAltıTemelX Element;

            /// <summary>
            /// 3D element highlighted while hovered.
            /// </summary>
            public ModelUIElement3D model;

            /// <summary>
            /// Front material saved by ShowWallXInfo and restored by HideWallXHighlight.
            /// </summary>
            public Material oldfrontm;

            /// <summary>
            /// Back material kept alongside oldfrontm.
            /// </summary>
            public Material oldbackm;

            /// <summary>
            /// Wrapper around MatchesWallXTag, built on the first ShowWallXInfo call.
            /// </summary>
            public Func<Border, bool> BorderFinder;

            /// <summary>
            /// Unlike the floor and beam Show methods, the whole body runs only when
            /// AppResources.StringTable.T0JvTHAdiZy(15316) returns true. The label layout matches
            /// the beam label.
            /// </summary>
            internal void ShowWallXInfo(object sender, System.Windows.Input.MouseEventArgs e)
            {
                if (AppResources.StringTable.T0JvTHAdiZy(15316))
                {
                    // As in the other handlers, the cached filter must pass only Border elements,
                    // or Cast<Border> throws.
                    Border border = System.Linq.Enumerable.FirstOrDefault<Border>(System.Linq.Enumerable.Cast<Border>(System.Linq.Enumerable.Where<System.Windows.UIElement>(System.Linq.Enumerable.Cast<System.Windows.UIElement>(Form.MainCanvas.Children), FAB2015ENTEGREFORM.HandlerCache.cachedFoundationWallXChildFilter ?? (FAB2015ENTEGREFORM.HandlerCache.cachedFoundationWallXChildFilter = new Func<System.Windows.UIElement, bool>(FAB2015ENTEGREFORM.HandlerCache.HandlerSource.FoundationWallXChildFilter)))), BorderFinder ?? (BorderFinder = new Func<Border, bool>(MatchesWallXTag)));
                    if (border == null)
                    {
                        UIElementCollection children = Form.MainCanvas.Children;
                        Border newBorder = new Border();
                        newBorder.Tag = tagGuid;
                        border = newBorder;
                        children.Add(newBorder);
                        border.MouseMove += FAB2015ENTEGREFORM.HandlerCache.cachedFoundationWallXBorderMouseMove ?? (FAB2015ENTEGREFORM.HandlerCache.cachedFoundationWallXBorderMouseMove = new System.Windows.Input.MouseEventHandler(FAB2015ENTEGREFORM.HandlerCache.HandlerSource.FoundationWallXBorderMouseMove));
                        border.PreviewMouseMove += FAB2015ENTEGREFORM.HandlerCache.cachedFoundationWallXBorderPreviewMouseMove ?? (FAB2015ENTEGREFORM.HandlerCache.cachedFoundationWallXBorderPreviewMouseMove = new System.Windows.Input.MouseEventHandler(FAB2015ENTEGREFORM.HandlerCache.HandlerSource.FoundationWallXBorderPreviewMouseMove));
                        border.Child = new TextBlock();
                        Form.StyleHoverLabel(border);
                    }
                    TextBlock textBlock = border.Child as TextBlock;
                    if (textBlock != null)
                    {
                        String str = ProjectGlobal.getUserLabel(this.Element.name);
                        // Width and height are shown multiplied by 100, so w = 0.4 prints as 40.
                        textBlock.Text = str + AppResources.StringTable.zGovT11BYak(139532) + this.Element.name + AppResources.StringTable.zGovT11BYak(17024) + this.Element.w * 100.0 + AppResources.StringTable.zGovT11BYak(442338) + this.Element.h * 100.0 + AppResources.StringTable.zGovT11BYak(442350);
                    }
                    // The saved pair is overwritten on each call, so calls must alternate with
                    // HideWallXHighlight.
                    GeometryModel3D geometryModel3D = model.Model as GeometryModel3D;
                    if (geometryModel3D != null)
                    {
                        oldfrontm = geometryModel3D.Material;
                        oldbackm = geometryModel3D.BackMaterial;
                        geometryModel3D.Material = geometryModel3D.BackMaterial = HelixToolkit.Wpf.MaterialHelper.CreateMaterial(System.Windows.Media.Brushes.Red, 100.0, 255, true);
                    }
                }
            }

            internal bool MatchesWallXTag(Border i) => tagGuid.Equals(i.Tag);

            /// <summary>
            /// Moves the label to the cursor when AppResources.StringTable.T0JvTHAdiZy(15320)
            /// returns true and the label exists.
            /// </summary>
            internal void ShowWallXTooltipAtMouse(object sender, System.Windows.Input.MouseEventArgs e)
            {
                if (AppResources.StringTable.T0JvTHAdiZy(15320))
                {
                    Border border = null;
                    foreach (object child in Form.MainCanvas.Children)
                    {
                        if (child is Border)
                        {
                            if (tagGuid.Equals((child as Border).Tag))
                            {
                                border = (child as Border);
                                break;
                            }
                        }
                    }
                    if (border == null)
                    {
                        return;
                    }
                    border.Visibility = System.Windows.Visibility.Visible;
                    Point position = e.GetPosition(Form.MainCanvas);
                    // The bottom-right corner of the label sits 10 units above and left of the
                    // mouse.
                    Canvas.SetLeft(border, position.X - border.ActualWidth - 10.0);
                    Canvas.SetTop(border, position.Y - border.ActualHeight - 10.0);
                }
            }

            /// <summary>
            /// Hides the label and restores the materials, only when
            /// AppResources.StringTable.T0JvTHAdiZy(15324) returns true and the label is found.
            /// </summary>
            internal void HideWallXHighlight(object sender, System.Windows.Input.MouseEventArgs args)
            {
                if (AppResources.StringTable.T0JvTHAdiZy(15324))
                {
                    Border border = null;
                    foreach (object child in Form.MainCanvas.Children)
                    {
                        if (child is Border)
                        {
                            if (tagGuid.Equals((child as Border).Tag))
                            {
                                border = (child as Border);
                                break;
                            }
                        }
                    }
                    if (border == null)
                    {
                        return;
                    }
                    border.Visibility = System.Windows.Visibility.Hidden;
                    if (model.Model is GeometryModel3D geometryModel3D)
                    {
                        geometryModel3D.Material = oldfrontm;
                        geometryModel3D.BackMaterial = oldbackm;
                    }
                }
            }

            /// <summary>
            /// Deletes the element in delete mode and refreshes. Exceptions from these calls are
            /// not caught here and propagate out of the handler.
            /// </summary>
            internal void DeleteWallXOnClick(object sender, System.Windows.Input.MouseButtonEventArgs args)
            {
                if (ProjectGlobal.elementDeleteMode)
                {
                    Form.removeElementDuvarAltıTemel(this.Element);
                    Form.updateHistoryForward();
                    Form.fillTreeView();
                    Form.UpdateUi();
                }
            }
        }

        /// <summary>
        /// Handler for one Element_DuvarPerdeAltıTemelY, with the same fields and hover steps as
        /// the X handler. Here, though, each string-table check makes the method return when it is
        /// true.
        /// </summary>
        private sealed class FoundationWallYHandler
        {
            /// <summary>
            /// The owning form, used for MainCanvas, label styling and the removal and refresh
            /// calls.
            /// </summary>
            public FAB2015ENTEGREFORM Form;

            /// <summary>
            /// Key stored in the label Border's Tag and matched by string equality.
            /// </summary>
            public string tagGuid;

            /// <summary>
            /// The wall foundation element this handler describes and deletes.
            /// </summary>
            public Element_DuvarPerdeAltıTemelY Element;

            /// <summary>
            /// 3D element highlighted while hovered.
            /// </summary>
            public ModelUIElement3D model;

            /// <summary>
            /// Front material saved on highlight and restored on hide.
            /// </summary>
            public Material oldfrontm;

            /// <summary>
            /// Back material saved and restored with oldfrontm.
            /// </summary>
            public Material oldbackm;

            /// <summary>
            /// Wrapper around MatchesWallYTag, built on the first ShowWallYInfo call.
            /// </summary>
            public Func<Border, bool> BorderFinder;

            /// <summary>
            /// Skipped when AppResources.StringTable.T0JvTHAdiZy(15328) returns true. Otherwise it
            /// finds or creates the label, fills it and highlights the model.
            /// </summary>
            internal void ShowWallYInfo(object sender, System.Windows.Input.MouseEventArgs e)
            {
                if (AppResources.StringTable.T0JvTHAdiZy(15328))
                    return;
                // The cached filter must pass only Border elements, or Cast<Border> throws.
                Border border = System.Linq.Enumerable.FirstOrDefault<Border>(System.Linq.Enumerable.Cast<Border>(System.Linq.Enumerable.Where<System.Windows.UIElement>(System.Linq.Enumerable.Cast<System.Windows.UIElement>(Form.MainCanvas.Children), FAB2015ENTEGREFORM.HandlerCache.cachedFoundationWallYChildFilter ?? (FAB2015ENTEGREFORM.HandlerCache.cachedFoundationWallYChildFilter = new Func<System.Windows.UIElement, bool>(FAB2015ENTEGREFORM.HandlerCache.HandlerSource.FoundationWallYChildFilter)))), BorderFinder ?? (BorderFinder = new Func<Border, bool>(MatchesWallYTag)));
                if (border == null)
                {
                    UIElementCollection children = Form.MainCanvas.Children;
                    Border newBorder = new Border();
                    newBorder.Tag = tagGuid;
                    border = newBorder;
                    children.Add(newBorder);
                    border.MouseMove += FAB2015ENTEGREFORM.HandlerCache.cachedFoundationWallYBorderMouseMove ?? (FAB2015ENTEGREFORM.HandlerCache.cachedFoundationWallYBorderMouseMove = new System.Windows.Input.MouseEventHandler(FAB2015ENTEGREFORM.HandlerCache.HandlerSource.FoundationWallYBorderMouseMove));
                    border.PreviewMouseMove += FAB2015ENTEGREFORM.HandlerCache.cachedFoundationWallYBorderPreviewMouseMove ?? (FAB2015ENTEGREFORM.HandlerCache.cachedFoundationWallYBorderPreviewMouseMove = new System.Windows.Input.MouseEventHandler(FAB2015ENTEGREFORM.HandlerCache.HandlerSource.FoundationWallYBorderPreviewMouseMove));
                    border.Child = new TextBlock();
                    Form.StyleHoverLabel(border);
                }
                TextBlock textBlock = border.Child as TextBlock;
                if (textBlock != null)
                {
                    string str = ProjectGlobal.getUserLabel(Element.name);
                    // Same text layout as the X label: user label, name, then width and height
                    // times 100.
                    textBlock.Text =  str + AppResources.StringTable.zGovT11BYak(139532) + Element.name + AppResources.StringTable.zGovT11BYak(17024) + Element.w * 100.0 + AppResources.StringTable.zGovT11BYak(442338) + Element.h * 100.0 + AppResources.StringTable.zGovT11BYak(442350);
                }
                // Each call overwrites the saved pair, so calls must alternate with
                // HideWallYHighlight.
                GeometryModel3D geometryModel3D = model.Model as GeometryModel3D;
                if (geometryModel3D != null)
                {
                    oldfrontm = geometryModel3D.Material;
                    oldbackm = geometryModel3D.BackMaterial;
                    geometryModel3D.Material = geometryModel3D.BackMaterial = HelixToolkit.Wpf.MaterialHelper.CreateMaterial(System.Windows.Media.Brushes.Red, 100.0, 255, true);
                }
            }

            internal bool MatchesWallYTag(Border i) => tagGuid.Equals(i.Tag);

            /// <summary>
            /// Skipped when AppResources.StringTable.T0JvTHAdiZy(15332) returns true, which is the
            /// opposite of the X tooltip's check. Also does nothing when no label exists.
            /// </summary>
            internal void ShowWallYTooltipAtMouse(object sender, System.Windows.Input.MouseEventArgs e)
            {
                if (AppResources.StringTable.T0JvTHAdiZy(15332))
                    return;
                Border border = null;
                foreach (object child in Form.MainCanvas.Children)
                {
                    if (child is Border)
                    {
                        if (tagGuid.Equals((child as Border).Tag))
                        {
                            border = (child as Border);
                            break;
                        }
                    }
                }
                if (border == null)
                {
                    return;
                }
                border.Visibility = System.Windows.Visibility.Visible;
                Point position = e.GetPosition(Form.MainCanvas);
                // Places the label's bottom-right corner 10 units up and left of the cursor.
                Canvas.SetLeft(border, position.X - border.ActualWidth - 10.0);
                Canvas.SetTop(border, position.Y - border.ActualHeight - 10.0);
            }

            /// <summary>
            /// Hides the label and restores the materials. Skipped when
            /// AppResources.StringTable.T0JvTHAdiZy(15336) returns true or when the label is
            /// missing.
            /// </summary>
            internal void HideWallYHighlight(object sender, System.Windows.Input.MouseEventArgs args)
            {
                if (AppResources.StringTable.T0JvTHAdiZy(15336))
                    return;
                Border border = null;
                foreach (object child in Form.MainCanvas.Children)
                {
                    if (child is Border)
                    {
                        if (tagGuid.Equals((child as Border).Tag))
                        {
                            border = (child as Border);
                            break;
                        }
                    }
                }
                if (border == null)
                {
                    return;
                }
                border.Visibility = System.Windows.Visibility.Hidden;
                if (model.Model is GeometryModel3D geometryModel3D)
                {
                    geometryModel3D.Material = oldfrontm;
                    geometryModel3D.BackMaterial = oldbackm;
                }
            }

            /// <summary>
            /// Uses the same removal method name as the X handler, called with the Y element.
            /// Exceptions are not caught here.
            /// </summary>
            internal void DeleteWallYOnClick(object sender, System.Windows.Input.MouseButtonEventArgs args)
            {
                if (ProjectGlobal.elementDeleteMode)
                {
                    Form.removeElementDuvarAltıTemel(this.Element);
                    Form.updateHistoryForward();
                    Form.fillTreeView();
                    Form.UpdateUi();
                }
            }
        }

        private sealed partial class FoundationHoverHandlers
        {
            /// <summary>
            /// The owning form of this foundation handler.
            /// </summary>
            public FAB2015ENTEGREFORM Form;

            /// <summary>
            /// Key meant for the label Border's Tag, as in the other handlers.
            /// </summary>
            public string tagGuid;

            /// <summary>
            /// The CTemelKesit foundation that this handler serves.
            /// </summary>
            public CTemelKesit Foundation;

            /// <summary>
            /// 3D element tied to the foundation.
            /// </summary>
            public ModelUIElement3D model;

            /// <summary>
            /// Slot for the front material saved while highlighted.
            /// </summary>
            public Material oldfrontm;

            /// <summary>
            /// Slot for the saved back material.
            /// </summary>
            public Material oldbackm;

            /// <summary>
            /// Border predicate slot, named BorderFilter where the other handlers use BorderFinder.
            /// </summary>
            public Func<Border, bool> BorderFilter;
        }
     }
}
