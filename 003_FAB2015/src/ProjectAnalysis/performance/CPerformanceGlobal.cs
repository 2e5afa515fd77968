using System.Collections;
using System.Collections.Generic;
using ProjectAnalysis.opensees;
using ProjectAnalysis.performance.nonlineerperformans;

namespace ProjectAnalysis.performance
{
    /// <summary>
    /// The performance-assessment state of the project: what the project file holds for the
    /// linear and nonlinear checks (knowledge level, target level, hinge records, isolators) and
    /// the member results kept between runs. A new project sets the defaults below again.
    /// </summary>
    public static partial class CPerformanceGlobal
    {
        /// <summary>Knowledge level factor (TBDY-2018 15.2): 1 comprehensive, 0.75 limited; divides the material strengths.</summary>
        public static double BilgiDuzeyKatsayısı = 1;
        /// <summary>Target performance level of the linear check (the text its level index is read from).</summary>
        public static string hedefPerformansDuzeyi = "Düşük Hasar Sınırı";
        /// <summary>Plastic hinge (spring) records of the nonlinear model.</summary>
        public static List<CSpringHingeInfo> springHingeList = new List<CSpringHingeInfo>();
        /// <summary>Confined-concrete (Mander) hinge records of the nonlinear model.</summary>
        public static List<CManderHingeInfo> manderHingeList = new List<CManderHingeInfo>();
        /// <summary>Friction pendulum isolator types defined for the project.</summary>
        public static List<CSurtunmeliSarkacIsolator> SurtunmeliSarkacIsolatorList = new List<CSurtunmeliSarkacIsolator>();
        /// <summary>Column label → the friction pendulum isolator under it.</summary>
        public static Hashtable hashSurtunmeliSarkacIsolator = new Hashtable();
        /// <summary>Member label → its moment-curvature / performance results.</summary>
        public static Hashtable hashKolonKirisPerformans = new Hashtable();

        /// <summary>Puts every field back to the defaults of a new project.</summary>
        public static void reset()
        {
            BilgiDuzeyKatsayısı = 1;
            hedefPerformansDuzeyi = "Düşük Hasar Sınırı";
            springHingeList = new List<CSpringHingeInfo>();
            manderHingeList = new List<CManderHingeInfo>();
            SurtunmeliSarkacIsolatorList = new List<CSurtunmeliSarkacIsolator>();
            hashSurtunmeliSarkacIsolator = new Hashtable();
            hashKolonKirisPerformans = new Hashtable();
        }
    }
}
