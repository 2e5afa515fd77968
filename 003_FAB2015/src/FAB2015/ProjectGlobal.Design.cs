using System;
using System.Collections.Generic;
using BriefFiniteElementNet;
using FAB2015.design;

namespace FAB2015
{
    public static partial class ProjectGlobal
    {
        /// <summary>
        /// Live load of the floors (N/m²) the slab and beam designs take; 5 kN/m², the TS 498
        /// value of storage and industrial floors, until the project sets another.
        /// </summary>
        public static double katHareketliYükü = 5000;

        /// <summary>
        /// Live load (N/m) the slab bays beside a beam put on it: half of each bay's span times
        /// the floor live load. 3 m bays on both sides give 3 m × 5000 = 15000 N/m.
        /// </summary>
        public static double getKirisLiveLoad(FrameElement2Node beam)
        {
            double gS, gT, gK, q, w;
            CDesignCommon.slabLoads(beam, out gS, out gT, out gK, out q, out w);
            return q * 1000.0;
        }

        /// <summary>
        /// Largest vertical bending moment (N·m, absolute) at mid span of the rigid beams (horizontal
        /// frames with neither end hinged) over the combinations of the last solved run.
        /// </summary>
        public static double getRigidKirisMaxMiddleMomentMy()
        {
            return rigidBeamMoment(true);
        }

        /// <summary>
        /// Largest vertical bending moment (N·m, absolute) at the supports of the rigid beams over the
        /// combinations of the last solved run.
        /// </summary>
        public static double getRigidKirisMaxMesnetMomentMy()
        {
            return rigidBeamMoment(false);
        }

        static double rigidBeamMoment(bool middle)
        {
            double max = 0;
            List<KeyValuePair<string, LoadCombination>> combos = CDesignCommon.combinations();
            foreach (FrameElement2Node e in CDesignCommon.frames())
            {
                if (!CDesignCommon.isHorizontal(e) || e.HingedAtStart || e.HingedAtEnd) continue;
                double L = e.GetElementLength();
                foreach (KeyValuePair<string, LoadCombination> c in combos)
                {
                    if (middle)
                        max = Math.Max(max, Math.Abs(CDesignCommon.bending(e, L / 2, c.Value)));
                    else
                        max = Math.Max(max, Math.Max(Math.Abs(CDesignCommon.bending(e, 0, c.Value)), Math.Abs(CDesignCommon.bending(e, L, c.Value))));
                }
            }
            return max;
        }
    }
}
