using System;
using System.Linq;
using BriefFiniteElementNet;
using BriefFiniteElementNet.Materials;
using QuadrilaturalFlatShell;
using Xunit;

namespace FAB2015.Tests.Calc
{
    /// <summary>Flat-shell meshes over four corner nodes, and the shells they make solved.</summary>
    public class FlatShellMeshTests
    {
        static Node[] Plate(double a, double b)
        {
            return new[] { new Node(0, 0, 0), new Node(a, 0, 0), new Node(a, b, 0), new Node(0, b, 0) };
        }

        static void ResetRegistries()
        {
            ProjectGlobal.listNode.Clear();
            ProjectGlobal.nodeNumber = 0;
            MeshData.listNode.Clear();
            MeshData.nodeNumber = 1;
        }

        // 4 × 2 plate with a 1 × 1 opening centred at (2, 1); numX = 5, numY = 9 ask for 0.5 spacing.
        // x lines: 1.5 before the opening in 4 spans, the opening in 3, 1.5 after in 4 → 12 lines;
        // y lines: 0.5 in 2, 1 in 3, 0.5 in 2 → 8 lines. 11·7 = 77 cells less the 3·3 inside the
        // opening = 68 elements; 12·8 = 96 points less the 2·2 inside = 92 nodes; area 8 − 1 = 7.
        [Fact]
        public void GenericMeshWithOpening()
        {
            ResetRegistries();
            Node[] c = Plate(4, 2);
            MeshData m = MeshData.GenerateRectangleMesh(c[0], c[1], c[2], c[3], new Point(2, 1, 0), 1, 1, 5, 9);

            Assert.Equal(68, m.Elements.Count);
            Assert.Equal(92, m.Nodes.Count);
            double area = m.Elements.Sum(e => Math.Abs((e.Nodes[2].Location.X - e.Nodes[0].Location.X) * (e.Nodes[2].Location.Y - e.Nodes[0].Location.Y)));
            Assert.Equal(7, area, 9);
            Assert.DoesNotContain(m.Elements, e => e.Nodes.Average(n => n.Location.X) > 1.5 && e.Nodes.Average(n => n.Location.X) < 2.5
                                                   && e.Nodes.Average(n => n.Location.Y) > 0.5 && e.Nodes.Average(n => n.Location.Y) < 1.5);
            // Elements link the shared registry's nodes, so a second plate beside the first reuses
            // the 8 nodes of the common edge x = 4 (y lines 0, .25, .5, .83, 1.17, 1.5, 1.75, 2); its
            // opening, centred at (6, 1), falls in its own grid, which starts at the plate's corner.
            Assert.Equal(92, ProjectGlobal.listNode.Count);
            Node[] d = { new Node(4, 0, 0), new Node(8, 0, 0), new Node(8, 2, 0), new Node(4, 2, 0) };
            MeshData.GenerateRectangleMesh(d[0], d[1], d[2], d[3], new Point(6, 1, 0), 1, 1, 5, 9);
            Assert.Equal(92 + 92 - 8, ProjectGlobal.listNode.Count);
        }

        // Pinned connections hand the caller's own corner nodes to the elements at the corners.
        [Fact]
        public void PinnedConnectionsKeepCornerNodes()
        {
            ResetRegistries();
            Node[] c = Plate(4, 2);
            ProjectGlobal.isArakatMafsallıConnection = true;
            try
            {
                MeshData m = MeshData.GenerateRectangleMesh(c[0], c[1], c[2], c[3], new Point(0, 0, 0), -1, -1, 3, 5);
                Assert.Equal(8, m.Elements.Count);
                Assert.Contains(m.Elements, e => e.Nodes.Contains(c[0]));
                Assert.Contains(m.Elements, e => e.Nodes.Contains(c[2]));
            }
            finally { ProjectGlobal.isArakatMafsallıConnection = false; }
        }

        // Strip footing: E = 3250·√25 + 14000 = 30250 N/mm² stored as 3.025e10 N/m², ν = 0.2, the
        // thickness as given, labels from the running element counter. A corner lifted off the plane
        // by more than a thousandth of the edge stops the generator.
        [Fact]
        public void StripFootingMaterialAndPlanarity()
        {
            ResetRegistries();
            ProjectGlobal.eName = 100;
            Node[] c = Plate(4, 2);
            MeshData s = MeshData.GenerateRectangleMeshSerit(c[0], c[1], c[2], c[3], new Point(0, 0, 0), -1, -1, 3, 5, 25, 0.4);
            var e = (QuadrilaturalElement)s.Elements[0];
            var mat = (UniformIsotropicMaterial)e.Material;
            Assert.Equal(3.025e10, mat.YoungModulus, 0);
            Assert.Equal(0.2, mat.PoissonRatio);
            Assert.Equal(0.4, e.Section.GetThicknessAt(0, 0));
            Assert.Equal("100", e.Label);
            Assert.Equal("107", s.Elements[7].Label);

            c[3] = new Node(0, 2, 0.01);
            Assert.Throws<Exception>(() => MeshData.GenerateRectangleMeshSerit(c[0], c[1], c[2], c[3], new Point(0, 0, 0), -1, -1, 3, 5, 25, 0.4));
        }

        // Raft 4 × 4 m, t = 0.08 m, E = 3e10, ν = 0.2, simply supported on its edges under q = 10 kN/m²
        // as nodal loads: Navier gives w = 0.00406·q·a⁴/D, D = E·t³/(12(1 − ν²)) = 1.3333e6 N·m,
        // w = 7.795 mm. The 8 × 8 shell mesh comes within 1 %.
        [Fact]
        public void RaftMeshSolvesLikeAPlate()
        {
            double a = 4, t = 0.08, q = 1e4, h = a / 8;
            MeshData mesh = MeshData.GenerateRectangleMeshFoundation(new Node(0, 0, 0), new Node(a, 0, 0), new Node(a, a, 0), new Node(0, a, 0), 3e10, t, 9, 9);
            var model = new Model();
            foreach (Node n in mesh.Nodes) model.Nodes.Add(n);
            foreach (Element e in mesh.Elements) model.Elements.Add(e);
            var lc = new LoadCase("q", LoadType.Dead);
            foreach (Node n in mesh.Nodes)
            {
                bool ex = n.Location.X < 1e-9 || n.Location.X > a - 1e-9, ey = n.Location.Y < 1e-9 || n.Location.Y > a - 1e-9;
                n.Constraints = ex || ey ? new Constraint(DofConstraint.Fixed, DofConstraint.Fixed, DofConstraint.Fixed, DofConstraint.Released, DofConstraint.Released, DofConstraint.Released) : Constraint.Released;
                n.Loads.Add(new NodalLoad(new Force(0, 0, -q * (ex ? h / 2 : h) * (ey ? h / 2 : h), 0, 0, 0), lc));
            }
            model.ReIndexNodes();
            model.Solve();
            Node centre = mesh.Nodes.Single(n => Math.Abs(n.Location.X - 2) < 1e-9 && Math.Abs(n.Location.Y - 2) < 1e-9);
            Assert.Equal(-0.0077952, centre.GetNodalDisplacement(lc).DZ, 4);
        }
    }
}
