/*
 * Finds displacements for a model by repeatedly solving its out-of-balance forces as a linear load
 * case. Each Itterate call does several things in turn. It gets element internal forces at the
 * current trial displacements and subtracts them from the external loads scaled by Lambda. It
 * applies that difference as nodal loads in a reserved load case, solves only that case with a QR
 * solver, and adds the result, optionally capped, to the trial displacements. TryToConverge
 * repeats Itterate, raising Lambda by a fixed step each time both residuals fall under their
 * limits, and stops after a converged iteration at Lambda 1. Init must run first: it sizes the
 * trial displacement array and refuses models that already use the reserved case.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BriefFiniteElementNet;
using BriefFiniteElementNet.Solver;
namespace BriefFiniteElement.Nonlinear
{
    /// <summary>
    /// Represents a solver that converges on a solution using newton raphson
    /// </summary>
    public class NewtonRaphsonSolver
    {
        /// <summary>
        /// Upper bound on the largest displacement increment of one iteration; zero or a negative
        /// value leaves increments unscaled.
        /// </summary>
        public double MaxDispAmount;
        /// <summary>
        /// Reserved case that carries the residual forces; Itterate deletes and rewrites its nodal
        /// loads on every call.
        /// </summary>
        private LoadCase OutOfBalanceLoadCase = new LoadCase("G", LoadType.OutOfBalance);
        public LoadCombination TargetCombination = new LoadCombination();
        public Model Model;
        /// <summary>
        /// Counts Itterate calls; each ConvergenceInfo receives the count as it was before the
        /// increment.
        /// </summary>
        public int ItterateCounter;
        /// <summary>
        /// Accumulated trial displacement of each node, read and written by node Index;
        /// TrialDisplacements is the same array.
        /// </summary>
        public Displacement[] U;
        /// <summary>
        /// GetExternalForces multiplies every node's combined load by this factor.
        /// </summary>
        public double Lambda;//ratio of loads, should be between 0 to 1.0
        public string Error;
        /// <summary>
        /// Copies TargetCombination and adds the reserved case at factor 1; GetExternalForces still
        /// skips loads of the reserved case.
        /// </summary>
        LoadCombination GetTotalLoadCombination()
        {
            LoadCombination lcr = new LoadCombination();

            foreach (var kvp in TargetCombination)
            {
                lcr[kvp.Key] = kvp.Value;
            }

            lcr[OutOfBalanceLoadCase] = 1.0;
            
            return lcr;

        }

        /// <summary>
        /// Initializes the properties of this instance
        /// </summary>
        public void Init()
        {
            

            int nNodes = Model.Nodes.Count;
            // Sized by the node count at this moment, so nodes added after Init would make
            // Itterate index past its end.
            TrialDisplacements = new Displacement[nNodes];


            // Itterate deletes every node load in the reserved case, so a model already loaded in
            // it is refused here; element loads in it are refused too.
            List<LoadCase> InvalidLoadCases = new List<LoadCase>()
            {
                OutOfBalanceLoadCase
            };

            foreach (var item in Model.Nodes)
            {
                foreach (var load in item.Loads)
                {
                    if (InvalidLoadCases.Contains(load.Case))
                        throw new InvalidOperationException("Load case not allowed on model: " + load.Case.ToString());

                }
            }

            foreach (var item in Model.Elements)
            {
                foreach (var load in item.Loads)
                {
                    if (InvalidLoadCases.Contains(load.Case))
                        throw new InvalidOperationException("Load case not allowed on model: " + load.Case.ToString());

                }
            }

            Model.ReIndexNodes();
        }

     
        public Displacement[] TrialDisplacements { get { return U; } set { U = value; } }




        /// <summary>
        /// Walks loads backwards so RemoveAt never shifts a load that has not been checked yet.
        /// </summary>
        void ClearLoadsWithCase(LoadCase loadcase)
        {
            int nNodes = Model.Nodes.Count;
            for (int i = 0; i < nNodes; i++)
            {
                Node nd = Model.Nodes[i];

                for (int j = nd.Loads.Count - 1; j >= 0 ; j--)
                {
                    if (nd.Loads[j].Case == loadcase)
                    {
                        nd.Loads.RemoveAt(j);
                    }
                    
                }

            }
        }
        /// <summary>
        /// Itterates the system
        /// </summary>
        public ConvergenceInfo Itterate()
        {
            // Later steps mix arrays indexed by list position with arrays indexed by node Index,
            // which relies on both agreeing.
            Model.ReIndexNodes();
            int nNodes = Model.Nodes.Count;


            for (int i = 0; i < nNodes; i++)
            {
                Node nd = Model.Nodes[i];

                // Residual loads from the previous call are removed first; otherwise the new
                // residual would be added on top of the old one.
                for (int j = nd.Loads.Count - 1; j >= 0 ; j--)
                {
                    if (nd.Loads[j].Case == OutOfBalanceLoadCase)
                    {
                        nd.Loads.RemoveAt(j);
                    }
                    
                }

            }

            // Nonlinear elements hold their own copy of their nodes' trial displacements, so it is
            // refreshed before internal forces are asked for.
            foreach (var item in Model.Elements)
            {
                if (item is INonlinearElement)
                {
                    var element = item as INonlinearElement;
                    if (element != null)
                        for (int i = 0; i < item.Nodes.Length; i++)
                        {
                            element.TrialDisplacements[i] = TrialDisplacements[item.Nodes[i].Index];
                        }
                }
            }


            Force[] Ft = GetInternalForces();

            Force[] Fext = GetExternalForces();

            for (int i = 0; i < nNodes; i++)
            {
                int nid = i;
                // External forces are stored by list position and internal forces by node Index;
                // the subtraction pairs them.
                var item = new NodalLoad(Fext[i] - Ft[i], OutOfBalanceLoadCase);
                Model.Nodes[nid].Loads.Add(item);
            }

            if (Model.LastResult != null)
            {
                Model.LastResult.Clear();
            }

            // Recomputes the same Fext minus Fint that was just applied as loads, for the printout
            // only.
            var fRes = GetOutOfBalanceForces();
            {
                var val = fRes.Max(i => Math.Max(Math.Abs(i.Fx), Math.Max(Math.Abs(i.Fy), Math.Abs(i.Fz))));
                var valm = fRes.Max(i => Math.Max(Math.Abs(i.Mx), Math.Max(Math.Abs(i.My), Math.Abs(i.Mz))));
                var col = Console.ForegroundColor;
                Console.ForegroundColor = ConsoleColor.Yellow;
                Console.WriteLine($"Max Residual force before itteration is\tF={val:0.00}\tM={valm:0.00}");
                Console.ForegroundColor = col;
            }


            var settings = new SolverConfiguration();
            settings.SolverFactory =new BriefFiniteElementNet.Solver.QrSolverFactory();
            // Solving only the reserved case gives the displacement increment caused by the
            // residual, not total displacements.
            settings.LoadCases.Add(OutOfBalanceLoadCase);

            Model.Solve_MPC(settings);
            
            var Info = new ConvergenceInfo()
            {
                ResidualForces = new Force[nNodes]
            };

            LoadCombination loadCombination = GetTotalLoadCombination();

            // Largest absolute value over all degrees of freedom of the increment, used to scale
            // the step.
            Double MaxDisp = Model.LastResult.Displacements[OutOfBalanceLoadCase].Max(Math.Abs);

            double iterationFactor = 1.0;

            // Example: MaxDispAmount 0.01 and MaxDisp 0.05 give a factor of 0.2, so the largest
            // increment becomes 0.01; MaxDisp 0.005 gives 2, capped to 1. MaxDisp 0 gives positive
            // infinity, also capped to 1.
            if (MaxDispAmount > 0)
                iterationFactor = MaxDispAmount / MaxDisp;
            if (iterationFactor > 1)
            {
                iterationFactor = 1;
            }
            
            for (int i = 0; i < nNodes; i++)
            {
                var nd = Model.Nodes[i];
                var ct = nd.Constraints;

                Displacement disp = iterationFactor * nd.GetNodalDisplacement(OutOfBalanceLoadCase);

                // Only free degrees of freedom count: translations feed ResidualDisplacementD and
                // rotations feed ResidualDisplacementR.
                if (ct.DX == DofConstraint.Free)
                {
                    Info.ResidualDisplacementD = Math.Max(Math.Abs(disp.DX), Info.ResidualDisplacementD);
                }

                if (ct.DY == DofConstraint.Free)
                {
                    Info.ResidualDisplacementD = Math.Max(Math.Abs(disp.DY), Info.ResidualDisplacementD);
                }

                if (ct.DZ == DofConstraint.Free)
                {
                    Info.ResidualDisplacementD = Math.Max(Math.Abs(disp.DZ), Info.ResidualDisplacementD);
                }

                if (ct.RX == DofConstraint.Free)
                {
                    Info.ResidualDisplacementR = Math.Max(Math.Abs(disp.RX), Info.ResidualDisplacementR);
                }
                if (ct.RY == DofConstraint.Free)
                {
                    Info.ResidualDisplacementR = Math.Max(Math.Abs(disp.RY), Info.ResidualDisplacementR);
                }
                if (ct.RZ == DofConstraint.Free)
                {
                    Info.ResidualDisplacementR = Math.Max(Math.Abs(disp.RZ), Info.ResidualDisplacementR);
                }
                // The scaled increment is added to the running total rather than replacing it.
                TrialDisplacements[i] = TrialDisplacements[i] + disp;
            }



            // Elements are refreshed again so the residual below reflects the displacements after
            // this step.
            foreach (var item in Model.Elements)
            {
                if (item is INonlinearElement)
                {
                    var element = item as INonlinearElement;
                    if (element != null)
                        for (int i = 0; i < item.Nodes.Length; i++)
                        {
                            element.TrialDisplacements[i] = TrialDisplacements[item.Nodes[i].Index];
                        }
                }
            }

            // This residual, taken after the update, is the one TryToConverge tests.
            Force[] fRes2 = GetOutOfBalanceForces();

            for (int i = 0; i < nNodes; i++)
            {
                var Fr = fRes2[i];

                // Largest absolute force component of one node; the next line does the same for
                // moments.
                double Fun = (new List<double>() {Fr.Fx,Fr.Fy,Fr.Fz }).Select(ii=>Math.Abs(ii)).Max();
                double Mun = (new List<double>() {Fr.Mx,Fr.My,Fr.Mz }).Select(ii=>Math.Abs(ii)).Max();

                Info.ResidualForceF = Math.Max(Fun, Info.ResidualForceF);
                Info.ResidualForceM = Math.Max(Mun, Info.ResidualForceM);
                Info.ResidualForces[i] = Fr;
            }


            {
                var val = fRes2.Max(i => Math.Max(Math.Abs(i.Fx), Math.Max(Math.Abs(i.Fy), Math.Abs(i.Fz))));
                var valm = fRes2.Max(i => Math.Max(Math.Abs(i.Mx), Math.Max(Math.Abs(i.My), Math.Abs(i.Mz))));

                var col = Console.ForegroundColor;
                Console.ForegroundColor = ConsoleColor.Yellow;
                Console.WriteLine($"Max Residual force after itteration is\tF={val:0.00}\tM={valm:0.00}");
                Console.ForegroundColor = col;
            }


            // StepId is the count before this call, so the first call gets 0.
            Info.StepId = ItterateCounter;
            ItterateCounter++;

            return Info;
        }

        /// <summary>
        /// Gets external forces for each node
        /// </summary>
        public Force[] GetExternalForces()
        {
            int nNodes = Model.Nodes.Count;
            Force[] Fext = new Force[nNodes];


            LoadCombination loadCombination = GetTotalLoadCombination();
            for (int i = 0; i < nNodes; i++)
            {

                var nd = Model.Nodes[i];
                var ct = nd.Constraints;

                Force Fr = Force.Zero;

                // Example: Lambda 0.3 and an Fx of 100 in a case with factor 1.5 give Fx = 0.3 ×
                // 150 = 45; loads in cases absent from the combination are ignored.
                foreach (var item in nd.Loads)
                {
                    if (item.Case != OutOfBalanceLoadCase)
                        if (loadCombination.ContainsKey(item.Case))
                        {
                            Fr = Fr + item.Force * loadCombination[item.Case];

                        }
                }

                // Fixed degrees of freedom carry reactions, so their components are zeroed to keep
                // them out of the residual.
                if (ct.DX == DofConstraint.Fixed) { Fr.Fx = 0; }
                if (ct.DY == DofConstraint.Fixed) { Fr.Fy = 0; }
                if (ct.DZ == DofConstraint.Fixed) { Fr.Fz = 0; }
                if (ct.RX == DofConstraint.Fixed) { Fr.Mx = 0; }
                if (ct.RY == DofConstraint.Fixed) { Fr.My = 0; }
                if (ct.RZ == DofConstraint.Fixed) { Fr.Mz = 0; }
                Fext[i] = Lambda * Fr;
            }

            return Fext;
        }


        /// <summary>
        /// gets internal forces
        /// </summary>
        public Force[] GetInternalForces()
        {
            // Each node's slot is summed over every element attached to it.
            Force[] Fint = new Force[Model.Nodes.Count];

            foreach (var item in Model.Elements)
            {
                var Fb = this.GetTrialForces(item);

                for (int i = 0; i < item.Nodes.Length; i++)
                {
                    var ct = item.Nodes[i].Constraints;
                    var Fr = Fb[i];
                    if (ct.DX == DofConstraint.Fixed) { Fr.Fx = 0; }
                    if (ct.DY == DofConstraint.Fixed) { Fr.Fy = 0; }
                    if (ct.DZ == DofConstraint.Fixed) { Fr.Fz = 0; }
                    if (ct.RX == DofConstraint.Fixed) { Fr.Mx = 0; }
                    if (ct.RY == DofConstraint.Fixed) { Fr.My = 0; }
                    if (ct.RZ == DofConstraint.Fixed) { Fr.Mz = 0; }

                    // Summed by node Index, so a node shared by two elements receives both
                    // elements' end forces.
                    Fint[item.Nodes[i].Index] = Fint[item.Nodes[i].Index] + Fr;
                }
            }

            return Fint;
        }

        /// <summary>
        /// gets out of balance forces
        /// </summary>
        public Force[] GetOutOfBalanceForces()
        {
            int nNodes = Model.Nodes.Count;
            Force[] Fext = this.GetExternalForces();
            Force[] Fint = this.GetInternalForces();
            Force[] Fres = new Force[nNodes];
            for (int i = 0; i < nNodes; i++)
            {
                // Residual per node is external minus internal force, so zero means equilibrium at
                // that node.
                var ttl = (Fext[i] - Fint[i]);
                Fres[i] = ttl;
            }


            return Fres;
        }

        /// <summary>
        /// gets trial end forces of an element
        /// </summary>
        Force[] GetTrialForces(Element element)
        {//get trial forces

            // The first matching type wins; an element that is both an INonlinearElement and a
            // listed bar or frame type takes the first branch.
            if (element is INonlinearElement)
            {
                var e = element as INonlinearElement;
                return e.GetTrialEndForces();
            }

            if (element is BaseNonlinearBarElement)
            {
                var e = element as BaseNonlinearBarElement;
                return e.GetTrialEndForces();
            }

            if (element is GnlFrameElement)
            {
                var e = element as GnlFrameElement;
                return e.GetTrialEndForcesBackup();
            }

            // Linear fallback: end forces are the element's global stiffness matrix times its
            // nodes' trial displacements.
            int nn = element.Nodes.Length;

            Matrix U = new Matrix(6 * nn, 1);
            // Each node contributes six values in Displacement.ToVector order, so node k fills
            // rows 6k to 6k+5.
            double[] fv = element.Nodes.Select(i=>TrialDisplacements[i.Index]).SelectMany(j=> Displacement.ToVector(j)).ToArray();
            U.SetColumn(0, fv);


            Matrix Ke = element.GetGlobalStifnessMatrix();
               


            var f = Ke * U;

            // Splits the result back into six-component forces; for a two-node element node 1
            // reads entries 6 to 11 of the 12-entry vector.
            Force[] fFs = Enumerable.Range(0, nn).Select(i => Force.FromVector(f.CoreArray, 6 * i)).ToArray();
            return fFs;

        }

        /// <summary>
        /// Tries to converge
        /// </summary>
        public bool TryToConverge(double maxForceResidual = 100, double maxMomentResidual = 100, double step = .1, int maxItterate = 100)
        {
            double fs = Double.MaxValue;
            var s = this;
            // The first load step starts at Lambda = step, not at zero.
            s.Lambda = step;
            Model.ReIndexElements();
            Model.ReIndexNodes();


            for (int k = 0; ; k++)
            {
                // The limit counts iterations over all load steps together, not per step.
                if (k == maxItterate) { Error = "No convergence in " + maxItterate + " iterations"; return false; }
                fs = Double.MaxValue;

                foreach (var element in Model.Elements)
                {
                    if (element is INonlinearElement)
                    {
                        var e = element as INonlinearElement;
                        string info;
                        // A false return is treated as failure: its info goes into Error and the
                        // method returns false before iterating.
                        bool isFail = e.ValidateFailure(out info);

                        var fos = e.GetFactorOfSafety();

                        // A NaN factor of safety is replaced by the largest double so it cannot
                        // lower the minimum.
                        if (double.IsNaN(fos))
                            fos = double.MaxValue;

                        fs = Math.Min(fs, fos);

                        if (!isFail)
                        {
                            ElementFailedException ex = new ElementFailedException();
                            ex.ElementId = element.Index;
                            ex.info = info;
                            Error = info;

                            return false;
                        }
                    }

                }



                var convergenceInfo = s.Itterate();

                System.Console.WriteLine("residual force @ {0:0.00} factor: {1:0.00} , {2:0.00}", Lambda, convergenceInfo.ResidualForceF, convergenceInfo.ResidualForceM);

                var fres = maxForceResidual;

                var mres = maxMomentResidual;


                // Both residuals must be strictly below their limits; until then Lambda stays and
                // the same load level is iterated again.
                if (convergenceInfo.ResidualForceF < fres)
                {
                    if (convergenceInfo.ResidualForceM < mres)
                    {
                        // Math.Min caps Lambda at exactly 1. With step 0.1, the repeated sums can
                        // fall just short of 1, and the next step is then capped to 1, so this
                        // equality is reached. One more converged iteration at 1 ends the loop.
                        if (Lambda == 1)
                            break;
                        else s.Lambda = Math.Min(s.Lambda + step, 1);
                    }

                }
            }
            return true;

        }



    }

}
