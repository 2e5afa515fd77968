/*
 * Draws roof panels into the form's 3D viewport over pairs of frame elements taken from
 * ProjectGlobal's lists. For each element in six lists (three truss lists and three beam lists) it
 * finds the element's bay in listDY, looks up the matching element one bay further along Y, and
 * builds a panel between the two with HelixToolkit's MeshBuilder. Truss elements get a two-slope
 * panel that rises to a ridge at mid-span; beam elements get one quad through the two beams' end
 * points. Each panel becomes its own ModelUIElement3D, uses the getMatSandwich material on both
 * faces, and is added to MainViewport. The loops share the startX, endX and endY scratch
 * variables, and each pass sets them before it reads them.
 */
using ProjectAnalysis;
using ProjectAnalysis.elements;
using ProjectAnalysis.mesh;
using ProjectAnalysis.sections;
using Syncfusion.Windows.Forms.Tools;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Forms;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Media.Media3D;
using SD = System.Drawing;
using HelixToolkit.Wpf;

namespace FAB2015
{
	public partial class FAB2015ENTEGREFORM : RibbonForm
	{
        /// <summary>
        /// Panels are only added to MainViewport.Children and none are removed, so every call
        /// appends a fresh set to whatever is already there. An element is skipped if it sits in
        /// the last listDY bay, has no partner one bay on, or lacks section data.
        /// </summary>
        public void showRoofPanel()
        {
            double aralikY = 0;
            // The guard checks listDX only; the loops below index listDY and the element lists and
            // assume they are present.
            if (ProjectGlobal.listDX == null) return;
            double startX = 0;
            double endX = 0;
            double endY = 0;
            double edge = ProjectGlobal.aşıkAralıgı;




            // Trusses from listSteelTrussMakasTersV. Each one is paired with the truss one bay
            // further along Y, and a gabled panel is laid across the pair.
            for (int i = 0; i < ProjectGlobal.listSteelTrussMakasTersV.Count(); i++)
            {
                ProjectAnalysis.elements.Element_SteelTrussTersV item = ProjectGlobal.listSteelTrussMakasTersV[i];

                // MeshBuilder(true, true) generates normals and texture coordinates. A fresh
                // builder per element keeps each panel a separate mesh.
                MeshBuilder meshBuilder = new MeshBuilder(true, true);
                double y = item.StartNode.Location.Y;
                // The start Y is located with the form's own findIndexOfAralıkY, while the end-Y
                // lookup below uses ProjectGlobal's version.
                int index = findIndexOfAralıkY(y);
                // The partner's Y needs listDY[index + 1], so an element in the last bay has no
                // next entry and is skipped. For example, with 5 entries in listDY, index 4 is
                // skipped instead of reading past the end.
                if (index == ProjectGlobal.listDY.Count - 1) continue;
                int index2 = ProjectGlobal.findIndexOfAralıkY(item.EndNode.Location.Y);
                double y2 = 0;
                if (index2 == ProjectGlobal.listDY.Count - 1)
                    y2 = ProjectGlobal.listDY[index2];
                else y2 = ProjectGlobal.listDY[index2 + 1];
                // startX and endX carry this element's X span into the partner search and into
                // distX, and they are overwritten on every pass.
                startX = item.StartNode.Location.X;
                endX = item.EndNode.Location.X;

                // The partner's Y is the start Y plus the next listDY entry: a start Y of 6.0 with
                // listDY[index + 1] = 6.0 gives y_1 = 12.0. The same y_1 is passed as the
                // partner's start Y and end Y.
                double y_1 = y + ProjectGlobal.listDY[index + 1];
                // endY holds the end node's Z, not a Y value; the truss search uses it as the
                // height to match.
                endY = item.EndNode.Location.Z;
                // The search matches on start X, end X, the shared Y and the end node's Z. A null
                // result means no truss sits there, and this element draws no panel.
                var find = ProjectGlobal.getMakasByNodeTrussMakasTersV(startX, y_1, endX, y_1, endY);
                if (find == null) continue;
                aralikY = y + ProjectGlobal.listDY[index + 1] / 2;

                double sH = item.sideH;
                double mH = item.mahyaH;
                double L = item.L;
                double yy = (mH - sH) / (L / 2);
                // distX is half the X span and puts the ridge line at mid-span: start X 0 and end
                // X 20 give a ridge at X = 10 on both trusses.
                double distX = (endX - startX) / 2;
                double dd = distX - 0.25;
                // Z offsets above the nodes: the eaves sit at side height + 0.15, and the ridge at
                // ridge height + 0.15 + 0.10. With sideH 0.5 and mahyaH 2.0, that gives 0.65 and
                // 2.25.
                double height = 0.15;
                double htSnd = sH + height;
                double htMah = height + mH + 0.10;
                // p1 to p4 run from this truss's eave to the partner's eave, up to the partner's
                // ridge and back to this truss's ridge. The ridge points take their Z from the
                // start nodes, so ridge height is measured from the start node's Z.
                Point3D p1 = new Point3D(item.StartNode.Location.X, item.StartNode.Location.Y, item.StartNode.Location.Z + htSnd);
                Point3D p2 = new Point3D(find.StartNode.Location.X, find.StartNode.Location.Y, find.StartNode.Location.Z + htSnd);
                Point3D p3 = new Point3D(find.StartNode.Location.X + distX, find.StartNode.Location.Y, find.StartNode.Location.Z + htMah);
                Point3D p4 = new Point3D(item.StartNode.Location.X + distX, item.StartNode.Location.Y, item.StartNode.Location.Z + htMah);

                // p5 and p6 are the far eaves at the end nodes, raised by the same side offset as
                // p1 and p2.
                Point3D p5 = new Point3D(find.EndNode.Location.X, find.EndNode.Location.Y, find.EndNode.Location.Z + htSnd);
                Point3D p6 = new Point3D(item.EndNode.Location.X, item.EndNode.Location.Y, item.EndNode.Location.Z + htSnd);

                // The second quad takes p4 and p3 in reverse order, so both slopes share the ridge
                // edge with the same winding and form one continuous gabled panel.
                meshBuilder.AddQuad(p1, p2, p3, p4);
                meshBuilder.AddQuad(p4, p3, p5, p6);

                LinearGradientBrush linearGradientBrush = new LinearGradientBrush();
                linearGradientBrush.GradientStops.Add(new GradientStop(Colors.Yellow, 0));

                // ToMesh(true) returns a frozen mesh; nothing changes the geometry after this
                // point.
                var mesh = meshBuilder.ToMesh(true);

                // The same material is also set as BackMaterial, because WPF does not draw back
                // faces that have no material; this makes the panel visible from below as well as
                // from above.
                var sandMat = getMatSandwich();
                var mod = new GeometryModel3D(mesh, sandMat);
                mod.BackMaterial = sandMat;
                // Each panel gets its own ModelUIElement3D, so each one is a separate child of
                // MainViewport.
                var model3DUIElement3D = new ModelUIElement3D();
                model3DUIElement3D.Model = mod;
                MainViewport.Children.Add(model3DUIElement3D);


            }






            // Trusses from listSteelTrussMakas. The flow and geometry match the loop above; only
            // the element type and the partner search differ.
            for (int i = 0; i < ProjectGlobal.listSteelTrussMakas.Count(); i++)
            {
                ProjectAnalysis.elements.Element_SteelTruss item = ProjectGlobal.listSteelTrussMakas[i];

                MeshBuilder meshBuilder = new MeshBuilder(true, true);
                double y = item.StartNode.Location.Y;
                int index = findIndexOfAralıkY(y);
                if (index == ProjectGlobal.listDY.Count - 1) continue;
                int index2 = ProjectGlobal.findIndexOfAralıkY(item.EndNode.Location.Y);
                double y2 = 0;
                if (index2 == ProjectGlobal.listDY.Count - 1)
                    y2 = ProjectGlobal.listDY[index2];
                else y2 = ProjectGlobal.listDY[index2 + 1];
                startX = item.StartNode.Location.X;
                endX = item.EndNode.Location.X;

                double y_1 = y + ProjectGlobal.listDY[index + 1];
                endY = item.EndNode.Location.Z;
                // getMakasByNodeTrussMakas takes the same start X, end X, shared Y and end Z as
                // the search in the first loop.
                var find = ProjectGlobal.getMakasByNodeTrussMakas(startX, y_1, endX, y_1, endY);
                if (find == null) continue;
                aralikY = y + ProjectGlobal.listDY[index + 1] / 2;

                // Side height, ridge height and span come from the truss element itself, as in the
                // first loop.
                double sH = item.sideH;
                double mH = item.mahyaH;
                double L = item.L;
                double yy = (mH - sH) / (L / 2);
                double distX = (endX - startX) / 2;
                double dd = distX - 0.25;
                double height = 0.15;
                double htSnd = sH + height;
                double htMah = height + mH + 0.10;
                Point3D p1 = new Point3D(item.StartNode.Location.X, item.StartNode.Location.Y, item.StartNode.Location.Z + htSnd);
                Point3D p2 = new Point3D(find.StartNode.Location.X, find.StartNode.Location.Y, find.StartNode.Location.Z + htSnd);
                Point3D p3 = new Point3D(find.StartNode.Location.X + distX, find.StartNode.Location.Y, find.StartNode.Location.Z + htMah);
                Point3D p4 = new Point3D(item.StartNode.Location.X + distX, item.StartNode.Location.Y, item.StartNode.Location.Z + htMah);

                Point3D p5 = new Point3D(find.EndNode.Location.X, find.EndNode.Location.Y, find.EndNode.Location.Z + htSnd);
                Point3D p6 = new Point3D(item.EndNode.Location.X, item.EndNode.Location.Y, item.EndNode.Location.Z + htSnd);

                meshBuilder.AddQuad(p1, p2, p3, p4);
                meshBuilder.AddQuad(p4, p3, p5, p6);

                LinearGradientBrush linearGradientBrush = new LinearGradientBrush();
                linearGradientBrush.GradientStops.Add(new GradientStop(Colors.Yellow, 0));

                var mesh = meshBuilder.ToMesh(true);

                var sandMat = getMatSandwich();
                var mod = new GeometryModel3D(mesh, sandMat);
                mod.BackMaterial = sandMat;
                var model3DUIElement3D = new ModelUIElement3D();
                model3DUIElement3D.Model = mod;
                MainViewport.Children.Add(model3DUIElement3D);


            }

            // Meshed trusses from listMakas get the same pairing and two-slope shape, but their
            // heights come from a section looked up by the truss Label.
            for (int i = 0; i < ProjectGlobal.listMakas.Count(); i++)
            {
                ProjectAnalysis.mesh.CMeshedMakas item = ProjectGlobal.listMakas[i];

                MeshBuilder meshBuilder = new MeshBuilder(true, true);
                double y = item.StartNode.Location.Y;
                int index = findIndexOfAralıkY(y);
                if (index == ProjectGlobal.listDY.Count - 1) continue;
                int index2 = ProjectGlobal.findIndexOfAralıkY(item.EndNode.Location.Y);
                double y2 = 0;
                if (index2 == ProjectGlobal.listDY.Count - 1)
                    y2 = ProjectGlobal.listDY[index2];
                else y2 = ProjectGlobal.listDY[index2 + 1];
                startX = item.StartNode.Location.X;
                endX = item.EndNode.Location.X;

                double y_1 = y + ProjectGlobal.listDY[index + 1];
                endY = item.EndNode.Location.Z;
                // getMakasByNodeMeshed searches for the partner with the same arguments as the
                // truss searches above.
                var find = ProjectGlobal.getMakasByNodeMeshed(startX, y_1, endX, y_1, endY);
                if (find == null) continue;
                aralikY = y + ProjectGlobal.listDY[index + 1] / 2;

                // The section comes from getMakasSection using the element's Label, not from the
                // element.
                var sec = getMakasSection(item.Label);
                // Both the section and its inner sec must exist; without either, this truss gets
                // no panel.
                if (sec == null || sec.sec == null) continue;


                // sideHeight and L are read from the section object, and sideHeight is used
                // unscaled for the eave offset.
                double sH = sec.sideHeight;
                double mH = sec.mahyaHeight;
                double L = sec.L;
                double yy = (mH - sH) / (L / 2);
                double distX = (endX - startX) / 2;
                double dd = distX - 0.25;
                double height = 0.15;
                double htSnd = sH + height;
                // The ridge offset uses sec.sec.mahyaHeight divided by 1000 rather than
                // sec.mahyaHeight, and it adds no extra 0.10: a mahyaHeight of 1500 gives 0.15 +
                // 1.5 = 1.65.
                double htMah = height + sec.sec.mahyaHeight / 1000.0;
                Point3D p1 = new Point3D(item.StartNode.Location.X, item.StartNode.Location.Y, item.StartNode.Location.Z + htSnd);
                Point3D p2 = new Point3D(find.StartNode.Location.X, find.StartNode.Location.Y, find.StartNode.Location.Z + htSnd);
                Point3D p3 = new Point3D(find.StartNode.Location.X + distX, find.StartNode.Location.Y, find.StartNode.Location.Z + htMah);
                Point3D p4 = new Point3D(item.StartNode.Location.X + distX, item.StartNode.Location.Y, item.StartNode.Location.Z + htMah);

                Point3D p5 = new Point3D(find.EndNode.Location.X, find.EndNode.Location.Y, find.EndNode.Location.Z + htSnd);
                Point3D p6 = new Point3D(item.EndNode.Location.X, item.EndNode.Location.Y, item.EndNode.Location.Z + htSnd);

                meshBuilder.AddQuad(p1, p2, p3, p4);
                meshBuilder.AddQuad(p4, p3, p5, p6);

                LinearGradientBrush linearGradientBrush = new LinearGradientBrush();
                linearGradientBrush.GradientStops.Add(new GradientStop(Colors.Yellow, 0));

                var mesh = meshBuilder.ToMesh(true);

                var sandMat = getMatSandwich();
                var mod = new GeometryModel3D(mesh, sandMat);
                mod.BackMaterial = sandMat;
                var model3DUIElement3D = new ModelUIElement3D();
                model3DUIElement3D.Model = mod;
                MainViewport.Children.Add(model3DUIElement3D);


            }






            #region IKİRİŞLER


            // Beams from listIKiris. The partner comes from getSundurmaByNodeMeshed, which is
            // passed both node Zs, whereas the truss searches take only the end Z.
            for (int i = 0; i < ProjectGlobal.listIKiris.Count(); i++)
            {
                ProjectAnalysis.mesh.CMeshedIKiris item = ProjectGlobal.listIKiris[i];


                MeshBuilder meshBuilder = new MeshBuilder(true, true);
                double y = item.StartNode.Location.Y;
                int index = findIndexOfAralıkY(y);
                if (index == ProjectGlobal.listDY.Count - 1) continue;
                int index2 = ProjectGlobal.findIndexOfAralıkY(item.EndNode.Location.Y);
                double y2 = 0;
                if (index2 == ProjectGlobal.listDY.Count - 1)
                    y2 = ProjectGlobal.listDY[index2];
                else y2 = ProjectGlobal.listDY[index2 + 1];
                startX = item.StartNode.Location.X;
                endX = item.EndNode.Location.X;

                double y_1 = y + ProjectGlobal.listDY[index + 1];
                endY = item.EndNode.Location.Z;
                var find = ProjectGlobal.getSundurmaByNodeMeshed(startX, y_1, endX, y_1, item.StartNode.Location.Z, item.EndNode.Location.Z);
                if (find == null) continue;
                // The `as` cast gives null if the match has another type, and that bay is then
                // skipped. Only a result of the same beam type works here.
                CMeshedIKiris secondIKiris = find as CMeshedIKiris;
                if (secondIKiris == null) continue;
                aralikY = y + ProjectGlobal.listDY[index + 1] / 2;


                // The section is looked up by the beam's Label, and a beam with no entry in
                // hashElementSections draws nothing.
                if (ProjectGlobal.hashElementSections.ContainsKey(item.Label))
                {


                    // The direct cast requires the entry under this Label to be a CIKiris; any
                    // other type throws InvalidCastException.
                    CIKiris section = (CIKiris)ProjectGlobal.hashElementSections[item.Label];
                    if (section == null) continue;

                    // The panel sits half the section depth hk, scaled by 1/1000, plus 0.15 above
                    // each node: an hk of 400 gives 0.2 + 0.15 = 0.35.
                    double sH = section.hk / 2000.0;

                    // Side and ridge offsets are equal for beams, so there is no ridge rise.
                    double mH = sH;

                    double L = item.GetElementLength();
                    double egim = item.GetElementEgim();
                    double distX = (endX - startX) / 2;
                    double height = 0.15;
                    double htSnd = sH + height;
                    double htMah = htSnd;
                    Point3D p1 = new Point3D(item.StartNode.Location.X, item.StartNode.Location.Y, item.StartNode.Location.Z + htSnd);
                    Point3D p2 = new Point3D(secondIKiris.StartNode.Location.X, secondIKiris.StartNode.Location.Y, secondIKiris.StartNode.Location.Z + htSnd);
                    Point3D p3 = new Point3D(secondIKiris.StartNode.Location.X + distX, secondIKiris.StartNode.Location.Y, secondIKiris.StartNode.Location.Z + htMah);
                    Point3D p4 = new Point3D(item.StartNode.Location.X + distX, item.StartNode.Location.Y, item.StartNode.Location.Z + htMah);

                    Point3D p5 = new Point3D(secondIKiris.EndNode.Location.X, secondIKiris.EndNode.Location.Y, secondIKiris.EndNode.Location.Z + htSnd);
                    Point3D p6 = new Point3D(item.EndNode.Location.X, item.EndNode.Location.Y, item.EndNode.Location.Z + htSnd);

                    // A beam gets one quad through both beams' start and end points. The panel
                    // follows the node Zs and tilts with a sloped beam instead of forming a ridge.
                    meshBuilder.AddQuad(p1, p2, p5, p6);

                    LinearGradientBrush linearGradientBrush = new LinearGradientBrush();
                    linearGradientBrush.GradientStops.Add(new GradientStop(Colors.Yellow, 0));

                    var mesh = meshBuilder.ToMesh(true);

                    var sandMat = getMatSandwich();
                    var mod = new GeometryModel3D(mesh, sandMat);
                    mod.BackMaterial = sandMat;
                    var model3DUIElement3D = new ModelUIElement3D();
                    model3DUIElement3D.Model = mod;
                    MainViewport.Children.Add(model3DUIElement3D);


                }

            }


            #endregion


            #region DİKDÖRTGEN KİRİŞLER


            // Beams from listDikdortgentKiris follow the same flow as the loop above, with
            // CDikdortgenKiris sections.
            for (int i = 0; i < ProjectGlobal.listDikdortgentKiris.Count(); i++)
            {
                ProjectAnalysis.mesh.CMeshedDikdortgenKiris item = ProjectGlobal.listDikdortgentKiris[i];


                MeshBuilder meshBuilder = new MeshBuilder(true, true);
                double y = item.StartNode.Location.Y;
                int index = findIndexOfAralıkY(y);
                if (index == ProjectGlobal.listDY.Count - 1) continue;
                int index2 = ProjectGlobal.findIndexOfAralıkY(item.EndNode.Location.Y);
                double y2 = 0;
                if (index2 == ProjectGlobal.listDY.Count - 1)
                    y2 = ProjectGlobal.listDY[index2];
                else y2 = ProjectGlobal.listDY[index2 + 1];
                startX = item.StartNode.Location.X;
                endX = item.EndNode.Location.X;

                double y_1 = y + ProjectGlobal.listDY[index + 1];
                endY = item.EndNode.Location.Z;
                // The partner search passes both node Zs, just as for the beams above.
                var find = ProjectGlobal.getSundurmaByNodeMeshed(startX, y_1, endX, y_1, item.StartNode.Location.Z, item.EndNode.Location.Z);
                if (find == null) continue;
                CMeshedDikdortgenKiris secondIKiris = find as CMeshedDikdortgenKiris;
                aralikY = y + ProjectGlobal.listDY[index + 1] / 2;


                if (ProjectGlobal.hashElementSections.ContainsKey(item.Label))
                {


                    // The entry under this Label must be a CDikdortgenKiris for this cast to
                    // succeed.
                    CDikdortgenKiris section = (CDikdortgenKiris)ProjectGlobal.hashElementSections[item.Label];
                    if (section == null) continue;

                    // The offset uses half of h, scaled by 1/1000, plus 0.15: an h of 600 gives
                    // 0.3 + 0.15 = 0.45.
                    double sH = section.h / 2000.0;

                    double mH = sH;

                    double L = item.GetElementLength();
                    double egim = item.GetElementEgim();
                    double distX = (endX - startX) / 2;
                    double height = 0.15;
                    double htSnd = sH + height;
                    double htMah = htSnd;
                    Point3D p1 = new Point3D(item.StartNode.Location.X, item.StartNode.Location.Y, item.StartNode.Location.Z + htSnd);
                    Point3D p2 = new Point3D(secondIKiris.StartNode.Location.X, secondIKiris.StartNode.Location.Y, secondIKiris.StartNode.Location.Z + htSnd);
                    Point3D p3 = new Point3D(secondIKiris.StartNode.Location.X + distX, secondIKiris.StartNode.Location.Y, secondIKiris.StartNode.Location.Z + htMah);
                    Point3D p4 = new Point3D(item.StartNode.Location.X + distX, item.StartNode.Location.Y, item.StartNode.Location.Z + htMah);

                    Point3D p5 = new Point3D(secondIKiris.EndNode.Location.X, secondIKiris.EndNode.Location.Y, secondIKiris.EndNode.Location.Z + htSnd);
                    Point3D p6 = new Point3D(item.EndNode.Location.X, item.EndNode.Location.Y, item.EndNode.Location.Z + htSnd);

                    // A single quad through the four beam end points, as in the loop above.
                    meshBuilder.AddQuad(p1, p2, p5, p6);

                    LinearGradientBrush linearGradientBrush = new LinearGradientBrush();
                    linearGradientBrush.GradientStops.Add(new GradientStop(Colors.Yellow, 0));

                    var mesh = meshBuilder.ToMesh(true);

                    var sandMat = getMatSandwich();
                    var mod = new GeometryModel3D(mesh, sandMat);
                    mod.BackMaterial = sandMat;
                    var model3DUIElement3D = new ModelUIElement3D();
                    model3DUIElement3D.Model = mod;
                    MainViewport.Children.Add(model3DUIElement3D);


                }

            }


            #endregion


            // Beams from listKopruKiris follow the same flow, with CIKopruKirisi sections and that
            // section's hk.
            for (int i = 0; i < ProjectGlobal.listKopruKiris.Count(); i++)
            {
                ProjectAnalysis.mesh.CMeshedKopruKiris item = ProjectGlobal.listKopruKiris[i];


                MeshBuilder meshBuilder = new MeshBuilder(true, true);
                double y = item.StartNode.Location.Y;
                int index = findIndexOfAralıkY(y);
                if (index == ProjectGlobal.listDY.Count - 1) continue;
                int index2 = ProjectGlobal.findIndexOfAralıkY(item.EndNode.Location.Y);
                double y2 = 0;
                if (index2 == ProjectGlobal.listDY.Count - 1)
                    y2 = ProjectGlobal.listDY[index2];
                else y2 = ProjectGlobal.listDY[index2 + 1];
                startX = item.StartNode.Location.X;
                endX = item.EndNode.Location.X;

                double y_1 = y + ProjectGlobal.listDY[index + 1];
                endY = item.EndNode.Location.Z;
                var find = ProjectGlobal.getSundurmaByNodeMeshed(startX, y_1, endX, y_1, item.StartNode.Location.Z, item.EndNode.Location.Z);
                if (find == null) continue;
                CMeshedKopruKiris secondIKiris = find as CMeshedKopruKiris;
                aralikY = y + ProjectGlobal.listDY[index + 1] / 2;


                if (ProjectGlobal.hashElementSections.ContainsKey(item.Label))
                {


                    // The entry under this Label must be a CIKopruKirisi for this cast to succeed.
                    CIKopruKirisi section = (CIKopruKirisi)ProjectGlobal.hashElementSections[item.Label];
                    if (section == null) continue;

                    // An hk of 500 gives an offset of 0.25 + 0.15 = 0.4 above each node.
                    double sH = section.hk / 2000.0;

                    double mH = sH;

                    double L = item.GetElementLength();
                    double egim = item.GetElementEgim();
                    double distX = (endX - startX) / 2;
                    double height = 0.15;
                    double htSnd = sH + height;
                    double htMah = htSnd;
                    Point3D p1 = new Point3D(item.StartNode.Location.X, item.StartNode.Location.Y, item.StartNode.Location.Z + htSnd);
                    Point3D p2 = new Point3D(secondIKiris.StartNode.Location.X, secondIKiris.StartNode.Location.Y, secondIKiris.StartNode.Location.Z + htSnd);
                    Point3D p3 = new Point3D(secondIKiris.StartNode.Location.X + distX, secondIKiris.StartNode.Location.Y, secondIKiris.StartNode.Location.Z + htMah);
                    Point3D p4 = new Point3D(item.StartNode.Location.X + distX, item.StartNode.Location.Y, item.StartNode.Location.Z + htMah);

                    Point3D p5 = new Point3D(secondIKiris.EndNode.Location.X, secondIKiris.EndNode.Location.Y, secondIKiris.EndNode.Location.Z + htSnd);
                    Point3D p6 = new Point3D(item.EndNode.Location.X, item.EndNode.Location.Y, item.EndNode.Location.Z + htSnd);

                    // A single quad through the four beam end points, as in the other beam loops.
                    meshBuilder.AddQuad(p1, p2, p5, p6);

                    LinearGradientBrush linearGradientBrush = new LinearGradientBrush();
                    linearGradientBrush.GradientStops.Add(new GradientStop(Colors.Yellow, 0));

                    var mesh = meshBuilder.ToMesh(true);

                    // The material and the ModelUIElement3D setup match the other loops, so these
                    // panels look the same as the truss panels.
                    var sandMat = getMatSandwich();
                    var mod = new GeometryModel3D(mesh, sandMat);
                    mod.BackMaterial = sandMat;
                    var model3DUIElement3D = new ModelUIElement3D();
                    model3DUIElement3D.Model = mod;
                    MainViewport.Children.Add(model3DUIElement3D);


                }

            }



        }




    }

}
