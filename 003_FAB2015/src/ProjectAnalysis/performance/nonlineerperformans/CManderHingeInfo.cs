using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ProjectAnalysis.performance.nonlineerperformans
{
    /// <summary>
    /// Hinge of a confined (Mander) concrete section, saved with the project: section bx × by,
    /// stirrups Ø etrcap at s, bars dA/db, steel type and concrete fco; optional FRP wrap of nf
    /// layers. The grid is the section's bar layout: listIntervalX and
    /// listIntervalY the bars' x and y (mm from the left and top faces), listCap the bar diameters
    /// ("çap", mm) at the cells (listCapYCoord, listCapXcoord), counted from 1 past the header row
    /// and column.
    /// </summary>
    [Serializable]
    public class CManderHingeInfo
    {
        /// <summary>The hinge's name in the window's lists (the column label for computed hinges).</summary>
        [OptionalField]
        public string hingeName;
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
