using System;
using System.IO;
using BriefFiniteElement.Nonlinear;
using BriefFiniteElement.Nonlinear.Materials;
using BriefFiniteElementNet;
using CompositeSection.Lib;

namespace PushoverExample
{
    /// <summary>
    /// A steel portal frame (N, m) in the X-Z plane: two 3 m columns of material-nonlinear bars
    /// (0.2 x 0.3 m, fy = 240 MPa), an elastic 6 m beam, 200 kN on each column top, and a sideways
    /// push of 100 kN per unit of push factor. The analyzer raises the factor by 0.5 until the
    /// frame fails and returns the last factor that held.
    /// </summary>
    static class Program
    {
        static void Main()
        {
            var model = new Model();
            var inPlane = new Constraint(DofConstraint.Released, DofConstraint.Fixed, DofConstraint.Released, DofConstraint.Fixed, DofConstraint.Released, DofConstraint.Fixed);
            var b0 = new Node(0, 0, 0) { Label = "b0", Constraints = Constraint.Fixed };
            var b1 = new Node(6, 0, 0) { Label = "b1", Constraints = Constraint.Fixed };
            var t0 = new Node(0, 0, 3) { Label = "t0", Constraints = inPlane };
            var t1 = new Node(6, 0, 3) { Label = "t1", Constraints = inPlane };
            foreach (var n in new[] { b0, b1, t0, t1 })
                model.Nodes.Add(n);

            var steel = TestElasticPlastic.Create(240, 2e11, 0.02, 0.1, 240);
            // Local z of a column is global −X, so the 0.3 m depth lies along z.
            var outline = new PolygonYz(new PointYz(-0.1, -0.15), new PointYz(0.1, -0.15), new PointYz(0.1, 0.15), new PointYz(-0.1, 0.15));
            var section = new BiaxialConsiderationElementSection(new PolygonSection(outline, steel));
            // Each column is four bars, so the plastic zones at its ends can form.
            foreach (var (bottom, top) in new[] { (b0, t0), (b1, t1) })
            {
                var below = bottom;
                for (var i = 1; i <= 4; i++)
                {
                    var above = i == 4 ? top : new Node(bottom.Location.X, 0, 0.75 * i) { Constraints = inPlane };
                    if (i < 4)
                        model.Nodes.Add(above);
                    model.Elements.Add(new MnlBarElement(below, above) { Section = section });
                    below = above;
                }
            }
            model.Elements.Add(new FrameElement2Node(t0, t1) { Label = "beam", E = 2e11, G = 8e10, A = 0.02, Iy = 1e-3, Iz = 1e-4, J = 1e-4 });

            var dead = new LoadCase("dead", LoadType.Dead);
            var push = new LoadCase("push", LoadType.Other);
            t0.Loads.Add(new NodalLoad(new Force(0, 0, -200e3, 0, 0, 0), dead));
            t1.Loads.Add(new NodalLoad(new Force(0, 0, -200e3, 0, 0, 0), dead));
            t0.Loads.Add(new NodalLoad(new Force(100e3, 0, 0, 0, 0, 0), push));

            var analyzer = new PushoverAnalyzer
            {
                Model = model,
                BaseLoadCombination = new LoadCombination { [dead] = 1 },
                PushLoadCases = new[] { push },
                IncreaseStep = 0.5
            };

            // The solver reports every step and iteration on the console; only the failure is kept here.
            var console = Console.Out;
            var log = new StringWriter();
            Console.SetOut(log);
            var factor = analyzer.Analyse();
            Console.SetOut(console);
            foreach (var line in log.ToString().Split('\n'))
                if (line.StartsWith("failed"))
                    Console.WriteLine(line.TrimEnd());

            Console.WriteLine($"last push factor that held: {factor} (lateral load {factor * 100} kN)");
            Console.WriteLine($"plastic sway mechanism 4·Mp/h without axial force: {4 * 2.4e8 * 0.2 * 0.3 * 0.3 / 4 / 3 / 1e3:0} kN");
        }
    }
}
