/*
 * Gives each foundation-type 3D model in the main form a hover label, a red highlight and
 * delete-on-click. OnHighlightMouseMove finds or creates a Border on MainForm.MainCanvas whose Tag
 * equals the handler's tagGuid, writes the element's dimensions (scaled by 100) into its
 * TextBlock, and paints the model red after saving its materials in oldfrontm and oldbackm.
 * ShowLabel and HideLabel look up that same tagged Border to show it beside the cursor or hide it.
 * HideLabel also puts the saved materials back. ShowLabel and HideLabel do nothing until a mouse
 * move has created the Border, so a restore only follows a capture.
 */
using ProjectGlobalTTPLAKKonsol = FAB2015.ProjectGlobal;
using ProjectAnalysis.elements;
using HelixToolkit.Wpf;
using Syncfusion.Windows.Forms.Tools;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Media3D;

namespace FAB2015
{
    public partial class TTPLAKKONSOL : RibbonForm
    {
        #region Temel XX

        private sealed partial class FoundationHighlighter
        {
            /// <summary>
            /// The red material applied by the last mouse move. Each move makes a new material, so
            /// the reference check below recognises only the most recent one as "already
            /// highlighted".
            /// </summary>
            private Material highlightMaterial;

            /// <summary>
            /// Builds or reuses this foundation's info box, refreshes its text from the section and
            /// socket data, and turns the model red. It runs on every mouse move, so each step must
            /// be safe to repeat.
            /// </summary>
            internal void OnHighlightMouseMove(object sender, MouseEventArgs e)
            {
                // BorderFilter is created from BorderMatchesTag on the first call and cached, so
                // later moves reuse one delegate. The first Border whose Tag equals tagGuid wins.
                Border kolonBilgi = MainForm.MainCanvas.Children.Cast<UIElement>().Where(HandlerCache.Instance.BorderTypeCheck13)
                                               .Cast<Border>().FirstOrDefault(BorderFilter ?? (BorderFilter = BorderMatchesTag));
                // There is at most one info box per tag: it is created on the first move and found
                // again afterwards, because its Tag is set to tagGuid.
                if (kolonBilgi == null)
                {
                    kolonBilgi = new Border()
                    {
                        Tag = tagGuid
                    };
                    // The box must be on the canvas before ShowLabel and HideLabel can find it,
                    // because both scan MainCanvas.Children.
                    MainForm.MainCanvas.Children.Add(kolonBilgi);
                    // The handlers come from the shared HandlerCache instance, so each new box
                    // reuses the same delegates rather than creating new ones.
                    kolonBilgi.MouseMove += HandlerCache.Instance.KeepMouseUnhandled25;
                    kolonBilgi.PreviewMouseMove += HandlerCache.Instance.KeepMouseUnhandled26;
                    kolonBilgi.Child = new TextBlock();
                    // The new box is also handed to the form through RegisterInfoBorder.
                    MainForm.RegisterInfoBorder(kolonBilgi);
                }
                // The box is created here with a TextBlock child, so the cast succeeds unless
                // Child has been replaced elsewhere.
                TextBlock infoBlock = kolonBilgi.Child as TextBlock;

                if (infoBlock != null)
                {
                    string nameKolon = Foundation.name;

                    // Fallbacks used when no section is found: thickness 40, width and length both
                    // temelboyut × 100. For example, temelboyut 1.5 gives 150 for each, and hs
                    // stays 0.
                    double HolderBar = 40;
                    double Width = ProjectGlobalTTPLAKKonsol.temelboyut * 100;
                    double Boyu = ProjectGlobalTTPLAKKonsol.temelboyut * 100;
                    double hs = 0;
                    double Lb = 0;
                    // The section found by kolonName overrides all four fallbacks. Each value is
                    // multiplied by 100, so H 0.6 shows as 60.
                    CTemelKesit gettemelkes = ProjectGlobalTTPLAKKonsol.getTekilTemel(Foundation.kolonName);
                    if (gettemelkes != null)
                    {
                        HolderBar = gettemelkes.H * 100;
                        Width = gettemelkes.Bx * 100;
                        Boyu = gettemelkes.By * 100;
                        hs = gettemelkes.Hs * 100;
                    }

                    // The socket entry is looked up by the same kolonName. A null entry leaves Lb
                    // at 0, which selects the shorter text below.
                    Element_Soket soket = (Element_Soket)ProjectGlobalTTPLAKKonsol.hashSoketResults[Foundation.kolonName];
                    if (soket != null)
                    {
                        Lb = soket.Lb * 100;
                    }

                    string label = ProjectGlobalTTPLAKKonsol.getUserLabel(nameKolon);
                    // Lb is the only switch between the two texts. For example, soket.Lb 0.45
                    // gives Lb 45, and the text gains a final line "Soket Yükseklik45".
                    if (Lb == 0)
                    {
                        infoBlock.Text = label + ":" + Foundation.name + "\n Genişlik: " + Width.ToString() + "\n Yükseklik: " + Boyu.ToString() + "\n Kalınlık:" + HolderBar.ToString() + "\n Temel Altı: " + hs.ToString();
                    }
                    else
                    {
                        infoBlock.Text = label + ":" + Foundation.name + "\n Genişlik: " + Width.ToString() + "\n Yükseklik: " + Boyu.ToString() + "\n Kalınlık:" + HolderBar.ToString() + "\n Temel Altı: " + hs.ToString() + "\n Soket Yükseklik" + Lb.ToString();
                    }
                }
                else
                {
                    infoBlock.Text = Foundation.name;
                }

                // Only a GeometryModel3D is recoloured; any other kind of Model3D gets the label
                // but no highlight.
                GeometryModel3D geometryModel = model.Model as GeometryModel3D;
                if (geometryModel != null)
                {
                    // The original materials are captured here so HideLabel can restore them; a
                    // second MouseMove while already red keeps the saved originals instead of
                    // capturing the red material.
                    if (highlightMaterial == null || geometryModel.Material != highlightMaterial)
                    {
                        this.oldfrontm = geometryModel.Material;
                        this.oldbackm = geometryModel.BackMaterial;
                    }
                    // The chained assignment gives the front face, the back face and
                    // highlightMaterial the same new red material. That shared reference lets the
                    // next move's check see the highlight.
                    geometryModel.Material = geometryModel.BackMaterial = highlightMaterial = MaterialHelper.CreateMaterial(System.Windows.Media.Brushes.Red);
                }
            }

            /// <summary>
            /// Equals is called on tagGuid, so a Border with a null Tag simply does not match.
            /// </summary>
            internal bool BorderMatchesTag(Border i) => tagGuid.Equals(i.Tag);

            /// <summary>
            /// Shows this element's info box up and to the left of the pointer. It returns quietly
            /// if no mouse move has created the box yet.
            /// </summary>
            internal void ShowLabel(object sender, MouseEventArgs e)
            {
                Border obj = null;
                // A linear scan that stops at the first Border tagged with tagGuid, the same match
                // BorderMatchesTag makes.
                foreach (var item in MainForm.MainCanvas.Children)
                {
                    if (item is Border)
                    {
                        if (tagGuid.Equals(((Border)item).Tag))
                        {
                            obj = (Border)item;
                            break;
                        }
                    }
                }
                if (obj == null) return;
                obj.Visibility = Visibility.Visible;
                System.Windows.Point p = e.GetPosition(MainForm.MainCanvas);
                // The box is placed so its lower-right corner sits 10 px above and left of the
                // cursor. For example, with the cursor at (300,200) and a 120×60 box, left is 170
                // and top is 130. Before the first layout pass, ActualWidth and ActualHeight are
                // 0, so the box starts at the cursor minus 10.
                Canvas.SetLeft(obj, p.X - obj.ActualWidth - 10);
                Canvas.SetTop(obj, p.Y - obj.ActualHeight - 10);
            }

            /// <summary>
            /// Hides the info box and restores the materials saved by OnHighlightMouseMove.
            /// </summary>
            internal void HideLabel(object sender, MouseEventArgs args)
            {
                Border obj = null;
                foreach (var item in MainForm.MainCanvas.Children)
                {
                    if (item is Border)
                    {
                        if (tagGuid.Equals(((Border)item).Tag))
                        {
                            obj = (Border)item;
                            break;
                        }
                    }
                }
                // Returning here also skips the material restore, so the model keeps its colours
                // when no box exists. A box exists only after a mouse move has saved the
                // originals.
                if (obj == null) return;
                obj.Visibility = Visibility.Hidden;

                GeometryModel3D geometryModel = model.Model as GeometryModel3D;
                if (geometryModel != null)
                {
                    // Both faces get back the materials captured before the first red paint, not
                    // the red one, thanks to the reference check in OnHighlightMouseMove.
                    geometryModel.Material = oldfrontm;
                    geometryModel.BackMaterial = oldbackm;
                }
            }

            /// <summary>
            /// Deletes this foundation by name on a click, but only while the global
            /// elementDeleteMode flag is set; otherwise the click is ignored.
            /// </summary>
            internal void DeleteOnClick(object sender, MouseButtonEventArgs args)
            {
                if (ProjectGlobalTTPLAKKonsol.elementDeleteMode)
                {
                    MainForm.removeTemel(Foundation.name);
                    // The history, tree and UI refresh calls come after removeTemel, in this
                    // order.
                    MainForm.updateHistoryForward();
                    MainForm.fillTreeView();
                    MainForm.UpdateUi();
                }
            }
        }

        #endregion

        #region ElementKirisSeritTemelX
        /// <summary>
        /// Hover and delete handling for an Element_KirisSeritTemelX. It follows the same
        /// find-or-create box, red highlight and restore pattern as the foundation handler, with
        /// text built straight from the element's own fields.
        /// </summary>
        private sealed class KirisSeritXHighlighter
        {
            /// <summary>
            /// The form whose MainCanvas holds the info box and whose methods perform the delete
            /// and refresh.
            /// </summary>
            public TTPLAKKONSOL MainForm;
            /// <summary>
            /// Links this handler to its Border: the box is created with this Tag and found again
            /// by it.
            /// </summary>
            public string tagGuid;
            public Element_KirisSeritTemelX Element;
            private Material highlightMaterial;
            /// <summary>
            /// The 3D element whose GeometryModel3D is recoloured on hover and restored on hide.
            /// </summary>
            public ModelUIElement3D model;
            /// <summary>
            /// The front and back materials captured before highlighting, written back by
            /// HideLabel.
            /// </summary>
            public Material oldfrontm;
            public Material oldbackm;
            /// <summary>
            /// Cached tag matcher; it starts null and is filled with BorderMatchesTag on the first
            /// mouse move.
            /// </summary>
            public Func<Border, bool> BorderFilter;

            /// <summary>
            /// Finds or creates the tagged box, refreshes its text and paints the model red, saving
            /// the previous materials unless the current one is already this handler's red.
            /// </summary>
            internal void OnHighlightMouseMove(object sender, MouseEventArgs e)
            {
                // BorderTypeCheck14 from HandlerCache filters the children before the cast and the
                // tag match.
                Border obj = MainForm.MainCanvas.Children.Cast<UIElement>()
               .Where(HandlerCache.Instance.BorderTypeCheck14).Cast<Border>().FirstOrDefault(BorderFilter ?? (BorderFilter = BorderMatchesTag));
                if (obj == null)
                {
                    obj = new Border()
                    {
                        Tag = tagGuid
                    };
                    MainForm.MainCanvas.Children.Add(obj);

                    obj.MouseMove += HandlerCache.Instance.KeepMouseUnhandled27;
                    obj.PreviewMouseMove += HandlerCache.Instance.KeepMouseUnhandled28;

                    obj.Child = new TextBlock();

                    MainForm.RegisterInfoBorder(obj);
                }
                TextBlock infoBlock = obj.Child as TextBlock;

                // Every figure is multiplied by 100, and lines are split with Environment.NewLine.
                // For example, Genislik 0.8, H 0.5 and soketHeight 0.3 show as "En: 80",
                // "Yükseklik: 50" and "Kalınlık: 30".
                if (infoBlock != null) infoBlock.Text = $@"{Element.Label}{Environment.NewLine}En: {Element.Genislik * 100}{Environment.NewLine}Yükseklik: {Element.H * 100}{Environment.NewLine}Kalınlık: {Element.soketHeight * 100}";
                GeometryModel3D geometryModel = model.Model as GeometryModel3D;
                if (geometryModel != null)
                {
                    // The originals are skipped when the model already wears this handler's red,
                    // so repeated moves cannot overwrite them with the highlight.
                    if (highlightMaterial == null || geometryModel.Material != highlightMaterial)
                    {
                        oldfrontm = geometryModel.Material;
                        oldbackm = geometryModel.BackMaterial;
                    }
                    geometryModel.Material = geometryModel.BackMaterial = highlightMaterial = MaterialHelper.CreateMaterial(System.Windows.Media.Brushes.Red);
                }
            }

            internal bool BorderMatchesTag(Border i) => tagGuid.Equals(i.Tag);

            /// <summary>
            /// Same placement rule as the foundation handler: 10 px above and left of the pointer,
            /// offset by the box's actual size.
            /// </summary>
            internal void ShowLabel(object sender, MouseEventArgs e)
            {
                Border obj = null;
                foreach (var item in MainForm.MainCanvas.Children)
                {
                    if (item is Border)
                    {
                        if (tagGuid.Equals(((Border)item).Tag))
                        {
                            obj = (Border)item;
                            break;
                        }
                    }
                }
                if (obj == null) return;
                obj.Visibility = Visibility.Visible;
                System.Windows.Point p = e.GetPosition(MainForm.MainCanvas);
                Canvas.SetLeft(obj, p.X - obj.ActualWidth - 10);
                Canvas.SetTop(obj, p.Y - obj.ActualHeight - 10);
            }

            /// <summary>
            /// Hides the tagged box and then restores the saved materials. Nothing is done when the
            /// box has not been created.
            /// </summary>
            internal void HideLabel(object sender, MouseEventArgs args)
            {
                Border obj = null;
                foreach (var item in MainForm.MainCanvas.Children)
                {
                    if (item is Border)
                    {
                        if (tagGuid.Equals(((Border)item).Tag))
                        {
                            obj = (Border)item;
                            break;
                        }
                    }
                }
                if (obj == null) return;
                obj.Visibility = Visibility.Hidden;

                // The pattern match restores only a GeometryModel3D, matching what
                // OnHighlightMouseMove recoloured.
                if (model.Model is GeometryModel3D geom)
                {
                    geom.Material = oldfrontm;
                    geom.BackMaterial = oldbackm;
                }
            }

            /// <summary>
            /// Removes this Element_KirisSeritTemelX object itself, rather than a name, when delete
            /// mode is on, then runs the same three refresh calls.
            /// </summary>
            internal void DeleteOnClick(object sender, MouseButtonEventArgs args)
            {
                if (ProjectGlobalTTPLAKKonsol.elementDeleteMode)
                {
                    MainForm.removeElementKirisSeritTemelX(Element);
                    MainForm.updateHistoryForward();
                    MainForm.fillTreeView();
                    MainForm.UpdateUi();
                }
            }
        }
        #endregion

        #region ElementSeritTemelX
        /// <summary>
        /// The same hover, highlight and delete handling for an Element_SeritTemelX. The text shows
        /// width, height and soketHeight scaled by 100, and BorderTypeCheck15 and handlers 29 and
        /// 30 come from HandlerCache.
        /// </summary>
        private sealed class SeritXHighlighter
        {
            public TTPLAKKONSOL MainForm;
            /// <summary>
            /// The Tag that ties this handler to its one info box on MainCanvas.
            /// </summary>
            public string tagGuid;
            public Element_SeritTemelX Element;
            private Material highlightMaterial;
            public ModelUIElement3D model;
            /// <summary>
            /// The original materials, valid once a mouse move has run; HideLabel writes them back.
            /// </summary>
            public Material oldfrontm;
            public Material oldbackm;
            public Func<Border, bool> BorderFilter;

            /// <summary>
            /// On each move, the box is found by tag or created and registered once, its text is
            /// rewritten, and the model turns red with the originals saved first.
            /// </summary>
            internal void OnHighlightMouseMove(object sender, MouseEventArgs e)
            {
                Border obj = MainForm.MainCanvas.Children.Cast<UIElement>()
               .Where(HandlerCache.Instance.BorderTypeCheck15).Cast<Border>().FirstOrDefault(BorderFilter ?? (BorderFilter = BorderMatchesTag));
                if (obj == null)
                {
                    obj = new Border()
                    {
                        Tag = tagGuid
                    };
                    MainForm.MainCanvas.Children.Add(obj);

                    obj.MouseMove += HandlerCache.Instance.KeepMouseUnhandled29;
                    obj.PreviewMouseMove += HandlerCache.Instance.KeepMouseUnhandled30;

                    obj.Child = new TextBlock();

                    MainForm.RegisterInfoBorder(obj);
                }
                TextBlock infoBlock = obj.Child as TextBlock;

                // Label, then En, Yükseklik and Kalınlık, each value times 100. For example, H 1.2
                // shows as "Yükseklik: 120".
                if (infoBlock != null) infoBlock.Text = $@"{Element.Label}{Environment.NewLine}En: {Element.Genislik * 100}{Environment.NewLine}Yükseklik: {Element.H * 100}{Environment.NewLine}Kalınlık: {Element.soketHeight * 100}";
                GeometryModel3D geometryModel = model.Model as GeometryModel3D;
                if (geometryModel != null)
                {
                    if (highlightMaterial == null || geometryModel.Material != highlightMaterial)
                    {
                        oldfrontm = geometryModel.Material;
                        oldbackm = geometryModel.BackMaterial;
                    }
                    geometryModel.Material = geometryModel.BackMaterial = highlightMaterial = MaterialHelper.CreateMaterial(System.Windows.Media.Brushes.Red);
                }
            }

            internal bool BorderMatchesTag(Border i) => tagGuid.Equals(i.Tag);

            /// <summary>
            /// Shows the box 10 px above and left of the cursor, using the box's current
            /// ActualWidth and ActualHeight.
            /// </summary>
            internal void ShowLabel(object sender, MouseEventArgs e)
            {
                Border obj = null;
                foreach (var item in MainForm.MainCanvas.Children)
                {
                    if (item is Border)
                    {
                        if (tagGuid.Equals(((Border)item).Tag))
                        {
                            obj = (Border)item;
                            break;
                        }
                    }
                }
                if (obj == null) return;
                obj.Visibility = Visibility.Visible;
                System.Windows.Point p = e.GetPosition(MainForm.MainCanvas);
                Canvas.SetLeft(obj, p.X - obj.ActualWidth - 10);
                Canvas.SetTop(obj, p.Y - obj.ActualHeight - 10);
            }

            /// <summary>
            /// Hides the box before restoring materials; without a box the method returns and
            /// leaves the model as it is.
            /// </summary>
            internal void HideLabel(object sender, MouseEventArgs args)
            {
                Border obj = null;
                foreach (var item in MainForm.MainCanvas.Children)
                {
                    if (item is Border)
                    {
                        if (tagGuid.Equals(((Border)item).Tag))
                        {
                            obj = (Border)item;
                            break;
                        }
                    }
                }
                if (obj == null) return;
                obj.Visibility = Visibility.Hidden;

                if (model.Model is GeometryModel3D geom)
                {
                    geom.Material = oldfrontm;
                    geom.BackMaterial = oldbackm;
                }
            }

            /// <summary>
            /// Only acts while elementDeleteMode is set; it removes the element object and then
            /// refreshes history, tree and UI in that order.
            /// </summary>
            internal void DeleteOnClick(object sender, MouseButtonEventArgs args)
            {
                if (ProjectGlobalTTPLAKKonsol.elementDeleteMode)
                {
                    MainForm.removeElementSeritTemelX(Element);
                    MainForm.updateHistoryForward();
                    MainForm.fillTreeView();
                    MainForm.UpdateUi();
                }
            }
        }
        #endregion

        #region ElementKirisSeritTemelY
        /// <summary>
        /// The same hover, highlight and delete handling for an Element_KirisSeritTemelY, using
        /// BorderTypeCheck16 and handlers 31 and 32 from HandlerCache.
        /// </summary>
        private sealed class KirisSeritYHighlighter
        {
            public TTPLAKKONSOL MainForm;
            /// <summary>
            /// Matched against each Border's Tag to find this handler's info box.
            /// </summary>
            public string tagGuid;
            public Element_KirisSeritTemelY Element;
            private Material highlightMaterial;
            public ModelUIElement3D model;
            public Material oldfrontm;
            public Material oldbackm;
            /// <summary>
            /// Holds BorderMatchesTag once the first mouse move has assigned it.
            /// </summary>
            public Func<Border, bool> BorderFilter;

            /// <summary>
            /// Creates the tagged box on first use, then on every move rewrites its text and
            /// applies a fresh red material, saving the earlier materials only when they are not
            /// this handler's red.
            /// </summary>
            internal void OnHighlightMouseMove(object sender, MouseEventArgs e)
            {
                Border obj = MainForm.MainCanvas.Children.Cast<UIElement>()
               .Where(HandlerCache.Instance.BorderTypeCheck16).Cast<Border>().FirstOrDefault(BorderFilter ?? (BorderFilter = BorderMatchesTag));
                if (obj == null)
                {
                    obj = new Border()
                    {
                        Tag = tagGuid
                    };
                    MainForm.MainCanvas.Children.Add(obj);

                    obj.MouseMove += HandlerCache.Instance.KeepMouseUnhandled31;
                    obj.PreviewMouseMove += HandlerCache.Instance.KeepMouseUnhandled32;

                    obj.Child = new TextBlock();

                    MainForm.RegisterInfoBorder(obj);
                }
                TextBlock infoBlock = obj.Child as TextBlock;

                // Shows Label, Genislik, H and soketHeight, each multiplied by 100 and on its own
                // line.
                if (infoBlock != null) infoBlock.Text = $@"{Element.Label}{Environment.NewLine}En: {Element.Genislik * 100}{Environment.NewLine}Yükseklik: {Element.H * 100}{Environment.NewLine}Kalınlık: {Element.soketHeight * 100}";
                GeometryModel3D geometryModel = model.Model as GeometryModel3D;
                if (geometryModel != null)
                {
                    if (highlightMaterial == null || geometryModel.Material != highlightMaterial)
                    {
                        oldfrontm = geometryModel.Material;
                        oldbackm = geometryModel.BackMaterial;
                    }
                    geometryModel.Material = geometryModel.BackMaterial = highlightMaterial = MaterialHelper.CreateMaterial(System.Windows.Media.Brushes.Red);
                }
            }

            internal bool BorderMatchesTag(Border i) => tagGuid.Equals(i.Tag);

            /// <summary>
            /// Needs a box created by a prior mouse move; it then shows the box and positions it
            /// relative to the pointer on MainCanvas.
            /// </summary>
            internal void ShowLabel(object sender, MouseEventArgs e)
            {
                Border obj = null;
                foreach (var item in MainForm.MainCanvas.Children)
                {
                    if (item is Border)
                    {
                        if (tagGuid.Equals(((Border)item).Tag))
                        {
                            obj = (Border)item;
                            break;
                        }
                    }
                }
                if (obj == null) return;
                obj.Visibility = Visibility.Visible;
                System.Windows.Point p = e.GetPosition(MainForm.MainCanvas);
                Canvas.SetLeft(obj, p.X - obj.ActualWidth - 10);
                Canvas.SetTop(obj, p.Y - obj.ActualHeight - 10);
            }

            /// <summary>
            /// Hides the tagged box and returns the model's front and back materials to the saved
            /// ones.
            /// </summary>
            internal void HideLabel(object sender, MouseEventArgs args)
            {
                Border obj = null;
                foreach (var item in MainForm.MainCanvas.Children)
                {
                    if (item is Border)
                    {
                        if (tagGuid.Equals(((Border)item).Tag))
                        {
                            obj = (Border)item;
                            break;
                        }
                    }
                }
                if (obj == null) return;
                obj.Visibility = Visibility.Hidden;

                if (model.Model is GeometryModel3D geom)
                {
                    geom.Material = oldfrontm;
                    geom.BackMaterial = oldbackm;
                }
            }

            /// <summary>
            /// Deletes the Element_KirisSeritTemelY object when delete mode is on, followed by the
            /// history, tree and UI refresh calls.
            /// </summary>
            internal void DeleteOnClick(object sender, MouseButtonEventArgs args)
            {
                if (ProjectGlobalTTPLAKKonsol.elementDeleteMode)
                {
                    MainForm.removeElementKirisSeritTemelY(Element);
                    MainForm.updateHistoryForward();
                    MainForm.fillTreeView();
                    MainForm.UpdateUi();
                }
            }
        }
        #endregion

        #region ElementSeritTemelY
        private sealed partial class SeritYHighlighter
        {
            /// <summary>
            /// Same state as the other highlighters: the owning form, the tag that identifies the
            /// info box, the element, the 3D model to recolour, its saved front and back materials,
            /// and the cached tag matcher.
            /// </summary>
            public TTPLAKKONSOL MainForm;
            public string tagGuid;
            public Element_SeritTemelY Element;
            public ModelUIElement3D model;
            public Material oldfrontm;
            public Material oldbackm;
            public Func<Border, bool> BorderFilter;
        }
        #endregion
    }
}
