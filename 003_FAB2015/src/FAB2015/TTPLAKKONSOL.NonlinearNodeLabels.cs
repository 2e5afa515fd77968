/*
 * Shows a hover label and a red highlight for nodes in a 3D view of a nonlinear result. A show
 * handler finds or creates a Border tagged with the handler's tagGuid on the owner's MainCanvas
 * and fills its TextBlock with the node's translations and rotations. The same handler saves the
 * node model's front and back materials before painting it red. A second handler moves the label
 * beside the cursor, and a third hides the label and puts back the saved materials.
 * NodeHighlightState takes its values from envelope arrays chosen by the result-case combo text.
 * TimeStepLabelHandler takes its values from the time step picked by dtindex.
 */
using ProjectGlobalTTPLAKKonsol = FAB2015.ProjectGlobal;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Media3D;
using BriefFiniteElementNet;
using HelixToolkit.Wpf;
using Point = System.Windows.Point;

#pragma warning disable 1591

namespace FAB2015
{
    public partial class TTPLAKKONSOL : Syncfusion.Windows.Forms.Tools.RibbonForm
    {
        private sealed partial class NodeHighlightState
        {
            internal void OnNodeMouseMoveShowLabel(object sender, MouseEventArgs e)
            {
                // Each handler owns one label Border, found by matching its Tag with tagGuid. The
                // match delegate is built once and cached in BorderFilter, so later lookups reuse
                // it.
                Border border = Owner.MainCanvas.Children.Cast<UIElement>().Where(HandlerCache.Instance.BorderTypeCheck26).Cast<Border>()
                    .FirstOrDefault(BorderFilter ?? (BorderFilter = MatchesTag));
                if (border == null)
                {
                    // A new label is made only when no Border carries this tag. Repeated moves
                    // over the same node therefore reuse one label and do not stack copies on the
                    // canvas.
                    border = new Border
                    {
                        Tag = tagGuid
                    };
                    Owner.MainCanvas.Children.Add(border);
                    // The shared HandlerCache handlers are attached only here, when the border is
                    // created, so each border gets them once.
                    border.MouseMove += HandlerCache.Instance.KeepMouseUnhandled51;
                    border.PreviewMouseMove += HandlerCache.Instance.KeepMouseUnhandled52;
                    border.Child = new TextBlock();
                    Owner.BringBorderToFront(border);
                }

                TextBlock textBlock = border.Child as TextBlock;
                if (textBlock != null)
                {
                    // Text is written only while the nonlinear deformed shape is shown. Otherwise
                    // the label keeps its earlier text, which is empty for a new TextBlock.
                    if (ProjectGlobalTTPLAKKonsol.showDeformedShapeNL)
                    {
                        String selectedItemText = Owner.ResultCaseCombo.Text;

                        Displacement[] disps = null;

                        // The combo text picks the envelope set: text about x displacements
                        // selects dispsX, and text about y displacements selects dispsY.
                        if (selectedItemText.Contains("x deplasmanları ile ilgilenen Envelope"))
                        {
                            disps = ProjectGlobalTTPLAKKonsol.dispsX;
                        }
                        else if (selectedItemText.Contains("y deplasmanları ile ilgilenen Envelope"))
                        {
                            disps = ProjectGlobalTTPLAKKonsol.dispsY;
                        }

                        /// event'e girilirken şuanki x,y ve z tipi SOnuçlandırmalar alındı.
                        double dx2 = disps[Node.Index].DX;
                        // Each array is indexed directly by the node's Index, one Displacement per
                        // node.
                        double dy2 = disps[Node.Index].DY;
                        double dz = disps[Node.Index].DZ;

                        double rx = disps[Node.Index].RX;
                        double ry = disps[Node.Index].RY;
                        double rz2 = disps[Node.Index].RZ;

                        // Translations are multiplied by 1000 and rotations are not; all values
                        // are rounded to 5 decimals. For example, DX = 0.0012345678 shows as
                        // 1.23457.
                        textBlock.Text = "NODE:" + Node.Label + " \nDX:" + Math.Round(dx2 * 1000,5).ToString() + " \nDY:" + Math.Round(dy2*1000,5).ToString() + " \nDZ:" + Math.Round(dz*1000,5).ToString()
                                         + " \nRX:" + Math.Round(rx,5).ToString() + " \nRY:" + Math.Round(ry,5).ToString() + " \nRZ:" + Math.Round(rz2,5).ToString() + " \n";
                    }
                }

                GeometryModel3D last = model.Model as GeometryModel3D;
                if (last != null)
                {
                    // The current materials are saved before the red one replaces them, so
                    // HideLabelAndRestoreMaterials can put them back. The hide handler restores
                    // whatever this handler saved last.
                    oldfrontm = last.Material;
                    oldbackm = last.BackMaterial;
                    // The same red material goes on both faces, so the node looks red from either
                    // side.
                    last.Material = (last.BackMaterial = MaterialHelper.CreateMaterial(Brushes.Red, 100.0, 255, true));
                }
            }

            /// <summary>
            /// Tag is compared with Equals on the string tagGuid, so a Border whose Tag is null or
            /// of another type never matches.
            /// </summary>
            internal bool MatchesTag(Border i) => tagGuid.Equals(i.Tag);

            internal void ShowLabelAtCursor(object sender, MouseEventArgs e)
            {
                Border border2 = null;
                foreach (object obj in Owner.MainCanvas.Children)
                {
                    if (obj is Border)
                    {
                        if (tagGuid.Equals((obj as Border).Tag))
                        {
                            border2 = (obj as Border);
                            break;
                        }
                    }
                }
                // A move that arrives before the show handler has created the label does nothing.
                if (border2 == null)
                {
                    return;
                }
                border2.Visibility = Visibility.Visible;
                Point position2 = e.GetPosition(Owner.MainCanvas);
                // The label's bottom-right corner is placed 10 units above and to the left of the
                // cursor. With the cursor at (300,200) and a 120×80 label, Left = 170 and Top =
                // 110. Before the first layout pass ActualWidth and ActualHeight are 0, so the
                // label then sits only 10 units off the cursor.
                Canvas.SetLeft(border2, position2.X - border2.ActualWidth - 10.0);
                Canvas.SetTop(border2, position2.Y - border2.ActualHeight - 10.0);
            }

            internal void HideLabelAndRestoreMaterials(object sender, MouseEventArgs args)
            {
                Border border4 = null;
                foreach (object canvasChild in Owner.MainCanvas.Children)
                {
                    if (canvasChild is Border)
                    {
                        if (tagGuid.Equals((canvasChild as Border).Tag))
                        {
                            border4 = (canvasChild as Border);
                            break;
                        }
                    }
                }
                if (border4 == null)
                {
                    return;
                }
                // Collapsed takes the label out of layout but keeps it on the canvas, so the next
                // hover finds and reuses it.
                border4.Visibility = Visibility.Collapsed;
                GeometryModel3D last2 = model.Model as GeometryModel3D;
                if (last2 != null)
                {
                    last2.Material = oldfrontm;
                    last2.BackMaterial = oldbackm;
                }
            }
        }

        /// <summary>
        /// Works like NodeHighlightState but reads one time step of nodeDisplacementsXY. Its public
        /// fields hold the owner form, the label tag, the node, its 3D element, the saved materials
        /// and the cached match delegate.
        /// </summary>
        private sealed class TimeStepLabelHandler
        {
            public TTPLAKKONSOL Owner;
            public string tagGuid;
            public Node TargetNode;
            public ModelUIElement3D model;
            public Material oldfrontm;
            public Material oldbackm;
            public Func<Border, bool> BorderFilter;

            internal void OnNodeMouseMoveShowStepLabel(object sender, MouseEventArgs e)
            {
                Border border = Owner.MainCanvas.Children.Cast<UIElement>().Where(HandlerCache.Instance.BorderTypeCheck27).Cast<Border>()
                    .FirstOrDefault(BorderFilter ?? (BorderFilter = MatchesStepTag));
                if (border == null)
                {
                    border = new Border
                    {
                        Tag = tagGuid
                    };
                    Owner.MainCanvas.Children.Add(border);
                    border.MouseMove += HandlerCache.Instance.KeepMouseUnhandled53;
                    border.PreviewMouseMove += HandlerCache.Instance.KeepMouseUnhandled54;
                    border.Child = new TextBlock();
                    Owner.BringBorderToFront(border);
                }

                TextBlock textBlock = border.Child as TextBlock;
                if (textBlock != null)
                {
                    if (ProjectGlobalTTPLAKKonsol.showDeformedShapeNL)
                    {
                        /// SECİLİ SONUÇ INDEX - dtindex
                        int scase = ProjectGlobalTTPLAKKonsol.dtindex;
                        ///NodeID * 6, DOF'ları döndürür.
                        double[] arrx = ProjectGlobalTTPLAKKonsol.nodeDisplacementsXY[scase];

                        // The step array is flat, with six DOFs per node in the order DX, DY, DZ,
                        // RX, RY, RZ. Node Index 3 reads elements 18 to 23.
                        double dx2 = arrx[TargetNode.Index * 6];
                        double dy2 = arrx[TargetNode.Index * 6 + 1];
                        double dz = arrx[TargetNode.Index * 6 + 2];

                        double rx = arrx[TargetNode.Index * 6 + 3];
                        double ry = arrx[TargetNode.Index * 6 + 4];
                        double rz2 = arrx[TargetNode.Index * 6 + 5];

                        // Uses the same format as the envelope label: translations ×1000,
                        // rotations unscaled, 5 decimals.
                        textBlock.Text = "NODE:" + TargetNode.Label + " \nDX:" + Math.Round(dx2*1000, 5).ToString() + " \nDY:" + Math.Round(dy2 * 1000, 5).ToString() + " \nDZ:" + Math.Round(dz * 1000, 5).ToString()
                                         + " \nRX:" + Math.Round(rx, 5).ToString() + " \nRY:" + Math.Round(ry, 5).ToString() + " \nRZ:" + Math.Round(rz2, 5).ToString() + " \n";
                    }
                }

                GeometryModel3D last = model.Model as GeometryModel3D;
                if (last != null)
                {
                    // Saves the original materials so the matching hide handler can restore them
                    // after the red highlight.
                    oldfrontm = last.Material;
                    oldbackm = last.BackMaterial;
                    last.Material = (last.BackMaterial = MaterialHelper.CreateMaterial(Brushes.Red, 100.0, 255, true));
                }
            }

            internal bool MatchesStepTag(Border i) => tagGuid.Equals(i.Tag);

            internal void ShowStepLabelAtCursor(object sender, MouseEventArgs e)
            {
                Border border2 = null;
                foreach (object obj in Owner.MainCanvas.Children)
                {
                    if (obj is Border)
                    {
                        if (tagGuid.Equals((obj as Border).Tag))
                        {
                            border2 = (obj as Border);
                            break;
                        }
                    }
                }
                if (border2 == null)
                {
                    return;
                }
                // Shows and places the step label the same way as ShowLabelAtCursor.
                border2.Visibility = Visibility.Visible;
                Point position2 = e.GetPosition(Owner.MainCanvas);
                Canvas.SetLeft(border2, position2.X - border2.ActualWidth - 10.0);
                Canvas.SetTop(border2, position2.Y - border2.ActualHeight - 10.0);
            }

            internal void HideStepLabelAndRestoreMaterials(object sender, MouseEventArgs args)
            {
                Border border4 = null;
                foreach (object canvasChild in Owner.MainCanvas.Children)
                {
                    if (canvasChild is Border)
                    {
                        if (tagGuid.Equals((canvasChild as Border).Tag))
                        {
                            border4 = (canvasChild as Border);
                            break;
                        }
                    }
                }
                if (border4 == null)
                {
                    return;
                }
                // Hides the step label and restores the node's saved front and back materials.
                border4.Visibility = Visibility.Collapsed;
                GeometryModel3D last2 = model.Model as GeometryModel3D;
                if (last2 != null)
                {
                    last2.Material = oldfrontm;
                    last2.BackMaterial = oldbackm;
                }
            }
        }

        /// <summary>
        /// Turns an integer step index into a value scaled by delta.
        /// </summary>
        private sealed class DisplacementScaler
        {
            public double delta;

            /// <summary>
            /// The result is the linear product: with delta = 0.25, index 4 gives 1.0 and index 0
            /// gives 0.
            /// </summary>
            internal double ScaleIndex(int i) => i * delta;
        }

        /// <summary>
        /// Undefined is first, so it is the value 0 and the default for an unset field. The other
        /// six members are three forces and three moments about x, y and z.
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
    }
}
