/*
 * Adds hover tooltips, red highlighting and click-to-delete to the 3D models of foundation
 * elements: pads, and beam-strip and strip footings along X and Y. Each overload finds the models
 * in one container whose Name equals the element's name and attaches closures that share that
 * model's saved front and back materials and a highlighted flag. A tooltip Border on MainCanvas,
 * found by its Tag string, is created by the first MouseMove, shown and moved by MouseEnter, and
 * hidden by MouseLeave. ProjectGlobal._kisitlamaMenuLock gates hovering: the pad and X overloads
 * act only while it is clear, and the Y overloads only while it is set. Clicking deletes the
 * element only in delete mode, then refreshes history, tree and UI in that order.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using System.Windows.Media.Media3D;
using System.Windows.Controls;
using System.Windows;
using System.Xml.Serialization;
using System.Drawing.Printing;
using System.Drawing;
using System.Windows.Media;
using ProjectAnalysis.elements;
using System.Windows.Interop;
using System.Drawing.Drawing2D;
using System.Web.Services;
using System.ServiceModel;
using MathNet.Numerics.LinearAlgebra.Factorization;
using HelixToolkit.Wpf;

namespace FAB2015
{
    public partial class FAB2015ENTEGREFORM : Syncfusion.Windows.Forms.Tools.RibbonForm
    {
        /// <summary>
        /// Wires hover and click behaviour onto every pad-footing model named after kes; it only
        /// attaches handlers, and all tooltip and material work happens later inside them.
        /// </summary>
        private void DisplayLimitResult(CTemelKesit kes)
        {
            // Handlers are attached only when isElementNameUnique returns false; when it returns
            // true the model gets no tooltip, highlight or delete-on-click.
            if (ProjectGlobal.isElementNameUnique(kes.name))
            {
                return;
            }

            // The Tag string is how every handler for this pad finds the same Border on
            // MainCanvas, so a pad named K1 always uses the Border tagged "Temel-K1".
            string tagGuid = "Temel-" + kes.name;

            // Assigning an event handler for MouseMove over the model

            foreach (ModelUIElement3D model in ProjectGlobal._3dHelper.TemelListContainer.Children)
            {
                // Each child of the container is cast to ModelUIElement3D by the foreach, so any
                // other child type throws. Every model whose Name matches gets its own set of
                // handlers. Each handler is added with += and none is removed here, so a second
                // call for the same element adds a second set.
                if ((model.GetValue(FrameworkElement.NameProperty) as string) == kes.name)
                {
                    // These locals are created once per matching model and captured by all of
                    // its handlers below. Each model therefore keeps its own saved front and back
                    // material.
                    System.Windows.Media.Media3D.Material oldfrontm = null;
                    System.Windows.Media.Media3D.Material oldbackm = null;
                    // highlighted makes sure the original materials are saved only once per hover.
                    // Without it, the next MouseMove would save the red material, and MouseLeave
                    // would then restore red.
                    bool highlighted = false;

                    // MouseMove does the main work: it creates or finds the tooltip, refreshes its
                    // text from the current sizes, places it at the cursor and paints the model
                    // red.
                    model.MouseMove += (sender, e) =>
                    {
                        // While the restriction menu lock is set, moving over a pad changes
                        // nothing: no tooltip, no text update, no highlight.
                        if (ProjectGlobal._kisitlamaMenuLock)
                            return;

                        // Try to get the existing Border child or find it
                        Border childBorder = MainCanvas.Children.Cast<UIElement>()
                                                               .Where(i => i is Border)
                                                               .Cast<Border>()
                                                               .FirstOrDefault(i => tagGuid.Equals(i.Tag));

                        // The Border is created lazily on the first move over the model, so
                        // MouseEnter, which only looks it up, does nothing before then.
                        if (childBorder == null)
                        {
                            childBorder = new Border { Tag = tagGuid };
                            MainCanvas.Children.Add(childBorder);
                            // These Border handlers are hooked only once, when the Border is
                            // created, because later moves reuse the Border found by its Tag.
                            childBorder.MouseMove += Border_MouseMove;
                            childBorder.PreviewMouseMove += Border_PreviewMouseMove;
                            childBorder.Child = new TextBlock();

                            // ShowInfoNotification is called only for a newly created Border, not
                            // on later moves over the same pad.
                            ShowInfoNotification(childBorder);
                        }

                        // The Border always gets a TextBlock when it is created, so the null
                        // branch below is reached only if its Child has been replaced with
                        // something else.
                        TextBlock textBlock = childBorder.Child as TextBlock;
                        if (textBlock != null)
                        {
                            string labelOut = kes.name;
                            // Sizes are looked up by the column name kes.kolonName, not by the
                            // pad's own name. When no entry is found, the defaults below stay in
                            // place.
                            CTemelKesit temelBoyut = ProjectGlobal.getTekilTemel(kes.kolonName);

                            // The defaults apply when getTekilTemel returns null: H shows 40, Bx
                            // and By show temelboyut times 100, and Hs shows 0. For example,
                            // temelboyut 1.5 gives Bx 150 and By 150.
                            double temel_H = 40;
                            double Bx = ProjectGlobal.temelboyut * 100;
                            double By = ProjectGlobal.temelboyut * 100;
                            double Hsoket = 0;
                            double Lb = 0;

                            // The socket result is keyed by the column name as well. When the
                            // entry is null, Lb stays 0 and the Lb part of the label is left out.
                            Element_Soket soketleme = (Element_Soket)ProjectGlobal.hashSoketResults[kes.kolonName];
                            if(soketleme != null)
                            {
                                Lb = soketleme.Lb * 100;
                            }

                            // Each stored size is multiplied by 100 before display. For example,
                            // Bx 1.5 becomes 150 and H 0.5 becomes 50. The doubles are turned into
                            // text with the current culture, so the decimal separator can differ
                            // between machines.
                            if (temelBoyut != null)
                            {
                                temel_H = temelBoyut.H * 100;
                                Bx = temelBoyut.Bx * 100;
                                By = temelBoyut.By * 100;
                                Hsoket = temelBoyut.Hs * 100;
                            }

                            var userLabel = ProjectGlobal.getUserLabel(labelOut);

                            // Lb is shown only when it is non-zero. For example, userLabel "T1",
                            // name "K1", Bx 150, By 150, H 50, Hs 0 and Lb 25 give "T1 \nName:
                            // K1\nBx: 150,By: 150,H:50,Hs:0,Lb:25".
                            if (Lb != 0)
                            {
                                string laberOut = userLabel + " \nName: " + kes.name + "\nBx: " + Bx + ",By: " + By
                                    + ",H:" + temel_H + ",Hs:" + Hsoket + ",Lb:" + Lb;
                                textBlock.Text = laberOut;
                            }
                            else
                            {
                                // Without Lb, the text ends at Hs. This branch also has a space
                                // before the second newline, as in "T1 \nName: K1 \nBx: 150,...".
                                string laberOut = userLabel + " \nName: " + kes.name + " \nBx: " + Bx + ",By: " + By
                                        + ",H:" + temel_H + ",Hs:" + Hsoket;
                                textBlock.Text = laberOut;
                            }

                        }
                        else
                        {
                            // The fallback replaces the Border's child with a new TextBlock that
                            // holds only the pad's name.
                            childBorder.Child = new TextBlock { Text = kes.name };
                        }

                        // Make it visible now
                        childBorder.Visibility = Visibility.Visible;

                        // The Border's bottom-right corner is placed 10 units up and left of the
                        // cursor. For example, a cursor at (300,200) with a 120 by 40 Border gives
                        // Left 170 and Top 150. ActualWidth and ActualHeight come from the last
                        // layout pass, so a Border created in this same event is still 0 by 0 and
                        // first lands at (290,190).
                        System.Windows.Point relativeLocation = e.GetPosition(MainCanvas);

                        // Position it above and slightly left of the mouse cursor
                        Canvas.SetLeft(childBorder, relativeLocation.X - childBorder.ActualWidth - 10);
                        Canvas.SetTop(childBorder, relativeLocation.Y - childBorder.ActualHeight - 10);

                        // Only models whose Model is a GeometryModel3D are highlighted; any other
                        // model still gets the tooltip but keeps its look.
                        if (model.Model is GeometryModel3D geomModel)
                        {
                            // The first move of a hover saves the current front and back materials
                            // into the captured locals and sets the flag. Later moves skip this
                            // step, so the saved materials stay the originals.
                            if (!highlighted)
                            {
                                oldfrontm = geomModel.Material;
                                oldbackm = geomModel.BackMaterial;
                                highlighted = true;
                            }
                            // A new red material is created and assigned to both faces on every
                            // MouseMove, not only on the first one.
                            geomModel.Material = MaterialHelper.CreateMaterial((System.Windows.Media.Brush)System.Windows.Media.Brushes.Red, 100);
                            geomModel.BackMaterial = MaterialHelper.CreateMaterial((System.Windows.Media.Brush)System.Windows.Media.Brushes.Red, 100);
                        }
                    };

                    // MouseEnter only shows and moves a Border that already exists. It does not
                    // create one, set its text or highlight the model; those happen in MouseMove.
                    model.MouseEnter += (sender, e) =>
                    {
                        if (ProjectGlobal._kisitlamaMenuLock)
                            return;

                        var child = MainCanvas.Children.Cast<UIElement>()
                                                       .Where(i => i is Border)
                                                       .Cast<Border>()
                                                       .FirstOrDefault(i => tagGuid.Equals(i.Tag));
                        // Before the first MouseMove over this pad, no Border with this Tag
                        // exists, so entering does nothing.
                        if (child == null)
                            return;

                        child.Visibility = Visibility.Visible;

                        // Reposition it near the mouse cursor
                        System.Windows.Point relativeLocation = e.GetPosition(MainCanvas);
                        Canvas.SetLeft(child, relativeLocation.X - child.ActualWidth - 10);
                        Canvas.SetTop(child, relativeLocation.Y - child.ActualHeight - 10);
                    };

                    // MouseLeave collapses the tooltip and puts back the saved materials, ending
                    // the hover.
                    model.MouseLeave += (sender, args) =>
                    {
                        if (ProjectGlobal._kisitlamaMenuLock)
                            return;

                        var child = MainCanvas.Children.Cast<UIElement>()
                                                       .Where(i => i is Border)
                                                       .Cast<Border>()
                                                       .FirstOrDefault(i => tagGuid.Equals(i.Tag));
                        // If no Border exists yet, the handler returns before restoring materials,
                        // so the model is left as it is.
                        if (child == null)
                            return;

                        // Hide again
                        child.Visibility = Visibility.Collapsed;

                        // Restoring the saved materials and clearing highlighted lets the next
                        // hover save the originals afresh.
                        if (model.Model is GeometryModel3D geomModel)
                        {
                            // Reset material
                            geomModel.Material = oldfrontm;
                            geomModel.BackMaterial = oldbackm;
                            highlighted = false;
                        }
                    };

                    // A left click deletes only while elementDeleteMode is set; otherwise it does
                    // nothing. This handler does not check the restriction menu lock.
                    model.MouseLeftButtonDown += (sender, args) =>
                    {
                        if (ProjectGlobal.elementDeleteMode)
                        {
                            // After removing the pad by name, the steps run in a fixed order:
                            // updateHistoryForward, then fillTreeView, then UpdateUi, so the tree
                            // and UI are rebuilt after the history is updated.
                            this.removeTemel(kes.name);
                            this.updateHistoryForward();
                            this.fillTreeView();
                            this.UpdateUi();
                        }
                    };
                }
            }           
        }

        /// <summary>
        /// Gives beam-strip footing models along X the same hover and click behaviour as pads.
        /// Their sizes are read straight from elm rather than looked up.
        /// </summary>
        private void DisplayLimitResult(ProjectAnalysis.elements.Element_KirisSeritTemelX elm)
        {
            // As for pads, handlers are attached only when isElementNameUnique returns false for
            // the label.
            if (ProjectGlobal.isElementNameUnique(elm.Label))
            {
                return;
            }

            // Element_SeritTemelX uses the same "Kiris-" prefix. So a strip footing and a
            // beam-strip footing along X with the same label find and share one Border.
            string tagGuid = "Kiris-" + elm.Label;

            // Assigning an event handler for MouseMove over the model
            foreach (ModelUIElement3D model in ProjectGlobal._3dHelper.KirisSeritTemelXListContainer.Children)
            {
                // Matching is by Label against each model's Name. Every matching child of the X
                // container gets a full set of handlers, and a repeated call adds another set.
                if ((model.GetValue(FrameworkElement.NameProperty) as string) == elm.Label)
                {
                    System.Windows.Media.Media3D.Material oldfrontm = null;
                    System.Windows.Media.Media3D.Material oldbackm = null;
                    // These locals are captured per matching model. highlighted stops later moves
                    // from saving the red material over the originals.
                    bool highlighted = false;

                    // Unlike the pad version, this handler does not set Visibility or position the
                    // Border. A newly created Border is shown and placed only when MouseEnter runs
                    // while the Border already exists.
                    model.MouseMove += (sender, e) =>
                    {
                        if (ProjectGlobal._kisitlamaMenuLock)
                        {
                            return;
                        }                          

                        // Try to get the existing Border child or find it
                        Border childBorder = MainCanvas.Children.Cast<UIElement>()
                                                               .Where(i => i is Border)
                                                               .Cast<Border>()
                                                               .FirstOrDefault(i => tagGuid.Equals(i.Tag));

                        if (childBorder == null)
                        {
                            childBorder = new Border { Tag = tagGuid };
                            MainCanvas.Children.Add(childBorder);
                            childBorder.MouseMove += Border_MouseMove;
                            childBorder.PreviewMouseMove += Border_PreviewMouseMove;
                            childBorder.Child = new TextBlock();

                            // The notification is shown only when the Border is first created for
                            // this Tag. A strip footing with the same label that created the
                            // shared Border first stops it from being shown again here.
                            ShowInfoNotification(childBorder);
                        }

                        // Values come from elm and are each multiplied by 100; the text ends with
                        // " x". For example, Genislik 0.5, H 1.5 and soketHeight 0.25 give "Bx:
                        // 50,By: 150,H:25 x". Genislik is shown as Bx, H as By and soketHeight as
                        // H.
                        if (childBorder.Child is TextBlock textBlock)
                        {
                            var userLabel = ProjectGlobal.getUserLabel(elm.Label);
                            textBlock.Text = userLabel + " \nName: " + elm.Label + "\nBx: " + (elm.Genislik * 100).ToString() 
                                + ",By: " + (elm.H * 100).ToString() + ",H:" + (elm.soketHeight * 100).ToString() + " x"; 
                        }

                        // The original materials are saved only on the first move of a hover, then
                        // both faces are painted red.
                        if (model.Model is GeometryModel3D geomModel)
                        {
                            if (!highlighted)
                            {
                                oldfrontm = geomModel.Material;
                                oldbackm = geomModel.BackMaterial;
                                highlighted = true;
                            }
                            geomModel.Material = MaterialHelper.CreateMaterial((System.Windows.Media.Brush)System.Windows.Media.Brushes.Red, 100);
                            geomModel.BackMaterial = MaterialHelper.CreateMaterial((System.Windows.Media.Brush)System.Windows.Media.Brushes.Red, 100);
                        }
                    };

                    // MouseEnter shows and moves an existing Border only; before the first
                    // MouseMove has created it, entering does nothing.
                    model.MouseEnter += (sender, e) =>
                    {
                        if (ProjectGlobal._kisitlamaMenuLock)
                        {
                            return;
                        }
                          

                        var child = MainCanvas.Children.Cast<UIElement>()
                                                        .Where(i => i is Border)
                                                        .Cast<Border>()
                                                        .FirstOrDefault(i => tagGuid.Equals(i.Tag));
                        // Without a Border for this Tag, the handler stops here.
                        if (child == null)
                            return;

                        // Make it visible now
                        child.Visibility = Visibility.Visible;

                        // Reposition it near the mouse cursor
                        System.Windows.Point relativeLocation = e.GetPosition(MainCanvas);
                        Canvas.SetLeft(child, relativeLocation.X - child.ActualWidth - 10);
                        Canvas.SetTop(child, relativeLocation.Y - child.ActualHeight - 10);
                    };

                    // This handler hides the tooltip and resets the material only while the
                    // restriction menu lock is not set.
                    model.MouseLeave += (sender, args) =>
                    {
                        if (!ProjectGlobal._kisitlamaMenuLock)
                        {
                            var child = MainCanvas.Children.Cast<UIElement>()
                                                           .Where(i => i is Border)
                                                           .Cast<Border>()
                                                           .FirstOrDefault(i => tagGuid.Equals(i.Tag));
                            if (child == null)
                            return;

                            // Hide again
                            child.Visibility = Visibility.Collapsed;

                            // Restoring the saved materials and clearing the flag lets the next
                            // hover save them again. This happens only when a Border for the Tag
                            // was found above.
                            if (model.Model is GeometryModel3D geomModel)
                            {
                                // Reset material
                                geomModel.Material = oldfrontm;
                                geomModel.BackMaterial = oldbackm;
                                highlighted = false;
                            }
                                
                        }                        
                    };

                    model.MouseLeftButtonDown += (sender, args) =>
                    {
                        if (ProjectGlobal.elementDeleteMode)
                        {
                            // The element object itself is passed for removal, not a name. The
                            // history, tree and UI refreshes then follow in the same order as for
                            // pads.
                            this.removeElementKirisSeritTemelX(elm);
                            this.updateHistoryForward();
                            this.fillTreeView();
                            this.UpdateUi();
                        }
                    };
                }
            }
        }

        /// <summary>
        /// Gives strip footing models along X the same hover and click handlers as beam-strip
        /// footings along X, over the SeritTemelX container.
        /// </summary>
        private void DisplayLimitResult(ProjectAnalysis.elements.Element_SeritTemelX elm)
        {
            // Returns without attaching anything when isElementNameUnique returns true for the
            // label.
            if (ProjectGlobal.isElementNameUnique(elm.Label))
            {
                return;
            }

            // This prefix is the same "Kiris-" used by Element_KirisSeritTemelX, so the two share
            // a Border whenever their labels are equal. Whichever hovered last sets its text.
            string tagGuid = "Kiris-" + elm.Label;
            
            // Assigning an event handler for MouseMove over the model
            foreach (ModelUIElement3D model in ProjectGlobal._3dHelper.SeritTemelXListContainer.Children)
            {
                if ((model.GetValue(FrameworkElement.NameProperty) as string) == elm.Label)
                {
                    System.Windows.Media.Media3D.Material oldfrontm = null;
                    System.Windows.Media.Media3D.Material oldbackm = null;
                    bool highlighted = false;

                    // Like the beam-strip X handler, this one sets the text and the highlight but
                    // never changes the Border's Visibility or position.
                    model.MouseMove += (sender, e) =>
                    {
                        if (ProjectGlobal._kisitlamaMenuLock)
                            return;

                        // Try to get the existing Border child or find it
                        Border childBorder = MainCanvas.Children.Cast<UIElement>()
                                                               .Where(i => i is Border)
                                                               .Cast<Border>()
                                                               .FirstOrDefault(i => tagGuid.Equals(i.Tag));

                        if (childBorder == null)
                        {
                            childBorder = new Border { Tag = tagGuid };
                            MainCanvas.Children.Add(childBorder);
                            childBorder.MouseMove += Border_MouseMove;
                            childBorder.PreviewMouseMove += Border_PreviewMouseMove;
                            childBorder.Child = new TextBlock();

                            ShowInfoNotification(childBorder);
                        }

                        if (childBorder.Child is TextBlock textBlock)
                        {
                            var userLabel = ProjectGlobal.getUserLabel(elm.Label);
                            // The text ends with "s" and no space. For example, Genislik 0.5, H
                            // 1.5 and soketHeight 0.25 give "Bx: 50,By: 150,H:25s".
                            textBlock.Text = userLabel + " \nName: " + elm.Label + "\nBx: " + (elm.Genislik * 100).ToString()
                                + ",By: " + (elm.H * 100).ToString() + ",H:" + (elm.soketHeight * 100).ToString() + "s";
                        }

                        // The materials are saved once per hover, then red is applied to both
                        // faces on every move.
                        if (model.Model is GeometryModel3D geomModel)
                        {
                            if (!highlighted)
                            {
                                oldfrontm = geomModel.Material;
                                oldbackm = geomModel.BackMaterial;
                                highlighted = true;
                            }
                            geomModel.Material = MaterialHelper.CreateMaterial((System.Windows.Media.Brush)System.Windows.Media.Brushes.Red, 100);
                            geomModel.BackMaterial = MaterialHelper.CreateMaterial((System.Windows.Media.Brush)System.Windows.Media.Brushes.Red, 100);
                        }
                    };

                    model.MouseEnter += (sender, e) =>
                    {
                        if (ProjectGlobal._kisitlamaMenuLock)
                            return;

                        var child = MainCanvas.Children.Cast<UIElement>()
                                                       .Where(i => i is Border)
                                                       .Cast<Border>()
                                                       .FirstOrDefault(i => tagGuid.Equals(i.Tag));
                        // A Border exists only after a MouseMove over any element that uses the
                        // same Tag.
                        if (child == null)
                            return;

                        child.Visibility = Visibility.Visible;

                        // Reposition it near the mouse cursor
                        System.Windows.Point relativeLocation = e.GetPosition(MainCanvas);
                        Canvas.SetLeft(child, relativeLocation.X - child.ActualWidth - 10);
                        Canvas.SetTop(child, relativeLocation.Y - child.ActualHeight - 10);
                    };

                    // The hide and material reset run only while the restriction menu lock is not set.
                    model.MouseLeave += (sender, args) =>
                    {
                        if (!ProjectGlobal._kisitlamaMenuLock)
                        {
                            var child = MainCanvas.Children.Cast<UIElement>()
                                                       .Where(i => i is Border)
                                                       .Cast<Border>()
                                                       .FirstOrDefault(i => tagGuid.Equals(i.Tag));
                            if (child == null)
                                return;

                            // Hide again
                            child.Visibility = Visibility.Collapsed;

                            // Putting back the captured materials ends the highlight. Clearing
                            // highlighted lets the next hover save the originals again.
                            if (model.Model is GeometryModel3D geomModel)
                            {
                                // Reset material
                                geomModel.Material = oldfrontm;
                                geomModel.BackMaterial = oldbackm;
                                highlighted = false;
                            }

                        }
                    };

                    model.MouseLeftButtonDown += (sender, args) =>
                    {
                        if (ProjectGlobal.elementDeleteMode)
                        {
                            // Removal takes the element object. It is followed by the history
                            // update, tree refill and UI update, in that order.
                            this.removeElementSeritTemelX(elm);
                            this.updateHistoryForward();
                            this.fillTreeView();
                            this.UpdateUi();
                        }
                    };
                }
            }
        }

        /// <summary>
        /// Gives beam-strip footing models along Y the same handlers as the X versions, with one
        /// difference: hover, enter and leave act only while ProjectGlobal._kisitlamaMenuLock is
        /// set, and do nothing while it is clear.
        /// </summary>
        private void DisplayLimitResult(ProjectAnalysis.elements.Element_KirisSeritTemelY elm)
        {
            // Handlers are attached only when isElementNameUnique returns false for the label.
            if (ProjectGlobal.isElementNameUnique(elm.Label))
            {
                return;
            }

            // Element_SeritTemelY uses the same "KirisY-" prefix, so Y beam-strip and Y strip
            // footings with equal labels share one Border.
            string tagGuid = "KirisY-" + elm.Label;

            // Assigning an event handler for MouseMove over the model
            foreach (ModelUIElement3D model in ProjectGlobal._3dHelper.KirisSeritTemelYListContainer.Children)
            {
                if ((model.GetValue(FrameworkElement.NameProperty) as string) == elm.Label)
                {
                    System.Windows.Media.Media3D.Material oldfrontm = null;
                    System.Windows.Media.Media3D.Material oldbackm = null;
                    bool highlighted = false;

                    model.MouseMove += (sender, e) =>
                    {
                        // All the MouseMove work sits inside this check, so with the lock clear,
                        // moving over the model neither creates a tooltip nor highlights the
                        // model.
                        if (ProjectGlobal._kisitlamaMenuLock)
                        {
                            // Try to get the existing Border child or find it
                            Border childBorder = MainCanvas.Children.Cast<UIElement>()
                                                                   .Where(i => i is Border)
                                                                   .Cast<Border>()
                                                                   .FirstOrDefault(i => tagGuid.Equals(i.Tag));

                            if (childBorder == null)
                            {
                                childBorder = new Border { Tag = tagGuid };
                                MainCanvas.Children.Add(childBorder);
                                childBorder.MouseMove += Border_MouseMove;
                                childBorder.PreviewMouseMove += Border_PreviewMouseMove;
                                childBorder.Child = new TextBlock();

                                ShowInfoNotification(childBorder);
                            }

                            if (childBorder.Child is TextBlock textBlock)
                            {
                                var userLabel = ProjectGlobal.getUserLabel(elm.Label);
                                // The text ends with " y". For example, Genislik 0.5, H 1.5 and
                                // soketHeight 0.25 give "Bx: 50,By: 150,H:25 y".
                                textBlock.Text = userLabel + " \nName: " + elm.Label + "\nBx: " + (elm.Genislik * 100).ToString()
                                + ",By: " + (elm.H * 100).ToString() + ",H:" + (elm.soketHeight * 100).ToString() + " y";
                            }

                            // The first move under the lock saves the materials; later moves only
                            // repaint red.
                            if (model.Model is GeometryModel3D geomModel)
                            {
                                if (!highlighted)
                                {
                                    oldfrontm = geomModel.Material;
                                    oldbackm = geomModel.BackMaterial;
                                    highlighted = true;
                                }
                                geomModel.Material = MaterialHelper.CreateMaterial((System.Windows.Media.Brush)System.Windows.Media.Brushes.Red, 100);
                                geomModel.BackMaterial = MaterialHelper.CreateMaterial((System.Windows.Media.Brush)System.Windows.Media.Brushes.Red, 100);
                            }
                        }
                    };

                    model.MouseEnter += (sender, e) =>
                    {
                        // Showing and moving the Border also happen only while the lock is set,
                        // and only if a Border for this Tag already exists.
                        if (ProjectGlobal._kisitlamaMenuLock)
                        {
                            var child = MainCanvas.Children.Cast<UIElement>()
                                                           .Where(i => i is Border)
                                                           .Cast<Border>()
                                                           .FirstOrDefault(i => tagGuid.Equals(i.Tag));
                            if (child == null)
                                return;

                            child.Visibility = Visibility.Visible;

                            // Reposition it near the mouse cursor
                            System.Windows.Point relativeLocation = e.GetPosition(MainCanvas);
                            Canvas.SetLeft(child, relativeLocation.X - child.ActualWidth - 10);
                            Canvas.SetTop(child, relativeLocation.Y - child.ActualHeight - 10);
                        }
                       
                    };

                    model.MouseLeave += (sender, args) =>
                    {
                        // Hiding and restoring run only while the lock is set. If the lock is
                        // cleared during a hover, leaving keeps the model red and the tooltip in
                        // its last state.
                        if (ProjectGlobal._kisitlamaMenuLock)
                        {
                            var child = MainCanvas.Children.Cast<UIElement>()
                                                           .Where(i => i is Border)
                                                           .Cast<Border>()
                                                           .FirstOrDefault(i => tagGuid.Equals(i.Tag));
                            if (child == null)
                                return;

                            // Hide again
                            child.Visibility = Visibility.Collapsed;

                            if (model.Model is GeometryModel3D geomModel)
                            {
                                // Reset material
                                geomModel.Material = oldfrontm;
                                geomModel.BackMaterial = oldbackm;
                                highlighted = false;
                            }
                        }                        
                    };

                    // The delete handler is not gated by the lock, so it behaves the same as in
                    // the X overloads.
                    model.MouseLeftButtonDown += (sender, args) =>
                    {
                        if (ProjectGlobal.elementDeleteMode)
                        {
                            // Removal takes the element object, then the history, tree and UI
                            // refreshes run in order.
                            this.removeElementKirisSeritTemelY(elm);
                            this.updateHistoryForward();
                            this.fillTreeView();
                            this.UpdateUi();
                        }
                    };
                }
            }
        }

        /// <summary>
        /// Gives strip footing models along Y the same lock-gated handlers as beam-strip footings
        /// along Y, over the SeritTemelY container.
        /// </summary>
        private void DisplayLimitResult(ProjectAnalysis.elements.Element_SeritTemelY elm)
        {
            // Returns at once, with nothing attached, when isElementNameUnique returns true for
            // the label.
            if (ProjectGlobal.isElementNameUnique(elm.Label))
            {
                return;
            }

            // Shares the "KirisY-" Tag with Element_KirisSeritTemelY, so both find the same Border
            // when their labels match.
            string tagGuid = "KirisY-" + elm.Label;

            // Assigning an event handler for MouseMove over the model
            foreach (ModelUIElement3D model in ProjectGlobal._3dHelper.SeritTemelYListContainer.Children)
            {
                if ((model.GetValue(FrameworkElement.NameProperty) as string) == elm.Label)
                {
                    System.Windows.Media.Media3D.Material oldfrontm = null;
                    System.Windows.Media.Media3D.Material oldbackm = null;
                    bool highlighted = false;

                    model.MouseMove += (sender, e) =>
                    {
                        // As in the other Y overload, MouseMove does its work only while the lock
                        // is set.
                        if (ProjectGlobal._kisitlamaMenuLock)
                        {
                            // Try to get the existing Border child or find it
                            Border childBorder = MainCanvas.Children.Cast<UIElement>()
                                                                   .Where(i => i is Border)
                                                                   .Cast<Border>()
                                                                   .FirstOrDefault(i => tagGuid.Equals(i.Tag));

                            if (childBorder == null)
                            {
                                childBorder = new Border { Tag = tagGuid };
                                MainCanvas.Children.Add(childBorder);
                                childBorder.MouseMove += Border_MouseMove;
                                childBorder.PreviewMouseMove += Border_PreviewMouseMove;
                                childBorder.Child = new TextBlock();

                                ShowInfoNotification(childBorder);
                            }

                            if (childBorder.Child is TextBlock textBlock)
                            {
                                var userLabel = ProjectGlobal.getUserLabel(elm.Label);
                                // The text ends with "y" and no space. For example, Genislik 0.5,
                                // H 1.5 and soketHeight 0.25 give "Bx: 50,By: 150,H:25y".
                                textBlock.Text = userLabel + " \nName: " + elm.Label + "\nBx: " + (elm.Genislik * 100).ToString()
                                + ",By: " + (elm.H * 100).ToString() + ",H:" + (elm.soketHeight * 100).ToString() + "y";
                            }

                            // The materials are saved on the first locked move of a hover, then
                            // both faces turn red.
                            if (model.Model is GeometryModel3D geomModel)
                            {
                                if (!highlighted)
                                {
                                    oldfrontm = geomModel.Material;
                                    oldbackm = geomModel.BackMaterial;
                                    highlighted = true;
                                }
                                geomModel.Material = MaterialHelper.CreateMaterial((System.Windows.Media.Brush)System.Windows.Media.Brushes.Red, 100);
                                geomModel.BackMaterial = MaterialHelper.CreateMaterial((System.Windows.Media.Brush)System.Windows.Media.Brushes.Red, 100);
                            }
                        }
                    };

                    model.MouseEnter += (sender, e) =>
                    {
                        // Showing and moving run only with the lock set and an existing Border.
                        if (ProjectGlobal._kisitlamaMenuLock)
                        {
                            var child = MainCanvas.Children.Cast<UIElement>()
                                                           .Where(i => i is Border)
                                                           .Cast<Border>()
                                                           .FirstOrDefault(i => tagGuid.Equals(i.Tag));
                            if (child == null)
                                return;

                            child.Visibility = Visibility.Visible;

                            // Reposition it near the mouse cursor
                            System.Windows.Point relativeLocation = e.GetPosition(MainCanvas);
                            Canvas.SetLeft(child, relativeLocation.X - child.ActualWidth - 10);
                            Canvas.SetTop(child, relativeLocation.Y - child.ActualHeight - 10);
                        }
                        
                    };

                    model.MouseLeave += (sender, args) =>
                    {
                        // Leaving undoes the hover only while the lock is set; with the lock
                        // clear, nothing is hidden or restored.
                        if (ProjectGlobal._kisitlamaMenuLock)
                        {
                            var child = MainCanvas.Children.Cast<UIElement>()
                                                          .Where(i => i is Border)
                                                          .Cast<Border>()
                                                          .FirstOrDefault(i => tagGuid.Equals(i.Tag));
                            // The Border is then set to Hidden, while the other overloads use
                            // Collapsed. In WPF, a Hidden element is not drawn but still keeps its
                            // place in layout.
                            if (child == null)
                                return;

                            // Hide again
                            child.Visibility = Visibility.Hidden;

                            // The captured originals are restored and the flag is cleared, so the
                            // next locked hover saves fresh materials.
                            if (model.Model is GeometryModel3D geomModel)
                            {
                                // Reset material
                                geomModel.Material = oldfrontm;
                                geomModel.BackMaterial = oldbackm;
                                highlighted = false;
                            }
                        }
                    };

                    model.MouseLeftButtonDown += (sender, args) =>
                    {
                        if (ProjectGlobal.elementDeleteMode)
                        {
                            // Removal takes the element object; history, tree and UI are then
                            // refreshed in the same order as for the other footings.
                            this.removeElementSeritTemelY(elm);
                            this.updateHistoryForward();
                            this.fillTreeView();
                            this.UpdateUi();
                        }
                    };
                }
            }
        }
    }
}
