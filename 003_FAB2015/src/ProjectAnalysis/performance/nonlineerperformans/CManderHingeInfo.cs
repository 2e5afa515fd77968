using System;
using System.Collections.Generic;

namespace ProjectAnalysis.performance.nonlineerperformans
{
    /// <summary>
    /// Hinge of a confined (Mander) concrete section, saved with the project: section bx × by,
    /// stirrups Ø etrcap at s, bars dA/db, steel type and concrete fco; the capacity grid over
    /// listIntervalX × listIntervalY holds listCap at the cells (listCapYCoord, listCapXcoord);
    /// optional FRP wrap of nf layers.
    /// </summary>
    [Serializable]
    public class CManderHingeInfo
    {
        public double s, etrcap, dA, db, bx, by, fco;
        public string celikTip;
        public List<double> listIntervalX = new List<double>();
        public List<double> listIntervalY = new List<double>();
        public List<double> listCap = new List<double>();
        public List<int> listCapXcoord = new List<int>();
        public List<int> listCapYCoord = new List<int>();
        public bool isUseFRP;
        public string frpproducer, frpMaterial;
        public int nf;
    }
}
