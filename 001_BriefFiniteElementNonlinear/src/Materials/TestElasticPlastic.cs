/*
 * Models a symmetric uniaxial stress-strain law and integrates it over a depth range. The law is
 * linear up to _ey, flat at _fy up to _eh, rises on a parabola to _fu at _eu, and is zero beyond.
 * Create builds an instance from yield stress, modulus and limit strains. GetStress and
 * GetTangentElasticModulus evaluate the law at one strain, and the two Integrate methods call them
 * at three Gauss points with strain fi*z + e0.
 */
using CompositeSection.Lib;
using System;
using System.Runtime.Serialization;
using System.Linq;

namespace BriefFiniteElement.Nonlinear.Materials
{
    [Serializable]
    public class TestElasticPlastic : Material
    {
        /// <summary>
        /// Law parameters; Create fills them, with _fy and _fu already multiplied by 1e6.
        /// </summary>
        private double _fy, _fu, _ey, _eh, _eu, _es;

        /// <summary>
        /// Tangent used on the plateau; not serialized or copied by Clone, so each instance gets
        /// this initializer value.
        /// </summary>
        private readonly double _Ey = 1000;

        /// <summary>
        /// Called only by Create and Clone, which then set the fields directly.
        /// </summary>
        private TestElasticPlastic()
        {
        }

        public TestElasticPlastic(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            _fy = (double) info.GetValue("_fy", typeof(double));
            _fu = (double) info.GetValue("_fu", typeof(double));
            _ey = (double) info.GetValue("_ey", typeof(double));
            _eu = (double) info.GetValue("_eu", typeof(double));
            _eh = (double) info.GetValue("_eh", typeof(double));
            _es = (double) info.GetValue("_es", typeof(double));
        }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("_fy", _fy);
            info.AddValue("_ey", _ey);
            info.AddValue("_eu", _eu);
            info.AddValue("_eh", _eh);
            info.AddValue("_fu", _fu);
            info.AddValue("_es", _es);
            base.GetObjectData(info, context);
        }

        /// <summary>
        /// Mirrors negative strain onto the positive branch and restores the sign, so the law is
        /// odd; with _es = 2e11, strain -0.5e-3 gives sign -1 and returns -1e8.
        /// </summary>
        public override double GetStress(double strain)
        {
            var sign = strain < 0 ? -1 : 1;
            strain *= sign;

            if(strain > _eu)
                return 0;

            if (strain < _ey)
            {
                return sign * strain * _es;
            }

            // A strain exactly at _eh takes this branch.
            if (strain >= _ey && strain <= this._eh)
            {
                return sign * _fy;
            }

            if (strain >= _eh && strain <= this._eu)
            {
                // c makes the parabola meet the plateau: at _eh it gives _fu - (_fu - _fy) = _fy,
                // and at _eu it reaches _fu.
                var c = (_fu - _fy) / ((_eu - _eh) * (_eu - _eh));
                var xxx = (_eu - strain) * (_eu - strain);
                return sign * (_fu - (c * xxx));
            }

            return 0;
        }

        public override double GetTangentElasticModulus(double strain)
        {
            const int sign = 1;
            strain = Math.Abs(strain);

            if (strain > _eu)
                return 0;

            if (strain < _ey)
            {
                return _es;
            }

            if (strain >= _ey && strain <= this._eh)
            {
                return _Ey;
            }

            if (strain >= _eh && strain <= this._eu)
            {
                // Slope of the hardening parabola, 2c(_eu - strain), which falls to zero at _eu.
                var c = (_fu - _fy) / ((_eu - _eh) * (_eu - _eh));
                var xxx = (-2 * (_eu - strain));
                return sign * (-c * xxx);
            }

            return 0;
        }

        /// <summary>
        /// Three-point Gauss-Legendre rule over [z0, z1] of y^r * z^s * GetStress(fi*z + e0), with
        /// y = alpha*z + beta; r of 1 or 2 gives y or y squared, s of 1 adds the factor z.
        /// </summary>
        public override double IntegrateStress(double z0, double z1, double alpha, double beta, double fi, double e0, int r, int s)
        {
            if ((r + s) > 3)
                throw new InvalidOperationException();

            var zm = 0.5 * (z1 + z0);

            // Half-width, the Jacobian that maps the rule from [-1, 1] onto [z0, z1].
            var z2 = 0.5 * (z1 - z0);

            // Nodes at -sqrt(3/5), 0 and sqrt(3/5), with weights 5/9, 8/9, 5/9 below.
            var z1a = zm + z2 * -0.7745966692414834;
            var z2a = zm + z2 * 0.0;
            var z3a = zm + z2 * 0.7745966692414834;

            var y1 = 1.0;
            var y2 = 1.0;
            var y3 = 1.0;
            var a0a = 1.0;
            var a1a = 1.0;
            var a2a = 1.0;

            if (r >= 1)
            {
                y1 = alpha * z1a + beta;
                y2 = alpha * z2a + beta;
                y3 = alpha * z3a + beta;
            }

            if (r == 2)
            {
                y1 *= y1;
                y2 *= y2;
                y3 *= y3;
            }

            if (s == 1)
            {
                a0a = z1a;
                a1a = z2a;
                a2a = z3a;
            }

            var i1 = y1 * a0a * GetStress((fi * z1a) + e0);
            var i2 = y2 * a1a * GetStress((fi * z2a) + e0);
            var i3 = y3 * a2a * GetStress((fi * z3a) + e0);

            return z2 * ((0.5555555555555556 * i1) + (0.8888888888888888 * i2) + (0.5555555555555556 * i3));
        }

        /// <summary>
        /// Strains ±_ey and ±_eu where the law switches branch; _eh is not listed.
        /// </summary>
        public override double[] GetWalls()
        {
            return new[] {-_eu, -_ey, _ey, _eu};
        }

        public override Material Clone()
        {
            var r = new TestElasticPlastic()
            {
                _fy = this._fy,
                _es = this._es,
                _eu = this._eu,
                _ey = this._ey,
                _eh = this._eh,
                _fu = this._fu,
                PositiveFailureStrain = this.PositiveFailureStrain,
                NegativeFailureStrain = this.NegativeFailureStrain
                
            };
            
            return r;
        }

        /// <summary>
        /// fy and fu are scaled by 1e6 while e, eh and eu are used as given; fy = 250 and e = 2e11
        /// give _ey = 1.25e-3.
        /// </summary>
        public static TestElasticPlastic Create(double fy, double e, double eh, double eu, double fu)
        {
            var es = e;

            var that = new TestElasticPlastic();

            that._es = es;

            that._fy = fy * 1e6;
            that._ey = that._fy / es;
            
            // Keeps _eu above _ey, so the linear range never passes the ultimate strain.
            that._eu = Math.Max(eu,that._ey) + 1E-8;

            that._eh = eh;
            that._fu = fu * 1e6;

            
            that.PositiveFailureStrain = eu;
            that.NegativeFailureStrain = -eu;

            return that;
        }
        /// <summary>
        /// Same rule applied to the tangent modulus, with general powers: the loops raise y to r
        /// and z to s, and a zero power gives 1.
        /// </summary>
        public override double IntegrateTangentElasticModulus(double y0, double y1, double alpha, double beta, double fi,
            double e0, int r, int s)
        {
            if (r + s > 4)
                throw new InvalidOperationException();


            var zm = 0.5 * (y1 + y0);
            var z = 0.5 * (y1 - y0);

            var z1 = zm + z * -0.7745966692414834;
            var z2 = zm + z * 0.0;
            var z3 = zm + z * 0.7745966692414834;

            var y1F = alpha * z1 + beta;
            var y2F = alpha * z2 + beta;
            var y3F = alpha * z3 + beta;


            var z0F = 1.0;
            var z1F = 1.0;
            var z2F = 1.0;

            var x0 = y1F;
            var x1 = y2F;
            var x2 = y3F;

            var i0 = z1;
            var i1 = z2;
            var i2 = z3;

            if (r == 0)
            {
                const double xxxxx = 1.0;

                x2 = xxxxx;
                x1 = xxxxx;
                x0 = xxxxx;
            }
            else
            {
                for (var xx = 1; xx < r; xx++)
                {
                    x0 *= y1F;
                    x1 *= y2F;
                    x2 *= y3F;
                }
            }

            if (s == 0)
            {
                const double yyyy = 1.0;
                i2 = yyyy;
                i1 = yyyy;
                i0 = yyyy;
            }
            else
            {
                for (var xx = 1; xx < s; xx++)
                {
                    i0 *= z1;
                    i1 *= z2;
                    i2 *= z3;
                }
            }

            var i1p = x0 * i0 * GetTangentElasticModulus((fi * z1) + e0);
            var i2p = x1 * i1 * GetTangentElasticModulus((fi * z2) + e0);
            var i3p = x2 * i2 * GetTangentElasticModulus((fi * z3) + e0);

            var value = z * ((0.5555555555555556 * i1p) + (0.8888888888888888 * i2p) + (0.5555555555555556 * i3p));
            return value;
        }
    }
}

namespace BriefFiniteElement.Nonlinear
{
    public interface IFunction1D
    {
        double Evaluate(double x);
        double EvaluateDerivative(double x);

        double DomainStart { get; }
        double DomainEnd { get; }

        bool IsInDomain(double x);
    }

    public interface INonlinearEquationSystem
    {
        double[] EvaluateValue(double[] x);
        CSparse.Double.SparseMatrix EvaluateTangentMatrix(double[] x);
    }

    public interface INonlinearElement
    {
        BriefFiniteElementNet.Displacement[] TrialDisplacements { get; set; }
        BriefFiniteElementNet.Force[] GetTrialEndForces();
        bool ValidateFailure(out string reason);
        double GetFactorOfSafety();
    }
}
