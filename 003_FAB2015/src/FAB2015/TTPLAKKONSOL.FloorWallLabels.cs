/*
 * Shows and hides hover labels for floors, bag beams, wall foundations in the X and Y directions,
 * and foundation sections in the main window's 3D view, and deletes elements on click in delete
 * mode. Each handler instance belongs to one element and holds the owning form, its model visual,
 * and a tag string that ties it to one Border label on MainCanvas. On hover, Show finds or creates
 * that Border, fills its text and tints the model red after saving its materials. Position moves
 * the label with the mouse, and Hide hides the label and puts the saved materials back, so Show
 * must run before Hide. Click handlers remove the element and then refresh history, the tree view
 * and the UI in that order.
 */
using ProjectGlobalTTPLAKKonsol = FAB2015.ProjectGlobal;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Media3D;
using Syncfusion.Windows.Forms.Tools;
using HelixToolkit.Wpf;
using ProjectAnalysis.elements;

namespace FAB2015
{
    public partial class TTPLAKKONSOL : RibbonForm
    {
        private sealed partial class FloorLabelHandler
        {
            /// <summary>
            /// Runs its whole body only when the string-table guard returns true. Reuses the label
            /// Border whose Tag equals tagGuid, or creates it on first hover, then writes the floor
            /// text and highlights the model.
            /// </summary>
            internal void ShowFloorLabel(object sender, MouseEventArgs e)
            {
                // Unlike PositionFloorLabel, which returns early when its guard is true, this
                // handler does its work only when the guard is true.
                if (AppResources.StringTable.T0JvTHAdiZy(14948))
                {
                    // The Cast to Border depends on the cached filter letting only Border children
                    // through; a non-Border that passed would make Cast throw. FirstOrDefault then
                    // picks the Border tagged for this element, or null.
                    Border a = (Owner.MainCanvas.Children.Cast<UIElement>().Where(HandlerCache.BorderFilter9 ?? (HandlerCache.BorderFilter9 = new Func<UIElement, bool>(HandlerCache.Instance.BorderTypeCheck9)))).Cast<Border>().FirstOrDefault(BorderMatch ?? (BorderMatch = new Func<Border, bool>(MatchesTag)));
                    // No label exists yet for this element, so one is built and kept on the
                    // canvas; later hovers find it by its Tag and reuse it rather than adding
                    // another.
                    if (a == null)
                    {
                        // The Tag holds tagGuid so that MatchesTag and the lookup loops in the
                        // Position and Hide handlers can find this Border again.
                        a = new Border() { Tag = tagGuid };
                        Owner.MainCanvas.Children.Add(a);
                        // These mouse handlers come from HandlerCache. Each is built once, on
                        // first use, and the same delegate is shared by every floor label Border.
                        a.MouseMove += HandlerCache.BorderMouseHandler17 ?? (HandlerCache.BorderMouseHandler17 = new MouseEventHandler(HandlerCache.Instance.KeepMouseUnhandled17));
                        a.PreviewMouseMove += HandlerCache.BorderMouseHandler18 ?? (HandlerCache.BorderMouseHandler18 = new MouseEventHandler(HandlerCache.Instance.KeepMouseUnhandled18));
                        a.Child = new TextBlock();
                        // Styling is applied before any text is set; the TextBlock child already
                        // exists, so StyleHoverLabel can reach it.
                        Owner.StyleHoverLabel(a);
                    }
                    var tBlock = a.Child as TextBlock;
                    if (tBlock != null)
                    {
                        // Only the first matching floor kind sets the text. A floor with none of
                        // the three flags keeps whatever text the TextBlock already had, which is
                        // empty for a new label.
                        if (floor.isTTPlak)
                        {
                            // The floor's index from getFloorIndex is placed into the label text
                            // next to the section name.
                            int index = ProjectGlobalTTPLAKKonsol.getFloorIndex(floor);
                            // Live load is divided by 10.0 before display; for example, a liveLoad
                            // of 50 is shown as 5 and 35 as 3.5.
                            tBlock.Text = AppResources.StringTable.zGovT11BYak(442152) + index + AppResources.StringTable.zGovT11BYak(442172) + floor.ttpSection.name + AppResources.StringTable.zGovT11BYak(442210) + (floor.liveLoad / 10.0).ToString() + AppResources.StringTable.zGovT11BYak(442234);
                        }
                        else if (floor.isBD)
                        {
                            tBlock.Text = AppResources.StringTable.zGovT11BYak(442250) + floor.bdsec.name + AppResources.StringTable.zGovT11BYak(442300) + (floor.liveLoad / 10.0).ToString() + AppResources.StringTable.zGovT11BYak(442234);
                        }
                        else if (floor.isKirissiz)
                        {
                            tBlock.Text = AppResources.StringTable.zGovT11BYak(442322) + (floor.liveLoad / 10.0).ToString() + AppResources.StringTable.zGovT11BYak(442234);
                        }
                    }
                    // Only a GeometryModel3D has the Material and BackMaterial that can be
                    // swapped. Any other model type keeps its look, and Hide has nothing to put
                    // back for it.
                    var geometryModel3D = model.Model as GeometryModel3D;
                    if (geometryModel3D != null)
                    {
                        // The current front and back materials are stored on this handler so that
                        // HideFloorLabel can restore them. A second Show before a Hide would
                        // overwrite them with the red material.
                        oldfrontm = geometryModel3D.Material;
                        oldbackm = geometryModel3D.BackMaterial;
                        // One red material is used for both faces, so the element looks
                        // highlighted from either side.
                        geometryModel3D.Material = geometryModel3D.BackMaterial = MaterialHelper.CreateMaterial(System.Windows.Media.Brushes.Red, 100, 255, true);
                    }
                }
            }
            /// <summary>
            /// Match predicate for label lookup; it compares tagGuid with the Border's Tag by value
            /// through string Equals.
            /// </summary>
            internal bool MatchesTag(Border i) => tagGuid.Equals(i.Tag);
            /// <summary>
            /// Tracks the mouse. It finds this element's label, makes it visible and places it up
            /// and to the left of the pointer.
            /// </summary>
            internal void PositionFloorLabel(object sender, MouseEventArgs e)
            {
                // When the guard returns true, the label is not moved at all.
                if (AppResources.StringTable.T0JvTHAdiZy(14952)) return;
                Border tp = null;
                // Linear scan of the canvas children; it stops at the first Border whose Tag
                // equals tagGuid.
                foreach (object child in Owner.MainCanvas.Children)
                {
                    if (child is Border)
                    {
                        if (tagGuid.Equals(((Border)child).Tag))
                        {
                            tp = (child as Border);
                            break;
                        }
                    }
                }
                // If the pointer moves before ShowFloorLabel has created the label, nothing is
                // positioned.
                if (tp == null) return;
                tp.Visibility = Visibility.Visible;
                // The pointer position is taken relative to MainCanvas, so it is in the same
                // coordinates as Canvas.SetLeft and SetTop.
                System.Windows.Point posit = e.GetPosition(Owner.MainCanvas);
                // The label's bottom-right corner sits 10 units above and to the left of the
                // pointer. For a pointer at (300, 200) and a label 120 wide and 40 high, Left is
                // 170 and Top is 150.
                Canvas.SetLeft(tp, posit.X - tp.ActualWidth - 10);
                Canvas.SetTop(tp, posit.Y - tp.ActualHeight - 10);
            }
            /// <summary>
            /// Hides this element's label and restores the materials that ShowFloorLabel saved. The
            /// work runs only when the guard returns true.
            /// </summary>
            internal void HideFloorLabel(object sender, MouseEventArgs args)
            {
                if (AppResources.StringTable.T0JvTHAdiZy(14956))
                {
                    Border tp = null;
                    foreach (object child in Owner.MainCanvas.Children)
                    {
                        if (child is Border)
                        {
                            if (tagGuid.Equals(((Border)child).Tag))
                            {
                                tp = (child as Border);
                                break;
                            }
                        }
                    }
                    // With no label found, the method returns before touching materials, so the
                    // model keeps its red highlight.
                    if (tp == null) return;
                    // Hidden keeps the Border on the canvas and in layout, so the next Show finds
                    // and reuses it.
                    tp.Visibility = Visibility.Hidden;
                    // The materials are put back only for a GeometryModel3D, which matches the
                    // case in which Show saved them.
                    var geometryModel3D = model.Model as GeometryModel3D;
                    if (geometryModel3D != null)
                    {
                        geometryModel3D.Material = oldfrontm;
                        geometryModel3D.BackMaterial = oldbackm;
                    }
                }
            }
            /// <summary>
            /// In delete mode a click removes this floor's shell and then refreshes history, the
            /// tree and the UI. In any other mode the click does nothing here.
            /// </summary>
            internal void DeleteFloorOnClick(object sender, MouseButtonEventArgs args)
            {
                if (ProjectGlobalTTPLAKKonsol.elementDeleteMode)
                {
                    // If any step throws, the steps after it are skipped and the exception is not
                    // shown to the user.
                    try
                    {
                        // Removal comes first so that the history entry, tree view and UI refresh
                        // that follow all see the model without this shell.
                        Owner.removeElement(shell);

                        Owner.updateHistoryForward();
                        Owner.fillTreeView();
                        Owner.UpdateUi();
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }
        /// <summary>
        /// Hover and click handler for one bag beam element. It follows the same label and
        /// highlight pattern as the floor handler, with its own cached filter and mouse handlers.
        /// </summary>
        private sealed class BagLabelHandler
        {
            /// <summary>
            /// Form that owns MainCanvas and the remove and refresh methods these handlers call.
            /// </summary>
            public TTPLAKKONSOL Owner;
            /// <summary>
            /// Key that links this handler to its single label Border on MainCanvas through the
            /// Border's Tag.
            /// </summary>
            public string tagGuid;
            public Element_BagKirişi elm;
            /// <summary>
            /// 3D visual of the element; its GeometryModel3D materials are swapped while the
            /// element is hovered.
            /// </summary>
            public ModelUIElement3D model;
            /// <summary>
            /// Front and back materials saved by Show and restored by Hide; they are only
            /// meaningful after a Show has run.
            /// </summary>
            public Material oldfrontm;
            public Material oldbackm;
            /// <summary>
            /// Tag-match predicate, created lazily from MatchesTag on first lookup and reused
            /// afterwards.
            /// </summary>
            public Func<Border, bool> BorderMatch;
            /// <summary>
            /// Each new handler calls Bootstrap.Initialize before its fields are set.
            /// </summary>
            public BagLabelHandler() => App.Startup.Bootstrap.Initialize();
            /// <summary>
            /// Unlike the floor variant, this returns early when its guard is true, and otherwise
            /// does the find-or-create, text and highlight steps.
            /// </summary>
            internal void ShowBagLabel(object sender, MouseEventArgs e)
            {
                if (AppResources.StringTable.T0JvTHAdiZy(14960)) return;
                Border tp = (Owner.MainCanvas.Children.Cast<UIElement>().Where(HandlerCache.BorderFilter10 ?? (HandlerCache.BorderFilter10 = new Func<UIElement, bool>(HandlerCache.Instance.BorderTypeCheck10)))).Cast<Border>().FirstOrDefault(BorderMatch ?? (BorderMatch = new Func<Border, bool>(MatchesTag)));
                if (tp == null)
                {
                    tp = new Border() { Tag = tagGuid };
                    Owner.MainCanvas.Children.Add(tp);
                    tp.MouseMove += HandlerCache.BorderMouseHandler19 ?? (HandlerCache.BorderMouseHandler19 = new MouseEventHandler(HandlerCache.Instance.KeepMouseUnhandled19));
                    tp.PreviewMouseMove += HandlerCache.BorderMouseHandler20 ?? (HandlerCache.BorderMouseHandler20 = new MouseEventHandler(HandlerCache.Instance.KeepMouseUnhandled20));
                    tp.Child = new TextBlock();
                    Owner.StyleHoverLabel(tp);
                }
                TextBlock tBlock = tp.Child as TextBlock;
                if (tBlock != null)
                {
                    // The user label from getUserLabel comes first in the text, then the element
                    // name and the section size.
                    string a = ProjectGlobalTTPLAKKonsol.getUserLabel(elm.name);
                    // Width and height are multiplied by 100 for display; for example, w = 0.25
                    // and h = 0.6 are shown as 25 and 60.
                    tBlock.Text = a + AppResources.StringTable.zGovT11BYak(139532) + elm.name + AppResources.StringTable.zGovT11BYak(17024)
                    + (elm.w * 100).ToString() + AppResources.StringTable.zGovT11BYak(442338) + (elm.h * 100).ToString() + AppResources.StringTable.zGovT11BYak(442350);
                }
                var geometryModel3D = model.Model as GeometryModel3D;
                if (geometryModel3D != null)
                {
                    oldfrontm = geometryModel3D.Material;
                    oldbackm = geometryModel3D.BackMaterial;
                    geometryModel3D.Material = geometryModel3D.BackMaterial = MaterialHelper.CreateMaterial(System.Windows.Media.Brushes.Red, 100, 255, true);
                }
            }
            internal bool MatchesTag(Border i) => tagGuid.Equals(i.Tag);
            /// <summary>
            /// Same placement rule as the floor label: 10 units up and left of the pointer,
            /// measured from the label's bottom-right corner.
            /// </summary>
            internal void PositionBagLabel(object sender, MouseEventArgs e)
            {
                if (AppResources.StringTable.T0JvTHAdiZy(14964)) return;
                Border tp = null;
                foreach (object child in Owner.MainCanvas.Children)
                {
                    if (child is Border)
                    {
                        if (tagGuid.Equals(((Border)child).Tag))
                        {
                            tp = (child as Border);
                            break;
                        }
                    }
                }
                if (tp == null) return;
                tp.Visibility = Visibility.Visible;
                System.Windows.Point posit = e.GetPosition(Owner.MainCanvas);
                Canvas.SetLeft(tp, posit.X - tp.ActualWidth - 10);
                Canvas.SetTop(tp, posit.Y - tp.ActualHeight - 10);
            }
            /// <summary>
            /// Restores the materials saved by ShowBagLabel. If no label Border is found, it
            /// returns first and the highlight stays.
            /// </summary>
            internal void HideBagLabel(object sender, MouseEventArgs args)
            {
                if (AppResources.StringTable.T0JvTHAdiZy(14968))
                {
                    Border tp = null;
                    foreach (object child in Owner.MainCanvas.Children)
                    {
                        if (child is Border)
                        {
                            if (tagGuid.Equals(((Border)child).Tag))
                            {
                                tp = (child as Border);
                                break;
                            }
                        }
                    }
                    if (tp == null) return;
                    tp.Visibility = Visibility.Hidden;
                    var geometryModel3D = model.Model as GeometryModel3D;
                    if (geometryModel3D != null)
                    {
                        geometryModel3D.Material = oldfrontm;
                        geometryModel3D.BackMaterial = oldbackm;
                    }
                }
            }
            /// <summary>
            /// The whole click is skipped when the guard returns true. Otherwise the delete branch
            /// and the select branch are checked one after the other.
            /// </summary>
            internal void DeleteOrResizeBag(object sender, MouseButtonEventArgs args)
            {
                if (AppResources.StringTable.T0JvTHAdiZy(14972)) return;
                // Deletion goes through removeElementBK, then history, tree and UI are refreshed
                // in that order.
                if (ProjectGlobalTTPLAKKonsol.elementDeleteMode)
                {
                    Owner.removeElementBK(elm);
                    Owner.updateHistoryForward();
                    Owner.fillTreeView();
                    Owner.UpdateUi();
                }
                // This is a separate if rather than else-if, so when both modes are set, the
                // element is first removed and then this branch still runs on the same elm object.
                if (ProjectGlobalTTPLAKKonsol.elementSelectMode)
                {
                    // Exceptions in this branch are shown to the user through alertUser as the
                    // full exception text, and the refresh calls after the failing step are
                    // skipped.
                    try
                    {
                        double w = elm.w;
                        double h = elm.h;
                        CBagKirisi t = new CBagKirisi();
                        double area = t.A;

                        // This writes w and h back onto the element before history, tree and view
                        // are refreshed.
                        elm.h = h;
                        elm.w = w;

                        Owner.updateHistoryForward();
                        Owner.fillTreeView();
                        Owner.UpdateUi();
                    }
                    catch (Exception ex)
                    {
                        Owner.alertUser(ex.ToString());
                    }
                }
            }
        }
        /// <summary>
        /// Hover and click handler for an X-direction wall foundation element. Its Show, Position
        /// and Hide follow the bag beam pattern, using its own cached filter and mouse handlers.
        /// </summary>
        private sealed class WallXLabelHandler
        {
            public TTPLAKKONSOL Owner;
            public string tagGuid;
            public Element_DuvarPerdeAltıTemelX elm;
            public ModelUIElement3D model;
            public Material oldfrontm;
            public Material oldbackm;
            public Func<Border, bool> BorderMatch;
            public WallXLabelHandler() => App.Startup.Bootstrap.Initialize();
            /// <summary>
            /// Does the find-or-create, text and highlight steps only when the guard returns true;
            /// the text uses the same user-label, name, and w and h times 100 layout as the bag
            /// beam label.
            /// </summary>
            internal void ShowWallXLabel(object sender, MouseEventArgs e)
            {
                if (AppResources.StringTable.T0JvTHAdiZy(14976))
                {
                    Border tp = (Owner.MainCanvas.Children.Cast<UIElement>().Where(HandlerCache.BorderFilter11 ?? (HandlerCache.BorderFilter11 = new Func<UIElement, bool>(HandlerCache.Instance.BorderTypeCheck11)))).Cast<Border>().FirstOrDefault(BorderMatch ?? (BorderMatch = new Func<Border, bool>(MatchesTag)));
                    if (tp == null)
                    {
                        tp = new Border() { Tag = tagGuid };
                        Owner.MainCanvas.Children.Add(tp);
                        tp.MouseMove += HandlerCache.BorderMouseHandler21 ?? (HandlerCache.BorderMouseHandler21 = new MouseEventHandler(HandlerCache.Instance.KeepMouseUnhandled21));
                        tp.PreviewMouseMove += HandlerCache.BorderMouseHandler22 ?? (HandlerCache.BorderMouseHandler22 = new MouseEventHandler(HandlerCache.Instance.KeepMouseUnhandled22));
                        tp.Child = new TextBlock();
                        Owner.StyleHoverLabel(tp);
                    }
                    TextBlock tBlock = tp.Child as TextBlock;
                    if (tBlock != null)
                    {
                        string a = ProjectGlobalTTPLAKKonsol.getUserLabel(elm.name);
                        tBlock.Text = a + AppResources.StringTable.zGovT11BYak(139532) + elm.name + AppResources.StringTable.zGovT11BYak(17024)
                        + (elm.w * 100).ToString() + AppResources.StringTable.zGovT11BYak(442338) + (elm.h * 100).ToString() + AppResources.StringTable.zGovT11BYak(442350);
                    }
                    var geometryModel3D = model.Model as GeometryModel3D;
                    if (geometryModel3D != null)
                    {
                        oldfrontm = geometryModel3D.Material;
                        oldbackm = geometryModel3D.BackMaterial;
                        geometryModel3D.Material = geometryModel3D.BackMaterial = MaterialHelper.CreateMaterial(System.Windows.Media.Brushes.Red, 100, 255, true);
                    }
                }
            }
            internal bool MatchesTag(Border i) => tagGuid.Equals(i.Tag);
            /// <summary>
            /// When the guard returns false, finds this element's label, shows it and places it 10
            /// units up and left of the pointer.
            /// </summary>
            internal void PositionWallXLabel(object sender, MouseEventArgs e)
            {
                if (AppResources.StringTable.T0JvTHAdiZy(14980)) return;
                Border tp = null;
                foreach (object child in Owner.MainCanvas.Children)
                {
                    if (child is Border)
                    {
                        if (tagGuid.Equals(((Border)child).Tag))
                        {
                            tp = (child as Border);
                            break;
                        }
                    }
                }
                if (tp == null) return;
                tp.Visibility = Visibility.Visible;
                System.Windows.Point posit = e.GetPosition(Owner.MainCanvas);
                Canvas.SetLeft(tp, posit.X - tp.ActualWidth - 10);
                Canvas.SetTop(tp, posit.Y - tp.ActualHeight - 10);
            }
            /// <summary>
            /// Hides the label and puts the saved materials back, but only when the guard returns
            /// true and the label exists.
            /// </summary>
            internal void HideWallXLabel(object sender, MouseEventArgs args)
            {
                if (AppResources.StringTable.T0JvTHAdiZy(14984))
                {
                    Border tp = null;
                    foreach (object child in Owner.MainCanvas.Children)
                    {
                        if (child is Border)
                        {
                            if (tagGuid.Equals(((Border)child).Tag))
                            {
                                tp = (child as Border);
                                break;
                            }
                        }
                    }
                    if (tp == null) return;
                    tp.Visibility = Visibility.Hidden;
                    var geometryModel3D = model.Model as GeometryModel3D;
                    if (geometryModel3D != null)
                    {
                        geometryModel3D.Material = oldfrontm;
                        geometryModel3D.BackMaterial = oldbackm;
                    }
                }
            }
            /// <summary>
            /// Acts only in delete mode. There is no guard call and no try block, so an exception
            /// from removal or refresh reaches the caller.
            /// </summary>
            internal void DeleteWallX(object sender, MouseButtonEventArgs args)
            {
                if (ProjectGlobalTTPLAKKonsol.elementDeleteMode)
                {
                    // The same removeElementDuvarAltıTemel method serves both the X and the Y wall
                    // handlers.
                    Owner.removeElementDuvarAltıTemel(elm);
                    Owner.updateHistoryForward();
                    Owner.fillTreeView();
                    Owner.UpdateUi();
                }
            }
        }
        /// <summary>
        /// Y-direction counterpart of WallXLabelHandler, with the same fields and call order and
        /// its own cached filter and mouse handlers.
        /// </summary>
        private sealed class WallYLabelHandler
        {
            public TTPLAKKONSOL Owner;
            public string tagGuid;
            public Element_DuvarPerdeAltıTemelY elm;
            public ModelUIElement3D model;
            public Material oldfrontm;
            public Material oldbackm;
            public Func<Border, bool> BorderMatch;
            public WallYLabelHandler() => App.Startup.Bootstrap.Initialize();
            internal void ShowWallYLabel(object sender, MouseEventArgs e)
            {
                if (AppResources.StringTable.T0JvTHAdiZy(14988))
                {
                    Border tp = (Owner.MainCanvas.Children.Cast<UIElement>().Where(HandlerCache.BorderFilter12 ?? (HandlerCache.BorderFilter12 = new Func<UIElement, bool>(HandlerCache.Instance.BorderTypeCheck12)))).Cast<Border>().FirstOrDefault(BorderMatch ?? (BorderMatch = new Func<Border, bool>(MatchesTag)));
                    if (tp == null)
                    {
                        tp = new Border() { Tag = tagGuid };
                        Owner.MainCanvas.Children.Add(tp);
                        tp.MouseMove += HandlerCache.BorderMouseHandler23 ?? (HandlerCache.BorderMouseHandler23 = new MouseEventHandler(HandlerCache.Instance.KeepMouseUnhandled23));
                        tp.PreviewMouseMove += HandlerCache.BorderMouseHandler24 ?? (HandlerCache.BorderMouseHandler24 = new MouseEventHandler(HandlerCache.Instance.KeepMouseUnhandled24));
                        tp.Child = new TextBlock();
                        Owner.StyleHoverLabel(tp);
                    }
                    TextBlock tBlock = tp.Child as TextBlock;
                    if (tBlock != null)
                    {
                        string a = ProjectGlobalTTPLAKKonsol.getUserLabel(elm.name);
                        tBlock.Text = a + AppResources.StringTable.zGovT11BYak(139532) + elm.name + AppResources.StringTable.zGovT11BYak(17024)
                        + (elm.w * 100).ToString() + AppResources.StringTable.zGovT11BYak(442338) + (elm.h * 100).ToString() + AppResources.StringTable.zGovT11BYak(442350);
                    }
                    var geometryModel3D = model.Model as GeometryModel3D;
                    if (geometryModel3D != null)
                    {
                        oldfrontm = geometryModel3D.Material;
                        oldbackm = geometryModel3D.BackMaterial;
                        geometryModel3D.Material = geometryModel3D.BackMaterial = MaterialHelper.CreateMaterial(System.Windows.Media.Brushes.Red, 100, 255, true);
                    }
                }
            }
            internal bool MatchesTag(Border i) => tagGuid.Equals(i.Tag);
            internal void PositionWallYLabel(object sender, MouseEventArgs e)
            {
                if (AppResources.StringTable.T0JvTHAdiZy(14992)) return;
                Border tp = null;
                foreach (object child in Owner.MainCanvas.Children)
                {
                    if (child is Border)
                    {
                        if (tagGuid.Equals(((Border)child).Tag))
                        {
                            tp = (child as Border);
                            break;
                        }
                    }
                }
                if (tp == null) return;
                tp.Visibility = Visibility.Visible;
                System.Windows.Point posit = e.GetPosition(Owner.MainCanvas);
                Canvas.SetLeft(tp, posit.X - tp.ActualWidth - 10);
                Canvas.SetTop(tp, posit.Y - tp.ActualHeight - 10);
            }
            internal void HideWallYLabel(object sender, MouseEventArgs args)
            {
                if (AppResources.StringTable.T0JvTHAdiZy(14996))
                {
                    Border tp = null;
                    foreach (object child in Owner.MainCanvas.Children)
                    {
                        if (child is Border)
                        {
                            if (tagGuid.Equals(((Border)child).Tag))
                            {
                                tp = (child as Border);
                                break;
                            }
                        }
                    }
                    if (tp == null) return;
                    tp.Visibility = Visibility.Hidden;
                    var geometryModel3D = model.Model as GeometryModel3D;
                    if (geometryModel3D != null)
                    {
                        geometryModel3D.Material = oldfrontm;
                        geometryModel3D.BackMaterial = oldbackm;
                    }
                }
            }
            /// <summary>
            /// Acts only in delete mode: it removes the element, then refreshes history, the tree
            /// and the UI, with no exception handling here.
            /// </summary>
            internal void DeleteWallY(object sender, MouseButtonEventArgs args)
            {
                if (ProjectGlobalTTPLAKKonsol.elementDeleteMode)
                {
                    Owner.removeElementDuvarAltıTemel(elm);
                    Owner.updateHistoryForward();
                    Owner.fillTreeView();
                    Owner.UpdateUi();
                }
            }
        }
        private sealed partial class FoundationHighlighter
        {
            /// <summary>
            /// Form whose canvas and refresh methods this highlighter uses, playing the same role
            /// as Owner in the handlers above.
            /// </summary>
            public TTPLAKKONSOL MainForm;
            public string tagGuid;
            /// <summary>
            /// Foundation section whose model this highlighter tints and labels.
            /// </summary>
            public CTemelKesit Foundation;
            public ModelUIElement3D model;
            public Material oldfrontm;
            public Material oldbackm;
            /// <summary>
            /// Lazily cached tag-match predicate, playing the same role as BorderMatch in the other
            /// handlers.
            /// </summary>
            public Func<Border, bool> BorderFilter;
            /// <summary>
            /// Like the other handlers, the constructor calls Bootstrap.Initialize before any field
            /// is assigned.
            /// </summary>
            public FoundationHighlighter() => App.Startup.Bootstrap.Initialize();
        }
    }
}
