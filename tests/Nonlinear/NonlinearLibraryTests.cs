using BriefFiniteElement.Nonlinear;
using BriefFiniteElement.Nonlinear.Elements;
using BriefFiniteElement.Nonlinear.Materials;
using BriefFiniteElementNet;
using CompositeSection.Lib;
using Xunit;

namespace FAB2015.Tests.Nonlinear
{
    /// <summary>The nonlinear library's jobs, each against a value worked by hand (N, m).</summary>
    public class NonlinearLibraryTests
    {
        static readonly LoadCase Push = new LoadCase("push", LoadType.Other);

        static (Model, Node) TwoNodes(double length)
        {
            var model = new Model();
            var n0 = new Node(0, 0, 0) { Constraints = Constraint.Fixed };
            var n1 = new Node(length, 0, 0);
            model.Nodes.Add(n0);
            model.Nodes.Add(n1);
            return (model, n1);
        }

        static NewtonRaphsonSolver Converge(Model model, double tolerance)
        {
            var solver = new NewtonRaphsonSolver { Model = model };
            solver.Init();
            solver.TargetCombination[Push] = 1;
            Assert.True(solver.TryToConverge(tolerance, tolerance, 1, 50));
            return solver;
        }

        static PlasticStraightSpring Spring(Node a, Node b)
        {
            var s = new PlasticStraightSpring
            {
                Fy_x = 10000, Dy_x = 0.001, Fu_x = 15000, Du_x = 0.003,
                Fy_y = 10000, Dy_y = 0.001, Fu_y = 15000, Du_y = 0.003,
                Fy_z = 10000, Dy_z = 0.001, Fu_z = 15000, Du_z = 0.003
            };
            s.Nodes[0] = a;
            s.Nodes[1] = b;
            return s;
        }

        static PolygonYz Rectangle(double b, double h) =>
            new PolygonYz(new PointYz(-b / 2, -h / 2), new PointYz(b / 2, -h / 2), new PointYz(b / 2, h / 2), new PointYz(-b / 2, h / 2));

        // fy = 240 MPa, E = 200 GPa (ey = 0.0012), hardening from 0.02, ultimate 0.1.
        static TestElasticPlastic Steel() => TestElasticPlastic.Create(240, 2e11, 0.02, 0.1, 360);

        [Fact]
        public void NewtonRaphson_CantileverTipDeflectionIsPL3Over3EI()
        {
            var (model, tip) = TwoNodes(3);
            model.Elements.Add(new FrameElement2Node(model.Nodes[0], tip) { E = 2e11, G = 8e10, A = 0.01, Iy = 2e-5, Iz = 2e-5, J = 1e-5 });
            tip.Loads.Add(new NodalLoad(new Force(0, 0, -10000, 0, 0, 0), Push));

            var solver = Converge(model, 1e-3);

            // 10000 · 3³ / (3 · 2e11 · 2e-5) = 0.0225
            Assert.Equal(-0.0225, solver.TrialDisplacements[1].DZ, 9);
        }

        [Fact]
        public void Pushover_ReturnsLastFactorBelowTheSpringsUltimateForce()
        {
            var (model, top) = TwoNodes(0);
            model.Elements.Add(Spring(model.Nodes[0], top));
            top.Loads.Add(new NodalLoad(new Force(1000, 0, 0, 0, 0, 0), Push));

            var analyzer = new PushoverAnalyzer { Model = model, PushLoadCases = new[] { Push }, BaseLoadCombination = new LoadCombination(), IncreaseStep = 2 };

            // 14 · 1000 N is below Fu = 15000 N; 16 · 1000 N has no equilibrium.
            Assert.Equal(14, analyzer.Analyse(), 9);
        }

        [Fact]
        public void GeometricNonlinearFrame_TensionStiffensTheTip()
        {
            double l = 2, e = 2e11, a = 0.01, i = 1e-6, t = 2e5, p = 200;
            var (model, tip) = TwoNodes(l);
            model.Elements.Add(new GnlFrameElement { StartNode = model.Nodes[0], EndNode = tip, E = e, G = 8e10, A = a, Iy = i, Iz = i, J = i });
            tip.Loads.Add(new NodalLoad(new Force(t, p, 0, 0, 0, 0), Push));

            var solver = Converge(model, 1e-2);

            // Elastic plus geometric stiffness of the axial force T for (v, θz) at the tip, plus
            // T/L from the chord turning by v/L; θz condensed out.
            var kvv = 12 * e * i / (l * l * l) + 1.2 * t / l + t / l;
            var kvr = -6 * e * i / (l * l) - t / 10;
            var krr = 4 * e * i / l + 2 * t * l / 15;
            var v = p / (kvv - kvr * kvr / krr);
            Assert.InRange(solver.TrialDisplacements[1].DY / v, 0.999, 1.001);
        }

        [Fact]
        public void MaterialNonlinearBar_ElasticCantileverTipDeflection()
        {
            var (model, tip) = TwoNodes(2);
            var section = new BiaxialConsiderationElementSection(new PolygonSection(Rectangle(0.1, 0.2), Steel()));
            model.Elements.Add(new MnlBarElement(model.Nodes[0], tip) { Section = section });
            tip.Loads.Add(new NodalLoad(new Force(0, 0, -10000, 0, 0, 0), Push));

            var solver = Converge(model, 1e-3);

            // Iy = 0.1 · 0.2³ / 12; 10000 · 2³ / (3 · 2e11 · Iy) = 0.002 (stress 30 MPa, elastic).
            Assert.InRange(solver.TrialDisplacements[1].DZ / -0.002, 0.9999, 1.0001);
        }

        [Fact]
        public void PlasticSpring_DeformationPastYield()
        {
            var (model, top) = TwoNodes(0);
            model.Elements.Add(Spring(model.Nodes[0], top));
            top.Loads.Add(new NodalLoad(new Force(12500, 0, 0, 0, 0, 0), Push));

            var solver = Converge(model, 1e-3);

            // Dy + (12500 − Fy) · (Du − Dy) / (Fu − Fy) = 0.001 + 2500 · 0.002 / 5000 = 0.002
            Assert.Equal(0.002, solver.TrialDisplacements[1].DX, 12);
        }

        [Fact]
        public void ElasticPlasticMaterial_SectionMomentWithElasticCore()
        {
            var section = new PolygonSection(Rectangle(0.1, 0.2), Steel());

            // Extreme fibre at 4·ey: elastic core c = h/8, M = fy·b·h²/4 · (1 − (1/3)(1/4)²).
            var f = section.GetSectionForces(new StrainProfile { Kz = 4 * 0.0012 / 0.1 });

            Assert.Equal(0, f.Nx, 6);
            Assert.InRange(f.My / (2.4e8 * 0.1 * 0.04 / 4 * (1 - 1.0 / 48)), 0.999999, 1.000001);
        }

        [Fact]
        public void ElasticPlasticMaterial_CompressionPastYieldLosesTheElasticModulus()
        {
            var section = new PolygonSection(Rectangle(0.1, 0.2), Steel());

            // Uniform strain −0.005 lies on the yield plateau, whose tangent is 1000: ∂My/∂Kz = 1000·Iy.
            var k = section.GetSectionStiffness(new StrainProfile { E0 = -0.005 });

            Assert.InRange(k.RmyRkz / (1000 * 0.1 * 0.008 / 12), 0.999999, 1.000001);
        }
    }
}
