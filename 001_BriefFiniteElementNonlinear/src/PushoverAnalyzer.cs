/*
 * Finds the largest push factor at which the nonlinear solver still converges. SolveForBase must
 * run first, since it creates and initializes the Solver field that Analyse reuses. The push cases
 * are then raised by IncreaseStep until a step fails.
 */
using System;
using BriefFiniteElementNet;

namespace BriefFiniteElement.Nonlinear
{
    /// <summary>
    /// An incremental pushover analyzer based on load control method:
    /// </summary>
    public class PushoverAnalyzer
    {
        public Model Model;
        public LoadCase[] PushLoadCases;
        public LoadCombination BaseLoadCombination;
        public double IncreaseStep;

        public double Analyse()
        {
            //first solve for base load combination:
            SolveForBase();

            //incremental push:
            double pf = 0;

            double step = IncreaseStep;

            NonlinearSolver solver = Solver;
            LoadCombination target = BaseLoadCombination.Clone();

            bool converged;
            do
            {
                pf += step;
                Console.WriteLine("push factor = " + pf);

                // target clones the base combination, so base factors stay and only push cases are
                // set to pf.
                foreach (var lc in PushLoadCases)
                    target[lc] = pf;

                solver.TargetCombination = target;
                converged = solver.TryToConverge(100, 100, 1, 50, out var fct);
                Console.WriteLine("min SF = " + fct);

            }
            while (converged);

            Console.WriteLine("failed at push factor = " + pf);
            Console.WriteLine(solver.Error);



            // Last converged factor: with step 0.1 failing at 0.3, returns 0.2.
            return pf - step;
        }

        void SolveForBase()
        {
            //init base solver:
            NonlinearSolver solver = Solver = new NonlinearSolver();
            solver.Model = Model;

            solver.Init();

            foreach (var kvp in BaseLoadCombination)
            {
                Solver.TargetCombination[kvp.Key] = kvp.Value;
            }

            if (!solver.TryToConverge(100, 100, 0.25, 50, out var maxRef))
                throw new InvalidOperationException("Base load combination did not converge. " + solver.Error);
        }

        NonlinearSolver Solver;
    }
}
