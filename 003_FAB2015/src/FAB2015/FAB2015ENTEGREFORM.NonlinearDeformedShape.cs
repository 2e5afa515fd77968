/*
 * Draws finite-element results into the WPF 3D viewport `MainViewport` with HelixToolkit:
 * quadrilateral shell faces, node spheres and bar lines, each at its deformed position. Every
 * method offsets a node's undeformed `Location` by a displacement vector taken from a
 * `ProjectGlobal` list. That list is read with a stride of six per node; the first three entries
 * are used as X, Y and Z offsets and are multiplied by `ProjectGlobal.buyutmeFakt`. The combo-box
 * methods take the step index and the displacement list from the text of `cmbDeformedShapeCase`;
 * the tick methods take the step as an argument. For bars, the initialize method creates the line
 * visual, and the transform method later replaces that line's points in place.
 */
using BriefFiniteElementNet;
using BriefFiniteElementNet.Elements;
using HelixToolkit.Wpf;
using QuadrilaturalFlatShell;
using System;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Media;
using System.Windows.Media.Media3D;

namespace FAB2015
{
    public partial class FAB2015ENTEGREFORM : Syncfusion.Windows.Forms.Tools.RibbonForm
    {
        /// <summary>
        /// Builds one deformed quadrilateral shell face and adds it to the viewport. For each of
        /// the four corner nodes it computes the displaced point, adds a visual for that corner,
        /// and finally builds a quad mesh through the four points in node order. The step index and
        /// the displacement list both come from the combo-box text.
        /// </summary>
        public void showDeformedShapeNodeQuadNL(QuadrilaturalElement shell)
        {
            String nodeResult = cmbDeformedShapeCase.Text;
            // Only the piece after the first '-' is converted. For example, "…-5" gives dtIndex 5,
            // and "a-3-b" gives 3. If that piece is not an integer, Convert.ToInt32 throws.
            int dtIndex = Convert.ToInt32(nodeResult.Split(new char[] { '-' })[1]);

            double[] dsps = new double[1];
            // The displacement list is chosen by a substring of the case text. The XY list is
            // checked first, so a text containing both phrases uses the XY list.
            if (nodeResult.Contains("Xyönlü yerdeğiştirme"))
            {
                dsps = ProjectGlobal.nodeDisplacementsXY[dtIndex];
            }
            else if (nodeResult.Contains("Y yönlü yerdeğiştirme"))
            {
                dsps = ProjectGlobal.nodeDisplacementsY[dtIndex];
            }

            MeshBuilder bldr = new MeshBuilder(false, false, false);

            //cornerNode1
            BriefFiniteElementNet.Node nd1 = shell.Nodes[0];
            // Node Index 3 reads entries 18, 19 and 20. With buyutmeFakt 10 and a raw displacement
            // of 0.002, dx is 0.02.
            double dx = ProjectGlobal.buyutmeFakt * dsps[nd1.Index * 6];
            double dy = ProjectGlobal.buyutmeFakt * dsps[nd1.Index * 6 + 1];
            double dz = ProjectGlobal.buyutmeFakt * dsps[nd1.Index * 6 + 2];

            // The deformed corner is the undeformed location plus the scaled offsets. The node's
            // own Location is not changed.
            BriefFiniteElementNet.Point p1 = new BriefFiniteElementNet.Point(
                nd1.Location.X + dx, nd1.Location.Y + dy, nd1.Location.Z + dz);

            // A gradient brush with a single stop fills uniformly with that stop's colour, so this
            // acts as a solid aqua fill.
            System.Windows.Media.LinearGradientBrush lgb = new System.Windows.Media.LinearGradientBrush();
            lgb.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.Aqua, 1));
            var geometry1 = bldr.ToMesh(true);
            var fillMaterial1 = MaterialHelper.CreateMaterial(lgb, null, null, 1.0, 0, true);

            var model1 = new System.Windows.Media.Media3D.GeometryModel3D
            {
                Geometry = geometry1,

                Material = fillMaterial1,
                BackMaterial = fillMaterial1
            };
            var modelVisual1 = new System.Windows.Media.Media3D.ModelUIElement3D
            {
                Model = model1
            };


            // Each corner visual is added as a separate child of the viewport, before the face
            // itself.
            MainViewport.Children.Add(modelVisual1);

            //cornerNode2
            MeshBuilder bldr2 = new MeshBuilder(false, false, false);
            // The second, third and fourth corners repeat the same offset arithmetic, reusing dx,
            // dy and dz. These variables must be reassigned before each point is built.
            BriefFiniteElementNet.Node nd2 = shell.Nodes[1];
            dx = ProjectGlobal.buyutmeFakt * dsps[nd2.Index * 6];
            dy = ProjectGlobal.buyutmeFakt * dsps[nd2.Index * 6 + 1];
            dz = ProjectGlobal.buyutmeFakt * dsps[nd2.Index * 6 + 2];

            BriefFiniteElementNet.Point p2 = new BriefFiniteElementNet.Point(
                nd2.Location.X + dx, nd2.Location.Y + dy, nd2.Location.Z + dz);

            System.Windows.Media.LinearGradientBrush lgb2 = new System.Windows.Media.LinearGradientBrush();
            lgb2.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.Yellow, 1));
            var geometry2 = bldr2.ToMesh(true);
            var fillMaterial2 = MaterialHelper.CreateMaterial(lgb2, null, null, 1.0, 0, true);

            var model2 = new System.Windows.Media.Media3D.GeometryModel3D
            {
                Geometry = geometry2,

                Material = fillMaterial2,
                BackMaterial = fillMaterial2
            };
            var modelVisual2 = new System.Windows.Media.Media3D.ModelUIElement3D
            {
                Model = model2
            };


            MainViewport.Children.Add(modelVisual2);

            //cornerNode3
            MeshBuilder bldr3 = new MeshBuilder(false, false, false);
            BriefFiniteElementNet.Node nd3 = shell.Nodes[2];
            dx = ProjectGlobal.buyutmeFakt * dsps[nd3.Index * 6];
            dy = ProjectGlobal.buyutmeFakt * dsps[nd3.Index * 6 + 1];
            dz = ProjectGlobal.buyutmeFakt * dsps[nd3.Index * 6 + 2];

            BriefFiniteElementNet.Point p3 = new BriefFiniteElementNet.Point(
                nd3.Location.X + dx, nd3.Location.Y + dy, nd3.Location.Z + dz);

            System.Windows.Media.LinearGradientBrush lgb3 = new System.Windows.Media.LinearGradientBrush();
            lgb3.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.Yellow, 1));
            var geometry3 = bldr3.ToMesh(true);
            var fillMaterial3 = MaterialHelper.CreateMaterial(lgb3, null, null, 1.0, 0, true);

            var model3 = new System.Windows.Media.Media3D.GeometryModel3D
            {
                Geometry = geometry3,

                Material = fillMaterial3,
                BackMaterial = fillMaterial3
            };
            var modelVisual3 = new System.Windows.Media.Media3D.ModelUIElement3D
            {
                Model = model3
            };


            MainViewport.Children.Add(modelVisual3);

            //cornerNode4
            MeshBuilder bldr4 = new MeshBuilder(false, false, false);
            BriefFiniteElementNet.Node nd4 = shell.Nodes[3];
            dx = ProjectGlobal.buyutmeFakt * dsps[nd4.Index * 6];
            dy = ProjectGlobal.buyutmeFakt * dsps[nd4.Index * 6 + 1];
            dz = ProjectGlobal.buyutmeFakt * dsps[nd4.Index * 6 + 2];

            BriefFiniteElementNet.Point p4 = new BriefFiniteElementNet.Point(
                nd4.Location.X + dx, nd4.Location.Y + dy, nd4.Location.Z + dz);

            // When labels are on, only the fourth corner's node label is drawn, at its deformed
            // position and 0.2 units high.
            if (ProjectGlobal.showLabels)
            {
                HelixToolkit.Wpf.TextVisual3D textLbl = new HelixToolkit.Wpf.TextVisual3D();
                textLbl.Position = new System.Windows.Media.Media3D.Point3D(p4.X, p4.Y, p4.Z);
                textLbl.Text = nd4.Label;
                textLbl.Height = 0.2;
                MainViewport.Children.Add(textLbl);
            }

            System.Windows.Media.LinearGradientBrush lgb4 = new System.Windows.Media.LinearGradientBrush();
            lgb4.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.Yellow, 1));
            var geometry4 = bldr4.ToMesh(true);

            var fillMaterial4 = MaterialHelper.CreateMaterial(lgb4, null, null, 1.0, 0, true);
            var model4 = new System.Windows.Media.Media3D.GeometryModel3D
            {
                Geometry = geometry4,

                Material = fillMaterial4,
                BackMaterial = fillMaterial4
            };
            var modelVisual4 = new System.Windows.Media.Media3D.ModelUIElement3D
            {
                Model = model4
            };


            MainViewport.Children.Add(modelVisual4);

            // The face mesh is built last because it needs all four deformed points p1 to p4.
            MeshBuilder bldr5 = new MeshBuilder(false, false, false);


            var point0 = new System.Windows.Media.Media3D.Point3D(p1.X, p1.Y, p1.Z);
            var point1 = new System.Windows.Media.Media3D.Point3D(p2.X, p2.Y, p2.Z);
            var point2 = new System.Windows.Media.Media3D.Point3D(p3.X, p3.Y, p3.Z);
            var point3 = new System.Windows.Media.Media3D.Point3D(p4.X, p4.Y, p4.Z);
            // The points are passed in the shell's node order (Nodes[0] to Nodes[3]), which fixes
            // the quad's winding and so which side counts as front.
            bldr5.AddQuad(point0, point1, point2, point3);

            System.Windows.Media.LinearGradientBrush lgb5 = new System.Windows.Media.LinearGradientBrush();
            lgb5.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.Yellow, 1));
            var geometry5 = bldr5.ToMesh(true);

            var fillMaterial5 = MaterialHelper.CreateMaterial(lgb5, null, null, 1.0, 0, true);
            // Setting the same material as BackMaterial makes the face visible from both sides,
            // whatever its winding.
            var model5 = new System.Windows.Media.Media3D.GeometryModel3D
            {
                Geometry = geometry5,

                Material = fillMaterial5,
                BackMaterial = fillMaterial5,


            };
            var modelVisual5 = new System.Windows.Media.Media3D.ModelUIElement3D
            {
                Model = model5
            };

            MainViewport.Children.Add(modelVisual5);

           
        
        }

        /// <summary>
        /// Draws a node sphere at its displacement from step 0 of the XY list, so it can be the
        /// starting frame before any tick.
        /// </summary>
        public void showDeformedShapeNodeNLTickInitializeModel(Node nd)
        {
            


            double[] dsps = new double[1];
            dsps = ProjectGlobal.nodeDisplacementsXY[0];
            double dx = ProjectGlobal.buyutmeFakt * dsps[nd.Index * 6];
            double dy = ProjectGlobal.buyutmeFakt * dsps[nd.Index * 6 + 1];
            double dz = ProjectGlobal.buyutmeFakt * dsps[nd.Index * 6 + 2];

            BriefFiniteElementNet.Point p = new BriefFiniteElementNet.Point(
                nd.Location.X + dx, nd.Location.Y + dy, nd.Location.Z + dz);
            // Uses a fresh builder, so the mesh holds only this node's sphere.
            MeshBuilder bldr = new MeshBuilder();

            // The sphere has 8 by 8 subdivisions and a radius shared through
            // ProjectGlobal.sphereRadius.
            bldr.AddSphere(new System.Windows.Media.Media3D.Point3D(p.X, p.Y, p.Z), ProjectGlobal.sphereRadius, 8, 8);

            System.Windows.Media.LinearGradientBrush lgb = new System.Windows.Media.LinearGradientBrush();
            lgb.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.Aqua, 1));
            var geometry = bldr.ToMesh(true);
            var fillMaterial = MaterialHelper.CreateMaterial(lgb, null, null, 1.0, 0, true);

            var model = new System.Windows.Media.Media3D.GeometryModel3D
            {
                Geometry = geometry,


                Material = fillMaterial,
                BackMaterial = fillMaterial
            };


            var modelVisual = new System.Windows.Media.Media3D.ModelUIElement3D
            {
                Model = model
            };

            // Tags the visual with the node label, as the per-step method below also does.
            AttachedProperties.SetName(modelVisual, nd.Label);

            // Adds the hover and click handlers for this node's sphere.
            AttachNodeHandlers(modelVisual, nd);

            MainViewport.Children.Add(modelVisual);
        
        }

        /// <summary>
        /// Draws a node sphere at step dtIndex of the XY list. The caller supplies the builder.
        /// </summary>
        public void showDeformedShapeNodeNLTick(MeshBuilder bldr, Node nd, int dtIndex)
        {
           

            double[] dsps = new double[1];
            dsps = ProjectGlobal.nodeDisplacementsXY[dtIndex];
            double dx = ProjectGlobal.buyutmeFakt * dsps[nd.Index * 6];
            double dy = ProjectGlobal.buyutmeFakt * dsps[nd.Index * 6 + 1];
            double dz = ProjectGlobal.buyutmeFakt * dsps[nd.Index * 6 + 2];

            BriefFiniteElementNet.Point p = new BriefFiniteElementNet.Point(
                nd.Location.X + dx, nd.Location.Y + dy, nd.Location.Z + dz);

            // AddSphere appends to the caller's builder. If that builder is reused across nodes or
            // ticks, each later mesh also holds every sphere added before.
            bldr.AddSphere(new System.Windows.Media.Media3D.Point3D(p.X, p.Y, p.Z), ProjectGlobal.sphereRadius, 8, 8);

            System.Windows.Media.LinearGradientBrush lgb = new System.Windows.Media.LinearGradientBrush();
            lgb.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.Aqua, 1));
            // ToMesh(true) returns a frozen mesh, so it cannot be edited later. A new position
            // needs a new call.
            var geometry = bldr.ToMesh(true);
            var fillMaterial = MaterialHelper.CreateMaterial(lgb, null, null, 1.0, 0, true);

            var model = new System.Windows.Media.Media3D.GeometryModel3D
            {
                Geometry = geometry,
               
                Material = fillMaterial,
                BackMaterial = fillMaterial
            };
            var modelVisual = new System.Windows.Media.Media3D.ModelUIElement3D
            {
                Model = model
            };

            AttachedProperties.SetName(modelVisual, nd.Label);

            AttachNodeHandlers(modelVisual, nd);
            MainViewport.Children.Add(modelVisual);
        }

        /// <summary>
        /// Draws a node sphere for the case chosen in the combo box. The text picks both the step
        /// and the XY or Y list, as in the shell method.
        /// </summary>
        public void showDeformedShapeNodeNL(MeshBuilder bldr, Node nd)
        {


            string nodeResult = cmbDeformedShapeCase.Text;
            // A case name without a step ("…-step") has no displacements to draw.
            if (nodeResult.IndexOf('-') < 0) return;
            // The case text "…-2" reads displacements from step 2 of the chosen list.
            int dtIndex = Convert.ToInt32(nodeResult.Split(new char[] { '-' })[1]);

            double[] dsps = new double[1];
            if (nodeResult.Contains("Xyönlü yerdeğiştirme"))
            {
                dsps = ProjectGlobal.nodeDisplacementsXY[dtIndex];
            }
            else if (nodeResult.Contains("Y yönlü yerdeğiştirme"))
            {
                dsps = ProjectGlobal.nodeDisplacementsY[dtIndex];
            }

            double dx = ProjectGlobal.buyutmeFakt * dsps[nd.Index * 6];
            double dy = ProjectGlobal.buyutmeFakt * dsps[nd.Index * 6 + 1];
            double dz = ProjectGlobal.buyutmeFakt * dsps[nd.Index * 6 + 2];

            BriefFiniteElementNet.Point p = new BriefFiniteElementNet.Point(
                nd.Location.X + dx, nd.Location.Y + dy, nd.Location.Z + dz);

            // As in the tick method, the sphere is appended to the builder the caller passed in.
            bldr.AddSphere(new System.Windows.Media.Media3D.Point3D(p.X, p.Y, p.Z), ProjectGlobal.sphereRadius, 8, 8);

            System.Windows.Media.LinearGradientBrush lgb = new System.Windows.Media.LinearGradientBrush();
            lgb.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.Aqua, 1));
            var geometry = bldr.ToMesh(true);
            var fillMaterial = MaterialHelper.CreateMaterial(lgb, null, null, 1.0, 0, true);

            var model = new System.Windows.Media.Media3D.GeometryModel3D
            {
                Geometry = geometry,


                Material = fillMaterial,
                BackMaterial = fillMaterial
            };
            var modelVisual = new System.Windows.Media.Media3D.ModelUIElement3D
            {
                Model = model
            };


            // Handlers are attached, but unlike the tick methods this visual is not tagged with
            // the node label.
            AttachNodeHandlers(modelVisual, nd);

            MainViewport.Children.Add(modelVisual);

        }

        /// <summary>
        /// Builds a flat disc of the given radius, centred at center, with its face normal turned
        /// to point along direction. The disc is first meshed around the origin in the plane y = 0,
        /// then rotated and translated by a transform rather than by moving vertices.
        /// </summary>
        private System.Windows.Media.Media3D.GeometryModel3D CreateCircleModel(
            double radius, System.Windows.Media.Media3D.Vector3D direction,
            System.Windows.Media.Media3D.Point3D center, int NumberOfSegments)
        {
            var model = new System.Windows.Media.Media3D.GeometryModel3D();
            var mesh = new System.Windows.Media.Media3D.MeshGeometry3D();

            //set the circle's center point
            mesh.Positions.Add(new System.Windows.Media.Media3D.Point3D(0, 0, 0));


            // Angle step between rim points. With 100 segments it is 2π/100, about 0.0628 rad.
            var dteta = 2 * Math.PI / NumberOfSegments;
            //set points of circle
            for (int i = 0; i < NumberOfSegments; i++)
            {
                // Rim vertices go at indices 1 to NumberOfSegments. The negative z makes the fan
                // wind so that its front-face normal points along +Y. For example, the first
                // triangle (0,0,0), (r,0,0), (0,0,−r) has cross product (0, r², 0).
                mesh.Positions.Add(new System.Windows.Media.Media3D.Point3D(
                    radius * Math.Cos(dteta * i),
                    0,
                    -radius * Math.Sin(dteta * i)));
            }



            // Add the triangles to the mesh of discs.
            for (int id = 0; id < NumberOfSegments; id++)
            {
                var index0 = 0;//center point index
                var index1 = id + 1;
                // The last triangle wraps back to rim vertex 1. With 4 segments the triangles are
                // (0,1,2), (0,2,3), (0,3,4) and (0,4,1).
                var index2 = (id < NumberOfSegments - 1) ? id + 2 : 1; ;




                
                // Every triangle shares the centre vertex 0, forming a fan that covers the disc.
                mesh.TriangleIndices.Add(index0);//circle's center
                mesh.TriangleIndices.Add(index1);
                mesh.TriangleIndices.Add(index2);
                          
            }

            //Now, mesh have been generated for a flat disc
            //Next step: set position and angle
            model.Geometry = mesh;

            var transformGroup = new System.Windows.Media.Media3D.Transform3DGroup();


            // (0,1,0) is the disc's built-in normal, from the way the rim vertices were laid out
            // above.
            var initialDirection = new System.Windows.Media.Media3D.Vector3D(0, 1, 0);
            // Vector3D is a struct, so normalizing changes only this method's copy, not the
            // caller's vector.
            direction.Normalize();//convert the direction to a unit vector

            //calc rotation axis and angle
            var rotationAxis = System.Windows.Media.Media3D.Vector3D.CrossProduct(initialDirection, direction);
            // AngleBetween returns degrees, which is the unit AxisAngleRotation3D expects. For
            // direction (0,0,1), the axis is (1,0,0) and the angle is 90.
            var rotationAngle = System.Windows.Media.Media3D.Vector3D.AngleBetween(initialDirection, direction);

            // The rotation is added before the translation, so the disc turns about its own centre
            // at the origin and is then moved to center. In the reverse order it would swing
            // around the world origin.
            transformGroup.Children.Add(
               new System.Windows.Media.Media3D.RotateTransform3D(
                           new System.Windows.Media.Media3D.AxisAngleRotation3D(rotationAxis, rotationAngle)));


            //Step3: Translate
            transformGroup.Children.Add(new System.Windows.Media.Media3D.TranslateTransform3D(
                       new System.Windows.Media.Media3D.Vector3D(center.X, center.Y, center.Z)));



            // Scaling is not in the transform: the radius is already applied to the vertex
            // positions.
            model.Transform = transformGroup;

            return model;
        }

        /// <summary>
        /// Wires mouse events on a node visual. Each lambda is a closure over nd, so every visual
        /// reports the node it was built for, even when this is called in a loop.
        /// </summary>
        private void AttachNodeHandlers(System.Windows.Media.Media3D.ModelUIElement3D model, BriefFiniteElementNet.Node nd)
        {
            
            string tagGuid = string.Empty;

            System.Windows.Media.Media3D.MeshGeometry3D oldfrontm = null;
            System.Windows.Media.Media3D.MeshGeometry3D oldbackm = null;

            
            // Builds a red diffuse and specular material group local to this handler.
            model.MouseEnter += (sender, e) =>
            {
                // Create the hightlight material.
                MaterialGroup mg = new MaterialGroup();
                mg.Children.Add(new DiffuseMaterial(new SolidColorBrush(System.Windows.Media.Colors.Red)));
                mg.Children.Add(new SpecularMaterial(new SolidColorBrush(System.Windows.Media.Colors.Red), 1));
            };
            model.MouseMove += (sender, e) =>
            {
            };

            model.MouseLeave += (sender, e) =>
            {
            };

            // A click shows a message box naming the node label.
            model.MouseDown += (o, e) => MessageBox.Show("You clicked on: " + nd.Label);
        }

        /// <summary>
        /// Moves an existing bar line to step dtIndex by replacing its two end points. No new
        /// visual is added, so calling this once per tick animates the line drawn by the initialize
        /// method.
        /// </summary>
        public void showDeformedShapeNLGNLTickTransform(BarElement elm, int dtIndex, HelixToolkit.Wpf.LinesVisual3D line)
        {
            double freqNormalizeVal = 1.0;

            double[] dsps = new double[1];
            // A step at or beyond the number of stored XY steps leaves the line as it is.
            if (!(dtIndex < ProjectGlobal.nodeDisplacementsXY.Count)) return;

            dsps = ProjectGlobal.nodeDisplacementsXY[dtIndex];
            // Dividing by 1.0 leaves the scaled displacement unchanged.
            double dex = ProjectGlobal.buyutmeFakt * dsps[elm.EndNode.Index * 6] / freqNormalizeVal;
            double dey = ProjectGlobal.buyutmeFakt * dsps[elm.EndNode.Index * 6 + 1] / freqNormalizeVal;
            double dez = ProjectGlobal.buyutmeFakt * dsps[elm.EndNode.Index * 6 + 2] / freqNormalizeVal;

            double dsx = ProjectGlobal.buyutmeFakt * dsps[elm.StartNode.Index * 6] / freqNormalizeVal;
            double dsy = ProjectGlobal.buyutmeFakt * dsps[elm.StartNode.Index * 6 + 1] / freqNormalizeVal;
            double dsz = ProjectGlobal.buyutmeFakt * dsps[elm.StartNode.Index * 6 + 2] / freqNormalizeVal;

            BriefFiniteElementNet.Point ps = new BriefFiniteElementNet.Point(
                elm.StartNode.Location.X + dsx, elm.StartNode.Location.Y + dsy, elm.StartNode.Location.Z + dsz);
            BriefFiniteElementNet.Point pe = new BriefFiniteElementNet.Point(
                elm.EndNode.Location.X + dex, elm.EndNode.Location.Y + dey, elm.EndNode.Location.Z + dez);

            System.Windows.Media.Media3D.Point3DCollection p3dc = new System.Windows.Media.Media3D.Point3DCollection();
            p3dc.Add(new System.Windows.Media.Media3D.Point3D(ps.X, ps.Y, ps.Z));
            p3dc.Add(new System.Windows.Media.Media3D.Point3D(pe.X, pe.Y, pe.Z));

            // Assigning a new collection replaces both end points at once.
            line.Points = p3dc;
            
        }

        /// <summary>
        /// Creates the grey bar line at step 0 of the XY list and adds it to the viewport. For bars
        /// that pass the fixed-column check, it also draws a yellow disc at the start node.
        /// </summary>
        public void showDeformedShapeNLGNLTickInitializeModel(BarElement elm)
        {
            int dtIndex = 0;

            double[] dsps = new double[1];
            dsps = ProjectGlobal.nodeDisplacementsXY[dtIndex];
            // Dividing by 1 leaves the step-0 offsets exactly as scaled by buyutmeFakt.
            double loadMax = 1;

            double dex = ProjectGlobal.buyutmeFakt * dsps[elm.EndNode.Index * 6] / loadMax;
            double dey = ProjectGlobal.buyutmeFakt * dsps[elm.EndNode.Index * 6 + 1] / loadMax;
            double dez = ProjectGlobal.buyutmeFakt * dsps[elm.EndNode.Index * 6 + 2] / loadMax;

            double dsx = ProjectGlobal.buyutmeFakt * dsps[elm.StartNode.Index * 6] / loadMax;
            double dsy = ProjectGlobal.buyutmeFakt * dsps[elm.StartNode.Index * 6 + 1] / loadMax;
            double dsz = ProjectGlobal.buyutmeFakt * dsps[elm.StartNode.Index * 6 + 2] / loadMax;

            BriefFiniteElementNet.Point ps = new BriefFiniteElementNet.Point(
                elm.StartNode.Location.X + dsx, elm.StartNode.Location.Y + dsy, elm.StartNode.Location.Z + dsz);
            BriefFiniteElementNet.Point pe = new BriefFiniteElementNet.Point(
                elm.EndNode.Location.X + dex, elm.EndNode.Location.Y + dey, elm.EndNode.Location.Z + dez);

            System.Windows.Media.Media3D.Point3DCollection p3dc = new System.Windows.Media.Media3D.Point3DCollection();
            p3dc.Add(new System.Windows.Media.Media3D.Point3D(ps.X, ps.Y, ps.Z));
            p3dc.Add(new System.Windows.Media.Media3D.Point3D(pe.X, pe.Y, pe.Z));
            // Grey (150,150,150), 5 units thick. The transform method later updates this object's
            // Points.
            var line = new HelixToolkit.Wpf.LinesVisual3D
            {
                Color = System.Windows.Media.Color.FromRgb((byte)150, (byte)150, (byte)150),

                Thickness = 5,
                Points = p3dc,
                IsRendering = true
            };

            // Tags the line with the element label.
            AttachedProperties.SetName(line, elm.Label);
            MainViewport.Children.Add(line);


            //display spring symbol
            if (ProjectGlobal.isColumnFixed(elm))
            {
                // Looks up the element's entry by its label and casts it. A null entry skips the
                // symbol, but the line above is already in the viewport.
                ProjectAnalysis.opensees.CSurtunmeliSarkacIsolator sarkac = (ProjectAnalysis.opensees.CSurtunmeliSarkacIsolator)ProjectAnalysis.performance.CPerformanceGlobal.hashSurtunmeliSarkacIsolator[elm.Label];
                if (sarkac != null)
                {
                    double r;
                    // If the scale text is not a number, the method returns here and draws only
                    // the line.
                    if (!double.TryParse(scaleTextBox.Text, out r)) return;
                    BriefFiniteElementNet.Node n = elm.StartNode;
                    // A zero radius is replaced by 0.5 on the shared object itself, so later
                    // lookups see 0.5.
                    if (sarkac.pyhsicalR == 0) sarkac.pyhsicalR = 0.5;
                    // Disc radius is the physical radius times the scale; for example 0.5 × 2
                    // gives 1.0. It faces +Z, sits at the start node's undeformed location and has
                    // 100 segments.
                    System.Windows.Media.Media3D.GeometryModel3D gmod = CreateCircleModel(sarkac.pyhsicalR * r, new System.Windows.Media.Media3D.Vector3D(0, 0, 1), new System.Windows.Media.Media3D.Point3D(n.Location.X, n.Location.Y, n.Location.Z), 100);
                    gmod.Material = new System.Windows.Media.Media3D.DiffuseMaterial(System.Windows.Media.Brushes.Yellow);

                    // A ModelVisual3D is not a UIElement3D, so the disc raises no mouse events,
                    // unlike the node spheres.
                    var model = new System.Windows.Media.Media3D.ModelVisual3D
                    {
                        Content = gmod
                    };


                    MainViewport.Children.Add(model);
                }
            }//end_display spring symbol

        }

        /// <summary>
        /// Draws the bar between its displaced start and end nodes at step dtIndex of the XY list,
        /// using a new grey line each call.
        /// </summary>
        public void showDeformedShapeNLGNLTick(MeshBuilder bldr, BarElement elm, int dtIndex)
        {
            double[] dsps = new double[1];
            dsps = ProjectGlobal.nodeDisplacementsXY[dtIndex];

            double dex = ProjectGlobal.buyutmeFakt * dsps[elm.EndNode.Index * 6]; 
            double dey = ProjectGlobal.buyutmeFakt * dsps[elm.EndNode.Index * 6 + 1];
            double dez = ProjectGlobal.buyutmeFakt * dsps[elm.EndNode.Index * 6 + 2];

            double dsx = ProjectGlobal.buyutmeFakt * dsps[elm.StartNode.Index * 6];
            double dsy = ProjectGlobal.buyutmeFakt * dsps[elm.StartNode.Index * 6 + 1];
            double dsz = ProjectGlobal.buyutmeFakt * dsps[elm.StartNode.Index * 6 + 2];

            BriefFiniteElementNet.Point ps = new BriefFiniteElementNet.Point(
                elm.StartNode.Location.X + dsx, elm.StartNode.Location.Y + dsy, elm.StartNode.Location.Z + dsz);
            BriefFiniteElementNet.Point pe = new BriefFiniteElementNet.Point(
                elm.EndNode.Location.X + dex, elm.EndNode.Location.Y + dey, elm.EndNode.Location.Z + dez);

            System.Windows.Media.Media3D.Point3DCollection p3dc = new System.Windows.Media.Media3D.Point3DCollection();
            p3dc.Add(new System.Windows.Media.Media3D.Point3D(ps.X, ps.Y, ps.Z));
            p3dc.Add(new System.Windows.Media.Media3D.Point3D(pe.X, pe.Y, pe.Z));
            var line = new HelixToolkit.Wpf.LinesVisual3D
            {
                Color = System.Windows.Media.Color.FromRgb((byte)150, (byte)150, (byte)150),

                Thickness = 5,
                Points = p3dc,
                IsRendering = true
            };


            // Each call adds another line visual; earlier ones stay in the viewport.
            MainViewport.Children.Add(line);

        }
    }
}
