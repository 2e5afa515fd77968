/*
 * Stores, for one named hinge, four numeric pairs in a p set and an n set, two values ApUst and
 * ApAlt, damage-level strings and a flag. [Serializable] lets it be written together with the
 * objects that hold it.
 */
using System;
using BriefFiniteElementNet;
using BriefFiniteElementNet.ElementHelpers.SectionHelpers;

namespace ProjectAnalysis.performance.nonlineerperformans
{
    [Serializable]
    public class CSpringHingeInfo
    {
        public double M1p;
        public double TH1p;
        public double M2p;
        public double TH2p;
        public double ApUst;
        public double ApAlt;

        public double M1n;
        public double TH1n;
        public double M2n;
        public double TH2n;

        public string hingeName;
        public string hasarDuzeyiX;
        public string hasarDuzeyiY;

        public string hasarDuzeyiXM;
        public string hasarDuzeyiYM;

        public bool isSunek;

        /// <summary>
        /// Leaves every field at its default, so callers can assign fields one at a time.
        /// </summary>
        public CSpringHingeInfo()
        {
        }

        /// <summary>
        /// Copies only the name and the eight p/n values, so ApUst, ApAlt, the damage strings and
        /// isSunek stay null, zero or false.
        /// </summary>
        public CSpringHingeInfo(string _hingeName, double _M1p, double _TH1p, double _M2p, 
                                                  double _TH2p,double _M1n, double _TH1n, double _M2n, double _TH2n)
        {
            hingeName =_hingeName;
            M1p = _M1p;
            TH1p =_TH1p ;
            M2p = _M2p;
            TH2p = _TH2p;

            M1n = _M1n;
            TH1n = _TH1n;
            M2n = _M2n;
            TH2n = _TH2n;
        }
    }
}
