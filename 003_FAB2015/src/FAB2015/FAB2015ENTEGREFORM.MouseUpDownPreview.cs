/*
 * Manages mouse interaction with a 3D structural view: a mouse-down handler on a roof element,
 * plus hover tooltips and red highlighting on node models. The two node classes,
 * NodeDisplacementTooltip and NodeContext, each keep a tagGuid that links one node model to one
 * Border on Owner.MainCanvas. HighlightNode finds or creates that Border, fills it with the node's
 * displacements and paints the model red. ShowTooltip finds the same Border by its tag and places
 * it beside the cursor. HideTooltip collapses it and puts back the materials HighlightNode saved,
 * so HighlightNode has to run on the same instance before HideTooltip restores anything useful.
 */
using BriefFiniteElementNet;
using HelixToolkit.Wpf;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Media3D;

namespace FAB2015
{
    public partial class FAB2015ENTEGREFORM
    {

        /// <summary>
        /// Selects an internal force or moment component: Fx, Fy and Fz for forces along the three
        /// axes, Mx, My and Mz for moments about them. Undefined is the first member, so it is the
        /// value of default(InternalForceType).
        /// </summary>
        public enum InternalForceType
        {
            Undefined,
            Fx,
            Fy,
            Fz,
            Mx,
            My,
            Mz
        }

        private sealed partial class MakasTooltipHandler
        {
            /// <summary>
            /// Handles a click on the roof element held in MakasRef, gated on
            /// AppResources.StringTable.IsSet(15500). The load-entry check and the delete check are
            /// separate ifs, so one click can both open the load form and delete the element when
            /// both global modes are on.
            /// </summary>
            internal void OnElementMouseDown(object sender, MouseButtonEventArgs args)
            {
                if (AppResources.StringTable.IsSet(15500))
                {
                    if (ProjectGlobal.addDugumYukMode)
                    {
                        // A load form opens only for elements whose Label contains "skewbeam". The
                        // form's title is set to that label.
                        if (MakasRef.Label.Contains("skewbeam"))
                        {
                            load.AddElemanYuk f = new load.AddElemanYuk();
                            f.Text = MakasRef.Label;
                            f.Show();
                        }

                    }
                    if (ProjectGlobal.elementDeleteMode == true)
                    {

                        // Gets the meshed finite-element pieces for this label and takes each one
                        // out of ProjectGlobal.model before any other cleanup runs.
                        var elems = ProjectGlobal.getMeshedMakasSundurmaElements(MakasRef.Label);

                        foreach (var eleme in elems)
                        {
                            ProjectGlobal.model.Elements.Remove(eleme);
                        }


                        // The steps run in a fixed order. Roof elements are cleared first, then
                        // nodes are pruned against a model that no longer holds the removed
                        // pieces. The entry is dropped from listMakas before addAllRoofElements
                        // rebuilds the roof from that list, so the deleted element is not added
                        // back. History, tree view and UI are refreshed last, from the final
                        // state.
                        MakasForm.deleteAllRoofElements();
                        ProjectGlobal.removeUnusedNodes();
                        ProjectGlobal.listMakas.Remove(MakasRef);
                        MakasForm.addAllRoofElements();
                        MakasForm.updateHistoryForward();
                        MakasForm.fillTreeView();
                        MakasForm.UpdateUi();
                    }

                }
            }
        }

        #region 3D scene node events

        /// <summary>
        /// Hover behaviour for one node when displacements come from the per-direction arrays
        /// ProjectGlobal.dispsX and dispsY. The handlers share state through the fields: tagGuid
        /// identifies this node's Border, and oldfrontm and oldbackm carry the original materials
        /// from HighlightNode to HideTooltip.
        /// </summary>
        private sealed class NodeDisplacementTooltip
        {
            public FAB2015ENTEGREFORM Owner;
            public string tagGuid;
            public Node Node;
            public ModelUIElement3D model;
            public Material oldfrontm;
            public Material oldbackm;
            /// <summary>
            /// Caches the MatchesBorder delegate. HighlightNode creates it on the first call and
            /// reuses it after that, so no new delegate is built on each hover.
            /// </summary>
            public System.Func<Border, bool> BorderFilter;

            internal void HighlightNode(object sender, MouseEventArgs e)
            {
                if (AppResources.StringTable.IsSet(15504))
                {
                    // Searches the canvas children for the first Border that passes
                    // HandlerCache.HandlerSource.IsBorderElement and whose Tag equals tagGuid. A
                    // result means this node's tooltip already exists and is reused.
                    Border tooltip = Owner.MainCanvas.Children.Cast<UIElement>()
                        .Where(HandlerCache.HandlerSource.IsBorderElement)
                        .Cast<Border>()
                        .FirstOrDefault(BorderFilter ?? (BorderFilter = MatchesBorder));

                    // prepare box and tag
                    if (tooltip == null)
                    {
                        // On first hover the Border is created with Tag set to tagGuid, which lets
                        // later lookups find it. It is added to the canvas, given the two
                        // mouse-move handlers and an empty TextBlock, and styled by
                        // StyleNodeHoverLabel.
                        var bor = new Border
                        {
                            Tag = tagGuid
                        };
                        tooltip = bor;
                        Owner.MainCanvas.Children.Add(bor);

                        // register mouse events
                        tooltip.MouseMove += HandlerCache.HandlerSource.SetMouseEventUnhandled;
                        tooltip.PreviewMouseMove += HandlerCache.HandlerSource.ClearMouseEventHandled;

                        tooltip.Child = new TextBlock();

                        Owner.StyleNodeHoverLabel(tooltip);

                    }

                    var tb = tooltip.Child as TextBlock;
                    if (tb != null)
                    {
                        if (ProjectGlobal.showDeformedShapeNL)
                        {
                            string loadCase = Owner.cmbDeformedShapeCase.Text;
                            Displacement[] disps = null;
                            // Picks the displacement array from the text of the deformed-shape
                            // combo box. The X set is checked first, so a text that contains both
                            // table strings gets dispsX.
                            if (loadCase.Contains(AppResources.StringTable.GetString(94004)))
                            {
                                disps = ProjectGlobal.dispsX;
                            }
                            else if (loadCase.Contains(AppResources.StringTable.GetString(94046)))
                            {
                                disps = ProjectGlobal.dispsY;
                            }
                            // Node.Index selects this node's Displacement entry in the chosen
                            // array.
                            double disX = disps[Node.Index].DX;
                            double disY = disps[Node.Index].DY;
                            double disZ = disps[Node.Index].DZ;
                            double disrX = disps[Node.Index].RX;
                            double disrY = disps[Node.Index].RY;
                            double disrZ = disps[Node.Index].RZ;
                            // Translations are multiplied by 1000 before rounding to 5 decimals;
                            // rotations are rounded without scaling. For example, DX =
                            // 0.0023456789 shows as 2.34568 and RX = 0.0023456789 shows as
                            // 0.00235. The Formula line ends with nothing after the colon.
                            tb.Text = "Düðüm: " + Node.Label +
                                      "\nDx: " + System.Math.Round(disX * 1000, 5) +
                                      "\nDy: " + System.Math.Round(disY * 1000, 5) +
                                      "\nDz: " + System.Math.Round(disZ * 1000, 5) +
                                      "\nRx: " + System.Math.Round(disrX, 5) +
                                      "\nRy: " + System.Math.Round(disrY, 5) +
                                      "\nRz: " + System.Math.Round(disrZ, 5) +
                                      "\nFormula : ";
                        }
                    }
                    GeometryModel3D model3d = model.Model as GeometryModel3D;

                    // we have to change the material of this element
                    if (model3d != null)
                    {
                        // Saves the current front and back materials before one red material is
                        // put on both faces; HideTooltip puts the saved ones back.
                        oldfrontm = model3d.Material;
                        oldbackm = model3d.BackMaterial;
                        model3d.Material
                            = model3d.BackMaterial
                            = MaterialHelper.CreateMaterial(Brushes.Red);
                    }


                }
            }

            /// <summary>
            /// True when the Border's Tag equals this node's tagGuid. Tag is an object, so
            /// string.Equals(object) also checks that the Tag is a string.
            /// </summary>
            internal bool MatchesBorder(Border i)
            {
                return tagGuid.Equals(i.Tag);
            }

            /// <summary>
            /// Returns right away when IsSet(15508) is true. Otherwise it shows and places this
            /// node's Border, and does nothing if HighlightNode has not created one yet.
            /// </summary>
            internal void ShowTooltip(object sender, MouseEventArgs args)
            {
                if (AppResources.StringTable.IsSet(15508))
                {
                    return;
                }
                Border tooltip = null;

                // Scans the canvas children in order and stops at the first Border whose Tag
                // matches tagGuid.
                foreach (var child in Owner.MainCanvas.Children)
                {
                    if (child is Border)
                    {
                        if (tagGuid.Equals((child as Border).Tag))
                        {
                            tooltip = child as Border;
                            break;
                        }
                    }
                }

                if (tooltip == null) return;



                tooltip.Visibility = Visibility.Visible;

                // set position
                var mousePos = args.GetPosition(Owner.MainCanvas);

                // Puts the Border's bottom-right corner 10 pixels up and left of the cursor. With
                // the mouse at (300, 200) and a 120×80 box, Left = 170 and Top = 110.
                Canvas.SetLeft(tooltip, mousePos.X - tooltip.ActualWidth - 10);
                Canvas.SetTop(tooltip, mousePos.Y - tooltip.ActualHeight - 10);
            }

            /// <summary>
            /// Runs only when IsSet(15512) is true. It collapses this node's Border rather than
            /// removing it, so a later HighlightNode finds and reuses it.
            /// </summary>
            internal void HideTooltip(object sender, MouseEventArgs args)
            {
                if (AppResources.StringTable.IsSet(15512))
                {
                    Border tooltip = null;

                    foreach (var child in Owner.MainCanvas.Children)
                    {
                        if (child is Border)
                        {
                            if (tagGuid.Equals((child as Border).Tag))
                            {
                                tooltip = child as Border;
                                break;
                            }
                        }
                    }

                    if (tooltip == null) return;



                    // hide the tooltip
                    tooltip.Visibility = Visibility.Collapsed;

                    GeometryModel3D model3d = model.Model as GeometryModel3D;

                    if (model3d != null)
                    {
                        // Puts back the materials saved by HighlightNode on this same instance.
                        model3d.Material = oldfrontm;
                        model3d.BackMaterial = oldbackm;
                    }
                }
            }
        }
        #endregion



        #region 3D scene node events

        /// <summary>
        /// Same hover behaviour as NodeDisplacementTooltip, but the displacements come from one
        /// flat array per time step, ProjectGlobal.nodeDisplacementsXY[ProjectGlobal.dtindex]. Its
        /// Border lookup uses IsBorderControl, and it wires a different pair of HandlerSource
        /// mouse-move handlers.
        /// </summary>
        private sealed class NodeContext
        {
            public FAB2015ENTEGREFORM Owner;
            public string tagGuid;
            public Node Node;
            public ModelUIElement3D model;
            public Material oldfrontm;
            public Material oldbackm;
            public System.Func<Border, bool> BorderFilter;

            internal void HighlightNode(object sender, MouseEventArgs e)
            {
                if (AppResources.StringTable.IsSet(15516))
                {
                    Border tooltip = Owner.MainCanvas.Children.Cast<UIElement>()
                        .Where(HandlerCache.HandlerSource.IsBorderControl)
                        .Cast<Border>()
                        .FirstOrDefault(BorderFilter ?? (BorderFilter = MatchesBorder));

                    // prepare box and tag
                    if (tooltip == null)
                    {
                        var bor = new Border
                        {
                            Tag = tagGuid
                        };
                        tooltip = bor;
                        Owner.MainCanvas.Children.Add(bor);

                        // register mouse events
                        tooltip.MouseMove += HandlerCache.HandlerSource.ClearPreviewMouseHandled;
                        tooltip.PreviewMouseMove += HandlerCache.HandlerSource.SetPreviewMouseUnhandled;

                        tooltip.Child = new TextBlock();

                        Owner.StyleNodeHoverLabel(tooltip);

                    }

                    var tb = tooltip.Child as TextBlock;
                    if (tb != null)
                    {
                        if (ProjectGlobal.showDeformedShapeNL)
                        {
                            string formula = "";
                            // The array for the current step holds six values per node in the
                            // order DX, DY, DZ, RX, RY, RZ.
                            var grid = ProjectGlobal.nodeDisplacementsXY[ProjectGlobal.dtindex];
                            // The node's block starts at Node.Index * 6. For Node.Index = 3 the
                            // values are entries 18 to 23.
                            double disX = grid[Node.Index * 6];
                            double disY = grid[Node.Index * 6 + 1];
                            double disZ = grid[Node.Index * 6 + 2];
                            double disrX = grid[Node.Index * 6 + 3];
                            double disrY = grid[Node.Index * 6 + 4];
                            double disrZ = grid[Node.Index * 6 + 5];
                            tb.Text = "Düðüm: " + Node.Label +
                                      "\nDx: " + System.Math.Round(disX * 1000, 5) +
                                      "\nDy: " + System.Math.Round(disY * 1000, 5) +
                                      "\nDz: " + System.Math.Round(disZ * 1000, 5) +
                                      "\nRx: " + System.Math.Round(disrX, 5) +
                                      "\nRy: " + System.Math.Round(disrY, 5) +
                                      "\nRz: " + System.Math.Round(disrZ, 5) +
                                      "\nFormula : " + formula;
                        }
                    }
                    GeometryModel3D model3d = model.Model as GeometryModel3D;

                    // we have to change the material of this element
                    if (model3d != null)
                    {
                        oldfrontm = model3d.Material;
                        oldbackm = model3d.BackMaterial;
                        model3d.Material
                            = model3d.BackMaterial
                            = MaterialHelper.CreateMaterial(Brushes.Red);
                    }


                }
            }


            internal bool MatchesBorder(Border i)
            {
                return tagGuid.Equals(i.Tag);
            }

            internal void ShowTooltip(object sender, MouseEventArgs e)
            {
                if (AppResources.StringTable.IsSet(15520))
                {
                    return;
                }
                Border tooltip = null;

                foreach (var child in Owner.MainCanvas.Children)
                {
                    if (child is Border)
                    {
                        if (tagGuid.Equals((child as Border).Tag))
                        {
                            tooltip = child as Border;
                            break;
                        }
                    }
                }

                if (tooltip == null) return;



                tooltip.Visibility = Visibility.Visible;

                // set position
                var mousePos = e.GetPosition(Owner.MainCanvas);

                Canvas.SetLeft(tooltip, mousePos.X - tooltip.ActualWidth - 10);
                Canvas.SetTop(tooltip, mousePos.Y - tooltip.ActualHeight - 10);
            }

            /// <summary>
            /// Like ShowTooltip, it returns at once when its flag, IsSet(15524), is true. Otherwise
            /// it collapses the matching Border and restores the saved materials.
            /// </summary>
            internal void HideTooltip(object sender, MouseEventArgs args)
            {
                if (AppResources.StringTable.IsSet(15524))
                {
                    return;
                }
                Border tooltip = null;

                foreach (var child in Owner.MainCanvas.Children)
                {
                    if (child is Border)
                    {
                        if (tagGuid.Equals((child as Border).Tag))
                        {
                            tooltip = child as Border;
                            break;
                        }
                    }
                }

                if (tooltip == null) return;



                // hide the tooltip
                tooltip.Visibility = Visibility.Collapsed;

                GeometryModel3D model3d = model.Model as GeometryModel3D;

                if (model3d != null)
                {
                    model3d.Material = oldfrontm;
                    model3d.BackMaterial = oldbackm;
                }
            }
        }
        #endregion

        /// <summary>
        /// Holds one step size, delta, and turns an integer count into a distance proportional to
        /// it.
        /// </summary>
        private sealed class DeltaScaler
        {
            public double delta;

            /// <summary>
            /// Returns i times delta. With delta = 0.25, Scale(4) gives 1.0 and Scale(0) gives 0.
            /// </summary>
            internal double Scale(int i)
            {
                return i * delta;
            }
        }

    }
}
